/*
 * Converts a DATA-RECEIVE-ERROR-EVENT element between XML text and an object of this class, in
 * both directions. ToXml and ToXmlPart write the start tag with the S, T and UUID attributes, then
 * each non-null child in a fixed order, then the closing tag. FromXmlPart reads the same
 * attributes, and the same children in the same order, back from an XmlStreamScanner. During
 * parsing the scanner is the shared state: its position nChar moves past everything consumed, and
 * its stack of expected end-tag names (aEnd1Tag, topped by nEnd1Tag) is pushed before each child
 * and popped after it. Each child type reads and writes itself through its own FromXmlPart and
 * ToXml, so this class only frames the children with tags.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_RECEIVE_ERROR_EVENT;
using ValreRex.Xml.Helper;
using System;

#region Information
/// <summary>
///   <para> <b> DATA-RECEIVE-ERROR-EVENT </b> </para>
/// 
///   <para> (Category: 'isAbstract == false'.) </para>
/// </summary>
#endregion
namespace ValreRex.ASLL
{ // From AUTOSAR_4-2-2_AcF_2017-10-25.xsd:2872:3.

public partial class DATA_RECEIVE_ERROR_EVENT : ARIdentifiable
{
  /// <summary>
  /// Each child field below stays null while its element is absent. ToXmlPart writes a child only
  /// when its field is non-null, and FromXmlPart assigns it only when the matching start tag is
  /// found, so absence survives a round trip as null.
  /// </summary>
  protected DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    #region Information
    /// <summary>
    ///   <para>
    ///   Attribute 'SHORT-NAME-FRAGMENTS'
    ///   </para>
    /// </summary>
    #endregion
    
  public DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
    get { return m_SHORT_NAME_FRAGMENTS; }
    set { m_SHORT_NAME_FRAGMENTS = value; }
  }
  
  protected DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
    #region Information
    /// <summary>
    ///   <para>
    ///   Attribute 'ACTIVATION-REASON-REPRESENTATION-REF'
    ///   </para>
    /// </summary>
    #endregion
    
  public DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
  {
    get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
    set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
  }
  
  protected DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
    #region Information
    /// <summary>
    ///   <para>
    ///   Attribute 'DISABLED-MODE-IREFS'
    ///   </para>
    /// </summary>
    #endregion
    
  public DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS
  {
    get { return m_DISABLED_MODE_IREFS; }
    set { m_DISABLED_MODE_IREFS = value; }
  }
  
  protected DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
    #region Information
    /// <summary>
    ///   <para>
    ///   Attribute 'START-ON-EVENT-REF'
    ///   </para>
    /// </summary>
    #endregion
    
  public DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF
  {
    get { return m_START_ON_EVENT_REF; }
    set { m_START_ON_EVENT_REF = value; }
  }
  
  protected VARIATION_POINT m_VARIATION_POINT;
    #region Information
    /// <summary>
    ///   <para>
    ///   Attribute 'VARIATION-POINT'
    ///   </para>
    /// </summary>
    #endregion
    
  public VARIATION_POINT VARIATION_POINT
  {
    get { return m_VARIATION_POINT; }
    set { m_VARIATION_POINT = value; }
  }
  
  /// <summary>
  /// This is the last child in both the writer and the parser order, so its element is read only if
  /// it comes after every other child that is present.
  /// </summary>
  protected R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF m_DATA_IREF;
    #region Information
    /// <summary>
    ///   <para>
    ///   Attribute 'DATA-IREF'
    ///   </para>
    /// </summary>
    #endregion
    
  public R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF DATA_IREF
  {
    get { return m_DATA_IREF; }
    set { m_DATA_IREF = value; }
  }
  
  #region ToXml
  /// <summary>
  /// This is the entry point for writing. It supplies the element's own name when sTag is null,
  /// writes the element, then adds a CRLF. sType is passed on unchanged, so a call with sType null
  /// still makes ToXmlPart add the xsi:type attribute.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml,
                  string sTag, string sType)
  {
    if ( sTag == null ) sTag = "DATA-RECEIVE-ERROR-EVENT";
    ToXmlPart(sbXml, sTag, sType);
    // The line break goes only after the closing tag, because ToXmlPart ends right at the closing
    // '>'.
    sbXml.Append("\r\n");
  }
  
  /// <summary>
  /// Writes the element with no trailing line break. sTag must be non-null because its Length feeds
  /// the buffer estimate. The child order here is the order FromXmlPart tests for, so changing one
  /// side alone makes written output unreadable for the other.
  /// </summary>
  internal void ToXmlPart(XmlStreamWriter sbXml,
                               string sTag, string sType)
  {
    // This size estimate goes to AdjustBuffer before anything is written: fixed counts plus eight
    // per character of each attribute string that is set. For the default 24-character tag with S,
    // T and UUID all null, it is 5+24+5+5+8+24+12 = 83.
    int nBuffer = 5 + sTag.Length + 5
            + (m_S == null ? 0 : m_S.Length*8) + 5
            + (m_T == null ? 0 : m_T.Length*8) + 8
            + (m_UUID == null ? 0 : m_UUID.Length*8) + 24
            + 12; // Length of after list.
    sbXml.AdjustBuffer((uint)nBuffer);
    sbXml.Append('<').Append(sTag);
    // The type attribute is added whenever sType is not this element's own type name, including
    // when sType is null. A caller that passes the own name gets a plain start tag.
    if ( sType != "DATA-RECEIVE-ERROR-EVENT" )
    {
      sbXml.Append(" xsi:type=\"DATA-RECEIVE-ERROR-EVENT\"");
    }
    // Each attribute is written only when its field is set, and its value is appended through
    // AppendXmlEscaped between double quotes.
    if ( m_S != null )
    {
      sbXml.Append(" S=\"");
      sbXml.AppendXmlEscaped(m_S).Append('"');
    }
    if ( m_T != null )
    {
      sbXml.Append(" T=\"");
      sbXml.AppendXmlEscaped(m_T).Append('"');
    }
    if ( m_UUID != null )
    {
      sbXml.Append(" UUID=\"");
      sbXml.AppendXmlEscaped(m_UUID).Append('"');
    }
    // The start tag always ends in '>' plus CRLF and is never self-closed, even when no child
    // follows.
    sbXml.Append('>').Append("\r\n");
    // Content: [ Atp.0..1 = [IdentifiableShortName, IdentifiableLongName, AUTOSARDocumentIdentificationGroup, IdentifiableDescGroup, ] ]
    //   MinMax.1..1 = [IdentifiableShortName, Atp(since R3.1).0..1, ]
    //     -- SHORT-NAME = IDENTIFIER (Identifier(230))
    if ( m_SHORT_NAME != null )
    {
      // Most children get both the tag name and the schema type name. SHORT-NAME-FRAGMENTS,
      // DISABLED-MODE-IREFS and ANNOTATIONS get the tag name alone.
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if ( m_SHORT_NAME_FRAGMENTS != null )
    {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    //   Atp.0..1 = [IdentifiableLongName, AUTOSARDocumentIdentificationGroup, IdentifiableDescGroup, ]
    //     -- LONG-NAME = MULTILANGUAGE-LONG-NAME[L-2,L-MULTILANGUAGE-PARAGRAPH(12)]
    if ( m_LONG_NAME != null )
    {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    //   Atp.0..1 = [IdentifiableDescGroup, AUTOSARDocumentIdentificationGroup, ]
    //     -- DESC = MULTI-LANGUAGE-OVERVIEW-PARAGRAPH[L-2,L-MULTILANGUAGE-PARAGRAPH(12)]
    if ( m_DESC != null )
    {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    //     -- CATEGORY = CATEGORY-STRING (String(64))
    if ( m_CATEGORY != null )
    {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    //   Atp.0..1 = [AUTOSARDocumentIdentificationGroup, ]
    //     -- ADMIN-DATA = ADMIN-DATA{Ch12.2.6}
    if ( m_ADMIN_DATA != null )
    {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    //     -- INTRODUCTION = DOCUMENTATION-BLOCK[L-4,L-2,L-MULTILANGUAGE-PARAGRAPH(12)]
    if ( m_INTRODUCTION != null )
    {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    //     -- ANNOTATIONS = ANNOTATIONS{Ch12.1}
    if ( m_ANNOTATIONS != null )
    {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    //   MinMax.0..1 = [Event, ]
    //     -- ACTIVATION-REASON-REPRESENTATION-REF = DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF{..Ch2.6}
    if ( m_ACTIVATION_REASON_REPRESENTATION_REF != null )
    {
      m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF");
    }
    //   MinMax.0..1 = [Event, ]
    //     -- DISABLED-MODE-IREFS = DATA-RECEIVE-ERROR-EVENTDISABLED-MODE-IREFS{..Ch2.6}
    if ( m_DISABLED_MODE_IREFS != null )
    {
      m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
    }
    //   MinMax.0..1 = [Event, ]
    //     -- START-ON-EVENT-REF = DATA-RECEIVE-ERROR-EVENTSTART-ON-EVENT-REF{..Ch2.6}
    if ( m_START_ON_EVENT_REF != null )
    {
      m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "DATA-RECEIVE-ERROR-EVENTSTART-ON-EVENT-REF");
    }
    //   MinMax.0..1 = [VariationPointProxy, ]
    //     ** VARIATION-POINT = VARIATION-POINT{VariationPointProxy..Ch2.5}
    if ( m_VARIATION_POINT != null )
    {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    //   SingleElement.0..1 = DataIref [Event, ]
    //     -- DATA-IREF = R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF[B-1,R-1,R-9,R-11]
    if ( m_DATA_IREF != null )
    {
      m_DATA_IREF.ToXml(sbXml, "DATA-IREF", "R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF");
    }
    // The closing tag reuses sTag, so a caller-supplied element name appears on both sides.
    sbXml.Append("</").Append(sTag).Append(">");
  }
  #endregion ToXml
  
  /// <summary>
  /// Convert a string 'sXml' from Xml to an object of this class.
  /// </summary>
  /// <param name="sXml"> The string 'sXml' in Xml that is fed to the parser. </param>
  /// <returns> The resulting symbolic representation. </returns>
  public static DATA_RECEIVE_ERROR_EVENT FromXml(string sXml)
  {
    // The scanner is built over the string with the expected element name, and the using block
    // disposes it whether parsing returns or throws. The end-tag flag from FromXmlPart is not used
    // here.
    using (XmlScanner scanner = new XmlScanner(sXml, "DATA-RECEIVE-ERROR-EVENT", false))
    {
      bool bScanEndTag;
      return FromXmlPart(scanner, out bScanEndTag);
    }
  }
  
  /// <summary>
  /// Convert Xml to an object of this class.
  /// </summary>
  /// <param name="s">
  /// The input is read from the XmlScanner 's'.
  /// </param>
  /// <param name="bScanEndTag">
  /// False if the object has a tag '/>', true if it has a tag '>'.
  /// </param>
  /// <returns>
  /// The result as an object of this class.
  /// </returns>
  internal static new unsafe DATA_RECEIVE_ERROR_EVENT FromXmlPart(XmlScanner s, out bool bScanEndTag)
  {
    // A fresh object. Every child or attribute not matched below keeps its default null.
    DATA_RECEIVE_ERROR_EVENT x = new DATA_RECEIVE_ERROR_EVENT();
    // One flag per attribute, so a second S, T or UUID in the same start tag throws
    // DuplicateAttribute instead of overwriting the first value.
    bool bS_found  = false;
    bool bT_found  = false;
    bool bUUID_found  = false;
    // Reads attributes until the start tag ends. Each pass tests all three known names, so they
    // may come in any order. Anything else goes to ScanUnknownAttribute, so an unknown attribute
    // does not stop parsing.
    for ( ; ; )
    {
      s.SkipWhiteSpace();
      // The count passed to Expect covers what the following tests read. The widest test here is
      // for UUID: the first character, a four-character read, and the character at offset four,
      // which is five characters.
      s.Expect(5);
      // The scanner's sExpectedAttribute is set to each candidate name just before that candidate
      // is tested. It is cleared to null once the start tag ends.
      s.sExpectedAttribute = "S";
      // Compares the next two characters in one 32-bit read against a constant, so the one-letter
      // name is matched together with the character after it. A match moves nChar by 2, and
      // ScanString then reads the value.
      if ( *(uint*)&s.nBuffer[s.nChar] == 3997779u )
      {
        s.nChar += 2;
        if ( bS_found )
        {
          throw new XmlScanException(Error.DuplicateAttribute,
            "S", s.sThisTag);
        }
        x.m_S = s.ScanString();
        bS_found = true;
      }
      else
      {
        s.sExpectedAttribute = "T";
        if ( *(uint*)&s.nBuffer[s.nChar] == 3997780u )
        {
          s.nChar += 2;
          if ( bT_found )
          {
            throw new XmlScanException(Error.DuplicateAttribute,
              "T", s.sThisTag);
          }
          x.m_T = s.ScanString();
          bT_found = true;
        }
        else
        {
          s.sExpectedAttribute = "UUID";
          // The UUID test checks the leading character first, which rejects most other attributes
          // before the 64-bit read. The character at offset four must be '='. On a match, nChar
          // skips all five compared characters.
          if ( s.nBuffer[s.nChar] == 'U'
            && *(long*)&s.nBuffer[s.nChar] == 19140611954507861L
            && s.nBuffer[s.nChar + 4] == '=' )
          {
            s.nChar += 5;
            if ( bUUID_found )
            {
              throw new XmlScanException(Error.DuplicateAttribute,
                "UUID", s.sThisTag);
            }
            x.m_UUID = s.ScanString();
            bUUID_found = true;
          }
          else
          if ( s.nBuffer[s.nChar] == '>'
            || s.nBuffer[s.nChar] == '/' && s.nBuffer[s.nChar + 1] == '>' )
          {
            break;
          }
          else
          {
            // Any other attribute is consumed by ScanUnknownAttribute, and the loop tests again
            // from the new position.
            s.ScanUnknownAttribute();
          }
        }
      }
    }
    s.sExpectedAttribute = null;
    // bScanEndTag is true when the start tag ends in '>', meaning content and a closing tag
    // follow. Otherwise ScanEnd0Tag handles the other ending, and its result decides. When the
    // flag is false no child is read, so every child stays null, SHORT_NAME included.
    if ( bScanEndTag = (s.nBuffer[s.nChar] == '>') )
    {
      // Steps past the '>' with unchecked unsigned arithmetic on the position.
      s.nChar = unchecked((uint)(s.nChar) + 1u);
    }
    else
    {
      bScanEndTag = s.ScanEnd0Tag();
    }
    // Each child is tried exactly once, in the writer's order. If a child is absent or out of
    // place, its test fails and leaves the buffer untouched for the next test. Each block pushes
    // the child's tag name, tests for its start tag, hands parsing to the child type, scans the
    // child's closing tag if one follows, and pops the name.
    if ( bScanEndTag )
    {
      s.SkipWhiteSpace();
      // nEnd1Tag is incremented before the store, so it always indexes the top name. The matching
      // decrement comes after the block, whether or not the child was found.
      s.nEnd1Tag++;// Stack.Push("SHORT-NAME");
      s.aEnd1Tag[s.nEnd1Tag] = "SHORT-NAME";
      // Content: [ Atp.0..1 = [IdentifiableShortName, IdentifiableLongName, AUTOSARDocumentIdentificationGroup, IdentifiableDescGroup, ] ]
      //   MinMax.1..1 = [IdentifiableShortName, Atp(since R3.1).0..1, ]
      //     -- SHORT-NAME = IDENTIFIER (Identifier(230))
      s.Expect(12);
      // The test first rejects cheaply on '<' and on one letter at offset two. Then 64-bit and
      // 32-bit reads compare the rest of the name against constants, covering characters 0 to 10.
      // Scan2Tag(11) must also succeed; after that, nChar moves past the 11 matched characters.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'H'
        && *(long*)&s.nBuffer[s.nChar + 1] == 23081287397408851L
        && *(long*)&s.nBuffer[s.nChar + 5] == 18296208496590932L
        && *(uint*)&s.nBuffer[s.nChar + 9] == 4522061u
        && s.Scan2Tag(11u) )
      {
        // bSE_end tells whether the child's start tag ended in '>'. If it did, the closing tag is
        // scanned here; if the child was self-closed, nothing more is read for it.
        s.nChar += 11; bool bSE_end;
        x.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          // Expect(13) covers the 12 characters compared below plus the '>' checked at offset 12
          // after nChar += 12. The name constants are the same as in the start-tag test, shifted
          // one place further, because the first 32-bit read covers two characters instead of the
          // single '<'.
          s.Expect(13);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=23081287397408851L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=18296208496590932L ||
              *(uint*)&s.nBuffer[s.nChar+10] != 4522061u)
          {
            // A closing tag with any other name goes to ThrowUnexpected with SHORT-NAME as the
            // expected name.
            s.ThrowUnexpected("SHORT-NAME");
          }
          s.nChar += 12;
          // After the name, the closing tag must end at once in '>'. Anything else, whitespace
          // included, goes to UnexpectedEndOfObject.
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      else
      {
        // SHORT-NAME is the only mandatory child. When the start tag ended in '>' and SHORT-NAME
        // is not the first element, parsing stops with ExpectedSomethingElse.
        throw new XmlScanException(Error.ExpectedSomethingElse,
                                   "SHORT-NAME", s.sThisTag);
      }
      // The pop returns the stack depth to where it was before this child.
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("SHORT-NAME-FRAGMENTS");
      s.aEnd1Tag[s.nEnd1Tag] = "SHORT-NAME-FRAGMENTS";
      //     -- SHORT-NAME-FRAGMENTS = DATA-RECEIVE-ERROR-EVENTSHORT-NAME-FRAGMENTS[S-1,V]{plural='FRAGMENTS' parent='../../SHORT-NAME'}
      s.Expect(22);
      // The first two 64-bit constants equal those of the SHORT-NAME test, so this tag and
      // SHORT-NAME share every compared character up to offset eight. They differ in the reads
      // from offset nine on and in the length passed to Scan2Tag, 21 instead of 11.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'H'
        && *(long*)&s.nBuffer[s.nChar + 1] == 23081287397408851L
        && *(long*)&s.nBuffer[s.nChar + 5] == 18296208496590932L
        && *(long*)&s.nBuffer[s.nChar + 9] == 19703441647796301L
        && *(long*)&s.nBuffer[s.nChar + 13] == 21673878153658450L
        && *(long*)&s.nBuffer[s.nChar + 17] == 23362783849349189L
        && s.Scan2Tag(21u) )
      {
        s.nChar += 21; bool bSE_end;
        x.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(23);
          // Closing check: 22 name characters at the shifted offsets, then the '>' at offset 22,
          // which is why Expect(23) is used.
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=23081287397408851L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=18296208496590932L ||
              *(long*)&s.nBuffer[s.nChar+10]!=19703441647796301L ||
              *(long*)&s.nBuffer[s.nChar+14]!=21673878153658450L ||
              *(long*)&s.nBuffer[s.nChar+18]!=23362783849349189L)
          {
            s.ThrowUnexpected("SHORT-NAME-FRAGMENTS");
          }
          s.nChar += 22;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   Atp.0..1 = [IdentifiableLongName, AUTOSARDocumentIdentificationGroup, IdentifiableDescGroup, ]
      //     -- LONG-NAME = MULTILANGUAGE-LONG-NAME[L-2,L-MULTILANGUAGE-PARAGRAPH(12)]
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("LONG-NAME");
      s.aEnd1Tag[s.nEnd1Tag] = "LONG-NAME";
      s.Expect(11);
      // LONG-NAME start tag: two 64-bit reads cover characters 1 to 8, and the single letter at
      // offset nine completes the 10 characters passed to Scan2Tag.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'O'
        && *(long*)&s.nBuffer[s.nChar + 1] == 19985058359083084L
        && *(long*)&s.nBuffer[s.nChar + 5] == 21673852384706605L
        && s.nBuffer[s.nChar + 9] == 'E'
        && s.Scan2Tag(10u) )
      {
        s.nChar += 10; bool bSE_end;
        x.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(12);
          // The closing form of the LONG-NAME check ends with that same letter, now at offset ten,
          // followed by '>' at eleven, which fits Expect(12).
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=19985058359083084L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=21673852384706605L ||
              s.nBuffer[s.nChar + 10] != 'E')
          {
            s.ThrowUnexpected("LONG-NAME");
          }
          s.nChar += 11;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   Atp.0..1 = [IdentifiableDescGroup, AUTOSARDocumentIdentificationGroup, ]
      //     -- DESC = MULTI-LANGUAGE-OVERVIEW-PARAGRAPH[L-2,L-MULTILANGUAGE-PARAGRAPH(12)]
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("DESC");
      s.aEnd1Tag[s.nEnd1Tag] = "DESC";
      s.Expect(6);
      // DESC has the shortest name here: '<' plus one 64-bit read covers the five characters, so
      // Expect(6) suffices.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'E'
        && *(long*)&s.nBuffer[s.nChar + 1] == 18859179926421572L
        && s.Scan2Tag(5u) )
      {
        s.nChar += 5; bool bSE_end;
        x.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(7);
          // Its closing tag needs only the two-character 32-bit read and one 64-bit read: six
          // characters, nChar += 6, then '>' at offset six, so Expect(7).
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=18859179926421572L)
          {
            s.ThrowUnexpected("DESC");
          }
          s.nChar += 6;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //     -- CATEGORY = CATEGORY-STRING (String(64))
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("CATEGORY");
      s.aEnd1Tag[s.nEnd1Tag] = "CATEGORY";
      s.Expect(10);
      // CATEGORY start tag: two 64-bit reads cover characters 1 to 8, for nine characters.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'A'
        && *(long*)&s.nBuffer[s.nChar + 1] == 19422134174548035L
        && *(long*)&s.nBuffer[s.nChar + 5] == 25051625119744071L
        && s.Scan2Tag(9u) )
      {
        s.nChar += 9; bool bSE_end;
        // The element is parsed as a CATEGORY_STRING, and the field is assigned only when the tag
        // matched.
        x.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(11);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=19422134174548035L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=25051625119744071L)
          {
            s.ThrowUnexpected("CATEGORY");
          }
          s.nChar += 10;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   Atp.0..1 = [AUTOSARDocumentIdentificationGroup, ]
      //     -- ADMIN-DATA = ADMIN-DATA{Ch12.2.6}
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("ADMIN-DATA");
      s.aEnd1Tag[s.nEnd1Tag] = "ADMIN-DATA";
      s.Expect(12);
      // ADMIN-DATA start tag: two 64-bit reads plus a 32-bit read at offset nine cover 11
      // characters, one fewer than Expect(12).
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'D'
        && *(long*)&s.nBuffer[s.nChar + 1] == 20548004016816193L
        && *(long*)&s.nBuffer[s.nChar + 5] == 18296165546917966L
        && *(uint*)&s.nBuffer[s.nChar + 9] == 4259924u
        && s.Scan2Tag(11u) )
      {
        s.nChar += 11; bool bSE_end;
        x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(13);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=20548004016816193L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=18296165546917966L ||
              *(uint*)&s.nBuffer[s.nChar+10] != 4259924u)
          {
            s.ThrowUnexpected("ADMIN-DATA");
          }
          s.nChar += 12;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //     -- INTRODUCTION = DOCUMENTATION-BLOCK[L-4,L-2,L-MULTILANGUAGE-PARAGRAPH(12)]
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("INTRODUCTION");
      s.aEnd1Tag[s.nEnd1Tag] = "INTRODUCTION";
      s.Expect(14);
      // INTRODUCTION start tag: three 64-bit reads cover characters 1 to 12, for 13 in all. The
      // letter at offset two is tested first as a cheap filter.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'N'
        && *(long*)&s.nBuffer[s.nChar + 1] == 23081308872638537L
        && *(long*)&s.nBuffer[s.nChar + 5] == 18859188516290639L
        && *(long*)&s.nBuffer[s.nChar + 9] == 21955387490631764L
        && s.Scan2Tag(13u) )
      {
        s.nChar += 13; bool bSE_end;
        x.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(15);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=23081308872638537L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=18859188516290639L ||
              *(long*)&s.nBuffer[s.nChar+10]!=21955387490631764L)
          {
            s.ThrowUnexpected("INTRODUCTION");
          }
          s.nChar += 14;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //     -- ANNOTATIONS = ANNOTATIONS{Ch12.1}
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("ANNOTATIONS");
      s.aEnd1Tag[s.nEnd1Tag] = "ANNOTATIONS";
      s.Expect(13);
      // ANNOTATIONS start tag: two 64-bit reads, a 32-bit read at offset nine and a single letter
      // at offset eleven give 12 characters.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'N'
        && *(long*)&s.nBuffer[s.nChar + 1] == 22236858172702785L
        && *(long*)&s.nBuffer[s.nChar + 5] == 20548034081390676L
        && *(uint*)&s.nBuffer[s.nChar + 9] == 5111887u
        && s.nBuffer[s.nChar + 11] == 'S'
        && s.Scan2Tag(12u) )
      {
        s.nChar += 12; bool bSE_end;
        // ANNOTATIONS is read through its own FromXmlPart, which takes the scanner positioned just
        // after the 12 matched characters.
        x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(14);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=22236858172702785L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=20548034081390676L ||
              *(uint*)&s.nBuffer[s.nChar+10] != 5111887u ||
              s.nBuffer[s.nChar + 12] != 'S')
          {
            s.ThrowUnexpected("ANNOTATIONS");
          }
          s.nChar += 13;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   MinMax.0..1 = [Event, ]
      //     -- ACTIVATION-REASON-REPRESENTATION-REF = DATA-RECEIVE-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF{..Ch2.6}
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("ACTIVATION-REASON-REPRESENTATION-REF");
      s.aEnd1Tag[s.nEnd1Tag] = "ACTIVATION-REASON-REPRESENTATION-REF";
      s.Expect(38);
      // The longest child tag: nine 64-bit reads at offsets 1, 5, … 33 cover characters 1 to 36,
      // for 37 characters. Hence Expect(38) here and Expect(39) for its closing tag, which also
      // needs the '>' at offset 38.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'C'
        && *(long*)&s.nBuffer[s.nChar + 1] == 20548034081521729L
        && *(long*)&s.nBuffer[s.nChar + 5] == 20548034081390678L
        && *(long*)&s.nBuffer[s.nChar + 9] == 23081141368913999L
        && *(long*)&s.nBuffer[s.nChar + 13] == 22236879646687301L
        && *(long*)&s.nBuffer[s.nChar + 17] == 19422125583302734L
        && *(long*)&s.nBuffer[s.nChar + 21] == 23362719425101904L
        && *(long*)&s.nBuffer[s.nChar + 25] == 18296234268557381L
        && *(long*)&s.nBuffer[s.nChar + 29] == 21955387490631764L
        && *(long*)&s.nBuffer[s.nChar + 33] == 19703544727863341L
        && s.Scan2Tag(37u) )
      {
        s.nChar += 37; bool bSE_end;
        x.m_ACTIVATION_REASON_REPRESENTATION_REF = ValreRex.ASLL.DATA_RECEIVE_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(39);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=20548034081521729L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=20548034081390678L ||
              *(long*)&s.nBuffer[s.nChar+10]!=23081141368913999L ||
              *(long*)&s.nBuffer[s.nChar+14]!=22236879646687301L ||
              *(long*)&s.nBuffer[s.nChar+18]!=19422125583302734L ||
              *(long*)&s.nBuffer[s.nChar+22]!=23362719425101904L ||
              *(long*)&s.nBuffer[s.nChar+26]!=18296234268557381L ||
              *(long*)&s.nBuffer[s.nChar+30]!=21955387490631764L ||
              *(long*)&s.nBuffer[s.nChar+34]!=19703544727863341L)
          {
            s.ThrowUnexpected("ACTIVATION-REASON-REPRESENTATION-REF");
          }
          s.nChar += 38;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   MinMax.0..1 = [Event, ]
      //     -- DISABLED-MODE-IREFS = DATA-RECEIVE-ERROR-EVENTDISABLED-MODE-IREFS{..Ch2.6}
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("DISABLED-MODE-IREFS");
      s.aEnd1Tag[s.nEnd1Tag] = "DISABLED-MODE-IREFS";
      s.Expect(21);
      // DISABLED-MODE-IREFS start tag: four 64-bit reads, a 32-bit read at offset 17 and a letter
      // at offset 19 give 20 characters.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'I'
        && *(long*)&s.nBuffer[s.nChar + 1] == 18296229973262404L
        && *(long*)&s.nBuffer[s.nChar + 5] == 19140594774048834L
        && *(long*)&s.nBuffer[s.nChar + 9] == 19140637723787309L
        && *(long*)&s.nBuffer[s.nChar + 13] == 23081261625835589L
        && *(uint*)&s.nBuffer[s.nChar + 17] == 4587589u
        && s.nBuffer[s.nChar + 19] == 'S'
        && s.Scan2Tag(20u) )
      {
        s.nChar += 20; bool bSE_end;
        // This child type is specific to this element, and its FromXmlPart reports through bSE_end
        // whether its own closing tag still has to be scanned.
        x.m_DISABLED_MODE_IREFS = ValreRex.ASLL.DATA_RECEIVE_ERROR_EVENTDISABLED_MODE_IREFS.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(22);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=18296229973262404L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=19140594774048834L ||
              *(long*)&s.nBuffer[s.nChar+10]!=19140637723787309L ||
              *(long*)&s.nBuffer[s.nChar+14]!=23081261625835589L ||
              *(uint*)&s.nBuffer[s.nChar+18] != 4587589u ||
              s.nBuffer[s.nChar + 20] != 'S')
          {
            s.ThrowUnexpected("DISABLED-MODE-IREFS");
          }
          s.nChar += 21;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   MinMax.0..1 = [Event, ]
      //     -- START-ON-EVENT-REF = DATA-RECEIVE-ERROR-EVENTSTART-ON-EVENT-REF{..Ch2.6}
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("START-ON-EVENT-REF");
      s.aEnd1Tag[s.nEnd1Tag] = "START-ON-EVENT-REF";
      s.Expect(20);
      // START-ON-EVENT-REF start tag: four 64-bit reads and a 32-bit read at offset 17 cover 19
      // characters, so Expect(20).
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'T'
        && *(long*)&s.nBuffer[s.nChar + 1] == 23081227268653139L
        && *(long*)&s.nBuffer[s.nChar + 5] == 21955387488796756L
        && *(long*)&s.nBuffer[s.nChar + 9] == 19422142764744749L
        && *(long*)&s.nBuffer[s.nChar + 13] == 23081141369307214L
        && *(uint*)&s.nBuffer[s.nChar + 17] == 4587589u
        && s.Scan2Tag(19u) )
      {
        s.nChar += 19; bool bSE_end;
        x.m_START_ON_EVENT_REF = ValreRex.ASLL.DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(21);
          // Closing check: 20 characters, then '>' at offset 20, within Expect(21).
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=23081227268653139L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=21955387488796756L ||
              *(long*)&s.nBuffer[s.nChar+10]!=19422142764744749L ||
              *(long*)&s.nBuffer[s.nChar+14]!=23081141369307214L ||
              *(uint*)&s.nBuffer[s.nChar+18] != 4587589u)
          {
            s.ThrowUnexpected("START-ON-EVENT-REF");
          }
          s.nChar += 20;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   MinMax.0..1 = [VariationPointProxy, ]
      //     ** VARIATION-POINT = VARIATION-POINT{VariationPointProxy..Ch2.5}
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("VARIATION-POINT");
      s.aEnd1Tag[s.nEnd1Tag] = "VARIATION-POINT";
      s.Expect(17);
      // VARIATION-POINT start tag: three 64-bit reads, a 32-bit read at offset 13 and a letter at
      // offset 15 give 16 characters.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'A'
        && *(long*)&s.nBuffer[s.nChar + 1] == 20548025491456086L
        && *(long*)&s.nBuffer[s.nChar + 5] == 22236836698259521L
        && *(long*)&s.nBuffer[s.nChar + 9] == 22236866760474702L
        && *(uint*)&s.nBuffer[s.nChar + 13] == 5111881u
        && s.nBuffer[s.nChar + 15] == 'T'
        && s.Scan2Tag(16u) )
      {
        s.nChar += 16; bool bSE_end;
        x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(18);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=20548025491456086L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=22236836698259521L ||
              *(long*)&s.nBuffer[s.nChar+10]!=22236866760474702L ||
              *(uint*)&s.nBuffer[s.nChar+14] != 5111881u ||
              s.nBuffer[s.nChar + 16] != 'T')
          {
            s.ThrowUnexpected("VARIATION-POINT");
          }
          s.nChar += 17;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();

      //   SingleElement.0..1 = DataIref [Event, ]
      //     -- DATA-IREF = R-VARIABLE-IN-ATOMIC-SWC-INSTANCE-REF[B-1,R-1,R-9,R-11]
      s.SkipWhiteSpace();
      s.nEnd1Tag++;// Stack.Push("DATA-IREF");
      s.aEnd1Tag[s.nEnd1Tag] = "DATA-IREF";
      s.Expect(11);
      // DATA-IREF start tag: two 64-bit reads and a letter at offset nine give 10 characters, the
      // same length as LONG-NAME but with different constants.
      if ( s.nBuffer[s.nChar]   == '<' && s.nBuffer[s.nChar + 2] == 'A'
        && *(long*)&s.nBuffer[s.nChar + 1] == 18296234267705412L
        && *(long*)&s.nBuffer[s.nChar + 5] == 19422125585137709L
        && s.nBuffer[s.nChar + 9] == 'F'
        && s.Scan2Tag(10u) )
      {
        s.nChar += 10; bool bSE_end;
        // The element is read as R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF, the same type ToXmlPart
        // names when writing this child.
        x.m_DATA_IREF = ValreRex.ASLL.R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF.FromXmlPart
            (s, out bSE_end);
        if (bSE_end)
        {
          s.Expect(12);
          if (*(uint*)&s.nBuffer[s.nChar] != 3080252u ||
              *(long*)&s.nBuffer[s.nChar + 2]!=18296234267705412L ||
              *(long*)&s.nBuffer[s.nChar + 6]!=19422125585137709L ||
              s.nBuffer[s.nChar + 10] != 'F')
          {
            s.ThrowUnexpected("DATA-IREF");
          }
          s.nChar += 11;
          if (s.nBuffer[s.nChar] == '>')
          {
            s.nChar++;
          }
          else
          {
            s.UnexpectedEndOfObject();
          }
        }
      }
      s.nEnd1Tag--;// s.nEnd1Tag.pop();
      // Skips whitespace before this element's own closing tag, which is left for the caller to
      // scan. The caller knows one follows because bScanEndTag is true.
      s.SkipWhiteSpace();
    }
    else
    {
      // The start tag did not end in '>', so no children are read, and only trailing whitespace is
      // skipped.
      s.SkipWhiteSpace();
    }
    // Returns the object with whatever attributes and children were matched. Any child that was
    // absent, or out of order and left unmatched, stays null.
    return x;
  }
} // DATA_RECEIVE_ERROR_EVENT

} // namespace ValreRex.ASLL
