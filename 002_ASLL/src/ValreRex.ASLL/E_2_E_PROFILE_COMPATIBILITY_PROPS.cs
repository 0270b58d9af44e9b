/*
 * Serializes one E-2-E-PROFILE-COMPATIBILITY-PROPS element to XML and parses it back. ToXml_r
 * writes the start tag with the S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. Scan_E_2_E_PROFILE_COMPATIBILITY_PROPS reads the attributes in any
 * order. It then reads the children in that same fixed order, moving Scan.i forward and pushing
 * each child name onto Scan.Stack while it is read. FromXml creates the scanner and hands it to
 * the scan method.
 */
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_COMPATIBILITY_PROPS;
namespace ValreRex.ASLL
{
   public class E_2_E_PROFILE_COMPATIBILITY_PROPS : ARIdentifiable
   {
      /// <summary>
      /// Together with VARIATION_POINT and TRANSIT_TO_INVALID_EXTENDED, these are the only fields
      /// declared here; m_S, m_T, m_UUID, m_SHORT_NAME and the other used members are inherited
      /// from ARIdentifiable.
      /// </summary>
      protected E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
      protected VARIATION_POINT m_VARIATION_POINT;
      protected BOOLEAN m_TRANSIT_TO_INVALID_EXTENDED;

      public E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
      {
         get { return m_SHORT_NAME_FRAGMENTS; }
         set { m_SHORT_NAME_FRAGMENTS = value; }
      }
      public VARIATION_POINT VARIATION_POINT
      {
         get { return m_VARIATION_POINT; }
         set { m_VARIATION_POINT = value; }
      }
      public BOOLEAN TRANSIT_TO_INVALID_EXTENDED
      {
         get { return m_TRANSIT_TO_INVALID_EXTENDED; }
         set { m_TRANSIT_TO_INVALID_EXTENDED = value; }
      }
      
      public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // ToXml_r writes no line break after the end tag, so this adds CRLF after the whole
         // element.
         ToXml_r (sbXml, sTag, sType);
         sbXml.Append ("\r\n");
      }

