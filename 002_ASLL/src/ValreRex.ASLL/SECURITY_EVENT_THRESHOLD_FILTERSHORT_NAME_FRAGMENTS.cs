/*
 * Writes and reads a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes an opening tag under the caller's name, each non-null child and a closing tag.
 * FromXml(string) opens a scanner on the text and passes it to the scanner-based overload, which
 * reads child elements one after another until something else appears. An empty list is written
 * just like a null one and reads back as null.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::System.Text;
    using global::ValreRex.Xml.Helper;

    public partial class SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get => m_SHORT_NAME_FRAGMENT;
            set => m_SHORT_NAME_FRAGMENT = value;
        }

        /// <summary>
        /// Adds a line break after the element, which WriteXmlContent alone does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.MaxForwardSize((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT obj0 in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    obj0?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendTag(sTag);
        }

        public static SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner _oXml = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(_oXml, out bScanEndTag);
            }
        }
        internal static unsafe SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS t = new SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pch[s.i] == '>')
            {
                ++s.i;
            }
            else
            {
                // If the opening tag does not close right at the cursor, ScanForwardEndTag's
                // result decides whether children and a closing tag follow; when it is false, an
                // empty object is returned.
                bScanEndTag = s.ScanForwardEndTag();
            }

            if (bScanEndTag)
            {
                // Pushes the child tag name on the scanner's tag stack for the loop; the decrement
                // after the loop pops it again.
                ++s.iTag;
                s.sTag[s.iTag] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.xAlign4();
                    s.MaxForwardSize(21);
                    // Compares '<' plus 19 characters against constants in 8-, 4- and 2-byte
                    // chunks; the OR of all the XORs is zero only when every chunk matches, and
                    // IsTagNameEnd(20) rejects longer names that share this prefix.
                    if (s.pch[s.i] == '<' &&
                        s.pch[s.i + 1] == 'S' &&
                        ((*(long*)(s.pch + s.i + 1) ^ 0x0052_004F_0048_0053L) |
                        (*(long*)(s.pch + s.i + 5) ^ 0x0041_004E_002D_0054L) |
                        (*(long*)(s.pch + s.i + 9) ^ 0x0046_002D_0045_004DL) |
                        (*(long*)(s.pch + s.i + 13) ^ 0x004D_0047_0041_0052L) |
                        (*(uint*)(s.pch + s.i + 17) ^ 0x004E_0045u) |
                        (s.pch[s.i + 19] ^ 'T')) == 0 &&
                        s.IsTagNameEnd(20))
                    {
                        // Skips the '<' and the 19 name characters, so the child parser starts
                        // just past the tag name.
                        s.i += 20;
                        t.m_SHORT_NAME_FRAGMENT ??= new List<SHORT_NAME_FRAGMENT>();
                        t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool _bScanEndTag));

                        if (_bScanEndTag)
                        {
                            s.MaxForwardSize(22);
                            // The closing tag is matched the same way over 21 characters; a
                            // mismatch is passed to ScanFailed.
                            if (((*(uint*)(s.pch + s.i) ^ 0x002F_003Cu) |
                                (*(long*)(s.pch + s.i + 2) ^ 0x0052_004F_0048_0053L) |
                                (*(long*)(s.pch + s.i + 6) ^ 0x0041_004E_002D_0054L) |
                                (*(long*)(s.pch + s.i + 10) ^ 0x0046_002D_0045_004DL) |
                                (*(long*)(s.pch + s.i + 14) ^ 0x004D_0047_0041_0052L) |
                                (*(uint*)(s.pch + s.i + 18) ^ 0x004E_0045u) |
                                (s.pch[s.i + 20] ^ 'T')) != 0)
                            {
                                s.ScanFailed("SHORT-NAME-FRAGMENT");
                            }
                            s.i += 21;

                            if (s.pch[s.i] == '>')
                            {
                                ++s.i;
                            }
                            else
                            {
                                s.ScanForwardToEndTag();
                            }
                        }
                    }
                    else
                    {
                        // Any other element or text ends the loop without being consumed.
                        break;
                    }
                }

                if (t.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims the list's spare capacity once the count is final.
                    t.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                --s.iTag;
                s.xAlign4();
            }
            else
            {
                s.xAlign4();
            }
            return t;
        }
    }
}
