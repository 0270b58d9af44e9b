/*
 * Holds one reference entry made of a required DEST enum value, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings inherited from ARRefBase, and a text Value. ToXml and its
 * inner writer emit the start tag with its attributes, then the text, then the closing call.
 * FromXml wraps a string in a scanner and calls mgm; the list container's mgo also calls mgm on
 * its own scanner for each child. mgm reads the attributes in a loop, rejects repeats and a
 * missing DEST, and then reads the text content. Output writes the attributes in a fixed order,
 * while input accepts them in any order.
 */
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF;
namespace ValreRex.ASLL
{
    public class SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF : ARRefBase
    {
        /// <summary>
        /// Set on input by casting the scanner result. On output, only a value whose int form is
        /// below 1 gets text inside DEST's quotes.
        /// </summary>
        protected DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null unless mgm's end-tag flag was true; in that case it holds two scanner results
        /// joined together.
        /// </summary>
        protected string m_Value;
        public DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The trailing line break is added only here, not by the inner writer.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The value is 5 plus the tag length, plus fixed amounts, plus 8 per character of each
            // non-null optional string. The fixed parts are added even when the strings are null.
            // For the tag DATA-TYPE-MAPPING-REF (21 characters) with no optional strings, the
            // value is 177; an S of two characters raises it to 193. The length of Value is not
            // counted.
            int nTagNameLength = 5 + sTag.Length + 8 + 21 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 64 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nTagNameLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // mgn in this document passes exactly this type string, so its children carry no
            // xsi:type attribute. Any other sType adds one that names this class.
            if (sType != "SWC-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF\"");
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // For an int value below 1, the entry of c.e.dz at that index is written. For larger
            // values the quotes stay empty, but the DEST attribute itself is always written.
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dz[(int)this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when it is non-null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX, and through the same writer method that is used for
            // the text.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value writes nothing between '>' and the closing call.
            if (this.m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed after mgm returns, and mgm's end-tag flag is discarded.
            using (var s = new global::Native.XmlStreamScanner(sXml, "DATA-TYPE-MAPPING-REF", false))
            {
                bool bScanEndTag;
                return SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.mgm(s, out bScanEndTag);
            }
        }
        internal static unsafe SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF mgm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF obj = new SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF();
            // There is one flag per attribute. A second occurrence of the same attribute in one
            // start tag throws ATTRIBUTE_DUPLICATE_TAG, and DEST's flag is checked again after the
            // loop.
            bool bPropCmp_DEST = false;
            bool bPropCmp_S = false;
            bool bPropCmp_T = false;
            bool bPropCmp_BASE = false;
            bool bPropCmp_BLUEPRINT_VALUE = false;
            bool bPropCmp_INDEX = false;
            // Each pass first calls the scanner method and then tries the attribute names in a
            // fixed order. The first match is consumed and its value read. The loop ends only when
            // '>' or '/>' is reached.
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // Each candidate name is stored in this scanner field before its comparison, and
                // the field is cleared to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // A quick test of the second character runs first. Only then are a 64-bit read of
                // four characters and one more char compared, with the differences ORed so that
                // zero means everything matched. A match consumes 5 characters.
                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' && ((*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 23644254530502724L) | (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    // The duplicate test runs after the position has already moved past the name.
                    if (bPropCmp_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE_TAG, "DEST", s.__nc56c8504fd170a4b9af90909);
                    // The value is parsed by the scanner method against c.e.dz and cast directly
                    // to the enum, with no range check here.
                    obj.m_DEST = (DATA_TYPE_MAPPING_SET__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.dz);
                    bPropCmp_DEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T are each checked with a single 32-bit read of two characters, so a
                    // match consumes 2.
                    if (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 3997779u)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (bPropCmp_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE_TAG, "S", s.__nc56c8504fd170a4b9af90909);
                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        bPropCmp_S = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 3997780u)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (bPropCmp_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE_TAG, "T", s.__nc56c8504fd170a4b9af90909);
                            obj.m_T = s.__n895a7a184db74916e849a5ff();
                            bPropCmp_T = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // BASE has the same shape as DEST: a second-character test, then four
                            // characters plus one char, for 5 consumed.
                            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' && ((*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 19422129879580738L) | (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] - 61)) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (bPropCmp_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE_TAG, "BASE", s.__nc56c8504fd170a4b9af90909);
                                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bPropCmp_BASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover 16 characters, and all of them are
                                // consumed on a match.
                                if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' && ((*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 19422138470236226L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4))) - 21955361721417808L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8))) - 18296242856329300L) | (*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12))) - 17170269937664076L)) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (bPropCmp_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE_TAG, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bPropCmp_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One 64-bit read and one 32-bit read cover 6 characters.
                                    if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' && ((*((long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 19422065455923273L) | (*((uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4))) - 3997784)) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6u;
                                        if (bPropCmp_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_DUPLICATE_TAG, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bPropCmp_INDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list without being
                                        // consumed. Any other unmatched text goes to the scanner
                                        // method below, and the loop goes on.
                                        if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>'
                                   || (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                                   )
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
            // DEST is required: if it never appeared, the parse throws ATTRIBUTE_MISSING with this
            // class's type string, even when every other attribute was read.
            if (bPropCmp_DEST == false) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_MISSING, "SWC-INTERNAL-BEHAVIORDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF", s.__nc56c8504fd170a4b9af90909);
            bScanEndTag = true;
            // A '>' is consumed and the flag stays true. For '/>' or anything else, the scanner
            // method sets the flag.
            if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // The first scanner result comes before the second in the joined Value. When the
                // flag is false this block is skipped, so Value stays null.
                string sVa = s.__n07a82d4871b7af9b64a27f37();
                obj.m_Value = sVa + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }
            // Callers read the out flag: mgo matches a closing tag only when it is true.
            return obj;
        }
    }
}
