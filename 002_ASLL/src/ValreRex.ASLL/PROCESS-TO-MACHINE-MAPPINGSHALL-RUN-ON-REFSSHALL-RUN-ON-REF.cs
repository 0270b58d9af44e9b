/*
 * Maps one SHALL-RUN-ON-REF element to an object. DEST is a required attribute parsed into
 * PROCESSOR_CORE__SUBTYPES_ENUM, while S, T, BASE, BLUEPRINT-VALUE and INDEX are optional string
 * attributes kept in fields inherited from ARRefBase, and the element's text becomes Value.
 * WriteXml sizes the buffer and writes the start tag, adding xsi:type only when the caller's type
 * name differs. It then writes the attributes in a fixed order, the encoded text and the end tag.
 * FromXml walks the attributes on the shared scanner, rejects repeats and a missing DEST, skips
 * unknown ones, and reads the text when the element has content. The SHALL-RUN-ON-REFS wrapper
 * calls both methods once per child.
 */
using StreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public class PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF : ValreRex.ASLL.ARRefBase
    {
        /// <summary>
        /// Holds the enum's zero value after construction; FromXml either overwrites it or throws,
        /// because DEST is required.
        /// </summary>
        protected PROCESSOR_CORE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content of the element; null writes nothing between the tags.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Gets or sets DEST.
        /// </summary>
        public PROCESSOR_CORE__SUBTYPES_ENUM DEST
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
        /// Gets or sets #text.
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
        /// Generates the xml representation of this instance.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter that receives the xml characters.</param>
        /// <param name="sTag">The tag name to use for the instance.</param>
        /// <param name="sType">The type name to use for the instance if it uses inheritance.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break; ToXml appends it.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate is 5 plus the tag length, a fixed 22, and for each optional string its
            // fixed overhead plus eight characters per source character. For example, a
            // 16-character tag with only S = "ab" set gives 21 + 22 + (5+16) + 5 + 8 + 19 + 9 + 59
            // + 12 = 176.
            int capa = ((5 + sTag.Length)
                        + (8 + 14)
                        + (5 + (((this.m_S != null)
                                ? (this.m_S.Length << 3)
                                : 0))) // " S=\"\""
                        + (5 + (((this.m_T != null)
                                ? (this.m_T.Length << 3)
                                : 0))) // " T=\"\""
                        + (8 + (((this.m_BASE != null)
                                ? (this.m_BASE.Length << 3)
                                : 0))) // " BASE=\"\""
                        + (19 + (((this.m_BLUEPRINT_VALUE != null)
                                ? (this.m_BLUEPRINT_VALUE.Length << 3)
                                : 0))) // " BLUEPRINT-VALUE=\"\""
                        + (9 + (((this.m_INDEX != null)
                                ? (this.m_INDEX.Length << 3)
                                : 0))) // " INDEX=\"\""
                        + 59
                        + 12);
            sbXml.AddCapacity(((uint)(capa)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The list wrapper passes exactly this name, so xsi:type appears only when a caller
            // writes the element under another type name.
            if ((sType != "PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFSSHALL-RUN-ON-REF"))
            {
                sbXml.Append(" xsi:type=\"PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFSSHALL-RUN-ON-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if (((int)(this.m_DEST)) < 1)
            {
                sbXml.AppendValue(EnumNames.PROCESSOR_CORE__SUBTYPES_ENUM[((int)(this.m_DEST))]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null and always in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX; an empty string still yields the attribute with an
            // empty value.
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncode(this.m_S);
                sbXml.Append('"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncode(this.m_T);
                sbXml.Append('"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncode(this.m_BASE);
                sbXml.Append('"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncode(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncode(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if ((this.m_Value != null))
            {
                sbXml.AppendEncode(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF FromXml(string sXml)
        {
            // Parses a standalone element string; the scanner is disposed after this single
            // element and the end-tag flag is dropped.
            using (StreamReader sr = new StreamReader(sXml, "SHALL-RUN-ON-REF", false))
            {
                bool bScanEndTag;
                return PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF.FromXml(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with the cursor after the element name, where attributes begin, and returns with
        /// it past the element's text, leaving the closing tag for the caller.
        /// </summary>
        internal static unsafe PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF FromXml(StreamReader s, out bool bScanEndTag)
        {
            PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF obj = new PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF();
            // One flag per attribute records whether it was seen, so a second occurrence throws
            // AlreadyDefinedAttribute with the current line.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // 16 characters cover the widest attribute test, the four 8-byte reads for
                // BLUEPRINT-VALUE.
                s.EnsureBuffer(16);
                // sAttribute is set to each candidate name before its test and cleared after the
                // loop, so while a value is parsed it names the attribute being read.
                s.sAttribute = "DEST";
                // A one-character check at cur+1 filters cheaply. Then one 8-byte read covers four
                // characters and the fifth is compared on its own, with both differences OR-ed to
                // zero on a match, and the cursor then moves 5.
                if ((s.pcur[((int)(1 + s.cur))]) == 'E'
                            && ((*((long*)(&s.pcur[((int)(s.cur))])) - 23644254530502724L)
                                | (long)(uint)((s.pcur[((int)(4 + s.cur))]) - 61)) == 0L)
                {
                    s.cur += (5);
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.AlreadyDefinedAttribute, "DEST", s.pLine);
                    }
                    // SearchEnumName receives the enum's name table, and its integer result is
                    // cast to the enum.
                    obj.m_DEST = ((PROCESSOR_CORE__SUBTYPES_ENUM)(s.SearchEnumName(EnumNames.PROCESSOR_CORE__SUBTYPES_ENUM)));
                    bDEST = true;
                }
                else
                {
                    s.sAttribute = "S";
                    // S and T are each matched by one 32-bit read covering two characters, after
                    // which the cursor moves 2.
                    if (((*((uint*)(&s.pcur[s.cur]))) == (3997779u)))
                    {
                        s.cur += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.AlreadyDefinedAttribute, "S", s.pLine);
                        }
                        obj.m_S = s.GetAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.sAttribute = "T";
                        if (((*((uint*)(&s.pcur[s.cur]))) == (3997780u)))
                        {
                            s.cur += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.AlreadyDefinedAttribute, "T", s.pLine);
                            }
                            obj.m_T = s.GetAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.sAttribute = "BASE";
                            if ((s.pcur[((int)(1 + s.cur))]) == 'A'
                                        && ((*((long*)(&s.pcur[((int)(s.cur))])) - 19422129879580738L)
                                            | (long)(uint)((s.pcur[((int)(4 + s.cur))]) - 61)) == 0L)
                            {
                                s.cur += (5);
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.AlreadyDefinedAttribute, "BASE", s.pLine);
                                }
                                obj.m_BASE = s.GetAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.sAttribute = "BLUEPRINT-VALUE";
                                // Four 8-byte reads compare 16 characters, matching the
                                // 16-character advance below.
                                if ((s.pcur[((int)(1 + s.cur))]) == 'L'
                                            && ((*((long*)(&s.pcur[((int)(s.cur))])) - 19422138470236226L)
                                                | (*((long*)(&s.pcur[((int)(4 + s.cur))])) - 21955361721417808L)
                                                | (*((long*)(&s.pcur[((int)(8 + s.cur))])) - 18296242856329300L)
                                                | (*((long*)(&s.pcur[((int)(12 + s.cur))])) - 17170269937664076L)) == 0L)
                                {
                                    s.cur += (16);
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.AlreadyDefinedAttribute, "BLUEPRINT-VALUE", s.pLine);
                                    }
                                    obj.m_BLUEPRINT_VALUE = s.GetAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sAttribute = "INDEX";
                                    // An 8-byte read plus a 32-bit read compare six characters,
                                    // matching the advance of 6.
                                    if ((s.pcur[((int)(1 + s.cur))]) == 'N'
                                                && ((*((long*)(&s.pcur[((int)(s.cur))])) - 19422065455923273L)
                                                    | (long)(*((uint*)(&s.pcur[((int)(4 + s.cur))])) - 3997784u)) == 0L)
                                    {
                                        s.cur += (6);
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.AlreadyDefinedAttribute, "INDEX", s.pLine);
                                        }
                                        obj.m_INDEX = s.GetAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // With no known attribute matched, '>' or '/>' ends the
                                        // loop without being consumed. Anything else is skipped as
                                        // an unknown attribute, and the loop tries again.
                                        if (((s.pcur[((int)(s.cur))]) == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            if (((s.pcur[((int)(s.cur))]) == '/')
                                                        && ((s.pcur[((int)(1 + s.cur))]) == '>'))
                                            {
                                                break;
                                            }
                                            s.SkipXmlAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sAttribute = null;
            // Checked only after the whole attribute list is scanned; a missing DEST throws
            // RequiredAttributeMissing naming this type.
            if (!bDEST)
            {
                throw new XmlScanException(Error.RequiredAttributeMissing, "PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFSSHALL-RUN-ON-REF", s.pLine);
            }
            // bScanEndTag true tells the caller a closing tag remains. After '>' it stays true;
            // otherwise SkipEndTagForNoneEmpty decides, and when it returns false no text is read
            // and Value stays null.
            bScanEndTag = true;
            if (((s.pcur[((int)(s.cur))]) == '>'))
            {
                s.cur += 1;
            }
            else
            {
                bScanEndTag = s.SkipEndTagForNoneEmpty();
            }
            if (bScanEndTag)
            {
                string sText = s.ReadText();
                // Value joins ReadText's result with HandleChar's; string.Concat treats a null
                // part as empty, so Value is never null on this path.
                obj.m_Value = string.Concat(sText, s.HandleChar());
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return obj;
        }
    }
}
