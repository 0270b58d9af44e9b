/*
 * Writes and parses a container element whose children are BSW_VARIABLE_ACCESS entries. WriteXml
 * emits the start tag, each non-null entry through the entry's ToXml, then the end tag. ReadXml
 * walks a shared StringToXmlReader in reverse, handing each entry to BSW_VARIABLE_ACCESS.ReadXml.
 * It consumes the entry's end tag itself when the entry reports one pending. FromXml runs ReadXml
 * over a reader built from a whole string.
 */
using StringToXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS
    {
        /// <summary>
        /// Stays null until ReadXml reads a first entry or a caller assigns a list. WriteXml treats
        /// null like an empty list.
        /// </summary>
        protected List<BSW_VARIABLE_ACCESS> m_BSW_VARIABLE_ACCESS;
        public List<BSW_VARIABLE_ACCESS> BSW_VARIABLE_ACCESS
        {
            get { return m_BSW_VARIABLE_ACCESS; }
            set { m_BSW_VARIABLE_ACCESS = value; }
        }
        /// <summary>
        /// Appends a CRLF after the end tag, which WriteXml leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the name length plus 5. For a 19-character tag that is 24, one more than
            // the 23 characters of the opening written below.
            int uiTagSpace = 5 + sTag.Length;
            sbXml.Reserve((uint)uiTagSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r');
            sbXml.Append('\n');
            if (m_BSW_VARIABLE_ACCESS != null)
            {
                foreach (BSW_VARIABLE_ACCESS BSW_VARIABLE_ACCESS in m_BSW_VARIABLE_ACCESS)
                {
                    // Null entries are skipped and write nothing.
                    if (BSW_VARIABLE_ACCESS != null)
                    {
                        BSW_VARIABLE_ACCESS.ToXml(sbXml, "BSW-VARIABLE-ACCESS", "BSW-VARIABLE-ACCESS");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS FromXml(string sXml)
        {
            // The reader is disposed when parsing returns or throws. The end-tag flag is
            // discarded.
            using(StringToXmlReader s = new StringToXmlReader(sXml, "DATA-RECEIVE-POINTS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just past the container's tag name. The bScanEndTag flag tells the
        /// caller whether it must still consume the container's end tag, the same contract used for
        /// each entry's bScanEndTagName below.
        /// </summary>
        internal static unsafe BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS ReadXml(StringToXmlReader s, out bool bScanEndTag)
        {
            BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS = new BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS();
            bScanEndTag = true;
            // A '>' ends the start tag at once. Otherwise SkipToTagEnd decides, and false means no
            // entries are parsed.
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
                // Entries are read one level deeper under the recorded child name. The level is
                // restored after the loop.
                s.uiLevel++;
                s.TagPath[s.uiLevel] = "BSW-VARIABLE-ACCESS";
                while (true)
                {
                    s.SkipWhiteSpaces();
                    // Runs before the unchecked pointer reads in the test below.
                    s.EnsureUsableSize(21);
                    // Each read minus its constant is ORed into one value, which is zero only when
                    // every read matches. A mismatch or a failed CheckHasValue(20) stops the loop
                    // and leaves the cursor unmoved for the caller.
                    if ((s.ucpXml[s.uiIndex] != 60) || (s.ucpXml[s.uiIndex + 1] != 66) || (((*(long*)(s.ucpXml + (s.uiIndex + 1)) - 12666747619573826) | (*(long*)(s.ucpXml + (s.uiIndex + 5)) - 20548025491456086) | (*(long*)(s.ucpXml + (s.uiIndex + 9)) - 19422099814875201) | (*(long*)(s.ucpXml + (s.uiIndex + 13)) - 18859111206682669) | (long)(*(uint*)(s.ucpXml + (s.uiIndex + 17)) - 5439557u) | (long)(*(ushort*)(s.ucpXml + (s.uiIndex + 19)) - 83)) != 0) || !s.CheckHasValue(20))
                    {
                        break;
                    }
                    // 20 is one more than the 19 characters of the entry name, so this steps past
                    // the matched start of the entry.
                    s.uiIndex += 20;
                    if (BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.m_BSW_VARIABLE_ACCESS == null)
                    {
                        BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.m_BSW_VARIABLE_ACCESS = new List<BSW_VARIABLE_ACCESS>();
                    }
                    bool bScanEndTagName;
                    BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.m_BSW_VARIABLE_ACCESS.Add(ValreRex.ASLL.BSW_VARIABLE_ACCESS.ReadXml(s, out bScanEndTagName));
                    // True means the entry's end tag is still pending and is matched here.
                    // Otherwise nothing more is consumed for it.
                    if (bScanEndTagName)
                    {
                        s.EnsureUsableSize(22);
                        // Uses the same subtract-and-OR test from the cursor, one unit wider. A
                        // mismatch is reported with the entry name.
                        if (((long)(*(uint*)(s.ucpXml + s.uiIndex) - 3080252u) | (*(long*)(s.ucpXml + (s.uiIndex + 2)) - 12666747619573826) | (*(long*)(s.ucpXml + (s.uiIndex + 6)) - 20548025491456086) | (*(long*)(s.ucpXml + (s.uiIndex + 10)) - 19422099814875201) | (*(long*)(s.ucpXml + (s.uiIndex + 14)) - 18859111206682669) | (long)(*(uint*)(s.ucpXml + (s.uiIndex + 18)) - 5439557u) | (long)(*(ushort*)(s.ucpXml + (s.uiIndex + 20)) - 83)) != 0)
                        {
                            s.ScanEndTagFailed("BSW-VARIABLE-ACCESS");
                        }
                        // 21 is two more than the 19-character name. A following '>' is skipped,
                        // and anything else goes to ScanEndTag.
                        s.uiIndex += 21;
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
                if (BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.m_BSW_VARIABLE_ACCESS != null)
                {
                    // Releases spare capacity once all entries are read.
                    BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.m_BSW_VARIABLE_ACCESS.TrimExcess();
                }
                s.uiLevel--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // With no tag body the container comes back with a null list.
                s.SkipWhiteSpaces();
            }
            return BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS;
        }
    }
}
