/*
 * Converts one DATA-CONSTR-REF style reference between an object and XML text. ToXml reserves
 * buffer space, writes the opening tag with the DEST attribute and whichever of the base-class
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX are non-null, then the escaped text value and
 * the end tag. FromXml works through the attributes with a pointer-based scanner, refuses
 * duplicates, requires DEST, and then reads the element body into Value. Both public entry points
 * call VToolbox.INSTANCE.require() before doing any work.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	public class SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF : ARRefBase {
        #region DEST
        /// <summary>
        /// Enum value that ToXml turns into the DEST attribute text via a label table and that
        /// FromXml fills from that same table.
        /// </summary>
        protected DATA_CONSTR__SUBTYPES_ENUM m_DEST;
        public DATA_CONSTR__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion

        #region Value
        /// <summary>
        /// Text content of the element; when null, ToXml writes the end tag straight after the
        /// opening tag.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region ToXml
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Var(sbXml, sTag, sType);
            // A CR LF pair follows each element written through this entry point; ToXml_Var alone
            // writes no line break.
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_Var(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Upper-bound byte estimate so the writer can grow its buffer once: fixed lengths for
            // markup plus 8 bytes per character of each non-null attribute. With a one-character
            // tag and every attribute null this gives 5+1+8+11+5+5+8+19+9+41+12 = 124 bytes.
            int iLen = 5 + sTag.Length + 8 + 11 + 5 + (m_S != null ? m_S.Length * 8: 0) + 5 + (m_T != null ? m_T.Length * 8: 0) + 8 + (m_BASE != null ? m_BASE.Length * 8: 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8: 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8: 0) + 41 + 12;
            sbXml.EnsureSpaceBytes((uint)iLen );
            sbXml.Append('<'); sbXml.Append( sTag );
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's type name.
            if (sType != "SW-GENERIC-AXIS-PARAM-TYPEDATA-CONSTR-REF") {
                sbXml.Append(" xsi:type=\"SW-GENERIC-AXIS-PARAM-TYPEDATA-CONSTR-REF\"" );
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in the label table; any other value leaves
            // DEST as an empty string.
            if((int)m_DEST < 1) {
                sbXml.Append(LabelTables.s_aDATA_CONSTR__SUBTYPES_ENUM_Key[(int)m_DEST]);
            }
            sbXml.Append('"');

            if (m_S != null) {
                sbXml.Append(" S=\"");
                // Attribute values go through AppendReplacedString rather than plain Append, so
                // their characters are written in replaced form inside the quotes.
                sbXml.AppendReplacedString(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendReplacedString(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendReplacedString(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendReplacedString(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendReplacedString(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');

            if (m_Value != null) {
                sbXml.AppendReplacedString( m_Value );
            }
            // This single call writes the close of the element using the tag name passed in.
            sbXml._AppendReplacedStringEndTag(sTag );
        }
        #endregion



        #region FromXml
        public static SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when parsing finishes; the bScanEndTag result is not needed
            // by callers of this overload.
            using ( XmlStreamScanner s = new XmlStreamScanner(sXml, "DATA-CONSTR-REF", false) ) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Returns a new object and sets bScanEndTag to tell the caller whether the element's
        /// content and end tag were taken in here.
        /// </summary>
        internal static unsafe SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF FromXml(XmlStreamScanner s, out bool bScanEndTag) {
            SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF o = new SW_GENERIC_AXIS_PARAM_TYPEDATA_CONSTR_REF();
            // One flag per known attribute, so a second occurrence of the same attribute raises
            // MultiplicityError6 instead of overwriting the first value.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true) {
                // Sixteen characters are made available because the widest test below reads four
                // 64-bit words, which covers 16 chars, from the current position.
                s.SkipWS(); s.EnsureSpaceChars(16); 
                // The attribute name being tried is stored on the scanner before each test and
                // cleared once the loop ends.
                s.m_sTextBeforeAttrib = "DEST";
                // Checks a single character first, then folds 64-bit packed-character differences
                // and the trailing '=' check into one OR that equals zero only on a full match, so
                // each attribute costs at most a few integer compares.
                if (s.pc[s.iPos + 1] == 'E' && ((*(Int64 *)(s.pc + s.iPos) - 23644254530502724L) | (Int64)(uint)(s.pc[s.iPos + 4] - '=')) == 0L) {
                    s.iPos += 5;
                    if (bDest == true) {
                        throw new XmlScanException(Error.MultiplicityError6, "DEST", s.iLextPos);
                    } else {
                        // DEST is parsed against the same label table that ToXml uses for writing,
                        // so it goes through ScanEnum rather than GetAttributeValue.
                        o.m_DEST = (DATA_CONSTR__SUBTYPES_ENUM)s.ScanEnum( LabelTables.s_aDATA_CONSTR__SUBTYPES_ENUM_Key );
                        bDest = true;
                    }
                } else {
                    s.m_sTextBeforeAttrib = "S";
                    if (*(uint *)(s.pc + s.iPos) == 0x003d0053) {//"S="
                        s.iPos += 2;
                        if (bS == true) {
                            throw new XmlScanException(Error.MultiplicityError6, "S", s.iLextPos);
                        } else {
                            o.m_S = s.GetAttributeValue();
                            bS = true;
                        }
                    } else {
                        s.m_sTextBeforeAttrib = "T";
                        if (*(uint *)(s.pc + s.iPos) == 0x003d0054) {//"T="
                            s.iPos += 2;
                            if (bT == true) {
                                throw new XmlScanException(Error.MultiplicityError6, "T", s.iLextPos);
                            } else {
                                o.m_T = s.GetAttributeValue();
                                bT = true;
                            }
                        } else {
                            s.m_sTextBeforeAttrib = "BASE";
                            if (s.pc[s.iPos + 1] == 'A' && ((*(Int64 *)(s.pc + s.iPos) - 19422129879580738L) | (Int64)(uint)(s.pc[s.iPos + 4] - '=')) == 0L) {
                                s.iPos += 5;
                                if (bBase == true) {
                                    throw new XmlScanException(Error.MultiplicityError6, "BASE", s.iLextPos);
                                } else {
                                    o.m_BASE = s.GetAttributeValue();
                                    bBase = true;
                                }
                            } else {
                                s.m_sTextBeforeAttrib = "BLUEPRINT-VALUE";
                                if (s.pc[s.iPos + 1] == 'L' && ((*(Int64 *)(s.pc + s.iPos) - 19422138470236226L) | (*(Int64 *)(s.pc + s.iPos + 4) - 21955361721417808L) | (*(Int64 *)(s.pc + s.iPos + 8) - 18296242856329300L) | (*(Int64 *)(s.pc + s.iPos + 12) - 17170269937664076L)) == 0L) {
                                    s.iPos += 16;
                                    if (bBlueprintValue == true) {
                                        throw new XmlScanException(Error.MultiplicityError6, "BLUEPRINT-VALUE", s.iLextPos);
                                    } else {
                                        o.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                                        bBlueprintValue = true;
                                    }
                                } else {
                                    s.m_sTextBeforeAttrib = "INDEX";
                                    if (s.pc[s.iPos + 1] == 'N' && ((*(Int64 *)(s.pc + s.iPos) - 19422065455923273L) | (Int64)(*(uint *)(s.pc + s.iPos + 4) - 3997784u)) == 0L) {
                                        s.iPos += 6;
                                        if (bIndex == true) {
                                            throw new XmlScanException(Error.MultiplicityError6, "INDEX", s.iLextPos);
                                        } else {
                                            o.m_INDEX = s.GetAttributeValue();
                                            bIndex = true;
                                        }
                                    } else {
                                        // Attributes with no match are skipped, which lets unknown
                                        // attributes through; the loop stops only at '>' or '/>'.
                                        if ( s.pc[s.iPos] == '>' || (s.pc[s.iPos] == '/' && s.pc[s.iPos+1] == '>' ) ) { break; }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.m_sTextBeforeAttrib = null;
            // DEST is the one required attribute; an element without it fails with MissingElement.
            if (!bDest) {
                throw new XmlScanException(Error.MissingElement, "SW-GENERIC-AXIS-PARAM-TYPEDATA-CONSTR-REF", s.iLextPos);
            }
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and bScanEndTag stays true;
            // anything else is decided by CheckAtEndOfTag.
            if (s.pc[s.iPos] == '>') { s.iPos++; } else {
                bScanEndTag = s.CheckAtEndOfTag();
            }
            if (bScanEndTag) {
                string s2 = s.GetSTag();
                // The element text is built by joining the result of GetSTag with the result of
                // LastTag.
                o.m_Value = s2 + s.LastTag();
                s.SkipWS();
            } else {
                s.SkipWS();
            }
            return o;
        }
        #endregion
	}
}
