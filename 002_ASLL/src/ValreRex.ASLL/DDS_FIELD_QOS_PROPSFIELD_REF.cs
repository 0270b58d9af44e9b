/*
 * Serializes two element types to XML text and reads them back with a character scanner.
 * DDS_FIELD_QOS_PROPS holds optional S and T attributes and optional QOS-PROFILE and FIELD-REF
 * children. The FIELD-REF child is a DDS_FIELD_QOS_PROPSFIELD_REF, which has a required DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing
 * goes outside-in: each ToXml emits its own start tag and attributes, then the parent calls each
 * non-null child's ToXml in turn. Reading goes the same way: djv scans its attributes, then
 * matches each child start tag and hands the shared scanner to dju or STRING.aee, so every step
 * advances one shared position counter.
 */
using ValreRex.Xml.Dialects.FASLL22;
namespace ValreRex.ASLL {
    /// <summary>
    /// Element written by DDS_FIELD_QOS_PROPS as its FIELD-REF child; DEST is the only attribute
    /// that reading requires, and Value holds the element's text content.
    /// </summary>
    public class DDS_FIELD_QOS_PROPSFIELD_REF : ARRefBase {
        /// <summary>
        /// ToXml writes this through c.e.ft only when its integer value is below 4; dju passes the
        /// same c.e.ft to the scanner when reading it.
        /// </summary>
        protected SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; when null, ToXml writes nothing between the start tag and the closing
        /// call, and dju sets it only when its end-tag flag is set.
        /// </summary>
        protected string m_Value;

