/*
 * Serializes and parses a container element whose only content is a list of SHORT-NAME-FRAGMENT
 * children, passing each child to SHORT_NAME_FRAGMENT's own ToXml or FromXml. While parsing, it
 * pushes the child tag name onto the scanner's szTags stack, reads children while the next tag
 * opens one, and pops the name before returning. The list stays null when the element has no
 * children.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Class Starters
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT;  }
			set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Add((char)13, (char)10);
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the container's own tags are counted here, for example 25 chars for the tag
            // "SHORT-NAME-FRAGMENTS". Each child reserves its own space when it is written.
            int iSize = ((5 + sTag.Length) + 0);
            sbXml.Allocate((uint)iSize);

            sbXml.Add('<');
            sbXml.Add(sTag);
            // The CR LF after '>' puts the first child on its own line, and each child's ToXml
            // ends its own line too.
            sbXml.Add('>', (char)13, (char)10);


            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null items are skipped, and a null list gives an element with no children.
                foreach (SHORT_NAME_FRAGMENT o_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                    if (o_SHORT_NAME_FRAGMENT != null)
                        o_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }


            sbXml.AddClosingTag(sTag);
        }

		public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS oThis = null;
            using (ScanState s = new ScanState(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummy;
                oThis = FromXml(s, out bDummy);
            }
            return oThis;
        }

        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(ScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS oThis = new DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS();

            // The container has no attributes, so the scanner goes straight to deciding whether
            // content follows.
            bScanEndTag = true;
            if (CharAt(s, s.iOffset) == '>')
                s.iOffset++;
            else
                bScanEndTag = s.ScanCloseScanClear();

            if (bScanEndTag)
            {
                // This push is matched by the decrement when the loop ends. Leaving early without
                // popping would leave the scanner's tag stack out of step.
                s.iInput++;
                s.szTags[s.iInput] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhiteNoEntities();
                    // This covers the 20-char "<SHORT-NAME-FRAGMENT" plus one following char.
                    s.ScanCheckLength(21);

                    if (IsAt(s, s.iOffset, "<SHORT-NAME-FRAGMENT") && s.ScanCheckString(20))
                    {
                        // Moves past the opening tag name only, leaving the child's attributes for
                        // SHORT_NAME_FRAGMENT.FromXml.
                        s.iOffset += 20;

                        // The list is created on the first child, so an element with no children
                        // keeps the property null.
                        if (oThis.m_SHORT_NAME_FRAGMENT == null)
                            oThis.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bScanEndTagForList = false;
                        oThis.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagForList));
                        // When the child reports content, its closing tag must be consumed here.
                        // The check covers 21 chars for "</SHORT-NAME-FRAGMENT" plus the '>'.
                        if (bScanEndTagForList)
                        {
                            s.ScanCheckLength(22);
                            if (!IsAt(s, s.iOffset, "</SHORT-NAME-FRAGMENT"))
                                s.ScanClose("SHORT-NAME-FRAGMENT");
                            // The offset moves 21 chars past the closing name whether or not the
                            // text matched, after ScanClose has handled any mismatch.
                            s.iOffset += 21;
                            if (CharAt(s, s.iOffset) == '>')
                                s.iOffset++;
                            else
                                s.ScanClear();
                        }
                    }
                    else
                    {
                        // Any other text ends the list, and TrimExcess shrinks the list's capacity
                        // to its count.
                        if (oThis.m_SHORT_NAME_FRAGMENT != null)
                            oThis.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        s.iInput--;
                        s.SkipWhiteNoEntities();
                        break;
                    }
                }
            }
            else
            {
                s.SkipWhiteNoEntities();
            }
            return oThis;
        }

        /// <summary>
        /// Indexes pInput directly with no range test, so uPos must lie inside the buffer.
        /// </summary>
        private static unsafe char CharAt(ScanState s, uint uPos)
        {
            return ((char*)s.pInput)[uPos];
        }

        /// <summary>
        /// Returns false at the first differing char, and returns true for an empty sText.
        /// </summary>
        private static unsafe bool IsAt(ScanState s, uint uPos, string sText)
        {
            char* pText = (char*)s.pInput + uPos;
            for (int i = 0; i < sText.Length; i++)
                if (pText[i] != sText[i])
                    return false;
            return true;
        }

    }
    #endregion

}
