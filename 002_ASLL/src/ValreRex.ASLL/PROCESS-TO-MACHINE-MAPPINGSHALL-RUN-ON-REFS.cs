/*
 * Reads and writes an XML element holding a list of SHALL-RUN-ON-REF children, following the same
 * flow as the SHALL-NOT-RUN-ON-REFS wrapper but with shorter fixed matches. WriteXml emits the
 * opening tag, each non-null PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF through
 * its own ToXml, and then the closing tag. FromXml pushes the child name onto the shared scanner's
 * scope and repeatedly recognises a child start tag. It lets the child parse its attributes and
 * text, consumes the child's closing tag when the child reports one, and pops the scope before
 * returning.
 */
using StreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public class PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS
    {
        /// <summary>
        /// Null until a child is read or a list is assigned; the setter stores the caller's list
        /// reference itself.
        /// </summary>
        protected System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF> m_SHALL_RUN_ON_REF;

        /// <summary>
        /// Gets or sets SHALL_RUN_ON_REF.
        /// </summary>
        public System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF> SHALL_RUN_ON_REF
        {
            get
            {
                return this.m_SHALL_RUN_ON_REF;
            }

            set
            {
                this.m_SHALL_RUN_ON_REF = value;
            }
        }

        /// <summary>
        /// Generates the xml representation of this instance.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter that receives the xml characters.</param>
        /// <param name="sTag">The tag name to use for the instance.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            // ToXml adds the trailing line break; WriteXml alone leaves it off.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // 5 plus the tag length, e.g. 22 for a tag such as SHALL-RUN-ON-REFS with 17
            // characters; children reserve their own space.
            int capa = ((5 + sTag.Length) + 0);
            sbXml.AddCapacity(((uint)(capa)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if ((this.m_SHALL_RUN_ON_REF != null))
            {
                System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF> l1 = this.m_SHALL_RUN_ON_REF;
                System.Collections.Generic.IEnumerator<PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF> e1 = l1.GetEnumerator();
                while (e1.MoveNext())
                {
                    PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF item1 = e1.Current;
                    // Null entries are skipped on output, so the list read back can be shorter
                    // than the one written.
                    if ((item1 != null))
                    {
                        item1.ToXml(sbXml, "SHALL-RUN-ON-REF", "PROCESS-TO-MACHINE-MAPPINGSHALL-RUN-ON-REFSSHALL-RUN-ON-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS FromXml(string sXml)
        {
            // The scanner is set up over the string with the element name and is disposed when the
            // single read finishes; the end-tag flag is dropped.
            using (StreamReader sr = new StreamReader(sXml, "SHALL-RUN-ON-REFS", false))
            {
                bool bScanEndTag;
                return PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS.FromXml(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same contract as the NOT-RUN reader: the cursor sits after the element name, and the out
        /// flag is false when FindEndOfTag finds no content to scan, leaving the list null.
        /// </summary>
        internal static unsafe PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS FromXml(StreamReader s, out bool bScanEndTag)
        {
            PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS obj = new PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFS();
            bScanEndTag = true;
            if (((s.pcur[s.cur]) == '>'))
            {
                s.cur += 1;
            }
            else
            {
                bScanEndTag = s.FindEndOfTag();
            }
            if (bScanEndTag)
            {
                s.iScopeUB += 1;
                s.ElementScope[s.iScopeUB] = "SHALL-RUN-ON-REF";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // 18 characters are made available for the test below, whose last 8-byte read
                    // ends at cur+16.
                    s.EnsureBuffer(18);
                    // After the '<' and leading-character tests, four 8-byte reads cover 16
                    // characters. The OR of their differences from the constants is zero only on a
                    // full match, and TryToRead(17) must also succeed before the cursor moves.
                    if (((s.pcur[(s.cur)]) == '<'
                                && (s.pcur[((int)(1 + s.cur))]) == 'S'
                                && ((*((long*)(&s.pcur[((int)(1 + s.cur))])) - 21392377407602771L)
                                        | (*((long*)(&s.pcur[((int)(5 + s.cur))])) - 23925725210673228L)
                                        | (*((long*)(&s.pcur[((int)(9 + s.cur))])) - 21955387488796750L)
                                        | (*((long*)(&s.pcur[((int)(13 + s.cur))])) - 19703544727863341L))
                                        == 0L)
                                && s.TryToRead(17))
                    {
                        // Skips '<' and the 16 compared characters, handing the child a cursor
                        // just past its name.
                        s.cur += 17;
                        if ((obj.m_SHALL_RUN_ON_REF == null))
                        {
                            obj.m_SHALL_RUN_ON_REF = new System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF>();
                        }
                        bool bc;
                        // Each child is appended in document order; bc reports whether its closing
                        // tag is left for this loop.
                        obj.m_SHALL_RUN_ON_REF.Add(PROCESS_TO_MACHINE_MAPPINGSHALL_RUN_ON_REFSSHALL_RUN_ON_REF.FromXml(s, out bc));
                        if (bc)
                        {
                            // The closing-tag test spans 18 characters: one uint covering two
                            // characters, then four longs starting at cur+2.
                            s.EnsureBuffer(19);
                            if (((long)(*((uint*)(&s.pcur[(s.cur)])) - 3080252u)
                                        | (*((long*)(&s.pcur[((int)(2 + s.cur))])) - 21392377407602771L)
                                        | (*((long*)(&s.pcur[((int)(6 + s.cur))])) - 23925725210673228L)
                                        | (*((long*)(&s.pcur[((int)(10 + s.cur))])) - 21955387488796750L)
                                        | (*((long*)(&s.pcur[((int)(14 + s.cur))])) - 19703544727863341L))
                                        != 0L)
                            {
                                s.OverScan("SHALL-RUN-ON-REF");
                            }
                            // Advances over the 18 compared characters, then accepts '>' directly
                            // or calls SkipEndTag otherwise.
                            s.cur += 18;
                            if (((s.pcur[(s.cur)]) == '>'))
                            {
                                s.cur += 1;
                            }
                            else
                            {
                                s.SkipEndTag();
                            }
                        }
                    }
                    else
                    {
                        // The first non-matching token ends the children; this element's own
                        // closing tag stays for the caller.
                        break;
                    }
                }
                if ((obj.m_SHALL_RUN_ON_REF != null))
                {
                    // Trimmed only when at least one child was read.
                    obj.m_SHALL_RUN_ON_REF.TrimExcess();
                }
                // Pops the scope entry pushed before the loop.
                s.iScopeUB -= 1;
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
