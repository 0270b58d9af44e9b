/*
 * Writes and parses a container element that holds a list of BSW_MODULE_ENTRY_REF_CONDITIONAL
 * children. WriteXml emits the container start tag, then each non-null child through that child's
 * own ToXml, then the end tag. ReadXml runs in reverse on a shared StringToXmlReader. It hands
 * each child to BSW_MODULE_ENTRY_REF_CONDITIONAL.ReadXml and consumes the child's end tag itself
 * whenever the child reports that one is still pending. FromXml wraps ReadXml with a reader built
 * over a whole string.
 */
using StringToXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS
    {
        /// <summary>
        /// Stays null until ReadXml reads a first child or a caller assigns a list. WriteXml treats
        /// null the same as an empty list and writes only the open and close tags.
        /// </summary>
        protected List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
        public List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL
        {
            get { return m_BSW_MODULE_ENTRY_REF_CONDITIONAL; }
            set { m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value; }
        }
        /// <summary>
        /// Adds a CRLF after the end tag, which WriteXml does not write on its own.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // The 5 covers the brackets and CRLF around the name, with one to spare. For example,
            // a 13-character tag reserves 18 for the 17 characters written just below.
            int uiTagSpace = 5 + sTag.Length;
            sbXml.Reserve((uint)uiTagSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            if (m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
            {
                foreach (BSW_MODULE_ENTRY_REF_CONDITIONAL BSW_MODULE_ENTRY_REF_CONDITIONAL in m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
                {
                    // Null entries write nothing, so they are dropped from the output.
                    if (BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
                    {
                        BSW_MODULE_ENTRY_REF_CONDITIONAL.ToXml(sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS FromXml(string sXml)
        {
            // The using block disposes the reader on return or on an exception. The end-tag flag
            // from ReadXml is discarded here.
            using(StringToXmlReader s = new StringToXmlReader(sXml, "CALLED-ENTRYS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just past the container's tag name. The bScanEndTag flag tells the
        /// caller whether it still has to consume the container's end tag, the same contract this
        /// method relies on for each child's bScanEndTagName.
        /// </summary>
        internal static unsafe BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS ReadXml(StringToXmlReader s, out bool bScanEndTag)
        {
            BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS = new BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS();
            bScanEndTag = true;
            // A '>' at the cursor closes the start tag directly. Anything else goes to
            // SkipToTagEnd, and a false result there means no children are read.
            if (s.ucpXml[s.uiIndex] == 62) // '>'
            {
                s.uiIndex++;
            }
            else
            {
                bScanEndTag = s.SkipToTagEnd();
            }
            if (bScanEndTag)
            {
                // Children are parsed one level deeper, with the expected child name recorded in
                // TagPath. The level is restored after the loop.
                s.uiLevel++;
                s.TagPath[s.uiLevel] = "BSW-MODULE-ENTRY-REF-CONDITIONAL";
                while (true)
                {
                    s.SkipWhiteSpaces();
                    // Runs before the unchecked pointer reads in the test below.
                    s.EnsureUsableSize(34);
                    // Each wide read is subtracted from a constant and the differences are ORed,
                    // so the expression is zero only when every read equals its constant. Any
                    // mismatch, or a failed CheckHasValue(33), ends the loop and leaves the cursor
                    // where it is for the caller.
                    if ((s.ucpXml[s.uiIndex] != 60) || (s.ucpXml[s.uiIndex + 1] != 66) || (((*(long*)(s.ucpXml + (s.uiIndex + 1)) - 12666747619573826) | (*(long*)(s.ucpXml + (s.uiIndex + 5)) - 23925665083359309) | (*(long*)(s.ucpXml + (s.uiIndex + 9)) - 19421966671085644) | (*(long*)(s.ucpXml + (s.uiIndex + 13)) - 25051625120071758) | (*(long*)(s.ucpXml + (s.uiIndex + 17)) - 19703544727863341) | (*(long*)(s.ucpXml + (s.uiIndex + 21)) - 21955387490238509) | (*(long*)(s.ucpXml + (s.uiIndex + 25)) - 20548034081914948) | (*(long*)(s.ucpXml + (s.uiIndex + 29)) - 21392377407995983)) != 0) || !s.CheckHasValue(33))
                    {
                        break;
                    }
                    // 33 is one more than the 32 characters of the child name, so this steps past
                    // the matched start of the child tag.
                    s.uiIndex += 33;
                    if (BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL == null)
                    {
                        BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
                    }
                    bool bScanEndTagName;
                    BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.ReadXml(s, out bScanEndTagName));
                    // A true flag means the child's end tag is still pending and is matched here.
                    // Otherwise nothing more is consumed for that child.
                    if (bScanEndTagName)
                    {
                        s.EnsureUsableSize(35);
                        // Uses the same subtract-and-OR test, starting at the cursor and spanning
                        // one unit more. A nonzero result reports the child name through
                        // ScanEndTagFailed.
                        if (((long)(*(uint*)(s.ucpXml + s.uiIndex) - 3080252u) | (*(long*)(s.ucpXml + (s.uiIndex + 2)) - 12666747619573826) | (*(long*)(s.ucpXml + (s.uiIndex + 6)) - 23925665083359309) | (*(long*)(s.ucpXml + (s.uiIndex + 10)) - 19421966671085644) | (*(long*)(s.ucpXml + (s.uiIndex + 14)) - 25051625120071758) | (*(long*)(s.ucpXml + (s.uiIndex + 18)) - 19703544727863341) | (*(long*)(s.ucpXml + (s.uiIndex + 22)) - 21955387490238509) | (*(long*)(s.ucpXml + (s.uiIndex + 26)) - 20548034081914948) | (*(long*)(s.ucpXml + (s.uiIndex + 30)) - 21392377407995983)) != 0)
                        {
                            s.ScanEndTagFailed("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                        }
                        // 34 is two more than the 32-character name. A '>' right after it is
                        // stepped over, and anything else goes to ScanEndTag.
                        s.uiIndex += 34;
                        if (s.ucpXml[s.uiIndex] == 62) // '>'
                        {
                            s.uiIndex++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                    continue;
                }
                if (BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
                {
                    // Releases spare list capacity once all children are read.
                    BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();
                }
                s.uiLevel--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // Without a tag body nothing is parsed, and the container is returned with a null
                // list.
                s.SkipWhiteSpaces();
            }
            return BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS;
        }
    }
}
