/*
 * Serializes and parses one reference element: a required DEST attribute holding an enum value,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes from the fields m_S, m_T, m_BASE,
 * m_BLUEPRINT_VALUE and m_INDEX, and text content kept in m_Value. ToXml delegates to
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag, the attributes in a fixed order, the
 * text and the end tag; ToXml then appends CR LF. FromXml wraps the input string in a scanner and
 * hands it to ilo. ilo reads attributes in any order until the tag closes, rejects repeated
 * attributes and requires DEST. It reads text content only when the element is not self-closing.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF;
using System;

using d.h;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Die Definition"BASI_MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF" wird auf dem Element "MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF" basieren.
    /// <para>xml-tag:MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF</para>
    /// <para>xsd-source:AUTOSAR_4-0-1</para>
    /// <para>role:Simple</para>
    /// <para>string-content-type=ASPathReference</para>
    /// </summary>
    public partial class MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF : ARRefBase
    {
        /// <summary>
        /// <para>xml-tag:DEST</para>
        /// <para>xsd-source:AUTOSAR_4-0-1</para>
        /// </summary>
        protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// <para>Textinhalt des Elements</para>
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// <para>xml-tag:DEST</para>
        /// <para>xsd-source:AUTOSAR_4-0-1</para>
        /// </summary>
        public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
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
        /// <para>Textinhalt des Elements</para>
        /// </summary>
        public string Value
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
        /// Serialisiert das Attributobjekt.
        /// </summary>
        /// <param name="sbXml">das XML-Element ist in einen String serialisiert</param>
        /// <param name="sTag">Name des Elements in dem Attribute-Objekte
        /// serialisiert werden</param>
        /// <param name="sType">The short name of the type of the element being
        /// serialized, anything else than which will cause the xsi:type
        /// attribute to be serialized</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // oop.__n27e57941036901c1dd22e0d4 is called before any output, the same first step
            // FromXml takes; the CR LF pair is written only after the whole element, end tag
            // included.
            oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Serializes the object into the given writer as ToXml does, without the trailing line break.
        /// </summary>
        /// <param name="sType">The 'short name of thet type that shall be
        /// serialized for the newly created XMLElement object', any content
        /// other than 'MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF' will cause
        /// the xsi:type attribute to be serialized into the element.</param>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The count adds fixed literal lengths, sTag's length and 8 per character of each
            // non-null optional attribute. For example, with a 41-character sTag and all optional
            // fields null, the sum is 5+41+8+14+5+5+8+19+9+41+12 = 167; setting m_S to "ab" adds
            // 16, giving 183.
            int __iLength = 5 // `_CRLF + '<'`
                + sTag.Length
                + 8 // " DEST=\"" Length.
                + 14 // DEST value.
                + 5 // " S=\""
                + (m_S != null ? 8 * m_S.Length : 0)
                + 5 // " T=\""
                + (m_T != null ? 8 * m_T.Length : 0)
                + 8 // " BASE=\""
                + (m_BASE != null ? 8 * m_BASE.Length : 0)
                + 19 // " BLUEPRINT-VALUE=\""
                + (m_BLUEPRINT_VALUE != null ? 8 * m_BLUEPRINT_VALUE.Length : 0)
                + 9 // " INDEX=\""
                + (m_INDEX != null ? 8 * m_INDEX.Length : 0)
                + 41  // `xsi:type="MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF"`
                + 12; // '>'
            // The estimate is passed to the writer as an unsigned count before the first character
            // of the element is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)__iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when sType differs from the element's own name; passing
            // exactly "MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF" leaves it out.
            if (sType != "MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST text is taken from e.ba, indexed by the enum value, only when that value as
            // an int is below 1; for any other value the attribute is still written, but empty, as
            // DEST="".
            if ((Int32)m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(e.ba[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its field is non-null, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
            // attribute with an empty value. Values go through __n3a49d911419a67196df561c9, while
            // the fixed literals use __n34ba19e9bfdbd1b774bd8080.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null m_Value produces an element with no text, but it still gets a separate end
            // tag, written from sTag by the call below.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return;
        }
        
        /// <summary>
        /// Deserialisierung des XML-Elementes "EXCLUSIVE-AREA-REF" in ein Objekt dieser Klasse.
        /// </summary>
        /// <param name="sXml">Der String muß beispielsweise wie folgt formatiert sein:
        /// "<EXCLUSIVE-AREA-REF xmlns="...autosar...">..</EXCLUSIVE-AREA-REF>"</param>
        public static MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built over the whole string with the element name
            // "EXCLUSIVE-AREA-REF" and false. The using block disposes it even when parsing
            // throws. The end-tag flag returned by ilo is not used here.
            using (__n6045912dfca806d1449910ff _s = new __n6045912dfca806d1449910ff(
                sXml, "EXCLUSIVE-AREA-REF", false))
            {
                bool __bScanEndTag;
                MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF __o = ilo(_s, out __bScanEndTag);
                return __o;
            }
        }

        /// <summary>
        /// Return a newly created object based on the value of the element.
        /// Skip beyond the closing right angle bracket ('&gt') of the element.
        /// If the element was created from a short version end tag ("/&gt"),
        /// set bScanEndTag to false, otherwise set it to true indicating the
        /// caller should skip over the end tag, if any.
        /// </summary>
        internal static unsafe MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF ilo(
            __n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            // Each pass of the loop calls __n5e747b5623309ecb8547ce49 and
            // __n25847212264bcb4a2fbc2383(16), then tests the characters at the cursor against
            // each known attribute in turn. A match advances the cursor, reads the value and
            // restarts the loop, which ends only once the start tag closes.
            MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF __o = new MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF();
            {
                // One flag per attribute. A second occurrence of the same attribute throws
                // ATTRIBUTE_ALREADY_PRESENT with the scanner's __nc56c8504fd170a4b9af90909.
                // _DESTSet is checked again when the tag ends.
                bool _DESTSet = false;
                bool _SSet = false;
                bool _TSet = false;
                bool _BASESet = false;
                bool _BLUEPRINT_VALUESet = false;
                bool _INDEXSet = false;
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(16);
                    // __n24ab43d3dfc57203cd8291af holds the name of the attribute being tested,
                    // set before each test; it is cleared to null once the end of the start tag is
                    // reached.
                    s.__n24ab43d3dfc57203cd8291af = "DEST";
                    // A single character is compared first, so most non-matching text fails after
                    // one check. The remaining characters are compared in wide pointer reads and
                    // the differences are OR-ed together, which gives zero only when every part
                    // matches. On a match the cursor moves 5 characters forward.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
                        && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x0054005300450044L | s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 0x003D) == 0)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (_DESTSet)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_PRESENT, "DEST", s.__nc56c8504fd170a4b9af90909);
                        // The int returned by __n94e3eb4631c0de35e1c1c7c6 for e.ba is cast
                        // directly to the enum type, with no range check here.
                        __o.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(e.ba);
                        _DESTSet = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T are matched with a single 32-bit read, which covers two characters;
                    // this agrees with the cursor advance of 2.
                    if (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0053)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_SSet)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_PRESENT, "S", s.__nc56c8504fd170a4b9af90909);
                        __o.m_S = s.__n895a7a184db74916e849a5ff();
                        _SSet = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0054)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_TSet)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_PRESENT, "T", s.__nc56c8504fd170a4b9af90909);
                        __o.m_T = s.__n895a7a184db74916e849a5ff();
                        _TSet = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "BASE";
                    // BASE compares the 64-bit read and the character at offset 4 as two separate
                    // equality tests rather than the OR form. Both tests must hold before the
                    // cursor advances 5.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
                        && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x0045005300410042L == 0
                            && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == '='))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (_BASESet)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_PRESENT, "BASE", s.__nc56c8504fd170a4b9af90909);
                        __o.m_BASE = s.__n895a7a184db74916e849a5ff();
                        _BASESet = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                    // Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters, which
                    // agrees with the advance of 16 below.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
                        && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x00450055004C0042L
                        | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 0x004E004900520050L
                        | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] - 0x00410056002D0054L
                        | *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] - 0x003D00450055004CL) == 0)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 16;
                        if (_BLUEPRINT_VALUESet)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_PRESENT, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                        __o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                        _BLUEPRINT_VALUESet = true;
                        continue;
                    }
                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                    // One 64-bit read and one 32-bit read cover 6 characters, which agrees with
                    // the advance of 6.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
                        && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] - 0x00450044004E0049L | *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 0x003D0058U) == 0)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (_INDEXSet)
                            throw new XmlScanException(Error.ATTRIBUTE_ALREADY_PRESENT, "INDEX", s.__nc56c8504fd170a4b9af90909);
                        __o.m_INDEX = s.__n895a7a184db74916e849a5ff();
                        _INDEXSet = true;
                        continue;
                    }
                    // Reached only when no attribute test matched. Either the start tag ends here
                    // with '>' or "/>", or an unrecognized attribute follows, which is passed to
                    // __n81a45d805e05f83160c284ff before the loop repeats.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>' || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                    {
                        s.__n24ab43d3dfc57203cd8291af = null;
                        // DEST is the only required attribute; closing the tag without it throws
                        // REQUIRED_ATTRIBUTE_ERROR, naming the element.
                        if (!_DESTSet)
                            throw new XmlScanException(Error.REQUIRED_ATTRIBUTE_ERROR, "MEASURED-EXECUTION-TIMEEXCLUSIVE-AREA-REF", s.__nc56c8504fd170a4b9af90909);
                        // After '>' the cursor steps past it and bScanEndTag stays true; after '/'
                        // the flag becomes whatever __nfe493f531edc16447b242354 returns.
                        bScanEndTag = true;
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            bScanEndTag = s.__nfe493f531edc16447b242354();
                        if (bScanEndTag)
                        {
                            // The text is the concatenation of two scanner results. C# string
                            // concatenation never yields null, so an element read this way always
                            // gets a non-null m_Value, while a self-closing element leaves m_Value
                            // null.
                            string _s = s.__n07a82d4871b7af9b64a27f37();
                            __o.m_Value = _s + s.__n2b556f842dd784d15915e97c();
                            s.__n5e747b5623309ecb8547ce49();
                        }
                        else
                            s.__n5e747b5623309ecb8547ce49();
                        // Both branches call __n5e747b5623309ecb8547ce49 before the loop is left,
                        // so the cursor has passed through the same step whichever branch ran.
                        break;
                    }
                    s.__n81a45d805e05f83160c284ff();
                    continue;
                }
            }
            return __o;
        }
    } // end of type MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
} // end of namespace ValreRex.ASLL
