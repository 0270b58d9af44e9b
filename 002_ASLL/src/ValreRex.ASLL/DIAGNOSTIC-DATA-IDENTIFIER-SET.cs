/*
 * Reads and writes a DIAGNOSTIC-DATA-IDENTIFIER-SET element as XML text. FromXml wraps the string
 * in an XmlStreamScanner and hands it to ScanDIAGNOSTIC_DATA_IDENTIFIER_SET. That method reads the
 * S, T and UUID attributes, then reads each child in one fixed order by comparing raw UTF-16 text
 * at the scanner's index and calling each child type's own Scan method. ToXml writes the same
 * attributes and children back in that same order, skipping any that are null. The order matters
 * both ways, because the scanner never looks back for a child it has already passed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_IDENTIFIER_SET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	///  SHORT-NAME
	///  SHORT-NAME-FRAGMENTS?
	///  LONG-NAME?
	///  DESC?
	///  CATEGORY?
	///  ADMIN-DATA?
	///  INTRODUCTION?
	///  ANNOTATIONS?
	///  VARIATION-POINT?
	///  DATA-IDENTIFIER-REFS?
	/// </summary>
	public class DIAGNOSTIC_DATA_IDENTIFIER_SET : ARIdentifiable
	{
		/// <summary>
		/// Optional child; stays null when the SHORT-NAME-FRAGMENTS element is absent, and ToXml
		/// then writes nothing for it.
		/// </summary>
		protected DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

		/// <summary>
		/// Optional child read and written between ANNOTATIONS and DATA-IDENTIFIER-REFS; null means
		/// the element is left out.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

		/// <summary>
		/// Last optional child in both the scan order and the write order; null when absent.
		/// </summary>
		protected DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS m_DATA_IDENTIFIER_REFS;
		public DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS DATA_IDENTIFIER_REFS { get { return m_DATA_IDENTIFIER_REFS; } set { m_DATA_IDENTIFIER_REFS = value; } }


		#region To XML
		/// <summary>
		/// Public entry for writing; adds a CRLF after the closing tag so that sibling elements
		/// written next start on their own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlImplementation(sbXml, sTag, sType);
			// The CRLF belongs to this element's own line; ToXmlImplementation does not write it,
			// so code that calls ToXmlImplementation directly must add its own line break.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then every non-null child in scan order, then
		/// the end tag; sTag is the element name the caller wants and sType is the type that name
		/// already implies.
		/// </summary>
		internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: fixed counts plus the tag length plus eight units per character
			// of each present attribute. For example, sTag of 30 characters, S and T null and a
			// 36-character UUID gives 5+30+5+5+8+288+10+2 = 353.
			int iSpaceCount = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 2 * 4)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 2 * 4)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 2 * 4)) + 10 + 2;
			// A further fixed margin, so the example above reserves 383.
			iSpaceCount += 30;
			
			// Reserves space only for the start tag and its attributes; children reserve their own
			// space when they write.
			sbXml.EnsureCapacity((uint)iSpaceCount);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// A type attribute is added only when the caller's expected type differs, so an
			// element written under its own type name carries no xsi:type.
			if (sType != "DIAGNOSTIC-DATA-IDENTIFIER-SET")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-IDENTIFIER-SET\"");
			}

			// Each attribute is written only when it is non-null, and its value is escaped; an
			// empty string still produces an attribute with an empty value.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscape(m_S);
				sbXml.Append('\"');
			}

			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscape(m_T);
				sbXml.Append('\"');
			}

			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEscape(m_UUID);
				sbXml.Append('\"');
			}
			
			// The start tag is always closed with '>', even when no child follows, so this writer
			// never produces the "/>" short form.
			sbXml.Append('>', '\r', '\n');
			// SHORT-NAME is required by the scanner, which throws StartTagExpected without it, but
			// the writer simply skips it when null.
			if (m_SHORT_NAME!=null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Children whose ToXml takes no type argument are passed only the tag name.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC!=null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_DATA_IDENTIFIER_REFS != null)
			{
				m_DATA_IDENTIFIER_REFS.ToXml(sbXml, "DATA-IDENTIFIER-REFS");
			}
			// Closes the element with the same sTag that opened it, so a caller-chosen name
			// round-trips.
			sbXml.AppendEndTag(sTag);
		}


			
		#endregion
		#region From XML
			
		// Start Level
		// 0="DIAGNOSTIC-DATA-IDENTIFIER-SET"
		public static DIAGNOSTIC_DATA_IDENTIFIER_SET FromXml(string sXml)
		{
			// Usage:	DIAGNOSTIC_DATA_IDENTIFIER_SET obj = DIAGNOSTIC_DATA_IDENTIFIER_SET.FromXml( sXml );
			// Prepare
	        using( XmlScan s = new XmlScan(sXml,  "DIAGNOSTIC-DATA-IDENTIFIER-SET", false))
	        {
			// The end-tag flag is not needed at the top level and is discarded.
			bool   bScanEndTag;
			// The using block disposes the scanner after the object is built or an exception
			// propagates.
			return ScanDIAGNOSTIC_DATA_IDENTIFIER_SET(s, out bScanEndTag);
	        }
		}
        // End FromXml

		internal static unsafe DIAGNOSTIC_DATA_IDENTIFIER_SET ScanDIAGNOSTIC_DATA_IDENTIFIER_SET(XmlScan s, out bool bScanEndTag)
		{
			// Every field starts null; only elements actually found are filled in, which matches
			// the null checks in ToXmlImplementation.
			DIAGNOSTIC_DATA_IDENTIFIER_SET me = new DIAGNOSTIC_DATA_IDENTIFIER_SET();
			// These flags reject a second S, T or UUID attribute on the same start tag.
			bool sAttributeCheck_m_S = false;
			bool sAttributeCheck_m_T = false;
			bool sAttributeCheck_m_UUID = false;
			// Attribute loop: each pass either consumes one known attribute, skips one unknown
			// attribute, or stops at '>' or "/>".
			while (true)
			{
				s.SkipSpace();
				// sCurrentElement is set to each attribute name just before that attribute is
				// tested.
				s.wName(5);  s.sCurrentElement = "S"; 
				// Reads two UTF-16 characters as one 32-bit word to test for the text in the
				// trailing comment in a single comparison; on a match the index moves past it to
				// the value.
				if (*(System.UInt32*)(s.Text+s.iTextIndex) == 0x003d0053)    // "S="
				{
					s.iTextIndex += 2;
					// A repeated attribute throws DuplicateAttribute with the current file name
					// rather than overwriting the first value.
					if (sAttributeCheck_m_S)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentFile);
					me.m_S = s.ScanAttribute();
					sAttributeCheck_m_S = true;
						continue;
				}
        
				s.sCurrentElement = "T"; 
				if (*(System.UInt32*)(s.Text+s.iTextIndex) == 0x003d0054)    // "T="
				{
					s.iTextIndex += 2;
					if (sAttributeCheck_m_T)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentFile);
					me.m_T = s.ScanAttribute();
					sAttributeCheck_m_T = true;
						continue;
				}
        
				s.sCurrentElement = "UUID"; 
				// Five characters are checked as a 64-bit word for the first four plus a 16-bit
				// word for the '='; only then is the index advanced by 5.
				if (*(System.UInt16*)(s.Text+s.iTextIndex) == 0x55 && *(System.UInt64*)(s.Text+s.iTextIndex) == 0x0044004900550055 && *(System.UInt16*)(s.Text+s.iTextIndex+4) == 0x3d)    // "UUID="
				{
					s.iTextIndex += 5;
					if (sAttributeCheck_m_UUID)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.CurrentFile);
					me.m_UUID = s.ScanAttribute();
					sAttributeCheck_m_UUID = true;
						continue;
				}
        
				// Stops at '>' or at '/' directly followed by '>'; leaves the index on that
				// character for the code below.
				if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>' || (*(System.UInt16*)(s.Text+s.iTextIndex) == '/' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == '>'))
					break;	

		// Any attribute other than S, T and UUID is skipped without being stored, and the loop
		// continues.
		s.SkipUnknownAttribute();
				continue;
				} //while
			// Clears the attribute name so it does not stay set while the children are scanned.
			s.sCurrentElement = null;
			bScanEndTag = true;
			// For '>' the tag has content, so the children must be read; otherwise IsEmptyNode
			// decides from the "/>" form whether any content follows.
			if (*(System.UInt16 *)(s.Text + s.iTextIndex) == '>') 
				s.iTextIndex++;
			else
				bScanEndTag = s.IsEmptyNode();
		// bScanEndTag also goes back to the caller, telling it whether it must now match this
		// element's closing tag.
		if (bScanEndTag)
		{
			s.SkipSpace();
			// Each child is scanned one level deeper, with its name pushed on asNameStack, and
			// depth is restored right after, whether or not the child was present.
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "SHORT-NAME";
			s.wName( 12);
  			// A child matches only when "<" plus its exact name is present and TestHeader accepts
  			// the character after the name, so a longer tag that starts with the same letters does
  			// not match here. The count passed to wName before each test is one more than the
  			// number of characters tested.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'S' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0052004F00480053 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x0041004E002D0054 && *(System.UInt32*)(s.Text+s.iTextIndex+9) == 0x0045004D && s.TestHeader(11)) // "<SHORT-NAME"
			{
			// Moves past '<' and the 10 name characters, leaving the index on the child's
			// attributes or '>'.
			s.iTextIndex += 11;

				bool    bSubScanEndTag;
   			// The child's own scanner reads its attributes and content and reports through
   			// bSubScanEndTag whether a closing tag still follows.
   			me.m_SHORT_NAME = IDENTIFIER.ScanIDENTIFIER( s, out bSubScanEndTag);
				// When the child was written as "<SHORT-NAME/>" no closing tag is expected, and
				// this step is skipped.
				if (bSubScanEndTag)
				{
					s.wName( 13);
					// A closing tag of a different name at this point throws EndTagExpected for
					// SHORT-NAME.
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0052004F00480053 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x0041004E002D0054 || *(System.UInt32*)(s.Text+s.iTextIndex+10) != 0x0045004D)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("SHORT-NAME");
					}
					// Skips "</" and the 10 name characters; the '>' is checked next, and anything
					// else is handed to ScanEmptyNode.
					s.iTextIndex += 12;
					// Consumes the closing '>' of the end tag.
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
  			else
  			{
				// Error ErrStartTagExpected
				throw new XmlScanException(Error.StartTagExpected, "SHORT-NAME", s.CurrentFile);
  			}  
			// From here each child is optional: if its start tag is not found, its field stays
			// null and the scan goes on to the next name in order.
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "SHORT-NAME-FRAGMENTS";
			s.wName( 22);
  			// Same start-tag match as above for a 21-character tag; the index advances by that
  			// same length.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'S' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0052004F00480053 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x0041004E002D0054 && *(System.UInt64*)(s.Text+s.iTextIndex+9) == 0x0046002D0045004D && *(System.UInt64*)(s.Text+s.iTextIndex+13) == 0x004D004700410052 && *(System.UInt64*)(s.Text+s.iTextIndex+17) == 0x00530054004E0045 && s.TestHeader(21)) // "<SHORT-NAME-FRAGMENTS"
			{
			s.iTextIndex += 21;

				bool    bSubScanEndTag;
   			// Each optional child follows the same pattern as SHORT-NAME: call the child scanner,
   			// then match "</", the name and '>' when the child asks for it.
   			me.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS.ScanDIAGNOSTIC_DATA_IDENTIFIER_SETSHORT_NAME_FRAGMENTS( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 23);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0052004F00480053 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x0041004E002D0054 || *(System.UInt64*)(s.Text+s.iTextIndex+10) != 0x0046002D0045004D || *(System.UInt64*)(s.Text+s.iTextIndex+14) != 0x004D004700410052 || *(System.UInt64*)(s.Text+s.iTextIndex+18) != 0x00530054004E0045)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
					}
					s.iTextIndex += 22;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: SHORT-NAME-FRAGMENTS is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "LONG-NAME";
			s.wName( 11);
  			// A child that appears out of this order is not matched at any later slot, so it is
  			// left unread when this method returns.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'L' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0047004E004F004C && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x004D0041004E002D && *(System.UInt16*)(s.Text+s.iTextIndex+9) == 0x45 && s.TestHeader(10)) // "<LONG-NAME"
			{
			s.iTextIndex += 10;

				bool    bSubScanEndTag;
   			me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 12);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0047004E004F004C || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x004D0041004E002D || *(System.UInt16*)(s.Text+s.iTextIndex+10) != 0x45)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("LONG-NAME");
					}
					s.iTextIndex += 11;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: LONG-NAME is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "DESC";
			s.wName( 6);
  			// Four name characters are tested as a single 64-bit word here.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'D' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0043005300450044 && s.TestHeader(5)) // "<DESC"
			{
			s.iTextIndex += 5;

				bool    bSubScanEndTag;
   			me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 7);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0043005300450044)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("DESC");
					}
					s.iTextIndex += 6;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: DESC is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "CATEGORY";
			s.wName( 10);
  			// The advance of 9 matches the 9 characters tested, '<' plus the 8-letter name.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'C' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0045005400410043 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x00590052004F0047 && s.TestHeader(9)) // "<CATEGORY"
			{
			s.iTextIndex += 9;

				bool    bSubScanEndTag;
   			me.m_CATEGORY = CATEGORY_STRING.ScanCATEGORY_STRING( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 11);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0045005400410043 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x00590052004F0047)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("CATEGORY");
					}
					s.iTextIndex += 10;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: CATEGORY is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "ADMIN-DATA";
			s.wName( 12);
  			// The end tag test for each child uses "</" plus the same name words as its start tag,
  			// shifted by one character.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'A' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0049004D00440041 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x00410044002D004E && *(System.UInt32*)(s.Text+s.iTextIndex+9) == 0x00410054 && s.TestHeader(11)) // "<ADMIN-DATA"
			{
			s.iTextIndex += 11;

				bool    bSubScanEndTag;
   			me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 13);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0049004D00440041 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x00410044002D004E || *(System.UInt32*)(s.Text+s.iTextIndex+10) != 0x00410054)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("ADMIN-DATA");
					}
					s.iTextIndex += 12;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: ADMIN-DATA is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "INTRODUCTION";
			s.wName( 14);
  			// Twelve name characters are tested as three 64-bit words after the '<'.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'I' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x00520054004E0049 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x004300550044004F && *(System.UInt64*)(s.Text+s.iTextIndex+9) == 0x004E004F00490054 && s.TestHeader(13)) // "<INTRODUCTION"
			{
			s.iTextIndex += 13;

				bool    bSubScanEndTag;
   			me.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 15);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x00520054004E0049 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x004300550044004F || *(System.UInt64*)(s.Text+s.iTextIndex+10) != 0x004E004F00490054)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("INTRODUCTION");
					}
					s.iTextIndex += 14;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: INTRODUCTION is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "ANNOTATIONS";
			s.wName( 13);
  			// ANNOTATIONS has the same first letter as ADMIN-DATA; which one matches is decided by
  			// the full word comparisons, not by the first character.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'A' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x004F004E004E0041 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x0049005400410054 && *(System.UInt32*)(s.Text+s.iTextIndex+9) == 0x004E004F && *(System.UInt16*)(s.Text+s.iTextIndex+11) == 0x53 && s.TestHeader(12)) // "<ANNOTATIONS"
			{
			s.iTextIndex += 12;

				bool    bSubScanEndTag;
   			me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 14);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x004F004E004E0041 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x0049005400410054 || *(System.UInt32*)(s.Text+s.iTextIndex+10) != 0x004E004F || *(System.UInt16*)(s.Text+s.iTextIndex+12) != 0x53)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("ANNOTATIONS");
					}
					s.iTextIndex += 13;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: ANNOTATIONS is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "VARIATION-POINT";
			s.wName( 17);
  			// VARIATION-POINT is fed to its own scanner, the same type that ToXmlImplementation
  			// writes back.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'V' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0049005200410056 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x004F004900540041 && *(System.UInt64*)(s.Text+s.iTextIndex+9) == 0x004F0050002D004E && *(System.UInt32*)(s.Text+s.iTextIndex+13) == 0x004E0049 && *(System.UInt16*)(s.Text+s.iTextIndex+15) == 0x54 && s.TestHeader(16)) // "<VARIATION-POINT"
			{
			s.iTextIndex += 16;

				bool    bSubScanEndTag;
   			me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanVARIATION_POINT( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 18);
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0049005200410056 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x004F004900540041 || *(System.UInt64*)(s.Text+s.iTextIndex+10) != 0x004F0050002D004E || *(System.UInt32*)(s.Text+s.iTextIndex+14) != 0x004E0049 || *(System.UInt16*)(s.Text+s.iTextIndex+16) != 0x54)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("VARIATION-POINT");
					}
					s.iTextIndex += 17;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: VARIATION-POINT is an optional subelement
  
			s.iNameDepth--;
			s.SkipSpace();
			s.iNameDepth++;
			s.asNameStack[s.iNameDepth] = "DATA-IDENTIFIER-REFS";
			s.wName( 22);
  			// DATA-IDENTIFIER-REFS is the last child tested; any content after it is left for the
  			// caller.
  			if (*(System.UInt16*)(s.Text+s.iTextIndex) == '<' && *(System.UInt16*)(s.Text+s.iTextIndex+1) == 'D' && *(System.UInt64*)(s.Text+s.iTextIndex+1) == 0x0041005400410044 && *(System.UInt64*)(s.Text+s.iTextIndex+5) == 0x004500440049002D && *(System.UInt64*)(s.Text+s.iTextIndex+9) == 0x004600490054004E && *(System.UInt64*)(s.Text+s.iTextIndex+13) == 0x002D005200450049 && *(System.UInt64*)(s.Text+s.iTextIndex+17) == 0x0053004600450052 && s.TestHeader(21)) // "<DATA-IDENTIFIER-REFS"
			{
			s.iTextIndex += 21;

				bool    bSubScanEndTag;
   			me.m_DATA_IDENTIFIER_REFS = DIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS.ScanDIAGNOSTIC_DATA_IDENTIFIER_SETDATA_IDENTIFIER_REFS( s, out bSubScanEndTag);
				if (bSubScanEndTag)
				{
					s.wName( 23);
					// The end tag is compared over "</" and the full 20-character name before the
					// index moves past it by 22.
					if (*(System.UInt32*)(s.Text+s.iTextIndex) != 0x002f003c || *(System.UInt64*)(s.Text+s.iTextIndex+2) != 0x0041005400410044 || *(System.UInt64*)(s.Text+s.iTextIndex+6) != 0x004500440049002D || *(System.UInt64*)(s.Text+s.iTextIndex+10) != 0x004600490054004E || *(System.UInt64*)(s.Text+s.iTextIndex+14) != 0x002D005200450049 || *(System.UInt64*)(s.Text+s.iTextIndex+18) != 0x0053004600450052)
					{
						// ERROR EndTagExpected
						s.ThrowEndTagExpected("DATA-IDENTIFIER-REFS");
					}
					s.iTextIndex += 22;
					if (*(System.UInt16*)(s.Text+s.iTextIndex) == '>')
						s.iTextIndex++;
					else
						s.ScanEmptyNode();
				}

				}
			// else: DATA-IDENTIFIER-REFS is an optional subelement

			s.iNameDepth--;
			// Leaves the index at the first non-space text after the last child, which the caller
			// then checks as this element's closing tag.
			s.SkipSpace();
		}
		else
		{
		// For an empty element only trailing space is skipped, and the caller is told through
		// bScanEndTag that no closing tag follows.
		s.SkipSpace();
		}
			// Returns the object with only the attributes and children that were found; the rest
			// stay null.
			return me;
		}
		#endregion
	}
}
