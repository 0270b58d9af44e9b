using ValreRex.Xml.Dialects.File_CYCLE_COUNTER_;
using System; using System.Diagnostics; using System.Collections.Generic; using System.Linq; using System.Runtime.CompilerServices; using ValreRex.Xml.Helper; namespace ValreRex.ASLL { /// <summary>This element describes the current cycle index during an ECU catchup measurement. If used in a description of a Component/ECU, the current cycle index is described during the currently measured (current) cycle, i.e., the value will at first be CYCLE_RESET_VALUE+CYCLE_COUNTING_STEP during the measurement of the first cycle. For the measurement of the n-th cycle it will be CYCLE_RESET_VALUE+n*CYCLE_COUNTING_STEP.If used in a Channel description, the current cycle index is described as the index of the next cycle to be measured. This description is important, so that both the Component/ECU as well as the Channel refer to the same cycle index during the measurement of the i-th cycle. The index will at first have the value CYCLE_RESET_VALUE and the value of the Component/ECU will be CYCLE_RESET_VALUE+CYCLE_COUNTING_STEP. For the measurement of the n-th cycle the value will be CYCLE_RESET_VALUE+(n-1)*CYCLE_COUNTING_STEP for the Channel and CYCLE_RESET_VALUE+n*CYCLE_COUNTING_STEP for the Component/ECU.
            /// Element tag: CYCLE-COUNTER </summary>
    public partial class CYCLE_COUNTER : ARObjectBase
    {
               #region Constructors
        #endregion
       #region Attribute Properties
        #endregion
       #region Element Attribute Properties
        #endregion
       #region Element Properties
        /// <summary>This is the value of the current cycle index.
                /// Element tag: CYCLE-COUNTER1</summary>
        protected INTEGER m_CYCLE_COUNTER1;
        /// <summary>This is the value of the current cycle index.
                /// Element tag: CYCLE-COUNTER1</summary>
        public INTEGER CYCLE_COUNTER1 { get => m_CYCLE_COUNTER1; set => m_CYCLE_COUNTER1 = value; }
        #endregion

        #region Xml
        #region Serializering
        /// <summary>
        /// Serialisieren der Informationen als Xml
        /// </summary>
        /// <param name="sbXml">StreamWriter on which the data are written.</param>
        /// <param name="sTag">Element-tag of the object.</param>
        /// <param name="sType">Expected Xml-type of the object. If isn't CYCLE-COUNTER, xsi:type=&quot;CYCLE-COUNTER&quot; is written.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protection.Guard.Check();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Int32 icb = 5 + sTag.Length + 5                 + (m_S    != null ? m_S.Length    * 8 : 0) + 5                 + (m_T    != null ? m_T.Length    * 8 : 0)                + 13 + 12;
            sbXml.Reserve((UInt32) icb);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "CYCLE-COUNTER")
                sbXml.Append(" xsi:type=\"CYCLE-COUNTER\"");
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            sbXml.Append('>', '\r', '\n');

            if (m_CYCLE_COUNTER1 != null)
                m_CYCLE_COUNTER1.ToXml(sbXml, "CYCLE-COUNTER", "INTEGER");

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Deserializering
        /// <summary>
        /// Deserialisieren der Informationen
        /// </summary>
        public static CYCLE_COUNTER FromXml(String sXml)
        {   Protection.Guard.Check();
            using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CYCLE-COUNTER", false)) {
                return Scan(scanner, out bool bScanEndTag);
            }
        } // FromXml

        /// <summary>Einlesen der CYCLE-COUNTER-Objektinformationen</summary>
        internal static unsafe CYCLE_COUNTER Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CYCLE_COUNTER o = new CYCLE_COUNTER();
            bool bS = false;
            bool bT = false;
            char* p;
            for (;;) {
                s.SkipWhitespace();
                s.Reserve(2);
                p = s.Buffer + s.Position;
                s.CurrentAttribute = "S";
                if (*(UInt32*) p == 0x003D0053u) {          // S=
                    s.Position += 2;
                    if (bS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(UInt32*) p == 0x003D0054u) {          // T=
                    s.Position += 2;
                    if (bT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    o.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                    break;
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
                s.Position++;
            else
                bScanEndTag = s.ReadTagClose();

            s.SkipWhitespace();
            if (bScanEndTag) {
                s.Depth++;
                s.ElementPath[s.Depth] = "CYCLE-COUNTER";
                s.Reserve(15);
                p = s.Buffer + s.Position;
                if (p[0] == '<' && p[1] == 'C'
                    && ((*(Int64*) (p + 1) - 0x004C004300590043L)      // CYCL
                      | (*(Int64*) (p + 5) - 0x004F0043002D0045L)      // E-CO
                      | (*(Int64*) (p + 9) - 0x00450054004E0055L)      // UNTE
                      | (p[13] - 'R')) == 0
                    && s.IsNameEnd(14)) {
                    s.Position += 14;
                    bool bEnd;
                    o.m_CYCLE_COUNTER1 = INTEGER.Scan(s, out bEnd);
                    if (bEnd) {
                        s.Reserve(16);
                        p = s.Buffer + s.Position;
                        if (((*(UInt32*) p - 0x002F003Cu)                // </
                            | (*(Int64*) (p + 2) - 0x004C004300590043L)
                            | (*(Int64*) (p + 6) - 0x004F0043002D0045L)
                            | (*(Int64*) (p + 10) - 0x00450054004E0055L)
                            | (p[14] - 'R')) != 0)
                            s.ReportEndTagMismatch("CYCLE-COUNTER");
                        s.Position += 15;
                        if (s.Buffer[s.Position] == '>')
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            return o;
        }

        #endregion
        #endregion
    }
}
