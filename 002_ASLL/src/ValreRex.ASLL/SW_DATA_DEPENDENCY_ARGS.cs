/*
 * Writes and reads a SW-DATA-DEPENDENCY-ARGS element that has optional S and T attributes and an
 * ordered list of child groups. WriteXml emits the start tag with its attributes, hands each
 * Choice item to that item's own ToXml, and then closes the tag; ToXml adds a line break after it.
 * FromXml wraps a string in a scanner and calls ParseXml. ParseXml reads the attributes, then
 * keeps asking the two nested group parsers for the next group until neither of them recognizes
 * the input. Choice holds the SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ and
 * SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 objects in document order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
    public partial class SW_DATA_DEPENDENCY_ARGS : ARObjectBase
    {
        /// <summary>
        /// Stays null when no child group was parsed. WriteXml writes nothing for an item that is
        /// neither of the two nested group types.
        /// </summary>
        protected System.Collections.Generic.List<object> m_Choice;

        public System.Collections.Generic.List<object> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ApiHooks.Current.OnEnter();

            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // This capacity estimate is passed to EnsureCapacity: 5 plus the tag length, then 5
            // plus eight per character for each attribute that is present, then fixed amounts of
            // 23 and 12. For sTag "SW-DATA-DEPENDENCY-ARGS" (23 characters), no S and a
            // 3-character T, it is 28 + 5 + 29 + 23 + 12 = 97.
            int iSizeOf = 5 + sTag.Length;
            iSizeOf += 5 + ((m_S != null) ? (m_S.Length * 8) : 0);
            iSizeOf += 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
            iSizeOf += 23;
            iSizeOf += 12;
            sbXml.EnsureCapacity((uint)iSizeOf);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type name.
            if (sType != "SW-DATA-DEPENDENCY-ARGS")
            {
                sbXml.Append(" xsi:type=\"SW-DATA-DEPENDENCY-ARGS\"");
            }

            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n');

            #region Content of 'Choice'
            if (m_Choice != null)
            {
                // Each item is tested against both group types with as. The type that matches gets
                // its ToXml called with an empty tag, so list order is output order.
                foreach (var item in m_Choice)
                {
                    if (item as SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ != null)
                    {
                        ((SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ)item).ToXml(sbXml, "");
                    }
                    if (item as SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 != null)
                    {
                        ((SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2)item).ToXml(sbXml, "");
                    }
                }
            }
            #endregion

            sbXml.AppendEndTag(sTag);
        }

        //code generation for objects
        public static SW_DATA_DEPENDENCY_ARGS FromXml(string sXml)
        {
            ApiHooks.Current.OnEnter();
            using (XmlScanner scanner = new XmlScanner(sXml, "SW-DATA-DEPENDENCY-ARGS", false))
            {
                bool bScanDiscard;
                return ParseXml(scanner, out bScanDiscard);
            }
        }

        /// <summary>
        /// Reads attributes from the current position up to '&gt;' or '/&gt;', then reads child
        /// groups. The element's own closing tag is not consumed here; bScanEndTag tells the caller
        /// whether one is still expected.
        /// </summary>
        internal static unsafe SW_DATA_DEPENDENCY_ARGS ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            SW_DATA_DEPENDENCY_ARGS ret = new SW_DATA_DEPENDENCY_ARGS();
            bool bOnce_S = false;
            bool bOnce_T = false;

            while (true)
            {
                s.SkipWhitespace();
                // Two characters are requested because each test below reads them as one 32-bit
                // value and compares that value with the packed literal noted beside it.
                s.EnsureCapacity(2);
                s.m_sSequenceElementName = "S";
                if (*((uint*)(s.m_pText + s.m_iScan)) == 3997779) //"S="
                {
                    s.m_iScan += 2;
                    // A repeated S or T throws AlreadyDeclaredVariable. Unknown attributes fall
                    // through to SkipAttribute, and the loop goes on.
                    if (bOnce_S)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "S", s.CurrentPosition);
                    }
                    ret.m_S = s.ReadAttributeValue();
                    bOnce_S = true;
                    continue;
                }
                s.m_sSequenceElementName = "T";
                if (*((uint*)(s.m_pText + s.m_iScan)) == 3997780) //"T="
                {
                    s.m_iScan += 2;
                    if (bOnce_T)
                    {
                        throw new XmlScanException(Error.AlreadyDeclaredVariable, "T", s.CurrentPosition);
                    }
                    ret.m_T = s.ReadAttributeValue();
                    bOnce_T = true;
                    continue;
                }
                if (s.m_pText[s.m_iScan] == '>' || 
                    (s.m_pText[s.m_iScan] == '/' && s.m_pText[s.m_iScan + 1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.m_sSequenceElementName = null;

            //check for children
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ReadStartTagEnd decides, and a false
            // result skips the child loop, which leaves Choice null.
            if (s.m_pText[s.m_iScan] == '>') {
                s.m_iScan++;
            } else {
                bScanEndTag = s.ReadStartTagEnd();
            }
            
            if (bScanEndTag)
            {
                while (true)
                {
                    // Each pass tries the first group type and then the second. A group parser
                    // that matches none of its child tags returns null, and when both return null
                    // the loop stops at whatever follows.
                    s.SkipWhitespace();
                    bool bScanEndTagSW_DATA_DEPENDENCY_ARGS_NESTED_SEQ;
                    object retQuerySW_DATA_DEPENDENCY_ARGS_NESTED_SEQ = SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ.ParseXml(s, out bScanEndTagSW_DATA_DEPENDENCY_ARGS_NESTED_SEQ);
                    if(retQuerySW_DATA_DEPENDENCY_ARGS_NESTED_SEQ != null) {
                        // The list is created only on the first match, so an element with no
                        // groups keeps Choice null rather than empty.
                        if (ret.m_Choice == null)
                        {
                            ret.m_Choice = new List<object>();
                        }
                        ret.m_Choice.Add(retQuerySW_DATA_DEPENDENCY_ARGS_NESTED_SEQ);
                        continue;
                    }

                    bool bScanEndTagSW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2;
                    object retQuerySW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 = SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2.ParseXml(s, out bScanEndTagSW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2);
                    if(retQuerySW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 != null) {
                        if (ret.m_Choice == null)
                        {
                            ret.m_Choice = new List<object>();
                        }
                        ret.m_Choice.Add(retQuerySW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2);
                        continue;
                    }
                    break;
                }
                if (ret.m_Choice != null)
                {
                    ret.m_Choice.TrimExcess();
                }
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }

            //data readout
            return ret;
        }
    }
}
