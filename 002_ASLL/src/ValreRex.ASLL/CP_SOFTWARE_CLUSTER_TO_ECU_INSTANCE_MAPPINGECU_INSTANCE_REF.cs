/*
 * Converts one ECU-INSTANCE-REF reference element between an object and XML text. ToXml wraps
 * ToInnerXml, which reserves writer space and writes the start tag, an optional xsi:type, the DEST
 * attribute, any non-null optional attributes, the escaped text value and the end tag. FromXml
 * opens a scanner on a string and hands it to InnerFromXml. InnerFromXml reads the attributes in
 * any order, rejects duplicates and a missing DEST, and then reads the element's text into Value.
 * It reports through its out parameter whether content parsing ran after the start tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF : ARRefBase
    {
        #region Attributes


        // Member variable
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
        // Member variable
        protected string m_Value;

        /// <summary>
        /// Written as the DEST attribute and required on parsing. ToInnerXml writes its enum text
        /// only when the integer value is below 1.
        /// </summary>
        public ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            [DebuggerStepThrough]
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
        /// Holds the element's text content, which is escaped when written. On parsing it stays
        /// null when bScanEndTag ends up false.
        /// </summary>
        public string Value
        {
            [DebuggerStepThrough]
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Guard.Check runs before any output. The complete element is then followed by CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToInnerXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToInnerXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int cb;


             // Estimates the output size from fixed counts for the punctuation and attribute
             // names, plus eight per character of each non-null optional attribute. With sTag
             // "ECU-INSTANCE-REF" (16 characters) and every optional attribute null, it is
             // 5+16+8+12+5+5+8+19+9+59+12 = 158. The length of m_Value is not counted.
             cb = 5 + sTag.Length + 8 + 12 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 59 + 12;

            sbXml.Reserve((uint) cb);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGECU-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGECU-INSTANCE-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // DEST="" is always written, but the enum text goes inside the quotes only for values
            // below 1. With 0, the first entry of EcuInstanceSubtypes is used. Any higher value
            // leaves the quotes empty.
            if ((int) m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.EcuInstanceSubtypes[(int) m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is emitted only when its field is non-null, and its value is
            // escaped. An empty string still produces the attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }


            sbXml.Append('>');

            // A null Value gives a start tag followed directly by the end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);

        }

        public static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is disposed when parsing returns or throws. The end-tag flag from
            // InnerFromXml is discarded here.
            using (XmlScan s = new XmlScan(sXml, "ECU-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF.InnerFromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// pBuf holds UTF-16 text, so the character index iPos is multiplied by 2 to get a byte
        /// offset. The cursor starts at the attribute area of the start tag.
        /// </summary>
        internal unsafe static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF InnerFromXml(XmlScan s, out bool bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF o = new CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF();

            // Holds one seen-flag per attribute. A second occurrence of an attribute throws
            // DuplicateAttribute, and the DEST flag is checked again after the loop.
            bool bwDEST;
            bool bwS;
            bool bwT;
            bool bwBASE;
            bool bwBLUEPRINT_VALUE;
            bool bwINDEX;
            bwDEST=false;
            bwS=false;
            bwT=false;
            bwBASE=false;
            bwBLUEPRINT_VALUE=false;
            bwINDEX=false;
            while (true)
            {
                // Each pass skips whitespace, then verifies 16 characters ahead, because the
                // widest comparison below reads 16. AttrName names the attribute being tested
                // until it is reset to null after the loop.
                s.Skip();
                s.Verify(16);
                s.AttrName = "DEST";
                // Each test first checks the single character at iPos+1. It then ORs the
                // differences between wider packed reads and constants, and matches only when
                // every difference is zero. On a match, iPos moves past the name plus one more
                // character: 5 for DEST, 2 for S and T.
                if ((*((ushort*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) == 69 && ((*((long*) ((byte*) s.pBuf + s.iPos * 2))) - unchecked(23644254530502724L) | (*((ushort*) ((byte*) s.pBuf + (s.iPos + 4u) * 2))) - 61) == 0)
                {
                    s.iPos += 5u;
                    if (bwDEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.char_pos);
                    }
                    // ParseEnum maps the attribute text through the same EcuInstanceSubtypes table
                    // that ToInnerXml writes from.
                    o.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM) s.ParseEnum(EnumStrings.EcuInstanceSubtypes);
                    bwDEST = true;
                }
                else
                {
                    s.AttrName = "S";
                    if ((*((int*) ((byte*) s.pBuf + s.iPos * 2))) == 3997779)
                    {
                        s.iPos += 2u;
                        if (bwS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.char_pos);
                        }
                        // The S, T, BASE, BLUEPRINT-VALUE and INDEX values are all read through
                        // ReferenceName.
                        o.m_S = s.ReferenceName();
                        bwS = true;
                    }
                    else
                    {
                        s.AttrName = "T";
                        if ((*((int*) ((byte*) s.pBuf + s.iPos * 2))) == 3997780)
                        {
                            s.iPos += 2u;
                            if (bwT)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.char_pos);
                            }
                            o.m_T = s.ReferenceName();
                            bwT = true;
                        }
                        else
                        {
                            s.AttrName = "BASE";
                            if ((*((ushort*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) == 65 && ((*((long*) ((byte*) s.pBuf + s.iPos * 2))) - unchecked(19422129879580738L) | (*((ushort*) ((byte*) s.pBuf + (s.iPos + 4u) * 2))) - 61) == 0)
                            {
                                s.iPos += 5u;
                                if (bwBASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.char_pos);
                                }
                                o.m_BASE = s.ReferenceName();
                                bwBASE = true;
                            }
                            else
                            {
                                s.AttrName = "BLUEPRINT-VALUE";
                                if ((*((ushort*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) == 76 && ((*((long*) ((byte*) s.pBuf + s.iPos * 2))) - unchecked(19422138470236226L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 4u) * 2))) - unchecked(21955361721417808L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 8u) * 2))) - unchecked(18296242856329300L) | (*((long*) ((byte*) s.pBuf + (s.iPos + 12u) * 2))) - unchecked(17170269937664076L)) == 0)
                                {
                                    // This is the longest match, and its 16-character advance
                                    // equals the Verify(16) window.
                                    s.iPos += 16u;
                                    if (bwBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.char_pos);
                                    }
                                    o.m_BLUEPRINT_VALUE = s.ReferenceName();
                                    bwBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.AttrName = "INDEX";
                                    if ((*((ushort*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) == 78 && ((*((long*) ((byte*) s.pBuf + s.iPos * 2))) - unchecked(19422065455923273L) | (*((int*) ((byte*) s.pBuf + (s.iPos + 4u) * 2))) - 3997784) == 0)
                                    {
                                        s.iPos += 6u;
                                        if (bwINDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.char_pos);
                                        }
                                        o.m_INDEX = s.ReferenceName();
                                        bwINDEX = true;
                                    }
                                    else if ((*((ushort*) ((byte*) s.pBuf + s.iPos * 2))) == 62 || (*((ushort*) ((byte*) s.pBuf + s.iPos * 2))) == 47 && (*((ushort*) ((byte*) s.pBuf + (s.iPos + 1u) * 2))) == 62)
                                    {
                                        // The loop ends only when the character, or character
                                        // pair, at iPos equals the fixed end values.
                                        break;
                                    }
                                    else
                                    {
                                        // Text that matches no attribute and no end goes to
                                        // BadAttrib.
                                        s.BadAttrib();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.AttrName = null;
            // DEST is required. Without it, parsing fails with MissingAttribute, which names the
            // element type even when every other attribute was read.
            if (!bwDEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPINGECU-INSTANCE-REF", s.char_pos);
            }
            bScanEndTag = true;
            // If the single character at iPos matches, it is consumed and content parsing follows.
            // Otherwise, AttrEnd decides whether content follows.
            if ((*((ushort*) ((byte*) s.pBuf + s.iPos * 2))) == 62)
            {
                s.iPos += 1;
            }
            else
            {
                bScanEndTag = s.AttrEnd();
            }
            if (bScanEndTag)
            {

                string sValue;
                sValue = s.DataUntilStartTag();
                // Value joins the text up to the next start tag with the result of
                // MixedElementEnd. String concatenation treats a null on either side as empty.
                o.m_Value = sValue + s.MixedElementEnd();

                // Trailing whitespace is skipped on both branches, so the caller resumes at the
                // next markup.
                s.Skip();

            }
            else
            {


                s.Skip();
            }
            return o;
        }


        #endregion // Methods

    }
}
