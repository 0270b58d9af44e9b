/*
 * Holds the ordered list of ECUC choice and param-conf container definitions under a
 * SUB-CONTAINERS element, writes it out as XML and reads it back. Writing emits the start tag,
 * then each list entry through that entry's own ToXml, then the closing tag. Reading moves a
 * shared scanner position through the text. It pushes each candidate child tag name on the
 * scanner's stack while trying to match it, and loops until neither child tag matches. FromXml
 * sets up a scanner for a whole string, while FromXml_NoRecursion lets a parent parser continue
 * from its current position.
 */
using CXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_PARAM_CONF_CONTAINER_DEF_SUB_CONTAINERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Sub elements.
    /// </summary>
    public partial class ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS
    {
        /// <summary>
        /// Contains either ECUC-CHOICE-CONTAINER-DEF or
        /// ECUC-PARAM-CONF-CONTAINER-DEF.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        /// <summary>
        /// Contains either ECUC-CHOICE-CONTAINER-DEF or
        /// ECUC-PARAM-CONF-CONTAINER-DEF.
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Serialize the AUTOSAR / CONSTR / ECUC-PARAM-CONF-CONTAINER-DEF /
        /// SUB-CONTAINERS to an XML stream
        /// </summary>
        /// <param name="sbXml">XML stream to write to</param>
        /// <param name="sTag">
        /// XML tag of this object (not derived from class name because of
        /// inheritance).
        /// </param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Adds a line break after the closing tag written by ToXml_NoChildElements.
            ToXml_NoChildElements(sbXml, sTag);
            sbXml.write('\r', '\n');
        }
        /// <exclude/>
        internal void ToXml_NoChildElements(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF before the writes below; for
            // "SUB-CONTAINERS" (14 characters) this is 19.
            int capacity = 5 + sTag.Length;
            sbXml.capacity((uint)capacity);
            sbXml.write('<');
            sbXml.write(sTag);
            sbXml.write('>', '\r', '\n');
            // A null or empty list writes only the start and closing tags.
            if (null != m_Choice)
            {
                foreach (ARIdentifiable ch in m_Choice)
                {
                    // An entry that is neither of the two types writes nothing.
                    if (ch is ECUC_CHOICE_CONTAINER_DEF)
                    {
                        (ch as ECUC_CHOICE_CONTAINER_DEF).ToXml(sbXml,
                            "ECUC-CHOICE-CONTAINER-DEF", "ECUC-CHOICE-CONTAINER-DEF");
                    }
                    if (ch is ECUC_PARAM_CONF_CONTAINER_DEF)
                    {
                        (ch as ECUC_PARAM_CONF_CONTAINER_DEF).ToXml(sbXml,
                            "ECUC-PARAM-CONF-CONTAINER-DEF", "ECUC-PARAM-CONF-CONTAINER-DEF");
                    }
                }
            }
            sbXml.end(sTag);
        }
        /// <summary>
        /// Create an AUTOSAR / CONSTR / ECUC-PARAM-CONF-CONTAINER-DEF / SUB-CONTAINERS 
        /// subtree in memory according to the passed XML string
        /// </summary>
        public static ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS FromXml(string sXml)
        {
            // The scanner is disposed by the using block once parsing returns or throws.
            using (CXmlScanner sc = new CXmlScanner(sXml, "SUB-CONTAINERS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed here because no parent goes on to read a closing
                // tag.
                return FromXml_NoRecursion(sc, out bScanEndTag);
            }
        }
        /// <exclude/>
        internal static unsafe ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS FromXml_NoRecursion(CXmlScanner sc, out bool bScanEndTag)
        {
            ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS result = new ECUC_PARAM_CONF_CONTAINER_DEFSUB_CONTAINERS();
            bScanEndTag = true;
            // The scanner sits just after the element name. A '>' means the start tag is finished
            // and children may follow. Otherwise end_tag handles the rest of the start tag, and
            // its result tells both this method and the caller whether children and a closing tag
            // follow.
            if (sc.pText[sc.iPos] == '>')
            {
                ++sc.iPos;
            }
            else
            {
                bScanEndTag = sc.end_tag();
            }
            if (bScanEndTag)
            {
                bool b_;
                for (;;)
                {
                    sc.skip_whitespace();
                    ARIdentifiable param = null;
                    // The candidate name stays pushed only while this child is tried and is popped
                    // below whether it matched or not, so the stack depth is unchanged after each
                    // try.
                    ++sc.nStack;
                    sc.arsStack[sc.nStack] = "ECUC-CHOICE-CONTAINER-DEF";
                    // Covers the 26-character "<ECUC-CHOICE-CONTAINER-DEF" plus one character, so
                    // tag_name_end can look past the name. A longer name with the same prefix is
                    // then not taken as a match.
                    sc.capacity(27);
                    if (Matches(sc, "<ECUC-CHOICE-CONTAINER-DEF") && sc.tag_name_end(26u))
                    {
                        sc.iPos += 26;
                        if (param != null)
                        {
                            throw new XmlScanException(Error.MutuallyExclusiveElements,
                                "ECUC-CHOICE-CONTAINER-DEF", sc.sXml);
                        }
                        param = ECUC_CHOICE_CONTAINER_DEF.FromXml_NoRecursion(sc, out bool bScanEndTagp);
                        // When the child reports a closing tag, "</ECUC-CHOICE-CONTAINER-DEF" (27
                        // characters) must come next, otherwise close_error is called. Then either
                        // '>' is consumed or end_close_tag handles the rest.
                        if (bScanEndTagp)
                        {
                            sc.capacity(28);
                            if (!Matches(sc, "</ECUC-CHOICE-CONTAINER-DEF"))
                            {
                                sc.close_error("ECUC-CHOICE-CONTAINER-DEF");
                            }
                            sc.iPos += 27;
                            if (sc.pText[sc.iPos] == '>')
                            {
                                ++sc.iPos;
                            }
                            else
                            {
                                sc.end_close_tag();
                            }
                        }
                    }
                    --sc.nStack;
                    // The param-conf alternative is tried only when the choice tag did not match
                    // at this position.
                    if (param == null)
                    {
                        ++sc.nStack;
                        sc.arsStack[sc.nStack] = "ECUC-PARAM-CONF-CONTAINER-DEF";
                        sc.capacity(31);
                        if (Matches(sc, "<ECUC-PARAM-CONF-CONTAINER-DEF") && sc.tag_name_end(30u))
                        {
                            sc.iPos += 30;
                            if (param != null)
                            {
                                throw new XmlScanException(Error.MutuallyExclusiveElements,
                                    "ECUC-PARAM-CONF-CONTAINER-DEF", sc.sXml);
                            }
                            param = ECUC_PARAM_CONF_CONTAINER_DEF.FromXml_NoRecursion(sc, out b_);
                            if (b_)
                            {
                                sc.capacity(32);
                                if (!Matches(sc, "</ECUC-PARAM-CONF-CONTAINER-DEF"))
                                {
                                    sc.close_error("ECUC-PARAM-CONF-CONTAINER-DEF");
                                }
                                sc.iPos += 31;
                                if (sc.pText[sc.iPos] == '>')
                                {
                                    ++sc.iPos;
                                }
                                else
                                {
                                    sc.end_close_tag();
                                }
                            }
                        }
                        --sc.nStack;
                    }
                    // When neither child tag matches, the loop ends. The scanner is left at that
                    // text so the caller can read this element's closing tag.
                    if (param == null)
                    {
                        break;
                    }
                    // The list is created lazily, so an element with no children keeps m_Choice
                    // null, which ToXml accepts.
                    if (null == result.m_Choice)
                    {
                        result.m_Choice = new List<ARIdentifiable>();
                    }
                    result.m_Choice.Add(param);
                }
                if (null != result.m_Choice)
                {
                    // Drops the spare capacity that List growth leaves behind, since no more
                    // entries are added.
                    result.m_Choice.TrimExcess();
                }
                sc.skip_whitespace();
            }
            else
            {
                sc.skip_whitespace();
            }
            return result;
        }
        /// <summary>
        /// Compares sText with the scanner text starting at iPos without moving iPos, and does no
        /// bounds check of its own. Each caller calls sc.capacity with at least sText.Length first,
        /// for example 27 before matching a 26-character tag.
        /// </summary>
        private static unsafe bool Matches(CXmlScanner sc, string sText)
        {
            for (int i = 0; i < sText.Length; ++i)
            {
                if (sc.pText[sc.iPos + (uint)i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
