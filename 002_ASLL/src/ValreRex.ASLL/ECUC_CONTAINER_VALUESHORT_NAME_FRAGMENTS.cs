/*
 * Holds the SHORT-NAME-FRAGMENT entries of a SHORT-NAME-FRAGMENTS element and converts them to and
 * from XML. ToXml goes through frm, which writes the wrapper tag and then each non-null fragment
 * in list order. FromXml builds a scanner and calls frn. frn reads from a scanner positioned after
 * the tag name, matches each fragment opening, reads the fragment with aef and consumes its
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS {
    /// <summary>
    /// Stays null, not empty, when no fragment was read.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
        Guard.Step();
        frm(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }
    internal void frm(XmlStreamWriter sbXml, string sTag) {
        int iLen;
        // Only the start tag is reserved here, since fragments reserve their own space. For the
        // tag "SHORT-NAME-FRAGMENTS" (20 characters) this is 25 bytes.
        iLen = 5 + sTag.Length;
        sbXml.ReserveLen((uint)iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_SHORT_NAME_FRAGMENT != null) {
            foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {
                // Null fragments are skipped, so fewer elements than list items may be written.
                if (item != null) {
                    item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }
    public static ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS FromXml(string sXml) {
        Guard.Step();
        using (XmlScanner scn = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
            bool bScanEndTag;
            return frn(scn, out bScanEndTag);
        }
    }
    internal static unsafe ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS frn(XmlScanner s, out bool bScanEndTag) {
        ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS ret;
        ret = new ECUC_CONTAINER_VALUESHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // If ScanOpenTagEnd reports a self-closing tag, the flag becomes false, nothing is read
        // and the list stays null.
        if (*(s.Buffer + s.Position) == 62) {
            ++s.Position;
        } else {
            bScanEndTag = s.ScanOpenTagEnd();
        }
        if (bScanEndTag) {
            ++s.iXmlTagStackDepth;
            // The tag stack entry pushed here is popped after the loop, so the depth stays
            // balanced.
            s.XmlTagStack[s.iXmlTagStackDepth] = "SHORT-NAME-FRAGMENT";
            // The loop ends at the first position that does not match a fragment opening. The list
            // is created on the first match.
            while (true) {
                s.CheckUnhandledXmlProcessing();
                s.GuaranteeBufferLen(21);
                // GuaranteeBufferLen(21) covers every byte these comparisons read, up to offset
                // 20. On a match, 20 bytes are consumed before aef reads the fragment.
                if (*(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position+1)) == 83 && ((*(long*) (s.Buffer + (s.Position+1)) ^ 23081287397408851) | (*(long*) (s.Buffer + (s.Position+5)) ^ 18296208496590932) | (*(long*) (s.Buffer + (s.Position+9)) ^ 19703441647796301) | (*(long*) (s.Buffer + (s.Position+13)) ^ 21673878153658450) | (*(uint*) (s.Buffer + (s.Position+17)) ^ 5111877) | (*(ushort*) (s.Buffer + (s.Position+19)) ^ 84)) == 0 && s.TestBufferForBytes(20)) {
                    s.Position += 20;
                    if (ret.m_SHORT_NAME_FRAGMENT == null) {
                        ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bItemEndTag;
                    ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bItemEndTag));
                    if (bItemEndTag) {
                        s.GuaranteeBufferLen(22);
                        // Checks the fragment's closing tag within 22 bytes and sends a mismatch
                        // to ProcessCloseTag. Then 21 bytes are skipped, and the next byte or
                        // ScanCloseTagEnd finishes the tag.
                        if (((*(uint*) (s.Buffer + s.Position) ^ 3080252) | (*(long*) (s.Buffer + (s.Position+2)) ^ 23081287397408851) | (*(long*) (s.Buffer + (s.Position+6)) ^ 18296208496590932) | (*(long*) (s.Buffer + (s.Position+10)) ^ 19703441647796301) | (*(long*) (s.Buffer + (s.Position+14)) ^ 21673878153658450) | (*(uint*) (s.Buffer + (s.Position+18)) ^ 5111877) | (*(ushort*) (s.Buffer + (s.Position+20)) ^ 84)) != 0) {
                            s.ProcessCloseTag("SHORT-NAME-FRAGMENT");
                        }
                        s.Position += 21;
                        if (*(s.Buffer + s.Position) == 62) {
                            ++s.Position;
                        } else {
                            s.ScanCloseTagEnd();
                        }
                    }
                } else {
                    break;
                }
            }
            // Releases unused list capacity once no more fragments can be added.
            if (ret.m_SHORT_NAME_FRAGMENT != null) { ret.m_SHORT_NAME_FRAGMENT.TrimExcess(); };
            --s.iXmlTagStackDepth;
            s.CheckUnhandledXmlProcessing();
        } else {
            s.CheckUnhandledXmlProcessing();
        }
        return ret;
    }
}
}
