/*
 * Holds one queued receiver com spec as a set of optional child values and converts it to and from
 * XML text. ToXml writes a start tag with an optional xsi:type and the S and T attributes, then
 * each non-null child in one fixed order, then the end tag. FromXml builds a scanner over the
 * string, and FromXmlC reads the S and T attributes, skipping any others, then asks ReadElement
 * for each child in that same order. A child is read only if its start tag sits at the scanner's
 * current position, so input children must follow the order used here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPEC;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
  public partial class QUEUED_RECEIVER_COM_SPEC : ARObjectBase
  {
    /// <summary>
    /// Each child field stays null until it is set or parsed; null means the element is absent, and
    /// ToXmlC writes nothing for it.
    /// </summary>
    protected QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS m_COMPOSITE_NETWORK_REPRESENTATIONS = null;
    protected QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF m_DATA_ELEMENT_REF = null;
    protected TIME_VALUE m_DATA_UPDATE_PERIOD = null;
    protected QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF m_EXTERNAL_REPLACEMENT_REF = null;
    protected HANDLE_OUT_OF_RANGE_ENUM m_HANDLE_OUT_OF_RANGE = null;
    protected HANDLE_OUT_OF_RANGE_STATUS_ENUM m_HANDLE_OUT_OF_RANGE_STATUS = null;
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_MAX_DELTA_COUNTER_INIT = null;
    protected POSITIVE_INTEGER m_MAX_NO_NEW_OR_REPEATED_DATA = null;
    protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION = null;
    protected RECEIVER_INTENT_ENUM m_RECEIVER_INTENT = null;
    protected RECEPTION_COM_SPEC_PROPS m_RECEPTION_PROPS = null;
    protected VARIABLE_ACCESS m_REPLACE_WITH = null;
    protected POSITIVE_INTEGER m_SYNC_COUNTER_INIT = null;
    protected QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS m_TRANSFORMATION_COM_SPEC_PROPSS = null;
    protected BOOLEAN_VALUE_VARIATION_POINT m_USES_END_TO_END_PROTECTION = null;
    /// <summary>
    /// Written and read last, after USES-END-TO-END-PROTECTION, even though it is declared apart
    /// from the other counters.
    /// </summary>
    protected POSITIVE_INTEGER m_QUEUE_LENGTH = null;
    /// <summary>
    /// The properties read and write the backing fields directly with no checks; assigning null
    /// removes that child from the next ToXml output.
    /// </summary>
    public QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS COMPOSITE_NETWORK_REPRESENTATIONS
    {
      get {
        return m_COMPOSITE_NETWORK_REPRESENTATIONS;
      }
      set {
        m_COMPOSITE_NETWORK_REPRESENTATIONS = value;
      }
    }
    public QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF DATA_ELEMENT_REF
    {
      get {
        return m_DATA_ELEMENT_REF;
      }
      set {
        m_DATA_ELEMENT_REF = value;
      }
    }
    public TIME_VALUE DATA_UPDATE_PERIOD
    {
      get {
        return m_DATA_UPDATE_PERIOD;
      }
      set {
        m_DATA_UPDATE_PERIOD = value;
      }
    }
    public QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF EXTERNAL_REPLACEMENT_REF
    {
      get {
        return m_EXTERNAL_REPLACEMENT_REF;
      }
      set {
        m_EXTERNAL_REPLACEMENT_REF = value;
      }
    }
    public HANDLE_OUT_OF_RANGE_ENUM HANDLE_OUT_OF_RANGE
    {
      get {
        return m_HANDLE_OUT_OF_RANGE;
      }
      set {
        m_HANDLE_OUT_OF_RANGE = value;
      }
    }
    public HANDLE_OUT_OF_RANGE_STATUS_ENUM HANDLE_OUT_OF_RANGE_STATUS
    {
      get {
        return m_HANDLE_OUT_OF_RANGE_STATUS;
      }
      set {
        m_HANDLE_OUT_OF_RANGE_STATUS = value;
      }
    }
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT MAX_DELTA_COUNTER_INIT
    {
      get {
        return m_MAX_DELTA_COUNTER_INIT;
      }
      set {
        m_MAX_DELTA_COUNTER_INIT = value;
      }
    }
    public POSITIVE_INTEGER MAX_NO_NEW_OR_REPEATED_DATA
    {
      get {
        return m_MAX_NO_NEW_OR_REPEATED_DATA;
      }
      set {
        m_MAX_NO_NEW_OR_REPEATED_DATA = value;
      }
    }
    public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION
    {
      get {
        return m_NETWORK_REPRESENTATION;
      }
      set {
        m_NETWORK_REPRESENTATION = value;
      }
    }
    public RECEIVER_INTENT_ENUM RECEIVER_INTENT
    {
      get {
        return m_RECEIVER_INTENT;
      }
      set {
        m_RECEIVER_INTENT = value;
      }
    }
    public RECEPTION_COM_SPEC_PROPS RECEPTION_PROPS
    {
      get {
        return m_RECEPTION_PROPS;
      }
      set {
        m_RECEPTION_PROPS = value;
      }
    }
    public VARIABLE_ACCESS REPLACE_WITH
    {
      get {
        return m_REPLACE_WITH;
      }
      set {
        m_REPLACE_WITH = value;
      }
    }
    public POSITIVE_INTEGER SYNC_COUNTER_INIT
    {
      get {
        return m_SYNC_COUNTER_INIT;
      }
      set {
        m_SYNC_COUNTER_INIT = value;
      }
    }
    public QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS TRANSFORMATION_COM_SPEC_PROPSS
    {
      get {
        return m_TRANSFORMATION_COM_SPEC_PROPSS;
      }
      set {
        m_TRANSFORMATION_COM_SPEC_PROPSS = value;
      }
    }
    public BOOLEAN_VALUE_VARIATION_POINT USES_END_TO_END_PROTECTION
    {
      get {
        return m_USES_END_TO_END_PROTECTION;
      }
      set {
        m_USES_END_TO_END_PROTECTION = value;
      }
    }
    public POSITIVE_INTEGER QUEUE_LENGTH
    {
      get {
        return m_QUEUE_LENGTH;
      }
      set {
        m_QUEUE_LENGTH = value;
      }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Both public entry points call this before any writing or reading; the internal ToXmlC and
      // FromXmlC variants do not, so callers of those must already have run it.
      Global.EnsureInitialized();
      ToXmlC(sbXml, sTag, sType);
      // The line break follows only the end tag written through this public method; ToXmlC itself
      // ends at the end tag.
      sbXml.Append('\r', '\n');
    }
    internal void ToXmlC(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity is estimated from the tag, eight slots per character of S and T, and fixed extra
      // room; for tag "ABC" with S null and T null it is 5+3+5+0+5+0+24+12 = 54, and an S of two
      // characters adds 16 for 70.
      int nCapacity = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 24 + 12;
      sbXml.EnsureCapacity((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is emitted only when the caller passes a type name other than this
      // element's own, so a call with "QUEUED-RECEIVER-COM-SPEC" writes a bare tag.
      if (sType != "QUEUED-RECEIVER-COM-SPEC")
      {
        sbXml.Append(" xsi:type=\"QUEUED-RECEIVER-COM-SPEC\"");
      }
      // S and T are written only when non-null, and their values go through AppendEscaped rather
      // than Append.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // The two collection children use a ToXml overload that takes only the tag name; every other
      // child also receives its XML type name.
      if (m_COMPOSITE_NETWORK_REPRESENTATIONS != null) m_COMPOSITE_NETWORK_REPRESENTATIONS.ToXml(sbXml, "COMPOSITE-NETWORK-REPRESENTATIONS");
      if (m_DATA_ELEMENT_REF != null) m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "QUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF");
      if (m_DATA_UPDATE_PERIOD != null) m_DATA_UPDATE_PERIOD.ToXml(sbXml, "DATA-UPDATE-PERIOD", "TIME-VALUE");
      if (m_EXTERNAL_REPLACEMENT_REF != null) m_EXTERNAL_REPLACEMENT_REF.ToXml(sbXml, "EXTERNAL-REPLACEMENT-REF", "QUEUED-RECEIVER-COM-SPECEXTERNAL-REPLACEMENT-REF");
      if (m_HANDLE_OUT_OF_RANGE != null) m_HANDLE_OUT_OF_RANGE.ToXml(sbXml, "HANDLE-OUT-OF-RANGE", "HANDLE-OUT-OF-RANGE-ENUM");
      if (m_HANDLE_OUT_OF_RANGE_STATUS != null) m_HANDLE_OUT_OF_RANGE_STATUS.ToXml(sbXml, "HANDLE-OUT-OF-RANGE-STATUS", "HANDLE-OUT-OF-RANGE-STATUS-ENUM");
      if (m_MAX_DELTA_COUNTER_INIT != null) m_MAX_DELTA_COUNTER_INIT.ToXml(sbXml, "MAX-DELTA-COUNTER-INIT", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
      if (m_MAX_NO_NEW_OR_REPEATED_DATA != null) m_MAX_NO_NEW_OR_REPEATED_DATA.ToXml(sbXml, "MAX-NO-NEW-OR-REPEATED-DATA", "POSITIVE-INTEGER");
      if (m_NETWORK_REPRESENTATION != null) m_NETWORK_REPRESENTATION.ToXml(sbXml, "NETWORK-REPRESENTATION", "SW-DATA-DEF-PROPS");
      if (m_RECEIVER_INTENT != null) m_RECEIVER_INTENT.ToXml(sbXml, "RECEIVER-INTENT", "RECEIVER-INTENT-ENUM");
      if (m_RECEPTION_PROPS != null) m_RECEPTION_PROPS.ToXml(sbXml, "RECEPTION-PROPS", "RECEPTION-COM-SPEC-PROPS");
      if (m_REPLACE_WITH != null) m_REPLACE_WITH.ToXml(sbXml, "REPLACE-WITH", "VARIABLE-ACCESS");
      if (m_SYNC_COUNTER_INIT != null) m_SYNC_COUNTER_INIT.ToXml(sbXml, "SYNC-COUNTER-INIT", "POSITIVE-INTEGER");
      if (m_TRANSFORMATION_COM_SPEC_PROPSS != null) m_TRANSFORMATION_COM_SPEC_PROPSS.ToXml(sbXml, "TRANSFORMATION-COM-SPEC-PROPSS");
      if (m_USES_END_TO_END_PROTECTION != null) m_USES_END_TO_END_PROTECTION.ToXml(sbXml, "USES-END-TO-END-PROTECTION", "BOOLEAN-VALUE-VARIATION-POINT");
      if (m_QUEUE_LENGTH != null) m_QUEUE_LENGTH.ToXml(sbXml, "QUEUE-LENGTH", "POSITIVE-INTEGER");
      // Children are written in the same order that FromXmlC reads them; changing one order
      // without the other means a written child would no longer be picked up on reading.
      sbXml.AppendEndTag(sTag);
    }
    public static QUEUED_RECEIVER_COM_SPEC FromXml(string sXml)
    {
      Global.EnsureInitialized();
      // The scanner is created for the expected root name and disposed when the using block ends;
      // the end-tag flag from FromXmlC is not used here.
      using (XmlScanner s = new XmlScanner(sXml, "QUEUED-RECEIVER-COM-SPEC", false))
      {
        bool bScanEndTag;
        QUEUED_RECEIVER_COM_SPEC r = FromXmlC(s, out bScanEndTag);
        return r;
      }
    }
    internal unsafe static QUEUED_RECEIVER_COM_SPEC FromXmlC(XmlScanner s, out bool bScanEndTag)
    {
      QUEUED_RECEIVER_COM_SPEC r = new QUEUED_RECEIVER_COM_SPEC();
      bool bS = false;
      bool bT = false;
      // Loops over attributes until the start tag closes with '>' or '/>', tracking S and T so
      // that each may appear only once.
      for (;;)
      {
        s.SkipWhitespace();
        // Two characters are requested before the loop reads two UTF-16 characters at once as a
        // 32-bit value.
        s.EnsureCapacity(2);
        s.CurrentAttribute = "S";
        // The first character lands in the low 16 bits on little-endian hardware, so this constant
        // matches the text "S=" with no space before '='; an attribute such as "SX=" does not
        // match and falls through to SkipAttribute.
        if (*(uint*)At(s, 0) == ((uint)'=' << 16 | 'S'))
        {
          s.Position += 2;
          // A second S attribute throws DuplicateAttribute rather than overwriting the first
          // value.
          if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
          r.m_S = s.ReadAttributeValue();
          bS = true;
        }
        else
        {
          s.CurrentAttribute = "T";
          if (*(uint*)At(s, 0) == ((uint)'=' << 16 | 'T'))
          {
            s.Position += 2;
            if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
            r.m_T = s.ReadAttributeValue();
            bT = true;
          }
          else if (*At(s, 0) == '>' || *At(s, 0) == '/' && At(s, 0)[1] == '>')
          {
            break;
          }
          else
          {
            // Any other attribute, including an xsi:type, is passed over without being stored.
            s.SkipAttribute();
          }
        }
      }
      s.CurrentAttribute = null;
      // bScanEndTag tells the caller whether child content and an end tag follow; ReadElement
      // checks for the end tag only when it is true.
      bScanEndTag = true;
      // A plain '>' means content follows, so it is consumed and the children are read; otherwise
      // the tag ended with '/>' and CheckElementEnd's result decides whether children are scanned.
      if (*At(s, 0) == '>')
      {
        ++s.Position;
      }
      else
      {
        bScanEndTag = s.CheckElementEnd();
      }
      if (bScanEndTag)
      {
        // Each ReadElement returns null when its tag is not next, so missing children simply stay
        // null while later ones are still tried in order.
        r.m_COMPOSITE_NETWORK_REPRESENTATIONS = ReadElement(s, "COMPOSITE-NETWORK-REPRESENTATIONS", QUEUED_RECEIVER_COM_SPECCOMPOSITE_NETWORK_REPRESENTATIONS.FromXmlC);
        r.m_DATA_ELEMENT_REF = ReadElement(s, "DATA-ELEMENT-REF", QUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF.FromXmlC);
        r.m_DATA_UPDATE_PERIOD = ReadElement(s, "DATA-UPDATE-PERIOD", TIME_VALUE.FromXmlC);
        r.m_EXTERNAL_REPLACEMENT_REF = ReadElement(s, "EXTERNAL-REPLACEMENT-REF", QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF.FromXmlC);
        r.m_HANDLE_OUT_OF_RANGE = ReadElement(s, "HANDLE-OUT-OF-RANGE", HANDLE_OUT_OF_RANGE_ENUM.FromXmlC);
        r.m_HANDLE_OUT_OF_RANGE_STATUS = ReadElement(s, "HANDLE-OUT-OF-RANGE-STATUS", HANDLE_OUT_OF_RANGE_STATUS_ENUM.FromXmlC);
        r.m_MAX_DELTA_COUNTER_INIT = ReadElement(s, "MAX-DELTA-COUNTER-INIT", POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromXmlC);
        r.m_MAX_NO_NEW_OR_REPEATED_DATA = ReadElement(s, "MAX-NO-NEW-OR-REPEATED-DATA", POSITIVE_INTEGER.FromXmlC);
        r.m_NETWORK_REPRESENTATION = ReadElement(s, "NETWORK-REPRESENTATION", SW_DATA_DEF_PROPS.FromXmlC);
        r.m_RECEIVER_INTENT = ReadElement(s, "RECEIVER-INTENT", RECEIVER_INTENT_ENUM.FromXmlC);
        r.m_RECEPTION_PROPS = ReadElement(s, "RECEPTION-PROPS", RECEPTION_COM_SPEC_PROPS.FromXmlC);
        r.m_REPLACE_WITH = ReadElement(s, "REPLACE-WITH", VARIABLE_ACCESS.FromXmlC);
        r.m_SYNC_COUNTER_INIT = ReadElement(s, "SYNC-COUNTER-INIT", POSITIVE_INTEGER.FromXmlC);
        r.m_TRANSFORMATION_COM_SPEC_PROPSS = ReadElement(s, "TRANSFORMATION-COM-SPEC-PROPSS", QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.FromXmlC);
        r.m_USES_END_TO_END_PROTECTION = ReadElement(s, "USES-END-TO-END-PROTECTION", BOOLEAN_VALUE_VARIATION_POINT.FromXmlC);
        r.m_QUEUE_LENGTH = ReadElement(s, "QUEUE-LENGTH", POSITIVE_INTEGER.FromXmlC);
        // Whitespace is skipped in both branches so the caller's end-tag check starts on a
        // non-space character.
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return r;
    }

    /// <summary>
    /// Matches the signature of each child type's FromXmlC, so ReadElement can call any of them
    /// through one generic path.
    /// </summary>
    private delegate T ElementReader<T>(XmlScanner s, out bool bScanEndTag);

    /// <summary>
    /// Reads one optional child: if its start tag is next, the child's reader parses it and the
    /// matching end tag is consumed; otherwise default(T) is returned and only whitespace has been
    /// skipped.
    /// </summary>
    private unsafe static T ReadElement<T>(XmlScanner s, string sName, ElementReader<T> read)
    {
      T value = default(T);
      s.SkipWhitespace();
      // The name is recorded in TagStack at the new depth, and the depth is restored before
      // returning on both the match and no-match paths.
      ++s.Depth;
      s.TagStack[s.Depth] = sName;
      // Room for '<', the name and one more character, which IsNameEnd inspects.
      s.EnsureCapacity(sName.Length + 2);
      if (IsStartTag(s, sName))
      {
        // Skips '<' and the name so the child reader begins at its attributes; for "QUEUE-LENGTH"
        // this moves Position forward by 13.
        s.Position += (uint)sName.Length + 1;
        bool bScan;
        value = read(s, out bScan);
        if (bScan)
        {
          // Room for "</", the name and one character after it; a different end tag goes to
          // ThrowEndTagMismatch.
          s.EnsureCapacity(sName.Length + 3);
          if (!IsEndTag(s, sName))
          {
            s.ThrowEndTagMismatch(sName);
          }
          s.Position += (uint)sName.Length + 2;
          if (*At(s, 0) == '>')
          {
            ++s.Position;
          }
          else
          {
            // Anything other than an immediate '>', such as whitespace before it, is handled by
            // SkipToTagClose.
            s.SkipToTagClose();
          }
        }
      }
      --s.Depth;
      return value;
    }

    /// <summary>
    /// Position counts UTF-16 characters while Buffer is addressed in bytes, hence the factor of 2;
    /// Position 10 with offset 1 gives byte offset 22.
    /// </summary>
    private unsafe static char* At(XmlScanner s, uint offset)
    {
      return (char*)((byte*)s.Buffer + (s.Position + offset) * 2);
    }

    /// <summary>
    /// Requires '&lt;', the exact name, then a name boundary via IsNameEnd, so "&lt;QUEUE-LENGTHX"
    /// does not match "QUEUE-LENGTH".
    /// </summary>
    private unsafe static bool IsStartTag(XmlScanner s, string sName)
    {
      char* p = At(s, 0);
      if (p[0] != '<') return false;
      for (int i = 0; i < sName.Length; i++)
      {
        if (p[i + 1] != sName[i]) return false;
      }
      return s.IsNameEnd((uint)sName.Length + 1);
    }

    /// <summary>
    /// Compares "&lt;/" and the name only; ReadElement handles what comes after the name.
    /// </summary>
    private unsafe static bool IsEndTag(XmlScanner s, string sName)
    {
      char* p = At(s, 0);
      if (p[0] != '<' || p[1] != '/') return false;
      for (int i = 0; i < sName.Length; i++)
      {
        if (p[i + 2] != sName[i]) return false;
      }
      return true;
    }
  }
}
