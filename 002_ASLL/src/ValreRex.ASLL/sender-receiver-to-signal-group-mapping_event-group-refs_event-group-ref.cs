/*
 * Holds one event-group reference: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes inherited from ARRefBase, and the element's text in
 * Value. ToXml2 sizes the buffer, then writes the start tag with its attributes, the text and the
 * end tag. ToXml wraps that with a debug trace and a line break. Scan reads attributes in any
 * order until '>' or '/>', rejects repeats and a missing DEST, and reads the text when the tag was
 * not self-closed. Scan leaves the closing tag unread; the list element's Scan checks it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_sender_receiver_to_signal_group_mapping_event_group_refs_event_group_ref;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// ToXml2 writes this from CONSUMED_EVENT_GROUP__SUBTYPES_ENUM_table.att, and Scan reads it
        /// back through the same table.
        /// </summary>
        protected CONSUMED_EVENT_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null after Scan when the element was self-closed; otherwise it holds the text read
        /// between the tags.
        /// </summary>
        protected string m_Value;
        public CONSUMED_EVENT_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; }}
        public String Value { get { return m_Value; } set { m_Value = value; }}
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Debug.WriteLine is compiled only when DEBUG is defined, so the method name and
            // DevTools.sLineTrace() are not evaluated in other builds.
            System.Diagnostics.Debug.WriteLine(System.Reflection.MethodBase.GetCurrentMethod().Name + " at " + DevTools.sLineTrace());
            ToXml2(sbXml, sTag, sType);
            sbXml.BrCrLf();
        }
        internal void ToXml2(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Fixed counts cover tag punctuation, xsi:type, the attribute names, DEST and the
            // close, plus 8 for each character of every non-null optional attribute. With sTag
            // EVENT-GROUP-REF (15 chars) and no optional attributes this gives 176, and an S of 10
            // characters adds 80.
            int nLen = (
              5 /*<sTag*/
              + sTag.Length
              + 8 + 20 /* xsi:type="SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF"*/
              + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8)
              + 70 /* DEST="*/
              + 12 /* "> and end tag*/); ;
            sbXml.EnsureFree((UInt32)nLen);
            sbXml.WChar('<');
            sbXml.W(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // name. The list writer passes this name, so the attribute is left out there.
            if (sType != "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF")
            {
                sbXml.W(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF\"");
            }
            sbXml.W(" DEST=\"");
            // Only enum values below 1 are looked up in the table; any other value writes DEST as
            // an empty quoted string.
            if ((int)m_DEST < 1)
                sbXml.W(CONSUMED_EVENT_GROUP__SUBTYPES_ENUM_table.att[(int)m_DEST]);
            sbXml.WChar('\"');
            // Optional attributes appear only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX, whatever order they were read in.
            if (null != m_S)
            {
                sbXml.W(" S=\"");
                sbXml.Add(m_S);
                sbXml.WChar('\"');
            }
            if (null != m_T)
            {
                sbXml.W(" T=\"");
                sbXml.Add(m_T);
                sbXml.WChar('\"');
            }
            if (null != m_BASE)
            {
                sbXml.W(" BASE=\"");
                sbXml.Add(m_BASE);
                sbXml.WChar('\"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.W(" BLUEPRINT-VALUE=\"");
                sbXml.Add(m_BLUEPRINT_VALUE);
                sbXml.WChar('\"');
            }
            if (null != m_INDEX)
            {
                sbXml.W(" INDEX=\"");
                sbXml.Add(m_INDEX);
                sbXml.WChar('\"');
            }
            sbXml.WChar('>');
            // A null Value writes nothing between '>' and the end tag.
            if (null != m_Value)
            {
                sbXml.Add(m_Value);
            }
            sbXml.End(sTag);
        }
        static public SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF FromXml(String sXml)
        {
            System.Diagnostics.Debug.WriteLine(System.Reflection.MethodBase.GetCurrentMethod().Name + " at " + DevTools.sLineTrace());
            // The scanner is given EVENT-GROUP-REF as the element name and is disposed when Scan
            // returns or throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "EVENT-GROUP-REF", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }
        unsafe static internal SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF Scan(XmlScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF obj = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF();
            // Each attribute has one flag to catch repeats; only bDEST is checked again after the
            // loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                // Each pass tries the known names at the current position. It then stops at '>' or
                // '/>', or skips one unknown attribute with SkipAttr.
                s.ClearAttributes();
                s.EnsureFree(16);
                // s.sATT holds the name being tried and is reset to null after the loop.
                s.sATT = "DEST";
                // The single character at index 1 rejects most input before the packed read. The
                // Int64 holds D, E, S, T from low to high 16 bits, and index 4 must be '='.
                if (
                    (s.m_lpus[s.m_uiPos + 1] == (UInt16)'E')
                    &&
                    (
                        (*(Int64*)(&s.m_lpus[s.m_uiPos + 0]) ==
                           (Int64)((long)'D' + ((long)'E' << 16) + ((long)'S' << 32) + ((long)'T' << 48))
                        )
                     && s.m_lpus[s.m_uiPos + 4] == (UInt16)'='
                    )
                )
                {
                    // Skips the name and '=' so GetEnumValue starts at the value.
                    s.m_uiPos += 4 + 1;
                    if (bDEST)
                        throw new XmlScanException(Error.SCAN_ERROR_ATTR_MORE_THAN_ONE, "DEST", s.sLineNo);
                    // GetEnumValue maps the value through the same table ToXml2 writes from.
                    obj.m_DEST = (CONSUMED_EVENT_GROUP__SUBTYPES_ENUM)s.GetEnumValue(CONSUMED_EVENT_GROUP__SUBTYPES_ENUM_table.att);
                    bDEST = true;
                    continue;
                }
                s.sATT = "S";
                // Two UTF-16 characters packed in a UInt32 test for 'S=' in one read; T below
                // works the same way.
                if (*(UInt32*)(&s.m_lpus[s.m_uiPos + 0]) == (UInt32)((uint)'S' + ((uint)'=' << 16)))
                {
                    s.m_uiPos += 1 + 1;
                    if (bS)
                        throw new XmlScanException(Error.SCAN_ERROR_ATTR_MORE_THAN_ONE, "S", s.sLineNo);
                    obj.m_S = s.ScfvString();
                    bS = true;
                    continue;
                }
                s.sATT = "T";
                if (*(UInt32*)(&s.m_lpus[s.m_uiPos + 0]) == (UInt32)((uint)'T' + ((uint)'=' << 16)))
                {
                    s.m_uiPos += 1 + 1;
                    if (bT)
                        throw new XmlScanException(Error.SCAN_ERROR_ATTR_MORE_THAN_ONE, "T", s.sLineNo);
                    obj.m_T = s.ScfvString();
                    bT = true;
                    continue;
                }
                s.sATT = "BASE";
                if (
                    (s.m_lpus[s.m_uiPos + 1] == (UInt16)'A')
                    &&
                    (
                        (*(Int64*)(&s.m_lpus[s.m_uiPos + 0]) ==
                           (Int64)((long)'B' + ((long)'A' << 16) + ((long)'S' << 32) + ((long)'E' << 48))
                        )
                     && s.m_lpus[s.m_uiPos + 4] == (UInt16)'='
                    )
                )
                {
                    s.m_uiPos += 4 + 1;
                    if (bBASE)
                        throw new XmlScanException(Error.SCAN_ERROR_ATTR_MORE_THAN_ONE, "BASE", s.sLineNo);
                    obj.m_BASE = s.ScfvString();
                    bBASE = true;
                    continue;
                }
                s.sATT = "BLUEPRINT-VALUE";
                // Four Int64 reads cover 'BLUEPRINT-VALUE=', 16 characters, the widest match in
                // this loop, reaching index 15.
                if (
                    (s.m_lpus[s.m_uiPos + 1] == (UInt16)'L')
                    &&
                    (
                        (*((Int64*)(&s.m_lpus[s.m_uiPos + 0])) ==
                           (Int64)((long)'B' + ((long)'L' << 16) + ((long)'U' << 32) + ((long)'E' << 48))
                        )
                     && (*((Int64*)(&s.m_lpus[s.m_uiPos + 4])) ==
                           (Int64)((long)'P' + ((long)'R' << 16) + ((long)'I' << 32) + ((long)'N' << 48))
                        )
                     && (*((Int64*)(&s.m_lpus[s.m_uiPos + 8])) ==
                           (Int64)((long)'T' + ((long)'-' << 16) + ((long)'V' << 32) + ((long)'A' << 48))
                        )
                     && (*((Int64*)(&s.m_lpus[s.m_uiPos + 12])) ==
                           (Int64)((long)'L' + ((long)'U' << 16) + ((long)'E' << 32) + ((long)'=' << 48))
                        )
                    )
                )
                {
                    // Skips the 15-character name plus '='.
                    s.m_uiPos += 15 + 1;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.SCAN_ERROR_ATTR_MORE_THAN_ONE, "BLUEPRINT-VALUE", s.sLineNo);
                    obj.m_BLUEPRINT_VALUE = s.ScfvString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sATT = "INDEX";
                if (
                    (s.m_lpus[s.m_uiPos + 1] == (UInt16)'N')
                    &&
                    (
                        (*(Int64*)(&s.m_lpus[s.m_uiPos + 0]) ==
                           (Int64)((long)'I' + ((long)'N' << 16) + ((long)'D' << 32) + ((long)'E' << 48))
                        )
                     && (*(UInt32*)(&s.m_lpus[s.m_uiPos + 4]) ==
                           (UInt32)((uint)'X' + ((uint)'=' << 16))
                        )
                    )
                )
                {
                    s.m_uiPos += 5 + 1;
                    if (bINDEX)
                        throw new XmlScanException(Error.SCAN_ERROR_ATTR_MORE_THAN_ONE, "INDEX", s.sLineNo);
                    obj.m_INDEX = s.ScfvString();
                    bINDEX = true;
                    continue;
                }
                // 0x3E is '>' and 0x2F is '/', so both '>' and '/>' end the attribute list without
                // being consumed.
                if (s.m_lpus[s.m_uiPos + 0] == 0x3E || (s.m_lpus[s.m_uiPos + 0] == 0x2F && s.m_lpus[s.m_uiPos + 1] == 0x3E))
                    break;            /* end tag*/
                s.SkipAttr();
            }
            s.sATT = null;
            
            // DEST is required; the other attributes stay null when absent.
            if (!bDEST)
                throw new XmlScanException(Error.SCAN_ERROR_MISSING_ATTR, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF", s.sLineNo);
            #region read />
            // True when the start tag closed with '>', meaning text and a closing tag follow;
            // otherwise bEndTag decides.
            bScanEndTag = true;
            if (s.m_lpus[s.m_uiPos + 0] == '>')
                s.m_uiPos++;                        /* only ">"*/
            else
                bScanEndTag = s.bEndTag();
            
            #endregion
            if (bScanEndTag)
            {
                // Value joins what sCurrentAndForwardToString returns with the scanner's
                // m_sTextAll. The closing tag is left for the caller; the list's Scan checks it
                // when this flag is true.
                String s1 = s.sCurrentAndForwardToString();
                obj.m_Value = s1 + s.m_sTextAll;
                s.ClearAttributes();
            }
            else
                s.ClearAttributes();
            return obj;
        }
    }
}
