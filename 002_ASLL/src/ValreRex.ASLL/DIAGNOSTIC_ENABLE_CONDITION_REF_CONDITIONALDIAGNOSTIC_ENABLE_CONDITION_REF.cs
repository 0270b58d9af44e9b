/*
 * Writes and parses two XML elements by hand. The first is a reference element with a required
 * DEST enum attribute, optional string attributes and text content. The second is a container
 * holding at most one such reference followed by at most one VARIATION-POINT child. Writing
 * appends to an XmlStreamWriter: each public ToXml calls RuntimeGuard.Check, delegates to
 * InternalToXml and adds CR LF, and the container writes its children through their ToXml. Reading
 * moves the cursor p of a shared XmlStreamScanner over UTF-16 text, and the container's reader
 * calls the reference's InternalFromXml on that same scanner before checking the end tag itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

public class DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF : ARRefBase {
  /// <summary>
  /// Written by indexing the EnumTables names array with the enum's integer value and read back by
  /// ConvertToIndex against the same array, so the enum's values and the array's order must stay in
  /// step.
  /// </summary>
  protected DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// Text content of the element; it stays null when the element read had no body, and it is
  /// skipped on write when null.
  /// </summary>
  protected String m_Value;
  public DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM DEST {
    get {
      return this.m_DEST;
    }
    set {
      this.m_DEST = value;
    }
  } // End Property DEST
  public String Value {
    get {
      return this.m_Value;
    }
    set {
      this.m_Value = value;
    }
  } // End Property Value
  /// <summary>
  /// The trailing CR LF comes after the end tag, so whatever is written next starts on a new line.
  /// </summary>
  public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
    RuntimeGuard.Check();
    InternalToXml( sbXml, sTag, sType );
    sbXml.Append('\r', '\n');
  }
  internal void InternalToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
    // Size estimate handed to AllocBuf before anything is appended. Example: tag
    // DIAGNOSTIC-ENABLE-CONDITION-REF (31 characters) with every optional string null gives
    // 5+31+8+27+5+5+8+19+9+74+12 = 203, and an S of 3 characters adds 24 for 227.
    int i = 5 + sTag.Length
      + 8 + 27
      + 5 + (m_S != null ? m_S.Length * 8 : 0)
      + 5 + (m_T != null ? m_T.Length * 8 : 0)
      + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
      + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
      + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
      + 74 + 12;
    sbXml.AllocBuf( (uint)i );
    sbXml.Append('<');
    sbXml.Append(sTag);
    // An xsi:type attribute is written only when the caller's expected type differs from this
    // class's type name. The container passes exactly this name, so no xsi:type appears for its
    // child.
    if ( sType != "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONALDIAGNOSTIC-ENABLE-CONDITION-REF" ) {
      sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONALDIAGNOSTIC-ENABLE-CONDITION-REF\"");
    }
    // DEST is written on every call, even when no name is looked up for it.
    sbXml.Append(" DEST=\"");
    // A name is looked up only for values below 1; for any other value the quotes are written with
    // nothing between them.
    if ( (int)m_DEST < 1 ) {
      sbXml.AppendRaw(EnumTables.DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM_names[(int)m_DEST]);
    }
    sbXml.Append('\"');
    // Each optional attribute is written escaped and only when its field is non-null, always in
    // the order S, T, BASE, BLUEPRINT-VALUE, INDEX.
    if ( m_S != null ) {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('\"');
    }
    if ( m_T != null ) {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('\"');
    }
    if ( m_BASE != null ) {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(m_BASE);
      sbXml.Append('\"');
    }
    if ( m_BLUEPRINT_VALUE != null ) {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
      sbXml.Append('\"');
    }
    if ( m_INDEX != null ) {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(m_INDEX);
      sbXml.Append('\"');
    }
    sbXml.Append('>');
    // A null Value writes no content between the start tag and the end tag that follows.
    if ( m_Value != null ) {
      sbXml.AppendEscaped(m_Value);
    }
    sbXml.AppendEndTag(sTag);
  }
  /// <summary>
  /// Parses one element from a whole string. The scanner is given the expected element name and
  /// disposed by the using block, and the body flag is discarded because only the object is
  /// returned.
  /// </summary>
  public static DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF FromXml(string sXml) {
    RuntimeGuard.Check();
    using ( XmlScan xsScan = new XmlScan( sXml, "DIAGNOSTIC-ENABLE-CONDITION-REF", false ) ) {
      Boolean bScanEndTag;
      return InternalFromXml( xsScan, out bScanEndTag );
    }
  } // End FromXml
  /// <summary>
  /// Consumes attributes at the cursor in any order until the start tag closes, then the text body
  /// if there is one. bScanEndTag tells the caller whether an end tag still has to be matched.
  /// </summary>
  internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF InternalFromXml( XmlScan xsScan, out Boolean bScanEndTag ) {
    DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF ne = new DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF();
    // One flag per attribute, so a repeated attribute throws DBrk_attr instead of overwriting the
    // first value.
    Boolean bFind_DEST = false;
    Boolean bFind_S = false;
    Boolean bFind_T = false;
    Boolean bFind_BASE = false;
    Boolean bFind_BLUEPRINT_VALUE = false;
    Boolean bFind_INDEX = false;
    while (true) {
      xsScan.SkipSpace();
      // The longest test below, BLUEPRINT-VALUE, reads up to p+15, so 16 characters of lookahead
      // are checked before any test runs.
      xsScan.CheckMoreStr(16);
      // FindName is set before each test so that a duplicate error reports the attribute being
      // tried.
      xsScan.FindName = "DEST";
      // One single-character check rejects most non-matches first. The full test XORs 64-bit and
      // narrower reads at the cursor with constants and ORs the results, so the whole expression
      // is zero only when every character compared matches.
      if ( ((ushort*)xsScan.pC)[(xsScan.p+1)] == 69 && (*(long*)&((ushort*)xsScan.pC)[(xsScan.p+0)] ^ 23644254530502724L | ((uint)(((ushort*)xsScan.pC)[(xsScan.p+4)] ^ 61))) == 0 ) {
        // The cursor moves by the same width the comparison covered: one 64-bit read plus one
        // character.
        xsScan.p += 5;
        if ( bFind_DEST ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        // ConvertToIndex turns the attribute value into its position in the names array, the same
        // array ToXml uses to write DEST.
        ne.m_DEST = (DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM)xsScan.ConvertToIndex(EnumTables.DIAGNOSTIC_ENABLE_CONDITION__SUBTYPES_ENUM_names);
        bFind_DEST = true;
        continue;
      } // End if
      xsScan.FindName = "S";
      if ( *(uint*)&((ushort*)xsScan.pC)[(xsScan.p+0)] == 3997779 ) {
        xsScan.p += 2;
        if ( bFind_S ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_S = xsScan.GetAttrStr();
        bFind_S = true;
        continue;
      } // End if
      xsScan.FindName = "T";
      if ( *(uint*)&((ushort*)xsScan.pC)[(xsScan.p+0)] == 3997780 ) {
        xsScan.p += 2;
        if ( bFind_T ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_T = xsScan.GetAttrStr();
        bFind_T = true;
        continue;
      } // End if
      xsScan.FindName = "BASE";
      if ( ((ushort*)xsScan.pC)[(xsScan.p+1)] == 65 && (*(long*)&((ushort*)xsScan.pC)[(xsScan.p+0)] ^ 19422129879580738L | ((uint)(((ushort*)xsScan.pC)[(xsScan.p+4)] ^ 61))) == 0 ) {
        xsScan.p += 5;
        if ( bFind_BASE ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_BASE = xsScan.GetAttrStr();
        bFind_BASE = true;
        continue;
      } // End if
      xsScan.FindName = "BLUEPRINT-VALUE";
      // Four 64-bit reads cover 16 characters, matching the advance of 16 below.
      if ( ((ushort*)xsScan.pC)[(xsScan.p+1)] == 76 && (*(long*)&((ushort*)xsScan.pC)[(xsScan.p+0)] ^ 19422138470236226L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+4)] ^ 21955361721417808L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+8)] ^ 18296242856329300L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+12)] ^ 17170269937664076L) == 0 ) {
        xsScan.p += 16;
        if ( bFind_BLUEPRINT_VALUE ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_BLUEPRINT_VALUE = xsScan.GetAttrStr();
        bFind_BLUEPRINT_VALUE = true;
        continue;
      } // End if
      xsScan.FindName = "INDEX";
      // One 64-bit read plus one 32-bit read cover 6 characters, hence the advance of 6.
      if ( ((ushort*)xsScan.pC)[(xsScan.p+1)] == 78 && (*(long*)&((ushort*)xsScan.pC)[(xsScan.p+0)] ^ 19422065455923273L | ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+4)] ^ 3997784))) == 0 ) {
        xsScan.p += 6;
        if ( bFind_INDEX ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_INDEX = xsScan.GetAttrStr();
        bFind_INDEX = true;
        continue;
      } // End if
      // When no known attribute matched, the loop ends if the cursor is at one of the two closing
      // forms tested here. Otherwise SkipUnknownAttr steps over the attribute, so unrecognized
      // attributes are tolerated.
      if ( ((ushort*)xsScan.pC)[xsScan.p] == 62 || (((ushort*)xsScan.pC)[(xsScan.p+0)] == 47 && ((ushort*)xsScan.pC)[(xsScan.p+1)] == 62) ) break;
      xsScan.SkipUnknownAttr();
    }
    xsScan.FindName = null;
    // DEST is the only mandatory attribute. It is checked after the whole tag has been read, so
    // its position within the tag does not matter.
    if ( !bFind_DEST ) throw new XmlScanException( Error.MandAttrLost, "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONALDIAGNOSTIC-ENABLE-CONDITION-REF", xsScan.nLine );
    bScanEndTag = true;
    // With the single closing character a body follows and bScanEndTag stays true. The other form
    // goes to FindEndOfXml, whose result decides whether content and an end tag follow.
    if ( ((ushort*)xsScan.pC)[xsScan.p] == 62 ) {
      ++xsScan.p;
    }
    else {
      bScanEndTag = xsScan.FindEndOfXml();
    }
    // Value is set only when there is a body, made of GetValProc's result followed by
    // GetValCmnt's. A self-closed element therefore leaves Value null.
    if ( bScanEndTag ) {
      string sAttention = xsScan.GetValProc();
      ne.m_Value = sAttention + xsScan.GetValCmnt();
      xsScan.SkipSpace();
    }
    else {
      xsScan.SkipSpace();
    }
    // The cursor is left after the content and any whitespace, not past the end tag; the caller
    // matches the end tag, as the container's reader does.
    return ne;
  } // End InternalFromXml

  public DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF() : base() {
  } // End Constructor
} // End Class DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF

public partial class DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL : ARObjectBase {
  /// <summary>
  /// Optional first child, written and read under the element name DIAGNOSTIC-ENABLE-CONDITION-REF;
  /// null means it is absent.
  /// </summary>
  protected DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF m_DIAGNOSTIC_ENABLE_CONDITION_REF;
  /// <summary>
  /// Optional second child; when reading, it is looked for only after the reference child.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;
  public DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF DIAGNOSTIC_ENABLE_CONDITION_REF {
    get {
      return this.m_DIAGNOSTIC_ENABLE_CONDITION_REF;
    }
    set {
      this.m_DIAGNOSTIC_ENABLE_CONDITION_REF = value;
    }
  } // End Property DIAGNOSTIC_ENABLE_CONDITION_REF
  public VARIATION_POINT VARIATION_POINT {
    get {
      return this.m_VARIATION_POINT;
    }
    set {
      this.m_VARIATION_POINT = value;
    }
  } // End Property VARIATION_POINT
  public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
    RuntimeGuard.Check();
    InternalToXml( sbXml, sTag, sType );
    sbXml.Append('\r', '\n');
  }
  internal void InternalToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
    // Example: tag DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL (43 characters) with S and T null
    // gives 5+43+5+5+43+12 = 113.
    int i = 5 + sTag.Length
      + 5 + (m_S != null ? m_S.Length * 8 : 0)
      + 5 + (m_T != null ? m_T.Length * 8 : 0)
      + 43 + 12;
    sbXml.AllocBuf( (uint)i );
    sbXml.Append('<');
    sbXml.Append(sTag);
    if ( sType != "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL" ) {
      sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL\"");
    }
    if ( m_S != null ) {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('\"');
    }
    if ( m_T != null ) {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('\"');
    }
    // The CR LF after the start tag, together with the CR LF each child's ToXml appends, puts
    // every child and the end tag on its own line.
    sbXml.Append('>', '\r', '\n');
    if ( m_DIAGNOSTIC_ENABLE_CONDITION_REF != null ) {
      m_DIAGNOSTIC_ENABLE_CONDITION_REF.ToXml( sbXml, "DIAGNOSTIC-ENABLE-CONDITION-REF", "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONALDIAGNOSTIC-ENABLE-CONDITION-REF" );
    }
    if ( m_VARIATION_POINT != null ) {
      m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
    }
    sbXml.AppendEndTag(sTag);
  }
  public static DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL FromXml(string sXml) {
    RuntimeGuard.Check();
    using ( XmlScan xsScan = new XmlScan( sXml, "DIAGNOSTIC-ENABLE-CONDITION-REF-CONDITIONAL", false ) ) {
      Boolean bScanEndTag;
      return InternalFromXml( xsScan, out bScanEndTag );
    }
  } // End FromXml
  /// <summary>
  /// Reads S and T in any order, then the two children in a fixed order. Unlike the reference
  /// element, the container keeps no text content and has no mandatory attribute.
  /// </summary>
  internal static unsafe DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL InternalFromXml( XmlScan xsScan, out Boolean bScanEndTag ) {
    DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL ne = new DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL();
    Boolean bFind_S = false;
    Boolean bFind_T = false;
    while (true) {
      xsScan.SkipSpace();
      // Only two-character reads follow, so two characters of lookahead are checked.
      xsScan.CheckMoreStr(2);
      xsScan.FindName = "S";
      if ( *(uint*)&((ushort*)xsScan.pC)[(xsScan.p+0)] == 3997779 ) {
        xsScan.p += 2;
        if ( bFind_S ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_S = xsScan.GetAttrStr();
        bFind_S = true;
        continue;
      } // End if
      xsScan.FindName = "T";
      if ( *(uint*)&((ushort*)xsScan.pC)[(xsScan.p+0)] == 3997780 ) {
        xsScan.p += 2;
        if ( bFind_T ) throw new XmlScanException( Error.DBrk_attr, xsScan.FindName, xsScan.nLine );
        ne.m_T = xsScan.GetAttrStr();
        bFind_T = true;
        continue;
      } // End if
      if ( ((ushort*)xsScan.pC)[xsScan.p] == 62 || (((ushort*)xsScan.pC)[(xsScan.p+0)] == 47 && ((ushort*)xsScan.pC)[(xsScan.p+1)] == 62) ) break;
      xsScan.SkipUnknownAttr();
    }
    xsScan.FindName = null;
    bScanEndTag = true;
    if ( ((ushort*)xsScan.pC)[xsScan.p] == 62 ) {
      ++xsScan.p;
    }
    else {
      bScanEndTag = xsScan.FindEndOfXml();
    }
    if ( bScanEndTag ) {
      xsScan.SkipSpace();
      // Before each child test, depth is raised and sSearchName records the expected child name.
      // Depth is lowered again afterwards whether or not the child matched.
      ++xsScan.depth;
      xsScan.sSearchName[xsScan.depth] = "DIAGNOSTIC-ENABLE-CONDITION-REF";
      xsScan.CheckMoreStr(33);
      // Matches the opening character and the child's name at the cursor, and IsMoreStr(32) must
      // also hold before the cursor moves 32 characters. A child that does not match is not
      // consumed, and the VARIATION-POINT test runs at the same position.
      if ( ((ushort*)xsScan.pC)[xsScan.p] == 60 && ((ushort*)xsScan.pC)[(xsScan.p+1)] == 68 && (*(long*)&((ushort*)xsScan.pC)[(xsScan.p+1)] ^ 19985002524115012L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+5)] ^ 23644254531158094L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+9)] ^ 19421966670954569L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+13)] ^ 21392381702111310L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+17)] ^ 22236810925899845L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+21)] ^ 23644211580764238L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+25)] ^ 12666708964606025L | ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+29)] ^ 4522066)) | ((uint)(((ushort*)xsScan.pC)[(xsScan.p+31)] ^ 70))) == 0 && xsScan.IsMoreStr(32) ) {
        xsScan.p += 32;
        Boolean b;
        ne.m_DIAGNOSTIC_ENABLE_CONDITION_REF = DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONALDIAGNOSTIC_ENABLE_CONDITION_REF.InternalFromXml( xsScan, out b );
        // The end tag is checked only when the child reported a body. A mismatch goes to
        // NoCmpEndTag; then the cursor moves past the tag, and SkipToTagEnd runs if the closing
        // character is not next.
        if ( b ) {
          xsScan.CheckMoreStr(34);
          // Uses the same name constants as the start-tag test, shifted by one character to make
          // room for the two-character prefix read at the cursor.
          if ( ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+0)] ^ 3080252) | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+2)] ^ 19985002524115012L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+6)] ^ 23644254531158094L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+10)] ^ 19421966670954569L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+14)] ^ 21392381702111310L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+18)] ^ 22236810925899845L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+22)] ^ 23644211580764238L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+26)] ^ 12666708964606025L | ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+30)] ^ 4522066)) | ((uint)(((ushort*)xsScan.pC)[(xsScan.p+32)] ^ 70))) != 0 ) {
            xsScan.NoCmpEndTag( "DIAGNOSTIC-ENABLE-CONDITION-REF" );
          }
          xsScan.p += 33;
          if ( ((ushort*)xsScan.pC)[xsScan.p] == 62 ) {
            ++xsScan.p;
          }
          else {
            xsScan.SkipToTagEnd();
          }
        }
      } // End if
      --xsScan.depth;
      xsScan.SkipSpace();
      ++xsScan.depth;
      xsScan.sSearchName[xsScan.depth] = "VARIATION-POINT";
      xsScan.CheckMoreStr(17);
      // Tested only after the reference child. If VARIATION-POINT comes first in the input, the
      // reference field stays null and a later reference element is not read here.
      if ( ((ushort*)xsScan.pC)[xsScan.p] == 60 && ((ushort*)xsScan.pC)[(xsScan.p+1)] == 86 && (*(long*)&((ushort*)xsScan.pC)[(xsScan.p+1)] ^ 20548025491456086L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+5)] ^ 22236836698259521L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+9)] ^ 22236866760474702L | ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+13)] ^ 5111881)) | ((uint)(((ushort*)xsScan.pC)[(xsScan.p+15)] ^ 84))) == 0 && xsScan.IsMoreStr(16) ) {
        xsScan.p += 16;
        Boolean b;
        // The child parses on the same scanner, so the cursor it leaves is where the end-tag check
        // below begins.
        ne.m_VARIATION_POINT = VARIATION_POINT.InternalFromXml( xsScan, out b );
        if ( b ) {
          xsScan.CheckMoreStr(18);
          // Same end-tag handling as for the reference child, with 17 characters advanced past the
          // tag.
          if ( ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+0)] ^ 3080252) | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+2)] ^ 20548025491456086L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+6)] ^ 22236836698259521L | *(long*)&((ushort*)xsScan.pC)[(xsScan.p+10)] ^ 22236866760474702L | ((uint)(*(uint*)&((ushort*)xsScan.pC)[(xsScan.p+14)] ^ 5111881)) | ((uint)(((ushort*)xsScan.pC)[(xsScan.p+16)] ^ 84))) != 0 ) {
            xsScan.NoCmpEndTag( "VARIATION-POINT" );
          }
          xsScan.p += 17;
          if ( ((ushort*)xsScan.pC)[xsScan.p] == 62 ) {
            ++xsScan.p;
          }
          else {
            xsScan.SkipToTagEnd();
          }
        }
      } // End if
      --xsScan.depth;
      xsScan.SkipSpace();
    }
    else {
      // A self-closed container has no children, so both child fields stay null.
      xsScan.SkipSpace();
    }
    return ne;
  } // End InternalFromXml

  public DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL() : base() {
  } // End Constructor
} // End Class DIAGNOSTIC_ENABLE_CONDITION_REF_CONDITIONAL

}
