/*
 * Reads and writes a JOB-REQUIREMENTS element whose body is a run of SEC-OC-JOB-REQUIREMENT
 * children, all held in one list. Writing goes from ToXml to WriteXml, which emits the opening
 * tag, hands each non-null child to its own ToXml and then finishes the element. Reading goes from
 * FromXml(string), which wraps the text in a scanner, to FromXml(scanner), which finishes the
 * start tag and loops while the next markup literally starts with the child tag. In that loop the
 * child's FromXml parses the body and this method consumes the child's closing tag. The scanner's
 * index, depth counter and tag stack are shared with every nested parser, so each step must leave
 * idx just past what it consumed.
 */
using NETDOM = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe partial class SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child; a null list and an empty one both
        /// write an element with no children.
        /// </summary>
        protected List<SEC_OC_JOB_REQUIREMENT> m_SEC_OC_JOB_REQUIREMENT;

        public List<SEC_OC_JOB_REQUIREMENT> SEC_OC_JOB_REQUIREMENT
        {
            get { return this.m_SEC_OC_JOB_REQUIREMENT; }
            set { this.m_SEC_OC_JOB_REQUIREMENT = value; }
        }

        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } //ToXml(...)

        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF, which is sTag.Length + 4, plus one
            // spare; for "JOB-REQUIREMENTS" (16 characters) that is 21.
            int iStringLength = 5 + sTag.Length;
            sbXml.CheckStreamSize((uint) iStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SEC_OC_JOB_REQUIREMENT != null)
            {
                foreach (SEC_OC_JOB_REQUIREMENT oSEC_OC_JOB_REQUIREMENTlistItem in this.m_SEC_OC_JOB_REQUIREMENT)
                {
                    // Null entries are skipped, so they are gone after a write and read back.
                    if (oSEC_OC_JOB_REQUIREMENTlistItem != null)
                    {
                        // The child gets the same literal name for both tag arguments.
                        oSEC_OC_JOB_REQUIREMENTlistItem.ToXml(sbXml, "SEC-OC-JOB-REQUIREMENT", "SEC-OC-JOB-REQUIREMENT");
                    }
                }
            }
            // Passing sTag here lets the writer finish the element opened above.
            sbXml.AddIndentDecrement(sTag);
        } //WriteXml(...)

        /// <param name="sXml"></param>
        /// <returns></returns>
        public static SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS FromXml(string sXml)
        {
            // The scanner is built for the root tag name and disposed when parsing ends; the
            // end-tag flag from the inner overload is ignored here.
            using (NETDOM o = new NETDOM(sXml, "JOB-REQUIREMENTS", false))
            {
                return SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS.FromXml(o, out bool bScanEndTag);
            }
        } //FromXml(...)

        /// <param name="s"></param>
        /// <param name="bScanEndTag"></param>
        /// <returns></returns>
        internal static SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS FromXml(NETDOM s, out bool bScanEndTag)
        {
            SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS o = new SEC_OC_SECURE_COM_PROPSJOB_REQUIREMENTS();
            // bScanEndTag tells the caller whether it must consume this element's closing tag,
            // just as this method uses bScanEndTag5 for each child.
            bScanEndTag = true;
            // If idx is already on '>', the start tag has nothing after its name; otherwise
            // ParseStartTag handles the rest of the tag and sets the flag.
            if (s.CharBuffer[s.idx] == '>')
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ParseStartTag();
            }
            if (bScanEndTag == true)
            {
                // Pushes the expected child name at the new depth; the decrement after the loop
                // must pair with this or deeper parsers see the wrong level.
                s.shdLevel++;
                s.arrShdTags[s.shdLevel] = "SEC-OC-JOB-REQUIREMENT";
                while (true)
                {
                    // Runs before every look-ahead, so the literal match below starts at the next
                    // markup rather than at text.
                    s.CannotContainData();
                    s.CheckStreamSize(24);
                    // Matches the 23 characters "<SEC-OC-JOB-REQUIREMENT"; any mismatch, such as a
                    // closing tag or another element, ends the loop, as does EnsureRemaining(23)
                    // failing. CheckStreamSize asks for 24 so the character after the name is also
                    // in the buffer.
                    if ((!(s.CharBuffer[s.idx] == '<')) || (!(s.CharBuffer[s.idx + 1] == 'S')) || (!(s.CharBuffer[s.idx + 2 + 0] == 'E')) || (!(s.CharBuffer[s.idx + 2 + 1] == 'C')) || (!(s.CharBuffer[s.idx + 2 + 2] == '-')) || (!(s.CharBuffer[s.idx + 2 + 3] == 'O')) || (!(s.CharBuffer[s.idx + 2 + 4] == 'C')) || (!(s.CharBuffer[s.idx + 2 + 5] == '-')) || (!(s.CharBuffer[s.idx + 2 + 6] == 'J')) || (!(s.CharBuffer[s.idx + 2 + 7] == 'O')) || (!(s.CharBuffer[s.idx + 2 + 8] == 'B')) || (!(s.CharBuffer[s.idx + 2 + 9] == '-')) || (!(s.CharBuffer[s.idx + 2 + 10] == 'R')) || (!(s.CharBuffer[s.idx + 2 + 11] == 'E')) || (!(s.CharBuffer[s.idx + 2 + 12] == 'Q')) || (!(s.CharBuffer[s.idx + 2 + 13] == 'U')) || (!(s.CharBuffer[s.idx + 2 + 14] == 'I')) || (!(s.CharBuffer[s.idx + 2 + 15] == 'R')) || (!(s.CharBuffer[s.idx + 2 + 16] == 'E')) || (!(s.CharBuffer[s.idx + 2 + 17] == 'M')) || (!(s.CharBuffer[s.idx + 2 + 18] == 'E')) || (!(s.CharBuffer[s.idx + 2 + 19] == 'N')) || (!(s.CharBuffer[s.idx + 2 + 20] == 'T')) || (!s.EnsureRemaining(23)))
                    {
                        break;
                    }
                    // Leaves idx on the character after the name, which the child's FromXml reads
                    // as '>' or as the rest of its start tag.
                    s.idx += 23;
                    if (o.m_SEC_OC_JOB_REQUIREMENT == null)
                    {
                        o.m_SEC_OC_JOB_REQUIREMENT = new List<SEC_OC_JOB_REQUIREMENT>();
                    }
                    o.m_SEC_OC_JOB_REQUIREMENT.Add(ValreRex.ASLL.SEC_OC_JOB_REQUIREMENT.FromXml(s, out bool bScanEndTag5));
                    // Only when the child reports a body is "</SEC-OC-JOB-REQUIREMENT" (24
                    // characters) plus '>' consumed here.
                    if (bScanEndTag5 == true)
                    {
                        s.CheckStreamSize(25);
                        if ((!((s.CharBuffer[s.idx] == '<') && (s.CharBuffer[s.idx + 1] == '/') && (s.CharBuffer[s.idx + 2] == 'S') && (s.CharBuffer[s.idx + 3 + 0] == 'E') && (s.CharBuffer[s.idx + 3 + 1] == 'C') && (s.CharBuffer[s.idx + 3 + 2] == '-') && (s.CharBuffer[s.idx + 3 + 3] == 'O') && (s.CharBuffer[s.idx + 3 + 4] == 'C') && (s.CharBuffer[s.idx + 3 + 5] == '-') && (s.CharBuffer[s.idx + 3 + 6] == 'J') && (s.CharBuffer[s.idx + 3 + 7] == 'O') && (s.CharBuffer[s.idx + 3 + 8] == 'B') && (s.CharBuffer[s.idx + 3 + 9] == '-') && (s.CharBuffer[s.idx + 3 + 10] == 'R') && (s.CharBuffer[s.idx + 3 + 11] == 'E') && (s.CharBuffer[s.idx + 3 + 12] == 'Q') && (s.CharBuffer[s.idx + 3 + 13] == 'U') && (s.CharBuffer[s.idx + 3 + 14] == 'I') && (s.CharBuffer[s.idx + 3 + 15] == 'R') && (s.CharBuffer[s.idx + 3 + 16] == 'E') && (s.CharBuffer[s.idx + 3 + 17] == 'M') && (s.CharBuffer[s.idx + 3 + 18] == 'E') && (s.CharBuffer[s.idx + 3 + 19] == 'N') && (s.CharBuffer[s.idx + 3 + 20] == 'T'))))
                        {
                            s.ExpectedEndTag("SEC-OC-JOB-REQUIREMENT");
                        }
                        s.idx += 24;
                        if (s.CharBuffer[s.idx] == '>')
                        {
                            s.idx++;
                        }
                        else
                        {
                            // Anything but '>' right after the closing name, a space for example,
                            // goes to ErrStartTagOrEmptyTag.
                            s.ErrStartTagOrEmptyTag();
                        }
                    }
                }
                if (o.m_SEC_OC_JOB_REQUIREMENT != null)
                {
                    // Drops spare capacity once no more children can be added.
                    o.m_SEC_OC_JOB_REQUIREMENT.TrimExcess();
                }
                s.shdLevel--;
                s.CannotContainData();
            }
            else
            {
                // Without a body no child loop runs and the depth counter is left as it was.
                s.CannotContainData();
            }
            return o;
        } //FromXml(...)
    }
}
