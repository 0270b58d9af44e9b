/*
 * Writes and parses one process reference element. It carries a mandatory enum DEST, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in the m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX fields, and a text Value. WriteXml emits DEST, then each non-null
 * attribute in a fixed order, then the encoded text. ReadXml loops over the attributes in any
 * order: it matches each known name, rejects repeats, skips unknown ones, requires DEST, and then
 * reads the element text when a body follows. The container class calls ToXml and ReadXml for each
 * list entry.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF : ARRefBase
	{
		/// <summary>
		/// Must appear when reading: ReadXml throws Missing_Mandatory if it is absent.
		/// </summary>
		protected PROCESS__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public PROCESS__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Protection.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for the whole element, counting 8 units per character of each optional
			// string plus fixed room for names, quotes and the xsi:type text.
			Int32 _n = 5 + sTag.Length + 8 + 7 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 59 + 12;
			sbXml.Reserve((UInt32)_n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs.
			// The container passes exactly this name, so its entries omit it.
			if (sType != "SOFTWARE-CLUSTERCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF") sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTERCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF\"");
			sbXml.Append(" DEST=\"");
			// The DEST text is looked up only for enum values below 1; for other values the
			// attribute is written as DEST="".
			if ((((Int32)(m_DEST)) < 1)) sbXml.AppendRaw(c.e.hd[(Int32)m_DEST]);
			sbXml.Append('"');
			// A null attribute is omitted entirely, while an empty string is still written as an
			// empty attribute.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncoded(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncoded(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value writes no text, so the element is opened and closed directly.
			if (m_Value != null)
			{
				sbXml.AppendEncoded(m_Value);
			}
			sbXml.Close(sTag);
		}

		/// <summary>
		/// UnPack a XML String into a SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF Object
		/// </summary>
		public static SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF FromXml(string sXml)
		{
			Protection.Check();
			using(XmlScanner xs = new XmlScanner(sXml,"CONTAINED-PROCESS-REF",false))
			{
				Boolean b;
				return ReadXml(xs, out b);
			}
		}

		internal static unsafe SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF ReadXml(XmlScanner s, out Boolean bScanEndTag)
		{
			SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF thiz = new SOFTWARE_CLUSTERCONTAINED_PROCESS_REFSCONTAINED_PROCESS_REF();
			// One flag per attribute, so a second occurrence of the same name throws To_Many, and
			// fDEST also enforces the mandatory check.
			Boolean fDEST = false;
			Boolean fS = false;
			Boolean fT = false;
			Boolean fBASE = false;
			Boolean fBLUEPRINT_VALUE = false;
			Boolean fINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				s.Reserve(16);
				// CurrentTag is set before each test so that scanner errors raised while reading
				// can name the attribute.
				s.CurrentTag="DEST";
				// A single-character pre-check rejects most names before the packed compare, which
				// covers the name and the character after it; the match consumes 5 units.
				if (s.pDocU[s.nPosU+1]==0x45 && ((*((Int64*)(s.pDocU+s.nPosU)) - 0x0054005300450044L | (Int64)(UInt32)(*(UInt16*)(s.pDocU+s.nPosU+4U) - 0x003D)) == 0))
				{
					s.nPosU += 5; // DEST
					if (fDEST) throw new XmlScanException(Error.To_Many, "DEST", s.nLine);
					thiz.m_DEST = (PROCESS__SUBTYPES_ENUM)s.ReadEnum(c.e.hd);
					fDEST = true;
					continue;
				}
				s.CurrentTag="S";
				// The one-letter names S and T are matched with a single 32-bit compare of two
				// units.
				if (*((UInt32*)(s.pDocU + s.nPosU)) - 0x003D0053 == 0)
				{
					s.nPosU += 2; // S
					if (fS) throw new XmlScanException(Error.To_Many, "S", s.nLine);
					thiz.m_S = s.ReadAttributeString(); // string
					fS = true;
					continue;
				}
				s.CurrentTag="T";
				if (*((UInt32*)(s.pDocU + s.nPosU)) - 0x003D0054 == 0)
				{
					s.nPosU += 2; // T
					if (fT) throw new XmlScanException(Error.To_Many, "T", s.nLine);
					thiz.m_T = s.ReadAttributeString(); // string
					fT = true;
					continue;
				}
				s.CurrentTag="BASE";
				if (s.pDocU[s.nPosU+1]==0x41 && ((*((Int64*)(s.pDocU+s.nPosU)) - 0x0045005300410042L | (Int64)(UInt32)(*(UInt16*)(s.pDocU+s.nPosU+4U) - 0x003D)) == 0))
				{
					s.nPosU += 5; // BASE
					if (fBASE) throw new XmlScanException(Error.To_Many, "BASE", s.nLine);
					thiz.m_BASE = s.ReadAttributeString(); // string
					fBASE = true;
					continue;
				}
				s.CurrentTag="BLUEPRINT-VALUE";
				// The 16-unit name is compared as four 64-bit words. Their OR is zero only if all
				// four match.
				if (s.pDocU[s.nPosU+1]==0x4C && ((*((Int64*)(s.pDocU+s.nPosU)) - 0x00450055004C0042L | *((Int64*)(s.pDocU+s.nPosU+4U)) - 0x004E004900520050L | *((Int64*)(s.pDocU+s.nPosU+8U)) - 0x00410056002D0054L | *((Int64*)(s.pDocU+s.nPosU+12U)) - 0x003D00450055004CL) == 0))
				{
					s.nPosU += 16; // BLUEPRINT-VALUE
					if (fBLUEPRINT_VALUE) throw new XmlScanException(Error.To_Many, "BLUEPRINT-VALUE", s.nLine);
					thiz.m_BLUEPRINT_VALUE = s.ReadAttributeString(); // string
					fBLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentTag="INDEX";
				if (s.pDocU[s.nPosU+1]==0x4E && ((*((Int64*)(s.pDocU+s.nPosU)) - 0x00450044004E0049L | (Int64)(*(UInt32*)(s.pDocU+s.nPosU+4U) - 0x003D0058U)) == 0))
				{
					s.nPosU += 6; // INDEX
					if (fINDEX) throw new XmlScanException(Error.To_Many, "INDEX", s.nLine);
					thiz.m_INDEX = s.ReadAttributeString(); // string
					fINDEX = true;
					continue;
				}
				// The loop stops at '>' or at the two-character self-closing end; any other
				// unmatched attribute is skipped by _SkipAttr, and the loop retries.
				if (*(UInt16*) (s.pDocU + s.nPosU) == 62 || (*(UInt16*)(s.pDocU + s.nPosU) == 47 && *(UInt16*)(s.pDocU + s.nPosU + 1 ) == 62 ))
					break;
				s._SkipAttr();
			}
			s.CurrentTag = null;
			// Checked only after all attributes are read, so DEST may appear at any position among
			// them.
			if (!fDEST) throw new XmlScanException(Error.Missing_Mandatory, "SOFTWARE-CLUSTERCONTAINED-PROCESS-REFSCONTAINED-PROCESS-REF", s.nLine);
			bScanEndTag = true;
			if (*(UInt16*) ( s.pDocU + s.nPosU ) == 62)
			{
				s.nPosU++; // ">"
			}
			else
			{
				// For a self-closing tag ScanStartTagEnd returns false, so no text is read and
				// Value stays null.
				bScanEndTag = s.ScanStartTagEnd();
			}

			if (bScanEndTag)
			{
				string sValue = s.ReadText();
				// The text before any markup is joined with what ReadTextEnd returns, which also
				// ends the element for the caller.
				thiz.m_Value = sValue + s.ReadTextEnd();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			return thiz;
		}
	}
}
