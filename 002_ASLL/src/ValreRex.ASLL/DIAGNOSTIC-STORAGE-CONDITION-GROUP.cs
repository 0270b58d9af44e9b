/*
 * Writes a DIAGNOSTIC-STORAGE-CONDITION-GROUP object to XML text and reads one back. ToXml emits a
 * start tag with optional xsi:type and the S, T and UUID attributes, then each non-null child
 * element in a fixed order, then the end tag. FromXml wraps a string in a reader and hands it to
 * ScanXml, which reads the attributes in any order and then tries each child in the same fixed
 * order. All scanning steps move a shared cursor (iCurrent) and a node depth (iDepth) on the
 * reader. BeginNode raises the depth and its caller lowers it again, so the two calls must stay
 * paired.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STORAGE_CONDITION_GROUP;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Adds three children to the attributes and children inherited from ARIdentifiable; both ToXml
    /// and ScanXml handle the inherited and own members together in one element.
    /// </summary>
    public class DIAGNOSTIC_STORAGE_CONDITION_GROUP : ARIdentifiable
    {
        protected DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS m_STORAGE_CONDITIONS;

        public DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        public DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS STORAGE_CONDITIONS
        {
            get
            {
                return this.m_STORAGE_CONDITIONS;
            }
            set
            {
                this.m_STORAGE_CONDITIONS = value;
            }
        }

        /// <summary>
        /// Calls CrashHandler.Init before writing, and ends the output with a CR LF line break
        /// after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CrashHandler.Init();
            this._toXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break; ToXml is the variant that adds one.
        /// </summary>
        internal void _toXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Computes a capacity hint for Reserve only; output is not cut to it. Each attribute
            // value counts eight times its length. For a tag of length 7 with no attributes:
            // 5+7+5+5+8+34+12 = 76.
            int cchEstimate = (5 + sTag.Length) + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_UUID != null) ? (this.m_UUID.Length * 8) : 0) + 34 + 12;
            sbXml.Reserve((uint)cchEstimate);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is left out only when the caller's expected type is exactly
            // this element's name; any other sType value, including a base type name, makes the
            // written element state its concrete type.
            if (sType != "DIAGNOSTIC-STORAGE-CONDITION-GROUP")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-STORAGE-CONDITION-GROUP\"");
            }

            // Each attribute is written only when non-null, so an empty string still yields S="".
            // Values pass through AppendEscaped before being placed inside the quotes.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }

            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }

            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is always closed with '>' and never self-closed, even when every child
            // field is null.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the same order in which ScanXml tries to read them, so a
            // change to this order must also be made there.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                // The fragments, annotations and storage-conditions types take only a tag, so no
                // type name is passed for them.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (this.m_STORAGE_CONDITIONS != null)
            {
                this.m_STORAGE_CONDITIONS.ToXml(sbXml, "STORAGE-CONDITIONS");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Reads a complete element from a string. The reader is disposed by the using block, and
        /// the end-tag flag from ScanXml is discarded.
        /// </summary>
        public static DIAGNOSTIC_STORAGE_CONDITION_GROUP FromXml(string sXml)
        {
            CrashHandler.Init();
            using (XmlStreamReader i = new XmlStreamReader(sXml, "DIAGNOSTIC-STORAGE-CONDITION-GROUP", false))
            {
                bool bScanEndTag;
                return (ScanXml(i, out bScanEndTag));
            }
        }

        /// <summary>
        /// Builds an object from the reader's current position. bScanEndTag is false when no
        /// content follows the start tag. Callers use it, as this method does for its own children,
        /// to decide whether a closing tag must be consumed.
        /// </summary>
        internal static DIAGNOSTIC_STORAGE_CONDITION_GROUP ScanXml(XmlStreamReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_STORAGE_CONDITION_GROUP o = new DIAGNOSTIC_STORAGE_CONDITION_GROUP();
            bool bScanSUsed = false;
            bool bScanTUsed = false;
            bool bScanUUIDUsed = false;

            // Each pass tests for S=, T= and UUID= in turn. It stops at '>' or "/>" and passes any
            // other attribute to _ScanUnknownAttribute, so attribute order does not matter.
            for (; ; )
            {
                s._tokenstart();
                // The value 5 equals the length of "UUID=", the longest text that IsAt tests in
                // this loop.
                s._Enter(5);
                s.curToken = "S";

                // Matching is exact and case-sensitive, with no space allowed between the name and
                // '='.
                if (IsAt(s, 0, "S="))
                {
                    s.iCurrent += 2;

                    // The cursor has already moved past the name, and a second S attribute throws
                    // DuplicateNode instead of overwriting the first value.
                    if (bScanSUsed)
                    {
                        throw new XmlScanException(Error.DuplicateNode, "S", s.lastAttribute);
                    }

                    o.m_S = s._ScanString();
                    bScanSUsed = true;
                }
                else
                {
                    s.curToken = "T";

                    if (IsAt(s, 0, "T="))
                    {
                        s.iCurrent += 2;

                        if (bScanTUsed)
                        {
                            throw new XmlScanException(Error.DuplicateNode, "T", s.lastAttribute);
                        }

                        o.m_T = s._ScanString();
                        bScanTUsed = true;
                    }
                    else
                    {
                        s.curToken = "UUID";

                        if (IsAt(s, 0, "UUID="))
                        {
                            s.iCurrent += 5;

                            if (bScanUUIDUsed)
                            {
                                throw new XmlScanException(Error.DuplicateNode, "UUID", s.lastAttribute);
                            }

                            o.m_UUID = s._ScanString();
                            bScanUUIDUsed = true;
                        }
                        else if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>')
                        {
                            break;
                        }
                        else
                        {
                            s._ScanUnknownAttribute();
                        }
                    }
                }
            }

            s.curToken = null;
            bScanEndTag = true;

            // A '>' means content follows: it is consumed and bScanEndTag stays true. Otherwise
            // _ScanEndTag decides, and a false result skips every child.
            if (CharAt(s, 0) == '>')
            {
                s.iCurrent++;
            }
            else
            {
                bScanEndTag = s._ScanEndTag();
            }

            if (bScanEndTag)
            {
                // SHORT-NAME
                if (BeginNode(s, "SHORT-NAME"))
                {
                    bool bCoveringSHORT_NAME;
                    // bCovering is false when the child had no content, and then there is no
                    // closing tag for EndNode to consume.
                    o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bCoveringSHORT_NAME);

                    if (bCoveringSHORT_NAME)
                    {
                        EndNode(s, "SHORT-NAME");
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws MissingNode; every later
                    // child is optional and its field stays null when missing.
                    throw new XmlScanException(Error.MissingNode, "SHORT-NAME", s.lastAttribute);
                }

                // BeginNode raises iDepth whether or not the tag matched, so each child block
                // lowers it once without any condition.
                s.iDepth--;

                // SHORT-NAME-FRAGMENTS
                if (BeginNode(s, "SHORT-NAME-FRAGMENTS"))
                {
                    bool bCoveringSHORT_NAME_FRAGMENTS;
                    // Children must appear in this order. One that appears earlier than its
                    // position is not matched by the BeginNode checks before it.
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS.ScanXml(s, out bCoveringSHORT_NAME_FRAGMENTS);

                    if (bCoveringSHORT_NAME_FRAGMENTS)
                    {
                        EndNode(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                s.iDepth--;

                // LONG-NAME
                if (BeginNode(s, "LONG-NAME"))
                {
                    bool bCoveringLONG_NAME;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bCoveringLONG_NAME);

                    if (bCoveringLONG_NAME)
                    {
                        EndNode(s, "LONG-NAME");
                    }
                }
                s.iDepth--;

                // DESC
                if (BeginNode(s, "DESC"))
                {
                    bool bCoveringDESC;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bCoveringDESC);

                    if (bCoveringDESC)
                    {
                        EndNode(s, "DESC");
                    }
                }
                s.iDepth--;

                // CATEGORY
                if (BeginNode(s, "CATEGORY"))
                {
                    bool bCoveringCATEGORY;
                    o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bCoveringCATEGORY);

                    if (bCoveringCATEGORY)
                    {
                        EndNode(s, "CATEGORY");
                    }
                }
                s.iDepth--;

                // ADMIN-DATA
                if (BeginNode(s, "ADMIN-DATA"))
                {
                    bool bCoveringADMIN_DATA;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bCoveringADMIN_DATA);

                    if (bCoveringADMIN_DATA)
                    {
                        EndNode(s, "ADMIN-DATA");
                    }
                }
                s.iDepth--;

                // INTRODUCTION
                if (BeginNode(s, "INTRODUCTION"))
                {
                    bool bCoveringINTRODUCTION;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bCoveringINTRODUCTION);

                    if (bCoveringINTRODUCTION)
                    {
                        EndNode(s, "INTRODUCTION");
                    }
                }
                s.iDepth--;

                // ANNOTATIONS
                if (BeginNode(s, "ANNOTATIONS"))
                {
                    bool bCoveringANNOTATIONS;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bCoveringANNOTATIONS);

                    if (bCoveringANNOTATIONS)
                    {
                        EndNode(s, "ANNOTATIONS");
                    }
                }
                s.iDepth--;

                // VARIATION-POINT
                if (BeginNode(s, "VARIATION-POINT"))
                {
                    bool bCoveringVARIATION_POINT;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out bCoveringVARIATION_POINT);

                    if (bCoveringVARIATION_POINT)
                    {
                        EndNode(s, "VARIATION-POINT");
                    }
                }
                s.iDepth--;

                // STORAGE-CONDITIONS
                if (BeginNode(s, "STORAGE-CONDITIONS"))
                {
                    bool bCoveringSTORAGE_CONDITIONS;
                    o.m_STORAGE_CONDITIONS = DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS.ScanXml(s, out bCoveringSTORAGE_CONDITIONS);

                    if (bCoveringSTORAGE_CONDITIONS)
                    {
                        EndNode(s, "STORAGE-CONDITIONS");
                    }
                }
                s.iDepth--;

                s._tokenstart();
            }
            else
            {
                s._tokenstart();
            }

            return (o);
        }

        /// <summary>
        /// Pushes sTag onto rgsNodeStack at the new depth before testing the input, so the depth
        /// stays raised on a miss. On a match it moves the cursor past "&lt;" and the name. For
        /// "SHORT-NAME" (length 10), cchStart is 11.
        /// </summary>
        private static bool BeginNode(XmlStreamReader s, string sTag)
        {
            s._tokenstart();
            s.iDepth++;
            s.rgsNodeStack[s.iDepth] = sTag;
            s._Enter(sTag.Length + 2);

            uint cchStart = (uint)sTag.Length + 1;

            // A prefix match alone would also accept a longer tag such as SHORT-NAME-FRAGMENTS for
            // SHORT-NAME, so the result also depends on _ScanRequiredIdentity, which is given the
            // offset just past the name.
            if (CharAt(s, 0) == '<' && IsAt(s, 1, sTag) && s._ScanRequiredIdentity(cchStart))
            {
                s.iCurrent += cchStart;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Expects "&lt;/" plus the tag at the cursor, and hands any other text to _ScanUnknownNode
        /// first. It then moves the cursor by the tag length plus 2, which is 6 for "DESC", and
        /// consumes a '&gt;' directly or leaves the rest to _ScanEnd.
        /// </summary>
        private static void EndNode(XmlStreamReader s, string sTag)
        {
            s._Enter(sTag.Length + 3);

            if (CharAt(s, 0) != '<' || CharAt(s, 1) != '/' || !IsAt(s, 2, sTag))
            {
                s._ScanUnknownNode(sTag);
            }

            s.iCurrent += (uint)sTag.Length + 2;

            if (CharAt(s, 0) == '>')
            {
                s.iCurrent++;
            }
            else
            {
                s._ScanEnd();
            }
        }

        /// <summary>
        /// Compares text character by character, starting offset characters past iCurrent. An empty
        /// text returns true.
        /// </summary>
        private static bool IsAt(XmlStreamReader s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (CharAt(s, offset + (uint)i) != text[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Because the pointer is cast to char*, iCurrent and offset count UTF-16 characters, not
        /// bytes. This needs the project to allow unsafe code.
        /// </summary>
        private static unsafe char CharAt(XmlStreamReader s, uint offset)
        {
            return ((char*)(void*)s.pXml)[s.iCurrent + offset];
        }
    }
}
