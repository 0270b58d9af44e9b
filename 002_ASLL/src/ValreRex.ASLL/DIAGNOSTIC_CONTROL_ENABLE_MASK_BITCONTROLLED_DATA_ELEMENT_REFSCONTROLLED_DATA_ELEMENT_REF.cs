/*
 * Reads and writes one CONTROLLED-DATA-ELEMENT-REF element. The element has a required DEST
 * attribute holding an enum value and text content kept in Value, plus optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes whose fields are inherited from ARRefBase. ToXml and its
 * internal helper write the start tag with its attributes, then the text, then the closing call
 * for sTag. FromXml opens a scanner over a string and passes it to the internal parser, which the
 * collection class also calls directly on its own scanner. The parser and IsAt both work from the
 * scanner's current position and move it past each matched literal, so every probe depends on the
 * earlier steps having left the position at the next token.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
    public class DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Enum value for the DEST attribute. Parsing throws XSE_ELEMENT_NOT_FOUND when the
        /// attribute is absent, and on output the value is turned into text through c.e.io only
        /// when it is below 1.
        /// </summary>
        protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. When it is null nothing is written between the tags, and on read
        /// it is set only when the parser reports that a closing tag follows.
        /// </summary>
        protected string m_Value;
        public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Writes the element through the internal helper and then a CR LF pair, so each element
        /// written through this entry ends on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, 
            string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, 
            string sType)
        {
            // Size estimate passed before writing: fixed counts for punctuation and attribute
            // names, plus 8 per character of each non-null optional attribute. With sTag
            // "CONTROLLED-DATA-ELEMENT-REF" (27 chars) and every optional field null, this gives
            // 5+27+8+23+5+5+8+19+9+89+12 = 210; an S of 3 characters adds 24.
            int ____nSize = 5 + sTag.Length + 8 + 23 + 5 + 
                (m_S != null ? m_S.Length * 8 : 0) + 
                5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + 
                (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + 
                (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + 
                (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 89 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)____nSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            
            // xsi:type is added only when the caller's expected type differs from this class's
            // type name. The collection passes exactly that name, so list items are written
            // without it.
            if (sType != "DIAGNOSTIC-CONTROL-ENABLE-MASK-BITCONTROLLED-DATA-ELEMENT-REFSCONTROLLED-DATA-ELEMENT-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CONTROL-ENABLE-MASK-BITCONTROLLED-DATA-ELEMENT-REFSCONTROLLED-DATA-ELEMENT-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST text is looked up in c.e.io by the enum's integer value only when that
            // value is below 1; for any other value the attribute is written as DEST="" with
            // nothing between the quotes.
            if ((int)m_DEST < 1)
			{
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.io[(int)m_DEST]);
			}
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its field is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
            // attribute, with an empty value.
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
            // A null Value leaves the element without content, but the closing call for sTag below
            // runs either way.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a standalone XML string. The scanner is created for the name
        /// CONTROLLED-DATA-ELEMENT-REF and disposed by the using block, and the end-tag flag
        /// returned by the parser is discarded.
        /// </summary>
        public static DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF FromXml(
            string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using ( var s = new global::Native.XmlStreamScanner(sXml, "CONTROLLED-DATA-ELEMENT-REF",
                false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF_FromXml(s, out bScanEndTag);
            }
        }

        // Compares the scanner's UTF-16 buffer at the current position plus nOffset with sExpected.
        internal static unsafe bool IsAt(global::Native.XmlStreamScanner s,
            uint nOffset, string sExpected)
        {
            // Each character takes two bytes, so character index (position + nOffset + i) becomes
            // byte offset index*2; for example, position 10 with "S=" reads bytes 20 and 22. An
            // empty sExpected matches without reading anything.
            byte* pText = (byte*)s.__nc02178d24f5ed778c06f45b1;
            for (int i = 0; i < sExpected.Length; i++)
            {
                if (*(ushort*)(pText + (ulong)(s.__nfbf985a0b409cfd823ca7453 + nOffset + (uint)i) * 2ul) != sExpected[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Parses the attributes of one element, starting just after its name, and returns the
        /// filled object. It sets bScanEndTag to tell the caller whether a closing tag must follow;
        /// the collection uses this flag to decide whether to look for
        /// &lt;/CONTROLLED-DATA-ELEMENT-REF.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF_FromXml(
            global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF ret = new DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF();
            // One flag per attribute records whether that attribute has been seen. A second
            // occurrence throws XSE_DUPLICATE_ELEMENT, and a missing DEST can be detected after
            // the loop.
            bool bParseDest = false;
            bool bParseS = false;
            bool bParseT = false;
            bool bParseBase = false;
            bool bParseBlueprintValue = false;
            bool bParseIndex = false;
            // Each pass matches one attribute name at the current position and reads its value.
            // The loop ends only at '>' or '/>'; any other text goes to
            // __n81a45d805e05f83160c284ff and the loop starts again.
            while ( true )
            {
                s.__n5e747b5623309ecb8547ce49();
                // 16 equals the length of the longest literal probed in this pass,
                // "BLUEPRINT-VALUE=". The scanner field assigned next is set to the name being
                // probed before each comparison and is cleared to null after the loop.
                s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
                 // DEST
                if (IsAt(s, 0, "DEST="))
                {
                    // The position moves past "DEST=" (5 characters), so the value reader starts
                    // right after the equals sign. The value is converted with the same c.e.io
                    // table that ToXml indexes.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bParseDest)
                    {
                        throw new XmlScanException(Error.XSE_DUPLICATE_ELEMENT,
                            "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    ret.m_DEST = (DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.io);
                    bParseDest = true;
                }
                else
                {
                    // S
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // Attribute names must match exactly, with '=' directly after the name. "S ="
                    // with a space fails every probe here and ends up in the
                    // __n81a45d805e05f83160c284ff branch.
                    if (IsAt(s, 0, "S="))
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bParseS)
                        {
                            throw new XmlScanException(Error.XSE_DUPLICATE_ELEMENT,
                                "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        ret.m_S = s.__n895a7a184db74916e849a5ff();
                        bParseS = true;
                    }
                    else
                    {
                        // T
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (IsAt(s, 0, "T="))
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bParseT)
                            {
                                throw new XmlScanException(Error.XSE_DUPLICATE_ELEMENT,
                                    "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            ret.m_T = s.__n895a7a184db74916e849a5ff();
                            bParseT = true;
                        }
                        else
                        {
                            // BASE
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (IsAt(s, 0, "BASE="))
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bParseBase)
                                {
                                    throw new XmlScanException(Error.XSE_DUPLICATE_ELEMENT,
                                        "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                ret.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bParseBase = true;
                            }
                            else
                            {
                                // BLUEPRINT-VALUE
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (IsAt(s, 0, "BLUEPRINT-VALUE="))
                                {
                                    // Each branch advances by the length of its own matched
                                    // literal: 2 for "S=" and "T=", 5 for "BASE=", 16 for
                                    // "BLUEPRINT-VALUE=", 6 for "INDEX=".
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bParseBlueprintValue)
                                    {
                                        throw new XmlScanException(Error.XSE_DUPLICATE_ELEMENT,
                                            "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    ret.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bParseBlueprintValue = true;
                                }
                                else
                                {
                                    // INDEX
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (IsAt(s, 0, "INDEX="))
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bParseIndex)
                                        {
                                            throw new XmlScanException(Error.XSE_DUPLICATE_ELEMENT,
                                                "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        ret.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bParseIndex = true;
                                    }
                                    else if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                                        break;
                                    else
                                    {
                                        s.__n81a45d805e05f83160c284ff();
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute. Without it the whole element is rejected,
            // reported under this class's type name.
            if (!bParseDest)
            {
                throw new XmlScanException(Error.XSE_ELEMENT_NOT_FOUND,
                    "DIAGNOSTIC-CONTROL-ENABLE-MASK-BITCONTROLLED-DATA-ELEMENT-REFSCONTROLLED-DATA-ELEMENT-REF",
                    s.__nc56c8504fd170a4b9af90909);
            }

            bScanEndTag = true;
            // A plain '>' is consumed and means content and a closing tag follow. Otherwise the
            // position is at '/>' and __nfe493f531edc16447b242354 decides the flag.
            if (IsAt(s, 0, ">"))
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nfe493f531edc16447b242354();
            if ( bScanEndTag )
            {
                // Value is built by joining the results of two scanner calls. When the flag is
                // false, Value stays null.
                string sValue = s.__n07a82d4871b7af9b64a27f37();
                ret.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return ret;
        }
    }
}
