using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_4_CONFIGURATION;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// IPV-4-CONFIGURATION class.
    /// </summary>
    public partial class IPV_4_CONFIGURATION : ARObjectBase
    {
        #region Members
        /// <summary>
        ///  IPV_4_CONFIGURATION.ASSIGNMENT_PRIORITY optional member.
        /// </summary>
        protected POSITIVE_INTEGER m_ASSIGNMENT_PRIORITY;

        /// <summary>
        ///  IPV_4_CONFIGURATION.DEFAULT_GATEWAY optional member.
        /// </summary>
        protected IP4_ADDRESS_STRING m_DEFAULT_GATEWAY;

        /// <summary>
        ///  IPV_4_CONFIGURATION.DNS_SERVER_ADDRESSES optional member.
        /// </summary>
        protected IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES m_DNS_SERVER_ADDRESSES;

        /// <summary>
        ///  IPV_4_CONFIGURATION.IP_ADDRESS_KEEP_BEHAVIOR optional member.
        /// </summary>
        protected IP_ADDRESS_KEEP_ENUM m_IP_ADDRESS_KEEP_BEHAVIOR;

        /// <summary>
        ///  IPV_4_CONFIGURATION.IPV_4_ADDRESS optional member.
        /// </summary>
        protected IP4_ADDRESS_STRING m_IPV_4_ADDRESS;

        /// <summary>
        ///  IPV_4_CONFIGURATION.IPV_4_ADDRESS_SOURCE optional member.
        /// </summary>
        protected IPV_4_ADDRESS_SOURCE_ENUM m_IPV_4_ADDRESS_SOURCE;

        /// <summary>
        ///  IPV_4_CONFIGURATION.NETWORK_MASK optional member.
        /// </summary>
        protected IP4_ADDRESS_STRING m_NETWORK_MASK;

        /// <summary>
        ///  IPV_4_CONFIGURATION.TTL optional member.
        /// </summary>
        protected POSITIVE_INTEGER m_TTL;

        #endregion

        #region Properties
        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.ASSIGNMENT_PRIORITY optional member.
        /// </summary>
        public POSITIVE_INTEGER ASSIGNMENT_PRIORITY
        {
            get
            {
                return m_ASSIGNMENT_PRIORITY;
            }

            set
            {
                m_ASSIGNMENT_PRIORITY = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.DEFAULT_GATEWAY optional member.
        /// </summary>
        public IP4_ADDRESS_STRING DEFAULT_GATEWAY
        {
            get
            {
                return m_DEFAULT_GATEWAY;
            }

            set
            {
                m_DEFAULT_GATEWAY = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.DNS_SERVER_ADDRESSES optional member.
        /// </summary>
        public IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES DNS_SERVER_ADDRESSES
        {
            get
            {
                return m_DNS_SERVER_ADDRESSES;
            }

            set
            {
                m_DNS_SERVER_ADDRESSES = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.IP_ADDRESS_KEEP_BEHAVIOR optional member.
        /// </summary>
        public IP_ADDRESS_KEEP_ENUM IP_ADDRESS_KEEP_BEHAVIOR
        {
            get
            {
                return m_IP_ADDRESS_KEEP_BEHAVIOR;
            }

            set
            {
                m_IP_ADDRESS_KEEP_BEHAVIOR = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.IPV_4_ADDRESS optional member.
        /// </summary>
        public IP4_ADDRESS_STRING IPV_4_ADDRESS
        {
            get
            {
                return m_IPV_4_ADDRESS;
            }

            set
            {
                m_IPV_4_ADDRESS = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.IPV_4_ADDRESS_SOURCE optional member.
        /// </summary>
        public IPV_4_ADDRESS_SOURCE_ENUM IPV_4_ADDRESS_SOURCE
        {
            get
            {
                return m_IPV_4_ADDRESS_SOURCE;
            }

            set
            {
                m_IPV_4_ADDRESS_SOURCE = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.NETWORK_MASK optional member.
        /// </summary>
        public IP4_ADDRESS_STRING NETWORK_MASK
        {
            get
            {
                return m_NETWORK_MASK;
            }

            set
            {
                m_NETWORK_MASK = value;
            }
        }

        /// <summary>
        /// Get/Set IPV_4_CONFIGURATION.TTL optional member.
        /// </summary>
        public POSITIVE_INTEGER TTL
        {
            get
            {
                return m_TTL;
            }

            set
            {
                m_TTL = value;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Write XML for IPV_4_CONFIGURATION into the string builder.
        /// </summary>
        /// <param name="sbXml">XML output accumulator.</param>
        /// <param name="sTag">Tag of the opening tag.</param>
        /// <param name="sType">Type name of the open tag.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlHelperRuntime.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        //
        // Internal implementation of XML generation for class: IPV_4_CONFIGURATION.
        // This method should only be called from other ToXml() routines.
        //
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int size = 5 + sTag.Length // "<" + sTag
                     + 5 + (m_S != null ? m_S.Length * 8 : 0) // " S=" + "\"" + m_S + "\""
                     + 5 + (m_T != null ? m_T.Length * 8 : 0) // " T=" + "\"" + m_T + "\""
                     +  19  // " xsi:type=\"IPV-4-CONFIGURATION\""
                     +  12 // ">" + "\r" + "\n" to end the tag
            ;
            sbXml.Reserve((uint)size);
            // Write the tag and attributes.
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "IPV-4-CONFIGURATION")
            {
                sbXml.Append(" xsi:type=\"IPV-4-CONFIGURATION\"");
            }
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
            // Write all the members.
             if (m_ASSIGNMENT_PRIORITY != null)
            {
                m_ASSIGNMENT_PRIORITY.ToXml(sbXml, "ASSIGNMENT-PRIORITY", "POSITIVE-INTEGER");
            }
            if (m_DEFAULT_GATEWAY != null)
            {
                m_DEFAULT_GATEWAY.ToXml(sbXml, "DEFAULT-GATEWAY", "IP4-ADDRESS-STRING");
            }
            if (m_DNS_SERVER_ADDRESSES != null)
            {
                m_DNS_SERVER_ADDRESSES.ToXml(sbXml, "DNS-SERVER-ADDRESSES");
            }
            if (m_IP_ADDRESS_KEEP_BEHAVIOR != null)
            {
                m_IP_ADDRESS_KEEP_BEHAVIOR.ToXml(sbXml, "IP-ADDRESS-KEEP-BEHAVIOR", "IP-ADDRESS-KEEP-ENUM");
            }
            if (m_IPV_4_ADDRESS != null)
            {
                m_IPV_4_ADDRESS.ToXml(sbXml, "IPV-4-ADDRESS", "IP4-ADDRESS-STRING");
            }
            if (m_IPV_4_ADDRESS_SOURCE != null)
            {
                m_IPV_4_ADDRESS_SOURCE.ToXml(sbXml, "IPV-4-ADDRESS-SOURCE", "IPV-4-ADDRESS-SOURCE-ENUM");
            }
            if (m_NETWORK_MASK != null)
            {
                m_NETWORK_MASK.ToXml(sbXml, "NETWORK-MASK", "IP4-ADDRESS-STRING");
            }
            if (m_TTL != null)
            {
                m_TTL.ToXml(sbXml, "TTL", "POSITIVE-INTEGER");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create an instance of class IPV_4_CONFIGURATION from XML.
        /// </summary>
        /// <param name="sXml">XML string to scan.</param>
        /// <returns>An object of type IPV_4_CONFIGURATION.</returns>
        public static IPV_4_CONFIGURATION FromXml(string sXml)
        {
            XmlHelperRuntime.Check();
            using (var scanner = new XmlScanner(sXml, "IPV-4-CONFIGURATION", false))
            {
                return FromScanner(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe IPV_4_CONFIGURATION FromScanner(XmlScanner s, out bool bScanEndTag)
        {
            IPV_4_CONFIGURATION c = new IPV_4_CONFIGURATION();

            bool found_S = false;
            bool found_T = false;

            // Look for extra attributes.
            for(;;)
            {
                s.SkipWhitespace();
                s.Reserve(2);
                s.CurrentAttribute = "S";
                if (s.Buffer[s.Position] == 'S' && s.Buffer[s.Position + 1] == '=')
                {
                    s.Position += 2;
                    if (found_S)
                        throw new XmlScanException(Error.XmlDupeMemberError, "S", s.Location);
                    c.m_S = s.ReadAttributeValue();
                    found_S = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (s.Buffer[s.Position] == 'T' && s.Buffer[s.Position + 1] == '=')
                    {
                        s.Position += 2;
                        if (found_T)
                            throw new XmlScanException(Error.XmlDupeMemberError, "T", s.Location);
                        c.m_T = s.ReadAttributeValue();
                        found_T = true;
                    }
                    else
                    {
                        if ('>' == s.Buffer[s.Position] || ('/' == s.Buffer[s.Position] && '>' == s.Buffer[s.Position + 1]))
                            break;
                        s.SkipAttribute(); // Ignore unknown attributes.
                    }
                }
            }
            s.CurrentAttribute = null;
            // If the XML tag did not close with '/>', need a closing tag.
            bScanEndTag = true;
            if ('>' == s.Buffer[s.Position])
                s.Position++;
            else
                bScanEndTag = s.ScanTagClose();

            if (bScanEndTag)
            {
                // Get the XML inside the tag.
                s.SkipWhitespace();

                // Accept an XML tag for member ASSIGNMENT_PRIORITY.
                if (OpenMember(s, "ASSIGNMENT-PRIORITY"))
                {
                    bool scanEndTag_;
                    c.m_ASSIGNMENT_PRIORITY = POSITIVE_INTEGER.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "ASSIGNMENT-PRIORITY");
                }
                EndMember(s);

                // Accept an XML tag for member DEFAULT_GATEWAY.
                if (OpenMember(s, "DEFAULT-GATEWAY"))
                {
                    bool scanEndTag_;
                    c.m_DEFAULT_GATEWAY = IP4_ADDRESS_STRING.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "DEFAULT-GATEWAY");
                }
                EndMember(s);

                // Accept an XML tag for member DNS_SERVER_ADDRESSES.
                if (OpenMember(s, "DNS-SERVER-ADDRESSES"))
                {
                    bool scanEndTag_;
                    c.m_DNS_SERVER_ADDRESSES = IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "DNS-SERVER-ADDRESSES");
                }
                EndMember(s);

                // Accept an XML tag for member IP_ADDRESS_KEEP_BEHAVIOR.
                if (OpenMember(s, "IP-ADDRESS-KEEP-BEHAVIOR"))
                {
                    bool scanEndTag_;
                    c.m_IP_ADDRESS_KEEP_BEHAVIOR = IP_ADDRESS_KEEP_ENUM.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "IP-ADDRESS-KEEP-BEHAVIOR");
                }
                EndMember(s);

                // Accept an XML tag for member IPV_4_ADDRESS.
                if (OpenMember(s, "IPV-4-ADDRESS"))
                {
                    bool scanEndTag_;
                    c.m_IPV_4_ADDRESS = IP4_ADDRESS_STRING.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "IPV-4-ADDRESS");
                }
                EndMember(s);

                // Accept an XML tag for member IPV_4_ADDRESS_SOURCE.
                if (OpenMember(s, "IPV-4-ADDRESS-SOURCE"))
                {
                    bool scanEndTag_;
                    c.m_IPV_4_ADDRESS_SOURCE = IPV_4_ADDRESS_SOURCE_ENUM.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "IPV-4-ADDRESS-SOURCE");
                }
                EndMember(s);

                // Accept an XML tag for member NETWORK_MASK.
                if (OpenMember(s, "NETWORK-MASK"))
                {
                    bool scanEndTag_;
                    c.m_NETWORK_MASK = IP4_ADDRESS_STRING.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "NETWORK-MASK");
                }
                EndMember(s);

                // Accept an XML tag for member TTL.
                if (OpenMember(s, "TTL"))
                {
                    bool scanEndTag_;
                    c.m_TTL = POSITIVE_INTEGER.FromScanner(s, out scanEndTag_);
                    if (scanEndTag_)
                        CloseMember(s, "TTL");
                }
                EndMember(s);
            }
            else
            {
                s.SkipWhitespace();
            }
            return c;
        }

        // Pushes the member tag and, if the scanner stands on its open tag, skips over '<' and the name.
        private static unsafe bool OpenMember(XmlScanner s, string tag)
        {
            s.Depth++;
            s.TagStack[s.Depth] = tag;
            s.Reserve(tag.Length + 2);
            if ('<' == s.Buffer[s.Position] && MatchesAt(s, 1, tag) && s.IsNameEnd((uint)(tag.Length + 1)))
            {
                s.Position += (uint)(tag.Length + 1); // Skip over the open tag.
                return true;
            }
            return false;
        }

        // Checks and skips the closing tag of a member.
        private static unsafe void CloseMember(XmlScanner s, string tag)
        {
            s.Reserve(tag.Length + 3);
            if ('<' != s.Buffer[s.Position] || '/' != s.Buffer[s.Position + 1] || !MatchesAt(s, 2, tag))
                s.EndTagError(tag);
            // Skip over the opening '<' and the name.
            s.Position += (uint)(tag.Length + 2);
            // Skip over the ending '>'.
            if ('>' == s.Buffer[s.Position])
                s.Position++;
            else
                s.MissingTagEndError();
        }

        // Pops the member tag and moves on to the next content.
        private static void EndMember(XmlScanner s)
        {
            s.Depth--;
            s.SkipWhitespace();
        }

        // Compares the scanner buffer at the current position plus offset with the given text.
        private static unsafe bool MatchesAt(XmlScanner s, uint offset, string text)
        {
            char* p = s.Buffer + s.Position + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                    return false;
            }
            return true;
        }
        #endregion
    }
}
