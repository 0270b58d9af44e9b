/*
 * Holds the RUNS-INSIDE-EXCLUSIVE-AREA-REF entries of one container element and converts them to
 * and from XML. Writing emits the container's opening tag, lets each non-null reference write
 * itself under the element name RUNS-INSIDE-EXCLUSIVE-AREA-REF, then closes the container. Reading
 * runs on a scanner whose cursor the caller has placed just past the container's name. A loop
 * recognises each child start tag by fixed-character comparison and delegates its attributes and
 * text to the reference type's FromXmlScan. The loop matches each child's closing tag and stops at
 * the first content that is not a child, which leaves the container's closing tag for the caller.
 */
using XmlScanBuilder = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        /// <summary>
        /// Null until the first reference is parsed; both null and empty lists serialise to an
        /// element with no children.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> m_RUNS_INSIDE_EXCLUSIVE_AREA_REF;

        public System.Collections.Generic.List<ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> RUNS_INSIDE_EXCLUSIVE_AREA_REF
        {
            get { return m_RUNS_INSIDE_EXCLUSIVE_AREA_REF; }
            set { m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = value; }
        } // RUNS_INSIDE_EXCLUSIVE_AREA_REF



        #region ToXml methods for RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS

        /// <summary>
        /// Serializes this RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS instance as an xml element followed by a line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.Diagnostics.BlockIo.Nest();

            // The element itself comes from ToXmlContent; only the trailing CR LF is added here,
            // after the closing tag.
            this.ToXmlContent(sbXml, sTag);

            sbXml.Write_CharValue('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Covers the opening tag only: the tag name plus 5 characters for the delimiters and
            // the line break that follows it.
            int iLenNeed = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)iLenNeed);

            sbXml.Write_CharValue('<');
            sbXml.Write_StringValue(sTag);

            sbXml.Write_CharValue('>', '\r', '\n');

            // Null entries are skipped, so the written element can hold fewer children than the
            // list has entries.
            if (this.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null)
            {
                foreach (ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF item in
                         this.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF)
                {
                    if (item != null)
                    {
                        // The element name and the type name differ. The second argument tells the
                        // reference which type the schema expects at this position.
                        item.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", "RUNNABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF");

                    }
                }
            }

            sbXml.Write_EndTag(sTag);
        }
        #endregion


        #region FromXml methods for RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
        /// <summary>
        /// Deserialization method to create a RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS instance from an xml formatted string.
        /// </summary>
        /// <param name="sXml">Xml string to parse</param>
        /// <returns>RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS</returns>

        public static ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(string sXml)
        {
            ValreRex.Toolbox.Diagnostics.BlockIo.Nest();

            using (XmlScanBuilder s = new XmlScanBuilder(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS", false))
            {
                bool bScanEndTag;

                // The end-tag flag is dropped; the using block disposes the scanner after the
                // result is returned.
                return ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS.FromXmlScan(s, out bScanEndTag);
            }
        }

        internal static unsafe ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXmlScan
            (XmlScanBuilder s, out bool bScanEndTag)
        {
            ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS result =
                new ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS();
            // True by default for a start tag closed by a bare bracket. Otherwise ScanTagEnd
            // decides, and a false result skips the child loop, so the list stays null.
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
                s.m_TagDepth++;
                // Pushes the child name at the next depth so nested parsing runs one level down.
                // The matching decrement after the loop pops it.
                s.m_TagStack[s.m_TagDepth] = "RUNS-INSIDE-EXCLUSIVE-AREA-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    // 32 characters are needed. The final 32-bit read at offset 29 covers indexes
                    // 29 and 30, and IsNameEnd(31) looks at index 31.
                    s.EnsureCapacity(32);

                    // Matches a child start tag with one-character checks, seven 64-bit reads of
                    // four chars and one 32-bit read of two chars. IsNameEnd(31) rejects names
                    // that only share this prefix. The first mismatch ends the loop without moving
                    // the cursor.
                    if (
                        (s.m_Chars[s.m_PosChars] != 60)
                        || (s.m_Chars[s.m_PosChars + 1] != 82)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 1)) != 23362758080004178L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 5)) != 23362758079217709L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 9)) != 12666670309179465L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 13)) != 21392385998585925L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 17)) != 24207161535168597L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 21)) != 23081227266097221L)
                        || ((*(long*)(s.m_Chars + s.m_PosChars + 25)) != 23081141368062021L)
                        || ((*(uint*)(s.m_Chars + s.m_PosChars + 29)) != 4587589U)
                        || !s.IsNameEnd(31)
                    )
                    {
                        break;
                    }

                    // Leaves the cursor just after the child's name, where the reference parser
                    // expects to start reading attributes.
                    s.m_PosChars += 31; // "<RUNS-INSIDE-EXCLUSIVE-AREA-REF".Length

                    if (result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF == null)
                    {
                        result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF =
                            new System.Collections.Generic.List
                                <ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF>();
                    } // if (result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF == null)

                    bool bItemEndTag;

                    // The reference parser reads attributes and text. Through bItemEndTag it
                    // signals whether a closing tag must still be consumed here.
                    result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.Add(
                        ValreRex.ASLL.RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.FromXmlScan
                            (s, out bItemEndTag));

                    if (bItemEndTag)
                    {
                        // The closing sequence runs through index 31, since the 32-bit read at
                        // offset 30 covers 30 and 31. Index 32 is then checked for the bracket,
                        // giving 33.
                        s.EnsureCapacity(33); // "</RUNS-INSIDE-EXCLUSIVE-AREA-REF>".Length
                        if (
                            ((*(uint*)(s.m_Chars + s.m_PosChars)) != 3080252U)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 2)) != 23362758080004178L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 6)) != 23362758079217709L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 10)) != 12666670309179465L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 14)) != 21392385998585925L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 18)) != 24207161535168597L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 22)) != 23081227266097221L)
                            || ((*(long*)(s.m_Chars + s.m_PosChars + 26)) != 23081141368062021L)
                            || ((*(uint*)(s.m_Chars + s.m_PosChars + 30)) != 4587589U)
                        )
                        {
                            // A closing tag whose name differs from the child name is reported
                            // with the expected name rather than skipped.
                            s.ThrowEndTagMismatch("RUNS-INSIDE-EXCLUSIVE-AREA-REF");
                        }
                        // The cursor now sits right after the closing tag's name; the bracket, or
                        // whatever precedes it, is handled next.
                        s.m_PosChars += 32; // "</RUNS-INSIDE-EXCLUSIVE-AREA-REF".Length

                        // Takes the bracket directly when it follows the name; otherwise
                        // SkipToTagClose advances the cursor.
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

                if (result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null)
                {
                    // Trims spare capacity only after the last reference has been added.
                    result.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.TrimExcess();
                }

                // Pops the child name pushed before the loop, then skips whitespace before the
                // container's closing tag, which the caller consumes.
                s.m_TagDepth--;
                s.SkipWhitespace();
            } // if (bScanEndTag)
            else
            {
                // Nothing was pushed in this branch, so only whitespace is skipped and the depth
                // stays unchanged.
                s.SkipWhitespace();
            }

            return result;
        }
        #endregion

        
    }
}
