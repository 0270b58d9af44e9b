/*
 * Converts three element types between objects and XML text: a list of SHORT-NAME-FRAGMENT
 * children, a reference that carries a DEST attribute and a text value, and a list of
 * ECUC-VALIDATION-CONDITION children. Each type writes itself through ToXml, which calls an
 * internal body writer and then appends CR LF. Each type reads itself through FromXml, which opens
 * a scanner on its root tag and hands that scanner to ParseXml. ParseXml reads the scanner's
 * character buffer through pointers and advances the shared position field as names match. Its out
 * flag tells the caller whether a closing tag still has to be consumed; the list types use this
 * flag when they check each child's closing tag themselves.
 */
using ValreRex.Xml.Dialects.File_ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child, so an element with no children reads
        /// back as null rather than as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        /// <summary>
        /// The closing line break is written here and not in WriteXmlBody, so a caller that wants
        /// the element without the trailing CR LF can call WriteXmlBody directly.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlBody( sbXml, sTag );
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void WriteXmlBody( XmlStreamWriter sbXml, string sTag )
        {
            // This estimate covers only the opening tag line: '<', the tag, '>' and CR LF. For the
            // tag SHORT-NAME-FRAGMENTS, which has 20 characters, it is 25. The children reserve
            // their own space when they write.
            int iSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383( ( UInt32 ) ( iSize ) );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
            sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '>', '\r', '\n' );
            // A null list and an empty list give the same output, an opening tag followed directly
            // by the closing tag. Null entries inside the list are skipped and not written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT varSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (varSHORT_NAME_FRAGMENT != null)
                    {
                        // The tag and the type argument are the same string, so the child is
                        // written under its own element name.
                        varSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68( sTag );
        }

        /// <summary>
        /// The scanner is opened on SHORT-NAME-FRAGMENTS and disposed when the using block ends.
        /// The end-tag flag is discarded because the root element has no parent that needs it.
        /// </summary>
        public static ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the position to sit just after the element name. The position indexes the
        /// character buffer, which is read as UTF-16 chars. When the opening tag ends in '&gt;',
        /// children are read in a loop. Otherwise the scanner's own check decides whether there is
        /// a body at all, and if the result is false the returned object keeps a null list.
        /// </summary>
        internal static unsafe ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS ParseXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS = new ECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                // Pushes the expected child name by incrementing the depth counter and storing the
                // name at that index. The counter is decremented after the loop, which keeps the
                // depth balanced for the parent parser.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Called with 21 before the match below, which reads up to 20 characters past
                    // the current position.
                    s.__n25847212264bcb4a2fbc2383(21);
                    // Cheap rejections come first: anything other than '<' followed by 'S' ends
                    // the child loop, so the parent sees its own closing tag or the next sibling
                    // at this position.
                    if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<') break;
                    if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] != 'S') break;
                    UInt64* puSourceChars8 = (UInt64*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2);
                    // The 19 characters after '<' are compared with XOR against fixed constants,
                    // four 64-bit chunks, one 32-bit chunk and one char, then ORed together. Any
                    // differing character makes the result nonzero and ends the loop, as does a
                    // false result from the scanner's call with 20.
                    if ((puSourceChars8[0] ^ 0X0052004F00480053UL | puSourceChars8[1] ^ 0X0041004E002D0054UL | puSourceChars8[2] ^ 0X0046002D0045004DUL | puSourceChars8[3] ^ 0X004D004700410052UL | ((UInt32 *) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)))[0] ^ 0X004E0045U | (UInt64) (((UInt16*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 19) * 2)))[0] ^ 'T')) != 0
                        || !s.__nc8d19c0233e2ff22d8e08c18(20)) break;
                    // Skips '<' and the 19 matched name characters, so the child parser starts
                    // right after the name, the same starting point this ParseXml assumes.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    if (varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag2;
                    // The child parser shares this scanner and moves its position. Its out flag is
                    // true when a closing tag follows the child's content.
                    varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // The closing-tag check reads 21 characters from the current position: two
                        // for the opening chunk, then the name in chunks. So 22 is passed here,
                        // one more than is read.
                        s.__n25847212264bcb4a2fbc2383(22);
                        // Same XOR-and-OR comparison as the opening tag, but the name starts two
                        // characters later. A mismatch goes to the scanner call with the expected
                        // child name, and after it the position is still advanced by 21.
                        if ((((UInt32*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] ^ 0X002F003CU
                                          | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)))[0] ^ 0X0052004F00480053UL
                                          | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)))[0] ^ 0X0041004E002D0054UL
                                          | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)))[0] ^ 0X0046002D0045004DUL
                                          | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)))[0] ^ 0X004D004700410052UL
                                          | ((UInt32 *) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)))[0] ^ 0X004E0045U
                                          | (UInt64) (((UInt16*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 20) * 2)))[0] ^ 'T')
                                          ) != 0) s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        // After the closing name, a '>' is stepped over directly. Any other
                        // character is left to the scanner's other routine.
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Reclaims spare list capacity once the child count is final. A null list stays
                // null.
                if (varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return varECUC_ADD_INFO_PARAM_DEFSHORT_NAME_FRAGMENTS;
        }
    }

    public partial class ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF
        : ARRefBase
    {
        /// <summary>
        /// Only values below 18 are written back as text by the body writer, so a value assigned
        /// outside that range serializes as an empty DEST attribute.
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public TRACEABLE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Overrides the base reference writer. The type argument controls whether an xsi:type
        /// attribute is emitted.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Sums fixed amounts for the tag, the markup and each attribute name, plus eight per
            // character of every optional attribute value that is not null. With the tag
            // RELATED-TRACE-ITEM-REF (22 characters) and all optional values null, it is
            // 5+22+8+79+12+45 = 171. An S value of three characters adds 24, giving 195. m_Value
            // is not counted.
            int iSize
                    = 5 + sTag.Length
                          + 8
                          + (33 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0))
                          + 12 + 45;
            sbXml.__n25847212264bcb4a2fbc2383( ( UInt32 ) ( iSize ) );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
            sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
            // xsi:type is added only when the caller's type name differs from this class's element
            // type. A caller that passes that exact name gets a plain tag.
            if (sType != "ECUC-ADD-INFO-PARAM-DEFRELATED-TRACE-ITEM-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080( 
                    " xsi:type=\"ECUC-ADD-INFO-PARAM-DEFRELATED-TRACE-ITEM-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080( " DEST=\"" );
            // An enum value of 18 or more writes nothing between the quotes, which leaves DEST=""
            // in the output.
            if ((int) m_DEST < 18) sbXml.__nb34cdb7d35bdf9c33b336216( c.e.ar[(int) m_DEST] );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            // S, T, BASE, BLUEPRINT-VALUE and INDEX are optional. Each one is written only when it
            // is non-null, in this fixed order, and each value goes through the same writer call
            // as the text content.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\"" );
                sbXml.__n3a49d911419a67196df561c9( m_S );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\"" );
                sbXml.__n3a49d911419a67196df561c9( m_T );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " BASE=\"" );
                sbXml.__n3a49d911419a67196df561c9( m_BASE );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " BLUEPRINT-VALUE=\"" );
                sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " INDEX=\"" );
                sbXml.__n3a49d911419a67196df561c9( m_INDEX );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );
            // A null value writes no text at all. The element then closes immediately after '>'.
            if (m_Value != null) sbXml.__n3a49d911419a67196df561c9( m_Value );
            sbXml.__n6d83278b37037cb5896dce68( sTag );
        }

        public static ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is opened on RELATED-TRACE-ITEM-REF, the tag used inside the parent
            // elements, and not on the class's type name.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RELATED-TRACE-ITEM-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes in any order until '&gt;' or '/&gt;' is reached. DEST is required.
        /// Every attribute can appear at most once, and a repeat throws QAttributeDuplicated. After
        /// the tag, the text content, if present, becomes Value.
        /// </summary>
        internal
        static unsafe ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF ParseXml( global::Native.XmlStreamScanner
                s
                , out
                bool
                bScanEndTag )
        {
            ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF = new
                ECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF();
            // One flag per attribute. The flags detect duplicates, and the DEST flag also enforces
            // the required check after the loop.
            bool bDESTFound = false, bSFound = false, bTFound = false, bBASEFound = false, bBLUEPRINT_VALUEFound = false, bINDEXFound = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // Before each comparison, the scanner field is set to the name of the attribute
                // being tried. It is cleared to null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The second character is checked first, so the wider comparison runs only when it
                // can match. Four characters and '=' must match, and then five are skipped.
                if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E')
                    if ((((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] ^ 0X0054005300450044UL | (UInt64) (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '=')) == 0)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 5;
                        if (bDESTFound) throw new
                                XmlScanException(Error.QAttributeDuplicated, "DEST", s.__nc56c8504fd170a4b9af90909);
                        varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_DEST
                            = (TRACEABLE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6( c.e.ar );
                        bDESTFound = true;
                        continue;
                    }
                s.__n24ab43d3dfc57203cd8291af = "S";
                // S and T are each matched as a single 32-bit read of two characters, the name and
                // '='. They do not continue; the if/else simply ends and the loop starts over.
                if (((UInt32*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] == 0x003D0053)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bSFound) throw new XmlScanException(Error.QAttributeDuplicated, "S", s.__nc56c8504fd170a4b9af90909);
                    varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_S = s.__n895a7a184db74916e849a5ff();
                    bSFound = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (((UInt32*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] == 0x003D0054)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bTFound) throw new XmlScanException(Error.QAttributeDuplicated, "T", s.__nc56c8504fd170a4b9af90909);
                        varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_T = s.__n895a7a184db74916e849a5ff();
                        bTFound = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "BASE";
                        // Same prefilter-then-compare pattern as DEST: the second character, then
                        // four characters plus '=', with a skip of five on a match.
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A')
                            if ((((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] ^ 0X0045005300410042UL | (UInt64) (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '=')) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBASEFound) throw new
                                        XmlScanException(Error.QAttributeDuplicated, "BASE", s.__nc56c8504fd170a4b9af90909);
                                varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBASEFound = true;
                                continue;
                            }
                        s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                        // BLUEPRINT-VALUE is compared as four 64-bit chunks, 16 characters in
                        // total including '=', and all 16 are skipped on a match.
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L')
                            if ((((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0]
                                 ^ 0X00450055004C0042UL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))[0] ^ 0X004E004900520050UL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 8) * 2)))[0] ^ 0X00410056002D0054UL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)))[0] ^ 0X003D00450055004CUL) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 16;
                                if (bBLUEPRINT_VALUEFound) throw new
                                        XmlScanException(Error.QAttributeDuplicated, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_BLUEPRINT_VALUE
                                    = s.__n895a7a184db74916e849a5ff();
                                bBLUEPRINT_VALUEFound = true;
                                continue;
                            }
                        s.__n24ab43d3dfc57203cd8291af = "INDEX";
                        // INDEX is matched as one 64-bit chunk plus one 32-bit chunk, six
                        // characters including '=', and six are skipped.
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N')
                            if ((((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] ^ 0X00450044004E0049UL | ((UInt32 *) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)))[0] ^ 0X003D0058U) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 6;
                                if (bINDEXFound) throw new
                                        XmlScanException(Error.QAttributeDuplicated, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                bINDEXFound = true;
                                continue;
                            }
                        // Both '>' and '/>' end the attribute loop. The '/>' case is then told
                        // apart from '>' by the end-tag check below.
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                            break;
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/')
                            if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == '>') break;
                        // A position that matches no known attribute and does not close the tag is
                        // passed to this scanner routine, and then the loop tries again.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // The check runs after every attribute has been read, so an element without DEST fails
            // even when the other attributes are valid.
            if (!bDESTFound) throw new XmlScanException(Error.CStructureNotEnough,
                                                        "ECUC-ADD-INFO-PARAM-DEFRELATED-TRACE-ITEM-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // The text value is built from two scanner results joined in order, first s0 and
                // then the second call's result.
                string s0 = s.__n07a82d4871b7af9b64a27f37();
                varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF.m_Value = s0 + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return varECUC_ADD_INFO_PARAM_DEFRELATED_TRACE_ITEM_REF;
        }
    }

    public partial class ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS
    {
        /// <summary>
        /// Stays null until a first ECUC-VALIDATION-CONDITION child is parsed, so an element with
        /// no children gives null rather than an empty list.
        /// </summary>
        protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;

        public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
        {
            get => m_ECUC_VALIDATION_CONDITION;
            set => m_ECUC_VALIDATION_CONDITION = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            WriteXmlBody(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Works the same way as the SHORT-NAME-FRAGMENTS writer: the tag estimate is 5 plus the
        /// tag length, for example 26 for ECUC-VALIDATION-CONDS, and null children are skipped.
        /// </summary>
        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag)
        {
            int iSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383( (UInt32) iSize );
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_ECUC_VALIDATION_CONDITION != null)
            {
                foreach (ECUC_VALIDATION_CONDITION varECUC_VALIDATION_CONDITION in m_ECUC_VALIDATION_CONDITION)
                {
                    if (varECUC_VALIDATION_CONDITION != null)
                    {
                        varECUC_VALIDATION_CONDITION.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-VALIDATION-CONDS", false))
            {
                bool bScanEndTag;
                return ParseXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same loop as the fragment list: it pushes the child name, parses each
        /// matching child with the shared scanner, checks that child's closing tag, then trims the
        /// list and pops the name.
        /// </summary>
        internal static unsafe ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS = new ECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS();
            bScanEndTag = true;
            if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-VALIDATION-CONDITION";
                while (true)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // Called with 27 before the opening-name match, which reads up to 26
                    // characters past the current position.
                    s.__n25847212264bcb4a2fbc2383(27);
                    if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] != '<') break;
                    if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] != 'E') break;
                    UInt64* puSourceChars8 = (UInt64*) (((byte*) s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2);
                    // The 25 characters after '<' and 'E' are compared as six 64-bit chunks plus
                    // one char. A mismatch, or a false result from the scanner's call with 26,
                    // ends the child loop.
                    if ((puSourceChars8[0] ^ 0X0043005500430045UL | puSourceChars8[1] ^ 0X004C00410056002DUL | puSourceChars8[2] ^ 0X0054004100440049UL | puSourceChars8[3] ^ 0X002D004E004F0049UL | 
                         puSourceChars8[4] ^ 0X0044004E004F0043UL | puSourceChars8[5] ^ 0X004F004900540049UL | 
                                                                       (UInt64) (((UInt16*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25) * 2)))[0] ^ 'N')) != 0
                        || !s.__nc8d19c0233e2ff22d8e08c18(26)) break;
                    // Skips '<' and the 25 name characters so the child parser starts right after
                    // the name.
                    s.__nfbf985a0b409cfd823ca7453 += 26;
                    if (varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS.m_ECUC_VALIDATION_CONDITION == null) varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();
                    bool bScanEndTag2;
                    varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.gbr(s, out bScanEndTag2));
                    if (bScanEndTag2)
                    {
                        // The closing-tag check reads 27 characters: two for the opening chunk, 24
                        // in six chunks and one final char. So 28 is passed here.
                        s.__n25847212264bcb4a2fbc2383(28);
                        if ((((UInt32*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2)))[0] ^ 0X002F003CU | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)))[0] ^ 0X0043005500430045UL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)))[0] ^ 0X004C00410056002DUL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)))[0] ^ 0X0054004100440049UL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)))[0] ^ 0X002D004E004F0049UL | 
                            ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)))[0] ^ 0X0044004E004F0043UL | ((UInt64*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22) * 2)))[0] ^ 0X004F004900540049UL | (UInt64) (((UInt16*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26) * 2)))[0] ^ 'N')) != 0) s.__ne0e72642323c3b9944a1ee93("ECUC-VALIDATION-CONDITION");
                        // The position advances by 27 even when the name did not match and the
                        // scanner call was made with the expected child name.
                        s.__nfbf985a0b409cfd823ca7453 += 27;
                        if (((char*) s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
                            s.__nfbf985a0b409cfd823ca7453++;
                        else
                            s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                // Trimming happens only when at least one child was added. Otherwise the list
                // stays null.
                if (varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS.m_ECUC_VALIDATION_CONDITION != null) varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return varECUC_ADD_INFO_PARAM_DEFECUC_VALIDATION_CONDS;
        }
    }
}
