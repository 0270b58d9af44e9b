/*
 * Reads and writes a reference element whose text is its Value and whose attributes are a required
 * DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml wraps ToXmlCode and
 * ends the output with a CR LF; FromXml opens a scanner on a string and hands it to FromXmlCode.
 * FromXmlCode takes a scanner already past the tag name and reads attributes until the start tag
 * ends. It then reads the text content when the element is not self-closing. Writing and reading
 * share the same fields, so a value read by FromXmlCode is written back by ToXmlCode.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_PDUECU_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class TD_EVENT_I_PDUECU_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// gets or sets the Dest
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// gets or sets the Value
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Gets or Sets the Dest
        /// </summary>
        public ECU_INSTANCE__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Gets or Sets the Value
        /// </summary>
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
        /// Writes the content of this class to an xml stream
        /// </summary>
        /// <param name="sbXml">Stream to write in</param>
        /// <param name="sTag">Tag to write out</param>
        /// <param name="sType">Type attribute for xml generation</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The call on d.h.oop runs first, before any output is produced.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            ToXmlCode(sbXml, sTag, sType);
            // Only the public entry point appends CR LF, so callers that invoke ToXmlCode directly
            // control their own line breaks.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the element with its attributes and value
        /// </summary>
        internal void ToXmlCode(XmlStreamWriter sbXml, string sTag, string sType)
        {
            const int iTagAdditionalLength = 5;

            // Estimates the output size from fixed counts plus eight per character of each
            // non-null string attribute; for example, a 10-character tag with only S = "ab" set
            // gives 5 + 10 + 8 + 12 + 5 + 16 + 5 + 8 + 19 + 9 + 30 + 12 = 139.
            int iLength = iTagAdditionalLength + sTag.Length
                + 8 + 12 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                + 30 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "TD-EVENT-I-PDUECU-INSTANCE-REF") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\""); sbXml.__n34ba19e9bfdbd1b774bd8080("TD-EVENT-I-PDUECU-INSTANCE-REF"); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            // DEST and its quotes are always written, but its text comes from the c.e.ex table
            // only when the enum's integer value is below 1; any other value leaves the quotes
            // empty.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST"); sbXml.__n34ba19e9bfdbd1b774bd8080("=\""); if ((int)this.m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ex[(int)this.m_DEST]); } sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // Each optional attribute is written only when non-null, so a null and an omitted
            // attribute look the same in the output.
            if (this.m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S"); sbXml.__n34ba19e9bfdbd1b774bd8080("=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (this.m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T"); sbXml.__n34ba19e9bfdbd1b774bd8080("=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (this.m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE"); sbXml.__n34ba19e9bfdbd1b774bd8080("=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (this.m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE"); sbXml.__n34ba19e9bfdbd1b774bd8080("=\""); sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if (this.m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX"); sbXml.__n34ba19e9bfdbd1b774bd8080("=\""); sbXml.__n3a49d911419a67196df561c9(this.m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value yields an empty element body between the start and end tags.
            if (this.m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Reads a class from an xml
        /// </summary>
        /// <param name="sXml">Xml to read from</param>
        /// <returns>Object</returns>
        public static TD_EVENT_I_PDUECU_INSTANCE_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed when the using block ends, including when FromXmlCode
            // throws.
            using (var s = new XmlScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                bool bNotNeeded;
                // The end-tag flag matters only to parent readers, so this top-level entry
                // discards it.
                return FromXmlCode(s, out bNotNeeded);
            }
        }

        /// <summary>
        /// Reads this class from the scanner
        /// </summary>
        /// <returns>Object</returns>
        internal static unsafe TD_EVENT_I_PDUECU_INSTANCE_REF FromXmlCode(XmlScanner s, out bool bScanEndTag)
        {
            TD_EVENT_I_PDUECU_INSTANCE_REF oRetVal = new TD_EVENT_I_PDUECU_INSTANCE_REF();
            bool bDestRead = false;
            bool bSRead = false;
            bool bTRead = false;
            bool bBaseRead = false;
            bool bBlueprintvalueRead = false;
            bool bIndexRead = false;
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // Points at the scanner's current character: the buffer base plus the position
                // times two bytes, since characters are UTF-16. scansw is the following character.
                byte* scans = (byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * sizeof(char));
                byte* scansw = scans + 2;
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The single-character test on scansw is cheap and short-circuits the wide
                // compare. The OR of differences is zero only when every compared chunk matches
                // the constants exactly.
                if (*(char*)scansw == 'E' && ((*(long*)scans - 23644254530502724L) | ((int)*(char*)(scans + 8) - '=')) == 0)
                {
                    // On a match the position advances by 5 characters to skip the matched bytes
                    // before the value is read.
                    s.__nfbf985a0b409cfd823ca7453 += 2 + 2 + 1;
                    // Each attribute may appear once; a repeat throws ELEMENT_ALREADY_PARSED with
                    // the scanner's current location.
                    if (bDestRead)
                    {
                        throw new XmlScanException(Error.ELEMENT_ALREADY_PARSED, "DEST", s.__nc56c8504fd170a4b9af90909);
                    }

                    oRetVal.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ex);
                    bDestRead = true;
                    continue;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    // One 4-byte compare covers two characters, which is why the position then
                    // moves by 4 / sizeof(char) = 2.
                    if (((int)(*(int*)scans - 3997779L)) == 0)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 4 / sizeof(char);
                        if (bSRead)
                        {
                            throw new XmlScanException(Error.ELEMENT_ALREADY_PARSED, "S", s.__nc56c8504fd170a4b9af90909);
                        }

                        oRetVal.m_S = s.__n895a7a184db74916e849a5ff();
                        bSRead = true;
                        continue;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if (((int)(*(int*)scans - 3997780L)) == 0)
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 4 / sizeof(char);
                            if (bTRead)
                            {
                                throw new XmlScanException(Error.ELEMENT_ALREADY_PARSED, "T", s.__nc56c8504fd170a4b9af90909);
                            }

                            oRetVal.m_T = s.__n895a7a184db74916e849a5ff();
                            bTRead = true;
                            continue;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            if (*(char*)scansw == 'A' && ((*(long*)scans - 19422129879580738L) | ((int)*(char*)(scans + 8) - '=')) == 0)
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 2 + 2 + 1;
                                if (bBaseRead)
                                {
                                    throw new XmlScanException(Error.ELEMENT_ALREADY_PARSED, "BASE", s.__nc56c8504fd170a4b9af90909);
                                }

                                oRetVal.m_BASE = s.__n895a7a184db74916e849a5ff();
                                bBaseRead = true;
                                continue;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (*(char*)scansw == 'L' && ((*(long*)scans - 19422138470236226L) | (*(long*)(scans + 8) - 21955361721417808L) | (*(long*)(scans + 16) - 18296242856329300L) | (*(long*)(scans + 24) - 17170269937664076L)) == 0)
                                {
                                    // This match spans 32 bytes, and the position advances 1 + 14
                                    // + 1 = 16 characters.
                                    s.__nfbf985a0b409cfd823ca7453 += 1 + 14 + 1;
                                    if (bBlueprintvalueRead)
                                    {
                                        throw new XmlScanException(Error.ELEMENT_ALREADY_PARSED, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                                    }

                                    oRetVal.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    bBlueprintvalueRead = true;
                                    continue;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    if (*(char*)scansw == 'N' && ((*(long*)scans - 19422065455923273L) | ((int)(*(int*)(scans + 8) - 3997784L))) == 0)
                                    {
                                        // This match spans 12 bytes, and the position advances 4 +
                                        // 4 / 2 = 6 characters.
                                        s.__nfbf985a0b409cfd823ca7453 += 4 + 4 / sizeof(char);
                                        if (bIndexRead)
                                        {
                                            throw new XmlScanException(Error.ELEMENT_ALREADY_PARSED, "INDEX", s.__nc56c8504fd170a4b9af90909);
                                        }

                                        oRetVal.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        bIndexRead = true;
                                        continue;
                                    }
                                    else
                                    {
                                        // The attribute loop ends only at '>' or "/>"; attributes
                                        // may come in any order before that.
                                        if (*(char*)scans == '>'
                                        || *(char*)scans == '/' && *(char*)scansw == '>')
                                        {
                                            break;
                                        }

                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // All attribute checks are done, so the stored candidate name is cleared before the
            // mandatory check.
            s.__n24ab43d3dfc57203cd8291af = null;
            // DEST is the only required attribute; a start tag without it throws
            // MANDATORY_ATTRIBUTE_MISSING, naming this element type.
            if (!bDestRead)
            {
                throw new XmlScanException(Error.MANDATORY_ATTRIBUTE_MISSING, "TD-EVENT-I-PDUECU-INSTANCE-REF", s.__nc56c8504fd170a4b9af90909);
            }

            bScanEndTag = true;
            // A plain '>' means text content follows, so the position steps past it and
            // bScanEndTag stays true. Otherwise the scanner call decides the flag.
            if (*(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 * sizeof(char)))) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                var sXml = s.__n07a82d4871b7af9b64a27f37();
                // The Value is built by joining the results of the two scanner calls. It stays
                // null when bScanEndTag is false.
                oRetVal.m_Value = sXml + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            // A parent reader receives bScanEndTag through the out parameter to decide how to
            // continue after this element.
            return oRetVal;
        }
    }
}
