/*
 * Two reference types are turned into XML elements and read back from XML text. Each has a
 * required DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes, and optional text content. Writing runs from ToXml to the internal element writer,
 * which emits the start tag, each attribute that is set, the text and the closing tag, and then
 * ToXml appends CR LF. Reading runs from FromXml to ScanXml, which loops over attributes by
 * comparing raw characters at the scanner's current position until the tag closes, and then reads
 * the text. The two classes differ only in the DEST enum type, the c.e member DEST is matched
 * against, the type name and two size constants.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF;
namespace ValreRex.ASLL
{
    using static __ne1bf3cb5cc3d292e69c859c8;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Holds one reference whose DEST is a GENERAL_PURPOSE_PDU__SUBTYPES_ENUM value; the S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX strings it writes and reads are the m_ fields inherited from
    /// ARRefBase.
    /// </summary>
    public class GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF : ARRefBase
    {
        /// <summary>
        /// Read by passing c.e.nr to the scanner and casting its result; the writer uses the same
        /// integer as a subscript into c.e.nr, so both directions go through one member.
        /// </summary>
        protected global::ValreRex.ASLL.GENERAL_PURPOSE_PDU__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null writes nothing between the tags, and ScanXml fills it only on
        /// the path where the end-tag flag is true.
        /// </summary>
        protected string m_Value;

        public GENERAL_PURPOSE_PDU__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Writes the whole element and then a CR LF pair, so elements written one after another
        /// each end their own line; the internal writer alone adds no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Output order is fixed: '&lt;' and sTag, xsi:type when needed, DEST, each non-null
        /// optional attribute, '&gt;', the text, then the closing tag built from sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure is 127 fixed characters plus the tag length plus 8 per character of each
            // non-null attribute value; for tag GLOBAL-TIME-PDU-REF (19 chars) with all optional
            // attributes null that gives 127 + 19 = 146, and a 4-character S adds 32 more.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(5 + sTag.Length + 8 + 19 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 37 + 12));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when sType differs from this type's own name, so a caller
            // that passes exactly GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-REF gets a plain element.
            if ( sType != "GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-REF" )
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)this.m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.nr[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Optional attributes are written only when non-null, always in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX; an empty string still produces the attribute with an empty
            // value.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // With a null value the element still gets both its start and its end tag, with
            // nothing between them.
            if (this.m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            // The closing tag uses sTag, so it matches the opening tag whether or not xsi:type was
            // written.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Builds a scanner over sXml and returns ScanXml's result; the end-tag flag ScanXml
        /// reports is dropped, and the using block disposes the scanner even when ScanXml throws
        /// XmlScanException.
        /// </summary>
        public static GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff oXmlScanner = new __n6045912dfca806d1449910ff(sXml, "GLOBAL-TIME-PDU-REF", false))
                return GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF.ScanXml(oXmlScanner, out bool _);
        }

        /// <summary>
        /// Reads attributes from the scanner's current position until '&gt;' or '/&gt;', then the
        /// text; bScanEndTag is true after '&gt;' and otherwise holds the result of
        /// __nfe493f531edc16447b242354.
        /// </summary>
        internal static unsafe GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF oRef = new GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF();
            // One flag per attribute, so a repeated attribute throws DuplicatedAttribute; bHasDEST
            // also drives the missing-attribute check after the loop.
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            char* pChars;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 is the length of the longest pattern tested below, since BLUEPRINT-VALUE=
                // reads pChars[0] through pChars[15].
                s.__n25847212264bcb4a2fbc2383(16);
                // pChars is recomputed every round because the position moves forward as each
                // attribute is consumed.
                pChars = (char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                // The scanner's __n24ab43d3dfc57203cd8291af is set to each candidate name before
                // its test and reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Each pattern includes the trailing '=', so DEST matches only as a whole name
                // followed directly by '=', not as the start of a longer name such as DESTX.
                if (pChars[1] == 'E' && pChars[0] == 'D' && pChars[2] == 'S' && pChars[3] == 'T' && pChars[4] == '=')
                {
                    // The step equals the pattern length: 5 for DEST=, 2 for S= and T=, 5 for
                    // BASE=, 16 for BLUEPRINT-VALUE= and 6 for INDEX=.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasDEST)
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_DEST = (global::ValreRex.ASLL.GENERAL_PURPOSE_PDU__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.nr);
                    bHasDEST = true;
                    // continue restarts the round from the DEST test, so attributes may appear in
                    // any order in the input.
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S= and T= are two-character patterns; a longer name starting with S or T fails
                // here because its second character is not '='.
                if (pChars[0] == 'S' && pChars[1] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                        throw new XmlScanException(Error.DuplicatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);

                    // Every string attribute is read with the same scanner call,
                    // __n895a7a184db74916e849a5ff, and stored as returned.
                    oRef.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (pChars[0] == 'T' && pChars[1] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasT)
                        throw new XmlScanException(Error.DuplicatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                // BASE and BLUEPRINT-VALUE both begin with B and differ at pChars[1], which each
                // of these tests checks first.
                if (pChars[1] == 'A' && pChars[0] == 'B' && pChars[2] == 'S' && pChars[3] == 'E' && pChars[4] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasBASE)
                        throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bHasBASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (pChars[1] == 'L' && pChars[0] == 'B' && pChars[2] == 'U' && pChars[3] == 'E'
                    && pChars[4] == 'P' && pChars[5] == 'R' && pChars[6] == 'I' && pChars[7] == 'N'
                    && pChars[8] == 'T' && pChars[9] == '-' && pChars[10] == 'V' && pChars[11] == 'A'
                    && pChars[12] == 'L' && pChars[13] == 'U' && pChars[14] == 'E' && pChars[15] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bHasBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bHasBLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (pChars[1] == 'N' && pChars[0] == 'I' && pChars[2] == 'D' && pChars[3] == 'E' && pChars[4] == 'X' && pChars[5] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bHasINDEX)
                        throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bHasINDEX = true;
                    continue;
                }

                // && binds tighter than ||, so the loop ends on '>' alone or on '/' followed by
                // '>'.
                if (pChars[0] == '>' || pChars[0] == '/' && pChars[1] == '>')
                    break;

                // Text matching none of the patterns and not closing the tag goes to
                // __n81a45d805e05f83160c284ff before the loop tries again.
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute and is checked only after the whole tag has been
            // read; the error names the type, not the attribute.
            if (!bHasDEST)
                throw new XmlScanException(Error.MissingAttribute, "GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-REF", s.__nc56c8504fd170a4b9af90909);

            // For '>' the flag stays true and the position steps past it; for '/>' the flag comes
            // from __nfe493f531edc16447b242354 instead.
            bScanEndTag = true;
            if (pChars[0] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();

            // When the flag is true the value is the text from __n07a82d4871b7af9b64a27f37 joined
            // with the string from __n2b556f842dd784d15915e97c; otherwise m_Value stays null.
            if (bScanEndTag)
            {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                oRef.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return oRef;
        }
    }

    /// <summary>
    /// Same layout, writing and parsing as GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF, but DEST is a
    /// PDU_TRIGGERING__SUBTYPES_ENUM matched against c.e.gm instead of c.e.nr.
    /// </summary>
    public class GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF : ARRefBase
    {
        /// <summary>
        /// Written as c.e.gm[(int)m_DEST] and read by passing c.e.gm to the scanner, so both
        /// directions use the same member.
        /// </summary>
        protected global::ValreRex.ASLL.PDU_TRIGGERING__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public PDU_TRIGGERING__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Writes the element through the internal writer and then a CR LF pair, as the other class
        /// does.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The fixed part here is 133, since 14 and 48 replace the other class's 19 and 37;
            // with tag GLOBAL-TIME-PDU-TRIGGERING-REF (30 chars) and no optional attributes the
            // figure is 133 + 30 = 163.
            sbXml.__n25847212264bcb4a2fbc2383((uint)(5 + sTag.Length + 8 + 14 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 48 + 12));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The name compared here and written as xsi:type is this class's own type name.
            if ( sType != "GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-TRIGGERING-REF" )
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-TRIGGERING-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            if ((int)this.m_DEST < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.gm[(int)this.m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (this.m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner gets GLOBAL-TIME-PDU-TRIGGERING-REF as its name argument, and the
            // end-tag flag is discarded as in the other FromXml.
            using (__n6045912dfca806d1449910ff oXmlScanner = new __n6045912dfca806d1449910ff(sXml, "GLOBAL-TIME-PDU-TRIGGERING-REF", false))
                return GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF.ScanXml(oXmlScanner, out bool _);
        }

        /// <summary>
        /// Follows the other ScanXml step for step; only the enum cast, c.e.gm and the type name in
        /// the missing-attribute error differ.
        /// </summary>
        internal static unsafe GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF oRef = new GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF();
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            char* pChars;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 again covers the longest pattern, BLUEPRINT-VALUE=, whose last test reads
                // pChars[15].
                s.__n25847212264bcb4a2fbc2383(16);
                pChars = (char*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                if (pChars[1] == 'E' && pChars[0] == 'D' && pChars[2] == 'S' && pChars[3] == 'T' && pChars[4] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasDEST)
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);

                    // Same call as in the other class, but given c.e.gm, with the result cast to
                    // PDU_TRIGGERING__SUBTYPES_ENUM.
                    oRef.m_DEST = (global::ValreRex.ASLL.PDU_TRIGGERING__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.gm);
                    bHasDEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (pChars[0] == 'S' && pChars[1] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                        throw new XmlScanException(Error.DuplicatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "T";
                if (pChars[0] == 'T' && pChars[1] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasT)
                        throw new XmlScanException(Error.DuplicatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BASE";
                if (pChars[1] == 'A' && pChars[0] == 'B' && pChars[2] == 'S' && pChars[3] == 'E' && pChars[4] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasBASE)
                        throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bHasBASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (pChars[1] == 'L' && pChars[0] == 'B' && pChars[2] == 'U' && pChars[3] == 'E'
                    && pChars[4] == 'P' && pChars[5] == 'R' && pChars[6] == 'I' && pChars[7] == 'N'
                    && pChars[8] == 'T' && pChars[9] == '-' && pChars[10] == 'V' && pChars[11] == 'A'
                    && pChars[12] == 'L' && pChars[13] == 'U' && pChars[14] == 'E' && pChars[15] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bHasBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bHasBLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (pChars[1] == 'N' && pChars[0] == 'I' && pChars[2] == 'D' && pChars[3] == 'E' && pChars[4] == 'X' && pChars[5] == '=')
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bHasINDEX)
                        throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);

                    oRef.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bHasINDEX = true;
                    continue;
                }

                // The tag ends on '>' or on '/>', which is the same precedence reading as in the
                // other class.
                if (pChars[0] == '>' || pChars[0] == '/' && pChars[1] == '>')
                    break;

                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // A missing DEST is reported only after every attribute has been consumed, naming this
            // class's type.
            if (!bHasDEST)
                throw new XmlScanException(Error.MissingAttribute, "GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-TRIGGERING-REF", s.__nc56c8504fd170a4b9af90909);

            bScanEndTag = true;
            // '>' is stepped over with the flag left true; '/>' takes its flag from
            // __nfe493f531edc16447b242354.
            if (pChars[0] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();

            // Text content is read only on the true path; on the other path m_Value keeps its
            // default of null.
            if (bScanEndTag)
            {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                oRef.m_Value = sText + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return oRef;
        }
    }    //end class GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF
}
