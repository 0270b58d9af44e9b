/*
 * Reads and writes the ELEMENT-REF reference element: a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element's text in Value. ToXml delegates
 * to the internal writer, which puts start tag, attributes, text and end tag on one line. ScanXml
 * is reached through FromXml, which builds its own scanner, or directly from
 * REST_SYSTEM_TRIGGERED_EVENT.ScanXml, which shares its scanner and cursor when it meets an
 * ELEMENT-REF child. DEST goes both ways through c.e.rq: as an index on write, and as the argument
 * to the scanner's read call on read.
 */
using ValreRex.Xml.Dialects.File_REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF_;
using XmlCs = ValreRex.Xml.Helper;
using XmlScn = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX are used but not declared in this class, so
    /// they come from ARRefBase.
    /// </summary>
    public class REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF  : ARRefBase
    {
        /// <summary>
        /// ScanXml throws when DEST is missing, so every parsed object has a value read through
        /// c.e.rq and cast to the enum.
        /// </summary>
        protected REST_ELEMENT_DEF__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text, written between the start and end tags. ScanXml sets it to a non-null
        /// string whenever the element has content, and leaves it null otherwise.
        /// </summary>
        protected string m_Value;

        public REST_ELEMENT_DEF__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// After the d.h.oop call, the internal writer emits the element and a CRLF ends the line.
        /// </summary>
        public override void ToXml(XmlCs.XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlCs.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: the tag length, nine fixed counts totalling 125, plus eight per
            // character of each non-null attribute. Example: tag "ELEMENT-REF" (11) with every
            // optional attribute null gives 136, and INDEX "3" adds 8 for 144.
            int nCapacity = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? m_S.Length << 3 : 0) + 5 + ((m_T != null) ? m_T.Length << 3 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length << 3 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length << 3 : 0) + 38 + 12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type appears only when sType differs from this type's name;
            // REST_SYSTEM_TRIGGERED_EVENT passes that exact name, so the tag it writes stays
            // plain.
            if (sType != "REST-SYSTEM-TRIGGERED-EVENTELEMENT-REF")
            {
            sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REST-SYSTEM-TRIGGERED-EVENTELEMENT-REF\"");
            } // if
            // DEST is written every time, even at its default value, unlike the attributes that
            // follow.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only values below 1 are looked up in c.e.rq; for 1 and above the quotes are written
            // with nothing between them.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.rq[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Optional attributes are left out when null and are written in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // No line break after the start tag, so the text follows at once and any whitespace
            // would become part of Value; ToXml adds the line break after the end tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // A null Value gives an element with no body.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            } // if
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Unlike REST_SYSTEM_TRIGGERED_EVENT.FromXml, the scanner here is given the tag name
        /// "ELEMENT-REF", not the type name.
        /// </summary>
        public static REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ELEMENT-REF", false))
            {
                bool bScanEndTag;
                return ScanXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts at the scanner's current cursor, which a parent may share. bScanEndTag tells the
        /// caller whether there was content and so whether the caller must check the closing tag.
        /// </summary>
        internal static unsafe REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF ScanXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF result = new REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF();
            // One flag per attribute. A repeat throws eSCAN_ERROR_ALREADY_IN_TAG with that
            // attribute's name, and bHasDest also enforces the required-attribute rule after the
            // loop.
            bool bHasDest = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBase = false;
            bool bHasBlueprintValue = false;
            bool bHasIndex = false;
            while (true)
            {
                scanner.__n5e747b5623309ecb8547ce49();
                // The attributes are tried in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX.
                // The multi-letter names first test one character at offset 1, so most mismatches
                // end after a single read.
                scanner.__n25847212264bcb4a2fbc2383((uint)16);
            scanner.__n24ab43d3dfc57203cd8291af = "DEST";
                // A match consumes 5 characters; the value is then read by
                // __n94e3eb4631c0de35e1c1c7c6 with c.e.rq and cast to
                // REST_ELEMENT_DEF__SUBTYPES_ENUM.
                if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)69 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - (long)23644254530502724) | ((uint)*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (uint)61)) == 0)
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasDest)
                    {
                        throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "DEST", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    result.m_DEST = (REST_ELEMENT_DEF__SUBTYPES_ENUM)(scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.rq));
                    bHasDest = true;
                }
                else
                {
                    scanner.__n24ab43d3dfc57203cd8291af = "S";
                    // S and T each use one uint read (two characters) and consume 2 characters
                    // before the value read.
                    if (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (uint)3997779)
                    {
                        scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bHasS)
                        {
                            throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "S", scanner.__nc56c8504fd170a4b9af90909);
                        }
                        result.m_S = scanner.__n895a7a184db74916e849a5ff();
                        bHasS = true;
                    }
                    else
                    {
                        scanner.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (uint)3997780)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bHasT)
                            {
                                throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "T", scanner.__nc56c8504fd170a4b9af90909);
                            }
                            result.m_T = scanner.__n895a7a184db74916e849a5ff();
                            bHasT = true;
                        }
                        else
                        {
                            scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                            // The same shape as DEST: a one-character test, one long read and one
                            // ushort read, consuming 5 characters.
                            if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)65 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - (long)19422129879580738) | ((uint)*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (uint)61)) == 0)
                            {
                                scanner.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bHasBase)
                                {
                                    throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "BASE", scanner.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BASE = scanner.__n895a7a184db74916e849a5ff();
                                bHasBase = true;
                            }
                            else
                            {
                                scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // Four long reads cover 16 characters, exactly what a match
                                // consumes.
                                if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)76 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - (long)19422138470236226) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (long)21955361721417808) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8) * 2) - (long)18296242856329300) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) - (long)17170269937664076)) == 0)
                            {
                                scanner.__nfbf985a0b409cfd823ca7453 += 16;
                                if (bHasBlueprintValue)
                                {
                                    throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
                                }
                                result.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
                                bHasBlueprintValue = true;
                            }
                            else
                            {
                                scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                                // One long read and one uint read cover the 6 characters that a
                                // match consumes.
                                if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)78 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - (long)19422065455923273) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - (uint)3997784)) == 0)
                                {
                                    scanner.__nfbf985a0b409cfd823ca7453 += 6;
                                    if (bHasIndex)
                                    {
                                        throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_ALREADY_IN_TAG, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
                                    }
                                    result.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
                                    bHasIndex = true;
                                }
                                else
                                {
                                    // Nothing matched, so the loop stops on one of two end
                                    // patterns; otherwise __n81a45d805e05f83160c284ff handles the
                                    // text and the next pass starts.
                                    if ((*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62) || (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)47 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)62))
                                        break;
                                    scanner.__n81a45d805e05f83160c284ff();
                                }
                            }
                            }
                        }
                    }
                }
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // Checked only after all attributes are read, so DEST may appear in any position; the
            // exception names this type, not the attribute.
            if (!bHasDest)
            {
                throw new XmlScn.XmlScanException(XmlScn.Error.eSCAN_ERROR_EXPECT_ATTR_BEG, "REST-SYSTEM-TRIGGERED-EVENTELEMENT-REF", scanner.__nc56c8504fd170a4b9af90909);
            }
            // Defaults to true. For the single-character end pattern the cursor steps past it;
            // otherwise __nfe493f531edc16447b242354 decides whether content follows.
            bScanEndTag = true;
            if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62)
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            } // if
            if (bScanEndTag)
            { // not empty type
                string sText = scanner.__n07a82d4871b7af9b64a27f37();
                // Value joins the results of __n07a82d4871b7af9b64a27f37 and
                // __n2b556f842dd784d15915e97c. The leading "" makes Value an empty string, not
                // null, even if both calls return null.
                result.m_Value = "" + sText + scanner.__n2b556f842dd784d15915e97c();
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            { // empty type
                // With no content, Value stays null, which matches what ToXml does for a null
                // Value.
                scanner.__n5e747b5623309ecb8547ce49();
            } // if
            // The result always has DEST set; the other attributes stay null when they are absent.
            return result;
        }

    } // REST_SYSTEM_TRIGGERED_EVENTELEMENT_REF
} // namespace ValreRex.ASLL
