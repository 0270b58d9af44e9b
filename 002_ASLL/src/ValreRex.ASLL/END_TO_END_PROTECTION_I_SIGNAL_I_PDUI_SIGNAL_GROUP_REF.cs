/*
 * Two reference classes, one targeting I-SIGNAL-GROUP and one targeting I-SIGNAL-I-PDU, are
 * written to and read from XML with a buffered writer and a pointer-based scanner. ToXml reserves
 * buffer space, then writes the start tag, a DEST attribute, any non-null S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, the escaped Value text and the end tag. FromXml reads
 * attributes in any order by comparing raw characters at the scanner's current Position. It
 * rejects repeated attributes and a missing DEST, then reads the element text into Value. Every
 * public entry point calls VToolbox.INSTANCE.require() before doing any work.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF;
using System;
using System.Xml.Serialization;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;
using asAllocBuf = ValreRex.Xml.Helper.XmlStreamWriter;

#region COMPILER-DEFAULTS
#pragma warning disable 1591
#pragma warning disable 0168
#pragma warning disable 1573
#pragma warning disable 8014

#endregion

namespace ValreRex.ASLL
{
    public partial class END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF : ARRefBase
    {

        /// <summary>
        /// DEST is mandatory on input: FromXml throws when it is absent. On output it is always
        /// written, but it is left empty when the value is past the last known subtype.
        /// </summary>
        protected I_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; FromXml sets it only when content follows the start tag,
        /// and ToXml writes it escaped.
        /// </summary>
        protected string m_Value;

        #region PROPERTIES

        public I_SIGNAL_GROUP__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// Public entry point that writes one complete element followed by a CRLF line break.
        /// </summary>
        public override void ToXml(asAllocBuf  sbXml, string sTag, string sType)
        {
            #region SMART-COUNTER
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            #endregion
            ToXml(sbXml, sTag, sType, false);  
            sbXml.Append('\r', '\n');   
        }

        internal void ToXml(asAllocBuf  sbXml, string sTag, string sType, bool isChild)
        {
            // Reserves room ahead of the writes, counting eight units per character of each
            // optional string attribute. The fixed parts add up to 139, so a tag of 18 characters
            // with every optional attribute null gives 157, and an S of two characters raises that
            // to 173.
            int requiredSize = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
            sbXml.EnsureBufferSize(  (uint)requiredSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller expects a type other than this
            // one, so a matching sType produces no xsi:type.
            if (sType != "END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-GROUP-REF")
            {
                sbXml.Append(" xsi:type=\"END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-GROUP-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // DEST is written by indexing c.e.ml with its numeric value, and only when it is no
            // greater than I_SIGNAL_GROUP; otherwise the attribute is emitted as DEST="".
            if (m_DEST <= I_SIGNAL_GROUP__SUBTYPES_ENUM.I_SIGNAL_GROUP) sbXml.AppendEnumName(c.e.ml[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when it is non-null, so an empty string
            // still produces an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
			}
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
			}
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
			}
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
			}
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
			}

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            // The end tag is always written separately, even when Value is null, so the element
            // never takes the self-closing form.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string by wrapping it in a scanner that is disposed on return. The
        /// end-tag flag from the inner parse is not passed back to the caller.
        /// </summary>
        public static END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF FromXml(string sXml)
        {
            #region SMART-COUNTER
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            #endregion
            using (XmlStreamReader xScan = new XmlStreamReader(sXml, "I-SIGNAL-GROUP-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xScan,out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the attributes and text of the element whose tag name has already been consumed,
        /// leaving the scanner after the content. bScanEndTag reports whether content was read
        /// after the start tag.
        /// </summary>
        internal static unsafe END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF FromXml(XmlStreamReader s, out bool bScanEndTag)
        {

            END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF x = new END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_GROUP_REF();
            // One flag per known attribute; each turns a repeated occurrence into an
            // XmlScanException.
            bool bDest = false, bS = false, bT = false, bBase = false, bBlueprintValue = false, bIndex = false;
            while (true)
            {
                s.OptWhiteSpace();
                // Sixteen characters are buffered because the longest comparison below reads p[0]
                // through p[15].
                s.EnsureBufferSize(16);
                // p points at the next unread character, so every comparison below reads the
                // buffer directly without copying.
                char* p = (char*)s.Buffer + s.Position;
                // CurrentAttribute is updated on the scanner before each name test, naming the
                // attribute being tried.
                s.CurrentAttribute = "DEST";
                // The single-character test runs first and gates the wider packed comparison. The
                // fifth character must be '=', so a match advances Position by five.
                if (p[1] == 'E' && *(long*)p == 0x0054005300450044L && p[4] == '=') {
                    s.Position += 5;
                    // The duplicate check runs after Position has moved past the name, so
                    // ScanErrorNear reports the scanner's position at that point.
                    if (bDest) throw new XmlScanException(Error._DuplicateAttribute, "DEST", s.ScanErrorNear);
                    x.m_DEST=(I_SIGNAL_GROUP__SUBTYPES_ENUM)s.DecodeEnum(c.e.ml);
                    bDest = true;                }
                else {
                    s.CurrentAttribute = "S";
                    // Single-letter names are matched with a two-character comparison and skipped
                    // by two positions.
                    if (*(uint*)p == 0x003D0053u) {
                        s.Position += 2;
                        if (bS) throw new XmlScanException(Error._DuplicateAttribute, "S", s.ScanErrorNear);
                        x.m_S = s.DecodeString();
                        bS = true;                    }
                    else {
                        s.CurrentAttribute = "T";
                        if (*(uint*)p == 0x003D0054u) {
                            s.Position += 2;
                            if (bT) throw new XmlScanException(Error._DuplicateAttribute, "T", s.ScanErrorNear);
                            x.m_T = s.DecodeString();
                            bT = true;                        }
                        else {
                            s.CurrentAttribute = "BASE";
                            if (p[1] == 'A' && *(long*)p == 0x0045005300410042L && p[4] == '=') {
                                s.Position += 5;
                                if (bBase) throw new XmlScanException(Error._DuplicateAttribute, "BASE", s.ScanErrorNear);
                                x.m_BASE = s.DecodeString();
                                bBase = true;                            }
                            else {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // The longest name is matched in four eight-byte steps covering
                                // sixteen characters, and a match advances Position by sixteen.
                                if (p[1] == 'L' && *(long*)p == 0x00450055004C0042L && *(long*)(p + 4) == 0x004E004900520050L && *(long*)(p + 8) == 0x00410056002D0054L && *(long*)(p + 12) == 0x003D00450055004CL) {
                                    s.Position += 16;
                                    if (bBlueprintValue) throw new XmlScanException(Error._DuplicateAttribute, "BLUEPRINT-VALUE", s.ScanErrorNear);
                                    x.m_BLUEPRINT_VALUE = s.DecodeString();
                                    bBlueprintValue = true;                                }
                                else {
                                    s.CurrentAttribute = "INDEX";
                                    // Five characters are consumed together with the trailing '='
                                    // through a long comparison plus a two-character comparison,
                                    // so a match advances Position by six.
                                    if (p[1] == 'N' && *(long*)p == 0x00450044004E0049L && *(uint*)(p + 4) == 0x003D0058u) {
                                        s.Position += 6;
                                        if (bIndex) throw new XmlScanException(Error._DuplicateAttribute, "INDEX", s.ScanErrorNear);
                                        x.m_INDEX = s.DecodeString();
                                        bIndex = true;                                    }
                                    else {
                                        // An unrecognised attribute is skipped, not rejected. The
                                        // loop ends only at '>' or '/>', and Position is left on
                                        // that character.
                                        if (p[0] == '>' || p[0] == '/' && p[1] == '>') break;
                                        s.SkipAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // DEST is the only mandatory attribute, and the error names this element type.
            if (!bDest) throw new XmlScanException(Error._AbsentAttribut, "END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-GROUP-REF", s.ScanErrorNear);
            bScanEndTag= true;
            // A plain '>' means content follows, so it is consumed and the flag stays true. At
            // '/', the result of ScanEndTag decides whether content is read.
            if (*((char*)s.Buffer + s.Position) == '>') s.Position++;
            else bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                string t3 = s.ScanChars();
                // Value joins the characters returned by ScanChars with whatever ScanPending
                // returns. Trailing whitespace is skipped on both branches, so the caller resumes
                // at the next token.
                x.m_Value = (t3 + s.ScanPending());
                s.OptWhiteSpace();
            }
            else
            {
                s.OptWhiteSpace();
            }
            return x;
        }
        #endregion
    }
}

namespace ValreRex.ASLL
{
    public partial class END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF : ARRefBase
    {

        /// <summary>
        /// DEST is mandatory on input; on output it is left empty when the value is past
        /// I_SIGNAL_I_PDU.
        /// </summary>
        protected I_SIGNAL_I_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element, read only when content follows the start tag.
        /// </summary>
        protected string m_Value;

        #region PROPERTIES

        public I_SIGNAL_I_PDU__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        #endregion

        #region METHODS

        /// <summary>
        /// Writes one complete element followed by CRLF, as the group reference does.
        /// </summary>
        public override void ToXml(asAllocBuf  sbXml, string sTag, string sType)
        {
            #region SMART-COUNTER
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            #endregion
            ToXml(sbXml, sTag, sType, false);  
            sbXml.Append('\r', '\n');   
        }

        internal void ToXml(asAllocBuf  sbXml, string sTag, string sType, bool isChild)
        {
            // Uses the same size estimate as the group reference: 139 fixed units plus the tag
            // length plus eight per character of each non-null optional attribute.
            int requiredSize = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
            sbXml.EnsureBufferSize(  (uint)requiredSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when the expected type passed by the caller
            // differs from this class's type name.
            if (sType != "END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-I-PDU-REF")
            {
                sbXml.Append(" xsi:type=\"END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-I-PDU-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // DEST is written by indexing c.e.lt with its numeric value, and only when it is no
            // greater than I_SIGNAL_I_PDU; otherwise the attribute stays empty.
            if (m_DEST <= I_SIGNAL_I_PDU__SUBTYPES_ENUM.I_SIGNAL_I_PDU) sbXml.AppendEnumName(c.e.lt[(int)m_DEST]);
            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
			}
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
			}
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
			}
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
			}
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
			}

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            // The end tag is always written explicitly, even when Value is null.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner for an I-SIGNAL-I-PDU-REF string and disposes it on return, discarding
        /// the end-tag flag.
        /// </summary>
        public static END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF FromXml(string sXml)
        {
            #region SMART-COUNTER
            global::ValreRex.ASLL.VToolbox.INSTANCE.require(); 
            #endregion
            using (XmlStreamReader xScan = new XmlStreamReader(sXml, "I-SIGNAL-I-PDU-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xScan,out bScanEndTag);
            }
        }
        /// <summary>
        /// Attribute loop identical to the group reference except that DEST is decoded against
        /// c.e.lt.
        /// </summary>
        internal static unsafe END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF FromXml(XmlStreamReader s, out bool bScanEndTag)
        {

            END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF x = new END_TO_END_PROTECTION_I_SIGNAL_I_PDUI_SIGNAL_I_PDU_REF();
            bool bDest = false, bS = false, bT = false, bBase = false, bBlueprintValue = false, bIndex = false;
            while (true)
            {
                s.OptWhiteSpace();
                // The longest attribute comparison reads sixteen characters from p, so that many
                // must be buffered.
                s.EnsureBufferSize(16);
                char* p = (char*)s.Buffer + s.Position;
                s.CurrentAttribute = "DEST";
                if (p[1] == 'E' && *(long*)p == 0x0054005300450044L && p[4] == '=') {
                    s.Position += 5;
                    if (bDest) throw new XmlScanException(Error._DuplicateAttribute, "DEST", s.ScanErrorNear);
                    // DecodeEnum works against the same table that ToXml indexes, so a value
                    // written by ToXml is looked up in the same table here.
                    x.m_DEST=(I_SIGNAL_I_PDU__SUBTYPES_ENUM)s.DecodeEnum(c.e.lt);
                    bDest = true;                }
                else {
                    s.CurrentAttribute = "S";
                    if (*(uint*)p == 0x003D0053u) {
                        s.Position += 2;
                        if (bS) throw new XmlScanException(Error._DuplicateAttribute, "S", s.ScanErrorNear);
                        x.m_S = s.DecodeString();
                        bS = true;                    }
                    else {
                        s.CurrentAttribute = "T";
                        if (*(uint*)p == 0x003D0054u) {
                            s.Position += 2;
                            if (bT) throw new XmlScanException(Error._DuplicateAttribute, "T", s.ScanErrorNear);
                            x.m_T = s.DecodeString();
                            bT = true;                        }
                        else {
                            s.CurrentAttribute = "BASE";
                            if (p[1] == 'A' && *(long*)p == 0x0045005300410042L && p[4] == '=') {
                                s.Position += 5;
                                if (bBase) throw new XmlScanException(Error._DuplicateAttribute, "BASE", s.ScanErrorNear);
                                x.m_BASE = s.DecodeString();
                                bBase = true;                            }
                            else {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // The longest name is matched in four eight-byte steps, and a
                                // match advances Position by sixteen.
                                if (p[1] == 'L' && *(long*)p == 0x00450055004C0042L && *(long*)(p + 4) == 0x004E004900520050L && *(long*)(p + 8) == 0x00410056002D0054L && *(long*)(p + 12) == 0x003D00450055004CL) {
                                    s.Position += 16;
                                    if (bBlueprintValue) throw new XmlScanException(Error._DuplicateAttribute, "BLUEPRINT-VALUE", s.ScanErrorNear);
                                    x.m_BLUEPRINT_VALUE = s.DecodeString();
                                    bBlueprintValue = true;                                }
                                else {
                                    s.CurrentAttribute = "INDEX";
                                    if (p[1] == 'N' && *(long*)p == 0x00450044004E0049L && *(uint*)(p + 4) == 0x003D0058u) {
                                        s.Position += 6;
                                        if (bIndex) throw new XmlScanException(Error._DuplicateAttribute, "INDEX", s.ScanErrorNear);
                                        x.m_INDEX = s.DecodeString();
                                        bIndex = true;                                    }
                                    else {
                                        // Unknown attributes are skipped; the loop stops with
                                        // Position on '>' or '/'.
                                        if (p[0] == '>' || p[0] == '/' && p[1] == '>') break;
                                        s.SkipAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // A missing DEST fails the parse even if every other attribute is present.
            if (!bDest) throw new XmlScanException(Error._AbsentAttribut, "END-TO-END-PROTECTION-I-SIGNAL-I-PDUI-SIGNAL-I-PDU-REF", s.ScanErrorNear);
            bScanEndTag= true;
            // A '>' is consumed and content is read. At '/', the result of ScanEndTag decides
            // whether content is read.
            if (*((char*)s.Buffer + s.Position) == '>') s.Position++;
            else bScanEndTag = s.ScanEndTag();
            if (bScanEndTag)
            {
                string t3 = s.ScanChars();
                // Value combines the results of ScanChars and ScanPending, and trailing whitespace
                // is then skipped.
                x.m_Value = (t3 + s.ScanPending());
                s.OptWhiteSpace();
            }
            else
            {
                s.OptWhiteSpace();
            }
            return x;
        }
        #endregion
    }
}
