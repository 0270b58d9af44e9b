/*
 * Serializes and parses two XML element types: a reference element and a container that holds a
 * list of such references. The reference element carries a required DEST attribute, the optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Writing goes from the
 * container's InternalToXml to each reference's ToXml. Reading goes from the container's
 * InternalFromXml to the reference's InternalFromXml, once for each matching child start tag. Both
 * readers share one XmlScanner and advance its m_nInputPos and tag stack, so each leaves the
 * position just past what it consumed. The reference reader's out flag tells the container whether
 * a closing tag still has to be matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF : ARRefBase
    {
        #region Fields

        /// <summary>
        /// Destination kind, written as the DEST attribute. Parsing throws ATTR_MISSING when the
        /// attribute is absent.
        /// </summary>
        protected APPLICATION_PARTITION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text content. Null writes nothing between the tags, while parsing always stores
        /// a string, at least an empty one, when the element has a body.
        /// </summary>
        protected string m_Value;
        #endregion

        #region Properties

        public APPLICATION_PARTITION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        /// <summary>
        /// Writes the element, then a CRLF line break. InternalToXml alone writes no trailing
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Contract.Requires((sbXml != null))       ;
            InternalToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size reservation made of fixed counts for the tag, markup and DEST, plus eight per
            // character of each inherited optional attribute that is set; m_Value is not counted.
            // With sTag "X" and only S = "ab" set, the sum is 2+3+1+8+21+5+16+5+8+19+9+97+12 =
            // 206.
            int nCapacity = 2 + 3 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 97 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name. The container passes exactly that name, so nested
            // references omit it.
            if (sType != "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGAPPLICATION-PARTITION-REFSAPPLICATION-PARTITION-REF")
            {
                sbXml.Write(" xsi:type=\"APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGAPPLICATION-PARTITION-REFSAPPLICATION-PARTITION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // Only enum values below 1 are looked up in the literal table. Any other value leaves
            // DEST as an empty quoted string.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteLiteral(EnumLiterals.ApplicationPartitionSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');
            // Each optional attribute is written only when it is non-null, and its value goes
            // through WriteEncoded. An empty string still produces the attribute with an empty
            // value.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEncoded(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEncoded(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null)
            {
                sbXml.WriteEncoded(m_Value);
            }
            // The value text follows '>' directly with no line break, so the element stays on one
            // line.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary> APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPING.APPLICATION-PARTITION-REFS.APPLICATION-PARTITION-REF </summary>
        public static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF FromXml(string sXml)
        {
            // The scanner is opened for a root named APPLICATION-PARTITION-REF and disposed when
            // parsing ends. The end-tag flag is discarded because nothing follows at this level.
            Contract.Requires((sXml != null));
            using (XmlScanner s = new XmlScanner(sXml, "APPLICATION-PARTITION-REF", false))
            {
                return InternalFromXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name inside the start tag. Reads
        /// attributes until '&gt;' or '/&gt;', then the text body if there is one. bScanEndTag
        /// reports whether the caller must still consume a closing tag.
        /// </summary>
        internal static unsafe APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF value = new APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF();
            // One flag per attribute, so a repeated attribute throws ATTR_USED_TWICE rather than
            // overwriting the first value.
            bool flagDEST = false;
            bool flagS = false;
            bool flagT = false;
            bool flagBASE = false;
            bool flagBLUEPRINT_VALUE = false;
            bool flagINDEX = false;
            while (true)
            {
                s.FetchToken();
                // Sixteen characters must be readable because the longest test below reads a long
                // at pInput + 12, which covers characters 12 to 15.
                s.EnsureInputAvailable(16);
                char* pInput = s.InputChars + s.m_nInputPos;
                // s.Ident is set to the attribute name before each test and cleared after the
                // loop. The scanner therefore holds the name being matched while a value is read
                // or an error is raised.
                s.Ident = "DEST";
                // Each test compares several characters at once by subtracting packed constants
                // and OR-ing the differences; the total is zero only when every part matches. The
                // single-character check in front rejects most mismatches before the wide reads.
                if (pInput[1] == 'E' && (*(long*)pInput - 23644254530502724L | (long)(uint)(pInput[4] - '=')) == 0L)
                {
                    // Skips the four letters of DEST and the '=' checked at pInput[4], leaving the
                    // scanner at the quoted value.
                    s.m_nInputPos += 5U;
                    if (flagDEST)
                    {
                        throw new XmlScanException(Error.ATTR_USED_TWICE, "DEST", s.Line);
                    }
                    else
                    {
                        value.m_DEST = (APPLICATION_PARTITION__SUBTYPES_ENUM)s.AttributeToEnum(EnumLiterals.ApplicationPartitionSubtypes);
                    }
                    flagDEST = true;
                }
                else
                {
                    s.Ident = "S";
                    // A two-character comparison of the one-letter name and the character after
                    // it. The advance of 2 passes both.
                    if (*(uint*)pInput == 3997779U)
                    {
                        s.m_nInputPos += 2U;
                        if (flagS)
                        {
                            throw new XmlScanException(Error.ATTR_USED_TWICE, "S", s.Line);
                        }
                        else
                        {
                            value.m_S = s.ScanAttributeValue();
                        }
                        flagS = true;
                    }
                    else
                    {
                        s.Ident = "T";
                        if (*(uint*)pInput == 3997780U)
                        {
                            s.m_nInputPos += 2U;
                            if (flagT)
                            {
                                throw new XmlScanException(Error.ATTR_USED_TWICE, "T", s.Line);
                            }
                            else
                            {
                                value.m_T = s.ScanAttributeValue();
                            }
                            flagT = true;
                        }
                        else
                        {
                            s.Ident = "BASE";
                            if (pInput[1] == 'A' && (*(long*)pInput - 19422129879580738L | (long)(uint)(pInput[4] - '=')) == 0L)
                            {
                                s.m_nInputPos += 5U;
                                if (flagBASE)
                                {
                                    throw new XmlScanException(Error.ATTR_USED_TWICE, "BASE", s.Line);
                                }
                                else
                                {
                                    value.m_BASE = s.ScanAttributeValue();
                                }
                                flagBASE = true;
                            }
                            else
                            {
                                s.Ident = "BLUEPRINT-VALUE";
                                if (pInput[1] == 'L' && (*(long*)pInput - 19422138470236226L | *(long*)(pInput + 4) - 21955361721417808L | *(long*)(pInput + 8) - 18296242856329300L | *(long*)(pInput + 12) - 17170269937664076L) == 0L)
                                {
                                    // Sixteen covers the fifteen characters of BLUEPRINT-VALUE
                                    // plus the character that follows, which is the last one
                                    // compared.
                                    s.m_nInputPos += 16U;
                                    if (flagBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.ATTR_USED_TWICE, "BLUEPRINT-VALUE", s.Line);
                                    }
                                    else
                                    {
                                        value.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    }
                                    flagBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.Ident = "INDEX";
                                    // This test combines a long for characters 0 to 3 with a uint
                                    // for characters 4 and 5, hence the advance of 6.
                                    if (pInput[1] == 'N' && (*(long*)pInput - 19422065455923273L | (long)(*(uint*)(pInput + 4) - 3997784U)) == 0L)
                                    {
                                        s.m_nInputPos += 6U;
                                        if (flagINDEX)
                                        {
                                            throw new XmlScanException(Error.ATTR_USED_TWICE, "INDEX", s.Line);
                                        }
                                        else
                                        {
                                            value.m_INDEX = s.ScanAttributeValue();
                                        }
                                        flagINDEX = true;
                                    }
                                    else
                                    {
                                        // A token that matches no known attribute ends the loop if
                                        // it is '>' or '/>'. Otherwise ScanIllegalAttr handles it
                                        // and the loop fetches the next token.
                                        if (pInput[0] == '>' || pInput[0] == '/' && pInput[1] == '>')
                                        {
                                            break;
                                        }
                                        s.ScanIllegalAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.Ident = null;
            // DEST is the only required attribute. Because the check comes after the loop, a
            // missing DEST is reported whatever order the other attributes came in.
            if (!flagDEST)
            {
                throw new XmlScanException(Error.ATTR_MISSING, "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGAPPLICATION-PARTITION-REFSAPPLICATION-PARTITION-REF", s.Line);
            }
            bScanEndTag = true;
            // A plain '>' means the element has a body. Otherwise ScanTagEnd decides, and its
            // result tells the caller whether a closing tag follows.
            if (s.InputChars[s.m_nInputPos] == '>')
            {
                s.m_nInputPos++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                string pchpPack = s.MoveTokenToChars();
                // Text already held in the current token is joined with the rest of the character
                // data, and a null token counts as empty. String concatenation never yields null,
                // so m_Value is always set here.
                value.m_Value = ((pchpPack != null) ? pchpPack : string.Empty) + s.ScanPCDATA();
                s.FetchToken();
            }
            else
            {
                s.FetchToken();
            }
            return value;
        }
    }

    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS
    {
        #region Fields

        /// <summary>
        /// Child references in document order. The list stays null until the first child is read,
        /// so a container with no children parses to a null list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF> m_APPLICATION_PARTITION_REF;
        #endregion

        #region Properties

        public System.Collections.Generic.List<APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF> APPLICATION_PARTITION_REF
        {
            get { return m_APPLICATION_PARTITION_REF; }
            set { m_APPLICATION_PARTITION_REF = value; }
        }
        #endregion

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Contract.Requires((sbXml != null));
            InternalToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the opening tag and a CRLF, each non-null reference on its own line, then the end
        /// tag. Null entries are skipped, and a null list yields an empty container.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            int nCapacity = 2 + 3 + sTag.Length;
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_APPLICATION_PARTITION_REF != null)
            {
                foreach (APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF obj in m_APPLICATION_PARTITION_REF)
                {
                    if (obj != null)
                    {
                        // Passing the reference's own type name as sType keeps the xsi:type
                        // attribute out of each child.
                        obj.ToXml(sbXml, "APPLICATION-PARTITION-REF", "APPLICATION-PARTITION-TO-ECU-PARTITION-MAPPINGAPPLICATION-PARTITION-REFSAPPLICATION-PARTITION-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS FromXml(string sXml)
        {
            Contract.Requires((sXml != null));
            using (XmlScanner s = new XmlScanner(sXml, "APPLICATION-PARTITION-REFS", false))
            {
                return InternalFromXml(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner just after the container's name. It pushes the child tag name onto
        /// the tag stack and reads children while the next token is a matching start tag, then pops
        /// the stack. The first token that is not a child start tag ends the loop and is left for
        /// the caller.
        /// </summary>
        internal static unsafe APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS value = new APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS();
            bScanEndTag = true;
            if (s.InputChars[s.m_nInputPos] == '>')
            {
                s.m_nInputPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                s.m_nTagStackHeight++;
                s.TagStack[s.m_nTagStackHeight] = "APPLICATION-PARTITION-REF";
                while (true)
                {
                    s.FetchToken();
                    // The start-tag test reads characters 0 to 25, which are '<' followed by the
                    // child name.
                    s.EnsureInputAvailable(27);
                    char* pInput = s.InputChars + s.m_nInputPos;
                    if (pInput[0] != '<' || pInput[1] != 'A' || (*(long*)(pInput + 1) - 21392441832636481L | *(long*)(pInput + 5) - 23644177220960329L | *(long*)(pInput + 9) - 12666708964606025L | *(long*)(pInput + 13) - 23644250235273296L | *(long*)(pInput + 17) - 22236836698259529L | *(long*)(pInput + 21) - 19422125583302734L | (long)(uint)(pInput[25] - 'F')) != 0L || !s.IsInputAvailable(26U))
                    {
                        break;
                    }
                    // Skips '<' and the 25-character child name, so the child reader starts at its
                    // attributes.
                    s.m_nInputPos += 26U;
                    bool flag;
                    if (value.m_APPLICATION_PARTITION_REF == null)
                    {
                        value.m_APPLICATION_PARTITION_REF = new System.Collections.Generic.List<APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF>();
                    }
                    value.m_APPLICATION_PARTITION_REF.Add(APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFSAPPLICATION_PARTITION_REF.InternalFromXml(s, out flag));
                    // When the child had a body, its closing tag must come next: '</' plus the
                    // child name, 27 characters in all. A mismatch goes to ScanEnd with the
                    // expected name.
                    if (flag)
                    {
                        s.EnsureInputAvailable(28);
                        pInput = s.InputChars + s.m_nInputPos;
                        if (((long)(*(uint*)pInput - 3080252U) | *(long*)(pInput + 2) - 21392441832636481L | *(long*)(pInput + 6) - 23644177220960329L | *(long*)(pInput + 10) - 12666708964606025L | *(long*)(pInput + 14) - 23644250235273296L | *(long*)(pInput + 18) - 22236836698259529L | *(long*)(pInput + 22) - 19422125583302734L | (long)(uint)(pInput[26] - 'F')) != 0L)
                        {
                            s.ScanEnd("APPLICATION-PARTITION-REF");
                        }
                        s.m_nInputPos += 27U;
                        // After the closing name, a '>' that follows at once is consumed. Anything
                        // else is handed to ScanTagStart.
                        if (s.InputChars[s.m_nInputPos] == '>')
                        {
                            s.m_nInputPos++;
                        }
                        else
                        {
                            s.ScanTagStart();
                        }
                    }
                }
                if (value.m_APPLICATION_PARTITION_REF != null)
                {
                    // Drops unused list capacity once all children are read.
                    value.m_APPLICATION_PARTITION_REF.TrimExcess();
                }
                // Pops the entry pushed before the loop, restoring the stack height the caller
                // had.
                s.m_nTagStackHeight--;
                s.FetchToken();
            }
            else
            {
                s.FetchToken();
            }
            return value;
        }
    }
}
