/*
 * Reads and writes two XML elements: a reference with a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value, and a container with optional S
 * and T attributes and two optional children. Writing goes from ToXml to WriteXml, which appends
 * the start tag, attributes, content and end tag to a shared XmlStreamWriter. Reading goes from
 * FromXml to ScanXml on an XmlScanner that both types advance through one cursor. The container's
 * ScanXml calls the reference's ScanXml and POSITIVE_INTEGER.ScanXml for its children and then
 * checks their end tags itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF;
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element whose DEST attribute is always written and is required when reading; the
    /// referenced text is kept in Value.
    /// </summary>
    public class DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF : ARRefBase
    {
        /// <summary>
        /// Enum for the DEST attribute; WriteXml uses its integer value to index
        /// COMMUNICATION_CLUSTER__SUBTYPES_ENUM__XML.s_akValue.
        /// </summary>
        protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
        public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Text between the tags; when it is null, nothing is written between the tags.
        /// </summary>
        protected String m_Value;
        public String Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element and ends it with CRLF, so that each child of a parent starts on its
        /// own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ValreRex.Toolbox.DevTools.AsmSpy.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Size hint built from fixed counts for the tag, markup and attribute names, plus
            // eight per character of each non-null string attribute. For example, tag
            // SPECIFIC-CHANNEL-REF (20 chars) with every string null gives
            // 5+20+8+21+5+5+8+19+9+59+12 = 171.
            Int32 size = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 59 + 12;
            sbXml.SetSize((UInt32)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own, so a parent passing the same name gets a plain tag.
            if (sType != "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNELSPECIFIC-CHANNEL-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNELSPECIFIC-CHANNEL-REF\"");

            sbXml.Append(" DEST=\"");
            // Only enum integers below 9 index the value table; 9 and above leave DEST with empty
            // quotes. The attribute itself is written every time, which matches ScanXml rejecting
            // an element without it.
            if ((Int32)m_DEST < 9)
                sbXml.AppendRaw(COMMUNICATION_CLUSTER__SUBTYPES_ENUM__XML.s_akValue[(Int32)m_DEST]);
            sbXml.Append('"');
            // Optional string attributes appear only when non-null, in a fixed order, with their
            // text passed through AppendReplaceLT.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendReplaceLT(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendReplaceLT(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendReplaceLT(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendReplaceLT(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendReplaceLT(m_INDEX); sbXml.Append('"'); }

            sbXml.Append('>');
            // Content follows '>' directly with no line break, so the whole element stays on one
            // line.
            if (m_Value != null) { sbXml.AppendReplaceLT(m_Value); }

            sbXml.XmlEnd(sTag);
        }


        /// <summary>
        /// Parses a standalone element from a string. The scanner is disposed afterwards, and the
        /// end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF FromXml(String sXml)
        {
            ValreRex.Toolbox.DevTools.AsmSpy.Verify();
            using (XmlScanner s = new XmlScanner(sXml, "SPECIFIC-CHANNEL-REF", false))
            {
                return ScanXml(s, out _);
            }
        }

        /// <summary>
        /// Reads attributes until the start tag ends, then the text content. On return, bScanEndTag
        /// is true when the start tag ended with '&gt;', and the caller must still match the
        /// closing tag; after '/&gt;' it holds XmlEnd's result.
        /// </summary>
        internal static unsafe DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF ScanXml(XmlScanner s, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF obj = new DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF();

            // One flag per attribute records that it has already been read, so a repeated
            // attribute throws Error.Attribute instead of overwriting the first value.
            Boolean bScanning_DEST = false;
            Boolean bScanning_S = false;
            Boolean bScanning_T = false;
            Boolean bScanning_BASE = false;
            Boolean bScanning_BLUEPRINT_VALUE = false;
            Boolean bScanning_INDEX = false;

            // Each pass moves to the next attribute and tries the known names in turn; a match
            // reads the value and restarts the loop with continue.
            for (; ; )
            {
                s.ToNextContent();
                s.ToNextAttribute(16);
                s.sAttName = "DEST";
                // The name test compares the characters at the cursor with fixed constants,
                // several chars per pointer read, and checks for '='. The cursor then moves past
                // the '=' before the value is read.
                if (s.cpData[s.uPos + 1] == 'E' && *(Int64*)(s.cpData + s.uPos) == 0x0054005300450044L && s.cpData[s.uPos + 4] == '=')
                {
                    s.uPos += 5;
                    if (bScanning_DEST)
                        throw new XmlScanException(Error.Attribute, "DEST", s.cpStartScan);
                    // The value is read against the same table WriteXml writes from, which keeps
                    // both directions consistent.
                    obj.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.ToEnumAttributeVal(COMMUNICATION_CLUSTER__SUBTYPES_ENUM__XML.s_akValue);
                    bScanning_DEST = true;
                    continue;
                }
                s.sAttName = "S";
                // A single 32-bit read covers two characters at once, and the cursor then skips
                // both.
                if (*(UInt32*)(s.cpData + s.uPos) == 0x3D0053)
                {
                    s.uPos += 2;
                    if (bScanning_S)
                        throw new XmlScanException(Error.Attribute, "S", s.cpStartScan);
                    obj.m_S = s.ToAttString();
                    bScanning_S = true;
                    continue;
                }
                s.sAttName = "T";
                if (*(UInt32*)(s.cpData + s.uPos) == 0x3D0054)
                {
                    s.uPos += 2;
                    if (bScanning_T)
                        throw new XmlScanException(Error.Attribute, "T", s.cpStartScan);
                    obj.m_T = s.ToAttString();
                    bScanning_T = true;
                    continue;
                }
                s.sAttName = "BASE";
                if (s.cpData[s.uPos + 1] == 'A' && *(Int64*)(s.cpData + s.uPos) == 0x0045005300410042L && s.cpData[s.uPos + 4] == '=')
                {
                    s.uPos += 5;
                    if (bScanning_BASE)
                        throw new XmlScanException(Error.Attribute, "BASE", s.cpStartScan);
                    obj.m_BASE = s.ToAttString();
                    bScanning_BASE = true;
                    continue;
                }
                s.sAttName = "BLUEPRINT-VALUE";
                // Long names are checked in four 64-bit reads of four chars each, 16 chars in all,
                // which matches the 16-char skip below. The single-char test comes first, so most
                // other names fail before any wide read.
                if (s.cpData[s.uPos + 1] == 'L' && *(Int64*)(s.cpData + s.uPos) == 0x00450055004C0042L && *(Int64*)(s.cpData + s.uPos + 4) == 0x004E004900520050L && *(Int64*)(s.cpData + s.uPos + 8) == 0x00410056002D0054L &&
                    *(Int64*)(s.cpData + s.uPos + 12) == 0x003D00450055004CL)
                {
                    s.uPos += 16;
                    if (bScanning_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.Attribute, "BLUEPRINT-VALUE", s.cpStartScan);
                    obj.m_BLUEPRINT_VALUE = s.ToAttString();
                    bScanning_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sAttName = "INDEX";
                if (s.cpData[s.uPos + 1] == 'N' && *(Int64*)(s.cpData + s.uPos) == 0x00450044004E0049L && *(UInt32*)(s.cpData + s.uPos + 4) == 0x3D0058)
                {
                    s.uPos += 6;
                    if (bScanning_INDEX)
                        throw new XmlScanException(Error.Attribute, "INDEX", s.cpStartScan);
                    obj.m_INDEX = s.ToAttString();
                    bScanning_INDEX = true;
                    continue;
                }
                // Stops at '>' or '/>'. Any other name is passed over by SkipUnknownAtt, so
                // unknown attributes are ignored rather than rejected.
                if (s.cpData[s.uPos] == '>' || (s.cpData[s.uPos] == '/' && s.cpData[s.uPos + 1] == '>'))
                    break;
                s.SkipUnknownAtt();
            }
            s.sAttName = null;
            // DEST is the only required attribute; if it is missing, MissingAttribute is thrown
            // naming this element type.
            if (!bScanning_DEST)
                throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNELSPECIFIC-CHANNEL-REF", s.cpStartScan);
            bScanEndTag = true;
            // '>' means content follows, so it is consumed and the element is reported as open.
            // Otherwise XmlEnd decides bScanEndTag.
            if (s.cpData[s.uPos] == '>')
                s.uPos++; else
                bScanEndTag = s.XmlEnd();
            if (bScanEndTag)
            {
                String sValue = s.ToValueString();
                // The text is read in two parts, the plain run and what ScanAmpCharRef returns,
                // and joined into Value.
                obj.m_Value = sValue + s.ScanAmpCharRef();
                s.ToNextContent();
            }
            else
                s.ToNextContent();

            // The closing tag is left unread for the caller, which checks it when bScanEndTag is
            // true.
            return obj;
        }
    }
    public partial class DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL : ARObjectBase
    {
        /// <summary>
        /// Child written as SPECIFIC-CHANNEL-REF; it is omitted on write when null and stays null
        /// when absent on read.
        /// </summary>
        protected DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF m_SPECIFIC_CHANNEL_REF;
        public DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF SPECIFIC_CHANNEL_REF { get { return m_SPECIFIC_CHANNEL_REF; } set { m_SPECIFIC_CHANNEL_REF = value; } }
        /// <summary>
        /// SUBNET-NUMBER child, read and written by POSITIVE_INTEGER; it is likewise omitted when
        /// null.
        /// </summary>
        protected POSITIVE_INTEGER m_SUBNET_NUMBER;
        public POSITIVE_INTEGER SUBNET_NUMBER { get { return m_SUBNET_NUMBER; } set { m_SUBNET_NUMBER = value; } }

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ValreRex.Toolbox.DevTools.AsmSpy.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // The size hint covers only the start tag with its S and T attributes, since each
            // child sets its own size when written. For example, a 10-char tag with S "ab" and no
            // T gives 5+10+5+16+5+39+12 = 92.
            Int32 size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 39 + 12;
            sbXml.SetSize((UInt32)size);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL\"");

            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendReplaceLT(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendReplaceLT(m_T); sbXml.Append('"'); }

            // The start tag ends with CRLF and each child adds its own through ToXml, so the
            // children sit on separate lines before the end tag.
            sbXml.Append('>', '\r', '\n');
            // Children are written in a fixed order, reference before subnet number, which is the
            // order ScanXml reads them.
            if (m_SPECIFIC_CHANNEL_REF != null) { m_SPECIFIC_CHANNEL_REF.ToXml(sbXml, "SPECIFIC-CHANNEL-REF", "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNELSPECIFIC-CHANNEL-REF"); }
            if (m_SUBNET_NUMBER != null) { m_SUBNET_NUMBER.ToXml(sbXml, "SUBNET-NUMBER", "POSITIVE-INTEGER"); }

            sbXml.XmlEnd(sTag);
        }


        public static DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL FromXml(String sXml)
        {
            ValreRex.Toolbox.DevTools.AsmSpy.Verify();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-COM-CONTROL-SPECIFIC-CHANNEL", false))
            {
                return ScanXml(s, out _);
            }
        }

        /// <summary>
        /// Reads the S and T attributes and then, if the start tag is open, the two children in a
        /// fixed order. Each child is optional, but one appearing out of order is not matched at
        /// its slot.
        /// </summary>
        internal static unsafe DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL ScanXml(XmlScanner s, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL obj = new DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL();

            Boolean bScanning_S = false;
            Boolean bScanning_T = false;

            for (; ; )
            {
                s.ToNextContent();
                s.ToNextAttribute(2);
                s.sAttName = "S";
                if (*(UInt32*)(s.cpData + s.uPos) == 0x3D0053)
                {
                    s.uPos += 2;
                    if (bScanning_S)
                        throw new XmlScanException(Error.Attribute, "S", s.cpStartScan);
                    obj.m_S = s.ToAttString();
                    bScanning_S = true;
                    continue;
                }
                s.sAttName = "T";
                if (*(UInt32*)(s.cpData + s.uPos) == 0x3D0054)
                {
                    s.uPos += 2;
                    if (bScanning_T)
                        throw new XmlScanException(Error.Attribute, "T", s.cpStartScan);
                    obj.m_T = s.ToAttString();
                    bScanning_T = true;
                    continue;
                }
                if (s.cpData[s.uPos] == '>' || (s.cpData[s.uPos] == '/' && s.cpData[s.uPos + 1] == '>'))
                    break;
                s.SkipUnknownAtt();
            }
            s.sAttName = null;
            bScanEndTag = true;
            if (s.cpData[s.uPos] == '>')
                s.uPos++; else
                bScanEndTag = s.XmlEnd();
            if (bScanEndTag)
            {
                s.ToNextContent();
                // Pushes the expected child name onto the scanner's tag stack while the child is
                // tried; iTags-- pops it whether or not the child was found.
                s.iTags++;
                s.sTags[s.iTags] = "SPECIFIC-CHANNEL-REF";
                s.ToNextAttribute(22);
                // The child start is recognised by '<' and name comparisons in wide reads, and
                // RemainXmlChars(21) must also hold. If there is no match, uPos is unchanged so
                // the next child can be tried.
                if (s.cpData[s.uPos] == '<' && s.cpData[s.uPos + 2] == 'P' && *(Int64*)(s.cpData + s.uPos + 1) == 0x0043004500500053L && *(Int64*)(s.cpData + s.uPos + 5) == 0x0043004900460049L && *(Int64*)(s.cpData + s.uPos + 9) == 0x004100480043002DL &&
                    *(Int64*)(s.cpData + s.uPos + 13) == 0x004C0045004E004EL && *(Int64*)(s.cpData + s.uPos + 17) == 0x004600450052002DL && s.RemainXmlChars(21))
                {
                    // Skips '<' and the 20-char name, so the child's ScanXml starts at its
                    // attribute list.
                    s.uPos += 21;
                    Boolean bScanning_SPECIFIC_CHANNEL_REF;
                    obj.m_SPECIFIC_CHANNEL_REF = DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNELSPECIFIC_CHANNEL_REF.ScanXml(s, out bScanning_SPECIFIC_CHANNEL_REF);
                    // Only an open child element has a closing tag to match; a self-closed one is
                    // already finished.
                    if (bScanning_SPECIFIC_CHANNEL_REF)
                    {
                        s.ToNextAttribute(23);
                        // The end tag must carry this child's name, otherwise ErrUnexpectedEndTag
                        // is raised. The cursor then passes the name and either a direct '>' or
                        // everything up to the next '>'.
                        if (*(UInt32*)(s.cpData + s.uPos) != 0x2F003C || *(Int64*)(s.cpData + s.uPos + 2) != 0x0043004500500053L || *(Int64*)(s.cpData + s.uPos + 6) != 0x0043004900460049L || *(Int64*)(s.cpData + s.uPos + 10) != 0x004100480043002DL ||
                            *(Int64*)(s.cpData + s.uPos + 14) != 0x004C0045004E004EL || *(Int64*)(s.cpData + s.uPos + 18) != 0x004600450052002DL)
                            s.ErrUnexpectedEndTag("SPECIFIC-CHANNEL-REF");
                        s.uPos += 22;
                        if (s.cpData[s.uPos] == '>')
                            s.uPos++; else
                            s.SkipToGreater();
                    }
                }
                s.iTags--;
                s.ToNextContent();
                s.iTags++;
                s.sTags[s.iTags] = "SUBNET-NUMBER";
                s.ToNextAttribute(15);
                // Same pattern for SUBNET-NUMBER: '<' plus the 13-char name, 14 chars skipped in
                // all.
                if (s.cpData[s.uPos] == '<' && s.cpData[s.uPos + 2] == 'U' && *(Int64*)(s.cpData + s.uPos + 1) == 0x004E004200550053L && *(Int64*)(s.cpData + s.uPos + 5) == 0x004E002D00540045L && *(Int64*)(s.cpData + s.uPos + 9) == 0x00450042004D0055L &&
                    s.cpData[s.uPos + 13] == 'R' && s.RemainXmlChars(14))
                {
                    s.uPos += 14;
                    Boolean bScanning_SUBNET_NUMBER;
                    // POSITIVE_INTEGER.ScanXml follows the same contract and reports through its
                    // out flag whether a closing tag remains.
                    obj.m_SUBNET_NUMBER = POSITIVE_INTEGER.ScanXml(s, out bScanning_SUBNET_NUMBER);
                    if (bScanning_SUBNET_NUMBER)
                    {
                        s.ToNextAttribute(16);
                        if (*(UInt32*)(s.cpData + s.uPos) != 0x2F003C || *(Int64*)(s.cpData + s.uPos + 2) != 0x004E004200550053L || *(Int64*)(s.cpData + s.uPos + 6) != 0x004E002D00540045L || *(Int64*)(s.cpData + s.uPos + 10) != 0x00450042004D0055L ||
                            s.cpData[s.uPos + 14] != 'R')
                            s.ErrUnexpectedEndTag("SUBNET-NUMBER");
                        s.uPos += 15;
                        if (s.cpData[s.uPos] == '>')
                            s.uPos++; else
                            s.SkipToGreater();
                    }
                }
                // Leaves the cursor at the next content; this container's own end tag is not
                // consumed here but left to the caller.
                s.iTags--;
                s.ToNextContent();
            }
            else
                s.ToNextContent();

            return obj;
        }
    }
}
