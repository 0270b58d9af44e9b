using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

// ****************************************************************************************
// * Die Edit-Klasse von "ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS"  ist hier im Detail abzulesen
// * In der XML Datei wird in diesem Abschnitt  hier das  Interface implecetiert.
// *<ECUC-STRING-PARAM-DEF>
// * <ECUC-VALIDATION-CONDS>
// *  <ECUC-VALIDATION-CONDITION>
// *      <EXPRESSION>ctfs_create_dologfile == TRUE AND ctfs_endianness != 'n/a'</EXPRESSION>
// *      <VALIDATION-OUTPUT>ERROR</VALIDATION-OUTPUT>
// *      <VALIDATION-REASON>When a logfile shall be created, the target endianness needs to be specified</VALIDATION-REASON>
// *  </ECUC-VALIDATION-CONDITION>
// * <ECUC-VALIDATION-CONDS>
// *</ECUC-STRING-PARAM-DEF>
// */
namespace ValreRex.ASLL
{
    /// <summary>
    /// ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS class
    /// </summary>
    /// <remarks>
    ///  xs:element name="ECUC-VALIDATION-CONDS"
    ///		<xs:element name="ECUC-VALIDATION-CONDITION" type="ECUC-VALIDATION-CONDITION-TYPE">
    /// </remarks>
    public partial class ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS
    {

        /// <summary> Elementenliste/Tagliste
        /// </summary>
        protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;

        /// <summary>
        /// Element ECUC_VALIDATION_CONDITION
        /// XML Format: ECUC-VALIDATION-CONDITION
        /// </summary>
        public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION { get => m_ECUC_VALIDATION_CONDITION; set => m_ECUC_VALIDATION_CONDITION = value; }
        /// <summary>
        /// ToXml(XmlWriter) - Alle Daten der Klasse in den XML- Dokument schreiben.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter</param>
        /// <param name="sTag">Der TAG der für diese Klasse benutzt wird</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Visual_oop.Function();
            StartTag(sbXml, sTag);
            sbXml.Write("\r\n");
        }// Ende ToXml

        /// <summary>
        /// Interner ToXml - Alle Daten der Klasse in das XML- Dokument schreiben.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter</param>
        /// <param name="sTag">Der TAG der für diese Klasse benutzt wird</param>
        internal void StartTag(XmlStreamWriter sbXml, string sTag)
        {
            // the estimated length of this class
            int estimatedClassLength = 5 + sTag.Length;

            // n1 - Elemente
            sbXml.ExpandCurrentClassNodeIfNeeded((uint)estimatedClassLength);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            // Schreibe einfache Tag's FIRST-BY-LIST
            if (m_ECUC_VALIDATION_CONDITION != null)
            {
                foreach (ECUC_VALIDATION_CONDITION it in m_ECUC_VALIDATION_CONDITION)
                {
                    if (it == null)
                        continue;
                    it.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
                }

            } // Ende m_ECUC_VALIDATION_CONDITION 

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Öffnen eines XML-Dokument und alle Daten in die Klasse einlesen.
        /// </summary>
        /// <param name="sXml">=XML-Inhalt als String</param>
        public static ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
        {
            Visual_oop.Function();

            // Starting of XmlScan
            using (var scan = new XmlScan(sXml, "ECUC-VALIDATION-CONDS", false))
            {
                return FromXml(scan, out var _);
            } // Ende using (var scan
        }

        internal static unsafe ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS FromXml(XmlScan s, out bool bScanEndTag)
        {
            ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS classObject = new ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS();


            // TAG '>' und bAutoCloseTag prüfen
            bScanEndTag = true;
            if (s.InBuf[s.Pos] == '>')
            {
                s.Pos += 1;
            }
            else          // '/>'
            {
                bScanEndTag = s.PosAfterEmptyLement();
            }
            if (bScanEndTag)
            {
                s.TagStackPush("ECUC-VALIDATION-CONDITION");
                while (true)
                {
                    s.SkipWhitespace();

                    s.EnsureInputBuffer(27);

                    if (s.InBuf[s.Pos] != '<' || s.InBuf[s.Pos + 1] != 'E' || (*(long*)(s.InBuf + s.Pos + 1) - 0x0043_0055_0043_0045L) != 0
                        || *(long*)(s.InBuf + s.Pos + 5) - 0x004C_0041_0056_002DL != 0 || *(long*)(s.InBuf + s.Pos + 9) - 0x0054_0041_0044_0049L != 0
                        || *(long*)(s.InBuf + s.Pos + 13) - 0x002D_004E_004F_0049L != 0 || *(long*)(s.InBuf + s.Pos + 17) - 0x0044_004E_004F_0043L != 0
                        || *(long*)(s.InBuf + s.Pos + 21) - 0x004F_0049_0054_0049L != 0 || (uint)(s.InBuf[s.Pos + 25] - 'N') != 0
                        || !s.IsEndOfTagName(26)
                        )
                    {
                        break;
                    }

                    s.Pos += 26;
                    if (classObject.m_ECUC_VALIDATION_CONDITION == null)
                        classObject.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();

                    classObject.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.FromXml(s, out bool bScanClose_ECUC_VALIDATION_CONDITION));
                    if (bScanClose_ECUC_VALIDATION_CONDITION)
                    {
                        s.EnsureInputBuffer(28);

                        if (*(uint*)(s.InBuf + s.Pos) - 0x002F_003CU != 0
                         || *(long*)(s.InBuf + s.Pos + 2) - 0x0043_0055_0043_0045L != 0 || *(long*)(s.InBuf + s.Pos + 6) - 0x004C_0041_0056_002DL != 0
                         || *(long*)(s.InBuf + s.Pos + 10) - 0x0054_0041_0044_0049L != 0 || *(long*)(s.InBuf + s.Pos + 14) - 0x002D_004E_004F_0049L != 0
                         || *(long*)(s.InBuf + s.Pos + 18) - 0x0044_004E_004F_0043L != 0 || *(long*)(s.InBuf + s.Pos + 22) - 0x004F_0049_0054_0049L != 0
                         || (uint)(s.InBuf[s.Pos + 26] - 'N') != 0)
                        {

                            s.ReportUnorderedElement("ECUC-VALIDATION-CONDITION");
                        }
                        s.Pos += 27;

                        if (s.InBuf[s.Pos] == '>')
                        {
                            s.Pos += 1;
                        }
                        else
                        {
                            s.ReportExpected(TagType.Stag);
                        }
                    }
                }

                if (classObject.m_ECUC_VALIDATION_CONDITION != null)
                {
                    //capacity to fit
                    classObject.m_ECUC_VALIDATION_CONDITION.TrimExcess();
                } // Ende OPTIONAL-ELEMENT

                s.TagStackPop();

                // Erwarte CLOSE-TAG.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return classObject;
        } // Ende IN AND OUT

    }// Ende ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS Class

}// Ende namespace
