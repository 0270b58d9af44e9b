/*
 * Writes and reads an element that holds a list of ADAPTIVE_SWC_INTERNAL_BEHAVIOR children. ToXml
 * writes the open tag, then each non-null child through the child's own ToXml, then the end tag.
 * FromXml wraps the string in a scanner and passes it to FromXml_12, which reads child elements
 * for as long as the next characters match a fixed pattern. The scanner's position Xi, Depth and
 * tag stack are shared with each child's FromXml_12, so the closing-tag check here reads from
 * wherever the child left Xi.
 */
using DarsXiSpan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
    {
        /// <summary>
        /// The ADAPTIVE-SWC-INTERNAL-BEHAVIOR within a INTERNAL-BEHAVIORS.
        /// </summary>
        protected List<ADAPTIVE_SWC_INTERNAL_BEHAVIOR> m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR;

        /// <summary>
        /// The ADAPTIVE-SWC-INTERNAL-BEHAVIOR within a INTERNAL-BEHAVIORS.
        /// </summary>
        public List<ADAPTIVE_SWC_INTERNAL_BEHAVIOR> ADAPTIVE_SWC_INTERNAL_BEHAVIOR
        {
            get { return m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR; }
            set { m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR = value; }
        }

        #region ToXml 

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Instance.Check();
            ToXml_12(sbXml, sTag);
            // ToXml_12 ends with the end tag, so this line break comes after the whole element.
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_12(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 plus the tag length, which covers '<', the tag, '>' and CRLF; an
            // 18-character tag reserves 23.
            uint iLen = (uint)(3 + 1 + 1 + sTag.Length);
            sbXml.IncreaseCapacity(iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append('\r', '\n');
            // A null list, or one holding only nulls, yields an element with just its open and end
            // tags.
            if (m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR != null)
            {
                foreach (ADAPTIVE_SWC_INTERNAL_BEHAVIOR s in m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR)
                {
                    if (s != null)
                    {
                         s.ToXml(sbXml, "ADAPTIVE-SWC-INTERNAL-BEHAVIOR", "ADAPTIVE-SWC-INTERNAL-BEHAVIOR");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        #endregion
        #region FromXml 

        /// <summary>
        /// Parser for ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.
        /// </summary>
        public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
        {
            RuntimeGuard.Instance.Check();
            // The using block disposes the scanner when FromXml_12 returns or throws.
            using (DarsXiSpan s = new DarsXiSpan(sXml, "INTERNAL-BEHAVIORS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here; only the parsed object is returned.
                return FromXml_12(s, out bScanEndTag);        
            }            
        }
        internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml_12(DarsXiSpan s, out bool bScanEndTag)
        {
            ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS obj = new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
            bScanEndTag = true;
            // A '>' right here ends the open tag; otherwise SkipAttributesUntilTagEnd moves past
            // attributes, and its result decides whether child content is parsed.
            if(s.pu16[s.Xi] == '>')
            {
                s.Xi++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            // When this is false, no children are read and obj is returned with a null list.
            if(bScanEndTag == true)
            {
                s.Depth++;
                // Pushes the child tag name one level deeper; the Depth-- after the loop pops it.
                s.sTagStack[s.Depth] = @"ADAPTIVE-SWC-INTERNAL-BEHAVIOR";
                for(;;)
                {
                    s.SkipWhiteS();
                    // Comes before reads that reach up to 31 characters past Xi.
                    s.IncreaseCapacity(32u);
                    // The loop stops at the first position that is not '<' followed by the fixed
                    // characters compared as 64- and 32-bit words, or when Rem(31u) fails.
                    if(s.pu16[s.Xi] != '<' || s.pu16[s.Xi + 1u] != 'A' || *(long*)&s.pu16[s.Xi + 1u] != 22518277314183233L || *(long*)&s.pu16[s.Xi + 5u] != 19422142765006932L || *(long*)&s.pu16[s.Xi + 9u] != 18859197107208237L || *(long*)&s.pu16[s.Xi + 13u] != 23644233055928365L || *(long*)&s.pu16[s.Xi + 17u] != 18296208499015749L || *(long*)&s.pu16[s.Xi + 21u] != 19422056863825996L || *(long*)&s.pu16[s.Xi + 25u] != 20548042671325256L || *(uint*)&s.pu16[s.Xi + 29u] != 5374031 || !s.Rem(31u))
                    {
                        break;
                    }
                    s.Xi += 31u;
                    // The list is created lazily, so an element with no children leaves it null.
                    if(obj.m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR == null)
                    {
                        obj.m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR = new List<ADAPTIVE_SWC_INTERNAL_BEHAVIOR>();
                    }
                    bool bScanEndTagADAPTIVE_SWC_INTERNAL_BEHAVIOR;
                    obj.m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.ADAPTIVE_SWC_INTERNAL_BEHAVIOR.FromXml_12(s, out bScanEndTagADAPTIVE_SWC_INTERNAL_BEHAVIOR));
                    // A closing tag is checked only when the child reports content. All 32
                    // characters are compared in one OR of differences, any mismatch throws, and
                    // then either '>' is consumed directly or ScanTagClose handles the rest.
                    if(bScanEndTagADAPTIVE_SWC_INTERNAL_BEHAVIOR)
                    {
                        s.IncreaseCapacity(33u);
                        if((*(uint*)&s.pu16[s.Xi] - 3080252u | *(long*)&s.pu16[s.Xi + 2u] - 22518277314183233L | *(long*)&s.pu16[s.Xi + 6u] - 19422142765006932L | *(long*)&s.pu16[s.Xi + 10u] - 18859197107208237L | *(long*)&s.pu16[s.Xi + 14u] - 23644233055928365L | *(long*)&s.pu16[s.Xi + 18u] - 18296208499015749L | *(long*)&s.pu16[s.Xi + 22u] - 19422056863825996L | *(long*)&s.pu16[s.Xi + 26u] - 20548042671325256L | *(uint*)&s.pu16[s.Xi + 30u] - 5374031) != 0)
                        {
                            s.ThrowException("ADAPTIVE-SWC-INTERNAL-BEHAVIOR");
                        }
                        s.Xi += 32u;
                        if(s.pu16[s.Xi] == '>')
                        {
                            s.Xi++;
                        }
                        else
                        {
                            s.ScanTagClose();
                        }
                    }
                }
                if(obj.m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR != null)
                {
                    // Trims spare capacity that the list gained while growing during the loop.
                    obj.m_ADAPTIVE_SWC_INTERNAL_BEHAVIOR.TrimExcess();
                }
                s.Depth--;
                s.SkipWhiteS();
            }
            else
            {
                s.SkipWhiteS();
            }
            return obj;
        }
        #endregion
    }
}
