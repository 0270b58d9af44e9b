/*
 * Reads and writes three XML element types through a scanner that walks a character buffer by
 * pointer and a writer that appends to a stream. The two list classes write their open tag and a
 * line break, then each non-null child through that child's ToXml, then the close tag. On reading,
 * each list class pushes its child tag name on the scanner's tag stack and reads children while
 * the next tag matches. It pops the stack afterwards. The element class carries a required DEST
 * enum attribute, five optional string attributes and text content. Public entry points call
 * VToolbox require() before delegating to the internal Do methods.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERLICENSE_REFS;
namespace ValreRex.ASLL;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;

public partial class SOFTWARE_CLUSTERLICENSE_REFS 
{
  /// <summary>
  /// Stays null when DoFromXml meets no child. Null entries are tolerated on writing.
  /// </summary>
  protected List <SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF> m_LICENSE_REF;

  /// <remarks/>
  public List <SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF> LICENSE_REF
  {
    get { return m_LICENSE_REF; }
    set { m_LICENSE_REF = value; }
  }


  /// <summary>
  /// DoToXml omits the trailing CR LF that this method adds after the close tag.
  /// </summary>
  public void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    DoToXml (sbXml, sTag);

    sbXml.AddCrLf();
  } // ToXml


  internal void DoToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    // Reserves room for '<', the tag, '>' and CR LF. That is tag length plus four, within the 5 +
    // length requested; "LICENSE-REFS" reserves 17.
    sbXml.AddCharsFast (5 + sTag.Length);
    sbXml.AddChar ('<');
    sbXml.AddString (sTag);
    sbXml.AddChars ('>', '\r', '\n');

    // A null list and an empty list both produce just the open tag, a line break and the close
    // tag.
    if (m_LICENSE_REF != null)
    {
      foreach (SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF gstElement in m_LICENSE_REF) 
      {
        if (gstElement != null)
        {
          // The type name passed equals the element's own, so its DoToXml writes no xsi:type
          // attribute.
          gstElement.ToXml (sbXml, "LICENSE-REF", "SOFTWARE-CLUSTERLICENSE-REFSLICENSE-REF");
        } // if
      } // foreach
    } // if

    sbXml.AddCloseTag (sTag);
  } // DoToXml
    

  /// <summary>
  /// The scanner is built over sXml with the root tag name and is disposed by the using block. The
  /// end-tag flag is discarded.
  /// </summary>
  public static SOFTWARE_CLUSTERLICENSE_REFS FromXml (string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    using (global::Native.XmlStreamScanner xsc = new
           global::Native.XmlStreamScanner (sXml, "LICENSE-REFS", false))
    {
      return DoFromXml (xsc, out bool _);
    }
  } // FromXml


  /// <summary>
  /// Expects the cursor just past the open tag's name. bScanEndTag tells the caller whether a
  /// closing tag still has to be consumed.
  /// </summary>
  internal unsafe static SOFTWARE_CLUSTERLICENSE_REFS DoFromXml 
      (global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
  {
    SOFTWARE_CLUSTERLICENSE_REFS gst = new ();

    // Init.
    bScanEndTag = true;

    // A '>' right after the name is consumed here. Otherwise the scanner reads the rest of the
    // open tag and reports whether content and an end tag follow.
    if (*(xsc.xmlBuf + xsc.i) != '>')
    {
      bScanEndTag = xsc.ScanOpenTag_WithoutAttributes();
    }
    else xsc.i++;

    if (bScanEndTag)
    {
      // Push the child name here and pop it below, so the tag stack stays balanced for enclosing
      // readers.
      xsc.iTagStackTop++;
      xsc.TagStack [xsc.iTagStackTop] = "LICENSE-REF";

      while (true)
      {
        xsc.ScanComment();
        // The match below reads offsets 0 through 12 from the cursor without bounds checks, so 13
        // characters must be available.
        xsc.CheckBuffer_WillFit (13);

        // Any failed packed comparison ends the loop, for example at the parent's close tag.
        // IsTagNameDelimiter(12) rejects longer names that share the same first characters.
        if (! (*(xsc.xmlBuf + xsc.i) == '<' && *(xsc.xmlBuf + xsc.i + 1) == 'L' &&
               *((Int64 *) (xsc.xmlBuf + xsc.i + 1)) == 0x0045_0043_0049_004C &&
             *((Int64 *) (xsc.xmlBuf + xsc.i + 5)) == 0x002D_0045_0053_004E &&
             *((UInt32 *) (xsc.xmlBuf + xsc.i + 9)) == 0x0045_0052 &&
             *(xsc.xmlBuf + xsc.i + 11) == 'F' && xsc.IsTagNameDelimiter (12)))
        {
          break;
        }

        // Skips '<' and the 11 matched name characters, leaving the cursor where the child's
        // DoFromXml expects it.
        xsc.i += 12;

        // Created lazily, so an element without children keeps a null list.
        gst.m_LICENSE_REF ??= 
              new List <SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF>();

        // The child reports through bElementScanEndTag whether a close tag follows its content.
        gst.m_LICENSE_REF.Add (SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF.DoFromXml 
            (xsc, out bool bElementScanEndTag));

        if (bElementScanEndTag)
        {
          // The comparison below spans 13 characters, and one more is read after the 13-character
          // advance.
          xsc.CheckBuffer_WillFit (14);

          // Reads "</" as one 32-bit value, then the name in wide reads. On any mismatch,
          // SkipCloseTag is called with the child name.
          if ((long) *((UInt32 *) (xsc.xmlBuf + xsc.i)) != 0x2F003C ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 2)) != 0x0045_0043_0049_004C ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 6)) != 0x002D_0045_0053_004E ||
              *((UInt32 *) (xsc.xmlBuf + xsc.i + 10)) != 0x0045_0052 ||
              *(xsc.xmlBuf + xsc.i + 12) != 'F')
          {
            xsc.SkipCloseTag ("LICENSE-REF");
          }

          // Steps over "</" and the 11 name characters. What follows is either '>' or left to
          // ScanCloseTag_AfterSlash.
          xsc.i += 13;
        
          if (*(xsc.xmlBuf + xsc.i) != '>')
          {
            xsc.ScanCloseTag_AfterSlash();
          }
          else xsc.i++;
        }
      }

      // Drops spare list capacity once all children are read.
      gst.m_LICENSE_REF?.TrimExcess();

      xsc.iTagStackTop--;
      xsc.ScanComment();
    }
    else xsc.ScanComment();

    return gst;
  } // DoFromXml
} // end of SOFTWARE_CLUSTERLICENSE_REFS


/// <summary>
/// S, T, BASE, BLUEPRINT_VALUE and INDEX are not declared here, and the class is not partial, so
/// they come from ARRefBase.
/// </summary>
public class SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF : ARRefBase
{
  /// <summary>
  /// Written as DEST only when its integer value is below 13.
  /// </summary>
  protected ADAPTIVE_MODULE_INSTANTIATION__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// Text content of the element, written escaped between the tags.
  /// </summary>
  protected String m_Value;

  /// <remarks/>
  public ADAPTIVE_MODULE_INSTANTIATION__SUBTYPES_ENUM DEST
  {
    get { return m_DEST; }
    set { m_DEST = value; }
  }

  /// <remarks/>
  public String Value
  {
    get { return m_Value; }
    set { m_Value = value; }
  }


  public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, 
      string sTag, string sType)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    DoToXml (sbXml, sTag, sType);

    sbXml.AddCrLf();
  } // ToXml


  internal void DoToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, 
      string sTag, string sType)
  {
    // Capacity estimate. Fixed terms cover markup and attribute names, and each present attribute
    // string counts eight characters per character so that escaping still fits.
    sbXml.AddCharsFast (5 + sTag.Length + 8 + 30 +
        5 + (m_S != null ? m_S.Length * 8 : 0) +
        5 + (m_T != null ? m_T.Length * 8 : 0) +
        8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
        19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
        9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 65 + 12);
    sbXml.AddChar ('<');
    sbXml.AddString (sTag);

    // The xsi:type attribute is written only when the caller's expected type differs from this
    // class.
    if (sType != "SOFTWARE-CLUSTERMODULE-INSTANTIATION-REFSMODULE-INSTANTIATION-REF")
    {
      sbXml.AddString (" xsi:type=\"SOFTWARE-CLUSTERMODULE-INSTANTIATION-REFSMODULE-INSTANTIATION-REF\"");
    } // if

    sbXml.AddString (" DEST=\"");

    // Values below 13 index the StrValue table. Any other value, such as 13, yields DEST="".
    if ((int) m_DEST < 13)
    {
      sbXml.AddStringFast (
           ADAPTIVE_MODULE_INSTANTIATION__SUBTYPES_ENUM_XmlRepresentation.
           StrValue [(int) m_DEST]);
    } // if

    sbXml.AddChar ('"');

    // A null attribute is omitted, while an empty string is still written, as S="".
    if (m_S != null)
    {
      sbXml.AddString (" S=\"");
      sbXml.AddString_AmpEscaped (m_S);
      sbXml.AddChar ('"');
    } // if

    if (m_T != null)
    {
      sbXml.AddString (" T=\"");
      sbXml.AddString_AmpEscaped (m_T);
      sbXml.AddChar ('"');
    } // if

    if (m_BASE != null)
    {
      sbXml.AddString (" BASE=\"");
      sbXml.AddString_AmpEscaped (m_BASE);
      sbXml.AddChar ('"');
    } // if

    if (m_BLUEPRINT_VALUE != null)
    {
      sbXml.AddString (" BLUEPRINT-VALUE=\"");
      sbXml.AddString_AmpEscaped (m_BLUEPRINT_VALUE);
      sbXml.AddChar ('"');
    } // if

    if (m_INDEX != null)
    {
      sbXml.AddString (" INDEX=\"");
      sbXml.AddString_AmpEscaped (m_INDEX);
      sbXml.AddChar ('"');
    } // if

    sbXml.AddChar ('>');

    // A null Value leaves the element empty, but the close tag is still written.
    if (m_Value != null)
      sbXml.AddString_AmpEscaped (m_Value);

    sbXml.AddCloseTag (sTag);
  } // DoToXml
    
  public static SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF FromXml (string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    using (global::Native.XmlStreamScanner xsc = new
           global::Native.XmlStreamScanner (sXml, "MODULE-INSTANTIATION-REF", false))
    {
      return DoFromXml (xsc, out bool _);
    }
  } // FromXml


  /// <summary>
  /// Hides the base DoFromXml. The cursor starts among the open tag's attributes.
  /// </summary>
  internal unsafe new static SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF DoFromXml 
      (global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
  {
    SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF gst = new ();

    // Init.
    Boolean bDest_AlreadyScanned = false;
    Boolean bS_AlreadyScanned = false;
    Boolean bT_AlreadyScanned = false;
    Boolean bBase_AlreadyScanned = false;
    Boolean bBlueprintValue_AlreadyScanned = false;
    Boolean bIndex_AlreadyScanned = false;

    while (true)
    {
      xsc.ScanComment();
      // The widest test reads 16 characters from the cursor.
      xsc.CheckBuffer_WillFit (16);

      // Set to the name under test before each comparison, so the scanner holds it while that
      // value is read.
      xsc.sAttributeName = "DEST";

      // Each test includes the '=' right after the name, so a longer name that starts the same way
      // does not match.
      if ((*((Int64 *) (xsc.xmlBuf + xsc.i)) == 0x0054_0053_0045_0044 && 
            *(xsc.xmlBuf + xsc.i + 4) == '='))
      {
        xsc.i += 5;

        // The duplicate check runs after the cursor has moved past the name and '='.
        if (bDest_AlreadyScanned)
        {
          throw new ValreRex.Xml.Helper.XmlScanException 
              (ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", xsc.BufferMargin);
        } // if

        // DoScanValue matches the text against StrValue and returns the table index, which is cast
        // to the enum.
        gst.m_DEST = (ADAPTIVE_MODULE_INSTANTIATION__SUBTYPES_ENUM) xsc.DoScanValue (
            ADAPTIVE_MODULE_INSTANTIATION__SUBTYPES_ENUM_XmlRepresentation.StrValue);
        bDest_AlreadyScanned = true;
      }
      else
      {
        xsc.sAttributeName = "S";

        if (*((UInt32 *) (xsc.xmlBuf + xsc.i)) == 0x003D_0053)
        {
          xsc.i += 2;

          if (bS_AlreadyScanned)
          {
            throw new ValreRex.Xml.Helper.XmlScanException 
                (ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", xsc.BufferMargin);
          } // if

          gst.m_S = xsc.DoScanValue_Ascii();
          bS_AlreadyScanned = true;
        }
        else
        {
          xsc.sAttributeName = "T";

          if (*((UInt32 *) (xsc.xmlBuf + xsc.i)) == 0x003D_0054)
          {
            xsc.i += 2;

            if (bT_AlreadyScanned)
            {
              throw new ValreRex.Xml.Helper.XmlScanException 
                  (ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", xsc.BufferMargin);
            } // if

            gst.m_T = xsc.DoScanValue_Ascii();
            bT_AlreadyScanned = true;
          }
          else
          {
            xsc.sAttributeName = "BASE";

            if ((*((Int64 *) (xsc.xmlBuf + xsc.i)) == 0x0045_0053_0041_0042 && 
                  *(xsc.xmlBuf + xsc.i + 4) == '='))
            {
              xsc.i += 5;

              if (bBase_AlreadyScanned)
              {
                throw new ValreRex.Xml.Helper.XmlScanException 
                    (ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", xsc.BufferMargin);
              } // if

              gst.m_BASE = xsc.DoScanValue_Ascii();
              bBase_AlreadyScanned = true;
            }
            else
            {
              xsc.sAttributeName = "BLUEPRINT-VALUE";

              if ((*((Int64 *) (xsc.xmlBuf + xsc.i)) == 0x0045_0055_004C_0042 && 
                    *((Int64 *) (xsc.xmlBuf + xsc.i + 4)) == 0x004E_0049_0052_0050 && 
                    *((Int64 *) (xsc.xmlBuf + xsc.i + 8)) == 0x0041_0056_002D_0054 && 
                    *((Int64 *) (xsc.xmlBuf + xsc.i + 12)) == 0x003D_0045_0055_004C))
              {
                xsc.i += 16;

                if (bBlueprintValue_AlreadyScanned)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException 
                      (ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", xsc.BufferMargin);
                } // if

                gst.m_BLUEPRINT_VALUE = xsc.DoScanValue_Ascii();
                bBlueprintValue_AlreadyScanned = true;
              }
              else
              {
                xsc.sAttributeName = "INDEX";

                if ((*((Int64 *) (xsc.xmlBuf + xsc.i)) == 0x0045_0044_004E_0049 && 
                    *((UInt32 *) (xsc.xmlBuf + xsc.i + 4)) == 0x003D_0058))
                {
                  xsc.i += 6;

                  if (bIndex_AlreadyScanned)
                  {
                    throw new ValreRex.Xml.Helper.XmlScanException 
                        (ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", xsc.BufferMargin);
                  } // if

                  gst.m_INDEX = xsc.DoScanValue_Ascii();
                  bIndex_AlreadyScanned = true;
                }
                else if (*(xsc.xmlBuf + xsc.i) == '>' || (*(xsc.xmlBuf + xsc.i) == '/' && 
                         *(xsc.xmlBuf + xsc.i + 1) == '>')) break;
                else xsc.SkipAttribute();
              }
            }
          }
        }
      }
    }

    // Cleared once attribute scanning ends.
    xsc.sAttributeName = null;

    // DEST is the only required attribute. The exception names the element type, not the
    // attribute.
    if (! bDest_AlreadyScanned)
    {
      throw new ValreRex.Xml.Helper.XmlScanException
          (ValreRex.Xml.Helper.Error.MissingAttribute, "SOFTWARE-CLUSTERMODULE-INSTANTIATION-REFSMODULE-INSTANTIATION-REF", 
              xsc.BufferMargin);
    } // if

    bScanEndTag = true;

    if (*(xsc.xmlBuf + xsc.i) != '>')
    {
      // Reads the rest of the open tag and reports whether text and an end tag follow.
      bScanEndTag = xsc.ScanOpenTag_AfterAttribute();
    }
    else xsc.i++;

    if (bScanEndTag)
    {
      // Joins the text before and after any comment into Value. A self-closing element keeps Value
      // null.
      string sStringBefore = xsc.DoScanString();
      gst.m_Value = sStringBefore + xsc.ScanString_NoCommentCheck();

      xsc.ScanComment();
    }
    else xsc.ScanComment();

    return gst;
  } // DoFromXml
} // end of SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF


public partial class SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS 
{
  /// <summary>
  /// Null until the first child is read, as with the other list class.
  /// </summary>
  protected List <SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF> m_MODULE_INSTANTIATION_REF;

  /// <remarks/>
  public List <SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF> MODULE_INSTANTIATION_REF
  {
    get { return m_MODULE_INSTANTIATION_REF; }
    set { m_MODULE_INSTANTIATION_REF = value; }
  }


  /// <summary>
  /// Same pattern as SOFTWARE_CLUSTERLICENSE_REFS.ToXml.
  /// </summary>
  public void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    DoToXml (sbXml, sTag);

    sbXml.AddCrLf();
  } // ToXml


  internal void DoToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    // Room for '<', the tag, '>' and CR LF.
    sbXml.AddCharsFast (5 + sTag.Length);
    sbXml.AddChar ('<');
    sbXml.AddString (sTag);
    sbXml.AddChars ('>', '\r', '\n');

    if (m_MODULE_INSTANTIATION_REF != null)
    {
      foreach (SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF gstElement in m_MODULE_INSTANTIATION_REF) 
      {
        if (gstElement != null)
        {
          // The passed type matches the element's own, so no xsi:type is written.
          gstElement.ToXml (sbXml, "MODULE-INSTANTIATION-REF", 
              "SOFTWARE-CLUSTERMODULE-INSTANTIATION-REFSMODULE-INSTANTIATION-REF");
        } // if
      } // foreach
    } // if

    sbXml.AddCloseTag (sTag);
  } // DoToXml
    

  /// <summary>
  /// Builds the scanner for the root tag and discards the end-tag flag.
  /// </summary>
  public static SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS FromXml (string sXml)
  {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require();

    using (global::Native.XmlStreamScanner xsc = new
           global::Native.XmlStreamScanner (sXml, "MODULE-INSTANTIATION-REFS", false))
    {
      return DoFromXml (xsc, out bool _);
    }
  } // FromXml


  /// <summary>
  /// Mirrors the license list reader with a longer child name.
  /// </summary>
  internal unsafe static SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS DoFromXml 
      (global::Native.XmlStreamScanner xsc, out bool bScanEndTag)
  {
    SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS gst = new ();

    // Init.
    bScanEndTag = true;

    if (*(xsc.xmlBuf + xsc.i) != '>')
    {
      bScanEndTag = xsc.ScanOpenTag_WithoutAttributes();
    }
    else xsc.i++;

    if (bScanEndTag)
    {
      // Pushed here and popped after the loop.
      xsc.iTagStackTop++;
      xsc.TagStack [xsc.iTagStackTop] = "MODULE-INSTANTIATION-REF";

      while (true)
      {
        xsc.ScanComment();
        // The match reads 26 characters: offsets 0 to 24, plus the delimiter at 25.
        xsc.CheckBuffer_WillFit (26);

        // Equivalent to the license reader's test. IsTagNameDelimiter sits outside the negated
        // group, so a longer name also ends the loop.
        if (! (*(xsc.xmlBuf + xsc.i) == '<' && *(xsc.xmlBuf + xsc.i + 1) == 'M' &&
               *((Int64 *) (xsc.xmlBuf + xsc.i + 1)) == 0x0055_0044_004F_004D &&
             *((Int64 *) (xsc.xmlBuf + xsc.i + 5)) == 0x0049_002D_0045_004C &&
             *((Int64 *) (xsc.xmlBuf + xsc.i + 9)) == 0x0041_0054_0053_004E &&
             *((Int64 *) (xsc.xmlBuf + xsc.i + 13)) == 0x0041_0049_0054_004E &&
             *((Int64 *) (xsc.xmlBuf + xsc.i + 17)) == 0x004E_004F_0049_0054 &&
             *((Int64 *) (xsc.xmlBuf + xsc.i + 21)) == 0x0046_0045_0052_002D) || ! xsc.IsTagNameDelimiter (25))
        {
          break;
        }

        // Skips '<' and the 24 name characters.
        xsc.i += 25;

        // Created lazily, so no children leaves it null.
        gst.m_MODULE_INSTANTIATION_REF ??= 
              new List <SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF>();

        gst.m_MODULE_INSTANTIATION_REF.Add (SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFSMODULE_INSTANTIATION_REF.DoFromXml 
            (xsc, out bool bElementScanEndTag));

        // Only children that report an end tag have one consumed here.
        if (bElementScanEndTag)
        {
          // The close-tag comparison spans 26 characters, and one more is read after the advance.
          xsc.CheckBuffer_WillFit (27);

          if ((long) *((UInt32 *) (xsc.xmlBuf + xsc.i)) != 0x2F003C ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 2)) != 0x0055_0044_004F_004D ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 6)) != 0x0049_002D_0045_004C ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 10)) != 0x0041_0054_0053_004E ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 14)) != 0x0041_0049_0054_004E ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 18)) != 0x004E_004F_0049_0054 ||
              *((Int64 *) (xsc.xmlBuf + xsc.i + 22)) != 0x0046_0045_0052_002D)
          {
            // Mismatched close text is handed to SkipCloseTag with the child name.
            xsc.SkipCloseTag ("MODULE-INSTANTIATION-REF");
          }

          // Steps over "</" and the 24 name characters.
          xsc.i += 26;
        
          if (*(xsc.xmlBuf + xsc.i) != '>')
          {
            xsc.ScanCloseTag_AfterSlash();
          }
          else xsc.i++;
        }
      }

      // Releases spare capacity. The call is skipped when no child was read.
      gst.m_MODULE_INSTANTIATION_REF?.TrimExcess();

      // Pops the child name pushed before the loop.
      xsc.iTagStackTop--;
      xsc.ScanComment();
    }
    else xsc.ScanComment();

    return gst;
  } // DoFromXml
} // end of SOFTWARE_CLUSTERMODULE_INSTANTIATION_REFS
