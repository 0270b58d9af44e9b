/*
 * Five wrapper classes each hold a single enum value and convert it to and from an XML element
 * whose text is that value's entry in an EnumTexts table, with optional S and T attributes.
 * Writing goes ToXml → WriteXml, which emits the start tag, attributes, text and end tag. Reading
 * goes FromXml → ScanXml, which scans attributes until the start tag closes and then maps the
 * element text back through the same table. Writer and reader index the same table, so its order
 * must match the enum's numeric order or values will not round-trip.
 */
using ValreRex.Xml.Dialects.File_ARObjects;
using System;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM : ARObjectBase
    {
        /// <summary>
        /// The enum value carried by the element; its integer is used directly as an index into
        /// EnumTexts.DiagnosticEventWindowTime on both write and read.
        /// </summary>
        protected DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM__SIMPLE m_Value;
        public DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Runs RuntimeCheck.Verify first, then writes the element, then ends the line with CR LF,
        /// so each element written this way sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { RuntimeCheck.Verify(); WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }

        /// <summary>
        /// Writes the element without a trailing line break, so output is "&lt;tag
        /// attrs&gt;text&lt;/tag&gt;". For example, with sTag "WIN", sType equal to the type name,
        /// no S or T, and m_Value 1, the output is "&lt;WIN&gt;" + entry 1 + the end tag for "WIN".
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for Reserve: fixed overheads, eight characters per S and T character
            // to leave room for escaping, 33 for the type name's length, and 12 spare. For sTag
            // "WIN" and an S of "ab", this gives 5+3+5+16+5+0+33+12 = 79.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 33 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type, so a reader can
            // still tell which concrete type the element holds.
            if ((sType) != "DIAGNOSTIC-EVENT-WINDOW-TIME-ENUM")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-WINDOW-TIME-ENUM\""); }
            // Attributes whose value is null are left out, so a null S or T stays null after a
            // round trip.
            if ((m_S) != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ((m_T) != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>');
            // Only values 0 to 2 get text; a value of 3 or more writes an empty element instead of
            // reading past the table.
            if ((int)m_Value < 3)
            { sbXml.AppendValue(EnumTexts.DiagnosticEventWindowTime[(int)m_Value]); }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string whose element is expected to be
        /// DIAGNOSTIC-EVENT-WINDOW-TIME-ENUM. The using block disposes the scanner even if ScanXml
        /// throws, and the end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-EVENT-WINDOW-TIME-ENUM", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }

        /// <summary>
        /// Reads one element starting just after its tag name: attributes first, then the text
        /// value. It returns at the end of the content and does not read an end tag itself.
        /// bScanEndTag is true when the start tag ended with a plain '&gt;', and otherwise holds
        /// the result of ReadTagClose.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM();
            bool hasS = false;
            bool hasT = false;
            // Each pass skips whitespace and then handles one attribute: S, T, an unknown
            // attribute to skip, or the end of the start tag. The loop's only exit is the end of
            // the start tag, and a repeated S or T throws.
            for (; ; )
            {
                s.SkipWhitespace();
                // Reserves two units before the raw pointer reads below, which look at up to two
                // UTF-16 units starting at Position.
                s.Reserve(2);
                // CurrentAttribute holds the name under test while the scanner works on that
                // attribute, and is cleared once the start tag ends.
                s.CurrentAttribute = "S";
                // Position counts 2-byte units, so it is doubled to get a byte offset. The next
                // two units are read as one 32-bit value and compared with a constant. On a match,
                // the branch below skips those two units and reads the S value.
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0053u)
                {
                    s.Position += 2u;
                    // A second S attribute throws DuplicateAttribute at the current absolute
                    // position, not letting the last value silently win.
                    if (hasS)
                    { throw new XmlScanException(Error.DuplicateAttribute, "S", s.AbsolutePosition); }
                    obj.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0054u)
                    {
                        s.Position += 2u;
                        if (hasT)
                        { throw new XmlScanException(Error.DuplicateAttribute, "T", s.AbsolutePosition); }
                        obj.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' || (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == '>'))
                    { break; }
                    else
                    { s.SkipAttribute(); }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here. Otherwise "/>" is handed to
            // ReadTagClose, whose result decides whether any text is read.
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
            { s.Position++; } else { bScanEndTag = s.ReadTagClose(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // The text is trimmed of whitespace on both sides and then matched against the
                // same table WriteXml indexes; the matched position becomes the enum value.
                obj.m_Value = (DIAGNOSTIC_EVENT_WINDOW_TIME_ENUM__SIMPLE)s.ReadEnumValue(EnumTexts.DiagnosticEventWindowTime);
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return obj;
        }
    }
    public partial class DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM : ARObjectBase
    {
        protected DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM__SIMPLE m_Value;
        public DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { RuntimeCheck.Verify(); WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }

        /// <summary>
        /// Same element layout as the other writers: start tag, optional xsi:type, S and T
        /// attributes, text, end tag.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The 41 is the length of "DIAGNOSTIC-HANDLE-DDDI-CONFIGURATION-ENUM", the xsi:type
            // value that may be written.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 41 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if ((sType) != "DIAGNOSTIC-HANDLE-DDDI-CONFIGURATION-ENUM")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-HANDLE-DDDI-CONFIGURATION-ENUM\""); }
            if ((m_S) != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ((m_T) != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>');
            // Only values 0 and 1 have text here; any larger value produces an empty element.
            if ((int)m_Value < 2)
            { sbXml.AppendValue(EnumTexts.DiagnosticHandleDddiConfiguration[(int)m_Value]); }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-HANDLE-DDDI-CONFIGURATION-ENUM", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }

        /// <summary>
        /// Same scan as the other readers: attributes until '&gt;' or "/&gt;", then the element
        /// text mapped through EnumTexts.DiagnosticHandleDddiConfiguration.
        /// </summary>
        internal static unsafe DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM();
            bool hasS = false;
            bool hasT = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.Reserve(2);
                s.CurrentAttribute = "S";
                // The same 32-bit comparison as the other readers. Both units must match together,
                // so an attribute that merely starts with the same letter falls through to the
                // later branches.
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0053u)
                {
                    s.Position += 2u;
                    if (hasS)
                    { throw new XmlScanException(Error.DuplicateAttribute, "S", s.AbsolutePosition); }
                    obj.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0054u)
                    {
                        s.Position += 2u;
                        if (hasT)
                        { throw new XmlScanException(Error.DuplicateAttribute, "T", s.AbsolutePosition); }
                        obj.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' || (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == '>'))
                    { break; }
                    else
                    { s.SkipAttribute(); }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A '>' here means text follows. The "/>" form goes through ReadTagClose, and if that
            // reports no end tag, the value stays at its default.
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
            { s.Position++; } else { bScanEndTag = s.ReadTagClose(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                obj.m_Value = (DIAGNOSTIC_HANDLE_DDDI_CONFIGURATION_ENUM__SIMPLE)s.ReadEnumValue(EnumTexts.DiagnosticHandleDddiConfiguration);
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return obj;
        }
    }
    public partial class DIAGNOSTIC_INDICATOR_TYPE_ENUM : ARObjectBase
    {
        protected DIAGNOSTIC_INDICATOR_TYPE_ENUM__SIMPLE m_Value;
        public DIAGNOSTIC_INDICATOR_TYPE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { RuntimeCheck.Verify(); WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Here 30 is the length of "DIAGNOSTIC-INDICATOR-TYPE-ENUM"; the other terms follow
            // the same formula as the writers above.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 30 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if ((sType) != "DIAGNOSTIC-INDICATOR-TYPE-ENUM")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-INDICATOR-TYPE-ENUM\""); }
            if ((m_S) != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ((m_T) != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>');
            // This enum has text for values 0 to 4, so the guard allows indices below 5.
            if ((int)m_Value < 5)
            { sbXml.AppendValue(EnumTexts.DiagnosticIndicatorType[(int)m_Value]); }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_INDICATOR_TYPE_ENUM FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-INDICATOR-TYPE-ENUM", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }

        /// <summary>
        /// Parsing matches the other readers, except that the text is looked up in
        /// EnumTexts.DiagnosticIndicatorType.
        /// </summary>
        internal static unsafe DIAGNOSTIC_INDICATOR_TYPE_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new DIAGNOSTIC_INDICATOR_TYPE_ENUM();
            bool hasS = false;
            bool hasT = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.Reserve(2);
                s.CurrentAttribute = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0053u)
                {
                    s.Position += 2u;
                    if (hasS)
                    { throw new XmlScanException(Error.DuplicateAttribute, "S", s.AbsolutePosition); }
                    obj.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0054u)
                    {
                        s.Position += 2u;
                        // A duplicate T is rejected in the same way as a duplicate S, with the
                        // position given as AbsolutePosition.
                        if (hasT)
                        { throw new XmlScanException(Error.DuplicateAttribute, "T", s.AbsolutePosition); }
                        obj.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' || (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == '>'))
                    { break; }
                    else
                    { s.SkipAttribute(); }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
            { s.Position++; } else { bScanEndTag = s.ReadTagClose(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // The cast assumes ReadEnumValue returns the index of the matched entry, in the
                // same order WriteXml uses for indexing.
                obj.m_Value = (DIAGNOSTIC_INDICATOR_TYPE_ENUM__SIMPLE)s.ReadEnumValue(EnumTexts.DiagnosticIndicatorType);
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return obj;
        }
    }
    public partial class DIAGNOSTIC_INHIBITION_MASK_ENUM : ARObjectBase
    {
        protected DIAGNOSTIC_INHIBITION_MASK_ENUM__SIMPLE m_Value;
        public DIAGNOSTIC_INHIBITION_MASK_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { RuntimeCheck.Verify(); WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Here 31 is the length of "DIAGNOSTIC-INHIBITION-MASK-ENUM", reserved in case the
            // xsi:type attribute is written.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 31 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if ((sType) != "DIAGNOSTIC-INHIBITION-MASK-ENUM")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-INHIBITION-MASK-ENUM\""); }
            if ((m_S) != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ((m_T) != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>');
            // Text exists for values 0 to 3; a value of 4 or more writes an empty element.
            if ((int)m_Value < 4)
            { sbXml.AppendValue(EnumTexts.DiagnosticInhibitionMask[(int)m_Value]); }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_INHIBITION_MASK_ENUM FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-INHIBITION-MASK-ENUM", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }

        /// <summary>
        /// Reads the element using the shared scan pattern; unknown attributes are skipped and the
        /// text is looked up in EnumTexts.DiagnosticInhibitionMask.
        /// </summary>
        internal static unsafe DIAGNOSTIC_INHIBITION_MASK_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new DIAGNOSTIC_INHIBITION_MASK_ENUM();
            bool hasS = false;
            bool hasT = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.Reserve(2);
                s.CurrentAttribute = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0053u)
                {
                    s.Position += 2u;
                    if (hasS)
                    { throw new XmlScanException(Error.DuplicateAttribute, "S", s.AbsolutePosition); }
                    obj.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0054u)
                    {
                        s.Position += 2u;
                        if (hasT)
                        { throw new XmlScanException(Error.DuplicateAttribute, "T", s.AbsolutePosition); }
                        obj.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' || (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == '>'))
                    { break; }
                    else
                    { s.SkipAttribute(); }
                }
            }
            // Clearing CurrentAttribute before the content is read means the text value is not
            // linked to the last attribute tested.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
            { s.Position++; } else { bScanEndTag = s.ReadTagClose(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                obj.m_Value = (DIAGNOSTIC_INHIBITION_MASK_ENUM__SIMPLE)s.ReadEnumValue(EnumTexts.DiagnosticInhibitionMask);
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return obj;
        }
    }
    public partial class DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM : ARObjectBase
    {
        protected DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM__SIMPLE m_Value;
        public DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) { RuntimeCheck.Verify(); WriteXml(sbXml, sTag, sType); sbXml.Append('\r', '\n'); }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Here 36 is the length of "DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM"; the rest of the
            // estimate matches the other writers.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 36 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if ((sType) != "DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM\""); }
            if ((m_S) != null)
            { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ((m_T) != null)
            { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>');
            // Only values 0 and 1 have text here; larger values produce an empty element, which
            // this class's reader would not turn back into the same value.
            if ((int)m_Value < 2)
            { sbXml.AppendValue(EnumTexts.DiagnosticInitialEventStatus[(int)m_Value]); }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-INITIAL-EVENT-STATUS-ENUM", false))
            {
                bool b;
                return ScanXml(s, out b);
            }
        }

        /// <summary>
        /// Uses the same attribute loop and content handling as the other readers; the text is
        /// looked up in EnumTexts.DiagnosticInitialEventStatus.
        /// </summary>
        internal static unsafe DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM();
            bool hasS = false;
            bool hasT = false;
            for (; ; )
            {
                s.SkipWhitespace();
                s.Reserve(2);
                s.CurrentAttribute = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0053u)
                {
                    s.Position += 2u;
                    if (hasS)
                    { throw new XmlScanException(Error.DuplicateAttribute, "S", s.AbsolutePosition); }
                    obj.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x3D0054u)
                    {
                        s.Position += 2u;
                        if (hasT)
                        { throw new XmlScanException(Error.DuplicateAttribute, "T", s.AbsolutePosition); }
                        obj.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' || (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1u) * 2) == '>'))
                    { break; }
                    else
                    { s.SkipAttribute(); }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
            { s.Position++; } else { bScanEndTag = s.ReadTagClose(); }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                obj.m_Value = (DIAGNOSTIC_INITIAL_EVENT_STATUS_ENUM__SIMPLE)s.ReadEnumValue(EnumTexts.DiagnosticInitialEventStatus);
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            // The scanner is left just past any trailing whitespace after the text, so the caller
            // can read the end tag next.
            return obj;
        }
    }
}
