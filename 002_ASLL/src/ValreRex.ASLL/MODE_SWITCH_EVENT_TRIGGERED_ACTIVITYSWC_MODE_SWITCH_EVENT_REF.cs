/*
 * Serializes and parses a reference element with a mandatory DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls WriteXmlInline and
 * then adds a line break. WriteXmlInline writes the start tag, the attributes, the escaped text
 * and the end tag with no line break between them. FromXml opens a scanner on a string and calls
 * ReadXmlSubtree, which accepts attributes in any order, rejects duplicates, requires DEST, and
 * then reads the text between the tags into Value.
 */
using ValreRex.Xml.Dialects.File_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF;

using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
    public partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF : ARRefBase
    {
        //{xt} Member fields        
        protected SWC_MODE_SWITCH_EVENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Always emitted as an attribute and required when reading; it is converted through the
        /// EnumQ.SwcModeSwitchEventSubtypes table in both directions.
        /// </summary>
        public SWC_MODE_SWITCH_EVENT__SUBTYPES_ENUM DEST 
            { get { return m_DEST; } set { m_DEST = value; } }        
        protected string m_Value;
        /// <summary>
        /// The element's text. Null means no text is written, and it stays null after reading a
        /// self-closing element.
        /// </summary>
        public string Value 
            { get { return m_Value; } set { m_Value = value; } }

        //{xt} To xml output
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            
            RuntimeGuard.Check();
            this.WriteXmlInline(sbXml, sTag, sType);
            sbXml.StreamAppend('\r', '\n');
        }

        //xt {inline} To xml output
        internal void WriteXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed markup sizes plus eight units per character of each
            // optional attribute. Example: a 20-character tag with every optional attribute null
            // gives 5+20+8+21+5+5+8+19+9+61+12 = 173.
            int len = 5 + sTag.Length + 8 + 21 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 61 + 12;
            sbXml.SetMinReserveCapacity((uint)(len));
            sbXml.StreamAppend('<');
            sbXml.StreamAppend(sTag);
            // xsi:type appears only when the caller expects a different type name.
            if (sType != "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYSWC-MODE-SWITCH-EVENT-REF")
            {
                sbXml.StreamAppend(" xsi:type=\"MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYSWC-MODE-SWITCH-EVENT-REF\"");
            }
            // DEST is written unconditionally, unlike the attributes below, which are skipped when
            // null.
            sbXml.StreamAppend(" DEST=\"");
            if (m_DEST < (SWC_MODE_SWITCH_EVENT__SUBTYPES_ENUM)1)
            {
                // The enum's integer value indexes the same table that ScanEnumAttribute is given
                // when reading.
                sbXml.StreamAppendValue(EnumQ.SwcModeSwitchEventSubtypes[(int)m_DEST]);
            }
            sbXml.StreamAppend('"');
            if (m_S != null)
            {
                sbXml.StreamAppend(" S=\"");
                sbXml.StreamAppendXmlString(m_S);
                sbXml.StreamAppend('"');
            }
            if (m_T != null)
            {
                sbXml.StreamAppend(" T=\"");
                sbXml.StreamAppendXmlString(m_T);
                sbXml.StreamAppend('"');
            }
            // Optional attributes are written in a fixed order, each escaped and each only when
            // non-null; the reader accepts them in any order.
            if (m_BASE != null)
            {
                sbXml.StreamAppend(" BASE=\"");
                sbXml.StreamAppendXmlString(m_BASE);
                sbXml.StreamAppend('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.StreamAppend(" BLUEPRINT-VALUE=\"");
                sbXml.StreamAppendXmlString(m_BLUEPRINT_VALUE);
                sbXml.StreamAppend('"');
            }
            if (m_INDEX != null)
            {
                sbXml.StreamAppend(" INDEX=\"");
                sbXml.StreamAppendXmlString(m_INDEX);
                sbXml.StreamAppend('"');
            }
            // No line break after the start tag, so the text value starts immediately and gains no
            // extra whitespace.
            sbXml.StreamAppend('>');
            if (m_Value != null)
            {
                // Escaped with the same append used for attribute values.
                sbXml.StreamAppendXmlString(m_Value);
            }
            sbXml.StreamAppendEndTag(sTag);
            
        }
        
        //{xt} Xml deserialization
        public static MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF FromXml(string sXml)
        {
            
            RuntimeGuard.Check();
            // The scanner gets the tag name SWC-MODE-SWITCH-EVENT-REF, not the longer type name
            // used for xsi:type.
            using (global::Native.XmlStreamScanner sxr = new global::Native.XmlStreamScanner(sXml, "SWC-MODE-SWITCH-EVENT-REF", false))
            {
                bool bScanEndTag;
                return (ReadXmlSubtree(sxr, out bScanEndTag));
            }
        }

        //xt {inline} Deserialization of an xml subtree
        internal static unsafe MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF ReadXmlSubtree(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF x = new MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF();
            // One flag per attribute. A repeat throws AttributeDuplicated, and bDEST is also
            // checked after the loop to enforce the mandatory DEST.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // >>{attr}
            while (true)
            {
                s.SkipWhitespace();
                // 16 units is the longest lookahead below: the 15-character BLUEPRINT-VALUE plus
                // the character after it.
                s.ScanEndTagOrDefine(16);
                s.DATA = "DEST";
                // First a quick test of the second unit alone. Then four units are compared as one
                // long and the fifth as a ushort, with the differences ORed so that one zero test
                // decides the match.
                if ((*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 69 && (((*(long*)(s.pData + s.CHAR * 2)) - 23644254530502724) | ((uint)((*(ushort*)(s.pData + (s.CHAR + 4) * 2))) - 61)) == 0)
                {
                    // Advances five units, past the four-letter name and the unit after it, to the
                    // quoted value.
                    s.CHAR += 5;
                    //runtimecheck
                    if (bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "DEST", s.Position);
                    }
                    // The scanner resolves the text against the subtypes table; its integer result
                    // is cast to the enum.
                    x.m_DEST = (SWC_MODE_SWITCH_EVENT__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumQ.SwcModeSwitchEventSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.DATA = "S";
                    // One-letter names are matched as a single uint holding the letter and '='.
                    if (*(uint*)(s.pData + (s.CHAR * 2)) == ((((uint)'=') << 16) + ((uint)'S')))
                    {
                        s.CHAR += 2;
                        //runtimecheck
                        if (bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "S", s.Position);
                        }
                        x.m_S = s.ScanStringAttribute();
                        bS = true;
                    }
                    else
                    {
                        s.DATA = "T";
                        if (*(uint*)(s.pData + (s.CHAR * 2)) == ((((uint)'=') << 16) + ((uint)'T')))
                        {
                            s.CHAR += 2;
                            //runtimecheck
                            if (bT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "T", s.Position);
                            }
                            x.m_T = s.ScanStringAttribute();
                            bT = true;
                        }
                        else
                        {
                            s.DATA = "BASE";
                            // BASE uses the same long-plus-ushort test as DEST, also advancing
                            // five units.
                            if ((*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 65 && (((*(long*)(s.pData + s.CHAR * 2)) - 19422129879580738) | ((uint)((*(ushort*)(s.pData + (s.CHAR + 4) * 2))) - 61)) == 0)
                            {
                                s.CHAR += 5;
                                //runtimecheck
                                if (bBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "BASE", s.Position);
                                }
                                x.m_BASE = s.ScanStringAttribute();
                                bBASE = true;
                            }
                            else
                            {
                                s.DATA = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE is compared as four longs, 16 units, which
                                // matches the CHAR += 16 below.
                                if ((*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 76 && (((*(long*)(s.pData + s.CHAR * 2)) - 19422138470236226) | (*(long*)(s.pData + (s.CHAR + 4) * 2)) - 21955361721417808 | (*(long*)(s.pData + (s.CHAR + 8) * 2)) - 18296242856329300 | (*(long*)(s.pData + (s.CHAR + 12) * 2)) - 17170269937664076) == 0)
                                {
                                    s.CHAR += 16;
                                    //runtimecheck
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "BLUEPRINT-VALUE", s.Position);
                                    }
                                    x.m_BLUEPRINT_VALUE = s.ScanStringAttribute();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.DATA = "INDEX";
                                    // INDEX spans six units, the five letters and the unit after
                                    // them, compared as a long plus a uint.
                                    if ((*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 78 && (((*(long*)(s.pData + s.CHAR * 2)) - 19422065455923273) | ((*(uint*)(s.pData + (s.CHAR + 4) * 2)) - 3997784)) == 0)
                                    {
                                        s.CHAR += 6;
                                        //runtimecheck
                                        if (bINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDuplicated, "INDEX", s.Position);
                                        }
                                        x.m_INDEX = s.ScanStringAttribute();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // >>
                                        if((*(ushort*)(s.pData + (s.CHAR * 2))) == 62 || (*(ushort*)(s.pData + (s.CHAR * 2))) == 47 && (*(ushort*)(s.pData + ((s.CHAR + 1) * 2))) == 62) break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.DATA = null;
            //runtimecheck
            if (!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMandatoryMissing, "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYSWC-MODE-SWITCH-EVENT-REF", s.Position);
            }
            bScanEndTag = true;
            // A plain closing character means text follows; otherwise ScanStartTagEnd reports
            // whether there is content to read.
            if ((*(ushort*)(s.pData + (s.CHAR * 2))) == 62)
            {
                s.CHAR++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // >>{val}
                string text = s.ScanText();
                // The value is built from ScanText followed by ScanTextTail. For a self-closing
                // element this branch is skipped and Value stays null.
                x.m_Value = text + s.ScanTextTail();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return x;
        }
        
    }
}
