/*
 * Reads and writes one XML element whose required DEST attribute holds an enum value, whose
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes hold strings, and whose text content
 * holds the reference value. The public ToXml adds a line break after the element. ToXml_Internal
 * reserves buffer space and then writes the start tag, the attributes, the text and the end tag.
 * FromXml opens a scanner on a string and hands it to mtc, which reads the attributes in any order
 * and then the text content.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_BSW_MODULE_BSW_MODULE_ENTRY_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The S, T, BASE, BLUEPRINT_VALUE and INDEX fields used below are not declared in this class,
	/// so they come from ARRefBase.
	/// </summary>
	public class TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF : ARRefBase
	{

		// Attributes
		protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;

		// Element Nodes
		protected string m_Value;

		// Attribute accessors
		public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
		{
			get {return m_DEST;}
			set {m_DEST = value;}
		}

		// Element accessors
		public string Value
		{
			get {return m_Value;}
			set {m_Value = value;}
		}

		// Writes this object into Xml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.ToXml_Internal(sbXml, sTag, sType);
			// Only this public entry point appends CR LF, so callers of ToXml_Internal decide
			// their own line breaks.
			sbXml.Write((char)13, (char)10);
		}

		// Writes this members of this class and all derived classes into Xml
		internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each present string attribute reserves eight units per character plus a fixed
			// overhead for its name and quotes, so an S of length 3 adds 5 + 24 = 29, while a null
			// S adds only 5.
			int cbLength = 5/*<\'>*/ + sTag.Length + 8/*/\' xsi:\'*/ + 16/*\'DEST\' xsi:type=\'\'*/ + 5 + (m_S != null ? (m_S.Length << 3) : 0) /*\' S=\'\'\'*/ + 5 + (m_T != null ? (m_T.Length << 3) : 0) /*\' T=\'\'\'*/ + 8 + (m_BASE != null ? (m_BASE.Length << 3) : 0) /*\' BASE=\'\'\'*/ + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) /*\' BLUEPRINT-VALUE=\'\'\'*/ + 9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0) /*\' INDEX=\'\'\'*/ + 39 + 12;
			sbXml.EnsureCapacity((uint)cbLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller expects a different type, so
			// a matching sType keeps the output short.
			if (sType != "TD-EVENT-BSW-MODULEBSW-MODULE-ENTRY-REF")
			{
				sbXml.Write(" xsi:type=\"TD-EVENT-BSW-MODULEBSW-MODULE-ENTRY-REF\"");
			}
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRaw(c.e.dq[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value gives an element with no text between the tags.
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.EndTag(sTag);
		}

		// Scans one node from Xml including its whole tree
		public static TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF FromXml(string sXml)
		{
			// The end-tag flag from mtc is discarded, and the scanner is disposed when parsing
			// ends or throws.
			using(Scanner s = new Scanner(sXml, "BSW-MODULE-ENTRY-REF", false))
			{
				bool bScanEndTag;
				return mtc(s, out bScanEndTag);
			}
		}

		// Scans this node into an object including all subordinate nodes
		internal static unsafe TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF mtc(Scanner s, out bool bScanEndTag)
		{
			// One flag per attribute lets a repeated attribute raise ATTRIBUTE_TWICE instead of
			// overwriting the first value.
			TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF THE = new TD_EVENT_BSW_MODULEBSW_MODULE_ENTRY_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SkipWhites();
				// Sixteen characters covers the widest comparison in this loop, which is the four
				// eight-byte reads for BLUEPRINT-VALUE.
				s.EnsureLength(16);
				s.sTag = "DEST";
				// The single-character test is a cheap early reject, and the combined pointer
				// comparison then checks the whole name and the character after it together.
				if (s.pwc[s.iFix + 1] == 'E' &&
				    (*(long*)(&s.pwc[s.iFix + 0]) - 23644254530502724L | s.pwc[s.iFix + 4] - 61) == 0)
				{
					// The cursor skips the four name characters plus one more, so ScanAttr starts
					// at the attribute value.
					s.iFix += 5;
					if (bDEST)
					{
						throw new XmlScanException(Error.ATTRIBUTE_TWICE, "DEST", s.iLineCurr);
					}
					THE.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)s.ScanAttr(c.e.dq);
					bDEST = true;
					continue;
				}
				s.sTag = "S";
				if (*(uint*)(&s.pwc[s.iFix + 0]) == 3997779U)
				{
					s.iFix += 2;
					if (bS)
					{
						throw new XmlScanException(Error.ATTRIBUTE_TWICE, "S", s.iLineCurr);
					}
					THE.m_S = s.ScanAttrVal();
					bS = true;
					continue;
				}
				s.sTag = "T";
				if (*(uint*)(&s.pwc[s.iFix + 0]) == 3997780U)
				{
					s.iFix += 2;
					if (bT)
					{
						throw new XmlScanException(Error.ATTRIBUTE_TWICE, "T", s.iLineCurr);
					}
					THE.m_T = s.ScanAttrVal();
					bT = true;
					continue;
				}
				s.sTag = "BASE";
				if (s.pwc[s.iFix + 1] == 'A' &&
				    (*(long*)(&s.pwc[s.iFix + 0]) - 19422129879580738L | s.pwc[s.iFix + 4] - 61) == 0)
				{
					s.iFix += 5;
					if (bBASE)
					{
						throw new XmlScanException(Error.ATTRIBUTE_TWICE, "BASE", s.iLineCurr);
					}
					THE.m_BASE = s.ScanAttrVal();
					bBASE = true;
					continue;
				}
				s.sTag = "BLUEPRINT-VALUE";
				if (s.pwc[s.iFix + 1] == 'L' &&
				    (*(long*)(&s.pwc[s.iFix + 0]) - 19422138470236226L | *(long*)(&s.pwc[s.iFix + 4]) - 21955361721417808L | *(long*)(&s.pwc[s.iFix + 8]) - 18296242856329300L | *(long*)(&s.pwc[s.iFix + 12]) - 17170269937664076L) == 0)
				{
					s.iFix += 16;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.ATTRIBUTE_TWICE, "BLUEPRINT-VALUE", s.iLineCurr);
					}
					THE.m_BLUEPRINT_VALUE = s.ScanAttrVal();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.sTag = "INDEX";
				if (s.pwc[s.iFix + 1] == 'N' &&
				    (*(long*)(&s.pwc[s.iFix + 0]) - 19422065455923273L | *(uint*)(&s.pwc[s.iFix + 4]) - 3997784U) == 0)
				{
					s.iFix += 6;
					if (bINDEX)
					{
						throw new XmlScanException(Error.ATTRIBUTE_TWICE, "INDEX", s.iLineCurr);
					}
					THE.m_INDEX = s.ScanAttrVal();
					bINDEX = true;
					continue;
				}
				// The loop stops at the end of the start tag, and an attribute that matches no
				// name is passed to SkipUnknownTag rather than rejected.
				if (*(ushort*)(&s.pwc[s.iFix + 0]) == 62 ||
				    *(ushort*)(&s.pwc[s.iFix + 0]) == 47 &&
				    *(ushort*)(&s.pwc[s.iFix + 1]) == 62)
				{
					break;
				}
				s.SkipUnknownTag();
			}
			s.sTag = null;
			// DEST is the only required attribute, and the error reports the element type name
			// rather than the attribute name.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MISSING_ATTRIBUTE, "TD-EVENT-BSW-MODULEBSW-MODULE-ENTRY-REF", s.iLineCurr);
			}
			bScanEndTag = true;
			// A bare closing character means content follows, and otherwise the result of
			// ScanTagEnd decides whether text is read.
			if (*(ushort*)(&s.pwc[s.iFix + 0]) == 62)
			{
				s.iFix++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				string sXml = s.ScanText();
				// Plain text and any CDATA section are joined into one Value string.
				THE.m_Value = sXml + s.ScanCDATA();
				s.SkipWhites();
			}
			else
			{
				s.SkipWhites();
			}
			return THE;
		}

	}

}
