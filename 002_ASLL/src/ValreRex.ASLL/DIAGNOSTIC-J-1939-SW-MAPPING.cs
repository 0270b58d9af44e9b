/*
 * Reads and writes one XML element type. ToXml writes a start tag with optional S, T and UUID
 * attributes, then child elements in a fixed sequence. FromXml builds a scanner over a string, and
 * S_FROM_XML walks that scanner's buffer unit by unit. It first loops over the attributes, then
 * tests for each child once, in the same sequence ToXml2 writes them, and hands each child to that
 * child type's own scanner. The cursor m_lIndex, the container stack m_ajContainers indexed by
 * m_lIC, and m_sCurrent are shared scanner state, advanced and restored in strict order, so
 * parsing relies on the input listing children in that sequence.
 */
using CXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SW_MAPPING;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;
#nullable enable

/// <summary>
/// Adds four optional child elements to what ARIdentifiable carries. Every child is nullable, and a
/// null child is simply absent from the written XML.
/// </summary>
public class DIAGNOSTIC_J_1939_SW_MAPPING :ARIdentifiable
{
  /// <summary>
  /// ToXml2 and S_FROM_XML use these backing fields directly, not the properties. S_FROM_XML leaves
  /// a field null when its element is not found at its slot.
  /// </summary>
  protected DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
  protected VARIATION_POINT? m_VARIATION_POINT;
  protected DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF? m_NODE_REF;
  protected COMPONENT_IN_COMPOSITION_INSTANCE_REF? m_SW_COMPONENT_PROTOTYPE_IREF;

  /// <summary>
  /// These accessors pass values through with no validation. Assigning null drops that element from
  /// the next serialization.
  /// </summary>
  public DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
  {
    get {return m_SHORT_NAME_FRAGMENTS;}
    set {m_SHORT_NAME_FRAGMENTS = value;}
  }
  public VARIATION_POINT? VARIATION_POINT
  {
    get {return m_VARIATION_POINT;}
    set {m_VARIATION_POINT = value;}
  }
  public DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF? NODE_REF
  {
    get {return m_NODE_REF;}
    set {m_NODE_REF = value;}
  }
  public COMPONENT_IN_COMPOSITION_INSTANCE_REF? SW_COMPONENT_PROTOTYPE_IREF
  {
    get {return m_SW_COMPONENT_PROTOTYPE_IREF;}
    set {m_SW_COMPONENT_PROTOTYPE_IREF = value;}
  }

  /// <summary>
  /// Guard.Check runs before anything is written. ToXml2 produces the element and this wrapper adds
  /// a line break after it, so calling ToXml2 directly yields the same element without that
  /// trailing break.
  /// </summary>
  public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
  {
    Guard.Check ();
    ToXml2 (sbXml, sTag, sType);
    sbXml.Str ('\r', '\n');
  }
  
