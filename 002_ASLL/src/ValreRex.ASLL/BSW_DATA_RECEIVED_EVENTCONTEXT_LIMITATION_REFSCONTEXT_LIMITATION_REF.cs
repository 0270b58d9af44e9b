/*
 * Reads and writes one reference element whose text is kept in Value and whose attributes are
 * DEST, which is required and taken from an enumeration table, plus the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings. ToXml and __ToXml write the start tag with its attributes,
 * the escaped text and the end tag. FromXml wraps a scanner and calls __FromXml, which list
 * parsers also call directly with the cursor placed after the element name. __FromXml accepts the
 * attributes in any order, rejects repeats and a missing DEST, then reads the text content.
 */
using XmlReaderLite = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using ValreRex.Xml.Helper;
using VTB=ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL
{
public class BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF : ARRefBase
{
    /// <summary>
    /// The integer value of this enum is used as an index into
    /// XmlEnums.BSW_DISTINGUISHED_PARTITIONS_, both when writing and when parsing.
    /// </summary>
    protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content of the element; null writes nothing between the tags.
    /// </summary>
    protected string m_Value;

        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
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

    /// <summary>
    /// Overrides the base writer. sType is the type name the caller expects and decides whether
    /// xsi:type is written.
    /// </summary>
    public override unsafe void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        this.__ToXml(sbXml, sTag, sType);
        sbXml.Append((char)13, (char)10);
    }

    internal unsafe void __ToXml (XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates the buffer size from fixed overheads plus each optional string's length
        // shifted left by 3, i.e. eight times its length. For example, tag "X" with an S of length
        // 2 and all other fields null gives 5+1+8+27+5+16+5+8+19+9+68+12 = 183.
        int nLen = 5 + sTag.Length + 8 + 27 + 5 + (this.m_S == null ? 0 : this.m_S.Length << 3) + 5 + (this.m_T == null ? 0 : this.m_T.Length << 3) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length << 3) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length << 3) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length << 3) + 68 + 12;
        sbXml.Reserve((uint)nLen);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the expected type differs from this class's name; the list
        // writers pass exactly this name, so their output carries no xsi:type.
        if (sType != "BSW-DATA-RECEIVED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") {
            sbXml.Append(" xsi:type=\"BSW-DATA-RECEIVED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
        }
        sbXml.Append(" DEST=\"");
        // Only enum values below 1 are looked up and written; for any other value the attribute is
        // still written, but with nothing between the quotes.
        if ((int)this.m_DEST < 1) {
            sbXml.AppendValue(XmlEnums.BSW_DISTINGUISHED_PARTITIONS_[(int)this.m_DEST]);
        }
        sbXml.Append('"');
        // Each optional attribute is written only when its field is non-null, and its value is
        // escaped.
        if (this.m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(this.m_S);
            sbXml.Append('"');
        }
        if (this.m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(this.m_T);
            sbXml.Append('"');
        }
        if (this.m_BASE != null) {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(this.m_BASE);
            sbXml.Append('"');
        }
        if (this.m_BLUEPRINT_VALUE != null) {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
            sbXml.Append('"');
        }
        if (this.m_INDEX != null) {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(this.m_INDEX);
            sbXml.Append('"');
        }
        sbXml.Append('>');
        if (this.m_Value != null) {
            sbXml.AppendEscaped(this.m_Value);
        }
        sbXml.AppendEndTag(sTag);
    }

    public static BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml (string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        using (global::Native.XmlStreamScanner xrl = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REF", false)) {
            bool bScanEndTag;
            return __FromXml(xrl, out bScanEndTag);
        }
    }


    /// <summary>
    /// Precondition: the cursor is after the element name. B2 to B7 record which of DEST, S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX have been seen, so repeats can be rejected and DEST can be
    /// required.
    /// </summary>
    internal static unsafe BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF __FromXml(global::Native.XmlStreamScanner xrl, out bool bScanEndTag)
    {
        BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF xo = new BSW_DATA_RECEIVED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
        bool B2 = false;
        bool B3 = false;
        bool B4 = false;
        bool B5 = false;
        bool B6 = false;
        bool B7 = false;
        while (true) {
            xrl.SkipWS();
            // Guarantees enough characters for the widest attribute-name read below.
            xrl.ValidateSize(16);
            // sAttr holds the name of the attribute being tested and is reset to null once the
            // loop ends.
            xrl.sAttr = "DEST";
            // Each name test checks one character first, then compares the name and the character
            // after it in wide chunks. The OR of the differences is zero only on an exact match,
            // and nIdx then skips exactly that many characters before the value is read.
            if (*(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 69 && ((*(long*)(xrl.pszXml + xrl.nIdx) - 23644254530502724L) | (*(ushort*)(xrl.pszXml + xrl.nIdx + 4) - 61)) == 0L) {
                xrl.nIdx += 5;
                if (B2) {
                    throw new XmlScanException(Error.AttributeDuplicated, "DEST", xrl.nSlice);
                }
                // Find matches the value against the table, and the index it returns becomes the
                // enum value.
                xo.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)xrl.Find(XmlEnums.BSW_DISTINGUISHED_PARTITIONS_);
                B2 = true;
                continue;
            }
            xrl.sAttr = "S";
            // A single-letter name and the character after it fit in one 32-bit read, so both the
            // test width and the skip are 2.
            if (*(uint*)(xrl.pszXml + xrl.nIdx) == 3997779) {
                xrl.nIdx += 2;
                if (B3) {
                    throw new XmlScanException(Error.AttributeDuplicated, "S", xrl.nSlice);
                }
                xo.m_S = xrl.SString();
                B3 = true;
                continue;
            }
            xrl.sAttr = "T";
            if (*(uint*)(xrl.pszXml + xrl.nIdx) == 3997780) {
                xrl.nIdx += 2;
                if (B4) {
                    throw new XmlScanException(Error.AttributeDuplicated, "T", xrl.nSlice);
                }
                xo.m_T = xrl.SString();
                B4 = true;
                continue;
            }
            xrl.sAttr = "BASE";
            if (*(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 65 && ((*(long*)(xrl.pszXml + xrl.nIdx) - 19422129879580738L) | (*(ushort*)(xrl.pszXml + xrl.nIdx + 4) - 61)) == 0L) {
                xrl.nIdx += 5;
                if (B5) {
                    throw new XmlScanException(Error.AttributeDuplicated, "BASE", xrl.nSlice);
                }
                xo.m_BASE = xrl.SString();
                B5 = true;
                continue;
            }
            xrl.sAttr = "BLUEPRINT-VALUE";
            if (*(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 76 && ((*(long*)(xrl.pszXml + xrl.nIdx) - 19422138470236226L) | (*(long*)(xrl.pszXml + xrl.nIdx + 4) - 21955361721417808L) | (*(long*)(xrl.pszXml + xrl.nIdx + 8) - 18296242856329300L) | (*(long*)(xrl.pszXml + xrl.nIdx + 12) - 17170269937664076L)) == 0L) {
                xrl.nIdx += 16;
                if (B6) {
                    throw new XmlScanException(Error.AttributeDuplicated, "BLUEPRINT-VALUE", xrl.nSlice);
                }
                xo.m_BLUEPRINT_VALUE = xrl.SString();
                B6 = true;
                continue;
            }
            xrl.sAttr = "INDEX";
            if (*(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 78 && ((*(long*)(xrl.pszXml + xrl.nIdx) - 19422065455923273L) | (*(uint*)(xrl.pszXml + xrl.nIdx + 4) - 3997784)) == 0L) {
                xrl.nIdx += 6;
                if (B7) {
                    throw new XmlScanException(Error.AttributeDuplicated, "INDEX", xrl.nSlice);
                }
                xo.m_INDEX = xrl.SString();
                B7 = true;
                continue;
            }
            // Stops at the end of the start tag. Any other attribute is passed over by
            // SkipAttribute, so unknown attributes cause no error.
            if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 62 || *(ushort*)(xrl.pszXml + xrl.nIdx) == 47 && *(ushort*)(xrl.pszXml + xrl.nIdx + 1) == 62) {
                break;
            }
            xrl.SkipAttribute();
        }
        xrl.sAttr = null;
        // DEST is mandatory; the error names the element type rather than the attribute.
        if (!B2) {
            throw new XmlScanException(Error.MandatoryAttributeMissing, "BSW-DATA-RECEIVED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", xrl.nSlice);
        }
        bScanEndTag = true;
        // As in the list parser, a tag that ends right at the cursor is stepped over; otherwise
        // Scan consumes the rest, and its result says whether text and an end tag follow.
        if (*(ushort*)(xrl.pszXml + xrl.nIdx) == 62) {
            xrl.nIdx += 1;
        }
        else {
            bScanEndTag = xrl.Scan();
        }
        if (bScanEndTag) {
            string sText = xrl.Text();
            // The string from AppendDecl is appended to the text. The end tag is left for the
            // caller, which checks the flag returned through bScanEndTag.
            xo.m_Value = sText + xrl.AppendDecl();
            xrl.SkipWS();
        }
        else {
            // Self-closed element: Value stays null.
            xrl.SkipWS();
        }
        return xo;
    }


}
}
