/*
 * Holds a list of destination URI reference entries and converts it to and from XML. Writing emits
 * an opening tag, then each non-null entry through the entry class's own ToXml, then a closing
 * tag. Reading works on a shared scanner. It finishes the opening tag, then parses children one at
 * a time with the entry class's FromXmlInternal, and consumes each child's closing tag whenever
 * that call reports one is still pending. The scanner's depth and caption stack are raised before
 * the child loop and lowered after it, so the two steps must stay paired.
 */
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS;
using cstr = System.String;
using sb = ValreRex.Xml.Helper;
using ae = System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS
    {
        /// <summary>
        /// Created only when the first child is read, so it stays null for an element with no
        /// children; a null list is written as an element with nothing between its tags.
        /// </summary>
        protected ae::List<ValreRex.ASLL.ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF> m_DESTINATION_URI_REF;

        public ae::List<ValreRex.ASLL.ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF> DESTINATION_URI_REF
        {
            get { return m_DESTINATION_URI_REF; }
            set { m_DESTINATION_URI_REF = value; }
        }
        /// <summary>
        /// Adds a CR LF after the closing tag. Each entry is written through its public ToXml, so
        /// each entry ends its own line.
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
            // before any entries.
            int c = 5 + sTag.Length;
            sbXml.EnsureFlush((uint)c);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            {
                if (m_DESTINATION_URI_REF != null)
                {
                    foreach (ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF u in m_DESTINATION_URI_REF)
                    {
                        // Passing this exact type name as sType makes the entry skip its xsi:type
                        // attribute.
                        if (u != null) { u.ToXml(sbXml, "DESTINATION-URI-REF", "ECUC-PARAM-CONF-CONTAINER-DEFDESTINATION-URI-REFSDESTINATION-URI-REF"); }
                    }
                }
            }
            sbXml.cWriteEndTag(sTag);
        }

        /// <summary>
        /// The scanner is disposed on return and the end-tag flag is discarded, so the outer
        /// closing tag is not read here.
        /// </summary>
        public static ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS FromXml(cstr sXml)
        {
            Guard.Verify();
            using (global::Native.XmlStreamScanner p = new global::Native.XmlStreamScanner(sXml, "DESTINATION-URI-REFS", false))
            {
                bool b;
                return FromXmlInternal(p, out b);
            }
        }

        /// <summary>
        /// Compares sText character by character against the scanner's raw buffer at the current
        /// index plus offset, and stops at the first difference. There is no bounds check, so
        /// callers run EnsureVisible first with at least sText.Length characters. An empty sText
        /// always matches.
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

        internal static ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS FromXmlInternal(global::Native.XmlStreamScanner p, out bool bScanEndTag)
        {
            ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS o = new ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS();
            bScanEndTag = true;
            // A '>' means the opening tag has ended and children may follow. Otherwise
            // bEmptyXmlTag decides; when it returns false, the child loop is skipped and the
            // object comes back with a null list.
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
                p.m_strXmlCaptionStack[p.m_cDeepCount] = "DESTINATION-URI-REF";
                while (true)
                {
                    p.cSkipWhitespace();
                    // 21 covers the 20 characters of "<DESTINATION-URI-REF" plus the character
                    // after them.
                    p.EnsureVisible(21);
                    // The loop stops at the first thing that is not this child's opening tag, such
                    // as the container's own closing tag. That tag is left for the caller, because
                    // bScanEndTag comes back true.
                    if (!Match(p, 0, "<DESTINATION-URI-REF") || !p.bCheckXmlTagDependency(20))
                    {
                        break;
                    }
                    p.m_cIndex += 20;
                    if (o.m_DESTINATION_URI_REF == null) { o.m_DESTINATION_URI_REF = new ae::List<ValreRex.ASLL.ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF>(); }
                    bool b;
                    o.m_DESTINATION_URI_REF.Add(ValreRex.ASLL.ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFSDESTINATION_URI_REF.FromXmlInternal(p, out b));
                    if (b)
                    {
                        // 22 covers the 21 characters of "</DESTINATION-URI-REF" plus the '>'
                        // checked after the index moves forward by 21.
                        p.EnsureVisible(22);
                        if (!Match(p, 0, "</DESTINATION-URI-REF"))
                        {
                            p.cCheckXmlTagMismatch("DESTINATION-URI-REF");
                        }
                        p.m_cIndex += 21;
                        if (Match(p, 0, ">"))
                        {
                            p.m_cIndex += 1;
                        }
                        else
                        {
                            p.cCheckXmlTagEnd();
                        }
                    }
                }
                if (o.m_DESTINATION_URI_REF != null)
                {
                    // Releases spare capacity once the entry count is final.
                    o.m_DESTINATION_URI_REF.TrimExcess();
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
