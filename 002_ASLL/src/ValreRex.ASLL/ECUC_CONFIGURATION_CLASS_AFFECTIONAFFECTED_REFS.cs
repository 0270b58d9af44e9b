/*
 * Holds the AFFECTED-REF entries of an AFFECTED-REFS element and converts them to and from XML.
 * ToXml goes through frj, which writes the wrapper tag and then each non-null entry in list order.
 * FromXml builds a scanner and calls frk. frk is also called by parent readers that have already
 * consumed the opening tag name. It repeatedly matches an entry opening, reads the entry with fri
 * and consumes its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS;
using System;
using System.Collections.Generic;
// using Protection.Runtime;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public class ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS {
    /// <summary>
    /// Stays null, not empty, when no entry was read.
    /// </summary>
    protected List<ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF> m_AFFECTED_REF;
    public List<ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF> AFFECTED_REF { get { return m_AFFECTED_REF; } set { m_AFFECTED_REF = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
        Guard.Step();
        frj(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }
    internal void frj(XmlStreamWriter sbXml, string sTag) {
        int iLen;
        // Only the start tag is reserved here, since entries reserve their own space. For the tag
        // "AFFECTED-REFS" (13 characters) this is 18 bytes.
        iLen = 5 + sTag.Length;
        sbXml.ReserveLen((uint)iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_AFFECTED_REF != null) {
            foreach (ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF item in m_AFFECTED_REF) {
                // Null entries are skipped, so fewer elements than list items may be written.
                if (item != null) {
                    item.ToXml(sbXml, "AFFECTED-REF", "ECUC-CONFIGURATION-CLASS-AFFECTIONAFFECTED-REFSAFFECTED-REF");
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }
    public static ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS FromXml(string sXml) {
        Guard.Step();
        using (XmlScanner scn = new XmlScanner(sXml, "AFFECTED-REFS", false)) {
            bool bScanEndTag;
            return frk(scn, out bScanEndTag);
        }
    }
    internal static unsafe ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS frk(XmlScanner s, out bool bScanEndTag) {
        ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS ret;
        ret = new ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS();
        bScanEndTag = true;
        // Position is just after the tag name. If ScanOpenTagEnd reports a self-closing tag, the
        // flag becomes false, no entries are read and the list stays null.
        if (*(s.Buffer + s.Position) == 62) {
            ++s.Position;
        } else {
            bScanEndTag = s.ScanOpenTagEnd();
        }
        if (bScanEndTag) {
            ++s.iXmlTagStackDepth;
            s.XmlTagStack[s.iXmlTagStackDepth] = "AFFECTED-REF";
            // The loop ends at the first position that does not match an entry opening, so any
            // other element ends the list. The list is created on the first match.
            while (true) {
                s.CheckUnhandledXmlProcessing();
                s.GuaranteeBufferLen(14);
                // GuaranteeBufferLen(14) covers every byte the comparisons read. On a match, 13
                // bytes are consumed before fri reads the entry.
                if (*(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position+1)) == 65 && ((*(long*) (s.Buffer + (s.Position+1)) ^ 19422074045333569) | (*(long*) (s.Buffer + (s.Position+5)) ^ 19140594774573123) | (*(long*) (s.Buffer + (s.Position+9)) ^ 19703544727863341)) == 0 && s.TestBufferForBytes(13)) {
                    s.Position += 13;
                    if (ret.m_AFFECTED_REF == null) {
                        ret.m_AFFECTED_REF = new List<ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF>();
                    }
                    bool bItemEndTag;
                    ret.m_AFFECTED_REF.Add(ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFSAFFECTED_REF.fri(s, out bItemEndTag));
                    if (bItemEndTag) {
                        s.GuaranteeBufferLen(15);
                        // Checks the entry's closing tag and sends a mismatch to ProcessCloseTag.
                        // Then 14 bytes are skipped, and the next byte or ScanCloseTagEnd finishes
                        // the tag.
                        if (((*(uint*) (s.Buffer + s.Position) ^ 3080252) | (*(long*) (s.Buffer + (s.Position+2)) ^ 19422074045333569) | (*(long*) (s.Buffer + (s.Position+6)) ^ 19140594774573123) | (*(long*) (s.Buffer + (s.Position+10)) ^ 19703544727863341)) != 0) {
                            s.ProcessCloseTag("AFFECTED-REF");
                        }
                        s.Position += 14;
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
            // Releases unused list capacity once no more entries can be added.
            if (ret.m_AFFECTED_REF != null) { ret.m_AFFECTED_REF.TrimExcess(); };
            --s.iXmlTagStackDepth;
            s.CheckUnhandledXmlProcessing();
        } else {
            s.CheckUnhandledXmlProcessing();
        }
        return ret;
    }
}
}
