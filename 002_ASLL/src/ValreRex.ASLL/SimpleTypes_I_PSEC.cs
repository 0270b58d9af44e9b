/*
 * Five partial classes each hold one enumeration value (m_Value) and two optional strings (m_S,
 * m_T), and convert that to and from an XML element. ToXml writes an opening tag carrying an
 * optional xsi:type attribute and the S and T attributes, then the entry from a c.e member picked
 * by the value's index, then calls the end method with the tag. FromXml wraps the input string in
 * a XmlStreamScanner and hands it to ScanFromXml. ScanFromXml reads S and T in any order, skips
 * other attributes, and then reads the element content back into m_Value through the same c.e
 * member. The classes differ only in the type name, the bound on the value, the constant in the
 * size sum and which c.e member they use.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_I_PSEC;
namespace ValreRex.ASLL
{
    public partial class I_PSEC_DPD_ACTION_ENUM : ARObjectBase
    {
        /// <summary>
        /// Backing field for Value; the property reads and writes it with no checks, so any
        /// underlying integer can be stored, including ones the writer below leaves out.
        /// </summary>
        protected I_PSEC_DPD_ACTION_ENUM__SIMPLE m_Value; 
        public I_PSEC_DPD_ACTION_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Writes the element through the internal writer method and then passes a CR LF pair, so
        /// each element handed to ToXml ends its own line.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); /* nested then line feed */ sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Builds the element in a fixed order: '&lt;' and tag, optional xsi:type, S, T, '&gt;',
        /// the value, then the end call with sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the characters written, passed to __n25847212264bcb4a2fbc2383
            // before any text. Each S or T character counts 8. The constant 22 is the length of
            // the type name. With sTag "X" and S and T both null the sum is 5+1+5+5+22+3+2+7 = 50;
            // an S of "ab" adds 16.
            int nMaxNeed = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 22 + 3 + 2 + 7;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxNeed);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is left out only when the caller passes this exact type name.
            // Any other sType, null included, writes it.
            if (sType != "I-PSEC-DPD-ACTION-ENUM") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-PSEC-DPD-ACTION-ENUM\""); }
            // S and T are written only when non-null; an empty string still gives S="" in the
            // output.
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Only values 0, 1 and 2 write content; a stored value of 3 or more leaves nothing
            // between the start tag and the end call.
            if ((int)m_Value < 3) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.yw[(int)m_Value]); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // ToXml

        /// <summary>
        /// Parses a whole string whose root is expected to be I-PSEC-DPD-ACTION-ENUM. The scanner
        /// is disposed on return or on an exception, and the out flag from ScanFromXml is dropped.
        /// </summary>
        public static I_PSEC_DPD_ACTION_ENUM FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "I-PSEC-DPD-ACTION-ENUM", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scan, out bScanEndTag);
            }
        } // FromXML

        /// <summary>
        /// Reads the attributes of the current start tag, then the content if there is any, and
        /// returns a new object. bScanEndTag tells the caller whether the element had content to
        /// scan.
        /// </summary>
        internal static unsafe I_PSEC_DPD_ACTION_ENUM ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_PSEC_DPD_ACTION_ENUM o = new I_PSEC_DPD_ACTION_ENUM();
            bool bSeenS = false;
            bool bSeenT = false;
            // Each pass handles one attribute, or ends the loop at '>' or '/>'. Anything that is
            // neither S, T nor the tag end goes to __n81a45d805e05f83160c284ff so the loop can go
            // on.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                {
                    // Called with 2 right before two characters at the current position are read
                    // together.
                    s.__n25847212264bcb4a2fbc2383(2);
                    // The scanner field holds the attribute name being tried, first "S", then "T".
                    // It is cleared after the loop.
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'S'))
                    {
                        // Steps past the two matched characters before the duplicate check, so the
                        // exception below is raised after S= has been consumed.
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // A second S attribute throws MULTIPLY_OCCURRED_ATTRIBUTE with "S" and the
                        // scanner's __nc56c8504fd170a4b9af90909 value; the first S value has
                        // already been stored in o.
                        if (bSeenS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909); }
                        o.m_S = s.__n895a7a184db74916e849a5ff(); bSeenS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'T'))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            // Same rule for T: the first occurrence is kept in o.m_T and a repeat
                            // throws.
                            if (bSeenT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909); }
                            o.m_T = s.__n895a7a184db74916e849a5ff(); bSeenT = true;
                        }
                        else if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                        {
                            // The position is left on '>' or on the '/' of '/>' so the code after
                            // the loop can tell the two apart.
                            break;
                        }
                        else
                        {
                            // Unknown attributes do not raise an error and leave m_S and m_T
                            // untouched.
                            s.__n81a45d805e05f83160c284ff(); /* ignored attribute */
                        }
                    }
                }
            }
            // Clears the attribute name set inside the loop, since no attribute is being read from
            // here on.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' is stepped over and content is always scanned. Otherwise the tag ends in
            // '/>', and __nfe493f531edc16447b242354 decides bScanEndTag.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>') { s.__nfbf985a0b409cfd823ca7453++; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            // When bScanEndTag is false, m_Value is not assigned here and
            // __n5e747b5623309ecb8547ce49 is still called once before returning.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The scanner result is matched against c.e.yw, the same member ToXml indexes, and
                // cast to the enum. This is how a written value reads back to the same number.
                o.m_Value = (I_PSEC_DPD_ACTION_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.yw);
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            // The object is returned with whatever S, T and value were found; a missing attribute
            // leaves its field null.
            return o;
        } // FromXML
    }  // class I_PSEC_DPD_ACTION_ENUM

    public partial class I_PSEC_HEADER_TYPE_ENUM : ARObjectBase
    {
        /// <summary>
        /// Same role as in the class above, for I_PSEC_HEADER_TYPE_ENUM__SIMPLE values.
        /// </summary>
        protected I_PSEC_HEADER_TYPE_ENUM__SIMPLE m_Value; 
        public I_PSEC_HEADER_TYPE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); /* nested then line feed */ sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The constant 23 is the length of I-PSEC-HEADER-TYPE-ENUM. For sTag "X" with no S or
            // T the sum is 51.
            int nMaxNeed = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 23 + 3 + 2 + 7;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxNeed);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "I-PSEC-HEADER-TYPE-ENUM") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-PSEC-HEADER-TYPE-ENUM\""); }
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Values 0 to 2 are written from c.e.yx; 3 or more leave the content empty.
            if ((int)m_Value < 3) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.yx[(int)m_Value]); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // ToXml

        public static I_PSEC_HEADER_TYPE_ENUM FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is built with this class's type name; otherwise this matches the parse
            // entry point of the first class.
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "I-PSEC-HEADER-TYPE-ENUM", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scan, out bScanEndTag);
            }
        } // FromXML

        internal static unsafe I_PSEC_HEADER_TYPE_ENUM ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_PSEC_HEADER_TYPE_ENUM o = new I_PSEC_HEADER_TYPE_ENUM();
            bool bSeenS = false;
            bool bSeenT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                {
                    s.__n25847212264bcb4a2fbc2383(2);
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // Matches S= at the current position the same way as in the first class, and
                    // takes two steps past it on a match.
                    if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'S'))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSeenS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909); }
                        o.m_S = s.__n895a7a184db74916e849a5ff(); bSeenS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'T'))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bSeenT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909); }
                            o.m_T = s.__n895a7a184db74916e849a5ff(); bSeenT = true;
                        }
                        else if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                        {
                            // Leaves the loop on '>' or '/>' without consuming them; the code
                            // after the loop handles both.
                            break;
                        }
                        else
                        {
                            s.__n81a45d805e05f83160c284ff(); /* ignored attribute */
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // '>' is consumed with content always scanned; for '/>' the scanner call sets
            // bScanEndTag.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>') { s.__nfbf985a0b409cfd823ca7453++; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // Reads the content against c.e.yx, the member ToXml indexes, so the numbers
                // written and read line up.
                o.m_Value = (I_PSEC_HEADER_TYPE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.yx);
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            return o;
        } // FromXML
    }  // class I_PSEC_HEADER_TYPE_ENUM

    public partial class I_PSEC_IP_PROTOCOL_ENUM : ARObjectBase
    {
        /// <summary>
        /// Backing field for the I_PSEC_IP_PROTOCOL_ENUM__SIMPLE value; the setter accepts any
        /// underlying number.
        /// </summary>
        protected I_PSEC_IP_PROTOCOL_ENUM__SIMPLE m_Value; 
        public I_PSEC_IP_PROTOCOL_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); /* nested then line feed */ sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 23 is the length of I-PSEC-IP-PROTOCOL-ENUM. For sTag "X", S "a" and T null the sum
            // is 5+1+5+8+5+23+3+2+7 = 59.
            int nMaxNeed = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 23 + 3 + 2 + 7;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxNeed);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "I-PSEC-IP-PROTOCOL-ENUM") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-PSEC-IP-PROTOCOL-ENUM\""); }
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // This type has a bound of 4, so values 0 to 3 write content from c.e.yy.
            if ((int)m_Value < 4) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.yy[(int)m_Value]); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // ToXml

        public static I_PSEC_IP_PROTOCOL_ENUM FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "I-PSEC-IP-PROTOCOL-ENUM", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scan, out bScanEndTag);
            }
        } // FromXML

        /// <summary>
        /// The attribute loop, the duplicate checks and the end-of-tag handling are the same as in
        /// the classes above.
        /// </summary>
        internal static unsafe I_PSEC_IP_PROTOCOL_ENUM ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_PSEC_IP_PROTOCOL_ENUM o = new I_PSEC_IP_PROTOCOL_ENUM();
            bool bSeenS = false;
            bool bSeenT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                {
                    s.__n25847212264bcb4a2fbc2383(2);
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'S'))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // A repeated S throws after the first value has been stored and the
                        // position moved past S=.
                        if (bSeenS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909); }
                        o.m_S = s.__n895a7a184db74916e849a5ff(); bSeenS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'T'))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bSeenT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909); }
                            o.m_T = s.__n895a7a184db74916e849a5ff(); bSeenT = true;
                        }
                        else if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                        {
                            break;
                        }
                        else
                        {
                            s.__n81a45d805e05f83160c284ff(); /* ignored attribute */
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // The flag stays true after a plain '>'; only the '/>' path asks the scanner.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>') { s.__nfbf985a0b409cfd823ca7453++; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // c.e.yy is used here as in ToXml, so a round trip keeps the value.
                o.m_Value = (I_PSEC_IP_PROTOCOL_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.yy);
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            return o;
        } // FromXML
    }  // class I_PSEC_IP_PROTOCOL_ENUM

    public partial class I_PSEC_MODE_ENUM : ARObjectBase
    {
        /// <summary>
        /// Backing field for the I_PSEC_MODE_ENUM__SIMPLE value.
        /// </summary>
        protected I_PSEC_MODE_ENUM__SIMPLE m_Value; 
        public I_PSEC_MODE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); /* nested then line feed */ sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 16 is the length of I-PSEC-MODE-ENUM. With sTag "X" and no S or T the sum is 44.
            int nMaxNeed = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 16 + 3 + 2 + 7;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxNeed);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Passing sType "I-PSEC-MODE-ENUM" suppresses the xsi:type attribute; any other string
            // adds it.
            if (sType != "I-PSEC-MODE-ENUM") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-PSEC-MODE-ENUM\""); }
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Only two values have content here: 0 and 1, from c.e.yz. A stored 2 writes an empty
            // element body.
            if ((int)m_Value < 2) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.yz[(int)m_Value]); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // ToXml

        public static I_PSEC_MODE_ENUM FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "I-PSEC-MODE-ENUM", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scan, out bScanEndTag);
            }
        } // FromXML

        /// <summary>
        /// Parses the attributes and content for I_PSEC_MODE_ENUM in the same order as the other
        /// ScanFromXml methods.
        /// </summary>
        internal static unsafe I_PSEC_MODE_ENUM ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_PSEC_MODE_ENUM o = new I_PSEC_MODE_ENUM();
            bool bSeenS = false;
            bool bSeenT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                {
                    s.__n25847212264bcb4a2fbc2383(2);
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // The two-character match for S= relies on the step of 2 below; changing one
                    // without the other would misplace the scan position.
                    if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'S'))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSeenS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909); }
                        o.m_S = s.__n895a7a184db74916e849a5ff(); bSeenS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'T'))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bSeenT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909); }
                            o.m_T = s.__n895a7a184db74916e849a5ff(); bSeenT = true;
                        }
                        else if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                        {
                            break;
                        }
                        else
                        {
                            s.__n81a45d805e05f83160c284ff(); /* ignored attribute */
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>') { s.__nfbf985a0b409cfd823ca7453++; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            // Content is read only when bScanEndTag is true. Otherwise m_Value is not set by this
            // method.
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // c.e.yz is used here as in ToXml, so values written as 0 or 1 read back the same.
                o.m_Value = (I_PSEC_MODE_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.yz);
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            return o;
        } // FromXML
    }  // class I_PSEC_MODE_ENUM

    public partial class I_PSEC_POLICY_ENUM : ARObjectBase
    {
        /// <summary>
        /// Backing field for the I_PSEC_POLICY_ENUM__SIMPLE value.
        /// </summary>
        protected I_PSEC_POLICY_ENUM__SIMPLE m_Value; 
        public I_PSEC_POLICY_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); /* nested then line feed */ sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // 18 is the length of I-PSEC-POLICY-ENUM. For sTag of length 4, S null and T "xy" the
            // sum is 5+4+5+5+16+18+3+2+7 = 65.
            int nMaxNeed = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 18 + 3 + 2 + 7;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxNeed);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "I-PSEC-POLICY-ENUM") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-PSEC-POLICY-ENUM\""); }
            if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Values 0 to 3 are written from c.e.za; 4 or more give no content.
            if ((int)m_Value < 4) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.za[(int)m_Value]); }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        } // ToXml

        public static I_PSEC_POLICY_ENUM FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The root name passed to the scanner is this class's schema type name.
            using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "I-PSEC-POLICY-ENUM", false))
            {
                bool bScanEndTag;
                return ScanFromXml(scan, out bScanEndTag);
            }
        } // FromXML

        /// <summary>
        /// Same attribute and content scan as above; the result's m_S and m_T stay null when their
        /// attributes are absent.
        /// </summary>
        internal static unsafe I_PSEC_POLICY_ENUM ScanFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            I_PSEC_POLICY_ENUM o = new I_PSEC_POLICY_ENUM();
            bool bSeenS = false;
            bool bSeenT = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                {
                    s.__n25847212264bcb4a2fbc2383(2);
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'S'))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        // Duplicate S raises MULTIPLY_OCCURRED_ATTRIBUTE, as duplicate T does
                        // below.
                        if (bSeenS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909); }
                        o.m_S = s.__n895a7a184db74916e849a5ff(); bSeenS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == ('=' << 16 | 'T'))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bSeenT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLY_OCCURRED_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909); }
                            o.m_T = s.__n895a7a184db74916e849a5ff(); bSeenT = true;
                        }
                        else if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>' || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                        {
                            break;
                        }
                        else
                        {
                            s.__n81a45d805e05f83160c284ff(); /* ignored attribute */
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // After the loop the position is on '>' or on the '/' of '/>'; only the second case
            // calls __nfe493f531edc16447b242354.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == '>') { s.__nfbf985a0b409cfd823ca7453++; }
            else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49();
                // c.e.za is used here as in ToXml for the value's round trip.
                o.m_Value = (I_PSEC_POLICY_ENUM__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.za);
                s.__n5e747b5623309ecb8547ce49();
            }
            else { s.__n5e747b5623309ecb8547ce49(); }
            // Returns the filled object; bScanEndTag tells the caller whether the content path was
            // taken.
            return o;
        } // FromXML
    }  // class I_PSEC_POLICY_ENUM
}  // namespace ValreRex.ASLL
