/*
 * Converts an element holding a list of ECU_MAPPING children to and from XML text. ToXml writes
 * the start tag, asks each non-null list item to write itself, then writes the end tag. FromXml
 * wraps the input string in a scanner and hands it to the static parser, which other generated
 * parsers can also call directly with a shared scanner. The parser reads consecutive ECU-MAPPING
 * children until the next element does not match, so children of any other name end the list.
 */
using XmlReadBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS;
using System.Xml.Serialization;  
using ValreRex.Xml.Helper;   


namespace ValreRex.ASLL
{
    public partial class SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS  

    {
        /// <summary>
        /// Stays unset until the parser meets the first matching child, so an element with no
        /// children leaves it as it was after construction.
        /// </summary>
        protected System.Collections.Generic.List<ECU_MAPPING> m_ECU_MAPPING;
        public System.Collections.Generic.List<ECU_MAPPING> ECU_MAPPING
        {
            get { return m_ECU_MAPPING; }
            set { m_ECU_MAPPING = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)   // Serialize 
        {
            ToXml_void__SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS(sbXml, sTag);
            sbXml.Append_Char('\r', '\n'); 
        }

        /// <summary>
        /// Writes the start tag, the children and the end tag, but not the CRLF after the end tag,
        /// which the public ToXml appends.
        /// </summary>
        internal void ToXml_void__SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS(XmlStreamWriter sbXml, string sTag)   // Serialize 
        {
            // Reserves sTag.Length plus 5 characters before writing the start-tag line; for
            // ECU-RESOURCE-MAPPINGS (21 characters) that is 26.
            int tagLen = 2 + 1 + 1 + 1 + sTag.Length;

            sbXml.NeedSpace((uint)tagLen);
            sbXml.Append_Char('<');
            sbXml.Append_Text(sTag);  //  Ident
            sbXml.Append_Char('>', '\r', '\n');
            // Null items are skipped silently, and the child name is passed twice to the child
            // writer.
            if (m_ECU_MAPPING != null) { foreach (ECU_MAPPING obj in m_ECU_MAPPING) if (obj != null) obj.ToXml(sbXml, "ECU-MAPPING", "ECU-MAPPING"); } 
            sbXml.Append_EndTag(sTag); 
        }

        public static SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS FromXml(string sXml)
        {
            // The scanner is disposed when parsing returns or throws; the end-tag flag is not
            // needed at this level and is dropped.
            using (XmlReadBuffer threadData = new XmlReadBuffer(sXml, "ECU-RESOURCE-MAPPINGS", false))
            {
                bool bScanEndTag;
                return FromXml_SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS(threadData, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name of the start tag.
        /// </summary>
        internal static unsafe SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS FromXml_SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS(XmlReadBuffer s, out bool bScanEndTag)
        {
            SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS obj = new SYSTEM_MAPPINGECU_RESOURCE_MAPPINGS();

            bScanEndTag = true;
            // A '>' here means the start tag is closed and a body follows; otherwise
            // ScanEndTag_bool decides, and when it returns false the body loop is skipped.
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
                // Moves one level deeper and records the child tag name for that level; the level
                // is restored after the loop.
                s.iLevels++;
                s.tags[s.iLevels] = "ECU-MAPPING";
                do
                {
                    s.ws();
                    //              <ECU-MAPPING>

                    s.NeedSpace(13); // Reall buffer + Set EOF.
                    // NeedSpace(13) makes room for '<', the 11-character child name and one more
                    // character, which ScanSpace_bool(12) then checks. After '<' and 'E', the name
                    // is compared in blocks read as long, uint and ushort.
                    if ((s.pBuffer[s.iBufPos] == '<' && s.pBuffer[s.iBufPos + 1] == 'E'
                        && *((long*)(&s.pBuffer[s.iBufPos + 1])) - 0x002D005500430045l == 0
                        && *((long*)(&s.pBuffer[s.iBufPos + 5])) - 0x005000500041004Dl == 0
                        && *((uint*)(&s.pBuffer[s.iBufPos + 9])) - 0x004E0049u == 0
                        && *((ushort*)(&s.pBuffer[s.iBufPos + 11])) - 0x0047u == 0)
                        && s.ScanSpace_bool(12))
                    {
                        // Skips the 12 characters of '<' plus the child name.
                        s.iBufPos = s.iBufPos + 12;
                        if (obj.m_ECU_MAPPING == null) obj.m_ECU_MAPPING = new System.Collections.Generic.List<ECU_MAPPING>();
                        bool xmlstart;
                        obj.m_ECU_MAPPING.Add(ValreRex.ASLL.ECU_MAPPING.FromXml_typeECU_MAPPING(s, out xmlstart));
                        // True when the child had a body, so its closing tag still has to be
                        // consumed here.
                        if (xmlstart)
                        {
                            s.NeedSpace(14);

                            // NeedSpace(14) covers "</", the 11-character name and the closing
                            // '>'; if the name does not match, NoEndTag is called with the child
                            // name.
                            if (*((uint*)(&s.pBuffer[s.iBufPos])) - 0x002F003Cu != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 2])) - 0x002D005500430045l != 0
                                || *((long*)(&s.pBuffer[s.iBufPos + 6])) - 0x005000500041004Dl != 0
                                || *((uint*)(&s.pBuffer[s.iBufPos + 10])) - 0x004E0049u != 0
                                || *((ushort*)(&s.pBuffer[s.iBufPos + 12])) - 0x0047u != 0
                                ) s.NoEndTag("ECU-MAPPING");

                            // 13 is "</" plus the 11-character name.
                            s.iBufPos = s.iBufPos + 13;
                            if (s.pBuffer[s.iBufPos] == '>') s.iBufPos++; else s.ParseClosedStartTagError();
                        }
                    }
                    else
                    {
                        break;
                    }
                } while (1 != 0);
                // Frees the list's spare capacity once no more children will be added.
                if (obj.m_ECU_MAPPING != null) obj.m_ECU_MAPPING.TrimExcess();
                s.iLevels--;
                s.ws();
            }
            else
            {
                s.ws();
            }

            return obj;
        }
    }  
}
