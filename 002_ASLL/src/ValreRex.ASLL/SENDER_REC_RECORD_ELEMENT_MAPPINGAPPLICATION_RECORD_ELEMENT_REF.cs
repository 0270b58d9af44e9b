/*
 * Converts two mapping element types to XML text and parses them back with a character-level
 * scanner. The first class writes a start tag with a required DEST enum attribute, optional
 * inherited S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. Its parser finds
 * attribute names by comparing packed UTF-16 characters with fixed constants. The second class
 * wraps one choice child of two possible types: it writes whichever type it holds, and on parse it
 * hands each child to that type's FromXml. Every FromXml overload advances the shared scanner
 * Index and uses bScanEndTag to tell its caller whether a closing tag must still be consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	// Class name SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF__TYPE
	public class SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF : ARRefBase {

		/// <summary>
		/// Required when parsing: FromXml throws if the DEST attribute is missing or appears more
		/// than once.
		/// </summary>
		protected APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Text content of the element. On parse it is the scanned value plus any leftover
		/// whitespace, and it stays null when the tag is self-closed.
		/// </summary>
		protected string                                    m_Value;

		public APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM DEST 
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get  { return m_Value; }
			set { m_Value = value; }
		}


		#region Serialize objects into Xml File

		// Method name ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlCore writes only the element, and ToXml adds a CRLF after it, so callers
			// embedding the element can control line breaks themselves.
			ToXmlCore(sbXml, sTag, sType);
			sbXml.AppendString('\r', '\n');
		} // ToXml

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Commence serializing
			int lenTag=sTag.Length;

			// Estimated serialized size
			int length = 5 + lenTag + 8 + 26 + 5 + (m_S != null ? m_S.Length * 
      8 : 0) + 5 + (m_T != null ? m_T.Length * 
      8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 
      8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.
      Length * 
      8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 
      8 : 0) + 63 + 12;
			// Capacity is reserved once before appending. Each optional attribute adds eight units
			// per character of its value, or nothing when it is null, so an element with a
			// 10-character S reserves 80 units for that attribute on top of the fixed terms.
			sbXml.AddGrow((uint)length);

			// Start Main Tag with attribute
			sbXml.AppendString('<');
			sbXml.AppendString(sTag);

			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own name, so a plain use of this element carries no type
			// attribute.
			if (sType != "SENDER-REC-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF")
      {
				sbXml.AppendString(" xsi:type=\"SENDER-REC-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF\"");
			}

			// The DEST attribute and its quotes are written on every call, even when no enum text
			// follows.
			sbXml.AppendString(" DEST=\"");
			if ((int)m_DEST < 1) {
				int iTempIdx = (int)(m_DEST);
				string c = APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM_C_ENUM.cc[iTempIdx];

				sbXml.AppendString(c);
			}
			sbXml.AppendString('"');

			// Each optional attribute is emitted only when its inherited field is non-null, and
			// its value is escaped through AppendEscape. A null field therefore drops the
			// attribute entirely, while an empty string still writes the attribute with empty
			// quotes.
			if (m_S != null) 
      {
				sbXml.AppendString(" S=\"");
				sbXml.AppendEscape(m_S);
				sbXml.AppendString('"');
			}

			if (m_T != null) 
      {
				sbXml.AppendString(" T=\"");
				sbXml.AppendEscape(m_T);
				sbXml.AppendString('"');
			}

			if (m_BASE != null) 
      {
				sbXml.AppendString(" BASE=\"");
				sbXml.AppendEscape(m_BASE);
				sbXml.AppendString('"');
			}

			if (m_BLUEPRINT_VALUE != null) 
      {
				sbXml.AppendString(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscape(m_BLUEPRINT_VALUE);
				sbXml.AppendString('"');
			}

			if (m_INDEX != null) 
      {
				sbXml.AppendString(" INDEX=\"");
				sbXml.AppendEscape(m_INDEX);
				sbXml.AppendString('"');
			}

			// Handle Value  
			sbXml.AppendString('>');
      // When Value is null, nothing is written between the start tag and the end tag.
      if (m_Value != null) {
        sbXml.AppendEscape(m_Value);
      }
			sbXml.AppendEndTag(sTag);

			// End serialize object
		} // ToXmlCore

		#endregion

		#region XML File deserialization

		public static SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF FromXml(string sXml)
		{
			// Xml parser init
			using (XmlScanner parser = new XmlScanner(sXml, "APPLICATION-RECORD-ELEMENT-REF", false))
			{
				// Call Entry Method
				return FromXml(parser, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// The scanner is expected to be positioned inside the start tag, after its name. The
		/// method scans attributes, checks that DEST was present, reads the text content when the
		/// tag is not self-closed, and returns with bScanEndTag telling the caller whether the end
		/// tag still follows.
		/// </summary>
		internal unsafe static SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF FromXml(XmlScanner XmlS, out bool bScanEndTag)
		{
			// Create class instance
			SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF Result = new SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF();

			// Dekarieren Attribute

			// Local variables for single iteration elements
			bool bse_DEST=false;
			// One flag per attribute records whether it was already read. A second occurrence of
			// the same name throws XML_ATTR_NOT_EXPECTED_THERE instead of silently overwriting the
			// first value.
			bool bse_S=false;
			bool bse_T=false;
			bool bse_BASE=false;
			bool bse_BLUEPRINT_VALUE=false;
			bool bse_INDEX=false;

			for(;;) 
			{
				// Handle String Value or eventually Get End Tag
				XmlS.ScanClosingBracket();
				// The widest name probe below, BLUEPRINT-VALUE, reads characters Index through
				// Index+15, which is sixteen characters, the same number requested here.
				XmlS.AddGrow(16);

				// Rec attribute DEST

				XmlS.ScanAttributeName = "DEST";
				// A single-character test runs first as a cheap filter. The packed reads then
				// treat four UTF-16 characters as one long and the next one as a ushort. Each
				// difference from its constant is ORed together, so the whole expression is zero
				// only if every part matches.
				if ((XmlS.Utf16Source[XmlS.Index + 1] == 'E') && ((*(long*)& XmlS.Utf16Source[XmlS.Index+0]) - 23644254530502724L | (long)(*(ushort*)&XmlS.Utf16Source[XmlS.Index+4]- 61)) == 0)
				{
					XmlS.Index += 5;

					if (bse_DEST)
          {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_NOT_EXPECTED_THERE, "DEST", XmlS.ScanSourceFileName);
					}
					Result.m_DEST = (APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM)XmlS.ScanEnumCodeValue(APPLICATION_RECORD_ELEMENT__SUBTYPES_ENUM_C_ENUM.cc);
					bse_DEST = true;
					continue;

				}

				// Rec attribute S

				XmlS.ScanAttributeName = "S";
				// One uint covers two UTF-16 characters, so a single subtraction decides the match
				// for this short name.
				if ((*(uint*)& XmlS.Utf16Source[XmlS.Index+0]-3997779) == 0)
				{
					XmlS.Index += 2;

					if (bse_S)
          {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_NOT_EXPECTED_THERE, "S", XmlS.ScanSourceFileName);
					}
					Result.m_S = XmlS.ScanAttribute();
					bse_S = true;
					continue;

				}

				// Rec attribute T

				XmlS.ScanAttributeName = "T";
				if ((*(uint*)& XmlS.Utf16Source[XmlS.Index+0]-3997780) == 0)
				{
					XmlS.Index += 2;

					if (bse_T)
          {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_NOT_EXPECTED_THERE, "T", XmlS.ScanSourceFileName);
					}
					Result.m_T = XmlS.ScanAttribute();
					bse_T = true;
					continue;

				}

				// Rec attribute BASE

				XmlS.ScanAttributeName = "BASE";
				if ((XmlS.Utf16Source[XmlS.Index + 1] == 'A') && ((*(long*)& XmlS.Utf16Source[XmlS.Index+0]) - 19422129879580738L | (long)(*(ushort*)&XmlS.Utf16Source[XmlS.Index+4]- 61)) == 0)
				{
					XmlS.Index += 5;

					if (bse_BASE)
          {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_NOT_EXPECTED_THERE, "BASE", XmlS.ScanSourceFileName);
					}
					Result.m_BASE = XmlS.ScanAttribute();
					bse_BASE = true;
					continue;

				}

				// Rec attribute BLUEPRINT-VALUE

				XmlS.ScanAttributeName = "BLUEPRINT-VALUE";
				// Four longs cover sixteen characters, and the index then moves past all sixteen.
				if ((XmlS.Utf16Source[XmlS.Index + 1] == 'L') && ((*(long*)& XmlS.Utf16Source[XmlS.Index+0]) - 19422138470236226L | *(long*)& XmlS.Utf16Source[XmlS.Index+4] - 21955361721417808L | *(long*)& XmlS.Utf16Source[XmlS.Index+8] - 18296242856329300L | *(long*)& XmlS.Utf16Source[XmlS.Index+12] - 17170269937664076L) == 0)
				{
					XmlS.Index += 16;

					if (bse_BLUEPRINT_VALUE)
          {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_NOT_EXPECTED_THERE, "BLUEPRINT-VALUE", XmlS.ScanSourceFileName);
					}
					Result.m_BLUEPRINT_VALUE = XmlS.ScanAttribute();
					bse_BLUEPRINT_VALUE = true;
					continue;

				}

				// Rec attribute INDEX

				XmlS.ScanAttributeName = "INDEX";
				// The name check combines one long with one uint covering two more characters, and
				// a match advances Index by six.
				if ((XmlS.Utf16Source[XmlS.Index + 1] == 'N') && ((*(long*)& XmlS.Utf16Source[XmlS.Index+0]) - 19422065455923273L | (uint)(*(uint*)& XmlS.Utf16Source[XmlS.Index+4]- 3997784)) == 0)
				{
					XmlS.Index += 6;

					if (bse_INDEX)
          {
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTR_NOT_EXPECTED_THERE, "INDEX", XmlS.ScanSourceFileName);
					}
					Result.m_INDEX = XmlS.ScanAttribute();
					bse_INDEX = true;
					continue;

				}
				// End of tag -----------------

        if (XmlS.Utf16Source[XmlS.Index + 0] == '>')
        {
          // Reaching '>' or '/>' ends attribute scanning and leaves Index on that character for
          // the close handling below.
          break;
        }
				if (XmlS.Utf16Source[XmlS.Index + 0] == '/' && XmlS.Utf16Source[XmlS.Index+1] == '>')
        {
          break;
        }

        // An unrecognised attribute is not rejected: the scanner skips ahead, and the loop tries
        // the known names again at the new position.
        XmlS.ScanForwardUntilChar();
			}
			XmlS.ScanAttributeName = null;

			// Check if Muss existing attributes are 0k
			if (!bse_DEST)
      {
				// Only DEST is required. The other attributes may be absent and keep their null
				// defaults.
				throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_MANDATORY_ATTRIBUTE_MISSING, "SENDER-REC-RECORD-ELEMENT-MAPPINGAPPLICATION-RECORD-ELEMENT-REF", XmlS.ScanSourceFileName);
			}

			// All attributes have been scanned.

			// Handle Close Term <../>
			bScanEndTag = true;
			// A '>' means content and an end tag follow. Otherwise ScanEndEmptyTag decides, and a
			// false result leaves Value null.
			if (XmlS.Utf16Source[XmlS.Index + 0] == '>') 
			{
				XmlS.Index ++;
			}
			else 
			{
				bScanEndTag = XmlS.ScanEndEmptyTag();
			}
			// if not closed then there follows a close tag.  
			if (bScanEndTag) 
			{
				string sValue = XmlS.ScanValue();
				// The trailing whitespace returned by ScanLeftOverWs is appended, so the stored
				// value keeps it instead of trimming it.
				Result.m_Value = sValue + XmlS.ScanLeftOverWs();
				// Extract the end tag  
				XmlS.ScanClosingBracket();
			}
			else
			{
				XmlS.ScanClosingBracket();
			}
			// Return the deserialized class
			return Result;
		}

		#endregion
	} // Class SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF

	// Class name SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING__TYPE
	public class SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING {

		/// <summary>
		/// Holds the single selected child. ToXmlCore recognises only the two mapping types tested
		/// there, so any other type in this field produces an element with no child.
		/// </summary>
		protected ARObjectBase    m_Choice;

		public ARObjectBase Choice
		{
			get  { return m_Choice; }
			set { m_Choice = value; }
		}


		#region Serialize objects into Xml File

		// Method name ToXml
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXmlCore(sbXml, sTag);
			sbXml.AppendString('\r', '\n');
		} // ToXml

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			// Commence serializing
			// total serialized size = 
			//      5 (2 space + 2 < + 1 >)
			//    + Length of <sTag>
			int length = 5 + sTag.Length ;
			sbXml.AddGrow((uint)length);

			// Start Main Tag with no attributes

			sbXml.AppendString('<');
			sbXml.AppendString(sTag);
			sbXml.AppendString(">\r\n");

			// Serialize Choice List

			SENDER_REC_ARRAY_TYPE_MAPPING cr0 = m_Choice as SENDER_REC_ARRAY_TYPE_MAPPING;
			// Each type test uses 'as', so a Choice of neither type writes just the start tag, a
			// line break and the end tag.
			if (cr0 != null)
			{
				cr0.ToXml(sbXml, "SENDER-REC-ARRAY-TYPE-MAPPING",
"SENDER-REC-ARRAY-TYPE-MAPPING");
			}

			SENDER_REC_RECORD_TYPE_MAPPING cr1 = m_Choice as SENDER_REC_RECORD_TYPE_MAPPING;
			if (cr1 != null)
			{
				cr1.ToXml(sbXml, "SENDER-REC-RECORD-TYPE-MAPPING",
"SENDER-REC-RECORD-TYPE-MAPPING");
			}

			// Ending Main Tag    
			sbXml.AppendEndTag(sTag);

			// End serialize object
		} // ToXmlCore

		#endregion

		#region XML File deserialization

		public static SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING FromXml(string sXml)
		{
			// Xml parser init
			using (XmlScanner parser = new XmlScanner(sXml, "COMPLEX-TYPE-MAPPING", false))
			{
				// Call Entry Method
				return FromXml(parser, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// The scanner is expected right after the element name, since this element has no
		/// attributes. Children are tried in a fixed order, array mapping first and then record
		/// mapping, and each child is parsed by its own FromXml.
		/// </summary>
		internal unsafe static SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING FromXml(XmlScanner XmlS, out bool bScanEndTag)
		{
			// Create class instance
			SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING Result = new SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING();

			// Handle Close Term <../>
			bScanEndTag = true;
			if (XmlS.Utf16Source[XmlS.Index + 0] == '>') 
			{
				XmlS.Index ++;
			}
			else 
			{
				// A false result means the tag was self-closed, so no children are read and Choice
				// stays null.
				bScanEndTag = XmlS.ScanEndEmptyComplexTag();
			}
			// if not closed then there follows a close tag.  
			if (bScanEndTag) 
			{
				XmlS.ScanClosingBracket();

				// Dekaring local variables for Choice CLang Entry

				object Ll_Choice = null;

				// Case Entry: SENDER-REC-ARRAY-TYPE-MAPPING
				XmlS.ScanChildElementNames[++XmlS.xchLevel] = "SENDER-REC-ARRAY-TYPE-MAPPING";
				XmlS.AddGrow(31);
				// The opening check tests '<' and one distinguishing character, then ORs the
				// packed differences of the name. On a match, Index skips 1 + 29 = 30 characters,
				// '<' plus the 29-character name.
				if (XmlS.Utf16Source[XmlS.Index+0] == '<' && XmlS.Utf16Source[XmlS.Index+12] == 'A' && (*(long*)& XmlS.Utf16Source[XmlS.Index+1] - 19140633428295763L | *(long*)& XmlS.Utf16Source[XmlS.Index+5] - 23081141369176133L | *(long*)& XmlS.Utf16Source[XmlS.Index+9] - 18296066764111941L | *(long*)& XmlS.Utf16Source[XmlS.Index+13] - 25051552105496658L | *(long*)& XmlS.Utf16Source[XmlS.Index+17] - 22518380394446893L | *(long*)& XmlS.Utf16Source[XmlS.Index+21] - 18296204201623621L | *(long*)& XmlS.Utf16Source[XmlS.Index+25] - 21955361721286736L | (long)(*(ushort*)& XmlS.Utf16Source[XmlS.Index+29] - 71)) == 0 && XmlS.ScanNoError(30))
				{
					XmlS.Index += 30;

					if (Ll_Choice != null)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_RULE_CHOICE_MANY_SELECTED_ELEMENTS, "SENDER-REC-ARRAY-TYPE-MAPPING", XmlS.ScanSourceFileName);
					}
					// The child's FromXml reports through its out flag whether its end tag must be
					// matched here.
					Ll_Choice = SENDER_REC_ARRAY_TYPE_MAPPING.FromXml(XmlS, out bool bChildCloseSubElement);

					if (bChildCloseSubElement)
					{
						// Expecting Close for "SENDER-REC-ARRAY-TYPE-MAPPING"
						XmlS.AddGrow(32);
						// The closing tag is checked with the same name constants shifted one
						// position later, after a two-character prefix test. A mismatch is
						// reported through ScanUnexpectedEndTag, and Index then skips 2 + 29 = 31
						// characters.
						if ((*(uint*)& XmlS.Utf16Source[XmlS.Index+0] - 3080252 | *(long*)& XmlS.Utf16Source[XmlS.Index+2] - 19140633428295763L | *(long*)& XmlS.Utf16Source[XmlS.Index+6] - 23081141369176133L | *(long*)& XmlS.Utf16Source[XmlS.Index+10] - 18296066764111941L | *(long*)& XmlS.Utf16Source[XmlS.Index+14] - 25051552105496658L | *(long*)& XmlS.Utf16Source[XmlS.Index+18] - 22518380394446893L | *(long*)& XmlS.Utf16Source[XmlS.Index+22] - 18296204201623621L | *(long*)& XmlS.Utf16Source[XmlS.Index+26] - 21955361721286736L | (long)(*(ushort*)& XmlS.Utf16Source[XmlS.Index+30] - 71)) != 0)
						{
							XmlS.ScanUnexpectedEndTag("SENDER-REC-ARRAY-TYPE-MAPPING");
						}
						XmlS.Index += 31;
						if (XmlS.Utf16Source[XmlS.Index + 0] == '>')
						{
							XmlS.Index ++;
						}
						else
						{
							// Any characters between the end-tag name and '>' are skipped until
							// the bracket is reached.
							XmlS.ScanForwardToClosingBracket();
						}
					}
					Result.m_Choice = (ARObjectBase)Ll_Choice;
				}
				XmlS.xchLevel--;

				// Case Entry: SENDER-REC-RECORD-TYPE-MAPPING
				XmlS.ScanChildElementNames[++XmlS.xchLevel] = "SENDER-REC-RECORD-TYPE-MAPPING";
				XmlS.AddGrow(32);
				// The record-mapping name is 30 characters long, so a match advances Index by 31,
				// and its closing tag below advances by 32.
				if (XmlS.Utf16Source[XmlS.Index+0] == '<' && XmlS.Utf16Source[XmlS.Index+12] == 'R' && (*(long*)& XmlS.Utf16Source[XmlS.Index+1] - 19140633428295763L | *(long*)& XmlS.Utf16Source[XmlS.Index+5] - 23081141369176133L | *(long*)& XmlS.Utf16Source[XmlS.Index+9] - 23081141368193093L | *(long*)& XmlS.Utf16Source[XmlS.Index+13] - 23081287397081157L | *(long*)& XmlS.Utf16Source[XmlS.Index+17] - 25051633707450436L | *(long*)& XmlS.Utf16Source[XmlS.Index+21] - 21673766484770896L | *(long*)& XmlS.Utf16Source[XmlS.Index+25] - 20548016902504513L | *(uint*)& XmlS.Utf16Source[XmlS.Index+29] - 4653134) == 0 && XmlS.ScanNoError(31))
				{
					XmlS.Index += 31;

					if (Ll_Choice != null)
					{
						// This throws only when an array mapping was already parsed just before,
						// which enforces that at most one choice child is present.
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_RULE_CHOICE_MANY_SELECTED_ELEMENTS, "SENDER-REC-RECORD-TYPE-MAPPING", XmlS.ScanSourceFileName);
					}
					Ll_Choice = SENDER_REC_RECORD_TYPE_MAPPING.FromXml(XmlS, out bool bChildCloseSubElement);

					if (bChildCloseSubElement)
					{
						// Expecting Close for "SENDER-REC-RECORD-TYPE-MAPPING"
						XmlS.AddGrow(33);
						if ((*(uint*)& XmlS.Utf16Source[XmlS.Index+0] - 3080252 | *(long*)& XmlS.Utf16Source[XmlS.Index+2] - 19140633428295763L | *(long*)& XmlS.Utf16Source[XmlS.Index+6] - 23081141369176133L | *(long*)& XmlS.Utf16Source[XmlS.Index+10] - 23081141368193093L | *(long*)& XmlS.Utf16Source[XmlS.Index+14] - 23081287397081157L | *(long*)& XmlS.Utf16Source[XmlS.Index+18] - 25051633707450436L | *(long*)& XmlS.Utf16Source[XmlS.Index+22] - 21673766484770896L | *(long*)& XmlS.Utf16Source[XmlS.Index+26] - 20548016902504513L | *(uint*)& XmlS.Utf16Source[XmlS.Index+30] - 4653134) != 0)
						{
							XmlS.ScanUnexpectedEndTag("SENDER-REC-RECORD-TYPE-MAPPING");
						}
						XmlS.Index += 32;
						if (XmlS.Utf16Source[XmlS.Index + 0] == '>')
						{
							XmlS.Index ++;
						}
						else
						{
							XmlS.ScanForwardToClosingBracket();
						}
					}
					Result.m_Choice = (ARObjectBase)Ll_Choice;
				}
				XmlS.xchLevel--;

				XmlS.ScanClosingBracket();
			}  
			else
			{
				XmlS.ScanClosingBracket();
			}
			// Return the deserialized class
			return Result;
		}

		#endregion
	} // Class SENDER_REC_RECORD_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING
} // Namespace ValreRex.ASLL
