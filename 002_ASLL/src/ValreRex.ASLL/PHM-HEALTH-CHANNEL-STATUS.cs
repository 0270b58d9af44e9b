/*
 * Reads and writes the PHM-HEALTH-CHANNEL-STATUS XML element. ToXml emits a start tag with
 * optional S, T and UUID attributes, then each non-null child element in a fixed order, then a
 * closing tag. FromXml wraps a string in an XmlScanner and passes it to FromScanner. FromScanner
 * reads the attributes in any order, then probes for the children in the same fixed order that
 * ToXmlInner writes them. It matches tag names by comparing raw 2-byte units in the scanner buffer
 * against packed constants, and it shares the scanner's Pos, Depth and ElementStack with each
 * child parser it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_STATUS;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_STATUS : ARIdentifiable
    {
        /// <summary>
        /// Holds the optional SHORT-NAME-FRAGMENTS child. Null means absent: ToXmlInner writes
        /// nothing for it, and FromScanner leaves it null when the tag is not at the expected
        /// position.
        /// </summary>
        protected PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional STATUS-ID child, written with the type name POSITIVE-INTEGER. The same
        /// null-means-absent rule applies.
        /// </summary>
        protected POSITIVE_INTEGER m_STATUS_ID;
        /// <summary>
        /// Optional TRIGGERS-RECOVERY-NOTIFICATION child, written with the type name BOOLEAN. The
        /// same null-means-absent rule applies.
        /// </summary>
        protected BOOLEAN m_TRIGGERS_RECOVERY_NOTIFICATION;

        /// <summary>
        /// The accessors do no validation. Assigning null drops the element from ToXml output.
        /// </summary>
        public PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public POSITIVE_INTEGER STATUS_ID
        {
            get
            {
                return m_STATUS_ID;
            }
            set
            {
                m_STATUS_ID = value;
            }
        }

        public BOOLEAN TRIGGERS_RECOVERY_NOTIFICATION
        {
            get
            {
                return m_TRIGGERS_RECOVERY_NOTIFICATION;
            }
            set
            {
                m_TRIGGERS_RECOVERY_NOTIFICATION = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a CRLF. ToXmlInner does the work but adds no trailing
        /// line break, so this wrapper supplies it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and the closing tag for sTag. sTag must not
        /// be null, because its Length is read before anything is written.
        /// </summary>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag in one step: fixed amounts plus the tag length, plus
            // eight units per character of each present attribute value. Example: a 10-character
            // sTag, a 4-character S and no T or UUID gives 5+10+5+32+5+0+8+0+25+12 = 102. The
            // attribute values are written with WriteStringWithoutAddCapacity, so this reservation
            // is what has to cover them.
            int nLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 25 + 12;
            sbXml.AddCapacity((uint)nLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Adds xsi:type only when sType differs from this element's own type name. A null
            // sType also counts as different, so it gets the attribute too.
            if (sType != "PHM-HEALTH-CHANNEL-STATUS")
            {
                sbXml.Write(" xsi:type=\"PHM-HEALTH-CHANNEL-STATUS\"");
            }

            // Each attribute is written only when its value is non-null. Attributes always appear
            // in the order S, T, UUID, whatever order they had when parsed.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteStringWithoutAddCapacity(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteStringWithoutAddCapacity(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteStringWithoutAddCapacity(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is closed and followed by a line break before any child is written. An
            // element with no children therefore still gets a separate closing tag and is never
            // self-closed.
            sbXml.Write('>', '\r', '\n');
            // Children are written in the same order in which FromScanner probes for them. If this
            // order changes without a matching change in FromScanner, the parser will not read the
            // output back fully.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a ToXml overload that takes only the tag
            // name. The other children also receive a type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // STATUS-ID and TRIGGERS-RECOVERY-NOTIFICATION come last, matching the last two probes
            // in FromScanner.
            if (m_STATUS_ID != null)
            {
                m_STATUS_ID.ToXml(sbXml, "STATUS-ID", "POSITIVE-INTEGER");
            }

            if (m_TRIGGERS_RECOVERY_NOTIFICATION != null)
            {
                m_TRIGGERS_RECOVERY_NOTIFICATION.ToXml(sbXml, "TRIGGERS-RECOVERY-NOTIFICATION", "BOOLEAN");
            }

            // Finishes with WriteTag on the same sTag that opened the element.
            sbXml.WriteTag(sTag);
        }

        /// <summary>
        /// Parses one element from a complete XML string. The scanner is created with the expected
        /// root name and is disposed by the using block even when parsing throws. The end-tag flag
        /// returned by FromScanner is discarded.
        /// </summary>
        public static PHM_HEALTH_CHANNEL_STATUS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "PHM-HEALTH-CHANNEL-STATUS", false))
            {
                return FromScanner(s, out _);
            }
        }

        /// <summary>
        /// Builds the object starting with Pos just past the element's tag name. It reads the
        /// attributes first, then the children if the start tag says content follows. bScanEndTag
        /// tells the caller whether content was parsed; if so, Pos is left where the caller checks
        /// for this element's closing tag, exactly as this method does for each of its own
        /// children.
        /// </summary>
        internal static unsafe PHM_HEALTH_CHANNEL_STATUS FromScanner(XmlScanner s, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_STATUS result = new PHM_HEALTH_CHANNEL_STATUS();
            // These flags record which attributes have been seen, so a repeated S, T or UUID
            // throws DuplicateAttribute instead of overwriting the earlier value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            while (true)
            {
                s.SkipWS();
                // Five units cover the longest attribute probe below (UUID reads units 0 to 4), so
                // no probe reads beyond the reserved buffer.
                s.AddCapacity(5);
                s.CurrentAttribute = "S";
                // Reads two 2-byte units at Pos in a single 32-bit load and compares them with one
                // constant. On a match, Pos advances past those two units before the value is
                // read.
                if (*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 3997779u)
                {
                    s.Pos += 2;
                    // The duplicate check runs after Pos has advanced, so the location in the
                    // exception is the point just after the attribute name.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 3997780u)
                {
                    s.Pos += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // First tests one unit as a cheap reject. It then ORs the difference of four
                // units, read as one long, with the difference of the fifth unit. The result is
                // zero only when all five match, which is why a match consumes five units.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 85 && (*(long*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 19140611954507861L | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 4) * 2)) - 61)) == 0L)
                {
                    s.Pos += 5;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    result.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // The loop ends on either of two terminators: one specific unit, or one specific
                // two-unit pair. Anything that is not S, T, UUID or a terminator goes to
                // SkipAttribute, so unknown attributes are ignored rather than rejected.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62 || (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 47 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) == 62))
                {
                    break;
                }

                // SkipAttribute has to move Pos forward; otherwise this loop never ends.
                s.SkipAttribute();
            }

            s.CurrentAttribute = null;
            // bScanEndTag starts as true. With the single-unit terminator, content follows and Pos
            // simply steps past it. With the two-unit terminator, ScanTagClose decides, and its
            // result becomes the flag returned to the caller.
            bScanEndTag = true;
            if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }

            // Children are parsed only when content follows. Otherwise the result carries only
            // attributes, and SHORT-NAME stays null even though the content branch requires it.
            if (bScanEndTag)
            {
                s.SkipWS();
                // Each probe raises Depth and records the expected name in ElementStack while it
                // runs, then lowers Depth again. Depth is therefore back at its entry value when
                // the method returns.
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                // Twelve units cover the 11 compared units of the start tag (one lead unit plus
                // the 10 characters of SHORT-NAME) and the unit that IsTagNameEnd(11) inspects.
                s.AddCapacity(12);
                // Two single units are tested first as a quick reject, then the differences of two
                // longs and a uint are ORed together. IsTagNameEnd(11) then requires the name to
                // stop at that point, which keeps this probe from matching SHORT-NAME-FRAGMENTS,
                // whose first ten characters are the same.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 72 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 18296208496590932L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 4522061u)) == 0L && s.IsTagNameEnd(11u))
                {
                    s.Pos += 11;
                    // Pos now sits just past the tag name, the same entry state this method
                    // expects. bEndTag says whether a closing tag remains for this method to
                    // consume.
                    result.m_SHORT_NAME = IDENTIFIER.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        // The closing tag is compared as 12 units (two lead units plus the name).
                        // One extra unit is reserved so the unit after the name can be read.
                        s.AddCapacity(13);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 18296208496590932L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 4522061u)) != 0L)
                        {
                            s.EndTagMismatch("SHORT-NAME");
                        }

                        s.Pos += 12;
                        // After the closing name, either the terminator unit follows at once and
                        // is consumed, or SkipToTagEnd moves past whatever lies between.
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it is not the first element of the
                    // content, parsing stops with MissingElement.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.AddCapacity(22);
                // Optional: when this tag is not at Pos, the field stays null and Pos does not
                // move, so the next probe examines the same place. The start tag is 21 units and
                // the closing tag 22, hence AddCapacity(22) and AddCapacity(23).
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 72 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 13) * 2)) - 21673878153658450L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 17) * 2)) - 23362783849349189L) == 0L && s.IsTagNameEnd(21u))
                {
                    s.Pos += 21;
                    result.m_SHORT_NAME_FRAGMENTS = PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(23);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 14) * 2)) - 21673878153658450L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 18) * 2)) - 23362783849349189L) != 0L)
                        {
                            s.EndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }

                        s.Pos += 22;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "LONG-NAME";
                s.AddCapacity(11);
                // LONG-NAME has 9 characters, so the start tag is 10 units and the closing tag 11.
                // The final character is compared as a single ushort after two longs.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 79 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 19985058359083084L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 21673852384706605L | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 69)) == 0L && s.IsTagNameEnd(10u))
                {
                    s.Pos += 10;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(12);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 19985058359083084L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 21673852384706605L | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 69)) != 0L)
                        {
                            s.EndTagMismatch("LONG-NAME");
                        }

                        s.Pos += 11;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                s.AddCapacity(6);
                // A four-character name fits in one long, so only one comparison follows the two
                // quick tests. The start tag is 5 units and the closing tag 6.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 69 && *(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 18859179926421572L == 0L && s.IsTagNameEnd(5u))
                {
                    s.Pos += 5;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(7);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 18859179926421572L) != 0L)
                        {
                            s.EndTagMismatch("DESC");
                        }

                        s.Pos += 6;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.AddCapacity(10);
                // CATEGORY has 8 characters and is covered exactly by two longs. The start tag is
                // 9 units and the closing tag 10.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 19422134174548035L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 25051625119744071L) == 0L && s.IsTagNameEnd(9u))
                {
                    s.Pos += 9;
                    result.m_CATEGORY = CATEGORY_STRING.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(11);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 19422134174548035L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 25051625119744071L) != 0L)
                        {
                            s.EndTagMismatch("CATEGORY");
                        }

                        s.Pos += 10;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.AddCapacity(12);
                // ADMIN-DATA has 10 characters, the same length as SHORT-NAME, so it uses the same
                // long, long, uint layout with different constants.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 68 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 20548004016816193L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 18296165546917966L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 4259924u)) == 0L && s.IsTagNameEnd(11u))
                {
                    s.Pos += 11;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(13);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 20548004016816193L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 18296165546917966L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 4259924u)) != 0L)
                        {
                            s.EndTagMismatch("ADMIN-DATA");
                        }

                        s.Pos += 12;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                s.AddCapacity(14);
                // INTRODUCTION has 12 characters and is covered by three longs. The start tag is
                // 13 units and the closing tag 14.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 78 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 23081308872638537L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 18859188516290639L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 21955387490631764L) == 0L && s.IsTagNameEnd(13u))
                {
                    s.Pos += 13;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(15);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 23081308872638537L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 18859188516290639L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 21955387490631764L) != 0L)
                        {
                            s.EndTagMismatch("INTRODUCTION");
                        }

                        s.Pos += 14;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.AddCapacity(13);
                // ANNOTATIONS has 11 characters, covered by two longs, a uint and a ushort. The
                // start tag is 12 units and the closing tag 13.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 78 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 22236858172702785L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 20548034081390676L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 5111887u) | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 11) * 2)) - 83)) == 0L && s.IsTagNameEnd(12u))
                {
                    s.Pos += 12;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(14);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 22236858172702785L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 20548034081390676L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 5111887u) | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 12) * 2)) - 83)) != 0L)
                        {
                            s.EndTagMismatch("ANNOTATIONS");
                        }

                        s.Pos += 13;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "STATUS-ID";
                s.AddCapacity(11);
                // STATUS-ID is matched like LONG-NAME (9 characters). This method only matches the
                // surrounding tags; POSITIVE_INTEGER.FromScanner parses the content.
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 84 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 23644177222074451L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 20547866578845781L | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 68)) == 0L && s.IsTagNameEnd(10u))
                {
                    s.Pos += 10;
                    result.m_STATUS_ID = POSITIVE_INTEGER.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(12);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 23644177222074451L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 20547866578845781L | (uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 68)) != 0L)
                        {
                            s.EndTagMismatch("STATUS-ID");
                        }

                        s.Pos += 11;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                s.Depth--;
                s.SkipWS();
                s.Depth++;
                s.ElementStack[s.Depth] = "TRIGGERS-RECOVERY-NOTIFICATION";
                s.AddCapacity(32);
                // This is the longest probe. The 31-unit start tag is checked as seven longs and a
                // uint after the two quick single-unit tests, and the closing tag is 32 units,
                // matching AddCapacity(32) and AddCapacity(33).
                if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 60 && *(ushort*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) == 82 && (*(long*)((nint)s.Buffer + (nint)((s.Pos + 1) * 2)) - 19985036884443220L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 5) * 2)) - 23362775258824775L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 9) * 2)) - 18859119797731373L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 13) * 2)) - 23081244448653391L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 17) * 2)) - 22236858170540121L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 21) * 2)) - 20547973952372820L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 25) * 2)) - 20548034081390659L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 29) * 2)) - 5111887u)) == 0L && s.IsTagNameEnd(31u))
                {
                    s.Pos += 31;
                    // As with every child, the flag returned by BOOLEAN.FromScanner decides
                    // whether this method consumes a closing tag.
                    result.m_TRIGGERS_RECOVERY_NOTIFICATION = BOOLEAN.FromScanner(s, out bool bEndTag);
                    if (bEndTag)
                    {
                        s.AddCapacity(33);
                        if (((long)(*(uint*)((nint)s.Buffer + (nint)(s.Pos * 2)) - 3080252u) | *(long*)((nint)s.Buffer + (nint)((s.Pos + 2) * 2)) - 19985036884443220L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 6) * 2)) - 23362775258824775L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 10) * 2)) - 18859119797731373L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 14) * 2)) - 23081244448653391L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 18) * 2)) - 22236858170540121L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 22) * 2)) - 20547973952372820L | *(long*)((nint)s.Buffer + (nint)((s.Pos + 26) * 2)) - 20548034081390659L | (uint)(*(uint*)((nint)s.Buffer + (nint)((s.Pos + 30) * 2)) - 5111887u)) != 0L)
                        {
                            s.EndTagMismatch("TRIGGERS-RECOVERY-NOTIFICATION");
                        }

                        s.Pos += 32;
                        if (*(ushort*)((nint)s.Buffer + (nint)(s.Pos * 2)) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }

                // Restores Depth to its entry value and skips trailing whitespace, so Pos rests
                // where the caller looks for this element's closing tag.
                s.Depth--;
                s.SkipWS();
            }
            else
            {
                // No content: only whitespace after the start tag is skipped, and every child
                // field stays null.
                s.SkipWS();
            }

            // A child that appeared out of order or was repeated has not been consumed. Pos still
            // points at it when the caller checks for the closing tag.
            return result;
        }
    }
}
