/*
 * Converts an ECUC-CONFIGURATION-CLASS-AFFECTION element to and from XML text. For writing, ToXml
 * calls WriteXmlContent, which emits the start tag with optional xsi:type, S and T attributes and
 * then hands AFFECTED-REFS and AFFECTION-KIND to their own types. For reading, FromXml calls frl,
 * which walks a shared XmlScanner over its raw byte buffer. frl reads the attributes first, then
 * the two children in a fixed order. Each child reader leaves the scanner positioned for whatever
 * follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONFIGURATION_CLASS_AFFECTION;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class ECUC_CONFIGURATION_CLASS_AFFECTION : ARObjectBase {
    /// <summary>
    /// Null when no AFFECTED-REFS child was read; WriteXmlContent then leaves that child out.
    /// </summary>
    protected ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS m_AFFECTED_REFS;
    protected ECUC_AFFECTION_ENUM m_AFFECTION_KIND;
    public ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS AFFECTED_REFS { get { return m_AFFECTED_REFS; } set { m_AFFECTED_REFS = value; } }
    public ECUC_AFFECTION_ENUM AFFECTION_KIND { get { return m_AFFECTION_KIND; } set { m_AFFECTION_KIND = value; } }
    /// <summary>
    /// Writes the whole element, then CR LF after the closing tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        Guard.Step();
        WriteXmlContent(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }
    internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType) {
        int iLen;
        // Estimated byte count reserved before appending, with S and T counted at 8 bytes per
        // character. Example: a 10-character tag, S "ab" and T null give 5+10+5+16+5+0+34+12 = 87.
        iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 34 + 12;
        sbXml.ReserveLen((uint)iLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The type attribute is written only when the caller's expected type name differs from
        // this element's own name.
        if (sType != "ECUC-CONFIGURATION-CLASS-AFFECTION") {
            sbXml.Append(" xsi:type=\"ECUC-CONFIGURATION-CLASS-AFFECTION\"");
        }
        if (m_S != null) {
            sbXml.Append(" S=\"");
            // AppendEscaped writes the value so that quotes or markup characters in S cannot end
            // the attribute early; T is handled the same way below.
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }
        if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }
        sbXml.Append('>', '\r', '\n');
        // Children are written in the same fixed order that frl reads them: AFFECTED-REFS, then
        // AFFECTION-KIND.
        if (m_AFFECTED_REFS != null) {
            m_AFFECTED_REFS.ToXml(sbXml, "AFFECTED-REFS");
        }
        if (m_AFFECTION_KIND != null) {
            m_AFFECTION_KIND.ToXml(sbXml, "AFFECTION-KIND", "ECUC-AFFECTION-ENUM");
        }
        sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a complete XML string with this element as its root. The using block disposes the
    /// scanner whether frl returns or throws.
    /// </summary>
    public static ECUC_CONFIGURATION_CLASS_AFFECTION FromXml(string sXml) {
        Guard.Step();
        using (XmlScanner scn = new XmlScanner(sXml, "ECUC-CONFIGURATION-CLASS-AFFECTION", false)) {
            bool bScanEndTag;
            return frl(scn, out bScanEndTag);
        }
    }
    /// <summary>
    /// Reads from a scanner positioned just after the element name. The out flag tells the caller
    /// whether the element has content and a closing tag still to consume. It is false for a
    /// self-closing element.
    /// </summary>
    internal static unsafe ECUC_CONFIGURATION_CLASS_AFFECTION frl(XmlScanner s, out bool bScanEndTag) {
        ECUC_CONFIGURATION_CLASS_AFFECTION ret;
        ret = new ECUC_CONFIGURATION_CLASS_AFFECTION();
        bool bHasS;
        bool bHasT;
        bHasS = false;
        bHasT = false;
        // Each pass does one of three things: it reads an S or T attribute, skips an unknown
        // attribute, or stops at the end of the start tag. A second S or a second T throws
        // kDuplicateAttr.
        while (true) {
            s.CheckUnhandledXmlProcessing();
            s.GuaranteeBufferLen(2);
            s.tempString = "S";
            // Compares 4 bytes at Position with a fixed constant. On a match it skips 2 bytes, and
            // SafeGetString reads the value.
            if ((*(uint*)(s.Buffer + s.Position) ^ 3997779) == 0) {
                s.Position += 2;
                if (bHasS) {
                    throw new XmlScanException(Error.kDuplicateAttr, "S", s.Context);
                }
                ret.m_S = s.SafeGetString();
                bHasS = true;
            } else {
                s.tempString = "T";
                if ((*(uint*)(s.Buffer + s.Position) ^ 3997780) == 0) {
                    s.Position += 2;
                    if (bHasT) {
                        throw new XmlScanException(Error.kDuplicateAttr, "T", s.Context);
                    }
                    ret.m_T = s.SafeGetString();
                    bHasT = true;
                } else {
                    // When neither attribute matches, the loop stops if the bytes end the start
                    // tag, in either the one-byte form or the two-byte self-closing form. Anything
                    // else is skipped as a foreign attribute.
                    if (*(s.Buffer + s.Position) == 62 || *(s.Buffer + s.Position) == 47 && *(s.Buffer + (s.Position+1)) == 62) {
                        break;
                    } else {
                        s.IgnoreAttribute();
                    }
                }
            }
        }
        s.tempString = null;
        bScanEndTag = true;
        // A one-byte end means the element has content. Otherwise ScanEmptyTagEnd decides. A false
        // result skips all child reading and tells the caller there is no closing tag.
        if (*(s.Buffer + s.Position) == 62) {
            ++s.Position;
        } else {
            bScanEndTag = s.ScanEmptyTagEnd();
        }
        if (bScanEndTag) {
            s.CheckUnhandledXmlProcessing();
            // The tag stack entry is pushed before probing for the child and popped afterwards
            // whether or not the child matched, so the depth stays balanced.
            ++s.iXmlTagStackDepth;
            s.XmlTagStack[s.iXmlTagStackDepth] = "AFFECTED-REFS";
            s.GuaranteeBufferLen(15);
            // GuaranteeBufferLen(15) makes available every byte these comparisons read. On a
            // match, 14 bytes of the opening are consumed and frk parses the rest. On a mismatch,
            // AFFECTED-REFS stays null and scanning moves on.
            if (*(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position+7)) == 69 && ((*(long*) (s.Buffer + (s.Position+1)) ^ 19422074045333569) | (*(long*) (s.Buffer + (s.Position+5)) ^ 19140594774573123) | (*(long*) (s.Buffer + (s.Position+9)) ^ 19703544727863341) | (*(ushort*) (s.Buffer + (s.Position+13)) ^ 83)) == 0 && s.TestBufferForBytes(14)) {
                s.Position += 14;
                bool bRefsEndTag;
                ret.m_AFFECTED_REFS = ECUC_CONFIGURATION_CLASS_AFFECTIONAFFECTED_REFS.frk(s, out bRefsEndTag);
                if (bRefsEndTag) {
                    s.GuaranteeBufferLen(16);
                    // When the child has content, its closing tag is checked in 16 bytes and any
                    // mismatch goes to ProcessCloseTag. Then 15 bytes are skipped, and either the
                    // next byte or ScanCloseTagEnd finishes the tag.
                    if (((*(uint*) (s.Buffer + s.Position) ^ 3080252) | (*(long*) (s.Buffer + (s.Position+2)) ^ 19422074045333569) | (*(long*) (s.Buffer + (s.Position+6)) ^ 19140594774573123) | (*(long*) (s.Buffer + (s.Position+10)) ^ 19703544727863341) | (*(ushort*) (s.Buffer + (s.Position+14)) ^ 83)) != 0) {
                        s.ProcessCloseTag("AFFECTED-REFS");
                    }
                    s.Position += 15;
                    if (*(s.Buffer + s.Position) == 62) {
                        ++s.Position;
                    } else {
                        s.ScanCloseTagEnd();
                    }
                }
            }
            --s.iXmlTagStackDepth;
            s.CheckUnhandledXmlProcessing();
            ++s.iXmlTagStackDepth;
            s.XmlTagStack[s.iXmlTagStackDepth] = "AFFECTION-KIND";
            s.GuaranteeBufferLen(16);
            // Same pattern for AFFECTION-KIND, probed only after AFFECTED-REFS. Here the opening
            // is 15 bytes and nzo is the reader.
            if (*(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position+7)) == 73 && ((*(long*) (s.Buffer + (s.Position+1)) ^ 19422074045333569) | (*(long*) (s.Buffer + (s.Position+5)) ^ 22236836698259523) | (*(long*) (s.Buffer + (s.Position+9)) ^ 20547995425374286) | (*(uint*) (s.Buffer + (s.Position+13)) ^ 4456526)) == 0 && s.TestBufferForBytes(15)) {
                s.Position += 15;
                bool bKindEndTag;
                ret.m_AFFECTION_KIND = ECUC_AFFECTION_ENUM.nzo(s, out bKindEndTag);
                if (bKindEndTag) {
                    s.GuaranteeBufferLen(17);
                    if (((*(uint*) (s.Buffer + s.Position) ^ 3080252) | (*(long*) (s.Buffer + (s.Position+2)) ^ 19422074045333569) | (*(long*) (s.Buffer + (s.Position+6)) ^ 22236836698259523) | (*(long*) (s.Buffer + (s.Position+10)) ^ 20547995425374286) | (*(uint*) (s.Buffer + (s.Position+14)) ^ 4456526)) != 0) {
                        s.ProcessCloseTag("AFFECTION-KIND");
                    }
                    s.Position += 16;
                    if (*(s.Buffer + s.Position) == 62) {
                        ++s.Position;
                    } else {
                        s.ScanCloseTagEnd();
                    }
                }
            }
            --s.iXmlTagStackDepth;
            s.CheckUnhandledXmlProcessing();
        } else {
            // Self-closing element: both children stay null.
            s.CheckUnhandledXmlProcessing();
        }
        return ret;
    }
}
}
