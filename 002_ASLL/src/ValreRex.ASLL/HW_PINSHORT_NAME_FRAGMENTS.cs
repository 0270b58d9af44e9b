/*
 * Converts a SHORT-NAME-FRAGMENTS container, a list of SHORT-NAME-FRAGMENT children, to and from
 * XML. The writer emits the start tag on its own line, then each non-null entry through its own
 * ToXml, then the end tag. The scanner-based reader pushes the child name on the scanner's element
 * stack, reads children while the next start tag matches, and hands each one to
 * SHORT_NAME_FRAGMENT.FromXml. It checks each child's end tag itself, then pops the stack. The
 * list stays null when no child is read.
 */
using ValreRex.Xml.Dialects.File_HW_PINSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>HW-PINSHORT-NAME-FRAGMENTS (AUTOSAR)</summary>
    public partial class HW_PINSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Null and empty both write no children. The reader creates the list only on the first
        /// child it finds.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        #region ToXml

        /// <summary>This method writes the instance as an element with the given tag, followed by a line break.</summary>
        /// <param name="sbXml">A <see cref="ValreRex.Xml.Helper.XmlStreamWriter"/> that receives the XML.</param>
        /// <param name="sTag">The tag name of the element.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.write("\r\n");
        }


        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>' and CR LF; for the 20-character tag SHORT-NAME-FRAGMENTS
            // that is 25 characters.
            int sz = (5 + (sTag.Length));
            sbXml.AssureFreeCapacity(((uint)(sz)));
            sbXml.Put('<');
            sbXml.write(sTag);
            sbXml.write(">\r\n");
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT v in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so the output can hold fewer children than the
                    // list count.
                    if ((v != null))
                    {
                        (v).ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }



        #endregion ToXml


        #region FromXml
        public static ValreRex.ASLL.HW_PINSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Parses a standalone string; the using block disposes the scanner, and the end-tag
            // flag is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag;
                return FromXml(s, out scanEndTag);
            }
        }


        internal static unsafe ValreRex.ASLL.HW_PINSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.HW_PINSHORT_NAME_FRAGMENTS v = new ValreRex.ASLL.HW_PINSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // '>' opens a body. Otherwise ScanElementEndOrAttrib decides, and a false result skips
            // the child loop and leaves the list null.
            if (*(char*)(s.m_pInput + s.m_nInputOffset) == '>') { ++s.m_nInputOffset; } else { bScanEndTag = s.ScanElementEndOrAttrib(); }
            if (bScanEndTag)
            {
                // The push here and the pop after the loop must stay paired on every path that
                // returns normally.
                ++s.m_nElementStackDepth; s.m_arrElementStack[s.m_nElementStackDepth] = "SHORT-NAME-FRAGMENT";
                while ((true))
                {
                    s.SkipWs();
                    // The start-tag test reads up to character 20 (the 32-bit read at offset 17
                    // plus the character at 19), and CheckMemoryAccess(20) is its last condition.
                    s.ReceiveCapacity(21);
                    // Input that does not match the child start tag ends the loop without being
                    // consumed.
                    if (!((*(char*)(s.m_pInput + s.m_nInputOffset) == '<')
                             && ((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 1)) == 'S')
                             && (*(long*)(s.m_pInput + s.m_nInputOffset + 1) == 23081287397408851)
                             && (*(long*)(s.m_pInput + s.m_nInputOffset + 5) == 18296208496590932)
                             && (*(long*)(s.m_pInput + s.m_nInputOffset + 9) == 19703441647796301)
                             && (*(long*)(s.m_pInput + s.m_nInputOffset + 13) == 21673878153658450)
                             && ((uint)(*(uint*)(s.m_pInput + s.m_nInputOffset + 17)) == 5111877U)
                             && ((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 19)) == 'T')
                             && s.CheckMemoryAccess(20)))
                    {
                        break;
                    }

                    // Skips 20 characters, leaving the scanner inside the child's start tag for
                    // SHORT_NAME_FRAGMENT.FromXml.
                    s.m_nInputOffset = s.m_nInputOffset + 20;
                    if ((v.m_SHORT_NAME_FRAGMENT == null)) { v.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>(); }
                    bool bScanSubEndTag;
                    v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanSubEndTag));
                    // Only a child with a body has an end tag to consume here. 22 characters are
                    // ensured for the comparison; a mismatch goes to RestoreElementEnd before 21
                    // characters are skipped and '>' or ScanForAttribs finishes the tag.
                    if (bScanSubEndTag)
                    {
                        s.ReceiveCapacity(22);
                        if ((((uint)(*(uint*)(s.m_pInput + s.m_nInputOffset)) != 3080252U)
                                 || ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 2)) != 23081287397408851)
                                 || ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 6)) != 18296208496590932)
                                 || ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 10)) != 19703441647796301)
                                 || ((long)(*(long*)(s.m_pInput + s.m_nInputOffset + 14)) != 21673878153658450)
                                 || ((uint)(*(uint*)(s.m_pInput + s.m_nInputOffset + 18)) != 5111877U)
                                 || ((char)(*(char*)(s.m_pInput + s.m_nInputOffset + 20)) != 'T')))
                        {
                            s.RestoreElementEnd("SHORT-NAME-FRAGMENT"); // Inconsistent expected end-tag
                        }

                        s.m_nInputOffset = s.m_nInputOffset + 21;
                        if (*(char*)(s.m_pInput + s.m_nInputOffset) == '>') { ++s.m_nInputOffset; } else { s.ScanForAttribs(); }
                    }
                }

                // Drops spare list capacity once the child count is final.
                if ((v.m_SHORT_NAME_FRAGMENT != null)) { v.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                --s.m_nElementStackDepth;
                s.SkipWs();
            }
            else { s.SkipWs(); }

            return (v);
        } // FromXml


        #endregion FromXml


    } // class HW_PINSHORT_NAME_FRAGMENTS

} // namespace ValreRex.ASLL
