/*
 * Writes and parses an element holding a list of DIAGNOSTIC_PARAMETER children. WriteXml emits the
 * opening tag, then each non-null child through its own ToXml, then WriteEndTag. ToXml adds a
 * trailing line break after that. Parsing starts from a string or from an already positioned
 * reader and pushes the child tag name onto the reader's TagStack. It then reads consecutive child
 * elements by direct character comparison until some other tag appears.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_STOP_ROUTINERESPONSES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_STOP_ROUTINERESPONSES
    {
        /// <summary>
        /// Null means no children were read or set; writing then emits only the opening and end
        /// tags.
        /// </summary>
        protected List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;
        public List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER { get => m_DIAGNOSTIC_PARAMETER; set => m_DIAGNOSTIC_PARAMETER = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.WriteXml(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer space before the opening tag is written; for a 9-character tag such
            // as "RESPONSES" this requests 14.
            int iLength = 5 + sTag.Length;
            sbXml.EnsureBuffer ((uint)iLength);
            sbXml.Write ('<');
            sbXml.Write (sTag);
            sbXml.Write (">\r\n");
            if (m_DIAGNOSTIC_PARAMETER != null)
            {
                foreach (DIAGNOSTIC_PARAMETER oValue in m_DIAGNOSTIC_PARAMETER)
                {
                    // Null entries in the list are skipped rather than written.
                    if (null != (object)oValue)
                    {
                        oValue.ToXml (sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
                    }
                }
            }
            sbXml.WriteEndTag (sTag);
        }

        public static DIAGNOSTIC_STOP_ROUTINERESPONSES FromXml(string sXml)
        {
            // The reader is disposed when parsing returns, and the end-tag flag from the inner
            // parse is discarded.
            using (XmlStreamReader sbXmlReader = new XmlStreamReader(sXml, "RESPONSES", false))
                {
                bool bScanEndTag;
                return FromXml(sbXmlReader, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_STOP_ROUTINERESPONSES FromXml(XmlStreamReader sbXmlReader, out bool bScanEndTag)
        {
            DIAGNOSTIC_STOP_ROUTINERESPONSES oResult = new DIAGNOSTIC_STOP_ROUTINERESPONSES();
            bScanEndTag = true;
            // Finishes the opening tag. A fast path steps past the current character when it
            // matches; otherwise Read scans forward, and its result decides whether children are
            // parsed.
            if (0x003E == sbXmlReader.CurrentChar[sbXmlReader.CurrentCharIndex])
            {
                sbXmlReader.CurrentCharIndex++;
            }
            else
            {
                bScanEndTag = sbXmlReader.Read ('>');
            }
            if (bScanEndTag)
            {
                // Pushes one level so the reader has the expected child tag recorded; the matching
                // pop follows the loop.
                sbXmlReader.CurrentIndex++;
                sbXmlReader.TagStack[sbXmlReader.CurrentIndex] = "DIAGNOSTIC-PARAMETER";
                while (true)
                {
                    sbXmlReader.ReadUntilChar('<');
                    sbXmlReader.EnsureBuffer (22);
                    // Checks the first characters one at a time, then four characters at a time
                    // through long reads against fixed values, then calls PeekString(21). All of
                    // these must agree before the element is treated as a child.
                    if ((0x003C == sbXmlReader.CurrentChar[sbXmlReader.CurrentCharIndex])
                        &&  (0x0044 == sbXmlReader.CurrentChar[sbXmlReader.CurrentCharIndex + 1])
                        && (0==(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 1) ^ 0x0047004100490044))
                        && (0==(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 5) ^ 0x00540053004F004E))
                        && (0==(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 9) ^ 0x0050002D00430049))
                        && (0==(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 13) ^ 0x004D004100520041))
                        && (0==(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 17) ^ 0x0052004500540045))
                        && sbXmlReader.PeekString (21))
                    {
                        // Skips '<' plus the 20-character child name, so the child parser starts
                        // just after the name.
                        sbXmlReader.CurrentCharIndex += 21;
                        if (null == oResult.m_DIAGNOSTIC_PARAMETER)
                        {
                            oResult.m_DIAGNOSTIC_PARAMETER = new List<DIAGNOSTIC_PARAMETER> ();
                        }
                        bool bChildScanEndTag;
                        // The child parser reports whether its own end tag still has to be
                        // consumed here.
                        oResult.m_DIAGNOSTIC_PARAMETER.Add (ValreRex.ASLL.DIAGNOSTIC_PARAMETER.FromXml(sbXmlReader, out bChildScanEndTag));
                        if (bChildScanEndTag)
                        {
                            sbXmlReader.EnsureBuffer (23);
                            // Checks for the child's end tag; on a mismatch,
                            // ScanToNextTagMatchFailed takes over.
                            if ((0!=(*(uint*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex) ^ 0x2F003C))
                                || (0!=(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 2) ^ 0x0047004100490044))
                                || (0!=(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 6) ^ 0x00540053004F004E))
                                || (0!=(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 10) ^ 0x0050002D00430049))
                                || (0!=(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 14) ^ 0x004D004100520041))
                                || (0!=(*(long*) (sbXmlReader.CurrentChar + sbXmlReader.CurrentCharIndex + 18) ^ 0x0052004500540045)))
                            {
                                sbXmlReader.ScanToNextTagMatchFailed ("DIAGNOSTIC-PARAMETER");
                            }
                            // Skips "</" plus the 20-character name, 22 characters in all.
                            sbXmlReader.CurrentCharIndex += 22;
                            if (0x003E == sbXmlReader.CurrentChar[sbXmlReader.CurrentCharIndex])
                            {
                                sbXmlReader.CurrentCharIndex++;
                            }
                            else
                            {
                                sbXmlReader.Read ('>');
                            }
                        }
                        continue;
                    }
                    // The first element that fails the child check ends the loop.
                    break;
                }
                if (null != oResult.m_DIAGNOSTIC_PARAMETER)
                {
                    // Releases spare list capacity once no more children will be added.
                    oResult.m_DIAGNOSTIC_PARAMETER.TrimExcess ();
                }
                // Pops the level pushed before the loop and moves on to the next '<'.
                sbXmlReader.CurrentIndex--;
                sbXmlReader.ReadUntilChar('<');
            }
            else
            {
                // When Read reported false for the opening tag, no children are parsed and an
                // empty object is returned.
                sbXmlReader.ReadUntilChar('<');
            }
            return oResult;
        }
    }
}
