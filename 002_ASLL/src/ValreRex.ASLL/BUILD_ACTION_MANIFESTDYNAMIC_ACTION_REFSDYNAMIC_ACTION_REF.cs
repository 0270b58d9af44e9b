/*
 * Maps one DYNAMIC-ACTION-REF element. It has a required DEST enum attribute and optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, which are kept in fields inherited from
 * ARRefBase, plus text content in m_Value. Writing emits the start tag with its attributes, then
 * the escaped text, then the end tag. Reading starts on the shared XmlScan just after the tag name
 * and takes attributes in any order, one per loop pass. It then reads the text and returns with
 * the end tag unread, so the calling list parser can verify it.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: a missing DEST attribute raises SubAttributeMissing.
		/// </summary>
		protected BUILD_ACTION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public BUILD_ACTION__SUBTYPES_ENUM DEST
		{
			get{return m_DEST;}
			set{m_DEST = value;}
		}
		public string Value
		{
			get{return m_Value;}
			set{m_Value = value;}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			uint uLen;

			// Adds up fixed per-attribute overhead plus eight times the length of each non-null
			// optional string, so that a single Reserve call covers the whole start tag before any
			// Append.
			uLen = 5 + (uint)sTag.Length + 8 + 12 + 5 + (m_S==null? 0: (uint)m_S.Length*8) + 5 + (m_T==null? 0: (uint)m_T.Length*8) + 8 + (m_BASE==null? 0: (uint)m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE==null? 0: (uint)m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX==null? 0: (uint)m_INDEX.Length*8) + 58 + 12;

			sbXml.Reserve(uLen);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type is written only when the caller's expected type differs from this class;
			// the list writer passes this exact name, so it is omitted there.
			if (sType != "BUILD-ACTION-MANIFESTDYNAMIC-ACTION-REFSDYNAMIC-ACTION-REF")
			{
				sbXml.Append(" xsi:type=\"BUILD-ACTION-MANIFESTDYNAMIC-ACTION-REFSDYNAMIC-ACTION-REF\"");
			}

			sbXml.Append(" DEST=\"");
			// The text is looked up by the enum's integer value and written only when that value
			// is below 1; otherwise DEST is emitted with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendRaw(EnumTexts.BuildActionSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');

			// Each optional attribute is written only when its field is non-null, and always in
			// this fixed order.
			if (m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}

			sbXml.Append('>');
			
			// A null value writes nothing between the tags.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// Top-level parse of a lone element; the end-tag flag is discarded because no caller
			// checks the end tag.
			using (var s = new XmlScan(sXml, "DYNAMIC-ACTION-REF", false))
			{
				bool bScanEndTag;

				return FromXmlInternal(s, out bScanEndTag);
			}
		}
		internal unsafe static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
			// One flag per attribute detects repeats; a second occurrence of the same name throws
			// MultiOnly.
			bool  bDEST= false, bS   = false, bT   = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;

			BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF self = new BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFSDYNAMIC_ACTION_REF();
			while ((true))
			{
				s.SkipWhitespace();
				// 16 characters cover the longest match below, BLUEPRINT-VALUE with its '=' (four
				// four-character reads).
				s.Reserve(16);
				// CurrentAttribute is set before each test so that errors raised while reading
				// refer to the attribute being tried.
				s.CurrentAttribute = "DEST";
				// A four-character read plus a check that the fifth character is '=' identifies
				// DEST; the cursor then moves past all five.
				if (*(long*)(s.chbeg+s.Index )==23644254530502724L && *(ushort*)(s.chbeg+s.Index+4)=='=')
				{
					s.Index += 5;
					if (bDEST)  {throw new XmlScanException(Error.MultiOnly, "DEST", s.Location);}
					self.m_DEST = (BUILD_ACTION__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTexts.BuildActionSubtypes);
					bDEST = true;
				}
				else  {s.CurrentAttribute = "S";
				// One four-byte read tests the two characters at the cursor, the single-letter
				// name and '='.
				if (*(uint *)(s.chbeg+s.Index )== 0x3D0053u)
				{
					s.Index += 2;
					if (bS)     {throw new XmlScanException(Error.MultiOnly, "S", s.Location);}
					self.m_S = s.ReadAttribute();
					bS = true;
				}
				else  {s.CurrentAttribute = "T";
				if (*(uint *)(s.chbeg+s.Index )== 0x3D0054u)
				{
					s.Index += 2;
					if (bT)     {throw new XmlScanException(Error.MultiOnly, "T", s.Location);}
					self.m_T = s.ReadAttribute();
					bT = true;
				}
				else  {s.CurrentAttribute = "BASE";
				if (*(long*)(s.chbeg+s.Index )==19422129879580738L && *(ushort*)(s.chbeg+s.Index+4)=='=')
				{
					s.Index += 5;
					if (bBASE)  {throw new XmlScanException(Error.MultiOnly, "BASE", s.Location);}
					self.m_BASE = s.ReadAttribute();
					bBASE = true;
				}
				else  {s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four four-character reads compare all 16 characters, the name and '=' together,
				// before the cursor moves 16 places.
				if (*(long*)(s.chbeg+s.Index    ) ==  19422138470236226L && *(long*)(s.chbeg+s.Index+ 4 ) ==  21955361721417808L && *(long*)(s.chbeg+s.Index+ 8 ) ==  18296242856329300L && *(long*)(s.chbeg+s.Index+12 ) ==  17170269937664076L)
				{
					s.Index += 16;
					if (bBLUEPRINT_VALUE) {throw new XmlScanException(Error.MultiOnly, "BLUEPRINT-VALUE", s.Location);}
					self.m_BLUEPRINT_VALUE = s.ReadAttribute();
					bBLUEPRINT_VALUE = true;
				}
				else  {s.CurrentAttribute = "INDEX";
				// A four-character read and a two-character read give 6 characters, matching the
				// cursor step of 6.
				if (*(long*)(s.chbeg+s.Index    ) ==  19422065455923273L && *(uint *)(s.chbeg+s.Index+ 4 ) ==     3997784u)
				{
					s.Index += 6;
					if (bINDEX) {throw new XmlScanException(Error.MultiOnly, "INDEX", s.Location);}
					self.m_INDEX = s.ReadAttribute();
					bINDEX = true;
				}
				else  {if (*(short*)(s.chbeg+s.Index)=='>' || (*(short*)(s.chbeg+s.Index)=='/' &&
					*(short*)(s.chbeg+s.Index+1)=='>'))
					break;
					s.SkipAttribute(); }}}}}}
			}
			// Cleared so that later errors are not attributed to the last attribute tried.
			s.CurrentAttribute = null;
			if (!bDEST) {throw new XmlScanException(Error.SubAttributeMissing, "BUILD-ACTION-MANIFESTDYNAMIC-ACTION-REFSDYNAMIC-ACTION-REF", s.Location);}
			bScanEndTag = true;

			// '>' opens text content; otherwise ScanValueStartTagEnd decides, and false leaves
			// m_Value null.
			if (*(short*)(s.chbeg+s.Index)=='>') {s.Index++;}
			else  {bScanEndTag = s.ScanValueStartTagEnd();}

			if (bScanEndTag)
			{
				string sValue = s.ReadText();
				// The two text reads are joined into one value.
				self.m_Value = sValue + s.ReadTextRest();
				// Leaves the cursor at the end tag, which the caller checks when bScanEndTag is
				// true.
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return self;
		}
	}
}
