/*
 * Converts one element that holds an unordered, repeatable mix of BLUEPRINT-POLICY-LIST,
 * BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE children to and from XML text. ToXml
 * and WriteXml emit the opening tag, each stored child under the tag of its own type, and the end
 * tag. FromXml wraps a scanner around a string and hands it to ReadXml. ReadXml consumes the rest
 * of the opening tag, then repeatedly tries the three child tags in a fixed order at the scanner's
 * current position. It collects matches into one shared list and stops at the first position where
 * none of them matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the children in document order. It stays null, not empty, when an element has no
        /// recognised children. On write, entries of any other type are skipped.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }

        /// <summary>
        /// Public entry point: runs the guard check, writes the element and ends it with CR LF.
        /// Nested calls use WriteXml, which leaves out the trailing line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AssemblyGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF before appending them. For a
            // 17-character tag such as BLUEPRINT-POLICYS, this reserves 22.
            int iLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
            {
                // Each child is tested against all three types and written under the tag of the
                // type it is an instance of, so the output keeps the list order. An object of none
                // of these types produces no output.
                foreach (var oChild in m_Choice)
                {
                    BLUEPRINT_POLICY_LIST o = oChild as BLUEPRINT_POLICY_LIST;
                    if (o != null)
                    {
                        o.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE a = oChild as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (a != null)
                    {
                        a.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE s = oChild as BLUEPRINT_POLICY_SINGLE;
                    if (s != null)
                    {
                        s.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            AssemblyGuard.Check();
            // The scanner is created with the expected root name and disposed after reading. The
            // caller ignores the end-tag flag because no closing tag has to be matched after the
            // root.
            using (XmlScanner oScanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return ReadXml(oScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText with the raw buffer characters at the current position without checking
        /// bounds. Every call here is preceded by EnsureCapacity with at least sText's length.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, string sText)
        {
            char* pText = (char*)s.m_pBuffer + s.m_iPos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS oObj = new PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // A '>' right after the name means the opening tag has no attributes. Otherwise
            // ScanAttributes consumes them, and its result decides whether child content and an
            // end tag follow.
            if (s.FastPeek() == '>')
            {
                s.FastRead();
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }

            // When bScanEndTag is false, no children are read and the object is returned with
            // Choice null. The caller then skips matching a closing tag.
            if (bScanEndTag == true)
            {
                while (true)
                {
                    // Skips whatever lies between tags. It then pushes the candidate tag name onto
                    // the scanner's context stack, and the decrement after each attempt keeps the
                    // stack depth balanced whether or not the tag matched.
                    s.SkipCharEx();
                    ARObjectBase oChoice = null;
                    s.m_iCtxDepth++;
                    s.m_asCtxStack[s.m_iCtxDepth] = "BLUEPRINT-POLICY-LIST";
                    s.EnsureCapacity(23);
                    // EnsureCapacity(23) covers the 22 characters of "<BLUEPRINT-POLICY-LIST" plus
                    // the one that IsNameEnd(22) inspects. That check keeps a longer name sharing
                    // this prefix from matching. On a match, the position moves past the name to
                    // the attributes or '>'.
                    if (IsAt(s, "<BLUEPRINT-POLICY-LIST") && s.IsNameEnd(22u))
                    {
                        s.m_iPos += 22u;
                        if (oChoice != null)
                        {
                            throw new XmlScanException(Error.ChildOccursOutOfRange, "BLUEPRINT-POLICY-LIST", s.ScanLocation);
                        }
                        bool bChildScanEndTag;
                        oChoice = BLUEPRINT_POLICY_LIST.ReadXml(s, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            // The closing tag is matched the same way, using 23 characters plus
                            // one. On a mismatch, only a warning is raised and the scanner still
                            // advances 23 positions. The position then ends up at the tag's '>',
                            // which is consumed directly or reached by SkipToTagEnd.
                            s.EnsureCapacity(24);
                            if (!IsAt(s, "</BLUEPRINT-POLICY-LIST"))
                            {
                                s.ScanEndTagWarning("BLUEPRINT-POLICY-LIST");
                            }
                            s.m_iPos += 23u;
                            if (s.FastPeek() == '>')
                            {
                                s.FastRead();
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }
                    s.m_iCtxDepth--;
                    // The later alternatives are tried only if no earlier tag matched at this
                    // position, so each pass consumes at most one child. NOT-MODIFIABLE uses 32
                    // name characters and SINGLE uses 24, with the same plus-one sizing.
                    if (oChoice == null)
                    {
                        s.m_iCtxDepth++;
                        s.m_asCtxStack[s.m_iCtxDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.EnsureCapacity(33);
                        if (IsAt(s, "<BLUEPRINT-POLICY-NOT-MODIFIABLE") && s.IsNameEnd(32u))
                        {
                            s.m_iPos += 32u;
                            if (oChoice != null)
                            {
                                throw new XmlScanException(Error.ChildOccursOutOfRange, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.ScanLocation);
                            }
                            bool bChildScanEndTag;
                            oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.ReadXml(s, out bChildScanEndTag);
                            if (bChildScanEndTag)
                            {
                                s.EnsureCapacity(34);
                                if (!IsAt(s, "</BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                                {
                                    s.ScanEndTagWarning("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.m_iPos += 33u;
                                if (s.FastPeek() == '>')
                                {
                                    s.FastRead();
                                }
                                else
                                {
                                    s.SkipToTagEnd();
                                }
                            }
                        }
                        s.m_iCtxDepth--;
                    }
                    if (oChoice == null)
                    {
                        s.m_iCtxDepth++;
                        s.m_asCtxStack[s.m_iCtxDepth] = "BLUEPRINT-POLICY-SINGLE";
                        s.EnsureCapacity(25);
                        if (IsAt(s, "<BLUEPRINT-POLICY-SINGLE") && s.IsNameEnd(24u))
                        {
                            s.m_iPos += 24u;
                            if (oChoice != null)
                            {
                                throw new XmlScanException(Error.ChildOccursOutOfRange, "BLUEPRINT-POLICY-SINGLE", s.ScanLocation);
                            }
                            bool bChildScanEndTag;
                            oChoice = BLUEPRINT_POLICY_SINGLE.ReadXml(s, out bChildScanEndTag);
                            if (bChildScanEndTag)
                            {
                                s.EnsureCapacity(26);
                                if (!IsAt(s, "</BLUEPRINT-POLICY-SINGLE"))
                                {
                                    s.ScanEndTagWarning("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.m_iPos += 25u;
                                if (s.FastPeek() == '>')
                                {
                                    s.FastRead();
                                }
                                else
                                {
                                    s.SkipToTagEnd();
                                }
                            }
                        }
                        s.m_iCtxDepth--;
                    }
                    // No candidate matched, so the loop ends and the scanner stays at that
                    // position, typically the parent's end tag.
                    if (oChoice == null)
                    {
                        break;
                    }
                    if (oObj.m_Choice == null)
                    {
                        oObj.m_Choice = new List<ARObjectBase>();
                    }
                    oObj.m_Choice.Add(oChoice);
                }
                // Trims the list's spare capacity once all children are known. An element with no
                // children keeps a null list.
                if (oObj.m_Choice != null)
                {
                    oObj.m_Choice.TrimExcess();
                }
                s.SkipCharEx();
            }
            else
            {
                // Consumes the skippable text that follows an element without children.
                s.SkipCharEx();
            }
            return oObj;
        }
    }
}
