/*
 * Writes and reads one reference element that has a required enum attribute DEST, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX held in fields inherited from ARRefBase, and
 * text content kept in m_Value. ToXml calls d.h.oop.__n27e57941036901c1dd22e0d4, then the writer
 * method, then adds a line break. The writer puts the attributes in a fixed order. The scanner
 * overload of FromXml loops over the attributes in any order, throws on a repeated one, requires
 * DEST, and then reads the text. The container class calls both directions on a writer or scanner
 * it shares.
 */
using ValreRex.Xml.Dialects.File_ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF;
using System.Security.Cryptography;
using System.Xml;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL {
    public class ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF : ARRefBase
    {

        /// <summary>
        /// Always written as an attribute and required when parsing, and its value indexes c.e.rs
        /// in both directions.
        /// </summary>
        protected RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text: nothing is written when it is null. When parsing it is set only if the
        /// element has content.
        /// </summary>
        protected string m_Value;

        public RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM DEST
        {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }

        public string Value
        {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size is a fixed sum plus the tag length plus eight times the length of each
            // non-null optional attribute, and m_Value is not counted. Example: a 21-character tag
            // with only S set to a 2-character string gives 5+21+8+21+5+16+5+8+19+9+72+12 = 201.
            int nBufSize = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0)
            + 5 + (m_T != null ? m_T.Length * 8 : 0)
            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
        + 72 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)(nBufSize));

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's sType differs from this class's name, and
            // the container passes that exact name, so there it is left out.
            if(sType != "ROLE-BASED-MC-DATA-ASSIGNMENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ROLE-BASED-MC-DATA-ASSIGNMENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The attribute and its quotes are written for any value, but text from c.e.rs is
            // added only when the value cast to int is below 1, so other values give an empty
            // attribute.
            if((int)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.rs[(int)(m_DEST)]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Each optional attribute appears only when it is non-null, always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces an attribute with an
            // empty value.
            if(m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if(m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if(m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if(m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            if(m_Value != null)
            {
                // The text content is written through the same call used for attribute values.
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        public static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlScanner s = new XmlScanner(sXml, "EXECUTION-CONTEXT-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF obj = new ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFSEXECUTION_CONTEXT_REF();
            // One flag per attribute: a repeated attribute throws MULTIPLE_DEF, and bDEST also
            // drives the required-attribute check after the loop.
            bool bDEST = false; bool bS = false; bool bT = false; bool bBASE = false; bool bBLUEPRINT_VALUE = false; bool bINDEX = false;

            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(4 - 4 + 16);
                // The scanner field gets the name of the attribute under test before each
                // comparison and is cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // Checks one character, then one 64-bit packed compare plus one more character. On
                // a match the cursor skips all 5 compared characters before the value is read.
                if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 69 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724 | ((long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 61))) == 0))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if(bDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_DEF, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    obj.m_DEST = (RPT_EXECUTION_CONTEXT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.rs);
                    bDEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // A single 32-bit compare covers two characters, and a match moves the cursor
                    // 2 places.
                    if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if(bS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_DEF, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        bS = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if(bT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_DEF, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            obj.m_T = s.__n895a7a184db74916e849a5ff();
                            bT = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 65 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738 | ((long)(uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - 61))) == 0))
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if(bBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_DEF, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four overlapping 64-bit compares cover 16 characters, and a
                                // match moves the cursor 16 places.
                                if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 76 && (((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808
                                | *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300| *(long *)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076 )) == 0))
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if(bBLUEPRINT_VALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_DEF, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // A 64-bit compare and a 32-bit compare cover 6 characters,
                                    // and a match moves the cursor 6 places.
                                    if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 78 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273| ((long)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 3997784u)))== 0))
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if(bINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MULTIPLE_DEF, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // The attribute loop ends only at 62, or at 47 followed by
                                        // 62. Any other text goes to s.__n81a45d805e05f83160c284ff
                                        // and the loop runs again, so unknown attributes do not
                                        // stop parsing.
                                        if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62 || (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 62)) break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.__n24ab43d3dfc57203cd8291af = null;
            // Only DEST is required; a missing one throws MISSING_ATTRIBUTE naming this type.
            // Optional attributes that are absent stay null.
            if(!bDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MISSING_ATTRIBUTE, "ROLE-BASED-MC-DATA-ASSIGNMENTEXECUTION-CONTEXT-REFSEXECUTION-CONTEXT-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // A 62 at the cursor means content follows, so the cursor steps past it. Otherwise
            // s.__nfe493f531edc16447b242354 decides, and false leaves m_Value null.
            if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
            {
                s.__nfbf985a0b409cfd823ca7453 += 1;
            }
            else
            bScanEndTag = s.__nfe493f531edc16447b242354();
            if(bScanEndTag)
            {
                string sKeepValue = s.__n07a82d4871b7af9b64a27f37();
                // The text is the two scanner reads joined in call order, so sKeepValue must be
                // read before the second call.
                obj.m_Value = sKeepValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
    }
}
