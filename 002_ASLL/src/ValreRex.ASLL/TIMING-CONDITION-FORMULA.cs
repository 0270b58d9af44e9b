/*
 * Writes a TIMING-CONDITION-FORMULA element as XML text and gives a string entry point for reading
 * one. ToXmlContent writes the start tag with an optional xsi:type and the S and T attributes. It
 * then writes each Choice item in list order and closes with the end tag. FromXml(string) hands
 * parsing to the scanner-based overload in the companion partial file.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TIMING_CONDITION_FORMULA : ARObjectBase
    {
        /// <summary>
        /// Mixed content in document order: objects of the five reference types tested below and
        /// XString text runs. An item of any other type writes nothing.
        /// </summary>
        protected List<object> m_Choice;

        public List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Same output as ToXmlContent, followed by a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Alloc. For tag "TIMING-CONDITION-FORMULA" (24 chars), S null
            // and T "abc", it is 29 + 5 + 29 + 24 + 12 = 99. Choice items are not counted.
            int iLength = 5 + sTag.Length;
            iLength += 5 + (m_S == null ? 0 : m_S.Length * 8);
            iLength += 5 + (m_T == null ? 0 : m_T.Length * 8);
            iLength += 24;
            iLength += 12;

            sbXml.Alloc((uint) iLength);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The type attribute appears only when the caller's expected type name differs from
            // this element's own.
            if (sType != "TIMING-CONDITION-FORMULA")
            {
                sbXml.Append(" xsi:type=\"TIMING-CONDITION-FORMULA\"");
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

            sbXml.Append('>');

            // Each item is tested against every type in turn. Text goes through AppendEscaped.
            if (m_Choice != null)
            {
                foreach (object tmpObj in m_Choice)
                {
                    TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF tmpRef1 = tmpObj as TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF;
                    if (tmpRef1 != null) tmpRef1.ToXmlWithoutNewLine(sbXml, "TIMING-ARGUMENT-REF", "TIMING-CONDITION-FORMULATIMING-ARGUMENT-REF");

                    TIMING_CONDITION_FORMULATIMING_CONDITION_REF tmpRef2 = tmpObj as TIMING_CONDITION_FORMULATIMING_CONDITION_REF;
                    if (tmpRef2 != null) tmpRef2.ToXmlWithoutNewLine(sbXml, "TIMING-CONDITION-REF", "TIMING-CONDITION-FORMULATIMING-CONDITION-REF");

                    TIMING_CONDITION_FORMULATIMING_EVENT_REF tmpRef3 = tmpObj as TIMING_CONDITION_FORMULATIMING_EVENT_REF;
                    if (tmpRef3 != null) tmpRef3.__ToXml(sbXml, "TIMING-EVENT-REF", "TIMING-CONDITION-FORMULATIMING-EVENT-REF");

                    TIMING_CONDITION_FORMULATIMING_MODE_REF tmpRef4 = tmpObj as TIMING_CONDITION_FORMULATIMING_MODE_REF;
                    if (tmpRef4 != null) tmpRef4.__ToXml(sbXml, "TIMING-MODE-REF", "TIMING-CONDITION-FORMULATIMING-MODE-REF");

                    TIMING_CONDITION_FORMULATIMING_VARIABLE_REF tmpRef5 = tmpObj as TIMING_CONDITION_FORMULATIMING_VARIABLE_REF;
                    if (tmpRef5 != null) tmpRef5.WriteXml(sbXml, "TIMING-VARIABLE-REF", "TIMING-CONDITION-FORMULATIMING-VARIABLE-REF");

                    if (tmpObj is XString)
                    {
                        XString tmpVal = (XString) tmpObj;
                        sbXml.AppendEscaped(tmpVal);
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a whole XML string as a TIMING-CONDITION-FORMULA. The scanner is disposed when
        /// parsing ends, and the end-tag flag is discarded.
        /// </summary>
        public static TIMING_CONDITION_FORMULA FromXml(string sXml)
        {
            using (ARXmlScanner tmpScanner = new ARXmlScanner(sXml, "TIMING-CONDITION-FORMULA", false))
            {
                return FromXml(tmpScanner, out _);
            }
        }
    }
}
