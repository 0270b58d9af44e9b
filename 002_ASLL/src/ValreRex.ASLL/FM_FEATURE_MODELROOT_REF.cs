/*
 * Reads and writes the FM-FEATURE-MODELROOT-REF reference element as XML text. ToXml writes an
 * opening tag with DEST, each non-null optional string attribute and the escaped Value text, then
 * the end tag and a CRLF. FromXml wraps a string in a scanner and hands it to Auto_FromXml, which
 * accepts attributes in any order, rejects duplicates and requires DEST, then takes the element's
 * text as Value. Both public entry points call VToolbox.INSTANCE.require() before doing anything
 * else.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MODELROOT_REF;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	///<summary>
	///<p><b>Meta model element not instantiable. (ROOT-REF)</b></p>
	///<p><i>this reference is used  in a mixed reference structure (e.g. REF-OR).
	///This should not be instantiated as it has no clear specification. </i></p>
	///<p>This is an implemantaion of the Abstract dataclass FM-FEATURE-MODELROOT-REF from the PLCopen DTD PLCopenXML.dtd V1.01</p>
	///</summary>
	public partial class FM_FEATURE_MODELROOT_REF : ARRefBase
	{
		/// <summary>
		/// Index into Lib.s_aAttrStr_FM_FEATURE__SUBTYPES_ENUM; the reader fills it through
		/// ReadEnumAttr on that same table.
		/// </summary>
		protected FM_FEATURE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; the writer writes nothing between the tags when it is null, and the reader
		/// leaves it null when bScanEndTag comes back false.
		/// </summary>
		protected string m_Value;

		///<summary>
		///<p>Destination of the ReferenceTyp</p>
		///<p>This is an implementation of the mandatory Attribute FM-FEATURE-MODELROOT.DEST from the PLCopen DTD PLCopenXML.dtd V1.01</p>
		///</summary>
		public FM_FEATURE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		///<summary>
		///<p>Value of the Element</p>
		///<p>This is an implementation of the string with leading and trailing whitespaces of the PLCopen DTD PLCopenXML.dtd V1.01</p>
		///</summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml__Header(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml__Header(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed text per attribute plus 8 units per character of each
			// present string; for sTag "ROOT-REF" and no optional strings it gives
			// 5+8+8+10+5+5+8+19+9+24+12 = 113.
			int iMaxLen = 5 + sTag.Length + 8 + 10 +
						  5 + (m_S != null ? m_S.Length * 8 : 0) +
						  5 + (m_T != null ? m_T.Length * 8 : 0) +
						  8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
						  19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
						  9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
						  24 + (12 /* for formatting of some numbers/enums/bools */ );
			sbXml.CheckCapacity((uint)iMaxLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's own type name.
			if (sType != "FM-FEATURE-MODELROOT-REF")
			{
				sbXml.Append(" xsi:type=\"FM-FEATURE-MODELROOT-REF\"");
			}

			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.AppendAttr(Lib.s_aAttrStr_FM_FEATURE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('\"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static FM_FEATURE_MODELROOT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is set up for the "ROOT-REF" tag; this caller has no use for
			// bScanEndTag, so it is discarded.
			using (Scanner xs = new Scanner(sXml, "ROOT-REF", false))
			{
				bool bDummy;
				return Auto_FromXml(xs, out bDummy);
			}
		}

		/// <summary>
		/// Compares sName with the characters at p one by one and checks no buffer bound itself;
		/// the trailing '=' in names such as "S=" keeps a short name from matching a longer
		/// attribute that starts with the same letters.
		/// </summary>
		private static unsafe bool IsAttrStart(char* p, string sName)
		{
			for (int i = 0; i < sName.Length; i++)
			{
				if (p[i] != sName[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static FM_FEATURE_MODELROOT_REF Auto_FromXml(Scanner xs, out bool bScanEndTag)
		{
			unsafe
			{
				FM_FEATURE_MODELROOT_REF v = new FM_FEATURE_MODELROOT_REF();
				bool bFoundDEST = false;
				bool bFoundS = false;
				bool bFoundT = false;
				bool bFoundBASE = false;
				bool bFoundBLUEPRINT_VALUE = false;
				bool bFoundINDEX = false;
				for (;;)
				{
					xs.EatWhitespace();
					// 16 is the length of "BLUEPRINT-VALUE=", the longest name tested below.
					xs.CheckCapacity(16);
					char* p = xs._pXml + xs._Index;

					// _AttrName is set before each test, so while a value is read it holds that
					// attribute's name; it is cleared once the loop ends.
					xs._AttrName = "DEST";
					if (IsAttrStart(p, "DEST="))
					{
						// Skips the name and its '=' (five characters for "DEST=") so the scanner
						// sits on the value; a second DEST throws DuplicateAttr.
						xs._Index += 5;
						if (bFoundDEST) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttr, "DEST", xs._Position); }
						v.m_DEST = (FM_FEATURE__SUBTYPES_ENUM)xs.ReadEnumAttr(Lib.s_aAttrStr_FM_FEATURE__SUBTYPES_ENUM);
						bFoundDEST = true;
						continue;
					}
					xs._AttrName = "S";
					if (IsAttrStart(p, "S="))
					{
						xs._Index += 2;
						if (bFoundS) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttr, "S", xs._Position); }
						v.m_S = xs.ReadAttrValue();
						bFoundS = true;
						continue;
					}
					xs._AttrName = "T";
					if (IsAttrStart(p, "T="))
					{
						xs._Index += 2;
						if (bFoundT) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttr, "T", xs._Position); }
						v.m_T = xs.ReadAttrValue();
						bFoundT = true;
						continue;
					}
					xs._AttrName = "BASE";
					if (IsAttrStart(p, "BASE="))
					{
						xs._Index += 5;
						if (bFoundBASE) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttr, "BASE", xs._Position); }
						v.m_BASE = xs.ReadAttrValue();
						bFoundBASE = true;
						continue;
					}
					xs._AttrName = "BLUEPRINT-VALUE";
					if (IsAttrStart(p, "BLUEPRINT-VALUE="))
					{
						xs._Index += 16;
						if (bFoundBLUEPRINT_VALUE) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttr, "BLUEPRINT-VALUE", xs._Position); }
						v.m_BLUEPRINT_VALUE = xs.ReadAttrValue();
						bFoundBLUEPRINT_VALUE = true;
						continue;
					}
					xs._AttrName = "INDEX";
					if (IsAttrStart(p, "INDEX="))
					{
						xs._Index += 6;
						if (bFoundINDEX) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttr, "INDEX", xs._Position); }
						v.m_INDEX = xs.ReadAttrValue();
						bFoundINDEX = true;
						continue;
					}
					// The loop ends at '>' or "/>" without consuming it; anything else is treated
					// as an attribute.
					if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
					{
						break;
					}
					// Unknown attributes are skipped rather than rejected.
					xs.SkipUnknownAttr();
				}
				xs._AttrName = null;
				// DEST is the only mandatory attribute; leaving it out throws Incomplete.
				if (!bFoundDEST) { throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Incomplete, "FM-FEATURE-MODELROOT-REF", xs._Position); }
				bScanEndTag = true;
				// A plain '>' means content follows, so bScanEndTag stays true; otherwise
				// FindEndOfTag decides whether text and an end tag are read.
				if (xs._pXml[xs._Index] == '>')
				{
					xs._Index++;
				}
				else
				{
					bScanEndTag = xs.FindEndOfTag();
				}
				if (bScanEndTag)
				{
					string sTextSeg0 = xs.GetTextUntilStartOfTag();
					// Value joins the text before the next tag with the text GetTextToEOT returns.
					v.m_Value = sTextSeg0 + xs.GetTextToEOT();
					xs.EatWhitespace();
				}
				else
				{
					xs.EatWhitespace();
				}
				return v;
			}
		}
	}
}
