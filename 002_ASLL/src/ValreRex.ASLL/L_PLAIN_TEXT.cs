/*
 * Writes an L_PLAIN_TEXT object as one element with a text body, optional S and T attributes, and
 * L and xml:space attributes that are always written, and parses it back from a string. L is held
 * as an L_ENUM__SIMPLE and written as its entry in EnumTables.L_ENUM__SIMPLE, the same table the
 * reader hands to the scanner. The public ToXml and FromXml call VToolbox.INSTANCE.require() and
 * then delegate to the internal ToXml__0 and FromXml__0. Reading accepts attributes in any order
 * and rejects any attribute given twice. It also rejects an element that lacks either L or
 * xml:space.
 */
using ValreRex.Xml.Dialects.File_L_PLAIN_TEXT;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using ValreRex.ASLL;

    public partial class L_PLAIN_TEXT : ARObjectBase
    {
        /// <summary>
        /// Written as the L attribute on every element, with text only when its integer is below
        /// 137. It must be present when reading.
        /// </summary>
        protected L_ENUM__SIMPLE m_L;
        /// <summary>
        /// The xml:space attribute is emitted whatever this holds. It must be present when reading.
        /// </summary>
        protected string m_xml_space;
        /// <summary>
        /// Element text. It stays null after reading when the element has no end tag.
        /// </summary>
        protected string m_Value;

        public L_ENUM__SIMPLE L
        {
            get { return m_L; }
            set { m_L = value; }
        }

        public string xml_space
        {
            get { return m_xml_space; }
            set { m_xml_space = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml__0(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void ToXml__0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: fixed parts plus eight per character of S, T and xml_space. With a
            // 2-character tag and all three null it is 5+2+5+5+5+7+13+12+12 = 66. An 8-character
            // xml_space raises it to 130.
            int size = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 5 + 7 + 13 + (m_xml_space != null ? m_xml_space.Length * 8 : 0) + 12 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) size);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written unless sType already equals L-PLAIN-TEXT.
            if(sType != "L-PLAIN-TEXT")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"L-PLAIN-TEXT\"");
            }
            if(m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // L is always written. The guard limits the lookup to indices below 137, so a larger
            // value produces an empty L attribute.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" L=\"");
            if((int) m_L < 137)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(EnumTables.L_ENUM__SIMPLE[(int) m_L]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // xml:space is written unconditionally, unlike S and T.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xml:space=\"");
            sbXml.__n3a49d911419a67196df561c9(m_xml_space);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if(m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static ValreRex.ASLL.L_PLAIN_TEXT FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "L-PLAIN-TEXT", false))
            {
                bool scanEndTag;
                return L_PLAIN_TEXT.FromXml__0(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Reads one element's attributes and body. It throws AttributeDoubled on any repeated
        /// attribute and AttributeMissing when L or xml:space is absent.
        /// </summary>
        internal static ValreRex.ASLL.L_PLAIN_TEXT FromXml__0(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            unsafe
            {
                ValreRex.ASLL.L_PLAIN_TEXT result;
                result = new L_PLAIN_TEXT();
                bool hasS = false;
                bool hasT = false;
                bool hasL = false;
                bool hasXmlSpace = false;
                while (true)
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                    // Ten matches the widest comparison below, the xml:space test, which spans ten
                    // 16-bit units.
                    scanner.__n25847212264bcb4a2fbc2383(10);
                    scanner.__n24ab43d3dfc57203cd8291af = "S";
                    if(*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if(hasS != false)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubled, "S", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = scanner.__n895a7a184db74916e849a5ff();
                        hasS = true;
                        continue;
                    }
                    scanner.__n24ab43d3dfc57203cd8291af = "T";
                    if(*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if(hasT != false)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubled, "T", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_T = scanner.__n895a7a184db74916e849a5ff();
                        hasT = true;
                        continue;
                    }
                    scanner.__n24ab43d3dfc57203cd8291af = "L";
                    // L goes through __n94e3eb4631c0de35e1c1c7c6 with the shared enum table, not
                    // through the string reader used for S, T and xml:space.
                    if(*(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997772)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if(hasL != false)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubled, "L", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_L = (L_ENUM__SIMPLE) scanner.__n94e3eb4631c0de35e1c1c7c6(EnumTables.L_ENUM__SIMPLE);
                        hasL = true;
                        continue;
                    }
                    scanner.__n24ab43d3dfc57203cd8291af = "xml:space";
                    // Checks one unit first, then units 0–3 and 4–7 as two 64-bit reads and units
                    // 8–9 as one 32-bit read. Each read minus its constant is ORed in, so the
                    // result is zero only when all three match. The index then skips all ten
                    // units.
                    if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 120 && (*(long *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 16326012512829560 | *(long *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 27866439313522803 | (long) *(uint *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 3997797) == 0)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 10;
                        if(hasXmlSpace != false)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubled, "xml:space", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_xml_space = scanner.__n895a7a184db74916e849a5ff();
                        hasXmlSpace = true;
                        continue;
                    }
                    // Exits on unit 62 alone or on 47 followed by 62. Unmatched text goes to
                    // __n81a45d805e05f83160c284ff.
                    if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62))
                    {
                        break;
                    }
                    scanner.__n81a45d805e05f83160c284ff();
                }
                scanner.__n24ab43d3dfc57203cd8291af = null;
                // Checked once, after every attribute has been scanned. If either L or xml:space
                // is absent, the AttributeMissing exception names the element type, not the
                // missing attribute. S and T stay optional.
                if((hasL & hasXmlSpace) == false)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "L-PLAIN-TEXT", scanner.__nc56c8504fd170a4b9af90909);
                }
                bScanEndTag = true;
                // The single-unit ending is stepped over with the flag left true. Otherwise the
                // flag comes from __nfe493f531edc16447b242354.
                if(*(ushort *) ((long) scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
                {
                    scanner.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                    bScanEndTag = scanner.__nfe493f531edc16447b242354();
                }
                // With an end tag, m_Value is built by string.Concat, so it is non-null even for
                // an empty body.
                if(bScanEndTag != false)
                {
                    string text = scanner.__n07a82d4871b7af9b64a27f37();
                    result.m_Value = string.Concat(text, scanner.__n2b556f842dd784d15915e97c());
                    scanner.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                    scanner.__n5e747b5623309ecb8547ce49();
                }
                return result;}
        }
        
        public L_PLAIN_TEXT()
        {}
    }
}
