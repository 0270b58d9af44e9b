using XmlChunkReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_6_NDP_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class IPV_6_NDP_PROPS : ARObjectBase
    {
        #region member variables

        protected TIME_VALUE m_TCP_IP_NDP_DEFAULT_REACHABLE_TIME;
        protected TIME_VALUE m_TCP_IP_NDP_DEFAULT_RETRANS_TIMER;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE;
        protected BOOLEAN m_TCP_IP_NDP_DEFENSIVE_PROCESSING;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_DELAY_FIRST_PROBE_TIME;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_DESTINATION_CACHE_SIZE;
        protected BOOLEAN m_TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED;
        protected BOOLEAN m_TCP_IP_NDP_DYNAMIC_MTU_ENABLED;
        protected BOOLEAN m_TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED;
        protected BOOLEAN m_TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_MAX_RANDOM_FACTOR;
        protected TIME_VALUE m_TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_MAX_RTR_SOLICITATIONS;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_MIN_RANDOM_FACTOR;
        protected BOOLEAN m_TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS;
        protected BOOLEAN m_TCP_IP_NDP_PACKET_QUEUE_ENABLED;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_PREFIX_LIST_SIZE;
        protected BOOLEAN m_TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED;
        protected BOOLEAN m_TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED;
        protected TIME_VALUE m_TCP_IP_NDP_RTR_SOLICITATION_INTERVAL;
        protected POSITIVE_INTEGER m_TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS;
        protected TIME_VALUE m_TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY;
        protected BOOLEAN m_TCP_IP_NDP_SLAAC_DELAY_ENABLED;
        protected BOOLEAN m_TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED;
    #endregion


        #region properties

        public TIME_VALUE TCP_IP_NDP_DEFAULT_REACHABLE_TIME { get { return m_TCP_IP_NDP_DEFAULT_REACHABLE_TIME; } set { m_TCP_IP_NDP_DEFAULT_REACHABLE_TIME = value; } }
        public TIME_VALUE TCP_IP_NDP_DEFAULT_RETRANS_TIMER { get { return m_TCP_IP_NDP_DEFAULT_RETRANS_TIMER; } set { m_TCP_IP_NDP_DEFAULT_RETRANS_TIMER = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE { get { return m_TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE; } set { m_TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE = value; } }
        public BOOLEAN TCP_IP_NDP_DEFENSIVE_PROCESSING { get { return m_TCP_IP_NDP_DEFENSIVE_PROCESSING; } set { m_TCP_IP_NDP_DEFENSIVE_PROCESSING = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_DELAY_FIRST_PROBE_TIME { get { return m_TCP_IP_NDP_DELAY_FIRST_PROBE_TIME; } set { m_TCP_IP_NDP_DELAY_FIRST_PROBE_TIME = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_DESTINATION_CACHE_SIZE { get { return m_TCP_IP_NDP_DESTINATION_CACHE_SIZE; } set { m_TCP_IP_NDP_DESTINATION_CACHE_SIZE = value; } }
        public BOOLEAN TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED { get { return m_TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED; } set { m_TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED = value; } }
        public BOOLEAN TCP_IP_NDP_DYNAMIC_MTU_ENABLED { get { return m_TCP_IP_NDP_DYNAMIC_MTU_ENABLED; } set { m_TCP_IP_NDP_DYNAMIC_MTU_ENABLED = value; } }
        public BOOLEAN TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED { get { return m_TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED; } set { m_TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED = value; } }
        public BOOLEAN TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED { get { return m_TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED; } set { m_TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_MAX_RANDOM_FACTOR { get { return m_TCP_IP_NDP_MAX_RANDOM_FACTOR; } set { m_TCP_IP_NDP_MAX_RANDOM_FACTOR = value; } }
        public TIME_VALUE TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY { get { return m_TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY; } set { m_TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_MAX_RTR_SOLICITATIONS { get { return m_TCP_IP_NDP_MAX_RTR_SOLICITATIONS; } set { m_TCP_IP_NDP_MAX_RTR_SOLICITATIONS = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_MIN_RANDOM_FACTOR { get { return m_TCP_IP_NDP_MIN_RANDOM_FACTOR; } set { m_TCP_IP_NDP_MIN_RANDOM_FACTOR = value; } }
        public BOOLEAN TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED { get { return m_TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED; } set { m_TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS { get { return m_TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS; } set { m_TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS { get { return m_TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS; } set { m_TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS = value; } }
        public BOOLEAN TCP_IP_NDP_PACKET_QUEUE_ENABLED { get { return m_TCP_IP_NDP_PACKET_QUEUE_ENABLED; } set { m_TCP_IP_NDP_PACKET_QUEUE_ENABLED = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_PREFIX_LIST_SIZE { get { return m_TCP_IP_NDP_PREFIX_LIST_SIZE; } set { m_TCP_IP_NDP_PREFIX_LIST_SIZE = value; } }
        public BOOLEAN TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED { get { return m_TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED; } set { m_TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED = value; } }
        public BOOLEAN TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED { get { return m_TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED; } set { m_TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED = value; } }
        public TIME_VALUE TCP_IP_NDP_RTR_SOLICITATION_INTERVAL { get { return m_TCP_IP_NDP_RTR_SOLICITATION_INTERVAL; } set { m_TCP_IP_NDP_RTR_SOLICITATION_INTERVAL = value; } }
        public POSITIVE_INTEGER TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS { get { return m_TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS; } set { m_TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS = value; } }
        public TIME_VALUE TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY { get { return m_TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY; } set { m_TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY = value; } }
        public BOOLEAN TCP_IP_NDP_SLAAC_DELAY_ENABLED { get { return m_TCP_IP_NDP_SLAAC_DELAY_ENABLED; } set { m_TCP_IP_NDP_SLAAC_DELAY_ENABLED = value; } }
        public BOOLEAN TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED { get { return m_TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED; } set { m_TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED = value; } }
    #endregion


        #region serialization

        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #if DEBUG
            undef();
            #endif
            __toXml(sbXml, sTag, sType);
            sbXml.AppendCrLf();
        }
        internal void __toXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int __l_n16 = (5+sTag.Length) + ((5) + (m_S == null ? 0 : m_S.Length * 8)) + ((5) + (m_T == null ? 0 : m_T.Length * 8)) + (15+12);
            sbXml.EnsureSize(((uint)(__l_n16)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "IPV-6-NDP-PROPS")
                sbXml.Append(" xsi:type=\"IPV-6-NDP-PROPS\"");
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendChecked(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendChecked(m_T);
                sbXml.Append('\"');
            }
            sbXml.AppendClose();
            if (m_TCP_IP_NDP_DEFAULT_REACHABLE_TIME != null)
                m_TCP_IP_NDP_DEFAULT_REACHABLE_TIME.ToXml(sbXml, "TCP-IP-NDP-DEFAULT-REACHABLE-TIME", "TIME-VALUE");
            if (m_TCP_IP_NDP_DEFAULT_RETRANS_TIMER != null)
                m_TCP_IP_NDP_DEFAULT_RETRANS_TIMER.ToXml(sbXml, "TCP-IP-NDP-DEFAULT-RETRANS-TIMER", "TIME-VALUE");
            if (m_TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE != null)
                m_TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE.ToXml(sbXml, "TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_DEFENSIVE_PROCESSING != null)
                m_TCP_IP_NDP_DEFENSIVE_PROCESSING.ToXml(sbXml, "TCP-IP-NDP-DEFENSIVE-PROCESSING", "BOOLEAN");
            if (m_TCP_IP_NDP_DELAY_FIRST_PROBE_TIME != null)
                m_TCP_IP_NDP_DELAY_FIRST_PROBE_TIME.ToXml(sbXml, "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_DESTINATION_CACHE_SIZE != null)
                m_TCP_IP_NDP_DESTINATION_CACHE_SIZE.ToXml(sbXml, "TCP-IP-NDP-DESTINATION-CACHE-SIZE", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED != null)
                m_TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED.ToXml(sbXml, "TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_DYNAMIC_MTU_ENABLED != null)
                m_TCP_IP_NDP_DYNAMIC_MTU_ENABLED.ToXml(sbXml, "TCP-IP-NDP-DYNAMIC-MTU-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED != null)
                m_TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED.ToXml(sbXml, "TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED != null)
                m_TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED.ToXml(sbXml, "TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_MAX_RANDOM_FACTOR != null)
                m_TCP_IP_NDP_MAX_RANDOM_FACTOR.ToXml(sbXml, "TCP-IP-NDP-MAX-RANDOM-FACTOR", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY != null)
                m_TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY.ToXml(sbXml, "TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY", "TIME-VALUE");
            if (m_TCP_IP_NDP_MAX_RTR_SOLICITATIONS != null)
                m_TCP_IP_NDP_MAX_RTR_SOLICITATIONS.ToXml(sbXml, "TCP-IP-NDP-MAX-RTR-SOLICITATIONS", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_MIN_RANDOM_FACTOR != null)
                m_TCP_IP_NDP_MIN_RANDOM_FACTOR.ToXml(sbXml, "TCP-IP-NDP-MIN-RANDOM-FACTOR", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED != null)
                m_TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED.ToXml(sbXml, "TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS != null)
                m_TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS.ToXml(sbXml, "TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS != null)
                m_TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS.ToXml(sbXml, "TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_PACKET_QUEUE_ENABLED != null)
                m_TCP_IP_NDP_PACKET_QUEUE_ENABLED.ToXml(sbXml, "TCP-IP-NDP-PACKET-QUEUE-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_PREFIX_LIST_SIZE != null)
                m_TCP_IP_NDP_PREFIX_LIST_SIZE.ToXml(sbXml, "TCP-IP-NDP-PREFIX-LIST-SIZE", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED != null)
                m_TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED.ToXml(sbXml, "TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED != null)
                m_TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED.ToXml(sbXml, "TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_RTR_SOLICITATION_INTERVAL != null)
                m_TCP_IP_NDP_RTR_SOLICITATION_INTERVAL.ToXml(sbXml, "TCP-IP-NDP-RTR-SOLICITATION-INTERVAL", "TIME-VALUE");
            if (m_TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS != null)
                m_TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS.ToXml(sbXml, "TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS", "POSITIVE-INTEGER");
            if (m_TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY != null)
                m_TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY.ToXml(sbXml, "TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY", "TIME-VALUE");
            if (m_TCP_IP_NDP_SLAAC_DELAY_ENABLED != null)
                m_TCP_IP_NDP_SLAAC_DELAY_ENABLED.ToXml(sbXml, "TCP-IP-NDP-SLAAC-DELAY-ENABLED", "BOOLEAN");
            if (m_TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED != null)
                m_TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED.ToXml(sbXml, "TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED", "BOOLEAN");
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        public static IPV_6_NDP_PROPS FromXml(string sXml)
        {
            #if DEBUG
            verify();
            #endif
            using (XmlChunkReader r = new XmlChunkReader(sXml, "IPV-6-NDP-PROPS", false))
                return FromXml(r, out bool j);
        }
        internal static IPV_6_NDP_PROPS FromXml(XmlChunkReader s, out bool bScanEndTag)
        {
            unsafe {
                
                IPV_6_NDP_PROPS rObj = new IPV_6_NDP_PROPS();
                bool f_S = false;
                bool f_T = false;

                    while (true)
                    {
                        s.ScanWhiteSpace();
                        s.__verifyBytesAvailable(2);
                        s.msg_detail2 = "S";
                        if (*((uint*)(s.str + s.i)) == 3997779)
                        {
                            s.i += 2;
                            if (f_S)
                                throw s.Exception(Error.flt, "S");
                            rObj.m_S = s.ScanChecked();
                            f_S = true;
                        }
                        else
                        {
                            s.msg_detail2 = "T";
                            if (*((uint*)(s.str + s.i)) == 3997780)
                            {
                                s.i += 2;
                                if (f_T)
                                    throw s.Exception(Error.flt, "T");
                                rObj.m_T = s.ScanChecked();
                                f_T = true;
                            }
                            else
                            {
                                if (*((char*)(s.str + s.i)) == '>' || (*((char*)(s.str + s.i)) == '/' && *((char*)(s.str + s.i + 1)) == '>')) break;
                                s.__skipAttribute();
                            }
                        }
                    } // end of while
                    s.msg_detail2 = null; // no more attribures expected
                    bScanEndTag = true;
                    if (*((char*)(s.str + s.i)) == '>')
                    {
                        s.i++;
                    }
                    else
                    {

                        bScanEndTag = s.__seekCloseTag();
                    }

                if (bScanEndTag)
                {

                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DEFAULT-REACHABLE-TIME";
                        s.__verifyBytesAvailable(35);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 82 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 23925652197867589L | (*((long*)(s.str + s.i + 17))) - 23081141369307212L | (*((long*)(s.str + s.i + 21))) - 20266486090235973L | (*((long*)(s.str + s.i + 25))) - 19422099814875201L | (*((long*)(s.str + s.i + 29))) - 21673886744838189L | (long)((uint)(*((ushort*)(s.str + s.i + 33))) - 69)) == 0L && s.__checkWep(34))
                        {
                            s.i += 34;
                            bool z0;
                            rObj.m_TCP_IP_NDP_DEFAULT_REACHABLE_TIME = TIME_VALUE.FromXml(s, out z0);
                            if (z0)
                            {
                                s.__verifyBytesAvailable(36);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 23925652197867589L | (*((long*)(s.str + s.i + 18))) - 23081141369307212L | (*((long*)(s.str + s.i + 22))) - 20266486090235973L | (*((long*)(s.str + s.i + 26))) - 19422099814875201L | (*((long*)(s.str + s.i + 30))) - 21673886744838189L | (long)((uint)(*((ushort*)(s.str + s.i + 34))) - 69)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DEFAULT-REACHABLE-TIME");
                                s.i += 35;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DEFAULT-RETRANS-TIMER";
                        s.__verifyBytesAvailable(34);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 82 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 23925652197867589L | (*((long*)(s.str + s.i + 17))) - 23081141369307212L | (*((long*)(s.str + s.i + 21))) - 18296225679016005L | (*((long*)(s.str + s.i + 25))) - 23644091322662990L | (*((long*)(s.str + s.i + 29))) - 23081244448063561L) == 0L && s.__checkWep(33))
                        {
                            s.i += 33;
                            bool z1;
                            rObj.m_TCP_IP_NDP_DEFAULT_RETRANS_TIMER = TIME_VALUE.FromXml(s, out z1);
                            if (z1)
                            {
                                s.__verifyBytesAvailable(35);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 23925652197867589L | (*((long*)(s.str + s.i + 18))) - 23081141369307212L | (*((long*)(s.str + s.i + 22))) - 18296225679016005L | (*((long*)(s.str + s.i + 26))) - 23644091322662990L | (*((long*)(s.str + s.i + 30))) - 23081244448063561L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DEFAULT-RETRANS-TIMER");
                                s.i += 34;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE";
                        s.__verifyBytesAvailable(37);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 82 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 23925652197867589L | (*((long*)(s.str + s.i + 17))) - 23081141369307212L | (*((long*)(s.str + s.i + 21))) - 19422134175858767L | (*((long*)(s.str + s.i + 25))) - 20547999720341586L | (*((long*)(s.str + s.i + 29))) - 23362616346017875L | (long)((uint)(*(uint*)(s.str + s.i + 33)) - 5898313) | (long)((uint)(*((ushort*)(s.str + s.i + 35))) - 69)) == 0L && s.__checkWep(36))
                        {
                            s.i += 36;
                            bool z2;
                            rObj.m_TCP_IP_NDP_DEFAULT_ROUTER_LIST_SIZE = POSITIVE_INTEGER.FromXml(s, out z2);
                            if (z2)
                            {
                                s.__verifyBytesAvailable(38);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 23925652197867589L | (*((long*)(s.str + s.i + 18))) - 23081141369307212L | (*((long*)(s.str + s.i + 22))) - 19422134175858767L | (*((long*)(s.str + s.i + 26))) - 20547999720341586L | (*((long*)(s.str + s.i + 30))) - 23362616346017875L | (long)((uint)(*(uint*)(s.str + s.i + 34)) - 5898313) | (long)((uint)(*((ushort*)(s.str + s.i + 36))) - 69)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE");
                                s.i += 37;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DEFENSIVE-PROCESSING";
                        s.__verifyBytesAvailable(33);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 69 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 21955344540762181L | (*((long*)(s.str + s.i + 17))) - 19422142765006931L | (*((long*)(s.str + s.i + 21))) - 22236875352703021L | (*((long*)(s.str + s.i + 25))) - 23362779553792067L | (long)((uint)(*(uint*)(s.str + s.i + 29)) - 5111881) | (long)((uint)(*((ushort*)(s.str + s.i + 31))) - 71)) == 0L && s.__checkWep(32))
                        {
                            s.i += 32;
                            bool z3;
                            rObj.m_TCP_IP_NDP_DEFENSIVE_PROCESSING = BOOLEAN.FromXml(s, out z3);
                            if (z3)
                            {
                                s.__verifyBytesAvailable(34);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 21955344540762181L | (*((long*)(s.str + s.i + 18))) - 19422142765006931L | (*((long*)(s.str + s.i + 22))) - 22236875352703021L | (*((long*)(s.str + s.i + 26))) - 23362779553792067L | (long)((uint)(*(uint*)(s.str + s.i + 30)) - 5111881) | (long)((uint)(*((ushort*)(s.str + s.i + 32))) - 71)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DEFENSIVE-PROCESSING");
                                s.i += 33;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME";
                        s.__verifyBytesAvailable(35);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 82 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 25051552105103429L | (*((long*)(s.str + s.i + 17))) - 23081261627473965L | (*((long*)(s.str + s.i + 21))) - 22518191415885907L | (*((long*)(s.str + s.i + 25))) - 19422056866054226L | (*((long*)(s.str + s.i + 29))) - 21673886744838189L | (long)((uint)(*((ushort*)(s.str + s.i + 33))) - 69)) == 0L && s.__checkWep(34))
                        {
                            s.i += 34;
                            bool z4;
                            rObj.m_TCP_IP_NDP_DELAY_FIRST_PROBE_TIME = POSITIVE_INTEGER.FromXml(s, out z4);
                            if (z4)
                            {
                                s.__verifyBytesAvailable(36);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 25051552105103429L | (*((long*)(s.str + s.i + 18))) - 23081261627473965L | (*((long*)(s.str + s.i + 22))) - 22518191415885907L | (*((long*)(s.str + s.i + 26))) - 19422056866054226L | (*((long*)(s.str + s.i + 30))) - 21673886744838189L | (long)((uint)(*((ushort*)(s.str + s.i + 34))) - 69)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DELAY-FIRST-PROBE-TIME");
                                s.i += 35;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DESTINATION-CACHE-SIZE";
                        s.__verifyBytesAvailable(35);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 73 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 20548034082570309L | (*((long*)(s.str + s.i + 17))) - 20548034081390670L | (*((long*)(s.str + s.i + 21))) - 18859016718254159L | (*((long*)(s.str + s.i + 25))) - 19422082635071553L | (*((long*)(s.str + s.i + 29))) - 25333061442011181L | (long)((uint)(*((ushort*)(s.str + s.i + 33))) - 69)) == 0L && s.__checkWep(34))
                        {
                            s.i += 34;
                            bool z5;
                            rObj.m_TCP_IP_NDP_DESTINATION_CACHE_SIZE = POSITIVE_INTEGER.FromXml(s, out z5);
                            if (z5)
                            {
                                s.__verifyBytesAvailable(36);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 20548034082570309L | (*((long*)(s.str + s.i + 18))) - 20548034081390670L | (*((long*)(s.str + s.i + 22))) - 18859016718254159L | (*((long*)(s.str + s.i + 26))) - 19422082635071553L | (*((long*)(s.str + s.i + 30))) - 25333061442011181L | (long)((uint)(*((ushort*)(s.str + s.i + 34))) - 69)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DESTINATION-CACHE-SIZE");
                                s.i += 35;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED";
                        s.__verifyBytesAvailable(38);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 72 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 21673852384706649L | (*((long*)(s.str + s.i + 17))) - 20266391601086537L | (*((long*)(s.str + s.i + 21))) - 21392291508781135L | (*((long*)(s.str + s.i + 25))) - 23644211581354057L | (*((long*)(s.str + s.i + 29))) - 18296208498163757L | (*((long*)(s.str + s.i + 33))) - 19140594774048834L) == 0L && s.__checkWep(37))
                        {
                            s.i += 37;
                            bool z6;
                            rObj.m_TCP_IP_NDP_DYNAMIC_HOP_LIMIT_ENABLED = BOOLEAN.FromXml(s, out z6);
                            if (z6)
                            {
                                s.__verifyBytesAvailable(39);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 21673852384706649L | (*((long*)(s.str + s.i + 18))) - 20266391601086537L | (*((long*)(s.str + s.i + 22))) - 21392291508781135L | (*((long*)(s.str + s.i + 26))) - 23644211581354057L | (*((long*)(s.str + s.i + 30))) - 18296208498163757L | (*((long*)(s.str + s.i + 34))) - 19140594774048834L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED");
                                s.i += 38;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DYNAMIC-MTU-ENABLED";
                        s.__verifyBytesAvailable(32);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 77 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 21673852384706649L | (*((long*)(s.str + s.i + 17))) - 21673766484639817L | (*((long*)(s.str + s.i + 21))) - 19421966672134228L | (*((long*)(s.str + s.i + 25))) - 21392381702111310L | (long)((uint)(*(uint*)(s.str + s.i + 29)) - 4456517)) == 0L && s.__checkWep(31))
                        {
                            s.i += 31;
                            bool z7;
                            rObj.m_TCP_IP_NDP_DYNAMIC_MTU_ENABLED = BOOLEAN.FromXml(s, out z7);
                            if (z7)
                            {
                                s.__verifyBytesAvailable(33);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 21673852384706649L | (*((long*)(s.str + s.i + 18))) - 21673766484639817L | (*((long*)(s.str + s.i + 22))) - 19421966672134228L | (*((long*)(s.str + s.i + 26))) - 21392381702111310L | (long)((uint)(*(uint*)(s.str + s.i + 30)) - 4456517)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DYNAMIC-MTU-ENABLED");
                                s.i += 32;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED";
                        s.__verifyBytesAvailable(43);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 82 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 21673852384706649L | (*((long*)(s.str + s.i + 17))) - 23081141368193097L | (*((long*)(s.str + s.i + 21))) - 20266486090235973L | (*((long*)(s.str + s.i + 25))) - 19422099814875201L | (*((long*)(s.str + s.i + 29))) - 21673886744838189L | (*((long*)(s.str + s.i + 33))) - 21955344539123781L | (*((long*)(s.str + s.i + 37))) - 19422099814875201L | (long)((uint)(*((ushort*)(s.str + s.i + 41))) - 68)) == 0L && s.__checkWep(42))
                        {
                            s.i += 42;
                            bool z8;
                            rObj.m_TCP_IP_NDP_DYNAMIC_REACHABLE_TIME_ENABLED = BOOLEAN.FromXml(s, out z8);
                            if (z8)
                            {
                                s.__verifyBytesAvailable(44);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 21673852384706649L | (*((long*)(s.str + s.i + 18))) - 23081141368193097L | (*((long*)(s.str + s.i + 22))) - 20266486090235973L | (*((long*)(s.str + s.i + 26))) - 19422099814875201L | (*((long*)(s.str + s.i + 30))) - 21673886744838189L | (*((long*)(s.str + s.i + 34))) - 21955344539123781L | (*((long*)(s.str + s.i + 38))) - 19422099814875201L | (long)((uint)(*((ushort*)(s.str + s.i + 42))) - 68)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED");
                                s.i += 43;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED";
                        s.__verifyBytesAvailable(41);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 82 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 19140491695095876L | (*((long*)(s.str + s.i + 13))) - 21673852384706649L | (*((long*)(s.str + s.i + 17))) - 23081141368193097L | (*((long*)(s.str + s.i + 21))) - 18296225679016005L | (*((long*)(s.str + s.i + 25))) - 23644091322662990L | (*((long*)(s.str + s.i + 29))) - 12666670309769289L | (*((long*)(s.str + s.i + 33))) - 18577627640889413L | (long)((uint)(*(uint*)(s.str + s.i + 37)) - 4522060) | (long)((uint)(*((ushort*)(s.str + s.i + 39))) - 68)) == 0L && s.__checkWep(40))
                        {
                            s.i += 40;
                            bool z9;
                            rObj.m_TCP_IP_NDP_DYNAMIC_RETRANS_TIME_ENABLED = BOOLEAN.FromXml(s, out z9);
                            if (z9)
                            {
                                s.__verifyBytesAvailable(42);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 19140491695095876L | (*((long*)(s.str + s.i + 14))) - 21673852384706649L | (*((long*)(s.str + s.i + 18))) - 23081141368193097L | (*((long*)(s.str + s.i + 22))) - 18296225679016005L | (*((long*)(s.str + s.i + 26))) - 23644091322662990L | (*((long*)(s.str + s.i + 30))) - 12666670309769289L | (*((long*)(s.str + s.i + 34))) - 18577627640889413L | (long)((uint)(*(uint*)(s.str + s.i + 38)) - 4522060) | (long)((uint)(*((ushort*)(s.str + s.i + 40))) - 68)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED");
                                s.i += 41;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-MAX-RANDOM-FACTOR";
                        s.__verifyBytesAvailable(30);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 79 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21673766485491780L | (*((long*)(s.str + s.i + 13))) - 23081141369569345L | (*((long*)(s.str + s.i + 17))) - 22236815223029825L | (*((long*)(s.str + s.i + 21))) - 18296174136852557L | (*((long*)(s.str + s.i + 25))) - 23081287398195267L) == 0L && s.__checkWep(29))
                        {
                            s.i += 29;
                            bool z10;
                            rObj.m_TCP_IP_NDP_MAX_RANDOM_FACTOR = POSITIVE_INTEGER.FromXml(s, out z10);
                            if (z10)
                            {
                                s.__verifyBytesAvailable(31);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21673766485491780L | (*((long*)(s.str + s.i + 14))) - 23081141369569345L | (*((long*)(s.str + s.i + 18))) - 22236815223029825L | (*((long*)(s.str + s.i + 22))) - 18296174136852557L | (*((long*)(s.str + s.i + 26))) - 23081287398195267L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-MAX-RANDOM-FACTOR");
                                s.i += 30;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY";
                        s.__verifyBytesAvailable(39);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 83 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21673766485491780L | (*((long*)(s.str + s.i + 13))) - 23081141369569345L | (*((long*)(s.str + s.i + 17))) - 23362616345886804L | (*((long*)(s.str + s.i + 21))) - 18859136977207375L | (*((long*)(s.str + s.i + 25))) - 23644177222074441L | (*((long*)(s.str + s.i + 29))) - 12666708964606025L | (*((long*)(s.str + s.i + 33))) - 18296199908229188L | (long)((uint)(*((ushort*)(s.str + s.i + 37))) - 89)) == 0L && s.__checkWep(38))
                        {
                            s.i += 38;
                            bool z11;
                            rObj.m_TCP_IP_NDP_MAX_RTR_SOLICITATION_DELAY = TIME_VALUE.FromXml(s, out z11);
                            if (z11)
                            {
                                s.__verifyBytesAvailable(40);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21673766485491780L | (*((long*)(s.str + s.i + 14))) - 23081141369569345L | (*((long*)(s.str + s.i + 18))) - 23362616345886804L | (*((long*)(s.str + s.i + 22))) - 18859136977207375L | (*((long*)(s.str + s.i + 26))) - 23644177222074441L | (*((long*)(s.str + s.i + 30))) - 12666708964606025L | (*((long*)(s.str + s.i + 34))) - 18296199908229188L | (long)((uint)(*((ushort*)(s.str + s.i + 38))) - 89)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY");
                                s.i += 39;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-MAX-RTR-SOLICITATIONS";
                        s.__verifyBytesAvailable(34);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 83 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21673766485491780L | (*((long*)(s.str + s.i + 13))) - 23081141369569345L | (*((long*)(s.str + s.i + 17))) - 23362616345886804L | (*((long*)(s.str + s.i + 21))) - 18859136977207375L | (*((long*)(s.str + s.i + 25))) - 23644177222074441L | (*((long*)(s.str + s.i + 29))) - 23362758079610953L) == 0L && s.__checkWep(33))
                        {
                            s.i += 33;
                            bool z12;
                            rObj.m_TCP_IP_NDP_MAX_RTR_SOLICITATIONS = POSITIVE_INTEGER.FromXml(s, out z12);
                            if (z12)
                            {
                                s.__verifyBytesAvailable(35);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21673766485491780L | (*((long*)(s.str + s.i + 14))) - 23081141369569345L | (*((long*)(s.str + s.i + 18))) - 23362616345886804L | (*((long*)(s.str + s.i + 22))) - 18859136977207375L | (*((long*)(s.str + s.i + 26))) - 23644177222074441L | (*((long*)(s.str + s.i + 30))) - 23362758079610953L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-MAX-RTR-SOLICITATIONS");
                                s.i += 34;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-MIN-RANDOM-FACTOR";
                        s.__verifyBytesAvailable(30);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 79 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21673766485491780L | (*((long*)(s.str + s.i + 13))) - 23081141368913993L | (*((long*)(s.str + s.i + 17))) - 22236815223029825L | (*((long*)(s.str + s.i + 21))) - 18296174136852557L | (*((long*)(s.str + s.i + 25))) - 23081287398195267L) == 0L && s.__checkWep(29))
                        {
                            s.i += 29;
                            bool z13;
                            rObj.m_TCP_IP_NDP_MIN_RANDOM_FACTOR = POSITIVE_INTEGER.FromXml(s, out z13);
                            if (z13)
                            {
                                s.__verifyBytesAvailable(31);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21673766485491780L | (*((long*)(s.str + s.i + 14))) - 23081141368913993L | (*((long*)(s.str + s.i + 18))) - 22236815223029825L | (*((long*)(s.str + s.i + 22))) - 18296174136852557L | (*((long*)(s.str + s.i + 26))) - 23081287398195267L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-MIN-RANDOM-FACTOR");
                                s.i += 30;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED";
                        s.__verifyBytesAvailable(54);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 45 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21955241462202436L | (*((long*)(s.str + s.i + 13))) - 20266503270629445L | (*((long*)(s.str + s.i + 17))) - 12666726144475202L | (*((long*)(s.str + s.i + 21))) - 19422125585465429L | (*((long*)(s.str + s.i + 25))) - 18296182728228929L | (*((long*)(s.str + s.i + 29))) - 20547999722176578L | (*((long*)(s.str + s.i + 33))) - 19140491695685716L | (*((long*)(s.str + s.i + 37))) - 18859119797862469L | (*((long*)(s.str + s.i + 41))) - 21955387490631764L | (*((long*)(s.str + s.i + 45))) - 18296208498163757L | (*((long*)(s.str + s.i + 49))) - 19140594774048834L) == 0L && s.__checkWep(53))
                        {
                            s.i += 53;
                            bool z14;
                            rObj.m_TCP_IP_NDP_NEIGHBOR_UNREACHABILITY_DETECTION_ENABLED = BOOLEAN.FromXml(s, out z14);
                            if (z14)
                            {
                                s.__verifyBytesAvailable(55);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21955241462202436L | (*((long*)(s.str + s.i + 14))) - 20266503270629445L | (*((long*)(s.str + s.i + 18))) - 12666726144475202L | (*((long*)(s.str + s.i + 22))) - 19422125585465429L | (*((long*)(s.str + s.i + 26))) - 18296182728228929L | (*((long*)(s.str + s.i + 30))) - 20547999722176578L | (*((long*)(s.str + s.i + 34))) - 19140491695685716L | (*((long*)(s.str + s.i + 38))) - 18859119797862469L | (*((long*)(s.str + s.i + 42))) - 21955387490631764L | (*((long*)(s.str + s.i + 46))) - 18296208498163757L | (*((long*)(s.str + s.i + 50))) - 19140594774048834L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED");
                                s.i += 54;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS";
                        s.__verifyBytesAvailable(40);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 73 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21955241462202436L | (*((long*)(s.str + s.i + 13))) - 21673766485295189L | (*((long*)(s.str + s.i + 17))) - 20548034082111573L | (*((long*)(s.str + s.i + 21))) - 23644254530240579L | (*((long*)(s.str + s.i + 25))) - 21392437537865773L | (*((long*)(s.str + s.i + 29))) - 23644211580698697L | (*((long*)(s.str + s.i + 33))) - 22236836698259521L | (long)((uint)(*(uint*)(s.str + s.i + 37)) - 5439566)) == 0L && s.__checkWep(39))
                        {
                            s.i += 39;
                            bool z15;
                            rObj.m_TCP_IP_NDP_NUM_MULTICAST_SOLICITATIONS = POSITIVE_INTEGER.FromXml(s, out z15);
                            if (z15)
                            {
                                s.__verifyBytesAvailable(41);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21955241462202436L | (*((long*)(s.str + s.i + 14))) - 21673766485295189L | (*((long*)(s.str + s.i + 18))) - 20548034082111573L | (*((long*)(s.str + s.i + 22))) - 23644254530240579L | (*((long*)(s.str + s.i + 26))) - 21392437537865773L | (*((long*)(s.str + s.i + 30))) - 23644211580698697L | (*((long*)(s.str + s.i + 34))) - 22236836698259521L | (long)((uint)(*(uint*)(s.str + s.i + 38)) - 5439566)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS");
                                s.i += 40;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS";
                        s.__verifyBytesAvailable(38);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 65 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 21955241462202436L | (*((long*)(s.str + s.i + 13))) - 23925566298980437L | (*((long*)(s.str + s.i + 17))) - 18296161253785678L | (*((long*)(s.str + s.i + 21))) - 23362616346017875L | (*((long*)(s.str + s.i + 25))) - 18859136977207375L | (*((long*)(s.str + s.i + 29))) - 23644177222074441L | (*((long*)(s.str + s.i + 33))) - 23362758079610953L) == 0L && s.__checkWep(37))
                        {
                            s.i += 37;
                            bool z16;
                            rObj.m_TCP_IP_NDP_NUM_UNICAST_SOLICITATIONS = POSITIVE_INTEGER.FromXml(s, out z16);
                            if (z16)
                            {
                                s.__verifyBytesAvailable(39);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 21955241462202436L | (*((long*)(s.str + s.i + 14))) - 23925566298980437L | (*((long*)(s.str + s.i + 18))) - 18296161253785678L | (*((long*)(s.str + s.i + 22))) - 23362616346017875L | (*((long*)(s.str + s.i + 26))) - 18859136977207375L | (*((long*)(s.str + s.i + 30))) - 23644177222074441L | (*((long*)(s.str + s.i + 34))) - 23362758079610953L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS");
                                s.i += 38;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-PACKET-QUEUE-ENABLED";
                        s.__verifyBytesAvailable(33);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 85 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 22518191415623748L | (*((long*)(s.str + s.i + 13))) - 19422095519973441L | (*((long*)(s.str + s.i + 17))) - 23925720915705940L | (*((long*)(s.str + s.i + 21))) - 12666670310293573L | (*((long*)(s.str + s.i + 25))) - 18577627640889413L | (long)((uint)(*(uint*)(s.str + s.i + 29)) - 4522060) | (long)((uint)(*((ushort*)(s.str + s.i + 31))) - 68)) == 0L && s.__checkWep(32))
                        {
                            s.i += 32;
                            bool z17;
                            rObj.m_TCP_IP_NDP_PACKET_QUEUE_ENABLED = BOOLEAN.FromXml(s, out z17);
                            if (z17)
                            {
                                s.__verifyBytesAvailable(34);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 22518191415623748L | (*((long*)(s.str + s.i + 14))) - 19422095519973441L | (*((long*)(s.str + s.i + 18))) - 23925720915705940L | (*((long*)(s.str + s.i + 22))) - 12666670310293573L | (*((long*)(s.str + s.i + 26))) - 18577627640889413L | (long)((uint)(*(uint*)(s.str + s.i + 30)) - 4522060) | (long)((uint)(*((ushort*)(s.str + s.i + 32))) - 68)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-PACKET-QUEUE-ENABLED");
                                s.i += 33;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-PREFIX-LIST-SIZE";
                        s.__verifyBytesAvailable(29);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 73 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 22518191415623748L | (*((long*)(s.str + s.i + 13))) - 20547973952110674L | (*((long*)(s.str + s.i + 17))) - 20547999720341592L | (*((long*)(s.str + s.i + 21))) - 23362616346017875L | (long)((uint)(*(uint*)(s.str + s.i + 25)) - 5898313) | (long)((uint)(*((ushort*)(s.str + s.i + 27))) - 69)) == 0L && s.__checkWep(28))
                        {
                            s.i += 28;
                            bool z18;
                            rObj.m_TCP_IP_NDP_PREFIX_LIST_SIZE = POSITIVE_INTEGER.FromXml(s, out z18);
                            if (z18)
                            {
                                s.__verifyBytesAvailable(30);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 22518191415623748L | (*((long*)(s.str + s.i + 14))) - 20547973952110674L | (*((long*)(s.str + s.i + 18))) - 20547999720341592L | (*((long*)(s.str + s.i + 22))) - 23362616346017875L | (long)((uint)(*(uint*)(s.str + s.i + 26)) - 5898313) | (long)((uint)(*((ushort*)(s.str + s.i + 28))) - 69)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-PREFIX-LIST-SIZE");
                                s.i += 29;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED";
                        s.__verifyBytesAvailable(42);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 69 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23081141369045060L | (*((long*)(s.str + s.i + 13))) - 22236815223029825L | (*((long*)(s.str + s.i + 17))) - 19422125583302733L | (*((long*)(s.str + s.i + 21))) - 18296182728228929L | (*((long*)(s.str + s.i + 25))) - 12666670309703746L | (*((long*)(s.str + s.i + 29))) - 19422104110301268L | (*((long*)(s.str + s.i + 33))) - 18296208498163757L | (*((long*)(s.str + s.i + 37))) - 19140594774048834L) == 0L && s.__checkWep(41))
                        {
                            s.i += 41;
                            bool z19;
                            rObj.m_TCP_IP_NDP_RANDOM_REACHABLE_TIME_ENABLED = BOOLEAN.FromXml(s, out z19);
                            if (z19)
                            {
                                s.__verifyBytesAvailable(43);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23081141369045060L | (*((long*)(s.str + s.i + 14))) - 22236815223029825L | (*((long*)(s.str + s.i + 18))) - 19422125583302733L | (*((long*)(s.str + s.i + 22))) - 18296182728228929L | (*((long*)(s.str + s.i + 26))) - 12666670309703746L | (*((long*)(s.str + s.i + 30))) - 19422104110301268L | (*((long*)(s.str + s.i + 34))) - 18296208498163757L | (*((long*)(s.str + s.i + 38))) - 19140594774048834L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED");
                                s.i += 42;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED";
                        s.__verifyBytesAvailable(47);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 83 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23081141369045060L | (*((long*)(s.str + s.i + 13))) - 23081141368258638L | (*((long*)(s.str + s.i + 17))) - 23362616345886804L | (*((long*)(s.str + s.i + 21))) - 18859136977207375L | (*((long*)(s.str + s.i + 25))) - 23644177222074441L | (*((long*)(s.str + s.i + 29))) - 12666708964606025L | (*((long*)(s.str + s.i + 33))) - 18296199908229188L | (*((long*)(s.str + s.i + 37))) - 21955344539123801L | (*((long*)(s.str + s.i + 41))) - 19422099814875201L | (long)((uint)(*((ushort*)(s.str + s.i + 45))) - 68)) == 0L && s.__checkWep(46))
                        {
                            s.i += 46;
                            bool z20;
                            rObj.m_TCP_IP_NDP_RND_RTR_SOLICITATION_DELAY_ENABLED = BOOLEAN.FromXml(s, out z20);
                            if (z20)
                            {
                                s.__verifyBytesAvailable(48);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23081141369045060L | (*((long*)(s.str + s.i + 14))) - 23081141368258638L | (*((long*)(s.str + s.i + 18))) - 23362616345886804L | (*((long*)(s.str + s.i + 22))) - 18859136977207375L | (*((long*)(s.str + s.i + 26))) - 23644177222074441L | (*((long*)(s.str + s.i + 30))) - 12666708964606025L | (*((long*)(s.str + s.i + 34))) - 18296199908229188L | (*((long*)(s.str + s.i + 38))) - 21955344539123801L | (*((long*)(s.str + s.i + 42))) - 19422099814875201L | (long)((uint)(*((ushort*)(s.str + s.i + 46))) - 68)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED");
                                s.i += 47;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-RTR-SOLICITATION-INTERVAL";
                        s.__verifyBytesAvailable(38);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 67 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23081141369045060L | (*((long*)(s.str + s.i + 13))) - 23362616345886804L | (*((long*)(s.str + s.i + 17))) - 18859136977207375L | (*((long*)(s.str + s.i + 21))) - 23644177222074441L | (*((long*)(s.str + s.i + 25))) - 12666708964606025L | (*((long*)(s.str + s.i + 29))) - 19422134175400009L | (*((long*)(s.str + s.i + 33))) - 21392377408520274L) == 0L && s.__checkWep(37))
                        {
                            s.i += 37;
                            bool z21;
                            rObj.m_TCP_IP_NDP_RTR_SOLICITATION_INTERVAL = TIME_VALUE.FromXml(s, out z21);
                            if (z21)
                            {
                                s.__verifyBytesAvailable(39);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23081141369045060L | (*((long*)(s.str + s.i + 14))) - 23362616345886804L | (*((long*)(s.str + s.i + 18))) - 18859136977207375L | (*((long*)(s.str + s.i + 22))) - 23644177222074441L | (*((long*)(s.str + s.i + 26))) - 12666708964606025L | (*((long*)(s.str + s.i + 30))) - 19422134175400009L | (*((long*)(s.str + s.i + 34))) - 21392377408520274L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-RTR-SOLICITATION-INTERVAL");
                                s.i += 38;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS";
                        s.__verifyBytesAvailable(46);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 68 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23362616345755716L | (*((long*)(s.str + s.i + 13))) - 18859102616748108L | (*((long*)(s.str + s.i + 17))) - 19140577593655341L | (*((long*)(s.str + s.i + 21))) - 21673938284052525L | (*((long*)(s.str + s.i + 25))) - 12666726143819842L | (*((long*)(s.str + s.i + 29))) - 23644091321811023L | (*((long*)(s.str + s.i + 33))) - 23362758078693458L | (*((long*)(s.str + s.i + 37))) - 23362779554054221L | (*((long*)(s.str + s.i + 41))) - 23362758079610953L) == 0L && s.__checkWep(45))
                        {
                            s.i += 45;
                            bool z22;
                            rObj.m_TCP_IP_NDP_SLAAC_DAD_NUMBER_OF_TRANSMISSIONS = POSITIVE_INTEGER.FromXml(s, out z22);
                            if (z22)
                            {
                                s.__verifyBytesAvailable(47);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23362616345755716L | (*((long*)(s.str + s.i + 14))) - 18859102616748108L | (*((long*)(s.str + s.i + 18))) - 19140577593655341L | (*((long*)(s.str + s.i + 22))) - 21673938284052525L | (*((long*)(s.str + s.i + 26))) - 12666726143819842L | (*((long*)(s.str + s.i + 30))) - 23644091321811023L | (*((long*)(s.str + s.i + 34))) - 23362758078693458L | (*((long*)(s.str + s.i + 38))) - 23362779554054221L | (*((long*)(s.str + s.i + 42))) - 23362758079610953L) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS");
                                s.i += 46;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY";
                        s.__verifyBytesAvailable(43);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 68 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23362616345755716L | (*((long*)(s.str + s.i + 13))) - 18859102616748108L | (*((long*)(s.str + s.i + 17))) - 19140577593655341L | (*((long*)(s.str + s.i + 21))) - 23644194401812525L | (*((long*)(s.str + s.i + 25))) - 23362758078693458L | (*((long*)(s.str + s.i + 29))) - 23362779554054221L | (*((long*)(s.str + s.i + 33))) - 12666708964606025L | (*((long*)(s.str + s.i + 37))) - 18296199908229188L | (long)((uint)(*((ushort*)(s.str + s.i + 41))) - 89)) == 0L && s.__checkWep(42))
                        {
                            s.i += 42;
                            bool z23;
                            rObj.m_TCP_IP_NDP_SLAAC_DAD_RETRANSMISSION_DELAY = TIME_VALUE.FromXml(s, out z23);
                            if (z23)
                            {
                                s.__verifyBytesAvailable(44);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23362616345755716L | (*((long*)(s.str + s.i + 14))) - 18859102616748108L | (*((long*)(s.str + s.i + 18))) - 19140577593655341L | (*((long*)(s.str + s.i + 22))) - 23644194401812525L | (*((long*)(s.str + s.i + 26))) - 23362758078693458L | (*((long*)(s.str + s.i + 30))) - 23362779554054221L | (*((long*)(s.str + s.i + 34))) - 12666708964606025L | (*((long*)(s.str + s.i + 38))) - 18296199908229188L | (long)((uint)(*((ushort*)(s.str + s.i + 42))) - 89)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY");
                                s.i += 43;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-SLAAC-DELAY-ENABLED";
                        s.__verifyBytesAvailable(32);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 76 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23362616345755716L | (*((long*)(s.str + s.i + 13))) - 18859102616748108L | (*((long*)(s.str + s.i + 17))) - 21392394587209773L | (*((long*)(s.str + s.i + 21))) - 19421966672396353L | (*((long*)(s.str + s.i + 25))) - 21392381702111310L | (long)((uint)(*(uint*)(s.str + s.i + 29)) - 4456517)) == 0L && s.__checkWep(31))
                        {
                            s.i += 31;
                            bool z24;
                            rObj.m_TCP_IP_NDP_SLAAC_DELAY_ENABLED = BOOLEAN.FromXml(s, out z24);
                            if (z24)
                            {
                                s.__verifyBytesAvailable(33);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23362616345755716L | (*((long*)(s.str + s.i + 14))) - 18859102616748108L | (*((long*)(s.str + s.i + 18))) - 21392394587209773L | (*((long*)(s.str + s.i + 22))) - 19421966672396353L | (*((long*)(s.str + s.i + 26))) - 21392381702111310L | (long)((uint)(*(uint*)(s.str + s.i + 30)) - 4456517)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-SLAAC-DELAY-ENABLED");
                                s.i += 32;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                        s.__enWrap++;
                        s.__wrap[s.__enWrap] = "TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED";
                        s.__verifyBytesAvailable(41);
                        if (*((ushort*)(s.str + s.i)) == 60 && *((ushort*)(s.str + s.i + 20)) == 84 && ((*((long*)(s.str + s.i + 1))) - 12666717553754196L | (*((long*)(s.str + s.i + 5))) - 21955241462202441L | (*((long*)(s.str + s.i + 9))) - 23362616345755716L | (*((long*)(s.str + s.i + 13))) - 18859102616748108L | (*((long*)(s.str + s.i + 17))) - 23644241646256173L | (*((long*)(s.str + s.i + 21))) - 23362736604643401L | (*((long*)(s.str + s.i + 25))) - 12666661719572564L | (*((long*)(s.str + s.i + 29))) - 12666666014015556L | (*((long*)(s.str + s.i + 33))) - 18577627640889413L | (long)((uint)(*(uint*)(s.str + s.i + 37)) - 4522060) | (long)((uint)(*((ushort*)(s.str + s.i + 39))) - 68)) == 0L && s.__checkWep(40))
                        {
                            s.i += 40;
                            bool z25;
                            rObj.m_TCP_IP_NDP_SLAAC_OPTIMISTIC_DAD_ENABLED = BOOLEAN.FromXml(s, out z25);
                            if (z25)
                            {
                                s.__verifyBytesAvailable(42);
                                if ((((long)(*(uint*)(s.str + s.i)) - 3080252) | (*((long*)(s.str + s.i + 2))) - 12666717553754196L | (*((long*)(s.str + s.i + 6))) - 21955241462202441L | (*((long*)(s.str + s.i + 10))) - 23362616345755716L | (*((long*)(s.str + s.i + 14))) - 18859102616748108L | (*((long*)(s.str + s.i + 18))) - 23644241646256173L | (*((long*)(s.str + s.i + 22))) - 23362736604643401L | (*((long*)(s.str + s.i + 26))) - 12666661719572564L | (*((long*)(s.str + s.i + 30))) - 12666666014015556L | (*((long*)(s.str + s.i + 34))) - 18577627640889413L | (long)((uint)(*(uint*)(s.str + s.i + 38)) - 4522060) | (long)((uint)(*((ushort*)(s.str + s.i + 40))) - 68)) != 0)
                                    s.__endTagNotFound("TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED");
                                s.i += 41;
                                if (*((char*)(s.str + s.i)) == '>')
                                {
                                    s.i++;
                                }
                                else
                                {
                                        s.__seekCloseTagAndContinue();
                                }
                            }
                        }
                        s.__enWrap--;
                        s.ScanWhiteSpace();
                    }
                    else
                    {
                    s.ScanWhiteSpace();
                }
                return rObj;
            }
        }
        #endregion
    }
}
