/*
 * Reads and writes one reference element as XML: a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text body held in Value. The public ToXml and
 * FromXml first call VToolbox.INSTANCE.require(), then hand off to the internal ToXml1 and
 * FromXml1, which other generated readers and writers can call directly on a shared writer or
 * scanner. The writer emits attributes in a fixed order. The reader accepts them in any order,
 * rejects duplicates, skips unknown ones and requires DEST. S, T, BASE, BLUEPRINT-VALUE and INDEX
 * are fields of the ARRefBase base class, so they are filled and written alongside this class's
 * own DEST and Value.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF : ARRefBase
    {
        #region Properties
        /// <summary>
        /// Required on read: FromXml1 throws if the start tag has no DEST attribute. On write, its
        /// integer value indexes the AbstractImplementationDataTypeSubtypes name table.
        /// </summary>
        protected ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Abstract_Implementation_Data_Type__Subtypes_Enum.
        /// </summary>
        public ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        /// <summary>
        /// Text content of the element. When null, nothing is written between the start and end
        /// tags. On read it is set only when the element has a body.
        /// </summary>
        protected string m_Value;
        public string Value
        { 
            get => m_Value;
            set => m_Value = value;
        }
        #endregion




        #region Xml serialize
        /// <summary>
        /// Convert PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF to xml string.
        /// </summary>
        /// <param name="sbXml">XML output.</param>
        /// <param name="sTag">XML node name of PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF data.</param>
        /// <param name="sType">XML string for type="".</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            /// ASLL XML serialize code.
            /// ASLL version: 49.0.0.0
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            /// Call function with all if-clause.
            ToXml1(sbXml, sTag, sType);
            // Ends each element written through the public entry with CRLF. ToXml1 alone writes no
            // line break after the end tag.
            sbXml.Write('\r', '\n');
        }

        #region internal Xml serialize function
        /// <summary>
        /// Writes the start tag, an optional xsi:type, DEST, the non-null base attributes, '&gt;',
        /// the Value text and the end tag, in that order. The element is never written self-closed,
        /// even when Value is null.
        /// </summary>
        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Allocate data size to XML buffer.
            int nSize = 5 + sTag.Length + 8 + 35 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 102 + 12;
            // Size estimate passed to the writer: fixed parts plus 8 per character of each
            // non-null base string. For tag "X" with all strings null: 5+1+8+35+5+5+8+19+9+102+12
            // = 209. A non-null S of 3 chars adds 24.
            sbXml.SetBufferOffsetIndex((uint)nSize);

            // element start.
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is emitted only when the caller names a different declared type. When sType
            // equals this class's own XML name, the attribute is left out.
            if (sType != "PERSISTENCY-KEY-VALUE-STORAGE-INTERFACEDATA-TYPE-FOR-SERIALIZATION-REFSDATA-TYPE-FOR-SERIALIZATION-REF")
            {
                sbXml.Write(" xsi:type=\"PERSISTENCY-KEY-VALUE-STORAGE-INTERFACEDATA-TYPE-FOR-SERIALIZATION-REFSDATA-TYPE-FOR-SERIALIZATION-REF\"");
            }

            #region ARRefBase
            #region DATA-TYPE-FOR-SERIALIZATION-REF
            sbXml.Write(" DEST=\"");	// Abstract_Implementation_Data_Type__Subtypes_Enum
            // Only values 0 to 4 have a name in the table. For other values the quotes are still
            // written, giving DEST="".
            if ((int)m_DEST < 5)
            {
                sbXml.WriteAscii(EnumNames.Table.AbstractImplementationDataTypeSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');
            #endregion DATA-TYPE-FOR-SERIALIZATION-REF

            // The base attributes are written in the fixed order S, T, BASE, BLUEPRINT-VALUE,
            // INDEX, each only when its field is non-null. The reader does not depend on this
            // order.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAsUTF16(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAsUTF16(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteAsUTF16(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteAsUTF16(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteAsUTF16(m_INDEX);
                sbXml.Write('"');
            }
            #endregion ARRefBase

            // element body.
            sbXml.Write('>');

            #region PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF
            // Value
            if (m_Value != null)
            {
                sbXml.WriteAsUTF16(m_Value);
            }
            #endregion PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF

            // element end.
            sbXml.WriteFormatEndTag(sTag);
        }
        #endregion internal Xml serialize function
        #endregion Xml serialize

        #region Xml desirialize
        /// <summary>
        /// Convert XML string to PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF data.
        /// This function was defined by ASLL compiler.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        /// <returns>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF data.</returns>
        public static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF FromXml(string sXml)
        {
            #region to xml
            // ASLL XML desirialize code.
            // ASLL version: 49.0.0.0
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // xml - PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF
            using (var s = new XmlScan(sXml, "DATA-TYPE-FOR-SERIALIZATION-REF", false))
            {
                // The scanner is disposed by the using block once FromXml1 returns or throws. The
                // end-tag flag is not used by this entry point.
                return FromXml1(s, out bool bScanEndTag10);
            }
            #endregion to xml
        }
        #region internal Xml desirialize function
        /// <summary>
        /// Convert XML string to PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF data.
        /// This function was defined by ASLL compiler.
        /// </summary>
        /// <param name="s">XmlScan data to scan.</param>
        /// <param name="bScanEndTag">Set to true when the element has a body and an end tag to scan.</param>
        /// <returns>PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF data.</returns>
        /// <exception cref="XmlScanException">When ASLL parse XML string, throw XmlScanException.</exception>
        internal static new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF FromXml1(XmlScan s, out bool bScanEndTag)
        {
            #region definition of variables
            // All fields start at their defaults. Each flag below records whether its attribute
            // has been read, to detect duplicates and the missing required DEST.
            PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF out_var = new PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            #endregion definition of variables

            #region PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF
            // DEST="
            #region keyword tag = reading start tag.
            // loop
            while (true)
            {
                // Call all element SkipSpacesOrPrefix in SEQUENCE.
                s.SkipSpacesOrPrefix();

                // Scan tag.
                s.EnsureRemainIndexCharLength(16);

                // CurrentTag is set before each match attempt and reset to null once the attribute
                // loop ends.
                s.CurrentTag = "DEST";
                // Checking for '=' right after the name keeps longer names that merely begin with
                // DEST from matching. A match advances past the 4 name chars plus '='.
                if (s.IsMatchTagOfWord(0, "DEST") && s.IsMatchCharOfTag(4, '='))
                {
                    s.Index += 5;

                    // element checking of duplicated
                    if (bDEST == true)
                    {
                        s.ThrowCheckDuplicatedElement("DEST");
                    }
                    // The attribute value is mapped back to the enum through the same name table
                    // the writer uses.
                    out_var.m_DEST = (ABSTRACT_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)s.FromAttrValue(EnumNames.Table.AbstractImplementationDataTypeSubtypes);
                    
                    bDEST = true;
                }
                else
                {
                    s.CurrentTag = "S";
                    // Single-letter names are matched by comparing the two characters directly,
                    // name then '='.
                    if (s.GetChar() == 'S' && s.GetChar(1) == '=')
                    {
                        // forward char count;
                        s.Index += 2;

                        // element checking of duplicated
                        if (bS == true)
                        {
                            s.ThrowCheckDuplicatedElement("S");
                        }
                        out_var.m_S = s.FromAttr();
                        bS = true;
                    }
                    else
                    {
                        s.CurrentTag = "T";
                        if (s.GetChar() == 'T' && s.GetChar(1) == '=')
                        {
                            // forward char count;
                            s.Index += 2;

                            // element checking of duplicated
                            if (bT == true)
                            {
                                s.ThrowCheckDuplicatedElement("T");
                            }
                            out_var.m_T = s.FromAttr();
                            bT = true;
                        }
                        else
                        {
                            s.CurrentTag = "BASE";
                            if (s.IsMatchTagOfWord(0, "BASE") && s.IsMatchCharOfTag(4, '='))
                            {
                                // forward char count;
                                s.Index += 5;

                                // element checking of duplicated
                                if (bBASE == true)
                                {
                                    s.ThrowCheckDuplicatedElement("BASE");
                                }
                                out_var.m_BASE = s.FromAttr();
                                bBASE = true;
                            }
                            else
                            {
                                s.CurrentTag = "BLUEPRINT-VALUE";
                                // This is the longest name. Its 15 characters plus '=' are the 16
                                // characters ensured before each pass of the loop.
                                if (s.IsMatchTagOfWord(0, "BLUEPRINT-VALUE") && s.IsMatchCharOfTag(15, '='))
                                {
                                    // forward char count;
                                    s.Index += 16;

                                    // element checking of duplicated
                                    if (bBLUEPRINT_VALUE == true)
                                    {
                                        s.ThrowCheckDuplicatedElement("BLUEPRINT-VALUE");
                                    }
                                    out_var.m_BLUEPRINT_VALUE = s.FromAttr();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentTag = "INDEX";
                                    if (s.IsMatchTagOfWord(0, "INDEX") && s.IsMatchCharOfTag(5, '='))
                                    {
                                        // forward char count;
                                        s.Index += 6;

                                        // element checking of duplicated
                                        if (bINDEX == true)
                                        {
                                            s.ThrowCheckDuplicatedElement("INDEX");
                                        }
                                        out_var.m_INDEX = s.FromAttr();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Stop at the end of the start tag, otherwise skip the unknown attribute.
                                        if (s.GetChar() == '>' || (s.GetChar() == '/' && s.GetChar(1) == '>'))
                                        {
                                            // The loop ends only at '>' or '/>'. The scanner is
                                            // left on that character for the start-tag handling
                                            // that follows.
                                            break;
                                        }
                                        else
                                        {
                                            // Any other attribute is skipped, including an
                                            // xsi:type written by ToXml1, since neither 'x' nor a
                                            // lowercase name matches the checks above.
                                            s.SkipUnknownAttr16();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Only DEST is required. S, T, BASE, BLUEPRINT-VALUE and INDEX may be absent and then
            // stay null.
            s.CurrentTag = null;

            // element checking of not occurred
            if (bDEST == false)
            {
                // The error names the whole type rather than the DEST attribute.
                s.ThrowCheckNotOccur("PERSISTENCY-KEY-VALUE-STORAGE-INTERFACEDATA-TYPE-FOR-SERIALIZATION-REFSDATA-TYPE-FOR-SERIALIZATION-REF");
            }

            #endregion keyword tag = reading start tag.
            // PERSISTENCY-KEY-VALUE-STORAGE-INTERFACEDATA-TYPE-FOR-SERIALIZATION-REFSDATA-TYPE-FOR-SERIALIZATION-REF
            // >
            if (s.GetChar() != '>')
            {
                // Read start tag end '>'.
                bScanEndTag = s.ReadAttributeTagEnd();
            }
            else
            {
                // Get char '>' offset +1
                s.Forward();
                // A plain '>' always means a body follows. Otherwise ReadAttributeTagEnd decides,
                // for example when the tag closes with '/>'.
                bScanEndTag = true;
            }

            // The out flag tells the caller whether an end tag remains to check. The end tag
            // itself is not consumed here.
            if (bScanEndTag)
            {
                // The text is read up to the end tag and joined with the result of
                // PeekEndTagString to form Value.
                string sText = s.ReadText();
                out_var.m_Value = sText + s.PeekEndTagString();

                // Call all element reading pos in SEQUENCE.
                s.SkipSpacesOrPrefix();
            }
            else
            {
                // Call all element reading pos in SEQUENCE.
                s.SkipSpacesOrPrefix();
            }
            #endregion PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEDATA_TYPE_FOR_SERIALIZATION_REFSDATA_TYPE_FOR_SERIALIZATION_REF

            // When the tag was self-closed, Value stays null while the attribute fields are still
            // filled.
            return out_var;
        }
        #endregion internal Xml desirialize function
        #endregion Xml desirialize
    }
}
