/*
 * Serialises two types to XML text and reads them back with a scanner that matches tag names by
 * reading characters straight from the scanner's buffer through pointers. The outer specification
 * writes its S and T attributes and up to five optional children in a fixed order, handing the
 * SW-AXIS-CONTS child to the container class, which writes and reads a list of
 * RULE-BASED-AXIS-CONT items. All readers share one scanner: each advances s.iScanPos, pushes the
 * name of the child it is looking for onto s.sTagLevel and pops it afterwards, and reports through
 * bScanEndTag whether a closing tag is still to be matched. ToXml adds a CR LF after the element,
 * while ToXmlI leaves line endings to its caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Wrapper element holding a list of RULE_BASED_AXIS_CONT items; a null list and an empty list
  /// both write an open and close tag with no children, and reading either back leaves the list
  /// null.
  /// </summary>
  public class APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS
  {
    /// <summary>
    /// Stays null until the reader meets the first item, so a parsed element with no items keeps it
    /// null.
    /// </summary>
    protected List<RULE_BASED_AXIS_CONT> m_RULE_BASED_AXIS_CONT;
    
    public List<RULE_BASED_AXIS_CONT> RULE_BASED_AXIS_CONT
    {
      get { return m_RULE_BASED_AXIS_CONT; }
      set { m_RULE_BASED_AXIS_CONT = value; }
    }
    
    /// <summary>
    /// Public entry point for writing: delegates to ToXmlI and then ends the line, so nested
    /// writers can call ToXmlI directly and add their own line break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlI( sbXml, sTag);
      sbXml.Add('\x0D', '\x0A');
    }
    /// <summary>
    /// Writes the start tag on its own line, then each non-null item, then the end tag; null
    /// entries in the list are silently dropped from the output.
    /// </summary>
    internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>' and CR LF before the single-character appends below.
      int iChars = 5 + sTag.Length;
      sbXml.ExpandToFit( (uint) iChars);
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', '\x0D', '\x0A');
      // A null list gives the same output as an empty one, an open tag followed directly by the
      // end tag.
      if( m_RULE_BASED_AXIS_CONT != null)
      {
        foreach( RULE_BASED_AXIS_CONT item in m_RULE_BASED_AXIS_CONT)
        {
          if( item != null)
          {
            // Every item is written under the same fixed tag and type name, whatever the
            // container's own tag is.
            item.ToXml( sbXml, "RULE-BASED-AXIS-CONT", (string) "RULE-BASED-AXIS-CONT");
          }
        }
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone document whose root is SW-AXIS-CONTS; the using block disposes the
    /// scanner, and the end-tag flag is not needed here, so it is discarded.
    /// </summary>
    public static APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS FromXml(string sXml)
    {
      using( global::Native.XmlStreamScanner s = new XmlStreamReader(sXml, "SW-AXIS-CONTS", false))
      {
        bool bScanEndTag;
        return ReadXmlAXIS_CONTS( s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Called with s.iScanPos just past the element name; consumes the rest of the start tag, then
    /// repeatedly reads RULE-BASED-AXIS-CONT children until the next tag is something else, leaving
    /// that tag unread for the caller's end-tag check.
    /// </summary>
    internal unsafe static APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS ReadXmlAXIS_CONTS( XmlStreamReader s, out bool bScanEndTag)
    {
    APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS obj = new APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS();
      // True means the element has content and a closing tag the caller must still match; false
      // means it ended with "/>".
      bScanEndTag = true;
      // A '>' right after the name means no attributes; otherwise SkipAttributesReadEndTag skips
      // any attributes and reports whether the tag was self-closing.
      if( *((char*) s.sXml + s.iScanPos) == '>')
        s.iScanPos++; // accept tag without attributes
      else
        bScanEndTag = s.SkipAttributesReadEndTag();
      // A self-closed element has no children, so the list stays null.
      if( bScanEndTag)
      {
        // The expected child name is pushed once for the whole loop and popped after it, keeping
        // the scanner's depth balanced.
        s.sTagLevel[++s.iTagLevel] = "RULE-BASED-AXIS-CONT";
        for(;;)
        {
          s.SkipWhite();
          // Makes sure enough characters remain for the pointer reads below, which do no bounds
          // checks of their own.
          s.CheckRemaining( 22);
          // Compares the characters after '<' four at a time as ulongs against fixed constants,
          // then IsEndTag(21) tests the character after them, so a longer name that merely starts
          // with the same characters is not taken for this child.
          if( *((char*) s.sXml + s.iScanPos) == '<' &&
            *((ulong*) ((char*) s.sXml + s.iScanPos + 1)) == 19422099816120402 &&
            *((ulong*) ((char*) s.sXml + s.iScanPos + 5)) == 23362702244184109 &&
            *((ulong*) ((char*) s.sXml + s.iScanPos + 9)) == 18296066764177477 &&
            *((ulong*) ((char*) s.sXml + s.iScanPos + 13)) == 12666730439049304 &&
            *((ulong*) ((char*) s.sXml + s.iScanPos + 17)) == 23644233056321603 &&
            s.IsEndTag( 21))
          {
            // Leaves s.iScanPos just past the child name, where the child reader expects to start.
            s.iScanPos += 21; // sizeof("<RULE-BASED-AXIS-CONT") - 1;
            // The list is only created when a first item is found; this is what keeps an item-less
            // element as null.
            if( obj.m_RULE_BASED_AXIS_CONT == null)
            {
              obj.m_RULE_BASED_AXIS_CONT = new List<RULE_BASED_AXIS_CONT>();
            }
            bool bScanEndTag2; // pass this variable in recursive calls
            // The child reader is handed the same scanner and advances it past the child's
            // content.
            obj.m_RULE_BASED_AXIS_CONT.Add( ValreRex.ASLL.RULE_BASED_AXIS_CONT.ReadXmlRULE_BASED_AXIS_CONT( s, out bScanEndTag2));
            // When the child was self-closed there is no closing tag to check.
            if( bScanEndTag2)
            {
              // The closing test needs one character more than the opening one, because the
              // closing prefix is two characters long.
              s.CheckRemaining( 23);
              // The first uint covers the two-character closing prefix, and the ulongs reuse the
              // opening constants shifted by one character; any mismatch is reported through
              // ErrorTag.
              if( *((uint*) ((char*) s.sXml + s.iScanPos)) != 3080252 ||
                *((ulong*) ((char*) s.sXml + s.iScanPos + 2)) != 19422099816120402 ||
                *((ulong*) ((char*) s.sXml + s.iScanPos + 6)) != 23362702244184109 ||
                *((ulong*) ((char*) s.sXml + s.iScanPos + 10)) != 18296066764177477 ||
                *((ulong*) ((char*) s.sXml + s.iScanPos + 14)) != 12666730439049304 ||
                *((ulong*) ((char*) s.sXml + s.iScanPos + 18)) != 23644233056321603)
                s.ErrorTag( "RULE-BASED-AXIS-CONT");
              s.iScanPos += 22; // sizeof("</RULE-BASED-AXIS-CONT") - 1;
              // A '>' straight after the name finishes the closing tag; otherwise ScanEndTag deals
              // with whatever comes before it.
              if( *((char*) s.sXml + s.iScanPos) == '>')
                s.iScanPos++; //  accept tag without attributes
              else
                s.ScanEndTag();
            } // if( bScanEndTag2)
          }
          else
          break;
        }
        // Shrinks the list's capacity to its item count once parsing is done.
        if( obj.m_RULE_BASED_AXIS_CONT != null)
        {
          obj.m_RULE_BASED_AXIS_CONT.TrimExcess();
        }
        // Pops the child name pushed before the loop.
        s.iTagLevel--;
        s.SkipWhite();
      } // if( bScanEndTag)
      else
        s.SkipWhite(); // empty element, self closed by "/>"
      // The element's own closing tag is not consumed here; the caller matches it when bScanEndTag
      // is true.
      return obj;
    }
  }
      

}

namespace ValreRex.ASLL
{
  public partial class APPLICATION_RULE_BASED_VALUE_SPECIFICATION : ARObjectBase
  {
    /// <summary>
    /// Each child field is optional: null fields are not written, and a child missing from the
    /// input leaves its field null.
    /// </summary>
    protected IDENTIFIER m_SHORT_LABEL;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected IDENTIFIER m_CATEGORY;
    /// <summary>
    /// Wrapper holding the axis list; its reader is ReadXmlAXIS_CONTS above.
    /// </summary>
    protected APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS m_SW_AXIS_CONTS;
    protected RULE_BASED_VALUE_CONT m_SW_VALUE_CONT;
    

    public IDENTIFIER SHORT_LABEL
    {
      get { return m_SHORT_LABEL; }
      set { m_SHORT_LABEL = value; }
    }
    
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    
    public IDENTIFIER CATEGORY
    {
      get { return m_CATEGORY; }
      set { m_CATEGORY = value; }
    }
    
    public APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS SW_AXIS_CONTS
    {
      get { return m_SW_AXIS_CONTS; }
      set { m_SW_AXIS_CONTS = value; }
    }
    
    /// <summary>
    /// The rule based value.
    /// </summary>
    public RULE_BASED_VALUE_CONT SW_VALUE_CONT
    {
      get { return m_SW_VALUE_CONT; }
      set { m_SW_VALUE_CONT = value; }
    }
    
    /// <summary>
    /// Writes the element via ToXmlI and then ends the line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlI( sbXml, sTag, sType);
      sbXml.Add('\x0D', '\x0A');
    }
    /// <summary>
    /// Writes the start tag with an optional xsi:type and the S and T attributes, then the non-null
    /// children in the fixed order that the reader expects, then the end tag.
    /// </summary>
    internal void ToXmlI(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves space up front: five characters each for the tag frame and the two attribute
      // frames, eight per attribute character so escaped output still fits, plus the length of the
      // xsi:type attribute.
      int iChars = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5
       + (m_T != null ? m_T.Length * 8 : 0) + 42 + 12; // 42 + 12 = sizeof(" xsi:type=\"APPLICATION-RULE-BASED-VALUE-SPECIFICATION\"") - 1;
      sbXml.ExpandToFit( (uint) iChars);
      sbXml.Add('<');
      sbXml.Add(sTag);
      // The type attribute is only needed when the element is written under a different type name;
      // for example, sType "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" writes no xsi:type.
      if ( sType != "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")
        sbXml.Add( " xsi:type=\"APPLICATION-RULE-BASED-VALUE-SPECIFICATION\"");
      if( m_S != null)
      {
        sbXml.Add( " S=\"");
        sbXml.AddEscaped( m_S);
        sbXml.Add('\"');
      }
      if( m_T != null)
      {
        sbXml.Add( " T=\"");
        sbXml.AddEscaped( m_T);
        sbXml.Add('\"');
      }
      sbXml.Add('>', '\x0D', '\x0A');
      // The order of these blocks must match the order in which ReadXmlAPPLICATION_RULE_RULE looks
      // for the children, because the reader tests each child only once, in sequence.
      if( m_SHORT_LABEL != null)
      {
        m_SHORT_LABEL.ToXml( sbXml, "SHORT-LABEL", (string) "IDENTIFIER");
      }
      if( m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", (string) "VARIATION-POINT");
      }
      if( m_CATEGORY != null)
      {
        m_CATEGORY.ToXml( sbXml, "CATEGORY", (string) "IDENTIFIER");
      }
      if( m_SW_AXIS_CONTS != null)
      {
        m_SW_AXIS_CONTS.ToXml( sbXml, "SW-AXIS-CONTS");
      }
      if( m_SW_VALUE_CONT != null)
      {
        m_SW_VALUE_CONT.ToXml( sbXml, "SW-VALUE-CONT", (string) "RULE-BASED-VALUE-CONT");
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone document whose root is APPLICATION-RULE-BASED-VALUE-SPECIFICATION,
    /// disposing the scanner afterwards.
    /// </summary>
    public static APPLICATION_RULE_BASED_VALUE_SPECIFICATION FromXml(string sXml)
    {
      using( global::Native.XmlStreamScanner s = new XmlStreamReader(sXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", false))
      {
        bool bScanEndTag;
        return ReadXmlAPPLICATION_RULE_RULE( s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads the attributes of the start tag, then each optional child in a fixed order; a child
    /// that is out of order or unknown is not matched and is left unconsumed, so the caller's
    /// end-tag check runs into it.
    /// </summary>
    internal unsafe static APPLICATION_RULE_BASED_VALUE_SPECIFICATION ReadXmlAPPLICATION_RULE_RULE( XmlStreamReader s, out bool bScanEndTag)
    {
    APPLICATION_RULE_BASED_VALUE_SPECIFICATION obj = new APPLICATION_RULE_BASED_VALUE_SPECIFICATION();
      // These flags track S and T separately, so a second occurrence of either one is rejected.
      bool bReadS = false;
      bool bReadT = false;
      // Runs once per attribute until the start tag ends with '>' or "/>".
      for(;;)
      {
        s.SkipWhite();
        s.CheckRemaining( 2);
        // s.sAttName names the attribute being tested and is cleared once the attributes are done.
        s.sAttName = "S";
        // Reads the next two characters as one uint and compares them with a fixed constant for
        // the "S=" prefix.
        if( *((uint*) ((char*) s.sXml + s.iScanPos)) == 3997779)
        {
          s.iScanPos += 2; // sizeof("S=") - 1;
          // A repeated S attribute throws instead of overwriting the first value.
          if( bReadS)
            throw new XmlScanException( Error.ATTR_OCCURS_TWICE, "S", s.sLocation);
          obj.m_S = s.ReadAttValue();
          bReadS = true;
          continue;
        }
        s.sAttName = "T";
        if( *((uint*) ((char*) s.sXml + s.iScanPos)) == 3997780)
        {
          s.iScanPos += 2; // sizeof("T=") - 1;
          if( bReadT)
            throw new XmlScanException( Error.ATTR_OCCURS_TWICE, "T", s.sLocation);
          obj.m_T = s.ReadAttValue();
          bReadT = true;
          continue;
        }
        // Stops at the end of the start tag; the position is left on '>' or '/' for the end-tag
        // handling below.
        if( *((char*) s.sXml + s.iScanPos) == '>' ||
          (*((char*) s.sXml + s.iScanPos) == '/' && *((char*) s.sXml + s.iScanPos + 1) == '>'))
          break;
        // Any other attribute is skipped and its value is discarded.
        s.SkipAttribute();
      }
      s.sAttName = null;

      // A self-closed tag makes ReadEndTag return false, so no children are read.
      bScanEndTag = true;
      if( *((char*) s.sXml + s.iScanPos) == '>')
        s.iScanPos++; // accept tag without attributes
      else
        bScanEndTag = s.ReadEndTag();
      if( bScanEndTag)
      {
        s.SkipWhite();
        // Each child is pushed onto the tag stack while it is being looked for and popped
        // afterwards, whether or not it was found.
        s.iTagLevel++;
        s.sTagLevel[s.iTagLevel] = "SHORT-LABEL";
        // Room for '<', the eleven-character name and the character that IsEndTag checks.
        s.CheckRemaining( 13);
        // Compares the name in ulong, uint and ushort pieces against fixed constants, then lets
        // IsEndTag(12) confirm that the name ends there.
        if( *((char*) s.sXml + s.iScanPos) == '<' &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 1)) == 23081287397408851 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 5)) == 18296199906656340 &&
          *((uint*) ((char*) s.sXml + s.iScanPos + 9)) == 4522050 &&
          *((ushort*) ((char*) s.sXml + s.iScanPos + 11)) == 76 &&
          s.IsEndTag( 12)) // sizeof("<SHORT-LABEL") - 1;
        {
          s.iScanPos += 12;
          bool bScanEndTag2; // pass this variable in recursive calls
          obj.m_SHORT_LABEL = IDENTIFIER.ReadXmlIDENTIFIER( s, out bScanEndTag2);
          // The child reader left s.iScanPos at the child's closing tag when bScanEndTag2 is true.
          if( bScanEndTag2)
          {
            s.CheckRemaining( 14);
            // A closing tag other than the expected one is reported through ErrorTag.
            if( *((uint*) ((char*) s.sXml + s.iScanPos)) != 3080252 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 2)) != 23081287397408851 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 6)) != 18296199906656340 ||
              *((uint*) ((char*) s.sXml + s.iScanPos + 10)) != 4522050 ||
              *((ushort*) ((char*) s.sXml + s.iScanPos + 12)) != 76)
              s.ErrorTag( "SHORT-LABEL");
            s.iScanPos += 13; // sizeof("</SHORT-LABEL") - 1;
            if( *((char*) s.sXml + s.iScanPos) == '>')
              s.iScanPos++; //  accept tag without attributes
            else
              s.ScanEndTag();
          } // if( bScanEndTag2)
        }
        // Pops SHORT-LABEL and skips whitespace so that the next test starts at '<'.
        s.iTagLevel--;
        s.SkipWhite();
        s.iTagLevel++;
        s.sTagLevel[s.iTagLevel] = "VARIATION-POINT";
        s.CheckRemaining( 17);
        // Same matching pattern as above, for a sixteen-character name checked up to IsEndTag(16).
        if( *((char*) s.sXml + s.iScanPos) == '<' &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 1)) == 20548025491456086 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 5)) == 22236836698259521 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 9)) == 22236866760474702 &&
          *((uint*) ((char*) s.sXml + s.iScanPos + 13)) == 5111881 &&
          *((ushort*) ((char*) s.sXml + s.iScanPos + 15)) == 84 &&
          s.IsEndTag( 16)) // sizeof("<VARIATION-POINT") - 1;
        {
          s.iScanPos += 16;
          bool bScanEndTag2; // pass this variable in recursive calls
          obj.m_VARIATION_POINT = VARIATION_POINT.ReadXmlVARIATION_POINT( s, out bScanEndTag2);
          if( bScanEndTag2)
          {
            s.CheckRemaining( 18);
            if( *((uint*) ((char*) s.sXml + s.iScanPos)) != 3080252 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 2)) != 20548025491456086 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 6)) != 22236836698259521 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 10)) != 22236866760474702 ||
              *((uint*) ((char*) s.sXml + s.iScanPos + 14)) != 5111881 ||
              *((ushort*) ((char*) s.sXml + s.iScanPos + 16)) != 84)
              s.ErrorTag( "VARIATION-POINT");
            s.iScanPos += 17; // sizeof("</VARIATION-POINT") - 1;
            if( *((char*) s.sXml + s.iScanPos) == '>')
              s.iScanPos++; //  accept tag without attributes
            else
              s.ScanEndTag();
          } // if( bScanEndTag2)
        }
        s.iTagLevel--;
        s.SkipWhite();
        s.iTagLevel++;
        s.sTagLevel[s.iTagLevel] = "CATEGORY";
        s.CheckRemaining( 10);
        // CATEGORY shares the IDENTIFIER reader with SHORT-LABEL; only the tag name differs.
        if( *((char*) s.sXml + s.iScanPos) == '<' &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 1)) == 19422134174548035 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 5)) == 25051625119744071 &&
          s.IsEndTag( 9)) // sizeof("<CATEGORY") - 1;
        {
          s.iScanPos += 9;
          bool bScanEndTag2; // pass this variable in recursive calls
          obj.m_CATEGORY = IDENTIFIER.ReadXmlIDENTIFIER( s, out bScanEndTag2);
          if( bScanEndTag2)
          {
            s.CheckRemaining( 11);
            if( *((uint*) ((char*) s.sXml + s.iScanPos)) != 3080252 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 2)) != 19422134174548035 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 6)) != 25051625119744071)
              s.ErrorTag( "CATEGORY");
            s.iScanPos += 10; // sizeof("</CATEGORY") - 1;
            if( *((char*) s.sXml + s.iScanPos) == '>')
              s.iScanPos++; //  accept tag without attributes
            else
              s.ScanEndTag();
          } // if( bScanEndTag2)
        }
        s.iTagLevel--;
        s.SkipWhite();
        s.iTagLevel++;
        s.sTagLevel[s.iTagLevel] = "SW-AXIS-CONTS";
        s.CheckRemaining( 15);
        // The matching here is for the wrapper element; its items are read inside
        // ReadXmlAXIS_CONTS.
        if( *((char*) s.sXml + s.iScanPos) == '<' &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 1)) == 18296066765422675 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 5)) == 12666730439049304 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 9)) == 23644233056321603 &&
          *((ushort*) ((char*) s.sXml + s.iScanPos + 13)) == 83 &&
          s.IsEndTag( 14)) // sizeof("<SW-AXIS-CONTS") - 1;
        {
          s.iScanPos += 14;
          bool bScanEndTag2; // pass this variable in recursive calls
          // Returns with the wrapper's own closing tag unread, and the check below consumes it.
          obj.m_SW_AXIS_CONTS = APPLICATION_RULE_BASED_VALUE_SPECIFICATIONSW_AXIS_CONTS.ReadXmlAXIS_CONTS( s, out bScanEndTag2);
          if( bScanEndTag2)
          {
            s.CheckRemaining( 16);
            if( *((uint*) ((char*) s.sXml + s.iScanPos)) != 3080252 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 2)) != 18296066765422675 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 6)) != 12666730439049304 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 10)) != 23644233056321603 ||
              *((ushort*) ((char*) s.sXml + s.iScanPos + 14)) != 83)
              s.ErrorTag( "SW-AXIS-CONTS");
            s.iScanPos += 15; // sizeof("</SW-AXIS-CONTS") - 1;
            if( *((char*) s.sXml + s.iScanPos) == '>')
              s.iScanPos++; //  accept tag without attributes
            else
              s.ScanEndTag();
          } // if( bScanEndTag2)
        }
        s.iTagLevel--;
        s.SkipWhite();
        s.iTagLevel++;
        s.sTagLevel[s.iTagLevel] = "SW-VALUE-CONT";
        s.CheckRemaining( 15);
        // The last optional child; nothing after it is looked for.
        if( *((char*) s.sXml + s.iScanPos) == '<' &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 1)) == 24207041276346451 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 5)) == 19422138470236225 &&
          *((ulong*) ((char*) s.sXml + s.iScanPos + 9)) == 21955387490238509 &&
          *((ushort*) ((char*) s.sXml + s.iScanPos + 13)) == 84 &&
          s.IsEndTag( 14)) // sizeof("<SW-VALUE-CONT") - 1;
        {
          s.iScanPos += 14;
          bool bScanEndTag2; // pass this variable in recursive calls
          obj.m_SW_VALUE_CONT = RULE_BASED_VALUE_CONT.ReadXmlSW_VALUE_CONT( s, out bScanEndTag2);
          if( bScanEndTag2)
          {
            s.CheckRemaining( 16);
            if( *((uint*) ((char*) s.sXml + s.iScanPos)) != 3080252 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 2)) != 24207041276346451 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 6)) != 19422138470236225 ||
              *((ulong*) ((char*) s.sXml + s.iScanPos + 10)) != 21955387490238509 ||
              *((ushort*) ((char*) s.sXml + s.iScanPos + 14)) != 84)
              s.ErrorTag( "SW-VALUE-CONT");
            s.iScanPos += 15; // sizeof("</SW-VALUE-CONT") - 1;
            if( *((char*) s.sXml + s.iScanPos) == '>')
              s.iScanPos++; //  accept tag without attributes
            else
              s.ScanEndTag();
          } // if( bScanEndTag2)
        }
        // Pops the last child name, leaving the tag depth as it was on entry.
        s.iTagLevel--;
        s.SkipWhite();
      } // if( bScanEndTag)
      else
        s.SkipWhite(); // empty element, self closed by "/>"
      // The element's own closing tag is left for the caller to match.
      return obj;
    }    
  }
}
