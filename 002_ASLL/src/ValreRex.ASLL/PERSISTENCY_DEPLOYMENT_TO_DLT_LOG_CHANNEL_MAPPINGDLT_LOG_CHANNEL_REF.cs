/*
 * Reads and writes one reference element. The element has a required DEST attribute holding an
 * enum name, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and escaped text
 * content kept in Value. ToXmlInternal emits the start tag, the attributes, the text and the end
 * tag, and ToXml adds a CRLF after it. FromXmlInternal starts at the attribute list and parses
 * attributes until '>' or '/>'. It then reads any text and uses bScanEndTag to tell the caller
 * whether the end tag still has to be consumed.
 */
using XmlBufferReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF : ARRefBase
	{
		
		#region Properties
		public DLT_LOG_CHANNEL__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		protected DLT_LOG_CHANNEL__SUBTYPES_ENUM m_DEST;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		protected string m_Value;
		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.WriteTAB('\r','\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space before writing: fixed counts cover the tag punctuation and attribute
			// names, and each non-null attribute string adds 8 per character, so a 10-character
			// INDEX adds 80.
			sbXml.EnsureCapacity((uint)(5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 68 + 12));
			sbXml.WriteTAB('<');
			sbXml.WriteTAB(sTag);
			// The xsi:type attribute is written only when the type name passed by the caller
			// differs from this element's own type name.
			if (sType != "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGDLT-LOG-CHANNEL-REF")
				sbXml.WriteTAB(" xsi:type=\"PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGDLT-LOG-CHANNEL-REF\"");
			sbXml.WriteTAB(" DEST=\"");
			// Only enum value 0 has its name written from the EnumNames table; for any value of 1
			// or more the guard fails and the output is an empty DEST="".
			if ((int)m_DEST < 1)
				sbXml.WriteRaw(EnumNames.DLT_LOG_CHANNEL__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.WriteTAB('"');
			if (m_S != null)
			{
				sbXml.WriteTAB(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteTAB('"');
			}
			if (m_T != null)
			{
				sbXml.WriteTAB(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteTAB('"');
			}
			if (m_BASE != null)
			{
				sbXml.WriteTAB(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.WriteTAB('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteTAB(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteTAB('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteTAB(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.WriteTAB('"');
			}
			sbXml.WriteTAB('>');
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		} //EndMethod ToXmlInternal

		public static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF FromXml(string sXml)
		{
			// The scanner is disposed once parsing returns, and the end-tag flag is discarded
			// here.
			using(XmlBufferReader s = new XmlBufferReader(sXml, "DLT-LOG-CHANNEL-REF", false))
				return FromXmlInternal(s, out _);
		}

		internal unsafe static PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF FromXmlInternal(XmlBufferReader s, out bool bScanEndTag)
		{
			PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF obj = new PERSISTENCY_DEPLOYMENT_TO_DLT_LOG_CHANNEL_MAPPINGDLT_LOG_CHANNEL_REF();
			bool hasDEST = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBASE = false;
			bool hasBLUEPRINT_VALUE = false;
			bool hasINDEX = false;
			for(;;)
			{
				s.SkipTAB();
				// Makes 16 characters available ahead of p, which the widest test below (the
				// BLUEPRINT-VALUE match, reading up to the 16th character) needs.
				s.EnsureRemaining(16);
				// The buffer holds 2-byte characters, so the character index ix is doubled to get
				// a byte offset; p + k * 2 addresses the k-th character after the current one.
				byte* p = (byte*)s.pXml + s.ix * 2;
				s.InfoName = "DEST";
				// Each attribute test compares fixed-width chunks of the upcoming characters in
				// one read, and most tests check a single character first so mismatches fail
				// cheaply; a match advances ix past the name and '=' (5 characters for DEST)
				// before the value is read.
				if (*(ushort*)(p + 1 * 2) == 'E' && *(long*)(p + 0 * 2) == 23644254530502724L && *(ushort*)(p + 4 * 2) == '=')
				{
					s.ix += 5;
					// The has* flags catch a second occurrence of any attribute, which throws
					// RepeatedAttribute with the current row.
					if (hasDEST) throw new XmlScanException(Error.RepeatedAttribute, "DEST", s.iRow);
					obj.m_DEST = (DLT_LOG_CHANNEL__SUBTYPES_ENUM)s.Get_S_STRING_enumDLT_LOG_CHANNEL__SUBTYPES_ENUM(EnumNames.DLT_LOG_CHANNEL__SUBTYPES_ENUM);
					hasDEST = true;
					continue;
				}
				s.InfoName = "S";
				if (*(uint*)(p + 0 * 2) == 3997779u)
				{
					s.ix += 2;
					if (hasS) throw new XmlScanException(Error.RepeatedAttribute, "S", s.iRow);
					obj.m_S = s.Get_s_DQ_S();
					hasS = true;
					continue;
				}
				s.InfoName = "T";
				if (*(uint*)(p + 0 * 2) == 3997780u)
				{
					s.ix += 2;
					if (hasT) throw new XmlScanException(Error.RepeatedAttribute, "T", s.iRow);
					obj.m_T = s.Get_s_DQ_S();
					hasT = true;
					continue;
				}
				s.InfoName = "BASE";
				if (*(ushort*)(p + 1 * 2) == 'A' && *(long*)(p + 0 * 2) == 19422129879580738L && *(ushort*)(p + 4 * 2) == '=')
				{
					s.ix += 5;
					if (hasBASE) throw new XmlScanException(Error.RepeatedAttribute, "BASE", s.iRow);
					obj.m_BASE = s.Get_s_DQ_S();
					hasBASE = true;
					continue;
				}
				s.InfoName = "BLUEPRINT-VALUE";
				if (*(ushort*)(p + 1 * 2) == 'L' && *(long*)(p + 0 * 2) == 19422138470236226L && *(long*)(p + 4 * 2) == 21955361721417808L && *(long*)(p + 8 * 2) == 18296242856329300L && *(long*)(p + 12 * 2) == 17170269937664076L)
				{
					// 16 = the 15 name characters plus '='.
					s.ix += 16;
					if (hasBLUEPRINT_VALUE) throw new XmlScanException(Error.RepeatedAttribute, "BLUEPRINT-VALUE", s.iRow);
					obj.m_BLUEPRINT_VALUE = s.Get_s_DQ_S();
					hasBLUEPRINT_VALUE = true;
					continue;
				}
				s.InfoName = "INDEX";
				if (*(ushort*)(p + 1 * 2) == 'N' && *(long*)(p + 0 * 2) == 19422065455923273L && *(uint*)(p + 4 * 2) == 3997784u)
				{
					s.ix += 6;
					if (hasINDEX) throw new XmlScanException(Error.RepeatedAttribute, "INDEX", s.iRow);
					obj.m_INDEX = s.Get_s_DQ_S();
					hasINDEX = true;
					continue;
				}
				// The attribute list ends at '>' or '/>'; any other unmatched text goes to
				// UnknownSnError.
				if (*(ushort*)p == '>' || *(ushort*)p == '/' && *(ushort*)(p + 1 * 2) == '>')
					break;
				s.UnknownSnError();
			} //EndFor
			s.InfoName = null;
			// DEST is the only required attribute, and its absence is reported only after the
			// whole attribute list has been read.
			if (!hasDEST) throw new XmlScanException(Error.SnTagExpected, "PERSISTENCY-DEPLOYMENT-TO-DLT-LOG-CHANNEL-MAPPINGDLT-LOG-CHANNEL-REF", s.iRow);
			bScanEndTag = true;
			// After '>' the element has content, and bScanEndTag stays true so the caller must
			// consume the end tag; otherwise Read_SlashGT decides, and a false result means the
			// element closed itself.
			if (*(ushort*)((byte*)s.pXml + s.ix * 2) == '>')
				s.ix += 1;
			else
				bScanEndTag = s.Read_SlashGT();
			if (bScanEndTag)
			{
				string sTxt = s.Get_s_CharData();
				// Value joins the plain character data with the result of Get_CharRefs_Value; for
				// a self-closing element this branch is skipped and Value stays null.
				obj.m_Value = sTxt + s.Get_CharRefs_Value();
				s.SkipTAB();
			}
			else
				s.SkipTAB();
			return obj;
		} //EndMethod FromXmlInternal
	} //EndClass
} //EndNamespace
