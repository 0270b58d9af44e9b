/*
 * Serializes and parses an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml
 * wraps ToXmlInternal, which writes the opening tag, each non-null child and the closing tag.
 * FromXml opens a scanner on the text, and FromXmlInternal reads children one by one until the
 * text at the cursor no longer matches the child's start tag. The parser steps the scanner's
 * position, depth and tag stack directly, so each branch must leave the cursor just past what it
 * consumed.
 */
using ValreRex.Xml.Dialects.Tb1_SYSTEM_SIGNALSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
#pragma warning disable CA1050, MA0048, IDE1006, CA1051, CA1822
namespace ValreRex.ASLL
{
    public class SYSTEM_SIGNALSHORT_NAME_FRAGMENTS
    {
        /// <summary>SHORT-NAME-FRAGMENT</summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }

            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Adds a line break after the closing tag, which ToXmlInternal does not write itself, so
        /// nested calls can place their own separators.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            int iLen = 5 + sTag.Length;
            // Reserves room for the opening tag before it is written; for a one-character tag this
            // reserves 6.
            sbXml.ExpandCapacity((uint)iLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list still writes an empty element containing only the opening and closing
            // tags.
            if (m_SHORT_NAME_FRAGMENT is not null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (!(item is null))
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Add("</", sTag, ">");
        }

        public static SYSTEM_SIGNALSHORT_NAME_FRAGMENTS? FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using global::Native.XmlStreamScanner s = new(sXml, "SHORT-NAME-FRAGMENTS", false);
            // The end-tag flag is discarded here; only the parsed object is returned.
            return FromXmlInternal(s, out bool bScanEndTag);
        }

        internal static unsafe SYSTEM_SIGNALSHORT_NAME_FRAGMENTS? FromXmlInternal(global::Native.XmlStreamScanner? s, out bool bScanEndTag)
        {
            SYSTEM_SIGNALSHORT_NAME_FRAGMENTS sys_sig = new();
            bScanEndTag = true;
            // A '>' at the cursor means the element has a body to scan; otherwise StartTagEndAlias
            // decides whether one follows.
            if (s!._sXml[s._iPos] == '>')
                s._iPos++;
            else
                bScanEndTag = s.StartTagEndAlias();
            if (bScanEndTag)
            {
                s._iDepth++;
                // Records the expected child tag at the new depth before the loop, and the depth
                // is decremented again after the loop.
                s._asTag[s._iDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanStartTag();
                    s.ExpandCapacity(21);
                    // Each packed read is subtracted from a constant and all differences are ORed,
                    // so any single mismatch makes the result nonzero and ends the loop.
                    if (s._sXml[s._iPos] != '<' || s._sXml[s._iPos + 1] != 'S'
                        || ((*(long*)(s._sXml + s._iPos + 1) - 0x0052004F00480053L)
                          | (*(long*)(s._sXml + s._iPos + 5) - 0x0041004E002D0054L)
                          | (*(long*)(s._sXml + s._iPos + 9) - 0x0046002D0045004DL)
                          | (*(long*)(s._sXml + s._iPos + 13) - 0x004D004700410052L)
                          | (long)(*(uint*)(s._sXml + s._iPos + 17) - 0x004E0045U)
                          | (long)(uint)(s._sXml[s._iPos + 19] - 'T')) != 0L
                        || !s.TryPeekAndMoveNext(20))
                        break;
                    s._iPos += 20;
                    // The list is created only on the first match, so an element with no children
                    // leaves it null.
                    sys_sig.m_SHORT_NAME_FRAGMENT ??= new List<SHORT_NAME_FRAGMENT>();
                    sys_sig.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bool b));
                    // When the child reports a body, its closing tag must follow; a mismatch
                    // throws with the child's name.
                    if (b)
                    {
                        s.ExpandCapacity(22);
                        if (((long)(*(uint*)(s._sXml + s._iPos) - 0x002F003CU)
                          | (*(long*)(s._sXml + s._iPos + 2) - 0x0052004F00480053L)
                          | (*(long*)(s._sXml + s._iPos + 6) - 0x0041004E002D0054L)
                          | (*(long*)(s._sXml + s._iPos + 10) - 0x0046002D0045004DL)
                          | (*(long*)(s._sXml + s._iPos + 14) - 0x004D004700410052L)
                          | (long)(*(uint*)(s._sXml + s._iPos + 18) - 0x004E0045U)
                          | (long)(uint)(s._sXml[s._iPos + 20] - 'T')) != 0L)
                            s.ThrowStringOverflow("SHORT-NAME-FRAGMENT");
                        s._iPos += 21;
                        // After the closing tag's name, only '>' is accepted, with no whitespace
                        // allowed.
                        if (s._sXml[s._iPos] == '>')
                            s._iPos++;
                        else
                            s.ThrowOverflow();
                    }
                }
                sys_sig.m_SHORT_NAME_FRAGMENT?.TrimExcess();
                s._iDepth--;
                // Both branches advance to the next start tag, so the caller resumes at the same
                // kind of position.
                s.ScanStartTag();
            }
            else
                s.ScanStartTag();
            return sys_sig;
        }
    }
}
