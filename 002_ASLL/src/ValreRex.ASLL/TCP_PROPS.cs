using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TCP_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// <para>TCP/IP protocol related parameters.</para>
  /// <para>Contains all TCP protocol related settings used by the CCD layer</para>
  /// </summary>
  public partial class TCP_PROPS : ARObjectBase
  {
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified as per STD 43 (JUNE 1987): Jacobsen and Karels "Congestion Avoidance and Control"</para>
    /// <para>Defines the subset of TCP functionality which should be applied from above.</para>
    /// </summary>
    protected BOOLEAN m_TCP_CONGESTION_AVOIDANCE_ENABLED;
    /// <summary>
    /// <para>TCP timeout for sending of ack without data.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_DELAYED_ACK_TIMEOUT;
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified as per RFC 1122 "Robert Braden. 1989.Requirements for Internet Hosts -- Communication Layers. IETF draft 1122."</para>
    /// <para>For noisy networks, this algorithm finds applications since it allows might allow a sender to quickly get back to its former, unimpaired, speed without resorting to the slow-start or fast-retransmission algorithms.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected BOOLEAN m_TCP_FAST_RECOVERY_ENABLED;
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified by this standart. In addition to  “slow start”, the “fast retransmit” algorithm is implemented. “Fast retransmit” detects more efficiently whether a packet has been lost. Every time a TCP packet is received the TCP protocol responds with an acknowledge telegram. Normal TCP behaviour is to ignore consecutive, identical ACKs (“duplicate ACKs”). SAE J2534, on the other hand, interprets these “Duplicate ACKs” as “packet loss” and starts the retransmission of the last packet immediately instead of waiting for the packet’s timeout. Once the “Fast Retransmit” mechanism detects packet loss exponential backoff is reset to the initial slow start.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected BOOLEAN m_TCP_FAST_RETRANSMIT_ENABLED;
    /// <summary>
    /// <para>Maximum time in fin2.</para>
    /// <para>This is the maximum time the a TCP should wait in fin2. When the time is reached, the tcp state transits to closed and the socket is deleted.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_FIN_WAIT_2_TIMEOUT;
    /// <summary>
    /// <para>This is the time between message exchanges used to determine if the transmission medium is still available. If set to True CCD running on the PC allows the intermediate device to re-establish the physical link. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// </summary>
    protected BOOLEAN m_TCP_KEEP_ALIVE_ENABLED;
    /// <summary>
    /// <para>Maximum interval allowed between equipment's “burst” transmissions--this designates the period between bursts. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_KEEP_ALIVE_INTERVAL;
    /// <summary>
    /// <para>Maximum number of keep alive probes to be sent in case of TCP Keep Alive. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected POSITIVE_INTEGER m_TCP_KEEP_ALIVE_PROBES_MAX;
    /// <summary>
    /// <para>Maximum period of time allowed between acknowledge telegrams in TCP Keep Alive tests, in milliseconds. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_KEEP_ALIVE_TIME;
    /// <summary>
    /// <para>Maximum number of times a TCP segment is retramsitted.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected POSITIVE_INTEGER m_TCP_MAX_RTX;
    /// <summary>
    /// <para>Maximum Segment Lifetime. This is an upper limit on the amount of time a TCP segment can delay before the receiver discards it. The maximum theoretically allowabkle time is 4 minutes. This TCP stack closes a connection if no message is received for 2* TCP_MSL.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_MSL;
    /// <summary>
    /// <para>Control disabling of Nagle algorithm.</para>
    /// <para>When sending small packets between a client and a server, the TCP Nagle algorithm may delay sending TCP acknowledgements by up to 500ms. The Nagle algorithm should be disabled to avoid the delay and make the connection response quicker.</para>
    /// </summary>
    protected BOOLEAN m_TCP_NAGLE_ENABLED;
    /// <summary>
    /// <para>Maximum outstanding TCP segments allowed for a TCP Receiver.  When exceeded, equipment stops accepting data.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected POSITIVE_INTEGER m_TCP_RECEIVE_WINDOW_MAX;
    /// <summary>
    /// <para>Retransmission timeout, in milliseconds.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_RETRANSMISSION_TIMEOUT;
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified as per STD 43 (JUNE 1987): Jacobsen and Karels "Congestion Avoidance and Control" RFC 1122 "Robert Braden. 1989.Requirements for Internet Hosts -- Communication Layers. IETF draft 1122."</para>
    /// <para>Defines the behaviour of the TCP transmitter. Segments are sent out exponentially. The transmitter will double the number of packets sent with each successive transmission, e.g. 4, 8, 16, 32, until the maximum window size (TCP_RECEIVE_WINDOW_MAX) is reached. This gives the system a few cycles to “catch-up” with the sending speed.</para>
    /// </summary>
    protected BOOLEAN m_TCP_SLOW_START_ENABLED;
    /// <summary>
    /// <para>Maximum number of segments to transmit before a TCP SYN telegram is confirmed.</para>
    /// </summary>
    protected POSITIVE_INTEGER m_TCP_SYN_MAX_RTX;
    /// <summary>
    /// <para>Maximum time in syn-received.</para>
    /// <para>SYN received timeout in millisecond.</para>
    /// <para>This is the maximum time the a TCP should wait in syn-received state after having being in syn-sent state (waiting for SYN+ACK). When the tcp state transits from syn-sent to syn-received, a syn-received timer is created. When the timer expires and state is still syn-received, the tcp state transits to closed and delete socket if this socket is not owned by an task. This mechanism is used for detecting lack of response from server.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected TIME_VALUE m_TCP_SYN_RECEIVED_TIMEOUT;
    /// <summary>
    /// <para>Default time to live (TTL) for TCP OS sockets created by device OS TCP layer.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    protected POSITIVE_INTEGER m_TCP_TTL;

    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified as per STD 43 (JUNE 1987): Jacobsen and Karels "Congestion Avoidance and Control"</para>
    /// <para>Defines the subset of TCP functionality which should be applied from above.</para>
    /// </summary>
    public BOOLEAN TCP_CONGESTION_AVOIDANCE_ENABLED
    {
      get { return m_TCP_CONGESTION_AVOIDANCE_ENABLED; }
      set { m_TCP_CONGESTION_AVOIDANCE_ENABLED = value; }
    }
    /// <summary>
    /// <para>TCP timeout for sending of ack without data.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public TIME_VALUE TCP_DELAYED_ACK_TIMEOUT
    {
      get { return m_TCP_DELAYED_ACK_TIMEOUT; }
      set { m_TCP_DELAYED_ACK_TIMEOUT = value; }
    }
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified as per RFC 1122 "Robert Braden. 1989.Requirements for Internet Hosts -- Communication Layers. IETF draft 1122."</para>
    /// <para>For noisy networks, this algorithm finds applications since it allows might allow a sender to quickly get back to its former, unimpaired, speed without resorting to the slow-start or fast-retransmission algorithms.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public BOOLEAN TCP_FAST_RECOVERY_ENABLED
    {
      get { return m_TCP_FAST_RECOVERY_ENABLED; }
      set { m_TCP_FAST_RECOVERY_ENABLED = value; }
    }
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified by this standart. In addition to  “slow start”, the “fast retransmit” algorithm is implemented. “Fast retransmit” detects more efficiently whether a packet has been lost. Every time a TCP packet is received the TCP protocol responds with an acknowledge telegram. Normal TCP behaviour is to ignore consecutive, identical ACKs (“duplicate ACKs”). SAE J2534, on the other hand, interprets these “Duplicate ACKs” as “packet loss” and starts the retransmission of the last packet immediately instead of waiting for the packet’s timeout. Once the “Fast Retransmit” mechanism detects packet loss exponential backoff is reset to the initial slow start.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public BOOLEAN TCP_FAST_RETRANSMIT_ENABLED
    {
      get { return m_TCP_FAST_RETRANSMIT_ENABLED; }
      set { m_TCP_FAST_RETRANSMIT_ENABLED = value; }
    }
    /// <summary>
    /// <para>Maximum time in fin2.</para>
    /// <para>This is the maximum time the a TCP should wait in fin2. When the time is reached, the tcp state transits to closed and the socket is deleted.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public TIME_VALUE TCP_FIN_WAIT_2_TIMEOUT
    {
      get { return m_TCP_FIN_WAIT_2_TIMEOUT; }
      set { m_TCP_FIN_WAIT_2_TIMEOUT = value; }
    }
    /// <summary>
    /// <para>This is the time between message exchanges used to determine if the transmission medium is still available. If set to True CCD running on the PC allows the intermediate device to re-establish the physical link. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// </summary>
    public BOOLEAN TCP_KEEP_ALIVE_ENABLED
    {
      get { return m_TCP_KEEP_ALIVE_ENABLED; }
      set { m_TCP_KEEP_ALIVE_ENABLED = value; }
    }
    /// <summary>
    /// <para>Maximum interval allowed between equipment's “burst” transmissions--this designates the period between bursts. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// </summary>
    public TIME_VALUE TCP_KEEP_ALIVE_INTERVAL
    {
      get { return m_TCP_KEEP_ALIVE_INTERVAL; }
      set { m_TCP_KEEP_ALIVE_INTERVAL = value; }
    }
    /// <summary>
    /// <para>Maximum number of keep alive probes to be sent in case of TCP Keep Alive. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public POSITIVE_INTEGER TCP_KEEP_ALIVE_PROBES_MAX
    {
      get { return m_TCP_KEEP_ALIVE_PROBES_MAX; }
      set { m_TCP_KEEP_ALIVE_PROBES_MAX = value; }
    }
    /// <summary>
    /// <para>Maximum period of time allowed between acknowledge telegrams in TCP Keep Alive tests, in milliseconds. Ignored if TCP_KEEP_ALIVE is FALSE.</para>
    /// </summary>
    public TIME_VALUE TCP_KEEP_ALIVE_TIME
    {
      get { return m_TCP_KEEP_ALIVE_TIME; }
      set { m_TCP_KEEP_ALIVE_TIME = value; }
    }
    /// <summary>
    /// <para>Maximum number of times a TCP segment is retramsitted.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public POSITIVE_INTEGER TCP_MAX_RTX
    {
      get { return m_TCP_MAX_RTX; }
      set { m_TCP_MAX_RTX = value; }
    }
    /// <summary>
    /// <para>Maximum Segment Lifetime. This is an upper limit on the amount of time a TCP segment can delay before the receiver discards it. The maximum theoretically allowabkle time is 4 minutes. This TCP stack closes a connection if no message is received for 2* TCP_MSL.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public TIME_VALUE TCP_MSL
    {
      get { return m_TCP_MSL; }
      set { m_TCP_MSL = value; }
    }
    /// <summary>
    /// <para>Control disabling of Nagle algorithm.</para>
    /// <para>When sending small packets between a client and a server, the TCP Nagle algorithm may delay sending TCP acknowledgements by up to 500ms. The Nagle algorithm should be disabled to avoid the delay and make the connection response quicker.</para>
    /// </summary>
    public BOOLEAN TCP_NAGLE_ENABLED
    {
      get { return m_TCP_NAGLE_ENABLED; }
      set { m_TCP_NAGLE_ENABLED = value; }
    }
    /// <summary>
    /// <para>Maximum outstanding TCP segments allowed for a TCP Receiver.  When exceeded, equipment stops accepting data.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public POSITIVE_INTEGER TCP_RECEIVE_WINDOW_MAX
    {
      get { return m_TCP_RECEIVE_WINDOW_MAX; }
      set { m_TCP_RECEIVE_WINDOW_MAX = value; }
    }
    /// <summary>
    /// <para>Retransmission timeout, in milliseconds.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public TIME_VALUE TCP_RETRANSMISSION_TIMEOUT
    {
      get { return m_TCP_RETRANSMISSION_TIMEOUT; }
      set { m_TCP_RETRANSMISSION_TIMEOUT = value; }
    }
    /// <summary>
    /// <para>Controls the behaviour in case of TCP Congestion.</para>
    /// <para>If set to true the TCP settings are specified as per STD 43 (JUNE 1987): Jacobsen and Karels "Congestion Avoidance and Control" RFC 1122 "Robert Braden. 1989.Requirements for Internet Hosts -- Communication Layers. IETF draft 1122."</para>
    /// <para>Defines the behaviour of the TCP transmitter. Segments are sent out exponentially. The transmitter will double the number of packets sent with each successive transmission, e.g. 4, 8, 16, 32, until the maximum window size (TCP_RECEIVE_WINDOW_MAX) is reached. This gives the system a few cycles to “catch-up” with the sending speed.</para>
    /// </summary>
    public BOOLEAN TCP_SLOW_START_ENABLED
    {
      get { return m_TCP_SLOW_START_ENABLED; }
      set { m_TCP_SLOW_START_ENABLED = value; }
    }
    /// <summary>
    /// <para>Maximum number of segments to transmit before a TCP SYN telegram is confirmed.</para>
    /// </summary>
    public POSITIVE_INTEGER TCP_SYN_MAX_RTX
    {
      get { return m_TCP_SYN_MAX_RTX; }
      set { m_TCP_SYN_MAX_RTX = value; }
    }
    /// <summary>
    /// <para>Maximum time in syn-received.</para>
    /// <para>SYN received timeout in millisecond.</para>
    /// <para>This is the maximum time the a TCP should wait in syn-received state after having being in syn-sent state (waiting for SYN+ACK). When the tcp state transits from syn-sent to syn-received, a syn-received timer is created. When the timer expires and state is still syn-received, the tcp state transits to closed and delete socket if this socket is not owned by an task. This mechanism is used for detecting lack of response from server.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public TIME_VALUE TCP_SYN_RECEIVED_TIMEOUT
    {
      get { return m_TCP_SYN_RECEIVED_TIMEOUT; }
      set { m_TCP_SYN_RECEIVED_TIMEOUT = value; }
    }
    /// <summary>
    /// <para>Default time to live (TTL) for TCP OS sockets created by device OS TCP layer.</para>
    /// <para>If this value is set to zero the OS will determine its own value.</para>
    /// </summary>
    public POSITIVE_INTEGER TCP_TTL
    {
      get { return m_TCP_TTL; }
      set { m_TCP_TTL = value; }
    }


    /// <summary>
    /// <para>XML encoding of the node.</para>
    /// </summary>
    /// <param name="sbXml">XML encoding will be appended to this.</param>
    /// <param name="sTag">XML start tag to use.</param>
    /// <param name="sType">Base schema type of the current element if existing. <c>null</c> if not existing.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      EntryPoint.RequireMagic();

      ToXmlCore(sbXml, sTag, sType);
      sbXml.Add("\r\n");
    }
    /// <summary>
    /// <para>XML encoding of the node.</para>
    /// <para>Used to avoid duplicating functional code for derivates.</para>
    /// </summary>
    /// <param name="sbXml">XML encoding will be appended to this.</param>
    /// <param name="sTag">XML start tag to use.</param>
    /// <param name="sType">Base schema type of the current element if existing. <c>null</c> if not existing.</param>
    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int capTotal = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 9 + 12;
      sbXml.EnsureCapacity((uint)capTotal);

      sbXml.Add('<');
      sbXml.Add(sTag);
      if (sType != "TCP-PROPS")
      {
        sbXml.Add(" xsi:type=\"TCP-PROPS\"");
      }
      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddEncoded(m_S);
        sbXml.Add('\"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddEncoded(m_T);
        sbXml.Add('\"');
      }
      sbXml.Add(">\r\n");
      if (m_TCP_CONGESTION_AVOIDANCE_ENABLED != null)
      {
        m_TCP_CONGESTION_AVOIDANCE_ENABLED.ToXml(sbXml, "TCP-CONGESTION-AVOIDANCE-ENABLED", "BOOLEAN");
      }
      if (m_TCP_DELAYED_ACK_TIMEOUT != null)
      {
        m_TCP_DELAYED_ACK_TIMEOUT.ToXml(sbXml, "TCP-DELAYED-ACK-TIMEOUT", "TIME-VALUE");
      }
      if (m_TCP_FAST_RECOVERY_ENABLED != null)
      {
        m_TCP_FAST_RECOVERY_ENABLED.ToXml(sbXml, "TCP-FAST-RECOVERY-ENABLED", "BOOLEAN");
      }
      if (m_TCP_FAST_RETRANSMIT_ENABLED != null)
      {
        m_TCP_FAST_RETRANSMIT_ENABLED.ToXml(sbXml, "TCP-FAST-RETRANSMIT-ENABLED", "BOOLEAN");
      }
      if (m_TCP_FIN_WAIT_2_TIMEOUT != null)
      {
        m_TCP_FIN_WAIT_2_TIMEOUT.ToXml(sbXml, "TCP-FIN-WAIT-2-TIMEOUT", "TIME-VALUE");
      }
      if (m_TCP_KEEP_ALIVE_ENABLED != null)
      {
        m_TCP_KEEP_ALIVE_ENABLED.ToXml(sbXml, "TCP-KEEP-ALIVE-ENABLED", "BOOLEAN");
      }
      if (m_TCP_KEEP_ALIVE_INTERVAL != null)
      {
        m_TCP_KEEP_ALIVE_INTERVAL.ToXml(sbXml, "TCP-KEEP-ALIVE-INTERVAL", "TIME-VALUE");
      }
      if (m_TCP_KEEP_ALIVE_PROBES_MAX != null)
      {
        m_TCP_KEEP_ALIVE_PROBES_MAX.ToXml(sbXml, "TCP-KEEP-ALIVE-PROBES-MAX", "POSITIVE-INTEGER");
      }
      if (m_TCP_KEEP_ALIVE_TIME != null)
      {
        m_TCP_KEEP_ALIVE_TIME.ToXml(sbXml, "TCP-KEEP-ALIVE-TIME", "TIME-VALUE");
      }
      if (m_TCP_MAX_RTX != null)
      {
        m_TCP_MAX_RTX.ToXml(sbXml, "TCP-MAX-RTX", "POSITIVE-INTEGER");
      }
      if (m_TCP_MSL != null)
      {
        m_TCP_MSL.ToXml(sbXml, "TCP-MSL", "TIME-VALUE");
      }
      if (m_TCP_NAGLE_ENABLED != null)
      {
        m_TCP_NAGLE_ENABLED.ToXml(sbXml, "TCP-NAGLE-ENABLED", "BOOLEAN");
      }
      if (m_TCP_RECEIVE_WINDOW_MAX != null)
      {
        m_TCP_RECEIVE_WINDOW_MAX.ToXml(sbXml, "TCP-RECEIVE-WINDOW-MAX", "POSITIVE-INTEGER");
      }
      if (m_TCP_RETRANSMISSION_TIMEOUT != null)
      {
        m_TCP_RETRANSMISSION_TIMEOUT.ToXml(sbXml, "TCP-RETRANSMISSION-TIMEOUT", "TIME-VALUE");
      }
      if (m_TCP_SLOW_START_ENABLED != null)
      {
        m_TCP_SLOW_START_ENABLED.ToXml(sbXml, "TCP-SLOW-START-ENABLED", "BOOLEAN");
      }
      if (m_TCP_SYN_MAX_RTX != null)
      {
        m_TCP_SYN_MAX_RTX.ToXml(sbXml, "TCP-SYN-MAX-RTX", "POSITIVE-INTEGER");
      }
      if (m_TCP_SYN_RECEIVED_TIMEOUT != null)
      {
        m_TCP_SYN_RECEIVED_TIMEOUT.ToXml(sbXml, "TCP-SYN-RECEIVED-TIMEOUT", "TIME-VALUE");
      }
      if (m_TCP_TTL != null)
      {
        m_TCP_TTL.ToXml(sbXml, "TCP-TTL", "POSITIVE-INTEGER");
      }
      sbXml.Add("</");
      sbXml.Add(sTag);
      sbXml.Add('>');
    }
    /// <summary>
    /// <para>XML constructor for the node.</para>
    /// </summary>
    /// <param name="sXml">XML snippet to decode.</param>
    /// <returns>New object created from scanning the XML snippet.</returns>
    public static TCP_PROPS FromXml(string sXml)
    {
      EntryPoint.RequireMagic();

      using (XmlStreamScanner xScanner = new XmlStreamScanner(sXml, "TCP-PROPS", false))
      {
        bool b;
        return FromXml(xScanner, out b);
      }
    }
    /// <summary>
    /// <para>Decodes the node from the XML stream.</para>
    /// </summary>
    /// <param name="s">Stream to read encoded stuff from.</param>
    /// <param name="bScanEndTag">Signals if no more end tags should be scanned.</param>
    /// <returns>Decoded object.</returns>
    internal static unsafe TCP_PROPS FromXml(XmlStreamScanner s, out bool bScanEndTag)
    {
      TCP_PROPS o = new TCP_PROPS();
      bool bFoundS = false;
      bool bFoundT = false;
      while (true)
      {
        s.SetWhite();
        s.requiredRemaining(2);
        s.position = "S";
        if (s.pBuffer[s.i] == 'S' && s.pBuffer[s.i + 1] == '=')
        {
          s.i += 2;
          if (bFoundS) throw new XmlScanException(Error.DuplicateElement, "S", s.location);
          o.m_S = s.ScanEncoded();
          bFoundS = true; continue;
        }
        s.position = "T";
        if (s.pBuffer[s.i] == 'T' && s.pBuffer[s.i + 1] == '=')
        {
          s.i += 2;
          if (bFoundT) throw new XmlScanException(Error.DuplicateElement, "T", s.location);
          o.m_T = s.ScanEncoded();
          bFoundT = true; continue;
        }
        if (s.pBuffer[s.i] == '>' || (s.pBuffer[s.i] == '/' && s.pBuffer[s.i + 1] == '>'))
        {
          break;
        }
        s.SkipUnknown();
      }
      s.position = null;
      bScanEndTag = true;
      if (s.pBuffer[s.i] == '>')
      {
        s.i++;
      }
      else
      {
        bScanEndTag = s.TrySkipClose();
      }
      if (bScanEndTag)
      {
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-CONGESTION-AVOIDANCE-ENABLED";
        if (ScanStartTag(s, "TCP-CONGESTION-AVOIDANCE-ENABLED"))
        {
          bool bScan;
          o.m_TCP_CONGESTION_AVOIDANCE_ENABLED = BOOLEAN.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-CONGESTION-AVOIDANCE-ENABLED");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-DELAYED-ACK-TIMEOUT";
        if (ScanStartTag(s, "TCP-DELAYED-ACK-TIMEOUT"))
        {
          bool bScan;
          o.m_TCP_DELAYED_ACK_TIMEOUT = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-DELAYED-ACK-TIMEOUT");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-FAST-RECOVERY-ENABLED";
        if (ScanStartTag(s, "TCP-FAST-RECOVERY-ENABLED"))
        {
          bool bScan;
          o.m_TCP_FAST_RECOVERY_ENABLED = BOOLEAN.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-FAST-RECOVERY-ENABLED");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-FAST-RETRANSMIT-ENABLED";
        if (ScanStartTag(s, "TCP-FAST-RETRANSMIT-ENABLED"))
        {
          bool bScan;
          o.m_TCP_FAST_RETRANSMIT_ENABLED = BOOLEAN.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-FAST-RETRANSMIT-ENABLED");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-FIN-WAIT-2-TIMEOUT";
        if (ScanStartTag(s, "TCP-FIN-WAIT-2-TIMEOUT"))
        {
          bool bScan;
          o.m_TCP_FIN_WAIT_2_TIMEOUT = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-FIN-WAIT-2-TIMEOUT");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-KEEP-ALIVE-ENABLED";
        if (ScanStartTag(s, "TCP-KEEP-ALIVE-ENABLED"))
        {
          bool bScan;
          o.m_TCP_KEEP_ALIVE_ENABLED = BOOLEAN.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-KEEP-ALIVE-ENABLED");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-KEEP-ALIVE-INTERVAL";
        if (ScanStartTag(s, "TCP-KEEP-ALIVE-INTERVAL"))
        {
          bool bScan;
          o.m_TCP_KEEP_ALIVE_INTERVAL = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-KEEP-ALIVE-INTERVAL");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-KEEP-ALIVE-PROBES-MAX";
        if (ScanStartTag(s, "TCP-KEEP-ALIVE-PROBES-MAX"))
        {
          bool bScan;
          o.m_TCP_KEEP_ALIVE_PROBES_MAX = POSITIVE_INTEGER.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-KEEP-ALIVE-PROBES-MAX");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-KEEP-ALIVE-TIME";
        if (ScanStartTag(s, "TCP-KEEP-ALIVE-TIME"))
        {
          bool bScan;
          o.m_TCP_KEEP_ALIVE_TIME = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-KEEP-ALIVE-TIME");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-MAX-RTX";
        if (ScanStartTag(s, "TCP-MAX-RTX"))
        {
          bool bScan;
          o.m_TCP_MAX_RTX = POSITIVE_INTEGER.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-MAX-RTX");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-MSL";
        if (ScanStartTag(s, "TCP-MSL"))
        {
          bool bScan;
          o.m_TCP_MSL = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-MSL");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-NAGLE-ENABLED";
        if (ScanStartTag(s, "TCP-NAGLE-ENABLED"))
        {
          bool bScan;
          o.m_TCP_NAGLE_ENABLED = BOOLEAN.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-NAGLE-ENABLED");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-RECEIVE-WINDOW-MAX";
        if (ScanStartTag(s, "TCP-RECEIVE-WINDOW-MAX"))
        {
          bool bScan;
          o.m_TCP_RECEIVE_WINDOW_MAX = POSITIVE_INTEGER.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-RECEIVE-WINDOW-MAX");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-RETRANSMISSION-TIMEOUT";
        if (ScanStartTag(s, "TCP-RETRANSMISSION-TIMEOUT"))
        {
          bool bScan;
          o.m_TCP_RETRANSMISSION_TIMEOUT = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-RETRANSMISSION-TIMEOUT");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-SLOW-START-ENABLED";
        if (ScanStartTag(s, "TCP-SLOW-START-ENABLED"))
        {
          bool bScan;
          o.m_TCP_SLOW_START_ENABLED = BOOLEAN.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-SLOW-START-ENABLED");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-SYN-MAX-RTX";
        if (ScanStartTag(s, "TCP-SYN-MAX-RTX"))
        {
          bool bScan;
          o.m_TCP_SYN_MAX_RTX = POSITIVE_INTEGER.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-SYN-MAX-RTX");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-SYN-RECEIVED-TIMEOUT";
        if (ScanStartTag(s, "TCP-SYN-RECEIVED-TIMEOUT"))
        {
          bool bScan;
          o.m_TCP_SYN_RECEIVED_TIMEOUT = TIME_VALUE.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-SYN-RECEIVED-TIMEOUT");
          }
        }
        s.iState--;
        s.SetWhite();
        s.iState++;
        s.aStates[s.iState] = "TCP-TTL";
        if (ScanStartTag(s, "TCP-TTL"))
        {
          bool bScan;
          o.m_TCP_TTL = POSITIVE_INTEGER.FromXml(s, out bScan);
          if (bScan)
          {
            ScanEndTag(s, "TCP-TTL");
          }
        }
        s.iState--;
        s.SetWhite();
      }
      else
      {
        s.SetWhite();
      }
      return o;
    }
    /// <summary>
    /// <para>Checks if the start tag of the given element follows and skips it.</para>
    /// </summary>
    /// <param name="s">Stream to read encoded stuff from.</param>
    /// <param name="sTag">Name of the element.</param>
    /// <returns><c>true</c> if the start tag was found and skipped.</returns>
    private static unsafe bool ScanStartTag(XmlStreamScanner s, string sTag)
    {
      uint iLen = (uint)sTag.Length + 1;
      s.requiredRemaining(sTag.Length + 2);
      if (s.pBuffer[s.i] != '<' || !TextAt(s, s.i + 1, sTag) || !s.RequireEndTag(iLen))
      {
        return false;
      }
      s.i += iLen;
      return true;
    }
    /// <summary>
    /// <para>Scans the end tag of the given element.</para>
    /// </summary>
    /// <param name="s">Stream to read encoded stuff from.</param>
    /// <param name="sTag">Name of the element.</param>
    private static unsafe void ScanEndTag(XmlStreamScanner s, string sTag)
    {
      s.requiredRemaining(sTag.Length + 3);
      if (s.pBuffer[s.i] != '<' || s.pBuffer[s.i + 1] != '/' || !TextAt(s, s.i + 2, sTag))
      {
        s.ThrowUnexpected(sTag);
      }
      s.i += (uint)sTag.Length + 2;
      if (s.pBuffer[s.i] == '>')
      {
        s.i++;
      }
      else
      {
        s.SkipClose();
      }
    }
    /// <summary>
    /// <para>Compares the stream content at the given position with a text.</para>
    /// </summary>
    /// <param name="s">Stream to read encoded stuff from.</param>
    /// <param name="iPos">Position in the stream.</param>
    /// <param name="sText">Text to compare with.</param>
    /// <returns><c>true</c> if the text is found at the position.</returns>
    private static unsafe bool TextAt(XmlStreamScanner s, uint iPos, string sText)
    {
      for (int k = 0; k < sText.Length; k++)
      {
        if (s.pBuffer[iPos + (uint)k] != sText[k])
        {
          return false;
        }
      }
      return true;
    }
  }
}
