using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_LEVEL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DIAGNOSTIC_SECURITY_LEVEL : ARIdentifiable {

		protected DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS ;
		public DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS ; } set { m_SHORT_NAME_FRAGMENTS = value ; } } 

		protected VARIATION_POINT m_VARIATION_POINT ;
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT ; } set { m_VARIATION_POINT = value ; } } 

		protected POSITIVE_INTEGER m_ACCESS_DATA_RECORD_SIZE ;
		public POSITIVE_INTEGER ACCESS_DATA_RECORD_SIZE { get { return m_ACCESS_DATA_RECORD_SIZE ; } set { m_ACCESS_DATA_RECORD_SIZE = value ; } } 

		protected POSITIVE_INTEGER m_KEY_SIZE ;
		public POSITIVE_INTEGER KEY_SIZE { get { return m_KEY_SIZE ; } set { m_KEY_SIZE = value ; } } 

		protected POSITIVE_INTEGER m_NUM_FAILED_SECURITY_ACCESS ;
		public POSITIVE_INTEGER NUM_FAILED_SECURITY_ACCESS { get { return m_NUM_FAILED_SECURITY_ACCESS ; } set { m_NUM_FAILED_SECURITY_ACCESS = value ; } } 

		protected TIME_VALUE m_SECURITY_DELAY_TIME ;
		public TIME_VALUE SECURITY_DELAY_TIME { get { return m_SECURITY_DELAY_TIME ; } set { m_SECURITY_DELAY_TIME = value ; } } 

		protected POSITIVE_INTEGER m_SEED_SIZE ;
		public POSITIVE_INTEGER SEED_SIZE { get { return m_SEED_SIZE ; } set { m_SEED_SIZE = value ; } } 



//
//	DIAGNOSTIC_SECURITY_LEVEL.ToXml : Generates an XML string
//

public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
{ RuntimeCheck.Verify () ; ToXml_Inner (sbXml, sTag, sType) ; sbXml.Write ('\r', '\n') ; }	//	ToXml


