/*
 * Maps one I-PDU-TIMING XML element to an object holding its S and T attributes and seven optional
 * child elements, and back. ToXml0 writes the start tag with its attributes, then each non-null
 * child through that child's own ToXml, then the end tag. FromXml wraps a string in a scanner, and
 * FromXml0 walks its raw characters: first the attributes until the start tag closes, then each
 * child once, in the same fixed order used for writing. Each child is handed to the child type's
 * FromXml0 over the shared scanner, so position, depth and element-name state pass between the
 * nested parsers.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_PDU_TIMING;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class
  I_PDU_TIMING : ARObjectBase // I-PDU-TIMING
  {
   #pragma warning disable 8618 //Msg 8618/CS8618

    #region Attribute

    /// <summary>
    /// Every child field is optional: null means the element is absent, ToXml0 writes nothing for
    /// it, and FromXml0 leaves it null when the element is not found at its turn.
    /// </summary>
    protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH? m_DESC          = null;
    protected CATEGORY_STRING?                   m_CATEGORY      = null;
    protected DOCUMENTATION_BLOCK?               m_INTRODUCTION  = null;
    protected ADMIN_DATA?                        m_ADMIN_DATA    = null;
    protected TIME_VALUE?                        m_MINIMUM_DELAY = null;

    protected TRANSMISSION_MODE_DECLARATION?
                                                 m_TRANSMISSION_MODE_DECLARATION = null;
    protected VARIATION_POINT?                   m_VARIATION_POINT = null;

    #endregion

    #pragma warning restore CS8618

    /// <summary>
    /// Object Member DESC (0 oder 1x)
    /// Beschreibung des Objektes / MULTI-LANGUAGE-OVERVIEW-PARAGRAPH
    /// </summary>
    public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH? DESC
    {
      get { return m_DESC ; }
      set { m_DESC = value; }
    }

    /// <summary>
    /// Object Member CATEGORY (0 oder 1x)
    /// Kategorie des Elementes / CATEGORY-STRING
    /// </summary>
    public CATEGORY_STRING? CATEGORY
    {
      get { return m_CATEGORY ; }
      set { m_CATEGORY = value; }
    }

    /// <summary>
    /// Object Member INTRODUCTION (0 oder 1x)
    /// Einleitender Text / DOCUMENTATION-BLOCK
    /// </summary>
    public DOCUMENTATION_BLOCK? INTRODUCTION
    {
      get { return m_INTRODUCTION ; }
      set { m_INTRODUCTION = value; }
    }

    /// <summary>
    /// Object Member ADMIN-DATA (0 oder 1x)
    /// Metaklasse zur Kapselung von administrativen Daten innerhalb eines AUTOSAR-Modells / ADMIN-DATA
    /// </summary>
    public ADMIN_DATA? ADMIN_DATA
    {
      get { return m_ADMIN_DATA ; }
      set { m_ADMIN_DATA = value; }
    }

    /// <summary>
    /// Object Member MINIMUM-DELAY (0 oder 1x)
    /// Minimale Verzögerung / TIME-VALUE
    /// </summary>
    public TIME_VALUE? MINIMUM_DELAY
    {
      get { return m_MINIMUM_DELAY ; }
      set { m_MINIMUM_DELAY = value; }
    }

    /// <summary>
    /// Object Member TRANSMISSION-MODE-DECLARATION (0 oder 1x)
    /// Deklaration von Transmission Modes pro PDU / TRANSMISSION-MODE-DECLARATION
    /// </summary>
    public TRANSMISSION_MODE_DECLARATION? TRANSMISSION_MODE_DECLARATION
    {
      get { return m_TRANSMISSION_MODE_DECLARATION ; }
      set { m_TRANSMISSION_MODE_DECLARATION = value; }
    }

    /// <summary>
    /// Object Member VARIATION-POINT (0 oder 1x)
    /// Variationspunkt für die Variantenbehandlung / VARIATION-POINT
    /// </summary>
    public VARIATION_POINT? VARIATION_POINT
    {
      get { return m_VARIATION_POINT ; }
      set { m_VARIATION_POINT = value; }
    }

    #region ToXml

    /// <summary>
    /// Serialization to XML
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      // ToXml0 ends with the end tag; the CRLF after it is added only here, so code calling ToXml0
      // directly decides what follows.
      ToXml0(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The hint counts the tag name plus fixed overhead, eight per character of each present
      // attribute, and 24 for a newline and indent; for tag I-PDU-TIMING with no S or T it is
      // 5+12+5+5+24 = 51.
      uint iSizeHint = (uint)(
                       5+sTag.Length+5 + (m_S!=null ? m_S.Length*2*4 : 0)
                                    + 5 + (m_T!=null ? m_T.Length*2*4 : 0)
                    + (12+12/*nl+Indent*/)
                    );

      sbXml.PrepareMem(iSizeHint);

      sbXml.Add('<');
      sbXml.Add(sTag);
      // Any declared type other than I-PDU-TIMING makes the start tag carry
      // xsi:type="I-PDU-TIMING"; when they match, the attribute is left out.
      if(sType!="I-PDU-TIMING")
        sbXml.Add(" xsi:type=\"I-PDU-TIMING\"");
      // S and T are written only when set, with values escaped by AddEscapedL; the start tag then
      // ends with > and a line break even when no child follows.
      if(m_S!=null) { sbXml.Add(" S=\"") ; sbXml.AddEscapedL (m_S); sbXml.Add('"') ; }
      if(m_T!=null) { sbXml.Add(" T=\"") ; sbXml.AddEscapedL (m_T); sbXml.Add('"') ; }
      sbXml.Add('>', '\r', '\n');

      // Children are written in this fixed order, which FromXml0 depends on, since it tries each
      // child only once and in this same sequence.
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_MINIMUM_DELAY != null) m_MINIMUM_DELAY.ToXml(sbXml, "MINIMUM-DELAY", "TIME-VALUE");
      if (m_TRANSMISSION_MODE_DECLARATION != null) m_TRANSMISSION_MODE_DECLARATION.ToXml(sbXml, "TRANSMISSION-MODE-DECLARATION", "TRANSMISSION-MODE-DECLARATION");
      if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

      sbXml.EndTag(sTag);
    }

    public static I_PDU_TIMING FromXml(string sXml)
    {
      RuntimeGuard.Check();

      // The end-tag flag from FromXml0 is discarded here, so this method does not consume a
      // closing I-PDU-TIMING tag after the last child.
      using(var s=new XmlScanner(sXml, "I-PDU-TIMING", false))
        return FromXml0(s, out _);
    }

    // compares the characters at the current scan position (plus offset) with the given text
    private static unsafe bool At(XmlScanner s, uint offset, string text)
    {
      // The comparison runs directly on the scanner's character buffer from Pos+offset and stops
      // at the first mismatch; each caller first calls PrepareMem with a count at least as large
      // as the text it compares.
      char* p = s.Chars + s.Pos + offset;
      for (int i = 0; i < text.Length; i++)
        if (p[i] != text[i]) return false;
      return true;
    }

    internal static unsafe I_PDU_TIMING FromXml0(XmlScanner s, out bool bScanEndTag)
    {
      // bHasFoundS and bHasFoundT allow each attribute once; a second S= or T= throws
      // XmlScanException with Error.OnceOnly at the scanner's location.
      var o=new I_PDU_TIMING();
      bool bHasFoundS=false ;
      bool bHasFoundT=false ;

      // Attributes match in any order: each match steps past the name and '=', reads the value and
      // restarts the loop, so ' T="a" S="b">' reads T, then S, then exits on >. The loop exits on
      // > or />, and anything else goes to FoundBadElement.
      while(true)
      {
        s.SkipWhitespace();
        s.PrepareMem(2);
        // CurrentAttribute names the attribute being tested and is cleared to null once the start
        // tag ends.
        s.CurrentAttribute="S";
          if(At(s, 0, "S=")) { s.Pos+=2; if(bHasFoundS) {throw new XmlScanException(Error.OnceOnly,"S",s.Location);} o.m_S =s.ScanValueString(); bHasFoundS=true; continue;      }
        s.CurrentAttribute="T";
          if(At(s, 0, "T=")) { s.Pos+=2; if(bHasFoundT) {throw new XmlScanException(Error.OnceOnly,"T",s.Location);} o.m_T =s.ScanValueString(); bHasFoundT=true; continue;      }

        if(At(s, 0, ">") || At(s, 0, "/>")) break;
        s.FoundBadElement();
      } // while

      s.CurrentAttribute=null;
      bScanEndTag=true;
      // bScanEndTag stays true for a plain >; otherwise ScanTagEnd decides. When it is false, no
      // children are read and the object holds only its attributes. The flag goes to the caller,
      // just as each child block below receives its own flag.
      if(At(s, 0, ">")) { s.Pos++; } else { bScanEndTag=s.ScanTagEnd(); }

      if(bScanEndTag)
      {
        s.SkipWhitespace();
        // Each child attempt raises Depth and stores the candidate name in ElementNames at that
        // level while the child parser runs, then lowers Depth again whether or not the child
        // matched.
        s.Depth++;
        s.ElementNames[s.Depth]="DESC";
        // IsNameEnd tests the character right after the compared name, so the count passed to
        // PrepareMem is one more than the open-tag text: 6 for the five characters of <DESC.
        s.PrepareMem(6);
          if (At(s, 0, "<DESC") && s.IsNameEnd(5))
          {
            s.Pos+=5;
            // The child parser reads the rest of the child's start tag and content. When it
            // reports an end tag, the closing </DESC is checked and stepped over, then > is
            // consumed directly or SkipTagEnd handles the rest.
            o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(7);
              if(!At(s, 0, "</DESC")) s.UnexpectedEndElementFound("DESC");
              // Each block advances by the length of its own closing-tag text: 6 for </DESC, 9+1 =
              // 10 for </CATEGORY.
              s.Pos +=6 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if DESC
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.ElementNames[s.Depth]="CATEGORY";
        s.PrepareMem(10);
          if (At(s, 0, "<CATEGORY") && s.IsNameEnd(9))
          {
            s.Pos+=9;
            o.m_CATEGORY=CATEGORY_STRING.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(11);
              if(!At(s, 0, "</CATEGORY")) s.UnexpectedEndElementFound("CATEGORY");
              s.Pos +=9+1 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if CATEGORY
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.ElementNames[s.Depth]="INTRODUCTION";
        s.PrepareMem(14);
          if (At(s, 0, "<INTRODUCTION") && s.IsNameEnd(13))
          {
            s.Pos+=13;
            o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(15);
              if(!At(s, 0, "</INTRODUCTION")) s.UnexpectedEndElementFound("INTRODUCTION");
              s.Pos +=12+2 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if INTRODUCTION
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.ElementNames[s.Depth]="ADMIN-DATA";
        s.PrepareMem(12);
          if (At(s, 0, "<ADMIN-DATA") && s.IsNameEnd(11))
          {
            s.Pos+=11;
            o.m_ADMIN_DATA=ADMIN_DATA.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(13);
              if(!At(s, 0, "</ADMIN-DATA")) s.UnexpectedEndElementFound("ADMIN-DATA");
              s.Pos +=10+2 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if ADMIN-DATA
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.ElementNames[s.Depth]="MINIMUM-DELAY";
        s.PrepareMem(15);
          if (At(s, 0, "<MINIMUM-DELAY") && s.IsNameEnd(14))
          {
            s.Pos+=14;
            o.m_MINIMUM_DELAY=TIME_VALUE.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(16);
              if(!At(s, 0, "</MINIMUM-DELAY")) s.UnexpectedEndElementFound("MINIMUM-DELAY");
              s.Pos +=13+2 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if MINIMUM-DELAY
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.ElementNames[s.Depth]="TRANSMISSION-MODE-DECLARATION";
        // The longest name follows the same pattern: <TRANSMISSION-MODE-DECLARATION has 30
        // characters, giving PrepareMem(31) and IsNameEnd(30), and the closing text has 29+2 = 31
        // characters.
        s.PrepareMem(31);
          if (At(s, 0, "<TRANSMISSION-MODE-DECLARATION") && s.IsNameEnd(30))
          {
            s.Pos+=30;
            o.m_TRANSMISSION_MODE_DECLARATION=TRANSMISSION_MODE_DECLARATION.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(32);
              if(!At(s, 0, "</TRANSMISSION-MODE-DECLARATION")) s.UnexpectedEndElementFound("TRANSMISSION-MODE-DECLARATION");
              s.Pos +=29+2 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if TRANSMISSION-MODE-DECLARATION
        s.Depth--;
        s.SkipWhitespace();
        s.Depth++;
        s.ElementNames[s.Depth]="VARIATION-POINT";
        s.PrepareMem(17);
          // VARIATION-POINT is the last child tried; a child placed before an element it should
          // follow is not matched by any of these checks.
          if (At(s, 0, "<VARIATION-POINT") && s.IsNameEnd(16))
          {
            s.Pos+=16;
            o.m_VARIATION_POINT=VARIATION_POINT.FromXml0(s, out var bFoundEndTag);
            if(bFoundEndTag)
            {
              s.PrepareMem(18);
              if(!At(s, 0, "</VARIATION-POINT")) s.UnexpectedEndElementFound("VARIATION-POINT");
              s.Pos +=15+2 ;
              if(At(s, 0, ">")) { s.Pos++; } else { s.SkipTagEnd(); }
            }
          } // if VARIATION-POINT
        s.Depth--;
        // Trailing whitespace after the children is skipped on both paths, so Pos is left past it.
        s.SkipWhitespace();
      }
      else { s.SkipWhitespace(); }
      // Returns the object with whichever attributes and children were matched; unmatched children
      // stay null.
      return o;
    }
    #endregion
  };
};
