/*
 * Reads and writes an XML element that holds a list of
 * SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL children. ToXml and glb write the
 * open tag, each non-null item through its own ToXml, then the end tag. FromXml opens an ElRdr
 * over the string and hands it to glc, which reads children from the shared buffer position el.at
 * until the next tag does not match. The list stays null when no child is read, so writing that
 * instance back emits only the open and end tags.
 */
using ElRdr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS
    {
        /// <summary>
        /// Stays null until glc reads a first child; glb treats null as empty.
        /// </summary>
        protected List<SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL> m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL;
        public List<SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL> SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL
        {
            get
            {
                return this.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL;
            }

            set
            {
                this.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL = value;
            }
            
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.glb(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }
        
        internal void glb(XmlStreamWriter sbXml, string sTag)
        {
            // For the root tag, 27 characters long, this gives 32.
            int nTagChars = 5 /*Angle-Braket-Counter*/+ sTag.Length;
            sbXml.BeginLine((uint)nTagChars);
            sbXml.Add('<');
            sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			if(this.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL != null)
			{
				foreach (var item in this.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL)
				{
					// Null entries are skipped, so the written child count can be smaller than the
					// list count.
					if(item != null)
					{
						item.ToXml(sbXml, "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL", "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL");
					}
				}
			}
			sbXml.EndTag(sTag);
        }


        public static EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS FromXml(string sXml)
        {
			using(var el = new ElRdr(sXml, "SD-SERVER-EG-TIMING-CONFIGS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here, since the using block disposes the reader
                // right after.
                return glc(el, out bScanEndTag);
            }
        }
        /// <summary>
        /// The buffer is read as 16-bit characters, so a character index is doubled to get a byte
        /// offset. On return, bScanEndTag tells the caller whether content was scanned.
        /// </summary>
        internal static unsafe EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS glc(ElRdr el, out bool bScanEndTag)
        {
			EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS vReturn = new EVENT_HANDLERSD_SERVER_EG_TIMING_CONFIGS();
			bScanEndTag = true;
			// A '>' right after the tag name means the start tag is closed with no attributes.
			// Otherwise scan_OPTIONAL_Attribute decides, and a false result skips all child
			// reading.
			if(*(ushort*)((byte*)el.buffer + el.at * 2) == '>') el.at++; else bScanEndTag = el.scan_OPTIONAL_Attribute() /* <SD-SERVER-EG-TIMING-CONFIGS> has no attributes */;
			if(bScanEndTag)
			{
				// Pushes the child name onto the reader's start-tag stack; the pop at the end of
				// the block restores the depth.
				el.indexLastStartTag++;
				el.stackStartTags[el.indexLastStartTag] = "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL";
				while(true)
				{
					el.trim(); el.scan_xml_end(60u);
					// Each 64-bit XOR compares four characters against fixed constants, and the OR
					// is zero only if every block matches. Any mismatch or wrong name ending ends
					// the loop, which is how a run of children stops.
					if(*(ushort*)((byte*)el.buffer + el.at * 2) != '<' || *(ushort*)((byte*)el.buffer + (el.at + 1) * 2) != 'S' || 0 != (
						*(long*)((byte*)el.buffer + (el.at + 1) * 2) ^ 19422104110694483L | *(long*)((byte*)el.buffer + (el.at + 5) * 2) ^ 23362616345755721L | *(long*)((byte*)el.buffer + (el.at + 9) * 2) ^ 19422129878270020L | *(long*)((byte*)el.buffer + (el.at + 13) * 2) ^ 23081244448653394L | *(long*)((byte*)el.buffer + (el.at + 17) * 2) ^ 19422142764744749L | *(long*)((byte*)el.buffer + (el.at + 21) * 2) ^ 19984916625489998L | *(long*)((byte*)el.buffer + (el.at + 25) * 2) ^ 22518363214250066L | *(long*)((byte*)el.buffer + (el.at + 29) * 2) ^ 21673886744838189L | *(long*)((byte*)el.buffer + (el.at + 33) * 2) ^ 12666678899769417L | *(long*)((byte*)el.buffer + (el.at + 37) * 2) ^ 19703583382372419L | *(long*)((byte*)el.buffer + (el.at + 41) * 2) ^ 23081141368455241L | *(long*)((byte*)el.buffer + (el.at + 45) * 2) ^ 18859016717729861L | *(long*)((byte*)el.buffer + (el.at + 49) * 2) ^ 20547965362765903L | *(long*)((byte*)el.buffer + (el.at + 53) * 2) ^ 21955387490631764L | 4980801 ^ *(uint*)((byte*)el.buffer + (el.at + 57) * 2)) || !el.check_tag_name_end(59u)) break;
					// 59 skips the '<' plus the 58-character child name.
					el.at += 59;
					// Lazy creation keeps the list null when no child matches.
					if(vReturn.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL == null) vReturn.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL = new List<SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL>();
					bool bChildScanEndTag;
					vReturn.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL.Add(ValreRex.ASLL.SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL.ltj(el, out bChildScanEndTag));
					if(bChildScanEndTag)
					{
						el.scan_xml_end(61u);
						// Checks the closing tag in the same way and throws if it differs.
						if(0 != ( 3080252 ^ *(uint*)((byte*)el.buffer + el.at * 2) | *(long*)((byte*)el.buffer + (el.at + 2) * 2) ^ 19422104110694483L | *(long*)((byte*)el.buffer + (el.at + 6) * 2) ^ 23362616345755721L | *(long*)((byte*)el.buffer + (el.at + 10) * 2) ^ 19422129878270020L | *(long*)((byte*)el.buffer + (el.at + 14) * 2) ^ 23081244448653394L | *(long*)((byte*)el.buffer + (el.at + 18) * 2) ^ 19422142764744749L | *(long*)((byte*)el.buffer + (el.at + 22) * 2) ^ 19984916625489998L | *(long*)((byte*)el.buffer + (el.at + 26) * 2) ^ 22518363214250066L | *(long*)((byte*)el.buffer + (el.at + 30) * 2) ^ 21673886744838189L | *(long*)((byte*)el.buffer + (el.at + 34) * 2) ^ 12666678899769417L | *(long*)((byte*)el.buffer + (el.at + 38) * 2) ^ 19703583382372419L | *(long*)((byte*)el.buffer + (el.at + 42) * 2) ^ 23081141368455241L | *(long*)((byte*)el.buffer + (el.at + 46) * 2) ^ 18859016717729861L | *(long*)((byte*)el.buffer + (el.at + 50) * 2) ^ 20547965362765903L | *(long*)((byte*)el.buffer + (el.at + 54) * 2) ^ 21955387490631764L | 4980801 ^ *(uint*)((byte*)el.buffer + (el.at + 58) * 2))) el.throwExceptionEndTagError("SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL");
						// 60 skips "</" plus the 58-character name.
						el.at += 60;
						// A '>' is consumed directly; anything else, such as whitespace before
						// '>', goes to scan_end_tag_close.
						if(*(ushort*)((byte*)el.buffer + el.at * 2) == '>') el.at++; else el.scan_end_tag_close();
					}
				}
				if(vReturn.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL != null)
				{
					// Shrinks capacity to the count, since no more children are added.
					vReturn.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL.TrimExcess();
				}
				el.indexLastStartTag--;
				el.trim();
			}
			else el.trim();
			return vReturn;
        }
    }
}
