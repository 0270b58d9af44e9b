/*
 * Writes this mapping element to an XML stream and reads it back from a scanner placed inside its
 * start tag. ToXml wraps ToXmlChecked, which writes the tag, an optional xsi:type, the S and T
 * attributes, and then each non-null reference child through that child's own ToXml. FromXml opens
 * a scanner and passes it to FromXmlChecked. That method reads the attributes and then the two
 * reference children in a fixed order, handing each body to the child type's FromXmlChecked and
 * checking its end tag itself. Both directions depend on the scanner's Position, Depth and
 * ElementPath, which each step moves forward or puts back.
 */
using ValreRex.Xml.Dialects.File_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING;
using System;

using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Stays null when the element is missing from parsed input, and ToXmlChecked then writes
        /// no child for it.
        /// </summary>
        protected J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGJ_1939_CONTROLLER_APPLICATION_REF m_J_1939_CONTROLLER_APPLICATION_REF = null;

        protected J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGJ_1939_NM_NODE_REF m_J_1939_NM_NODE_REF = null;

        public J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGJ_1939_CONTROLLER_APPLICATION_REF J_1939_CONTROLLER_APPLICATION_REF
        {
            get
            {
                return m_J_1939_CONTROLLER_APPLICATION_REF;
            }
            set
            {
                m_J_1939_CONTROLLER_APPLICATION_REF = value;
            }
        }

        public J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGJ_1939_NM_NODE_REF J_1939_NM_NODE_REF
        {
            get
            {
                return m_J_1939_NM_NODE_REF;
            }
            set
            {
                m_J_1939_NM_NODE_REF = value;
            }
        }

        /// <summary>
        /// Adds a line break after the closing tag, so each element written through this entry ends
        /// its own line; nested children are written through their ToXml and end their lines the
        /// same way.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRex.Toolbox.Tracer.Method();
            ToXmlChecked(sbXml, sTag, sType);
            sbXml.AppendChar('\r', '\n');
        }

        internal void ToXmlChecked(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Works out the output size before any writes: fixed parts, plus the tag length, plus
            // eight per attribute character. With a seven-character tag and both S and T null this
            // gives 5+7+5+0+5+0+55+12 = 89, and a three-character S adds 24 for 113.
            int iLength =
                5 +                                    //  <>
                sTag.Length +                          //  TAG
                5 +                                    // /TAG
                (m_S is null ? 0 : m_S.Length * 8) +
                5 +
                (m_T is null ? 0 : m_T.Length * 8) +
                55 +                                   //  xsi:type="J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING"
                12;
            sbXml.PrepareAppend((uint)iLength);

            sbXml.AppendChar('<');
            sbXml.AppendChecked(sTag);

            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name, so a child written as its exact type gets no type attribute.
            if (sType != "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING")
            {
                sbXml.AppendChecked(" xsi:type=\"J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING\"");
            }

            if (m_S is not null)
            {
                sbXml.AppendChecked(" S=\"");
                // Attribute values go through AppendEscaped, while the fixed markup is written
                // with AppendChecked.
                sbXml.AppendEscaped(m_S);
                sbXml.AppendChar('"');
            }

            if (m_T is not null)
            {
                sbXml.AppendChecked(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.AppendChar('"');
            }

            sbXml.AppendChar('>', '\r', '\n');


            if (m_J_1939_CONTROLLER_APPLICATION_REF is not null)
            {
                m_J_1939_CONTROLLER_APPLICATION_REF.ToXml(sbXml, "J-1939-CONTROLLER-APPLICATION-REF", "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGJ-1939-CONTROLLER-APPLICATION-REF");
            }
            if (m_J_1939_NM_NODE_REF is not null)
            {
                m_J_1939_NM_NODE_REF.ToXml(sbXml, "J-1939-NM-NODE-REF", "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGJ-1939-NM-NODE-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using declaration disposes the scanner when the method returns. Whether the element
        /// had content (bScanEndTag) is not passed back to the caller.
        /// </summary>
        public static J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING FromXml(string sXml)
        {
            ValreRex.Toolbox.Tracer.Method();
            using var I_X = new global::Native.XmlStreamScanner(sXml, "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING", false);
            bool bScanEndTag;
            return FromXmlChecked(I_X, out bScanEndTag);
        }

        /// <summary>
        /// Turns a character offset from the current Position into a byte address at two bytes per
        /// character. With Position 10 and offset 3, the result is Buffer plus 26 bytes.
        /// </summary>
        private static unsafe byte* At(global::Native.XmlStreamScanner I_X, uint iCharOffset)
        {
            return (byte*)(nint)I_X.Buffer + (I_X.Position + iCharOffset) * 2UL;
        }

        unsafe internal static J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING FromXmlChecked(global::Native.XmlStreamScanner I_X, out bool bScanEndTag)
        {
            var O_ = new J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING();

            // Each attribute is tracked so that a second occurrence throws instead of quietly
            // replacing the first value.
            bool bS_Found = false;
            bool bT_Found = false;
            while (true)
            {
                // Each pass compares the next characters with the S and T constants. On a match it
                // moves two characters forward and reads the value; on the closing constants it
                // stops; anything else is passed over by SkipAttribute.
                I_X.SkipWhitespace();
                I_X.EnsureBuffered(2);
                // CurrentAttribute is set before each test and cleared after the loop, so the
                // scanner knows which attribute it is reading.
                I_X.CurrentAttribute = @"S";
                if (*(uint*)At(I_X, 0) == 3997779)
                {
                    I_X.Position += 2;
                    if (bS_Found)
                    {
                        throw new XmlScanException(Error.XmlAttributeMultipleOccurrences, @"S", I_X.Location);
                    }
                    O_.m_S = I_X.ReadAttributeValue();
                    bS_Found = true;
                    continue;
                }
                I_X.CurrentAttribute = @"T";
                if (*(uint*)At(I_X, 0) == 3997780)
                {
                    I_X.Position += 2;
                    if (bT_Found)
                    {
                        throw new XmlScanException(Error.XmlAttributeMultipleOccurrences, @"T", I_X.Location);
                    }
                    O_.m_T = I_X.ReadAttributeValue();
                    bT_Found = true;
                    continue;
                }
                if (*(ushort*)At(I_X, 0) == 62 || ((*(ushort*)At(I_X, 0) == 47) && (*(ushort*)At(I_X, 1) == 62)))
                {
                    break;
                }
                I_X.SkipAttribute();
            }
            I_X.CurrentAttribute = null;

            // bScanEndTag stays true when the single-character close is seen; otherwise
            // ScanTagClose decides whether a body and an end tag follow.
            bScanEndTag = true;
            if (*(ushort*)At(I_X, 0) == 62)
            {
                I_X.Position += 1;
            }
            else
            {
                bScanEndTag = I_X.ScanTagClose();
            }

            if (bScanEndTag)
            {
                I_X.SkipWhitespace();
                // Depth is raised and ElementPath set before each child is tried, then Depth is
                // lowered after it, so the path names the child being scanned.
                I_X.Depth += 1;
                I_X.ElementPath[I_X.Depth] = @"J-1939-CONTROLLER-APPLICATION-REF";
                // 35 characters cover the reads below: the long at offset 29 spans characters 29
                // to 32, the ushort reads 33, and IsTagNameEnd checks 34.
                I_X.EnsureBuffered(35);
                // The differences from the constants are ORed together, so the result is zero only
                // when every chunk equals its constant. Any single mismatch gives a nonzero value,
                // and the child is treated as absent.
                if (*(ushort*)At(I_X, 0) == 60 && *(ushort*)At(I_X, 8) == 67 &&
                    ((*(long*)At(I_X, 1) - 16044284128854090L) |
                     (*(long*)At(I_X, 5) - 18859016716877875L) |
                     (*(long*)At(I_X, 9) - 23081308872638543L) |
                     (*(long*)At(I_X, 13) - 19422099815530575L) |
                     (*(long*)At(I_X, 17) - 22518277312675922L) |
                     (*(long*)At(I_X, 21) - 18859136977207376L) |
                     (*(long*)At(I_X, 25) - 22236836698259521L) |
                     (*(long*)At(I_X, 29) - 19422125583302734L) |
                     (*(ushort*)At(I_X, 33) - 70L)) == 0 && I_X.IsTagNameEnd(34))
                {
                    // A mismatch consumes nothing, so the scan moves on to the next child.
                    // Children are tried only in this order, and one that appears after a later
                    // sibling is not read here.
                    I_X.Position += 34;
                    bool bRefScanEndTag;
                    O_.m_J_1939_CONTROLLER_APPLICATION_REF = J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGJ_1939_CONTROLLER_APPLICATION_REF.FromXmlChecked(I_X, out bRefScanEndTag);
                    if (bRefScanEndTag)
                    {
                        // The end-tag test reads a four-byte chunk, longs through character 33 and
                        // a ushort at 34. The 36th buffered character is checked after Position
                        // moves 35 forward.
                        I_X.EnsureBuffered(36);
                        if ((((long)*(uint*)At(I_X, 0) - 3080252L) |
                            (*(long*)At(I_X, 2) - 16044284128854090L) |
                            (*(long*)At(I_X, 6) - 18859016716877875L) |
                            (*(long*)At(I_X, 10) - 23081308872638543L) |
                            (*(long*)At(I_X, 14) - 19422099815530575L) |
                            (*(long*)At(I_X, 18) - 22518277312675922L) |
                            (*(long*)At(I_X, 22) - 18859136977207376L) |
                            (*(long*)At(I_X, 26) - 22236836698259521L) |
                            (*(long*)At(I_X, 30) - 19422125583302734L) |
                            (*(ushort*)At(I_X, 34) - 70L)) != 0)
                        {
                            I_X.ThrowUnexpectedEndTag(@"J-1939-CONTROLLER-APPLICATION-REF");
                        }
                        I_X.Position += 35;
                        // After the end tag name, one matching character is consumed directly;
                        // anything else is handled by SkipToTagEnd.
                        if (*(ushort*)At(I_X, 0) == 62)
                        {
                            I_X.Position += 1;
                        }
                        else
                        {
                            I_X.SkipToTagEnd();
                        }
                    }
                }
                I_X.Depth -= 1;
                I_X.SkipWhitespace();
                I_X.Depth += 1;
                I_X.ElementPath[I_X.Depth] = @"J-1939-NM-NODE-REF";
                // The shorter node reference uses the same scheme. Its reads reach character 18
                // and IsTagNameEnd checks 19, so 20 characters are buffered and Position moves 19
                // on a match.
                I_X.EnsureBuffered(20);
                if (*(ushort*)At(I_X, 0) == 60 && *(ushort*)At(I_X, 8) == 78 &&
                    ((*(long*)At(I_X, 1) - 16044284128854090L) |
                     (*(long*)At(I_X, 5) - 21955241460695091L) |
                     (*(long*)At(I_X, 9) - 22236858170540109L) |
                     (*(long*)At(I_X, 13) - 23081141368324164L) |
                     ((long)*(uint*)At(I_X, 17) - 4587589L)) == 0 && I_X.IsTagNameEnd(19))
                {
                    I_X.Position += 19;
                    bool bNodeScanEndTag;
                    O_.m_J_1939_NM_NODE_REF = J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGJ_1939_NM_NODE_REF.FromXmlChecked(I_X, out bNodeScanEndTag);
                    if (bNodeScanEndTag)
                    {
                        I_X.EnsureBuffered(21);
                        if ((((long)*(uint*)At(I_X, 0) - 3080252L) |
                            (*(long*)At(I_X, 2) - 16044284128854090L) |
                            (*(long*)At(I_X, 6) - 21955241460695091L) |
                            (*(long*)At(I_X, 10) - 22236858170540109L) |
                            (*(long*)At(I_X, 14) - 23081141368324164L) |
                            ((long)*(uint*)At(I_X, 18) - 4587589L)) != 0)
                        {
                            I_X.ThrowUnexpectedEndTag(@"J-1939-NM-NODE-REF");
                        }
                        I_X.Position += 20;
                        if (*(ushort*)At(I_X, 0) == 62)
                        {
                            I_X.Position += 1;
                        }
                        else
                        {
                            I_X.SkipToTagEnd();
                        }
                    }
                }
                I_X.Depth -= 1;
                I_X.SkipWhitespace();
            }
            else
            {
                // With no body there are no children to read, and both references stay null.
                I_X.SkipWhitespace();
            }

            return O_;
        }
    }

}
