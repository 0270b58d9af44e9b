/*
 * Converts two element types to and from XML text: a reference element with a required DEST enum
 * attribute and text content, and a container that holds up to three optional child elements.
 * Writing goes through ToXml, which calls ToXmlN1 to reserve buffer space, emit the start tag,
 * optional attributes and content, and close the tag. Reading goes through FromXml, which opens a
 * scanner and calls FromXmlN1 to match attributes at the scanner position. The container's
 * FromXmlN1 calls the reference's FromXmlN1 with the same scanner, so both share its Position,
 * Depth and TagStack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RULE_BASED_VALUE_CONTUNIT_REF;
using System;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class RULE_BASED_VALUE_CONTUNIT_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute and read back through the name table
		/// dc_UNIT__SUBTYPES_ENUM.ge. Parsing throws if the attribute is absent.
		/// </summary>
		protected UNIT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// The element's text content. It stays null when the element is written in self-closing
		/// form.
		/// </summary>
		protected string m_Value;
		public UNIT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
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
		/// <summary>
		/// Appends CRLF after the element, so each written element ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlN1(sbXml, sTag, sType);
			sbXml.PlainText("\r\n");
		}
		internal void ToXmlN1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size: fixed counts for literal text, plus 8 per char of each
			// non-null attribute string. With sTag "UNIT-REF" and every optional string null, the
			// estimate is 112. A 2-char m_S adds 16.
			int num = 5 + sTag.Length + 8 + 4 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 29 + 3 + 3 + 3 + 3;
			sbXml.Allocate((uint)num);
			sbXml.PlainText('<');
			sbXml.PlainText(sTag);
			// xsi:type is written only when the caller expects a different type. The container
			// passes this exact name, so its UNIT-REF child carries no xsi:type.
			if (sType != "RULE-BASED-VALUE-CONTUNIT-REF")
			{
				sbXml.PlainText(" xsi:type=\"RULE-BASED-VALUE-CONTUNIT-REF\"");
			}
			sbXml.PlainText(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.PlainText(dc_UNIT__SUBTYPES_ENUM.ge[(int)m_DEST]);
			}
			sbXml.PlainText('\"');
			if (m_S != null)
			{
				sbXml.PlainText(" S=\"");
				sbXml.Text(m_S);
				sbXml.PlainText('\"');
			}
			if (m_T != null)
			{
				sbXml.PlainText(" T=\"");
				sbXml.Text(m_T);
				sbXml.PlainText('\"');
			}
			if (m_BASE != null)
			{
				sbXml.PlainText(" BASE=\"");
				sbXml.Text(m_BASE);
				sbXml.PlainText('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.PlainText(" BLUEPRINT-VALUE=\"");
				sbXml.Text(m_BLUEPRINT_VALUE);
				sbXml.PlainText('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.PlainText(" INDEX=\"");
				sbXml.Text(m_INDEX);
				sbXml.PlainText('\"');
			}
			sbXml.PlainText('>');
			if (m_Value != null)
			{
				sbXml.Text(m_Value);
			}
			sbXml.EndTagWithErrorCheck(sTag);
		}
		/// <summary>
		/// The using declaration disposes the scanner when the method returns. Whether an end tag
		/// was scanned is ignored here.
		/// </summary>
		public static RULE_BASED_VALUE_CONTUNIT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using XmlScanner S = new XmlScanner(sXml, "UNIT-REF", false);
			return FromXmlN1(S, out var _);
		}
		/// <summary>
		/// Compares raw chars at Buffer + Position + nOffset without a bounds check. Each caller
		/// first requests s.Allocate for at least sText.Length chars, for example Allocate(16)
		/// before testing the 16-char "BLUEPRINT-VALUE=".
		/// </summary>
		internal static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
		{
			char* p = (char*)s.Buffer + s.Position + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
		internal static RULE_BASED_VALUE_CONTUNIT_REF FromXmlN1(XmlScanner s, out bool bScanEndTag)
		{
			RULE_BASED_VALUE_CONTUNIT_REF result = new RULE_BASED_VALUE_CONTUNIT_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Each pass skips whitespace and tests the known attribute names in a fixed order. A
			// match moves past "NAME=", reads the value, and restarts the loop. Any other
			// attribute is passed over by SkipAttribute. The loop stops at '>' or "/>".
			while (true)
			{
				s.SkipWhitespace();
				s.Allocate(16);
				s.CurrentAttribute = "DEST";
				if (IsAt(s, 0u, "DEST="))
				{
					s.Position += 5u;
					// The duplicate check runs after Position has moved past "NAME=". A second
					// occurrence therefore throws with the location of its value.
					if (bDEST)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					result.m_DEST = (UNIT__SUBTYPES_ENUM)s.ReadEnumAttribute(dc_UNIT__SUBTYPES_ENUM.ge);
					bDEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (IsAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (IsAt(s, 0u, "BASE="))
				{
					s.Position += 5u;
					if (bBASE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}
					result.m_BASE = s.ReadAttributeValue();
					bBASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				if (IsAt(s, 0u, "BLUEPRINT-VALUE="))
				{
					s.Position += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (IsAt(s, 0u, "INDEX="))
				{
					s.Position += 6u;
					if (bINDEX)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}
					result.m_INDEX = s.ReadAttributeValue();
					bINDEX = true;
					continue;
				}
				if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute. The error names the element type rather than
			// the attribute.
			if (!bDEST)
			{
				throw new XmlScanException(Error.MissingAttribute, "RULE-BASED-VALUE-CONTUNIT-REF", s.Location);
			}
			bScanEndTag = true;
			// A plain '>' means content and an end tag follow. For anything else, ScanStartTagEnd
			// decides that.
			if (IsAt(s, 0u, ">"))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string sText = s.ReadText();
				// The content is read in two calls whose results are joined into one string.
				result.m_Value = string.Concat(sText, s.ReadTextToEndTag());
			}
			s.SkipWhitespace();
			return result;
		}
	}
	public partial class RULE_BASED_VALUE_CONT : ARObjectBase
	{
		/// <summary>
		/// Each child is written and read in a fixed order: UNIT_REF, SW_ARRAYSIZE, then
		/// RULE_BASED_VALUES. A null child is omitted from the output.
		/// </summary>
		protected RULE_BASED_VALUE_CONTUNIT_REF m_UNIT_REF;
		protected VALUE_LIST m_SW_ARRAYSIZE;
		protected RULE_BASED_VALUE_SPECIFICATION m_RULE_BASED_VALUES;
		public RULE_BASED_VALUE_CONTUNIT_REF UNIT_REF
		{
			get
			{
				return m_UNIT_REF;
			}
			set
			{
				m_UNIT_REF = value;
			}
		}
		public VALUE_LIST SW_ARRAYSIZE
		{
			get
			{
				return m_SW_ARRAYSIZE;
			}
			set
			{
				m_SW_ARRAYSIZE = value;
			}
		}
		public RULE_BASED_VALUE_SPECIFICATION RULE_BASED_VALUES
		{
			get
			{
				return m_RULE_BASED_VALUES;
			}
			set
			{
				m_RULE_BASED_VALUES = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlN1(sbXml, sTag, sType);
			sbXml.PlainText("\r\n");
		}
		internal void ToXmlN1(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Counts only the tag and the S and T attributes. Children reserve their own space
			// when their ToXml runs. For tag "RULE-BASED-VALUE-CONT" with S and T null, the
			// estimate is 69.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 21 + 3 + 3 + 3 + 3;
			sbXml.Allocate((uint)num);
			sbXml.PlainText('<');
			sbXml.PlainText(sTag);
			if (sType != "RULE-BASED-VALUE-CONT")
			{
				sbXml.PlainText(" xsi:type=\"RULE-BASED-VALUE-CONT\"");
			}
			if (m_S != null)
			{
				sbXml.PlainText(" S=\"");
				sbXml.Text(m_S);
				sbXml.PlainText('\"');
			}
			if (m_T != null)
			{
				sbXml.PlainText(" T=\"");
				sbXml.Text(m_T);
				sbXml.PlainText('\"');
			}
			// The start tag ends with CRLF, so each child's ToXml begins on a new line.
			sbXml.PlainText('>', '\r', '\n');
			if (m_UNIT_REF != null)
			{
				m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "RULE-BASED-VALUE-CONTUNIT-REF");
			}
			if (m_SW_ARRAYSIZE != null)
			{
				m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE", "VALUE-LIST");
			}
			if (m_RULE_BASED_VALUES != null)
			{
				m_RULE_BASED_VALUES.ToXml(sbXml, "RULE-BASED-VALUES", "RULE-BASED-VALUE-SPECIFICATION");
			}
			sbXml.EndTagWithErrorCheck(sTag);
		}
		public static RULE_BASED_VALUE_CONT FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using XmlScanner S = new XmlScanner(sXml, "RULE-BASED-VALUE-CONT", false);
			return FromXmlN1(S, out var _);
		}
		/// <summary>
		/// Delegates to the shared pointer comparison, so the same Allocate-before-compare rule
		/// applies here.
		/// </summary>
		private static bool IsAt(XmlScanner s, uint nOffset, string sText)
		{
			return RULE_BASED_VALUE_CONTUNIT_REF.IsAt(s, nOffset, sText);
		}
		internal static RULE_BASED_VALUE_CONT FromXmlN1(XmlScanner s, out bool bScanEndTag)
		{
			RULE_BASED_VALUE_CONT result = new RULE_BASED_VALUE_CONT();
			bool bS = false;
			bool bT = false;
			while (true)
			{
				s.SkipWhitespace();
				// Allocate(2) covers the longest text tested in this loop, "S=", "T=" and "/>".
				s.Allocate(2);
				s.CurrentAttribute = "S";
				if (IsAt(s, 0u, "S="))
				{
					s.Position += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					result.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (IsAt(s, 0u, "T="))
				{
					s.Position += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					result.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				if (IsAt(s, 0u, ">") || IsAt(s, 0u, "/>"))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			bScanEndTag = true;
			if (IsAt(s, 0u, ">"))
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			// Children are parsed only when the start tag was not self-closing.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Each child step raises Depth and records the expected tag name in TagStack. It
				// lowers Depth again whether or not the child was present.
				s.Depth++;
				s.TagStack[s.Depth] = "UNIT-REF";
				s.Allocate(10);
				// IsTagNameEnd(9) checks the char after "<UNIT-REF", so a longer tag name with the
				// same prefix is not taken as this child. Position then moves past the 9-char
				// name, and the child parser starts at its attributes.
				if (IsAt(s, 0u, "<UNIT-REF") && s.IsTagNameEnd(9u))
				{
					s.Position += 9u;
					bool bUnitRefEndTag;
					result.m_UNIT_REF = RULE_BASED_VALUE_CONTUNIT_REF.FromXmlN1(s, out bUnitRefEndTag);
					if (bUnitRefEndTag)
					{
						// Allocate(11) covers the 10 chars of "</UNIT-REF" plus the following '>'
						// test. If there is other text before the '>', SkipToTagClose is used.
						s.Allocate(11);
						if (!IsAt(s, 0u, "</UNIT-REF"))
						{
							s.ThrowEndTagMismatch("UNIT-REF");
						}
						s.Position += 10u;
						if (IsAt(s, 0u, ">"))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				// A child is recognised only at its own step. A child that appears out of this
				// order is not consumed by these steps.
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "SW-ARRAYSIZE";
				s.Allocate(14);
				// The same steps as for UNIT-REF, with the 13-char "<SW-ARRAYSIZE" and the 14-char
				// end-tag prefix.
				if (IsAt(s, 0u, "<SW-ARRAYSIZE") && s.IsTagNameEnd(13u))
				{
					s.Position += 13u;
					bool bArraySizeEndTag;
					result.m_SW_ARRAYSIZE = VALUE_LIST.FromXmlN1(s, out bArraySizeEndTag);
					if (bArraySizeEndTag)
					{
						s.Allocate(15);
						if (!IsAt(s, 0u, "</SW-ARRAYSIZE"))
						{
							s.ThrowEndTagMismatch("SW-ARRAYSIZE");
						}
						s.Position += 14u;
						if (IsAt(s, 0u, ">"))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[s.Depth] = "RULE-BASED-VALUES";
				s.Allocate(19);
				// The last optional child uses the 18-char "<RULE-BASED-VALUES" and the 19-char
				// "</RULE-BASED-VALUES".
				if (IsAt(s, 0u, "<RULE-BASED-VALUES") && s.IsTagNameEnd(18u))
				{
					s.Position += 18u;
					bool bValuesEndTag;
					result.m_RULE_BASED_VALUES = RULE_BASED_VALUE_SPECIFICATION.FromXmlN1(s, out bValuesEndTag);
					if (bValuesEndTag)
					{
						s.Allocate(20);
						if (!IsAt(s, 0u, "</RULE-BASED-VALUES"))
						{
							s.ThrowEndTagMismatch("RULE-BASED-VALUES");
						}
						s.Position += 19u;
						if (IsAt(s, 0u, ">"))
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
			}
			// Skips trailing whitespace so the scanner is left at the next markup for the caller.
			s.SkipWhitespace();
			return result;
		}
	}
}
