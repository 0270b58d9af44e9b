/*
 * Represents the SW-VALUE-CONT element as an object with four optional child parts, and writes it
 * to and reads it from XML text. Writing emits the start tag with optional S and T attributes,
 * then each non-null child through its own ToXml in a fixed order, then the end tag. Reading goes
 * through __FromXml, which scans the start tag's attributes, then probes for UNIT-REF,
 * UNIT-DISPLAY-NAME, SW-ARRAYSIZE and SW-VALUES-PHYS in that same order. Each match is handed to
 * that child type's __FromXml on the shared reader, whose position, depth and tag stack the child
 * parser advances before control returns here.
 */
using __SourceDataReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VALUE_CONT;
namespace ValreRex.ASLL {
    using System.Linq;
    using ValreRex.Xml.Helper;

    public partial class SW_VALUE_CONT :
        ARObjectBase {

        /// <summary>
        /// Each child field stays null when its element is absent, and a null field is left out
        /// when writing.
        /// </summary>
        protected SW_VALUE_CONTUNIT_REF m_UNIT_REF;
        protected SINGLE_LANGUAGE_UNIT_NAMES m_UNIT_DISPLAY_NAME;
        protected VALUE_LIST m_SW_ARRAYSIZE;
        protected SW_VALUES m_SW_VALUES_PHYS;

        public SW_VALUE_CONTUNIT_REF UNIT_REF {
            get {
                return this.m_UNIT_REF;
            }
            set {
                this.m_UNIT_REF = value;
            }
        }

        public SINGLE_LANGUAGE_UNIT_NAMES UNIT_DISPLAY_NAME {
            get {
                return this.m_UNIT_DISPLAY_NAME;
            }
            set {
                this.m_UNIT_DISPLAY_NAME = value;
            }
        }

        public VALUE_LIST SW_ARRAYSIZE {
            get {
                return this.m_SW_ARRAYSIZE;
            }
            set {
                this.m_SW_ARRAYSIZE = value;
            }
        }

        public SW_VALUES SW_VALUES_PHYS {
            get {
                return this.m_SW_VALUES_PHYS;
            }
            set {
                this.m_SW_VALUES_PHYS = value;
            }
        }

        /// <summary>
        /// Adds a line break after the element so that sibling elements written by a parent each
        /// start on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            this.ToContentXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToContentXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the output size before appending: 5, plus the tag length, plus 5 and 8 per
            // character for S and for T each, plus 25. For tag SW-VALUE-CONT with S and T null
            // this gives 5+13+5+5+25 = 53.
            int __iXmlReserve = 5;
            __iXmlReserve += sTag.Length;

            __iXmlReserve += 5 + ((this.m_S != null) ? (m_S.Length * 8) : 0);
            __iXmlReserve += 5 + ((this.m_T != null) ? (m_T.Length * 8) : 0);
            __iXmlReserve += 13 + 12;

            sbXml.ReserveAppend((uint)(__iXmlReserve));

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller's expected type differs, so a
            // reader of a base-typed slot can still tell that the concrete type is SW-VALUE-CONT.
            if (sType != "SW-VALUE-CONT") {
                sbXml.Append(" xsi:type=\"SW-VALUE-CONT\"");
            }

            if (this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendAtributeV2(this.m_S);
                sbXml.Append('"');
            }

            if (this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendAtributeV2(this.m_T);
                sbXml.Append('"');
            }
            // Children follow on their own lines, in the same order that __FromXml probes for
            // them; changing one order without the other would stop elements from being read back.
            sbXml.Append('>', '\r', '\n');

            // Each child writes its own start and end tags, using the element name and type name
            // passed here.
            if ((this.m_UNIT_REF != null)) {
                this.m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "SW-VALUE-CONTUNIT-REF");
            };