  internal void ToXml2 (XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Estimates the start-tag size to reserve. Each attribute value counts 8 per character, the
    // tag counts once per character, xsi:type is budgeted at 28 and punctuation at 12. With a
    // one-character tag and no attributes the sum is 5+1+5+5+8+28+12 = 64, and a three-character S
    // value adds 24, giving 88. Child elements are not counted.
    int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) // LENGTH, TAG,  S, M_S
                + 5 + ((m_T != null) ? m_T.Length *8 : 0) // T, M_T
                + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) // UUID, M_UUID
                + 2 * 14 // TYPE
                + 6 * 2; // BRACKETS, "/" IN END TAG AND CRLF AFTER START TAG
    // Every term in the sum is non-negative, so the cast to the unsigned type Reserve takes cannot
    // go negative.
    sbXml.Reserve ((uint)nLength);
                            
    sbXml.Str ('<');
    sbXml.Str (sTag);
    // xsi:type is written only when sType differs from this type's own name. A caller passing that
    // exact name gets a plain tag.
    if (sType != "DIAGNOSTIC-J-1939-SW-MAPPING")
      sbXml.Str (" xsi:type=\"DIAGNOSTIC-J-1939-SW-MAPPING\"");

    // Each attribute is written only when non-null, and values go through StrEscape while the
    // fixed names are written as they are. An empty string still produces the attribute, with an
    // empty value.
    if (m_S != null)
    {
      sbXml.Str (" S=\"");
      sbXml.StrEscape (m_S);
      sbXml.Str ('"');
    }
    if (m_T != null)
    {
      sbXml.Str (" T=\"");
      sbXml.StrEscape (m_T);
      sbXml.Str ('"');
    }
    if (m_UUID != null)
    {
      sbXml.Str (" UUID=\"");
      sbXml.StrEscape (m_UUID);
      sbXml.Str ('"');
    }
    // The start tag is closed and a line begun even when no child follows, so this writer never
    // produces a self-closing element.
    sbXml.Str ('>', '\r', '\n');
    // Children are written in exactly the order S_FROM_XML tests for them. The reader never looks
    // back, so reordering only here would leave elements unrecognized on reading. Each child gets
    // its element name and, where its ToXml takes one, a type name.
    if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
    if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
    if (m_LONG_NAME != null) m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    if (m_DESC != null) m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    if (m_CATEGORY != null) m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
    if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
    if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
    if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
    if (m_NODE_REF != null) m_NODE_REF.ToXml (sbXml, "NODE-REF", "DIAGNOSTIC-J-1939-SW-MAPPINGNODE-REF");
    if (m_SW_COMPONENT_PROTOTYPE_IREF != null) m_SW_COMPONENT_PROTOTYPE_IREF.ToXml (sbXml, "SW-COMPONENT-PROTOTYPE-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
    // End receives the same sTag that opened the element above.
    sbXml.End (sTag);
  }

  /// <summary>
  /// Parses a whole string with the scanner told to expect this type's element name. The using
  /// block disposes the scanner on return or on exception, and the end-tag flag from S_FROM_XML is
  /// discarded here.
  /// </summary>
  public static DIAGNOSTIC_J_1939_SW_MAPPING? FromXml (string sXml)
  {
    Guard.Check ();
    using (CXmlScan sc = new (sXml, "DIAGNOSTIC-J-1939-SW-MAPPING", false))
    {
      return S_FROM_XML (sc, out _);
    }
  }

  /// <summary>
  /// Parses one element, with the cursor already past its tag name, and returns the object it
  /// built, which is never null. Failures surface as exceptions or through the scanner's error
  /// calls. bScanEndTag tells the caller whether this element's closing part still has to be
  /// matched, the same way this method reads that flag from each child scanner below.
  /// </summary>
  internal static unsafe DIAGNOSTIC_J_1939_SW_MAPPING? S_FROM_XML (CXmlScan s, out bool bScanEndTag)
  {
    DIAGNOSTIC_J_1939_SW_MAPPING us = new ();
    // One flag per attribute, so that a second occurrence throws eDuplicateField rather than
    // overwriting the first value.
    bool bDSC = false;
    bool bDT = false;
    bool bDUUID = false;
    while (true)
    {
      // Each pass calls ScanEnd, then Reserve(5) before peeking, because the widest attribute test
      // below, UUID, reads five 16-bit units.
      s.ScanEnd ();
      s.Reserve (5);
      // m_sCurrent is set to the attribute under test before each comparison and reset to null
      // once the attribute loop ends.
      s.m_sCurrent = @"S";
      // The buffer holds 16-bit units, hence the 2 * m_lIndex byte offset. One uint read compares
      // two units at once, and on a match the cursor moves past both before ScanToString runs.
      if (*(uint*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 3997779u)
      {
        s.m_lIndex += 2;
        if (bDSC)
          throw new XmlScanException (Error.eDuplicateField, @"S", s.m_sContainer);

        us.m_S = s.ScanToString ();
        bDSC = true;
      }
      else
      {
        s.m_sCurrent = @"T";
        if (*(uint*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 3997780u)
        {
          s.m_lIndex += 2;
          if (bDT)
            throw new XmlScanException (Error.eDuplicateField, @"T", s.m_sContainer);

          us.m_T = s.ScanToString ();
          bDT = true;
        }
        else
        {
          s.m_sCurrent = @"UUID";
          // A one-unit check filters first. Then four units are compared as one long and the fifth
          // as a short, with the differences ORed so that a single zero test means all five
          // matched. The cursor then advances by 5.
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 85 && ((*(long*)((byte*) s.m_pBuffer + (2 * s.m_lIndex)) - 19140611954507861L) |
            (short)(*(ushort*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 4))) - 61)) == 0L)
          {
            s.m_lIndex += 5;
            if (bDUUID)
              throw new XmlScanException (Error.eDuplicateField, @"UUID", s.m_sContainer);

            us.m_UUID = s.ScanToString ();
            bDUUID = true;
          }
          else
          {
            // The loop ends when the cursor sits on either terminator form tested here, a single
            // unit or a two-unit sequence. Any other attribute goes to Skip and the loop
            // continues.
            if (*(short*)((byte*)s.m_pBuffer + 2 * s.m_lIndex) == 62||
              (*(short*)((byte*)s.m_pBuffer + 2 * s.m_lIndex) == 47 && *(short*)((byte*)s.m_pBuffer + 2 * (s.m_lIndex + 1)) == 62))
              break;

            s.Skip ();
          }
        }
      }
    }
    
    s.m_sCurrent = null;
    bScanEndTag = true; // TAG IS ALREADY GONE!
    // On the single-unit terminator the unit is consumed and bScanEndTag stays true. Otherwise
    // ScanEndTag decides, and a false result means no child is read at all.
    if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
      s.m_lIndex += 1;
    else
      bScanEndTag = s.ScanEndTag (); // DECIDE NOW WHETHER WE MUST SCAN ONLY OR NOT (FOR CHOICE SYNTAX)
    
    // Each child is tested once, in ToXml2's order. Its name is pushed onto m_ajContainers at
    // m_lIC, Reserve precedes the peek, and the cursor is compared with that child's packed
    // constants. The child's scanner then consumes the content, and if it reports a remaining
    // closing part, that part is verified and skipped.
    if (bScanEndTag)
    {
      s.ScanEnd ();
      s.m_lIC += 1;
      // SHORT-NAME is the only required child: if its test fails, eContainerMismatch is thrown.
      // Every later child is optional.
      s.m_ajContainers[s.m_lIC] = @"SHORT-NAME";
      s.Reserve (12);
      // For SHORT-NAME, Reserve(12) precedes reads covering units 0 through 10. EndMatches(11)
      // then checks what follows those 11 units, and on success the cursor advances 11. Each child
      // repeats this pattern with its own counts.
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 83 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 23081287397408851L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 18296208496590932L) |
        (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 4522061)) == 0L && s.EndMatches (11))
      {
        s.m_lIndex += 11;
        bool bNL;
        us.m_SHORT_NAME = IDENTIFIER.ScanXml (s, out bNL);
        // When the child scanner returns false, nothing more is checked here for this child.
        if (bNL)
        {
          s.Reserve (13);
          // The closing check reads one unit further than the opening one. A uint covers units 0
          // and 1, then the same constants follow shifted by one unit, so Reserve(13) and the
          // advance of 12 are each one more than in the opening test. A mismatch goes to ScanError
          // with the child's name.
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            23081287397408851L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 18296208496590932L) | (int)(*(uint*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 4522061)) != 0L)
            s.ScanError ("SHORT-NAME");
        
          s.m_lIndex += 12;
          // After the name, a single terminator unit is consumed directly; anything else is left
          // to ScanBracketLess.
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      else
        throw new XmlScanException (Error.eContainerMismatch, "SHORT-NAME", s.m_sContainer);

      // Pop, run ScanEnd at this element's depth, then push the next child's name. This pair
      // recurs between every two children and keeps m_lIC balanced.
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"SHORT-NAME-FRAGMENTS";
      s.Reserve (22);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 83 && ((*(long*) ((byte*)s.m_pBuffer +
        (2 * (s.m_lIndex + 1))) - 23081287397408851L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 18296208496590932L) |
        (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 19703441647796301L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 13))) -
        21673878153658450L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 17))) - 23362783849349189L)) == 0L && s.EndMatches (21))
      {
        s.m_lIndex += 21;
        bool bSF;
        // A failed test from here on only leaves the field null before the next child is tried. An
        // element appearing after a later child has already been tested is not revisited.
        us.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS.S_FROM_XML (s, out bSF);
        if (bSF)
        {
          s.Reserve (23);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            23081287397408851L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 18296208496590932L) | (*(long*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 19703441647796301L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 14))) - 21673878153658450L) |
            (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 18))) - 23362783849349189L)) != 0L)
            s.ScanError ("SHORT-NAME-FRAGMENTS");
        
          s.m_lIndex += 22;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"LONG-NAME";
      s.Reserve (11);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 76 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 19985058359083084L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) -
        21673852384706605L) | (int)(*(ushort*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 69)) == 0L && s.EndMatches (10))
      {
        s.m_lIndex += 10;
        bool bLN;
        // The child scanners are named differently (ScanXml, S_ScanXml, S_FROM_XML), but each
        // takes the scanner and reports the closing-part flag through its out parameter.
        us.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml (s, out bLN);
        if (bLN)
        {
          s.Reserve (12);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            19985058359083084L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 21673852384706605L) | (int)(*(ushort*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 69)) != 0L)
            s.ScanError ("LONG-NAME");
        
          s.m_lIndex += 11;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"DESC";
      s.Reserve (6);
      // DESC needs one long after the first-unit check, units 0 through 4. So it uses Reserve(6),
      // EndMatches(5) and an advance of 5; the closing check reserves 7 and advances 6.
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 68 && (*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 18859179926421572L) == 0L && s.EndMatches (5))
      {
        s.m_lIndex += 5;
        bool bDSN;
        us.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.S_ScanXml (s, out bDSN);
        if (bDSN)
        {
          s.Reserve (7);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            18859179926421572L)) != 0L)
            s.ScanError ("DESC");
        
          s.m_lIndex += 6;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"CATEGORY";
      s.Reserve (10);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 67 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 19422134174548035L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 25051625119744071L)) ==
        0L && s.EndMatches (9))
      {
        s.m_lIndex += 9;
        bool bCA;
        // A CATEGORY found here is stored as a CATEGORY_STRING, matching the type name ToXml2
        // passes when writing it.
        us.m_CATEGORY = CATEGORY_STRING.S_ScanXml (s, out bCA);
        if (bCA)
        {
          s.Reserve (11);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            19422134174548035L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 25051625119744071L)) != 0L)
            s.ScanError ("CATEGORY");
        
          s.m_lIndex += 10;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"ADMIN-DATA";
      s.Reserve (12);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 65 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 20548004016816193L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) -
        18296165546917966L) | (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 4259924)) == 0L && s.EndMatches (11))
      {
        s.m_lIndex += 11;
        bool bAD;
        us.m_ADMIN_DATA = ADMIN_DATA.S_ScanXml (s, out bAD);
        if (bAD)
        {
          s.Reserve (13);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            20548004016816193L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 18296165546917966L) | (int)(*(uint*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 4259924)) != 0L)
            s.ScanError ("ADMIN-DATA");
        
          s.m_lIndex += 12;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"INTRODUCTION";
      s.Reserve (14);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 73 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 23081308872638537L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 18859188516290639L) |
        (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 21955387490631764L)) == 0L && s.EndMatches (13))
      {
        s.m_lIndex += 13;
        bool bIA;
        // INTRODUCTION spans 13 units: Reserve(14), EndMatches(13), and on the closing side
        // Reserve(15) with an advance of 14.
        us.m_INTRODUCTION = DOCUMENTATION_BLOCK.S_FROM_XML (s, out bIA);
        if (bIA)
        {
          s.Reserve (15);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            23081308872638537L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 18859188516290639L) | (*(long*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 21955387490631764L)) != 0L)
            s.ScanError ("INTRODUCTION");
        
          s.m_lIndex += 14;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"ANNOTATIONS";
      s.Reserve (13);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 65 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 22236858172702785L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 20548034081390676L) |
        (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 5111887) | (int)(*(ushort*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 11))) - 83)) ==
        0L && s.EndMatches (12))
      {
        s.m_lIndex += 12;
        bool bAN;
        // ANNOTATIONS ends its comparison with a uint and a ushort because its 12 units do not
        // divide into longs. The same one-unit shift holds for its closing check.
        us.m_ANNOTATIONS = ANNOTATIONS.ScanXml (s, out bAN);
        if (bAN)
        {
          s.Reserve (14);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            22236858172702785L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 20548034081390676L) | (int)(*(uint*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 5111887) | (int)(*(ushort*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 12))) - 83)) != 0L)
            s.ScanError ("ANNOTATIONS");
        
          s.m_lIndex += 13;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"VARIATION-POINT";
      s.Reserve (17);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 86 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 20548025491456086L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 22236836698259521L) |
        (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 22236866760474702L) | (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 13))) -
        5111881) | (int)(*(ushort*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 15))) - 84)) == 0L && s.EndMatches (16))
      {
        s.m_lIndex += 16;
        bool bVP;
        // VARIATION-POINT is the only child with a public property of the same type name. A null
        // here leaves the VARIATION_POINT property null.
        us.m_VARIATION_POINT = VARIATION_POINT.S_FROM_XML (s, out bVP);
        if (bVP)
        {
          s.Reserve (18);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            20548025491456086L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 22236836698259521L) | (*(long*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 22236866760474702L) | (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 14))) - 5111881) | (int)(*(ushort*)
            ((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 16))) - 84)) != 0L)
            s.ScanError ("VARIATION-POINT");
        
          s.m_lIndex += 17;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"NODE-REF";
      s.Reserve (10);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 78 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 19422065455988814L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) -
        19703544727863341L)) == 0L && s.EndMatches (9))
      {
        s.m_lIndex += 9;
        bool bNR;
        // NODE-REF is read into the type named after this element, the same type name ToXml2
        // writes for it.
        us.m_NODE_REF = DIAGNOSTIC_J_1939_SW_MAPPINGNODE_REF.S_FROM_XML (s, out bNR);
        if (bNR)
        {
          s.Reserve (11);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            19422065455988814L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 19703544727863341L)) != 0L)
            s.ScanError ("NODE-REF");
        
          s.m_lIndex += 10;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      s.m_lIC -= 1;
      s.ScanEnd ();
      s.m_lIC += 1;
      s.m_ajContainers[s.m_lIC] = @"SW-COMPONENT-PROTOTYPE-IREF";
      // This is the longest comparison in the method. Units 0 through 27 are read, so Reserve(29)
      // precedes it, then EndMatches(28) and an advance of 28; the closing side reserves 30 and
      // advances 29.
      s.Reserve (29);
      if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 60 && *(short*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 1))) == 83 && ((*(long*) ((byte*)
        s.m_pBuffer + (2 * (s.m_lIndex + 1))) - 18859016718843987L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 5))) - 22236866762571855L) |
        (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 9))) - 23644233055666254L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 13))) -
        22236875352703021L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 17))) - 25051633709678676L) | (*(long*)((byte*)s.m_pBuffer +
        (2 * (s.m_lIndex + 21))) - 20547866577928272L) | (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 25))) - 4522066) |
        (int)(*(ushort*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 27))) - 70)) == 0L && s.EndMatches (28))
      {
        s.m_lIndex += 28;
        bool bSPI;
        us.m_SW_COMPONENT_PROTOTYPE_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.S_FROM_XML (s, out bSPI);
        if (bSPI)
        {
          s.Reserve (30);
          if (((int)(*(uint*) ((byte*)s.m_pBuffer + (2 * s.m_lIndex)) - 3080252) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 2))) -
            18859016718843987L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 6))) - 22236866762571855L) | (*(long*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 10))) - 23644233055666254L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 14))) - 22236875352703021L) | (*(long*)
            ((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 18))) - 25051633709678676L) | (*(long*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 22))) -
            20547866577928272L) | (int)(*(uint*)((byte*)s.m_pBuffer + (2 * (s.m_lIndex + 26))) - 4522066) | (int)(*(ushort*)((byte*)s.m_pBuffer +
            (2 * (s.m_lIndex + 28))) - 70)) != 0L)
            s.ScanError ("SW-COMPONENT-PROTOTYPE-IREF");
        
          s.m_lIndex += 29;
          if (*(short*)((byte*)s.m_pBuffer + (2 * s.m_lIndex)) == 62)
            s.m_lIndex += 1;
          else
            s.ScanBracketLess ();
        }
      }
      // This final pop has no push after it, which returns m_lIC to its value on entry. ScanEnd
      // then runs at this element's depth before returning.
      s.m_lIC -= 1;
      s.ScanEnd ();
    }
    else
      s.ScanEnd ();

    // The object is returned even when only attributes were read, in which case every child field
    // stays null.
    return us;
  }
}
}
