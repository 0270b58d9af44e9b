/*
 * Converts one reference element to and from XML. The element has a required DEST attribute
 * holding a TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM value, and its text content is the
 * reference value. ToXml writes the start tag with DEST and the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes from ARRefBase, then the escaped value and the end tag. The
 * string FromXml builds a scanner over the text and delegates to the scanner FromXml, which reads
 * attributes until the start tag closes, checks that DEST was present, and reads any content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF;
namespace ValreRex.ASLL {
    using System;
    using ValreRex.Xml;
    using ValreRex.Xml.Helper;




    using ValreRex.Toolbox;



    public partial class TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF : ARRefBase {
        protected TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. A null value writes nothing between the tags, and it stays null after
        /// parsing a self-closing element.
        /// </summary>
        protected string m_Value;
        public TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }
        /// <summary>
        /// Adds a line start after the element; ToXmlContent alone writes the element without it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            GenStatic.useEvaluationVersionToStartUpAnyClass();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.startNewLine();
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType) {
            // Fixed counts cover the tag and attribute syntax, and every non-null optional string
            // is allowed eight chars per char for escaping. With sTag "SEGMENT-REF" (11 chars) and
            // all options null, the sum is 5+11+8+30+5+5+8+19+9+53+12 = 165; an INDEX of "7"
            // raises it to 173.
            int iProjectedLen = 5 + sTag.Length + 8 + 30 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 53 + 12;
            sbXml.reserveRoom((uint)iProjectedLen);
            sbXml.appendChar('<');
            sbXml.appendString(sTag);
            // The xsi:type attribute is added only when the expected type name passed in is not
            // this class's own type name.
            if (sType != "TIMING-DESCRIPTION-EVENT-CHAINSEGMENT-REFSSEGMENT-REF") {
                sbXml.appendString(" xsi:type=\"TIMING-DESCRIPTION-EVENT-CHAINSEGMENT-REFSSEGMENT-REF\"");
            }
            sbXml.appendString(" DEST=\"");
            // Only DEST value 0 is written as text; any other value leaves DEST="" empty.
            if ((int)m_DEST < 1)
                sbXml.appendStaticString(TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_EXTENSIONS.M_STRINGS[(int)m_DEST]);
            sbXml.appendChar('"');
            // Null optional attributes are skipped, and non-null ones are XML-escaped inside
            // double quotes.
            if (this.m_S != null) {
                sbXml.appendString(" S=\"");
                sbXml.appendXmlEscapedString(this.m_S);
                sbXml.appendChar('"');
            }
            if (this.m_T != null) {
                sbXml.appendString(" T=\"");
                sbXml.appendXmlEscapedString(this.m_T);
                sbXml.appendChar('"');
            }
            if (this.m_BASE != null) {
                sbXml.appendString(" BASE=\"");
                sbXml.appendXmlEscapedString(this.m_BASE);
                sbXml.appendChar('"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.appendString(" BLUEPRINT-VALUE=\"");
                sbXml.appendXmlEscapedString(this.m_BLUEPRINT_VALUE);
                sbXml.appendChar('"');
            }
            if (this.m_INDEX != null) {
                sbXml.appendString(" INDEX=\"");
                sbXml.appendXmlEscapedString(this.m_INDEX);
                sbXml.appendChar('"');
            }
            // The start tag always closes with '>' and an end tag follows, even when Value is
            // null, so a self-closing form is never written.
            sbXml.appendChar('>');
            if (this.m_Value != null) {
                sbXml.appendXmlEscapedString(this.m_Value);
            }
            sbXml.appendEndTag(sTag);
        }
        //end ToXml
        /// <summary>
        /// Deserialization from XML
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF FromXml(string sXml) {
            GenStatic.useEvaluationVersionToStartUpAnyClass();
            using (
            XmlScanner lXmlScanner = new XmlScanner(sXml, "SEGMENT-REF", false)) {
                bool bDontCareAboutEndTag;
                // The flag saying whether content followed is not needed here, because the value
                // is already on the returned instance.
                return FromXml(lXmlScanner, out bDontCareAboutEndTag);
            }
        }
        /// <summary>
        /// Deserialization
        /// </summary>
        /// <param name="s"></param>
        /// <param name="bScanEndTag"></param>
        /// <returns></returns>
        internal static unsafe TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF FromXml(XmlScanner s, out bool bScanEndTag) {
            // One flag per attribute detects duplicates inside the loop and a missing DEST after
            // it.
            TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF linstance = new TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF();
            bool bScannedDest = false;
            bool bScannedS = false;
            bool bScannedT = false;
            bool bScannedBase = false;
            bool bScannedBlueprintValue = false;
            bool bScannedIndex = false;
            // Each pass consumes one attribute; the loop exits only when the current char starts
            // '>' or '/>'.
            while (true) {
                s.skipEmpty();
                // Sixteen chars are made available because the longest name test,
                // "BLUEPRINT-VALUE=", reads p[0] to p[15].
                s.reserveRoom(16);
                char* p = s.Buffer + s.Position;
                // CurrAttrea tracks which name is being tested, so errors raised while reading
                // that value carry its name.
                s.CurrAttrea = "DEST";
                // Names match only when '=' follows at once; "DEST =" would match nothing.
                if (p[0] == 'D' && p[1] == 'E' && p[2] == 'S' && p[3] == 'T' && p[4] == '=') {
                    s.Position += 5;
                    if (bScannedDest) {
                        throw (new XmlScanException(Error.ExcessAttribute, "DEST", s.Context));
                    }
                    // DEST text is mapped through the same string table that ToXml uses to write
                    // it.
                    linstance.m_DEST = (TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_ENUM)s.transformToEnum(TIMING_DESCRIPTION_EVENT_CHAIN__SUBTYPES_EXTENSIONS.M_STRINGS);
                    bScannedDest = true;
                } else {
                    s.CurrAttrea = "S";
                    if (p[0] == 'S' && p[1] == '=') {
                        s.Position += 2;
                        if (bScannedS) {
                            throw (new XmlScanException(Error.ExcessAttribute, "S", s.Context));
                        }
                        linstance.m_S = s.transformToSomeString();
                        bScannedS = true;
                    } else {
                        s.CurrAttrea = "T";
                        if (p[0] == 'T' && p[1] == '=') {
                            s.Position += 2;
                            if (bScannedT) {
                                throw (new XmlScanException(Error.ExcessAttribute, "T", s.Context));
                            }
                            linstance.m_T = s.transformToSomeString();
                            bScannedT = true;
                        } else {
                            s.CurrAttrea = "BASE";
                            // The second letter separates BASE from BLUEPRINT-VALUE, since both
                            // begin with 'B'.
                            if (p[0] == 'B' && p[1] == 'A' && p[2] == 'S' && p[3] == 'E' && p[4] == '=') {
                                s.Position += 5;
                                if (bScannedBase) {
                                    throw (new XmlScanException(Error.ExcessAttribute, "BASE", s.Context));
                                }
                                linstance.m_BASE = s.transformToSomeString();
                                bScannedBase = true;
                            } else {
                                s.CurrAttrea = "BLUEPRINT-VALUE";
                                if (p[0] == 'B' && p[1] == 'L' && p[2] == 'U' && p[3] == 'E' && p[4] == 'P' && p[5] == 'R' && p[6] == 'I' && p[7] == 'N'
                                    && p[8] == 'T' && p[9] == '-' && p[10] == 'V' && p[11] == 'A' && p[12] == 'L' && p[13] == 'U' && p[14] == 'E' && p[15] == '=') {
                                    s.Position += 16;
                                    if (bScannedBlueprintValue) {
                                        throw (new XmlScanException(Error.ExcessAttribute, "BLUEPRINT-VALUE", s.Context));
                                    }
                                    linstance.m_BLUEPRINT_VALUE = s.transformToSomeString();
                                    bScannedBlueprintValue = true;
                                } else {
                                    s.CurrAttrea = "INDEX";
                                    if (p[0] == 'I' && p[1] == 'N' && p[2] == 'D' && p[3] == 'E' && p[4] == 'X' && p[5] == '=') {
                                        s.Position += 6;
                                        if (bScannedIndex) {
                                            throw (new XmlScanException(Error.ExcessAttribute, "INDEX", s.Context));
                                        }
                                        linstance.m_INDEX = s.transformToSomeString();
                                        bScannedIndex = true;
                                    } else {
                                        // The closing '>' or '/>' is left unconsumed so the code
                                        // after the loop can tell the two cases apart.
                                        if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) {
                                            break;
                                        }
                                        // Text that is neither a known attribute nor a tag end
                                        // goes to the scanner's attribute checker.
                                        s.attributeExceptionChecker();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //while
            s.CurrAttrea = null;
            // Of the six attributes, only DEST must appear.
            if (!bScannedDest) {
                throw (new XmlScanException(Error.MandatoryAttribNotSet, "TIMING-DESCRIPTION-EVENT-CHAINSEGMENT-REFSSEGMENT-REF", s.Context));
            }
            bScanEndTag = true;
            //Acknowledge end
            if (s.Buffer[s.Position] == '>') {
                s.Position++;
            } else {
                // For anything other than '>', the scanner reports whether content and an end tag
                // follow; '/>' gives false and leaves Value null.
                bScanEndTag = s.internalUnconditionalCheckForEmptyElementTagEnd();
            }
            if (bScanEndTag) {
                string lPrefix = s.loadPrefixForSingleElement();
                // Content is stored as the scanner's prefix plus the content string, so "<x
                // DEST=\"..\">id</x>" yields the prefix followed by "id".
                linstance.m_Value = lPrefix + s.transformToContentString();
                s.skipEmpty();
            } else {
                s.skipEmpty();
            }
            //BEWARE: ScanEndTag is delivered to the caller, but never used
            return linstance;
        }
    }
}
