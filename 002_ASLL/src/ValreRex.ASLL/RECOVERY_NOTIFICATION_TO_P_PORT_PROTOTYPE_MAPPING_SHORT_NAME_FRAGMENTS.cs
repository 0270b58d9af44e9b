/*
 * Writes and parses a container element whose only children are SHORT-NAME-FRAGMENT elements, kept
 * in document order in a list. ToXml1 writes each non-null entry through the child's own ToXml.
 * FromXml1 loops over the child start tags, passes each child to SHORT_NAME_FRAGMENT.FromXml1, and
 * reads the child's closing tag itself when that parser reports a body. Nesting is tracked by
 * pushing the expected end tag into the scanner's EndTags at XmlDepth and popping it before
 * returning.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Null until the first child is parsed; ToXml1 skips null entries, so they are dropped on
        /// output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlLicense.XmlCheck();
            ToXml1(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and a CRLF, then the children, each ending with its own CRLF from
        /// ToXml, then the end tag. A null list gives an element with no children.
        /// </summary>
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            //+++RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING-SHORT-NAME-FRAGMENTS+++
            sbXml.EnsureCap((uint)(4 + sTag.Length + +1));
            sbXml.Append('<');
            sbXml.AppendUnsafe(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _item0 in m_SHORT_NAME_FRAGMENT)
                {
                    if (_item0 != null)
                        _item0.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
            //---RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING-SHORT-NAME-FRAGMENTS---
        }
        public static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlLicense.XmlCheck();
            using (XmlStringScanner xmlScanner = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml1(xmlScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// bScanEndTag reports whether a body followed. In that case the caller must consume the
        /// container's closing tag: the loop stops there but does not read it.
        /// </summary>
        internal unsafe static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml1(XmlStringScanner s, out bool bScanEndTag)
        {
            RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS _result = 
                new RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
            // If FindStartTagEnd reports no body, the child loop is skipped and the list stays
            // null.
            bScanEndTag = true;
            if (s.InputPtr[s.InputPos] == '>')
                s.InputPos++;
            else
                bScanEndTag = s.FindStartTagEnd();
            if (bScanEndTag)
            {
                // Store expected End-Tag
                s.XmlDepth++;
                s.EndTags[s.XmlDepth] = "SHORT-NAME-FRAGMENTS";
                while (true)
                {
                    s.SkipWs();
                    // The packed comparison spans the 20-character start-tag prefix. Anything
                    // else, including the container's closing tag, ends the loop.
                    s.EnsureCap(21);
                    // "<SHORT-NAME-FRAGMENT"
                    if (s.InputPtr[s.InputPos] != '<' || s.InputPtr[s.InputPos + 1] != 'S'
                       || (*(long*)(s.InputPtr + (s.InputPos + 1)) - 0x0052004F00480053L
                         | *(long*)(s.InputPtr + (s.InputPos + 5)) - 0x0041004E002D0054L
                         | *(long*)(s.InputPtr + (s.InputPos + 9)) - 0x0046002D0045004DL
                         | *(long*)(s.InputPtr + (s.InputPos + 13)) - 0x004D004700410052L
                         | (long)(*(uint*)(s.InputPtr + (s.InputPos + 17)) - 0x004E0045u)
                         | (long)(uint)(*(ushort*)(s.InputPtr + (s.InputPos + 19)) - 'T')) != 0L
                       || !s.Available(20u))
                        break;
                    // Moves past the prefix so the child parser starts at the child's attributes.
                    s.InputPos += 20;
                    if (_result.m_SHORT_NAME_FRAGMENT == null)
                        _result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool _bScanEndTag;
                    _result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml1(s, out _bScanEndTag));
                    // When the child had a body, its 21-character closing-tag prefix is checked in
                    // one packed comparison, and a mismatch is passed to ScanEndTag. The final '>'
                    // is then consumed, or ExpectEndTagEnd handles it.
                    if (_bScanEndTag)
                    {
                        s.EnsureCap(22);
                        // "</SHORT-NAME-FRAGMENT"
                        if (((long)(*(uint*)(s.InputPtr + s.InputPos) - 0x002F003Cu)
                           | *(long*)(s.InputPtr + (s.InputPos + 2)) - 0x0052004F00480053L
                           | *(long*)(s.InputPtr + (s.InputPos + 6)) - 0x0041004E002D0054L
                           | *(long*)(s.InputPtr + (s.InputPos + 10)) - 0x0046002D0045004DL
                           | *(long*)(s.InputPtr + (s.InputPos + 14)) - 0x004D004700410052L
                           | (long)(*(uint*)(s.InputPtr + (s.InputPos + 18)) - 0x004E0045u)
                           | (long)(uint)(*(ushort*)(s.InputPtr + (s.InputPos + 20)) - 'T')) != 0L)
                            s.ScanEndTag("SHORT-NAME-FRAGMENT");
                        s.InputPos += 21;
                        if (s.InputPtr[s.InputPos] == '>')
                            s.InputPos++;
                        else
                            s.ExpectEndTagEnd();
                    }
                }
                // Frees spare capacity once the child count is final.
                if (_result.m_SHORT_NAME_FRAGMENT != null)
                    _result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the level pushed before the loop. It must pair with that increment so the
                // depth stays balanced for enclosing parsers.
                s.XmlDepth--;
                s.SkipWs();
            }
            else
                s.SkipWs();
            return _result;
        }
    }
}
