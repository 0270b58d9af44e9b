/*
 * Reads and writes two XML element shapes of the ASLL model, using a character scanner and a
 * stream writer. The fragments container writes its list of SHORT-NAME-FRAGMENT children between
 * its own start and end tags. It reads them back by matching each child start tag one character at
 * a time and handing the child body to SHORT_NAME_FRAGMENT.FromXml. The type reference writes a
 * required DEST enum attribute, five optional string attributes and an escaped text value, and
 * reads them back with checks for repeated and missing attributes. Both parsers move the shared
 * scanner position s.i forward and finish with a call to s.Scan().
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using Xml.Helper;
    //
    //---------------------------------------------------------
    public class APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS
    {
        //---------------------------------------------------------
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        //---------------------------------------------------------
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        //---------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXmlCore writes the element without the trailing CRLF; this wrapper adds it.
            ToXmlCore(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        //---------------------------------------------------------
        // internal, because not to be used by "develpment" programmer
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            // Size hint for the opening tag only: "<", the tag and ">\r\n" make 4 plus the tag
            // length, and one more is added. For "SHORT-NAME-FRAGMENTS" that is 5 + 20 = 25;
            // children reserve their own space.
            int n = 5 + sTag.Length;
            sbXml.Reserve((uint)(n));
            
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            
            
            // Null entries are skipped, so a list [a, null, b] writes two children. Each child
            // gets "SHORT-NAME-FRAGMENT" as both tag and type name.
            if (m_SHORT_NAME_FRAGMENT != null) foreach (SHORT_NAME_FRAGMENT rc in m_SHORT_NAME_FRAGMENT) if (rc != null) rc.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            
            sbXml.AppendEndTag(sTag);
        }
        //---------------------------------------------------------
        public static APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is created for the root name "SHORT-NAME-FRAGMENTS" and is disposed when
            // parsing returns or throws.
            using (var xml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The out flag is discarded, so this entry point does not check the root's close
                // tag.
                var result = FromXml(xml, out bool dummy);
                
                return result;
            }
        }
        //---------------------------------------------------------
        // internal, because not to be used by "develpment" programmer
        // callable from the scanner only; the scanner and the FromXml writer makes sure not to have a wrong STAG-Pointer
        unsafe internal static APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var m = new APPLICATION_ASSOC_MAP_ELEMENTSHORT_NAME_FRAGMENTS();
            
            bScanEndTag = true;
            // On entry s.i is just past the start tag name. A '>' there is consumed directly;
            // otherwise ScanFindEndOfStartTag handles the rest of the start tag, and its result
            // decides whether the child loop runs at all.
            if (s.S[s.i] == '>') s.i += 1;
            else bScanEndTag = s.ScanFindEndOfStartTag();
            if (bScanEndTag)
            {
                // Pushes a tag-stack level that stays in place for the whole child loop and is
                // popped after it.
                s.TagLevel += 1; s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.Scan();
                    // Makes room before the comparisons below, which read up to s.S[s.i + 19].
                    s.Reserve(21);
                    // Matches the 20 characters "<SHORT-NAME-FRAGMENT". Any other token, including
                    // this container's own close tag, ends the loop.
                    if (s.S[s.i] == '<' && s.S[s.i + 1] == 'S' && s.S[s.i + 2] == 'H' && s.S[s.i + 3] == 'O' && s.S[s.i + 4] == 'R' && s.S[s.i + 5] == 'T' && s.S[s.i + 6] == '-' && s.S[s.i + 7] == 'N' && s.S[s.i + 8] == 'A' && s.S[s.i + 9] == 'M' && s.S[s.i + 10] == 'E' && s.S[s.i + 11] == '-' && s.S[s.i + 12] == 'F' && s.S[s.i + 13] == 'R' && s.S[s.i + 14] == 'A' && s.S[s.i + 15] == 'G' && s.S[s.i + 16] == 'M' && s.S[s.i + 17] == 'E' && s.S[s.i + 18] == 'N' && s.S[s.i + 19] == 'T' && s.All(20))
                    {
                        // Skips the 20 matched characters so the child parser starts just past its
                        // name, the same entry contract this method has.
                        s.i += 20;
                        if (m.m_SHORT_NAME_FRAGMENT == null) m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bEndTag));
                        // When the child reports bEndTag, its close tag is still unread and is
                        // consumed here: 21 characters "</SHORT-NAME-FRAGMENT", then '>' directly
                        // or found by ScanFindGT.
                        if (bEndTag)
                        {
                            s.Reserve(22);
                            // On a mismatch CheckForMissingEndTag is called, and the position
                            // still advances by 21 afterwards.
                            if (s.S[s.i] != '<' || s.S[s.i + 1] != '/' || s.S[s.i + 2] != 'S' || s.S[s.i + 3] != 'H' || s.S[s.i + 4] != 'O' || s.S[s.i + 5] != 'R' || s.S[s.i + 6] != 'T' || s.S[s.i + 7] != '-' || s.S[s.i + 8] != 'N' || s.S[s.i + 9] != 'A' || s.S[s.i + 10] != 'M' || s.S[s.i + 11] != 'E' || s.S[s.i + 12] != '-' || s.S[s.i + 13] != 'F' || s.S[s.i + 14] != 'R' || s.S[s.i + 15] != 'A' || s.S[s.i + 16] != 'G' || s.S[s.i + 17] != 'M' || s.S[s.i + 18] != 'E' || s.S[s.i + 19] != 'N' || s.S[s.i + 20] != 'T') s.CheckForMissingEndTag("SHORT-NAME-FRAGMENT");
                            s.i += 21;
                            if (s.S[s.i] == '>') s.i += 1;
                            else s.ScanFindGT();
                        }
                    }
                    else break;
                } // Elementschleife
                // Shrinks the list capacity to its count once no more children will be added.
                if (m.m_SHORT_NAME_FRAGMENT != null) m.m_SHORT_NAME_FRAGMENT.TrimExcess();
                
                // Pops the level pushed before the loop. This container's own close tag is left
                // for the caller, just as this method consumes its children's close tags.
                --s.TagLevel;
                s.Scan();
            }
            else s.Scan();
            return m;
        }
        //---------------------------------------------------------
    }
    //
    //---------------------------------------------------------
    public class APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF : ARRefBase
    {
        //---------------------------------------------------------
        protected APPLICATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; stays null when the parsed element had no content.
        /// </summary>
        protected string m_Value;
        //---------------------------------------------------------
        public APPLICATION_DATA_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        //---------------------------------------------------------
        public string Value { get { return m_Value; } set { m_Value = value; } }
        //---------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        //---------------------------------------------------------
        // internal, because not to be used by "develpment" programmer
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint: fixed counts for brackets, the xsi:type attribute and attribute names,
            // plus 8 per character of each escaped string. For example, an S of 10 characters adds
            // 80.
            int n = 5 + sTag.Length + 8 + 31 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12;
            sbXml.Reserve((uint)(n));
            
            sbXml.Append("<");
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name than this
            // element's own.
            if (sType != "APPLICATION-ASSOC-MAP-ELEMENTTYPE-TREF")
                sbXml.Append(" xsi:type=\"APPLICATION-ASSOC-MAP-ELEMENTTYPE-TREF\"");
            sbXml.Append(" DEST=\"");
            // The name lookup runs only for values below 7; other values leave DEST="" empty.
            if ((int)m_DEST < 7) sbXml.AppendName(EnumTables.APPLICATION_DATA_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Append('"');
            if (m_S != null){
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null){
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null){
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null){
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null){
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // With a null Value, the start tag is followed directly by the end tag, with no text
            // between.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        //---------------------------------------------------------
        public static APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF FromXml(string sXml)
        {
            // The scanner is created for the root name "TYPE-TREF"; as above, the out flag is
            // discarded.
            using (var xml = new XmlScanner(sXml, "TYPE-TREF", false))
            {
                var result = FromXml(xml, out bool dummy);
                
                return result;
            }
        }
        //---------------------------------------------------------
        // internal, because not to be used by "develpment" programmer
        // callable from the scanner only; the scanner and the FromXml writer makes sure not to have a wrong STAG-Pointer
        unsafe internal static APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var m = new APPLICATION_ASSOC_MAP_ELEMENTTYPE_TREF();
            
            // One flag per known attribute. They are used to reject repeats, and for DEST also to
            // require it once the loop ends.
            bool bHaveDEST = false;
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveBASE = false;
            bool bHaveBLUEPRINT_VALUE = false;
            bool bHaveINDEX = false;
            
            while (true)
            {
                s.Scan();
                // Reserve(16) covers the longest name tested, "BLUEPRINT-VALUE=" (16 characters).
                // s.aname is set before each test to the name being examined.
                s.Reserve(16);s.aname = "DEST";
                if (s.S[s.i + 1] == 'E' && s.S[s.i] == 'D' && s.S[s.i + 2] == 'S' && s.S[s.i + 3] == 'T' && s.S[s.i + 4] == '=') // DEST
                {
                    s.i += 5;
                    if (bHaveDEST)
                        throw new XmlScanException(Error.RepeatedAttribute, "DEST", s.FileName);
                    m.m_DEST = (APPLICATION_DATA_TYPE__SUBTYPES_ENUM)s.ScanOpenEnum(EnumTables.APPLICATION_DATA_TYPE__SUBTYPES_ENUM);
                    bHaveDEST = true;
                }
                else
                {s.aname = "S";
                // Single-letter names include the '=' in the match, so a longer name that only
                // starts with S or T falls through instead of matching.
                if (s.S[s.i] == 'S' && s.S[s.i + 1] == '=') // S
                {
                    s.i += 2;
                    if (bHaveS)
                        throw new XmlScanException(Error.RepeatedAttribute, "S", s.FileName);
                    m.m_S = s.ScanString();
                    bHaveS = true;
                }
                else
                {s.aname = "T";
                if (s.S[s.i] == 'T' && s.S[s.i + 1] == '=') // T
                {
                    s.i += 2;
                    if (bHaveT)
                        throw new XmlScanException(Error.RepeatedAttribute, "T", s.FileName);
                    m.m_T = s.ScanString();
                    bHaveT = true;
                }
                else
                {s.aname = "BASE";
                if (s.S[s.i + 1] == 'A' && s.S[s.i] == 'B' && s.S[s.i + 2] == 'S' && s.S[s.i + 3] == 'E' && s.S[s.i + 4] == '=') // BASE
                {
                    s.i += 5;
                    if (bHaveBASE)
                        throw new XmlScanException(Error.RepeatedAttribute, "BASE", s.FileName);
                    m.m_BASE = s.ScanString();
                    bHaveBASE = true;
                }
                else
                {s.aname = "BLUEPRINT-VALUE";
                if (s.S[s.i + 1] == 'L' && s.S[s.i] == 'B' && s.S[s.i + 2] == 'U' && s.S[s.i + 3] == 'E' && s.S[s.i + 4] == 'P' && s.S[s.i + 5] == 'R' && s.S[s.i + 6] == 'I' && s.S[s.i + 7] == 'N' && s.S[s.i + 8] == 'T' && s.S[s.i + 9] == '-' && s.S[s.i + 10] == 'V' && s.S[s.i + 11] == 'A' && s.S[s.i + 12] == 'L' && s.S[s.i + 13] == 'U' && s.S[s.i + 14] == 'E' && s.S[s.i + 15] == '=') // BLUEPRINT-VALUE
                {
                    s.i += 16;
                    if (bHaveBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.RepeatedAttribute, "BLUEPRINT-VALUE", s.FileName);
                    m.m_BLUEPRINT_VALUE = s.ScanString();
                    bHaveBLUEPRINT_VALUE = true;
                }
                else
                {s.aname = "INDEX";
                if (s.S[s.i + 1] == 'N' && s.S[s.i] == 'I' && s.S[s.i + 2] == 'D' && s.S[s.i + 3] == 'E' && s.S[s.i + 4] == 'X' && s.S[s.i + 5] == '=') // INDEX
                {
                    s.i += 6;
                    if (bHaveINDEX)
                        throw new XmlScanException(Error.RepeatedAttribute, "INDEX", s.FileName);
                    m.m_INDEX = s.ScanString();
                    bHaveINDEX = true;
                }
                else
                {
                    // The attribute loop ends at '>' or "/>". Any attribute not matched above goes
                    // to ScanAttribute, and the loop continues.
                    if (s.S[s.i] == '>' || s.S[s.i] == '/' && s.S[s.i + 1] == '>') break;
                    s.ScanAttribute();
                }}}}}}
            } // Schleife

            // Clears the attribute name so later errors are not attached to the last attribute
            // tested.
            s.aname = null;
            // DEST is the only required attribute; the optional strings stay null when absent.
            if (!bHaveDEST) throw new XmlScanException(Error.AttributeMissing, "APPLICATION-ASSOC-MAP-ELEMENTTYPE-TREF", s.FileName);
            
            bScanEndTag = true;
            // A '>' means text follows; otherwise ScanFindEndOfStartTagBeforeText decides, and a
            // false result leaves Value null.
            if (s.S[s.i] == '>') s.i += 1;
            else bScanEndTag = s.ScanFindEndOfStartTagBeforeText();
            
            if (bScanEndTag)
            {
                string sRawText = s.ScanRawText();
                // Value is the raw text joined with the string returned by the call that skips the
                // close tag.
                m.m_Value = sRawText + s.ScanSkipCloseTag_Returns_DummyTextOnlyPresentToAvoidNoWarningForUnusedVariable();
                
                s.Scan();
            }
            else s.Scan();
            return m;
        }
        
        //---------------------------------------------------------
    }
    //
}
