using ValreRex.Xml.Dialects.File_CYCLE_REPETITION_;
using System; using System.Diagnostics; using System.Collections.Generic; using System.Linq; using System.Runtime.CompilerServices; using ValreRex.Xml.Helper; namespace ValreRex.ASLL { /// <summary>As the ECU catchup diagnosis mode has to be tested under high load, the number of cycles is a multiple of the base cycle. The element CYCLE-REPETITION will contain this cycle multiple.
            /// Element tag: CYCLE-REPETITION </summary>
    public partial class CYCLE_REPETITION : ARObjectBase
    {
               #region Constructors
        #endregion
       #region Attribute Properties
        #endregion
       #region Element Attribute Properties
        #endregion
       #region Element Properties
        /// <summary>The item defines the base cycle of the ECU catchup measurement.
                /// Element tag: BASE-CYCLE</summary>
        protected INTEGER m_BASE_CYCLE;
        /// <summary>This is the factor to multiply the BASE-CYCLE with to get the number of cycles for an ECU catchup measurement.
                /// Element tag: CYCLE-REPETITION1</summary>
        protected CYCLE_REPETITION_TYPE m_CYCLE_REPETITION1;
        /// <summary>The item defines the base cycle of the ECU catchup measurement.
                /// Element tag: BASE-CYCLE</summary>
        public INTEGER BASE_CYCLE { get => m_BASE_CYCLE; set => m_BASE_CYCLE = value; }
        /// <summary>This is the factor to multiply the BASE-CYCLE with to get the number of cycles for an ECU catchup measurement.
                /// Element tag: CYCLE-REPETITION1</summary>
        public CYCLE_REPETITION_TYPE CYCLE_REPETITION1 { get => m_CYCLE_REPETITION1; set => m_CYCLE_REPETITION1 = value; }
        #endregion

        #region Xml
        #region Serializering
        /// <summary>
        /// Serialisieren der Informationen als Xml
        /// </summary>
        /// <param name="sbXml">StreamWriter on which the data are written.</param>
        /// <param name="sTag">Element-tag of the object.</param>
        /// <param name="sType">Expected Xml-type of the object. If isn't CYCLE-REPETITION, xsi:type=&quot;CYCLE-REPETITION&quot; is written.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Protection.Guard.Check();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Int32 icb = 5 + sTag.Length + 5                 + (m_S    != null ? m_S.Length    * 8 : 0) + 5                 + (m_T    != null ? m_T.Length    * 8 : 0)                + 16 + 12;
            sbXml.Reserve((UInt32) icb);

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "CYCLE-REPETITION")
                sbXml.Append(" xsi:type=\"CYCLE-REPETITION\"");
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

            if (m_BASE_CYCLE != null)
                m_BASE_CYCLE.ToXml(sbXml, "BASE-CYCLE", "INTEGER");
            if (m_CYCLE_REPETITION1 != null)
                m_CYCLE_REPETITION1.ToXml(sbXml, "CYCLE-REPETITION", "CYCLE-REPETITION-TYPE");

            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region Deserializering
        /// <summary>
        /// Deserialisieren der Informationen
        /// </summary>
        public static CYCLE_REPETITION FromXml(String sXml)
        {   Protection.Guard.Check();
            using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CYCLE-REPETITION", false)) {
                return Scan(scanner, out bool bScanEndTag);
            }
        } // FromXml

        /// <summary>Einlesen der CYCLE-REPETITION-Objektinformationen</summary>
        internal static unsafe CYCLE_REPETITION Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CYCLE_REPETITION o = new CYCLE_REPETITION();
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
                bool bEnd;

                s.Depth++;
                s.ElementPath[s.Depth] = "BASE-CYCLE";
                s.Reserve(12);
                p = s.Buffer + s.Position;
                if (p[0] == '<' && p[1] == 'B'
                    && ((*(Int64*) (p + 1) - 0x0045005300410042L)      // BASE
                      | (*(Int64*) (p + 5) - 0x004300590043002DL)      // -CYC
                      | (*(UInt32*) (p + 9) - 0x0045004Cu)) == 0       // LE
                    && s.IsNameEnd(11)) {
                    s.Position += 11;
                    o.m_BASE_CYCLE = INTEGER.Scan(s, out bEnd);
                    if (bEnd) {
                        s.Reserve(13);
                        p = s.Buffer + s.Position;
                        if (((*(UInt32*) p - 0x002F003Cu)                // </
                            | (*(Int64*) (p + 2) - 0x0045005300410042L)
                            | (*(Int64*) (p + 6) - 0x004300590043002DL)
                            | (*(UInt32*) (p + 10) - 0x0045004Cu)) != 0)
                            s.ReportEndTagMismatch("BASE-CYCLE");
                        s.Position += 12;
                        if (s.Buffer[s.Position] == '>')
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                s.SkipWhitespace();

                s.Depth++;
                s.ElementPath[s.Depth] = "CYCLE-REPETITION";
                s.Reserve(18);
                p = s.Buffer + s.Position;
                if (p[0] == '<' && p[1] == 'C'
                    && ((*(Int64*) (p + 1) - 0x004C004300590043L)      // CYCL
                      | (*(Int64*) (p + 5) - 0x00450052002D0045L)      // E-RE
                      | (*(Int64*) (p + 9) - 0x0049005400450050L)      // PETI
                      | (*(Int64*) (p + 13) - 0x004E004F00490054L)) == 0 // TION
                    && s.IsNameEnd(17)) {
                    s.Position += 17;
                    o.m_CYCLE_REPETITION1 = CYCLE_REPETITION_TYPE.Scan(s, out bEnd);
                    if (bEnd) {
                        s.Reserve(19);
                        p = s.Buffer + s.Position;
                        if (((*(UInt32*) p - 0x002F003Cu)                // </
                            | (*(Int64*) (p + 2) - 0x004C004300590043L)
                            | (*(Int64*) (p + 6) - 0x00450052002D0045L)
                            | (*(Int64*) (p + 10) - 0x0049005400450050L)
                            | (*(Int64*) (p + 14) - 0x004E004F00490054L)) != 0)
                            s.ReportEndTagMismatch("CYCLE-REPETITION");
                        s.Position += 18;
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
