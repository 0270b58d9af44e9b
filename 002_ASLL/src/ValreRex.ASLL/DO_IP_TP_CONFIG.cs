/*
 * Maps one DO-IP-TP-CONFIG XML element to an object and back. ToXml writes the attributes S, T and
 * UUID, then up to twelve child elements in a fixed order, handing each child to its own type's
 * ToXml. The internal FromXml reads the same element from a scanner by comparing raw characters
 * through pointers at the scanner's position m_uiPos0. That position is shared with every child
 * FromXml it calls, so each step starts exactly where the previous one stopped. Attributes may
 * come in any order, but child elements must follow the same fixed order that ToXml uses, and only
 * SHORT-NAME is required.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIG;
// This Class 'DO_IP_TP_CONFIG'
// was derived from XML [schema] element DO-IP-TP-CONFIG
// using XmlClassMapper generation template 'V2004_CS'.

using System;

using ValreRex.Xml.Helper;
using ValreRex.Xml;

namespace ValreRex.ASLL {
/// <summary>
/// Adds five child elements of its own to the fields it inherits through ARIdentifiable (S, T,
/// UUID, SHORT-NAME, LONG-NAME and the rest), and serializes all of them together.
/// </summary>
public class DO_IP_TP_CONFIG:
  ARIdentifiable {
  #region Fields
  //
  protected DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  /// <summary>
  /// In each of these fields, null means the element is absent: ToXml then writes nothing for it,
  /// and FromXml leaves it null when the tag is not found in its slot.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;
  protected DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF
   m_COMMUNICATION_CLUSTER_REF;
  protected DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS m_DO_IP_LOGIC_ADDRESSS;
  protected DO_IP_TP_CONFIGTP_CONNECTIONS m_TP_CONNECTIONS;

  #endregion Fields

  #region Constructors

  /// <summary>
  /// Leaves every field null; the internal FromXml starts from such an instance and sets only what
  /// it finds.
  /// </summary>
  public DO_IP_TP_CONFIG () {
  }

  #endregion Constructors

  #region Public properties

  /// <summary>
  /// These properties are plain accessors with no checks; assigning null to one drops that element
  /// from the next ToXml output.
  /// </summary>
  public DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
    get {
      return m_SHORT_NAME_FRAGMENTS;
    }
    
    set {
      m_SHORT_NAME_FRAGMENTS = value;
    }
  } // SHORT_NAME_FRAGMENTS

  public VARIATION_POINT VARIATION_POINT {
    get {
      return m_VARIATION_POINT;
    }
    
    set {
      m_VARIATION_POINT = value;
    }
  } // VARIATION_POINT

  public DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF {
    get {
      return m_COMMUNICATION_CLUSTER_REF;
    }
    
    set {
      m_COMMUNICATION_CLUSTER_REF = value;
    }
  } // COMMUNICATION_CLUSTER_REF

  public DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS DO_IP_LOGIC_ADDRESSS {
    get {
      return m_DO_IP_LOGIC_ADDRESSS;
    }
    
    set {
      m_DO_IP_LOGIC_ADDRESSS = value;
    }
  } // DO_IP_LOGIC_ADDRESSS

  public DO_IP_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS {
    get {
      return m_TP_CONNECTIONS;
    }
    
    set {
      m_TP_CONNECTIONS = value;
    }
  } // TP_CONNECTIONS

  #endregion Public properties

  ///<summary>XML-serialize the instance of this class.</summary>
  public override void ToXml (XmlStreamWriter sbXml
   , string sTag /* = "DO-IP-TP-CONFIG" */, string sType /* = "DO-IP-TP-CONFIG" */) {
    // Both public entry points, this one and the string FromXml, call DT.Init before any other
    // work.
    DT.Init ();
    
    // Virtual, if cast from derived class
    ToXml_Inner (sbXml, sTag, sType);
    
    // The line break after the closing tag is written only here, so output produced through
    // ToXml_Inner alone ends directly after the end tag.
    sbXml.Append ('\r', '\n');
  } // ToXml

  /// <summary>
  /// Writes the start tag with its attributes, the children in the fixed order SHORT-NAME,
  /// SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
  /// VARIATION-POINT, COMMUNICATION-CLUSTER-REF, DO-IP-LOGIC-ADDRESSS, TP-CONNECTIONS, and then the
  /// end tag. FromXml looks for each child only in this same slot, so the two orders must be
  /// changed together.
  /// </summary>
  internal void ToXml_Inner
      (XmlStreamWriter sbXml, string sTag, string sType) {
    // Size estimate for the start tag. With sTag "DO-IP-TP-CONFIG" (15 characters) and no
    // attributes it is 5+15+5+5+8+15+12 = 65. An S value of 4 characters adds 4*8 = 32, giving 97.
    int iNeeded = 5 + sTag.Length
     + 5 + ((m_S == null)? 0: (m_S.Length * 8))
     + 5 + ((m_T == null)? 0: (m_T.Length * 8))
     + 8 + ((m_UUID == null)? 0: (m_UUID.Length * 8))
     + 15 + 12;
    // Reserves the whole estimate once, before anything of this element is appended.
    sbXml.Ensure ((uint) iNeeded);
    sbXml.Append ('<'); sbXml.Append (sTag);
    // An xsi:type attribute naming this class's own type is added only when the caller passes a
    // different sType. Otherwise sType has no effect on the output.
    if (sType != "DO-IP-TP-CONFIG")
      sbXml.Append (" xsi:type=\""+ "DO-IP-TP-CONFIG" +"\"");
    // attributes
    if (m_S != null) {
      // A null attribute is left out entirely. Attribute values go through AppendXml, while the
      // fixed text around them goes through Append.
      sbXml.Append (" S=\"");
      sbXml.AppendXml (m_S);
      sbXml.Append ('"');
    }
    if (m_T != null) {
      sbXml.Append (" T=\"");
      sbXml.AppendXml (m_T);
      sbXml.Append ('"');
    }
    if (m_UUID != null) {
      sbXml.Append (" UUID=\"");
      sbXml.AppendXml (m_UUID);
      sbXml.Append ('"');
    }
    
    // The start tag is always closed with '>' and a line break, even when every child is null, so
    // this writer never produces the empty-tag form.
    sbXml.Append ('>', '\r', '\n');
    
    // element SHORT_NAME
    if (m_SHORT_NAME != null)
      m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
    // element SHORT_NAME_FRAGMENTS
    if (m_SHORT_NAME_FRAGMENTS != null)
      m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
    // element LONG_NAME
    if (m_LONG_NAME != null)
      m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    // element DESC
    if (m_DESC != null)
      m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    // element CATEGORY
    if (m_CATEGORY != null)
      m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
    // element ADMIN_DATA
    if (m_ADMIN_DATA != null)
      m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
    // element INTRODUCTION
    if (m_INTRODUCTION != null)
      m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    // element ANNOTATIONS
    if (m_ANNOTATIONS != null)
      m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
    // element VARIATION_POINT
    if (m_VARIATION_POINT != null)
      m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
    // element COMMUNICATION_CLUSTER_REF
    if (m_COMMUNICATION_CLUSTER_REF != null)
      m_COMMUNICATION_CLUSTER_REF.ToXml (sbXml, "COMMUNICATION-CLUSTER-REF"
       , "DO-IP-TP-CONFIGCOMMUNICATION-CLUSTER-REF");
    // element DO_IP_LOGIC_ADDRESSS
    if (m_DO_IP_LOGIC_ADDRESSS != null)
      m_DO_IP_LOGIC_ADDRESSS.ToXml (sbXml, "DO-IP-LOGIC-ADDRESSS");
    // element TP_CONNECTIONS
    if (m_TP_CONNECTIONS != null)
      m_TP_CONNECTIONS.ToXml (sbXml, "TP-CONNECTIONS");
    
    // Closes with the same sTag that opened the element. A null m_SHORT_NAME writes no SHORT-NAME
    // element, and FromXml rejects input that lacks one, so a round trip needs it set.
    sbXml.EndTag (sTag);
  } // ToXml_Inner

  #region Static classes (2)

  ///<summary>XML-'deserialize' an instance of this class
  ///  from an XML string. </summary>
  public static DO_IP_TP_CONFIG FromXml (string sXml) {
    DT.Init ();
    
    // Builds a scanner over the whole string with the root tag name, and disposes it when parsing
    // returns. The bScanEndTag result is discarded here.
    using (XmlScan _s1_lxs = new XmlScan (sXml
          , "DO-IP-TP-CONFIG", false)) {
      bool bScanEndTag;
      return FromXml (_s1_lxs, out bScanEndTag);
    }
  } // FromXml_DO_IP_TP_CONFIG_1_Ext

  /// <summary>
  /// Expects the scan position just past the element name of the start tag, which is how this
  /// method itself positions each child before calling that child's FromXml. On return, bScanEndTag
  /// tells the caller whether the element has content; no code here reads the element's own closing
  /// tag.
  /// </summary>
  internal static unsafe DO_IP_TP_CONFIG FromXml (XmlScan s, out bool bScanEndTag) {
    DO_IP_TP_CONFIG st = new DO_IP_TP_CONFIG ();
    // One flag per attribute, used to reject an attribute that appears twice.
    bool b_S = false, b_T = false, bUUID = false;
    while (true) {
      s.ToTagStart ();
      // The 5 matches the widest test in this loop, "UUID" followed by '=' at offset 4.
      s.Ensure (5);
      // m_sPath names the attribute being tried at this point; it is reset to null once the
      // attribute list ends.
      s.m_sPath = "S";
      // The name and '=' are tested together, so "S =" with a space does not match here. Advancing
      // by 2 steps over both, and ScanString then reads the quoted value.
      if (*(uint*) (s.m_pc + s.m_uiPos0) == 3997779) { // ("S=")
        s.m_uiPos0 += 2;
        // A second S in the same tag raises a Syntax error instead of overwriting the first value.
        if (b_S)
          throw s.ScanExc (Error.Syntax, "S");
        st.m_S = s.ScanString ();
        b_S = true;
        continue;
      }
      s.m_sPath = "T";
      if (*(uint*) (s.m_pc + s.m_uiPos0) == 3997780) { // ("T=")
        s.m_uiPos0 += 2;
        if (b_T)
          throw s.ScanExc (Error.Syntax, "T");
        st.m_T = s.ScanString ();
        b_T = true;
        continue;
      }
      s.m_sPath = "UUID";
      // The long read covers the four name characters, and the '=' is tested on its own at offset
      // 4. The step of 5 skips all five.
      if (((*(long*) (s.m_pc + s.m_uiPos0)) == 19140611954507861) // ("UUID") 
          && (((uint) *(s.m_pc + s.m_uiPos0 + 4)) == 61)) { // ('=')
        s.m_uiPos0 += 5;
        if (bUUID)
          throw s.ScanExc (Error.Syntax, "UUID");
        st.m_UUID = s.ScanString ();
        bUUID = true;
        continue;
      }
      // The attribute list ends at '>' (one character, read as ushort) or at "/>" (two characters,
      // read as uint).
      if (*(ushort*) (s.m_pc + s.m_uiPos0) == 62 // ('>')
       || *(uint*) (s.m_pc + s.m_uiPos0) == 4063279) // ("/>")
        break;
      // Any other text is handed to ScanBadAttribute, and then the loop tries again.
      s.ScanBadAttribute ();
    } // Scan forever until tag delimiter '>'
    s.m_sPath = null;
    
    // When the tag ends with '>', it is consumed and content follows. With "/>", ScanEmptyTag
    // decides whether child scanning runs at all.
    bScanEndTag = true;
    if (*(ushort*) (s.m_pc + s.m_uiPos0) == 62) // ('>')
      s.m_uiPos0 ++;
    else
      bScanEndTag = s.ScanEmptyTag ();
    
    // When this is false, no child is scanned, not even the required SHORT-NAME, and only the
    // attribute fields are set.
    if (bScanEndTag) {
      s.ToTagStart ();
      // Each RecordPath is matched by the RetrievePath after its element, on every path that does
      // not throw.
      s.RecordPath ("SHORT-NAME");
      s.Ensure (12); // (of '<SHORT-NAME>')
      // The single-character test at offset 1 runs before the wider reads. Because &&
      // short-circuits, the later reads happen only when the earlier ones match.
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<')
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 83) // ('S')
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 23081287397408851) // ("SHOR") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 18296208496590932) // ("T-NA")
          && ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 9) == 4522061) // ("ME")
          && s.SpanChars (11)) {
        // 11 is '<' plus the ten characters of SHORT-NAME. This leaves the position at the child
        // start tag's attributes or its '>', as the child FromXml expects.
        s.m_uiPos0 += 11; // move behind <SHORT-NAME>
        bool bNull_SHORT_NAME;
        // When the child's out flag is true, this method must consume the child's closing tag
        // itself, as done below.
        st.m_SHORT_NAME = IDENTIFIER.FromXml (s, out bNull_SHORT_NAME);
        if (bNull_SHORT_NAME) {
          // content scanned end tag, empty or null
          s.Ensure (13); // (of '</SHORT-NAME>')
          // Any mismatch in "</SHORT-NAME" is reported through ScanBadXmlEmptyTag with the element
          // name.
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 23081287397408851) // ("SHOR")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 18296208496590932) // ("T-NA")
               || ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 10) != 4522061))) // ("ME") 
            s.ScanBadXmlEmptyTag ("SHORT-NAME");
          // 12 is "</" plus the ten name characters; the '>' after them is then required and
          // consumed.
          s.m_uiPos0 += 12; // move behind </SHORT-NAME
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      else
        throw s.ScanExc (Error.Mandatory, "SHORT-NAME");
      // This is reached only if SHORT-NAME was matched. If it was not, an Error.Mandatory
      // exception was already raised, because SHORT-NAME is the one required child.
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      // From here on, each element is optional. When its tag is not at the current slot, nothing
      // is thrown, the field stays null, and the next slot is tried.
      s.RecordPath ("SHORT-NAME-FRAGMENTS");
      s.Ensure (22); // (of '<SHORT-NAME-FRAGMENTS>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 83) // ('S') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 23081287397408851) // ("SHOR")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 18296208496590932) // ("T-NA")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 9) == 19703441647796301) // ("ME-F")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 13) == 21673878153658450) // ("RAGM")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 17) == 23362783849349189) // ("ENTS")
          && s.SpanChars (21)) {
        // 21 is '<' plus the twenty characters of SHORT-NAME-FRAGMENTS.
        s.m_uiPos0 += 21; // move behind <SHORT-NAME-FRAGMENTS>
        bool bNull_SHORT_NAME_FRAGMENTS;
        st.m_SHORT_NAME_FRAGMENTS = DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS
         .FromXml (s, out bNull_SHORT_NAME_FRAGMENTS);
        if (bNull_SHORT_NAME_FRAGMENTS) {
          // content scanned end tag, empty or null
          s.Ensure (23); // (of '</SHORT-NAME-FRAGMENTS>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 23081287397408851) // ("SHOR")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 18296208496590932) // ("T-NA")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 10) != 19703441647796301) // ("ME-F")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 14) != 21673878153658450) // ("RAGM")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 18) != 23362783849349189))) // ("ENTS")
            s.ScanBadXmlEmptyTag ("SHORT-NAME-FRAGMENTS");
          // 22 is "</" plus the twenty name characters, after which '>' must follow.
          s.m_uiPos0 += 22; // move behind </SHORT-NAME-FRAGMENTS
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("LONG-NAME");
      s.Ensure (11); // (of '<LONG-NAME>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<')
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 76) // ('L')
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 19985058359083084) // ("LONG") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 21673852384706605) // ("-NAM")
          && ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 9) == 69) // ("E")
          && s.SpanChars (10)) {
        // 10 is '<' plus the nine characters of LONG-NAME, and the end tag step below is 11.
        s.m_uiPos0 += 10; // move behind <LONG-NAME>
        bool bNull_LONG_NAME;
        // m_LONG_NAME and the other non-local fields set in this method are inherited, but are
        // filled here in the same pass as this class's own fields.
        st.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml (s, out bNull_LONG_NAME);
        if (bNull_LONG_NAME) {
          // content scanned end tag, empty or null
          s.Ensure (12); // (of '</LONG-NAME>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 19985058359083084) // ("LONG")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 21673852384706605) // ("-NAM")
               || ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 10) != 69))) // ("E")
            s.ScanBadXmlEmptyTag ("LONG-NAME");
          s.m_uiPos0 += 11; // move behind </LONG-NAME
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("DESC");
      s.Ensure (6); // (of '<DESC>')
      // One long read covers the whole four-character name, so no shorter tail read is needed.
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 68) // ('D') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 18859179926421572) // ("DESC") 
          && s.SpanChars (5)) {
        s.m_uiPos0 += 5; // move behind <DESC>
        bool bNull_DESC;
        st.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml (s, out bNull_DESC);
        if (bNull_DESC) {
          // content scanned end tag, empty or null
          s.Ensure (7); // (of '</DESC>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 18859179926421572))) // ("DESC")
            s.ScanBadXmlEmptyTag ("DESC");
          // 6 is "</" plus the four characters of DESC.
          s.m_uiPos0 += 6; // move behind </DESC
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("CATEGORY");
      s.Ensure (10); // (of '<CATEGORY>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 67) // ('C') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 19422134174548035) // ("CATE")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 25051625119744071) // ("GORY")
          && s.SpanChars (9)) {
        // 9 is '<' plus the eight characters of CATEGORY; the end tag step below is 10.
        s.m_uiPos0 += 9; // move behind <CATEGORY>
        bool bNull_CATEGORY;
        st.m_CATEGORY = CATEGORY_STRING.FromXml (s, out bNull_CATEGORY);
        if (bNull_CATEGORY) {
          // content scanned end tag, empty or null
          s.Ensure (11); // (of '</CATEGORY>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 19422134174548035) // ("CATE")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 25051625119744071))) // ("GORY")
            s.ScanBadXmlEmptyTag ("CATEGORY");
          s.m_uiPos0 += 10; // move behind </CATEGORY
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("ADMIN-DATA");
      s.Ensure (12); // (of '<ADMIN-DATA>')
      // The name is matched as two four-character reads plus a two-character uint read for the
      // tail.
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 65) // ('A') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 20548004016816193) // ("ADMI") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 18296165546917966) // ("N-DA")
          && ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 9) == 4259924) // ("TA") 
          && s.SpanChars (11)) {
        s.m_uiPos0 += 11; // move behind <ADMIN-DATA>
        bool bNull_ADMIN_DATA;
        // The fully qualified name refers to the type, so it cannot be taken as the inherited
        // member of the same name.
        st.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml (s, out bNull_ADMIN_DATA);
        if (bNull_ADMIN_DATA) {
          // content scanned end tag, empty or null
          s.Ensure (13); // (of '</ADMIN-DATA>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 20548004016816193) // ("ADMI")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 18296165546917966) // ("N-DA")
               || ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 10) != 4259924))) // ("TA")
            s.ScanBadXmlEmptyTag ("ADMIN-DATA");
          // 12 is "</" plus the ten characters of ADMIN-DATA.
          s.m_uiPos0 += 12; // move behind </ADMIN-DATA
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("INTRODUCTION");
      s.Ensure (14); // (of '<INTRODUCTION>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 73) // ('I') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 23081308872638537) // ("INTR") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 18859188516290639) // ("ODUC") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 9) == 21955387490631764) // ("TION")
          && s.SpanChars (13)) {
        // 13 is '<' plus the twelve characters of INTRODUCTION; the end tag step below is 14.
        s.m_uiPos0 += 13; // move behind <INTRODUCTION>
        bool bNull_INTRODUCTION;
        st.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml (s, out bNull_INTRODUCTION);
        if (bNull_INTRODUCTION) {
          // content scanned end tag, empty or null
          s.Ensure (15); // (of '</INTRODUCTION>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 23081308872638537) // ("INTR")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 18859188516290639) // ("ODUC")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 10) != 21955387490631764))) // ("TION")
            s.ScanBadXmlEmptyTag ("INTRODUCTION");
          s.m_uiPos0 += 14; // move behind </INTRODUCTION
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("ANNOTATIONS");
      s.Ensure (13); // (of '<ANNOTATIONS>')
      // Eleven characters are matched as two long reads, a uint read for two characters and a
      // ushort read for the last one.
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<')
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 65) // ('A')
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 22236858172702785) // ("ANNO")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 20548034081390676) // ("TATI")
          && ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 9) == 5111887) // ("ON")
          && ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 11) == 83) // ("S")
          && s.SpanChars (12)) {
        s.m_uiPos0 += 12; // move behind <ANNOTATIONS>
        bool bNull_ANNOTATIONS;
        st.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml (s, out bNull_ANNOTATIONS);
        if (bNull_ANNOTATIONS) {
          // content scanned end tag, empty or null
          s.Ensure (14); // (of '</ANNOTATIONS>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 22236858172702785) // ("ANNO")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 20548034081390676) // ("TATI")
               || ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 10) != 5111887) // ("ON")
               || ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 12) != 83))) // ("S")
            s.ScanBadXmlEmptyTag ("ANNOTATIONS");
          // 13 is "</" plus the eleven characters of ANNOTATIONS.
          s.m_uiPos0 += 13; // move behind </ANNOTATIONS
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("VARIATION-POINT");
      s.Ensure (17); // (of '<VARIATION-POINT>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<')
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 86) // ('V')
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 20548025491456086) // ("VARI") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 22236836698259521) // ("ATIO") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 9) == 22236866760474702) // ("N-PO")
          && ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 13) == 5111881) // ("IN")
          && ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 15) == 84) // ("T")
          && s.SpanChars (16)) {
        // 16 is '<' plus the fifteen characters of VARIATION-POINT; the end tag step below is 17.
        s.m_uiPos0 += 16; // move behind <VARIATION-POINT>
        bool bNull_VARIATION_POINT;
        // Qualified because the class also declares a property named VARIATION_POINT.
        st.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml (s, out bNull_VARIATION_POINT);
        if (bNull_VARIATION_POINT) {
          // content scanned end tag, empty or null
          s.Ensure (18); // (of '</VARIATION-POINT>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 20548025491456086) // ("VARI")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 22236836698259521) // ("ATIO")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 10) != 22236866760474702) // ("N-PO")
               || ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 14) != 5111881) // ("IN")
               || ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 16) != 84))) // ("T")
            s.ScanBadXmlEmptyTag ("VARIATION-POINT");
          s.m_uiPos0 += 17; // move behind </VARIATION-POINT
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("COMMUNICATION-CLUSTER-REF");
      s.Ensure (27); // (of '<COMMUNICATION-CLUSTER-REF>')
      // This is the longest name in the element: twenty-five characters, so Ensure asks for 27 to
      // cover the full start tag with '<' and '>'.
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 67) // ('C') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 21673903924379715) // ("COMM") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 18859136977338453) // ("UNIC") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 9) == 22236836698259521) // ("ATIO")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 13) == 21392385995767886) // ("N-CL") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 17) == 19422134175727701) // ("USTE") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 21) == 19422125583302738) // ("R-RE")
          && ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 25) == 70) // ("F")
          && s.SpanChars (26)) {
        // 26 is '<' plus the twenty-five name characters.
        s.m_uiPos0 += 26; // move behind <COMMUNICATION-CLUSTER-REF>
        bool bNull_COMMUNICATION_CLUSTER_REF;
        st.m_COMMUNICATION_CLUSTER_REF = DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF
         .FromXml (s, out bNull_COMMUNICATION_CLUSTER_REF);
        if (bNull_COMMUNICATION_CLUSTER_REF) {
          // content scanned end tag, empty or null
          s.Ensure (28); // (of '</COMMUNICATION-CLUSTER-REF>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 21673903924379715) // ("COMM")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 18859136977338453) // ("UNIC")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 10) != 22236836698259521) // ("ATIO")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 14) != 21392385995767886) // ("N-CL")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 18) != 19422134175727701) // ("USTE")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 22) != 19422125583302738) // ("R-RE")
               || ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0 + 26) != 70))) // ("F")
            s.ScanBadXmlEmptyTag ("COMMUNICATION-CLUSTER-REF");
          // 27 is "</" plus the twenty-five name characters, before the required '>'.
          s.m_uiPos0 += 27; // move behind </COMMUNICATION-CLUSTER-REF
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("DO-IP-LOGIC-ADDRESSS");
      s.Ensure (22); // (of '<DO-IP-LOGIC-ADDRESSS>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 68) // ('D') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 20547866578583620) // ("DO-I") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 22236849580605520) // ("P-LO")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 9) == 12666661719572551) // ("GIC-")
          && (*(long*) (s.m_pc + s.m_uiPos0 + 13) == 23081240152506433) // ("ADDR") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 17) == 23362779554709573) // ("ESSS")
          && s.SpanChars (21)) {
        // 21 is '<' plus the twenty characters of DO-IP-LOGIC-ADDRESSS; the end tag step below is
        // 22.
        s.m_uiPos0 += 21; // move behind <DO-IP-LOGIC-ADDRESSS>
        bool bNull_DO_IP_LOGIC_ADDRESSS;
        st.m_DO_IP_LOGIC_ADDRESSS = DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS
         .FromXml (s, out bNull_DO_IP_LOGIC_ADDRESSS);
        if (bNull_DO_IP_LOGIC_ADDRESSS) {
          // content scanned end tag, empty or null
          s.Ensure (23); // (of '</DO-IP-LOGIC-ADDRESSS>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 20547866578583620) // ("DO-I")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 22236849580605520) // ("P-LO")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 10) != 12666661719572551) // ("GIC-")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 14) != 23081240152506433) // ("ADDR") 
               || (*(long*) (s.m_pc + s.m_uiPos0 + 18) != 23362779554709573))) // ("ESSS")
            s.ScanBadXmlEmptyTag ("DO-IP-LOGIC-ADDRESSS");
          s.m_uiPos0 += 22; // move behind </DO-IP-LOGIC-ADDRESSS
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      
      // Nullable element (@maxOccurs = 1).
      s.ToTagStart ();
      s.RecordPath ("TP-CONNECTIONS");
      s.Ensure (16); // (of '<TP-CONNECTIONS>')
      if ((*(ushort*) (s.m_pc + s.m_uiPos0) == 60) // ('<') 
          && ((ulong) *(s.m_pc + s.m_uiPos0 + 1) == 84) // ('T') 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 1) == 18859016718385236) // ("TP-C") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 5) == 19422108405596239) // ("ONNE") 
          && (*(long*) (s.m_pc + s.m_uiPos0 + 9) == 22236836698259523) // ("CTIO")
          && ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 13) == 5439566) // ("NS") 
          && s.SpanChars (15)) {
        // 15 is '<' plus the fourteen characters of TP-CONNECTIONS.
        s.m_uiPos0 += 15; // move behind <TP-CONNECTIONS>
        bool bNull_TP_CONNECTIONS;
        st.m_TP_CONNECTIONS = DO_IP_TP_CONFIGTP_CONNECTIONS
         .FromXml (s, out bNull_TP_CONNECTIONS);
        if (bNull_TP_CONNECTIONS) {
          // content scanned end tag, empty or null
          s.Ensure (17); // (of '</TP-CONNECTIONS>')
          if (((*(uint*) (s.m_pc + s.m_uiPos0) != 3080252) // ("</")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 2) != 18859016718385236) // ("TP-C")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 6) != 19422108405596239) // ("ONNE")
               || (*(long*) (s.m_pc + s.m_uiPos0 + 10) != 22236836698259523) // ("CTIO")
               || ((ulong) *(uint*) (s.m_pc + s.m_uiPos0 + 14) != 5439566))) // ("NS")
            s.ScanBadXmlEmptyTag ("TP-CONNECTIONS");
          // 16 is "</" plus the fourteen name characters.
          s.m_uiPos0 += 16; // move behind </TP-CONNECTIONS
          if ((ulong) *(ushort*) (s.m_pc + s.m_uiPos0) == 62) 
            s.m_uiPos0++;
          else
            s.ScanBadXmlEmptyTag ();
        }
      }
      s.RetrievePath ();
      // After the last slot, the position moves to the next tag, which is left unread for the
      // caller.
      s.ToTagStart ();
    }
    else
      s.ToTagStart ();
    
    // Both branches return the instance, with every unmatched child left null.
    return st;
  } // FromXml_DO_IP_TP_CONFIG_1_Int

  #endregion Static classes
} // class DO_IP_TP_CONFIG

} // namespace ValreRex.ASLL
