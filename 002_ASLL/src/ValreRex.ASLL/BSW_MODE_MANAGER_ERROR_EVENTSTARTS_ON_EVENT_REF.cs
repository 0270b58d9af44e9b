/*
 * Writes and reads two reference elements. Each element has a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. Writing goes
 * from ToXml to ToXml2, which reserves an estimated buffer size and then emits the start tag, the
 * attributes, the text and the end tag. Reading goes from the string FromXml, which builds a
 * scanner, to the internal FromXml. That method checks raw characters at the scanner cursor iCur
 * to recognise attributes in any order, then reads the text. The scanner's cursor and its sTag
 * field are the only state the two FromXml methods share.
 */
using XmlXstream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST value as an enum. ToXml2 turns it back into text by using it as an index
        /// into EnumStrings.BSW_MODULE_ENTITY__SUBTYPES, so its numeric value must line up with
        /// that table.
        /// </summary>
        protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;
        public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST
        {
            set { m_DEST = value; }
            get { return m_DEST; }
        }

        /// <summary>
        /// Holds the element's text content. It stays null when the parsed element is self-closing,
        /// and ToXml2 writes nothing between the tags while it is null.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// Same output as ToXml2 plus a trailing CR LF, so each element written this way ends its
        /// own line. Callers that need the element inline use ToXml2 directly.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml2(sbXml, sTag, sType);
            sbXml.putChar('\r', '\n');
        }

        /// <summary>
        /// Builds a size estimate before writing anything, so the writer can reserve its buffer
        /// once. Each optional string adds a fixed part plus 8 per character only when it is
        /// non-null. For example, with sTag "STARTS-ON-EVENT-REF" (19 characters) and every string
        /// null, the total is 24 + 35 + 5 + 8 + 19 + 9 + 47 + 12 = 159. Setting S to "ab" raises it
        /// to 175.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            //first the info we already know to be true
            int iAttr0 = (+5 + sTag.Length);
            iAttr0 += (8 + 22 + 5 + (m_S == null ? 0 : (m_S.Length * 8)));
            iAttr0 += (5 + (m_T == null ? 0 : (m_T.Length * 8)));
            iAttr0 += (8 + (m_BASE == null ? 0 : (m_BASE.Length * 8)));
            iAttr0 += (19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)));
            iAttr0 += (9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8)));
            iAttr0 += 47;
            // Both branches of the conditional give 0, so this step always adds 12 no matter how
            // long the text is.
            iAttr0 += (12 + (m_Value == null ? 0 : 0));
            sbXml.reserve((uint)iAttr0);

            sbXml.putChar('<');
            sbXml.Write(sTag);
            // An xsi:type attribute is written only when the caller's expected type name differs
            // from this class's element type.
            if (sType != "BSW-MODE-MANAGER-ERROR-EVENTSTARTS-ON-EVENT-REF") sbXml.Write(@" xsi:type=""BSW-MODE-MANAGER-ERROR-EVENTSTARTS-ON-EVENT-REF""");
            sbXml.Write(" DEST=\"");
            // The DEST name is written only for enum values below 4. Any other value leaves an
            // empty DEST="" attribute.
            if ((int)m_DEST < 4) sbXml.WriteName(EnumStrings.BSW_MODULE_ENTITY__SUBTYPES[(int)m_DEST]);
            sbXml.putChar('"');
            // Each optional attribute is emitted only when non-null, and its value passes through
            // WriteEscaped. The write order is S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.putChar('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.putChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.putChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.putChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.putChar('"');
            }

            sbXml.putChar('>');
            // The start tag is always closed with '>' and the end tag is always written, even when
            // there is no text.
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string with this element as its root. The using block disposes the
        /// scanner, and the end-tag flag from the inner parse is discarded.
        /// </summary>
        public static BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml)
        {
            using (XmlXstream x1 = new XmlXstream(sXml, "STARTS-ON-EVENT-REF", false))
            {
                bool bScanEndTag;
                return FromXml(x1, out bScanEndTag);
            }
        }


        /// <summary>
        /// Parses from the scanner's current position, which must sit just past the element name.
        /// bScanEndTag reports whether the element has a body (true) or was self-closing.
        /// </summary>
        internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF FromXml(XmlXstream x1, out bool bScanEndTag)
        {
            BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF r = new BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF();
            bool bA_DEST = false;
            bool bA_S = false;
            bool bA_T = false;
            bool bA_BASE = false;
            bool bA_BLUEPRINT_VALUE = false;
            bool bA_INDEX = false;
            // Each pass tries every known attribute at iCur. A match advances the cursor, reads
            // the value and restarts the loop. Unknown attributes are skipped, and the loop stops
            // at '>' or "/>".
            while (true)
            {
                //xstreamintegrity check
                x1.Sync();

                //check fixed length
                x1.Reserve(16);

                //check attributes
                x1.sTag = "DEST";
                // The single-character test at iCur + 1 is a cheap filter before the wider reads.
                // Each difference is ORed into one value, which is zero only when every compared
                // word matches, so one test covers the whole name. On a match the cursor moves 5
                // characters ahead.
                if (x1.pXml[x1.iCur + 1] == (ushort)'E'
                    && ((*((long*)(x1.pXml + x1.iCur)) - 23644254530502724L
                        | *((ushort*)(x1.pXml + x1.iCur + 4)) - 61)) == 0)
                {
                    x1.iCur += 5;
                    // x1.sTag was set just above, so a repeated attribute is reported by name. The
                    // first value read is kept.
                    if (bA_DEST) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    // ScanEnum turns the attribute text into an index into the same string table
                    // that ToXml2 uses for writing.
                    r.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)x1.ScanEnum(EnumStrings.BSW_MODULE_ENTITY__SUBTYPES);
                    bA_DEST = true;
                    continue;
                }
                x1.sTag = "S";
                // A single 4-byte read compares two characters at once. On a match the cursor
                // moves 2 characters ahead.
                if (*((uint*)(x1.pXml + x1.iCur)) == 0x3D0053u)
                {
                    x1.iCur += 2;
                    if (bA_S) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_S = x1.ScanString();
                    bA_S = true;
                    continue;
                }
                x1.sTag = "T";
                if (*((uint*)(x1.pXml + x1.iCur)) == 0x3D0054u)
                {
                    x1.iCur += 2;
                    if (bA_T) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_T = x1.ScanString();
                    bA_T = true;
                    continue;
                }
                x1.sTag = "BASE";
                if (x1.pXml[x1.iCur + 1] == (ushort)'A'
                    && ((*((long*)(x1.pXml + x1.iCur)) - 19422129879580738L
                        | *((ushort*)(x1.pXml + x1.iCur + 4)) - 61)) == 0)
                {
                    x1.iCur += 5;
                    if (bA_BASE) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_BASE = x1.ScanString();
                    bA_BASE = true;
                    continue;
                }
                x1.sTag = "BLUEPRINT-VALUE";
                // The widest check in the loop. It makes four 8-byte reads at character offsets 0,
                // 4, 8 and 12, reaching 16 characters past iCur, which matches the 16 reserved at
                // the top of the loop.
                if (x1.pXml[x1.iCur + 1] == (ushort)'L'
                    && ((*((long*)(x1.pXml + x1.iCur)) - 19422138470236226L
                        | *((long*)(x1.pXml + x1.iCur + 4)) - 21955361721417808L
                        | *((long*)(x1.pXml + x1.iCur + 8)) - 18296242856329300L
                        | *((long*)(x1.pXml + x1.iCur + 12)) - 17170269937664076L)) == 0)
                {
                    x1.iCur += 16;
                    if (bA_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_BLUEPRINT_VALUE = x1.ScanString();
                    bA_BLUEPRINT_VALUE = true;
                    continue;
                }
                x1.sTag = "INDEX";
                // Combines an 8-byte read with a 4-byte read at offset 4. On a match the cursor
                // moves 6 characters ahead.
                if (x1.pXml[x1.iCur + 1] == (ushort)'N'
                    && (((*((long*)(x1.pXml + x1.iCur)) - 19422065455923273L)
                        | (*((uint*)(x1.pXml + x1.iCur + 4)) - 3997784)) == 0))
                {
                    x1.iCur += 6;
                    if (bA_INDEX) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_INDEX = x1.ScanString();
                    bA_INDEX = true;
                    continue;
                }

                //we are done with arrtibutes if we have the end tag or a close
                if (x1.pXml[x1.iCur] == '>'
                    || (x1.pXml[x1.iCur] == '/' && x1.pXml[x1.iCur + 1] == '>')) break;

                //the xml has the wrong tags
                x1.SkipAttribute();
            }
            // Clears the attribute name so later scanner errors are not reported under the last
            // attribute that was tried.
            x1.sTag = null;

            // DEST is the only required attribute. Any of the others may be missing, and then its
            // field stays null.
            if (!bA_DEST) throw new XmlScanException(Error.NodeStructureWrong, "BSW-MODE-MANAGER-ERROR-EVENTSTARTS-ON-EVENT-REF", x1.Position);

            //check if the end tag was already scanned
            bScanEndTag = true;
            // A plain '>' means a body follows, so it is consumed and bScanEndTag stays true.
            // Otherwise ScanClose handles the "/>" form, and its result decides whether text is
            // read.
            if (x1.pXml[x1.iCur] == '>')
            {
                ++x1.iCur;
            }
            else bScanEndTag = x1.ScanClose();

            //scan the varchardata
            if (bScanEndTag)
            {
                string sText = x1.ScanText();
                // The text is made of what ScanText returns followed by what ScanCollected
                // returns. For an empty body, Value ends up as the result of that joining rather
                // than null.
                r.m_Value = sText + x1.ScanCollected();

                //get the endtag
                x1.Sync();
            }
            else x1.Sync(); //for a single tag, just skip the space.

            // The returned object has every attribute field that was found set, with DEST always
            // present.
            return r;
        }
    }

    public partial class BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Same role as DEST in the first class, but it indexes
        /// EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES.
        /// </summary>
        protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            set { m_DEST = value; }
            get { return m_DEST; }
        }

        /// <summary>
        /// Element text. As in the first class, it stays null when the element is self-closing.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// Adds CR LF after the element written by ToXml2.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml2(sbXml, sTag, sType);
            sbXml.putChar('\r', '\n');
        }

        /// <summary>
        /// Uses the same estimate scheme as the first class but with different fixed parts. With
        /// sTag "MODE-GROUP-REF" (14 characters) and all strings null, the total is 19 + 45 + 5 + 8
        /// + 19 + 9 + 42 + 12 = 159.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            //first the info we already know to be true
            int iAttr0 = (+5 + sTag.Length);
            iAttr0 += (8 + 32 + 5 + (m_S == null ? 0 : (m_S.Length * 8)));
            iAttr0 += (5 + (m_T == null ? 0 : (m_T.Length * 8)));
            iAttr0 += (8 + (m_BASE == null ? 0 : (m_BASE.Length * 8)));
            iAttr0 += (19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)));
            iAttr0 += (9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8)));
            iAttr0 += 42;
            iAttr0 += (12 + (m_Value == null ? 0 : 0));
            sbXml.reserve((uint)iAttr0);

            sbXml.putChar('<');
            sbXml.Write(sTag);
            if (sType != "BSW-MODE-MANAGER-ERROR-EVENTMODE-GROUP-REF") sbXml.Write(@" xsi:type=""BSW-MODE-MANAGER-ERROR-EVENTMODE-GROUP-REF""");
            sbXml.Write(" DEST=\"");
            // Only enum value 0 is written by name here. Any other value gives an empty DEST="".
            if ((int)m_DEST < 1) sbXml.WriteName(EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES[(int)m_DEST]);
            sbXml.putChar('"');
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.putChar('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.putChar('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.putChar('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.putChar('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.putChar('"');
            }

            sbXml.putChar('>');
            if (m_Value != null)
            {
                sbXml.WriteEscaped(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Root-level parse for this element name. The scanner is disposed after the inner parse
        /// returns.
        /// </summary>
        public static BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF FromXml(string sXml)
        {
            using (XmlXstream x1 = new XmlXstream(sXml, "MODE-GROUP-REF", false))
            {
                bool bScanEndTag;
                return FromXml(x1, out bScanEndTag);
            }
        }


        /// <summary>
        /// Same attribute loop, required DEST check and body handling as the first class's FromXml.
        /// The only differences are the result type and the enum table passed to ScanEnum.
        /// </summary>
        internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF FromXml(XmlXstream x1, out bool bScanEndTag)
        {
            BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF r = new BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF();
            bool bA_DEST = false;
            bool bA_S = false;
            bool bA_T = false;
            bool bA_BASE = false;
            bool bA_BLUEPRINT_VALUE = false;
            bool bA_INDEX = false;
            while (true)
            {
                //xstreamintegrity check
                x1.Sync();

                //check fixed length
                x1.Reserve(16);

                //check attributes
                x1.sTag = "DEST";
                // The same packed DEST comparison as in the first class, with the cursor advanced
                // 5 characters on a match.
                if (x1.pXml[x1.iCur + 1] == (ushort)'E'
                    && ((*((long*)(x1.pXml + x1.iCur)) - 23644254530502724L
                        | *((ushort*)(x1.pXml + x1.iCur + 4)) - 61)) == 0)
                {
                    x1.iCur += 5;
                    if (bA_DEST) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)x1.ScanEnum(EnumStrings.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES);
                    bA_DEST = true;
                    continue;
                }
                x1.sTag = "S";
                if (*((uint*)(x1.pXml + x1.iCur)) == 0x3D0053u)
                {
                    x1.iCur += 2;
                    if (bA_S) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_S = x1.ScanString();
                    bA_S = true;
                    continue;
                }
                x1.sTag = "T";
                if (*((uint*)(x1.pXml + x1.iCur)) == 0x3D0054u)
                {
                    x1.iCur += 2;
                    if (bA_T) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_T = x1.ScanString();
                    bA_T = true;
                    continue;
                }
                x1.sTag = "BASE";
                if (x1.pXml[x1.iCur + 1] == (ushort)'A'
                    && ((*((long*)(x1.pXml + x1.iCur)) - 19422129879580738L
                        | *((ushort*)(x1.pXml + x1.iCur + 4)) - 61)) == 0)
                {
                    x1.iCur += 5;
                    if (bA_BASE) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_BASE = x1.ScanString();
                    bA_BASE = true;
                    continue;
                }
                x1.sTag = "BLUEPRINT-VALUE";
                if (x1.pXml[x1.iCur + 1] == (ushort)'L'
                    && ((*((long*)(x1.pXml + x1.iCur)) - 19422138470236226L
                        | *((long*)(x1.pXml + x1.iCur + 4)) - 21955361721417808L
                        | *((long*)(x1.pXml + x1.iCur + 8)) - 18296242856329300L
                        | *((long*)(x1.pXml + x1.iCur + 12)) - 17170269937664076L)) == 0)
                {
                    x1.iCur += 16;
                    if (bA_BLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_BLUEPRINT_VALUE = x1.ScanString();
                    bA_BLUEPRINT_VALUE = true;
                    continue;
                }
                x1.sTag = "INDEX";
                if (x1.pXml[x1.iCur + 1] == (ushort)'N'
                    && (((*((long*)(x1.pXml + x1.iCur)) - 19422065455923273L)
                        | (*((uint*)(x1.pXml + x1.iCur + 4)) - 3997784)) == 0))
                {
                    x1.iCur += 6;
                    if (bA_INDEX) throw new XmlScanException(Error.AttributeRepeated, x1.sTag, x1.Position);
                    r.m_INDEX = x1.ScanString();
                    bA_INDEX = true;
                    continue;
                }

                //we are done with arrtibutes if we have the end tag or a close
                if (x1.pXml[x1.iCur] == '>'
                    || (x1.pXml[x1.iCur] == '/' && x1.pXml[x1.iCur + 1] == '>')) break;

                //the xml has the wrong tags
                x1.SkipAttribute();
            }
            x1.sTag = null;

            // Without DEST the element is rejected, and the error carries this class's element
            // type name.
            if (!bA_DEST) throw new XmlScanException(Error.NodeStructureWrong, "BSW-MODE-MANAGER-ERROR-EVENTMODE-GROUP-REF", x1.Position);

            //check if the end tag was already scanned
            bScanEndTag = true;
            // '>' opens a body, while the other branch lets ScanClose settle the self-closing
            // case.
            if (x1.pXml[x1.iCur] == '>')
            {
                ++x1.iCur;
            }
            else bScanEndTag = x1.ScanClose();

            //scan the varchardata
            if (bScanEndTag)
            {
                string sText = x1.ScanText();
                r.m_Value = sText + x1.ScanCollected();

                //get the endtag
                x1.Sync();
            }
            else x1.Sync(); //for a single tag, just skip the space.

            // Value is null only for the self-closing form.
            return r;
        }
    }
}
