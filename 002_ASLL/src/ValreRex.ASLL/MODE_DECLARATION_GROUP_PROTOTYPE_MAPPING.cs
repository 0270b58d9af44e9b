/*
 * Serializes one mapping object to XML and parses it back. The object has optional S and T
 * attributes and up to three optional reference children. WriteXml writes the start tag and the
 * escaped attributes, then each non-null child in a fixed order, then the end tag; ToXml wraps it
 * with RuntimeGuard.Check and a trailing CRLF. FromXml opens a scanner on a string and hands it to
 * ReadXml. ReadXml reads the attributes, then probes for each child in that same fixed order by
 * comparing raw UTF-16 code units in the scanner's buffer, leaving any absent child null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING : ARObjectBase
    {
        /// <summary>
        /// A child field stays null when its element is absent from parsed XML, and WriteXml writes
        /// nothing for a null field, so absence survives a round trip.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF m_FIRST_MODE_GROUP_REF;
        protected MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF m_MODE_DECLARATION_MAPPING_SET_REF;
        protected MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGSECOND_MODE_GROUP_REF m_SECOND_MODE_GROUP_REF;

        public MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF FIRST_MODE_GROUP_REF
        {
            get { return m_FIRST_MODE_GROUP_REF; }
            set { m_FIRST_MODE_GROUP_REF = value; }
        }

        public MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF MODE_DECLARATION_MAPPING_SET_REF
        {
            get { return m_MODE_DECLARATION_MAPPING_SET_REF; }
            set { m_MODE_DECLARATION_MAPPING_SET_REF = value; }
        }

        public MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGSECOND_MODE_GROUP_REF SECOND_MODE_GROUP_REF
        {
            get { return m_SECOND_MODE_GROUP_REF; }
            set { m_SECOND_MODE_GROUP_REF = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The guard runs before anything is written. The CRLF after WriteXml is added here, so
            // output written through WriteXml alone ends right after the end tag.
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This estimate covers the start tag and its attributes: a fixed 67 units, plus the
            // tag length, plus 8 units per character of S and T to leave room for AppendEscaped to
            // grow them. For example, a 10-character tag, a 3-character S and a null T give
            // 5+10+5+24+5+0+40+12 = 101.
            int maxlength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 40 + 12;
            sbXml.EnsureCapacity((uint)maxlength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the type the caller expects differs from this
            // element's own type name.
            if (sType != "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPING")
            {
                sbXml.Append(" xsi:type=\"MODE-DECLARATION-GROUP-PROTOTYPE-MAPPING\"");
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
            // The start tag is never self-closing, even when all three children are null; ReadXml
            // accepts both forms.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the order ReadXml probes for them. ReadXml does not match a
            // child that appears out of this order.
            if (m_FIRST_MODE_GROUP_REF != null)
            {
                m_FIRST_MODE_GROUP_REF.ToXml(sbXml, "FIRST-MODE-GROUP-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPINGFIRST-MODE-GROUP-REF");
            }
            if (m_MODE_DECLARATION_MAPPING_SET_REF != null)
            {
                m_MODE_DECLARATION_MAPPING_SET_REF.ToXml(sbXml, "MODE-DECLARATION-MAPPING-SET-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPINGMODE-DECLARATION-MAPPING-SET-REF");
            }
            if (m_SECOND_MODE_GROUP_REF != null)
            {
                m_SECOND_MODE_GROUP_REF.ToXml(sbXml, "SECOND-MODE-GROUP-REF", "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPINGSECOND-MODE-GROUP-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        public static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner even when ReadXml throws. The bScanEndTag
            // result is not used here.
            using (XmlScanner _s = new global::Native.XmlStreamScanner(sXml, "MODE-DECLARATION-GROUP-PROTOTYPE-MAPPING", false))
            {
                bool bScanEndTag;
                return ReadXml(_s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element name, as this method's own child calls
        /// arrange by advancing past the opening unit and the name. bScanEndTag comes back true
        /// when the element has content and its end tag is left for the caller, and false when
        /// ScanStartTagEnd reports otherwise.
        /// </summary>
        internal static unsafe MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING obj = new MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING();

            // These flags make a second S or a second T throw DuplicateAttribute instead of
            // overwriting the first value.
            bool found_S = false;
            bool found_T = false;
            while (true)
            {
                s.SkipWhitespace();
                // Two code units are buffered so the 4-byte read at Position stays in range.
                // Buffer offsets are Position*2 bytes because each unit is UTF-16. That read
                // compares two units at once against one packed constant.
                s.EnsureCapacity(2);
                s.CurrentTag = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779u)
                {
                    // Steps past the two units just matched; ReadAttributeValue then reads the
                    // rest of the attribute.
                    s.Position += 2u;
                    if (found_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    obj.m_S = s.ReadAttributeValue();
                    found_S = true;
                }
                else
                {
                    s.CurrentTag = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780u)
                    {
                        s.Position += 2u;
                        if (found_T)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        obj.m_T = s.ReadAttributeValue();
                        found_T = true;
                    }
                    else
                    {
                        // The loop ends at the end of the start tag, tested as either one code
                        // unit or a two-unit pair. Any other attribute is passed over by
                        // SkipAttribute, so unknown attributes are tolerated.
                        if ((*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) || ((*(ushort*)((byte*)s.Buffer + s.Position * 2) == 47) && (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == 62)))
                            break;
                        s.SkipAttribute();
                    }
                }
            }
            s.CurrentTag = null;
            // bScanEndTag starts as true. If the single-unit terminator is found, it is consumed
            // and content follows; otherwise ScanStartTagEnd decides.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Each probe pushes a child name onto TagStack at TagDepth+1 and pops it
                // afterwards, whether or not the child was found. This puts the depth back at the
                // parent's level before the next probe.
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "FIRST-MODE-GROUP-REF";
                // 22 units are buffered for the longest read. There is one unit at Position, and
                // five 8-byte reads at offsets 1, 5, 9, 13 and 17 cover units 1 to 20. The
                // differences are OR-ed together, so the result is zero only when every difference
                // is zero. IsTagNameEnd(21) then rejects a longer name that merely shares these 20
                // units.
                s.EnsureCapacity(22);
                if ((*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60) && (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == 70) && ((*(long*)((byte*)s.Buffer + (s.Position + 1u) * 2) - 23362775259086918L | *(long*)((byte*)s.Buffer + (s.Position + 5u) * 2) - 22236853875572820L | *(long*)((byte*)s.Buffer + (s.Position + 9u) * 2) - 19984916624506948L | *(long*)((byte*)s.Buffer + (s.Position + 13u) * 2) - 22518363214250066L | *(long*)((byte*)s.Buffer + (s.Position + 17u) * 2) - 19703544727863341L) == 0L) && s.IsTagNameEnd(21u))
                {
                    s.Position += 21u;
                    bool isValid;
                    obj.m_FIRST_MODE_GROUP_REF = MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF.ReadXml(s, out isValid);
                    // isValid true means the child's end tag must follow at once. That is a
                    // two-unit prefix plus the same 20 name units, 22 in all, plus one more unit
                    // buffered for the terminator test. Otherwise ThrowEndTagMismatch is raised.
                    if (isValid)
                    {
                        s.EnsureCapacity(23);
                        if (((long)(*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2u) * 2) - 23362775259086918L | *(long*)((byte*)s.Buffer + (s.Position + 6u) * 2) - 22236853875572820L | *(long*)((byte*)s.Buffer + (s.Position + 10u) * 2) - 19984916624506948L | *(long*)((byte*)s.Buffer + (s.Position + 14u) * 2) - 22518363214250066L | *(long*)((byte*)s.Buffer + (s.Position + 18u) * 2) - 19703544727863341L) != 0L)
                            s.ThrowEndTagMismatch("FIRST-MODE-GROUP-REF");

                        s.Position += 22u;
                        // When the terminator does not follow directly, SkipToTagEnd moves past
                        // whatever comes before it.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // If the probe failed, nothing but whitespace was consumed and the field stays
                // null.
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "MODE-DECLARATION-MAPPING-SET-REF";
                s.EnsureCapacity(34);
                // Same probe for a 32-unit name: eight 8-byte reads at offsets 1 to 29 cover units
                // 1 to 32, then IsTagNameEnd(33) is checked and 34 units are buffered.
                if ((*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60) && (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == 77) && ((*(long*)((byte*)s.Buffer + (s.Position + 1u) * 2) - 19422065455988813L | *(long*)((byte*)s.Buffer + (s.Position + 5u) * 2) - 18859119796813869L | *(long*)((byte*)s.Buffer + (s.Position + 9u) * 2) - 18296225677770828L | *(long*)((byte*)s.Buffer + (s.Position + 13u) * 2) - 21955387490631764L | *(long*)((byte*)s.Buffer + (s.Position + 17u) * 2) - 22518277314773037L | *(long*)((byte*)s.Buffer + (s.Position + 21u) * 2) - 19985058358689872L | *(long*)((byte*)s.Buffer + (s.Position + 25u) * 2) - 23644194401878061L | *(long*)((byte*)s.Buffer + (s.Position + 29u) * 2) - 19703544727863341L) == 0L) && s.IsTagNameEnd(33u))
                {
                    s.Position += 33u;
                    bool isValid;
                    obj.m_MODE_DECLARATION_MAPPING_SET_REF = MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF.ReadXml(s, out isValid);
                    if (isValid)
                    {
                        s.EnsureCapacity(35);
                        if (((long)(*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2u) * 2) - 19422065455988813L | *(long*)((byte*)s.Buffer + (s.Position + 6u) * 2) - 18859119796813869L | *(long*)((byte*)s.Buffer + (s.Position + 10u) * 2) - 18296225677770828L | *(long*)((byte*)s.Buffer + (s.Position + 14u) * 2) - 21955387490631764L | *(long*)((byte*)s.Buffer + (s.Position + 18u) * 2) - 22518277314773037L | *(long*)((byte*)s.Buffer + (s.Position + 22u) * 2) - 19985058358689872L | *(long*)((byte*)s.Buffer + (s.Position + 26u) * 2) - 23644194401878061L | *(long*)((byte*)s.Buffer + (s.Position + 30u) * 2) - 19703544727863341L) != 0L)
                            s.ThrowEndTagMismatch("MODE-DECLARATION-MAPPING-SET-REF");

                        s.Position += 34u;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SECOND-MODE-GROUP-REF";
                s.EnsureCapacity(23);
                // This name has 21 units, which is not a multiple of four. Five 8-byte reads cover
                // units 1 to 20, and a final single-unit compare checks unit 21.
                if ((*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60) && (*(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == 83) && ((*(long*)((byte*)s.Buffer + (s.Position + 1u) * 2) - 22236810927472723L | *(long*)((byte*)s.Buffer + (s.Position + 5u) * 2) - 21673766484705358L | *(long*)((byte*)s.Buffer + (s.Position + 9u) * 2) - 12666670309179471L | *(long*)((byte*)s.Buffer + (s.Position + 13u) * 2) - 23925712328196167L | *(long*)((byte*)s.Buffer + (s.Position + 17u) * 2) - 19422125583302736L | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 21u) * 2) - 70)) == 0L) && s.IsTagNameEnd(22u))
                {
                    s.Position += 22u;
                    bool isValid;
                    obj.m_SECOND_MODE_GROUP_REF = MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGSECOND_MODE_GROUP_REF.ReadXml(s, out isValid);
                    if (isValid)
                    {
                        s.EnsureCapacity(24);
                        // The end-tag check mirrors the probe: the two-unit prefix, five 8-byte
                        // reads, and one trailing single-unit compare.
                        if (((long)(*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252u) | *(long*)((byte*)s.Buffer + (s.Position + 2u) * 2) - 22236810927472723L | *(long*)((byte*)s.Buffer + (s.Position + 6u) * 2) - 21673766484705358L | *(long*)((byte*)s.Buffer + (s.Position + 10u) * 2) - 12666670309179471L | *(long*)((byte*)s.Buffer + (s.Position + 14u) * 2) - 23925712328196167L | *(long*)((byte*)s.Buffer + (s.Position + 18u) * 2) - 19422125583302736L | (long)(uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 22u) * 2) - 70)) != 0L)
                            s.ThrowEndTagMismatch("SECOND-MODE-GROUP-REF");

                        s.Position += 23u;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.TagDepth--;
                // The parent's end tag is not consumed here; the caller scans it because
                // bScanEndTag is true. Any child that was not matched is still at Position.
                s.SkipWhitespace();
            }
            else
            {
                // A self-closed element gets no child probes, so all three reference fields stay
                // null.
                s.SkipWhitespace();
            }

            return obj;
        }
    }
}
