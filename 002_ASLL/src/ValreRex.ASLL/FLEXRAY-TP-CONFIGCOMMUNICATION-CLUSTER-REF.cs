/*
 * Writes and reads one reference element whose DEST attribute selects a communication cluster
 * subtype and whose text is the referenced value. ToXml calls WriteXmlContent, which emits DEST,
 * then the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes when non-null, then the
 * escaped text and the end tag. FromXml wraps a string in a scanner and passes it to ReadXml,
 * which takes attributes in any order, rejects repeats, requires DEST and then reads the text.
 * DEST goes through EnumTables.CommunicationClusterSubtypes in both directions, so the enum's
 * integer values must stay aligned with that table's order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// This is a reference to the cluster to which this CHANNEL referes to.
    /// 
    /// Xpath: Action/INLINE-DATA/FLEXRAY-TP-CONFIG/COMMUNICATION-CLUSTER-REF
    /// </summary>
    public partial class FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF : ARRefBase
    {
        /// <summary>
        /// Used as an index into EnumTables.CommunicationClusterSubtypes when writing, and set from
        /// the index ReadEnumAttribute returns when reading.
        /// </summary>
        protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; when null, WriteXmlContent writes no text between the start
        /// and end tags.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// This attribute is a reference type attribute. It refers to an object of a different type.
        /// The referenced element may be one of several communication cluster types.
        /// 
        /// Xpath: Action/INLINE-DATA/FLEXRAY-TP-CONFIG[@xsi$type$=$FLEXRAY-TP-CONFIG$]/COMMUNICATION-CLUSTER-REF/@DEST
        /// </summary>
        public COMMUNICATION_CLUSTER__SUBTYPES_ENUM DEST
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

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AssemblyGuard.Check();
            this.WriteXmlContent(sbXml, sTag, sType);
            // Ends the element with a carriage return and line feed; WriteXmlContent alone does
            // not, so embedding callers can choose their own separators.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer size before writing: fixed counts for the markup plus 8 per
            // character of each non-null optional attribute. For example, a 25-character tag with
            // every optional attribute null gives 5+25+8+21+5+5+8+19+9+42+12 = 159, and an S of
            // length 3 adds 24, for 183. The text in m_Value is not part of this estimate.
            int iCapacity = 5 + sTag.Length + 8 + 21 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 42 + 12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's type name, so an element in its declared position carries no type
            // marker.
            if (sType != "FLEXRAY-TP-CONFIGCOMMUNICATION-CLUSTER-REF")
                sbXml.Append(" xsi:type=\"FLEXRAY-TP-CONFIGCOMMUNICATION-CLUSTER-REF\"");
            sbXml.Append(" DEST=\"");
            // Only enum values below 9 are looked up in the table; a value of 9 or more yields an
            // empty DEST attribute instead of a name.
            if ((int)this.m_DEST < 9)
            {
                sbXml.AppendRaw(EnumTables.CommunicationClusterSubtypes[(int)this.m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when set, and its value is escaped, so null
            // and empty are distinct: an empty string still produces the attribute with an empty
            // value.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }


        public static FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(string sXml)
        {
            AssemblyGuard.Check();
            // The scanner is disposed when the using block ends; the end-tag flag from ReadXml is
            // not used here.
            using (XmlScanner s = new XmlScanner(sXml, "COMMUNICATION-CLUSTER-REF", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal unsafe static FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF c = new FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF();
            // One flag per attribute records whether it was already read, so a second occurrence
            // throws eAttributeOccursAlreadyInEmbeddingTag instead of overwriting the first value.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Makes at least 16 characters available at the cursor, which covers the widest
                // packed read below: the longs for BLUEPRINT-VALUE read from offsets 0, 4, 8 and
                // 12.
                s.EnsureCapacity(16);
                // CurrentAttribute is set before each test, so it names the attribute being tried
                // at that moment.
                s.CurrentAttribute = "DEST";
                // A single-character test at offset 1 filters first; the wider reads are then
                // subtracted from constants and ORed, so the sum is zero only when every part
                // matches. On a match, the cursor moves past the compared characters before the
                // value is read.
                if (*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) == 69 && (*(long*)(s.Buffer + s.Position * sizeof(char)) - 23644254530502724 | *(short*)(s.Buffer + (s.Position + 4) * sizeof(ushort)) - 61) == 0)
                {
                    s.Position += 5;
                    if (bDEST)

                        throw new XmlScanException(Error.eAttributeOccursAlreadyInEmbeddingTag, "DEST", s.CurrentLine);
                    c.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.CommunicationClusterSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.CurrentAttribute = "S";
                    if (*(int*)(s.Buffer + s.Position * sizeof(ushort)) == 3997779)
                    {
                        s.Position += 2;
                        if (bS)

                            throw new XmlScanException(Error.eAttributeOccursAlreadyInEmbeddingTag, "S", s.CurrentLine);
                        c.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(int*)(s.Buffer + s.Position * sizeof(ushort)) == 3997780)
                        {
                            s.Position += 2;
                            if (bT)

                                throw new XmlScanException(Error.eAttributeOccursAlreadyInEmbeddingTag, "T", s.CurrentLine);
                            c.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) == 65 && (*(long*)(s.Buffer + s.Position * sizeof(char)) - 19422129879580738 | *(short*)(s.Buffer + (s.Position + 4) * sizeof(ushort)) - 61) == 0)
                            {
                                s.Position += 5;
                                if (bBASE)

                                    throw new XmlScanException(Error.eAttributeOccursAlreadyInEmbeddingTag, "BASE", s.CurrentLine);
                                c.m_BASE = s.ReadAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) == 76 && (*(long*)(s.Buffer + s.Position * sizeof(char)) - 19422138470236226 | *(long*)(s.Buffer + (s.Position + 4) * sizeof(char)) - 21955361721417808 | *(long*)(s.Buffer + (s.Position + 8) * sizeof(char)) - 18296242856329300 | *(long*)(s.Buffer + (s.Position + 12) * sizeof(char)) - 17170269937664076) == 0)
                                {
                                    s.Position += 16;
                                    if (bBLUEPRINT_VALUE)

                                        throw new XmlScanException(Error.eAttributeOccursAlreadyInEmbeddingTag, "BLUEPRINT-VALUE", s.CurrentLine);
                                    c.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if (*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) == 78 && (*(long*)(s.Buffer + s.Position * sizeof(char)) - 19422065455923273 | *(int*)(s.Buffer + (s.Position + 4) * sizeof(ushort)) - 3997784) == 0)
                                    {
                                        s.Position += 6;
                                        if (bINDEX)

                                            throw new XmlScanException(Error.eAttributeOccursAlreadyInEmbeddingTag, "INDEX", s.CurrentLine);
                                        c.m_INDEX = s.ReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When neither of the two end conditions tested here
                                        // matches, the text at the cursor is an attribute this
                                        // class does not know; SkipUnknownAttribute steps over it
                                        // and the loop continues.
                                        if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 62 || *(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 47 && *(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) == 62)
                                            break;
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute; without it, parsing fails with
            // eAttributeMissing and the class's type name.
            if (!bDEST)

                throw new XmlScanException(Error.eAttributeMissing, "FLEXRAY-TP-CONFIGCOMMUNICATION-CLUSTER-REF", s.CurrentLine);
            bScanEndTag = true;
            // The cursor is on the first character tested at the loop exit; consuming it leaves
            // bScanEndTag true, so text is read. In the other case, ScanTagEndBeforeText decides
            // whether text follows.
            if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 62)
            {
                ++s.Position;
            }
            else
            {
                bScanEndTag = s.ScanTagEndBeforeText();
            }
            // When no text is read, m_Value stays null; the caller receives the same decision
            // through bScanEndTag.
            if (bScanEndTag)
            {
                string sText = s.ReadTextStart();
                // The value is the concatenation of the two scanner reads, so text split across
                // both calls is rebuilt in order.
                c.m_Value = sText + s.ReadTextRest();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return c;
        }
    }
}
