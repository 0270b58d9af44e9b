/*
 * Reads and writes a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml estimates the output size
 * and writes the start tag, adding xsi:type when the caller's type name differs from this class's.
 * It then writes each non-null attribute and the text, and closes the tag. FromXml and
 * InternalFromXml, which can run on a shared scanner, loop over attributes in any order and reject
 * repeats and unknown names. They require DEST, then read the text content into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// DEST is read through GetEnumAttr with the
        /// IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUMStatic values table, and on writing that
        /// same table is indexed by its integer value.
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. Reading fills it only when a body follows the start tag;
        /// otherwise it stays null.
        /// </summary>
        protected string m_Value;
        public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// Overrides the base writer: registers with the shared generator, writes the element, then
        /// appends a carriage return and line feed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlGlobalData.g_Generator.AddReference();
            InternalToXml(sbXml, sTag, sType);
            sbXml.AppendXml((char)0x0D, (char)0x0A);
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds 172 fixed units, the tag length, and eight per character of each
            // non-null optional attribute. For a 10-character tag with only a 3-character S it is
            // 172 + 10 + 24 = 206.
            int size = 5 + sTag.Length + 8 + 32 + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 8 + (m_BASE?.Length * 8 ?? 0) + 19 + (m_BLUEPRINT_VALUE?.Length * 8 ?? 0) + 9 + (m_INDEX?.Length * 8 ?? 0) + 69 + 12;
            sbXml.IncreaseCurrentXmlSize((uint)(size));
            sbXml.AppendXml('<');
            sbXml.AppendXml(sTag);
            // The xsi:type attribute is written only when sType is not this class's own element
            // type name.
            if (sType != "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGIMPLEMENTATION-RECORD-ELEMENT-REF") { sbXml.AppendXml(" xsi:type=\"CLIENT-SERVER-RECORD-ELEMENT-MAPPINGIMPLEMENTATION-RECORD-ELEMENT-REF\""); }
            sbXml.AppendXml(" DEST=\"");
            if ((int)m_DEST < 1) {sbXml.AppendXmlValue(IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUMStatic.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES__values[(int)m_DEST]); }
            sbXml.AppendXml('"');
            // Optional attributes are written only when non-null, each through MaybeAppend, always
            // in the order S, T, BASE, BLUEPRINT-VALUE, INDEX, whatever order they were read in.
            if (m_S != null)
            {
                sbXml.AppendXml(" S=\"");
                sbXml.MaybeAppend(m_S);
                sbXml.AppendXml('"');
            }
    
            if (m_T != null)
            {
                sbXml.AppendXml(" T=\"");
                sbXml.MaybeAppend(m_T);
                sbXml.AppendXml('"');
            }
    
            if (m_BASE != null)
            {
                sbXml.AppendXml(" BASE=\"");
                sbXml.MaybeAppend(m_BASE);
                sbXml.AppendXml('"');
            }
    
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendXml(" BLUEPRINT-VALUE=\"");
                sbXml.MaybeAppend(m_BLUEPRINT_VALUE);
                sbXml.AppendXml('"');
            }
    
            if (m_INDEX != null)
            {
                sbXml.AppendXml(" INDEX=\"");
                sbXml.MaybeAppend(m_INDEX);
                sbXml.AppendXml('"');
            }
    
            sbXml.AppendXml('>');
            // A null Value gives an element with nothing between the start and end tags.
            if (m_Value != null){ sbXml.MaybeAppend(m_Value);}
            sbXml.AppendXmlEnd(sTag);
        }
        public static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF FromXml(string sXml)
        {
            XmlGlobalData.g_Generator.AddReference();
            using (XmlScanner scanner = new XmlScanner(sXml, "IMPLEMENTATION-RECORD-ELEMENT-REF", false))
                { bool bScanEndTag; return InternalFromXml(scanner, out bScanEndTag); }
        }

        /// <summary>
        /// Expects the cursor just past the element name. Each pass skips whitespace and tries the
        /// attribute tests in a fixed order. The first match moves the cursor past the units it
        /// compared, and that attribute's flag turns a second occurrence into DuplicateAttribute.
        /// The value is then read with GetEnumAttr or GetStringAttr.
        /// </summary>
        internal static unsafe CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF _this = new CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhiteSpaces();
                s.IncreaseCurrentXmlSize(16);
                // m_wszAttribState holds the name of the attribute being tested, is reset before
                // every test, and is cleared once the loop ends.
                s.m_wszAttribState = "DEST";
                // Reads one unit at offset 1, four units from offset 0 and one unit at offset 4,
                // five units in all, which is the advance below.
                if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 1) == 69 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos)) ^ 0x0054005300450044) == 0 && ((*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 4)) ^ 0x003d) == 0) 
                {
                    s.m_nCurrentPos += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_sXml);
                    }
                    _this.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.GetEnumAttr(IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUMStatic.IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES__values);
                    bDEST = true;
                }
                else
                {
                    s.m_wszAttribState = "S";
                    // S and T are each matched by a single two-unit read at the cursor, so the
                    // cursor moves by two on a match.
                    if (*(uint*)(s.m_wszXml + s.m_nCurrentPos) == 0x3d0053)
                    {
                        s.m_nCurrentPos += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sXml);
                        }
                        _this.m_S = s.GetStringAttr();
                        bS = true;
                    }
                    else
                    {
                        s.m_wszAttribState = "T";
                        if (*(uint*)(s.m_wszXml + s.m_nCurrentPos) == 0x3d0054)
                        {
                            s.m_nCurrentPos += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sXml);
                            }
                            _this.m_T = s.GetStringAttr();
                            bT = true;
                        }
                        else
                        {
                            s.m_wszAttribState = "BASE";
                            if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 1) == 65 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos)) ^ 0x0045005300410042) == 0 && ((*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 4)) ^ 0x003d) == 0) 
                            {
                                s.m_nCurrentPos += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_sXml);
                                }
                                _this.m_BASE = s.GetStringAttr();
                                bBASE = true;
                            }
                            else
                            {
                                s.m_wszAttribState = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE spans four eight-byte reads, 16 units, and INDEX
                                // below uses a long plus a uint, six units. The cursor advances by
                                // those same counts.
                                if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 1) == 76 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos)) ^ 0x00450055004C0042) == 0 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 4)) ^ 0x004E004900520050) == 0 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 8)) ^ 0x00410056002D0054) == 0 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos + 12)) ^ 0x003D00450055004C) == 0) 
                                {
                                    s.m_nCurrentPos += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_sXml);
                                    }
                                    _this.m_BLUEPRINT_VALUE = s.GetStringAttr();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.m_wszAttribState = "INDEX";
                                    if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos + 1) == 78 && ((*(long*)(s.m_wszXml + s.m_nCurrentPos)) ^ 0x00450044004E0049) == 0 && ((*(uint*)(s.m_wszXml + s.m_nCurrentPos + 4)) ^ 0x003D0058) == 0) 
                                    {
                                        s.m_nCurrentPos += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_sXml);
                                        }
                                        _this.m_INDEX = s.GetStringAttr();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // With no attribute matched, the loop ends only at one of
                                        // the two terminators tested here. Any other text throws
                                        // through ThrowUnrecognizedNode, so an unknown attribute
                                        // is never skipped.
                                        if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 62 || (*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 47 && *(ushort*)(s.m_wszXml + s.m_nCurrentPos + 1) == 62)) { break; } 
                                        s.ThrowUnrecognizedNode();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.m_wszAttribState = null;

            // DEST is the one required attribute. A start tag without it throws MissingAttribute
            // with this element's type name, even if the other attributes were read.
            if (!bDEST)
            { 
            throw new XmlScanException(Error.MissingAttribute, "CLIENT-SERVER-RECORD-ELEMENT-MAPPINGIMPLEMENTATION-RECORD-ELEMENT-REF", s.m_sXml); }
            bScanEndTag = true;
            // A one-unit check either steps past the end of the start tag or lets ScanValue
            // decide. bScanEndTag carries that answer back to the caller.
            if (*(ushort*)(s.m_wszXml + s.m_nCurrentPos) == 62)
            {
                s.m_nCurrentPos++;
            }
            else { bScanEndTag = s.ScanValue(); }
            if (bScanEndTag)
            {
                // Value is the string from GetStringValue with GetStringContent appended after it.
                string _Value = s.GetStringValue(); _this.m_Value = _Value + s.GetStringContent();
                s.SkipWhiteSpaces();
            }
            else { s.SkipWhiteSpaces(); }

            return _this;
        }
    }
}
