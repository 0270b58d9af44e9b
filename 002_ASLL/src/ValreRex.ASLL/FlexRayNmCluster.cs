/*
 * Stores one FLEXRAY-NM-CLUSTER element as a set of optional, typed child values and converts it
 * to and from XML text. ToXml and ToXmlThunk write the start tag with the S, T and UUID
 * attributes, then each non-null child in one fixed order, then the end tag. FromXml wraps a
 * string in a scanner and hands it to FromXmlSelf. FromXmlSelf reads the attributes in any order,
 * then tries each of 34 child slots exactly once, in that same order, by comparing the scanner's
 * character buffer directly. The scanner's index, open-tag stack and m_sScanning are shared state
 * that every nested FromXmlSelf advances, so the slots must run strictly in sequence.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FlexRayNmCluster;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class FLEXRAY_NM_CLUSTER: ARIdentifiable {
  /// <summary>
  /// Null means ToXmlThunk leaves SHORT-NAME-FRAGMENTS out. FromXmlSelf sets it only when that
  /// element is found at the second child slot, right after the required SHORT-NAME.
  /// </summary>
  protected FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
  /// <summary>
  /// Like every property in this class, the accessor reads or replaces the backing field with no
  /// checks, so null is accepted and simply means the element is omitted on output.
  /// </summary>
  public FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
    get {
      return m_SHORT_NAME_FRAGMENTS;
    }
    set {
      m_SHORT_NAME_FRAGMENTS = value;
    }
  }
  /// <summary>
  /// Ninth child slot, the first after ANNOTATIONS. It is written with the tag
  /// COMMUNICATION-CLUSTER-REF and the type name FLEXRAY-NM-CLUSTERCOMMUNICATION-CLUSTER-REF.
  /// </summary>
  protected FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
  public FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF {
    get {
      return m_COMMUNICATION_CLUSTER_REF;
    }
    set {
      m_COMMUNICATION_CLUSTER_REF = value;
    }
  }
  /// <summary>
  /// Tenth slot, with tag NM-CHANNEL-ID and type POSITIVE-INTEGER. When that element is absent the
  /// field keeps the null from construction.
  /// </summary>
  protected POSITIVE_INTEGER m_NM_CHANNEL_ID;
  public POSITIVE_INTEGER NM_CHANNEL_ID {
    get {
      return m_NM_CHANNEL_ID;
    }
    set {
      m_NM_CHANNEL_ID = value;
    }
  }
  /// <summary>
  /// Eleventh slot. Its 23-character tag makes the reader request 25 characters for the opening
  /// match and 26 for the closing one.
  /// </summary>
  protected BOOLEAN m_NM_CHANNEL_SLEEP_MASTER;
  public BOOLEAN NM_CHANNEL_SLEEP_MASTER {
    get {
      return m_NM_CHANNEL_SLEEP_MASTER;
    }
    set {
      m_NM_CHANNEL_SLEEP_MASTER = value;
    }
  }
  /// <summary>
  /// Twelfth slot. Like SHORT-NAME-FRAGMENTS and ANNOTATIONS, its ToXml overload takes only a tag
  /// and no type name.
  /// </summary>
  protected FLEXRAY_NM_CLUSTERNM_NODES m_NM_NODES;
  public FLEXRAY_NM_CLUSTERNM_NODES NM_NODES {
    get {
      return m_NM_NODES;
    }
    set {
      m_NM_NODES = value;
    }
  }
  /// <summary>
  /// Thirteenth slot, read with BOOLEAN.FromXmlSelf; its 25-character tag gives 27 and 28
  /// characters for the opening and closing checks.
  /// </summary>
  protected BOOLEAN m_NM_NODE_DETECTION_ENABLED;
  public BOOLEAN NM_NODE_DETECTION_ENABLED {
    get {
      return m_NM_NODE_DETECTION_ENABLED;
    }
    set {
      m_NM_NODE_DETECTION_ENABLED = value;
    }
  }
  /// <summary>
  /// Fourteenth slot, tag NM-NODE-ID-ENABLED. It is tried only after the NM-NODE-DETECTION-ENABLED
  /// slot, whether or not that one matched.
  /// </summary>
  protected BOOLEAN m_NM_NODE_ID_ENABLED;
  public BOOLEAN NM_NODE_ID_ENABLED {
    get {
      return m_NM_NODE_ID_ENABLED;
    }
    set {
      m_NM_NODE_ID_ENABLED = value;
    }
  }
  /// <summary>
  /// Fifteenth slot, a BOOLEAN element with the 20-character tag NM-PNC-PARTICIPATION.
  /// </summary>
  protected BOOLEAN m_NM_PNC_PARTICIPATION;
  public BOOLEAN NM_PNC_PARTICIPATION {
    get {
      return m_NM_PNC_PARTICIPATION;
    }
    set {
      m_NM_PNC_PARTICIPATION = value;
    }
  }
  /// <summary>
  /// Sixteenth slot, a BOOLEAN element with the 25-character tag NM-REPEAT-MSG-IND-ENABLED.
  /// </summary>
  protected BOOLEAN m_NM_REPEAT_MSG_IND_ENABLED;
  public BOOLEAN NM_REPEAT_MSG_IND_ENABLED {
    get {
      return m_NM_REPEAT_MSG_IND_ENABLED;
    }
    set {
      m_NM_REPEAT_MSG_IND_ENABLED = value;
    }
  }
  /// <summary>
  /// Seventeenth slot, the last BOOLEAN before VARIATION-POINT.
  /// </summary>
  protected BOOLEAN m_NM_SYNCHRONIZING_NETWORK;
  public BOOLEAN NM_SYNCHRONIZING_NETWORK {
    get {
      return m_NM_SYNCHRONIZING_NETWORK;
    }
    set {
      m_NM_SYNCHRONIZING_NETWORK = value;
    }
  }
  /// <summary>
  /// Eighteenth slot. Writer and reader both place it between NM-SYNCHRONIZING-NETWORK and
  /// NM-CAR-WAKE-UP-BIT-POSITION, so moving it in one method requires the same move in the other.
  /// </summary>
  protected VARIATION_POINT m_VARIATION_POINT;
  public VARIATION_POINT VARIATION_POINT {
    get {
      return m_VARIATION_POINT;
    }
    set {
      m_VARIATION_POINT = value;
    }
  }
  /// <summary>
  /// Nineteenth slot, tag NM-CAR-WAKE-UP-BIT-POSITION, type POSITIVE-INTEGER.
  /// </summary>
  protected POSITIVE_INTEGER m_NM_CAR_WAKE_UP_BIT_POSITION;
  public POSITIVE_INTEGER NM_CAR_WAKE_UP_BIT_POSITION {
    get {
      return m_NM_CAR_WAKE_UP_BIT_POSITION;
    }
    set {
      m_NM_CAR_WAKE_UP_BIT_POSITION = value;
    }
  }
  /// <summary>
  /// Twentieth slot, with a 29-character tag that shares its first five comparisons with the next
  /// slot's tag.
  /// </summary>
  protected BOOLEAN m_NM_CAR_WAKE_UP_FILTER_ENABLED;
  public BOOLEAN NM_CAR_WAKE_UP_FILTER_ENABLED {
    get {
      return m_NM_CAR_WAKE_UP_FILTER_ENABLED;
    }
    set {
      m_NM_CAR_WAKE_UP_FILTER_ENABLED = value;
    }
  }
  /// <summary>
  /// Twenty-first slot. Its POSITIVE-INTEGER value is parsed the same way as NM_CHANNEL_ID.
  /// </summary>
  protected POSITIVE_INTEGER m_NM_CAR_WAKE_UP_FILTER_NODE_ID;
  public POSITIVE_INTEGER NM_CAR_WAKE_UP_FILTER_NODE_ID {
    get {
      return m_NM_CAR_WAKE_UP_FILTER_NODE_ID;
    }
    set {
      m_NM_CAR_WAKE_UP_FILTER_NODE_ID = value;
    }
  }
  /// <summary>
  /// Twenty-second slot, the last of the NM-CAR-WAKE-UP group.
  /// </summary>
  protected BOOLEAN m_NM_CAR_WAKE_UP_RX_ENABLED;
  public BOOLEAN NM_CAR_WAKE_UP_RX_ENABLED {
    get {
      return m_NM_CAR_WAKE_UP_RX_ENABLED;
    }
    set {
      m_NM_CAR_WAKE_UP_RX_ENABLED = value;
    }
  }
  /// <summary>
  /// Twenty-third slot, a BOOLEAN element with a 28-character tag.
  /// </summary>
  protected BOOLEAN m_NM_CONTROL_BIT_VECTOR_ACTIVE;
  public BOOLEAN NM_CONTROL_BIT_VECTOR_ACTIVE {
    get {
      return m_NM_CONTROL_BIT_VECTOR_ACTIVE;
    }
    set {
      m_NM_CONTROL_BIT_VECTOR_ACTIVE = value;
    }
  }
  /// <summary>
  /// Twenty-fourth slot and the first INTEGER-typed child. It is written with the type name
  /// INTEGER.
  /// </summary>
  protected INTEGER m_NM_DATA_CYCLE;
  public INTEGER NM_DATA_CYCLE {
    get {
      return m_NM_DATA_CYCLE;
    }
    set {
      m_NM_DATA_CYCLE = value;
    }
  }
  /// <summary>
  /// Twenty-fifth slot, a BOOLEAN element that follows NM-DATA-CYCLE.
  /// </summary>
  protected BOOLEAN m_NM_DATA_ENABLED;
  public BOOLEAN NM_DATA_ENABLED {
    get {
      return m_NM_DATA_ENABLED;
    }
    set {
      m_NM_DATA_ENABLED = value;
    }
  }
  /// <summary>
  /// Twenty-sixth slot and the first TIME-VALUE child, parsed by TIME_VALUE.FromXmlSelf.
  /// </summary>
  protected TIME_VALUE m_NM_DETECTION_LOCK;
  public TIME_VALUE NM_DETECTION_LOCK {
    get {
      return m_NM_DETECTION_LOCK;
    }
    set {
      m_NM_DETECTION_LOCK = value;
    }
  }
  /// <summary>
  /// Twenty-seventh slot, a TIME-VALUE element with a 23-character tag.
  /// </summary>
  protected TIME_VALUE m_NM_MAIN_FUNCTION_PERIOD;
  public TIME_VALUE NM_MAIN_FUNCTION_PERIOD {
    get {
      return m_NM_MAIN_FUNCTION_PERIOD;
    }
    set {
      m_NM_MAIN_FUNCTION_PERIOD = value;
    }
  }
  /// <summary>
  /// Twenty-eighth slot. Its tag has the same length as the previous one, 23 characters, so the
  /// scan sizes are identical.
  /// </summary>
  protected TIME_VALUE m_NM_MESSAGE_TIMEOUT_TIME;
  public TIME_VALUE NM_MESSAGE_TIMEOUT_TIME {
    get {
      return m_NM_MESSAGE_TIMEOUT_TIME;
    }
    set {
      m_NM_MESSAGE_TIMEOUT_TIME = value;
    }
  }
  /// <summary>
  /// Twenty-ninth slot, an INTEGER element with tag NM-READY-SLEEP-COUNT.
  /// </summary>
  protected INTEGER m_NM_READY_SLEEP_COUNT;
  public INTEGER NM_READY_SLEEP_COUNT {
    get {
      return m_NM_READY_SLEEP_COUNT;
    }
    set {
      m_NM_READY_SLEEP_COUNT = value;
    }
  }
  /// <summary>
  /// Thirtieth slot. Its tag, NM-REMOTE-SLEEP-INDICATION-TIME, is the longest in the class at 31
  /// characters, so it needs the largest scan windows: 33 for the opening check and 34 for the
  /// closing one.
  /// </summary>
  protected TIME_VALUE m_NM_REMOTE_SLEEP_INDICATION_TIME;
  public TIME_VALUE NM_REMOTE_SLEEP_INDICATION_TIME {
    get {
      return m_NM_REMOTE_SLEEP_INDICATION_TIME;
    }
    set {
      m_NM_REMOTE_SLEEP_INDICATION_TIME = value;
    }
  }
  /// <summary>
  /// Thirty-first slot, the last BOOLEAN child.
  /// </summary>
  protected BOOLEAN m_NM_REPEAT_MESSAGE_BIT_ACTIVE;
  public BOOLEAN NM_REPEAT_MESSAGE_BIT_ACTIVE {
    get {
      return m_NM_REPEAT_MESSAGE_BIT_ACTIVE;
    }
    set {
      m_NM_REPEAT_MESSAGE_BIT_ACTIVE = value;
    }
  }
  /// <summary>
  /// Thirty-second slot, a TIME-VALUE element whose tag shares its first four 64-bit comparisons
  /// with the previous slot.
  /// </summary>
  protected TIME_VALUE m_NM_REPEAT_MESSAGE_TIME;
  public TIME_VALUE NM_REPEAT_MESSAGE_TIME {
    get {
      return m_NM_REPEAT_MESSAGE_TIME;
    }
    set {
      m_NM_REPEAT_MESSAGE_TIME = value;
    }
  }
  /// <summary>
  /// Thirty-third slot, an INTEGER element with a 19-character tag.
  /// </summary>
  protected INTEGER m_NM_REPETITION_CYCLE;
  public INTEGER NM_REPETITION_CYCLE {
    get {
      return m_NM_REPETITION_CYCLE;
    }
    set {
      m_NM_REPETITION_CYCLE = value;
    }
  }
  /// <summary>
  /// Thirty-fourth and last slot. After it the reader calls ScanStartOrEndTag once more and
  /// returns.
  /// </summary>
  protected INTEGER m_NM_VOTING_CYCLE;
  public INTEGER NM_VOTING_CYCLE {
    get {
      return m_NM_VOTING_CYCLE;
    }
    set {
      m_NM_VOTING_CYCLE = value;
    }
  }
  /// <summary>
  /// Writes the whole element, then two fixed characters after its end tag. The suffix is added
  /// here rather than in ToXmlThunk, so a caller that uses ToXmlThunk directly gets the element
  /// without it.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
   {
    // This runs before any output, so if it throws, nothing has been written to sbXml.
    RuntimeGuard.Check();
    ToXmlThunk(sbXml,sTag,sType);
    sbXml.Write((Char)(13),(Char)(10));
  }
  /// <summary>
  /// sTag names the element, and sType is the type name the caller's slot expects. Children are
  /// emitted only when non-null, and always in the same order FromXmlSelf tries its slots.
  /// </summary>
  internal void ToXmlThunk(XmlStreamWriter sbXml,string sTag,string sType)
   {
    // Length estimate for the start tag: fixed amounts for brackets, attribute names and extras,
    // plus the tag length, plus m_S, m_T and m_UUID lengths times 8 when each is non-null. With
    // sTag FLEXRAY-NM-CLUSTER (18 characters) and all three null, it is 5+18+5+5+8+18+12 = 71.
    uint uiLenXml = 5+(uint)(sTag.Length)+5+((m_S!=null)?(uint)(m_S.Length*8):0U)+5+((m_T!=null)?(uint)(m_T.Length*8):0U)+8+((m_UUID!=null)?(uint)(m_UUID.Length*8):0U)+18+12;
    // Only the start tag is sized here. Each child's ToXml writes its own part afterwards.
    sbXml.Grow(uiLenXml);
    sbXml.Write('<');
    sbXml.Write(sTag);
    // The comparison is a plain string inequality, so any other sType, including null or an empty
    // string, causes an explicit xsi:type naming FLEXRAY-NM-CLUSTER.
    if(sType!="FLEXRAY-NM-CLUSTER")
      sbXml.Write(" xsi:type=\"FLEXRAY-NM-CLUSTER\"");
    // Each attribute is written only when set, with the value passed through WriteAmbiguous
    // between a pair of quote characters.
    if(m_S!=null)
    {
      sbXml.Write(" S=\"");
      sbXml.WriteAmbiguous(m_S);
      sbXml.Write('"');
    }
    if(m_T!=null)
    {
      sbXml.Write(" T=\"");
      sbXml.WriteAmbiguous(m_T);
      sbXml.Write('"');
    }
    if(m_UUID!=null)
    {
      sbXml.Write(" UUID=\"");
      sbXml.WriteAmbiguous(m_UUID);
      sbXml.Write('"');
    }
    // Three fixed characters close the start tag before any child, so even an element with no
    // children gets separate start and end tags through WriteEndTag.
    sbXml.Write((Char)(62),(Char)(13),(Char)(10));
    // SHORT-NAME comes first. FromXmlSelf throws ChildOfWrongParent when this element is missing,
    // so output meant to be read back by this class needs m_SHORT_NAME set.
    if(m_SHORT_NAME != null)
    {
      m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
    }
    // The second slot. This two-argument ToXml overload, used also for NM-NODES and ANNOTATIONS,
    // passes no type name.
    if(m_SHORT_NAME_FRAGMENTS != null)
    {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
    }
    if(m_LONG_NAME != null)
    {
      m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
    }
    if(m_DESC != null)
    {
      m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if(m_CATEGORY != null)
    {
      m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
    }
    if(m_ADMIN_DATA != null)
    {
      m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
    }
    if(m_INTRODUCTION != null)
    {
      m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
    }
    if(m_ANNOTATIONS != null)
    {
      m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
    }
    // From here to the end, the order must match FromXmlSelf slot for slot. The reader tries each
    // slot once and never goes back, so an element written out of place is not read into its
    // field.
    if(m_COMMUNICATION_CLUSTER_REF != null)
    {
      m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml,"COMMUNICATION-CLUSTER-REF","FLEXRAY-NM-CLUSTERCOMMUNICATION-CLUSTER-REF");
    }
    if(m_NM_CHANNEL_ID != null)
    {
      m_NM_CHANNEL_ID.ToXml(sbXml,"NM-CHANNEL-ID","POSITIVE-INTEGER");
    }
    if(m_NM_CHANNEL_SLEEP_MASTER != null)
    {
      m_NM_CHANNEL_SLEEP_MASTER.ToXml(sbXml,"NM-CHANNEL-SLEEP-MASTER","BOOLEAN");
    }
    if(m_NM_NODES != null)
    {
      m_NM_NODES.ToXml(sbXml,"NM-NODES");
    }
    if(m_NM_NODE_DETECTION_ENABLED != null)
    {
      m_NM_NODE_DETECTION_ENABLED.ToXml(sbXml,"NM-NODE-DETECTION-ENABLED","BOOLEAN");
    }
    if(m_NM_NODE_ID_ENABLED != null)
    {
      m_NM_NODE_ID_ENABLED.ToXml(sbXml,"NM-NODE-ID-ENABLED","BOOLEAN");
    }
    if(m_NM_PNC_PARTICIPATION != null)
    {
      m_NM_PNC_PARTICIPATION.ToXml(sbXml,"NM-PNC-PARTICIPATION","BOOLEAN");
    }
    if(m_NM_REPEAT_MSG_IND_ENABLED != null)
    {
      m_NM_REPEAT_MSG_IND_ENABLED.ToXml(sbXml,"NM-REPEAT-MSG-IND-ENABLED","BOOLEAN");
    }
    if(m_NM_SYNCHRONIZING_NETWORK != null)
    {
      m_NM_SYNCHRONIZING_NETWORK.ToXml(sbXml,"NM-SYNCHRONIZING-NETWORK","BOOLEAN");
    }
    // VARIATION-POINT sits in the middle of the NM settings here, matching its slot in the reader.
    if(m_VARIATION_POINT != null)
    {
      m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
    }
    if(m_NM_CAR_WAKE_UP_BIT_POSITION != null)
    {
      m_NM_CAR_WAKE_UP_BIT_POSITION.ToXml(sbXml,"NM-CAR-WAKE-UP-BIT-POSITION","POSITIVE-INTEGER");
    }
    if(m_NM_CAR_WAKE_UP_FILTER_ENABLED != null)
    {
      m_NM_CAR_WAKE_UP_FILTER_ENABLED.ToXml(sbXml,"NM-CAR-WAKE-UP-FILTER-ENABLED","BOOLEAN");
    }
    if(m_NM_CAR_WAKE_UP_FILTER_NODE_ID != null)
    {
      m_NM_CAR_WAKE_UP_FILTER_NODE_ID.ToXml(sbXml,"NM-CAR-WAKE-UP-FILTER-NODE-ID","POSITIVE-INTEGER");
    }
    if(m_NM_CAR_WAKE_UP_RX_ENABLED != null)
    {
      m_NM_CAR_WAKE_UP_RX_ENABLED.ToXml(sbXml,"NM-CAR-WAKE-UP-RX-ENABLED","BOOLEAN");
    }
    if(m_NM_CONTROL_BIT_VECTOR_ACTIVE != null)
    {
      m_NM_CONTROL_BIT_VECTOR_ACTIVE.ToXml(sbXml,"NM-CONTROL-BIT-VECTOR-ACTIVE","BOOLEAN");
    }
    if(m_NM_DATA_CYCLE != null)
    {
      m_NM_DATA_CYCLE.ToXml(sbXml,"NM-DATA-CYCLE","INTEGER");
    }
    if(m_NM_DATA_ENABLED != null)
    {
      m_NM_DATA_ENABLED.ToXml(sbXml,"NM-DATA-ENABLED","BOOLEAN");
    }
    if(m_NM_DETECTION_LOCK != null)
    {
      m_NM_DETECTION_LOCK.ToXml(sbXml,"NM-DETECTION-LOCK","TIME-VALUE");
    }
    if(m_NM_MAIN_FUNCTION_PERIOD != null)
    {
      m_NM_MAIN_FUNCTION_PERIOD.ToXml(sbXml,"NM-MAIN-FUNCTION-PERIOD","TIME-VALUE");
    }
    if(m_NM_MESSAGE_TIMEOUT_TIME != null)
    {
      m_NM_MESSAGE_TIMEOUT_TIME.ToXml(sbXml,"NM-MESSAGE-TIMEOUT-TIME","TIME-VALUE");
    }
    if(m_NM_READY_SLEEP_COUNT != null)
    {
      m_NM_READY_SLEEP_COUNT.ToXml(sbXml,"NM-READY-SLEEP-COUNT","INTEGER");
    }
    if(m_NM_REMOTE_SLEEP_INDICATION_TIME != null)
    {
      m_NM_REMOTE_SLEEP_INDICATION_TIME.ToXml(sbXml,"NM-REMOTE-SLEEP-INDICATION-TIME","TIME-VALUE");
    }
    if(m_NM_REPEAT_MESSAGE_BIT_ACTIVE != null)
    {
      m_NM_REPEAT_MESSAGE_BIT_ACTIVE.ToXml(sbXml,"NM-REPEAT-MESSAGE-BIT-ACTIVE","BOOLEAN");
    }
    if(m_NM_REPEAT_MESSAGE_TIME != null)
    {
      m_NM_REPEAT_MESSAGE_TIME.ToXml(sbXml,"NM-REPEAT-MESSAGE-TIME","TIME-VALUE");
    }
    if(m_NM_REPETITION_CYCLE != null)
    {
      m_NM_REPETITION_CYCLE.ToXml(sbXml,"NM-REPETITION-CYCLE","INTEGER");
    }
    if(m_NM_VOTING_CYCLE != null)
    {
      m_NM_VOTING_CYCLE.ToXml(sbXml,"NM-VOTING-CYCLE","INTEGER");
    }
    // The end tag uses the same sTag as the start tag, so a renamed element is closed
    // consistently.
    sbXml.WriteEndTag(sTag);
  }
  /// <summary>
  /// Creates a scanner over sXml with the tag name FLEXRAY-NM-CLUSTER and delegates to FromXmlSelf.
  /// The using block disposes the scanner whether parsing returns or throws an XmlScanException.
  /// </summary>
  public static FLEXRAY_NM_CLUSTER FromXml(string sXml)
   {
    RuntimeGuard.Check();
    using(XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml,"FLEXRAY-NM-CLUSTER",false))
    {
      // FromXmlSelf's end-tag flag is ignored at this level, and no closing-tag check follows the
      // call.
      bool bDummy;
      return FromXmlSelf(xmlStreamReader,out bDummy);
    }
  }
  /// <summary>
  /// Starts with the scanner positioned just after the element's name, which is where each parent
  /// below leaves it before calling a child's FromXmlSelf. Returns a new instance with null for
  /// every absent child. bScanEndTag tells the caller whether it still has to match this element's
  /// closing tag, the same contract this method applies to each child's out flag.
  /// </summary>
  internal static unsafe FLEXRAY_NM_CLUSTER FromXmlSelf(XmlStreamReader s,out bool bScanEndTag)
   {
    FLEXRAY_NM_CLUSTER x = new FLEXRAY_NM_CLUSTER();
    // Per-call flags that limit S, T and UUID to one occurrence each. A repeat throws MultSameName
    // carrying the attribute name and FailedAtPosition.
    bool bSeenS = false;
    bool bSeenT = false;
    bool bSeenUUID = false;
    for(;;)
    {
      // Each pass calls ScanStartOrEndTag and then requests 5 characters. That is the widest
      // comparison in the loop, the five-character UUID test.
      s.ScanStartOrEndTag();
      s.EnsureScan(5);
      // m_sScanning holds the name of the attribute being tried and is updated before each test.
      // It is set back to null once the loop ends.
      s.m_sScanning = "S";
      // A single 32-bit read compares two characters at once. Offsets are m_uiScanIdx*2 from
      // m_pBegin, so the index counts two-byte units, and a match consumes exactly those 2.
      if(*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)==3997779U)
      {
        s.m_uiScanIdx+=2;
        // The duplicate test comes after the name has been consumed, so FailedAtPosition reflects
        // the scanner's position past the repeated attribute name.
        if(bSeenS)
          throw new XmlScanException(Error.MultSameName,"S",s.FailedAtPosition);
        // The S value is read with ScanUnsignedInt; T and UUID below are read the same way.
        x.m_S=s.ScanUnsignedInt();
        bSeenS = true;
        // continue goes back to ScanStartOrEndTag for the next attribute, which is why S, T and
        // UUID may appear in any order.
        continue;
      }
      s.m_sScanning = "T";
      if(*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)==3997780U)
      {
        s.m_uiScanIdx+=2;
        if(bSeenT)
          throw new XmlScanException(Error.MultSameName,"T",s.FailedAtPosition);
        x.m_T=s.ScanUnsignedInt();
        bSeenT = true;
        continue;
      }
      s.m_sScanning = "UUID";
      // Five characters are compared: the first alone, then the first four as one 64-bit read,
      // then the fifth alone. A match moves the index by 5.
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==85 && *(long*)(s.m_pBegin+s.m_uiScanIdx*2)-19140611954507861 == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)-61 == 0)
      {
        s.m_uiScanIdx+=5;
        if(bSeenUUID)
          throw new XmlScanException(Error.MultSameName,"UUID",s.FailedAtPosition);
        x.m_UUID=s.ScanUnsignedInt();
        bSeenUUID = true;
        continue;
      }
      // No known attribute matched. Because && binds tighter than ||, the loop stops on one single
      // terminator value or on the specific two-character pair tested second. Anything else goes
      // to ScanSkipUnknownXmlNode, so unknown attributes are skipped rather than rejected.
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62 || *(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==47 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)==62)
        break;
      s.ScanSkipUnknownXmlNode();
    }
    // Attribute scanning is over, so m_sScanning is cleared before any child parser runs.
    s.m_sScanning = null;
    // bScanEndTag stays true when the single terminator is found and consumed. For the
    // two-character form, ScanTagEnd decides, and its result controls whether any child slot is
    // tried.
    bScanEndTag = true;
    if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
      s.m_uiScanIdx+=1;
    else 
      bScanEndTag = s.ScanTagEnd();
    // Children are read only when bScanEndTag is true. Otherwise only ScanStartOrEndTag runs, and
    // every child field stays null.
    if(bScanEndTag)
    {
      // Each slot repeats the same sequence: ScanStartOrEndTag, push the expected name,
      // EnsureScan, compare, parse, match the closing tag, pop.
      s.ScanStartOrEndTag();
      // The expected child name stays on the open-tag stack for the duration of this slot. It is
      // popped right after the slot, whether or not the child was present.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "SHORT-NAME";
      // SHORT-NAME has 10 characters, so 12 are requested, two more than the name. The opening
      // comparison itself reads 11: one prefix character plus the name.
      s.EnsureScan(12);
      // The character at offset 4 is tested alone first. Then 64-bit reads cover offsets 1 to 4
      // and 5 to 8, and a 32-bit read covers 9 and 10, for 11 characters in all.
      // ScanStartOrEndTagSeenEnoughLt(11) must also succeed before the slot counts as present.
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081287397408851==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296208496590932==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-4522061U == 0 && s.ScanStartOrEndTagSeenEnoughLt(11))
      {
        // Moving past the prefix and name by 11 leaves the index where IDENTIFIER.FromXmlSelf
        // expects to begin.
        s.m_uiScanIdx+=11;
        bool bScanEndTagSTART_OF_ELEMENT;
        x.m_SHORT_NAME=IDENTIFIER.FromXmlSelf(s,out bScanEndTagSTART_OF_ELEMENT);
        // The closing tag is matched here only when the child reports that it still has one;
        // otherwise no closing check is made for it.
        if(bScanEndTagSTART_OF_ELEMENT)
        {
          // The closing check needs 13 characters: two prefix characters, the 10-character name,
          // and one final character.
          s.EnsureScan(13);
          // The 64-bit constants are the same ones used in the opening match, shifted one position
          // because the closing prefix is one character longer. The leading 32-bit constant is the
          // same in every closing check in this method. Any mismatch calls ScanWrongTag with the
          // expected name.
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081287397408851 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296208496590932 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-4522061U != 0)
            s.ScanWrongTag("SHORT-NAME");
          // Skips the two prefix characters and the name, 2+10 = 12.
          s.m_uiScanIdx+=12;
          // The final character is consumed only if it equals the terminator value. Otherwise
          // EnsureScanThrowWrongChar is called.
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      else 
      {
        // SHORT-NAME is the only child whose absence throws. Every later slot has no else branch
        // and simply leaves its field null.
        throw new XmlScanException(Error.ChildOfWrongParent,"SHORT-NAME",s.FailedAtPosition);
      }
      // Popping here returns the stack to its depth on entry before the next slot pushes its own
      // name.
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // SHORT-NAME-FRAGMENTS has 20 characters, so 22 are requested and 21 matched. Five 64-bit
      // reads at offsets 1, 5, 9, 13 and 17 cover the name after the single-character checks.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "SHORT-NAME-FRAGMENTS";
      s.EnsureScan(22);
      // If the name does not match, nothing is consumed. The current tag is left for the following
      // slots to test.
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081287397408851==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296208496590932==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-19703441647796301==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-21673878153658450==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-23362783849349189==0 && s.ScanStartOrEndTagSeenEnoughLt(21))
      {
        // Consumes 21 characters, the prefix plus the 20-character name, before the nested parser
        // starts on the attributes.
        s.m_uiScanIdx+=21;
        bool bScanEndTagFLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS;
        x.m_SHORT_NAME_FRAGMENTS=FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS.FromXmlSelf(s,out bScanEndTagFLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS);
        if(bScanEndTagFLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS)
        {
          // Closing check window: 2 prefix characters + 20 name characters + 1 = 23; the index
          // then advances by 22.
          s.EnsureScan(23);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081287397408851 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296208496590932 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-19703441647796301 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-21673878153658450 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-23362783849349189 != 0)
            s.ScanWrongTag("SHORT-NAME-FRAGMENTS");
          s.m_uiScanIdx+=22;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // LONG-NAME has 9 characters: 11 requested, 10 matched, with a single-character read at
      // offset 9 finishing the comparison.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "LONG-NAME";
      s.EnsureScan(11);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==71 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-19985058359083084==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-21673852384706605==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-69 == 0 && s.ScanStartOrEndTagSeenEnoughLt(10))
      {
        s.m_uiScanIdx+=10;
        bool bScanEndTagMULTILANGUAGE_LONG_NAME;
        // MULTILANGUAGE_LONG_NAME is the type the writer names MULTILANGUAGE-LONG-NAME for this
        // tag.
        x.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlSelf(s,out bScanEndTagMULTILANGUAGE_LONG_NAME);
        if(bScanEndTagMULTILANGUAGE_LONG_NAME)
        {
          s.EnsureScan(12);
          // The closing comparison ends with a single-character read at offset 10, one position
          // after the opening match's tail at offset 9.
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-19985058359083084 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-21673852384706605 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-69 != 0)
            s.ScanWrongTag("LONG-NAME");
          s.m_uiScanIdx+=11;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // DESC has only 4 characters, so one 64-bit read covers the whole name. The offset-4
      // character is therefore tested both alone and inside that read.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "DESC";
      s.EnsureScan(6);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859179926421572==0 && s.ScanStartOrEndTagSeenEnoughLt(5))
      {
        // Consumes 5 characters, then hands off to MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlSelf.
        s.m_uiScanIdx+=5;
        bool bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
        x.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlSelf(s,out bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
        if(bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
        {
          s.EnsureScan(7);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859179926421572 != 0)
            s.ScanWrongTag("DESC");
          s.m_uiScanIdx+=6;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // CATEGORY has 8 characters: 10 requested, 9 matched by two 64-bit reads after the prefix.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "CATEGORY";
      s.EnsureScan(10);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==69 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-19422134174548035==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-25051625119744071==0 && s.ScanStartOrEndTagSeenEnoughLt(9))
      {
        s.m_uiScanIdx+=9;
        bool bScanEndTagCATEGORY_STRING;
        // CATEGORY_STRING matches the type name CATEGORY-STRING passed by ToXmlThunk for this tag.
        x.m_CATEGORY=CATEGORY_STRING.FromXmlSelf(s,out bScanEndTagCATEGORY_STRING);
        if(bScanEndTagCATEGORY_STRING)
        {
          s.EnsureScan(11);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-19422134174548035 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-25051625119744071 != 0)
            s.ScanWrongTag("CATEGORY");
          s.m_uiScanIdx+=10;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // ADMIN-DATA has 10 characters and uses the same layout as SHORT-NAME: two 64-bit reads plus
      // a 32-bit tail at offset 9.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "ADMIN-DATA";
      s.EnsureScan(12);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==73 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-20548004016816193==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296165546917966==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-4259924U == 0 && s.ScanStartOrEndTagSeenEnoughLt(11))
      {
        s.m_uiScanIdx+=11;
        bool bScanEndTagADMIN_DATA;
        // Assigns the ADMIN_DATA parse result to m_ADMIN_DATA; when the element is absent the
        // field stays null like the other optional children.
        x.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXmlSelf(s,out bScanEndTagADMIN_DATA);
        if(bScanEndTagADMIN_DATA)
        {
          s.EnsureScan(13);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-20548004016816193 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296165546917966 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-4259924U != 0)
            s.ScanWrongTag("ADMIN-DATA");
          s.m_uiScanIdx+=12;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // INTRODUCTION has 12 characters, matched by three 64-bit reads at offsets 1, 5 and 9 after
      // the prefix.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "INTRODUCTION";
      s.EnsureScan(14);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081308872638537==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18859188516290639==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-21955387490631764==0 && s.ScanStartOrEndTagSeenEnoughLt(13))
      {
        s.m_uiScanIdx+=13;
        bool bScanEndTagDOCUMENTATION_BLOCK;
        // DOCUMENTATION_BLOCK is the type the writer names for this tag.
        x.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlSelf(s,out bScanEndTagDOCUMENTATION_BLOCK);
        if(bScanEndTagDOCUMENTATION_BLOCK)
        {
          s.EnsureScan(15);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081308872638537 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18859188516290639 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-21955387490631764 != 0)
            s.ScanWrongTag("INTRODUCTION");
          s.m_uiScanIdx+=14;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // ANNOTATIONS has 11 characters. The comparison ends with a 32-bit read at offset 9 and a
      // single-character read at offset 11.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "ANNOTATIONS";
      s.EnsureScan(13);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==79 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-22236858172702785==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-20548034081390676==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-5111887U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+11)*2)-83 == 0 && s.ScanStartOrEndTagSeenEnoughLt(12))
      {
        s.m_uiScanIdx+=12;
        bool bScanEndTagANNOTATIONS;
        // When present, the ANNOTATIONS element is parsed by ANNOTATIONS.FromXmlSelf; the writer
        // uses the tag-only ToXml overload for it.
        x.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXmlSelf(s,out bScanEndTagANNOTATIONS);
        if(bScanEndTagANNOTATIONS)
        {
          s.EnsureScan(14);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-22236858172702785 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-20548034081390676 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-5111887U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+12)*2)-83 != 0)
            s.ScanWrongTag("ANNOTATIONS");
          s.m_uiScanIdx+=13;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // COMMUNICATION-CLUSTER-REF has 25 characters: 27 requested, 26 matched by six 64-bit reads
      // and a single-character tail at offset 25.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "COMMUNICATION-CLUSTER-REF";
      s.EnsureScan(27);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==77 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-21673903924379715==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18859136977338453==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-22236836698259521==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-21392385995767886==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-19422134175727701==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-19422125583302738==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-70 == 0 && s.ScanStartOrEndTagSeenEnoughLt(26))
      {
        // Advances 26, and the closing side below advances 27, following the general rule of name
        // length + 1 and name length + 2.
        s.m_uiScanIdx+=26;
        bool bScanEndTagFLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF;
        x.m_COMMUNICATION_CLUSTER_REF=FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.FromXmlSelf(s,out bScanEndTagFLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF);
        if(bScanEndTagFLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF)
        {
          s.EnsureScan(28);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-21673903924379715 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18859136977338453 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-22236836698259521 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-21392385995767886 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-19422134175727701 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-19422125583302738 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-70 != 0)
            s.ScanWrongTag("COMMUNICATION-CLUSTER-REF");
          s.m_uiScanIdx+=27;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-CHANNEL-ID has 13 characters: 15 requested, 14 matched, closing window 16.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CHANNEL-ID";
      s.EnsureScan(15);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-21955383195140168==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-20547866578387013==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(14))
      {
        s.m_uiScanIdx+=14;
        bool bScanEndTagPOSITIVE_INTEGER;
        // POSITIVE_INTEGER.FromXmlSelf reads the value. Its out flag decides whether the closing
        // tag is checked here.
        x.m_NM_CHANNEL_ID=POSITIVE_INTEGER.FromXmlSelf(s,out bScanEndTagPOSITIVE_INTEGER);
        if(bScanEndTagPOSITIVE_INTEGER)
        {
          s.EnsureScan(16);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-21955383195140168 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-20547866578387013 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-68 != 0)
            s.ScanWrongTag("NM-CHANNEL-ID");
          s.m_uiScanIdx+=15;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // The 23-character NM-CHANNEL-SLEEP-MASTER tag is matched by five 64-bit reads, a 32-bit
      // read at offset 21 and a single-character read at offset 23.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CHANNEL-SLEEP-MASTER";
      s.EnsureScan(25);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-21955383195140168==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-23362616345493573==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-22518294494117964==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-23362702244905005==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-4522068U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+23)*2)-82 == 0 && s.ScanStartOrEndTagSeenEnoughLt(24))
      {
        s.m_uiScanIdx+=24;
        bool bScanEndTagBOOLEAN;
        // The same BOOLEAN.FromXmlSelf is used for every BOOLEAN slot. Only the tag comparison and
        // the target field differ.
        x.m_NM_CHANNEL_SLEEP_MASTER=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(26);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-21955383195140168 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-23362616345493573 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-22518294494117964 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-23362702244905005 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-4522068U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+24)*2)-82 != 0)
            s.ScanWrongTag("NM-CHANNEL-SLEEP-MASTER");
          s.m_uiScanIdx+=25;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-NODES has 8 characters: 10 requested, 9 matched.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-NODES";
      s.EnsureScan(10);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==78 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-21955241462005838==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-23362719424184399==0 && s.ScanStartOrEndTagSeenEnoughLt(9))
      {
        s.m_uiScanIdx+=9;
        bool bScanEndTagFLEXRAY_NM_CLUSTERNM_NODES;
        // The list wrapper type parses its own entries; this method only checks the NM-NODES tags
        // around it.
        x.m_NM_NODES=FLEXRAY_NM_CLUSTERNM_NODES.FromXmlSelf(s,out bScanEndTagFLEXRAY_NM_CLUSTERNM_NODES);
        if(bScanEndTagFLEXRAY_NM_CLUSTERNM_NODES)
        {
          s.EnsureScan(11);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-21955241462005838 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-23362719424184399 != 0)
            s.ScanWrongTag("NM-NODES");
          s.m_uiScanIdx+=10;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-NODE-DETECTION-ENABLED has 25 characters: 27 requested for the opening check and 28 for
      // the closing one.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-NODE-DETECTION-ENABLED";
      s.EnsureScan(27);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==78 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-21955241462005838==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-12666670309179471==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-19422134174810180==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-22236836698259523==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-21955344539123790==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-19422099814875201==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(26))
      {
        s.m_uiScanIdx+=26;
        bool bScanEndTagBOOLEAN;
        x.m_NM_NODE_DETECTION_ENABLED=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(28);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-21955241462005838 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-12666670309179471 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-19422134174810180 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-22236836698259523 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-21955344539123790 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-19422099814875201 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-68 != 0)
            s.ScanWrongTag("NM-NODE-DETECTION-ENABLED");
          s.m_uiScanIdx+=27;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-NODE-ID-ENABLED has 18 characters. The comparison ends with a 32-bit read at offset 17.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-NODE-ID-ENABLED";
      s.EnsureScan(20);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==78 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-21955241462005838==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-12666670309179471==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-19421966671020105==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-21392381702111310==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-4456517U == 0 && s.ScanStartOrEndTagSeenEnoughLt(19))
      {
        s.m_uiScanIdx+=19;
        bool bScanEndTagBOOLEAN;
        x.m_NM_NODE_ID_ENABLED=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(21);
          // Closing window 21 = 2 + 18 + 1. The final 32-bit read sits one offset later than in
          // the opening match.
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-21955241462005838 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-12666670309179471 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-19421966671020105 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-21392381702111310 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-4456517U != 0)
            s.ScanWrongTag("NM-NODE-ID-ENABLED");
          s.m_uiScanIdx+=20;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-PNC-PARTICIPATION has 20 characters, matched entirely by five 64-bit reads.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-PNC-PARTICIPATION";
      s.EnsureScan(22);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==80 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-22518191415427150==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-22518191414771790==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-20548034082504769==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-18296217088360515==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-21955387490631764==0 && s.ScanStartOrEndTagSeenEnoughLt(21))
      {
        s.m_uiScanIdx+=21;
        bool bScanEndTagBOOLEAN;
        x.m_NM_PNC_PARTICIPATION=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(23);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-22518191415427150 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-22518191414771790 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-20548034082504769 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-18296217088360515 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-21955387490631764 != 0)
            s.ScanWrongTag("NM-PNC-PARTICIPATION");
          s.m_uiScanIdx+=22;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-REPEAT-MSG-IND-ENABLED has 25 characters, the same length as NM-NODE-DETECTION-ENABLED,
      // so the counts 27, 26, 28 and 27 repeat.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-REPEAT-MSG-IND-ENABLED";
      s.EnsureScan(27);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081141368848462==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296169844179013==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-23362753782415444==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-21955361718992967==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-21955344539123780==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-19422099814875201==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(26))
      {
        s.m_uiScanIdx+=26;
        bool bScanEndTagBOOLEAN;
        x.m_NM_REPEAT_MSG_IND_ENABLED=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(28);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081141368848462 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296169844179013 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-23362753782415444 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-21955361718992967 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-21955344539123780 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-19422099814875201 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-68 != 0)
            s.ScanWrongTag("NM-REPEAT-MSG-IND-ENABLED");
          s.m_uiScanIdx+=27;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-SYNCHRONIZING-NETWORK has 24 characters: 26 requested, 25 matched by six 64-bit reads
      // with no tail read.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-SYNCHRONIZING-NETWORK";
      s.EnsureScan(26);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==83 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23362616345559118==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-20266486091087961==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-20548008312504402==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-19985058358689882==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-23644194401550381==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-21110975445794903==0 && s.ScanStartOrEndTagSeenEnoughLt(25))
      {
        s.m_uiScanIdx+=25;
        bool bScanEndTagBOOLEAN;
        x.m_NM_SYNCHRONIZING_NETWORK=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(27);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23362616345559118 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-20266486091087961 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-20548008312504402 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-19985058358689882 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-23644194401550381 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-21110975445794903 != 0)
            s.ScanWrongTag("NM-SYNCHRONIZING-NETWORK");
          s.m_uiScanIdx+=26;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // VARIATION-POINT has 15 characters: 17 requested, 16 matched, with a 32-bit read at offset
      // 13 and a single-character read at offset 15.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "VARIATION-POINT";
      s.EnsureScan(17);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==73 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-20548025491456086==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-22236836698259521==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-22236866760474702==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-5111881U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+15)*2)-84 == 0 && s.ScanStartOrEndTagSeenEnoughLt(16))
      {
        s.m_uiScanIdx+=16;
        bool bScanEndTagVARIATION_POINT;
        // This is the only slot between NM-SYNCHRONIZING-NETWORK and the NM-CAR-WAKE-UP group that
        // the reader accepts.
        x.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXmlSelf(s,out bScanEndTagVARIATION_POINT);
        if(bScanEndTagVARIATION_POINT)
        {
          s.EnsureScan(18);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-20548025491456086 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-22236836698259521 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-22236866760474702 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-5111881U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+16)*2)-84 != 0)
            s.ScanWrongTag("VARIATION-POINT");
          s.m_uiScanIdx+=17;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-CAR-WAKE-UP-BIT-POSITION has 27 characters: 29 requested, 28 matched.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CAR-WAKE-UP-BIT-POSITION";
      s.EnsureScan(29);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-24488516252729409==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-12666670309638209==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-18577541741674581==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-22518191415885897==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-23644211581747279==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-5177417U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+27)*2)-78 == 0 && s.ScanStartOrEndTagSeenEnoughLt(28))
      {
        s.m_uiScanIdx+=28;
        bool bScanEndTagPOSITIVE_INTEGER;
        x.m_NM_CAR_WAKE_UP_BIT_POSITION=POSITIVE_INTEGER.FromXmlSelf(s,out bScanEndTagPOSITIVE_INTEGER);
        if(bScanEndTagPOSITIVE_INTEGER)
        {
          s.EnsureScan(30);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-24488516252729409 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-12666670309638209 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-18577541741674581 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-22518191415885897 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-23644211581747279 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-5177417U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+28)*2)-78 != 0)
            s.ScanWrongTag("NM-CAR-WAKE-UP-BIT-POSITION");
          s.m_uiScanIdx+=29;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-CAR-WAKE-UP-FILTER-ENABLED has 29 characters. Its first five comparisons are identical
      // to the next slot's, and the two tags differ only from offset 21 on.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CAR-WAKE-UP-FILTER-ENABLED";
      s.EnsureScan(31);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-24488516252729409==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-12666670309638209==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-19703441648517205==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-19422134175268937==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-21955344539123794==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-19422099814875201==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+29)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(30))
      {
        s.m_uiScanIdx+=30;
        bool bScanEndTagBOOLEAN;
        x.m_NM_CAR_WAKE_UP_FILTER_ENABLED=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(32);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-24488516252729409 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-12666670309638209 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-19703441648517205 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-19422134175268937 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-21955344539123794 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-19422099814875201 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+30)*2)-68 != 0)
            s.ScanWrongTag("NM-CAR-WAKE-UP-FILTER-ENABLED");
          s.m_uiScanIdx+=31;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // Same 29-character length as the previous tag, so the window sizes 31, 30, 32 and 31 match
      // that slot's exactly.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CAR-WAKE-UP-FILTER-NODE-ID";
      s.EnsureScan(31);
      // Because each slot is tried once in order, a FILTER-ENABLED element at this point has
      // already been consumed, and this test sees only what follows it.
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-24488516252729409==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-12666670309638209==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-19703441648517205==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-19422134175268937==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-22236858170540114==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-20547866577928260==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+29)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(30))
      {
        s.m_uiScanIdx+=30;
        bool bScanEndTagPOSITIVE_INTEGER;
        x.m_NM_CAR_WAKE_UP_FILTER_NODE_ID=POSITIVE_INTEGER.FromXmlSelf(s,out bScanEndTagPOSITIVE_INTEGER);
        if(bScanEndTagPOSITIVE_INTEGER)
        {
          s.EnsureScan(32);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-24488516252729409 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-12666670309638209 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-19703441648517205 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-19422134175268937 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-22236858170540114 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-20547866577928260 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+30)*2)-68 != 0)
            s.ScanWrongTag("NM-CAR-WAKE-UP-FILTER-NODE-ID");
          s.m_uiScanIdx+=31;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-CAR-WAKE-UP-RX-ENABLED has 25 characters. Its first three 64-bit comparisons match
      // those of the other NM-CAR-WAKE-UP slots.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CAR-WAKE-UP-RX-ENABLED";
      s.EnsureScan(27);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-24488516252729409==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-12666670309638209==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-23081141369045077==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-21955344539123800==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-19422099814875201==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(26))
      {
        s.m_uiScanIdx+=26;
        bool bScanEndTagBOOLEAN;
        x.m_NM_CAR_WAKE_UP_RX_ENABLED=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(28);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-24488516252729409 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-12666670309638209 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-23081141369045077 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-21955344539123800 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-19422099814875201 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-68 != 0)
            s.ScanWrongTag("NM-CAR-WAKE-UP-RX-ENABLED");
          s.m_uiScanIdx+=27;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-CONTROL-BIT-VECTOR-ACTIVE has 28 characters, matched by seven 64-bit reads at offsets 1
      // to 25.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-CONTROL-BIT-VECTOR-ACTIVE";
      s.EnsureScan(30);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==67 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-18859016718188622==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-23081308872638543==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-18577541741412431==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-24207041276149833==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-22236883941785669==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-18859102615437394==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-19422142765006932==0 && s.ScanStartOrEndTagSeenEnoughLt(29))
      {
        s.m_uiScanIdx+=29;
        bool bScanEndTagBOOLEAN;
        x.m_NM_CONTROL_BIT_VECTOR_ACTIVE=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(31);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-18859016718188622 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-23081308872638543 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-18577541741412431 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-24207041276149833 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-22236883941785669 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-18859102615437394 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-19422142765006932 != 0)
            s.ScanWrongTag("NM-CONTROL-BIT-VECTOR-ACTIVE");
          s.m_uiScanIdx+=30;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-DATA-CYCLE has 13 characters: 15 requested, 14 matched.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-DATA-CYCLE";
      s.EnsureScan(15);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==68 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-19140491694899278==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-12666653130358849==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-21392385998651459==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-69 == 0 && s.ScanStartOrEndTagSeenEnoughLt(14))
      {
        s.m_uiScanIdx+=14;
        bool bScanEndTagINTEGER;
        // INTEGER.FromXmlSelf is used for all four INTEGER slots.
        x.m_NM_DATA_CYCLE=INTEGER.FromXmlSelf(s,out bScanEndTagINTEGER);
        if(bScanEndTagINTEGER)
        {
          s.EnsureScan(16);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-19140491694899278 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-12666653130358849 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-21392385998651459 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-69 != 0)
            s.ScanWrongTag("NM-DATA-CYCLE");
          s.m_uiScanIdx+=15;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-DATA-ENABLED has 15 characters. Its first two 64-bit comparisons are the same as
      // NM-DATA-CYCLE's.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-DATA-ENABLED";
      s.EnsureScan(17);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==68 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-19140491694899278==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-12666653130358849==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-18577627640889413==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-4522060U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+15)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(16))
      {
        s.m_uiScanIdx+=16;
        bool bScanEndTagBOOLEAN;
        x.m_NM_DATA_ENABLED=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(18);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-19140491694899278 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-12666653130358849 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-18577627640889413 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-4522060U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+16)*2)-68 != 0)
            s.ScanWrongTag("NM-DATA-ENABLED");
          s.m_uiScanIdx+=17;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-DETECTION-LOCK has 17 characters: 19 requested, 18 matched, ending in a
      // single-character read at offset 17.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-DETECTION-LOCK";
      s.EnsureScan(19);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==68 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-19140491694899278==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18859119797862469==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-21955387490631764==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-18859162747011117==0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-75 == 0 && s.ScanStartOrEndTagSeenEnoughLt(18))
      {
        s.m_uiScanIdx+=18;
        bool bScanEndTagTIME_VALUE;
        // TIME_VALUE.FromXmlSelf is used for all five TIME-VALUE slots.
        x.m_NM_DETECTION_LOCK=TIME_VALUE.FromXmlSelf(s,out bScanEndTagTIME_VALUE);
        if(bScanEndTagTIME_VALUE)
        {
          s.EnsureScan(20);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-19140491694899278 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18859119797862469 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-21955387490631764 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-18859162747011117 != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-75 != 0)
            s.ScanWrongTag("NM-DETECTION-LOCK");
          s.m_uiScanIdx+=19;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-MAIN-FUNCTION-PERIOD has 23 characters: 25 requested, 24 matched.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-MAIN-FUNCTION-PERIOD";
      s.EnsureScan(25);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==77 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-21673766485295182==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-12666708964212801==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-18859158452633670==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-21955387490631764==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-23081244448260141==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-5177417U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+23)*2)-68 == 0 && s.ScanStartOrEndTagSeenEnoughLt(24))
      {
        s.m_uiScanIdx+=24;
        bool bScanEndTagTIME_VALUE;
        x.m_NM_MAIN_FUNCTION_PERIOD=TIME_VALUE.FromXmlSelf(s,out bScanEndTagTIME_VALUE);
        if(bScanEndTagTIME_VALUE)
        {
          s.EnsureScan(26);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-21673766485295182 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-12666708964212801 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-18859158452633670 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-21955387490631764 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-23081244448260141 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-5177417U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+24)*2)-68 != 0)
            s.ScanWrongTag("NM-MAIN-FUNCTION-PERIOD");
          s.m_uiScanIdx+=25;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-MESSAGE-TIMEOUT-TIME also has 23 characters. Its first 64-bit comparison equals the
      // previous slot's, and the rest differ.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-MESSAGE-TIMEOUT-TIME";
      s.EnsureScan(25);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==77 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-21673766485295182==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296229973917765==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-23644091321745479==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-22236819517931593==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-23644091322728533==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-5046345U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+23)*2)-69 == 0 && s.ScanStartOrEndTagSeenEnoughLt(24))
      {
        s.m_uiScanIdx+=24;
        bool bScanEndTagTIME_VALUE;
        x.m_NM_MESSAGE_TIMEOUT_TIME=TIME_VALUE.FromXmlSelf(s,out bScanEndTagTIME_VALUE);
        if(bScanEndTagTIME_VALUE)
        {
          s.EnsureScan(26);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-21673766485295182 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296229973917765 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-23644091321745479 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-22236819517931593 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-23644091322728533 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-5046345U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+24)*2)-69 != 0)
            s.ScanWrongTag("NM-MESSAGE-TIMEOUT-TIME");
          s.m_uiScanIdx+=25;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-READY-SLEEP-COUNT has 20 characters, matched by five 64-bit reads.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-READY-SLEEP-COUNT";
      s.EnsureScan(22);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081141368848462==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-25051564989284421==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-19422099815989293==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-18859016718385221==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-23644233056714831==0 && s.ScanStartOrEndTagSeenEnoughLt(21))
      {
        s.m_uiScanIdx+=21;
        bool bScanEndTagINTEGER;
        x.m_NM_READY_SLEEP_COUNT=INTEGER.FromXmlSelf(s,out bScanEndTagINTEGER);
        if(bScanEndTagINTEGER)
        {
          s.EnsureScan(23);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081141368848462 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-25051564989284421 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-19422099815989293 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-18859016718385221 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-23644233056714831 != 0)
            s.ScanWrongTag("NM-READY-SLEEP-COUNT");
          s.m_uiScanIdx+=22;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // The longest tag here, 31 characters: 33 requested, 32 matched by seven 64-bit reads, a
      // 32-bit read at offset 29 and a single-character read at offset 31.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-REMOTE-SLEEP-INDICATION-TIME";
      s.EnsureScan(33);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081141368848462==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-23644237351157829==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-21392454715244613==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-12666717553885253==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-20547965362765897==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-20548034081390659==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-23644091322335311==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+29)*2)-5046345U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+31)*2)-69 == 0 && s.ScanStartOrEndTagSeenEnoughLt(32))
      {
        s.m_uiScanIdx+=32;
        bool bScanEndTagTIME_VALUE;
        x.m_NM_REMOTE_SLEEP_INDICATION_TIME=TIME_VALUE.FromXmlSelf(s,out bScanEndTagTIME_VALUE);
        if(bScanEndTagTIME_VALUE)
        {
          s.EnsureScan(34);
          // Closing window 34 = 2 + 31 + 1, and the index advances by 33 before the
          // final-character check.
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081141368848462 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-23644237351157829 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-21392454715244613 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-12666717553885253 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-20547965362765897 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-20548034081390659 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-23644091322335311 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+30)*2)-5046345U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+32)*2)-69 != 0)
            s.ScanWrongTag("NM-REMOTE-SLEEP-INDICATION-TIME");
          s.m_uiScanIdx+=33;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-REPEAT-MESSAGE-BIT-ACTIVE has 28 characters, and its first four 64-bit comparisons
      // match the next slot's.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-REPEAT-MESSAGE-BIT-ACTIVE";
      s.EnsureScan(30);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081141368848462==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296169844179013==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-19422104108466260==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-19985002524770387==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-20547956770668613==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-18859102615437396==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+25)*2)-19422142765006932==0 && s.ScanStartOrEndTagSeenEnoughLt(29))
      {
        s.m_uiScanIdx+=29;
        bool bScanEndTagBOOLEAN;
        x.m_NM_REPEAT_MESSAGE_BIT_ACTIVE=BOOLEAN.FromXmlSelf(s,out bScanEndTagBOOLEAN);
        if(bScanEndTagBOOLEAN)
        {
          s.EnsureScan(31);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081141368848462 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296169844179013 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-19422104108466260 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-19985002524770387 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-20547956770668613 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-18859102615437396 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+26)*2)-19422142765006932 != 0)
            s.ScanWrongTag("NM-REPEAT-MESSAGE-BIT-ACTIVE");
          s.m_uiScanIdx+=30;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-REPEAT-MESSAGE-TIME has 22 characters: 24 requested, 23 matched, ending in a 32-bit
      // read at offset 21.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-REPEAT-MESSAGE-TIME";
      s.EnsureScan(24);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081141368848462==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-18296169844179013==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-19422104108466260==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-19985002524770387==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-20548034080079941==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+21)*2)-4522061U == 0 && s.ScanStartOrEndTagSeenEnoughLt(23))
      {
        s.m_uiScanIdx+=23;
        bool bScanEndTagTIME_VALUE;
        x.m_NM_REPEAT_MESSAGE_TIME=TIME_VALUE.FromXmlSelf(s,out bScanEndTagTIME_VALUE);
        if(bScanEndTagTIME_VALUE)
        {
          s.EnsureScan(25);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081141368848462 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-18296169844179013 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-19422104108466260 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-19985002524770387 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-20548034080079941 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+22)*2)-4522061U != 0)
            s.ScanWrongTag("NM-REPEAT-MESSAGE-TIME");
          s.m_uiScanIdx+=24;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-REPETITION-CYCLE has 19 characters: 21 requested, 20 matched.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-REPETITION-CYCLE";
      s.EnsureScan(21);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==82 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-23081141368848462==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-23644194401681477==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-22236836698259529==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-25051560693006414==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+17)*2)-4980803U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+19)*2)-69 == 0 && s.ScanStartOrEndTagSeenEnoughLt(20))
      {
        s.m_uiScanIdx+=20;
        bool bScanEndTagINTEGER;
        x.m_NM_REPETITION_CYCLE=INTEGER.FromXmlSelf(s,out bScanEndTagINTEGER);
        if(bScanEndTagINTEGER)
        {
          s.EnsureScan(22);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-23081141368848462 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-23644194401681477 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-22236836698259529 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-25051560693006414 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+18)*2)-4980803U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+20)*2)-69 != 0)
            s.ScanWrongTag("NM-REPETITION-CYCLE");
          s.m_uiScanIdx+=21;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
      // NM-VOTING-CYCLE has 15 characters: 17 requested, 16 matched, and a closing window of 18.
      s.m_psTagsOpen[++s.m_iOpenTagsCount] = "NM-VOTING-CYCLE";
      s.EnsureScan(17);
      if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==60 && *(ushort*)(s.m_pBegin+(s.m_uiScanIdx+4)*2)==86 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+1)*2)-24207041275691086==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+5)*2)-21955361721548879==0 && *(long*)(s.m_pBegin+(s.m_uiScanIdx+9)*2)-25051560693006407==0 && *(uint*)(s.m_pBegin+(s.m_uiScanIdx+13)*2)-4980803U == 0 && (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+15)*2)-69 == 0 && s.ScanStartOrEndTagSeenEnoughLt(16))
      {
        s.m_uiScanIdx+=16;
        bool bScanEndTagINTEGER;
        x.m_NM_VOTING_CYCLE=INTEGER.FromXmlSelf(s,out bScanEndTagINTEGER);
        if(bScanEndTagINTEGER)
        {
          s.EnsureScan(18);
          if((uint)*(uint*)(s.m_pBegin+s.m_uiScanIdx*2)-3080252U != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+2)*2)-24207041275691086 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+6)*2)-21955361721548879 != 0 || *(long*)(s.m_pBegin+(s.m_uiScanIdx+10)*2)-25051560693006407 != 0 || *(uint*)(s.m_pBegin+(s.m_uiScanIdx+14)*2)-4980803U != 0 || (uint)*(ushort*)(s.m_pBegin+(s.m_uiScanIdx+16)*2)-69 != 0)
            s.ScanWrongTag("NM-VOTING-CYCLE");
          s.m_uiScanIdx+=17;
          if(*(ushort*)(s.m_pBegin+s.m_uiScanIdx*2)==62)
            s.m_uiScanIdx+=1;
          else 
            s.EnsureScanThrowWrongChar();
        }
      }
      // Pops the last slot's name. The final ScanStartOrEndTag leaves the scanner at whatever
      // follows the last child, where the caller's closing-tag check takes over.
      s.m_iOpenTagsCount--;
      s.ScanStartOrEndTag();
    }
    else 
    {
      // For an element without a body, the scanner is still advanced once, so the caller finds it
      // in the same state as after the child slots.
      s.ScanStartOrEndTag();
    }
    // Any child not matched by a slot is still unread at this point. A parent that follows the
    // pattern used above then compares its closing tag against it and calls ScanWrongTag.
    return x;
  }
}
}
