/*
 * Five classes each hold one enumeration value plus optional S and T strings, and each can write
 * itself as an XML element and read itself back from one. On the write path, the inner writer
 * first hands the writer a size estimate. It then writes the start tag with an optional xsi:type
 * attribute and the S and T attributes, the value's text taken from one c.e table per class, and
 * the closing tag; ToXml then adds a line break. FromXml opens a scanner on a string with the
 * element's expected name and passes it to a static reader. That reader consumes the S and T
 * attributes, finds how the start tag ends, and reads the content through the same table the
 * writer indexes. The classes differ only in element name, table and how many values have text.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_CRYPTO_CS;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
// using c = ValreRex.Xml.Helper.XmlHelper;
// using __ne1bf3cb5cc3d292e69c859c8 = ValreRex.Xml.Helper.XmlStringScanner2;
namespace ValreRex.ASLL {
    /// <summary>
    ///                         Documentation:
    ///                         Specifies the type of a particular crypto key slot.
    ///                     .
    ///                     
    ///                         ATP Test Definition:
    ///                            None.
    ///                    
    /// </summary>
    public partial class CRYPTO_KEY_SLOT_TYPE_ENUM : ARObjectBase {
        /// <summary>
        /// Gets or sets the value of the enumeration.
        /// </summary>
        public CRYPTO_KEY_SLOT_TYPE_ENUM__SIMPLE Value { get { return m_Value ; } set { m_Value = value ; } }
        /// <summary>
        /// Stores the value of the enumeration.
        /// </summary>
        protected CRYPTO_KEY_SLOT_TYPE_ENUM__SIMPLE m_Value;
        /// <summary>
        /// Serializes this object into an XML element and writes the result into an XML writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break goes after the closing tag; the inner writer below emits the element
            // alone, without it.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes one complete element: the start tag with attributes, the value text, and a
        /// closing tag named by sTag. sType is the type the caller expects here, and only a
        /// mismatch adds an xsi:type attribute.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // The size estimate is five plus the tag length, plus five plus eight per character of
            // S, plus five plus eight per character of T, plus 25 (the length of
            // CRYPTO-KEY-SLOT-TYPE-ENUM), plus 12. With a 10-character tag, S null and a
            // 3-character T it is 5+10+5+0+5+24+25+12 = 86. An absent S or T adds only its fixed
            // five.
            int nXmlLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 25 + 12;
            // The estimate is passed to the writer before any text is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The string comparison is ordinal and case-sensitive, so the attribute is written
            // whenever sType differs from the element name in any character, and also when sType
            // is null.
            if (sType != "CRYPTO-KEY-SLOT-TYPE-ENUM") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CRYPTO-KEY-SLOT-TYPE-ENUM\"");
            }
            // Attributes are written only when set, S before T, each closed with a double quote;
            // the values go through a different writer call than the literal text around them.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Values below 2 index c.e.uz for their text; a value of 2 or more writes nothing,
            // leaving the element empty between its tags.
            if ((int)m_Value < 2) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.uz[(int)m_Value]);
            }
            // The closing tag reuses sTag, so the start and end names always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes an instance of this class from the specified XML string.
        /// </summary>
        public static CRYPTO_KEY_SLOT_TYPE_ENUM FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over the whole string with the expected element name and a
            // false flag, and the using block disposes it whether nww returns or throws.
            using (global::Native.XmlStreamScanner q = new global::Native.XmlStreamScanner(sXml, "CRYPTO-KEY-SLOT-TYPE-ENUM", false)) {
                // The end-tag flag from nww is discarded; only the built object is returned.
                return nww(q, out bool _);
            }
        }
        /// <summary>
        /// Reads one element from a scanner positioned in its start tag and returns a new object
        /// holding what was found. bScanEndTag is true when the start tag ended at a single 62
        /// unit, and otherwise holds the result of the scanner call in the else branch below;
        /// content is read only when it is true.
        /// </summary>
        internal static unsafe CRYPTO_KEY_SLOT_TYPE_ENUM nww(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // A new object has m_Value at zero; S and T are assigned only when their attributes
            // are seen.
            CRYPTO_KEY_SLOT_TYPE_ENUM tRefOutput = new CRYPTO_KEY_SLOT_TYPE_ENUM() ;
            // These flags allow each of S and T at most once per element.
            bool bUsedS = false;
            bool bUsedT = false;
            // Each pass handles one attribute or stops at the end of the start tag; it exits only
            // through the break below or an exception.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                // This scanner field is set to the name of the attribute under test before each
                // test, and reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Positions count 2-byte units, so the byte offset is the position times two;
                // reading a uint compares the next two units at once against this branch's
                // constant.
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u) {
                    // On a match the two compared units are skipped before the value is read.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedS) {
                        // A second S in one element throws MULTIPLE_XML_ATTRIBUTE, with the
                        // attribute name and a scanner value as context.
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner reads the value into m_S; the flag is then set and the loop
                    // restarts for the next attribute.
                    tRefOutput.m_S = s.__n895a7a184db74916e849a5ff();
                    bUsedS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                // T is tested and handled the same way, with its own constant.
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedT) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_T = s.__n895a7a184db74916e849a5ff();
                    bUsedT = true;
                    continue;
                }
                // The loop stops when the current unit is 62, or when it is 47 followed by 62. The
                // position is not moved here, so the code after the loop sees the same units.
                if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) {
                    break;
                }
                // Anything that is neither S, T nor an end of the start tag goes to this scanner
                // call, and the loop then tests again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The flag starts as true; only the second ending form can change it.
            bScanEndTag = true;
            // The loop can only end on one of two forms. A single 62 here is the first form, and
            // the code steps past that one unit. Otherwise the position holds 47 then 62, and the
            // scanner call sets the flag.
            if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // The content is read through the scanner with c.e.uz, the same table ToXml
                // indexes, and the result is cast to the enum, keeping reading and writing on one
                // mapping.
                tRefOutput.m_Value = (CRYPTO_KEY_SLOT_TYPE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.uz);
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                // Without content, m_Value keeps the zero it had at construction.
                s.__n5e747b5623309ecb8547ce49();
            }
            return tRefOutput;
        }
    }
    /// <summary>
    ///                         Documentation:
    ///                         Specifies the usage of a particular crypto key slot.
    ///                     .
    ///                     
    ///                         ATP Test Definition:
    ///                            None.
    ///                    
    /// </summary>
    public partial class CRYPTO_KEY_SLOT_USAGE_ENUM : ARObjectBase {
        /// <summary>
        /// Gets or sets the value of the enumeration.
        /// </summary>
        public CRYPTO_KEY_SLOT_USAGE_ENUM__SIMPLE Value { get { return m_Value ; } set { m_Value = value ; } }
        /// <summary>
        /// Stores the value of the enumeration.
        /// </summary>
        protected CRYPTO_KEY_SLOT_USAGE_ENUM__SIMPLE m_Value;
        /// <summary>
        /// Serializes this object into an XML element and writes the result into an XML writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// This is the same element writer as in the slot-type class, with the
        /// CRYPTO-KEY-SLOT-USAGE-ENUM name and the c.e.va table.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // The fixed 26 equals the length of CRYPTO-KEY-SLOT-USAGE-ENUM. With a 10-character
            // tag and no S or T the estimate is 5+10+5+0+5+0+26+12 = 63.
            int nXmlLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 26 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "CRYPTO-KEY-SLOT-USAGE-ENUM") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CRYPTO-KEY-SLOT-USAGE-ENUM\"");
            }
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // As in the other two-value classes, only values below 2 produce text, here taken from
            // c.e.va.
            if ((int)m_Value < 2) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.va[(int)m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes an instance of this class from the specified XML string.
        /// </summary>
        public static CRYPTO_KEY_SLOT_USAGE_ENUM FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // This expects an element named CRYPTO-KEY-SLOT-USAGE-ENUM and reads it through nwx.
            using (global::Native.XmlStreamScanner q = new global::Native.XmlStreamScanner(sXml, "CRYPTO-KEY-SLOT-USAGE-ENUM", false)) {
                return nwx(q, out bool _);
            }
        }
        /// <summary>
        /// Attribute and content reading work as in nww; only the result type and the c.e.va table
        /// differ.
        /// </summary>
        internal static unsafe CRYPTO_KEY_SLOT_USAGE_ENUM nwx(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CRYPTO_KEY_SLOT_USAGE_ENUM tRefOutput = new CRYPTO_KEY_SLOT_USAGE_ENUM() ;
            bool bUsedS = false;
            bool bUsedT = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedS) {
                        // A repeated S or T throws just as in nww.
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_S = s.__n895a7a184db74916e849a5ff();
                    bUsedS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedT) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_T = s.__n895a7a184db74916e849a5ff();
                    bUsedT = true;
                    continue;
                }
                if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // Reading through c.e.va matches the table this class's writer indexes.
                tRefOutput.m_Value = (CRYPTO_KEY_SLOT_USAGE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.va);
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return tRefOutput;
        }
    }
    /// <summary>
    ///                         Documentation:
    ///                         Defines bit masks for object type within kApDefaultValue parameter of
    ///                         container <class name="CRYPTO-KEY-SLOT-ECUC-VALUE-COLL"/>
    ///                         
    ///                         ATP Test Definition:
    ///                         Check that kApDefaultValue is configured only in container
    ///                         <class name="CRYPTO-KEY-SLOT-ECUC-VALUE-COLL"/> with values "CRYPTO_ASYM_PRIVATE_KEY", "CRYPTO_ASYM_PUBLIC_KEY",
    ///                         "CRYPTO_SYM_KEY", "CRYPTO_ASYM_KEY_PAIR", "CRYPTO_DATA" or "CRYPTO_SEED" and check for default values.
    ///                    
    /// </summary>
    public partial class CRYPTO_OBJECT_TYPE_ENUM : ARObjectBase {
        /// <summary>
        /// Gets or sets the value of the enumeration.
        /// </summary>
        public CRYPTO_OBJECT_TYPE_ENUM__SIMPLE Value { get { return m_Value ; } set { m_Value = value ; } }
        /// <summary>
        /// Stores the value of the enumeration.
        /// </summary>
        protected CRYPTO_OBJECT_TYPE_ENUM__SIMPLE m_Value;
        /// <summary>
        /// Serializes this object into an XML element and writes the result into an XML writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// This is the same writer shape; the fixed 23 in the estimate equals the length of
        /// CRYPTO-OBJECT-TYPE-ENUM.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // With a 10-character tag, a 2-character S and no T the estimate is
            // 5+10+5+16+5+0+23+12 = 76.
            int nXmlLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 23 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "CRYPTO-OBJECT-TYPE-ENUM") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CRYPTO-OBJECT-TYPE-ENUM\"");
            }
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // This class writes text for values below 6 from c.e.vb, unlike the two-value classes;
            // values of 6 or more leave the content empty.
            if ((int)m_Value < 6) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vb[(int)m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes an instance of this class from the specified XML string.
        /// </summary>
        public static CRYPTO_OBJECT_TYPE_ENUM FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The expected element name CRYPTO-OBJECT-TYPE-ENUM goes to the scanner, and nwy does
            // the reading.
            using (global::Native.XmlStreamScanner q = new global::Native.XmlStreamScanner(sXml, "CRYPTO-OBJECT-TYPE-ENUM", false)) {
                return nwy(q, out bool _);
            }
        }
        /// <summary>
        /// The reading sequence is the same as in nww, with the content mapped through c.e.vb.
        /// </summary>
        internal static unsafe CRYPTO_OBJECT_TYPE_ENUM nwy(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CRYPTO_OBJECT_TYPE_ENUM tRefOutput = new CRYPTO_OBJECT_TYPE_ENUM() ;
            bool bUsedS = false;
            bool bUsedT = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedS) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_S = s.__n895a7a184db74916e849a5ff();
                    bUsedS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedT) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_T = s.__n895a7a184db74916e849a5ff();
                    bUsedT = true;
                    continue;
                }
                if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // This c.e.vb lookup must stay aligned with the one ToXml indexes, or a value read
                // back would differ from the one written.
                tRefOutput.m_Value = (CRYPTO_OBJECT_TYPE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vb);
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return tRefOutput;
        }
    }
    /// <summary>
    ///                         Documentation:
    ///                         Specifies how keys are generated by the Crypto Service Manager
    ///                     .
    ///                     
    ///                         ATP Test Definition:
    ///                            None.
    ///                    
    /// </summary>
    public partial class CRYPTO_SERVICE_KEY_GENERATION_ENUM : ARObjectBase {
        /// <summary>
        /// Gets or sets the value of the enumeration.
        /// </summary>
        public CRYPTO_SERVICE_KEY_GENERATION_ENUM__SIMPLE Value { get { return m_Value ; } set { m_Value = value ; } }
        /// <summary>
        /// Stores the value of the enumeration.
        /// </summary>
        protected CRYPTO_SERVICE_KEY_GENERATION_ENUM__SIMPLE m_Value;
        /// <summary>
        /// Serializes this object into an XML element and writes the result into an XML writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// This is the same writer shape, with the CRYPTO-SERVICE-KEY-GENERATION-ENUM name, whose
        /// 34 characters are the fixed term in the estimate.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            // With a 12-character tag and S and T of 4 characters each the estimate is
            // 5+12+5+32+5+32+34+12 = 137.
            int nXmlLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 34 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "CRYPTO-SERVICE-KEY-GENERATION-ENUM") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CRYPTO-SERVICE-KEY-GENERATION-ENUM\"");
            }
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Only values below 2 have text, taken from c.e.vc.
            if ((int)m_Value < 2) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vc[(int)m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes an instance of this class from the specified XML string.
        /// </summary>
        public static CRYPTO_SERVICE_KEY_GENERATION_ENUM FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // This expects CRYPTO-SERVICE-KEY-GENERATION-ENUM as the element name and reads
            // through nwz.
            using (global::Native.XmlStreamScanner q = new global::Native.XmlStreamScanner(sXml, "CRYPTO-SERVICE-KEY-GENERATION-ENUM", false)) {
                return nwz(q, out bool _);
            }
        }
        /// <summary>
        /// This reads like nww, using c.e.vc for the content.
        /// </summary>
        internal static unsafe CRYPTO_SERVICE_KEY_GENERATION_ENUM nwz(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CRYPTO_SERVICE_KEY_GENERATION_ENUM tRefOutput = new CRYPTO_SERVICE_KEY_GENERATION_ENUM() ;
            bool bUsedS = false;
            bool bUsedT = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedS) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_S = s.__n895a7a184db74916e849a5ff();
                    bUsedS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedT) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_T = s.__n895a7a184db74916e849a5ff();
                    bUsedT = true;
                    continue;
                }
                if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A lone 62 closes the start tag and leaves the flag true; the other form lets the
            // scanner call set it.
            if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                tRefOutput.m_Value = (CRYPTO_SERVICE_KEY_GENERATION_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vc);
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return tRefOutput;
        }
    }
    /// <summary>
    ///                         Documentation:
    ///                         Specifies how the Crypto Service Manager reacts to error responses from
    ///                         transformers.
    ///                     .
    ///                     
    ///                         ATP Test Definition:
    ///                            None.
    ///                    
    /// </summary>
    public partial class CS_TRANSFORMER_ERROR_REACTION_ENUM : ARObjectBase {
        /// <summary>
        /// Gets or sets the value of the enumeration.
        /// </summary>
        public CS_TRANSFORMER_ERROR_REACTION_ENUM__SIMPLE Value { get { return m_Value ; } set { m_Value = value ; } }
        /// <summary>
        /// Stores the value of the enumeration.
        /// </summary>
        protected CS_TRANSFORMER_ERROR_REACTION_ENUM__SIMPLE m_Value;
        /// <summary>
        /// Serializes this object into an XML element and writes the result into an XML writer.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// This is the same writer shape; CS-TRANSFORMER-ERROR-REACTION-ENUM is also 34 characters
        /// long, so the fixed term matches the key-generation class.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
            int nXmlLength = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 34 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nXmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "CS-TRANSFORMER-ERROR-REACTION-ENUM") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CS-TRANSFORMER-ERROR-REACTION-ENUM\"");
            }
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\x22');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Only values below 2 have text, taken from c.e.vd.
            if ((int)m_Value < 2) {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.vd[(int)m_Value]);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes an instance of this class from the specified XML string.
        /// </summary>
        public static CS_TRANSFORMER_ERROR_REACTION_ENUM FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // This parses an element named CS-TRANSFORMER-ERROR-REACTION-ENUM through nxa.
            using (global::Native.XmlStreamScanner q = new global::Native.XmlStreamScanner(sXml, "CS-TRANSFORMER-ERROR-REACTION-ENUM", false)) {
                return nxa(q, out bool _);
            }
        }
        /// <summary>
        /// The attribute loop and content read are the same as in nww, with c.e.vd for the content.
        /// </summary>
        internal static unsafe CS_TRANSFORMER_ERROR_REACTION_ENUM nxa(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            CS_TRANSFORMER_ERROR_REACTION_ENUM tRefOutput = new CS_TRANSFORMER_ERROR_REACTION_ENUM() ;
            bool bUsedS = false;
            bool bUsedT = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(2);
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedS) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_S = s.__n895a7a184db74916e849a5ff();
                    bUsedS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (*(uint*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bUsedT) {
                        throw new XmlScanException(Error.MULTIPLE_XML_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    tRefOutput.m_T = s.__n895a7a184db74916e849a5ff();
                    bUsedT = true;
                    continue;
                }
                if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)) {
                    break;
                }
                // Unrecognised attributes go to the same scanner call as in the other readers.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (*(ushort*)(((byte*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // c.e.vd here pairs with the table in this class's writer.
                tRefOutput.m_Value = (CS_TRANSFORMER_ERROR_REACTION_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.vd);
                s.__n5e747b5623309ecb8547ce49();
            }
            else {
                s.__n5e747b5623309ecb8547ce49();
            }
            // The object is returned even when no content was read, so the caller sees value zero
            // together with whatever S and T were found.
            return tRefOutput;
        }
    }
}
