/*
 * Reads and writes one XML element that holds a text value, a required DEST enum attribute and
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. ToXml_ reserves an estimated
 * capacity, then writes the start tag, the attributes that are set, the text and the end tag.
 * pFromXml reads attributes in a loop by comparing raw characters in the scanner's buffer, rejects
 * repeats, requires DEST, then reads the text content. Both public entry points call
 * VToolbox.INSTANCE.require() before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_EVENT_QOS_PROPSEVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DDS_EVENT_QOS_PROPSEVENT_REF : ARRefBase
    {
        protected SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM DEST
                       {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_(sbXml, sTag, sType);
            // Only this public entry adds the CRLF; callers of ToXml_ get the element with no line
            // break after it.
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
                     // Capacity estimate: fixed terms are added even for attributes that are left
                     // out, and each present string counts as 8 characters per character. With a
                     // 9-character tag and every optional string null the total is 14 + 37 + 5 + 5
                     // + 8 + 19 + 9 + 28 + 12 = 137.
                     int nNeedCapacity = 5 + sTag.Length;
          nNeedCapacity +=      8 + 29;
          nNeedCapacity +=                5 + (m_S == null ? 0 : m_S.Length * 8);
          nNeedCapacity +=                5 + (m_T == null ? 0 : m_T.Length * 8);
          nNeedCapacity +=                8 + (m_BASE == null ? 0 : m_BASE.Length * 8);
          nNeedCapacity +=                19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8);
          nNeedCapacity +=                9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8);
          nNeedCapacity +=    	28;
          nNeedCapacity +=    	12;

            sbXml.Reserve((uint)nNeedCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type.
            if (sType != "DDS-EVENT-QOS-PROPSEVENT-REF")
            {
                sbXml.Append(" xsi:type=\"DDS-EVENT-QOS-PROPSEVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 4 are looked up in the name table; any other value leaves the
            // attribute empty, as DEST="".
            if ((int)m_DEST < 4)
            {
                sbXml.AppendEnumValue(global::ValreRex.ASLL.EnumNames.ServiceEventDeploymentSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttribute(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttribute(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendAttribute(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendAttribute(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendAttribute(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value still yields a start tag and an end tag, with nothing between them.
            if (m_Value != null)
            {
                sbXml.AppendAttribute(m_Value);
            }
            sbXml.AppendCompleteEndTag(sTag);
        }

        public static DDS_EVENT_QOS_PROPSEVENT_REF FromXml(string sXml)
        {
                        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when parsing ends, and the end-tag flag from pFromXml is not
            // used here.
            using (XmlScanner s = new XmlScanner(sXml, "EVENT-REF", false))
            {
                bool bScanEC;
                return pFromXml(s, out bScanEC);
            }
        }

        /// <summary>
        /// Parsing starts at the scanner's current position as an attribute list. bScanEndTag
        /// reports whether text content was read after the start tag.
        /// </summary>
        internal static unsafe DDS_EVENT_QOS_PROPSEVENT_REF pFromXml(XmlScanner s, out bool bScanEndTag)
        {
            DDS_EVENT_QOS_PROPSEVENT_REF r = new DDS_EVENT_QOS_PROPSEVENT_REF();
            // One flag per attribute, so a repeat can be rejected and a missing DEST detected
            // after the loop.
            bool bScan_DEST = false;
            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_BASE = false;
            bool bScan_BLUEPRINT_VALUE = false;
            bool bScan_INDEX = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // Sixteen characters are reserved because the longest comparison below reads the
                // characters at index through index + 15.
                s.Reserve(16);
                // TagName names the attribute being tried, and it is cleared after the loop.
                s.TagName = "DEST";
                // A single character is checked first as a cheap reject, then a 64-bit read over
                // four UTF-16 characters, then '=' at offset 4. On a match the index skips 5
                // characters, so ScanEnum starts at the value.
                if (*((char*)s.pBuffer + s.index + 0 + 1) == (char)'E' &&
                    (*(long*)((char*)s.pBuffer + s.index + 0) - 0x0054005300450044L) == 0 &&
                    *((char*)s.pBuffer + s.index + 4) == (char)'=')
                {
                    s.index += 5;
                    // A second DEST throws Duplicate at the current position instead of
                    // overwriting the first.
                    if (bScan_DEST) throw new XmlScanException(Error.Duplicate, "DEST", s.Position);
                    r.m_DEST = (SERVICE_EVENT_DEPLOYMENT__SUBTYPES_ENUM)s.ScanEnum(global::ValreRex.ASLL.EnumNames.ServiceEventDeploymentSubtypes);
                    bScan_DEST = true;
                    continue;
                }
                s.TagName = "S";
                // A 32-bit read covers two characters, the name and '=', and a match skips 2
                // characters.
                if (*(int*)((char*)s.pBuffer + s.index + 0) == 0x3D0053)
                {
                    s.index += 2;
                    if (bScan_S) throw new XmlScanException(Error.Duplicate, "S", s.Position);
                    r.m_S = s.ScanATC_ModelShortName();
                    bScan_S = true;
                    continue;
                }
                s.TagName = "T";
                if (*(int*)((char*)s.pBuffer + s.index + 0) == 0x3D0054)
                {
                    s.index += 2;
                    if (bScan_T) throw new XmlScanException(Error.Duplicate, "T", s.Position);
                    r.m_T = s.ScanATC_ModelShortName();
                    bScan_T = true;
                    continue;
                }
                s.TagName = "BASE";
                if (*((char*)s.pBuffer + s.index + 0 + 1) == (char)'A' &&
                    (*(long*)((char*)s.pBuffer + s.index + 0) - 0x0045005300410042L) == 0 &&
                    *((char*)s.pBuffer + s.index + 4) == (char)'=')
                {
                    s.index += 5;
                    if (bScan_BASE) throw new XmlScanException(Error.Duplicate, "BASE", s.Position);
                    r.m_BASE = s.ScanATC_ModelShortName();
                    bScan_BASE = true;
                    continue;
                }
                s.TagName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, the name and '='. All four must match
                // before the index moves.
                if (*((char*)s.pBuffer + s.index + 0 + 1) == (char)'L' &&
                    (*(long*)((char*)s.pBuffer + s.index + 0) - 0x00450055004C0042L) == 0 &&
                    (*(long*)((char*)s.pBuffer + s.index + 4) - 0x004E004900520050L) == 0 &&
                    (*(long*)((char*)s.pBuffer + s.index + 8) - 0x00410056002D0054L) == 0 &&
                    (*(long*)((char*)s.pBuffer + s.index + 12) - 0x003D00450055004CL) == 0)
                {
                    s.index += 16;
                    if (bScan_BLUEPRINT_VALUE) throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.Position);
                    r.m_BLUEPRINT_VALUE = s.ScanATC_ModelShortName();
                    bScan_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.TagName = "INDEX";
                // Eight characters are checked by the 64-bit read and two more by the 32-bit read,
                // so a match skips 6.
                if (*((char*)s.pBuffer + s.index + 0 + 1) == (char)'N' &&
                    (*(long*)((char*)s.pBuffer + s.index + 0) - 0x00450044004E0049L) == 0 &&
                    *(int*)((char*)s.pBuffer + s.index + 4) == 0x3D0058)
                {
                    s.index += 6;
                    if (bScan_INDEX) throw new XmlScanException(Error.Duplicate, "INDEX", s.Position);
                    r.m_INDEX = s.ScanATC_ModelShortName();
                    bScan_INDEX = true;
                    continue;
                }

                // The loop ends only at '>' or "/>"; any other text, such as an unknown attribute,
                // reaches Fail__TriggerBreakpoint.
                if (*(char*)((char*)s.pBuffer + s.index) == '>'
                 || *((char*)s.pBuffer + s.index + 0) == '/' && *((char*)s.pBuffer + s.index + 0+1) == '>')
                    break;
                s.Fail__TriggerBreakpoint();
            }
            s.TagName = null;
            // DEST is checked only after every attribute has been read, and the error names the
            // element type.
            if (!bScan_DEST) throw new XmlScanException(Error.MissRequired, "DDS-EVENT-QOS-PROPSEVENT-REF", s.Position);
            // Set to true by default; only a tag that does not end in a plain '>' is decided by
            // pAttr_TagEnd.
            bScanEndTag = true;
            // TagStart
            if (*(char*)((char*)s.pBuffer + s.index) == '>')
                s.index++;
            else
                bScanEndTag = s.pAttr_TagEnd();

            if (bScanEndTag)
            {
                string sValueR = s.ParseCDATA();
                // The CDATA part and the remaining text are joined into Value. When bScanEndTag is
                // false, Value stays null.
                r.m_Value = string.Concat(sValueR, s.FinishCata());
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return r;
        }

    }
}
