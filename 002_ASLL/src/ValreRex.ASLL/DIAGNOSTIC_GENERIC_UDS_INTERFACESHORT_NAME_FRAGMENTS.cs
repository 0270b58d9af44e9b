/*
 * Converts a SHORT-NAME-FRAGMENTS element to and from XML text as an ordered list of
 * SHORT_NAME_FRAGMENT children. Writing emits the opening tag, each non-null fragment under the
 * SHORT-NAME-FRAGMENT tag, then the closing tag. Reading moves a shared scanner cursor forward. It
 * repeatedly matches a SHORT-NAME-FRAGMENT start tag, lets SHORT_NAME_FRAGMENT parse the body and
 * consumes the closing tag. It stops at the first text that is not that start tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    #region Usings
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Security.Principal;
    #endregion
    
    public partial class DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS
    {
        #region Properties
        /// <summary>
        /// Fragments in document order. This stays null when the element had no fragments.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set { m_SHORT_NAME_FRAGMENT = value; }
            get { return m_SHORT_NAME_FRAGMENT; }
        }
        #endregion
        #region XML serialization and deserialization
        /// <summary>
        /// Writes the element followed by a line break. The internal writer leaves the line break
        /// out so that nested callers decide what follows.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Xml.Helper.DevToolsDiagnostics.Guard();
            ToXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS( sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        // $$0 ToXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS$$
        internal void ToXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the brackets, the line break and the tag name; for
            // SHORT-NAME-FRAGMENTS, 20 characters, that is 25.
            int _cbLexemLengthEstimate = 5 + sTag.Length;
            sbXml.EnsureFreeCapacity((uint)_cbLexemLengthEstimate);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                  // Null entries are skipped, so they do not survive a write followed by a read.
                  if (SHORT_NAME_FRAGMENT != null)
                      SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Append("</", sTag, '>');
        }
        
        public static DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.Xml.Helper.DevToolsDiagnostics.Guard();
            // The scanner expects SHORT-NAME-FRAGMENTS as the root and is disposed once parsing
            // returns.
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false/*bAssertRootOff*/))
            {
                bool bScanEndTag1;
                return FromXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS( xs, out bScanEndTag1);
            }
        }

        // $$0 FromXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS$$
        [System.CLSCompliant(false), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
        internal static unsafe DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS FromXml_n_ValreRex_n_ASLL_a_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS = new DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means content follows. Otherwise ScanEnd decides, and when it returns false no
            // fragments are read.
            if (s.m_pPtr[s.m_szIndex] == '>')
                s.m_szIndex += 1;
            else if (!s.ScanEnd())
                bScanEndTag = false;
            if (bScanEndTag)
            {
                // The tag name is pushed once for the whole loop rather than per attempt, and
                // popped after the loop ends.
                s.m_cStackIndex++;
                s.m_szStackTag[s.m_cStackIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.TrimWhitespace();
                    s.EnsureLookAheadLength(21);
                    // Matches '<' followed by the 19-character tag name. The first letter serves
                    // as a quick pre-filter before the ORed block comparison against constants.
                    // EnsureLookAheadLength(21) covers every character these pointer reads touch.
                    if (s.m_pPtr[s.m_szIndex] == '<' && s.m_pPtr[s.m_szIndex + 1] == 'S' && ((*(long*)((s.m_pPtr + s.m_szIndex + 1))) - 23081287397408851L | (*(long*)((s.m_pPtr + s.m_szIndex + 5))) - 18296208496590932L | (*(long*)((s.m_pPtr + s.m_szIndex + 9))) - 19703441647796301L | (*(long*)((s.m_pPtr + s.m_szIndex + 13))) - 21673878153658450L | (long)(*(uint*)((s.m_pPtr + s.m_szIndex + 17))-5111877) | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 19))-84)) == 0 && s.ScanStart(20))
                    {
                        s.m_szIndex += 20;
                        if (asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                            asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        // Each parsed fragment is appended in order, and the list is created on
                        // the first match.
                        asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_n_ValreRex_n_ASLL_a_SHORT_NAME_FRAGMENT(s, out bool _2_bScanEndTag1));
                        if (_2_bScanEndTag1)
                        {
                            s.EnsureLookAheadLength(22);
                            if (((long)(*(uint*)((s.m_pPtr + s.m_szIndex))-3080252) | (*(long*)((s.m_pPtr + s.m_szIndex + 2))) - 23081287397408851L | (*(long*)((s.m_pPtr + s.m_szIndex + 6))) - 18296208496590932L | (*(long*)((s.m_pPtr + s.m_szIndex + 10))) - 19703441647796301L | (*(long*)((s.m_pPtr + s.m_szIndex + 14))) - 21673878153658450L | (long)(*(uint*)((s.m_pPtr + s.m_szIndex + 18))-5111877) | (long)(*(ushort*)((s.m_pPtr + s.m_szIndex + 20))-84)) != 0)
                            {
                                s.GetExceptionInfo("SHORT-NAME-FRAGMENT");
                            }

                            // Steps over '</' plus the 19-character name, then requires '>'.
                            s.m_szIndex += 21;
                            if (s.m_pPtr[s.m_szIndex] == '>')
                                s.m_szIndex += 1;
                            else
                                s.ScanEndTagError();
                        }
                        continue;
                    }

                    // Any other text ends the list and leaves the cursor there for the caller.
                    break;
                }
                // Releases spare list capacity once reading is finished. The list stays null if no
                // fragment matched.
                if (asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_cStackIndex--;
                s.TrimWhitespace();
            }
            else
                s.TrimWhitespace();
            return asll_DIAGNOSTIC_GENERIC_UDS_INTERFACESHORT_NAME_FRAGMENTS;
        }
        #endregion
    }
} /* ASLL */
