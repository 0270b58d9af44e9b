/*
 * Converts an EVALUATED_VARIANT_SET object to and from XML text. ToXml writes the start tag with
 * its optional S, T and UUID attributes. It then writes each non-null child through that child's
 * own ToXml, in a fixed order, and closes the tag. FromXml wraps the text in an XmlScanner and
 * passes it to Scan. Scan reads the attributes, then tries each child element in the same fixed
 * order, hands the child's content to that type's Scan and checks the matching end tag itself. The
 * scanner's position and element-name stack are state that every nested Scan advances, so the
 * order of the checks in Scan must match the order of the elements in the text.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVALUATED_VARIANT_SET;
using System;
using System.Runtime;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Besides the fields declared here, the class reads and fills inherited fields such as m_S,
	/// m_T, m_UUID, m_SHORT_NAME and m_DESC, which ToXmlElement writes and Scan sets.
	/// </summary>
	public class EVALUATED_VARIANT_SET : ValreRex.ASLL.ARIdentifiable
	{
		/// <summary>
		/// A child field stays null when its element is absent from the parsed XML, and
		/// ToXmlElement writes nothing for a null field.
		/// </summary>
		protected EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected NMTOKEN_STRING m_APPROVAL_STATUS;
		protected EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS m_EVALUATED_ELEMENT_REFS;
		protected EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS m_EVALUATED_VARIANT_REFS;

		public EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get{ return m_SHORT_NAME_FRAGMENTS; }
			set{ m_SHORT_NAME_FRAGMENTS = value; }
		}
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public NMTOKEN_STRING APPROVAL_STATUS
		{
			get{ return m_APPROVAL_STATUS; }
			set{ m_APPROVAL_STATUS = value; }
		}
		public EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS EVALUATED_ELEMENT_REFS
		{
			get{ return m_EVALUATED_ELEMENT_REFS; }
			set{ m_EVALUATED_ELEMENT_REFS = value; }
		}
		public EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS EVALUATED_VARIANT_REFS
		{
			get{ return m_EVALUATED_VARIANT_REFS; }
			set{ m_EVALUATED_VARIANT_REFS = value; }
		}

		/// <summary>
		/// The public entry for writing. It writes the element, then appends a CR LF pair after the
		/// end tag so the next output starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// The same counter call is made on both public entries, ToXml and FromXml.
			Tracking.Usage.Counter.Count();
			ToXmlElement (sbXml, sTag, sType);
			
			sbXml.Append ("\r\n");
		}

		/// <summary>
		/// Writes the start tag with its attributes, then the children in the same order that Scan
		/// reads them, then the end tag. Keeping this order in step with Scan lets FromXml read the
		/// written output back.
		/// </summary>
		override internal void ToXmlElement (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate for the start tag, with attribute strings weighted at eight per
			// character. Example: an sTag of length 21 with S, T and UUID all null gives 5 + 21 +
			// 5 + 5 + 8 + 21 + 12 = 77.
			int iLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)
				+ 21 + 12;
			sbXml.Enlarge ((uint)iLen);
			sbXml.Append ('<'); sbXml.Append (sTag);		
			// The xsi:type attribute is written only when the type name passed in by the caller
			// differs from this element's own type name.
			if (sType != "EVALUATED-VARIANT-SET") 
			{
				sbXml.Append (" xsi:type=\"EVALUATED-VARIANT-SET\"");
			}
			// Attribute values go through AppendEscaped. A null attribute is left out entirely
			// rather than written as an empty value.
			if (m_S != null) { sbXml.Append (" S=\""); sbXml.AppendEscaped (m_S); sbXml.Append ('"');}
			if (m_T != null) { sbXml.Append (" T=\""); sbXml.AppendEscaped (m_T); sbXml.Append ('"');}
			if (m_UUID != null) { sbXml.Append (" UUID=\""); sbXml.AppendEscaped (m_UUID); sbXml.Append ('"');}
			// The start tag is closed with '>' followed by CR LF, so the first child begins on its
			// own line.
			sbXml.Append ('>', '\r', '\n'); 
			// Each child below is written only when it is non-null, with the tag name and, for
			// most children, the type name its ToXml takes. The two-argument calls pass no type
			// name.
			if (m_SHORT_NAME != null) 
			{ 
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) 
			{ 
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) 
			{ 
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) 
			{ 
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) 
			{ 
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) 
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
			if (m_APPROVAL_STATUS != null) 
			{ 
				m_APPROVAL_STATUS.ToXml(sbXml, "APPROVAL-STATUS", "NMTOKEN-STRING");
			}
			if (m_EVALUATED_ELEMENT_REFS != null) 
			{ 
				m_EVALUATED_ELEMENT_REFS.ToXml(sbXml, "EVALUATED-ELEMENT-REFS"); 
			}
			if (m_EVALUATED_VARIANT_REFS != null) 
			{ 
				m_EVALUATED_VARIANT_REFS.ToXml(sbXml, "EVALUATED-VARIANT-REFS"); 
			}
			// Closes the element that was opened with sTag above.
			sbXml.AddEndTag (sTag);
		}

/// <summary>
/// Parses an XML string into a new object. The using block disposes the scanner whether Scan
/// returns or throws, and the end-tag flag from Scan is discarded here.
/// </summary>
public static EVALUATED_VARIANT_SET FromXml (string sXml)
{
	Tracking.Usage.Counter.Count();
	using (XmlScanner s = new XmlScanner (sXml, "EVALUATED-VARIANT-SET", false))
	{
		bool bScanEndTag;
		return ValreRex.ASLL.EVALUATED_VARIANT_SET.Scan (s, out bScanEndTag);
	}
}

/// <summary>
/// Like the child Scan calls below, this expects s.iPos to be just past the tag name, at the
/// attributes. When bScanEndTag comes back true, the children have been scanned and the caller must
/// still match this element's end tag, as this method does for each child.
/// </summary>
unsafe static internal ValreRex.ASLL.EVALUATED_VARIANT_SET Scan (XmlScanner s, out bool bScanEndTag)
{
    
    // All fields start null, and only the elements found in the text are filled.
    var _l_EVALUATED_VARIANT_SET = new ValreRex.ASLL.EVALUATED_VARIANT_SET ();

	// These flags make a second occurrence of the same attribute fail with DuplicateAttribute.
	bool _l_S = false;
	bool _l_T = false;
	bool _l_UUID = false;
	// Each pass skips whitespace and tries the three known attributes. Anything else is skipped,
	// and the loop ends only at '>' or '/>'.
	while (true)
	{
		s.SkipWhiteSpace();
		// Enlarge(5) covers the widest comparison in this loop, the five-character check in the
		// UUID branch.
		s.Enlarge(5);
		s.TracingId = "S";
		// Compares two characters at once against a packed constant. On a match, both characters
		// are consumed and ReadAttrValue reads the value that follows.
		if (*(UInt32 *)(s.pPresent + s.iPos) == 3997779)
		{
			s.iPos += 2;
			
			if (_l_S)
			{
				throw (new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sXml));
			}
			_l_EVALUATED_VARIANT_SET.m_S = s.ReadAttrValue ();
			_l_S = true;
		}
		else { s.TracingId = "T";
		// The same two-character packed comparison as above, this time for the T attribute.
		if (*(UInt32 *)(s.pPresent + s.iPos) == 3997780)
		{
			s.iPos += 2;
			
			if (_l_T)
			{
				throw (new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sXml));
			}
			_l_EVALUATED_VARIANT_SET.m_T = s.ReadAttrValue ();
			_l_T = true;
		}
		else { s.TracingId = "UUID";
		// The first-character test rejects most input before the eight-byte read. Together with
		// the two-byte read at +4, it checks five characters, which are consumed on a match.
		if (s.pPresent[s.iPos] == 'U' && 
			*(Int64 *)(s.pPresent + s.iPos) - 19140611954507861 == 0 &&
			*(UInt16 *)(s.pPresent + s.iPos + 4) - 61 == 0)
		{
			s.iPos += 5;
			
			if (_l_UUID)
			{
				throw (new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.sXml));
			}
			_l_EVALUATED_VARIANT_SET.m_UUID = s.ReadAttrValue ();
			_l_UUID = true;
		}
		else 
		{
			// Reaching '>' or '/>' ends the attribute list, and the position stays on that
			// character for the code after the loop.
			if (s.pPresent[s.iPos] == '>' || s.pPresent[s.iPos] == '/' && s.pPresent[s.iPos + 1] == '>')
			{
				break;  
			}
			// An unrecognised attribute is passed over with SkipAttrValue rather than rejected.
			s.SkipAttrValue (); 
		}
		}
		}
	}
	s.TracingId = null;
	// A plain '>' sets bScanEndTag true and children are scanned. Otherwise ScanTagEnd decides,
	// and a false result skips all child scanning, so every child field stays null and SHORT-NAME
	// is not required.
	bScanEndTag = true;
	if (s.pPresent[s.iPos] == '>')
		s.iPos ++;
	else
		bScanEndTag = s.ScanTagEnd (); 

	if (bScanEndTag)
	{
		s.SkipWhiteSpace();
		// Each child slot pushes its tag name on s.pXmlStck before scanning and pops it
		// afterwards. On any path that does not throw, the stack depth is therefore the same
		// before and after each slot, whether or not the child was present.
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "SHORT-NAME";
		// Covers the eleven characters compared next.
		s.Enlarge(12);
		// Matches '<' and the tag name: single characters at +0 and +1, then packed reads at +1,
		// +5 and +9, eleven characters in all. OverRun(11) is the last test, so it runs only once
		// the text has matched.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'S'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 23081287397408851L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 18296208496590932L == 0 && *(UInt32 *)(s.pPresent + s.iPos + 9) - 4522061 == 0
			&& s.OverRun(11))
		{
			s.iPos += 11;
			// The child Scan reads SHORT-NAME's attributes and content, and its out flag reports
			// whether an end tag still has to be matched here.
			_l_EVALUATED_VARIANT_SET.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.Scan (s, out bool _l_SHORT_NAME_bScanEndTag);
			if (_l_SHORT_NAME_bScanEndTag)
			{
				s.Enlarge(13);
				// Checks the end tag as a two-character read, two eight-byte reads and a four-byte
				// read, twelve characters in all, reusing the name constants from the start-tag
				// match. Any mismatch throws through ThrowExpectingEndTag.
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 23081287397408851L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 18296208496590932L != 0 || *(UInt32 *)(s.pPresent + s.iPos + 10) - 4522061 != 0)
				{
					s.ThrowExpectingEndTag("SHORT-NAME");
				}
				// After the twelve matched characters, a '>' is consumed directly and anything
				// else is passed over with SkipToTagEnd.
				s.iPos += 12;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		else
		{
			// SHORT-NAME is the only required child: if its start tag does not come right after
			// the whitespace, scanning fails with MissingElement. Every later slot is optional and
			// simply leaves its field null.
			throw (new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.sXml));
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "SHORT-NAME-FRAGMENTS";
		s.Enlarge(22);
		// This tag shares the packed reads at +1 and +5 with SHORT-NAME, so the extra reads at +9,
		// +13 and +17 tell the two apart. Because SHORT-NAME is consumed first, this slot only
		// sees the text after it.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'S'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 23081287397408851L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 18296208496590932L == 0 && *(Int64 *)(s.pPresent + s.iPos + 9) - 19703441647796301L == 0 && *(Int64 *)(s.pPresent + s.iPos + 13) - 21673878153658450L == 0 && *(Int64 *)(s.pPresent + s.iPos + 17) - 23362783849349189L == 0
			&& s.OverRun(21))
		{
			s.iPos += 21;
			_l_EVALUATED_VARIANT_SET.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.EVALUATED_VARIANT_SETSHORT_NAME_FRAGMENTS.Scan (s, out bool _l_SHORT_NAME_FRAGMENTS_bScanEndTag);
			if (_l_SHORT_NAME_FRAGMENTS_bScanEndTag)
			{
				s.Enlarge(23);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 23081287397408851L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 18296208496590932L != 0 || *(Int64 *)(s.pPresent + s.iPos + 10) - 19703441647796301L != 0 || *(Int64 *)(s.pPresent + s.iPos + 14) - 21673878153658450L != 0 || *(Int64 *)(s.pPresent + s.iPos + 18) - 23362783849349189L != 0)
				{
					s.ThrowExpectingEndTag("SHORT-NAME-FRAGMENTS");
				}
				s.iPos += 22;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "LONG-NAME";
		s.Enlarge(11);
		// If the next tag is not LONG-NAME, nothing is consumed and the same position is offered
		// to the DESC slot below. The same holds for every optional slot.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'L'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 19985058359083084L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 21673852384706605L == 0 && *(UInt16 *)(s.pPresent + s.iPos + 9) - 69 == 0
			&& s.OverRun(10))
		{
			s.iPos += 10;
			_l_EVALUATED_VARIANT_SET.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.Scan (s, out bool _l_LONG_NAME_bScanEndTag);
			if (_l_LONG_NAME_bScanEndTag)
			{
				s.Enlarge(12);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 19985058359083084L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 21673852384706605L != 0 || *(UInt16 *)(s.pPresent + s.iPos + 10) - 69 != 0)
				{
					s.ThrowExpectingEndTag("LONG-NAME");
				}
				s.iPos += 11;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "DESC";
		s.Enlarge(6);
		// The shortest tag here: '<' plus four name characters, all covered by one eight-byte read
		// at +1, so Enlarge(6) and OverRun(5) are enough.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'D'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 18859179926421572L == 0
			&& s.OverRun(5))
		{
			s.iPos += 5;
			_l_EVALUATED_VARIANT_SET.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan (s, out bool _l_DESC_bScanEndTag);
			if (_l_DESC_bScanEndTag)
			{
				s.Enlarge(7);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 18859179926421572L != 0)
				{
					s.ThrowExpectingEndTag("DESC");
				}
				s.iPos += 6;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "CATEGORY";
		s.Enlarge(10);
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'C'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 19422134174548035L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 25051625119744071L == 0
			&& s.OverRun(9))
		{
			s.iPos += 9;
			_l_EVALUATED_VARIANT_SET.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.Scan (s, out bool _l_CATEGORY_bScanEndTag);
			if (_l_CATEGORY_bScanEndTag)
			{
				s.Enlarge(11);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 19422134174548035L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 25051625119744071L != 0)
				{
					s.ThrowExpectingEndTag("CATEGORY");
				}
				s.iPos += 10;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "ADMIN-DATA";
		s.Enlarge(12);
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'A'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 20548004016816193L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 18296165546917966L == 0 && *(UInt32 *)(s.pPresent + s.iPos + 9) - 4259924 == 0
			&& s.OverRun(11))
		{
			s.iPos += 11;
			_l_EVALUATED_VARIANT_SET.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan (s, out bool _l_ADMIN_DATA_bScanEndTag);
			if (_l_ADMIN_DATA_bScanEndTag)
			{
				s.Enlarge(13);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 20548004016816193L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 18296165546917966L != 0 || *(UInt32 *)(s.pPresent + s.iPos + 10) - 4259924 != 0)
				{
					s.ThrowExpectingEndTag("ADMIN-DATA");
				}
				s.iPos += 12;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "INTRODUCTION";
		s.Enlarge(14);
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'I'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 23081308872638537L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 18859188516290639L == 0 && *(Int64 *)(s.pPresent + s.iPos + 9) - 21955387490631764L == 0
			&& s.OverRun(13))
		{
			s.iPos += 13;
			_l_EVALUATED_VARIANT_SET.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.Scan (s, out bool _l_INTRODUCTION_bScanEndTag);
			if (_l_INTRODUCTION_bScanEndTag)
			{
				s.Enlarge(15);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 23081308872638537L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 18859188516290639L != 0 || *(Int64 *)(s.pPresent + s.iPos + 10) - 21955387490631764L != 0)
				{
					s.ThrowExpectingEndTag("INTRODUCTION");
				}
				s.iPos += 14;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "ANNOTATIONS";
		s.Enlarge(13);
		// ADMIN-DATA, ANNOTATIONS and APPROVAL-STATUS all begin with '<A'. The packed reads after
		// the first-character test are what separate them.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'A'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 22236858172702785L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 20548034081390676L == 0 && *(UInt32 *)(s.pPresent + s.iPos + 9) - 5111887 == 0 && *(UInt16 *)(s.pPresent + s.iPos + 11) - 83 == 0
			&& s.OverRun(12))
		{
			s.iPos += 12;
			_l_EVALUATED_VARIANT_SET.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan (s, out bool _l_ANNOTATIONS_bScanEndTag);
			if (_l_ANNOTATIONS_bScanEndTag)
			{
				s.Enlarge(14);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 22236858172702785L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 20548034081390676L != 0 || *(UInt32 *)(s.pPresent + s.iPos + 10) - 5111887 != 0 || *(UInt16 *)(s.pPresent + s.iPos + 12) - 83 != 0)
				{
					s.ThrowExpectingEndTag("ANNOTATIONS");
				}
				s.iPos += 13;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "VARIATION-POINT";
		s.Enlarge(17);
		// A value found here is written back by ToXmlElement between ANNOTATIONS and
		// APPROVAL-STATUS, which matches this scan order.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'V'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 20548025491456086L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 22236836698259521L == 0 && *(Int64 *)(s.pPresent + s.iPos + 9) - 22236866760474702L == 0 && *(UInt32 *)(s.pPresent + s.iPos + 13) - 5111881 == 0 && *(UInt16 *)(s.pPresent + s.iPos + 15) - 84 == 0
			&& s.OverRun(16))
		{
			s.iPos += 16;
			_l_EVALUATED_VARIANT_SET.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan (s, out bool _l_VARIATION_POINT_bScanEndTag);
			if (_l_VARIATION_POINT_bScanEndTag)
			{
				s.Enlarge(18);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 20548025491456086L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 22236836698259521L != 0 || *(Int64 *)(s.pPresent + s.iPos + 10) - 22236866760474702L != 0 || *(UInt32 *)(s.pPresent + s.iPos + 14) - 5111881 != 0 || *(UInt16 *)(s.pPresent + s.iPos + 16) - 84 != 0)
				{
					s.ThrowExpectingEndTag("VARIATION-POINT");
				}
				s.iPos += 17;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "APPROVAL-STATUS";
		s.Enlarge(17);
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'A'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 23081291692900417L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 21392377408520271L == 0 && *(Int64 *)(s.pPresent + s.iPos + 9) - 18296234268885037L == 0 && *(UInt32 *)(s.pPresent + s.iPos + 13) - 5570644 == 0 && *(UInt16 *)(s.pPresent + s.iPos + 15) - 83 == 0
			&& s.OverRun(16))
		{
			s.iPos += 16;
			_l_EVALUATED_VARIANT_SET.m_APPROVAL_STATUS = NMTOKEN_STRING.Scan (s, out bool _l_APPROVAL_STATUS_bScanEndTag);
			if (_l_APPROVAL_STATUS_bScanEndTag)
			{
				s.Enlarge(18);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 23081291692900417L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 21392377408520271L != 0 || *(Int64 *)(s.pPresent + s.iPos + 10) - 18296234268885037L != 0 || *(UInt32 *)(s.pPresent + s.iPos + 14) - 5570644 != 0 || *(UInt16 *)(s.pPresent + s.iPos + 16) - 83 != 0)
				{
					s.ThrowExpectingEndTag("APPROVAL-STATUS");
				}
				s.iPos += 17;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "EVALUATED-ELEMENT-REFS";
		s.Enlarge(24);
		// EVALUATED-ELEMENT-REFS and EVALUATED-VARIANT-REFS share the reads at +1, +5, +17 and +21
		// and differ only in the reads at +9 and +13.
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'E'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 21392377408520261L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 19422134174548053L == 0 && *(Int64 *)(s.pPresent + s.iPos + 9) - 21392394585702468L == 0 && *(Int64 *)(s.pPresent + s.iPos + 13) - 21955344541220933L == 0 && *(Int64 *)(s.pPresent + s.iPos + 17) - 19422125583302740L == 0 
			&& *(UInt32 *)(s.pPresent + s.iPos + 21) - 5439558 == 0
			&& s.OverRun(23))
		{
			// The 23 matched characters are consumed before the child Scan. The end-tag check
			// below spans 24 characters because of the added '/'.
			s.iPos += 23;
			_l_EVALUATED_VARIANT_SET.m_EVALUATED_ELEMENT_REFS = ValreRex.ASLL.EVALUATED_VARIANT_SETEVALUATED_ELEMENT_REFS.Scan (s, out bool _l_EVALUATED_ELEMENT_REFS_bScanEndTag);
			if (_l_EVALUATED_ELEMENT_REFS_bScanEndTag)
			{
				s.Enlarge(25);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 21392377408520261L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 19422134174548053L != 0 || *(Int64 *)(s.pPresent + s.iPos + 10) - 21392394585702468L != 0 || *(Int64 *)(s.pPresent + s.iPos + 14) - 21955344541220933L != 0 || *(Int64 *)(s.pPresent + s.iPos + 18) - 19422125583302740L != 0
					|| *(UInt32 *)(s.pPresent + s.iPos + 22) - 5439558 != 0)
				{
					s.ThrowExpectingEndTag("EVALUATED-ELEMENT-REFS");
				}
				s.iPos += 24;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		s.iXmlStk --;

		s.SkipWhiteSpace();
		s.iXmlStk ++;
		s.pXmlStck [s.iXmlStk] = "EVALUATED-VARIANT-REFS";
		s.Enlarge(24);
		if (s.pPresent[s.iPos] == '<' && s.pPresent[s.iPos + 1] == 'E'
			&& *(Int64 *)(s.pPresent + s.iPos + 1) - 21392377408520261L == 0 && *(Int64 *)(s.pPresent + s.iPos + 5) - 19422134174548053L == 0 && *(Int64 *)(s.pPresent + s.iPos + 9) - 18296242856329284L == 0 && *(Int64 *)(s.pPresent + s.iPos + 13) - 21955327361089618L == 0 && *(Int64 *)(s.pPresent + s.iPos + 17) - 19422125583302740L == 0 
			&& *(UInt32 *)(s.pPresent + s.iPos + 21) - 5439558 == 0
			&& s.OverRun(23))
		{
			s.iPos += 23;
			_l_EVALUATED_VARIANT_SET.m_EVALUATED_VARIANT_REFS = ValreRex.ASLL.EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS.Scan (s, out bool _l_EVALUATED_VARIANT_REFS_bScanEndTag);
			if (_l_EVALUATED_VARIANT_REFS_bScanEndTag)
			{
				s.Enlarge(25);
				if (*(UInt32 *)(s.pPresent + s.iPos) - 3080252 != 0 || *(Int64 *)(s.pPresent + s.iPos + 2) - 21392377408520261L != 0 || *(Int64 *)(s.pPresent + s.iPos + 6) - 19422134174548053L != 0 || *(Int64 *)(s.pPresent + s.iPos + 10) - 18296242856329284L != 0 || *(Int64 *)(s.pPresent + s.iPos + 14) - 21955327361089618L != 0 || *(Int64 *)(s.pPresent + s.iPos + 18) - 19422125583302740L != 0
					|| *(UInt32 *)(s.pPresent + s.iPos + 22) - 5439558 != 0)
				{
					s.ThrowExpectingEndTag("EVALUATED-VARIANT-REFS");
				}
				s.iPos += 24;
				if (s.pPresent[s.iPos] == '>')
					s.iPos ++;
				else
					s.SkipToTagEnd();
			}
		}
		// After the last slot, trailing whitespace before this element's own end tag is skipped.
		// Matching that end tag is left to the caller, as this method does for each child.
		s.iXmlStk --;
		s.SkipWhiteSpace();
	}
	else
	{
		// With no content to scan, only whitespace is skipped, and the object is returned with at
		// most its attribute fields set.
		s.SkipWhiteSpace();
	}
    // The caller receives the object along with bScanEndTag and, when it is true, must match this
    // element's end tag.
    return _l_EVALUATED_VARIANT_SET;
}

		/// <summary>
		/// Parameterless constructor used by Scan; every field starts null.
		/// </summary>
		public EVALUATED_VARIANT_SET ()
		{
		}
	}
}
