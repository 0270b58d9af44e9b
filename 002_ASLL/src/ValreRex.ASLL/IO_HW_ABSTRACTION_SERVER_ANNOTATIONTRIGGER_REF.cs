/*
 * Converts a trigger reference between its object form and XML text. ToXml writes one element
 * carrying a required DEST attribute, up to five optional attributes and the element text, and
 * FromXml parses such an element back. Writing goes through an inner method that first passes a
 * size estimate to the writer, then appends the start tag, the attributes, the content and the end
 * tag. Parsing opens a scanner on the string and hands it to htk, which matches attribute names by
 * comparing raw character blocks at the scanner's position, rejects duplicates and a missing DEST,
 * then reads the element content into Value.
 */
using ValreRex.Xml.Dialects.File_IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF : ARRefBase
    {
        // Data members

        protected TRIGGER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, nothing is written between the start and end tags.
        /// </summary>
        protected string m_Value;

        // Properties

        public TRIGGER__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        // Methods

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // After the element, a CR LF pair is written, so the next output begins on a new line.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element with no line break after it; attributes always come in the order
        /// DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate adds fixed counts to eight times the length of each non-null
            // optional attribute. For a tag "TRIGGER-REF" (11 characters) with all optional
            // attributes null it is 5+11+8+7+5+5+8+19+9+46+12 = 135; an S of "ab" adds 16, giving
            // 151.
            int iNonSpaceChars = (5 + sTag.Length + 8 + 7 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 46 + 12);
            sbXml.__n25847212264bcb4a2fbc2383((uint)iNonSpaceChars);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "IO-HW-ABSTRACTION-SERVER-ANNOTATIONTRIGGER-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IO-HW-ABSTRACTION-SERVER-ANNOTATIONTRIGGER-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The enum text is looked up and written only when the numeric value is below 1; for
            // any other value DEST is written with empty quotes.
            if ((int)m_DEST < 1)
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.dt[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when its string is non-null; an empty string
            // still produces the attribute with empty quotes.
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
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// The scanner is created over the whole string and disposed by the using block; the
        /// end-tag flag from htk is discarded.
        /// </summary>
        public static IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRIGGER-REF", false))
            {
                bool bScanEndTag;
                return htk(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the attributes of the current start tag in any order, then the content. A name
        /// that matches none of the five is passed to another scanner routine, and the loop tries
        /// again.
        /// </summary>
        internal unsafe static IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF htk(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF result = new IO_HW_ABSTRACTION_SERVER_ANNOTATIONTRIGGER_REF();
            // Each flag is set on the first match, so a repeated attribute throws XmlAttrSet
            // instead of silently replacing the earlier value.
            bool bDestSet = false;
            bool bSSet = false;
            bool bTSet = false;
            bool bBaseSet = false;
            bool bBlueprintValueSet = false;
            bool bIndexSet = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // The scanner field is set to the attribute name before each test and cleared once
                // the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The second character is checked first, then one 8-byte read at the current
                // position is compared with a constant and the character at offset 4 with '='. The
                // differences are ORed, so the test is zero only when every part matches.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
                && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724 | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0)
                {
                    // Steps past the four name characters and the '='.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDestSet)
                    {
                        throw new XmlScanException(Error.XmlAttrSet, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.dt);
                    bDestSet = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // One 4-byte read covers two characters, the one-letter name and '=', which is
                    // why the position advances by 2.
                    if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779U)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (bSSet)
                        {
                            throw new XmlScanException(Error.XmlAttrSet, "S", s.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = s.__n895a7a184db74916e849a5ff();
                        bSSet = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        // Same two-character test as for S, with a different constant.
                        if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780U)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2u;
                            if (bTSet)
                            {
                                throw new XmlScanException(Error.XmlAttrSet, "T", s.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = s.__n895a7a184db74916e849a5ff();
                            bTSet = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
                            && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738 | (uint)(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] - '=')) == 0)
                            {
                                // Skips four letters plus '=', as for DEST.
                                s.__nfbf985a0b409cfd823ca7453 += 5u;
                                if (bBaseSet)
                                {
                                    throw new XmlScanException(Error.XmlAttrSet, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBaseSet = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover 16
                                // characters: fifteen name characters and '='.
                                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
                                && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 21955361721417808 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8) - 18296242856329300 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12) - 17170269937664076) == 0)
                                {
                                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                                    if (bBlueprintValueSet)
                                    {
                                        throw new XmlScanException(Error.XmlAttrSet, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBlueprintValueSet = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // An 8-byte read plus a 4-byte read at offset 4 cover six
                                    // characters, five letters and '=', matching the advance of 6.
                                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
                                    && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273 | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 3997784U)) == 0)
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bIndexSet)
                                        {
                                            throw new XmlScanException(Error.XmlAttrSet, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }
                                        result.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bIndexSet = true;
                                    }
                                    else
                                    {
                                        // The loop ends at '>' or "/>", with the position left on
                                        // that character.
                                        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'
                                        || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '/' && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
                                        break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is checked only after every attribute has been seen, so its position in the tag
            // does not matter.
            if (!bDestSet)
            {
                throw new XmlScanException(Error.XmlMissAttr, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONTRIGGER-REF", s.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            // With '>', the element has content to read and the position moves past it. Otherwise
            // the tag ended with "/>" and the scanner call decides the flag.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
            {
                s.__nfbf985a0b409cfd823ca7453 ++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // Two scanner reads are concatenated into Value; if both yield nothing, Value is
                // an empty string, not null.
                string sCdata = s.__n07a82d4871b7af9b64a27f37();
                result.m_Value = string.Concat(sCdata, s.__n2b556f842dd784d15915e97c());
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // Even without content, the same scanner call runs, so both branches leave the
                // scanner after the same final step.
                s.__n5e747b5623309ecb8547ce49();
            }
            return result;
        }
    }
}
