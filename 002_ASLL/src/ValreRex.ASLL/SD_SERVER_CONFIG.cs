/*
 * Parses and writes the XML form of an SD-SERVER-CONFIG element. The element has two optional
 * attributes, S and T, and seven optional child elements. M_ToXml writes the start tag, then each
 * non-null child in a fixed order, then the end tag. FromXml wraps a string in a scanner and hands
 * it to M_FromXml. M_FromXml reads the attributes in a loop, then looks for each child once, in
 * the same order the writer uses. BeginChild and ScanChildEndTag push and pop the scanner's tag
 * stack through Depth, and both public entry points call LicenseGuard.Check first.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SD_SERVER_CONFIG;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    /// <summary>
    /// SD-SERVER-CONFIG
    /// </summary>
    public partial class SD_SERVER_CONFIG : ARObjectBase
    {
        #region Attributes

        /// <summary>
        /// A null field means the child is absent: M_ToXml skips it, and M_FromXml leaves it null
        /// when that child element is not next in the input.
        /// </summary>
        protected SD_SERVER_CONFIGCAPABILITY_RECORDS m_CAPABILITY_RECORDS = null;
        protected INITIAL_SD_DELAY_CONFIG m_INITIAL_OFFER_BEHAVIOR = null;
        protected TIME_VALUE m_OFFER_CYCLIC_DELAY = null;
        protected REQUEST_RESPONSE_DELAY m_REQUEST_RESPONSE_DELAY = null;
        protected POSITIVE_INTEGER m_SERVER_SERVICE_MAJOR_VERSION = null;
        protected POSITIVE_INTEGER m_SERVER_SERVICE_MINOR_VERSION = null;
        protected POSITIVE_INTEGER m_TTL = null;

        #endregion

        #region Attribute-Access

        public SD_SERVER_CONFIGCAPABILITY_RECORDS CAPABILITY_RECORDS
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_CAPABILITY_RECORDS; }
            set { m_CAPABILITY_RECORDS = value; }
        }
        public INITIAL_SD_DELAY_CONFIG INITIAL_OFFER_BEHAVIOR
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_INITIAL_OFFER_BEHAVIOR; }
            set { m_INITIAL_OFFER_BEHAVIOR = value; }
        }
        public TIME_VALUE OFFER_CYCLIC_DELAY
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_OFFER_CYCLIC_DELAY; }
            set { m_OFFER_CYCLIC_DELAY = value; }
        }
        public REQUEST_RESPONSE_DELAY REQUEST_RESPONSE_DELAY
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_REQUEST_RESPONSE_DELAY; }
            set { m_REQUEST_RESPONSE_DELAY = value; }
        }
        public POSITIVE_INTEGER SERVER_SERVICE_MAJOR_VERSION
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_SERVER_SERVICE_MAJOR_VERSION; }
            set { m_SERVER_SERVICE_MAJOR_VERSION = value; }
        }
        public POSITIVE_INTEGER SERVER_SERVICE_MINOR_VERSION
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_SERVER_SERVICE_MINOR_VERSION; }
            set { m_SERVER_SERVICE_MINOR_VERSION = value; }
        }
        public POSITIVE_INTEGER TTL
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return m_TTL; }
            set { m_TTL = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// For internal use only.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The check runs before anything is appended, so a failing check leaves sbXml
            // untouched by this element.
            LicenseGuard.Check();
            M_ToXml(sbXml, sTag, sType);
            // The CR LF follows the end tag that M_ToXml wrote; M_ToXml itself adds no line break
            // after its end tag.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// For internal use only.
        /// </summary>
        internal void M_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This reserves room for the start tag, with 8 output chars per attribute char to
            // allow for escaping. For example, with sTag "X", an S of length 3 and a null T, the
            // sum is 5+1+5+24+5+0+16+12 = 68.
            int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 16 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "SD-SERVER-CONFIG")
            {
                sbXml.Append(" xsi:type=\"SD-SERVER-CONFIG\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendEscaped, while the literal markup around them
                // is appended as is.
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
            // The children are written in this order because M_FromXml checks for each child only
            // once, in the same sequence; a child placed elsewhere would not be picked up when
            // read back.
            if (m_CAPABILITY_RECORDS != null)
            {
                m_CAPABILITY_RECORDS.ToXml(sbXml, "CAPABILITY-RECORDS");
            }
            if (m_INITIAL_OFFER_BEHAVIOR != null)
            {
                m_INITIAL_OFFER_BEHAVIOR.ToXml(sbXml, "INITIAL-OFFER-BEHAVIOR", "INITIAL-SD-DELAY-CONFIG");
            }
            if (m_OFFER_CYCLIC_DELAY != null)
            {
                m_OFFER_CYCLIC_DELAY.ToXml(sbXml, "OFFER-CYCLIC-DELAY", "TIME-VALUE");
            }
            if (m_REQUEST_RESPONSE_DELAY != null)
            {
                m_REQUEST_RESPONSE_DELAY.ToXml(sbXml, "REQUEST-RESPONSE-DELAY", "REQUEST-RESPONSE-DELAY");
            }
            if (m_SERVER_SERVICE_MAJOR_VERSION != null)
            {
                m_SERVER_SERVICE_MAJOR_VERSION.ToXml(sbXml, "SERVER-SERVICE-MAJOR-VERSION", "POSITIVE-INTEGER");
            }
            if (m_SERVER_SERVICE_MINOR_VERSION != null)
            {
                m_SERVER_SERVICE_MINOR_VERSION.ToXml(sbXml, "SERVER-SERVICE-MINOR-VERSION", "POSITIVE-INTEGER");
            }
            if (m_TTL != null)
            {
                m_TTL.ToXml(sbXml, "TTL", "POSITIVE-INTEGER");
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Reads a SD-SERVER-CONFIG-XML-snippet including subelements in XML format.
        /// </summary>
        /// <param name="sXml"> SD-SERVER-CONFIG XML-snippet to be parsed. </param>
        /// <returns>
        /// An object representing the passed XML snippet.
        /// </returns>
        public static SD_SERVER_CONFIG FromXml(string sXml)
        {
            LicenseGuard.Check();
            // The using block disposes the scanner once parsing returns or throws, and the end-tag
            // flag from M_FromXml is discarded here.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SD-SERVER-CONFIG", false))
            {
                bool bScanEndTag;
                return M_FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// For internal use only.
        /// </summary>
        internal static SD_SERVER_CONFIG M_FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            // The loop consumes attributes until the scanner stands at ">" or "/>".
            SD_SERVER_CONFIG oResult = new SD_SERVER_CONFIG();
            bool bHasS = false;
            bool bHasT = false;
            while (true)
            {
                s.SkipWhitespace();
                // Two chars must be available because IsAt reads the buffer directly, and "S=",
                // "T=" and "/>" are each two chars long.
                s.EnsureCapacity(2u);
                s.CurrentAttribute = "S";
                if (IsAt(s, "S="))
                {
                    s.Position += 2u;
                    // A duplicate is detected only after the position has moved past "S=", so the
                    // exception reports the location just after the name.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    oResult.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (IsAt(s, "T="))
                    {
                        s.Position += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        }
                        oResult.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        // An attribute other than S or T is skipped without being stored.
                        if (IsAt(s, ">") || IsAt(s, "/>"))
                        {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            // CurrentAttribute names the attribute under examination during the loop and is
            // cleared once the loop reaches the end of the start tag.
            s.CurrentAttribute = null;
            // A plain ">" means children and an end tag follow; otherwise ScanTagEnd's result
            // decides, and when it is false no children are read at all.
            bScanEndTag = true;
            if (IsAt(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                bool bChildEndTag;

                // Each BeginChild raises Depth by one whether or not the child is found, so each
                // call needs the matching Depth decrement below, or the tag stack drifts.
                if (BeginChild(s, "CAPABILITY-RECORDS"))
                {
                    oResult.m_CAPABILITY_RECORDS = SD_SERVER_CONFIGCAPABILITY_RECORDS.M_FromXml(s, out bChildEndTag);
                    // The child's parser reports whether it saw content followed by a separate end
                    // tag; only then is that end tag consumed here.
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "CAPABILITY-RECORDS");
                    }
                }
                s.Depth--;

                if (BeginChild(s, "INITIAL-OFFER-BEHAVIOR"))
                {
                    oResult.m_INITIAL_OFFER_BEHAVIOR = INITIAL_SD_DELAY_CONFIG.M_FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "INITIAL-OFFER-BEHAVIOR");
                    }
                }
                s.Depth--;

                if (BeginChild(s, "OFFER-CYCLIC-DELAY"))
                {
                    oResult.m_OFFER_CYCLIC_DELAY = TIME_VALUE.M_FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "OFFER-CYCLIC-DELAY");
                    }
                }
                s.Depth--;

                if (BeginChild(s, "REQUEST-RESPONSE-DELAY"))
                {
                    oResult.m_REQUEST_RESPONSE_DELAY = ValreRex.ASLL.REQUEST_RESPONSE_DELAY.M_FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "REQUEST-RESPONSE-DELAY");
                    }
                }
                s.Depth--;

                if (BeginChild(s, "SERVER-SERVICE-MAJOR-VERSION"))
                {
                    oResult.m_SERVER_SERVICE_MAJOR_VERSION = POSITIVE_INTEGER.M_FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "SERVER-SERVICE-MAJOR-VERSION");
                    }
                }
                s.Depth--;

                if (BeginChild(s, "SERVER-SERVICE-MINOR-VERSION"))
                {
                    oResult.m_SERVER_SERVICE_MINOR_VERSION = POSITIVE_INTEGER.M_FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "SERVER-SERVICE-MINOR-VERSION");
                    }
                }
                s.Depth--;

                if (BeginChild(s, "TTL"))
                {
                    oResult.m_TTL = POSITIVE_INTEGER.M_FromXml(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "TTL");
                    }
                }
                s.Depth--;
            }
            // The trailing whitespace is skipped, but this element's own end tag is left for the
            // caller to consume.
            s.SkipWhitespace();
            return oResult;
        }

        /// <summary>
        /// Pushes the expected child tag and consumes its start tag if it is next in the input.
        /// </summary>
        private static bool BeginChild(XmlStreamReader s, string sName)
        {
            // BeginChild records sName at the new depth before matching, so the tag stack holds
            // the expected name even when the child is absent.
            s.SkipWhitespace();
            s.Depth++;
            s.TagStack[s.Depth] = sName;
            // For "TTL" this ensures 5 chars: the 4 chars of "<TTL" plus one more for IsNameEnd.
            // That extra check keeps a longer name such as "<TTLX" from matching.
            s.EnsureCapacity((uint)(sName.Length + 2));
            if (IsAt(s, "<" + sName) && s.IsNameEnd((uint)(sName.Length + 1)))
            {
                // The position stops right after the name, at the child's attributes, which the
                // child's M_FromXml then reads.
                s.Position += (uint)(sName.Length + 1);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumes the end tag of a child element.
        /// </summary>
        private static void ScanChildEndTag(XmlStreamReader s, string sName)
        {
            // For "TTL" this ensures 6 chars: the 5 chars of "</TTL" plus the char after it, which
            // is tested against ">" below.
            s.EnsureCapacity((uint)(sName.Length + 3));
            if (!IsAt(s, "</" + sName))
            {
                // Any other tag at this point is reported through the scanner and stops parsing.
                s.ThrowUnexpectedEndTag(sName);
            }
            s.Position += (uint)(sName.Length + 2);
            if (IsAt(s, ">"))
            {
                // The common case "</TTL>" is consumed directly; anything else after the name is
                // handled by SkipToTagEnd.
                s.Position++;
            }
            else
            {
                s.SkipToTagEnd();
            }
        }

        /// <summary>
        /// Checks whether the input at the current position starts with the given text.
        /// </summary>
        private static unsafe bool IsAt(XmlStreamReader s, string sText)
        {
            // The buffer is read as UTF-16 chars with no bounds check, so every caller first calls
            // EnsureCapacity for at least sText.Length chars. An empty sText matches at any
            // position.
            char* p = (char*)s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        #endregion
    }
}
