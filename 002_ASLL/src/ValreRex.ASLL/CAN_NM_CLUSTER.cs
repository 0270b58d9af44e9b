/*
 * Converts a CAN-NM-CLUSTER XML element to and from an object that keeps one field per child
 * element. WriteXml emits the S, T and UUID attributes, then each non-null child through that
 * child's own ToXml in one fixed order, and ToXml adds a trailing line break. FromXml reads the
 * attributes in any order, then walks the same child order exactly once on a shared scanner. It
 * recognises each start and end tag by comparing raw 16-bit chars at the scanner position and
 * leaves the content to the child type's FromXml. Only SHORT-NAME is required, and children that
 * are absent or out of place stay null.
 */
using AUTOSAROXMLParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_CLUSTER;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CAN_NM_CLUSTER : ARIdentifiable
  {     
    /// <summary>
    /// Null means there is no SHORT-NAME-FRAGMENTS element. WriteXml then skips it, and FromXml
    /// fills it only when that tag comes second, right after SHORT-NAME.
    /// </summary>
    protected CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      // Like every setter in this class, it stores the given value unchecked. Assigning null
      // removes the element from the next WriteXml output, and no setter keeps the fields
      // consistent with one another.
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }  
    /// <summary>
    /// Written as COMMUNICATION-CLUSTER-REF with the type name
    /// CAN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF. The reader looks for it only after ANNOTATIONS and
    /// before NM-CHANNEL-ID.
    /// </summary>
    protected CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;
    public CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
    {
      get { return m_COMMUNICATION_CLUSTER_REF; }
      set { m_COMMUNICATION_CLUSTER_REF = value; }
    }  
    /// <summary>
    /// Parsed by POSITIVE_INTEGER.FromXml and written with the type name POSITIVE-INTEGER. It opens
    /// the run of NM-prefixed children in both the read order and the write order.
    /// </summary>
    protected POSITIVE_INTEGER m_NM_CHANNEL_ID;
    public POSITIVE_INTEGER NM_CHANNEL_ID
    {
      get { return m_NM_CHANNEL_ID; }
      set { m_NM_CHANNEL_ID = value; }
    }  
    /// <summary>
    /// Flag for NM-CHANNEL-SLEEP-MASTER, placed between NM-CHANNEL-ID and NM-NODES. If the input
    /// swaps it with NM-NODES, the reader keeps NM-NODES and leaves this one null and unread,
    /// because its slot has already passed.
    /// </summary>
    protected BOOLEAN m_NM_CHANNEL_SLEEP_MASTER;
    public BOOLEAN NM_CHANNEL_SLEEP_MASTER
    {
      get { return m_NM_CHANNEL_SLEEP_MASTER; }
      set { m_NM_CHANNEL_SLEEP_MASTER = value; }
    }  
    /// <summary>
    /// Holds the NM-NODES wrapper. Like SHORT-NAME-FRAGMENTS and ANNOTATIONS, it is written through
    /// a ToXml that takes only the tag and no type name.
    /// </summary>
    protected CAN_NM_CLUSTERNM_NODES m_NM_NODES;
    public CAN_NM_CLUSTERNM_NODES NM_NODES
    {
      get { return m_NM_NODES; }
      set { m_NM_NODES = value; }
    }  
    /// <summary>
    /// Flag for NM-NODE-DETECTION-ENABLED. Its tag shares the seven chars NM-NODE with NM-NODES and
    /// NM-NODE-ID-ENABLED, so the reader separates them by the chars that follow.
    /// </summary>
    protected BOOLEAN m_NM_NODE_DETECTION_ENABLED;
    public BOOLEAN NM_NODE_DETECTION_ENABLED
    {
      get { return m_NM_NODE_DETECTION_ENABLED; }
      set { m_NM_NODE_DETECTION_ENABLED = value; }
    }  
    /// <summary>
    /// Flag for NM-NODE-ID-ENABLED, accepted only in the slot right after
    /// NM-NODE-DETECTION-ENABLED. Anywhere else in the input it stays null.
    /// </summary>
    protected BOOLEAN m_NM_NODE_ID_ENABLED;
    public BOOLEAN NM_NODE_ID_ENABLED
    {
      get { return m_NM_NODE_ID_ENABLED; }
      set { m_NM_NODE_ID_ENABLED = value; }
    }  
    /// <summary>
    /// Flag for NM-PNC-PARTICIPATION, read after NM-NODE-ID-ENABLED and written with the type name
    /// BOOLEAN.
    /// </summary>
    protected BOOLEAN m_NM_PNC_PARTICIPATION;
    public BOOLEAN NM_PNC_PARTICIPATION
    {
      get { return m_NM_PNC_PARTICIPATION; }
      set { m_NM_PNC_PARTICIPATION = value; }
    }  
    /// <summary>
    /// Flag for NM-REPEAT-MSG-IND-ENABLED. Its tag opens with the same eleven chars, NM-REPEAT-M,
    /// as NM-REPEAT-MESSAGE-TIME, which is read much later in the sequence.
    /// </summary>
    protected BOOLEAN m_NM_REPEAT_MSG_IND_ENABLED;
    public BOOLEAN NM_REPEAT_MSG_IND_ENABLED
    {
      get { return m_NM_REPEAT_MSG_IND_ENABLED; }
      set { m_NM_REPEAT_MSG_IND_ENABLED = value; }
    }  
    /// <summary>
    /// Flag for NM-SYNCHRONIZING-NETWORK, the last child before VARIATION-POINT in both the read
    /// order and the write order.
    /// </summary>
    protected BOOLEAN m_NM_SYNCHRONIZING_NETWORK;
    public BOOLEAN NM_SYNCHRONIZING_NETWORK
    {
      get { return m_NM_SYNCHRONIZING_NETWORK; }
      set { m_NM_SYNCHRONIZING_NETWORK = value; }
    }  
    /// <summary>
    /// VARIATION-POINT child, written with the same string as tag and type name. The NM-BUSLOAD and
    /// NM-CAR-WAKE-UP children come after it rather than with the earlier flags.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }  
    /// <summary>
    /// Flag for NM-BUSLOAD-REDUCTION-ACTIVE, the first child the reader tries after
    /// VARIATION-POINT.
    /// </summary>
    protected BOOLEAN m_NM_BUSLOAD_REDUCTION_ACTIVE;
    public BOOLEAN NM_BUSLOAD_REDUCTION_ACTIVE
    {
      get { return m_NM_BUSLOAD_REDUCTION_ACTIVE; }
      set { m_NM_BUSLOAD_REDUCTION_ACTIVE = value; }
    }  
    /// <summary>
    /// POSITIVE_INTEGER for NM-CAR-WAKE-UP-BIT-POSITION, the first of the four children whose tags
    /// begin with NM-CAR-WAKE-UP-.
    /// </summary>
    protected POSITIVE_INTEGER m_NM_CAR_WAKE_UP_BIT_POSITION;
    public POSITIVE_INTEGER NM_CAR_WAKE_UP_BIT_POSITION
    {
      get { return m_NM_CAR_WAKE_UP_BIT_POSITION; }
      set { m_NM_CAR_WAKE_UP_BIT_POSITION = value; }
    }  
    /// <summary>
    /// Flag for NM-CAR-WAKE-UP-FILTER-ENABLED. This tag and NM-CAR-WAKE-UP-FILTER-NODE-ID are both
    /// 29 chars long and agree on their first 22 chars, so they differ only from the 23rd char on.
    /// </summary>
    protected BOOLEAN m_NM_CAR_WAKE_UP_FILTER_ENABLED;
    public BOOLEAN NM_CAR_WAKE_UP_FILTER_ENABLED
    {
      get { return m_NM_CAR_WAKE_UP_FILTER_ENABLED; }
      set { m_NM_CAR_WAKE_UP_FILTER_ENABLED = value; }
    }  
    /// <summary>
    /// POSITIVE_INTEGER for NM-CAR-WAKE-UP-FILTER-NODE-ID, read directly after the filter flag and
    /// before NM-CAR-WAKE-UP-RX-ENABLED.
    /// </summary>
    protected POSITIVE_INTEGER m_NM_CAR_WAKE_UP_FILTER_NODE_ID;
    public POSITIVE_INTEGER NM_CAR_WAKE_UP_FILTER_NODE_ID
    {
      get { return m_NM_CAR_WAKE_UP_FILTER_NODE_ID; }
      set { m_NM_CAR_WAKE_UP_FILTER_NODE_ID = value; }
    }  
    /// <summary>
    /// Flag for NM-CAR-WAKE-UP-RX-ENABLED, the last of the NM-CAR-WAKE-UP- group.
    /// </summary>
    protected BOOLEAN m_NM_CAR_WAKE_UP_RX_ENABLED;
    public BOOLEAN NM_CAR_WAKE_UP_RX_ENABLED
    {
      get { return m_NM_CAR_WAKE_UP_RX_ENABLED; }
      set { m_NM_CAR_WAKE_UP_RX_ENABLED = value; }
    }  
    /// <summary>
    /// Held as INTEGER rather than POSITIVE_INTEGER, so INTEGER.FromXml parses it and WriteXml
    /// labels it INTEGER. This class checks no range for it.
    /// </summary>
    protected INTEGER m_NM_CBV_POSITION;
    public INTEGER NM_CBV_POSITION
    {
      get { return m_NM_CBV_POSITION; }
      set { m_NM_CBV_POSITION = value; }
    }  
    /// <summary>
    /// Flag for NM-CHANNEL-ACTIVE. Its tag starts like NM-CHANNEL-ID and NM-CHANNEL-SLEEP-MASTER,
    /// yet the reader expects it only after NM-CBV-POSITION.
    /// </summary>
    protected BOOLEAN m_NM_CHANNEL_ACTIVE;
    public BOOLEAN NM_CHANNEL_ACTIVE
    {
      get { return m_NM_CHANNEL_ACTIVE; }
      set { m_NM_CHANNEL_ACTIVE = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-IMMEDIATE-NM-CYCLE-TIME. Its tag shares the sixteen chars NM-IMMEDIATE-NM-
    /// with the tag of the next field.
    /// </summary>
    protected TIME_VALUE m_NM_IMMEDIATE_NM_CYCLE_TIME;
    public TIME_VALUE NM_IMMEDIATE_NM_CYCLE_TIME
    {
      get { return m_NM_IMMEDIATE_NM_CYCLE_TIME; }
      set { m_NM_IMMEDIATE_NM_CYCLE_TIME = value; }
    }  
    /// <summary>
    /// POSITIVE_INTEGER for NM-IMMEDIATE-NM-TRANSMISSIONS. In the order it sits between two
    /// TIME-VALUE children.
    /// </summary>
    protected POSITIVE_INTEGER m_NM_IMMEDIATE_NM_TRANSMISSIONS;
    public POSITIVE_INTEGER NM_IMMEDIATE_NM_TRANSMISSIONS
    {
      get { return m_NM_IMMEDIATE_NM_TRANSMISSIONS; }
      set { m_NM_IMMEDIATE_NM_TRANSMISSIONS = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-MESSAGE-TIMEOUT-TIME, a 23-char tag read after
    /// NM-IMMEDIATE-NM-TRANSMISSIONS.
    /// </summary>
    protected TIME_VALUE m_NM_MESSAGE_TIMEOUT_TIME;
    public TIME_VALUE NM_MESSAGE_TIMEOUT_TIME
    {
      get { return m_NM_MESSAGE_TIMEOUT_TIME; }
      set { m_NM_MESSAGE_TIMEOUT_TIME = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-MSG-CYCLE-TIME. Its tag agrees with NM-MESSAGE-TIMEOUT-TIME only up to
    /// NM-M, so neither tag can match the other's slot.
    /// </summary>
    protected TIME_VALUE m_NM_MSG_CYCLE_TIME;
    public TIME_VALUE NM_MSG_CYCLE_TIME
    {
      get { return m_NM_MSG_CYCLE_TIME; }
      set { m_NM_MSG_CYCLE_TIME = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-NETWORK-TIMEOUT. The tag is 18 chars long and ends in TIMEOUT, with no
    /// trailing TIME.
    /// </summary>
    protected TIME_VALUE m_NM_NETWORK_TIMEOUT;
    public TIME_VALUE NM_NETWORK_TIMEOUT
    {
      get { return m_NM_NETWORK_TIMEOUT; }
      set { m_NM_NETWORK_TIMEOUT = value; }
    }  
    /// <summary>
    /// INTEGER for NM-NID-POSITION. Its tag is 15 chars long like NM-CBV-POSITION, so both blocks
    /// in FromXml use the same buffer sizes.
    /// </summary>
    protected INTEGER m_NM_NID_POSITION;
    public INTEGER NM_NID_POSITION
    {
      get { return m_NM_NID_POSITION; }
      set { m_NM_NID_POSITION = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-REMOTE-SLEEP-INDICATION-TIME. At 31 chars it is the longest tag this class
    /// reads, so its block asks CheckBuffer for the most chars, 34 for the closing tag.
    /// </summary>
    protected TIME_VALUE m_NM_REMOTE_SLEEP_INDICATION_TIME;
    public TIME_VALUE NM_REMOTE_SLEEP_INDICATION_TIME
    {
      get { return m_NM_REMOTE_SLEEP_INDICATION_TIME; }
      set { m_NM_REMOTE_SLEEP_INDICATION_TIME = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-REPEAT-MESSAGE-TIME, read after NM-REMOTE-SLEEP-INDICATION-TIME.
    /// </summary>
    protected TIME_VALUE m_NM_REPEAT_MESSAGE_TIME;
    public TIME_VALUE NM_REPEAT_MESSAGE_TIME
    {
      get { return m_NM_REPEAT_MESSAGE_TIME; }
      set { m_NM_REPEAT_MESSAGE_TIME = value; }
    }  
    /// <summary>
    /// INTEGER for NM-USER-DATA-LENGTH. The value is kept exactly as INTEGER.FromXml returns it.
    /// </summary>
    protected INTEGER m_NM_USER_DATA_LENGTH;
    public INTEGER NM_USER_DATA_LENGTH
    {
      get { return m_NM_USER_DATA_LENGTH; }
      set { m_NM_USER_DATA_LENGTH = value; }
    }  
    /// <summary>
    /// TIME_VALUE for NM-WAIT-BUS-SLEEP-TIME, the last child in both orders. After it, WriteXml
    /// closes the element and FromXml stops looking for children.
    /// </summary>
    protected TIME_VALUE m_NM_WAIT_BUS_SLEEP_TIME;
    public TIME_VALUE NM_WAIT_BUS_SLEEP_TIME
    {
      get { return m_NM_WAIT_BUS_SLEEP_TIME; }
      set { m_NM_WAIT_BUS_SLEEP_TIME = value; }
    }  

    /// <summary>
    /// This override replaces the base ToXml, so a write through an ARIdentifiable reference
    /// reaches this code. It runs RuntimeGuard.Check once, has WriteXml emit the whole element
    /// under the caller's tag and type name, and only then appends CR LF after the closing tag.
    /// WriteXml itself adds nothing after the end tag, so code that calls it directly has to handle
    /// that line break itself.
    /// </summary>
    public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The check runs before anything is written, so if it throws, the writer has received
      // nothing for this element.
      RuntimeGuard.Check ();
      WriteXml (sbXml, sTag, sType);
      sbXml.Append ("\r\n");
    }

    /// <summary>
    /// Writes the start tag and its attributes, then each non-null child by calling that child's
    /// ToXml on the same writer, and finally the end tag for sTag. It does not call
    /// RuntimeGuard.Check, so only the public ToXml performs the check and nested writes do not
    /// repeat it.
    /// </summary>
    internal void WriteXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is a size hint for the start tag only: fixed overheads, plus the tag length, plus
      // eight per attribute char. With sTag CAN-NM-CLUSTER (14 chars), S and T null and a 36-char
      // UUID, the sum is 5 + 14 + 5 + 0 + 5 + 0 + 8 + 288 + 14 + 12 = 351. The children written
      // below are not counted.
      int iLen = 
        5 /* < >*/ +
        sTag.Length +
        5 +
        ((m_S != null) ? (m_S.Length * 8) : 0) +
        5 +
        ((m_T != null) ? (m_T.Length * 8) : 0) +
        8 +
        ((m_UUID != null) ? (m_UUID.Length * 8) : 0) +
        14 +
        12;
      sbXml.HintBufferSize ((uint)iLen);
      
      sbXml.Append ('<');
      sbXml.Append (sTag);
      
      // xsi:type is written only when the caller's declared type name differs from CAN-NM-CLUSTER.
      // A parent that declares this exact type passes that name and gets a bare tag, while any
      // other sType adds the attribute naming the concrete type.
      if (sType != "CAN-NM-CLUSTER")
      {
        sbXml.Append (" xsi:type=\"CAN-NM-CLUSTER\"");
      }
      
      // Attributes go out in the order S, T, UUID, each value passed through AppendEscaped and
      // wrapped in double quotes. A null field drops its attribute entirely rather than writing an
      // empty one.
      if (m_S != null)
      {
        sbXml.Append (" S=\"");
        sbXml.AppendEscaped (m_S);
        sbXml.Append ('"');
      }
      if (m_T != null)
      {
        sbXml.Append (" T=\"");
        sbXml.AppendEscaped (m_T);
        sbXml.Append ('"');
      }
      if (m_UUID != null)
      {
        sbXml.Append (" UUID=\"");
        sbXml.AppendEscaped (m_UUID);
        sbXml.Append ('"');
      }
      // The start tag is closed with > and CR LF even when no child follows. An element without
      // children is therefore still written as a start tag plus a separate end tag.
      sbXml.Append (">\r\n");

      // Children are written in exactly the order in which FromXml looks for them. Because the
      // reader walks that order only once, moving a child here would produce output this class
      // cannot fully read back.
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      
      // The wrapper children SHORT-NAME-FRAGMENTS, ANNOTATIONS and NM-NODES get the two-argument
      // ToXml with just the tag. The other children also receive a type name.
      if (m_SHORT_NAME_FRAGMENTS != null)
      {
        m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
      }
      
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      
      if (m_DESC != null)
      {
        m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      
      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }

      if (m_ANNOTATIONS != null)
      {
        m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
      }
      
      if (m_COMMUNICATION_CLUSTER_REF != null)
      {
        m_COMMUNICATION_CLUSTER_REF.ToXml (sbXml, "COMMUNICATION-CLUSTER-REF", "CAN-NM-CLUSTERCOMMUNICATION-CLUSTER-REF");
      }
      
      // Scalar children get the type-name string that matches their field type: POSITIVE-INTEGER
      // here, BOOLEAN for the flags, and INTEGER and TIME-VALUE further down.
      if (m_NM_CHANNEL_ID != null)
      {
        m_NM_CHANNEL_ID.ToXml (sbXml, "NM-CHANNEL-ID", "POSITIVE-INTEGER");
      }
      
      if (m_NM_CHANNEL_SLEEP_MASTER != null)
      {
        m_NM_CHANNEL_SLEEP_MASTER.ToXml (sbXml, "NM-CHANNEL-SLEEP-MASTER", "BOOLEAN");
      }
      
      if (m_NM_NODES != null)
      {
        m_NM_NODES.ToXml (sbXml, "NM-NODES");
      }
      
      if (m_NM_NODE_DETECTION_ENABLED != null)
      {
        m_NM_NODE_DETECTION_ENABLED.ToXml (sbXml, "NM-NODE-DETECTION-ENABLED", "BOOLEAN");
      }
      
      if (m_NM_NODE_ID_ENABLED != null)
      {
        m_NM_NODE_ID_ENABLED.ToXml (sbXml, "NM-NODE-ID-ENABLED", "BOOLEAN");
      }
      
      if (m_NM_PNC_PARTICIPATION != null)
      {
        m_NM_PNC_PARTICIPATION.ToXml (sbXml, "NM-PNC-PARTICIPATION", "BOOLEAN");
      }
      
      if (m_NM_REPEAT_MSG_IND_ENABLED != null)
      {
        m_NM_REPEAT_MSG_IND_ENABLED.ToXml (sbXml, "NM-REPEAT-MSG-IND-ENABLED", "BOOLEAN");
      }
      
      if (m_NM_SYNCHRONIZING_NETWORK != null)
      {
        m_NM_SYNCHRONIZING_NETWORK.ToXml (sbXml, "NM-SYNCHRONIZING-NETWORK", "BOOLEAN");
      }
      
      // VARIATION-POINT is written mid-sequence, between NM-SYNCHRONIZING-NETWORK and
      // NM-BUSLOAD-REDUCTION-ACTIVE, which is also where FromXml looks for it.
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      
      if (m_NM_BUSLOAD_REDUCTION_ACTIVE != null)
      {
        m_NM_BUSLOAD_REDUCTION_ACTIVE.ToXml (sbXml, "NM-BUSLOAD-REDUCTION-ACTIVE", "BOOLEAN");
      }
      
      if (m_NM_CAR_WAKE_UP_BIT_POSITION != null)
      {
        m_NM_CAR_WAKE_UP_BIT_POSITION.ToXml (sbXml, "NM-CAR-WAKE-UP-BIT-POSITION", "POSITIVE-INTEGER");
      }
      
      if (m_NM_CAR_WAKE_UP_FILTER_ENABLED != null)
      {
        m_NM_CAR_WAKE_UP_FILTER_ENABLED.ToXml (sbXml, "NM-CAR-WAKE-UP-FILTER-ENABLED", "BOOLEAN");
      }
      
      if (m_NM_CAR_WAKE_UP_FILTER_NODE_ID != null)
      {
        m_NM_CAR_WAKE_UP_FILTER_NODE_ID.ToXml (sbXml, "NM-CAR-WAKE-UP-FILTER-NODE-ID", "POSITIVE-INTEGER");
      }
      
      if (m_NM_CAR_WAKE_UP_RX_ENABLED != null)
      {
        m_NM_CAR_WAKE_UP_RX_ENABLED.ToXml (sbXml, "NM-CAR-WAKE-UP-RX-ENABLED", "BOOLEAN");
      }
      
      // NM-CBV-POSITION, NM-NID-POSITION and NM-USER-DATA-LENGTH are the three children written
      // with the type name INTEGER rather than POSITIVE-INTEGER.
      if (m_NM_CBV_POSITION != null)
      {
        m_NM_CBV_POSITION.ToXml (sbXml, "NM-CBV-POSITION", "INTEGER");
      }
      
      if (m_NM_CHANNEL_ACTIVE != null)
      {
        m_NM_CHANNEL_ACTIVE.ToXml (sbXml, "NM-CHANNEL-ACTIVE", "BOOLEAN");
      }
      
      // From here on most children are TIME-VALUE. NM-IMMEDIATE-NM-TRANSMISSIONS, NM-NID-POSITION
      // and NM-USER-DATA-LENGTH are interleaved among them with other type names.
      if (m_NM_IMMEDIATE_NM_CYCLE_TIME != null)
      {
        m_NM_IMMEDIATE_NM_CYCLE_TIME.ToXml (sbXml, "NM-IMMEDIATE-NM-CYCLE-TIME", "TIME-VALUE");
      }
      
      if (m_NM_IMMEDIATE_NM_TRANSMISSIONS != null)
      {
        m_NM_IMMEDIATE_NM_TRANSMISSIONS.ToXml (sbXml, "NM-IMMEDIATE-NM-TRANSMISSIONS", "POSITIVE-INTEGER");
      }
      
      if (m_NM_MESSAGE_TIMEOUT_TIME != null)
      {
        m_NM_MESSAGE_TIMEOUT_TIME.ToXml (sbXml, "NM-MESSAGE-TIMEOUT-TIME", "TIME-VALUE");
      }
      
      if (m_NM_MSG_CYCLE_TIME != null)
      {
        m_NM_MSG_CYCLE_TIME.ToXml (sbXml, "NM-MSG-CYCLE-TIME", "TIME-VALUE");
      }
      
      if (m_NM_NETWORK_TIMEOUT != null)
      {
        m_NM_NETWORK_TIMEOUT.ToXml (sbXml, "NM-NETWORK-TIMEOUT", "TIME-VALUE");
      }
      
      if (m_NM_NID_POSITION != null)
      {
        m_NM_NID_POSITION.ToXml (sbXml, "NM-NID-POSITION", "INTEGER");
      }
      
      if (m_NM_REMOTE_SLEEP_INDICATION_TIME != null)
      {
        m_NM_REMOTE_SLEEP_INDICATION_TIME.ToXml (sbXml, "NM-REMOTE-SLEEP-INDICATION-TIME", "TIME-VALUE");
      }
      
      if (m_NM_REPEAT_MESSAGE_TIME != null)
      {
        m_NM_REPEAT_MESSAGE_TIME.ToXml (sbXml, "NM-REPEAT-MESSAGE-TIME", "TIME-VALUE");
      }
      
      if (m_NM_USER_DATA_LENGTH != null)
      {
        m_NM_USER_DATA_LENGTH.ToXml (sbXml, "NM-USER-DATA-LENGTH", "INTEGER");
      }
      
      if (m_NM_WAIT_BUS_SLEEP_TIME != null)
      {
        m_NM_WAIT_BUS_SLEEP_TIME.ToXml (sbXml, "NM-WAIT-BUS-SLEEP-TIME", "TIME-VALUE");
      }
      
      // AppendEndTag is given sTag rather than CAN-NM-CLUSTER, so the closing tag always matches
      // the name the start tag was opened with.
      sbXml.AppendEndTag (sTag);
    }

    /// <summary>
    /// Builds a scanner over the whole string, passing CAN-NM-CLUSTER and false to its constructor,
    /// and parses one element with the internal overload. The using block disposes the scanner
    /// whether parsing returns or throws, so no scanner outlives the call.
    /// </summary>
    public static CAN_NM_CLUSTER FromXml (string sXml)
    {
      // The internal overload does not call this check, so only the two public entry points run
      // it.
      RuntimeGuard.Check ();
      using ( AUTOSAROXMLParser s = new AUTOSAROXMLParser (sXml, "CAN-NM-CLUSTER", false)  )
      {
        bool bScanEndTag;
        // The out value is dropped here, so this method does not itself scan the root's closing
        // tag after the children.
        return FromXml (s, out bScanEndTag);
      };
    }
    /// <summary>
    /// Reads one element from a scanner that stands just past the start-tag name, which is where
    /// the blocks below leave the scanner before calling a child's FromXml. It fills the
    /// attributes, then the children in fixed order, and returns with the position after the last
    /// child it recognised. bScanEndTag is true when the element had content, which tells the
    /// caller that it must still match the closing tag. The raw pointer reads into the scanner's
    /// char buffer need the unsafe context declared on the method.
    /// </summary>
    internal static unsafe CAN_NM_CLUSTER FromXml (AUTOSAROXMLParser s,
                                           out bool bScanEndTag)
    {
      // Starts from a new object, in which every field stays null unless its tag is matched below.
      CAN_NM_CLUSTER o = new CAN_NM_CLUSTER ();
      // Per-attribute flags, so that a second S, T or UUID raises DuplicateAttribute instead of
      // silently replacing the first value.
      bool bHasS = false;
      bool bHasT = false;
      bool bHasUUID = false;
      // Loops once per attribute until the start tag ends, so S, T and UUID may come in any order.
      // The only exit from the loop is the break on > or />.
      for (;;)
      {
        // Whitespace between attributes is skipped first. CheckBuffer(5) then covers the longest
        // probe below, the five chars UUID=.
        s.SkipSpace ();
        s.CheckBuffer (5);
        // m_sNameExpected records the attribute name being tried at each step, and each later
        // branch switches it before its own test. It is reset to null once the start tag is
        // finished.
        s.m_sNameExpected = "S";
        // Reads two 16-bit chars as one UInt32. On a little-endian machine the first char lands in
        // the low half, so the constant 'S' + ('=' << 16) equals the pair S=. The = must follow
        // the name directly: S = with a space, or a longer name such as SX, does not match.
        if (*((UInt32*) (s.m_buffer + s.m_po)) == 'S' + ((UInt32)'=' << 16))
        {
          // Skips S= so that GetLiteral starts at the opening quote of the value.
          s.m_po += 2;
          // A repeated S throws with the scanner's m_ec before the second value is read, so the
          // first value is never overwritten.
          if (bHasS)
          {
            throw new XmlScanException (Error.DuplicateAttribute, "S", s.m_ec);
          }
          // GetLiteral returns the quoted value and moves the position past it for the next pass
          // of the loop.
          o.m_S = s.GetLiteral ();
          bHasS = true;
        }
        else
        {
          s.m_sNameExpected = "T";
          // The same two-char test, here for T=, is tried only after the S= test has failed.
          if (*((UInt32*) (s.m_buffer + s.m_po)) == 'T' + ((UInt32)'=' << 16))
          {
            s.m_po += 2;
            if (bHasT)
            {
              throw new XmlScanException (Error.DuplicateAttribute, "T", s.m_ec);
            }
            o.m_T = s.GetLiteral ();
            bHasT = true;
          }
          else
          {
            s.m_sNameExpected = "UUID";
            // The first-char test rejects most input cheaply. Then four chars are read as a UInt64
            // and compared with U, U, I, D, and the fifth char is compared with =. Each difference
            // is zero only on a match, and OR-ing the differences gives zero only if all of them
            // are zero. For UUID= both terms are 0; for UUIX= the UInt64 term is not, so the test
            // fails.
            if (s.m_buffer[s.m_po] == 'U' &&
                ((*((UInt64*) (s.m_buffer + s.m_po)) - ('U' + ((UInt64)'U' << 16) + ((UInt64)'I' << 32) + ((UInt64)'D' << 48))) |
                 (UInt32) (s.m_buffer[s.m_po + 4] - '=')) == 0)
            {
              // Skips the five chars UUID= to reach the opening quote.
              s.m_po += 5;
              if (bHasUUID)
              {
                throw new XmlScanException (Error.DuplicateAttribute, "UUID", s.m_ec);
              }
              o.m_UUID = s.GetLiteral ();
              bHasUUID = true;
            }
            else
            {
              // A start tag ending in > or /> stops the loop without consuming that markup. The
              // code after the loop decides which of the two forms it was.
              if (s.m_buffer[s.m_po] == '>' || 
                    (s.m_buffer[s.m_po] == '/' && s.m_buffer[s.m_po + 1] == '>'))
              {
                break;
              }
              // Any other text, such as an unknown attribute name, goes to ScanNameMismatch while
              // m_sNameExpected still holds UUID, the last name tried.
              s.ScanNameMismatch ();
            }
          }
        }
      };

      // Clears the attribute name and assumes that content follows; only the branch for a start
      // tag not ending in > can change that.
      s.m_sNameExpected = null;
      bScanEndTag = true;
      // A plain > means that children and an end tag follow, so the > is consumed and bScanEndTag
      // stays true.
      if (s.m_buffer[s.m_po] == '>')
      {
        s.m_po++;
      }
      else
      {
        // Otherwise the tag ends in /, and the result of CheckTermination becomes bScanEndTag.
        // When it is false, the whole child sequence is skipped, so an empty element is accepted
        // without even the required SHORT-NAME.
        bScanEndTag = s.CheckTermination ();
      }

      // Walks the children in the fixed order that WriteXml uses, trying each exactly once. A
      // child that is missing, repeated or out of place is simply not consumed in its slot.
      if (bScanEndTag)
      {
         // Each child block first skips the whitespace between siblings. It then records the
         // child's name as the expected end tag one level deeper. The decrement after the block
         // returns m_iTagDepth to its previous value, so every increment must keep its pair.
         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "SHORT-NAME";
         // CheckBuffer(12) covers <SHORT-NAME, which is eleven chars, plus one more for the char
         // right after the name.
         s.CheckBuffer (12);
         // The do/while(false) runs its body once and gives each child block its own scope for
         // bChildEndTag.
         do
         {
           // Quick tests on < and on the fifth char R come first. Then SHOR and T-NA, read as two
           // UInt64s, and ME, read as a UInt32, cover the eleven chars. SHORT-NAME is a prefix of
           // SHORT-NAME-FRAGMENTS, so the char compare alone would also accept the longer tag. The
           // match therefore also depends on IsLastEndTag, called with the length 11.
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'R' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 9)) - ('M' + ((UInt32)'E' << 16)))) == 0 &&
               s.IsLastEndTag (11))
           {
             // Moves past <SHORT-NAME, leaving the child's attributes or its > for
             // IDENTIFIER.FromXml to read.
             s.m_po += 11;
             bool bChildEndTag;
             // The child parser advances the shared position through the SHORT-NAME content.
             // Through bChildEndTag it reports whether its closing tag still has to be matched
             // here.
             o.m_SHORT_NAME = IDENTIFIER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               // Only then is </SHORT-NAME checked. That tag is twelve chars long, and
               // CheckBuffer(13) leaves room for the char after it.
               s.CheckBuffer (13);
               // The close test reads </ as a UInt32, SHOR and T-NA as UInt64s at offsets 2 and 6,
               // and ME at offset 10. Any nonzero difference means that some other tag stands
               // here.
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 10)) - ('M' + ((UInt32)'E' << 16)))) != 0)
               {
                  // Reports the mismatch, naming SHORT-NAME as the end tag that was expected.
                  s.ScanEndTagExpected ("SHORT-NAME");
               }
               
               // After the twelve chars, a > ends the tag at once. Any other char, such as
               // whitespace before the >, is left to CheckEndTag.
               s.m_po += 12;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
           else
           {
            // SHORT-NAME is the only child whose absence throws. If the first child is anything
            // else, TagMissing is raised, whereas every later block just leaves its field null.
            throw new XmlScanException (Error.TagMissing, "SHORT-NAME", s.m_ec);
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "SHORT-NAME-FRAGMENTS";
         // CheckBuffer(22) covers <SHORT-NAME-FRAGMENTS, 21 chars, plus one. Five UInt64 reads at
         // offsets 1, 5, 9, 13 and 17 span the 20 chars of the name.
         s.CheckBuffer (22);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'R' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('M' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('R' + ((UInt64)'A' << 16) + ((UInt64)'G' << 32) + ((UInt64)'M' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('E' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'S' << 48)))) == 0 &&
               s.IsLastEndTag (21))
           {
             s.m_po += 21;
             bool bChildEndTag;
             // This block has no else branch, so a missing SHORT-NAME-FRAGMENTS leaves the field
             // null and the position where SkipSpace left it, ready for the LONG-NAME block.
             o.m_SHORT_NAME_FRAGMENTS = CAN_NM_CLUSTERSHORT_NAME_FRAGMENTS.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (23);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('S' + ((UInt64)'H' << 16) + ((UInt64)'O' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('M' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('R' + ((UInt64)'A' << 16) + ((UInt64)'G' << 32) + ((UInt64)'M' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('E' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'S' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("SHORT-NAME-FRAGMENTS");
               }
               
               // Skips </SHORT-NAME-FRAGMENTS, 22 chars, which CheckBuffer(23) and the six-term
               // compare above have verified.
               s.m_po += 22;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "LONG-NAME";
         // LONG-NAME has 9 chars. The open test therefore needs 11 buffered chars and splits the
         // name into two UInt64 reads plus the single char E.
         s.CheckBuffer (11);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'G' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('L' + ((UInt64)'O' << 16) + ((UInt64)'N' << 32) + ((UInt64)'G' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'A' << 32) + ((UInt64)'M' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 9] - 'E')) == 0 &&
               s.IsLastEndTag (10))
           {
             s.m_po += 10;
             bool bChildEndTag;
             // MULTILANGUAGE_LONG_NAME.FromXml reads the content. If the tag was not found in this
             // slot, the field stays null.
             o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (12);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('L' + ((UInt64)'O' << 16) + ((UInt64)'N' << 32) + ((UInt64)'G' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'A' << 32) + ((UInt64)'M' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 10] - 'E')) != 0)
               {
                  s.ScanEndTagExpected ("LONG-NAME");
               }
               
               // </LONG-NAME is 11 chars long, and the CheckBuffer(12) before the compare allows
               // for the char read after it.
               s.m_po += 11;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "DESC";
         // DESC is the shortest tag here at 4 chars, so a single UInt64 read covers it.
         // CheckBuffer(6) covers <DESC and the char that follows.
         s.CheckBuffer (6);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               (*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('D' + ((UInt64)'E' << 16) + ((UInt64)'S' << 32) + ((UInt64)'C' << 48))) == 0 &&
               s.IsLastEndTag (5))
           {
             s.m_po += 5;
             bool bChildEndTag;
             o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (7);
               // The close test needs only </ and one UInt64 for DESC, seven chars in all counting
               // the char after them.
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('D' + ((UInt64)'E' << 16) + ((UInt64)'S' << 32) + ((UInt64)'C' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("DESC");
               }
               
               // Skips the six chars of </DESC before looking for the >.
               s.m_po += 6;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "CATEGORY";
         // CATEGORY is 8 chars, exactly two UInt64 reads, CATE and GORY. CheckBuffer(10) adds the
         // < and one char past the name.
         s.CheckBuffer (10);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'E' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('C' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('G' + ((UInt64)'O' << 16) + ((UInt64)'R' << 32) + ((UInt64)'Y' << 48)))) == 0 &&
               s.IsLastEndTag (9))
           {
             s.m_po += 9;
             bool bChildEndTag;
             // CATEGORY_STRING.FromXml reads the content. Like every block after SHORT-NAME, this
             // one is optional.
             o.m_CATEGORY = CATEGORY_STRING.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (11);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('C' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('G' + ((UInt64)'O' << 16) + ((UInt64)'R' << 32) + ((UInt64)'Y' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("CATEGORY");
               }
               
               // Skips the ten chars of </CATEGORY once the compare has accepted them.
               s.m_po += 10;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "ADMIN-DATA";
         // ADMIN-DATA is 10 chars, read as ADMI and N-DA in two UInt64s plus TA in a UInt32, with
         // CheckBuffer(12) covering the < and one char after the name.
         s.CheckBuffer (12);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'I' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('A' + ((UInt64)'D' << 16) + ((UInt64)'M' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'D' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 9)) - ('T' + ((UInt32)'A' << 16)))) == 0 &&
               s.IsLastEndTag (11))
           {
             s.m_po += 11;
             bool bChildEndTag;
             // The type is qualified with its namespace, so the name resolves to the type in
             // ValreRex.ASLL.
             o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (13);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('A' + ((UInt64)'D' << 16) + ((UInt64)'M' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'D' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 10)) - ('T' + ((UInt32)'A' << 16)))) != 0)
               {
                  s.ScanEndTagExpected ("ADMIN-DATA");
               }
               
               // Skips </ADMIN-DATA, twelve chars.
               s.m_po += 12;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "INTRODUCTION";
         // INTRODUCTION is 12 chars, three UInt64 reads at offsets 1, 5 and 9. CheckBuffer(14)
         // adds the < and one char past the name.
         s.CheckBuffer (14);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'R' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('I' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'U' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48)))) == 0 &&
               s.IsLastEndTag (13))
           {
             s.m_po += 13;
             bool bChildEndTag;
             // DOCUMENTATION_BLOCK.FromXml parses the block. Through bChildEndTag it reports
             // whether the </INTRODUCTION check below has to run.
             o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (15);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('I' + ((UInt64)'N' << 16) + ((UInt64)'T' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'U' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("INTRODUCTION");
               }
               
               // Skips the 14 chars of </INTRODUCTION.
               s.m_po += 14;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "ANNOTATIONS";
         // ANNOTATIONS has 11 chars, split 4 + 4 + 2 + 1 as ANNO, TATI, ON and a single S, with
         // CheckBuffer(13).
         s.CheckBuffer (13);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'O' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('A' + ((UInt64)'N' << 16) + ((UInt64)'N' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('T' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 9)) - ('O' + ((UInt32)'N' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 11] - 'S')) == 0 &&
               s.IsLastEndTag (12))
           {
             s.m_po += 12;
             bool bChildEndTag;
             // Qualified like ADMIN_DATA, so the name resolves to the type. The result is the
             // wrapper that WriteXml emits with only a tag.
             o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (14);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('A' + ((UInt64)'N' << 16) + ((UInt64)'N' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('T' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 10)) - ('O' + ((UInt32)'N' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 12] - 'S')) != 0)
               {
                  s.ScanEndTagExpected ("ANNOTATIONS");
               }
               
               // Skips </ANNOTATIONS, 13 chars.
               s.m_po += 13;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "COMMUNICATION-CLUSTER-REF";
         // At 25 chars, the name takes six UInt64 reads plus the final F. CheckBuffer(27) covers
         // the <, the name and one more char.
         s.CheckBuffer (27);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'M' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('C' + ((UInt64)'O' << 16) + ((UInt64)'M' << 32) + ((UInt64)'M' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('U' + ((UInt64)'N' << 16) + ((UInt64)'I' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'C' << 32) + ((UInt64)'L' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('U' + ((UInt64)'S' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('R' + ((UInt64)'-' << 16) + ((UInt64)'R' << 32) + ((UInt64)'E' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 25] - 'F')) == 0 &&
               s.IsLastEndTag (26))
           {
             s.m_po += 26;
             bool bChildEndTag;
             // The reference type reads its own content. A missing reference leaves the field
             // null, and the next block tries NM-CHANNEL-ID at the same position.
             o.m_COMMUNICATION_CLUSTER_REF = CAN_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (28);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('C' + ((UInt64)'O' << 16) + ((UInt64)'M' << 32) + ((UInt64)'M' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('U' + ((UInt64)'N' << 16) + ((UInt64)'I' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'C' << 32) + ((UInt64)'L' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('U' + ((UInt64)'S' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('R' + ((UInt64)'-' << 16) + ((UInt64)'R' << 32) + ((UInt64)'E' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 26] - 'F')) != 0)
               {
                  s.ScanEndTagExpected ("COMMUNICATION-CLUSTER-REF");
               }
               
               // Skips the 27 chars of </COMMUNICATION-CLUSTER-REF.
               s.m_po += 27;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CHANNEL-ID";
         // NM-CHANNEL-ID is 13 chars, read as NM-C, HANN and EL-I plus the single char D. The
         // fifth-char pre-test C is shared with every tag that starts NM-C, so the wide reads do
         // the real separation.
         s.CheckBuffer (15);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('H' + ((UInt64)'A' << 16) + ((UInt64)'N' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('E' + ((UInt64)'L' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 13] - 'D')) == 0 &&
               s.IsLastEndTag (14))
           {
             s.m_po += 14;
             bool bChildEndTag;
             // POSITIVE_INTEGER.FromXml parses the number. Any value that parser accepts is stored
             // without further checks here.
             o.m_NM_CHANNEL_ID = POSITIVE_INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (16);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('H' + ((UInt64)'A' << 16) + ((UInt64)'N' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('E' + ((UInt64)'L' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 14] - 'D')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CHANNEL-ID");
               }
               
               // Skips </NM-CHANNEL-ID, 15 chars.
               s.m_po += 15;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CHANNEL-SLEEP-MASTER";
         // NM-CHANNEL-SLEEP-MASTER is 23 chars and agrees with NM-CHANNEL-ID for eleven chars,
         // NM-CHANNEL-. The UInt64 at offset 9 holds EL-S here against EL-I there, and that keeps
         // the two apart.
         s.CheckBuffer (25);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('H' + ((UInt64)'A' << 16) + ((UInt64)'N' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('E' + ((UInt64)'L' << 16) + ((UInt64)'-' << 32) + ((UInt64)'S' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('L' + ((UInt64)'E' << 16) + ((UInt64)'E' << 32) + ((UInt64)'P' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('-' + ((UInt64)'M' << 16) + ((UInt64)'A' << 32) + ((UInt64)'S' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 21)) - ('T' + ((UInt32)'E' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 23] - 'R')) == 0 &&
               s.IsLastEndTag (24))
           {
             s.m_po += 24;
             bool bChildEndTag;
             // BOOLEAN.FromXml parses the flag; this is the first BOOLEAN child the method reads.
             o.m_NM_CHANNEL_SLEEP_MASTER = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (26);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('H' + ((UInt64)'A' << 16) + ((UInt64)'N' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('E' + ((UInt64)'L' << 16) + ((UInt64)'-' << 32) + ((UInt64)'S' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('L' + ((UInt64)'E' << 16) + ((UInt64)'E' << 32) + ((UInt64)'P' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('-' + ((UInt64)'M' << 16) + ((UInt64)'A' << 32) + ((UInt64)'S' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 22)) - ('T' + ((UInt32)'E' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 24] - 'R')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CHANNEL-SLEEP-MASTER");
               }
               
               // Skips 25 chars, </NM-CHANNEL-SLEEP-MASTER.
               s.m_po += 25;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-NODES";
         // NM-NODES is 8 chars, two UInt64 reads, NM-N and ODES. An NM-NODE-DETECTION-ENABLED tag
         // found here fails on ODE- against ODES, so it is left for the next block.
         s.CheckBuffer (10);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'N' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'E' << 32) + ((UInt64)'S' << 48)))) == 0 &&
               s.IsLastEndTag (9))
           {
             s.m_po += 9;
             bool bChildEndTag;
             // CAN_NM_CLUSTERNM_NODES.FromXml reads the node list wrapper.
             o.m_NM_NODES = CAN_NM_CLUSTERNM_NODES.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (11);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'E' << 32) + ((UInt64)'S' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-NODES");
               }
               
               // Skips the ten chars of </NM-NODES.
               s.m_po += 10;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-NODE-DETECTION-ENABLED";
         // The 25-char name is read as six UInt64s plus the final D, with CheckBuffer(27).
         s.CheckBuffer (27);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'N' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('D' + ((UInt64)'E' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('C' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 25] - 'D')) == 0 &&
               s.IsLastEndTag (26))
           {
             s.m_po += 26;
             bool bChildEndTag;
             // Parsed as BOOLEAN. When the tag is absent, the next block tries NM-NODE-ID-ENABLED
             // at the same position.
             o.m_NM_NODE_DETECTION_ENABLED = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (28);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('D' + ((UInt64)'E' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('C' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 26] - 'D')) != 0)
               {
                  s.ScanEndTagExpected ("NM-NODE-DETECTION-ENABLED");
               }
               
               // Skips 27 chars, </NM-NODE-DETECTION-ENABLED.
               s.m_po += 27;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-NODE-ID-ENABLED";
         // The name has 18 chars: four UInt64 reads plus ED as a UInt32. The third read, ID-E, is
         // where it parts from NM-NODE-DETECTION-ENABLED, whose third read is DETE.
         s.CheckBuffer (20);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'N' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('I' + ((UInt64)'D' << 16) + ((UInt64)'-' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('N' + ((UInt64)'A' << 16) + ((UInt64)'B' << 32) + ((UInt64)'L' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 17)) - ('E' + ((UInt32)'D' << 16)))) == 0 &&
               s.IsLastEndTag (19))
           {
             s.m_po += 19;
             bool bChildEndTag;
             o.m_NM_NODE_ID_ENABLED = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (21);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('O' + ((UInt64)'D' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('I' + ((UInt64)'D' << 16) + ((UInt64)'-' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('N' + ((UInt64)'A' << 16) + ((UInt64)'B' << 32) + ((UInt64)'L' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 18)) - ('E' + ((UInt32)'D' << 16)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-NODE-ID-ENABLED");
               }
               
               // Skips the 20 chars of </NM-NODE-ID-ENABLED.
               s.m_po += 20;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-PNC-PARTICIPATION";
         // NM-PNC-PARTICIPATION has 20 chars, five UInt64 reads. Its fifth char P is the only P
         // pre-test in the sequence.
         s.CheckBuffer (22);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'P' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('N' + ((UInt64)'C' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('C' + ((UInt64)'I' << 16) + ((UInt64)'P' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48)))) == 0 &&
               s.IsLastEndTag (21))
           {
             s.m_po += 21;
             bool bChildEndTag;
             // Parsed as BOOLEAN and stored; nothing in this class relates it to the other flags.
             o.m_NM_PNC_PARTICIPATION = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (23);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('N' + ((UInt64)'C' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('C' + ((UInt64)'I' << 16) + ((UInt64)'P' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-PNC-PARTICIPATION");
               }
               
               // Skips </NM-PNC-PARTICIPATION, 22 chars.
               s.m_po += 22;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-REPEAT-MSG-IND-ENABLED";
         // The name has 25 chars. The third UInt64 read, T-MS, is where it first differs from
         // NM-REPEAT-MESSAGE-TIME, whose read at that offset is T-ME.
         s.CheckBuffer (27);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'R' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('E' + ((UInt64)'P' << 16) + ((UInt64)'E' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'M' << 32) + ((UInt64)'S' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('G' + ((UInt64)'-' << 16) + ((UInt64)'I' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('D' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 25] - 'D')) == 0 &&
               s.IsLastEndTag (26))
           {
             s.m_po += 26;
             bool bChildEndTag;
             // Parsed as BOOLEAN. The NM-REPEAT-MESSAGE-TIME element is not looked for until many
             // blocks later.
             o.m_NM_REPEAT_MSG_IND_ENABLED = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (28);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('E' + ((UInt64)'P' << 16) + ((UInt64)'E' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'M' << 32) + ((UInt64)'S' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('G' + ((UInt64)'-' << 16) + ((UInt64)'I' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('D' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 26] - 'D')) != 0)
               {
                  s.ScanEndTagExpected ("NM-REPEAT-MSG-IND-ENABLED");
               }
               
               // Skips 27 chars, </NM-REPEAT-MSG-IND-ENABLED.
               s.m_po += 27;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-SYNCHRONIZING-NETWORK";
         // The name has 24 chars, exactly six UInt64 reads with no trailing UInt32 or single-char
         // term.
         s.CheckBuffer (26);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'S' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'S' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('Y' + ((UInt64)'N' << 16) + ((UInt64)'C' << 32) + ((UInt64)'H' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('R' + ((UInt64)'O' << 16) + ((UInt64)'N' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('Z' + ((UInt64)'I' << 16) + ((UInt64)'N' << 32) + ((UInt64)'G' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'E' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('W' + ((UInt64)'O' << 16) + ((UInt64)'R' << 32) + ((UInt64)'K' << 48)))) == 0 &&
               s.IsLastEndTag (25))
           {
             s.m_po += 25;
             bool bChildEndTag;
             // This is the last BOOLEAN before VARIATION-POINT. If it is absent, the field stays
             // null and VARIATION-POINT is tried at the same position.
             o.m_NM_SYNCHRONIZING_NETWORK = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (27);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'S' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('Y' + ((UInt64)'N' << 16) + ((UInt64)'C' << 32) + ((UInt64)'H' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('R' + ((UInt64)'O' << 16) + ((UInt64)'N' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('Z' + ((UInt64)'I' << 16) + ((UInt64)'N' << 32) + ((UInt64)'G' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'E' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('W' + ((UInt64)'O' << 16) + ((UInt64)'R' << 32) + ((UInt64)'K' << 48)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-SYNCHRONIZING-NETWORK");
               }
               
               // Skips the 26 chars of </NM-SYNCHRONIZING-NETWORK.
               s.m_po += 26;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "VARIATION-POINT";
         // VARIATION-POINT has 15 chars: three UInt64 reads, IN as a UInt32, and the final T.
         s.CheckBuffer (17);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'I' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('V' + ((UInt64)'A' << 16) + ((UInt64)'R' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('A' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'P' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 13)) - ('I' + ((UInt32)'N' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 15] - 'T')) == 0 &&
               s.IsLastEndTag (16))
           {
             s.m_po += 16;
             bool bChildEndTag;
             // Qualified with the namespace, so the name resolves to the type rather than to this
             // class's VARIATION_POINT property.
             o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (18);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('V' + ((UInt64)'A' << 16) + ((UInt64)'R' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('A' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('N' + ((UInt64)'-' << 16) + ((UInt64)'P' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 14)) - ('I' + ((UInt32)'N' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 16] - 'T')) != 0)
               {
                  s.ScanEndTagExpected ("VARIATION-POINT");
               }
               
               // Skips the 17 chars of </VARIATION-POINT.
               s.m_po += 17;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-BUSLOAD-REDUCTION-ACTIVE";
         // The name has 27 chars, read as six UInt64s, IV as a UInt32 and the final E, with
         // CheckBuffer(29).
         s.CheckBuffer (29);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'B' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'B' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('U' + ((UInt64)'S' << 16) + ((UInt64)'L' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'D' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('E' + ((UInt64)'D' << 16) + ((UInt64)'U' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('-' + ((UInt64)'A' << 16) + ((UInt64)'C' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 25)) - ('I' + ((UInt32)'V' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 27] - 'E')) == 0 &&
               s.IsLastEndTag (28))
           {
             s.m_po += 28;
             bool bChildEndTag;
             // Parsed as BOOLEAN right after VARIATION-POINT, the same place where WriteXml writes
             // it.
             o.m_NM_BUSLOAD_REDUCTION_ACTIVE = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (30);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'B' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('U' + ((UInt64)'S' << 16) + ((UInt64)'L' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'D' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('E' + ((UInt64)'D' << 16) + ((UInt64)'U' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('T' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('-' + ((UInt64)'A' << 16) + ((UInt64)'C' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 26)) - ('I' + ((UInt32)'V' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 28] - 'E')) != 0)
               {
                  s.ScanEndTagExpected ("NM-BUSLOAD-REDUCTION-ACTIVE");
               }
               
               // Skips 29 chars, </NM-BUSLOAD-REDUCTION-ACTIVE.
               s.m_po += 29;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CAR-WAKE-UP-BIT-POSITION";
         // This name is also 27 chars, so its sizes match the previous block. Its reads NM-C, AR-W
         // and AKE- are shared with the other NM-CAR-WAKE-UP- tags, and the fourth read, UP-B, is
         // the first to separate it.
         s.CheckBuffer (29);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'B' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('I' + ((UInt64)'T' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('O' + ((UInt64)'S' << 16) + ((UInt64)'I' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 25)) - ('I' + ((UInt32)'O' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 27] - 'N')) == 0 &&
               s.IsLastEndTag (28))
           {
             s.m_po += 28;
             bool bChildEndTag;
             // POSITIVE_INTEGER.FromXml parses the value, and no bound is checked here.
             o.m_NM_CAR_WAKE_UP_BIT_POSITION = POSITIVE_INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (30);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'B' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('I' + ((UInt64)'T' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('O' + ((UInt64)'S' << 16) + ((UInt64)'I' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 26)) - ('I' + ((UInt32)'O' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 28] - 'N')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CAR-WAKE-UP-BIT-POSITION");
               }
               
               // Skips 29 chars, </NM-CAR-WAKE-UP-BIT-POSITION.
               s.m_po += 29;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CAR-WAKE-UP-FILTER-ENABLED";
         // The name has 29 chars: seven UInt64 reads and the final D. Its sixth read, R-EN, is
         // what tells it from NM-CAR-WAKE-UP-FILTER-NODE-ID, whose sixth read is R-NO.
         s.CheckBuffer (31);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('I' + ((UInt64)'L' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('R' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 25)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 29] - 'D')) == 0 &&
               s.IsLastEndTag (30))
           {
             s.m_po += 30;
             bool bChildEndTag;
             o.m_NM_CAR_WAKE_UP_FILTER_ENABLED = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (32);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('I' + ((UInt64)'L' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('R' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 26)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 30] - 'D')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CAR-WAKE-UP-FILTER-ENABLED");
               }
               
               // Skips 31 chars, </NM-CAR-WAKE-UP-FILTER-ENABLED.
               s.m_po += 31;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CAR-WAKE-UP-FILTER-NODE-ID";
         // This block uses the same length and buffer sizes as the filter flag. If both tags
         // appear, this one must come second to be read.
         s.CheckBuffer (31);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('I' + ((UInt64)'L' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('R' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 25)) - ('D' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 29] - 'D')) == 0 &&
               s.IsLastEndTag (30))
           {
             s.m_po += 30;
             bool bChildEndTag;
             // POSITIVE_INTEGER.FromXml parses the content of this slot.
             o.m_NM_CAR_WAKE_UP_FILTER_NODE_ID = POSITIVE_INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (32);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'F' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('I' + ((UInt64)'L' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('R' + ((UInt64)'-' << 16) + ((UInt64)'N' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 26)) - ('D' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 30] - 'D')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CAR-WAKE-UP-FILTER-NODE-ID");
               }
               
               s.m_po += 31;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CAR-WAKE-UP-RX-ENABLED";
         // The name has 25 chars. The fourth read, UP-R, and the fifth, X-EN, identify it,
         // followed by ABLE and the final D.
         s.CheckBuffer (27);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('X' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 25] - 'D')) == 0 &&
               s.IsLastEndTag (26))
           {
             s.m_po += 26;
             bool bChildEndTag;
             // Parsed as BOOLEAN; this is the last child whose tag starts with NM-CAR-WAKE-UP-.
             o.m_NM_CAR_WAKE_UP_RX_ENABLED = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (28);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('A' + ((UInt64)'R' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('A' + ((UInt64)'K' << 16) + ((UInt64)'E' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('U' + ((UInt64)'P' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('X' + ((UInt64)'-' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('A' + ((UInt64)'B' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 26] - 'D')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CAR-WAKE-UP-RX-ENABLED");
               }
               
               s.m_po += 27;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CBV-POSITION";
         // The name has 15 chars, split as NM-C, BV-P, OSIT, IO and N.
         s.CheckBuffer (17);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('B' + ((UInt64)'V' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('O' + ((UInt64)'S' << 16) + ((UInt64)'I' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 13)) - ('I' + ((UInt32)'O' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 15] - 'N')) == 0 &&
               s.IsLastEndTag (16))
           {
             s.m_po += 16;
             bool bChildEndTag;
             // Parsed with INTEGER.FromXml, which matches the INTEGER type name that WriteXml uses
             // for it.
             o.m_NM_CBV_POSITION = INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (18);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('B' + ((UInt64)'V' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('O' + ((UInt64)'S' << 16) + ((UInt64)'I' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 14)) - ('I' + ((UInt32)'O' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 16] - 'N')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CBV-POSITION");
               }
               
               s.m_po += 17;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-CHANNEL-ACTIVE";
         // The name has 17 chars and shares NM-CHANNEL- with NM-CHANNEL-ID. EL-A in the third read
         // keeps an early NM-CHANNEL-ACTIVE from matching that earlier slot, and this block is
         // reached only after NM-CBV-POSITION.
         s.CheckBuffer (19);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'C' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('H' + ((UInt64)'A' << 16) + ((UInt64)'N' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('E' + ((UInt64)'L' << 16) + ((UInt64)'-' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('C' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'V' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 17] - 'E')) == 0 &&
               s.IsLastEndTag (18))
           {
             s.m_po += 18;
             bool bChildEndTag;
             o.m_NM_CHANNEL_ACTIVE = BOOLEAN.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (20);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('H' + ((UInt64)'A' << 16) + ((UInt64)'N' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('E' + ((UInt64)'L' << 16) + ((UInt64)'-' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('C' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'V' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 18] - 'E')) != 0)
               {
                  s.ScanEndTagExpected ("NM-CHANNEL-ACTIVE");
               }
               
               s.m_po += 19;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-IMMEDIATE-NM-CYCLE-TIME";
         // The name has 26 chars: six UInt64 reads and ME as a UInt32. The fifth read, CYCL,
         // differs from TRAN in the tag of the next block.
         s.CheckBuffer (28);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'I' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('M' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'D' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('I' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'M' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('C' + ((UInt64)'Y' << 16) + ((UInt64)'C' << 32) + ((UInt64)'L' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('E' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 25)) - ('M' + ((UInt32)'E' << 16)))) == 0 &&
               s.IsLastEndTag (27))
           {
             s.m_po += 27;
             bool bChildEndTag;
             // TIME_VALUE.FromXml parses the first of the TIME-VALUE children.
             o.m_NM_IMMEDIATE_NM_CYCLE_TIME = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (29);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('M' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'D' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('I' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'M' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('C' + ((UInt64)'Y' << 16) + ((UInt64)'C' << 32) + ((UInt64)'L' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('E' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 26)) - ('M' + ((UInt32)'E' << 16)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-IMMEDIATE-NM-CYCLE-TIME");
               }
               
               s.m_po += 28;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-IMMEDIATE-NM-TRANSMISSIONS";
         // The name has 29 chars, seven UInt64 reads and the final S, with CheckBuffer(31).
         s.CheckBuffer (31);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'I' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('M' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'D' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('I' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'M' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('T' + ((UInt64)'R' << 16) + ((UInt64)'A' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('S' + ((UInt64)'M' << 16) + ((UInt64)'I' << 32) + ((UInt64)'S' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 25)) - ('S' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 29] - 'S')) == 0 &&
               s.IsLastEndTag (30))
           {
             s.m_po += 30;
             bool bChildEndTag;
             // Read with POSITIVE_INTEGER, although it sits among the TIME_VALUE children.
             o.m_NM_IMMEDIATE_NM_TRANSMISSIONS = POSITIVE_INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (32);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('M' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'D' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('I' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('-' + ((UInt64)'N' << 16) + ((UInt64)'M' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('T' + ((UInt64)'R' << 16) + ((UInt64)'A' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('S' + ((UInt64)'M' << 16) + ((UInt64)'I' << 32) + ((UInt64)'S' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 26)) - ('S' + ((UInt64)'I' << 16) + ((UInt64)'O' << 32) + ((UInt64)'N' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 30] - 'S')) != 0)
               {
                  s.ScanEndTagExpected ("NM-IMMEDIATE-NM-TRANSMISSIONS");
               }
               
               s.m_po += 31;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-MESSAGE-TIMEOUT-TIME";
         // The name has 23 chars: five UInt64 reads, IM as a UInt32 and the final E.
         s.CheckBuffer (25);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'M' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'M' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('E' + ((UInt64)'S' << 16) + ((UInt64)'S' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('G' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('I' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('U' + ((UInt64)'T' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 21)) - ('I' + ((UInt32)'M' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 23] - 'E')) == 0 &&
               s.IsLastEndTag (24))
           {
             s.m_po += 24;
             bool bChildEndTag;
             // TIME_VALUE content. If the tag is absent, the field stays null and
             // NM-MSG-CYCLE-TIME is tried next at the same position.
             o.m_NM_MESSAGE_TIMEOUT_TIME = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (26);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'M' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('E' + ((UInt64)'S' << 16) + ((UInt64)'S' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('G' + ((UInt64)'E' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('I' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('U' + ((UInt64)'T' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 22)) - ('I' + ((UInt32)'M' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 24] - 'E')) != 0)
               {
                  s.ScanEndTagExpected ("NM-MESSAGE-TIMEOUT-TIME");
               }
               
               s.m_po += 25;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-MSG-CYCLE-TIME";
         // The name has 17 chars. Its second read, SG-C, already fails against
         // NM-MESSAGE-TIMEOUT-TIME, whose second read is ESSA.
         s.CheckBuffer (19);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'M' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'M' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('S' + ((UInt64)'G' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('Y' + ((UInt64)'C' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('-' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'M' << 48))) |
                (UInt32) (s.m_buffer[s.m_po + 17] - 'E')) == 0 &&
               s.IsLastEndTag (18))
           {
             s.m_po += 18;
             bool bChildEndTag;
             o.m_NM_MSG_CYCLE_TIME = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (20);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'M' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('S' + ((UInt64)'G' << 16) + ((UInt64)'-' << 32) + ((UInt64)'C' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('Y' + ((UInt64)'C' << 16) + ((UInt64)'L' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('-' + ((UInt64)'T' << 16) + ((UInt64)'I' << 32) + ((UInt64)'M' << 48))) |
                    (UInt32) (s.m_buffer[s.m_po + 18] - 'E')) != 0)
               {
                  s.ScanEndTagExpected ("NM-MSG-CYCLE-TIME");
               }
               
               // Skips the 19 chars of </NM-MSG-CYCLE-TIME.
               s.m_po += 19;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-NETWORK-TIMEOUT";
         // The name has 18 chars: four UInt64 reads and UT as a UInt32.
         s.CheckBuffer (20);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'N' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('E' + ((UInt64)'T' << 16) + ((UInt64)'W' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('R' + ((UInt64)'K' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('I' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'O' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 17)) - ('U' + ((UInt32)'T' << 16)))) == 0 &&
               s.IsLastEndTag (19))
           {
             s.m_po += 19;
             bool bChildEndTag;
             // TIME_VALUE content, left null when the tag does not stand at this position.
             o.m_NM_NETWORK_TIMEOUT = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (21);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('E' + ((UInt64)'T' << 16) + ((UInt64)'W' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('R' + ((UInt64)'K' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('I' + ((UInt64)'M' << 16) + ((UInt64)'E' << 32) + ((UInt64)'O' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 18)) - ('U' + ((UInt32)'T' << 16)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-NETWORK-TIMEOUT");
               }
               
               s.m_po += 20;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-NID-POSITION";
         // The name has 15 chars, like NM-CBV-POSITION, with the same 4 + 4 + 4 + 2 + 1 split. The
         // first two reads, NM-N and ID-P, differ from that tag's NM-C and BV-P.
         s.CheckBuffer (17);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'N' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('I' + ((UInt64)'D' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('O' + ((UInt64)'S' << 16) + ((UInt64)'I' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 13)) - ('I' + ((UInt32)'O' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 15] - 'N')) == 0 &&
               s.IsLastEndTag (16))
           {
             s.m_po += 16;
             bool bChildEndTag;
             // INTEGER.FromXml parses the content, matching the INTEGER type name used on output.
             o.m_NM_NID_POSITION = INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (18);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('I' + ((UInt64)'D' << 16) + ((UInt64)'-' << 32) + ((UInt64)'P' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('O' + ((UInt64)'S' << 16) + ((UInt64)'I' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 14)) - ('I' + ((UInt32)'O' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 16] - 'N')) != 0)
               {
                  s.ScanEndTagExpected ("NM-NID-POSITION");
               }
               
               s.m_po += 17;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-REMOTE-SLEEP-INDICATION-TIME";
         // The name has 31 chars and gives the largest sizes in this method: seven UInt64 reads,
         // IM as a UInt32 and the final E, with CheckBuffer(33).
         s.CheckBuffer (33);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'R' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('E' + ((UInt64)'M' << 16) + ((UInt64)'O' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('E' + ((UInt64)'-' << 16) + ((UInt64)'S' << 32) + ((UInt64)'L' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('E' + ((UInt64)'E' << 16) + ((UInt64)'P' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('I' + ((UInt64)'N' << 16) + ((UInt64)'D' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 21)) - ('C' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 25)) - ('O' + ((UInt64)'N' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 29)) - ('I' + ((UInt32)'M' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 31] - 'E')) == 0 &&
               s.IsLastEndTag (32))
           {
             s.m_po += 32;
             bool bChildEndTag;
             o.m_NM_REMOTE_SLEEP_INDICATION_TIME = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (34);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('E' + ((UInt64)'M' << 16) + ((UInt64)'O' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('E' + ((UInt64)'-' << 16) + ((UInt64)'S' << 32) + ((UInt64)'L' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('E' + ((UInt64)'E' << 16) + ((UInt64)'P' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('I' + ((UInt64)'N' << 16) + ((UInt64)'D' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 22)) - ('C' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 26)) - ('O' + ((UInt64)'N' << 16) + ((UInt64)'-' << 32) + ((UInt64)'T' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 30)) - ('I' + ((UInt32)'M' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 32] - 'E')) != 0)
               {
                  s.ScanEndTagExpected ("NM-REMOTE-SLEEP-INDICATION-TIME");
               }
               
               // Skips 33 chars, </NM-REMOTE-SLEEP-INDICATION-TIME.
               s.m_po += 33;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-REPEAT-MESSAGE-TIME";
         // The name has 22 chars: five UInt64 reads and ME as a UInt32. A stray
         // NM-REPEAT-MSG-IND-ENABLED found here fails on the third read.
         s.CheckBuffer (24);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'R' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('E' + ((UInt64)'P' << 16) + ((UInt64)'E' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'M' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('S' + ((UInt64)'S' << 16) + ((UInt64)'A' << 32) + ((UInt64)'G' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('E' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 21)) - ('M' + ((UInt32)'E' << 16)))) == 0 &&
               s.IsLastEndTag (23))
           {
             s.m_po += 23;
             bool bChildEndTag;
             // TIME_VALUE content for this slot.
             o.m_NM_REPEAT_MESSAGE_TIME = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (25);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'R' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('E' + ((UInt64)'P' << 16) + ((UInt64)'E' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('T' + ((UInt64)'-' << 16) + ((UInt64)'M' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('S' + ((UInt64)'S' << 16) + ((UInt64)'A' << 32) + ((UInt64)'G' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('E' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 22)) - ('M' + ((UInt32)'E' << 16)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-REPEAT-MESSAGE-TIME");
               }
               
               s.m_po += 24;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-USER-DATA-LENGTH";
         // The name has 19 chars: four UInt64 reads, GT as a UInt32, and the final H.
         s.CheckBuffer (21);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'U' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'U' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('S' + ((UInt64)'E' << 16) + ((UInt64)'R' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('D' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'A' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('-' + ((UInt64)'L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 17)) - ('G' + ((UInt32)'T' << 16))) |
                (UInt32) (s.m_buffer[s.m_po + 19] - 'H')) == 0 &&
               s.IsLastEndTag (20))
           {
             s.m_po += 20;
             bool bChildEndTag;
             // INTEGER.FromXml parses the content; no range is applied here.
             o.m_NM_USER_DATA_LENGTH = INTEGER.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (22);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'U' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('S' + ((UInt64)'E' << 16) + ((UInt64)'R' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('D' + ((UInt64)'A' << 16) + ((UInt64)'T' << 32) + ((UInt64)'A' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('-' + ((UInt64)'L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'N' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 18)) - ('G' + ((UInt32)'T' << 16))) |
                    (UInt32) (s.m_buffer[s.m_po + 20] - 'H')) != 0)
               {
                  s.ScanEndTagExpected ("NM-USER-DATA-LENGTH");
               }
               
               s.m_po += 21;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         s.m_iTagDepth--;

         s.SkipSpace ();
         s.m_iTagDepth++;
         s.m_asEndTag[s.m_iTagDepth] = "NM-WAIT-BUS-SLEEP-TIME";
         // The name has 22 chars, giving the same sizes as NM-REPEAT-MESSAGE-TIME. The fifth-char
         // pre-test W appears nowhere else in the sequence.
         s.CheckBuffer (24);
         do
         {
           if (s.m_buffer[s.m_po] == '<' &&
               s.m_buffer[s.m_po + 4] == 'W' &&
               ((*((UInt64*) (s.m_buffer + s.m_po + 1)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 5)) - ('A' + ((UInt64)'I' << 16) + ((UInt64)'T' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 9)) - ('B' + ((UInt64)'U' << 16) + ((UInt64)'S' << 32) + ((UInt64)'-' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 13)) - ('S' + ((UInt64)'L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'E' << 48))) |
                (*((UInt64*) (s.m_buffer + s.m_po + 17)) - ('P' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                (*((UInt32*) (s.m_buffer + s.m_po + 21)) - ('M' + ((UInt32)'E' << 16)))) == 0 &&
               s.IsLastEndTag (23))
           {
             s.m_po += 23;
             bool bChildEndTag;
             // This is the last child slot, and no further child is tried after it.
             o.m_NM_WAIT_BUS_SLEEP_TIME = TIME_VALUE.FromXml (s, out bChildEndTag);
             if (bChildEndTag)
             {
               s.CheckBuffer (25);
               if (((*((UInt32*) (s.m_buffer + s.m_po)) - ('<' + ((UInt32)'/' << 16))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 2)) - ('N' + ((UInt64)'M' << 16) + ((UInt64)'-' << 32) + ((UInt64)'W' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 6)) - ('A' + ((UInt64)'I' << 16) + ((UInt64)'T' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 10)) - ('B' + ((UInt64)'U' << 16) + ((UInt64)'S' << 32) + ((UInt64)'-' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 14)) - ('S' + ((UInt64)'L' << 16) + ((UInt64)'E' << 32) + ((UInt64)'E' << 48))) |
                    (*((UInt64*) (s.m_buffer + s.m_po + 18)) - ('P' + ((UInt64)'-' << 16) + ((UInt64)'T' << 32) + ((UInt64)'I' << 48))) |
                    (*((UInt32*) (s.m_buffer + s.m_po + 22)) - ('M' + ((UInt32)'E' << 16)))) != 0)
               {
                  s.ScanEndTagExpected ("NM-WAIT-BUS-SLEEP-TIME");
               }
               
               // Skips </NM-WAIT-BUS-SLEEP-TIME, 24 chars.
               s.m_po += 24;
               if (s.m_buffer[s.m_po] == '>')
               {
                  s.m_po++;
               }
               else
               {
                 s.CheckEndTag ();
               }
             }
           }
         }
         while (false);
         // Pops the last expected end tag, which leaves m_iTagDepth as the caller had it.
         s.m_iTagDepth--;

        // Skips whitespace after the last child, so the caller's end-tag check starts at the next
        // markup. Any element that matched no slot is still there.
        s.SkipSpace ();
      }
      else
      {
        // After a self-closing start tag, only whitespace is skipped. The object keeps its
        // attributes, and all its children stay null.
        s.SkipSpace ();
      }
      // Returns the object and leaves the scanner position for the caller.
      return o;
    }
  };
};