            if ((this.m_UNIT_DISPLAY_NAME != null)) {
                this.m_UNIT_DISPLAY_NAME.ToXml(sbXml, "UNIT-DISPLAY-NAME", "SINGLE-LANGUAGE-UNIT-NAMES");
            };

            if ((this.m_SW_ARRAYSIZE != null)) {
                this.m_SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE", "VALUE-LIST");
            };
            if ((this.m_SW_VALUES_PHYS != null)) {
                this.m_SW_VALUES_PHYS.ToXml(sbXml, "SW-VALUES-PHYS", "SW-VALUES");
            };
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole text whose root is SW-VALUE-CONT; the end-tag flag from __FromXml is
        /// discarded because the reader is disposed right after.
        /// </summary>
        public static SW_VALUE_CONT FromXml(string sXml) {

            using (__SourceDataReader s = new __SourceDataReader(sXml, "SW-VALUE-CONT", false)) {
			    return __FromXml(s, out var _);
            }
        }

        /// <summary>
        /// Builds the object from the reader's current position, which is just after the element
        /// name, and reports through bScanEndTag whether the element has content and a separate end
        /// tag still to be consumed.
        /// </summary>
        internal unsafe static SW_VALUE_CONT __FromXml(__SourceDataReader s, out bool bScanEndTag) {
            var o = new SW_VALUE_CONT();

            bool b_S = false;
            bool b_T = false;

            // Attribute loop: every pass first lets DoWhileStructure move the position, then
            // checks for S and T; anything else that is not the end of the start tag is passed
            // over by SkipToElementEnd.
            do {
                s.DoWhileStructure();
                s.ReserveExpect(2);
                s.__sExpectCode = @"S";
                if (*(uint*)(s.__pData + s.__iPos) == 0x3D0053u) {
                    s.__iPos += 2;
                    // An attribute given twice is an error rather than a silent overwrite.
                    if (b_S) {
                        throw new XmlScanException(Error.TagNotAllowed, "S", s.__sFileData);
                    }
                    o.m_S = s.ReadDefinition();
                    b_S = true;
                    continue;
                }

                s.__sExpectCode = @"T";
                if (*(uint*)(s.__pData + s.__iPos) == 0x3D0054u) {
                    s.__iPos += 2;
                    if (b_T) {
                        throw new XmlScanException(Error.TagNotAllowed, "T", s.__sFileData);
                    }
                    o.m_T = s.ReadDefinition();
                    b_T = true;
                    continue;
                }

                // Either of these two checks means the start tag has ended, the second being the
                // self-closing form; the code after the loop tells them apart.
                if (*(ushort*)(s.__pData + s.__iPos) == 0x3Eu) {
                    break;
                }

                if (*(ushort*)(s.__pData + s.__iPos) == 0x2F && *(ushort*)(s.__pData + s.__iPos + 1) == 0x3E) {
                    break;
                }

                s.SkipToElementEnd();
            }
            while (true);

            s.__sExpectCode = null;

            // On the first form one character is consumed and content follows; otherwise
            // TestElementEnd decides whether an end tag is still to be scanned.
            bScanEndTag = true;
            if (*(ushort*)(s.__pData + s.__iPos) == 0x3Eu) {
                s.__iPos++;
            } else {
                bScanEndTag = s.TestElementEnd();
            }

            // Children are only looked for when the element has content; a self-closing element
            // returns with all four children null.
            if (bScanEndTag) {
                s.DoWhileStructure();
                // The expected child name is pushed on the tag stack one level deeper for the
                // duration of the probe, and the depth is lowered again afterwards whether or not
                // the child was found.
                s.__iAllowDepth++;
                s.__sTagStack[s.__iAllowDepth] = @"UNIT-REF";
                s.ReserveExpect(10);
                // One wide read at a time compares the input against the start of the child's
                // start tag, and CheckSyntaxX must accept the character after it. ReserveExpect is
                // called with one more than the length advanced on a match: for UNIT-REF, the
                // opening bracket plus eight name characters is 9.
                if (*(ushort*)(s.__pData + s.__iPos) == 0x3Cu && *(ushort*)(s.__pData + s.__iPos + 7) == 0x45 && *(ulong*)(s.__pData + s.__iPos + 1) == 0x540049004E0055u && *(ulong*)(s.__pData + s.__iPos + 5) == 0x4600450052002Du && s.CheckSyntaxX(9)) {
                    s.__iPos += 9;
                    o.m_UNIT_REF = SW_VALUE_CONTUNIT_REF.__FromXml(s, out var _UNIT_REF_ScanEnd);
                    if (_UNIT_REF_ScanEnd) {
                        s.ReserveExpect(11);
                        // When the child reports its own end tag outstanding, the closing tag must
                        // name the same element; otherwise DoneElementError is called with its
                        // name.
                        if ((*(uint*)(s.__pData + s.__iPos) != 0x2F003Cu) || *(ulong*)(s.__pData + s.__iPos + 2) != 0x540049004E0055u || *(ulong*)(s.__pData + s.__iPos + 6) != 0x4600450052002Du) {
                            s.DoneElementError("UNIT-REF");
                        }

                        // Advances past the bracket, slash and name (2 + 8 = 10), then past the
                        // closing character directly or through SkipAroundEndTag.
                        s.__iPos += 10;
                        if (*(ushort*)(s.__pData + s.__iPos) == 0x3Eu) {
                            s.__iPos++;
                        } else {
                            s.SkipAroundEndTag();
                        }
                    }
                }
                s.__iAllowDepth--;
                s.DoWhileStructure();
                s.__iAllowDepth++;
                s.__sTagStack[s.__iAllowDepth] = @"UNIT-DISPLAY-NAME";
                s.ReserveExpect(19);
                // Same pattern for UNIT-DISPLAY-NAME, with 1 + 17 = 18 characters matched for the
                // start and 2 + 17 = 19 for the closing tag.
                if (*(ushort*)(s.__pData + s.__iPos) == 0x3Cu && *(ushort*)(s.__pData + s.__iPos + 7) == 0x49 && *(ulong*)(s.__pData + s.__iPos + 1) == 0x540049004E0055u && *(ulong*)(s.__pData + s.__iPos + 5) == 0x5300490044002Du && *(ulong*)(s.__pData + s.__iPos + 9) == 0x590041004C0050u && *(ulong*)(s.__pData + s.__iPos + 13) == 0x4D0041004E002Du && *(ushort*)(s.__pData + s.__iPos + 17) == 0x45 && s.CheckSyntaxX(18)) {
                    s.__iPos += 18;
                    o.m_UNIT_DISPLAY_NAME = SINGLE_LANGUAGE_UNIT_NAMES.__FromXml(s, out var _UNIT_DISPLAY_NAME_ScanEnd);
                    if (_UNIT_DISPLAY_NAME_ScanEnd) {
                        s.ReserveExpect(20);
                        if ((*(uint*)(s.__pData + s.__iPos) != 0x2F003Cu) || *(ulong*)(s.__pData + s.__iPos + 2) != 0x540049004E0055u || *(ulong*)(s.__pData + s.__iPos + 6) != 0x5300490044002Du || *(ulong*)(s.__pData + s.__iPos + 10) != 0x590041004C0050u || *(ulong*)(s.__pData + s.__iPos + 14) != 0x4D0041004E002Du || *(ushort*)(s.__pData + s.__iPos + 18) != 0x45) {
                            s.DoneElementError("UNIT-DISPLAY-NAME");
                        }

                        s.__iPos += 19;
                        if (*(ushort*)(s.__pData + s.__iPos) == 0x3Eu) {
                            s.__iPos++;
                        } else {
                            s.SkipAroundEndTag();
                        }
                    }
                }
                s.__iAllowDepth--;
                s.DoWhileStructure();
                s.__iAllowDepth++;
                s.__sTagStack[s.__iAllowDepth] = @"SW-ARRAYSIZE";
                s.ReserveExpect(14);
                // Same pattern for SW-ARRAYSIZE, with 13 characters matched for the start and 14
                // for the closing tag.
                if (*(ushort*)(s.__pData + s.__iPos) == 0x3Cu && *(ushort*)(s.__pData + s.__iPos + 7) == 0x41 && *(ulong*)(s.__pData + s.__iPos + 1) == 0x41002D00570053u && *(ulong*)(s.__pData + s.__iPos + 5) == 0x59004100520052u && *(ulong*)(s.__pData + s.__iPos + 9) == 0x45005A00490053u && s.CheckSyntaxX(13)) {
                    s.__iPos += 13;
                    o.m_SW_ARRAYSIZE = VALUE_LIST.__FromXml(s, out var _SW_ARRAYSIZE_ScanEnd);
                    if (_SW_ARRAYSIZE_ScanEnd) {
                        s.ReserveExpect(15);
                        if ((*(uint*)(s.__pData + s.__iPos) != 0x2F003Cu) || *(ulong*)(s.__pData + s.__iPos + 2) != 0x41002D00570053u || *(ulong*)(s.__pData + s.__iPos + 6) != 0x59004100520052u || *(ulong*)(s.__pData + s.__iPos + 10) != 0x45005A00490053u) {
                            s.DoneElementError("SW-ARRAYSIZE");
                        }

                        s.__iPos += 14;
                        if (*(ushort*)(s.__pData + s.__iPos) == 0x3Eu) {
                            s.__iPos++;
                        } else {
                            s.SkipAroundEndTag();
                        }
                    }
                }
                s.__iAllowDepth--;
                s.DoWhileStructure();
                s.__iAllowDepth++;
                s.__sTagStack[s.__iAllowDepth] = @"SW-VALUES-PHYS";
                s.ReserveExpect(16);
                // Same pattern for SW-VALUES-PHYS, with 15 characters matched for the start and 16
                // for the closing tag.
                if (*(ushort*)(s.__pData + s.__iPos) == 0x3Cu && *(ushort*)(s.__pData + s.__iPos + 7) == 0x55 && *(ulong*)(s.__pData + s.__iPos + 1) == 0x56002D00570053u && *(ulong*)(s.__pData + s.__iPos + 5) == 0x450055004C0041u && *(ulong*)(s.__pData + s.__iPos + 9) == 0x480050002D0053u && *(uint*)(s.__pData + s.__iPos + 13) == 0x530059u && s.CheckSyntaxX(15)) {
                    s.__iPos += 15;
                    o.m_SW_VALUES_PHYS = SW_VALUES.__FromXml(s, out var _SW_VALUES_PHYS_ScanEnd);
                    if (_SW_VALUES_PHYS_ScanEnd) {
                        s.ReserveExpect(17);
                        if ((*(uint*)(s.__pData + s.__iPos) != 0x2F003Cu) || *(ulong*)(s.__pData + s.__iPos + 2) != 0x56002D00570053u || *(ulong*)(s.__pData + s.__iPos + 6) != 0x450055004C0041u || *(ulong*)(s.__pData + s.__iPos + 10) != 0x480050002D0053u || *(uint*)(s.__pData + s.__iPos + 14) != 0x530059u) {
                            s.DoneElementError("SW-VALUES-PHYS");
                        }

                        s.__iPos += 16;
                        if (*(ushort*)(s.__pData + s.__iPos) == 0x3Eu) {
                            s.__iPos++;
                        } else {
                            s.SkipAroundEndTag();
                        }
                    }
                }
                s.__iAllowDepth--;
                s.DoWhileStructure();
            } else {
                s.DoWhileStructure();
            }

            // The caller, not this method, consumes the element's own end tag when bScanEndTag is
            // true, as FromXml and the child parsers above show for their elements.
            return o;
        }
    }
}
