/*
 * Reads and writes one container element whose only content is a list of RUNNABLE-ENTITY-ARGUMENT
 * child elements. On output, the container writes its own tags and hands each non-null item to
 * that item's ToXml. On input, FromXmlScan shares a scanner with its caller, which has already
 * moved the cursor past the container's name. It finishes the start tag, passes each item to
 * RUNNABLE_ENTITY_ARGUMENT.FromXmlScan, and matches each item's closing tag itself. It leaves the
 * container's own closing tag for the caller and reports through bScanEndTag whether one follows.
 */
using XmlScanBuilder = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYARGUMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYARGUMENTS
    {
        /// <summary>
        /// Stays null until the first item is read, so a container with no items parses to a null
        /// list rather than an empty one.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.RUNNABLE_ENTITY_ARGUMENT> m_RUNNABLE_ENTITY_ARGUMENT;

        public System.Collections.Generic.List<ValreRex.ASLL.RUNNABLE_ENTITY_ARGUMENT> RUNNABLE_ENTITY_ARGUMENT
        {
            get { return m_RUNNABLE_ENTITY_ARGUMENT; }
            set { m_RUNNABLE_ENTITY_ARGUMENT = value; }
        } // RUNNABLE_ENTITY_ARGUMENT



        #region ToXml methods for RUNNABLE_ENTITYARGUMENTS

        /// <summary>
        /// Serializes this RUNNABLE_ENTITYARGUMENTS instance as an xml element followed by a line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.Diagnostics.BlockIo.Nest();

            // ToXmlContent writes the element without a trailing line break; this wrapper adds CR
            // LF after the closing tag.
            this.ToXmlContent(sbXml, sTag);

            sbXml.Write_CharValue('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the opening tag: the name plus 5 characters for its
            // delimiters and line break. The children and the closing tag are written by the calls
            // that follow.
            int iLenNeed = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)iLenNeed);

            sbXml.Write_CharValue('<');
            sbXml.Write_StringValue(sTag);

            sbXml.Write_CharValue('>', '\r', '\n');

            // A null list and an empty list give the same output, an opening tag directly followed
            // by the closing tag, and reading that back yields a null list. Null entries are
            // skipped, so they do not survive a round trip.
            if (this.m_RUNNABLE_ENTITY_ARGUMENT != null)
            {
                foreach (ValreRex.ASLL.RUNNABLE_ENTITY_ARGUMENT item in this.m_RUNNABLE_ENTITY_ARGUMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "RUNNABLE-ENTITY-ARGUMENT", "RUNNABLE-ENTITY-ARGUMENT");
                    }
                }
            }

            sbXml.Write_EndTag(sTag);
        }
        #endregion


        #region FromXml methods for RUNNABLE_ENTITYARGUMENTS
        /// <summary>
        /// Deserialization method to create a RUNNABLE_ENTITYARGUMENTS instance from an xml formatted string.
        /// </summary>
        /// <param name="sXml">Xml string to parse</param>
        /// <returns>RUNNABLE_ENTITYARGUMENTS</returns>

        public static ValreRex.ASLL.RUNNABLE_ENTITYARGUMENTS FromXml(string sXml)
        {
            ValreRex.Toolbox.Diagnostics.BlockIo.Nest();

            using (XmlScanBuilder s = new XmlScanBuilder(sXml, "ARGUMENTS", false))
            {
                bool bScanEndTag;

                // The using block disposes the scanner once the instance has been returned; the
                // end-tag flag is not used here.
                return ValreRex.ASLL.RUNNABLE_ENTITYARGUMENTS.FromXmlScan(s, out bScanEndTag);
            }
        }

        internal static unsafe ValreRex.ASLL.RUNNABLE_ENTITYARGUMENTS FromXmlScan
            (XmlScanBuilder s, out bool bScanEndTag)
        {
            ValreRex.ASLL.RUNNABLE_ENTITYARGUMENTS result = new ValreRex.ASLL.RUNNABLE_ENTITYARGUMENTS();
            // Defaults to true when the start tag ends with a plain bracket. Otherwise ScanTagEnd
            // decides, and a false result means no items are read and the list stays null.
            bScanEndTag = true;

            if (s.m_Chars[s.m_PosChars] == 62) // ">"
            {
                s.m_PosChars++;
            } // if (s.m_Chars[s.m_PosChars] == (char)62)
            else
            {
                bScanEndTag = s.ScanTagEnd();
            } // else of if (s.m_Chars[s.m_PosChars] == (char)62)

            if (bScanEndTag)
            {
                // Records the item element name one level deeper on the scanner's tag stack. The
                // decrement after the loop restores the depth before control returns to the
                // caller.
                s.m_TagDepth++;
                s.m_TagStack[s.m_TagDepth] = "RUNNABLE-ENTITY-ARGUMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // 26 characters are needed here. The last 64-bit read starts at offset 21 and
                    // covers four 2-byte chars, indexes 21 through 24, and IsNameEnd(25) then
                    // looks at index 25.
                    s.EnsureCapacity(26);

                    // Tests for the start of an item element with single-character checks and
                    // 64-bit reads of four characters each. IsNameEnd(25) rejects a longer name
                    // that only begins the same way. Any mismatch ends the loop and leaves the
                    // cursor unmoved, normally at the container's own closing tag.
                    if (
                        (s.m_Chars[s.m_PosChars] != 60)
                        || (s.m_Chars[s.m_PosChars + 1] != 82)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 1)) != 21955383196450898L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 5)) != 19422099814875201L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 9)) != 23644233055666221L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 13)) != 12666756209573961L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 17)) != 23925677968457793L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 21)) != 23644233055666253L)
                        || !s.IsNameEnd(25)
                    )
                    {
                        break;
                    }

                    s.m_PosChars += 25; // "<RUNNABLE-ENTITY-ARGUMENT".Length

                    if (result.m_RUNNABLE_ENTITY_ARGUMENT == null)
                    {
                        result.m_RUNNABLE_ENTITY_ARGUMENT = new System.Collections.Generic.List<ValreRex.ASLL.RUNNABLE_ENTITY_ARGUMENT>();
                    } // if (result.m_RUNNABLE_ENTITY_ARGUMENT == null)

                    bool bItemEndTag;

                    // The item parser starts right after the item's name and reports through
                    // bItemEndTag whether a separate closing tag follows. When it is false, no
                    // closing tag is matched here.
                    result.m_RUNNABLE_ENTITY_ARGUMENT.Add(ValreRex.ASLL.RUNNABLE_ENTITY_ARGUMENT.FromXmlScan(s, out bItemEndTag));

                    if (bItemEndTag)
                    {
                        // The closing sequence spans indexes 0 through 25, since the last 64-bit
                        // read at offset 22 ends at 25. Index 26 is then checked for the bracket
                        // below, hence 27.
                        s.EnsureCapacity(27); // "</RUNNABLE-ENTITY-ARGUMENT>".Length
                        if (
                            ((*(uint*)(s.m_Chars + s.m_PosChars)) != 3080252U)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 2)) != 21955383196450898L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 6)) != 19422099814875201L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 10)) != 23644233055666221L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 14)) != 12666756209573961L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 18)) != 23925677968457793L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 22)) != 23644233055666253L)
                        )
                        {
                            // A closing tag that does not match the item name is reported with the
                            // expected name instead of being skipped.
                            s.ThrowEndTagMismatch("RUNNABLE-ENTITY-ARGUMENT");

                        }
                        s.m_PosChars += 26; // "</RUNNABLE-ENTITY-ARGUMENT".Length

                        // Consumes the bracket directly when it follows the name; otherwise
                        // SkipToTagClose moves the cursor on.
                        if (s.m_Chars[s.m_PosChars] == 62)
                        {
                            s.m_PosChars++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    } // if (bItemEndTag)
                } // while (true)

                if (result.m_RUNNABLE_ENTITY_ARGUMENT != null)
                {
                    // Releases spare list capacity once all items have been added.
                    result.m_RUNNABLE_ENTITY_ARGUMENT.TrimExcess();
                }

                s.m_TagDepth--;
                s.SkipWhitespace();
            } // if (bScanEndTag)
            else
            {
                // Nothing was pushed on the tag stack in this branch, so the depth is left as it
                // was.
                s.SkipWhitespace();
            }

            return result;
        }

        #endregion

    }
}
