/*
 * Reads and writes a container element holding a list of PDU-TRIGGERING children, passing each
 * child to the PDU_TRIGGERING class's ToXml and FromXml. Writing emits the open tag, one line per
 * non-null item, and then the end tag. Reading starts just past the container's tag name on a
 * shared scanner. It loops while the next tag is a PDU-TRIGGERING start tag and consumes each
 * item's end tag itself when the item says one remains. The child tag name is pushed on the
 * scanner's nestedTags for the loop and popped afterwards.
 */
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
        /// <summary>
        /// Created lazily while reading, so a container with no PDU-TRIGGERING children gives null
        /// rather than an empty list.
        /// </summary>
        protected List<PDU_TRIGGERING> m_PDU_TRIGGERING;

        public List<PDU_TRIGGERING> PDU_TRIGGERING
        {
            get { return m_PDU_TRIGGERING; }
            set { m_PDU_TRIGGERING = value; }
        }

        public LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS()
        {
        }

        /// <summary>
        /// XML serialization
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// XML serialization without the trailing line break
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the open tag only, for example 5 + 15 = 20 for "PDU-TRIGGERINGS".
            int len = 5 + sTag.Length;

            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<') ;
            sbXml.Append(sTag) ;

            sbXml.Append('>', '\r', '\n');
            // Null list entries are skipped. Expected and actual type are both "PDU-TRIGGERING",
            // so the item's own xsi:type logic is given its base name.
            if (m_PDU_TRIGGERING != null)
                foreach (ValreRex.ASLL.PDU_TRIGGERING obj in m_PDU_TRIGGERING)
                    if (obj != null)
                        obj.ToXml(sbXml, "PDU-TRIGGERING", "PDU-TRIGGERING");

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// XML deserialization
        /// </summary>
        public static LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(string sXml)
        {
            // Parses a standalone string whose root is PDU-TRIGGERINGS and disposes the scanner
            // when done.
            using(var scan = new global::Native.XmlStreamScanner(sXml, "PDU-TRIGGERINGS", false))
            {
                bool bScanEndTag;
                LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS obj = FromXml(scan, out bScanEndTag);
                return obj;
            }
        }

        /// <summary>
        /// Deserializes the LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS object data
        /// </summary>
        /// <param name="s">XmlScanner</param>
        /// <param name="bScanEndTag">OUTPUT: True=End tag must be scanned, False=No more scan needed</param>
        internal static unsafe LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var obj = new LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS();

            bScanEndTag = true;
            // '>' right after the tag name means the container has children to scan; otherwise
            // ScanContainerTagEnd reports whether any content follows.
            if (s.Data[s.Pos] == '>')
                s.Pos++; // no object has been read here
            else // some serializers omit end tag of empty objects
                bScanEndTag = s.ScanContainerTagEnd();
                
            if (bScanEndTag)
            {
                // Pushes the expected child name; the pop that follows the loop keeps the
                // scanner's depth balanced.
                s.nestedDepth++; s.nestedTags[s.nestedDepth] = "PDU-TRIGGERING";
                while(true)
                {
                    s.ScanWhiteSpaces();
                    // 16 covers '<', the 14-character name "PDU-TRIGGERING", and the one character
                    // that IsTagNameEnd(15) checks.
                    s.EnsureCapacity(16);
                    if ((s.Data[s.Pos]=='<') && 
                        (s.Data[s.Pos+1]=='P') && (s.Data[s.Pos+2]=='D') && (s.Data[s.Pos+3]=='U') && (s.Data[s.Pos+4]=='-') && (s.Data[s.Pos+5]=='T') && (s.Data[s.Pos+6]=='R') && (s.Data[s.Pos+7]=='I') && (s.Data[s.Pos+8]=='G') && (s.Data[s.Pos+9]=='G') && (s.Data[s.Pos+10]=='E') && (s.Data[s.Pos+11]=='R') && (s.Data[s.Pos+12]=='I') && (s.Data[s.Pos+13]=='N') && (s.Data[s.Pos+14]=='G') && s.IsTagNameEnd(15))
                    {
                        // Moves past "<PDU-TRIGGERING" so that PDU_TRIGGERING.FromXml starts at
                        // its attributes.
                        s.Pos += 15;
                        if (obj.m_PDU_TRIGGERING == null) obj.m_PDU_TRIGGERING = new List<PDU_TRIGGERING>();
                        
                        bool bItemEndTag;
                        obj.m_PDU_TRIGGERING.Add(ValreRex.ASLL.PDU_TRIGGERING.FromXml(s, out bItemEndTag));
                        if (bItemEndTag)
                        {
                            // read end tag
                            s.EnsureCapacity(17);
                            // Anything other than the matching end tag raises ExceptionEndTag for
                            // PDU-TRIGGERING instead of silently continuing.
                            if (((s.Data[s.Pos]!='<') || (s.Data[s.Pos+1]!='/') || (s.Data[s.Pos+2]!='P') || (s.Data[s.Pos+3]!='D') || (s.Data[s.Pos+4]!='U') || (s.Data[s.Pos+5]!='-') || (s.Data[s.Pos+6]!='T') || (s.Data[s.Pos+7]!='R') || (s.Data[s.Pos+8]!='I') || (s.Data[s.Pos+9]!='G') || (s.Data[s.Pos+10]!='G') || (s.Data[s.Pos+11]!='E') || (s.Data[s.Pos+12]!='R') || (s.Data[s.Pos+13]!='I') || (s.Data[s.Pos+14]!='N') || (s.Data[s.Pos+15]!='G')))
                                s.ExceptionEndTag("PDU-TRIGGERING");
                            s.Pos += 16;

                            if (s.Data[s.Pos]=='>')
                                s.Pos ++; // no object has been read here
                            else // some serializers omit end tag of empty objects
                                s.SkipTagEnd();
                        }
                        
                    }
                    else
                        break; // while
                }
                
                // Shrinks the list to its final count after the last item is added.
                if (obj.m_PDU_TRIGGERING != null) obj.m_PDU_TRIGGERING.TrimExcess();
				
                s.nestedDepth--;
                s.ScanWhiteSpaces();
            }
            else
                s.ScanWhiteSpaces();

            return obj;
        }
    }
}
