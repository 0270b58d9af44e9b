/*
 * Reads and writes one XML element whose required DEST attribute maps to
 * COMMUNICATION_CONTROLLER__SUBTYPES_ENUM through EnumLookup.CommunicationControllerSubtypes, plus
 * five optional string attributes from the base class and text content held in Value. ToXml and
 * WriteXml emit the start tag, the attributes, the escaped text and the end tag. FromXml wraps the
 * string in an XmlStreamScanner, and Scan then works directly on that scanner's UTF-16 buffer.
 * Scan reads the attributes in any order, rejects repeats and a missing DEST, and then reads the
 * text content. The same lookup table serves both directions, so an enum value written by WriteXml
 * is read back by ScanEnumValue.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF;
namespace ValreRex.ASLL
{
    public partial class ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF : ARRefBase
    {
        protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
        
        protected string m_Value;

        public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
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

        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Reserves room before writing: fixed counts for the markup plus eight units per
            // character of each non-null optional value. For example, with tag COMM-CONTROLLER-REF
            // (19 characters) and every optional value null, the reservation comes to 178.
            int num = 5 + sTag.Length + 8 + 37 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 51 + 12;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's type name. When the element is written in its declared slot, the
            // attribute is left out.
            bool flag = sType != "ETHERNET-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF";
            if (flag)
            {
                sbXml.Append(" xsi:type=\"ETHERNET-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 10 are looked up in the table. Any higher value still writes DEST,
            // but with empty quotes.
            bool flag2 = (int)this.m_DEST < 10;
            if (flag2)
            {
                sbXml.AppendRaw(EnumLookup.CommunicationControllerSubtypes[(int)this.m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, and each value
            // goes through AppendEscaped. An empty string still produces the attribute with empty
            // quotes.
            bool flag3 = this.m_S != null;
            if (flag3)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            bool flag4 = this.m_T != null;
            if (flag4)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            bool flag5 = this.m_BASE != null;
            if (flag5)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            bool flag6 = this.m_BLUEPRINT_VALUE != null;
            if (flag6)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            bool flag7 = this.m_INDEX != null;
            if (flag7)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an element with nothing between its start and end tags.
            bool flag8 = this.m_Value != null;
            if (flag8)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The end-tag flag from Scan is ignored here, and the using
        /// block disposes the scanner even when Scan throws.
        /// </summary>
        public static ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(string sXml)
        {

            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner xmlMarkupScanner = new global::Native.XmlStreamScanner(sXml, "COMM-CONTROLLER-REF", false))
            {
                bool sword;
                return Scan(xmlMarkupScanner, out sword);
            }
        }

        internal unsafe static ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            var result = new ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF();
            // One flag per attribute records whether it has been seen. The first flag also serves
            // as the required-DEST check after the loop.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            bool flag4 = false;
            bool flag5 = false;
            bool flag6 = false;

            // Each pass either consumes one recognised attribute, skips an unknown one, or leaves
            // the loop at the end of the start tag. Attribute order in the input therefore does
            // not matter.
            while (true)
            {
                s.SkipWhitespace();
                // Makes sure 16 UTF-16 units are readable from Position. Sixteen is the widest
                // comparison below: the BLUEPRINT-VALUE test reads four 8-byte words, which cover
                // Position through Position+15.
                s.EnsureCapacity(16);
                // CurrentAttribute is updated before each test. This keeps the scanner's reported
                // context in line with the branch being tried.
                s.CurrentAttribute = "DEST";
                // Matches five characters without a loop. A single-character check at Position+1
                // rejects most mismatches cheaply; then the differences of one 8-byte read (four
                // characters) and one 2-byte read are OR-ed, so the whole result is zero only when
                // every unit matches. Each branch advances Position by exactly the number of units
                // it compared.
                var isDest = (*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) == 69 && ((*(long*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) - 23644254530502724L) | (uint)(*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 4u) * 2u)) - 61)) == 0L);
                if (isDest)
                {

                    s.Position += 5u;
                    bool flag8 = flag;
                    if (flag8)
                    {
                        // A second occurrence of the same attribute aborts the parse, rather than
                        // letting the later value overwrite the earlier one.
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "DEST", s.LineInfo);
                    }
                    // ScanEnumValue resolves the text against the same table WriteXml indexes, and
                    // its result is cast straight to the enum.
                    result.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)s.ScanEnumValue(EnumLookup.CommunicationControllerSubtypes);

                    flag = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    // A single 4-byte read compares two characters at once, and Position then
                    // advances by 2.
                    var isS = ((*(uint*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) ^ 3997779u) == 0u);
                    if (isS)
                    {
                        s.Position += 2u;
                        bool flag9 = flag2;
                        if (flag9)
                        {
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "S", s.LineInfo);
                        }
                        result.m_S = s.ScanAttributeValue();
                        flag2 = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        var isT = ((*(uint*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) ^ 3997780u) == 0u);
                        if (isT)
                        {
                            s.Position += 2u;
                            bool flag10 = flag3;
                            if (flag10)
                            {
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "T", s.LineInfo);
                            }
                            result.m_T = s.ScanAttributeValue();
                            flag3 = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            var isBase = (*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) == 65 && ((*(long*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) - 19422129879580738L) | (uint)(*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 4u) * 2u)) - 61)) == 0L);
                            if (isBase)
                            {
                                s.Position += 5u;
                                bool flag11 = flag4;
                                if (flag11)
                                {
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BASE", s.LineInfo);
                                }
                                result.m_BASE = s.ScanAttributeValue();
                                flag4 = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Sixteen units are matched with four 8-byte reads OR-ed together
                                // after a single-unit quick check, which is why Position advances
                                // by 16.
                                var isBlueprintValue = (*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) == 76 && ((*(long*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) - 19422138470236226L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 4u) * 2u)) - 21955361721417808L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 8u) * 2u)) - 18296242856329300L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 12u) * 2u)) - 17170269937664076L)) == 0L);
                                if (isBlueprintValue)
                                {
                                    s.Position += 16u;
                                    bool flag12 = flag5;
                                    if (flag12)
                                    {
                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineInfo);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    flag5 = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // One 8-byte read and one 4-byte read together cover six
                                    // units, matching the advance of 6.
                                    var isIndex = (*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) == 78 && ((*(long*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) - 19422065455923273L) | (*(uint*)((long)s.Buffer + (long)(ulong)((s.Position + 4u) * 2u)) - 3997784u)) == 0L);
                                    if (isIndex)
                                    {
                                        s.Position += 6u;
                                        bool flag13 = flag6;
                                        if (flag13)
                                        {
                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateAttribute, "INDEX", s.LineInfo);
                                        }
                                        result.m_INDEX = s.ScanAttributeValue();
                                        flag6 = true;
                                    }
                                    else
                                    {
                                        // If the current unit, or the current pair, matches one of
                                        // two fixed codes, the loop ends with Position still on
                                        // them. Anything else that matched no attribute is passed
                                        // to SkipAttribute, so unknown attributes are ignored
                                        // rather than rejected.
                                        var isTagEnd = *(ushort*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) == 62 || (*(ushort*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) == 47 && *(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) == 62);
                                        if (isTagEnd)
                                        {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The attribute context is cleared once the attributes are done, so later errors no
            // longer report an attribute.
            s.CurrentAttribute = null;
            // DEST is the only required attribute. Its absence is reported under the element's
            // type name once the whole attribute list has been read.
            bool flag7 = !flag;
            if (flag7)
            {
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingAttribute, "ETHERNET-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF", s.LineInfo);
            }
            bScanEndTag = true;
            // In the single-unit case the start tag is consumed by hand and content follows.
            // Otherwise ScanContentTagClose decides whether there is content; when it returns
            // false, Value stays null and the caller is told no end tag follows.
            bool flag14 = *(ushort*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) == 62;
            if (flag14)
            {
                s.Position += 1u;
            }
            else
            {
                bScanEndTag = s.ScanContentTagClose();
            }
            bool flag15 = bScanEndTag;
            if (flag15)
            {
                string text = s.ScanText();
                // Value is built from two parts: ScanText's result and ScanTextEnd's result,
                // joined by Concat.
                result.m_Value = string.Concat(text, s.ScanTextEnd());
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
