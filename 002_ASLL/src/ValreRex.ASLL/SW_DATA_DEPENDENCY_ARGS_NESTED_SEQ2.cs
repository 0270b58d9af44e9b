/*
 * Reads and writes one pass of an optional AUTOSAR-VARIABLE child followed by an optional
 * MC-DATA-INSTANCE-VAR-REF child, with no wrapping element of its own. WriteXml writes whichever
 * fields are set, each under a fixed tag and type name. ParseXml tries the first tag and then the
 * second, consuming each matched child along with its end tag. It returns null when neither child
 * was present, so a caller can use it as a probe.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2;
using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;

namespace ValreRex.ASLL
{
    public class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2
    {
        /// <summary>
        /// Null when the AUTOSAR-VARIABLE child was absent; WriteXml then leaves it out.
        /// </summary>
        protected AUTOSAR_VARIABLE_REF m_AUTOSAR_VARIABLE;

        protected SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF m_MC_DATA_INSTANCE_VAR_REF;

        public AUTOSAR_VARIABLE_REF AUTOSAR_VARIABLE
        {
            get
            {
                return m_AUTOSAR_VARIABLE;
            }
            set
            {
                m_AUTOSAR_VARIABLE = value;
            }
        }

        public SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF MC_DATA_INSTANCE_VAR_REF
        {
            get
            {
                return m_MC_DATA_INSTANCE_VAR_REF;
            }
            set
            {
                m_MC_DATA_INSTANCE_VAR_REF = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ApiHooks.Current.OnEnter();

            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Children are written in the order ParseXml reads them, so both fields re-parse into
            // a single object.
            if (m_AUTOSAR_VARIABLE != null)
            {
                m_AUTOSAR_VARIABLE.ToXml(sbXml, "AUTOSAR-VARIABLE", "AUTOSAR-VARIABLE-REF");
            }
            if (m_MC_DATA_INSTANCE_VAR_REF != null)
            {
                m_MC_DATA_INSTANCE_VAR_REF.ToXml(sbXml, "MC-DATA-INSTANCE-VAR-REF", "SW-DATA-DEPENDENCY-ARGS_NESTED_SEQ2MC-DATA-INSTANCE-VAR-REF");
            }
        }

        /// <summary>
        /// Starts at a possible child start tag and consumes at most one AUTOSAR-VARIABLE, then at
        /// most one MC-DATA-INSTANCE-VAR-REF. If MC-DATA-INSTANCE-VAR-REF comes first, the result
        /// holds only that field, and a later AUTOSAR-VARIABLE is left for the next call.
        /// bScanEndTag stays false on every path.
        /// </summary>
        internal static unsafe SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2 ret = new SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2();
            bScanEndTag = false;
            bool bFoundTag = false;

            s.SkipWhitespace();
            // The expected tag name is pushed onto the scanner's tag stack for each attempt. Each
            // increment has a matching decrement, so m_iTagDepth is back at its entry value on
            // return.
            s.m_iTagDepth++;
            s.m_vTag[s.m_iTagDepth] = "AUTOSAR-VARIABLE";
            // 18 characters cover '<', the 16-character name and one more character for
            // IsTagNameEnd(17).
            s.EnsureCapacity(18);

            // Comparing the first two characters is a cheap filter. The OR of the differences of
            // 64-bit reads, four characters each, is zero only when every chunk matches.
            // IsTagNameEnd rejects longer names that merely start the same way.
            if (s.m_pText[s.m_iScan] == (char)60  && s.m_pText[s.m_iScan + 1] == (char)65  && (0
                 |(*((long*)(s.m_pText + 1 + s.m_iScan)) - 22236883942965313L) //"AUTO"
                    | (*((long*)(s.m_pText + 5 + s.m_iScan)) - 12666726143557715L) //"SAR-"
                    | (*((long*)(s.m_pText + 9 + s.m_iScan)) - 20548025491456086L) //"VARI"
                    | (*((long*)(s.m_pText + 13 + s.m_iScan)) - 19422099814875201L) //"ABLE"
                    ) == 0 && s.IsTagNameEnd(17))
            {
                s.m_iScan += 17;
                bFoundTag = true;
                bool bScanEndTagAUTOSAR_VARIABLE;
                ret.m_AUTOSAR_VARIABLE = AUTOSAR_VARIABLE_REF.ParseXml(s, out bScanEndTagAUTOSAR_VARIABLE);
                // When the child parser reports that an end tag is expected, the next 18
                // characters are compared with '</' plus the name. After that comes either a
                // one-character close or SkipEndTag.
                if (bScanEndTagAUTOSAR_VARIABLE)
                {
                    s.EnsureCapacity(19);
                    if ((((long)(*((uint*)(s.m_pText + s.m_iScan))) - 3080252) //"</"
                        | (*((long*)(s.m_pText + 2 + s.m_iScan)) - 22236883942965313) //"AUTO"
                        | (*((long*)(s.m_pText + 6 + s.m_iScan)) - 12666726143557715) //"SAR-"
                        | (*((long*)(s.m_pText + 10 + s.m_iScan)) - 20548025491456086) //"VARI"
                        | (*((long*)(s.m_pText + 14 + s.m_iScan)) - 19422099814875201) //"ABLE"
                        ) != 0)
                    {
                    s.ReportUnexpectedEndTag("AUTOSAR-VARIABLE");
                    }

                    s.m_iScan += 18;
                    if (s.m_pText[s.m_iScan] == 62) {
                        s.m_iScan++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }

            s.m_iTagDepth--;
            s.SkipWhitespace();
            s.m_iTagDepth++;
            s.m_vTag[s.m_iTagDepth] = "MC-DATA-INSTANCE-VAR-REF";
            // 26 is '<', plus the 24-character name, plus one character for IsTagNameEnd(25). The
            // end-tag check needs 27 characters: '</', the name and the closing character.
            s.EnsureCapacity(26);

            if (s.m_pText[s.m_iScan] == (char)60  && s.m_pText[s.m_iScan + 1] == (char)77  && (0
                 |(*((long*)(s.m_pText + 1 + s.m_iScan)) - 19140491694243917L) //"MC-D"
                    | (*((long*)(s.m_pText + 5 + s.m_iScan)) - 12666653130358849L) //"ATA-"
                    | (*((long*)(s.m_pText + 9 + s.m_iScan)) - 23644254531092553L) //"INST"
                    | (*((long*)(s.m_pText + 13 + s.m_iScan)) - 19422061160955969L) //"ANCE"
                    | (*((long*)(s.m_pText + 17 + s.m_iScan)) - 23081227268784173L) //"-VAR"
                    | (*((long*)(s.m_pText + 21 + s.m_iScan)) - 19703544727863341L) //"-REF"
                    ) == 0 && s.IsTagNameEnd(25))
            {
                s.m_iScan += 25;
                bFoundTag = true;
                bool bScanEndTagMC_DATA_INSTANCE_VAR_REF;
                ret.m_MC_DATA_INSTANCE_VAR_REF = SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF.ParseXml(s, out bScanEndTagMC_DATA_INSTANCE_VAR_REF);
                if (bScanEndTagMC_DATA_INSTANCE_VAR_REF)
                {
                    s.EnsureCapacity(27);
                    if ((((long)(*((uint*)(s.m_pText + s.m_iScan))) - 3080252) //"</"
                        | (*((long*)(s.m_pText + 2 + s.m_iScan)) - 19140491694243917) //"MC-D"
                        | (*((long*)(s.m_pText + 6 + s.m_iScan)) - 12666653130358849) //"ATA-"
                        | (*((long*)(s.m_pText + 10 + s.m_iScan)) - 23644254531092553) //"INST"
                        | (*((long*)(s.m_pText + 14 + s.m_iScan)) - 19422061160955969) //"ANCE"
                        | (*((long*)(s.m_pText + 18 + s.m_iScan)) - 23081227268784173) //"-VAR"
                        | (*((long*)(s.m_pText + 22 + s.m_iScan)) - 19703544727863341) //"-REF"
                        ) != 0)
                    {
                        s.ReportUnexpectedEndTag("MC-DATA-INSTANCE-VAR-REF");
                    }

                    s.m_iScan += 26;
                    if (s.m_pText[s.m_iScan] == 62) {
                        s.m_iScan++;
                    }
                    else
                    {
                        s.SkipEndTag();
                    }
                }
            }

            s.m_iTagDepth--;
            s.SkipWhitespace();

            // Either match sets bFoundTag, so an object with only one field is still returned.
            // With neither match, the scan has moved only over whitespace, and null signals that
            // no group is here.
            if (!bFoundTag)
            {
                return null;
            }

            return ret;
        }
    }
}
