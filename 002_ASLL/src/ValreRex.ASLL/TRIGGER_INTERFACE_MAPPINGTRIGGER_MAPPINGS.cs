/*
 * Converts a container element holding a list of TRIGGER_MAPPING children to and from XML text.
 * ToXml writes the opening tag, each non-null child and the end tag, and FromXml_87 reads the same
 * shape back from an XmlStreamScanner. The reader works on raw character pointers, advancing the
 * scanner's shared iChar position and iDepth counter, so each check needs the right amount of
 * buffer reserved before it reads ahead. FromXml only opens a scanner and hands it to FromXml_87.
 */
using ValreRex.Xml.Dialects.File_TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS;
namespace ValreRex.ASLL
{
        public class TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS
        {
            protected System.Collections.Generic.List<TRIGGER_MAPPING> m_TRIGGER_MAPPING;
            /// <summary>
            /// The list is handed out as is; null means no children, and ToXml then writes only the
            /// opening and end tags.
            /// </summary>
            public System.Collections.Generic.List<TRIGGER_MAPPING> TRIGGER_MAPPING { get { return m_TRIGGER_MAPPING; } set { m_TRIGGER_MAPPING = value; } }


            public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        ToXml_3(sbXml, sTag);
                sbXml.Add('\r', '\n');
            }
	        internal void ToXml_3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
            {
                // Reserves the opening tag's length up front; for a 16-character tag that is 21.
                int x3 = 5 + sTag.Length;
                sbXml.Reserve((uint) x3);
sbXml.Add('<');
sbXml.Add(sTag);
sbXml.Add('>', '\r', '\n');
                if (m_TRIGGER_MAPPING != null)
                {
                    foreach (TRIGGER_MAPPING _ in m_TRIGGER_MAPPING)
                    {
                        // Null entries are skipped, so they are lost on a write and read round
                        // trip.
                        if (_ != null)
                        {
                            _.ToXml(sbXml, "TRIGGER-MAPPING", "TRIGGER-MAPPING");
                        }
                    }
                }
                sbXml.AddXmlEndTag(sTag);
            }


            public static TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS FromXml(string sXml)
            {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRIGGER-MAPPINGS", false))
                {
                    bool bScanEndTag;
                    return FromXml_87(s, out bScanEndTag);
                }
            }
	        internal static unsafe TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS FromXml_87(global::Native.XmlStreamScanner s, out bool bScanEndTag)
            {
                TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS obj = new TRIGGER_INTERFACE_MAPPINGTRIGGER_MAPPINGS();
                bScanEndTag = true;
                // A '>' here means the start tag ends at once; otherwise MoveToEndOfElement
                // decides whether child content follows, and when it returns false only trailing
                // characters are skipped.
                if ((*(ushort*)(s.pChars + s.iChar)) == '>')
                {
                    s.iChar++;
                }
                else
                {
                    bScanEndTag = s.MoveToEndOfElement();
                }
                if (bScanEndTag)
                {
                    // The depth is raised while children are read and lowered again after the
                    // loop.
                    s.iDepth++;
                    s.IdOfDepth[s.iDepth] = "TRIGGER-MAPPING";
                    while (true)
                    {
                        s.SkipChar();
                        // Reserves enough characters for the reads that follow, which reach up to
                        // 16 characters past the current position.
                        s.Reserve(17);
                        // The characters after '<' are checked against packed constants; any
                        // mismatch, or a name that does not end after 16 characters, ends the loop
                        // and leaves the scanner where it is.
                        if (((*(ushort*)(s.pChars + s.iChar)) != '<') || ((*(ushort*)(s.pChars + s.iChar + 1)) != 'T') || (((*(long*)(s.pChars + s.iChar + 1)) - 19985036884443220L | (*(long*)(s.pChars + s.iChar + 5)) - 12666726143819847L | (*(long*)(s.pChars + s.iChar + 9)) - 22518341738496077L | ((int) ((*(uint*)(s.pChars + s.iChar + 13)) - 5111881U)) | ((int) ((*(ushort*)(s.pChars + s.iChar + 15)) - 71))) != 0L) || !s.IsEndOfTagName(16))
                        {
                            break;
                        }
                        s.iChar += 16;
                        // The list is created only when a first child is found, so an element with
                        // no children keeps it null.
                        if (obj.m_TRIGGER_MAPPING == null)
                        {
                            obj.m_TRIGGER_MAPPING = new System.Collections.Generic.List<TRIGGER_MAPPING>();
                        }
                        bool bScanEndTag_0;
                        obj.m_TRIGGER_MAPPING.Add(ValreRex.ASLL.TRIGGER_MAPPING.FromXml_84(s, out bScanEndTag_0));
                        // When the child reported content, its closing tag must come next; a
                        // mismatch goes to ExceptionNotDefined.
                        if (bScanEndTag_0)
                        {
                            s.Reserve(18);
                            if ((((int) ((*(uint*)(s.pChars + s.iChar)) - 3080252U)) | (*(long*)(s.pChars + s.iChar + 2)) - 19985036884443220L | (*(long*)(s.pChars + s.iChar + 6)) - 12666726143819847L | (*(long*)(s.pChars + s.iChar + 10)) - 22518341738496077L | ((int) ((*(uint*)(s.pChars + s.iChar + 14)) - 5111881U)) | ((int) ((*(ushort*)(s.pChars + s.iChar + 16)) - 71))) != 0L)
                            {
                                s.ExceptionNotDefined("TRIGGER-MAPPING");
                            }
                            s.iChar += 17;
                            // Skips any remaining characters up to the closing '>'.
                            if ((*(ushort*)(s.pChars + s.iChar)) == '>')
                            {
                                s.iChar++;
                            }
                            else
                            {
                                s.MoveToEndOfTag();
                            }
                        }
                    }
                    if (obj.m_TRIGGER_MAPPING != null)
                    {
                        // Drops spare list capacity once all children are read.
                        obj.m_TRIGGER_MAPPING.TrimExcess();
                    }
                    s.iDepth--;
                    s.SkipChar();
                }
                else
                {
                    s.SkipChar();
                }
                return obj;
            }
        }
}
