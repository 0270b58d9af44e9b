/*
 * Converts an element holding a list of J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING
 * children to and from XML text. ToXml writes the start tag, asks each non-null list item to write
 * itself under the child name, then writes the end tag. The public FromXml wraps a string in a
 * scanner whose root element name is given. The static parser reads children one after another
 * until the next element does not match. The parser keeps the scanner's position and depth
 * consistent with the other generated parsers that share it.
 */
using XmlReadBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS;
using System.Xml.Serialization;  
using ValreRex.Xml.Helper;   


namespace ValreRex.ASLL
{
    public partial class SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS  

    {
        /// <summary>
        /// Created only when the parser meets the first matching child; until then it keeps
        /// whatever value construction gave it.
        /// </summary>
        protected System.Collections.Generic.List<J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING> m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING;
        public System.Collections.Generic.List<J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING> J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING
        {
            get { return m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING; }
            set { m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING = value; }
        }

        /// <summary>
        /// Appends a CRLF after the end tag so the next sibling starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)   // Serialize 
        {
            ToXml_void__SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS(sbXml, sTag);
            sbXml.Append_Char('\r', '\n'); 
        }

        internal void ToXml_void__SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS(XmlStreamWriter sbXml, string sTag)   // Serialize 
        {
            // Reserves the start-tag line, sTag.Length plus 5 characters, before writing it, so
            // the writer does not need to grow mid-tag.
            int tagLen = 2 + 1 + 1 + 1 + sTag.Length;

            sbXml.NeedSpace((uint)tagLen);
            sbXml.Append_Char('<');
            sbXml.Append_Text(sTag);  //  Ident
            sbXml.Append_Char('>', '\r', '\n');
            // Each non-null item writes itself under the 55-character child name, passed twice;
            // null entries produce no output.
            if (m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING != null) { foreach (J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING obj in m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING) if (obj != null) obj.ToXml(sbXml, "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING", "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING"); } 
            // Written after all children, so the element is always closed even when the list is
            // empty or unset.
            sbXml.Append_EndTag(sTag); 
        }

        public static SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS FromXml(string sXml)
        {
            // The scanner is disposed by the using block even if parsing throws; the caller gets
            // only the parsed object, not the end-tag flag.
            using (XmlReadBuffer threadData = new XmlReadBuffer(sXml, "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPINGS", false))
            {
                bool bScanEndTag;
                return FromXml_SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS(threadData, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner just past the element name of the start tag. It sets bScanEndTag
        /// to tell the caller whether a body was read and a closing tag must follow.
        /// </summary>
        internal static unsafe SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS FromXml_SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS(XmlReadBuffer s, out bool bScanEndTag)
        {
            SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS obj = new SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS();

            bScanEndTag = true;
            // A '>' means an open start tag with a body. Any other character goes to
            // ScanEndTag_bool, whose result decides whether the child loop runs at all.
            if (s.pBuffer[s.iBufPos] == '>')
            {
                s.iBufPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag_bool();
            }

            if (bScanEndTag) // Start tag parsed?
            {
                // Depth rises by one and the child tag name is stored for the new level. Depth is
                // lowered again after the loop, keeping the scanner level matched for the
                // enclosing parser.
                s.iLevels++;
                s.tags[s.iLevels] = "J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING";
                do
                {
                    s.ws();
                    //              <J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING>

                    s.NeedSpace(57); // Reall buffer + Set EOF.
                    // NeedSpace(57) makes room for '<', the 55-character child name and one
                    // following character. The name after '<' and 'J' is then compared in
                    // contiguous blocks: thirteen 4-character longs at offsets 1 to 49, a uint at
                    // 53 and a ushort at 55. ScanSpace_bool(56) checks the character right after
                    // the name. Any mismatch falls through to the break.
                    if ((s.pBuffer[s.iBufPos] == '<' && s.pBuffer[s.iBufPos + 1] == 'J'
                        && *((long*)(&s.pBuffer[s.iBufPos + 1])) - 0x00390031002D004Al == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 5])) - 0x0043002D00390033l == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 9])) - 0x00520054004E004Fl == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 13])) - 0x0045004C004C004Fl == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 17])) - 0x00500041002D0052l == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 21])) - 0x00430049004C0050l == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 25])) - 0x004F004900540041l == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 29])) - 0x004F0054002D004El == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 33])) - 0x0031002D004A002Dl == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 37])) - 0x002D003900330039l == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 41])) - 0x004E002D004D004El == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 45])) - 0x002D00450044004Fl == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 49])) - 0x005000500041004Dl == 0
                        && *((uint*)(&s.pBuffer[s.iBufPos + 53])) - 0x004E0049u == 0
                        && *((ushort*)(&s.pBuffer[s.iBufPos + 55])) - 0x0047u == 0)
                        && s.ScanSpace_bool(56))
                    {
                        // 56 is '<' plus the 55-character name, leaving the scanner where the
                        // child parser expects it.
                        s.iBufPos = s.iBufPos + 56;
                        if (obj.m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING == null) obj.m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING = new System.Collections.Generic.List<J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING>();
                        bool xmlstart;
                        // Each parsed child is appended in document order; xmlstart reports
                        // whether the child had a body.
                        obj.m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING.Add(ValreRex.ASLL.J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING.FromXml_typeJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING(s, out xmlstart));
                        if (xmlstart)
                        {
                            // Room for "</", the 55-character name and '>' is 58 characters.
                            s.NeedSpace(58);

                            // Compares "</" and the name in blocks at offsets 0 to 56; if they do
                            // not match, NoEndTag is reported with the child name.
                            if (*((uint*)(&s.pBuffer[s.iBufPos])) - 0x002F003Cu != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 2])) - 0x00390031002D004Al != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 6])) - 0x0043002D00390033l != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 10])) - 0x00520054004E004Fl != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 14])) - 0x0045004C004C004Fl != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 18])) - 0x00500041002D0052l != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 22])) - 0x00430049004C0050l != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 26])) - 0x004F004900540041l != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 30])) - 0x004F0054002D004El != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 34])) - 0x0031002D004A002Dl != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 38])) - 0x002D003900330039l != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 42])) - 0x004E002D004D004El != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 46])) - 0x002D00450044004Fl != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 50])) - 0x005000500041004Dl != 0
                                || *((uint*)(&s.pBuffer[s.iBufPos + 54])) - 0x004E0049u != 0
                                || *((ushort*)(&s.pBuffer[s.iBufPos + 56])) - 0x0047u != 0
                                ) s.NoEndTag("J-1939-CONTROLLER-APPLICATION-TO-J-1939-NM-NODE-MAPPING");

                            // 57 is "</" plus the 55-character name; the next character must be
                            // '>'.
                            s.iBufPos = s.iBufPos + 57;
                            if (s.pBuffer[s.iBufPos] == '>') s.iBufPos++; else s.ParseClosedStartTagError();
                        }
                    }
                    else
                    {
                        // The first element that does not match, including the parent's own end
                        // tag, ends the list.
                        break;
                    }
                } while (1 != 0);
                // Trims spare list capacity once parsing of this list is finished.
                if (obj.m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING != null) obj.m_J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING.TrimExcess();
                s.iLevels--;
                s.ws();
            }
            else
            {
                // When no body was read, only whitespace is skipped before returning.
                s.ws();
            }

            return obj;
        }
    }  
}
