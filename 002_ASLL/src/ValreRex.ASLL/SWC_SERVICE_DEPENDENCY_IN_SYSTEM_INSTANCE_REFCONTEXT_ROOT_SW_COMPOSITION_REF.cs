/*
 * Reads and writes one reference element whose DEST is typed by
 * ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM. ToXml sizes the buffer, writes the tag, a required
 * DEST, whichever of the five string attributes are non-null and the Value text, then appends
 * CRLF. FromXml builds a scanner over the input and calls FromXmlScan. FromXmlScan loops over
 * attributes in any order using MatchesAttribute, refuses duplicates and a missing DEST, and then
 * collects the element text. The writer and parser share c.e.bo for DEST.
 */
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF : ARRefBase
    {
        /// <summary>
        /// Always written by the writer and mandatory for the parser. An unset field is 0, which
        /// the writer's &lt; 1 test accepts.
        /// </summary>
        protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. Null means no text is emitted. A parsed value is the
        /// concatenation of two scanner results.
        /// </summary>
        protected string m_Value;

        public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Checks the runtime, delegates to the internal writer, and then adds "\r\n". Callers that
        /// use the internal writer directly get no trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ValreRex.Toolbox.DevTools.RestrictToNetFramework.Check();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Buffer estimate. 8, 5, 5, 8, 19 and 9 equal the lengths of ' DEST="', ' S="', '
            // T="', ' BASE="', ' BLUEPRINT-VALUE="' and ' INDEX="' each with a closing quote, and
            // 76 equals the type name's length. Set strings add 8 per character. Example: sTag
            // "CONTEXT-ROOT-SW-COMPOSITION-REF" (31 characters) with every optional field null
            // gives 5+31+8+29+5+5+8+19+9+76+12 = 207.
            var nCapacity =
                5 +
                sTag.Length +
                8 +
                29 +
                5 +
                (m_S == null ? 0 : (8 * m_S.Length)) +
                5 +
                (m_T == null ? 0 : (8 * m_T.Length)) +
                8 +
                (m_BASE == null ? 0 : (8 * m_BASE.Length)) +
                19 +
                (m_BLUEPRINT_VALUE == null ? 0 : (8 * m_BLUEPRINT_VALUE.Length)) +
                9 +
                (m_INDEX == null ? 0 : (8 * m_INDEX.Length)) +
                76 +
                12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');

            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

            // The xsi:type attribute is added only when sType is not this class's own type name.
            if (sType != "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-SW-COMPOSITION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-SW-COMPOSITION-REF\"");
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST value is written only for integers below 1, read from c.e.bo at that index.
            // Other values leave DEST="" with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bo[(int)m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

            // S, T, BASE, BLUEPRINT-VALUE and INDEX are written in this order whenever non-null,
            // so an empty string still produces its attribute.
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
        /// Scans sXml with the literal "CONTEXT-ROOT-SW-COMPOSITION-REF" and false. The using block
        /// disposes the scanner, and the end-tag flag is ignored.
        /// </summary>
        public static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.RestrictToNetFramework.Check();
            using (var xmlScan = new global::Native.XmlStreamScanner(sXml, "CONTEXT-ROOT-SW-COMPOSITION-REF", false))
            {
                return SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF.FromXmlScan(xmlScan, out _);
            }
        }

        /// <summary>
        /// Tests whether sName occurs at the scanner's current position without advancing it.
        /// Because each name passed in ends in '=', a name that is only a prefix of a longer
        /// attribute name does not match.
        /// </summary>
        private static unsafe bool MatchesAttribute(global::Native.XmlStreamScanner xmlScan, string sName)
        {
            for (var i = 0; i < sName.Length; ++i)
            {
                if (xmlScan.__nc02178d24f5ed778c06f45b1[xmlScan.__nfbf985a0b409cfd823ca7453 + (uint)i] != sName[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static unsafe SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF FromXmlScan(global::Native.XmlStreamScanner xmlScan, out bool bScanEndTag)
        {
            var oResult = new SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF();

            // Seen-flags, one per attribute. They turn a repeated attribute into a DUPLICATE_VALUE
            // exception and let the code after the loop confirm DEST was present.
            var bHasDEST = false;
            var bHasS = false;
            var bHasT = false;
            var bHasBASE = false;
            var bHasBLUEPRINT_VALUE = false;
            var bHasINDEX = false;

            // Every iteration tests each name. A hit advances past the name and '=', stores the
            // value, and continues at the top, so any attribute order is accepted.
            for (; ; )
            {
                xmlScan.__n5e747b5623309ecb8547ce49();
                xmlScan.__n25847212264bcb4a2fbc2383(16u);
                // This scanner field names the attribute under test during the loop and is cleared
                // to null afterwards.
                xmlScan.__n24ab43d3dfc57203cd8291af = "DEST";
                if (MatchesAttribute(xmlScan, "DEST="))
                {
                    // The advance equals the matched literal's length: 5 for "DEST=", 2 for "S="
                    // and "T=", 5 for "BASE=", 16 for "BLUEPRINT-VALUE=" and 6 for "INDEX=".
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasDEST)
                    {
                        throw new XmlScanException(Error.DUPLICATE_VALUE, "DEST", xmlScan.__nc56c8504fd170a4b9af90909);
                    }
                    // The DEST value is parsed against c.e.bo, the same table the writer indexes,
                    // and cast to the enum.
                    oResult.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)xmlScan.__n94e3eb4631c0de35e1c1c7c6(c.e.bo);
                    bHasDEST = true;
                    continue;
                }

                xmlScan.__n24ab43d3dfc57203cd8291af = "S";
                if (MatchesAttribute(xmlScan, "S="))
                {
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DUPLICATE_VALUE, "S", xmlScan.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_S = xmlScan.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    continue;
                }

                xmlScan.__n24ab43d3dfc57203cd8291af = "T";
                if (MatchesAttribute(xmlScan, "T="))
                {
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DUPLICATE_VALUE, "T", xmlScan.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_T = xmlScan.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }

                xmlScan.__n24ab43d3dfc57203cd8291af = "BASE";
                if (MatchesAttribute(xmlScan, "BASE="))
                {
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bHasBASE)
                    {
                        throw new XmlScanException(Error.DUPLICATE_VALUE, "BASE", xmlScan.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_BASE = xmlScan.__n895a7a184db74916e849a5ff();
                    bHasBASE = true;
                    continue;
                }

                xmlScan.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (MatchesAttribute(xmlScan, "BLUEPRINT-VALUE="))
                {
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 16;
                    if (bHasBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DUPLICATE_VALUE, "BLUEPRINT-VALUE", xmlScan.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_BLUEPRINT_VALUE = xmlScan.__n895a7a184db74916e849a5ff();
                    bHasBLUEPRINT_VALUE = true;
                    continue;
                }

                xmlScan.__n24ab43d3dfc57203cd8291af = "INDEX";
                if (MatchesAttribute(xmlScan, "INDEX="))
                {
                    xmlScan.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bHasINDEX)
                    {
                        throw new XmlScanException(Error.DUPLICATE_VALUE, "INDEX", xmlScan.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_INDEX = xmlScan.__n895a7a184db74916e849a5ff();
                    bHasINDEX = true;
                    continue;
                }

                // Only '>' or '/>' exits the loop. Any other character is handed to the scanner
                // call after this test before names are tried again.
                if (xmlScan.__nc02178d24f5ed778c06f45b1[xmlScan.__nfbf985a0b409cfd823ca7453] == '>' ||
                    (xmlScan.__nc02178d24f5ed778c06f45b1[xmlScan.__nfbf985a0b409cfd823ca7453] == '/' &&
                     xmlScan.__nc02178d24f5ed778c06f45b1[xmlScan.__nfbf985a0b409cfd823ca7453 + 1] == '>'))
                {
                    break;
                }
                xmlScan.__n81a45d805e05f83160c284ff();
            }

            xmlScan.__n24ab43d3dfc57203cd8291af = null;
            // Without DEST, parsing fails with REQUIRED_START_TAG_MISSING naming this type.
            if (!bHasDEST)
            {
                throw new XmlScanException(Error.REQUIRED_START_TAG_MISSING, "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-INSTANCE-REFCONTEXT-ROOT-SW-COMPOSITION-REF", xmlScan.__nc56c8504fd170a4b9af90909);
            }
            // begin valuebearing

            bScanEndTag = true;
            // After '>', text is read. For '/>', the scanner call's result decides whether any
            // text is read.
            if (xmlScan.__nc02178d24f5ed778c06f45b1[xmlScan.__nfbf985a0b409cfd823ca7453] == '>')
            {
                ++xmlScan.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = xmlScan.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {
                var sFirstFragment = xmlScan.__n07a82d4871b7af9b64a27f37();
                // Value is the first fragment followed by the rest of the text, so dropping either
                // call would truncate it.
                oResult.m_Value = sFirstFragment + xmlScan.__n2b556f842dd784d15915e97c();
                xmlScan.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                xmlScan.__n5e747b5623309ecb8547ce49();
            }

            // end valuebearing

            return oResult;
        }
    }
}
