/*
 * Writes and reads the ASSEMBLY-SW-CONNECTORMAPPING-REF element. The element has an enum DEST
 * attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text
 * content held in Value. ToXml adds a CRLF after ToXmlBody, which reserves an estimated size and
 * then writes the start tag, attributes, text and closing tag. FromXml opens a scanner on a string
 * and passes it to asm, which matches attribute names against the raw UTF-16 characters in the
 * scanner's buffer, rejects duplicate attributes and a missing DEST, and then reads the element
 * text. Both public entry points first assert that the library has been initialized.
 */
using ValreRex.Xml.Dialects.File_ASSEMBLY_SW_CONNECTORMAPPING_REF;
using System.Linq;

using System.Security.Policy;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ASSEMBLY_SW_CONNECTORMAPPING_REF:
        ARRefBase
    {
        /// <summary>
        /// DEST is the only attribute asm requires, and ToXmlBody writes it even when its value has
        /// no text.
        /// </summary>
        protected PORT_INTERFACE_MAPPING__SUBTYPES_ENUM m_DEST;
        public PORT_INTERFACE_MAPPING__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        /// <summary>
        /// Element text content. ToXmlBody writes nothing between the tags when this is null, and
        /// asm leaves it null when bScanEndTag ends up false.
        /// </summary>
        protected string m_Value;
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// The trailing CRLF is added only here. Callers that use ToXmlBody directly get the
        /// element with no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DllInit.Instance.Guard.AssertInitialized();
            ToXmlBody(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
            return;
        }
        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A size estimate made of fixed amounts plus eight per character of each non-null
            // string attribute. For sTag "MAPPING-REF" (11 chars) with all strings null it is 154,
            // and an S of three characters raises it to 178. Value does not enter the estimate.
            int iMaxSize =
                  5 + sTag.Length
                + 8
                + 40
                + 5 + (null == m_S ? 0 : m_S.Length * 8)
                + 5 + (null == m_T ? 0 : m_T.Length * 8)
                + 8 + (null == m_BASE ? 0 : m_BASE.Length * 8)
                + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8)
                + 32
                + 12
                ;
            // The estimate is passed to the writer before any text is added.
            sbXml.AddSized((uint)iMaxSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type name.
            if (sType != "ASSEMBLY-SW-CONNECTORMAPPING-REF")
            {
                sbXml.Add(" xsi:type=\"ASSEMBLY-SW-CONNECTORMAPPING-REF\"");
            }
            
            sbXml.Add(" DEST=\"");
            // DEST text is looked up in the strDEST table only when the enum's integer value is
            // below 5. Any other value writes DEST="" with nothing between the quotes.
            if ((int)m_DEST < 5)
            {
                sbXml.AddRaw(EnumTexts.All.strDEST[(int)m_DEST]);
            }
            sbXml.Add('"');
            // Each optional attribute is skipped only when null, so an empty string still writes
            // the attribute with empty quotes.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddXmlText(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddXmlText(m_T);
                sbXml.Add('"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddXmlText(m_BASE);
                sbXml.Add('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddXmlText(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddXmlText(m_INDEX);
                sbXml.Add('"');
            }

            sbXml.Add('>');
            if (m_Value != null)
            {
                sbXml.AddXmlText(m_Value);
            }

            // Written after the start tag is closed with '>', so the element always has a separate
            // closing tag, even when Value is null.
            sbXml.ToXmlCloser(sTag);
            return;
        }
        /// <summary>
        /// Read a complete MAPPING-REF from a complete xml string sXml
        /// </summary>
        /// <param name="sXml">A complete xml string sXml</param>
        /// <returns>MAPPING-REF objekt instance</returns>
        public static ASSEMBLY_SW_CONNECTORMAPPING_REF FromXml(string sXml)
        {
            DllInit.Instance.Guard.AssertInitialized();
            // The scanner is disposed when the using block ends, and the end-tag flag from asm is
            // discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MAPPING-REF", false))
            {
                return asm(s, out bool bScanEndTag);
            }
        }
        internal static unsafe ASSEMBLY_SW_CONNECTORMAPPING_REF asm(
            global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            var reff = new ASSEMBLY_SW_CONNECTORMAPPING_REF();
            // Each flag records that its attribute has been read, so a second occurrence can be
            // rejected.
            bool
                bScan_DEST = false,
                bScan_S = false,
                bScan_T = false,
                bScan_BASE = false,
                bScan_BLUEPRINT_VALUE = false,
                bScan_INDEX = false;
            // Each pass consumes one attribute, either a known one or a skipped unknown one, until
            // '>' or "/>" is reached.
            for (; true;)
            {
                s.SkipChars();
                // The widest match below reads 16 characters past iReadTag, which equals the
                // number passed here.
                s.Scan(16);
                s.strSearchWord = "DEST";
                // Four characters are read as one long and a packed constant is subtracted; the
                // fifth character's difference from '=' is ORed in. The result is zero only when
                // all five match. Checking the second character first rejects most mismatches
                // before the wide read.
                if (
                    'E' == s.pReadTag[s.iReadTag + 1]
                    && (0L ==
                          (
                              (*((long*)(s.pReadTag + s.iReadTag)))
                                -
                                0x0054005300450044L
                            | (uint)(s.pReadTag[s.iReadTag + 4]
                                -
                                '='
                            )
                          )
                    )
                )
                {
                    // The advance covers the name plus '='. The duplicate check comes after this
                    // advance, so it fires on the second matching attribute.
                    s.iReadTag += 5;
                    if (bScan_DEST)
                    {
                        throw new XmlScanException(Error.E_DoubleOccuredMember, "DEST", s.iScanPos);
                    }
                    reff.m_DEST = (PORT_INTERFACE_MAPPING__SUBTYPES_ENUM)s.AsmEnum(EnumTexts.All.strDEST);
                    bScan_DEST = true;
                    continue;
                }
                s.strSearchWord = "S";
                // Reads the one-letter name and the following '=' as a single 32-bit value, so a
                // longer name that starts with S does not match.
                if (0x003D0053u == *((uint*)(s.pReadTag + s.iReadTag)))
                {
                    s.iReadTag += 2;
                    if (bScan_S)
                    {
                        throw new XmlScanException(Error.E_DoubleOccuredMember, "S", s.iScanPos);
                    }
                    reff.m_S = s.AsmStrBase();
                    bScan_S = true;
                    continue;
                }
                s.strSearchWord = "T";
                if (0x003D0054u == *((uint*)(s.pReadTag + s.iReadTag)))
                {
                    s.iReadTag += 2;
                    if (bScan_T)
                    {
                        throw new XmlScanException(Error.E_DoubleOccuredMember, "T", s.iScanPos);
                    }
                    reff.m_T = s.AsmStrBase();
                    bScan_T = true;
                    continue;
                }
                s.strSearchWord = "BASE";
                // Uses the same five-character pattern as DEST.
                if (
                    'A' == s.pReadTag[s.iReadTag + 1]
                    && (0L ==
                          (
                              (*((long*)(s.pReadTag + s.iReadTag)))
                                -
                                0x0045005300410042L
                            | (uint)(s.pReadTag[s.iReadTag + 4]
                                -
                                '='
                            )
                          )
                    )
                )
                {
                    s.iReadTag += 5;
                    if (bScan_BASE)
                    {
                        throw new XmlScanException(Error.E_DoubleOccuredMember, "BASE", s.iScanPos);
                    }
                    reff.m_BASE = s.AsmStrBase();
                    bScan_BASE = true;
                    continue;
                }
                s.strSearchWord = "BLUEPRINT-VALUE";
                // Four long reads cover sixteen characters, the full name plus '='.
                if (
                    'L' == s.pReadTag[s.iReadTag + 1]
                    && (0L ==
                          (
                              (*((long*)(s.pReadTag + s.iReadTag)))
                                -
                                0x00450055004C0042L
                            | (*((long*)(s.pReadTag + s.iReadTag + 4)))
                                -
                                0x004E004900520050L
                            | (*((long*)(s.pReadTag + s.iReadTag + 8)))
                                -
                                0x00410056002D0054L
                            | (*((long*)(s.pReadTag + s.iReadTag + 12)))
                                -
                                0x003D00450055004CL
                          )
                    )
                )
                {
                    s.iReadTag += 16;
                    if (bScan_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.E_DoubleOccuredMember, "BLUEPRINT-VALUE", s.iScanPos);
                    }
                    reff.m_BLUEPRINT_VALUE = s.AsmStrBase();
                    bScan_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.strSearchWord = "INDEX";
                // One long and one uint cover six characters, the five-letter name plus '='.
                if (
                    'N' == s.pReadTag[s.iReadTag + 1]
                    && (0L ==
                          (
                              (*((long*)(s.pReadTag + s.iReadTag)))
                                -
                                0x00450044004E0049L
                            | (uint)((*(uint*)(s.pReadTag + s.iReadTag + 4))
                                -
                                0x003D0058u
                            )
                          )
                    )
                )
                {
                    s.iReadTag += 6;
                    if (bScan_INDEX)
                    {
                        throw new XmlScanException(Error.E_DoubleOccuredMember, "INDEX", s.iScanPos);
                    }
                    reff.m_INDEX = s.AsmStrBase();
                    bScan_INDEX = true;
                    continue;
                }
                // The loop stops on '>' or "/>" without consuming them.
                if ((s.pReadTag + s.iReadTag)[0] == '>' || ((s.pReadTag + s.iReadTag)[0] == '/' && (s.pReadTag + s.iReadTag)[1] == '>'))
                {
                    break;
                }

                // Unrecognized attributes are skipped instead of rejected.
                s.AsmSkipUnknownSub();
            }
            s.strSearchWord = null;
            // Only DEST is mandatory. The exception names the element type rather than the
            // attribute.
            if (bScan_DEST == false)
            {
                throw new XmlScanException(Error.E_MissingMember, "ASSEMBLY-SW-CONNECTORMAPPING-REF", s.iScanPos);
            }
            bScanEndTag = true;
            // '>' means content follows the start tag, so it is consumed and bScanEndTag stays
            // true. Otherwise the tag ended with "/>" and TestEndTag2 decides.
            if ('>' == ((s.pReadTag + s.iReadTag))[0])
            {
                s.iReadTag++;
            }
            else
            {
                bScanEndTag = s.TestEndTag2();
            }
            if (bScanEndTag == true)
            {
                string sStrongValue = s.GetStrongValue();
                // Value joins the scanner's two text results in that order.
                reff.m_Value = sStrongValue + s.AsmStrongValue();
                s.SkipChars();
            }
            else
            {
                s.SkipChars();
            }
            // Unset optional attributes stay null, and DEST holds whatever value AsmEnum returned
            // for it.
            return reff;
        }
    }
}
