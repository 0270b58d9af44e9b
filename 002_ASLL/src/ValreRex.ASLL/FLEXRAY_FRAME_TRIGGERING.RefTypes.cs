/*
 * Writes and reads three XML element shapes: a wrapper holding SHORT-NAME-FRAGMENT children, a
 * single FRAME-PORT-REF element with attributes and a text value, and a wrapper holding a list of
 * those refs. Writing goes through XmlStreamWriter: each public ToXml calls _ToXml and then
 * appends CR LF, and each wrapper calls the child's ToXml for every non-null item. Reading shares
 * one XmlStreamScanner whose cursor s.sxmlpos only moves forward. The caller consumes "<TAG"
 * before calling _FromXml, and the wrapper loops consume each child's closing tag. The bScanEndTag
 * out flag tells the caller whether a body and closing tag follow.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERING_RefTypes;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    internal static class FlexrayFrameTriggeringXmlText
    {
        /// <summary>
        /// Compares text one character at a time, starting offset characters past the cursor, and
        /// returns false at the first mismatch; empty text yields true. It does no length check of
        /// its own, so every caller first calls s.EnsureCapacity with at least text.Length, for
        /// example 16 for the 16-character "BLUEPRINT-VALUE=".
        /// </summary>
        internal static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (s.sxml[s.sxmlpos + offset + (uint)i] != text[i]) { return false; }
            }
            return true;
        }
    }

    public partial class FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Stays null when parsing finds no child, and ToXml writes nothing for a null list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Space is reserved for the start tag: '<', the tag, '>' and CR LF, plus one spare
            // character. For "SHORT-NAME-FRAGMENTS" (20 characters) this is 25.
            int n = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)n);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT __SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list with nulls writes fewer children than
                    // its Count.
                    if (__SHORT_NAME_FRAGMENT != null)
                    { __SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag; return _FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS(); bScanEndTag = true;
            // On entry the cursor sits just past the element name. A '>' there is consumed
            // directly. Otherwise ScanOverEndOfStartTag moves past the rest of the start tag, and
            // a false result means no children and no end tag are scanned.
            if (s.sxml[s.sxmlpos] == '>')
            { s.sxmlpos++; }
            else if (!s.ScanOverEndOfStartTag())
            { bScanEndTag = false; }
            if (bScanEndTag)
            {
                // The expected child name is pushed on the scanner's tag stack for the length of
                // the loop and popped after it, which keeps opNtLevel balanced for the caller.
                ++s.opNtLevel; s.opNtTag[s.opNtLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanOverXmlSpaces();
                    s.EnsureCapacity(21);
                    // The loop stops at the first element that is not this child.
                    // TagNameEndsAt(20u) checks the position just past the 20-character
                    // "<SHORT-NAME-FRAGMENT", and EnsureCapacity(21) covers that extra character.
                    if (!FlexrayFrameTriggeringXmlText.IsAt(s, 0, "<SHORT-NAME-FRAGMENT") || !s.TagNameEndsAt(20u))
                    { break; }
                    // This skips "<SHORT-NAME-FRAGMENT", so the child parser starts right after
                    // the name, where it expects attributes or the end of the start tag.
                    s.sxmlpos += 20;
                    // The list is created lazily, so an element with no children parses to a null
                    // list rather than an empty one.
                    if (o.m_SHORT_NAME_FRAGMENT == null) { o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    bool _bScanEndTag;
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out _bScanEndTag));
                    // A closing tag is only looked for when the child reported that it had a body.
                    if (_bScanEndTag)
                    {
                        s.EnsureCapacity(22);
                        if (!FlexrayFrameTriggeringXmlText.IsAt(s, 0, "</SHORT-NAME-FRAGMENT"))
                            s.XmlIllegalContent("SHORT-NAME-FRAGMENT");
                        // This skips the 21 characters of "</SHORT-NAME-FRAGMENT". The final '>'
                        // is then consumed directly, or ScanOverSpacesToClosingStartTagChar moves
                        // over spaces to reach it.
                        s.sxmlpos += 21;

                        if (s.sxml[s.sxmlpos] == '>')
                        { s.sxmlpos++; }
                        else
                        { s.ScanOverSpacesToClosingStartTagChar(); }
                    }
                }
                // Trims the list's capacity down to its count once no more children will be added.
                if (o.m_SHORT_NAME_FRAGMENT != null) { o.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                --s.opNtLevel;
                s.ScanOverXmlSpaces();
            }
            else
            { s.ScanOverXmlSpaces(); }
            return o;
        }
    }

    /// <summary>
    /// Holds one reference: the DEST enum, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
    /// strings inherited from ARRefBase, and the element text in Value.
    /// </summary>
    public class FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF : ARRefBase
    {
        /// <summary>
        /// Parsing requires DEST. A missing DEST throws after all attributes have been read.
        /// </summary>
        protected FRAME_PORT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public FRAME_PORT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The reservation is the sum of fixed counts plus 8 per character of each non-null
            // optional string. For tag "FRAME-PORT-REF" with every optional null it comes to 148,
            // and an S of 3 characters adds 24.
            int n = 5 + sTag.Length + 8 + 10 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 53 + 12;
            sbXml.EnsureCapacity((uint)n);
            sbXml.Append('<'); sbXml.Append(sTag);
            // xsi:type is written only when the caller's sType differs from this class's type
            // name. The wrapper passes exactly that name, so its children carry no xsi:type.
            if (sType != "FLEXRAY-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF")
            {
                sbXml.Append(" xsi:type=\""); sbXml.Append("FLEXRAY-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF"); sbXml.Append('"');
            }
            // The enum name is looked up in Enums.FRAME_PORT__SUBTYPES_ENUM only when the value's
            // integer is below 1. For any other value the attribute is written as DEST="".
            sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) { sbXml.AppendEnumName(Enums.FRAME_PORT__SUBTYPES_ENUM[(int)m_DEST]); } sbXml.Append('"');
            // Each optional attribute is written, escaped, only when its string is non-null, so a
            // null and an absent attribute read back the same way.
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendXmlEscaped(m_S); sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendXmlEscaped(m_T); sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\""); sbXml.AppendXmlEscaped(m_BASE); sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXmlEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\""); sbXml.AppendXmlEscaped(m_INDEX); sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value writes an element with no text between the tags.
            if (m_Value != null) { sbXml.AppendXmlEscaped(m_Value); }
            sbXml.EndTag(sTag);
        }
        public static FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FRAME-PORT-REF", false))
            {
                bool bScanEndTag; return _FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF();
            // One flag per known attribute. A second occurrence of the same attribute throws
            // XmlScanException instead of overwriting the first.
            bool XmlScanReadDEST = false, XmlReadS = false, XmlReadT = false, XmlReadBASE = false, XmlReadBLUEPRINTValue = false, XmlReadINDEX = false;
            while (true)
            {
                s.ScanOverXmlSpaces();
                s.EnsureCapacity(16);
                // s.infname is set to the attribute being tested before each comparison and reset
                // to null after the loop.
                s.infname = "DEST";
                // Every test compares at the attribute's first character after whitespace, so "S="
                // cannot match inside "DEST=" or "BASE=", and an unknown name such as "SX="
                // matches none of them.
                if (FlexrayFrameTriggeringXmlText.IsAt(s, 0, "DEST="))
                {
                    s.sxmlpos += 5;
                    if (XmlScanReadDEST) { throw new XmlScanException(Error.ReadingXmlAttribute, "DEST", s.sNtxml); }
                    // The attribute text is matched against the same enum name table that ToXml
                    // uses, and the result is cast back to the enum.
                    o.m_DEST = (FRAME_PORT__SUBTYPES_ENUM)s.SearchAndSetToEnumInSb(Enums.FRAME_PORT__SUBTYPES_ENUM);
                    XmlScanReadDEST = true;
                }
                else
                {
                    s.infname = "S";
                    if (FlexrayFrameTriggeringXmlText.IsAt(s, 0, "S="))
                    {
                        s.sxmlpos += 2;
                        if (XmlReadS) { throw new XmlScanException(Error.ReadingXmlAttribute, "S", s.sNtxml); }
                        o.m_S = s.ScanInAttributeValue();
                        XmlReadS = true;
                    }
                    else
                    {
                        s.infname = "T";
                        if (FlexrayFrameTriggeringXmlText.IsAt(s, 0, "T="))
                        {
                            s.sxmlpos += 2;
                            if (XmlReadT) { throw new XmlScanException(Error.ReadingXmlAttribute, "T", s.sNtxml); }
                            o.m_T = s.ScanInAttributeValue();
                            XmlReadT = true;
                        }
                        else
                        {
                            s.infname = "BASE";
                            if (FlexrayFrameTriggeringXmlText.IsAt(s, 0, "BASE="))
                            {
                                s.sxmlpos += 5;
                                if (XmlReadBASE) { throw new XmlScanException(Error.ReadingXmlAttribute, "BASE", s.sNtxml); }
                                o.m_BASE = s.ScanInAttributeValue();
                                XmlReadBASE = true;
                            }
                            else
                            {
                                s.infname = "BLUEPRINT-VALUE";
                                if (FlexrayFrameTriggeringXmlText.IsAt(s, 0, "BLUEPRINT-VALUE="))
                                {
                                    s.sxmlpos += 16;
                                    if (XmlReadBLUEPRINTValue) { throw new XmlScanException(Error.ReadingXmlAttribute, "BLUEPRINT-VALUE", s.sNtxml); }
                                    o.m_BLUEPRINT_VALUE = s.ScanInAttributeValue();
                                    XmlReadBLUEPRINTValue = true;
                                }
                                else
                                {
                                    s.infname = "INDEX";
                                    if (FlexrayFrameTriggeringXmlText.IsAt(s, 0, "INDEX="))
                                    {
                                        s.sxmlpos += 6;
                                        if (XmlReadINDEX) { throw new XmlScanException(Error.ReadingXmlAttribute, "INDEX", s.sNtxml); }
                                        o.m_INDEX = s.ScanInAttributeValue();
                                        XmlReadINDEX = true;
                                    }
                                    else
                                    {
                                        // extra attributes be ignored 
                                        if (s.sxml[s.sxmlpos] == '>' || s.sxml[s.sxmlpos] == '/' && s.sxml[s.sxmlpos + 1] == '>')
                                        { break; }
                                        // Reached only when the cursor is at neither '>' nor "/>",
                                        // so the loop keeps going until the start tag ends,
                                        // skipping each unrecognised attribute.
                                        s.SkipXmlAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.infname = null;
            // DEST is the only required attribute. The exception names the element type, not the
            // tag.
            if (!XmlScanReadDEST) { throw new XmlScanException(Error.MandatoryXmlAttributeNotFound, "FLEXRAY-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF", s.sNtxml); }
            bScanEndTag = true;
            // As in the wrapper parsers, a false result from ScanOverEndOfValueStartTag means no
            // text is read and Value stays null.
            if (s.sxml[s.sxmlpos] == '>')
            { s.sxmlpos++; }
            else if (!s.ScanOverEndOfValueStartTag())
            { bScanEndTag = false; }
            if (bScanEndTag)
            {
                // Value is built by joining two scanner reads: the text from the cursor up to a
                // start tag, then the result of ScanInElementValue.
                string _Value = s.ScanFromPosTillStartTag();
                o.m_Value = _Value + s.ScanInElementValue();
                s.ScanOverXmlSpaces();
            }
            else
            { s.ScanOverXmlSpaces(); }
            return o;
        }
    }

    public partial class FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        /// <summary>
        /// Filled by _FromXml in document order, and null when the element has no FRAME-PORT-REF
        /// children.
        /// </summary>
        protected List<FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> m_FRAME_PORT_REF;
        public List<FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF> FRAME_PORT_REF { get => m_FRAME_PORT_REF; set => m_FRAME_PORT_REF = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int n = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)n);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_FRAME_PORT_REF != null)
            {
                foreach (FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF __FRAME_PORT_REF in m_FRAME_PORT_REF)
                {
                    if (__FRAME_PORT_REF != null)
                    { __FRAME_PORT_REF.ToXml(sbXml, "FRAME-PORT-REF", "FLEXRAY-FRAME-TRIGGERINGFRAME-PORT-REFSFRAME-PORT-REF"); }
                }
            }
            sbXml.EndTag(sTag);
        }
        public static FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FRAME-PORT-REFS", false))
            {
                bool bScanEndTag; return _FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS(); bScanEndTag = true;
            if (s.sxml[s.sxmlpos] == '>')
            { s.sxmlpos++; }
            else if (!s.ScanOverEndOfStartTag())
            { bScanEndTag = false; }
            if (bScanEndTag)
            {
                // The child name is pushed for the loop and popped after it, in the same way as
                // for SHORT-NAME-FRAGMENT.
                ++s.opNtLevel; s.opNtTag[s.opNtLevel] = "FRAME-PORT-REF";
                while (true)
                {
                    s.ScanOverXmlSpaces();
                    s.EnsureCapacity(16);
                    // "<FRAME-PORT-REF" has 15 characters. EnsureCapacity(16) also covers the
                    // position that TagNameEndsAt(15u) checks.
                    if (!FlexrayFrameTriggeringXmlText.IsAt(s, 0, "<FRAME-PORT-REF") || !s.TagNameEndsAt(15u))
                    { break; }
                    // The cursor moves to just after the child's name before the child parser
                    // reads its attributes.
                    s.sxmlpos += 15;
                    if (o.m_FRAME_PORT_REF == null) { o.m_FRAME_PORT_REF = new List<FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF>(); }
                    bool _bScanEndTag;
                    // Each child's attributes, text and end of start tag are read by the ref's own
                    // _FromXml, which reports through _bScanEndTag whether a closing tag follows.
                    o.m_FRAME_PORT_REF.Add(FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFSFRAME_PORT_REF._FromXml(s, out _bScanEndTag));
                    if (_bScanEndTag)
                    {
                        s.EnsureCapacity(17);
                        if (!FlexrayFrameTriggeringXmlText.IsAt(s, 0, "</FRAME-PORT-REF"))
                            s.XmlIllegalContent("FRAME-PORT-REF");
                        // This skips the 16 characters of "</FRAME-PORT-REF", leaving the closing
                        // '>' or the spaces before it.
                        s.sxmlpos += 16;

                        if (s.sxml[s.sxmlpos] == '>')
                        { s.sxmlpos++; }
                        else
                        { s.ScanOverSpacesToClosingStartTagChar(); }
                    }
                }
                if (o.m_FRAME_PORT_REF != null) { o.m_FRAME_PORT_REF.TrimExcess(); }
                --s.opNtLevel;
                s.ScanOverXmlSpaces();
            }
            else
            { s.ScanOverXmlSpaces(); }
            // The cursor is left past trailing whitespace, ready for the caller to read this
            // wrapper's own closing tag.
            return o;
        }
    }
}
