/*
 * Converts a read-data-by-identifier read-class reference between this object and XML. The element
 * carries a required DEST enum attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * strings, and text kept in Value. Writing emits those attributes in a fixed order, adding
 * xsi:type when the expected type differs. Reading starts at the string overload, which builds a
 * scanner for "READ-CLASS-REF" and delegates to the scanner overload. That overload loops over
 * attributes in any order, throws on repeats or a missing DEST, and finally collects the text.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF : ARRefBase
    {
        /// <summary>
        /// Must be present when reading. When writing, only the value 0 is below the bound of 1, so
        /// only it gets a table name.
        /// </summary>
        protected DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Null after reading an element that has no content; a null value writes an empty element
        /// body.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM DEST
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
        /// Public writer: it runs WriteXml and then ends the line with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Instance.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed markup amounts total 159, plus the tag length, plus 8 per
            // character of each non-null optional string. For tag "READ-CLASS-REF" (14 characters)
            // with no optional strings, this gives 173.
            int lSize = 5 + sTag.Length + 8 + 40 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 48 + 12;
            sbXml.AllocateCapacity((uint) lSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is added only when the expected type name passed by the caller is
            // not this element's own type.
            if (sType != "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERREAD-CLASS-REF")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-IDENTIFIERREAD-CLASS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // The name table is indexed only for values below 1; any other value writes DEST as an
            // empty string.
            if ((int) m_DEST < 1)
            {
                sbXml.AppendConstant(ConstCarp_DiagnosticContributionSpec__Representation_Layer_Enum_8Csharp.kkDIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM[(int) m_DEST]);
            }
            sbXml.Append('"');
            // Null optional strings are skipped entirely, while non-null ones, even empty, become
            // attributes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.ConvertXMLString(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.ConvertXMLString(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.ConvertXMLString(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.ConvertXMLString(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.ConvertXMLString(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // An empty or null Value still produces a separate end tag, because AppendEndTag is
            // always called.
            if (m_Value != null)
            {
                sbXml.ConvertXMLString(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The using block disposes the scanner even when parsing throws.
        /// </summary>
        public static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF FromXml(string sXml)
        {
            RuntimeGuard.Instance.Check();
            using (XmlScan Scan = new XmlScan(sXml, "READ-CLASS-REF", false))
            {
                bool ScanEndTag;
                return FromXml(Scan, out ScanEndTag);
            }
        }

        /// <summary>
        /// Parses from the scanner's current position. The returned flag tells the caller whether
        /// content was read through an end tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF FromXml(XmlScan Scan, out bool bScanEndTag)
        {
            DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF Result = new DIAGNOSTIC_READ_DATA_BY_IDENTIFIERREAD_CLASS_REF();
            bool sDEST = false;
            bool sS = false;
            bool sT = false;
            bool sBASE = false;
            bool sBLUEPRINT_VALUE = false;
            bool sINDEX = false;
            // Loops until one of the end patterns is found; the attribute tests run in a fixed
            // order on each pass.
            while (true)
            {
                Scan.ScanSpace();
                // Guarantees 16 readable positions, the span of the longest attribute test.
                Scan.CheckBufferSize(16u);
                Scan.sCurrentPath = "DEST";
                // The first-position test filters quickly. The combined subtraction is zero only
                // for an exact match of every chunk, and the cursor then skips 5 positions before
                // the enum value is parsed.
                if (Scan.pBuffer[Scan.i + 1u] == 69 && ((*(long*) (Scan.pBuffer + Scan.i) - 23644254530502724L) | (long) (uint) (Scan.pBuffer[Scan.i + 4u] - 61)) == 0L)
                {
                    Scan.i += 5u;
                    // Each seen-flag turns a repeated attribute into a DuplicateAttribute error.
                    if (sDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", Scan.Location);
                    }
                    Result.m_DEST = (DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM) Scan.ParseEnum(ConstCarp_DiagnosticContributionSpec__Representation_Layer_Enum_8Csharp.kkDIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS__SUBTYPES_ENUM);
                    sDEST = true;
                    continue;
                }
                Scan.sCurrentPath = "S";
                // S and T are each tested with one 32-bit read and skip 2 positions.
                if (*(uint*) (Scan.pBuffer + Scan.i) == 3997779u)
                {
                    Scan.i += 2u;
                    if (sS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", Scan.Location);
                    }
                    Result.m_S = Scan.ParseString();
                    sS = true;
                    continue;
                }
                Scan.sCurrentPath = "T";
                if (*(uint*) (Scan.pBuffer + Scan.i) == 3997780u)
                {
                    Scan.i += 2u;
                    if (sT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", Scan.Location);
                    }
                    Result.m_T = Scan.ParseString();
                    sT = true;
                    continue;
                }
                Scan.sCurrentPath = "BASE";
                if (Scan.pBuffer[Scan.i + 1u] == 65 && ((*(long*) (Scan.pBuffer + Scan.i) - 19422129879580738L) | (long) (uint) (Scan.pBuffer[Scan.i + 4u] - 61)) == 0L)
                {
                    Scan.i += 5u;
                    if (sBASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", Scan.Location);
                    }
                    Result.m_BASE = Scan.ParseString();
                    sBASE = true;
                    continue;
                }
                Scan.sCurrentPath = "BLUEPRINT-VALUE";
                // The four 64-bit chunks span exactly the 16 positions skipped on a match.
                if (Scan.pBuffer[Scan.i + 1u] == 76 && ((*(long*) (Scan.pBuffer + Scan.i) - 19422138470236226L) | (*(long*) (Scan.pBuffer + Scan.i + 4u) - 21955361721417808L) | (*(long*) (Scan.pBuffer + Scan.i + 8u) - 18296242856329300L) | (*(long*) (Scan.pBuffer + Scan.i + 12u) - 17170269937664076L)) == 0L)
                {
                    Scan.i += 16u;
                    if (sBLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", Scan.Location);
                    }
                    Result.m_BLUEPRINT_VALUE = Scan.ParseString();
                    sBLUEPRINT_VALUE = true;
                    continue;
                }
                Scan.sCurrentPath = "INDEX";
                // Matched by a 64-bit and a 32-bit read, then the cursor advances 6 positions. The
                // loop repeats without continue because the remaining code is in else.
                if (Scan.pBuffer[Scan.i + 1u] == 78 && ((*(long*) (Scan.pBuffer + Scan.i) - 19422065455923273L) | (long) (*(uint*) (Scan.pBuffer + Scan.i + 4u) - 3997784u)) == 0L)
                {
                    Scan.i += 6u;
                    if (sINDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", Scan.Location);
                    }
                    Result.m_INDEX = Scan.ParseString();
                    sINDEX = true;
                }
                else
                {
                    // Stops at either end pattern. Any other unknown text goes to SkipElement so
                    // that unrecognised attributes do not stop parsing.
                    if (Scan.pBuffer[Scan.i] == 62 || (Scan.pBuffer[Scan.i] == 47 && Scan.pBuffer[Scan.i + 1u] == 62))
                    {
                        break;
                    }
                    Scan.SkipElement();
                }
            }
            Scan.sCurrentPath = null;
            // A missing DEST fails with MissingRequiredAttribute, naming this element type.
            if (!sDEST)
            {
                throw new XmlScanException(Error.MissingRequiredAttribute, "DIAGNOSTIC-READ-DATA-BY-IDENTIFIERREAD-CLASS-REF", Scan.Location);
            }
            bScanEndTag = true;
            // For the first end pattern the cursor steps past it and content follows. For anything
            // else, FindEndTag's result decides.
            if (Scan.pBuffer[Scan.i] == 62)
            {
                Scan.i++;
            }
            else
            {
                bScanEndTag = Scan.FindEndTag();
            }
            // Value becomes ReadText's text followed by ReadToEndTag's. Whitespace after the
            // element is skipped in both branches.
            if (bScanEndTag)
            {
                string s = Scan.ReadText();
                Result.m_Value = s + Scan.ReadToEndTag();
                Scan.ScanSpace();
            }
            else
            {
                Scan.ScanSpace();
            }
            return Result;
        }
    }
}
