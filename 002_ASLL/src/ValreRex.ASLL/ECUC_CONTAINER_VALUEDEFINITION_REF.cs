/*
 * Serializes and parses two configuration-reference elements as XML text.
 * ECUC_CONTAINER_VALUEDEFINITION_REF writes a start tag with a DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and m_Value as content; its parser fro reads those
 * attributes back by comparing UTF-16 chars at the scanner cursor.
 * ECUC_CONTAINER_VALUEPARAMETER_VALUES wraps a list of child values of three element kinds, and on
 * reading it tries each kind in turn until none matches. Each public FromXml opens an XmlScanner
 * on the string and hands it to the internal parser, which moves the shared cursor
 * __nfbf985a0b409cfd823ca7453 forward as it consumes text.
 */
using ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUEDEFINITION_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

    public partial class ECUC_CONTAINER_VALUEDEFINITION_REF : ARRefBase
    {
        /// <summary>
        /// Only enum values below 3 are written as a DEST value by __n2db1beb22c24b1d2b270bcc3; fro
        /// fills this field by casting the result of __n94e3eb4631c0de35e1c1c7c6, which is given
        /// c.e.mf.
        /// </summary>
        protected ECUC_CONTAINER_DEF__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element content, written between the start and end tag when non-null; fro sets it only
        /// when bScanEndTag ends up true.
        /// </summary>
        protected string m_Value;
        public ECUC_CONTAINER_DEF__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }
        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>
        /// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, then writes the element, then passes a
        /// CR LF pair (0x0D, 0x0A), so each element is followed by a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x0D, (char)0x0A);
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // len sums a fixed part and, for each optional attribute, 1 plus the length of its '
            // NAME="' prefix (4 for S, 7 for BASE, 18 for BLUEPRINT-VALUE) plus 8 per value char;
            // the prefix terms are added even when the attribute is null. Example: sTag
            // "DEFINITION-REF" (14 chars) with all optional attributes null gives 5+14+8+29, plus
            // 46, plus 46, for a total of 148; an S of 3 chars adds 24, giving 172.
            int len = (1 + 4) + sTag.Length + (1 + 7) + (1 + 28)
                    + (1 + 4) + (this.m_S != null ? this.m_S.Length * 8 : 0)
                    + (1 + 4) + (this.m_T != null ? this.m_T.Length * 8 : 0)
                    + (1 + 7) + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                    + (1 + 18) + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                    + (1 + 8) + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                    + 34 + 12;

            // len is passed before the first fragment of the element.
            sbXml.__n25847212264bcb4a2fbc2383((UInt32)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // xsi:type is added only when sType differs from this element's own type name, so
            // passing "ECUC-CONTAINER-VALUEDEFINITION-REF" as sType omits it.
            if (sType != "ECUC-CONTAINER-VALUEDEFINITION-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-CONTAINER-VALUEDEFINITION-REF\"");

            /* ECUC_CONTAINER_VALUEDEFINITION_REF.DEST attribute */
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // DEST is always present in the output; an enum value of 3 or more puts nothing
            // between the quotes, giving DEST="", while other values index c.e.mf.
            if ((int)this.m_DEST < 3)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.mf[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            /* ECUC_CONTAINER_VALUEDEFINITION_REF.S attribute */
            if (m_S != null) 
            {
                // Optional attributes are emitted only when non-null, in the fixed order S, T,
                // BASE, BLUEPRINT-VALUE, INDEX; an empty string still produces the attribute with
                // an empty value.
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // Values go through __n3a49d911419a67196df561c9, while fixed markup such as ' S="'
                // goes through __n34ba19e9bfdbd1b774bd8080; every attribute and m_Value use the
                // same split.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            /* ECUC_CONTAINER_VALUEDEFINITION_REF.T attribute */
            if (m_T != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            /* ECUC_CONTAINER_VALUEDEFINITION_REF.BASE attribute */
            if (m_BASE != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            /* ECUC_CONTAINER_VALUEDEFINITION_REF.BLUEPRINT-VALUE attribute */
            if (m_BLUEPRINT_VALUE != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            /* ECUC_CONTAINER_VALUEDEFINITION_REF.INDEX attribute */
            if (m_INDEX != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            
            // '>' is passed unconditionally, so a null m_Value still yields '>' followed by the
            // __n6d83278b37037cb5896dce68(sTag) call.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if (m_Value != null) 
                sbXml.__n3a49d911419a67196df561c9(m_Value);

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes a `ECUC_CONTAINER_VALUEDEFINITION_REF` instance from a character
        /// sequence `sXml` previously produced by this class's `ToXml` method.
        /// </summary>
        public static ECUC_CONTAINER_VALUEDEFINITION_REF FromXml(string sXml)
        {
            // Makes the same preliminary call as ToXml before any scanning.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ECUC_CONTAINER_VALUEDEFINITION_REF aa;
            // The scanner is built over sXml with "DEFINITION-REF" and false. The using block
            // disposes it whether fro returns or throws. The bScanEndTag result is not used here.
            using (var sc = new XmlScanner(sXml, "DEFINITION-REF", false))
            {
                aa = ECUC_CONTAINER_VALUEDEFINITION_REF.fro(sc, 
                     out bool bScanEndTag);
            }
            return aa;
        }
        /// <summary>
        /// Reads attributes until the start tag's '&gt;' or '/&gt;' is reached, then reads the
        /// optional content. bScanEndTag is true when the start tag ended with '&gt;'; otherwise it
        /// takes the result of __nfe493f531edc16447b242354.
        /// </summary>
        internal static unsafe ECUC_CONTAINER_VALUEDEFINITION_REF
            fro(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_CONTAINER_VALUEDEFINITION_REF aa;
            aa = new ECUC_CONTAINER_VALUEDEFINITION_REF();
            // Each attribute has one flag, set on its first match, so a repeated attribute throws
            // AttributeOccursTwice; gotDEST also drives the MissingAttribute check after the loop.
            var gotDEST = false;
            var gott_S = false;
            var gott_T = false;
            var gott_BASE = false;
            var gott_BLUEPRINT_VALUE = false;
            var gott_INDEX = false;

            /* Get attributes */
            for (;;)
            {
                // Each pass calls __n5e747b5623309ecb8547ce49 and then __n25847212264bcb4a2fbc2383
                // with 16. That number equals the widest span the tests below read, since the last
                // BLUEPRINT-VALUE load starts at offset 12 and covers four chars.
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The name of the attribute being tested is stored in __n24ab43d3dfc57203cd8291af
                // before each test and is reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The second-char check runs first and, through &&, skips the wider test when it
                // fails. The wider test reads four UTF-16 chars as one Int64, XORs them with a
                // constant, and ORs in the fifth char XORed with '='. The result is zero only when
                // all five chars match.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
                    && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x0054005300450044L | ((UInt16)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '=')) == 0)
                {
                    // Moves past the five matched chars, the name and '=', to the value.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (gotDEST) throw new XmlScanException(Error.AttributeOccursTwice, "DEST", s.__nc56c8504fd170a4b9af90909);
                    aa.m_DEST = (ECUC_CONTAINER_DEF__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.mf);
                    gotDEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T are tested with a single UInt32 load covering two chars, and a match
                    // advances the cursor by 2.
                    if (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0053)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (gott_S) throw new XmlScanException(Error.AttributeOccursTwice, "S", s.__nc56c8504fd170a4b9af90909);
                        aa.m_S = s.__n895a7a184db74916e849a5ff();
                        gott_S = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0054)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (gott_T) throw new XmlScanException(Error.AttributeOccursTwice, "T", s.__nc56c8504fd170a4b9af90909);
                            aa.m_T = s.__n895a7a184db74916e849a5ff();
                            gott_T = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // BASE has the same shape as DEST: a second-char pre-check, one Int64
                            // for four chars and one char compared with '=', then a 5-char
                            // advance.
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
                                && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x0045005300410042L | ((UInt16)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '=')) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (gott_BASE) throw new XmlScanException(Error.AttributeOccursTwice, "BASE", s.__nc56c8504fd170a4b9af90909);
                                aa.m_BASE = s.__n895a7a184db74916e849a5ff();
                                gott_BASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE is matched with four Int64 loads at offsets 0,
                                // 4, 8 and 12, sixteen chars in all (the 15-char name plus one),
                                // hence the advance of 16.
                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
                                    && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x00450055004C0042L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 0x004E004900520050L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] ^ 0x00410056002D0054L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] ^ 0x003D00450055004CL) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (gott_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeOccursTwice, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    aa.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    gott_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // INDEX uses one Int64 for the first four chars and a UInt32
                                    // for the next two, so six chars are checked and then skipped.
                                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
                                        && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x00450044004E0049L | (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 0x003D0058u)) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (gott_INDEX) throw new XmlScanException(Error.AttributeOccursTwice, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        aa.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        gott_INDEX = true;
                                    }
                                    else
                                    {
                                        // No known attribute matched. The loop ends only at '>' or
                                        // '/>'; anything else goes to __n81a45d805e05f83160c284ff
                                        // and the loop continues.
                                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'
                                            || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/'
                                                && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.__n81a45d805e05f83160c284ff();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;

            // DEST is the only attribute checked for presence. Its absence is reported with the
            // element's type name, and only after the whole attribute loop, so a
            // duplicate-attribute error is thrown first.
            if (!gotDEST) throw new XmlScanException(Error.MissingAttribute, "ECUC-CONTAINER-VALUEDEFINITION-REF", s.__nc56c8504fd170a4b9af90909);

            // A plain '>' leaves this true; when the cursor is on anything else, the result of
            // __nfe493f531edc16447b242354 decides.
            bScanEndTag = true;
            /* Anticipate empty tag */
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nfe493f531edc16447b242354();

            if (bScanEndTag)
            {
                // The content is the concatenation of two scanner calls in this order,
                // __n07a82d4871b7af9b64a27f37 then __n2b556f842dd784d15915e97c, and both run
                // before __n5e747b5623309ecb8547ce49.
                var sValue = s.__n07a82d4871b7af9b64a27f37();
                aa.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Without content m_Value stays null; both branches end with the same
                // __n5e747b5623309ecb8547ce49 call.
                s.__n5e747b5623309ecb8547ce49();
            }

            return aa;
        }
    }
    public partial class ECUC_CONTAINER_VALUEPARAMETER_VALUES
    {
        /// <summary>
        /// Holds the child values in input order. It is null rather than empty when no child was
        /// parsed, because frq creates the list only when the first child is added.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        {
            get => m_Choice;
            set => m_Choice = value;
        }

        /// <summary>
        /// Has the same shape as the other ToXml: the preliminary call, the body through frp, then
        /// CR LF. It takes no sType, so this wrapper never gets an xsi:type.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            frp(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080((char)0x0D, (char)0x0A)
            ;
        }
        internal  void frp(XmlStreamWriter sbXml, string sTag)
        {
            // len covers only the tag, 5 plus sTag.Length; for example "PARAMETER-VALUES" (16
            // chars) gives 21. Children are not counted.
            int len = (1+4) + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((UInt32)len);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // The start tag and a CR LF are passed even when m_Choice is null or empty, so an
            // empty wrapper still has both tags.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char)0x0D, (char)0x0A);
            if (m_Choice != null)
            {
                // Each item is matched against the three value types and written with its own type
                // name as both tag and sType, so no xsi:type appears. Items of any other
                // ARObjectBase type produce no output. The three checks are separate ifs, not
                // else-ifs.
                foreach (var obj in m_Choice)
                {
                    if (obj is ECUC_ADD_INFO_PARAM_VALUE addInfoValue) addInfoValue.ToXml(sbXml, "ECUC-ADD-INFO-PARAM-VALUE", "ECUC-ADD-INFO-PARAM-VALUE");
                    if (obj is ECUC_NUMERICAL_PARAM_VALUE numericalValue) numericalValue.ToXml(sbXml, "ECUC-NUMERICAL-PARAM-VALUE", "ECUC-NUMERICAL-PARAM-VALUE");
                    if (obj is ECUC_TEXTUAL_PARAM_VALUE textualValue) textualValue.ToXml(sbXml, "ECUC-TEXTUAL-PARAM-VALUE", "ECUC-TEXTUAL-PARAM-VALUE");
                }
            }
            // The end tag is produced from sTag after all children.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Deserializes a `ECUC_CONTAINER_VALUEPARAMETER_VALUES` instance from a character
        /// sequence `sXml` previously produced by this class's `ToXml` method.
        /// </summary>
        public static ECUC_CONTAINER_VALUEPARAMETER_VALUES FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ECUC_CONTAINER_VALUEPARAMETER_VALUES aa;
            // The scanner is built with "PARAMETER-VALUES". As in the other FromXml, bScanEndTag
            // is discarded and the scanner is disposed on exit.
            using (var sc = new XmlScanner(sXml, "PARAMETER-VALUES", false))
            {
                aa = ECUC_CONTAINER_VALUEPARAMETER_VALUES.frq(sc, 
                     out bool bScanEndTag);
            }
            return aa;
        }
        /// <summary>
        /// Reads child elements until one does not match any of the three known kinds. Unlike fro,
        /// it reads no attributes before checking for '&gt;'.
        /// </summary>
        internal static unsafe ECUC_CONTAINER_VALUEPARAMETER_VALUES
            frq(XmlScanner s, out bool bScanEndTag)
        {
            ECUC_CONTAINER_VALUEPARAMETER_VALUES aa = new ECUC_CONTAINER_VALUEPARAMETER_VALUES();

            // bScanEndTag stays true for a plain '>'; otherwise __nb20b79d72fb45f4d02c9b038
            // decides, which is a different call from the one fro uses at this point.
            bScanEndTag = true;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag)
            {
                // Each pass tries ECUC-ADD-INFO-PARAM-VALUE, then ECUC-NUMERICAL-PARAM-VALUE, then
                // ECUC-TEXTUAL-PARAM-VALUE, moving on only while choice is still null. At most one
                // child is taken per pass, and the loop ends at the first pass where none matches.
                for (;;)
                {
                    s.__n5e747b5623309ecb8547ce49();
                    ARObjectBase choice = default;
                    // __n422bc3492ff34cb974613531 is raised before each attempt and lowered after
                    // it, and the candidate name is stored in __n47583fe7b7ca5a7c666238e6 at the
                    // raised index. The counter is therefore back at its starting value when the
                    // pass ends.
                    s.__n422bc3492ff34cb974613531++;
                    s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-ADD-INFO-PARAM-VALUE";
                    // The numbers follow the name length. For the 25-char
                    // ECUC-ADD-INFO-PARAM-VALUE, 27 is passed here and a match advances 26 ('<'
                    // plus the name). The closing check then passes 28 and advances 27 ('</' plus
                    // the name).
                    s.__n25847212264bcb4a2fbc2383(27);
                    // The char at offset 6, the first after '<ECUC-', tells the three kinds apart
                    // and is tested first. The Int64 loads start at offset 1 and the last char is
                    // compared alone. __nc8d19c0233e2ff22d8e08c18 must also return true when
                    // called with 26, the length of '<' plus the name.
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<'
                        && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] == 'A'
                        && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0043005500430045L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x004400440041002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x0046004E0049002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x00410050002D004FL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 0x002D004D00410052L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] ^ 0x0055004C00410056L | (Int64)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 25] ^ 'E') == 0
                        && s.__nc8d19c0233e2ff22d8e08c18(26))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 26;
                        if (choice != null) throw new XmlScanException(Error.ElementOccursTooOften, "ECUC-ADD-INFO-PARAM-VALUE", s.__nc56c8504fd170a4b9af90909);
                        // The child's own parser reports whether an end tag must follow, and only
                        // then is the closing tag checked here.
                        choice = ECUC_ADD_INFO_PARAM_VALUE.fpn(s, out bool bScanEndTag1);
                        if (bScanEndTag1)
                        {
                            s.__n25847212264bcb4a2fbc2383(28);
                            // The closing tag is checked with the same XOR-and-OR scheme, starting
                            // with a UInt32 for two chars. A mismatch is passed to
                            // __ne0e72642323c3b9944a1ee93 with the expected name.
                            if ((*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x2F003C | (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0043005500430045L) | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x004400440041002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x0046004E0049002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x00410050002D004FL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 0x002D004D00410052L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] ^ 0x0055004C00410056L | (Int64)s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 26] ^ 'E') != 0) s.__ne0e72642323c3b9944a1ee93("ECUC-ADD-INFO-PARAM-VALUE");

                            s.__nfbf985a0b409cfd823ca7453 += 27;
                            // After the name, a '>' is consumed directly; otherwise
                            // __nf4a8642634f5dd9ed1159f35 is called.
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                            else s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                    s.__n422bc3492ff34cb974613531--;
                    if (choice == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-NUMERICAL-PARAM-VALUE";
                        s.__n25847212264bcb4a2fbc2383(28);
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<'
                            && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] == 'N'
                            && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0043005500430045L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x004D0055004E002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x0043004900520045L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x0050002D004C0041L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 0x004D004100520041L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] ^ 0x004C00410056002DL | (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 25] ^ 0x00450055u)) == 0
                            && s.__nc8d19c0233e2ff22d8e08c18(27))
                        {
                            // ECUC-NUMERICAL-PARAM-VALUE has 26 chars, so 28 is passed before the
                            // test, a match advances 27, and the end tag uses 29 and 28. Its last
                            // two chars are compared as one UInt32.
                            s.__nfbf985a0b409cfd823ca7453 += 27;
                            if (choice != null) throw new XmlScanException(Error.ElementOccursTooOften, "ECUC-NUMERICAL-PARAM-VALUE", s.__nc56c8504fd170a4b9af90909);
                            choice = ECUC_NUMERICAL_PARAM_VALUE.fyf(s, out bool bScanEndTag3);
                            if (bScanEndTag3)
                            {
                                s.__n25847212264bcb4a2fbc2383(29);
                                if ((*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x2F003C | (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0043005500430045L) | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x004D0055004E002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x0043004900520045L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x0050002D004C0041L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 0x004D004100520041L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] ^ 0x004C00410056002DL | (*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 26] ^ 0x00450055u)) != 0) s.__ne0e72642323c3b9944a1ee93("ECUC-NUMERICAL-PARAM-VALUE");

                                s.__nfbf985a0b409cfd823ca7453 += 28;
                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    if (choice == null)
                    {
                        s.__n422bc3492ff34cb974613531++;
                        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ECUC-TEXTUAL-PARAM-VALUE";
                        s.__n25847212264bcb4a2fbc2383(26);
                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<'
                            && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] == 'T'
                            && (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] ^ 0x0043005500430045L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5] ^ 0x005800450054002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] ^ 0x004C004100550054L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13] ^ 0x005200410050002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17] ^ 0x0056002D004D0041L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21] ^ 0x00450055004C0041L) == 0
                            && s.__nc8d19c0233e2ff22d8e08c18(25))
                        {
                            // ECUC-TEXTUAL-PARAM-VALUE has 24 chars, which fit exactly in six
                            // Int64 loads from offset 1, so no trailing single-char compare is
                            // needed. A match advances 25, and the end tag uses 27 and 26.
                            s.__nfbf985a0b409cfd823ca7453 += 25;
                            if (choice != null) throw new XmlScanException(Error.ElementOccursTooOften, "ECUC-TEXTUAL-PARAM-VALUE", s.__nc56c8504fd170a4b9af90909);
                            choice = ECUC_TEXTUAL_PARAM_VALUE.gaz(s, out bool bScanEndTag2);
                            if (bScanEndTag2)
                            {
                                s.__n25847212264bcb4a2fbc2383(27);
                                if ((*(UInt32*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ 0x2F003C | (*(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2] ^ 0x0043005500430045L) | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6] ^ 0x005800450054002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] ^ 0x004C004100550054L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14] ^ 0x005200410050002DL | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18] ^ 0x0056002D004D0041L | *(Int64*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22] ^ 0x00450055004C0041L) != 0) s.__ne0e72642323c3b9944a1ee93("ECUC-TEXTUAL-PARAM-VALUE");

                                s.__nfbf985a0b409cfd823ca7453 += 26;
                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>') s.__nfbf985a0b409cfd823ca7453++;
                                else s.__nf4a8642634f5dd9ed1159f35();
                            }
                        }
                        s.__n422bc3492ff34cb974613531--;
                    }
                    // No kind matched in this pass, so the list is complete.
                    if (choice == null) break;
                    if (aa.m_Choice == null) aa.m_Choice = new List<ARObjectBase>();
                    aa.m_Choice.Add(choice);
                }
                // TrimExcess drops spare capacity once parsing ends and is skipped when no list
                // was created.
                if (aa.m_Choice != null) aa.m_Choice.TrimExcess();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Without content Choice stays null; both branches end with the same scanner call.
                s.__n5e747b5623309ecb8547ce49();
            }

            return aa;
        }
    }
}
