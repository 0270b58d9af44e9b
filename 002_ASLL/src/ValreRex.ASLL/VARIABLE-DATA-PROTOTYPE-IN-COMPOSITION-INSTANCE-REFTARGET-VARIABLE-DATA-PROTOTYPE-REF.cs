/*
 * Writes and reads one XML reference element: a required enumeration attribute DEST, optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and element text kept in Value. ToXml
 * wraps ToXml_Implementation, which reserves writer space, writes the start tag with the non-null
 * attributes, then the escaped text and the end tag. FromXml(string) opens a scanner over the text
 * and passes it to the scanner-based FromXml. That method loops over the attributes, rejects
 * duplicates, requires DEST, and then reads the text and end tag when the element has them. Both
 * directions share the same instance fields. Unknown attributes are skipped by the parser, so they
 * are not written back.
 */
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Definition of a reference to a VariableDataPrototype interface which is referred by a composition instance reference
    /// base Xml N.V.: AR:ARRefBase
    /// ns N.V.: ValreRex.ASLL
    /// </summary>
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF : ARRefBase 
    {
        /// <summary>
        /// attribute name: DEST
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM  m_DEST;
        /// <summary>
        /// attribute name: VALUE
        /// </summary>
        protected string  m_Value;
        /// <summary>
        /// attribute name: DEST
        /// </summary>
        public VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM  DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        /// <summary>
        /// attribute name: VALUE
        /// </summary>
        public string  Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
        /// <summary>
        /// Xml Serializer for VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLL.TimeLogger.Log();
            ToXml_Implementation(sbXml, sTag, sType);
            // Only the public entry point adds the line break. Internal callers can use
            // ToXml_Implementation to write the element without one.
            sbXml.Writeln();
        }
        internal void ToXml_Implementation(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate: a fixed 179 plus the tag length, plus 8 per character of each
            // non-null optional attribute. For example, tag "TAG" with all optional attributes
            // null gives 182, and adding an S of length 4 gives 214.
            int nReserve =
            5 + sTag.Length // Plus Start <
            + 8 + 23
            + 5 + (m_S != null ? m_S.Length * 8 : 0)
            + 5 + (m_T != null ? m_T.Length * 8 : 0)
            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
            + 85 + 12;
            sbXml.Reserve((uint)nReserve);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name. Passing that exact name keeps the tag free of it.
            if(sType != "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFTARGET-VARIABLE-DATA-PROTOTYPE-REF")
            {
                sbXml.WriteString (" xsi:type=\"VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFTARGET-VARIABLE-DATA-PROTOTYPE-REF\"");
            }
            sbXml.WriteString (" DEST=\"");
            if((int)m_DEST < 1)
            {
                sbXml.WriteMapValue(ASLL.EnumMaps.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM._map[(int)m_DEST]);
            }
            sbXml.WriteChar('"');
            // Each optional attribute is written only when its field is non-null, so an empty
            // string still produces an attribute with an empty value. Its value is escaped before
            // writing.
            if(m_S != null)
            {
                sbXml.WriteString (" S=\"");
                sbXml.WriteStringEscaped(m_S);
                sbXml.WriteChar('"');
            }
            if(m_T != null)
            {
                sbXml.WriteString (" T=\"");
                sbXml.WriteStringEscaped(m_T);
                sbXml.WriteChar('"');
            }
            if(m_BASE != null)
            {
                sbXml.WriteString (" BASE=\"");
                sbXml.WriteStringEscaped(m_BASE);
                sbXml.WriteChar('"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteString (" BLUEPRINT-VALUE=\"");
                sbXml.WriteStringEscaped(m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }
            if(m_INDEX != null)
            {
                sbXml.WriteString (" INDEX=\"");
                sbXml.WriteStringEscaped(m_INDEX);
                sbXml.WriteChar('"');
            }
            sbXml.WriteChar('>');
            // A null Value, for example after parsing a self-closed element, gives an empty
            // element body.
            if(m_Value != null)
                sbXml.WriteStringEscaped(m_Value);
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Xml Parser for VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF
        /// </summary>
        /// <param name="sXml">XML for VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF</param>
        /// <returns>An instance a of VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF object.</returns>
        static public VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            ASLL.TimeLogger.Log();
            // The using block disposes the scanner once parsing ends. Whether the element ended
            // with a separate end tag is not reported to the caller.
            using (global::Native.XmlStreamScanner xscan = new global::Native.XmlStreamScanner(sXml, "TARGET-VARIABLE-DATA-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xscan, out bScanEndTag);
            }
        }
        static unsafe internal VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF = new VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF();
            // One flag per attribute records that it has been read. A second occurrence throws
            // AttributeAlreadyScanned, and the DEST flag is also checked after the loop to require
            // that attribute.
            bool bE_DEST = false;
            bool bE_S = false;
            bool bE_T = false;
            bool bE_BASE = false;
            bool bE_BLUEPRINT_VALUE = false;
            bool bE_INDEX = false;
            // Attributes
            while(true)
            {
                s.SkipBlanks();
                
                // The longest test below reads 16 characters ahead (four 64-bit words at offsets
                // 0, 4, 8 and 12).
                s.Reserve(16);
                s.CurrentString = "DEST";
                // The buffer holds two bytes per character. The cheap single-character test at
                // offset 1 rejects most names before the 64-bit word and the extra character at
                // offset 4 are compared as packed integers. OR-ing the differences yields zero
                // only when every part matches.
                if (*((ushort*)&s.buffer[(s.ScanIndex + 1) * 2]) == (ushort)69U
                    && 0 == (*((long*)&s.buffer[s.ScanIndex * 2]) - 23644254530502724L
                    | (long)((*((ushort*)&s.buffer[(s.ScanIndex + 4) * 2]) - (ushort)61U))))
                {
                    // Moves past the five characters checked above, so the value scan starts right
                    // after them.
                    s.ScanIndex += 5U;
                    if(bE_DEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "DEST", s.ScanRow);
                    // The enumeration text is looked up in the same map the writer uses, and the
                    // result is cast to the enum.
                    _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_DEST = (VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanCheckedEnumerationValue(ASLL.EnumMaps.VARIABLE_DATA_PROTOTYPE__SUBTYPES_ENUM._map);
                    bE_DEST = true;
                    continue;
                }

                s.CurrentString = "S";
                // A single 32-bit read tests two characters at once. On a match the scan index
                // moves past both of them.
                if (*((uint*)&s.buffer[s.ScanIndex * 2]) == (uint)3997779U)
                {
                    s.ScanIndex += 2U;
                    if(bE_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "S", s.ScanRow);
                    _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_S = s.ScanAttributeValue();
                    bE_S = true;
                    continue;
                }

                s.CurrentString = "T";
                if (*((uint*)&s.buffer[s.ScanIndex * 2]) == (uint)3997780U)
                {
                    s.ScanIndex += 2U;
                    if(bE_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "T", s.ScanRow);
                    _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_T = s.ScanAttributeValue();
                    bE_T = true;
                    continue;
                }

                // BASE and BLUEPRINT-VALUE differ in the character at offset 1, so the quick test
                // sends each name only to its own full comparison.
                s.CurrentString = "BASE";
                if(*((ushort*)&s.buffer[(s.ScanIndex + 1) * 2]) == (ushort)65
                    && 0 == (*((long*)&s.buffer[s.ScanIndex * 2]) - 19422129879580738L
                    | (long)((*((ushort*)&s.buffer[(s.ScanIndex + 4) * 2]) - (ushort)61U))))
                {
                    s.ScanIndex += 5U;
                    if(bE_BASE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "BASE", s.ScanRow);
                    _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_BASE = s.ScanAttributeValue();
                    bE_BASE = true;
                    continue;
                }

                s.CurrentString = "BLUEPRINT-VALUE";
                // Four 64-bit words cover all 16 characters matched for this name, and the index
                // then moves by 16.
                if(*((ushort*)&s.buffer[(s.ScanIndex + 1) * 2]) == (ushort)76
                    && 0 == (*((long*)&s.buffer[s.ScanIndex * 2]) - 19422138470236226L
                    | *((long*)&s.buffer[(s.ScanIndex + 4) * 2]) - 21955361721417808L
                    | *((long*)&s.buffer[(s.ScanIndex + 8) * 2]) - 18296242856329300L
                    | *((long*)&s.buffer[(s.ScanIndex + 12) * 2]) - 17170269937664076L))
                {
                    s.ScanIndex += 16U;
                    if(bE_BLUEPRINT_VALUE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "BLUEPRINT-VALUE", s.ScanRow);
                    _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bE_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.CurrentString = "INDEX";
                // Here a 64-bit word and a 32-bit word together cover six characters, matching the
                // advance by 6.
                if (*((ushort*)&s.buffer[(s.ScanIndex + 1) * 2]) == (ushort)78
                    && 0 == (*((long*)&s.buffer[s.ScanIndex * 2]) - 19422065455923273L
                    | (long)((*((uint*)&s.buffer[(s.ScanIndex + 4) * 2]) - 3997784U))))
                {
                    s.ScanIndex += 6U;
                    if(bE_INDEX)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyScanned, "INDEX", s.ScanRow);
                    _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_INDEX = s.ScanAttributeValue();
                    bE_INDEX = true;
                    continue;
                }

                // The loop ends on '>' or '/>'. Anything else that matched none of the five names
                // is skipped as an unknown attribute, and the loop continues.
                if (*((ushort*)&s.buffer[s.ScanIndex * 2]) == (ushort)(ushort)'>'
                    || (*((ushort*)&s.buffer[s.ScanIndex * 2]) == (ushort)(ushort)'/'
                    && *((ushort*)&s.buffer[(s.ScanIndex + 1) * 2]) == (ushort)(ushort)'>'))
                    break; // Finish start tag < ... / ...>
                s.SkipIt(); // unknown attribute
            }
            s.CurrentString = null;
            
            // DEST is required. The check runs only after all attributes are read, so its position
            // in the tag does not matter.
            if(!bE_DEST)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "VARIABLE-DATA-PROTOTYPE-IN-COMPOSITION-INSTANCE-REFTARGET-VARIABLE-DATA-PROTOTYPE-REF", s.ScanRow);
            
            bScanEndTag=true;
            // A plain '>' means content follows, so the scanner steps past it. Otherwise
            // ScanEndOfStartTag decides whether text and an end tag are to be read.
            if(*((ushort*)&s.buffer[s.ScanIndex * 2]) == (ushort)(ushort)'>')
                s.ScanIndex++;
            else
                bScanEndTag = s.ScanEndOfStartTag();
            if(bScanEndTag)
            {
                string s_t = s.ScanTextValue();
                // The element text is the scanned text with the string returned by ScanEndTag
                // appended to it.
                _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF.m_Value = s_t + s.ScanEndTag();
                s.SkipBlanks();
            }
            else
                s.SkipBlanks();
            // When no end tag was scanned, m_Value keeps its default null.
            return _VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF;
        }
    }
}
