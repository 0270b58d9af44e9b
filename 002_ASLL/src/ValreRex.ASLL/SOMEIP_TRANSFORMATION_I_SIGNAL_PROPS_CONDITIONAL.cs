/*
 * Maps one XML element, with attributes S and T and up to seventeen optional child elements, to an
 * object and back. ToXml and ToXmlContent write a start tag, an xsi:type attribute when the
 * caller's type name differs, the escaped attributes, then each non-null child through that
 * child's own ToXml in one fixed order, and an end tag. FromXml wraps a string in a Scanner and
 * passes it to FromScanner. FromScanner reads the attributes in a loop, then tries each child
 * once, in the same order, by comparing 16-bit units in the scanner buffer against packed
 * constants. The scanner's Position, Depth and ElementPath are shared state: every step advances
 * Position, and every change to Depth is undone before the next child is tried.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

using ValreRex.ASLL;


namespace ValreRex.ASLL {
  public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL : ARObjectBase {

    /// <summary>
    /// Each child element has its own field. A null field means the element was absent when parsed,
    /// and it is left out when written, because ToXmlContent tests every field for null and
    /// FromScanner assigns only the children it finds.
    /// </summary>
    protected CS_TRANSFORMER_ERROR_REACTION_ENUM  m_CS_ERROR_REACTION;
    protected SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS  m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS;
    protected SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF  m_TRANSFORMER_REF;
    protected BOOLEAN  m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION;
    protected BOOLEAN  m_IMPLEMENTS_SOMEIP_STRING_HANDLING;
    protected POSITIVE_INTEGER  m_INTERFACE_VERSION;
    protected BOOLEAN  m_IS_DYNAMIC_LENGTH_FIELD_SIZE;
    protected SOMEIP_MESSAGE_TYPE_ENUM  m_MESSAGE_TYPE;
    protected SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM  m_SESSION_HANDLING_SR;
    protected POSITIVE_INTEGER  m_SIZE_OF_ARRAY_LENGTH_FIELDS;
    protected POSITIVE_INTEGER  m_SIZE_OF_STRING_LENGTH_FIELDS;
    protected POSITIVE_INTEGER  m_SIZE_OF_STRUCT_LENGTH_FIELDS;
    protected POSITIVE_INTEGER  m_SIZE_OF_UNION_LENGTH_FIELDS;
    protected SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS  m_TLV_DATA_IDS;
    protected SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS  m_TLV_DATA_ID_0_REFS;
    protected SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS  m_TLV_DATA_ID_DEFINITION_REFS;
    protected VARIATION_POINT  m_VARIATION_POINT;

    /// <summary>
    /// Each property passes its value straight to and from its field with no checks, so assigning
    /// null here drops that child from the next ToXml output.
    /// </summary>
    public CS_TRANSFORMER_ERROR_REACTION_ENUM  CS_ERROR_REACTION { get { return m_CS_ERROR_REACTION; } set { m_CS_ERROR_REACTION = value;} }
    public SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS  DATA_PROTOTYPE_TRANSFORMATION_PROPSS { get { return m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS; } set { m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS = value;} }
    public SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF  TRANSFORMER_REF { get { return m_TRANSFORMER_REF; } set { m_TRANSFORMER_REF = value;} }
    public BOOLEAN  IMPLEMENTS_LEGACY_STRING_SERIALIZATION { get { return m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION; } set { m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION = value;} }
    public BOOLEAN  IMPLEMENTS_SOMEIP_STRING_HANDLING { get { return m_IMPLEMENTS_SOMEIP_STRING_HANDLING; } set { m_IMPLEMENTS_SOMEIP_STRING_HANDLING = value;} }
    public POSITIVE_INTEGER  INTERFACE_VERSION { get { return m_INTERFACE_VERSION; } set { m_INTERFACE_VERSION = value;} }
    public BOOLEAN  IS_DYNAMIC_LENGTH_FIELD_SIZE { get { return m_IS_DYNAMIC_LENGTH_FIELD_SIZE; } set { m_IS_DYNAMIC_LENGTH_FIELD_SIZE = value;} }
    public SOMEIP_MESSAGE_TYPE_ENUM  MESSAGE_TYPE { get { return m_MESSAGE_TYPE; } set { m_MESSAGE_TYPE = value;} }
    public SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM  SESSION_HANDLING_SR { get { return m_SESSION_HANDLING_SR; } set { m_SESSION_HANDLING_SR = value;} }
    public POSITIVE_INTEGER  SIZE_OF_ARRAY_LENGTH_FIELDS { get { return m_SIZE_OF_ARRAY_LENGTH_FIELDS; } set { m_SIZE_OF_ARRAY_LENGTH_FIELDS = value;} }
    public POSITIVE_INTEGER  SIZE_OF_STRING_LENGTH_FIELDS { get { return m_SIZE_OF_STRING_LENGTH_FIELDS; } set { m_SIZE_OF_STRING_LENGTH_FIELDS = value;} }
    public POSITIVE_INTEGER  SIZE_OF_STRUCT_LENGTH_FIELDS { get { return m_SIZE_OF_STRUCT_LENGTH_FIELDS; } set { m_SIZE_OF_STRUCT_LENGTH_FIELDS = value;} }
    public POSITIVE_INTEGER  SIZE_OF_UNION_LENGTH_FIELDS { get { return m_SIZE_OF_UNION_LENGTH_FIELDS; } set { m_SIZE_OF_UNION_LENGTH_FIELDS = value;} }
    public SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS  TLV_DATA_IDS { get { return m_TLV_DATA_IDS; } set { m_TLV_DATA_IDS = value;} }
    public SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS  TLV_DATA_ID_0_REFS { get { return m_TLV_DATA_ID_0_REFS; } set { m_TLV_DATA_ID_0_REFS = value;} }
    public SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS  TLV_DATA_ID_DEFINITION_REFS { get { return m_TLV_DATA_ID_DEFINITION_REFS; } set { m_TLV_DATA_ID_DEFINITION_REFS = value;} }
    public VARIATION_POINT  VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value;} }

    /// <summary>
    /// Tracer.Assert runs before any output is written. The element then goes through ToXmlContent,
    /// followed by a carriage return and line feed (13, 10), so each following sibling starts on a
    /// new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {

      Tracer.Assert();

      ToXmlContent(sbXml, sTag, sType);

      sbXml.Append((char)13, (char)10);
    }

    /// <summary>
    /// Writes the start tag, attributes, children and end tag, without the trailing line break that
    /// ToXml adds. sTag becomes the element name and must not be null, since its Length is read at
    /// once. sType is only compared, never written.
    /// </summary>
    internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType) {

      // Estimates the characters about to be written so the writer can reserve space in one call,
      // counting 8 per attribute character. Example: sTag of 5 characters, S null and T of 2
      // characters gives 5 + 5 + 5 + 0 + 5 + 16 + 48 + 12 = 96.
      int nLength = 5/* < and space */ + sTag.Length + 5 /* xsi:type */ + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 /* =S= */ + (this.m_T == null ? 0 : this.m_T.Length * 8) + 48 /* =” and />space and 2 x “ */ + 12 /* <?Zzz ?> */;

      sbXml.Reserve((uint)nLength);
      // Character 60 is '<', and the tag name follows it directly with no space.
      sbXml.Append((char)60);
      sbXml.Append(sTag);

      // The xsi:type attribute is written whenever sType is anything other than this element's own
      // type name, including a null sType, because null compares unequal to the literal.
      if ((sType != "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL")) {
        sbXml.Append(" xsi:type=\"SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL\"");
      }

      // S and T are written only when non-null, so an empty string still produces an attribute
      // with an empty value. The attribute name and opening quote are appended as they are, the
      // value goes through AppendEscaped, and character 34 closes the quote.
      if ((this.m_S != null)) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(this.m_S);
        sbXml.Append((char)34);
      }
      if ((this.m_T != null)) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(this.m_T);
        sbXml.Append((char)34);
      }

      // Closes the start tag with '>' (62) and a line break. The element is therefore always
      // written as a start and end pair, even when every child is null, never as a single
      // empty-element tag.
      sbXml.Append((char)62, (char)13, (char)10);

      // Children are written in the same fixed order in which FromScanner looks for them. The
      // reader tries each name only once and never goes back, so a child written earlier or later
      // than this order is not picked up when the output is read back in.
      if ((this.m_CS_ERROR_REACTION != null)) {
        this.m_CS_ERROR_REACTION.ToXml(sbXml, "CS-ERROR-REACTION", "CS-TRANSFORMER-ERROR-REACTION-ENUM");
      }
      if ((this.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS != null)) {
        // The wrapper types for DATA-PROTOTYPE-TRANSFORMATION-PROPSS and the three TLV children
        // take only a tag name. The other children also receive the type name they are declared
        // with, which they use as sType.
        this.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS.ToXml(sbXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
      }
      if ((this.m_TRANSFORMER_REF != null)) {
        this.m_TRANSFORMER_REF.ToXml(sbXml, "TRANSFORMER-REF", "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONALTRANSFORMER-REF");
      }
      if ((this.m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION != null)) {
        this.m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION.ToXml(sbXml, "IMPLEMENTS-LEGACY-STRING-SERIALIZATION", "BOOLEAN");
      }
      if ((this.m_IMPLEMENTS_SOMEIP_STRING_HANDLING != null)) {
        this.m_IMPLEMENTS_SOMEIP_STRING_HANDLING.ToXml(sbXml, "IMPLEMENTS-SOMEIP-STRING-HANDLING", "BOOLEAN");
      }
      if ((this.m_INTERFACE_VERSION != null)) {
        this.m_INTERFACE_VERSION.ToXml(sbXml, "INTERFACE-VERSION", "POSITIVE-INTEGER");
      }
      if ((this.m_IS_DYNAMIC_LENGTH_FIELD_SIZE != null)) {
        this.m_IS_DYNAMIC_LENGTH_FIELD_SIZE.ToXml(sbXml, "IS-DYNAMIC-LENGTH-FIELD-SIZE", "BOOLEAN");
      }
      if ((this.m_MESSAGE_TYPE != null)) {
        this.m_MESSAGE_TYPE.ToXml(sbXml, "MESSAGE-TYPE", "SOMEIP-MESSAGE-TYPE-ENUM");
      }
      if ((this.m_SESSION_HANDLING_SR != null)) {
        this.m_SESSION_HANDLING_SR.ToXml(sbXml, "SESSION-HANDLING-SR", "SOMEIP-TRANSFORMER-SESSION-HANDLING-ENUM");
      }
      if ((this.m_SIZE_OF_ARRAY_LENGTH_FIELDS != null)) {
        this.m_SIZE_OF_ARRAY_LENGTH_FIELDS.ToXml(sbXml, "SIZE-OF-ARRAY-LENGTH-FIELDS", "POSITIVE-INTEGER");
      }
      if ((this.m_SIZE_OF_STRING_LENGTH_FIELDS != null)) {
        this.m_SIZE_OF_STRING_LENGTH_FIELDS.ToXml(sbXml, "SIZE-OF-STRING-LENGTH-FIELDS", "POSITIVE-INTEGER");
      }
      if ((this.m_SIZE_OF_STRUCT_LENGTH_FIELDS != null)) {
        this.m_SIZE_OF_STRUCT_LENGTH_FIELDS.ToXml(sbXml, "SIZE-OF-STRUCT-LENGTH-FIELDS", "POSITIVE-INTEGER");
      }
      if ((this.m_SIZE_OF_UNION_LENGTH_FIELDS != null)) {
        this.m_SIZE_OF_UNION_LENGTH_FIELDS.ToXml(sbXml, "SIZE-OF-UNION-LENGTH-FIELDS", "POSITIVE-INTEGER");
      }
      if ((this.m_TLV_DATA_IDS != null)) {
        this.m_TLV_DATA_IDS.ToXml(sbXml, "TLV-DATA-IDS");
      }
      if ((this.m_TLV_DATA_ID_0_REFS != null)) {
        this.m_TLV_DATA_ID_0_REFS.ToXml(sbXml, "TLV-DATA-ID-0-REFS");
      }
      if ((this.m_TLV_DATA_ID_DEFINITION_REFS != null)) {
        this.m_TLV_DATA_ID_DEFINITION_REFS.ToXml(sbXml, "TLV-DATA-ID-DEFINITION-REFS");
      }
      if ((this.m_VARIATION_POINT != null)) {
        this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }

      // Closes the element with the same sTag that opened it.
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses one element from a complete string by building a Scanner with this element's type
    /// name. The using block disposes the scanner when parsing ends, including when an
    /// XmlScanException is thrown.
    /// </summary>
    public static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL FromXml(string sXml) {

      Tracer.Assert();

      using (Scanner s = new Scanner(sXml, "SOMEIP-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", false)) {
        bool bScanEndTag;
        // The end-tag flag from FromScanner is not used here. Whatever FromScanner leaves unread
        // after the element is not checked by this method.
        return FromScanner(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Reads one element starting just after its tag name, the same way the child blocks below call
    /// their children: attributes first, then each optional child in fixed order. Position is left
    /// after the last child recognised. bScanEndTag tells the caller whether to match a closing
    /// tag. It is true when the start tag ends with '&gt;' and otherwise comes from SkipToTagEnd.
    /// </summary>
    internal unsafe static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL FromScanner(Scanner s, out bool bScanEndTag) {

      SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL arObject = new SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL();
      // These flags record which attributes have already been read, so a second S or T throws
      // duplicate_tag_assignment with the scanner's location instead of overwriting the first
      // value.
      bool bIgnoreS = false;
      bool bIgnoreT = false;

      while (true) {
        s.SkipWhitespace();
        // Two 16-bit units are made available first because each attribute test below reads them
        // together as one 32-bit word.
        s.Reserve(2);

        // The name being tested is set before each test. After the loop it is reset to null so
        // that later child parsing does not carry it.
        s.CurrentAttributeName = "S";
		
        // Both units at Position are compared at once as a single 32-bit value against a constant.
        // On a match the two units are skipped, and GetAttributeString reads the value from there
        // onward.
        if ((*(uint*)((ushort*)s.Buffer + s.Position) == 3997779u)) {
          s.Position += 2;
          if (bIgnoreS) {
            throw new XmlScanException(Error.duplicate_tag_assignment, "S", s.Location);
          }

          arObject.m_S = s.GetAttributeString();
          bIgnoreS = true;
          continue;
        }

        s.CurrentAttributeName = "T";
		
        // The same test for T with its own constant. Each pass of the loop consumes at most one
        // attribute and then starts again from the top, so S and T may appear in either order.
        if ((*(uint*)((ushort*)s.Buffer + s.Position) == 3997780u)) {
          s.Position += 2;
          if (bIgnoreT) {
            throw new XmlScanException(Error.duplicate_tag_assignment, "T", s.Location);
          }

          arObject.m_T = s.GetAttributeString();
          bIgnoreT = true;
          continue;
        }

        // The loop stops at '>' (62), or at '/' (47) followed by '>', without consuming either.
        // Any other attribute is handed to SkipAttribute and ignored, so unknown attributes do not
        // stop parsing.
        if ((*((ushort*)s.Buffer + s.Position) == 62) || ((*((ushort*)s.Buffer + s.Position) == 47) && (*((ushort*)s.Buffer + s.Position + 1) == 62))) {
          break;
        }
        s.SkipAttribute();
      }

      s.CurrentAttributeName = null;
      // Starts as true so that the '>' branch keeps it.
      bScanEndTag = true;

      // At '>' the start tag is open and only that character is consumed. Otherwise the position
      // is at '/', and the result of SkipToTagEnd decides whether children are scanned.
      if ((*((ushort*)s.Buffer + s.Position) == 62)) {
        ++s.Position;
      }
      else {
        bScanEndTag = s.SkipToTagEnd();
      }

      // Each block below raises Depth, records the child's name in ElementPath at that depth,
      // tries to match the child, and lowers Depth again whether or not the child was present. An
      // absent child therefore just leaves its field null.
      if (bScanEndTag) {
        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "CS-ERROR-REACTION";

        // 19 units cover '<', the 17 characters of CS-ERROR-REACTION, and one unit after the name.
        s.Reserve(19);
		
        // Units 0 and 10 are checked alone first, so most mismatches are rejected early. Then four
        // 64-bit reads of four units each and one 16-bit read are each subtracted from a constant,
        // and the differences are ORed together. The result is zero only when every word matches.
        // IsNameEnd(18) is then asked about the position just past the compared units.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 82) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19421966672003139L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 23081287398064210L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 18296169844310061L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 22236836698259523L | (uint)(*((ushort*)s.Buffer + s.Position + 17) - 78)) == 0L) && s.IsNameEnd(18)) {
          // Skips '<' and the 17-character name, leaving Position where the child's own attribute
          // loop starts.
          s.Position += 18;

          bool bEndTag;
          // The child parser consumes its attributes and content. When it reports bEndTag false,
          // no closing tag is looked for here and parsing moves straight to the next child.
          arObject.m_CS_ERROR_REACTION = CS_TRANSFORMER_ERROR_REACTION_ENUM.FromScanner(s, out bEndTag);
          if (bEndTag) {
            // 20 units: two before the name, the 17 name characters, and the one character checked
            // after the skip.
            s.Reserve(20);

            // A leading 32-bit word and the same packed constants as the start test, now shifted
            // two units later, must all match. On a mismatch ScanErrorIfElementIsMissing is called
            // with the name; if that call returns, Position still moves on by 19.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19421966672003139L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 23081287398064210L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 18296169844310061L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 22236836698259523L | (uint)(*((ushort*)s.Buffer + s.Position + 18) - 78)) != 0L) {
              s.ScanErrorIfElementIsMissing("CS-ERROR-REACTION");
            }

            s.Position += 19;

            // After the closing name only '>' is accepted at once. Anything else there, even
            // whitespace before '>', goes to ScanErrorInElement.
            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth returns to this element's own level before the next child is tried.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "DATA-PROTOTYPE-TRANSFORMATION-PROPSS";

        // DATA-PROTOTYPE-TRANSFORMATION-PROPSS has 36 characters. The start test therefore
        // reserves 38 units and advances 37, and the closing test reserves 39 and advances 38.
        s.Reserve(38);
		
        // Nine 64-bit reads cover units 1 to 36 with no trailing narrower read, since 36 is a
        // multiple of four. Unit 10 is again tested alone before the full comparison.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 79) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 22236875352703021L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 25051633709678676L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 23644091321745488L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 23362758078693458L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 21673925399216198L | *(long*)((ushort*)s.Buffer + s.Position + 25) - 22236836698259521L | *(long*)((ushort*)s.Buffer + s.Position + 29) - 23081291690606670L | *(long*)((ushort*)s.Buffer + s.Position + 33) - 23362779554512975L) == 0L) && s.IsNameEnd(37)) {
          s.Position += 37;

          bool bEndTag;
          // The field gets whatever the wrapper type's FromScanner returns, replacing any earlier
          // value.
          arObject.m_DATA_PROTOTYPE_TRANSFORMATION_PROPSS = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_PROTOTYPE_TRANSFORMATION_PROPSS.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(39);

            // The closing test is the same nine constants starting two units later, after the
            // leading 32-bit word.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 22236875352703021L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 25051633709678676L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 23644091321745488L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 23362758078693458L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 21673925399216198L | *(long*)((ushort*)s.Buffer + s.Position + 26) - 22236836698259521L | *(long*)((ushort*)s.Buffer + s.Position + 30) - 23081291690606670L | *(long*)((ushort*)s.Buffer + s.Position + 34) - 23362779554512975L) != 0L) {
              s.ScanErrorIfElementIsMissing("DATA-PROTOTYPE-TRANSFORMATION-PROPSS");
            }

            s.Position += 38;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Restores Depth whether or not the collection was present.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "TRANSFORMER-REF";

        s.Reserve(17);
		
        // TRANSFORMER-REF has 15 characters. Three 64-bit reads cover units 1 to 12, a 32-bit read
        // covers 13 and 14, a 16-bit read covers 15, and the match ends at offset 16.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 69) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 21955327361679444L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 23081287397277779L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 12666726143819853L | (*(uint*)((ushort*)s.Buffer + s.Position + 13) - 4522066u) | (uint)(*((ushort*)s.Buffer + s.Position + 15) - 70)) == 0L) && s.IsNameEnd(16)) {
          s.Position += 16;

          bool bEndTag;
          // The reference type parses its own attributes and text, and returns through bEndTag
          // whether a closing tag follows.
          arObject.m_TRANSFORMER_REF = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(18);

            // Uses the same three widths as the start test, shifted by two. Position then advances
            // 17, which is 2 plus the 15-character name.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 21955327361679444L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 23081287397277779L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 12666726143819853L | (*(uint*)((ushort*)s.Buffer + s.Position + 14) - 4522066u) | (uint)(*((ushort*)s.Buffer + s.Position + 16) - 70)) != 0L) {
              s.ScanErrorIfElementIsMissing("TRANSFORMER-REF");
            }

            s.Position += 17;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth drops back after TRANSFORMER-REF is handled.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "IMPLEMENTS-LEGACY-STRING-SERIALIZATION";

        s.Reserve(40);
		
        // IMPLEMENTS-LEGACY-STRING-SERIALIZATION has 38 characters. Nine 64-bit reads cover units
        // 1 to 36 and a 32-bit read covers 37 and 38, with the name end checked at 39.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 83) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 21392441832439881L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 21955344541220933L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 21392291508977748L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 18859102617141317L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 23644254528929881L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 19985058358689874L | *(long*)((ushort*)s.Buffer + s.Position + 25) - 23081244448456749L | *(long*)((ushort*)s.Buffer + s.Position + 29) - 20547999721652297L | *(long*)((ushort*)s.Buffer + s.Position + 33) - 20548034081390682L | (*(uint*)((ushort*)s.Buffer + s.Position + 37) - 5111887u)) == 0L) && s.IsNameEnd(39)) {
          s.Position += 39;

          bool bEndTag;
          // BOOLEAN parses three of the children here, and each result goes into its own field.
          arObject.m_IMPLEMENTS_LEGACY_STRING_SERIALIZATION = BOOLEAN.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(41);

            // A mismatch in any of the ten words reports this element as missing through
            // ScanErrorIfElementIsMissing.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 21392441832439881L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 21955344541220933L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 21392291508977748L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 18859102617141317L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 23644254528929881L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 19985058358689874L | *(long*)((ushort*)s.Buffer + s.Position + 26) - 23081244448456749L | *(long*)((ushort*)s.Buffer + s.Position + 30) - 20547999721652297L | *(long*)((ushort*)s.Buffer + s.Position + 34) - 20548034081390682L | (*(uint*)((ushort*)s.Buffer + s.Position + 38) - 5111887u)) != 0L) {
              s.ScanErrorIfElementIsMissing("IMPLEMENTS-LEGACY-STRING-SERIALIZATION");
            }

            s.Position += 40;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored before the next BOOLEAN child.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "IMPLEMENTS-SOMEIP-STRING-HANDLING";

        s.Reserve(35);
		
        // IMPLEMENTS-SOMEIP-STRING-HANDLING has 33 characters: eight 64-bit reads cover units 1 to
        // 32 and a 16-bit read covers 33. Its first two constants are identical to those of the
        // previous element, so the two names are told apart only from unit 9 onward.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 83) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 21392441832439881L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 21955344541220933L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 23362616345952340L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 20547969657667663L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 23644254528929872L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 19985058358689874L | *(long*)((ushort*)s.Buffer + s.Position + 25) - 21955327361024045L | *(long*)((ushort*)s.Buffer + s.Position + 29) - 21955361721024580L | (uint)(*((ushort*)s.Buffer + s.Position + 33) - 71)) == 0L) && s.IsNameEnd(34)) {
          s.Position += 34;

          bool bEndTag;
          // Parsed independently of the previous BOOLEAN child, so either one may be present
          // without the other.
          arObject.m_IMPLEMENTS_SOMEIP_STRING_HANDLING = BOOLEAN.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(36);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 21392441832439881L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 21955344541220933L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 23362616345952340L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 20547969657667663L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 23644254528929872L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 19985058358689874L | *(long*)((ushort*)s.Buffer + s.Position + 26) - 21955327361024045L | *(long*)((ushort*)s.Buffer + s.Position + 30) - 21955361721024580L | (uint)(*((ushort*)s.Buffer + s.Position + 34) - 71)) != 0L) {
              s.ScanErrorIfElementIsMissing("IMPLEMENTS-SOMEIP-STRING-HANDLING");
            }

            s.Position += 35;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after IMPLEMENTS-SOMEIP-STRING-HANDLING.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "INTERFACE-VERSION";

        // INTERFACE-VERSION has 17 characters, so 19 units are reserved: '<', the name, and one
        // more.
        s.Reserve(19);
		
        // Four 64-bit reads cover units 1 to 16 and a 16-bit read covers unit 17. The single-unit
        // test at offset 10 uses a different constant here than in the earlier blocks.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 45) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19422134175400009L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 18859102617075794L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 19422142763171909L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 22236836698194002L | (uint)(*((ushort*)s.Buffer + s.Position + 17) - 78)) == 0L) && s.IsNameEnd(18)) {
          s.Position += 18;

          bool bEndTag;
          // POSITIVE_INTEGER parses the value. The same type also serves the four SIZE-OF children
          // below.
          arObject.m_INTERFACE_VERSION = POSITIVE_INTEGER.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(20);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19422134175400009L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 18859102617075794L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 19422142763171909L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 22236836698194002L | (uint)(*((ushort*)s.Buffer + s.Position + 18) - 78)) != 0L) {
              s.ScanErrorIfElementIsMissing("INTERFACE-VERSION");
            }

            s.Position += 19;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after INTERFACE-VERSION.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "IS-DYNAMIC-LENGTH-FIELD-SIZE";

        s.Reserve(30);
		
        // IS-DYNAMIC-LENGTH-FIELD-SIZE has 28 characters, covered exactly by seven 64-bit reads
        // from unit 1 to 28, with the name end checked at 29.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 67) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19140491695292489L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 21673852384706649L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 21392291507929161L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 23644202991484997L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 20547973950537800L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 12666666014736453L | *(long*)((ushort*)s.Buffer + s.Position + 25) - 19422159944876115L) == 0L) && s.IsNameEnd(29)) {
          s.Position += 29;

          bool bEndTag;
          arObject.m_IS_DYNAMIC_LENGTH_FIELD_SIZE = BOOLEAN.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(31);

            // The closing test needs 31 units, reserved on the line above: two before the name,
            // the 28 name characters, and one after.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19140491695292489L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 21673852384706649L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 21392291507929161L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 23644202991484997L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 20547973950537800L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 12666666014736453L | *(long*)((ushort*)s.Buffer + s.Position + 26) - 19422159944876115L) != 0L) {
              s.ScanErrorIfElementIsMissing("IS-DYNAMIC-LENGTH-FIELD-SIZE");
            }

            s.Position += 30;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after IS-DYNAMIC-LENGTH-FIELD-SIZE.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "MESSAGE-TYPE";

        s.Reserve(14);
		
        // MESSAGE-TYPE has 12 characters, covered by three 64-bit reads, so only 14 units are
        // reserved and the name ends at 13.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 89) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 23362779553792077L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 12666670309376065L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 19422116996251732L) == 0L) && s.IsNameEnd(13)) {
          s.Position += 13;

          bool bEndTag;
          // The enum type parses its own content and reports through bEndTag.
          arObject.m_MESSAGE_TYPE = SOMEIP_MESSAGE_TYPE_ENUM.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(15);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 23362779553792077L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 12666670309376065L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 19422116996251732L) != 0L) {
              s.ScanErrorIfElementIsMissing("MESSAGE-TYPE");
            }

            s.Position += 14;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after MESSAGE-TYPE.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "SESSION-HANDLING-SR";

        s.Reserve(21);
		
        // SESSION-HANDLING-SR has 19 characters. Four 64-bit reads cover units 1 to 16, a 32-bit
        // read covers 17 and 18, a 16-bit read covers 19, and the name end is checked at 20.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 65) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 23362779553792083L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 12666708964606025L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 19140633428033608L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 19985058358689868L | (*(uint*)((ushort*)s.Buffer + s.Position + 17) - 5439533u) | (uint)(*((ushort*)s.Buffer + s.Position + 19) - 82)) == 0L) && s.IsNameEnd(20)) {
          s.Position += 20;

          bool bEndTag;
          arObject.m_SESSION_HANDLING_SR = SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(22);

            // On a match Position moves 21, which is 2 plus 19, and must then sit on '>'.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 23362779553792083L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 12666708964606025L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 19140633428033608L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 19985058358689868L | (*(uint*)((ushort*)s.Buffer + s.Position + 18) - 5439533u) | (uint)(*((ushort*)s.Buffer + s.Position + 20) - 82)) != 0L) {
              s.ScanErrorIfElementIsMissing("SESSION-HANDLING-SR");
            }

            s.Position += 21;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after SESSION-HANDLING-SR.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "SIZE-OF-ARRAY-LENGTH-FIELDS";

        s.Reserve(29);
		
        // SIZE-OF-ARRAY-LENGTH-FIELDS has 27 characters: six 64-bit reads cover units 1 to 24, a
        // 32-bit read covers 25 and 26, and a 16-bit read covers 27.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 82) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 18296225678884929L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 19422099813498969L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 20266559105073230L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 19422086930235437L | (*(uint*)((ushort*)s.Buffer + s.Position + 25) - 4456524u) | (uint)(*((ushort*)s.Buffer + s.Position + 27) - 83)) == 0L) && s.IsNameEnd(28)) {
          s.Position += 28;

          bool bEndTag;
          arObject.m_SIZE_OF_ARRAY_LENGTH_FIELDS = POSITIVE_INTEGER.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(30);

            // The same layout as the start test, shifted by two, so Position advances 29 on
            // success.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 18296225678884929L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 19422099813498969L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 20266559105073230L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 19422086930235437L | (*(uint*)((ushort*)s.Buffer + s.Position + 26) - 4456524u) | (uint)(*((ushort*)s.Buffer + s.Position + 28) - 83)) != 0L) {
              s.ScanErrorIfElementIsMissing("SIZE-OF-ARRAY-LENGTH-FIELDS");
            }

            s.Position += 29;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after the array length child.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "SIZE-OF-STRING-LENGTH-FIELDS";

        s.Reserve(30);
		
        // SIZE-OF-STRING-LENGTH-FIELDS has 28 characters, covered by seven 64-bit reads. It shares
        // its first two constants with the neighbouring SIZE-OF children.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 84) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 20548025492701267L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 21392291508191310L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 23644202991484997L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 20547973950537800L | *(long*)((ushort*)s.Buffer + s.Position + 25) - 23362715129741381L) == 0L) && s.IsNameEnd(29)) {
          s.Position += 29;

          bool bEndTag;
          arObject.m_SIZE_OF_STRING_LENGTH_FIELDS = POSITIVE_INTEGER.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(31);

            // The closing test reserves 31 units, and on success Position advances 30.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 20548025492701267L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 21392291508191310L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 23644202991484997L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 20547973950537800L | *(long*)((ushort*)s.Buffer + s.Position + 26) - 23362715129741381L) != 0L) {
              s.ScanErrorIfElementIsMissing("SIZE-OF-STRING-LENGTH-FIELDS");
            }

            s.Position += 30;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after the string length child.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "SIZE-OF-STRUCT-LENGTH-FIELDS";

        s.Reserve(30);
		
        // The single-unit test at offset 10 uses the same constant as the previous block, so only
        // the full comparison tells these two children apart. Their third and fourth constants
        // differ, covering units 9 to 16.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 84) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 23925725213229139L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 21392291509043267L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 23644202991484997L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 20547973950537800L | *(long*)((ushort*)s.Buffer + s.Position + 25) - 23362715129741381L) == 0L) && s.IsNameEnd(29)) {
          s.Position += 29;

          bool bEndTag;
          // Parsed into its own field even though it shares the value type with its neighbours.
          arObject.m_SIZE_OF_STRUCT_LENGTH_FIELDS = POSITIVE_INTEGER.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(31);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 23925725213229139L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 21392291509043267L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 23644202991484997L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 20547973950537800L | *(long*)((ushort*)s.Buffer + s.Position + 26) - 23362715129741381L) != 0L) {
              s.ScanErrorIfElementIsMissing("SIZE-OF-STRUCT-LENGTH-FIELDS");
            }

            s.Position += 30;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after the struct length child.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "SIZE-OF-UNION-LENGTH-FIELDS";

        s.Reserve(29);
		
        // SIZE-OF-UNION-LENGTH-FIELDS has 27 characters and uses the same read layout as the array
        // child, six 64-bit reads plus a 32-bit and a 16-bit read, but with different constants
        // from unit 9.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 78) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 22236836697866325L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 19422099813498958L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 20266559105073230L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 19422086930235437L | (*(uint*)((ushort*)s.Buffer + s.Position + 25) - 4456524u) | (uint)(*((ushort*)s.Buffer + s.Position + 27) - 83)) == 0L) && s.IsNameEnd(28)) {
          s.Position += 28;

          bool bEndTag;
          arObject.m_SIZE_OF_UNION_LENGTH_FIELDS = POSITIVE_INTEGER.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(30);

            // A mismatch here reports SIZE-OF-UNION-LENGTH-FIELDS as missing.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 19422159944876115L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 12666674604867629L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 22236836697866325L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 19422099813498958L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 20266559105073230L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 19422086930235437L | (*(uint*)((ushort*)s.Buffer + s.Position + 26) - 4456524u) | (uint)(*((ushort*)s.Buffer + s.Position + 28) - 83)) != 0L) {
              s.ScanErrorIfElementIsMissing("SIZE-OF-UNION-LENGTH-FIELDS");
            }

            s.Position += 29;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after the union length child.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "TLV-DATA-IDS";

        s.Reserve(14);
		
        // TLV-DATA-IDS has 12 characters, covered by three 64-bit reads. The next two children
        // share its first two constants.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 73) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 12666743324147796L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 23362715129544749L) == 0L) && s.IsNameEnd(13)) {
          s.Position += 13;

          bool bEndTag;
          // The wrapper type parses the whole list inside this element.
          arObject.m_TLV_DATA_IDS = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_IDS.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(15);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 12666743324147796L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 23362715129544749L) != 0L) {
              s.ScanErrorIfElementIsMissing("TLV-DATA-IDS");
            }

            s.Position += 14;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after TLV-DATA-IDS.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "TLV-DATA-ID-0-REFS";

        s.Reserve(20);
		
        // TLV-DATA-ID-0-REFS has 18 characters. Four 64-bit reads cover units 1 to 16 and a 32-bit
        // read covers 17 and 18. The third constant matches the one the next block uses for units
        // 9 to 12.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 73) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 12666743324147796L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 12666666014539821L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 19422125583302704L | (*(uint*)((ushort*)s.Buffer + s.Position + 17) - 5439558u)) == 0L) && s.IsNameEnd(19)) {
          s.Position += 19;

          bool bEndTag;
          // Its own wrapper type parses the reference list.
          arObject.m_TLV_DATA_ID_0_REFS = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_0_REFS.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(21);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 12666743324147796L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 12666666014539821L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 19422125583302704L | (*(uint*)((ushort*)s.Buffer + s.Position + 18) - 5439558u)) != 0L) {
              s.ScanErrorIfElementIsMissing("TLV-DATA-ID-0-REFS");
            }

            s.Position += 20;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after TLV-DATA-ID-0-REFS.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "TLV-DATA-ID-DEFINITION-REFS";

        s.Reserve(29);
		
        // TLV-DATA-ID-DEFINITION-REFS has 27 characters. Six 64-bit reads cover units 1 to 24,
        // then a 32-bit read and a 16-bit read cover 25 to 27, and the name end is checked at 28.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 73) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 12666743324147796L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 12666666014539821L | *(long*)((ushort*)s.Buffer + s.Position + 13) - 20547973952110660L | *(long*)((ushort*)s.Buffer + s.Position + 17) - 20548034081914958L | *(long*)((ushort*)s.Buffer + s.Position + 21) - 23081141368913999L | (*(uint*)((ushort*)s.Buffer + s.Position + 25) - 4587589u) | (uint)(*((ushort*)s.Buffer + s.Position + 27) - 83)) == 0L) && s.IsNameEnd(28)) {
          s.Position += 28;

          bool bEndTag;
          arObject.m_TLV_DATA_ID_DEFINITION_REFS = SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(30);

            // The closing test reserves 30 units, and on success Position advances 29.
            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 12666743324147796L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 18296234267705412L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 12666666014539821L | *(long*)((ushort*)s.Buffer + s.Position + 14) - 20547973952110660L | *(long*)((ushort*)s.Buffer + s.Position + 18) - 20548034081914958L | *(long*)((ushort*)s.Buffer + s.Position + 22) - 23081141368913999L | (*(uint*)((ushort*)s.Buffer + s.Position + 26) - 4587589u) | (uint)(*((ushort*)s.Buffer + s.Position + 28) - 83)) != 0L) {
              s.ScanErrorIfElementIsMissing("TLV-DATA-ID-DEFINITION-REFS");
            }

            s.Position += 29;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // Depth is restored after TLV-DATA-ID-DEFINITION-REFS.
        --s.Depth;

        s.SkipWhitespace();
        ++s.Depth;
        s.ElementPath[s.Depth] = "VARIATION-POINT";

        s.Reserve(17);
		
        // VARIATION-POINT has 15 characters, matched with three 64-bit reads, a 32-bit read and a
        // 16-bit read. It is the last child tried, so anything after it is left for the caller.
        if ((*((ushort*)s.Buffer + s.Position) == 60) && (*((ushort*)s.Buffer + s.Position + 10) == 45) && ((*(long*)((ushort*)s.Buffer + s.Position + 1) - 20548025491456086L | *(long*)((ushort*)s.Buffer + s.Position + 5) - 22236836698259521L | *(long*)((ushort*)s.Buffer + s.Position + 9) - 22236866760474702L | (*(uint*)((ushort*)s.Buffer + s.Position + 13) - 5111881u) | (uint)(*((ushort*)s.Buffer + s.Position + 15) - 84)) == 0L) && s.IsNameEnd(16)) {
          s.Position += 16;

          bool bEndTag;
          // VARIATION_POINT parses its own content, and the field takes its result.
          arObject.m_VARIATION_POINT = VARIATION_POINT.FromScanner(s, out bEndTag);
          if (bEndTag) {
            s.Reserve(18);

            if (((*(uint*)((ushort*)s.Buffer + s.Position) - 3080252u) | *(long*)((ushort*)s.Buffer + s.Position + 2) - 20548025491456086L | *(long*)((ushort*)s.Buffer + s.Position + 6) - 22236836698259521L | *(long*)((ushort*)s.Buffer + s.Position + 10) - 22236866760474702L | (*(uint*)((ushort*)s.Buffer + s.Position + 14) - 5111881u) | (uint)(*((ushort*)s.Buffer + s.Position + 16) - 84)) != 0L) {
              s.ScanErrorIfElementIsMissing("VARIATION-POINT");
            }

            s.Position += 17;

            if ((*((ushort*)s.Buffer + s.Position) == 62)) {
              ++s.Position;
            }
            else {
              s.ScanErrorInElement();
            }
          }
        }
        // After this last Depth decrement, Depth is back at the value it had on entry.
        --s.Depth;
        // Trailing whitespace is consumed, so the caller's closing-tag check starts directly at
        // the next markup.
        s.SkipWhitespace();
      }
      else {
        // With no content to scan, only whitespace is skipped, and every child field stays null.
        s.SkipWhitespace();
      }
      // The object is returned even if some children were absent. This element's own closing tag,
      // or any child that was out of order, stays at Position for the caller, in the same way the
      // blocks above check each child's closing tag after its FromScanner returns.
      return arObject;
    }
  }
}
