/*
 * Holds a list of multiplicity configuration class entries and converts it to and from XML. ToXml
 * writes the opening tag, hands each non-null entry to that entry's ToXml with a fixed tag and
 * type name, then closes the tag. Reading uses a shared scanner. Once the opening tag is finished,
 * child elements are parsed one by one by the entry type's FromXmlInternal. This method then
 * consumes each child's closing tag whenever the entry reports one pending. The scanner's depth
 * and caption stack are pushed before the child loop and popped after it.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES;
using cstr = System.String;
using sb = ValreRex.Xml.Helper;
using ae = System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES
    {
        /// <summary>
        /// Created on the first child read, so an element without children leaves it null; the
        /// writer then emits an element with nothing between its tags.
        /// </summary>
        protected ae::List<ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;

        public ae::List<ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS
        {
            get { return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; }
            set { m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; }
        }
        /// <summary>
        /// Ends the element with CR LF after the closing tag; ToXmlInternal alone does not add it.
        /// </summary>
        public void ToXml(sb.XmlStreamWriter sbXml, cstr sTag)
        {
            Guard.Verify();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlInternal(sb.XmlStreamWriter sbXml, cstr sTag)
        {
            // Five plus the tag length reserves room for the '<', tag name, '>' and CR LF written
            // before the entries.
            int c = 5 + sTag.Length;
            sbXml.EnsureFlush((uint)c);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            {
                if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                {
                    foreach (ECUC_MULTIPLICITY_CONFIGURATION_CLASS u in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
                    {
                        // Tag and type name are both "ECUC-MULTIPLICITY-CONFIGURATION-CLASS". Null
                        // entries are skipped, so a write followed by a read drops them.
                        if (u != null) { u.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS"); }
                    }
                }
            }
            sbXml.cWriteEndTag(sTag);
        }

        public static ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(cstr sXml)
        {
            Guard.Verify();
            // The scanner is disposed on return and the end-tag flag is discarded, so the outer
            // closing tag is not consumed here.
            using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
            {
                bool b;
                return FromXmlInternal(p, out b);
            }
        }

        /// <summary>
        /// Compares sText character by character against the scanner's raw buffer at the current
        /// index plus offset, with no bounds check. Callers make enough characters visible first.
        /// An empty sText always matches.
        /// </summary>
        private static unsafe bool Match(global::Native.XmlStreamScanner p, uint offset, cstr sText)
        {
            char* pc = (char*)(void*)p.m_pData + p.m_cIndex + offset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pc[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        internal static ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES FromXmlInternal(global::Native.XmlStreamScanner p, out bool bScanEndTag)
        {
            ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES o = new ECUC_PARAM_CONF_CONTAINER_DEFMULTIPLICITY_CONFIG_CLASSES();
            bScanEndTag = true;
            // A '>' means children may follow. Otherwise bEmptyXmlTag decides; when it returns
            // false, the child loop is skipped and the list stays null.
            if (Match(p, 0, ">"))
            {
                p.m_cIndex += 1;
            }
            else
            {
                bScanEndTag = p.bEmptyXmlTag();
            }
            if (bScanEndTag)
            {
                p.m_cDeepCount++;
                // The caption stack slot at the new depth holds the expected child name; the depth
                // is lowered again once the loop ends.
                p.m_strXmlCaptionStack[p.m_cDeepCount] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
                while (true)
                {
                    p.cSkipWhitespace();
                    // 39 covers the 38 characters of "<ECUC-MULTIPLICITY-CONFIGURATION-CLASS" plus
                    // the character after them.
                    p.EnsureVisible(39);
                    // The loop stops at the first thing that is not this child's opening tag, such
                    // as this element's own closing tag. That tag is left for the caller.
                    if (!Match(p, 0, "<ECUC-MULTIPLICITY-CONFIGURATION-CLASS") || !p.bCheckXmlTagDependency(38))
                    {
                        break;
                    }
                    p.m_cIndex += 38;
                    if (o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null) { o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new ae::List<ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS>(); }
                    bool b;
                    o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXmlInternal(p, out b));
                    if (b)
                    {
                        // 40 covers the 39 characters of "</ECUC-MULTIPLICITY-CONFIGURATION-CLASS"
                        // plus the '>' checked after the index moves forward by 39.
                        p.EnsureVisible(40);
                        if (!Match(p, 0, "</ECUC-MULTIPLICITY-CONFIGURATION-CLASS"))
                        {
                            p.cCheckXmlTagMismatch("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                        }
                        p.m_cIndex += 39;
                        if (Match(p, 0, ">"))
                        {
                            p.m_cIndex += 1;
                        }
                        else
                        {
                            // Anything other than '>' after the closing name is passed to
                            // cCheckXmlTagEnd.
                            p.cCheckXmlTagEnd();
                        }
                    }
                }
                if (o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
                {
                    // Releases spare list capacity once no more entries will be added.
                    o.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
                }
                p.m_cDeepCount--;
                p.cSkipWhitespace();
            }
            else
            {
                p.cSkipWhitespace();
            }
            return o;
        }
    }
}
