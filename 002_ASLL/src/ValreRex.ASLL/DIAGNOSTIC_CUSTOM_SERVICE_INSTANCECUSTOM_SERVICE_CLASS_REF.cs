/*
 * Reads and writes one reference element whose DEST attribute holds an enum value, with optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text body kept in Value. ToXml hands the
 * work to CalcXmlGB, which sums a size estimate and then writes the start tag, its attributes in a
 * fixed order, the encoded body and the end tag. FromXml wraps a string in a scanner and passes it
 * to the internal overload. That overload reads attributes at the scanner's cursor, rejects
 * duplicates, requires DEST, and then reads the element text. Writer and parser share m_DEST,
 * m_Value and the optional attribute fields.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF;
using d.h;
namespace ValreRex.ASLL
{

    using ValreRex.Xml.Helper;

    public partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF : ARRefBase
    {
        /// <summary>
        /// Enum value written as the DEST attribute; the parser demands it, and the writer uses its
        /// integer value as an index into the EnumToString table.
        /// </summary>
        protected DIAGNOSTIC_CUSTOM_SERVICE_CLASS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; the parser sets it only when bScanEndTag comes out true, and the writer
        /// emits nothing for it when null.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_CUSTOM_SERVICE_CLASS__SUBTYPES_ENUM DEST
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
        /// Writes the whole element through CalcXmlGB, then ends it with a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.ran();
            CalcXmlGB(sbXml, sTag, sType);
            sbXml.AddCrLf();
        }

        internal void CalcXmlGB(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums a fixed overhead per part and length*8 per present string, and passes the total
            // to IncrementStepSize before anything is written. Example: a 10-char tag with every
            // optional field null gives 54, then 5+5+8+19+9 brings it to 100, and 58+12 brings it
            // to 170.
            int num = ((5 + sTag.Length) + 8) + 0x1f;
            num += 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0);
            num += 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0);
            num += 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0);
            num += 0x13 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0);
            num += 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0);
            num += 0x3a + 12;
            sbXml.IncrementStepSize((uint)num);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // When the caller's expected type already names this element, no xsi:type attribute is
            // written.
            if (sType != "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCECUSTOM-SERVICE-CLASS-REF")
            {
                sbXml.AddString(" xsi:type=\"DIAGNOSTIC-CUSTOM-SERVICE-INSTANCECUSTOM-SERVICE-CLASS-REF\"");
            }
            sbXml.AddString(" DEST=\"");
            // DEST is always written, but only an integer value below 1 looks up text, so 0 writes
            // the table's first entry and any higher value leaves DEST="".
            if ((int)this.m_DEST < 1)
            {
                sbXml.AddString(EnumToString.DIAGNOSTIC_CUSTOM_SERVICE_CLASS__SUBTYPES_ENUM[(int)this.m_DEST]);
            }
            sbXml.AddChar('"');
            // Each optional attribute appears only when its field is non-null, always in the order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX; an empty string still yields the attribute with
            // empty quotes.
            if (this.m_S != null)
            {
                sbXml.AddString(" S=\"");
                sbXml.AddStringWitEncode(this.m_S);
                sbXml.AddChar('"');
            }
            if (this.m_T != null)
            {
                sbXml.AddString(" T=\"");
                sbXml.AddStringWitEncode(this.m_T);
                sbXml.AddChar('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.AddString(" BASE=\"");
                sbXml.AddStringWitEncode(this.m_BASE);
                sbXml.AddChar('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.AddString(" BLUEPRINT-VALUE=\"");
                sbXml.AddStringWitEncode(this.m_BLUEPRINT_VALUE);
                sbXml.AddChar('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.AddString(" INDEX=\"");
                sbXml.AddStringWitEncode(this.m_INDEX);
                sbXml.AddChar('"');
            }
            sbXml.AddString(">");
            // Body text is encoded like the attribute values; with null the start tag is followed
            // directly by the end tag.
            if (this.m_Value != null)
            {
                sbXml.AddStringWitEncode(this.m_Value);
            }
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// scan directly xml string
        /// </summary>
        public static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF FromXml(string sXml)
        {
            oop.ran();
            // The using block disposes the scanner on return and on an exception from the parser.
            using (XmlScanner xs = new XmlScanner(sXml, "CUSTOM-SERVICE-CLASS-REF", false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF.FromXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses attributes until the start tag closes, then optionally the body; bScanEndTag
        /// tells the caller whether the scanner went past '&gt;' into the body.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF customServiceClassRef = new DIAGNOSTIC_CUSTOM_SERVICE_INSTANCECUSTOM_SERVICE_CLASS_REF();
            // flag through flag6 mark DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX as seen, so a
            // second occurrence throws TAGNAME_DUPLICATE.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;
            while (true)
            {
                xs.SkipSpaces();
                xs.IncrementStepSize(0x10);
                xs.TagName = "DEST";
                // A quick test on the second character comes first, then one 8-byte read compares
                // four UTF-16 chars and a fifth char is compared separately. The differences are
                // OR'd, so the whole test is zero only when all five match, and the cursor then
                // moves past the five chars.
                if (((xs.psz[xs.cg + 1] == 'E') && (((*((long*)(xs.psz + xs.cg))) - 0x54005300450044L) | ((xs.psz[xs.cg + 4]) - '=')) == 0L))
                {
                    xs.cg += 5;
                    if (flag)
                    {
                        throw new XmlScanException(Error.TAGNAME_DUPLICATE, "DEST", xs.sXml);
                    }
                    customServiceClassRef.m_DEST = (DIAGNOSTIC_CUSTOM_SERVICE_CLASS__SUBTYPES_ENUM)xs.GetEnumII(EnumToString.DIAGNOSTIC_CUSTOM_SERVICE_CLASS__SUBTYPES_ENUM);
                    flag = true;
                    continue;
                }
                xs.TagName = "S";
                // One 4-byte read covers two UTF-16 chars, the letter and '=', which is why the
                // cursor advances by 2.
                if (*((int*)(xs.psz + xs.cg)) == 0x3D0053)
                {
                    xs.cg += 2;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.TAGNAME_DUPLICATE, "S", xs.sXml);
                    }
                    customServiceClassRef.m_S = xs.GetStringWitDecode();
                    flag2 = true;
                    continue;
                }
                xs.TagName = "T";
                if (*((int*)(xs.psz + xs.cg)) == 0x3D0054)
                {
                    xs.cg += 2;
                    if (flag3)
                    {
                        throw new XmlScanException(Error.TAGNAME_DUPLICATE, "T", xs.sXml);
                    }
                    customServiceClassRef.m_T = xs.GetStringWitDecode();
                    flag3 = true;
                    continue;
                }
                xs.TagName = "BASE";
                if (((xs.psz[xs.cg + 1] == 'A') && (((*((long*)(xs.psz + xs.cg))) - 0x45005300410042L) | ((xs.psz[xs.cg + 4]) - '=')) == 0L))
                {
                    xs.cg += 5;
                    if (flag4)
                    {
                        throw new XmlScanException(Error.TAGNAME_DUPLICATE, "BASE", xs.sXml);
                    }
                    customServiceClassRef.m_BASE = xs.GetStringWitDecode();
                    flag4 = true;
                    continue;
                }
                xs.TagName = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover 16 chars, matching
                // the 16-char advance below.
                if (((xs.psz[xs.cg + 1] == 'L') && (((((*((long*)(xs.psz + xs.cg))) - 0x450055004C0042L) | ((*((long*)(xs.psz + xs.cg + 4))) - 0x4E004900520050L)) | (((*((long*)(xs.psz + xs.cg + 8))) - 0x410056002D0054L) | ((*((long*)(xs.psz + xs.cg + 12))) - 0x3D00450055004CL)))) == 0L))
                {
                    xs.cg += 16;
                    if (flag5)
                    {
                        throw new XmlScanException(Error.TAGNAME_DUPLICATE, "BLUEPRINT-VALUE", xs.sXml);
                    }
                    customServiceClassRef.m_BLUEPRINT_VALUE = xs.GetStringWitDecode();
                    flag5 = true;
                    continue;
                }
                xs.TagName = "INDEX";
                // An 8-byte read plus a 4-byte read cover six chars, the advance used below.
                if (((xs.psz[xs.cg + 1] == 'N') && ((((*((long*)(xs.psz + xs.cg))) - 0x450044004E0049L) | (*((int*)(xs.psz + xs.cg + 4))) - 0x3D0058)) == 0L))
                {
                    xs.cg += 6;
                    if (flag6)
                    {
                        throw new XmlScanException(Error.TAGNAME_DUPLICATE, "INDEX", xs.sXml);
                    }
                    customServiceClassRef.m_INDEX = xs.GetStringWitDecode();
                    flag6 = true;
                    continue;
                }
                // Either '>' or '/>' ends the start tag; anything else falls through to the skip
                // at the bottom of the loop.
                if ((xs.psz[xs.cg] == '>') || ((xs.psz[xs.cg] == '/') && (xs.psz[xs.cg + 1] == '>')))
                {
                    xs.TagName = null;
                    // DEST is only checked here, so a missing DEST is reported after all other
                    // attributes have been read.
                    if (!flag)
                    {
                        throw new XmlScanException(Error.TAG_MANDATORY, "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCECUSTOM-SERVICE-CLASS-REF", xs.sXml);
                    }
                    if (xs.psz[xs.cg] == '>')
                    {
                        xs.cg++;
                        bScanEndTag = true;
                    }
                    else
                    {
                        // For '/>' the scanner's SkipTagEnd result decides whether a body is read.
                        bScanEndTag = xs.SkipTagEnd();
                    }
                    if (bScanEndTag)
                    {
                        string stringUntilLessThan = xs.GetStringUntilLessThan();
                        // The body is joined from the text before the next '<' and whatever
                        // GetStringXUntilNull returns.
                        customServiceClassRef.m_Value = stringUntilLessThan + xs.GetStringXUntilNull();
                        xs.SkipSpaces();
                        return customServiceClassRef;
                    }
                    xs.SkipSpaces();
                    return customServiceClassRef;
                }
                // Any token that matches no known attribute is skipped, so the loop goes on to the
                // next attribute.
                xs.SkipAnyUnknownTag();
            }
        }
    }
}
