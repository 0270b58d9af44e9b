/*
 * Writes and reads one event element as XML, using the protected child-element fields declared
 * here together with the inherited ones (m_S, m_T, m_UUID, m_SHORT_NAME and others). ToXml and
 * ToXmlElement emit a start tag with its attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml wraps a string in a scanner and hands it to FromXmlScan, which reads
 * the S, T and UUID attributes in any order and then the children in that same fixed order.
 * Parsing works on shared scanner state (Position, Depth, ElementPath) that each helper moves
 * forward. Every ScanStartTag call raises Depth and must be followed by one decrement.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT : ARIdentifiable
    {
        /// <summary>
        /// A null field means the element is left out when writing and was absent when reading;
        /// FromXmlScan leaves every child field null when the start tag has no content to parse.
        /// </summary>
        protected BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
        protected BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
        protected BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;
        protected BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF m_TRIGGER_REF;
        public BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get => m_ACTIVATION_REASON_REPRESENTATION_REF;
            set => m_ACTIVATION_REASON_REPRESENTATION_REF = value;
        }

        public BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
        {
            get => m_CONTEXT_LIMITATION_REFS;
            set => m_CONTEXT_LIMITATION_REFS = value;
        }

        public BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS
        {
            get => m_DISABLED_IN_MODE_IREFS;
            set => m_DISABLED_IN_MODE_IREFS = value;
        }

        public BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF
        {
            get => m_STARTS_ON_EVENT_REF;
            set => m_STARTS_ON_EVENT_REF = value;
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        public BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF TRIGGER_REF
        {
            get => m_TRIGGER_REF;
            set => m_TRIGGER_REF = value;
        }
        // Methoden 
        #region ToXml
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlElement(sbXml, sTag, sType);
            // The line break is appended only here, so a caller that uses ToXmlElement directly
            // gets the element without a trailing CRLF.
            sbXml.Append('\r', '\n');
        }

        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reserve covers only this start tag; children grow the buffer themselves. Each
            // attribute character is counted as 8. Example: sTag "EVENT", m_T "ab", m_S and m_UUID
            // null gives 5+5+5+0+5+16+8+0+35+12 = 91.
            int textLength = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0)
                            + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_UUID != null ? (m_UUID.Length * 8) : 0) + 35 + 12; // Reserve 12 chars more for the next closing '>' or "/>".
            sbXml.EnsureCapacity((uint)textLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the slot's expected type differs from this element's
            // own type name.
            if (sType != "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT")
            {
                sbXml.Append(" xsi:type=\"BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT\"");
            }

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendXmlEscaped(m_UUID);
                sbXml.Append('"');
            }

            // The start tag is closed with '>' and a line break even when no child follows, so
            // this method never writes the "/>" form.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order FromXmlScan reads them; that parser takes a
            // fixed sequence, so changing the order here breaks reading the output back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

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

            if (m_ACTIVATION_REASON_REPRESENTATION_REF != null)
            {
                m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF");
            }

            if (m_CONTEXT_LIMITATION_REFS != null)
            {
                m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
            }

            if (m_DISABLED_IN_MODE_IREFS != null)
            {
                m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS");
            }

            if (m_STARTS_ON_EVENT_REF != null)
            {
                m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTSTARTS-ON-EVENT-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_TRIGGER_REF != null)
            {
                m_TRIGGER_REF.ToXml(sbXml, "TRIGGER-REF", "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTTRIGGER-REF");
            }
            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region FromXml
        /// <summary>
        /// The scanner is created for the root name and disposed by the using block; the end-tag
        /// flag from FromXmlScan is not used here.
        /// </summary>
        public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT FromXml(string sXml)
        {
            RuntimeGuard.Check();
            bool bScanEndTag;

            using (XmlScanner scanner = new XmlScanner(sXml, "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT", false))
            {
                return FromXmlScan(scanner, out bScanEndTag);
            }
        }

        internal unsafe static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT FromXmlScan(XmlScanner scanner, out bool bScanEndTag)
        {
            BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT result = new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT();
            // These flags make a second S, T or UUID attribute on the same tag throw
            // XML_ATTRIBUTE_DUPLICATED instead of overwriting the first value.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            for (; ; )
            {
                scanner.SkipWhitespace();
                // The 5 matches the length of the longest prefix tested below, "UUID=".
                scanner.scanLengthUpdate(5);
                scanner.CurrentAttribute = "S";
                // The name must be followed directly by '='; text such as S = "x" does not match
                // any prefix and is passed over by SkipAttribute.
                if (MatchAt(scanner, 0, "S="))
                {
                    scanner.Position += 2u;
                    // The duplicate check runs after the position has moved past "S=", so the
                    // reported location is just past the name.
                    if (bHasS) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATED, "S", scanner.Location);
                    result.m_S = scanner.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                scanner.CurrentAttribute = "T";
                if (MatchAt(scanner, 0, "T="))
                {
                    scanner.Position += 2u;
                    if (bHasT) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATED, "T", scanner.Location);
                    result.m_T = scanner.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                scanner.CurrentAttribute = "UUID";
                if (MatchAt(scanner, 0, "UUID="))
                {
                    scanner.Position += 5u;
                    if (bHasUUID) throw new XmlScanException(Error.XML_ATTRIBUTE_DUPLICATED, "UUID", scanner.Location);
                    result.m_UUID = scanner.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // && binds tighter than ||, so this is '>' alone or the pair "/>". Any other
                // attribute name falls through to SkipAttribute and the loop tries again.
                if (CharAt(scanner, 0) == '>' || CharAt(scanner, 0) == '/' && CharAt(scanner, 1) == '>') // '>', '/>'
                {
                    break;
                }
                scanner.SkipAttribute();
            }
            scanner.CurrentAttribute = null;
            // True means the tag was closed with '>' and children follow. For "/>" the result of
            // ScanTagClose decides, and when it is false no child is read.
            bScanEndTag = true;
            if (CharAt(scanner, 0) == '>')
            { // '>'
                scanner.Position += 1;
            }
            else
            {
                bScanEndTag = scanner.ScanTagClose(); // scan successful close element
            }

            if (bScanEndTag)
            {
                bool notNull;

                // SHORT-NAME is the only required child; a missing one throws
                // XML_ELEMENT_MANDATORY. When notNull comes back false the child has no separate
                // end tag, so none is scanned.
                if (ScanStartTag(scanner, "SHORT-NAME"))
                {
                    result.m_SHORT_NAME = IDENTIFIER.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "SHORT-NAME");
                }
                else
                {
                    throw new XmlScanException(Error.XML_ELEMENT_MANDATORY, "SHORT-NAME", scanner.Location);
                }
                // Balances the Depth increment that ScanStartTag makes whether or not the tag
                // matched; the throw path above skips it.
                scanner.Depth--;

                // Optional children work alike: if the next element has a different name, the
                // field stays null and the scan goes on with the next name, so an element out of
                // this order is not picked up and is left unconsumed.
                if (ScanStartTag(scanner, "SHORT-NAME-FRAGMENTS"))
                {
                    result.m_SHORT_NAME_FRAGMENTS = BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "SHORT-NAME-FRAGMENTS");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "LONG-NAME"))
                {
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "LONG-NAME");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "DESC"))
                {
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "DESC");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "CATEGORY"))
                {
                    result.m_CATEGORY = CATEGORY_STRING.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "CATEGORY");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "ADMIN-DATA"))
                {
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "ADMIN-DATA");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "INTRODUCTION"))
                {
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "INTRODUCTION");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "ANNOTATIONS"))
                {
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "ANNOTATIONS");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "ACTIVATION-REASON-REPRESENTATION-REF"))
                {
                    result.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "ACTIVATION-REASON-REPRESENTATION-REF");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "CONTEXT-LIMITATION-REFS"))
                {
                    result.m_CONTEXT_LIMITATION_REFS = BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "CONTEXT-LIMITATION-REFS");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "DISABLED-IN-MODE-IREFS"))
                {
                    result.m_DISABLED_IN_MODE_IREFS = BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "DISABLED-IN-MODE-IREFS");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "STARTS-ON-EVENT-REF"))
                {
                    result.m_STARTS_ON_EVENT_REF = BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "STARTS-ON-EVENT-REF");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "VARIATION-POINT"))
                {
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "VARIATION-POINT");
                }
                scanner.Depth--;

                if (ScanStartTag(scanner, "TRIGGER-REF"))
                {
                    result.m_TRIGGER_REF = BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF.FromXmlScan(scanner, out notNull);
                    if (notNull) ScanEndTag(scanner, "TRIGGER-REF");
                }
                scanner.Depth--;

                // The scan stops in front of this element's own closing tag, which the caller
                // consumes with its end-tag scan.
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Reads the UTF-16 code unit at Position+offset straight from the buffer, 2 bytes per
        /// character. Example: Position 10, offset 1 reads the bytes at offset 22.
        /// </summary>
        private static unsafe ushort CharAt(XmlScanner scanner, uint offset)
        {
            return *(ushort*)((long)scanner.Buffer + (long)((scanner.Position + offset) * 2ul));
        }

        /// <summary>
        /// Compares code units one by one and returns at the first mismatch; an empty text returns
        /// true.
        /// </summary>
        private static bool MatchAt(XmlScanner scanner, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(scanner, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }
            return true;
        }

        // Opens the element level and consumes "<name" when the next element has that name.
        private static bool ScanStartTag(XmlScanner scanner, string name)
        {
            scanner.SkipWhitespace();
            scanner.Depth++;
            // The path entry is set before the match is known, so after a failed try it holds the
            // name that was tried at this depth.
            scanner.ElementPath[scanner.Depth] = name;
            // name.Length + 2 covers '<', the name and the one character that IsTagEnd checks
            // after it.
            scanner.scanLengthUpdate(name.Length + 2);
            // Checking the character at name.Length+1 is what keeps "SHORT-NAME" from matching the
            // prefix of "<SHORT-NAME-FRAGMENTS".
            if (CharAt(scanner, 0) != '<' || !MatchAt(scanner, 1, name) || !scanner.IsTagEnd((uint)name.Length + 1))
            {
                return false;
            }
            // Only "<name" is consumed; the child's attributes and its closing '>' or "/>" are
            // left for that child's FromXmlScan.
            scanner.Position += (uint)name.Length + 1;
            return true;
        }

        // Consumes "</name>".
        private static void ScanEndTag(XmlScanner scanner, string name)
        {
            // name.Length + 3 covers "</", the name and the character after it.
            scanner.scanLengthUpdate(name.Length + 3);
            if (CharAt(scanner, 0) != '<' || CharAt(scanner, 1) != '/' || !MatchAt(scanner, 2, name))
            {
                scanner.ReportMissingEndTag(name);
            }
            // Moves past "</name", e.g. 6 characters for DESC. A '>' right after it is consumed
            // directly; otherwise SkipToTagClose moves on to the close.
            scanner.Position += (uint)name.Length + 2;
            if (CharAt(scanner, 0) == '>')
            {
                scanner.Position += 1;
            }
            else
            {
                scanner.SkipToTagClose();
            }
        }
        #endregion
    }
}
