/*
 * Holds one reference to a supervision checkpoint: a required DEST enum attribute, optional string
 * attributes inherited from ARRefBase, and the text content. ToXml0 writes the attributes and
 * escaped text, and adds an xsi:type attribute only when the caller's expected type name differs
 * from this type's. FromXml0 loops over attributes in any order, rejects duplicates and a missing
 * DEST, then reads the inline text. Both directions work on the shared scanner or writer, so the
 * cursor is left after the element for the parent's end-tag handling.
 */
using ValreRex.Xml.Dialects.File_LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;



    public class LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF : ARRefBase {


        /// <summary>
        /// Only read and written at the DEST attribute; required when parsing.
        /// </summary>
        protected SUPERVISION_CHECKPOINT__SUBTYPES_ENUM m_DEST;

        protected string m_Value;


        public SUPERVISION_CHECKPOINT__SUBTYPES_ENUM DEST {

            get { return(m_DEST); }
            set { m_DEST = value; }
        }


        /// <summary>
        /// Hides the base class's Value with a separate field, so code reading through an ARRefBase
        /// reference does not see this value.
        /// </summary>
        public new string Value {

            get { return(m_Value); }
            set { m_Value = value; }
        }


        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {

            XmlRuntime.Init();
            ToXml0(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }


        internal void ToXml0(
            XmlStreamWriter sbXml, string sTag, string sType) {

            // Estimated buffer size: a fixed overhead per attribute plus 8 per character of each
            // present inherited string. For a 22-character tag with no optional strings this is
            // 179; a 3-character S adds 24, giving 203.
            int n =
                5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 +
                (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 64 + 12;

            sbXml.Reserve((uint)n);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // The parent passes this type's own name when it expects exactly this type, so the
            // override is written only for other expected types.
            if(sType != "LOGICAL-SUPERVISIONINITIAL-CHECKPOINT-REFSINITIAL-CHECKPOINT-REF") {
                sbXml.Write(" xsi:type=\"LOGICAL-SUPERVISIONINITIAL-CHECKPOINT-REFSINITIAL-CHECKPOINT-REF\"");
            }

            sbXml.Write(" DEST=\"");

            // If the enum value is at or past the end of the string table, DEST is written with
            // empty quotes.
            if((int)m_DEST < EnumStrings.SUPERVISION_CHECKPOINT__SUBTYPES_ENUM.Length) {
                sbXml.WriteEnumText(EnumStrings.SUPERVISION_CHECKPOINT__SUBTYPES_ENUM[(int)m_DEST]);
            }

            sbXml.Write('"');

            // Each optional attribute is written only when non-null, and its value is escaped.
            if(m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if(m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if(m_BASE != null) {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }

            if(m_BLUEPRINT_VALUE != null) {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if(m_INDEX != null) {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');

            // A null value gives an element with no text between the start and end tags.
            if(m_Value != null) {
                sbXml.WriteEscaped(m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }


        public new static LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF FromXml(string sXml) {

            XmlRuntime.Init();
                
            using(var t =
                new global::Native.XmlStreamScanner(
                        sXml, "INITIAL-CHECKPOINT-REF", false)) {

                return(
                    FromXml0(t, out _));
            }
        }


        /// <summary>
        /// Expects the cursor just after the element name, with the scanner already holding enough
        /// context from the parent.
        /// </summary>
        internal static unsafe LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF FromXml0(
            global::Native.XmlStreamScanner s, out bool bScanEndTag) {

            var _this_ =
                new LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFSINITIAL_CHECKPOINT_REF();


            // One flag per attribute. Each flag turns a second occurrence into an
            // AttributeDuplicate error, and the DEST flag also enforces that DEST is present.
            var bScanStart__DEST = false;
            var bScanStart__S = false;
            var bScanStart__T = false;
            var bScanStart__BASE = false;
            var bScanStart__BLUEPRINT_VALUE = false;
            var bScanStart__INDEX = false;


            // Each pass matches one attribute by a nested chain of fixed-byte checks at the
            // cursor. The loop ends only at '>' or '/>'; anything else unrecognised goes to
            // UnexpectWhat.
            while(true) {

                s.ScanWhiteSpaces();
                s.Need(16);


                // TextInfo records which attribute is being tried and is cleared after the loop.
                s.TextInfo = "DEST";


                if(
                    (s.PEnd[s.X + 0] - 68) == 0
                    &&
                    (*(long*)(s.PEnd + (s.X + 0))
                                - 23644254530502724) == 0
                    &&
                    (s.PEnd[s.X + 4] - 61) == 0
                    ) {

                    // Moves past the matched name and the character after it, leaving the cursor
                    // where the value reader expects it.
                    s.X += 5;


                    if(bScanStart__DEST) {
                        throw new XmlScanException(
                            Error.AttributeDuplicate, "DEST", s.LineNo);
                    }


                    // The attribute value is mapped through the same string table that ToXml0
                    // writes from.
                    _this_.m_DEST = (SUPERVISION_CHECKPOINT__SUBTYPES_ENUM)
                        s.SimpleValueToEnum(EnumStrings.SUPERVISION_CHECKPOINT__SUBTYPES_ENUM);

                    bScanStart__DEST = true;


                } else {


                    s.TextInfo = "S";


                    // Single-letter attributes are matched with one 4-byte read, so S and T differ
                    // only in the constant.
                    if((*(uint*)(s.PEnd + (s.X + 0))
                        - 3997779) == 0) {

                        s.X += 2;


                        if(bScanStart__S) {
                            throw new XmlScanException(
                                Error.AttributeDuplicate, "S", s.LineNo);
                        }


                        _this_.m_S = s.SimpleValue();
                        bScanStart__S = true;


                    } else {


                        s.TextInfo = "T";


                        if((*(uint*)(s.PEnd + (s.X + 0))
                            - 3997780) == 0) {

                            s.X += 2;


                            if(bScanStart__T) {
                                throw new XmlScanException(
                                    Error.AttributeDuplicate, "T", s.LineNo);
                            }


                            _this_.m_T = s.SimpleValue();
                            bScanStart__T = true;


                        } else {


                            s.TextInfo = "BASE";


                            if(
                                (s.PEnd[s.X + 0] - 66) == 0
                                &&
                                (*(long*)(s.PEnd + (s.X + 0))
                                            - 19422129879580738) == 0
                                &&
                                (s.PEnd[s.X + 4] - 61) == 0
                                ) {

                                s.X += 5;


                                if(bScanStart__BASE) {
                                    throw new XmlScanException(
                                        Error.AttributeDuplicate, "BASE", s.LineNo);
                                }


                                _this_.m_BASE = s.SimpleValue();
                                bScanStart__BASE = true;


                            } else {


                                s.TextInfo = "BLUEPRINT-VALUE";


                                if(
                                    (s.PEnd[s.X + 1] - 76) == 0
                                    &&
                                    (*(long*)(s.PEnd + (s.X + 0))
                                                - 19422138470236226) == 0
                                    &&
                                    (*(long*)(s.PEnd + (s.X + 4))
                                                - 21955361721417808) == 0
                                    &&
                                    (*(long*)(s.PEnd + (s.X + 8))
                                                - 18296242856329300) == 0
                                    &&
                                    (*(long*)(s.PEnd + (s.X + 12))
                                                - 17170269937664076) == 0
                                    ) {

                                    s.X += 16;


                                    if(bScanStart__BLUEPRINT_VALUE) {
                                        throw new XmlScanException(
                                            Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.LineNo);
                                    }


                                    _this_.m_BLUEPRINT_VALUE = s.SimpleValue();
                                    bScanStart__BLUEPRINT_VALUE = true;


                                } else {


                                    s.TextInfo = "INDEX";


                                    if(
                                        (s.PEnd[s.X + 0] - 73) == 0
                                        &&
                                        (*(long*)(s.PEnd + (s.X + 0))
                                                    - 19422065455923273) == 0
                                        &&
                                        (*(uint*)(s.PEnd + (s.X + 4))
                                                    - 3997784) == 0
                                        ) {

                                        s.X += 6;


                                        if(bScanStart__INDEX) {
                                            throw new XmlScanException(
                                                Error.AttributeDuplicate, "INDEX", s.LineNo);
                                        }


                                        _this_.m_INDEX = s.SimpleValue();
                                        bScanStart__INDEX = true;


                                    } else {


                                        // Reaching the end of the start tag stops the attribute
                                        // loop; the required-attribute check runs only after that.
                                        if(s.PEnd[s.X + 0] == '>' || (s.PEnd[s.X + 0] == '/' && s.PEnd[s.X + 1] == '>')) {
                                            break;

                                        } else {

                                            s.UnexpectWhat();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }


            s.TextInfo = null;


            // After all attributes are read, a missing DEST fails the whole element, reported
            // under this type's name.
            if(!bScanStart__DEST) {
                throw new XmlScanException(
                    Error.AttributeMissing, "LOGICAL-SUPERVISIONINITIAL-CHECKPOINT-REFSINITIAL-CHECKPOINT-REF", s.LineNo);
            }


            bScanEndTag = true;

            if(s.PEnd[s.X] == '>') {
                s.X++;

            } else {
                // Any other end, such as a self-closing tag, is handed to UnknownTagTake, whose
                // result decides whether text and an end tag follow.
                bScanEndTag = s.UnknownTagTake();
            }


            if(bScanEndTag) {


                var Tag0 = s.Tag();

                // The text is what Tag() returns followed by the inline text. On the other path
                // m_Value stays null.
                _this_.m_Value = Tag0 + s.ScanInlineText();


                s.ScanWhiteSpaces();

            } else {
                s.ScanWhiteSpaces();
            }

            // The closing tag is left to the parent, which checks it when the flag is true.
            return(_this_);
        }
    }
}
