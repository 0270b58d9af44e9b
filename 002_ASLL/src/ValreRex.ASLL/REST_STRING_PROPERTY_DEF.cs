using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_STRING_PROPERTY_DEF;

using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// This meta-class represents the ability to express property values whose value is of
    /// meta-class StringType's
    /// Childs:  ENUMS[0..1],  FORMAT[0..1], SHORT-NAME-FRAGMENTS[0..1]
    /// </summary>
    public partial class REST_STRING_PROPERTY_DEF : ARIdentifiable
    {
        protected REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// The short name fragments of this element.
        /// </summary>
        public REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        protected REST_STRING_PROPERTY_DEFENUMS m_ENUMS;
        /// <summary>
        /// This element describes the set of valid strings for the String.
        /// </summary>
        public REST_STRING_PROPERTY_DEFENUMS ENUMS
        {
            get { return m_ENUMS; }
            set { m_ENUMS = value; }
        }
        protected STRING m_FORMAT;
        /// <summary>
        /// This optional meta-model attribute indicates the syntactical format of the String.
        /// </summary>
        public STRING FORMAT
        {
            get { return m_FORMAT; }
            set { m_FORMAT = value; }
        }
        /// <summary>
        /// Write all instance's elements to a xml stream
        /// </summary>
        /// <param name="sbXml">output xml stream</param>
        /// <param name="sTag">xml object element name</param>
        /// <param name="sType">xml object type attribute</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n'); // ': root object, need last end of line.
        }
        /// <summary>
        /// Write all instance's elements to a xml stream
        /// </summary>
        /// <param name="sbXml">output xml stream</param>
        /// <param name="sTag">xml object element name</param>
        /// <param name="sType">xml object type attribute</param>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iSize =
                5 + sTag.Length // <tag
                + 5 + (m_S is null ? 0 : m_S.Length * 8) // ' S=""'
                + 5 + (m_T is null ? 0 : m_T.Length * 8) // ' T=""'
                + 8 + (m_UUID is null ? 0 : m_UUID.Length * 8) // ' UUID=""'
                + 24 // '>' + '</>'
                + 12; // worst case line indentation
            sbXml.__n25847212264bcb4a2fbc2383((uint)iSize); // ensure stream large enough, and kept free in advance

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            if (sType != "REST-STRING-PROPERTY-DEF") // not the defualt type
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REST-STRING-PROPERTY-DEF\"");
            }

            if (m_S != null) // String
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S); // possibly have special chars within
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) // String
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T); // possibly have special chars within
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null) // String
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID); // possibly have special chars within
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_ENUMS != null)
            {
                m_ENUMS.ToXml(sbXml, "ENUMS");
            }
            if (m_FORMAT != null)
            {
                m_FORMAT.ToXml(sbXml, "FORMAT", "STRING");
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Decode xml and new instance
        /// </summary>
        /// <param name="sXml">xml string to interpret</param>
        /// <returns>a new instance of xml defined object</returns>
        public static REST_STRING_PROPERTY_DEF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "REST-STRING-PROPERTY-DEF", false))
            {
                return kkg(s, out _);
            }
        }
        /// <summary>
        /// Decode provided xml stream and return new instance of REST_STRING_PROPERTY_DEF class.
        /// </summary>
        /// <param name="s">the xml stream</param>
        /// <param name="bScanEndTag">true if scan for reach its end tag is done, false else</param>
        /// <returns>new instance of REST_STRING_PROPERTY_DEF class</returns>
        internal static unsafe REST_STRING_PROPERTY_DEF kkg(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
        {
            REST_STRING_PROPERTY_DEF oInstance = new REST_STRING_PROPERTY_DEF();
            bool bSshort = false, bSt = false, bSuuid = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                s.__n25847212264bcb4a2fbc2383(5); // ensure chars are reached in stream in advance
                s.__n24ab43d3dfc57203cd8291af = "S";
                if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0053u) // 'S=' ?
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bSshort) // duplicated ?
                    {
                        throw new XmlScanException(Error.eDuplicated, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    oInstance.m_S = s.__n895a7a184db74916e849a5ff();
                    bSshort = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3D0054u) // 'T=' ?
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSt) // duplicated ?
                        {
                            throw new XmlScanException(Error.eDuplicated, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        oInstance.m_T = s.__n895a7a184db74916e849a5ff();
                        bSt = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 85 // 'U'
                          && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x44004900550055L // 'U', 'U', 'I', 'D'
                             | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) ^ 61u) == 0) // '='
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 5; // UUID=
                            if (bSuuid) // duplicated ?
                            {
                                throw new XmlScanException(Error.eDuplicated, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            oInstance.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bSuuid = true;
                        }
                        else
                        {
                            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62 // '>'
                              || *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47
                              && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 62) // '/', '>'
                            {
                                break;
                            }
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null; // clean error message semantic

            bScanEndTag = true; // init for any case, such as optimized end tag
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // last '>' for tag end ?
            {
                s.__nfbf985a0b409cfd823ca7453++; // ignore it
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                s.__n25847212264bcb4a2fbc2383(12); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 83 // 'S'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x52004F00480053L // 'S', 'H', 'O', 'R'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x41004E002D0054L // 'T', '-', 'N', 'A'
                    | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 0x45004Du) == 0 // 'M', 'E'
                    && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11; // <SHORT-NAME
                    bool bNormal_Termination;
                    oInstance.m_SHORT_NAME = IDENTIFIER.aed(s, out bNormal_Termination);
                    if (bNormal_Termination)
                    {
                        s.__n25847212264bcb4a2fbc2383(13); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x52004F00480053L // 'S', 'H', 'O', 'R'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x41004E002D0054L // 'T', '-', 'N', 'A'
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 0x45004Du)) != 0) // 'M', 'E'
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12; // </SHORT-NAME
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.eClassExpected, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 83 // 'S'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x52004F00480053L // 'S', 'H', 'O', 'R'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x41004E002D0054L // 'T', '-', 'N', 'A'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 0x46002D0045004DL // 'M', 'E', '-', 'F'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13) ^ 0x4D004700410052L // 'R', 'A', 'G', 'M'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17) ^ 0x530054004E0045L) == 0 // 'E', 'N', 'T', 'S'
                    && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21; // <SHORT-NAME-FRAGMENTS
                    bool bIs_Regular;
                    oInstance.m_SHORT_NAME_FRAGMENTS = REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS.kkd(s, out bIs_Regular);
                    if (bIs_Regular)
                    {
                        s.__n25847212264bcb4a2fbc2383(23); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x52004F00480053L // 'S', 'H', 'O', 'R'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x41004E002D0054L // 'T', '-', 'N', 'A'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 0x46002D0045004DL // 'M', 'E', '-', 'F'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14) ^ 0x4D004700410052L // 'R', 'A', 'G', 'M'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18) ^ 0x530054004E0045L)) != 0) // 'E', 'N', 'T', 'S'
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 22;

                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 76 // 'L'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x47004E004F004CL // 'L', 'O', 'N', 'G'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x4D0041004E002DL // '-', 'N', 'A', 'M'
                    | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 69u) == 0 // 'E'
                    && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10; // <LONG-NAME
                    bool bNormal_Termination;
                    oInstance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bNormal_Termination);
                    if (bNormal_Termination)
                    {
                        s.__n25847212264bcb4a2fbc2383(12); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x47004E004F004CL // 'L', 'O', 'N', 'G'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x4D0041004E002DL // '-', 'N', 'A', 'M'
                            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 69u)) != 0) // 'E'
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 11; // </LONG-NAME
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 68 // 'D'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x43005300450044L) == 0 // 'D', 'E', 'S', 'C'
                    && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5; // <DESC
                    bool bIs_Regular;
                    oInstance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bIs_Regular);
                    if (bIs_Regular)
                    {
                        s.__n25847212264bcb4a2fbc2383(7); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x43005300450044L)) != 0) // 'D', 'E', 'S', 'C'
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 6; // </DESC
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 67 // 'C'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x45005400410043L // 'C', 'A', 'T', 'E'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x590052004F0047L) == 0 // 'G', 'O', 'R', 'Y'
                    && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9; // <CATEGORY
                    bool bNormal_Termination;
                    oInstance.m_CATEGORY = CATEGORY_STRING.afb(s, out bNormal_Termination);
                    if (bNormal_Termination)
                    {
                        s.__n25847212264bcb4a2fbc2383(11); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x45005400410043L // 'C', 'A', 'T', 'E'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x590052004F0047L)) != 0) // 'G', 'O', 'R', 'Y'
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 10; // </CATEGORY
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 65 // 'A'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x49004D00440041L // 'A', 'D', 'M', 'I'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x410044002D004EL // 'N', '-', 'D', 'A'
                    | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 0x410054u) == 0 // 'T', 'A'
                    && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11; // <ADMIN-DATA
                    bool bIs_Regular;
                    oInstance.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bIs_Regular);
                    if (bIs_Regular)
                    {
                        s.__n25847212264bcb4a2fbc2383(13); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x49004D00440041L // 'A', 'D', 'M', 'I'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x410044002D004EL // 'N', '-', 'D', 'A'
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 0x410054u)) != 0) // 'T', 'A'
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 12; // </ADMIN-DATA
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 73 // 'I'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x520054004E0049L // 'I', 'N', 'T', 'R'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x4300550044004FL // 'O', 'D', 'U', 'C'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 0x4E004F00490054L) == 0 // 'T', 'I', 'O', 'N'
                    && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13; // <INTRODUCTION
                    bool bNormal_Termination;
                    oInstance.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bNormal_Termination);
                    if (bNormal_Termination)
                    {
                        s.__n25847212264bcb4a2fbc2383(15); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x520054004E0049L // 'I', 'N', 'T', 'R'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x4300550044004FL // 'O', 'D', 'U', 'C'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 0x4E004F00490054L)) != 0) // 'T', 'I', 'O', 'N'
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 14; // </INTRODUCTION
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 65 // 'A'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x4F004E004E0041L // 'A', 'N', 'N', 'O'
                    | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x49005400410054L // 'T', 'A', 'T', 'I'
                    | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 0x4E004Fu // 'O', 'N'
                    | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 11) ^ 83u) == 0 // 'S'
                    && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12; // <ANNOTATIONS
                    bool bNormal_Termination;
                    oInstance.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bNormal_Termination);
                    if (bNormal_Termination)
                    {
                        s.__n25847212264bcb4a2fbc2383(14); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x4F004E004E0041L // 'A', 'N', 'N', 'O'
                            | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x49005400410054L // 'T', 'A', 'T', 'I'
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 0x4E004Fu // 'O', 'N'
                            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) ^ 83u)) != 0) // 'S'
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 13; // </ANNOTATIONS
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ENUMS";
                s.__n25847212264bcb4a2fbc2383(7); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 69 // 'E'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x4D0055004E0045L // 'E', 'N', 'U', 'M'
                    | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 83u) == 0 // 'S'
                    && s.__nc8d19c0233e2ff22d8e08c18(6))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 6; // <ENUMS
                    bool bIs_Regular;
                    oInstance.m_ENUMS = REST_STRING_PROPERTY_DEFENUMS.kkf(s, out bIs_Regular);
                    if (bIs_Regular)
                    {
                        s.__n25847212264bcb4a2fbc2383(8); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x4D0055004E0045L // 'E', 'N', 'U', 'M'
                            | *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 83u)) != 0) // 'S'
                        {
                            s.__ne0e72642323c3b9944a1ee93("ENUMS");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 7; // </ENUMS
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FORMAT";
                s.__n25847212264bcb4a2fbc2383(8); // ensure chars are reached in stream in advance
                if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 60 // '<'
                    && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 70 // 'F'
                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0x4D0052004F0046L // 'F', 'O', 'R', 'M'
                    | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0x540041u) == 0 // 'A', 'T'
                    && s.__nc8d19c0233e2ff22d8e08c18(7))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 7; // <FORMAT
                    bool bNormal_Termination;
                    oInstance.m_FORMAT = STRING.aee(s, out bNormal_Termination);
                    if (bNormal_Termination)
                    {
                        s.__n25847212264bcb4a2fbc2383(9); // ensure chars are reached in stream in advance
                        if (((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ 0x2F003Cu) // '<', '/'
                            | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0x4D0052004F0046L // 'F', 'O', 'R', 'M'
                            | *(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0x540041u)) != 0) // 'A', 'T'
                        {
                            s.__ne0e72642323c3b9944a1ee93("FORMAT");
                        }
                        s.__nfbf985a0b409cfd823ca7453 += 8; // </FORMAT
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62) // '>' ?
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49(); // white spaces skipped in advance
            }
            return oInstance;
        }
    }
}
