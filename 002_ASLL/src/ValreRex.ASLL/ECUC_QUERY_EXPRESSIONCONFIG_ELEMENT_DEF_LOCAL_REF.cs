/*
 * Serializes and parses an ECUC-QUERY-EXPRESSIONCONFIG-ELEMENT-DEF-LOCAL-REF element. Its content
 * is in Value, and its attributes are the mandatory DEST plus S, T, BASE, BLUEPRINT-VALUE and
 * INDEX when present. ToXml writes the full element through the internal method and follows it
 * with CR LF. FromXml opens a Native.XmlStreamScanner over the input string and hands it to fze.
 * fze walks the start tag's attributes in any order, rejects repeats, requires DEST, and then
 * collects the text content.
 */
using ValreRex.Xml.Dialects.File_ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF;
namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using ValreRex.Xml.Helper;
    using oop = d.h.oop;

    public partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF : ARRefBase
    {
        // Methods
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same oop call opens FromXml, so both directions run it first.
            oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The line break is added only here, after the element has been completed by the
            // internal writer.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// The output always follows one layout: start tag, optional xsi:type, DEST, the non-null
        /// optional attributes in declaration order, '&gt;', content, then the closing call with
        /// sTag.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The fixed part ends in 0x31 + 12, so with sTag of length 10 and no optional
            // attributes the total is 166. Every non-null optional string adds eight per
            // character; for example, an INDEX of "12" adds 16.
            int length = 5 + sTag.Length + 8 + 36 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 0x13 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 0x31 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint) length);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // When sType equals the literal type name, no xsi:type is emitted; any other sType,
            // including null, adds it.
            if (sType != "ECUC-QUERY-EXPRESSIONCONFIG-ELEMENT-DEF-LOCAL-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-QUERY-EXPRESSIONCONFIG-ELEMENT-DEF-LOCAL-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only enum values under 26 are looked up in c.e.dg. Larger ones leave DEST with an
            // empty quoted value.
            if ((int) this.m_DEST < 26)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dg[(int) this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Null optional attributes are skipped entirely rather than written as empty.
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
            // Without content the element is still written with separate start and end tags.
            if (this.m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// The scanner lives only inside the using block, and fze's end-tag result is dropped.
        /// </summary>
        public static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF FromXml(string sXml)
        {
            oop.__n27e57941036901c1dd22e0d4();
            bool scanEndTag;
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "CONFIG-ELEMENT-DEF-LOCAL-REF", false))
            {
                return fze(reader, out scanEndTag);
            }
        }

        /// <summary>
        /// The flags below reject a repeated attribute of any kind. The outcome of the '/&gt;' case
        /// reaches the caller through bScanEndTag.
        /// </summary>
        internal static unsafe ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF fze(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
        {
            ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF result = new ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF();
            bool seenDest = false;
            bool seenS = false;
            bool seenT = false;
            bool seenBase = false;
            bool seenBlueprintValue = false;
            bool seenIndex = false;
            // A successful match continues from the top, so the scanner calls and the name
            // assignment repeat before every attribute.
            while (true)
            {
                reader.__n5e747b5623309ecb8547ce49();
                reader.__n25847212264bcb4a2fbc2383(0x10);
                reader.__n24ab43d3dfc57203cd8291af = "DEST";
                if (IsAttributeAt(reader, "DEST="))
                {
                    // 5 skips "DEST=". Because the advance comes before the duplicate test, the
                    // exception position is taken after it.
                    reader.__nfbf985a0b409cfd823ca7453 += 5;
                    if (seenDest)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "DEST", reader.__nc56c8504fd170a4b9af90909);
                    }
                    // DEST is parsed against the same c.e.dg array that the writer indexes.
                    result.m_DEST = (ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM) reader.__n94e3eb4631c0de35e1c1c7c6(c.e.dg);
                    seenDest = true;
                    continue;
                }
                reader.__n24ab43d3dfc57203cd8291af = "S";
                if (IsAttributeAt(reader, "S="))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 2;
                    if (seenS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", reader.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_S = reader.__n895a7a184db74916e849a5ff();
                    seenS = true;
                    continue;
                }
                reader.__n24ab43d3dfc57203cd8291af = "T";
                if (IsAttributeAt(reader, "T="))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 2;
                    if (seenT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", reader.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_T = reader.__n895a7a184db74916e849a5ff();
                    seenT = true;
                    continue;
                }
                reader.__n24ab43d3dfc57203cd8291af = "BASE";
                if (IsAttributeAt(reader, "BASE="))
                {
                    reader.__nfbf985a0b409cfd823ca7453 += 5;
                    if (seenBase)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "BASE", reader.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BASE = reader.__n895a7a184db74916e849a5ff();
                    seenBase = true;
                    continue;
                }
                reader.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (IsAttributeAt(reader, "BLUEPRINT-VALUE="))
                {
                    // Skips the 16 characters of "BLUEPRINT-VALUE=", written as 0x10.
                    reader.__nfbf985a0b409cfd823ca7453 += 0x10;
                    if (seenBlueprintValue)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", reader.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_BLUEPRINT_VALUE = reader.__n895a7a184db74916e849a5ff();
                    seenBlueprintValue = true;
                    continue;
                }
                reader.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (IsAttributeAt(reader, "INDEX="))
                {
                    // 6 skips "INDEX=".
                    reader.__nfbf985a0b409cfd823ca7453 += 6;
                    if (seenIndex)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "INDEX", reader.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_INDEX = reader.__n895a7a184db74916e849a5ff();
                    seenIndex = true;
                    continue;
                }
                // The closing '>' or '/>' is left in place for the code after the loop. Unmatched
                // input goes to __n81a45d805e05f83160c284ff.
                if ((CharAt(reader, 0) == '>') || ((CharAt(reader, 0) == '/') && (CharAt(reader, 1) == '>')))
                {
                    break;
                }
                reader.__n81a45d805e05f83160c284ff();
            }
            reader.__n24ab43d3dfc57203cd8291af = null;
            // Absence of DEST is caught only once the whole tag is scanned, and is reported under
            // the element's type name.
            if (!seenDest)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(Error.MissingRequiredAttribute, "ECUC-QUERY-EXPRESSIONCONFIG-ELEMENT-DEF-LOCAL-REF", reader.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // Consuming '>' leaves bScanEndTag true. For '/>', the flag is decided by
            // __nfe493f531edc16447b242354.
            if (CharAt(reader, 0) == '>')
            {
                reader.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = reader.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                string str;
                str = reader.__n07a82d4871b7af9b64a27f37();
                // The two reader results are joined in order to form Value. If content is skipped,
                // m_Value keeps its null default.
                result.m_Value = str + reader.__n2b556f842dd784d15915e97c();
                reader.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                reader.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }

        private static unsafe char CharAt(global::Native.XmlStreamScanner reader, uint offset)
        {
            // Treats __nfbf985a0b409cfd823ca7453 as a char index into the buffer at
            // __nc02178d24f5ed778c06f45b1, so offset 2 from index 4 reads bytes 12 and 13.
            return (char) *(ushort*) ((byte*) reader.__nc02178d24f5ed778c06f45b1 + ((reader.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        /// <summary>
        /// Returns false at the first differing character and never moves the cursor.
        /// </summary>
        private static bool IsAttributeAt(global::Native.XmlStreamScanner reader, string name)
        {
            for (int i = 0; i < name.Length; i++)
            {
                if (CharAt(reader, (uint) i) != name[i])
                {
                    return false;
                }
            }
            return true;
        }

        // Properties
        public ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM DEST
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

        // Fields
        protected ECUC_DEFINITION_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null means no text content, both after construction and when the parse reads none.
        /// </summary>
        protected string m_Value;
    }
}
