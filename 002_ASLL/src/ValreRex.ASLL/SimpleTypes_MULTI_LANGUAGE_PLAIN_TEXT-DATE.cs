/*
 * Writes four element types as XML text and reads them back through a scanner that works on raw
 * character pointers. Each type pairs ToXml and ToXmlElement for writing with FromXml and Parse
 * for reading. Both directions handle the optional S and T attributes the same way, and the writer
 * adds an xsi:type attribute only when the caller's declared type differs.
 * MULTI_LANGUAGE_PLAIN_TEXT holds a list of L_PLAIN_TEXT children, written and read as repeated
 * L-10 elements through L_PLAIN_TEXT's own ToXml and Parse; the other three types each hold one
 * text value. Parse expects the scanner to sit just after the element name and leaves it past any
 * trailing whitespace.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_MULTI_LANGUAGE_PLAIN_TEXT_DATE;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
	public partial class MULTI_LANGUAGE_PLAIN_TEXT : ARObjectBase
	{
		/// <summary>
		/// Stays null until the first L-10 child is parsed or a caller assigns a list; a null list
		/// and an empty list both write no children.
		/// </summary>
		protected List<L_PLAIN_TEXT> m_L_10;

        public List<L_PLAIN_TEXT> L_10
        {
            get
            {
                return m_L_10;
            }
            set
            {
                m_L_10 = value;
            }
        }

		/// <summary>
		/// Writes the whole element and then a CRLF, so each element written this way ends its own
		/// line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Initialize();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with S and T, then each non-null child, then the end tag; null
		/// entries in the list are skipped rather than written as empty elements.
		/// </summary>
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is only a capacity request, not an exact length: each attribute character is
			// given eight slots to leave room for escaping. For tag "DESC", S "EN" and no T:
			// 5+4+5+16+5+0+25+12 = 72.
			int nSize = 5
				 + sTag.Length
				 + 5
				 + (m_S != null ? m_S.Length * 8 : 0)
				 + 5
				 + (m_T != null ? m_T.Length * 8 : 0)
				 + 25	//	MULTI-LANGUAGE-PLAIN-TEXT
				 + 12;

			sbXml.ResolveCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// When the caller declares exactly this type, no xsi:type is written; any other
			// declared type, such as a base type, gets the concrete type named explicitly.
			if (sType != "MULTI-LANGUAGE-PLAIN-TEXT")
				sbXml.Append(" xsi:type=\"MULTI-LANGUAGE-PLAIN-TEXT\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_L_10 != null)
			{
				foreach (L_PLAIN_TEXT ele in m_L_10)
				{
					if (ele != null)
						ele.ToXml(sbXml, "L-10", "L-PLAIN-TEXT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone string whose root is expected to be MULTI-LANGUAGE-PLAIN-TEXT. The
		/// using block disposes the scanner even when parsing throws, and the end-tag flag is
		/// dropped.
		/// </summary>
		public static MULTI_LANGUAGE_PLAIN_TEXT FromXml(string sXml)
		{
			oop.Initialize();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MULTI-LANGUAGE-PLAIN-TEXT", false))
			{
				bool bScanEndTag;
				return MULTI_LANGUAGE_PLAIN_TEXT.Parse(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads the attributes, then the content. bScanEndTag tells the caller whether it must
		/// still consume this element's closing tag: it is true after a '&gt;' start tag and
		/// otherwise whatever ToTheEndTagClose returns.
		/// </summary>
		internal static unsafe MULTI_LANGUAGE_PLAIN_TEXT Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MULTI_LANGUAGE_PLAIN_TEXT e = new MULTI_LANGUAGE_PLAIN_TEXT();
			// These flags record whether S and T were already seen, so a repeated attribute throws
			// DuplicateAttribute instead of overwriting the first value.
			bool bAttrIsSet0 = false;
			bool bAttrIsSet1 = false;
			for (; ; )
			{
				s.ScanWhiteSpace();
				s.ResolveCapacity(2);
				s.m_sErrorInfo = "S";
				// Reads two characters at once as one uint and compares them with the pair named
				// in the trailing comment; ResolveCapacity(2) requests those two characters first.
				if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997779U)	//	S=
				{
					s.m_nCurrent += 2U;
					if (bAttrIsSet0)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pBuffer);
					e.m_S = s.ExtractAttVal();
					bAttrIsSet0 = true;
				}
				else
				{
					s.m_sErrorInfo = "T";
					if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997780U)	//	T=
					{
						s.m_nCurrent += 2U;
						if (bAttrIsSet1)
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pBuffer);
						e.m_T = s.ExtractAttVal();
						bAttrIsSet1 = true;
					}
					else
					{
						// When neither known attribute matches, a '>' or "/>" ends the attribute
						// list; anything else goes to ReportXmlAttributeUnknow and the loop runs
						// again.
						if (s.m_pTagName[s.m_nCurrent] == '>' || (s.m_pTagName[s.m_nCurrent] == '/' && s.m_pTagName[s.m_nCurrent + 1U] == '>'))
							break;
						s.ReportXmlAttributeUnknow();
					}
				}
			}
			// The attribute name kept in m_sErrorInfo is cleared now that the attributes are done.
			s.m_sErrorInfo = null;
			bScanEndTag = true;
			// A plain '>' means content follows, and the scanner steps past it. Otherwise the tag
			// ended with "/>", and ToTheEndTagClose decides whether content is still read.
			if (s.m_pTagName[s.m_nCurrent] == '>')
			{
				s.m_nCurrent += 1U;
			}
			else
			{
				bScanEndTag = s.ToTheEndTagClose();
			}
			if (bScanEndTag)
			{
				// Pushes L-10 one level deeper for the child loop; the decrement after the loop
				// restores the depth this call started with.
				s.m_iTagDep += 1;
				s.m_sXmlTag[s.m_iTagDep] = "L-10";
				for (; ; )
				{
					s.ScanWhiteSpace();
					// Six characters are requested because the test below reads '<' and then four
					// characters starting at 'L' as one long. Any other start, such as this
					// element's own end tag, ends the loop.
					s.ResolveCapacity(6);
					//	<L-10
					if (s.m_pTagName[s.m_nCurrent] != '<' || s.m_pTagName[s.m_nCurrent + 1U] != 'L' || *(long*)(s.m_pTagName + s.m_nCurrent + 1U) - 13511009338458188L != 0L || !s.MemoryValid(5U))
					{
						break;
					}
					// Skips "<L-10" so that L_PLAIN_TEXT.Parse starts at the child's attribute
					// list.
					s.m_nCurrent += 5U;
					// The list is created only on the first child, so an element with no L-10
					// children keeps a null list.
					if (e.m_L_10 == null)
					{
						e.m_L_10 = new List<L_PLAIN_TEXT>();
					}
					bool bScanEndTag2;
					e.m_L_10.Add(L_PLAIN_TEXT.Parse(s, out bScanEndTag2));
					// The child left its closing tag for this loop to read. "</L-10" is expected
					// here, read as a uint over two characters and a long over the next four; any
					// mismatch is reported as an unclosed tag.
					if (bScanEndTag2)
					{
						s.ResolveCapacity(7);
						//	</L-10
						if (*(uint*)(s.m_pTagName + s.m_nCurrent) != 3080252U || *(long*)(s.m_pTagName + s.m_nCurrent + 2U) != 13511009338458188L)
							s.XmlIncompleteWithUnclosedTag("L-10");
						s.m_nCurrent += 6U;
						// After the six matched characters, a '>' closes the tag directly;
						// anything else goes to ToTheEndTagCompact.
						if (s.m_pTagName[s.m_nCurrent] == '>')
						{
							s.m_nCurrent += 1U;
						}
						else
						{
							s.ToTheEndTagCompact();
						}
					}
				}
				// Shrinks the backing array to the number of children read, since nothing more is
				// added after parsing.
				if (e.m_L_10 != null)
				{
					e.m_L_10.TrimExcess();
				}
				// Pops the L-10 level pushed before the loop.
				s.m_iTagDep -= 1;
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return e;
		}
	}
}

namespace ValreRex.ASLL
{
	public partial class REVISION_LABEL_STRING : ARObjectBase
	{
		/// <summary>
		/// The element's text content. A null value writes nothing between the start tag and the
		/// end tag.
		/// </summary>
		protected string m_Value;

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Initialize();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Same attribute layout as the list type, but the value follows '&gt;' directly, with no
		/// line break before it or before the end tag.
		/// </summary>
		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nSize = 5
				 + sTag.Length
				 + 5
				 + (m_S != null ? m_S.Length * 8 : 0)
				 + 5
				 + (m_T != null ? m_T.Length * 8 : 0)
				 + 21	//	REVISION-LABEL-STRING
				 + 12;

			sbXml.ResolveCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "REVISION-LABEL-STRING")
				sbXml.Append(" xsi:type=\"REVISION-LABEL-STRING\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static REVISION_LABEL_STRING FromXml(string sXml)
		{
			oop.Initialize();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REVISION-LABEL-STRING", false))
			{
				bool bScanEndTag;
				return REVISION_LABEL_STRING.Parse(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same attribute handling as MULTI_LANGUAGE_PLAIN_TEXT.Parse; only the content step
		/// differs.
		/// </summary>
		internal static unsafe REVISION_LABEL_STRING Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			REVISION_LABEL_STRING e = new REVISION_LABEL_STRING();
			bool bAttrIsSet0 = false;
			bool bAttrIsSet1 = false;
			for (; ; )
			{
				s.ScanWhiteSpace();
				s.ResolveCapacity(2);
				s.m_sErrorInfo = "S";
				if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997779U)	//	S=
				{
					s.m_nCurrent += 2U;
					if (bAttrIsSet0)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pBuffer);
					e.m_S = s.ExtractAttVal();
					bAttrIsSet0 = true;
				}
				else
				{
					s.m_sErrorInfo = "T";
					if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997780U)	//	T=
					{
						s.m_nCurrent += 2U;
						if (bAttrIsSet1)
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pBuffer);
						e.m_T = s.ExtractAttVal();
						bAttrIsSet1 = true;
					}
					else
					{
						if (s.m_pTagName[s.m_nCurrent] == '>' || (s.m_pTagName[s.m_nCurrent] == '/' && s.m_pTagName[s.m_nCurrent + 1U] == '>'))
							break;
						s.ReportXmlAttributeUnknow();
					}
				}
			}
			s.m_sErrorInfo = null;
			bScanEndTag = true;
			if (s.m_pTagName[s.m_nCurrent] == '>')
			{
				s.m_nCurrent += 1U;
			}
			else
			{
				bScanEndTag = s.ToTheEndTagClose();
			}
			// When content follows, the value is ExtractChardata's result joined with
			// ExtractValue's result. When the start tag ended with "/>" and no content is read,
			// m_Value stays null.
			if (bScanEndTag)
			{
				string sValue = s.ExtractChardata();
				e.m_Value = sValue + s.ExtractValue();
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return e;
		}
	}
}

namespace ValreRex.ASLL
{
	public partial class NMTOKEN_STRING : ARObjectBase
	{
		protected string m_Value;

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Initialize();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// NMTOKEN-STRING has 14 characters. For tag "NAME" with no attributes:
			// 5+4+5+0+5+0+14+12 = 45.
			int nSize = 5
				 + sTag.Length
				 + 5
				 + (m_S != null ? m_S.Length * 8 : 0)
				 + 5
				 + (m_T != null ? m_T.Length * 8 : 0)
				 + 14	//	NMTOKEN-STRING
				 + 12;

			sbXml.ResolveCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "NMTOKEN-STRING")
				sbXml.Append(" xsi:type=\"NMTOKEN-STRING\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static NMTOKEN_STRING FromXml(string sXml)
		{
			oop.Initialize();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NMTOKEN-STRING", false))
			{
				bool bScanEndTag;
				return NMTOKEN_STRING.Parse(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same flow as REVISION_LABEL_STRING.Parse; the text is stored as read, with no token
		/// check.
		/// </summary>
		internal static unsafe NMTOKEN_STRING Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			NMTOKEN_STRING e = new NMTOKEN_STRING();
			bool bAttrIsSet0 = false;
			bool bAttrIsSet1 = false;
			for (; ; )
			{
				s.ScanWhiteSpace();
				s.ResolveCapacity(2);
				s.m_sErrorInfo = "S";
				if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997779U)	//	S=
				{
					s.m_nCurrent += 2U;
					if (bAttrIsSet0)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pBuffer);
					e.m_S = s.ExtractAttVal();
					bAttrIsSet0 = true;
				}
				else
				{
					s.m_sErrorInfo = "T";
					if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997780U)	//	T=
					{
						s.m_nCurrent += 2U;
						if (bAttrIsSet1)
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pBuffer);
						e.m_T = s.ExtractAttVal();
						bAttrIsSet1 = true;
					}
					else
					{
						if (s.m_pTagName[s.m_nCurrent] == '>' || (s.m_pTagName[s.m_nCurrent] == '/' && s.m_pTagName[s.m_nCurrent + 1U] == '>'))
							break;
						s.ReportXmlAttributeUnknow();
					}
				}
			}
			s.m_sErrorInfo = null;
			bScanEndTag = true;
			if (s.m_pTagName[s.m_nCurrent] == '>')
			{
				s.m_nCurrent += 1U;
			}
			else
			{
				bScanEndTag = s.ToTheEndTagClose();
			}
			if (bScanEndTag)
			{
				string sValue = s.ExtractChardata();
				e.m_Value = sValue + s.ExtractValue();
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return e;
		}
	}
}

namespace ValreRex.ASLL
{
	public partial class DATE : ARObjectBase
	{
		protected string m_Value;

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Initialize();
			ToXmlElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// For tag "DATE", no S and T "x": 5+4+5+0+5+8+4+12 = 43.
			int nSize = 5
				 + sTag.Length
				 + 5
				 + (m_S != null ? m_S.Length * 8 : 0)
				 + 5
				 + (m_T != null ? m_T.Length * 8 : 0)
				 + 4	//	DATE
				 + 12;

			sbXml.ResolveCapacity((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Only a caller declaring DATE itself omits xsi:type.
			if (sType != "DATE")
				sbXml.Append(" xsi:type=\"DATE\"");
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static DATE FromXml(string sXml)
		{
			oop.Initialize();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DATE", false))
			{
				bool bScanEndTag;
				return DATE.Parse(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// The value is kept as the raw string from the content; no date parsing or format check
		/// happens here.
		/// </summary>
		internal static unsafe DATE Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DATE e = new DATE();
			bool bAttrIsSet0 = false;
			bool bAttrIsSet1 = false;
			for (; ; )
			{
				s.ScanWhiteSpace();
				s.ResolveCapacity(2);
				s.m_sErrorInfo = "S";
				if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997779U)	//	S=
				{
					s.m_nCurrent += 2U;
					if (bAttrIsSet0)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pBuffer);
					e.m_S = s.ExtractAttVal();
					bAttrIsSet0 = true;
				}
				else
				{
					s.m_sErrorInfo = "T";
					if (*(uint*)(s.m_pTagName + s.m_nCurrent) == 3997780U)	//	T=
					{
						s.m_nCurrent += 2U;
						if (bAttrIsSet1)
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pBuffer);
						e.m_T = s.ExtractAttVal();
						bAttrIsSet1 = true;
					}
					else
					{
						if (s.m_pTagName[s.m_nCurrent] == '>' || (s.m_pTagName[s.m_nCurrent] == '/' && s.m_pTagName[s.m_nCurrent + 1U] == '>'))
							break;
						s.ReportXmlAttributeUnknow();
					}
				}
			}
			s.m_sErrorInfo = null;
			bScanEndTag = true;
			if (s.m_pTagName[s.m_nCurrent] == '>')
			{
				s.m_nCurrent += 1U;
			}
			else
			{
				bScanEndTag = s.ToTheEndTagClose();
			}
			// The same content rule as the other text types: join the two extracts, or leave
			// m_Value null after "/>".
			if (bScanEndTag)
			{
				string sValue = s.ExtractChardata();
				e.m_Value = sValue + s.ExtractValue();
				s.ScanWhiteSpace();
			}
			else
			{
				s.ScanWhiteSpace();
			}
			return e;
		}
	}
}
