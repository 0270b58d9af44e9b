/*
 * Reads and writes a CLIENT-SERVER-ARRAY-ELEMENT-MAPPING XML element as an object with optional S
 * and T attributes and three optional children. Writing goes from ToXml to ToXmlInner, which emits
 * the start tag and attributes, then each non-null child in a fixed order, then the close tag.
 * Reading goes from FromXml to ReadXml, which takes the attributes in any order and then tries
 * each child once, in that same order, on one shared scanner. Children that are absent stay null.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_ARRAY_ELEMENT_MAPPING;
namespace ValreRex.ASLL {
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
public partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPING : ARObjectBase {
    protected CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING m_COMPLEX_TYPE_MAPPING;
    protected INDEXED_ARRAY_ELEMENT m_INDEXED_ARRAY_ELEMENT;
    protected CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;

    public CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING COMPLEX_TYPE_MAPPING {
        get { return m_COMPLEX_TYPE_MAPPING; }
        set { m_COMPLEX_TYPE_MAPPING = value; }
    }

    public INDEXED_ARRAY_ELEMENT INDEXED_ARRAY_ELEMENT {
        get { return m_INDEXED_ARRAY_ELEMENT; }
        set { m_INDEXED_ARRAY_ELEMENT = value; }
    }

    public CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF {
        get { return m_SYSTEM_SIGNAL_REF; }
        set { m_SYSTEM_SIGNAL_REF = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
        ToXmlInner(sbXml, sTag, sType);
        // ToXml adds a CRLF after the element; ToXmlInner on its own does not.
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
        // Sizes the buffer for the start tag and attributes. For example, tag "MAP", m_S "ab" and
        // m_T null give 5+3+5+16+5+0+35+12 = 81.
        int iRqSpc = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 35 + 12;
        sbXml.EnsureCapacity((uint)iRqSpc);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the expected type passed in differs from this element's
        // own type name.
        if (sType != "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING") {
            sbXml.Append(" xsi:type=\"CLIENT-SERVER-ARRAY-ELEMENT-MAPPING\"");
        }
        if (m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }
        sbXml.Append('>', '\r', '\n');
        // Children are written in the order ReadXml expects them, since it tries each name only
        // once.
        if (m_COMPLEX_TYPE_MAPPING != null) {
            m_COMPLEX_TYPE_MAPPING.ToXml(sbXml, "COMPLEX-TYPE-MAPPING");
        }
        if (m_INDEXED_ARRAY_ELEMENT != null) {
            m_INDEXED_ARRAY_ELEMENT.ToXml(sbXml, "INDEXED-ARRAY-ELEMENT", "INDEXED-ARRAY-ELEMENT");
        }
        if (m_SYSTEM_SIGNAL_REF != null) {
            m_SYSTEM_SIGNAL_REF.ToXml(sbXml, "SYSTEM-SIGNAL-REF", "CLIENT-SERVER-ARRAY-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF");
        }
        sbXml.CloseElement(sTag);
    }

    public static CLIENT_SERVER_ARRAY_ELEMENT_MAPPING FromXml(string sXml) {
        // The scanner is disposed on return. The end-tag flag is not used at the top level.
        using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-ARRAY-ELEMENT-MAPPING", false)) {
            bool _bScanEndTag;
            return ReadXml(oScanner, out _bScanEndTag);
        }
    }

    private static unsafe ushort CharAt(global::Native.XmlStreamScanner oScanner, uint uiOffset) {
        // Reads one UTF-16 unit, 2 bytes per char, at Position plus offset, with no bounds check.
        // Callers call EnsureCapacity first.
        return *(ushort*)((byte*)oScanner.Buffer + (ulong)(oScanner.Position + uiOffset) * 2ul);
    }

    /// <summary>
    /// Returns true for an empty sText.
    /// </summary>
    private static bool MatchAt(global::Native.XmlStreamScanner oScanner, uint uiOffset, string sText) {
        for (int i = 0; i < sText.Length; i++) {
            if (CharAt(oScanner, uiOffset + (uint)i) != sText[i]) {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Depth is raised and the name pushed even when the match fails, so ReadXml lowers Depth after
    /// every attempt. IsNameEnd stops a longer name such as "&lt;SYSTEM-SIGNAL-REFX" from matching.
    /// On a match, Position stops just after the name, leaving the child's attributes for its own
    /// ReadXml.
    /// </summary>
    private static bool ScanChildStart(global::Native.XmlStreamScanner oScanner, string sName) {
        oScanner.SkipWhitespace();
        ++oScanner.Depth;
        oScanner.ElementStack[oScanner.Depth] = sName;
        oScanner.EnsureCapacity(sName.Length + 2);
        if (MatchAt(oScanner, 0u, "<" + sName) && oScanner.IsNameEnd((uint)sName.Length + 1u)) {
            oScanner.Position += (uint)sName.Length + 1u;
            return true;
        }
        return false;
    }

    private static void ScanChildEnd(global::Native.XmlStreamScanner oScanner, string sName) {
        // The +3 covers "</", the name and the one char checked for '>' below.
        oScanner.EnsureCapacity(sName.Length + 3);
        if (!MatchAt(oScanner, 0u, "</" + sName)) {
            oScanner.ThrowEndTagExpected(sName);
        }
        oScanner.Position += (uint)sName.Length + 2u;
        if (CharAt(oScanner, 0u) == '>') {
            ++oScanner.Position;
        } else {
            // Anything other than an immediate '>' is left to SkipToTagClose.
            oScanner.SkipToTagClose();
        }
    }

    internal static CLIENT_SERVER_ARRAY_ELEMENT_MAPPING ReadXml(global::Native.XmlStreamScanner oScanner, out bool bScanEndTag) {
        CLIENT_SERVER_ARRAY_ELEMENT_MAPPING oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING = new CLIENT_SERVER_ARRAY_ELEMENT_MAPPING();
        bool bAttrS = false;
        bool bAttrT = false;
        // Loops until the start tag ends. Each pass takes S, takes T or skips one unknown
        // attribute.
        while (true) {
            oScanner.SkipWhitespace();
            // Two chars are ensured so that "S=", "T=" and the "/>" check can all be read.
            oScanner.EnsureCapacity(2);
            oScanner.CurrentAttribute = "S";
            if (MatchAt(oScanner, 0u, "S=")) {
                oScanner.Position += 2u;
                // Position has already moved past "S=" when a repeated S throws
                // AttributeAlreadyPresent.
                if (bAttrS) {
                    throw new XmlScanException(Error.AttributeAlreadyPresent, "S", oScanner.ErrorPosition);
                }
                oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING.m_S = oScanner.ReadAttributeValue();
                bAttrS = true;
            } else {
                oScanner.CurrentAttribute = "T";
                if (MatchAt(oScanner, 0u, "T=")) {
                    oScanner.Position += 2u;
                    if (bAttrT) {
                        throw new XmlScanException(Error.AttributeAlreadyPresent, "T", oScanner.ErrorPosition);
                    }
                    oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING.m_T = oScanner.ReadAttributeValue();
                    bAttrT = true;
                } else {
                    // Stops at '>' or "/>". Any other text is treated as an unknown attribute and
                    // skipped.
                    if (CharAt(oScanner, 0u) == '>' || CharAt(oScanner, 0u) == '/' && CharAt(oScanner, 1u) == '>') {
                        break;
                    }
                    oScanner.SkipUnknownAttribute();
                }
            }
        }
        oScanner.CurrentAttribute = null;
        // bScanEndTag stays true for a plain '>'. Otherwise ScanStartTagEnd decides it. When it is
        // false, no children are read and the caller skips the end tag.
        bScanEndTag = true;
        if (CharAt(oScanner, 0u) == '>') {
            ++oScanner.Position;
        } else {
            bScanEndTag = oScanner.ScanStartTagEnd();
        }
        // Children are matched only in this order. A child found out of order is not read here.
        if (bScanEndTag) {
            if (ScanChildStart(oScanner, "COMPLEX-TYPE-MAPPING")) {
                bool _bScanEndTag;
                oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING.m_COMPLEX_TYPE_MAPPING = CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGCOMPLEX_TYPE_MAPPING.ReadXml(oScanner, out _bScanEndTag);
                if (_bScanEndTag) {
                    ScanChildEnd(oScanner, "COMPLEX-TYPE-MAPPING");
                }
            }
            // Undoes the Depth step from ScanChildStart, whether or not the child was found.
            --oScanner.Depth;
            if (ScanChildStart(oScanner, "INDEXED-ARRAY-ELEMENT")) {
                bool _bScanEndTag;
                oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING.m_INDEXED_ARRAY_ELEMENT = ValreRex.ASLL.INDEXED_ARRAY_ELEMENT.ReadXml(oScanner, out _bScanEndTag);
                if (_bScanEndTag) {
                    ScanChildEnd(oScanner, "INDEXED-ARRAY-ELEMENT");
                }
            }
            --oScanner.Depth;
            if (ScanChildStart(oScanner, "SYSTEM-SIGNAL-REF")) {
                bool _bScanEndTag;
                oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING.m_SYSTEM_SIGNAL_REF = CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF.ReadXml(oScanner, out _bScanEndTag);
                if (_bScanEndTag) {
                    ScanChildEnd(oScanner, "SYSTEM-SIGNAL-REF");
                }
            }
            --oScanner.Depth;
            // Skips whitespace before the end tag, which the caller then consumes through
            // ScanChildEnd.
            oScanner.SkipWhitespace();
        } else {
            oScanner.SkipWhitespace();
        }
        return oCLIENT_SERVER_ARRAY_ELEMENT_MAPPING;
    }
}
}
