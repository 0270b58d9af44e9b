/*
 * Same read and write scheme as the non-root reference, for a context root component reference
 * whose DEST comes from the ArArUtil.s_Roots_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM table. ToXml
 * calls the internal ToXmlInner and then ends the line. The string FromXml hands a scanner to the
 * scanner-based FromXml, which walks the attributes in any order, throws on repeats or a missing
 * DEST, and then reads the element text. The parsed object returns the attribute strings unchanged
 * and the text in Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// Enum value whose integer indexes the Roots table when written; it is filled only by the
        /// DEST attribute when read.
        /// </summary>
        protected ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; null after reading an element that took the ScanSimpleEmpty path with a
        /// false result, and omitted from output when null.
        /// </summary>
        protected global::System.String m_Value;

        public ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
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

        public System.String Value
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
        /// The line break goes after the whole element, including its end tag.
        /// </summary>
        override public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ArUtil.CheckTypeParameter();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Add('\x0d', '\x0a');
        }

        /// <summary>
        /// Emits start tag, attributes, encoded text and end tag without a trailing line break;
        /// ToXml adds that.
        /// </summary>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // For sTag "CONTEXT-ROOT-COMPONENT-REF" (26 characters) with all optional attributes
            // null: 5+26+8+27+5+5+8+19+9+75+12 = 199 characters reserved. Each non-null attribute
            // adds eight times its length.
            int RequiredSize = 5 + sTag.Length + 8 + 27 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 75 + 12;
            sbXml.Slack((uint)RequiredSize);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // A caller passing this type's exact name gets a tag without xsi:type.
            if (sType != "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF")
            {
                sbXml.Add(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF\"");
            }
            sbXml.Add(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AddValue(ArArUtil.s_Roots_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Add('\"');

            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEnc(m_S);
                sbXml.Add('\"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEnc(m_T);
                sbXml.Add('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEnc(m_BASE);
                sbXml.Add('\"');
            }

            // Each optional attribute is written only when non-null; AddEnc encodes the value
            // between the quotes.
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEnc(m_BLUEPRINT_VALUE);
                sbXml.Add('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEnc(m_INDEX);
                sbXml.Add('\"');
            }

            sbXml.Add('>');

            if (m_Value != null)
            {
                sbXml.AddEnc(m_Value);
            }


            // The end tag is always written, so a null Value gives an open tag directly followed
            // by its close tag.
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Convenience entry for a whole XML string; the scanner's lifetime ends with the using
        /// block.
        /// </summary>
        public static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF FromXml(System.String sXml)
        {
            ArUtil.CheckTypeParameter();
            using (XmlScanner scanner = new XmlScanner(sXml, "CONTEXT-ROOT-COMPONENT-REF", false))
            {
                bool bScanEndTag;
                return FromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses attributes, then content, from the current scanner position and returns a new
        /// instance; bScanEndTag reports to the caller how the start tag was closed.
        /// </summary>
        unsafe internal static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF FromXml(XmlScanner scanner, out bool bScanEndTag)
        {
            SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF ar = new SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF();

            // atributes
            bool bDestScanned = false;
            bool bSScanned = false;
            bool bTScanned = false;
            bool bBaseScanned = false;
            bool bBlueprintValueScanned = false;
            bool bIndexScanned = false;
            while (true)
            {
                scanner.SkipWhiteSpace();
                // Covers the 16-character span that the longest name comparison below reads.
                scanner.ScanSlack(16);
                scanner.m_ScanTagName = "DEST";
                // The second-character test rejects most other names before the wide compare. The
                // OR of the word difference and the '=' difference is zero only on a full match.
                if (scanner.m_pXml[scanner.m_iScan + 1] == 'E'
                        && ((*(long*)(scanner.m_pXml + scanner.m_iScan) - 23644254530502724L) | (scanner.m_pXml[scanner.m_iScan + 4] - '=')) == 0)
                {
                    // Moves past the four matched characters and the '=' so ScanEnum starts at the
                    // value.
                    scanner.m_iScan += 5;
                    if (bDestScanned)
                    {
                        throw new XmlScanException(Error.ErrXmlMultipleDeclarations, "DEST", scanner.m_pStart);
                    }
                    // ScanEnum receives the same Roots table that ToXmlInner uses, so text and
                    // enum value map through one list.
                    ar.m_DEST = (ROOT_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)scanner.ScanEnum(ArArUtil.s_Roots_SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM);
                    bDestScanned = true;
                    continue;
                }
                scanner.m_ScanTagName = "S";
                // Here '=' at offset 1 is tested before the letter itself.
                if (scanner.m_pXml[scanner.m_iScan + 1] == '=' && scanner.m_pXml[scanner.m_iScan] == 'S')
                {
                    scanner.m_iScan += 2;
                    if (bSScanned)
                    {
                        throw new XmlScanException(Error.ErrXmlMultipleDeclarations, "S", scanner.m_pStart);
                    }
                    ar.m_S = scanner.ScanValue();
                    bSScanned = true;
                    continue;
                }
                scanner.m_ScanTagName = "T";
                if (scanner.m_pXml[scanner.m_iScan + 1] == '=' && scanner.m_pXml[scanner.m_iScan] == 'T')
                {
                    scanner.m_iScan += 2;
                    if (bTScanned)
                    {
                        throw new XmlScanException(Error.ErrXmlMultipleDeclarations, "T", scanner.m_pStart);
                    }
                    ar.m_T = scanner.ScanValue();
                    bTScanned = true;
                    continue;
                }
                scanner.m_ScanTagName = "BASE";
                // Like DEST: one word compare for four characters plus the '=' at offset 4, then
                // an advance of five.
                if (scanner.m_pXml[scanner.m_iScan + 1] == 'A'
                        && ((*(long*)(scanner.m_pXml + scanner.m_iScan) - 19422129879580738L) | (scanner.m_pXml[scanner.m_iScan + 4] - '=')) == 0)
                {
                    scanner.m_iScan += 5;
                    if (bBaseScanned)
                    {
                        throw new XmlScanException(Error.ErrXmlMultipleDeclarations, "BASE", scanner.m_pStart);
                    }
                    ar.m_BASE = scanner.ScanValue();
                    bBaseScanned = true;
                    continue;
                }
                scanner.m_ScanTagName = "BLUEPRINT-VALUE";
                // Four 8-byte compares at offsets 0, 4, 8 and 12, then an advance of 16
                // characters.
                if (scanner.m_pXml[scanner.m_iScan + 1] == 'L'
                        && ((*(long*)(scanner.m_pXml + scanner.m_iScan) - 19422138470236226L) | (*(long*)(scanner.m_pXml + scanner.m_iScan + 4) - 21955361721417808L)
                        | (*(long*)(scanner.m_pXml + scanner.m_iScan + 8) - 18296242856329300L)
                        | (*(long*)(scanner.m_pXml + scanner.m_iScan + 12) - 17170269937664076L)) == 0)
                {
                    scanner.m_iScan += 16;
                    if (bBlueprintValueScanned)
                    {
                        throw new XmlScanException(Error.ErrXmlMultipleDeclarations, "BLUEPRINT-VALUE", scanner.m_pStart);
                    }
                    ar.m_BLUEPRINT_VALUE = scanner.ScanValue();
                    bBlueprintValueScanned = true;
                    continue;
                }
                scanner.m_ScanTagName = "INDEX";
                // An 8-byte compare for characters 0 to 3 and a 4-byte compare for characters 4
                // and 5, hence the advance of six.
                if (scanner.m_pXml[scanner.m_iScan + 1] == 'N'
                        && ((*(long*)(scanner.m_pXml + scanner.m_iScan) - 19422065455923273L) | (*(uint*)(scanner.m_pXml + scanner.m_iScan + 4) - 3997784)) == 0)
                {
                    scanner.m_iScan += 6;
                    if (bIndexScanned)
                    {
                        throw new XmlScanException(Error.ErrXmlMultipleDeclarations, "INDEX", scanner.m_pStart);
                    }
                    ar.m_INDEX = scanner.ScanValue();
                    bIndexScanned = true;
                    continue;
                }
                // '>' and '/>' end the attribute list without being consumed; anything else
                // unrecognised is skipped as an attribute, so unknown attributes do not stop
                // parsing.
                if (scanner.m_pXml[scanner.m_iScan] == '>'
                        || scanner.m_pXml[scanner.m_iScan] == '/' && scanner.m_pXml[scanner.m_iScan + 1] == '>')
                {
                    break;
                }
                scanner.SkipAttribute();
            }
            scanner.m_ScanTagName = null;

            // Without DEST the element is rejected with ErrXmlNoDeclaration; the other attributes
            // may be absent.
            if (!bDestScanned)
            {
                throw new XmlScanException(Error.ErrXmlNoDeclaration, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-COMPONENT-REF", scanner.m_pStart);
            }

            // tags
            bScanEndTag = true;
            // '>' is consumed directly with the flag kept true; '/>' is left to ScanSimpleEmpty,
            // whose return value becomes the flag.
            if (scanner.m_pXml[scanner.m_iScan] == '>')
            {
                scanner.m_iScan += 1;
            }
            else
            {
                bScanEndTag = scanner.ScanSimpleEmpty();
            }

            // Text is read only when the flag is true; whitespace after the element is skipped on
            // both paths.
            if (bScanEndTag)
            {
                string scanned = scanner.ScanTextWosWs();
                ar.m_Value = scanned + scanner.ScanWsText();
                scanner.SkipWhiteSpace();
            }
            else
            {
                scanner.SkipWhiteSpace();
            }
            return ar;
        }
    }
}
