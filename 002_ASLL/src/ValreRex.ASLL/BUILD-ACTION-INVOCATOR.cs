/*
 * Writes a BUILD-ACTION-INVOCATOR element as XML and reads it back with a forward-only scanner
 * over a character buffer. ToXml checks the dialect and writes the start tag with optional S and T
 * attributes. It then writes the optional COMMAND and SDGS children and ends with a line break.
 * FromXml reads S and T in any order and skips other attributes, then probes once for COMMAND and
 * once for SDGS, handing each to its own type's FromXml. Those child parsers share the scanner's
 * cursor idxi, depth and tagStack, so each step must leave the cursor where the next one expects
 * it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_INVOCATOR;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BUILD_ACTION_INVOCATOR : ARObjectBase
    {
        protected VERBATIM_STRING m_COMMAND;

        protected BUILD_ACTION_INVOCATORSDGS m_SDGS;

        public VERBATIM_STRING COMMAND
        { 
            get
            {
                return m_COMMAND;
            }
            set
            {
                m_COMMAND = value;
            }
        }

        public BUILD_ACTION_INVOCATORSDGS SDGS
        { 
            get
            {
                return m_SDGS;
            }
            set
            {
                m_SDGS = value;
            }
        }
        
        #region public methods
        /// <summary>
        /// Dialect.Check runs before anything is written. A carriage return and line feed are
        /// appended after the end tag, so each element written this way ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Dialect.Check();
            #region internal ToXmlInternal(...)
            ToXmlInternal(sbXml, sTag, sType);
            #endregion
            sbXml.Append((char)13, (char)10);
        }
        #endregion

        #region internal methods
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room up front: 5, plus the tag length, plus 5, then eight units per
            // character of S and of T with 5 after each, then 22 and 12. For example, a
            // 22-character tag with S null and a 3-character T gives 5+22+5+0+5+24+22+12 = 95.
            int iCapacity = 5 + sTag.Length /* start tag */ + 5
                 + (m_S != null ? m_S.Length * 8 : 0) + 5
                 + (m_T != null ? m_T.Length * 8 : 0) + 22
                 + 12
                ;

            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from
            // BUILD-ACTION-INVOCATOR.
            if (sType != "BUILD-ACTION-INVOCATOR")
            {
                sbXml.Append(@" xsi:type=""BUILD-ACTION-INVOCATOR""");
            }
            // S and T are each written only when non-null, escaped by AppendEscaped, so an empty
            // string still produces an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', (char)13, (char)10);
            // Children are written in the order COMMAND then SDGS, which is the order FromXml
            // probes for them. A null child is left out entirely.
            if (m_COMMAND != null)
            {
                m_COMMAND.ToXml(sbXml, "COMMAND", "VERBATIM-STRING");
            }
            if(m_SDGS != null)
            {
                m_SDGS.ToXml(sbXml, "SDGS");
            }
            sbXml.End(sTag);
        }
        #endregion

        #region public static method FromXml(string sXml)
        /// <summary>
        /// Creates a scanner over the whole string for the root BUILD-ACTION-INVOCATOR and disposes
        /// it on return. The end-tag flag from the internal parse is not used here.
        /// </summary>
        public static BUILD_ACTION_INVOCATOR FromXml(string sXml)
        {
            Dialect.Check();
            using (XmlScanner xr = new XmlScanner(sXml, "BUILD-ACTION-INVOCATOR", false))
            {
                return FromXml(xr, out var bScanEndTag /* 'BUILD-ACTION-INVOCATOR' isn't processed in this scope. */ );
            }
        }
        #endregion

        #region internal static method FromXml(...)
        /// <summary>
        /// Returns a new object and sets bScanEndTag to tell the caller whether it must still check
        /// this element's end tag, as the child parses below do for COMMAND and SDGS.
        /// </summary>
        internal static BUILD_ACTION_INVOCATOR FromXml(XmlScanner xr, out bool bScanEndTag)
        {
            BUILD_ACTION_INVOCATOR objThis = new BUILD_ACTION_INVOCATOR();

            #region Attributes
            bool bgotS = false;
            bool bgotT = false;
            unsafe
            {
                while (true)
                {
                    xr.SkipWhitespace();
                    // Two 16-bit units are compared at once as a uint, so EnsureCapacity(2) must
                    // come first to have both units in the buffer. currAttribute holds the name
                    // being tried at each comparison.
                    xr.EnsureCapacity(2);
                    xr.currAttribute = "S";
                    if (*((uint*)((xr.chbuf + xr.idxi))) == 3997779U // S=
                        )
                    {
                        xr.idxi += 2;
                        // A second S or T in the same start tag throws DuplicateAttribute with the
                        // scanner's LinePosition.
                        if (bgotS)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", xr.LinePosition);
                        objThis.m_S = xr.GetAttributeValue();
                        bgotS = true;
                    }
                    else
                    {
                        xr.currAttribute = "T";
                        if (*((uint*)((xr.chbuf + xr.idxi))) == 3997780U // T=
                        )
                        {
                            xr.idxi += 2;
                            if (bgotT)
                                throw new XmlScanException(Error.DuplicateAttribute, "T", xr.LinePosition);
                            objThis.m_T = xr.GetAttributeValue();
                            bgotT = true;
                        }
                        else
                        {
                            // The loop ends only on a bare '>' or on "/>". Any other attribute
                            // that is not S or T goes to SkipAttribute and is dropped.
                            if (*(ushort*)(xr.chbuf + xr.idxi) == '>' // ?>
                                || *((uint*)((xr.chbuf + xr.idxi))) == '/' + ('>' << 16) // ?/>
                                 )
                            {
                                break;
                            }
                            xr.SkipAttribute();
                        }
                    }
                }
            }
            #endregion
            // Cleared once attribute reading is over.
            xr.currAttribute = default;
            unsafe
            {
                bScanEndTag = true;
                // If the tested character follows, the cursor steps past it and children are
                // scanned. Otherwise the result of FinishScanElementGotAttribute decides whether
                // child content and an end tag are scanned at all. When that result is false, only
                // whitespace is skipped.
                if (*(xr.chbuf + xr.idxi) == 62)
                {
                    xr.idxi++;
                }
                else
                {
                    bScanEndTag = xr.FinishScanElementGotAttribute();
                }

                if (bScanEndTag /* Check for sub-tags */)
                {
                    #region BUILD-ACTION-INVOCATOR -> COMMAND && BUILD-ACTION-INVOCATOR -> SDGS && BUILD-ACTION-INVOCATOR -> END
                    xr.SkipWhitespace();
                    // Before each probe, depth is raised and tagStack records the expected child
                    // name. Depth is lowered again afterwards whether or not the child was found.
                    xr.depth++;
                    xr.tagStack[xr.depth] = "COMMAND";
                    // The start-tag test needs 9 units in the buffer and CanSlice(8) to pass. On a
                    // match, the cursor moves past the 8 units of "<COMMAND" and
                    // VERBATIM_STRING.FromXml parses the rest.
                    xr.EnsureCapacity(9);
                    if (*(xr.chbuf + xr.idxi) == 60
                        && *(xr.chbuf + xr.idxi + 1) == 67
                        && *((long*)((xr.chbuf + xr.idxi + 1))) == 21673903924379715L
                        && *((uint*)((xr.chbuf + xr.idxi + 5))) == 5111873U
                        && *(ushort*)(xr.chbuf + xr.idxi + 7) == 68
                        && xr.CanSlice(8))
                    {
                        xr.idxi += 8;
                        objThis.m_COMMAND = VERBATIM_STRING.FromXml(xr, out bool bScanEndTagCOMMAND);
                        if (bScanEndTagCOMMAND)
                        {
                            // When the child reports its end tag as pending, the next units must
                            // match the COMMAND end tag or ThrowExpectedEndElement is raised. The
                            // cursor then moves past the 9 units of "</COMMAND".
                            xr.EnsureCapacity(10);
                            if (*(uint*)((xr.chbuf + xr.idxi)) != 3080252u
                                || *((long*)((xr.chbuf + xr.idxi + 2))) != 21673903924379715L
                                || *((uint*)((xr.chbuf + xr.idxi + 6))) != 5111873U
                                || *(ushort*)(xr.chbuf + xr.idxi + 8) != 68) xr.ThrowExpectedEndElement("COMMAND");
                            xr.idxi += 9;
                            // After the end-tag name, one character is consumed if it matches the
                            // tested code. Anything else is left to HandleWhitespace.
                            if (*(xr.chbuf + xr.idxi) == 62)
                            {
                                xr.idxi++;
                            }
                            else
                            {
                                xr.HandleWhitespace();
                            }
                        }
                    }
                    /* The next call will correctly stand on
                     * 1: The end tag
                     * 2: A non recognized start tag
                    */
                    xr.depth--;
                    // Each child is probed once, in this order, so a COMMAND placed after SDGS is
                    // not read here and the cursor is left on it.
                    xr.SkipWhitespace();
                    xr.depth++;
                    xr.tagStack[xr.depth] = "SDGS";
                    // Follows the same pattern as COMMAND with shorter lengths: the cursor moves
                    // past the 5 units of "<SDGS" and later past the 6 units of "</SDGS".
                    xr.EnsureCapacity(6);
                    if (*(xr.chbuf + xr.idxi) == 60
                        && *(xr.chbuf + xr.idxi + 1) == 83
                        && *(long*)(xr.chbuf + xr.idxi + 1) == 23362728014118995L
                        && xr.CanSlice(5))
                    {
                        xr.idxi += 5;
                        objThis.m_SDGS = BUILD_ACTION_INVOCATORSDGS.FromXml(xr, out bool bScanEndTagSDGS);
                        if (bScanEndTagSDGS)
                        {
                            xr.EnsureCapacity(7);
                            if (*(uint*)((xr.chbuf + xr.idxi)) != 3080252u
                                || *((long*)((xr.chbuf + xr.idxi + 2))) != 23362728014118995L
                                ) xr.ThrowExpectedEndElement("SDGS");
                            xr.idxi += 6;
                            if (*(xr.chbuf + xr.idxi) == 62)
                            {
                                xr.idxi++;
                            }
                            else
                            {
                                xr.HandleWhitespace();
                            }
                        }
                    }
                    /* The next call will correctly stand on
                     * 1: The end tag
                     * 2: A non recognized start tag
                    */
                    xr.depth--;
                    xr.SkipWhitespace();
                    #endregion
                }
                else
                {
                    xr.SkipWhitespace();
                }
            }
            return objThis;
        }
        #endregion
    }
}