        public SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// Writes the element through the internal writer below, then appends a CR LF pair so each
        /// element written this way ends its own line.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::System.Int32 capacity;
            // Fixed amounts cover punctuation and attribute names, and each non-null attribute
            // adds eight per character of its value. Example: tag FIELD-REF (9 characters) with S,
            // T, BASE, BLUEPRINT-VALUE and INDEX all null gives 5+9+8+29+5+5+8+19+9+28+12 = 137; a
            // 3-character S adds 24, giving 161.
            capacity = 5 + sTag.Length + 8 +
                29 +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
                19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                28 +
                12;
            // The figure goes to the writer as an unsigned 32-bit value before any text is
            // appended.
            sbXml.__n25847212264bcb4a2fbc2383((global::System.UInt32)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's expected type differs from this element's
            // own type name; DDS_FIELD_QOS_PROPS passes exactly that name for FIELD-REF, so the
            // attribute is left out there.
            if (sType != "DDS-FIELD-QOS-PROPSFIELD-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DDS-FIELD-QOS-PROPSFIELD-REF\"");
            }
            // DEST is written in every case, even when the lookup below is skipped, so an enum
            // value of 4 or above gives an empty DEST value.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((global::System.Int32)m_DEST < 4) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ft[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX; values go through a different writer call from the
            // literal name text around them.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null) {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            // The closing call gets the same tag that opened the element, so both ends match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole XML string with a scanner created for the tag FIELD-REF; the using block
        /// disposes it when dju returns or throws, and dju's end-tag flag is discarded.
        /// </summary>
        public static DDS_FIELD_QOS_PROPSFIELD_REF FromXml(string sXml) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(
                sXml,
                "FIELD-REF",
                false))
            {
                global::System.Boolean scanEndTag;
                return dju(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Reads one element's attributes from the scanner's current position, then its text. djv
        /// calls this directly after matching a FIELD-REF start tag, so both share one scanner
        /// position.
        /// </summary>
        internal static unsafe DDS_FIELD_QOS_PROPSFIELD_REF dju(global::Native.XmlStreamScanner scanner, out global::System.Boolean bScanEndTag) {
            // Prologue
            DDS_FIELD_QOS_PROPSFIELD_REF result;
            // One flag per attribute, used to reject a second occurrence and, for DEST, a missing
            // one.
            global::System.Boolean hasDest;
            global::System.Boolean hasS;
            global::System.Boolean hasT;
            global::System.Boolean hasBase;
            global::System.Boolean hasBlueprintValue;
            global::System.Boolean hasIndex;

            result = new DDS_FIELD_QOS_PROPSFIELD_REF();
            hasDest = false;
            hasS = false;
            hasT = false;
            hasBase = false;
            hasBlueprintValue = false;
            hasIndex = false;

            // Body
            for (; ; ) {
                // Each pass handles one attribute; 16 is the largest number of characters any
                // branch below moves past, the BLUEPRINT-VALUE branch.
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n25847212264bcb4a2fbc2383(16);
                // The name being tried is stored on the scanner before each test and cleared to
                // null after the loop.
                scanner.__n24ab43d3dfc57203cd8291af = "DEST";
                // The scanner holds a UTF-16 buffer pointer and a character index, and base plus 2
                // times the index addresses one character. The character at index+1 is checked
                // first as a quick reject. Then a 64-bit load of four characters and a 16-bit load
                // of the fifth are each subtracted from expected values and OR'd together, so the
                // expression is zero only when all five match.
                if (
                    *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*E*/69 &&
                    ((*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))-23644254530502724L)|
                    (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 4))))-/*=*/61))==0
                ) {
                    // Moves past the five matched characters, so the next call starts at the
                    // value.
                    scanner.__nfbf985a0b409cfd823ca7453+=5;
                    // A second DEST throws MultipleAttribute with the attribute name and a scanner
                    // value; the same rule holds for every attribute below.
                    if (hasDest) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "DEST", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner call is given the same c.e.ft that ToXml indexes, and its result
                    // is cast straight to the enum.
                    result.m_DEST = (SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.ft);
                    hasDest = true;
                }
                else {
                    scanner.__n24ab43d3dfc57203cd8291af = "S";
                    // One 32-bit load covers two UTF-16 characters, so S and T are each matched
                    // with a single comparison and move the index by 2.
                    if (
                        *(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*S=*/3997779
                    ) {
                        scanner.__nfbf985a0b409cfd823ca7453+=2;
                        if (hasS) {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "S", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = scanner.__n895a7a184db74916e849a5ff();
                        hasS = true;
                    }
                    else {
                        scanner.__n24ab43d3dfc57203cd8291af = "T";
                        if (
                            *(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*T=*/3997780
                        ) {
                            scanner.__nfbf985a0b409cfd823ca7453+=2;
                            if (hasT) {
                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "T", scanner.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = scanner.__n895a7a184db74916e849a5ff();
                            hasT = true;
                        }
                        else {
                            scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                            // Same five-character pattern as DEST, with its own early-reject
                            // character and constant.
                            if (
                                *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*A*/65 &&
                                ((*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))-19422129879580738L)|
                                (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 4))))-/*=*/61))==0
                            ) {
                                scanner.__nfbf985a0b409cfd823ca7453+=5;
                                if (hasBase) {
                                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                                hasBase = true;
                            }
                            else {
                                scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Sixteen characters are matched by four 64-bit loads at offsets
                                // 0, 4, 8 and 12, with every difference OR'd into one zero test;
                                // on success the index moves by 16.
                                if (
                                    *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*L*/76 &&
                                    ((*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))-19422138470236226L)|
                                    (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 4)))))-21955361721417808L|
                                    (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 8)))))-18296242856329300L|
                                    (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 12)))))-17170269937664076L)==0
                                ) {
                                    scanner.__nfbf985a0b409cfd823ca7453+=16;
                                    if (hasBlueprintValue) {
                                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                                    hasBlueprintValue = true;
                                }
                                else {
                                    scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // Six characters: a 64-bit load for the first four and a
                                    // 32-bit load for the last two, which gives the advance of 6.
                                    if (
                                        *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*N*/78 &&
                                        ((*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))-19422065455923273L)|
                                        (*(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 4))))-/*X=*/3997784))==0
                                    ) {
                                        scanner.__nfbf985a0b409cfd823ca7453+=6;
                                        if (hasIndex) {
                                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                                        hasIndex = true;
                                    }
                                    else {
                                        // No known name matched. The loop ends at '>' or at the
                                        // pair '/>' without consuming them, so the epilogue can
                                        // tell the two apart.
                                        if (
                                            *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*>*/62 ||
                                            (
                                                *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*/*/47 &&
                                                *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*>*/62
                                            )
                                        ) {
                                            break;
                                        }
                                        // Any other text here is handed to this scanner call, and
                                        // the next pass tries the known names again.
                                        scanner.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Clears the name set during matching now that no attribute is pending.
            scanner.__n24ab43d3dfc57203cd8291af = null;

            // Epilogue
            if (!hasDest) {
                // DEST is required: if the loop ended without it, MissingAttribute is thrown,
                // naming the element type rather than the attribute. Optional attributes may be
                // absent and then stay null.
                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingAttribute, "DDS-FIELD-QOS-PROPSFIELD-REF", scanner.__nc56c8504fd170a4b9af90909);
            }
            // Starts true. When the tag ended in '>', the index steps past it and the flag stays
            // true; otherwise, including the '/>' case, the flag takes the result of the scanner
            // call in the else branch.
            bScanEndTag = true;
            if (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==0x3E /*>*/) {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            }
            // Text is read only with the flag set; Value becomes the first call's string followed
            // by the second's. With the flag clear, Value stays null.
            if (bScanEndTag) {
                global::System.String text;
                text = scanner.__n07a82d4871b7af9b64a27f37();
                result.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else {
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
    /// <summary>
    /// Container element with optional S and T attributes and optional QOS-PROFILE and FIELD-REF
    /// children; reading requires no attribute here.
    /// </summary>
    public class DDS_FIELD_QOS_PROPS : ARObjectBase {
        protected STRING m_QOS_PROFILE;

        protected DDS_FIELD_QOS_PROPSFIELD_REF m_FIELD_REF;

        public STRING QOS_PROFILE {
            get {
                return m_QOS_PROFILE;
            }
            set {
                m_QOS_PROFILE = value;
            }
        }

        public DDS_FIELD_QOS_PROPSFIELD_REF FIELD_REF {
            get {
                return m_FIELD_REF;
            }
            set {
                m_FIELD_REF = value;
            }
        }

        /// <summary>
        /// Same outer shape as the FIELD-REF writer: the element, then a CR LF pair.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::System.Int32 capacity;
            // Example: tag DDS-FIELD-QOS-PROPS (19 characters) with S and T null gives
            // 5+19+5+5+19+12 = 65. Children are not counted here, since each child's own writer
            // passes its own figure.
            capacity = 5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                19 +
                12;
            sbXml.__n25847212264bcb4a2fbc2383((global::System.UInt32)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "DDS-FIELD-QOS-PROPS") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DDS-FIELD-QOS-PROPS\"");
            }
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // Closes the start tag and adds CR LF so children begin on a new line; each child's
            // ToXml appends its own CR LF after itself.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Children are written in the fixed order QOS-PROFILE then FIELD-REF, the same order
            // djv reads them; a null child is left out.
            if (m_QOS_PROFILE != null) {
                m_QOS_PROFILE.ToXml(sbXml, "QOS-PROFILE", "STRING");
            }
            if (m_FIELD_REF != null) {
                // Passing this type's own name as sType keeps xsi:type off the child.
                m_FIELD_REF.ToXml(sbXml, "FIELD-REF", "DDS-FIELD-QOS-PROPSFIELD-REF");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses a whole string with a scanner created for the tag DDS-FIELD-QOS-PROPS; the
        /// end-tag flag from djv is dropped.
        /// </summary>
        public static DDS_FIELD_QOS_PROPS FromXml(string sXml) {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(
                sXml,
                "DDS-FIELD-QOS-PROPS",
                false))
            {
                global::System.Boolean scanEndTag;
                return djv(scanner, out scanEndTag);
            }
        }
        /// <summary>
        /// Reads S and T, then, only when the end-tag flag is set, at most one QOS-PROFILE and one
        /// FIELD-REF child, in that order.
        /// </summary>
        internal static unsafe DDS_FIELD_QOS_PROPS djv(global::Native.XmlStreamScanner scanner, out global::System.Boolean bScanEndTag) {
            // Prologue
            DDS_FIELD_QOS_PROPS result;
            global::System.Boolean hasS;
            global::System.Boolean hasT;

            result = new DDS_FIELD_QOS_PROPS();
            hasS = false;
            hasT = false;

            // Body
            for (; ; ) {
                scanner.__n5e747b5623309ecb8547ce49();
                // 2 matches the longest advance in this loop, the two characters matched for S or
                // T.
                scanner.__n25847212264bcb4a2fbc2383(2);
                scanner.__n24ab43d3dfc57203cd8291af = "S";
                if (
                    *(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*S=*/3997779
                ) {
                    scanner.__nfbf985a0b409cfd823ca7453+=2;
                    if (hasS) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "S", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = scanner.__n895a7a184db74916e849a5ff();
                    hasS = true;
                }
                else {
                    scanner.__n24ab43d3dfc57203cd8291af = "T";
                    if (
                        *(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*T=*/3997780
                    ) {
                        scanner.__nfbf985a0b409cfd823ca7453+=2;
                        if (hasT) {
                            throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MultipleAttribute, "T", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = scanner.__n895a7a184db74916e849a5ff();
                        hasT = true;
                    }
                    else {
                        // Ends the attribute loop at '>' or '/>', as in dju.
                        if (
                            *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*>*/62 ||
                            (
                                *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*/*/47 &&
                                *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*>*/62
                            )
                        ) {
                            break;
                        }
                        scanner.__n81a45d805e05f83160c284ff();
                    }
                }
            }

            scanner.__n24ab43d3dfc57203cd8291af = null;

            // Epilogue
            bScanEndTag = true;
            if (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==0x3E /*>*/) {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            }
            // Children are looked for only with the flag set; otherwise both child fields stay
            // null.
            if (bScanEndTag) {
                scanner.__n5e747b5623309ecb8547ce49();
                // This counter indexes the scanner's name array. It is raised and the child name
                // stored before the match, then lowered afterwards whether or not the child was
                // found, so it returns to its earlier value.
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "QOS-PROFILE";
                scanner.__n25847212264bcb4a2fbc2383(13);
                // Matches '<' plus the 11 characters of the name. '<' and the first letter are
                // checked singly; 64-bit loads at +1 and +5, a 32-bit load at +9 and a 16-bit load
                // at +11 then cover positions 1 to 11. The scanner call given 12 must also return
                // true.
                if (
                    *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*<*/60 &&
                    *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*Q*/81 &&
                    ((*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1)))))-12666730439442513L|
                    (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 5)))))-19703587677536336L|
                    (*(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 9))))-/*IL*/4980809)|
                    (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 11))))-/*E*/69))==0 &&
                    scanner.__nc8d19c0233e2ff22d8e08c18(12)
                ) {
                    // Moves past '<' and the name, so STRING.aee starts at whatever follows the
                    // name.
                    scanner.__nfbf985a0b409cfd823ca7453+=12;
                    global::System.Boolean qosProfileEndTag;
                    // A missing QOS-PROFILE is not an error: the field stays null and parsing goes
                    // on to FIELD-REF.
                    result.m_QOS_PROFILE = ValreRex.ASLL.STRING.aee(scanner, out qosProfileEndTag);
                    if (qosProfileEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(14);
                        // Checks 13 characters: a 32-bit load for the first two, then the same two
                        // 64-bit constants as the start-tag test, shifted one place because the
                        // name now begins at +2 instead of +1, then the last three characters.
                        if (((*(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))-3080252)|
                        (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 2)))))-12666730439442513L|
                        (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 6)))))-19703587677536336L|
                        (*(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 10))))-/*IL*/4980809)|
                        (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 12))))-/*E*/69))!=0) {
                            // Called with the expected name when the closing characters differ; if
                            // the call returns, the index still moves by 13.
                            scanner.__ne0e72642323c3b9944a1ee93("QOS-PROFILE");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453+=13;
                        // A '>' right after the name is stepped over; anything else goes to the
                        // scanner call below.
                        if (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==0x3E /*>*/) {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Pops the name pushed for QOS-PROFILE before the FIELD-REF attempt pushes its
                // own.
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
                scanner.__n422bc3492ff34cb974613531++;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "FIELD-REF";
                scanner.__n25847212264bcb4a2fbc2383(11);
                // Matches '<' plus the nine characters of FIELD-REF: single checks at 0 and +1,
                // 64-bit loads at +1 and +5, and a 16-bit load at +9, with the scanner call given
                // 10.
                if (
                    *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==/*<*/60 &&
                    *(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1))))==/*F*/70 &&
                    ((*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 1)))))-21392394587537478L|
                    (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 5)))))-19422125583302724L|
                    (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 9))))-/*F*/70))==0 &&
                    scanner.__nc8d19c0233e2ff22d8e08c18(10)
                ) {
                    scanner.__nfbf985a0b409cfd823ca7453+=10;
                    global::System.Boolean fieldRefEndTag;
                    // dju reads the child's attributes and text from the same scanner, so its DEST
                    // rule applies here: a FIELD-REF without DEST throws and ends the whole parent
                    // parse.
                    result.m_FIELD_REF = ValreRex.ASLL.DDS_FIELD_QOS_PROPSFIELD_REF.dju(scanner, out fieldRefEndTag);
                    if (fieldRefEndTag) {
                        scanner.__n25847212264bcb4a2fbc2383(12);
                        // Closing match over 11 characters, reusing the start-tag constants one
                        // place later, as for QOS-PROFILE.
                        if (((*(global::System.UInt32*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))-3080252)|
                        (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 2)))))-21392394587537478L|
                        (*(global::System.Int64*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 6)))))-19422125583302724L|
                        (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)(scanner.__nfbf985a0b409cfd823ca7453 + 10))))-/*F*/70))!=0) {
                            scanner.__ne0e72642323c3b9944a1ee93("FIELD-REF");
                        }
                        // Moves past the 11 closing characters.
                        scanner.__nfbf985a0b409cfd823ca7453+=11;
                        if (*(global::System.UInt16*)(((global::System.Int64)scanner.__nc02178d24f5ed778c06f45b1) + (sizeof(global::System.UInt16)*((global::System.Int32)scanner.__nfbf985a0b409cfd823ca7453)))==0x3E /*>*/) {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Restores the counter. A QOS-PROFILE that appears after FIELD-REF is not looked
                // for by this method.
                scanner.__n422bc3492ff34cb974613531--;
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else {
                scanner.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
