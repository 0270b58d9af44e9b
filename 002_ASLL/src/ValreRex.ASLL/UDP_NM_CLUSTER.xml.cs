/*
 * Holds the settings of one UDP network-management cluster element and converts it to and from XML
 * text. Writing goes through ToXml, which calls ToXmlInner: it emits the start tag with optional
 * xsi:type, S, T and UUID attributes, then each non-null child in one fixed order, then the end
 * tag. Reading starts at FromXml, which opens an AscScanner on the string and hands it to
 * FromXmlUDP_NM_CLUSTER; that method parses the attributes in any order and then tries each child
 * tag once, in the same fixed order the writer uses. The scanner is shared by every nested parser:
 * its cursor m_n, the level stack m_nLevel/m_asLevel and CurrentTerm are advanced and restored in
 * step. SHORT-NAME is the one child the reader insists on.
 */
using AscScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_CLUSTER_xml;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Description: This element could for example be used to determine whether
    ///   a RxPDU Group or a NM-Cluster is passive or not.The ARPackage is required
    ///   to support the flatmap.(to rearrange the content of the ARPackages for
    ///   efficient computation during execution)
    /// </summary>
    public partial class UDP_NM_CLUSTER : ARIdentifiable
    {
        /// <summary>
        /// Each field holds one optional child element. Null means the element is absent:
        /// ToXmlInner skips it, and FromXmlUDP_NM_CLUSTER leaves it null when the tag does not
        /// appear at its expected position. The initializers set every field to null, so a new
        /// instance writes no child elements at all.
        /// </summary>
        protected UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF = null;
        protected POSITIVE_INTEGER m_NM_CHANNEL_ID = null;
        protected BOOLEAN m_NM_CHANNEL_SLEEP_MASTER = null;
        protected UDP_NM_CLUSTERNM_NODES m_NM_NODES = null;
        protected BOOLEAN m_NM_NODE_DETECTION_ENABLED = null;
        protected BOOLEAN m_NM_NODE_ID_ENABLED = null;
        protected BOOLEAN m_NM_PNC_PARTICIPATION = null;
        protected BOOLEAN m_NM_REPEAT_MSG_IND_ENABLED = null;
        protected BOOLEAN m_NM_SYNCHRONIZING_NETWORK = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected UDP_NM_NETWORK_CONFIGURATION m_NETWORK_CONFIGURATION = null;
        protected INTEGER m_NM_CBV_POSITION = null;
        protected BOOLEAN m_NM_CHANNEL_ACTIVE = null;
        protected TIME_VALUE m_NM_IMMEDIATE_NM_CYCLE_TIME = null;
        protected POSITIVE_INTEGER m_NM_IMMEDIATE_NM_TRANSMISSIONS = null;
        protected TIME_VALUE m_NM_MESSAGE_TIMEOUT_TIME = null;
        protected TIME_VALUE m_NM_MSG_CYCLE_TIME = null;
        protected TIME_VALUE m_NM_NETWORK_TIMEOUT = null;
        protected INTEGER m_NM_NID_POSITION = null;
        protected TIME_VALUE m_NM_REMOTE_SLEEP_INDICATION_TIME = null;
        protected TIME_VALUE m_NM_REPEAT_MESSAGE_TIME = null;
        protected INTEGER m_NM_USER_DATA_LENGTH = null;
        protected POSITIVE_INTEGER m_NM_USER_DATA_OFFSET = null;
        protected TIME_VALUE m_NM_WAIT_BUS_SLEEP_TIME = null;
        protected UDP_NM_CLUSTERVLAN_REF m_VLAN_REF = null;

        /// <summary>
        /// Like every property in this class, this one reads and writes the field directly, with no
        /// validation. Assigning null removes the element from the XML that ToXml produces.
        /// </summary>
        public UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Description: Reference to the Communication Cluster.
        /// </summary>
        public UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
        {
            get { return m_COMMUNICATION_CLUSTER_REF; }
            set { m_COMMUNICATION_CLUSTER_REF = value; }
        }

        /// <summary>
        /// Description: This is the NM channel ID, used by the configuration/adaption
        ///   code generator. This provides information for upper layers and to the
        ///   Bus Interface.
        /// </summary>
        public POSITIVE_INTEGER NM_CHANNEL_ID
        {
            get { return m_NM_CHANNEL_ID; }
            set { m_NM_CHANNEL_ID = value; }
        }

        /// <summary>
        /// Description: This indicates that this channel can cause the Bus to go
        ///   to Sleep. The rule for considering a Channel as the NmSynch Channel
        ///   is that it is the one a node goes to while entering PBS. In a cluster
        ///   that supports bit vector at least one of the networks should be considered
        ///   NM Sleep Master and Node communication setup needs to be aligned to this
        ///   signal requirement. In a cluster that does not support bit vector the
        ///   first network that a node enters the bus sleep mode should be considered
        ///   the NmSync Channel. This information makes possible for the UDP-NM to
        ///   issue disable call for Sync expired notifications for all networks
        ///   in the cluster.
        /// </summary>
        public BOOLEAN NM_CHANNEL_SLEEP_MASTER
        {
            get { return m_NM_CHANNEL_SLEEP_MASTER; }
            set { m_NM_CHANNEL_SLEEP_MASTER = value; }
        }

        /// <summary>
        /// Description: NM Node in this cluster.
        /// </summary>
        public UDP_NM_CLUSTERNM_NODES NM_NODES
        {
            get { return m_NM_NODES; }
            set { m_NM_NODES = value; }
        }

        /// <summary>
        /// Description: Whether Network Management should provide cycle-by-cycle
        ///   bit indications about which Nodes are present in the Network.
        /// </summary>
        public BOOLEAN NM_NODE_DETECTION_ENABLED
        {
            get { return m_NM_NODE_DETECTION_ENABLED; }
            set { m_NM_NODE_DETECTION_ENABLED = value; }
        }

        /// <summary>
        /// Description: Whether Network Management should provide information about
        ///   source nodes.
        /// </summary>
        public BOOLEAN NM_NODE_ID_ENABLED
        {
            get { return m_NM_NODE_ID_ENABLED; }
            set { m_NM_NODE_ID_ENABLED = value; }
        }

        /// <summary>
        /// Description: This defines if a NM-Channel contains a Node that is
        ///   Prepare Network Control (PNC) capable and shall be included in the
        ///   PNC resiliency algorithm. If it is marked as TRUE the other Nodes
        ///   participating in this cluster are expected to turn their own partial
        ///   networking capability off if they lose contact in the cluster with
        ///   the node that is marked as PNC capable. If the cluster is not PN capable
        ///   then this needs to be marked FALSE. If the cluster is PN capable then
        ///   each NM-node needs to have the <xref target="uuid_NMNodeReference"
        ///   name="PNC-PASSIVE-MODE-ENABLED" /> attribute set to TRUE.
        /// </summary>
        public BOOLEAN NM_PNC_PARTICIPATION
        {
            get { return m_NM_PNC_PARTICIPATION; }
            set { m_NM_PNC_PARTICIPATION = value; }
        }

        /// <summary>
        /// Description: Shall this NM-Cluster enable the UDP NM cluster repeat
        ///   message bit function (of voting for bus-sleep).
        /// </summary>
        public BOOLEAN NM_REPEAT_MSG_IND_ENABLED
        {
            get { return m_NM_REPEAT_MSG_IND_ENABLED; }
            set { m_NM_REPEAT_MSG_IND_ENABLED = value; }
        }

        /// <summary>
        /// Description: This defines if the Network of this cluster is synchronized
        ///   to another Network.
        ///   True: The Network of this cluster is synchronized to another Network.
        ///   False: The Network of this cluster is not synchronized to another Network.
        /// </summary>
        public BOOLEAN NM_SYNCHRONIZING_NETWORK
        {
            get { return m_NM_SYNCHRONIZING_NETWORK; }
            set { m_NM_SYNCHRONIZING_NETWORK = value; }
        }

        /// <summary>
        /// Description: This is used to define the variation of an element within
        ///   the generic structure of an AUTOSAR model. This class is part of the
        ///   AUTOSAR variation mechanism [TPS_GST_1112].
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// based on CoM018
        /// </summary>
        public UDP_NM_NETWORK_CONFIGURATION NETWORK_CONFIGURATION
        {
            get { return m_NETWORK_CONFIGURATION; }
            set { m_NETWORK_CONFIGURATION = value; }
        }

        /// <summary>
        /// Description: This value defines the bit position of the CWV in the
        ///   PDU.The value needs to match the value used for CanNm using Bit Vector
        ///   CBV transmission method.Settings for other NM technologies are defined
        ///   in the modules SWS.
        /// </summary>
        public INTEGER NM_CBV_POSITION
        {
            get { return m_NM_CBV_POSITION; }
            set { m_NM_CBV_POSITION = value; }
        }

        /// <summary>
        /// Description: Network is present/absent in network storage vector indication.
        ///   If parameter is true the communication on this network can cause the
        ///   Bus to wake up and to remain awake until communication ends.
        /// </summary>
        public BOOLEAN NM_CHANNEL_ACTIVE
        {
            get { return m_NM_CHANNEL_ACTIVE; }
            set { m_NM_CHANNEL_ACTIVE = value; }
        }

        /// <summary>
        /// Description: NM Immediate Cycle time
        /// </summary>
        public TIME_VALUE NM_IMMEDIATE_NM_CYCLE_TIME
        {
            get { return m_NM_IMMEDIATE_NM_CYCLE_TIME; }
            set { m_NM_IMMEDIATE_NM_CYCLE_TIME = value; }
        }

        /// <summary>
        /// Description: NM Immediate Message Transmissions
        /// </summary>
        public POSITIVE_INTEGER NM_IMMEDIATE_NM_TRANSMISSIONS
        {
            get { return m_NM_IMMEDIATE_NM_TRANSMISSIONS; }
            set { m_NM_IMMEDIATE_NM_TRANSMISSIONS = value; }
        }

        /// <summary>
        /// Description: NM Message Timeout Time
        /// </summary>
        public TIME_VALUE NM_MESSAGE_TIMEOUT_TIME
        {
            get { return m_NM_MESSAGE_TIMEOUT_TIME; }
            set { m_NM_MESSAGE_TIMEOUT_TIME = value; }
        }

        /// <summary>
        /// Description: NM Messaging Cycle time
        /// </summary>
        public TIME_VALUE NM_MSG_CYCLE_TIME
        {
            get { return m_NM_MSG_CYCLE_TIME; }
            set { m_NM_MSG_CYCLE_TIME = value; }
        }

        /// <summary>
        /// Description: NM TimeoutTime
        /// </summary>
        public TIME_VALUE NM_NETWORK_TIMEOUT
        {
            get { return m_NM_NETWORK_TIMEOUT; }
            set { m_NM_NETWORK_TIMEOUT = value; }
        }

        /// <summary>
        /// Description: Be carefull that you don't use values above 8 if wakeup
        ///   message repeats is used otherwise communication with other not impacted
        ///   modules will be interrupted.
        /// </summary>
        public INTEGER NM_NID_POSITION
        {
            get { return m_NM_NID_POSITION; }
            set { m_NM_NID_POSITION = value; }
        }

        /// <summary>
        /// Description: NM Remote Sleep Indication Time
        /// </summary>
        public TIME_VALUE NM_REMOTE_SLEEP_INDICATION_TIME
        {
            get { return m_NM_REMOTE_SLEEP_INDICATION_TIME; }
            set { m_NM_REMOTE_SLEEP_INDICATION_TIME = value; }
        }

        /// <summary>
        /// Description: NM Repeat Message Time
        /// </summary>
        public TIME_VALUE NM_REPEAT_MESSAGE_TIME
        {
            get { return m_NM_REPEAT_MESSAGE_TIME; }
            set { m_NM_REPEAT_MESSAGE_TIME = value; }
        }

        /// <summary>
        /// Description: NM User Data Length
        /// </summary>
        public INTEGER NM_USER_DATA_LENGTH
        {
            get { return m_NM_USER_DATA_LENGTH; }
            set { m_NM_USER_DATA_LENGTH = value; }
        }

        /// <summary>
        /// Description: NM User Data Offset
        /// </summary>
        public POSITIVE_INTEGER NM_USER_DATA_OFFSET
        {
            get { return m_NM_USER_DATA_OFFSET; }
            set { m_NM_USER_DATA_OFFSET = value; }
        }

        /// <summary>
        /// Description: NM Wait Bus Sleep Time.
        /// </summary>
        public TIME_VALUE NM_WAIT_BUS_SLEEP_TIME
        {
            get { return m_NM_WAIT_BUS_SLEEP_TIME; }
            set { m_NM_WAIT_BUS_SLEEP_TIME = value; }
        }

        /// <summary>
        /// Description: Reference to VLAN using UDP this NMCluster
        /// </summary>
        public UDP_NM_CLUSTERVLAN_REF VLAN_REF
        {
          // Setting this to null drops VLAN-REF from the output. On input it is the last child
          // probed, so a VLAN-REF that appears before another child is never matched.
          get { return m_VLAN_REF; }
          set { m_VLAN_REF = value; }
        }

        /// <inheritdoc/>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
          // DontReturnDispose.Check runs before anything is written, so whatever it enforces holds
          // for the whole serialization, nested children included.
          DontReturnDispose.Check();
          // ToXmlInner writes the element without a trailing line break. This public entry point
          // adds CRLF afterwards, so the result ends with a newline while the inner form can be
          // embedded directly.
          ToXmlInner(sbXml, sTag, sType);
          sbXml.Write('\r', '\n');
        }

        /// <inheritdoc/>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
          // The amount passed to WriteReserve is the tag length plus eight times the length of
          // each attribute that is present, plus fixed terms. Example: sTag "UDP-NM-CLUSTER" (14
          // chars), S and T null, UUID of 36 chars gives 5+14+5+0+5+0+8+288+14+12 = 351. Child
          // elements are not counted here; they are written by their own ToXml calls.
          sbXml.WriteReserve
          (
            (uint)(5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8) + 14 + 12)
          );
          sbXml.Write('<');
          sbXml.Write(sTag);
          // The xsi:type attribute is written only when the caller's expected type string differs
          // from "UDP-NM-CLUSTER". The comparison is ordinal and case-sensitive, so a null sType,
          // or any other spelling, also adds the attribute.
          if (sType != "UDP-NM-CLUSTER")
          {
            sbXml.Write(" xsi:type=\"UDP-NM-CLUSTER\"");
          };
          // Attributes go out in the fixed order S, T, UUID, each only when its field is non-null.
          // The reader accepts them in any order.
          if (m_S != null)
          {
            sbXml.Write(" S=\"");
            sbXml.WriteAttr(m_S);
            sbXml.Write('\"');
          };
          if (m_T != null)
          {
            sbXml.Write(" T=\"");
            sbXml.WriteAttr(m_T);
            sbXml.Write('\"');
          };
          if (m_UUID != null)
          {
            sbXml.Write(" UUID=\"");
            sbXml.WriteAttr(m_UUID);
            sbXml.Write('\"');
          };
          // The start tag always ends with '>' and CRLF, never with "/>", even when every child is
          // null. The output therefore always has an explicit end tag, and the reader takes the
          // content path for it.
          sbXml.Write('>', '\r', '\n');
          // Children are written in the exact order FromXmlUDP_NM_CLUSTER probes them. Because the
          // reader tries each tag only once and in sequence, changing the order here produces
          // elements that the reader skips over and leaves unconsumed.
          if (m_SHORT_NAME != null)
          {
            // SHORT-NAME is optional when writing but required when reading. An instance with a
            // null m_SHORT_NAME therefore serializes to XML that FromXml rejects with
            // Error.MissingElement, unless the element is in the self-closing form.
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
          };
          if (m_SHORT_NAME_FRAGMENTS != null)
          {
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and NM-NODES use the two-argument ToXml, which
            // takes no type name, unlike the single-value children around them.
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
          };
          if (m_LONG_NAME != null)
          {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
          };
          if (m_DESC != null)
          {
            m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
          };
          if (m_CATEGORY != null)
          {
            m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
          };
          if (m_ADMIN_DATA != null)
          {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
          };
          if (m_INTRODUCTION != null)
          {
            m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
          };
          if (m_ANNOTATIONS != null)
          {
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
          };
          if (m_COMMUNICATION_CLUSTER_REF != null)
          {
            // Reference children pass their own type names, such as
            // "UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF", as sType. The same rule applies to them
            // as to this element: xsi:type is added only when the sType passed in differs from
            // their own name.
            m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "UDP-NM-CLUSTERCOMMUNICATION-CLUSTER-REF");
          };
          if (m_NM_CHANNEL_ID != null)
          {
            m_NM_CHANNEL_ID.ToXml(sbXml, "NM-CHANNEL-ID", "POSITIVE-INTEGER");
          };
          if (m_NM_CHANNEL_SLEEP_MASTER != null)
          {
            m_NM_CHANNEL_SLEEP_MASTER.ToXml(sbXml, "NM-CHANNEL-SLEEP-MASTER", "BOOLEAN");
          };
          if (m_NM_NODES != null)
          {
            m_NM_NODES.ToXml(sbXml, "NM-NODES");
          };
          if (m_NM_NODE_DETECTION_ENABLED != null)
          {
            m_NM_NODE_DETECTION_ENABLED.ToXml(sbXml, "NM-NODE-DETECTION-ENABLED", "BOOLEAN");
          };
          if (m_NM_NODE_ID_ENABLED != null)
          {
            m_NM_NODE_ID_ENABLED.ToXml(sbXml, "NM-NODE-ID-ENABLED", "BOOLEAN");
          };
          if (m_NM_PNC_PARTICIPATION != null)
          {
            m_NM_PNC_PARTICIPATION.ToXml(sbXml, "NM-PNC-PARTICIPATION", "BOOLEAN");
          };
          if (m_NM_REPEAT_MSG_IND_ENABLED != null)
          {
            m_NM_REPEAT_MSG_IND_ENABLED.ToXml(sbXml, "NM-REPEAT-MSG-IND-ENABLED", "BOOLEAN");
          };
          if (m_NM_SYNCHRONIZING_NETWORK != null)
          {
            m_NM_SYNCHRONIZING_NETWORK.ToXml(sbXml, "NM-SYNCHRONIZING-NETWORK", "BOOLEAN");
          };
          if (m_VARIATION_POINT != null)
          {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
          };
          if (m_NETWORK_CONFIGURATION != null)
          {
            m_NETWORK_CONFIGURATION.ToXml(sbXml, "NETWORK-CONFIGURATION", "UDP-NM-NETWORK-CONFIGURATION");
          };
          if (m_NM_CBV_POSITION != null)
          {
            m_NM_CBV_POSITION.ToXml(sbXml, "NM-CBV-POSITION", "INTEGER");
          };
          if (m_NM_CHANNEL_ACTIVE != null)
          {
            m_NM_CHANNEL_ACTIVE.ToXml(sbXml, "NM-CHANNEL-ACTIVE", "BOOLEAN");
          };
          if (m_NM_IMMEDIATE_NM_CYCLE_TIME != null)
          {
            m_NM_IMMEDIATE_NM_CYCLE_TIME.ToXml(sbXml, "NM-IMMEDIATE-NM-CYCLE-TIME", "TIME-VALUE");
          };
          if (m_NM_IMMEDIATE_NM_TRANSMISSIONS != null)
          {
            m_NM_IMMEDIATE_NM_TRANSMISSIONS.ToXml(sbXml, "NM-IMMEDIATE-NM-TRANSMISSIONS", "POSITIVE-INTEGER");
          };
          if (m_NM_MESSAGE_TIMEOUT_TIME != null)
          {
            m_NM_MESSAGE_TIMEOUT_TIME.ToXml(sbXml, "NM-MESSAGE-TIMEOUT-TIME", "TIME-VALUE");
          };
          if (m_NM_MSG_CYCLE_TIME != null)
          {
            m_NM_MSG_CYCLE_TIME.ToXml(sbXml, "NM-MSG-CYCLE-TIME", "TIME-VALUE");
          };
          if (m_NM_NETWORK_TIMEOUT != null)
          {
            m_NM_NETWORK_TIMEOUT.ToXml(sbXml, "NM-NETWORK-TIMEOUT", "TIME-VALUE");
          };
          if (m_NM_NID_POSITION != null)
          {
            m_NM_NID_POSITION.ToXml(sbXml, "NM-NID-POSITION", "INTEGER");
          };
          if (m_NM_REMOTE_SLEEP_INDICATION_TIME != null)
          {
            m_NM_REMOTE_SLEEP_INDICATION_TIME.ToXml(sbXml, "NM-REMOTE-SLEEP-INDICATION-TIME", "TIME-VALUE");
          };
          if (m_NM_REPEAT_MESSAGE_TIME != null)
          {
            m_NM_REPEAT_MESSAGE_TIME.ToXml(sbXml, "NM-REPEAT-MESSAGE-TIME", "TIME-VALUE");
          };
          if (m_NM_USER_DATA_LENGTH != null)
          {
            m_NM_USER_DATA_LENGTH.ToXml(sbXml, "NM-USER-DATA-LENGTH", "INTEGER");
          };
          if (m_NM_USER_DATA_OFFSET != null)
          {
            m_NM_USER_DATA_OFFSET.ToXml(sbXml, "NM-USER-DATA-OFFSET", "POSITIVE-INTEGER");
          };
          if (m_NM_WAIT_BUS_SLEEP_TIME != null)
          {
            m_NM_WAIT_BUS_SLEEP_TIME.ToXml(sbXml, "NM-WAIT-BUS-SLEEP-TIME", "TIME-VALUE");
          };
          if (m_VLAN_REF != null)
          {
            m_VLAN_REF.ToXml(sbXml, "VLAN-REF", "UDP-NM-CLUSTERVLAN-REF");
          };
          // The end tag is written without a line break. The newline after it comes only from the
          // public ToXml.
          sbXml.Write('<', '/');
          sbXml.Write(sTag);
          sbXml.Write('>');
        }

        /// <summary>
        /// XML deserializer
        /// </summary>
        /// <param name="sXml">The Xml source</param>
        public static UDP_NM_CLUSTER FromXml(string sXml)
        {
          // The check runs before the scanner is created, the same as in ToXml.
          DontReturnDispose.Check();
          // The using block disposes the scanner when parsing returns or throws, so no scanner
          // outlives this call.
          using (AscScanner s = new AscScanner(sXml, "UDP-NM-CLUSTER", false))
          {
            // The end-tag flag is discarded. This entry point parses the attributes and children
            // but does not scan the closing tag itself.
            return FromXmlUDP_NM_CLUSTER(s, out _);
          }
        }

        /// <summary>
        /// Compares the characters at pwc with the tag name.
        /// </summary>
        private static unsafe bool IsTagName(char* pwc, string sTag)
        {
          // Compares exactly sTag.Length characters from pwc and nothing beyond them. It never
          // checks how many characters pwc has, so callers must Reserve enough first. Because this
          // is a prefix test, the character after the name is not examined: "<NM-NODESX" passes
          // for "NM-NODES", and what follows is left to the element's own parser.
          for (int i = 0; i < sTag.Length; i++)
          {
            if (pwc[i] != sTag[i]) { return false; };
          };
          return true;
        }

        /// <summary>
        /// Scans "&lt;" followed by the tag name and advances behind the name if it is found.
        /// </summary>
        private static unsafe bool ScanStartTag(AscScanner s, string sTag)
        {
          // Reserves the name length plus 2 before reading. For "NM-NODES" (8 chars) that is 10,
          // which covers the '<', the name and one character more.
          s.Reserve(sTag.Length + 2);
          char* pwc = s.m_pwcCur + s.m_n;
          // The && chain short-circuits, so EnsureRem is called only after both the '<' and the
          // name have matched. When any part fails, the cursor is left unchanged, so the caller
          // can try the next tag at the same position.
          if (pwc[0] == '<' && IsTagName(pwc + 1, sTag) && s.EnsureRem((uint)sTag.Length + 1))
          {
            // The cursor moves past '<' and the name, by length + 1, so the child parser starts on
            // the first character after the name. For "VLAN-REF" that is 9 characters.
            s.m_n += (uint)sTag.Length + 1;
            return true;
          };
          return false;
        }

        /// <summary>
        /// Scans the end tag "&lt;/tag&gt;" of an element.
        /// </summary>
        private static unsafe void ScanEndTag(AscScanner s, string sTag)
        {
          // Reserves the name length plus 3, which covers "</", the name and '>'.
          s.Reserve(sTag.Length + 3);
          char* pwc = s.m_pwcCur + s.m_n;
          if (pwc[0] != '<' || pwc[1] != '/' || !IsTagName(pwc + 2, sTag)) { s.ScanExpect_(sTag); };
          s.m_n += (uint)sTag.Length + 2;
          // A '>' right after the name is consumed. Any other character is handed to
          // ExpectTagEndRecover instead.
          if (s.m_pwcCur[s.m_n] != '>') { s.ExpectTagEndRecover(); } else { s.m_n++; };
        }

        /// <summary>
        /// The scanner's cursor must sit just after "&lt;" and the tag name. The method returns the
        /// new instance, leaving the cursor before this element's closing tag. The out flag is true
        /// when the element has content, so the caller must read the matching end tag with
        /// ScanEndTag; for a self-closed element it is whatever ScanClose returns.
        /// </summary>
        internal static unsafe UDP_NM_CLUSTER FromXmlUDP_NM_CLUSTER(AscScanner s, out bool bScanEndTag)
        {
          UDP_NM_CLUSTER a = new UDP_NM_CLUSTER();
          // These flags record which attributes have already been read. They let a second S, T or
          // UUID raise DuplicateAttribute.
          bool bS = false;
          bool bT = false;
          bool bUUID = false;
          for (; ; )
          {
            // Each pass skips whitespace and then reserves 5 characters, enough for the longest
            // probe, "UUID=". It then tests the attribute names in turn until it reaches '>' or
            // "/>".
            s.ExpectWsOrRecover();
            s.Reserve(5);
            s.CurrentTerm = "S";
            // Reads two UTF-16 characters as one 32-bit value. 'S' is in the low 16 bits and '='
            // in the high 16, which matches the text "S=" when the first character occupies the
            // low half in memory, as on little-endian layout.
            if (*(UInt32*)(s.m_pwcCur + s.m_n) == ((UInt32)'S' | ((UInt32)'=' << 16)))
            {
              // Skips the two characters "S=". ScanWord then reads the value that follows.
              s.m_n += 2;
              // The duplicate check comes after the name has been consumed. A repeated S therefore
              // throws XmlScanException with DuplicateAttribute, naming "S" and s.m_sName.
              if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sName); };
              a.m_S = s.ScanWord();
              bS = true;
            }
            else
            {
              s.CurrentTerm = "T";
              if (*(UInt32*)(s.m_pwcCur + s.m_n) == ((UInt32)'T' | ((UInt32)'=' << 16)))
              {
                s.m_n += 2;
                if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sName); };
                a.m_T = s.ScanWord();
                bT = true;
              }
              else
              {
                s.CurrentTerm = "UUID";
                // The single-character test on 'U' rejects most input cheaply before the 8-byte
                // read. The UInt64 packs the four characters U, U, I, D into successive 16-bit
                // slots, and the fifth character must be '='. Together these match "UUID=".
                if (s.m_pwcCur[s.m_n] == 'U' && *(UInt64*)(s.m_pwcCur + s.m_n) == ((UInt64)'U' | ((UInt64)'U' << 16) | ((UInt64)'I' << 32) | ((UInt64)'D' << 48)) && s.m_pwcCur[s.m_n + 4] == '=')
                {
                  // Skips the five characters of "UUID=".
                  s.m_n += 5;
                  if (bUUID) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_sName); };
                  a.m_UUID = s.ScanWord();
                  bUUID = true;
                }
                else if (s.m_pwcCur[s.m_n] == '>' || (s.m_pwcCur[s.m_n] == '/' && s.m_pwcCur[s.m_n + 1] == '>'))
                {
                  break;
                }
                else
                {
                  // Any other text at this point, such as an unknown attribute name, goes to
                  // UnexpectedAttribute, after which the loop continues.
                  s.UnexpectedAttribute();
                };
              };
            };
          };
          s.CurrentTerm = null;
          // The flag defaults to true for the '>' case. Only the "/>" form asks ScanClose to
          // decide.
          bScanEndTag = true;
          if (s.m_pwcCur[s.m_n] == '>')
          {
            s.m_n++;
          }
          else
          {
            bScanEndTag = s.ScanClose();
          };
          // On the content path, every child follows the same steps. Skip whitespace, push the
          // child's name into m_asLevel at the next level, try its start tag, parse it, scan its
          // end tag if the child reported content, then pop the level. The name is pushed before
          // the probe, so it is on the stack even when the tag turns out to be absent.
          if (bScanEndTag)
          {
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "SHORT-NAME";
            if (ScanStartTag(s, "SHORT-NAME"))
            {
              bool bShortName;
              a.m_SHORT_NAME = IDENTIFIER.FromXmlIDENTIFIER(s, out bShortName);
              // The child parser reports through its out flag whether it had content. Only then is
              // its closing tag read here, because a self-closed child has no closing tag to read.
              if (bShortName) { ScanEndTag(s, "SHORT-NAME"); };
            }
            else
            {
              // SHORT-NAME is the only mandatory child on the content path. When it is missing,
              // the method throws MissingElement, and no later children are examined.
              throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_sName);
            };
            // Popping here keeps m_nLevel balanced on every path that does not throw, so the next
            // child reuses the same stack slot.
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "SHORT-NAME-FRAGMENTS";
            // Optional children leave their field null when the probe fails. The cursor stays put,
            // so the next probe sees the same text.
            if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
            {
              bool bShortNameFragments;
              a.m_SHORT_NAME_FRAGMENTS = UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS.FromXmlUDP_NM_CLUSTERSHORT_NAME_FRAGMENTS(s, out bShortNameFragments);
              if (bShortNameFragments) { ScanEndTag(s, "SHORT-NAME-FRAGMENTS"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "LONG-NAME";
            if (ScanStartTag(s, "LONG-NAME"))
            {
              bool bLongName;
              a.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlMULTILANGUAGE_LONG_NAME(s, out bLongName);
              if (bLongName) { ScanEndTag(s, "LONG-NAME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "DESC";
            if (ScanStartTag(s, "DESC"))
            {
              bool bDesc;
              a.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bDesc);
              if (bDesc) { ScanEndTag(s, "DESC"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "CATEGORY";
            if (ScanStartTag(s, "CATEGORY"))
            {
              bool bCategory;
              a.m_CATEGORY = CATEGORY_STRING.FromXmlCATEGORY_STRING(s, out bCategory);
              if (bCategory) { ScanEndTag(s, "CATEGORY"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "ADMIN-DATA";
            if (ScanStartTag(s, "ADMIN-DATA"))
            {
              bool bAdminData;
              a.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlADMIN_DATA(s, out bAdminData);
              if (bAdminData) { ScanEndTag(s, "ADMIN-DATA"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "INTRODUCTION";
            if (ScanStartTag(s, "INTRODUCTION"))
            {
              bool bIntroduction;
              a.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlDOCUMENTATION_BLOCK(s, out bIntroduction);
              if (bIntroduction) { ScanEndTag(s, "INTRODUCTION"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "ANNOTATIONS";
            if (ScanStartTag(s, "ANNOTATIONS"))
            {
              bool bAnnotations;
              a.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlANNOTATIONS(s, out bAnnotations);
              if (bAnnotations) { ScanEndTag(s, "ANNOTATIONS"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "COMMUNICATION-CLUSTER-REF";
            if (ScanStartTag(s, "COMMUNICATION-CLUSTER-REF"))
            {
              bool bCommunicationClusterRef;
              a.m_COMMUNICATION_CLUSTER_REF = UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF.FromXmlUDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF(s, out bCommunicationClusterRef);
              if (bCommunicationClusterRef) { ScanEndTag(s, "COMMUNICATION-CLUSTER-REF"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-CHANNEL-ID";
            if (ScanStartTag(s, "NM-CHANNEL-ID"))
            {
              bool bNmChannelId;
              a.m_NM_CHANNEL_ID = POSITIVE_INTEGER.FromXmlPOSITIVE_INTEGER(s, out bNmChannelId);
              if (bNmChannelId) { ScanEndTag(s, "NM-CHANNEL-ID"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-CHANNEL-SLEEP-MASTER";
            if (ScanStartTag(s, "NM-CHANNEL-SLEEP-MASTER"))
            {
              bool bNmChannelSleepMaster;
              a.m_NM_CHANNEL_SLEEP_MASTER = BOOLEAN.FromXmlBOOLEAN(s, out bNmChannelSleepMaster);
              if (bNmChannelSleepMaster) { ScanEndTag(s, "NM-CHANNEL-SLEEP-MASTER"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-NODES";
            if (ScanStartTag(s, "NM-NODES"))
            {
              bool bNmNodes;
              // NM-NODES is parsed by its own list type, which consumes every node element inside
              // it before this method continues.
              a.m_NM_NODES = UDP_NM_CLUSTERNM_NODES.FromXmlUDP_NM_CLUSTERNM_NODES(s, out bNmNodes);
              if (bNmNodes) { ScanEndTag(s, "NM-NODES"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-NODE-DETECTION-ENABLED";
            if (ScanStartTag(s, "NM-NODE-DETECTION-ENABLED"))
            {
              bool bNmNodeDetectionEnabled;
              a.m_NM_NODE_DETECTION_ENABLED = BOOLEAN.FromXmlBOOLEAN(s, out bNmNodeDetectionEnabled);
              if (bNmNodeDetectionEnabled) { ScanEndTag(s, "NM-NODE-DETECTION-ENABLED"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-NODE-ID-ENABLED";
            if (ScanStartTag(s, "NM-NODE-ID-ENABLED"))
            {
              bool bNmNodeIdEnabled;
              a.m_NM_NODE_ID_ENABLED = BOOLEAN.FromXmlBOOLEAN(s, out bNmNodeIdEnabled);
              if (bNmNodeIdEnabled) { ScanEndTag(s, "NM-NODE-ID-ENABLED"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-PNC-PARTICIPATION";
            if (ScanStartTag(s, "NM-PNC-PARTICIPATION"))
            {
              bool bNmPncParticipation;
              a.m_NM_PNC_PARTICIPATION = BOOLEAN.FromXmlBOOLEAN(s, out bNmPncParticipation);
              if (bNmPncParticipation) { ScanEndTag(s, "NM-PNC-PARTICIPATION"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-REPEAT-MSG-IND-ENABLED";
            if (ScanStartTag(s, "NM-REPEAT-MSG-IND-ENABLED"))
            {
              bool bNmRepeatMsgIndEnabled;
              a.m_NM_REPEAT_MSG_IND_ENABLED = BOOLEAN.FromXmlBOOLEAN(s, out bNmRepeatMsgIndEnabled);
              if (bNmRepeatMsgIndEnabled) { ScanEndTag(s, "NM-REPEAT-MSG-IND-ENABLED"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-SYNCHRONIZING-NETWORK";
            if (ScanStartTag(s, "NM-SYNCHRONIZING-NETWORK"))
            {
              bool bNmSynchronizingNetwork;
              a.m_NM_SYNCHRONIZING_NETWORK = BOOLEAN.FromXmlBOOLEAN(s, out bNmSynchronizingNetwork);
              if (bNmSynchronizingNetwork) { ScanEndTag(s, "NM-SYNCHRONIZING-NETWORK"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "VARIATION-POINT";
            if (ScanStartTag(s, "VARIATION-POINT"))
            {
              bool bVariationPoint;
              a.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlVARIATION_POINT(s, out bVariationPoint);
              if (bVariationPoint) { ScanEndTag(s, "VARIATION-POINT"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NETWORK-CONFIGURATION";
            if (ScanStartTag(s, "NETWORK-CONFIGURATION"))
            {
              bool bNetworkConfiguration;
              // NETWORK-CONFIGURATION is handed to UDP_NM_NETWORK_CONFIGURATION's parser, which
              // consumes its contents before the end-tag check here.
              a.m_NETWORK_CONFIGURATION = UDP_NM_NETWORK_CONFIGURATION.FromXmlUDP_NM_NETWORK_CONFIGURATION(s, out bNetworkConfiguration);
              if (bNetworkConfiguration) { ScanEndTag(s, "NETWORK-CONFIGURATION"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-CBV-POSITION";
            if (ScanStartTag(s, "NM-CBV-POSITION"))
            {
              bool bNmCbvPosition;
              a.m_NM_CBV_POSITION = INTEGER.FromXmlINTEGER(s, out bNmCbvPosition);
              if (bNmCbvPosition) { ScanEndTag(s, "NM-CBV-POSITION"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-CHANNEL-ACTIVE";
            if (ScanStartTag(s, "NM-CHANNEL-ACTIVE"))
            {
              bool bNmChannelActive;
              a.m_NM_CHANNEL_ACTIVE = BOOLEAN.FromXmlBOOLEAN(s, out bNmChannelActive);
              if (bNmChannelActive) { ScanEndTag(s, "NM-CHANNEL-ACTIVE"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-IMMEDIATE-NM-CYCLE-TIME";
            if (ScanStartTag(s, "NM-IMMEDIATE-NM-CYCLE-TIME"))
            {
              bool bNmImmediateNmCycleTime;
              a.m_NM_IMMEDIATE_NM_CYCLE_TIME = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmImmediateNmCycleTime);
              if (bNmImmediateNmCycleTime) { ScanEndTag(s, "NM-IMMEDIATE-NM-CYCLE-TIME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-IMMEDIATE-NM-TRANSMISSIONS";
            if (ScanStartTag(s, "NM-IMMEDIATE-NM-TRANSMISSIONS"))
            {
              bool bNmImmediateNmTransmissions;
              a.m_NM_IMMEDIATE_NM_TRANSMISSIONS = POSITIVE_INTEGER.FromXmlPOSITIVE_INTEGER(s, out bNmImmediateNmTransmissions);
              if (bNmImmediateNmTransmissions) { ScanEndTag(s, "NM-IMMEDIATE-NM-TRANSMISSIONS"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-MESSAGE-TIMEOUT-TIME";
            if (ScanStartTag(s, "NM-MESSAGE-TIMEOUT-TIME"))
            {
              bool bNmMessageTimeoutTime;
              a.m_NM_MESSAGE_TIMEOUT_TIME = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmMessageTimeoutTime);
              if (bNmMessageTimeoutTime) { ScanEndTag(s, "NM-MESSAGE-TIMEOUT-TIME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-MSG-CYCLE-TIME";
            if (ScanStartTag(s, "NM-MSG-CYCLE-TIME"))
            {
              bool bNmMsgCycleTime;
              a.m_NM_MSG_CYCLE_TIME = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmMsgCycleTime);
              if (bNmMsgCycleTime) { ScanEndTag(s, "NM-MSG-CYCLE-TIME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-NETWORK-TIMEOUT";
            if (ScanStartTag(s, "NM-NETWORK-TIMEOUT"))
            {
              bool bNmNetworkTimeout;
              a.m_NM_NETWORK_TIMEOUT = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmNetworkTimeout);
              if (bNmNetworkTimeout) { ScanEndTag(s, "NM-NETWORK-TIMEOUT"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-NID-POSITION";
            if (ScanStartTag(s, "NM-NID-POSITION"))
            {
              bool bNmNidPosition;
              a.m_NM_NID_POSITION = INTEGER.FromXmlINTEGER(s, out bNmNidPosition);
              if (bNmNidPosition) { ScanEndTag(s, "NM-NID-POSITION"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-REMOTE-SLEEP-INDICATION-TIME";
            if (ScanStartTag(s, "NM-REMOTE-SLEEP-INDICATION-TIME"))
            {
              bool bNmRemoteSleepIndicationTime;
              a.m_NM_REMOTE_SLEEP_INDICATION_TIME = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmRemoteSleepIndicationTime);
              if (bNmRemoteSleepIndicationTime) { ScanEndTag(s, "NM-REMOTE-SLEEP-INDICATION-TIME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-REPEAT-MESSAGE-TIME";
            if (ScanStartTag(s, "NM-REPEAT-MESSAGE-TIME"))
            {
              bool bNmRepeatMessageTime;
              a.m_NM_REPEAT_MESSAGE_TIME = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmRepeatMessageTime);
              if (bNmRepeatMessageTime) { ScanEndTag(s, "NM-REPEAT-MESSAGE-TIME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-USER-DATA-LENGTH";
            if (ScanStartTag(s, "NM-USER-DATA-LENGTH"))
            {
              bool bNmUserDataLength;
              a.m_NM_USER_DATA_LENGTH = INTEGER.FromXmlINTEGER(s, out bNmUserDataLength);
              if (bNmUserDataLength) { ScanEndTag(s, "NM-USER-DATA-LENGTH"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-USER-DATA-OFFSET";
            if (ScanStartTag(s, "NM-USER-DATA-OFFSET"))
            {
              bool bNmUserDataOffset;
              a.m_NM_USER_DATA_OFFSET = POSITIVE_INTEGER.FromXmlPOSITIVE_INTEGER(s, out bNmUserDataOffset);
              if (bNmUserDataOffset) { ScanEndTag(s, "NM-USER-DATA-OFFSET"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "NM-WAIT-BUS-SLEEP-TIME";
            if (ScanStartTag(s, "NM-WAIT-BUS-SLEEP-TIME"))
            {
              bool bNmWaitBusSleepTime;
              a.m_NM_WAIT_BUS_SLEEP_TIME = TIME_VALUE.FromXmlTIME_VALUE(s, out bNmWaitBusSleepTime);
              if (bNmWaitBusSleepTime) { ScanEndTag(s, "NM-WAIT-BUS-SLEEP-TIME"); };
            };
            s.m_nLevel--;
            s.ExpectWsOrRecover();
            s.m_nLevel++;
            s.m_asLevel[s.m_nLevel] = "VLAN-REF";
            if (ScanStartTag(s, "VLAN-REF"))
            {
              bool bVlanRef;
              a.m_VLAN_REF = UDP_NM_CLUSTERVLAN_REF.FromXmlUDP_NM_CLUSTERVLAN_REF(s, out bVlanRef);
              if (bVlanRef) { ScanEndTag(s, "VLAN-REF"); };
            };
            s.m_nLevel--;
            // Trailing whitespace after the last child is skipped, leaving the cursor at this
            // element's closing tag for the caller to read. Any child that appeared out of order
            // is still unread at this point.
            s.ExpectWsOrRecover();
          }
          else
          {
            // The self-closed path reads no children, so SHORT-NAME is not required here. An
            // element closed by "/>" right after its attributes yields an object with only S, T
            // and UUID set, if they were present.
            s.ExpectWsOrRecover();
          };
          // The instance is returned even when recovery routines were used along the way. Only a
          // missing SHORT-NAME or a duplicate attribute throws directly in this method.
          return a;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UDP_NM_CLUSTER()
        {
        }
    }
}
