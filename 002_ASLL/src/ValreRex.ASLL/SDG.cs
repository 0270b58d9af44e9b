/*
 * Maps an SDG element to and from XML, including nested SDG elements. ToXml writes the start tag
 * with the S, T and GID attributes, then the caption, caption reference, the mixed Choice items in
 * list order and the variation point. FromXml wraps a string in a scanner and hands it to fromxml.
 * fromxml reads attributes first, then child elements in that same fixed sequence, recursing for
 * nested SDG children. It also reports whether an end tag still has to be matched by the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  /// <summary>
  /// <P>Class SDG.</P>
  /// <P>XML example:</P><PRE>&lt;SDG GID="gid:slconst23">
	/// &lt;SDG-CAPTION T="Constants">&lt;/SDG-CAPTION>
	/// &lt;SDG-CAPTION-REF REF="captionref.slconst23">&lt;/SDG-CAPTION-REF>
	/// &lt;SDXF REF="pi"/>
  /// &lt;/SDG></PRE><P>Structure:</P><UL>
  ///   <LI><A title="get/set GID" href="#Class_GID">GID</A>: <A title="Built-in type string" >string</A></LI>
  ///   <LI><A title="get/set SDG_CAPTION" href="#Class_SDG_CAPTION">SDG_CAPTION</A>: <A title="Class SDG_CAPTION" href="SDG_CAPTION.html">SDG_CAPTION</A> [?]</LI>
  ///   <LI><A title="get/set SDG_CAPTION_REF" href="#Class_SDG_CAPTION_REF">SDG_CAPTION_REF</A>: <A title="Class SDGSDG_CAPTION_REF" href="SDGSDG_CAPTION_REF.html">SDGSDG_CAPTION_REF</A> [?]</LI>
  ///   <LI><A title="get/set Choice" href="#Class_Choice">Choice</A>: sequence of element
  ///   <UL>
  ///     <LI><A title="Class SDGSDX_REF" href="SDGSDX_REF.html">SDGSDX_REF</A> [*]</LI>
  ///     <LI><A title="Class REFERRABLE_REF_CONDITIONAL" href="REFERRABLE_REF_CONDITIONAL.html">REFERRABLE_REF_CONDITIONAL</A> [*]</LI>
  ///     <LI><A title="Class SD" href="SD.html">SD</A> [*]</LI>
  ///     <LI><A title="Class SDG" href="SDG.html">SDG</A> [*]</LI>
  ///     <LI><A title="Class SDF" href="SDF.html">SDF</A> [*]</LI>
  ///   </UL>
  ///   </LI>
  ///   <LI><A title="get/set VARIATION_POINT" href="#Class_VARIATION_POINT">VARIATION_POINT</A>: <A title="Class VARIATION_POINT" href="VARIATION_POINT.html">VARIATION_POINT</A> [?]</LI>
  /// </UL>
  /// </summary>
  public partial class SDG : ARObjectBase {
    /// <summary>GID</summary>
    protected string m_GID;
    /// <summary>SDG_CAPTION getter/setter.</summary>
    protected SDG_CAPTION m_SDG_CAPTION;
    /// <summary>SDG_CAPTION_REF getter/setter.</summary>
    protected SDGSDG_CAPTION_REF m_SDG_CAPTION_REF;
    /// <summary>Choice getter/setter.</summary>
    protected List<object> m_Choice;
    /// <summary>VARIATION_POINT getter/setter.</summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>getter/setter</summary>
    public string GID {
      get { return m_GID; }
      set { this.m_GID = value; }
    }
    /// <summary>getter/setter</summary>
    public SDG_CAPTION SDG_CAPTION {
      get { return m_SDG_CAPTION; }
      set { this.m_SDG_CAPTION = value; }
    }
    /// <summary>getter/setter</summary>
    public SDGSDG_CAPTION_REF SDG_CAPTION_REF {
      get { return m_SDG_CAPTION_REF; }
      set { this.m_SDG_CAPTION_REF = value; }
    }
    /// <summary>getter/setter</summary>
    public List<object> Choice {
      // Holds a mix of SDGSDX_REF, REFERRABLE_REF_CONDITIONAL, SD, SDG and SDF objects in document
      // order; fromxml leaves it null when no such child was read, and ToXmlIms writes nothing for
      // items of any other type.
      get { return m_Choice; }
      set { this.m_Choice = value; }
    }
    /// <summary>getter/setter</summary>
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { this.m_VARIATION_POINT = value; }
    }
    /// <summary>ToXml</summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // ToXmlIms does the writing; this public entry adds a line break after the closed element so
      // that sibling elements start on new lines.
      LibraryCheck.Run();
      ToXmlIms(sbXml, sTag, sType);
      sbXml.ButeAdd('\r', '\n');
    }
    internal void ToXmlIms(XmlStreamWriter sbXml, string sTag, string sType) {
      // Size estimate for the start tag only, counting eight per attribute character; children
      // reserve their own space. Example: tag "SDG", S null, T "Constants" (9), GID
      // "gid:slconst23" (13) gives 5+3+5+0+5+72+7+104+3+12 = 216.
      int iS = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length*8) + 5 + (this.m_T == null ? 0 : this.m_T.Length*8) + 7 + (this.m_GID == null ? 0 : this.m_GID.Length*8) + 3 + 12;
      sbXml.Reserve((uint)iS);
      sbXml.ButeAdd('<');
      sbXml.ButeAdd(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from SDG,
      // e.g. when an SDG is written in place of some other declared type.
      if (sType != "SDG") sbXml.ButeAdd(" xsi:type=\"SDG\"");
      if (this.m_S != null) {
        sbXml.ButeAdd(" S=\"");
        sbXml.ButaAdd(this.m_S);
        sbXml.ButeAdd('"');
      }
      if (this.m_T != null) {
        sbXml.ButeAdd(" T=\"");
        sbXml.ButaAdd(this.m_T);
        sbXml.ButeAdd('"');
      }
      if (this.m_GID != null) {
        sbXml.ButeAdd(" GID=\"");
        sbXml.ButaAdd(this.m_GID);
        sbXml.ButeAdd('"');
      }
      // Attributes are written in the order S, T, GID, each only when set; the start tag is then
      // closed and followed by a line break.
      sbXml.ButeAdd('>', '\r', '\n');
      if (this.m_SDG_CAPTION != null) {
        this.m_SDG_CAPTION.ToXml(sbXml, "SDG-CAPTION", "SDG-CAPTION");
      }
      if (this.m_SDG_CAPTION_REF != null) {
        this.m_SDG_CAPTION_REF.ToXml(sbXml, "SDG-CAPTION-REF", "SDGSDG-CAPTION-REF");
      }
      if (this.m_Choice!=null) {
        // Each item is tested against all five types with "as", and the matching one writes itself
        // under its own tag name; note that REFERRABLE_REF_CONDITIONAL items are written as SDXF
        // elements.
        foreach (object oItem in this.m_Choice) {
          SDGSDX_REF oSDGSDX_REF = oItem as SDGSDX_REF;
          if (oSDGSDX_REF != null) oSDGSDX_REF.ToXml(sbXml, "SDX-REF", "SDGSDX-REF");
          REFERRABLE_REF_CONDITIONAL oREFERRABLE_REF_CONDITIONAL = oItem as REFERRABLE_REF_CONDITIONAL;
          if (oREFERRABLE_REF_CONDITIONAL != null) oREFERRABLE_REF_CONDITIONAL.ToXml(sbXml, "SDXF", "REFERRABLE-REF-CONDITIONAL");
          SD oSD = oItem as SD;
          if (oSD != null) oSD.ToXml(sbXml, "SD", "SD");
          SDG oSDG = oItem as SDG;
          if (oSDG != null) oSDG.ToXml(sbXml, "SDG", "SDG");
          SDF oSDF = oItem as SDF;
          if (oSDF != null) oSDF.ToXml(sbXml, "SDF", "SDF");
        }
      }
      if (this.m_VARIATION_POINT != null) {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      // Receives the same sTag that opened the element, so the element closes under the name the
      // caller chose.
      sbXml.TagPop(sTag);
    }
    /// <summary>FromXml - A class instance is created from the XML string.</summary>
    /// <param name="sXml">XML string.</param>
    /// <returns>Class instance.</returns>
    public static SDG FromXml(string sXml) {
      LibraryCheck.Run();
      // The scanner is created for root "SDG" and disposed when parsing ends; whether an end tag
      // followed is not used here.
      using (XmlScanner s = new XmlScanner(sXml, "SDG", false)) {
        return fromxml(s, out bool b1);
      }
    }
    internal static unsafe SDG fromxml(XmlScanner s, out bool bScanEndTag) {
      SDG o = new SDG();
      bool e_S = false;
      bool e_T = false;
      bool e_GID = false;
      // Attribute loop: whitespace is skipped, then S, T and GID are tried in turn. A repeated
      // attribute throws E4003_SKIP. Reaching '>' or "/>" ends the loop, and any other attribute
      // is passed over by TagSkip.
      for (;;) {
        s.SpaceSkip();
        s.ScanAheadInit(4); s.SliceBegin = "S";
        // Reads two characters as one 32-bit word, so the attribute name and the following '=' are
        // matched in a single compare; Scan += 2 then steps past both.
        if (*(uint*)(s.Buffer + s.Scan) == 0x003d0053u) {
          s.Scan += 2;
          if (e_S) throw new XmlScanException(Error.E4003_SKIP, "S", s.FileName);
          o.m_S = s.StringXmlScan();
          e_S = true;
          continue;
        }
        s.SliceBegin = "T";
        if (*(uint*)(s.Buffer + s.Scan) == 0x003d0054u) {
          s.Scan += 2;
          if (e_T) throw new XmlScanException(Error.E4003_SKIP, "T", s.FileName);
          o.m_T = s.StringXmlScan();
          e_T = true;
          continue;
        }
        s.SliceBegin = "GID";
        // A cheap one-character test runs before the 64-bit compare over four characters; Scan +=
        // 4 steps past the name and '='.
        if (s.Buffer[s.Scan] == 'G' && *(long*)(s.Buffer + s.Scan) - 0x003d004400490047L == 0) {
          s.Scan += 4;
          if (e_GID) throw new XmlScanException(Error.E4003_SKIP, "GID", s.FileName);
          o.m_GID = s.StringXmlScan();
          e_GID = true;
          continue;
        }
        if (s.Buffer[s.Scan] == '>' || s.Buffer[s.Scan] == '/' && s.Buffer[s.Scan + 1] == '>') {
          break;
        }
        s.TagSkip();
      }
      s.SliceBegin = null;
      // bScanEndTag tells the caller whether child content and an end tag follow. A plain '>'
      // means yes; otherwise TagClose's result decides, and when it is false no children are read.
      bScanEndTag = true;
      if (s.Buffer[s.Scan] == '>') {
        s.Scan++;
      } else {
        bScanEndTag = s.TagClose();
      }
      if (bScanEndTag) {
        bool b;
        s.SpaceSkip();
        // Each child attempt pushes the expected tag name onto Tags at a deeper TagDepth and pops
        // it afterwards, whether or not the element was present.
        s.TagDepth++;
        s.Tags[s.TagDepth] = "SDG-CAPTION";
        s.ScanAheadInit(13);
        // Cheap checks on '<' and one character come first, then differences of multi-character
        // words are ORed together; the result is zero only when every character matches.
        // ScanAhead(12) must also succeed. Here 12 is '<' plus the 11 characters of SDG-CAPTION.
        if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'G' && (*(long*)(s.Buffer + s.Scan + 1) - 0x002d004700440053L | *(long*)(s.Buffer + s.Scan + 5) - 0x0054005000410043L | (long)(*(uint*)(s.Buffer + s.Scan + 9) - 0x004f0049u) | (long)(uint)(s.Buffer[s.Scan + 11] - 'N')) == 0 && s.ScanAhead(12)) {
          s.Scan += 12;
          o.m_SDG_CAPTION = SDG_CAPTION.fromxml(s, out b);
          if (b) {
            s.ScanAheadInit(14);
            // When the child had content, its end tag must follow: "</" plus the name, 13
            // characters, checked by the same OR-of-differences. A mismatch goes to TagError, and
            // the remainder up to '>' is consumed directly or by TagSkip3.
            if (((long)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu) | *(long*)(s.Buffer + s.Scan + 2) - 0x002d004700440053L | *(long*)(s.Buffer + s.Scan + 6) - 0x0054005000410043L | (long)(*(uint*)(s.Buffer + s.Scan + 10) - 0x004f0049u) | (long)(uint)(s.Buffer[s.Scan + 12] - 'N')) != 0) {
              s.TagError("SDG-CAPTION");
            }
            s.Scan += 13;
            if (s.Buffer[s.Scan] == '>') {
              s.Scan++;
            } else {
              s.TagSkip3();
            }
          }
        }
        s.TagDepth--;
        s.SpaceSkip();
        s.TagDepth++;
        s.Tags[s.TagDepth] = "SDG-CAPTION-REF";
        s.ScanAheadInit(17);
        // Same pattern for the optional SDG-CAPTION-REF, which may only come after SDG-CAPTION: 16
        // is '<' plus its 15 name characters, and its end tag is 17 characters.
        if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'G' && (*(long*)(s.Buffer + s.Scan + 1) - 0x002d004700440053L | *(long*)(s.Buffer + s.Scan + 5) - 0x0054005000410043L | *(long*)(s.Buffer + s.Scan + 9) - 0x002d004e004f0049L | (long)(*(uint*)(s.Buffer + s.Scan + 13) - 0x00450052u) | (long)(uint)(s.Buffer[s.Scan + 15] - 'F')) == 0 && s.ScanAhead(16)) {
          s.Scan += 16;
          o.m_SDG_CAPTION_REF = SDGSDG_CAPTION_REF.fromxml(s, out b);
          if (b) {
            s.ScanAheadInit(18);
            if (((long)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu) | *(long*)(s.Buffer + s.Scan + 2) - 0x002d004700440053L | *(long*)(s.Buffer + s.Scan + 6) - 0x0054005000410043L | *(long*)(s.Buffer + s.Scan + 10) - 0x002d004e004f0049L | (long)(*(uint*)(s.Buffer + s.Scan + 14) - 0x00450052u) | (long)(uint)(s.Buffer[s.Scan + 16] - 'F')) != 0) {
              s.TagError("SDG-CAPTION-REF");
            }
            s.Scan += 17;
            if (s.Buffer[s.Scan] == '>') {
              s.Scan++;
            } else {
              s.TagSkip3();
            }
          }
        }
        s.TagDepth--;

        // Choice loop: each pass tries the five alternatives in a fixed order, and the first match
        // sets oItem so the later ones are skipped. A pass that matches nothing ends the loop, so
        // any number of these children may appear in any mix.
        for (;;) {
          s.SpaceSkip();
          object oItem = null;
          s.TagDepth++;
          s.Tags[s.TagDepth] = "SDX-REF";
          s.ScanAheadInit(9);
          if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'X' && (*(long*)(s.Buffer + s.Scan + 1) - 0x002d005800440053L | (long)(*(uint*)(s.Buffer + s.Scan + 5) - 0x00450052u) | (long)(uint)(s.Buffer[s.Scan + 7] - 'F')) == 0 && s.ScanAhead(8)) {
            s.Scan += 8;
            if (oItem != null) throw new XmlScanException(Error.E4002_DOUBLE, "SDX-REF", s.FileName);
            oItem = SDGSDX_REF.fromxml(s, out bool b2);
            if (b2) {
              s.ScanAheadInit(10);
              if (((long)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu) | *(long*)(s.Buffer + s.Scan + 2) - 0x002d005800440053L | (long)(*(uint*)(s.Buffer + s.Scan + 6) - 0x00450052u) | (long)(uint)(s.Buffer[s.Scan + 8] - 'F')) != 0) {
                s.TagError("SDX-REF");
              }
              s.Scan += 9;
              if (s.Buffer[s.Scan] == '>') {
                s.Scan++;
              } else {
                s.TagSkip3();
              }
            }
          }
          s.TagDepth--;
          // Each later alternative runs only while oItem is still null, so at most one element is
          // consumed per pass.
          if (oItem == null) {
            s.TagDepth++;
            s.Tags[s.TagDepth] = "SDXF";
            s.ScanAheadInit(6);
            if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'X' && *(long*)(s.Buffer + s.Scan + 1) - 0x0046005800440053L == 0 && s.ScanAhead(5)) {
              s.Scan += 5;
              if (oItem != null) throw new XmlScanException(Error.E4002_DOUBLE, "SDXF", s.FileName);
              oItem = REFERRABLE_REF_CONDITIONAL.fromxml(s, out bool b2);
              if (b2) {
                s.ScanAheadInit(7);
                if (((long)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu) | *(long*)(s.Buffer + s.Scan + 2) - 0x0046005800440053L) != 0) {
                  s.TagError("SDXF");
                }
                s.Scan += 6;
                if (s.Buffer[s.Scan] == '>') {
                  s.Scan++;
                } else {
                  s.TagSkip3();
                }
              }
            }
            s.TagDepth--;
          }
          if (oItem == null) {
            s.TagDepth++;
            s.Tags[s.TagDepth] = "SD";
            s.ScanAheadInit(4);
            // SD is tried before SDG and SDF, whose tags begin with the same characters; since
            // this character compare alone would accept all three, ScanAhead(3) must also succeed
            // before SD is taken.
            if (s.Buffer[s.Scan] == '<' && *(uint*)(s.Buffer + s.Scan + 1) == 0x00440053u && s.ScanAhead(3)) {
              s.Scan += 3;
              if (oItem != null) throw new XmlScanException(Error.E4002_DOUBLE, "SD", s.FileName);
              oItem = SD.fromxml(s, out bool b2);
              if (b2) {
                s.ScanAheadInit(5);
                if (*(uint*)(s.Buffer + s.Scan) != 0x002f003cu || *(uint*)(s.Buffer + s.Scan + 2) != 0x00440053u) {
                  s.TagError("SD");
                }
                s.Scan += 4;
                if (s.Buffer[s.Scan] == '>') {
                  s.Scan++;
                } else {
                  s.TagSkip3();
                }
              }
            }
            s.TagDepth--;
          }
          if (oItem == null) {
            s.TagDepth++;
            s.Tags[s.TagDepth] = "SDG";
            s.ScanAheadInit(5);
            if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'G' && ((int)(*(uint*)(s.Buffer + s.Scan + 1) - 0x00440053u) | s.Buffer[s.Scan + 3] - 'G') == 0 && s.ScanAhead(4)) {
              s.Scan += 4;
              if (oItem != null) throw new XmlScanException(Error.E4002_DOUBLE, "SDG", s.FileName);
              // A nested SDG is read by this same method recursively, and Tags at the deeper
              // TagDepth records "SDG" for it.
              oItem = fromxml(s, out bool b2);
              if (b2) {
                s.ScanAheadInit(6);
                if (((int)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu | *(uint*)(s.Buffer + s.Scan + 2) - 0x00440053u) | s.Buffer[s.Scan + 4] - 'G') != 0) {
                  s.TagError("SDG");
                }
                s.Scan += 5;
                if (s.Buffer[s.Scan] == '>') {
                  s.Scan++;
                } else {
                  s.TagSkip3();
                }
              }
            }
            s.TagDepth--;
          }
          if (oItem == null) {
            s.TagDepth++;
            s.Tags[s.TagDepth] = "SDF";
            s.ScanAheadInit(5);
            if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'F' && ((int)(*(uint*)(s.Buffer + s.Scan + 1) - 0x00440053u) | s.Buffer[s.Scan + 3] - 'F') == 0 && s.ScanAhead(4)) {
              s.Scan += 4;
              if (oItem != null) throw new XmlScanException(Error.E4002_DOUBLE, "SDF", s.FileName);
              oItem = SDF.fromxml(s, out bool b2);
              if (b2) {
                s.ScanAheadInit(6);
                if (((int)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu | *(uint*)(s.Buffer + s.Scan + 2) - 0x00440053u) | s.Buffer[s.Scan + 4] - 'F') != 0) {
                  s.TagError("SDF");
                }
                s.Scan += 5;
                if (s.Buffer[s.Scan] == '>') {
                  s.Scan++;
                } else {
                  s.TagSkip3();
                }
              }
            }
            s.TagDepth--;
          }
          if (oItem == null) {
            break;
          }
          // The list is created only when the first item arrives, so Choice stays null for an SDG
          // with no such children.
          if (o.m_Choice == null) o.m_Choice = new List<object>();
          o.m_Choice.Add(oItem);
        }
        // Drops unused capacity once the list can no longer grow.
        if (o.m_Choice != null) o.m_Choice.TrimExcess();

        s.SpaceSkip();
        s.TagDepth++;
        s.Tags[s.TagDepth] = "VARIATION-POINT";
        s.ScanAheadInit(17);
        // The optional VARIATION-POINT is matched only after the Choice loop has ended: 16 is '<'
        // plus 15 name characters, and its end tag is 18 characters checked over 17 positions.
        if (s.Buffer[s.Scan] == '<' && s.Buffer[s.Scan + 3] == 'R' && (*(long*)(s.Buffer + s.Scan + 1) - 0x0049005200410056L | *(long*)(s.Buffer + s.Scan + 5) - 0x004f004900540041L | *(long*)(s.Buffer + s.Scan + 9) - 0x004f0050002d004eL | (long)(*(uint*)(s.Buffer + s.Scan + 13) - 0x004e0049u) | (long)(uint)(s.Buffer[s.Scan + 15] - 'T')) == 0 && s.ScanAhead(16)) {
          s.Scan += 16;
          o.m_VARIATION_POINT = VARIATION_POINT.fromxml(s, out b);
          if (b) {
            s.ScanAheadInit(18);
            if (((long)(*(uint*)(s.Buffer + s.Scan) - 0x002f003cu) | *(long*)(s.Buffer + s.Scan + 2) - 0x0049005200410056L | *(long*)(s.Buffer + s.Scan + 6) - 0x004f004900540041L | *(long*)(s.Buffer + s.Scan + 10) - 0x004f0050002d004eL | (long)(*(uint*)(s.Buffer + s.Scan + 14) - 0x004e0049u) | (long)(uint)(s.Buffer[s.Scan + 16] - 'T')) != 0) {
              s.TagError("VARIATION-POINT");
            }
            s.Scan += 17;
            if (s.Buffer[s.Scan] == '>') {
              s.Scan++;
            } else {
              s.TagSkip3();
            }
          }
        }
        s.TagDepth--;

        // Trailing whitespace is skipped on both paths, so the caller's end-tag check starts
        // directly at the next markup.
        s.SpaceSkip();
      } else {
        s.SpaceSkip();
      }
      return o;
    }
  }
}
