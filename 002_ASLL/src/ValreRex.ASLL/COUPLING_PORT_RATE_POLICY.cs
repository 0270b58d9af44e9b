/*
 * Converts a COUPLING_PORT_RATE_POLICY object to and from XML text. ToXml writes the start tag
 * with optional xsi:type, S and T attributes, then each non-null child element in a fixed order,
 * then the end tag. FromXml walks a shared XmlScanner: it reads the attributes, then probes for
 * each child element in the same fixed order, and hands the nested content to each child type's
 * own FromXml. The scanner's Position, Depth and ElementPath are shared with those child parsers,
 * so each step leaves Position just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_RATE_POLICY;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    #region elements
    public partial class COUPLING_PORT_RATE_POLICY : ARObjectBase
    {
        #region class member variable deklarations
        /// <summary>
        /// A null field means the element is absent: ToXml skips it, and FromXml leaves it null
        /// when the tag is not found.
        /// </summary>
        protected POSITIVE_INTEGER m_DATA_LENGTH;
        protected COUPLING_PORT_RATE_POLICY_ACTION_ENUM m_POLICY_ACTION;
        protected POSITIVE_INTEGER m_PRIORITY;
        protected TIME_VALUE m_TIME_INTERVAL;
        protected COUPLING_PORT_RATE_POLICYV_LAN_REFS m_V_LAN_REFS;
        #endregion


        #region public properties
        public POSITIVE_INTEGER DATA_LENGTH { get { return m_DATA_LENGTH; } set { m_DATA_LENGTH = value; } }
        public COUPLING_PORT_RATE_POLICY_ACTION_ENUM POLICY_ACTION { get { return m_POLICY_ACTION; } set { m_POLICY_ACTION = value; } }
        public POSITIVE_INTEGER PRIORITY { get { return m_PRIORITY; } set { m_PRIORITY = value; } }
        public TIME_VALUE TIME_INTERVAL { get { return m_TIME_INTERVAL; } set { m_TIME_INTERVAL = value; } }
        public COUPLING_PORT_RATE_POLICYV_LAN_REFS V_LAN_REFS { get { return m_V_LAN_REFS; } set { m_V_LAN_REFS = value; } }
        #endregion


        #region public methodes (for serialization)

        /// <summary>
        /// Public entry point that adds a CR LF after the element; nested children go through
        /// ToXml_New or their own ToXml instead.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXml_New(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXml_New(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag, attributes and closing before writing, allowing
            // eight output characters per attribute character for escaping; with a 6-character tag
            // and both attributes null this is 5+6+5+5+25+12 = 58.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 25 + 12;
            sbXml.EnlargeCapacity((uint)iLen);
            sbXml.Add('<');
            sbXml.Add(sTag);

            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own.
            if (sType != "COUPLING-PORT-RATE-POLICY") { sbXml.Add(" xsi:type=\"COUPLING-PORT-RATE-POLICY\""); }

            // Attribute text goes through AddEscaped; the tag name and fixed literals are written
            // raw.
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }

            sbXml.Add('>', '\r', '\n');

            // Children are written in the same order that FromXml probes for them, so written
            // output reads back in that order.
            if (m_DATA_LENGTH != null) { m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER"); }
            if (m_POLICY_ACTION != null) { m_POLICY_ACTION.ToXml(sbXml, "POLICY-ACTION", "COUPLING-PORT-RATE-POLICY-ACTION-ENUM"); }
            if (m_PRIORITY != null) { m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER"); }
            if (m_TIME_INTERVAL != null) { m_TIME_INTERVAL.ToXml(sbXml, "TIME-INTERVAL", "TIME-VALUE"); }
            // Unlike the other children, this call passes no type name.
            if (m_V_LAN_REFS != null) { m_V_LAN_REFS.ToXml(sbXml, "V-LAN-REFS"); }

            // AddEndTag closes the element named by sTag, so the tag passed in decides both the
            // start and the end tag.
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        ///   <para>
        /// Liest ein XML-File und erstellt aus diesem ein 'COUPLING_PORT_RATE_POLICY'-Objekt</para>
        /// </summary>
        /// <param name="sXml">Das einzulesende XML-File</param>
        /// <returns>Rückgabe ein 'COUPLING_PORT_RATE_POLICY'-Objekt </returns>
        public static COUPLING_PORT_RATE_POLICY FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The using block disposes the scanner after parsing, and the flag saying whether an
            // end tag was scanned is discarded.
            using (XmlScanner x = new XmlScanner(sXml, "COUPLING-PORT-RATE-POLICY", false)) { return FromXml(x, out _); }
        }

        /// <summary>
        /// Expects Position to be just past the start tag name and leaves it past this element's
        /// end tag. Buffer holds UTF-16 characters, so character index times two gives the byte
        /// offset used by the pointer reads.
        /// </summary>
        internal static unsafe COUPLING_PORT_RATE_POLICY FromXml(XmlScanner s, out bool bScanEndTag)
        {
            COUPLING_PORT_RATE_POLICY o = new COUPLING_PORT_RATE_POLICY();
            // These flags track which attributes were already seen, so a repeated S or T throws
            // Attributedoppelt instead of silently overwriting.
            bool bSFound = false, bTFound = false;

            while (true)
            {
                s.SkipWhitespace();
                // Two characters are made available because each attribute probe reads them as one
                // 32-bit word.
                s.EnlargeCapacity(2);
                // CurrentAttribute is set before each probe, presumably for any error raised while
                // reading that attribute.
                s.CurrentAttribute = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2UL) == 3997779 /* S= */) { s.Position += 2U; if (bSFound) { throw new XmlScanException(Error.Attributedoppelt, "S", s.Location); } o.m_S = s.ReadAttributeValue(); bSFound = true; continue; }
                s.CurrentAttribute = "T";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2UL) == 3997780 /* T= */) { s.Position += 2U; if (bTFound) { throw new XmlScanException(Error.Attributedoppelt, "T", s.Location); } o.m_T = s.ReadAttributeValue(); bTFound = true; continue; }
                // The loop ends at '>' or at "/>"; anything else that is not S= or T= is skipped
                // as an unknown attribute.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */ || *(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 47 /* / */ && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2UL) == 62) { break; }
                s.SkipUnknownAttribute();
            }

            // Cleared once attribute parsing is done, so later errors are not attributed to the
            // last attribute probed.
            s.CurrentAttribute = null;

            bScanEndTag = true;
            // A plain '>' means content and an end tag follow; otherwise ReadStartTagEnd consumes
            // the rest of the tag, and its result decides whether child elements and an end tag
            // are read.
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */) { s.Position += 1U; } else { bScanEndTag = s.ReadStartTagEnd(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth is raised and ElementPath set to the candidate child name before probing,
                // then lowered after it, so each sibling is handled at the same level.
                s.Depth++;
                s.ElementPath[s.Depth] = "DATA-LENGTH";
                // Reserves 13 characters: '<', the 11-character name and one more for
                // IsTagNameEnd(12), which rejects longer names that share this prefix.
                s.EnlargeCapacity(13);
                // The single '<' and one-character checks reject most input cheaply. The wide
                // reads then subtract expected words and OR the results, so the whole test is zero
                // only if every compared character matches.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60 /* < */ && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2UL) == 65 /* A */ && ((*(ulong*)((byte*)s.Buffer + (s.Position + 1) * 2UL) - 18296234267705412UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 5) * 2UL) - 21955344541155373UL) | (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2UL) - 5505095UL) | (ushort)(*(ushort*)((byte*)s.Buffer + (s.Position + 11) * 2UL) - 72)) == 0 /* DATA-LENGTH */ && s.IsTagNameEnd(12))
                {
                    s.Position += 12U;
                    bool bDataLengthEnd;
                    // The child parser reports through its out flag whether its own end tag still
                    // has to be read; when false, no end tag is checked here.
                    o.m_DATA_LENGTH = POSITIVE_INTEGER.FromXml(s, out bDataLengthEnd);
                    if (bDataLengthEnd)
                    {
                        s.EnlargeCapacity(14);
                        // Compares '</' plus the name in 14 reserved characters, which leaves room
                        // for the following '>' check, and throws if the end tag does not match.
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2UL) - 3080252UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 2) * 2UL) - 18296234267705412UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 6) * 2UL) - 21955344541155373UL) | (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2UL) - 5505095UL) | (ushort)(*(ushort*)((byte*)s.Buffer + (s.Position + 12) * 2UL) - 72)) != 0 /* /DATA-LENGTH */) { s.ThrowMissingEndTag("DATA-LENGTH"); }
                        s.Position += 13U;
                        // SkipToTagEnd handles anything other than an immediate '>' after the
                        // end-tag name.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */) { s.Position += 1U; } else { s.SkipToTagEnd(); }
                    }
                }
                // Children are optional, but order matters: a child that appears out of order does
                // not match any later probe and is left at Position when this method returns.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "POLICY-ACTION";
                s.EnlargeCapacity(15);
                // Same probe as for DATA-LENGTH, sized for the 13-character name: 15 characters
                // reserved, name ending at offset 14.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60 /* < */ && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2UL) == 79 /* O */ && ((*(ulong*)((byte*)s.Buffer + (s.Position + 1) * 2UL) - 20547999722569808UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 5) * 2UL) - 18296066765553731UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 9) * 2UL) - 22236836698259523UL) | (ushort)(*(ushort*)((byte*)s.Buffer + (s.Position + 13) * 2UL) - 78)) == 0 /* POLICY-ACTION */ && s.IsTagNameEnd(14))
                {
                    s.Position += 14U;
                    bool bPolicyActionEnd;
                    o.m_POLICY_ACTION = COUPLING_PORT_RATE_POLICY_ACTION_ENUM.FromXml(s, out bPolicyActionEnd);
                    if (bPolicyActionEnd)
                    {
                        s.EnlargeCapacity(16);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2UL) - 3080252UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 2) * 2UL) - 20547999722569808UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 6) * 2UL) - 18296066765553731UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 10) * 2UL) - 22236836698259523UL) | (ushort)(*(ushort*)((byte*)s.Buffer + (s.Position + 14) * 2UL) - 78)) != 0 /* /POLICY-ACTION */) { s.ThrowMissingEndTag("POLICY-ACTION"); }
                        s.Position += 15U;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */) { s.Position += 1U; } else { s.SkipToTagEnd(); }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "PRIORITY";
                s.EnlargeCapacity(10);
                // The 8-character name takes only two 64-bit reads after the single-character
                // check.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60 /* < */ && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2UL) == 82 /* R */ && ((*(ulong*)((byte*)s.Buffer + (s.Position + 1) * 2UL) - 22236836698128464UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 5) * 2UL) - 25051633709285458UL)) == 0 /* PRIORITY */ && s.IsTagNameEnd(9))
                {
                    s.Position += 9U;
                    bool bPriorityEnd;
                    o.m_PRIORITY = POSITIVE_INTEGER.FromXml(s, out bPriorityEnd);
                    if (bPriorityEnd)
                    {
                        s.EnlargeCapacity(11);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2UL) - 3080252UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 2) * 2UL) - 22236836698128464UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 6) * 2UL) - 25051633709285458UL)) != 0 /* /PRIORITY */) { s.ThrowMissingEndTag("PRIORITY"); }
                        s.Position += 10U;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */) { s.Position += 1U; } else { s.SkipToTagEnd(); }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "TIME-INTERVAL";
                s.EnlargeCapacity(15);
                // TIME-INTERVAL is parsed by TIME_VALUE.FromXml with the same end-tag handling as
                // the other children.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60 /* < */ && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2UL) == 73 /* I */ && ((*(ulong*)((byte*)s.Buffer + (s.Position + 1) * 2UL) - 19422104110301268UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 5) * 2UL) - 23644233055928365UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 9) * 2UL) - 18296242858754117UL) | (ushort)(*(ushort*)((byte*)s.Buffer + (s.Position + 13) * 2UL) - 76)) == 0 /* TIME-INTERVAL */ && s.IsTagNameEnd(14))
                {
                    s.Position += 14U;
                    bool bTimeIntervalEnd;
                    o.m_TIME_INTERVAL = TIME_VALUE.FromXml(s, out bTimeIntervalEnd);
                    if (bTimeIntervalEnd)
                    {
                        s.EnlargeCapacity(16);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2UL) - 3080252UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 2) * 2UL) - 19422104110301268UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 6) * 2UL) - 23644233055928365UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 10) * 2UL) - 18296242858754117UL) | (ushort)(*(ushort*)((byte*)s.Buffer + (s.Position + 14) * 2UL) - 76)) != 0 /* /TIME-INTERVAL */) { s.ThrowMissingEndTag("TIME-INTERVAL"); }
                        s.Position += 15U;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */) { s.Position += 1U; } else { s.SkipToTagEnd(); }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "V-LAN-REFS";
                s.EnlargeCapacity(12);
                // The name ends with a 32-bit read instead of a 16-bit one because the remaining
                // characters fill it exactly.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60 /* < */ && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2UL) == 45 /* - */ && ((*(ulong*)((byte*)s.Buffer + (s.Position + 1) * 2UL) - 18296199906656342UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 5) * 2UL) - 19422125583302734UL) | (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2UL) - 5439558UL)) == 0 /* V-LAN-REFS */ && s.IsTagNameEnd(11))
                {
                    s.Position += 11U;
                    bool bVLanRefsEnd;
                    o.m_V_LAN_REFS = COUPLING_PORT_RATE_POLICYV_LAN_REFS.FromXml(s, out bVLanRefsEnd);
                    if (bVLanRefsEnd)
                    {
                        s.EnlargeCapacity(13);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2UL) - 3080252UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 2) * 2UL) - 18296199906656342UL) | (*(ulong*)((byte*)s.Buffer + (s.Position + 6) * 2UL) - 19422125583302734UL) | (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2UL) - 5439558UL)) != 0 /* /V-LAN-REFS */) { s.ThrowMissingEndTag("V-LAN-REFS"); }
                        s.Position += 12U;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62 /* > */) { s.Position += 1U; } else { s.SkipToTagEnd(); }
                    }
                }
                s.Depth--;
                // Trailing whitespace before the parent's end tag is consumed here, so the caller
                // sees the end tag at Position.
                s.SkipWhitespace();

            }
            else
            {
                // With no content to read, only whitespace after the start tag is skipped.
                s.SkipWhitespace();
            }
            // Returns the object with every child that was not found still null.
            return o;
        }

        #endregion
    }
    #endregion
}