internal void ToXml_Inner (XmlStreamWriter sbXml, string sTag, string sType)
{
	int nMaxOutput = 5 + sTag.Length + 5  + ((m_S!=null) ? 8*m_S.Length : 0)
		+ 5  + ((m_T!=null) ? 8*m_T.Length : 0)
		+ 8  + ((m_UUID!=null) ? 8*m_UUID.Length : 0)
		+ 25 + 12 ;
	sbXml.Prepare ((uint)nMaxOutput) ;

	sbXml.Write ('<') ; sbXml.Write (sTag) ;

	if (sType != "DIAGNOSTIC-SECURITY-LEVEL") { sbXml.Write (" xsi:type=\"DIAGNOSTIC-SECURITY-LEVEL\"") ; }

	if (m_S != null) { sbXml.Write (" S=\"") ; sbXml.WriteXmlString (m_S) ; sbXml.Write ('"') ; }
	if (m_T != null) { sbXml.Write (" T=\"") ; sbXml.WriteXmlString (m_T) ; sbXml.Write ('"') ; }
	if (m_UUID != null) { sbXml.Write (" UUID=\"") ; sbXml.WriteXmlString (m_UUID) ; sbXml.Write ('"') ; }

	sbXml.Write ('>', '\r', '\n') ;

    if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER") ; } 
    if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS") ; } 
    if (m_LONG_NAME != null) { m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME") ; } 
    if (m_DESC != null) { m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH") ; } 
    if (m_CATEGORY != null) { m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING") ; } 
    if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA") ; } 
    if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK") ; } 
    if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS") ; } 
    if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT") ; } 
    if (m_ACCESS_DATA_RECORD_SIZE != null) { m_ACCESS_DATA_RECORD_SIZE.ToXml (sbXml, "ACCESS-DATA-RECORD-SIZE", "POSITIVE-INTEGER") ; } 
    if (m_KEY_SIZE != null) { m_KEY_SIZE.ToXml (sbXml, "KEY-SIZE", "POSITIVE-INTEGER") ; } 
    if (m_NUM_FAILED_SECURITY_ACCESS != null) { m_NUM_FAILED_SECURITY_ACCESS.ToXml (sbXml, "NUM-FAILED-SECURITY-ACCESS", "POSITIVE-INTEGER") ; } 
    if (m_SECURITY_DELAY_TIME != null) { m_SECURITY_DELAY_TIME.ToXml (sbXml, "SECURITY-DELAY-TIME", "TIME-VALUE") ; } 
    if (m_SEED_SIZE != null) { m_SEED_SIZE.ToXml (sbXml, "SEED-SIZE", "POSITIVE-INTEGER") ; } 
	sbXml.WriteEndTag (sTag) ;
}	//	ToXml_Inner

//
//	DIAGNOSTIC_SECURITY_LEVEL.FromXml () : Parses an XML string
//

public static DIAGNOSTIC_SECURITY_LEVEL FromXml (string sXml)
{
	RuntimeCheck.Verify () ;
	using (XmlScanner oScanner = new XmlScanner (sXml, "DIAGNOSTIC-SECURITY-LEVEL", false)) return DIAGNOSTIC_SECURITY_LEVEL_Scan (oScanner, out bool bScanEndTag) ;
}	//	FromXml


//
//	IsAhead () : Tests whether the characters at the current scan position match sText
//
private static unsafe bool IsAhead (XmlScanner s, string sText)
{
	for (int i = 0 ; i < sText.Length ; i++) {
		if (s.pzAhead [s.nAheadCurr + (uint)i] != sText [i]) return false ;
	}
	return true ;
}	//	IsAhead


//
//	DIAGNOSTIC_SECURITY_LEVEL.Scan () : Scans the tags contained within the XML string in an XmlScanner class
//
//	bScanEndTag represents whether a closing tag has been scanned inside (true) or outside (false) this function
//
internal static unsafe DIAGNOSTIC_SECURITY_LEVEL DIAGNOSTIC_SECURITY_LEVEL_Scan (XmlScanner s, out bool bScanEndTag)
{
	DIAGNOSTIC_SECURITY_LEVEL oLevel = new DIAGNOSTIC_SECURITY_LEVEL () ;

	bool bGotS = false ;
	bool bGotT = false ;
	bool bGotUUID = false ;

	while (true) {
		s.SkipAhead () ;
		s.Prepare (5) ;	s.psAttribNameTag = "S" ;
		if (IsAhead (s, "S=")) { s.nAheadCurr += 2 ; if (bGotS) throw new XmlScanException (Error.attrib_double, "S", s.psCurrentTag) ;
			oLevel.m_S = s.Scan_XML_STRING () ; bGotS = true ; continue ;
		}
		s.psAttribNameTag = "T" ;
		if (IsAhead (s, "T=")) { s.nAheadCurr += 2 ; if (bGotT) throw new XmlScanException (Error.attrib_double, "T", s.psCurrentTag) ;
			oLevel.m_T = s.Scan_XML_STRING () ; bGotT = true ; continue ;
		}
		s.psAttribNameTag = "UUID" ;
		if (IsAhead (s, "UUID=")) { s.nAheadCurr += 5 ; if (bGotUUID) throw new XmlScanException (Error.attrib_double, "UUID", s.psCurrentTag) ;
			oLevel.m_UUID = s.Scan_XML_STRING () ; bGotUUID = true ; continue ;
		}

		if ((s.pzAhead [s.nAheadCurr] == '>') || IsAhead (s, "/>")) break ;

		s.SkipAttribute () ;
	}
    s.psAttribNameTag = null ;
	bScanEndTag = true ;
	if (s.pzAhead [s.nAheadCurr] == '>') { s.nAheadCurr++ ;
	} else bScanEndTag = s.FinishOpeningTag () ;
    if (bScanEndTag) {

        s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "SHORT-NAME" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (12) ;
		if (IsAhead (s, "<SHORT-NAME") &&
            s.Test_XML_STRING (11)) {
			//
			//	We have found the open tag <SHORT-NAME> and enough characters to match the closing tag [/SHORT-NAME]
			//
			s.nAheadCurr += 11 ;
			bool b ;
			oLevel.m_SHORT_NAME = IDENTIFIER.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (13) ;
				if (!IsAhead (s, "</SHORT-NAME")) s.SetLooseEndTags ("SHORT-NAME") ;
                s.nAheadCurr += 12 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		} else throw new XmlScanException (Error.missing_tag, "SHORT-NAME", s.psCurrentTag) ;
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "SHORT-NAME-FRAGMENTS" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (22) ;
		if (IsAhead (s, "<SHORT-NAME-FRAGMENTS") &&
            s.Test_XML_STRING (21)) {
			//
			//	We have found the open tag <SHORT-NAME-FRAGMENTS> and enough characters to match the closing tag [/SHORT-NAME-FRAGMENTS]
			//
			s.nAheadCurr += 21 ;
			bool b ;
			oLevel.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS.DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS_Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (23) ;
				if (!IsAhead (s, "</SHORT-NAME-FRAGMENTS")) s.SetLooseEndTags ("SHORT-NAME-FRAGMENTS") ;
                s.nAheadCurr += 22 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "LONG-NAME" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (11) ;
		if (IsAhead (s, "<LONG-NAME") &&
            s.Test_XML_STRING (10)) {
			//
			//	We have found the open tag <LONG-NAME> and enough characters to match the closing tag [/LONG-NAME]
			//
			s.nAheadCurr += 10 ;
			bool b ;
			oLevel.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (12) ;
				if (!IsAhead (s, "</LONG-NAME")) s.SetLooseEndTags ("LONG-NAME") ;
                s.nAheadCurr += 11 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "DESC" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (6) ;
		if (IsAhead (s, "<DESC") &&
            s.Test_XML_STRING (5)) {
			//
			//	We have found the open tag <DESC> and enough characters to match the closing tag [/DESC]
			//
			s.nAheadCurr += 5 ;
			bool b ;
			oLevel.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (7) ;
				if (!IsAhead (s, "</DESC")) s.SetLooseEndTags ("DESC") ;
                s.nAheadCurr += 6 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "CATEGORY" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (10) ;
		if (IsAhead (s, "<CATEGORY") &&
            s.Test_XML_STRING (9)) {
			//
			//	We have found the open tag <CATEGORY> and enough characters to match the closing tag [/CATEGORY]
			//
			s.nAheadCurr += 9 ;
			bool b ;
			oLevel.m_CATEGORY = CATEGORY_STRING.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (11) ;
				if (!IsAhead (s, "</CATEGORY")) s.SetLooseEndTags ("CATEGORY") ;
                s.nAheadCurr += 10 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "ADMIN-DATA" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (12) ;
		if (IsAhead (s, "<ADMIN-DATA") &&
            s.Test_XML_STRING (11)) {
			//
			//	We have found the open tag <ADMIN-DATA> and enough characters to match the closing tag [/ADMIN-DATA]
			//
			s.nAheadCurr += 11 ;
			bool b ;
			oLevel.m_ADMIN_DATA = ADMIN_DATA.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (13) ;
				if (!IsAhead (s, "</ADMIN-DATA")) s.SetLooseEndTags ("ADMIN-DATA") ;
                s.nAheadCurr += 12 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "INTRODUCTION" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (14) ;
		if (IsAhead (s, "<INTRODUCTION") &&
            s.Test_XML_STRING (13)) {
			//
			//	We have found the open tag <INTRODUCTION> and enough characters to match the closing tag [/INTRODUCTION]
			//
			s.nAheadCurr += 13 ;
			bool b ;
			oLevel.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (15) ;
				if (!IsAhead (s, "</INTRODUCTION")) s.SetLooseEndTags ("INTRODUCTION") ;
                s.nAheadCurr += 14 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "ANNOTATIONS" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (13) ;
		if (IsAhead (s, "<ANNOTATIONS") &&
            s.Test_XML_STRING (12)) {
			//
			//	We have found the open tag <ANNOTATIONS> and enough characters to match the closing tag [/ANNOTATIONS]
			//
			s.nAheadCurr += 12 ;
			bool b ;
			oLevel.m_ANNOTATIONS = ANNOTATIONS.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (14) ;
				if (!IsAhead (s, "</ANNOTATIONS")) s.SetLooseEndTags ("ANNOTATIONS") ;
                s.nAheadCurr += 13 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "VARIATION-POINT" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (17) ;
		if (IsAhead (s, "<VARIATION-POINT") &&
            s.Test_XML_STRING (16)) {
			//
			//	We have found the open tag <VARIATION-POINT> and enough characters to match the closing tag [/VARIATION-POINT]
			//
			s.nAheadCurr += 16 ;
			bool b ;
			oLevel.m_VARIATION_POINT = VARIATION_POINT.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (18) ;
				if (!IsAhead (s, "</VARIATION-POINT")) s.SetLooseEndTags ("VARIATION-POINT") ;
                s.nAheadCurr += 17 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "ACCESS-DATA-RECORD-SIZE" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (25) ;
		if (IsAhead (s, "<ACCESS-DATA-RECORD-SIZE") &&
            s.Test_XML_STRING (24)) {
			//
			//	We have found the open tag <ACCESS-DATA-RECORD-SIZE> and enough characters to match the closing tag [/ACCESS-DATA-RECORD-SIZE]
			//
			s.nAheadCurr += 24 ;
			bool b ;
			oLevel.m_ACCESS_DATA_RECORD_SIZE = POSITIVE_INTEGER.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (26) ;
				if (!IsAhead (s, "</ACCESS-DATA-RECORD-SIZE")) s.SetLooseEndTags ("ACCESS-DATA-RECORD-SIZE") ;
                s.nAheadCurr += 25 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "KEY-SIZE" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (10) ;
		if (IsAhead (s, "<KEY-SIZE") &&
            s.Test_XML_STRING (9)) {
			//
			//	We have found the open tag <KEY-SIZE> and enough characters to match the closing tag [/KEY-SIZE]
			//
			s.nAheadCurr += 9 ;
			bool b ;
			oLevel.m_KEY_SIZE = POSITIVE_INTEGER.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (11) ;
				if (!IsAhead (s, "</KEY-SIZE")) s.SetLooseEndTags ("KEY-SIZE") ;
                s.nAheadCurr += 10 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "NUM-FAILED-SECURITY-ACCESS" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (28) ;
		if (IsAhead (s, "<NUM-FAILED-SECURITY-ACCESS") &&
            s.Test_XML_STRING (27)) {
			//
			//	We have found the open tag <NUM-FAILED-SECURITY-ACCESS> and enough characters to match the closing tag [/NUM-FAILED-SECURITY-ACCESS]
			//
			s.nAheadCurr += 27 ;
			bool b ;
			oLevel.m_NUM_FAILED_SECURITY_ACCESS = POSITIVE_INTEGER.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (29) ;
				if (!IsAhead (s, "</NUM-FAILED-SECURITY-ACCESS")) s.SetLooseEndTags ("NUM-FAILED-SECURITY-ACCESS") ;
                s.nAheadCurr += 28 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "SECURITY-DELAY-TIME" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (21) ;
		if (IsAhead (s, "<SECURITY-DELAY-TIME") &&
            s.Test_XML_STRING (20)) {
			//
			//	We have found the open tag <SECURITY-DELAY-TIME> and enough characters to match the closing tag [/SECURITY-DELAY-TIME]
			//
			s.nAheadCurr += 20 ;
			bool b ;
			oLevel.m_SECURITY_DELAY_TIME = TIME_VALUE.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (22) ;
				if (!IsAhead (s, "</SECURITY-DELAY-TIME")) s.SetLooseEndTags ("SECURITY-DELAY-TIME") ;
                s.nAheadCurr += 21 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ; s.nOpeningTagsCnt++ ; s.psOpeningTagsArr [s.nOpeningTagsCnt] = "SEED-SIZE" ;

		//
		//	We need to test the MAXIMUM number of characters that might be available <sTag> [/<sTag>]>
		//
		//	nMaxTagLength
		//
		s.Prepare (11) ;
		if (IsAhead (s, "<SEED-SIZE") &&
            s.Test_XML_STRING (10)) {
			//
			//	We have found the open tag <SEED-SIZE> and enough characters to match the closing tag [/SEED-SIZE]
			//
			s.nAheadCurr += 10 ;
			bool b ;
			oLevel.m_SEED_SIZE = POSITIVE_INTEGER.Scan (s, out b) ;
			if (b) {
				//
				//	Our scan of a sub-element claims to have found the corresponding closing tag.
				//	Let's just be sure of that fact in this version which has been optimised for speed
				//	and hence has limited abilities to try to match 'similar' tags.
				//
				s.Prepare (12) ;
				if (!IsAhead (s, "</SEED-SIZE")) s.SetLooseEndTags ("SEED-SIZE") ;
                s.nAheadCurr += 11 ; if (s.pzAhead [s.nAheadCurr] == (ushort)'>') { s.nAheadCurr += 1 ; } else { s.FinishClosingTag () ; }
			}
		}
        s.nOpeningTagsCnt-- ; s.SkipAhead () ;
    } else s.SkipAhead () ;
	return oLevel ;
}	//	DIAGNOSTIC_SECURITY_LEVEL_Scan
	
	}
}