      internal void ToXml_r(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
      {
         // Size estimate passed to EnsureCapacity before writing. Each attribute character counts
         // as 8. With a 33-character tag, S and T null and a 36-character UUID:
         // 5+33+5+0+5+0+8+288+33+12 = 389.
         int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 33 + 12;
         sbXml.EnsureCapacity ((uint)iSize);
         sbXml.Append ('<');
         sbXml.Append (sTag);
         // xsi:type is written only when the caller's expected type name differs from this
         // element's own type.
         if (sType != "E-2-E-PROFILE-COMPATIBILITY-PROPS")
         {
            sbXml.Append (" xsi:type=\"E-2-E-PROFILE-COMPATIBILITY-PROPS\"");
         }
         // Each attribute is written only when it is non-null, and its value goes through
         // AppendEscaped.
         if (m_S != null)
         {
            sbXml.Append (" S=\"");
            sbXml.AppendEscaped (m_S);
            sbXml.Append ('"');
         }
         if (m_T != null)
         {
            sbXml.Append (" T=\"");
            sbXml.AppendEscaped (m_T);
            sbXml.Append ('"');
         }
         if (m_UUID != null)
         {
            sbXml.Append (" UUID=\"");
            sbXml.AppendEscaped (m_UUID);
            sbXml.Append ('"');
         }
         // The start tag is always closed with '>' and CRLF, even when no child follows, so an
         // empty element is written as an open and close pair rather than "/>".
         sbXml.Append ('>', '\r', '\n');
         // This child order must match the order in which the scanner reads children, because the
         // scanner tests each child name only once, in sequence.
         if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER"); }
         if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS"); }
         if (m_LONG_NAME != null) { m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
         if (m_DESC != null) { m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
         if (m_CATEGORY != null) { m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING"); }
         if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
         if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
         if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS"); }
         if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
         if (m_TRANSIT_TO_INVALID_EXTENDED != null) { m_TRANSIT_TO_INVALID_EXTENDED.ToXml (sbXml, "TRANSIT-TO-INVALID-EXTENDED", "BOOLEAN"); }
         // This closes the tag given by sTag, so the end tag always matches the start tag written
         // above.
         sbXml.AppendEndTag (sTag);
      }

      public static E_2_E_PROFILE_COMPATIBILITY_PROPS FromXml(string sXml)
      {
         // The scanner is disposed when this block exits, even if scanning throws.
         using (global::Native.XmlStreamScanner Scan = new global::Native.XmlStreamScanner (sXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS", false))
         {
            bool bScanEndTag;
            // For the top-level call, the end-tag flag is not needed and is discarded.
            return Scan_E_2_E_PROFILE_COMPATIBILITY_PROPS (Scan, out bScanEndTag);
         }
      }

      private static unsafe bool IsAt(global::Native.XmlStreamScanner Scan, string sPattern)
      {
         // Reads straight from the scanner's character buffer at the current index. It only
         // compares and does not move Scan.i, so callers add the pattern length themselves once it
         // matches.
         char* p = Scan.pXml + Scan.i;
         for (int k = 0; k < sPattern.Length; ++k)
         {
            if (p [k] != sPattern [k]) { return false; }
         }
         return true;
      }

      internal static unsafe E_2_E_PROFILE_COMPATIBILITY_PROPS Scan_E_2_E_PROFILE_COMPATIBILITY_PROPS(global::Native.XmlStreamScanner Scan, out bool bScanEndTag)
      {
         // Attributes are handled first, and child elements are handled only after the start tag
         // has been read.
         E_2_E_PROFILE_COMPATIBILITY_PROPS o = new E_2_E_PROFILE_COMPATIBILITY_PROPS();
	      // These flags record which attributes were already seen, so a repeated S, T or UUID
	      // throws TagDuplicate.
	      bool b_S = false;
	      bool b_T = false;
	      bool b_UUID = false;
	      while (true)
	      {
	         Scan.SkipBlanks ();
	         // "S=" includes the equals sign, so an attribute such as SX= does not match here. It
	         // falls through to ScanSkipAttr instead.
	         Scan.SetPatStack (5); Scan.sTag = "S"; if (IsAt (Scan, "S="))
		      {
		         // The index moves past "S=" (2 characters) before ScanAttrValue reads the value.
		         // For UUID the step is 5.
		         Scan.i += 2; if (b_S) { throw new Xml.Helper.XmlScanException (Xml.Helper.Error.TagDuplicate, "S", Scan.sXml); }
		         o.m_S = Scan.ScanAttrValue ();
		         b_S = true;
	         }
	         else { Scan.sTag = "T"; if (IsAt (Scan, "T="))
		      {
		         Scan.i += 2; if (b_T) { throw new Xml.Helper.XmlScanException (Xml.Helper.Error.TagDuplicate, "T", Scan.sXml); }
		         o.m_T = Scan.ScanAttrValue ();
		         b_T = true;
	         }
	         else { Scan.sTag = "UUID"; if (IsAt (Scan, "UUID="))
		      {
		         Scan.i += 5; if (b_UUID) { throw new Xml.Helper.XmlScanException (Xml.Helper.Error.TagDuplicate, "UUID", Scan.sXml); }
		         o.m_UUID = Scan.ScanAttrValue ();
		         b_UUID = true;
	         }
	         else {
    	         // The loop ends at '>' or "/>". Any other attribute name is skipped by
    	         // ScanSkipAttr, and the loop goes on.
    	         if (Scan.pXml [Scan.i] == '>' || IsAt (Scan, "/>"))
    	         {
    		         break;  // tag throughly proceeded
    	         }
    	         Scan.ScanSkipAttr (); } } } }
    // Scan.sTag held the name of the attribute being tried, and it is cleared once attribute
    // scanning is over.
    Scan.sTag = null; bScanEndTag = true;
	      // After a plain '>', the element has content. Otherwise ScanRestTagIsEnd decides, and
	      // that result is returned to the caller through bScanEndTag.
	      if (Scan.pXml [Scan.i] == '>') { ++Scan.i; }  else { bScanEndTag = Scan.ScanRestTagIsEnd (); }
	      // Children are scanned only when the element has content. The caller then checks the end
	      // tag of this element.
	      if (bScanEndTag)
	      {
	         // Each child name is pushed onto Scan.Stack. The argument to SetPatStack is one more
	         // than the length of the pattern tested next: "<SHORT-NAME" is 11 characters, so 12
	         // is passed.
	         Scan.SkipBlanks (); Scan.Stack [++Scan.l] = "SHORT-NAME"; Scan.SetPatStack (12);
	         // SHORT-NAME is the only required child. If it is absent, the method throws
	         // TagMissed, while every later child is simply left null when it is absent.
	         if (IsAt (Scan, "<SHORT-NAME") && Scan.CheckEndTag (11))
	         {
	   	      Scan.i += 11;
		         // The child scanner reports through b whether it read an opening tag with
		         // content. Only then is a matching end tag expected here.
		         o.m_SHORT_NAME = IDENTIFIER.Scan_IDENTIFIER (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (13); if (!IsAt (Scan, "</SHORT-NAME")) { Scan.Scan_EndTagError ("SHORT-NAME"); }
			         // 12 is the length of "</SHORT-NAME". Anything left before '>' is passed to
			         // ScanSkipEndTagRest.
			         Scan.i += 12; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         else { throw new Xml.Helper.XmlScanException (Xml.Helper.Error.TagMissed, "SHORT-NAME", Scan.sXml); }
	         // The stack is popped after every child, whether or not it was present, so Scan.l
	         // returns to its level from before the child.
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "SHORT-NAME-FRAGMENTS"; Scan.SetPatStack (22);
	         // CheckEndTag receives the length of the start pattern just matched, here 21 for
	         // "<SHORT-NAME-FRAGMENTS".
	         if (IsAt (Scan, "<SHORT-NAME-FRAGMENTS") && Scan.CheckEndTag (21))
	         {
	   	      Scan.i += 21;
		         o.m_SHORT_NAME_FRAGMENTS = E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS.Scan_E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (23); if (!IsAt (Scan, "</SHORT-NAME-FRAGMENTS")) { Scan.Scan_EndTagError ("SHORT-NAME-FRAGMENTS"); }
			         Scan.i += 22; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         // SHORT-NAME-FRAGMENTS is optional. If it is not at the current position, scanning
	         // moves on to LONG-NAME without an error.
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "LONG-NAME"; Scan.SetPatStack (11);
	         if (IsAt (Scan, "<LONG-NAME") && Scan.CheckEndTag (10))
	         {
	   	      Scan.i += 10;
		         o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan_MULTILANGUAGE_LONG_NAME (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (12); if (!IsAt (Scan, "</LONG-NAME")) { Scan.Scan_EndTagError ("LONG-NAME"); }
			         Scan.i += 11; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "DESC"; Scan.SetPatStack (6);
	         if (IsAt (Scan, "<DESC") && Scan.CheckEndTag (5))
	         {
	   	      Scan.i += 5;
		         o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (7); if (!IsAt (Scan, "</DESC")) { Scan.Scan_EndTagError ("DESC"); }
			         Scan.i += 6; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "CATEGORY"; Scan.SetPatStack (10);
	         if (IsAt (Scan, "<CATEGORY") && Scan.CheckEndTag (9))
	         {
	   	      Scan.i += 9;
		         o.m_CATEGORY = CATEGORY_STRING.Scan_CATEGORY_STRING (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (11); if (!IsAt (Scan, "</CATEGORY")) { Scan.Scan_EndTagError ("CATEGORY"); }
			         Scan.i += 10; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "ADMIN-DATA"; Scan.SetPatStack (12);
	         if (IsAt (Scan, "<ADMIN-DATA") && Scan.CheckEndTag (11))
	         {
	   	      Scan.i += 11;
		         o.m_ADMIN_DATA = ADMIN_DATA.Scan_ADMIN_DATA (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (13); if (!IsAt (Scan, "</ADMIN-DATA")) { Scan.Scan_EndTagError ("ADMIN-DATA"); }
			         Scan.i += 12; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "INTRODUCTION"; Scan.SetPatStack (14);
	         if (IsAt (Scan, "<INTRODUCTION") && Scan.CheckEndTag (13))
	         {
	   	      Scan.i += 13;
		         o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan_DOCUMENTATION_BLOCK (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (15); if (!IsAt (Scan, "</INTRODUCTION")) { Scan.Scan_EndTagError ("INTRODUCTION"); }
			         Scan.i += 14; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "ANNOTATIONS"; Scan.SetPatStack (13);
	         if (IsAt (Scan, "<ANNOTATIONS") && Scan.CheckEndTag (12))
	         {
	   	      Scan.i += 12;
		         o.m_ANNOTATIONS = ANNOTATIONS.Scan_ANNOTATIONS (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (14); if (!IsAt (Scan, "</ANNOTATIONS")) { Scan.Scan_EndTagError ("ANNOTATIONS"); }
			         Scan.i += 13; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         Scan.Stack [++Scan.l] = "VARIATION-POINT"; Scan.SetPatStack (17);
	         if (IsAt (Scan, "<VARIATION-POINT") && Scan.CheckEndTag (16))
	         {
	   	      Scan.i += 16;
		         o.m_VARIATION_POINT = VARIATION_POINT.Scan_VARIATION_POINT (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (18); if (!IsAt (Scan, "</VARIATION-POINT")) { Scan.Scan_EndTagError ("VARIATION-POINT"); }
			         Scan.i += 17; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         --Scan.l;
	         Scan.SkipBlanks ();
	         // TRANSIT-TO-INVALID-EXTENDED is the last child tested. It is the only child that is
	         // not written by the base part of ToXml_r's child list.
	         Scan.Stack [++Scan.l] = "TRANSIT-TO-INVALID-EXTENDED"; Scan.SetPatStack (29);
	         if (IsAt (Scan, "<TRANSIT-TO-INVALID-EXTENDED") && Scan.CheckEndTag (28))
	         {
	   	      Scan.i += 28;
		         // The value is read by BOOLEAN.Scan_BOOLEAN. The end-tag check below uses 30,
		         // which is one more than the 29 characters of "</TRANSIT-TO-INVALID-EXTENDED".
		         o.m_TRANSIT_TO_INVALID_EXTENDED = BOOLEAN.Scan_BOOLEAN (Scan, out bool b);
		         if (b)
		         {
	               Scan.SetPatStack (30); if (!IsAt (Scan, "</TRANSIT-TO-INVALID-EXTENDED")) { Scan.Scan_EndTagError ("TRANSIT-TO-INVALID-EXTENDED"); }
			         Scan.i += 29; if (Scan.pXml [Scan.i] == '>') { ++Scan.i; } else { Scan.ScanSkipEndTagRest (); }
		         }
	         }
	         // Blanks after the last child are skipped, so the caller's end-tag check starts at
	         // the next tag.
	         --Scan.l;
	         Scan.SkipBlanks ();
	      }
	      else
	      {
	         // For an element without content, only blanks are skipped, and every child field
	         // stays null.
	         Scan.SkipBlanks ();
         }
	      // The object is returned with only the attributes and children that were found.
	      return o;
   }
}
}
