using TinyXmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Left null until the first child is parsed, so an element with no children reads back as
        /// a null list, not an empty one.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get{return m_SHORT_NAME_FRAGMENT;}
            set{m_SHORT_NAME_FRAGMENT =value;}
        }
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            // ASLLRuntime.Flush runs before serialisation starts; the public entry point adds a
            // trailing CRLF after the end tag.
            ASLLRuntime.Flush();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r','\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag)
        {
            // Reserves room for the start-tag text; for example a 20-character tag reserves 25.
            int bufferLen = 5 + sTag.Length;
            sbXml.EnsureBuffer((uint)bufferLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>','\r','\n');
            // A null list, or null entries in it, produce no child elements, so the result is an
            // empty element with only a line break inside it.
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var item in m_SHORT_NAME_FRAGMENT)
                {
                    if(item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ASLLRuntime.Flush();
            // The scanner is given the expected root name and is disposed when parsing ends; the
            // end-tag flag is discarded here.
            using (var s = new TinyXmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlInternal(s, out _);
            }
        }
        internal static unsafe DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS FromXmlInternal(TinyXmlScan s, out bool bScanEndTag)
        {
            var r = new DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' directly after the name means content follows; otherwise ParseTagClose
            // decides, and a false result skips the child loop entirely.
            if(s.m_buf[s.m_i] == '>') s.m_i++;
            else bScanEndTag = s.ParseTagClose();
            if(bScanEndTag)
            {
                s.m_depth++;
                s.m_sTags[s.m_depth] = "SHORT-NAME-FRAGMENT";
                for( ; ; )
                {
                    s.TrimSpace();
                    // 21 characters are needed for the '<', the 19-character name and the name-end
                    // check at offset 20.
                    s.EnsureBuffer(21);
                    // Compares the buffer four characters per 64-bit read, then two per 32-bit
                    // read. IsNameEnd stops a longer name that shares this prefix from matching.
                    if(s.m_buf[s.m_i] == '<' && *(ulong*)(s.m_buf + s.m_i + 1) == 0x0052004F00480053uL && *(ulong*)(s.m_buf + s.m_i + 5) == 0x0041004E002D0054uL && *(ulong*)(s.m_buf + s.m_i + 9) == 0x0046002D0045004DuL && *(ulong*)(s.m_buf + s.m_i + 13) == 0x004D004700410052uL && *(uint*)(s.m_buf + s.m_i + 17) == 0x004E0045u && s.m_buf[s.m_i + 19] == 'T' && s.IsNameEnd(20u))
                    {
                        // Skips '<' and the name so the child parser starts at its attributes or
                        // tag close.
                        s.m_i += 20;
                        if(r.m_SHORT_NAME_FRAGMENT == null) r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bItemEndTag;
                        r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bItemEndTag));
                        if(bItemEndTag)
                        {
                            s.EnsureBuffer(22);
                            if(*(uint*)(s.m_buf + s.m_i) != 0x002F003Cu || *(ulong*)(s.m_buf + s.m_i + 2) != 0x0052004F00480053uL || *(ulong*)(s.m_buf + s.m_i + 6) != 0x0041004E002D0054uL || *(ulong*)(s.m_buf + s.m_i + 10) != 0x0046002D0045004DuL || *(ulong*)(s.m_buf + s.m_i + 14) != 0x004D004700410052uL || *(uint*)(s.m_buf + s.m_i + 18) != 0x004E0045u || s.m_buf[s.m_i + 20] != 'T')
                                s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
                            s.m_i += 21;
                            if(s.m_buf[s.m_i] == '>') s.m_i++;
                            else s.SkipToTagEnd();
                        }
                    }
                    else break;
                }
                // Shrinks the list capacity to its count once all children are read.
                if(r.m_SHORT_NAME_FRAGMENT != null) r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.m_depth--;
                s.TrimSpace();
            }
            else s.TrimSpace();
            return r;
        }
    }
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF : ARRefBase
    {
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get{return m_DEST;}
            set{m_DEST =value;}
        }
        public string Value
        {
            get{return m_Value;}
            set{m_Value =value;}
        }
        public override void ToXml(XmlStreamWriter sbXml,string sTag, string sType)
        {
            ASLLRuntime.Flush();
            ToXmlInternal(sbXml,sTag,sType);
            sbXml.Write('\r','\n');
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag, string sType)
        {
            // Worst-case size: fixed amounts for tag, type attribute and attribute names, plus 8
            // per character of each present attribute. With a 21-character tag and no optional
            // attributes this gives 172.
            int bufferLen = 5 + sTag.Length + (8+28) + 5+(m_S==null?0:m_S.Length*8) + 5+(m_T==null?0:m_T.Length*8) + 8 + (m_BASE==null?0:m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX==null?0:m_INDEX.Length*8) + (8+44) + 12;
            sbXml.EnsureBuffer((uint)bufferLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is emitted only when the caller's expected type differs from this class's
            // type.
            if(sType != "DIAGNOSTIC-REQUEST-VEHICLE-INFOACCESS-PERMISSION-REF")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-VEHICLE-INFOACCESS-PERMISSION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // DEST is always written, but its text is looked up from the enum table only for
            // values below 1; other values leave the quotes empty.
            if((int)m_DEST < 1) sbXml.WriteConst(EnumTexts.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_Enum_[(int)m_DEST]);
            sbXml.Write('"');
            // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteInternal(m_S);
                sbXml.Write('"');
            }
            if(m_T!=null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteInternal(m_T);
                sbXml.Write('"');
            }
            if(m_BASE!=null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteInternal(m_BASE);
                sbXml.Write('"');
            }
            if(m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteInternal(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if(m_INDEX!=null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteInternal(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if(m_Value!=null)
            {
                sbXml.WriteInternal(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF FromXml(string sXml)
        {
            ASLLRuntime.Flush();
            using (var s = new TinyXmlScan(sXml, "ACCESS-PERMISSION-REF", false))
            {
                return FromXmlInternal(s, out _);
            }
        }
        internal static unsafe DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF FromXmlInternal(TinyXmlScan s, out bool bScanEndTag)
        {
            var r = new DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF();
            // One flag per attribute lets the loop reject duplicates and check for the required
            // DEST after the loop.
            bool V_DEST = false, V_S = false, V_T = false, V_BASE = false, V_BLUEPRINT_VALUE = false, V_INDEX = false;
            for( ; ; )
            {
                s.TrimSpace();
                // 16 characters cover the longest comparison, "BLUEPRINT-VALUE=" at offsets 0 to
                // 15.
                s.EnsureBuffer(16);
                s.m_sLastReadAttribName = "DEST";
                // Each test matches the name together with its '=', so a longer name with the same
                // start does not match. On success the cursor moves past both before the value is
                // read.
                if(*(ulong*)(s.m_buf + s.m_i) == 0x0054005300450044uL && s.m_buf[s.m_i + 4] == '=')
                {
                    s.m_i += 5;
                    if(V_DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorContext);
                    // The reader uses the same enum table as the writer, so the enum value is the
                    // table index in both directions.
                    r.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.GetOffsetFromConstCode(EnumTexts.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_Enum_);
                    V_DEST = true;
                    continue;
                }
                s.m_sLastReadAttribName = "S";
                // For the one-letter names, one 32-bit read covers the letter and the '='.
                if(*(uint*)(s.m_buf + s.m_i) == 0x003D0053u)
                {
                    s.m_i += 2;
                    if(V_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorContext);
                    r.m_S = s.GetEntityValue();
                    V_S = true;
                    continue;
                }
                s.m_sLastReadAttribName = "T";
                if(*(uint*)(s.m_buf + s.m_i) == 0x003D0054u)
                {
                    s.m_i += 2;
                    if(V_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorContext);
                    r.m_T = s.GetEntityValue();
                    V_T = true;
                    continue;
                }
                s.m_sLastReadAttribName = "BASE";
                if(*(ulong*)(s.m_buf + s.m_i) == 0x0045005300410042uL && s.m_buf[s.m_i + 4] == '=')
                {
                    s.m_i += 5;
                    if(V_BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorContext);
                    r.m_BASE = s.GetEntityValue();
                    V_BASE = true;
                    continue;
                }
                s.m_sLastReadAttribName = "BLUEPRINT-VALUE";
                if(*(ulong*)(s.m_buf + s.m_i) == 0x00450055004C0042uL && *(ulong*)(s.m_buf + s.m_i + 4) == 0x004E004900520050uL && *(ulong*)(s.m_buf + s.m_i + 8) == 0x00410056002D0054uL && *(ulong*)(s.m_buf + s.m_i + 12) == 0x003D00450055004CuL)
                {
                    s.m_i += 16;
                    if(V_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorContext);
                    r.m_BLUEPRINT_VALUE = s.GetEntityValue();
                    V_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sLastReadAttribName = "INDEX";
                if(*(ulong*)(s.m_buf + s.m_i) == 0x00450044004E0049uL && *(uint*)(s.m_buf + s.m_i + 4) == 0x003D0058u)
                {
                    s.m_i += 6;
                    if(V_INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorContext);
                    r.m_INDEX = s.GetEntityValue();
                    V_INDEX = true;
                    continue;
                }
                // Attributes may come in any order. The loop ends at '>' or "/>"; any other text
                // goes to Escape and the loop tries again.
                if(s.m_buf[s.m_i] == '>' || (s.m_buf[s.m_i] == '/' && s.m_buf[s.m_i + 1] == '>')) break;
                s.Escape();
            }
            s.m_sLastReadAttribName = null;
            // DEST is required; the error names the element type, not the attribute.
            if(!V_DEST) throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-REQUEST-VEHICLE-INFOACCESS-PERMISSION-REF", s.ErrorContext);
            bScanEndTag = true;
            if(s.m_buf[s.m_i] == '>') s.m_i++;
            else bScanEndTag = s.ParseTagCloseForValue();
            // Text content is built from any CDATA prefix followed by the parsed element text.
            // When there is no content, Value stays null.
            if(bScanEndTag) {
                string sPrefix = s.GetCdata();
                r.m_Value = sPrefix + s.ParseElementTextValue();
                s.TrimSpace();
            }
            else s.TrimSpace();
            return r;
        }
    }
}
