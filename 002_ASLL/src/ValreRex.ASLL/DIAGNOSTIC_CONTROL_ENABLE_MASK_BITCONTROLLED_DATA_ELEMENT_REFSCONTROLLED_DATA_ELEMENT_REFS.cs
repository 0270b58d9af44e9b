/*
 * Holds the list of CONTROLLED-DATA-ELEMENT-REF items inside a CONTROLLED-DATA-ELEMENT-REFS
 * wrapper and converts it to and from XML. ToXml writes the wrapper tag, then each non-null item
 * through the item class's own ToXml, then closes the wrapper. Parsing reuses the item class's
 * IsAt and internal parser on the same scanner. Each item's attributes, content and closing tag
 * are therefore consumed in order before the next item is probed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REFS;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL 
{
    public partial class DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS
    {
        /// <summary>
        /// Stays null when a parsed wrapper has no items, because the list is created only when the
        /// first item is found; ToXml treats null and empty the same way.
        /// </summary>
        protected List<DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF> m_CONTROLLED_DATA_ELEMENT_REF;
        public List<DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF> CONTROLLED_DATA_ELEMENT_REF
        {
            get { return m_CONTROLLED_DATA_ELEMENT_REF; }
            set { m_CONTROLLED_DATA_ELEMENT_REF = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS_ToXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
		internal void DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The estimate covers only the opening tag; for "CONTROLLED-DATA-ELEMENT-REFS" (28
            // chars) it is 33. Each child passes its own estimate.
            int __nSize = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)__nSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            if (m_CONTROLLED_DATA_ELEMENT_REF != null)
            {
                foreach (DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF tmp in m_CONTROLLED_DATA_ELEMENT_REF)
                {
                    // Null entries are skipped. Items get their own type name as sType, so no
                    // xsi:type attribute is written on them.
                    if (tmp != null)
                        tmp.ToXml(sbXml, "CONTROLLED-DATA-ELEMENT-REF", "DIAGNOSTIC-CONTROL-ENABLE-MASK-BITCONTROLLED-DATA-ELEMENT-REFSCONTROLLED-DATA-ELEMENT-REF");
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Standalone entry point. The scanner is created for the wrapper name and disposed when
        /// parsing ends.
        /// </summary>
        public static DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS FromXml(
            string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using ( var s = new global::Native.XmlStreamScanner(sXml, "CONTROLLED-DATA-ELEMENT-REFS",
                false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS_FromXml(s, out bScanEndTag);
            }
        }
        internal static unsafe DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS_FromXml(
            global::Native.XmlStreamScanner s,
            out bool bScanEndTag)
        {
            DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS ret = new DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS();
            bScanEndTag = true;
            // Same ending logic as the item parser: '>' is consumed and children follow; otherwise
            // __nb20b79d72fb45f4d02c9b038 decides whether there is a body to scan.
            if (DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF.IsAt(s, 0, ">"))
                s.__nfbf985a0b409cfd823ca7453++;
            else
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            if (bScanEndTag == true)
            {
                // Increments the counter and stores the child element name at that index. The
                // decrement after the loop must stay paired with this step.
                ++s.__n422bc3492ff34cb974613531;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTROLLED-DATA-ELEMENT-REF";
                for (; ; )
                {
                    s.__n5e747b5623309ecb8547ce49();
                    // 29 is the 28-character literal "<CONTROLLED-DATA-ELEMENT-REF" plus one. 28u
                    // points just past that literal, so the second check looks at the character
                    // after the name before the item is accepted.
                    s.__n25847212264bcb4a2fbc2383(29);
                    if (!DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF.IsAt(s, 0, "<CONTROLLED-DATA-ELEMENT-REF")
                        || !s.__nc8d19c0233e2ff22d8e08c18(28u))
                        break;
                    // Skipping the 28 characters leaves the position at the item's attributes,
                    // where the item parser expects to start.
                    s.__nfbf985a0b409cfd823ca7453 += 28;
                    if (ret.m_CONTROLLED_DATA_ELEMENT_REF == null)
					{
						ret.m_CONTROLLED_DATA_ELEMENT_REF = new List<DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF>();
					}
					bool bScanEndTag_1;
                    ret.m_CONTROLLED_DATA_ELEMENT_REF.Add(DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF.DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF_FromXml(s, out bScanEndTag_1));
                    // When the item reported a closing tag, "</CONTROLLED-DATA-ELEMENT-REF" (29
                    // characters, 30 with the character after it) must come next, or
                    // __ne0e72642323c3b9944a1ee93 is called with the name. After that, '>' is
                    // consumed directly or through __nf4a8642634f5dd9ed1159f35.
                    if (bScanEndTag_1)
					{
						s.__n25847212264bcb4a2fbc2383(30);
						if (!DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF.IsAt(s, 0, "</CONTROLLED-DATA-ELEMENT-REF"))
						{
							s.__ne0e72642323c3b9944a1ee93("CONTROLLED-DATA-ELEMENT-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 29;
						if (DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFSCONTROLLED_DATA_ELEMENT_REF.IsAt(s, 0, ">"))
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
                }
                if (ret.m_CONTROLLED_DATA_ELEMENT_REF != null)
				{
					// TrimExcess drops spare capacity once the item count is final.
					ret.m_CONTROLLED_DATA_ELEMENT_REF.TrimExcess();
				}
                --s.__n422bc3492ff34cb974613531;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
                s.__n5e747b5623309ecb8547ce49();
            return ret;
        }
    }
}
