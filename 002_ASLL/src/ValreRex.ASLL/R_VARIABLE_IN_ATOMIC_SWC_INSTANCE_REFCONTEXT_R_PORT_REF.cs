/*
 * Two reference classes turn an object into an XML element and back. The element has the
 * attributes DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX, and its text content is Value. The two
 * classes differ only in DEST's enum type, the range of DEST values that get written, and the type
 * name used. Writing goes from ToXml to WriteXmlElement, which reserves buffer space and then
 * emits the start tag, the attributes, the encoded text and the closing tag. Reading goes from
 * FromXml to the ScanTable method, which reads attributes from one shared scanner, rejects
 * repeats, requires DEST and then reads the text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF;
using ValreRex.Xml.Helper;


using static ValreRex.ASLL.Tables;

namespace ValreRex.ASLL
{
	public partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF : ARRefBase
	{
		/// <summary>
		/// DEST is written as an entry from
		/// ASScanTables.ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM_SET, looked up by the
		/// enum's integer value, and read back through the same set.
		/// </summary>
		protected ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content between the tags. When it is null, nothing is written there. It also stays
		/// null after reading when the scan takes the ScanEndTag path and that call returns false.
		/// </summary>
		protected string m_Value;

		public ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}

		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}

		/// <summary>
		/// Public writer: calls require() first, then writes the element and ends it with CRLF.
		/// WriteXmlElement writes no line break, so other writers can call it to embed the element
		/// inline.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed overhead plus eight per character of each attribute that is
			// present. For sTag "CONTEXT-R-PORT-REF" (18 chars) with every attribute null: 63 + 46
			// + 67 = 176. An S of three characters adds 24 more.
			int nLen = 5 + sTag.Length + 8 + 32;
			nLen += 5 + ((m_S != null) ? m_S.Length * 8 : 0);
			nLen += 5 + ((m_T != null) ? m_T.Length * 8 : 0);
			nLen += 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0);
			nLen += 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0);
			nLen += 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0);
			nLen += 55 + 12;
			// Reserves the estimated space in one step, before any append.
			sbXml.Expand((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// own name, for example when the element sits where a base type is declared.
			if (sType != "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF")
			{
				sbXml.Append(" xsi:type=\"R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values below 3 write their table entry. Any other value leaves DEST="" empty, and
			// writing still succeeds.
			if ((int)m_DEST < 3)
			{
				sbXml.AppendTableEntry(ASScanTables.ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM_SET[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when non-null, XML-encoded, in a fixed order.
			// An empty string still produces the attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlEncoded(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlEncoded(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendXmlEncoded(m_Value);
			}
			// Closes the element with sTag. If Value is null, the result is an empty start/end
			// pair.
			sbXml.AppendLTSlash(sTag);
		}

		public static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is created over the whole string with the expected tag name. The using
			// block disposes it even when scanning throws. The end-tag flag is discarded.
			using (XmlScanner scanner = new XmlScanner(sXml, "CONTEXT-R-PORT-REF", false))
			{
				return Get_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF_ScanTable(scanner, out var _);
			}
		}

		/// <summary>
		/// Reads attributes in any order until a terminator is found. Each attribute may appear at
		/// most once. DEST is required and the others are optional. bScanEndTag reports whether the
		/// text content was read.
		/// </summary>
		internal unsafe static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF Get_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF_ScanTable(XmlScanner s, out bool bScanEndTag)
		{
			R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF aRef = new R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			char* pc;
			while (true)
			{
				s.SkipSpace();
				// Reserves 16 characters before the pointer is taken. The longest test reads four
				// 8-byte words from pc, which is sixteen chars.
				s.Expand(16u);
				// The pointer is recomputed from lpcstr and nIdx on every pass, after SkipSpace
				// and Expand, instead of being reused.
				pc = (char*)(void*)s.lpcstr + s.nIdx;
				// s.sTag holds the name of the attribute currently being tested. After the loop it
				// is reset to null.
				s.sTag = "DEST";
				// Each test compares one character first, then whole words of characters through
				// pointer casts, and ORs the differences so that a single zero check means a
				// match. On a match, nIdx advances by the width of the matched prefix before the
				// value is scanned.
				if (pc[1] == 69 && (*(long*)pc - 23644254530502724L | (uint)(pc[4] - 61)) == 0)
				{
					s.nIdx += 5u;
					if (!bDEST)
					{
						aRef.m_DEST = (ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ScanAdvancedEnum(ASScanTables.ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM_SET);
						bDEST = true;
						continue;
					}
					// A repeated attribute throws DUPLICATE_MEMBER instead of overwriting the
					// first value.
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "DEST", s.lpDebugMessage);
				}
				s.sTag = "S";
				if (*(uint*)pc == 3997779u)
				{
					s.nIdx += 2u;
					if (!bS)
					{
						aRef.m_S = s.ScanAzString();
						bS = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "S", s.lpDebugMessage);
				}
				s.sTag = "T";
				if (*(uint*)pc == 3997780u)
				{
					s.nIdx += 2u;
					if (!bT)
					{
						aRef.m_T = s.ScanAzString();
						bT = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "T", s.lpDebugMessage);
				}
				s.sTag = "BASE";
				if (pc[1] == 65 && (*(long*)pc - 19422129879580738L | (uint)(pc[4] - 61)) == 0)
				{
					s.nIdx += 5u;
					if (!bBASE)
					{
						aRef.m_BASE = s.ScanAzString();
						bBASE = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "BASE", s.lpDebugMessage);
				}
				s.sTag = "BLUEPRINT-VALUE";
				if (pc[1] == 76 && (*(long*)pc - 19422138470236226L | *(long*)(pc + 4) - 21955361721417808L | *(long*)(pc + 8) - 18296242856329300L | *(long*)(pc + 12) - 17170269937664076L) == 0)
				{
					s.nIdx += 16u;
					if (!bBLUEPRINT_VALUE)
					{
						aRef.m_BLUEPRINT_VALUE = s.ScanAzString();
						bBLUEPRINT_VALUE = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "BLUEPRINT-VALUE", s.lpDebugMessage);
				}
				s.sTag = "INDEX";
				if (pc[1] == 78 && (*(long*)pc - 19422065455923273L | (*(uint*)(pc + 4) - 3997784u)) == 0)
				{
					s.nIdx += 6u;
					if (!bINDEX)
					{
						aRef.m_INDEX = s.ScanAzString();
						bINDEX = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "INDEX", s.lpDebugMessage);
				}
				// When no name matches, the loop checks for one of two terminators. If neither is
				// present, Unknown() handles the input and the loop keeps scanning.
				if (pc[0] == 62 || (pc[0] == 47 && pc[1] == 62))
				{
					break;
				}
				s.Unknown();
			}
			s.sTag = null;
			// Checked only after all attributes are read, so DEST may come in any position.
			// Without it the whole element is rejected.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MEMBER_MUST_SPECIFIED, "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-R-PORT-REF", s.lpDebugMessage);
			}
			// With the first terminator form, one character is consumed and text follows. With the
			// other form, ScanEndTag decides whether text is read.
			bScanEndTag = true;
			if (pc[0] == 62)
			{
				s.nIdx++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// Text content is the concatenation of ScanString and ScanTextTail, assigned to
				// m_Value as one string.
				string text = s.ScanString();
				string textTail = s.ScanTextTail();
				aRef.m_Value = text + textTail;
				// Both branches finish by skipping whitespace, so the caller resumes at the next
				// token.
				s.SkipSpace();
			}
			else
			{
				s.SkipSpace();
			}
			return aRef;
		}
	}

	public partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Same role as in the class above, but the lookup uses
		/// VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET.
		/// </summary>
		protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}

		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Same estimate scheme as above, with a smaller fixed term for the tag and a larger
			// one for the xsi:type text. For "TARGET-DATA-ELEMENT-REF" (23 chars) with no
			// attributes: 59 + 46 + 72 = 177.
			int nLen = 5 + sTag.Length + 8 + 23;
			nLen += 5 + ((m_S != null) ? m_S.Length * 8 : 0);
			nLen += 5 + ((m_T != null) ? m_T.Length * 8 : 0);
			nLen += 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0);
			nLen += 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0);
			nLen += 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0);
			nLen += 60 + 12;
			sbXml.Expand((uint)nLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-DATA-ELEMENT-REF")
			{
				sbXml.Append(" xsi:type=\"R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-DATA-ELEMENT-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only value 0 passes this bound. Any other value writes DEST as an empty string.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendTableEntry(ASScanTables.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEncoded(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEncoded(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendXmlEncoded(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendXmlEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendXmlEncoded(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendXmlEncoded(m_Value);
			}
			sbXml.AppendLTSlash(sTag);
		}

		public static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The expected tag name passed to the scanner is TARGET-DATA-ELEMENT-REF. Parsing
			// otherwise matches the CONTEXT-R-PORT-REF class.
			using (XmlScanner scanner = new XmlScanner(sXml, "TARGET-DATA-ELEMENT-REF", false))
			{
				return Get_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF_ScanTable(scanner, out var _);
			}
		}

		/// <summary>
		/// Same attribute loop, duplicate checks and DEST requirement as the class above. Only the
		/// enum set used to scan DEST and the error's type name differ.
		/// </summary>
		internal unsafe static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF Get_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF_ScanTable(XmlScanner s, out bool bScanEndTag)
		{
			R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF aRef = new R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			char* pc;
			while (true)
			{
				s.SkipSpace();
				// Reserves sixteen characters, enough for the widest attribute comparison below.
				s.Expand(16u);
				pc = (char*)(void*)s.lpcstr + s.nIdx;
				s.sTag = "DEST";
				if (pc[1] == 69 && (*(long*)pc - 23644254530502724L | (uint)(pc[4] - 61)) == 0)
				{
					s.nIdx += 5u;
					if (!bDEST)
					{
						aRef.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanAdvancedEnum(ASScanTables.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM_SET);
						bDEST = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "DEST", s.lpDebugMessage);
				}
				s.sTag = "S";
				if (*(uint*)pc == 3997779u)
				{
					s.nIdx += 2u;
					if (!bS)
					{
						aRef.m_S = s.ScanAzString();
						bS = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "S", s.lpDebugMessage);
				}
				s.sTag = "T";
				if (*(uint*)pc == 3997780u)
				{
					s.nIdx += 2u;
					if (!bT)
					{
						aRef.m_T = s.ScanAzString();
						bT = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "T", s.lpDebugMessage);
				}
				s.sTag = "BASE";
				if (pc[1] == 65 && (*(long*)pc - 19422129879580738L | (uint)(pc[4] - 61)) == 0)
				{
					s.nIdx += 5u;
					if (!bBASE)
					{
						aRef.m_BASE = s.ScanAzString();
						bBASE = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "BASE", s.lpDebugMessage);
				}
				s.sTag = "BLUEPRINT-VALUE";
				if (pc[1] == 76 && (*(long*)pc - 19422138470236226L | *(long*)(pc + 4) - 21955361721417808L | *(long*)(pc + 8) - 18296242856329300L | *(long*)(pc + 12) - 17170269937664076L) == 0)
				{
					s.nIdx += 16u;
					if (!bBLUEPRINT_VALUE)
					{
						aRef.m_BLUEPRINT_VALUE = s.ScanAzString();
						bBLUEPRINT_VALUE = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "BLUEPRINT-VALUE", s.lpDebugMessage);
				}
				s.sTag = "INDEX";
				if (pc[1] == 78 && (*(long*)pc - 19422065455923273L | (*(uint*)(pc + 4) - 3997784u)) == 0)
				{
					s.nIdx += 6u;
					if (!bINDEX)
					{
						aRef.m_INDEX = s.ScanAzString();
						bINDEX = true;
						continue;
					}
					throw new XmlScanException(Error.DUPLICATE_MEMBER, "INDEX", s.lpDebugMessage);
				}
				if (pc[0] == 62 || (pc[0] == 47 && pc[1] == 62))
				{
					break;
				}
				s.Unknown();
			}
			s.sTag = null;
			// A missing DEST throws MEMBER_MUST_SPECIFIED, naming this type.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MEMBER_MUST_SPECIFIED, "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REFTARGET-DATA-ELEMENT-REF", s.lpDebugMessage);
			}
			bScanEndTag = true;
			if (pc[0] == 62)
			{
				s.nIdx++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			// Text is read only when the first terminator was seen or ScanEndTag returned true.
			// Otherwise Value stays null.
			if (bScanEndTag)
			{
				string text = s.ScanString();
				string textTail = s.ScanTextTail();
				aRef.m_Value = text + textTail;
				s.SkipSpace();
			}
			else
			{
				s.SkipSpace();
			}
			return aRef;
		}
	}
}
