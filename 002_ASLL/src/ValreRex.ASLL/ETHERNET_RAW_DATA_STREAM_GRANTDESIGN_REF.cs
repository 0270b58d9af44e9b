/*
 * Converts one reference element between an object and XML text. The element has a required
 * enumerated DEST attribute, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and
 * its text content as Value. Writing reserves an estimated capacity, then emits the start tag with
 * each non-null attribute escaped, then the text and the closing tag. Reading accepts attributes
 * in any order, rejects repeats and a missing DEST, and reads the text and end tag unless the
 * start tag closes the element. Both public entry points call VToolbox.INSTANCE.require() before
 * doing any work.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF;
using System;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
#pragma warning disable 1591

namespace ValreRex.ASLL {
    public partial class ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF : ARRefBase {
        #region Attribute Definitions
        /// <summary>
        /// Reading requires this attribute. Writing maps only the values 0 and 1 to a label.
        /// </summary>
        protected RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM m_DEST;
        public RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion

        #region Extended Element Definitions
        /// <summary>
        /// Holds the element's text content. When it is null, the element is written with an empty
        /// body.
        /// </summary>
        protected string m_Value;
        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Writes the element and then a line break, so consecutive elements each end on their own
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.AppendLine();
        }

        /// <summary>
        /// sTag is the element name to write. sType is the type name the enclosing schema expects
        /// at this position, and it decides whether xsi:type is emitted.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Builds a size estimate for EnsureCapacity. Each optional attribute adds its fixed
            // text, such as 5 for ` S=""`, plus eight units per character of its value. For
            // example, S="ab" adds 5 + 2*8 = 21.
            int ilen = 5 + sTag.Length;
            {ilen += 8+28;}
            {ilen += 5 + ((m_S != null) ? m_S.Length*8:0);}
            {ilen += 5 + ((m_T != null) ? m_T.Length*8:0);}
            {ilen += 8 + ((m_BASE != null) ? m_BASE.Length*8:0);}
            {ilen += 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8:0);}
            {ilen += 9 + ((m_INDEX != null) ? m_INDEX.Length*8:0);}
            ilen += 40;
            ilen += 12;
            sbXml.EnsureCapacity((uint)ilen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type is named explicitly only when the caller expected a different type here,
            // for example when this element stands in for a base-typed one.
            if(sType != "ETHERNET-RAW-DATA-STREAM-GRANTDESIGN-REF") {
                sbXml.Append(" xsi:type=\"ETHERNET-RAW-DATA-STREAM-GRANTDESIGN-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // DEST values 0 and 1 index the label table. Any value above 1 is written as DEST=""
            // with nothing between the quotes.
            if(m_DEST <= (RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM)1) {
                sbXml.Append(LabelTables.RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM__VALUES[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null. An empty string still
            // produces the attribute with an empty value.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Null and empty Value both produce no text between the start and end tags.
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);}
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner. The end-tag flag is not needed for a
            // standalone document, so it is discarded.
            using(XmlScan s = new XmlScan(sXml, "DESIGN-REF", false)) {
                bool bOptional;
                return FromXml(s, out bOptional);
            }
        }

        /// <summary>
        /// Starts with the scanner positioned just after the element name. It returns true in
        /// bScanEndTag when content and an end tag followed the start tag.
        /// </summary>
        internal unsafe static ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF FromXml(XmlScan s, out bool bScanEndTag) {
            ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF self = new ETHERNET_RAW_DATA_STREAM_GRANTDESIGN_REF();
            // Each flag records that its attribute has been read, so a second occurrence throws
            // XmlAttrRedefinition.
            bool bDESTdone=false;
            bool bSdone=false;
            bool bTdone=false;
            bool bBASEdone=false;
            bool bBLUEPRINT_VALUEdone=false;
            bool bINDEXdone=false;
            while(true) {
                s.ScanWhiteSpace();
                // The longest comparison, for BLUEPRINT-VALUE=, reads 16 characters from the
                // current position, so at least that many must be buffered.
                s.EnsureData(16);
                // curAttName is set before each test so that a redefinition error names the
                // attribute being checked.
                s.curAttName = "DEST";
#pragma warning disable 162, 219

                // The single-character test at offset 1 rejects most non-matches before the 8-byte
                // comparison of four characters and the check for '='.
                if (*(ushort*)(s.wptrData + (s.wptrBufferIdx + (1))) == 'E'
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (0))) - 0x0054005300450044 == 0 // "DEST"
                    && ((ushort)(*(ushort*)(s.wptrData + (s.wptrBufferIdx + (4)))) ^ 0x003d) == 0 // "="
                    ) {
                    // Skips the four-letter name and '=', leaving the scanner at the quoted value.
                    s.wptrBufferIdx+=5;
                    if (bDESTdone) {
                        throw new XmlScanException(Error.XmlAttrRedefinition,s.curAttName,s.XmlData);
                    }
                    // The value is looked up in the same label table the writer uses, and its
                    // position becomes the enum value.
                    self.m_DEST = (RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM) s.ScanAttributeValueEnum(LabelTables.RAW_DATA_STREAM_GRANT_DESIGN__SUBTYPES_ENUM__VALUES);
                    bDESTdone=true;
                }
                else {
                // A one-letter name and its '=' fit in one 32-bit read, so a single XOR tests
                // both.
                s.curAttName = "S";
                if (
                    ((uint)(*(uint*)(s.wptrData + (s.wptrBufferIdx + (0)))) ^ 0x003D0053) == 0 // "S="
                    ) {
                    s.wptrBufferIdx+=2;
                    if (bSdone) {
                        throw new XmlScanException(Error.XmlAttrRedefinition,s.curAttName,s.XmlData);
                    }
                    self.m_S = s.ScanAttributeValueString();
                    bSdone=true;
                }
                else {
                s.curAttName = "T";
                if (
                    ((uint)(*(uint*)(s.wptrData + (s.wptrBufferIdx + (0)))) ^ 0x003D0054) == 0 // "T="
                    ) {
                    s.wptrBufferIdx+=2;
                    if (bTdone) {
                        throw new XmlScanException(Error.XmlAttrRedefinition,s.curAttName,s.XmlData);
                    }
                    self.m_T = s.ScanAttributeValueString();
                    bTdone=true;
                }
                else {
                s.curAttName = "BASE";
                if (*(ushort*)(s.wptrData + (s.wptrBufferIdx + (1))) == 'A'
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (0))) - 0x0045005300410042 == 0 // "BASE"
                    && ((ushort)(*(ushort*)(s.wptrData + (s.wptrBufferIdx + (4)))) ^ 0x003d) == 0 // "="
                    ) {
                    s.wptrBufferIdx+=5;
                    if (bBASEdone) {
                        throw new XmlScanException(Error.XmlAttrRedefinition,s.curAttName,s.XmlData);
                    }
                    self.m_BASE = s.ScanAttributeValueString();
                    bBASEdone=true;
                }
                else {
                s.curAttName = "BLUEPRINT-VALUE";
                if (*(ushort*)(s.wptrData + (s.wptrBufferIdx + (1))) == 'L'
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (0))) - 0x00450055004C0042 == 0 // "BLUE"
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (4))) - 0x004E004900520050 == 0 // "PRIN"
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (8))) - 0x00410056002D0054 == 0 // "T-VA"
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (12))) - 0x003D00450055004C == 0 // "LUE="
                    ) {
                    // Skips the 15-character name plus '='.
                    s.wptrBufferIdx+=16;
                    if (bBLUEPRINT_VALUEdone) {
                        throw new XmlScanException(Error.XmlAttrRedefinition,s.curAttName,s.XmlData);
                    }
                    self.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
                    bBLUEPRINT_VALUEdone=true;
                }
                else {
                s.curAttName = "INDEX";
                if (*(ushort*)(s.wptrData + (s.wptrBufferIdx + (1))) == 'N'
                    && *(long*)(s.wptrData + (s.wptrBufferIdx + (0))) - 0x00450044004E0049 == 0 // "INDE"
                    && ((uint)(*(uint*)(s.wptrData + (s.wptrBufferIdx + (4)))) ^ 0x003D0058) == 0 // "X="
                    ) {
                    s.wptrBufferIdx+=6;
                    if (bINDEXdone) {
                        throw new XmlScanException(Error.XmlAttrRedefinition,s.curAttName,s.XmlData);
                    }
                    self.m_INDEX = s.ScanAttributeValueString();
                    bINDEXdone=true;
                }
                else {
                // No known attribute matched at this point. A '>' or '/>' ends the start tag;
                // anything else goes to ScanAttributeName, and the loop tries again at the next
                // attribute.
                if(*(ushort*)(s.wptrData + s.wptrBufferIdx) == '>'
                   || (*(ushort*)(s.wptrData + s.wptrBufferIdx) == '/'
                   && *(ushort*)(s.wptrData + (s.wptrBufferIdx + (1))) == '>'
                   )) {
                    break;
                }
                s.ScanAttributeName();
                }
                }
                }
                }
                }
                }
            }
#pragma warning restore 162, 219
            // Clears the name so later errors are not attributed to the last attribute tested.
            s.curAttName=null;
            // DEST is the only required attribute. S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
            // when they are absent.
            if(!bDESTdone) {throw new XmlScanException(Error.XmlMissingAttribute,"ETHERNET-RAW-DATA-STREAM-GRANTDESIGN-REF",s.XmlData);}
            bScanEndTag=true;
            // A plain '>' means content follows. Otherwise ScanEndOfTag's result decides whether
            // content and an end tag must be read.
            if (s.wptrData[s.wptrBufferIdx] == '>') {
                {s.wptrBufferIdx+=1;}
            }
            else {
                {bScanEndTag = s.ScanEndOfTag();}
            }
            if (bScanEndTag) {
                // Value is the text ScanUpToTag returns, joined with whatever ScanEndTagStrict
                // returns while it consumes the closing tag.
                string s1 = s.ScanUpToTag();
                self.m_Value = s1 + s.ScanEndTagStrict();
                s.ScanWhiteSpace();
            }
            else {
                {s.ScanWhiteSpace();}
            }
            return self;
        }
    }
}
#pragma warning restore 1591
