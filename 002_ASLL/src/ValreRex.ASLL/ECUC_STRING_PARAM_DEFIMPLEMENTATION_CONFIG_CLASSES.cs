using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.Xml;


// ****************************************************************************************
// * Die Edit-Klasse von "ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES"  ist hier im Detail abzulesen
// * In der XML Datei wird in diesem Abschnitt las Interface implecetiert.
// <ECUC-STRING-PARAM-DEF>
//   <IMPLEMENTATION-CONFIG-CLASSES>
//     <ECUC-IMPLEMENTATION-CONFIGURATION-CLASS><CONFIG-CLASS xsi:type="xsd:string">CALIBRATION</CONFIG-CLASS><CONFIG-VARIANT>VARIANT-POST-BUILD</CONFIG-VARIANT></ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>
//     <ECUC-IMPLEMENTATION-CONFIGURATION-CLASS><CONFIG-CLASS xsi:type="xsd:string">CODE</CONFIG-CLASS><CONFIG-VARIANT>VARIANT-POST-BUILD</CONFIG-VARIANT></ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>
//     <ECUC-IMPLEMENTATION-CONFIGURATION-CLASS><CONFIG-CLASS xsi:type="xsd:string">CONSTANT</CONFIG-CLASS><CONFIG-VARIANT>VARIANT-POST-BUILD</CONFIG-VARIANT></ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>
//     <ECUC-IMPLEMENTATION-CONFIGURATION-CLASS><CONFIG-CLASS xsi:type="xsd:string">PARAMETER</CONFIG-CLASS><CONFIG-VARIANT>VARIANT-POST-BUILD</CONFIG-VARIANT></ECUC-IMPLEMENTATION-CONFIGURATION-CLASS>
//   </IMPLEMENTATION-CONFIG-CLASSES>
// </ECUC-STRING-PARAM-DEF>
// ****************************************************************************************/

namespace ValreRex.ASLL
{
    /// <summary>
    /// "ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES" class
    /// </summary>
    /// <remarks>
    ///  xs:element name="IMPLEMENTATION-CONFIG-CLASSES"
    ///    <xs:element name="ECUC-IMPLEMENTATION-CONFIGURATION-CLASS" type="ECUC-IMPLEMENTATION-CONFIGURATION-CLASS-TYPE">
    /// </remarks>
    public partial class ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        /// <summary> Elementenliste/Tagliste
        /// </summary>
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;

        /// <summary>
        /// Element ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
        /// XML Format: ECUC-IMPLEMENTATION-CONFIGURATION-CLASS
        /// </summary>
        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS { get => m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; set => m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; }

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

            sbXml.ExpandCurrentClassNodeIfNeeded((uint)estimatedClassLength);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            // Schreibe FIRST-BY-LIST
            if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
            {
                foreach (ECUC_IMPLEMENTATION_CONFIGURATION_CLASS it in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                {
                    if (it == null)
                        continue;
                    it.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                }

            } // Ende m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Öffnen eines XML-Dokument und alle Daten in die Klasse einlesen.
        /// </summary>
        /// <param name="sXml">=XML-Inhalt als String</param>
        public static ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
        {
            Visual_oop.Function();

            // Starting of XmlScan
            using (var scan = new XmlScan(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
            {
                return FromXml(scan, out var _);
            } // Ende using (var scan
        }

        /// <summary>
        ///  Interne Funktion: liest die Liste der Konfigurationsklassen aus dem XmlScan ein.
        /// </summary>
        /// <param name="s">XmlScan - Parameter vom Editpag an die Klasse übergeben</param>
        /// <param name="bScanEndTag"></param>
        internal static unsafe ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(XmlScan s, out bool bScanEndTag)
        {
            ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES classObject = new ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES();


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
                s.TagStackPush("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                while (true)
                {
                    s.SkipWhitespace();

                    s.EnsureInputBuffer(41);

                    if (s.InBuf[s.Pos] != '<' || s.InBuf[s.Pos+1] != 'E' || (*(long*)(s.InBuf + s.Pos + 1) - 0x0043_0055_0043_0045L) != 0
                        || *(long*)(s.InBuf + s.Pos + 5) - 0x0050_004D_0049_002DL != 0 || *(long*)(s.InBuf + s.Pos + 9) - 0x0045_004D_0045_004CL != 0
                        || *(long*)(s.InBuf + s.Pos + 13) - 0x0054_0041_0054_004EL != 0 || *(long*)(s.InBuf + s.Pos + 17) - 0x002D_004E_004F_0049L != 0
                        || *(long*)(s.InBuf + s.Pos + 21) - 0x0046_004E_004F_0043L != 0 || *(long*)(s.InBuf + s.Pos + 25) - 0x0052_0055_0047_0049L != 0
                        || *(long*)(s.InBuf + s.Pos + 29) - 0x004F_0049_0054_0041L != 0 || *(long*)(s.InBuf + s.Pos + 33) - 0x004C_0043_002D_004EL != 0
                        || *(uint*)(s.InBuf + s.Pos + 37) - 0x0053_0041U != 0 || (uint)(s.InBuf[s.Pos + 39] - 'S') != 0
                        || !s.IsEndOfTagName(40)
                        )
                    {
                        break;
                    }
                    s.Pos += 40;
                    if (classObject.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
                        classObject.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();

                    bool bScanClose_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
                    classObject.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXml(s, out  bScanClose_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS));

                    if (bScanClose_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
                    {
                        s.EnsureInputBuffer(42);

                        if (*(uint*)(s.InBuf + s.Pos) - 0x002F_003CU != 0 
                         || *(long*)(s.InBuf + s.Pos + 2) - 0x0043_0055_0043_0045L != 0 || *(long*)(s.InBuf + s.Pos + 6) - 0x0050_004D_0049_002DL != 0
                         || *(long*)(s.InBuf + s.Pos + 10) - 0x0045_004D_0045_004CL != 0 || *(long*)(s.InBuf + s.Pos + 14) - 0x0054_0041_0054_004EL != 0
                         || *(long*)(s.InBuf + s.Pos + 18) - 0x002D_004E_004F_0049L != 0 || *(long*)(s.InBuf + s.Pos + 22) - 0x0046_004E_004F_0043L != 0
                         || *(long*)(s.InBuf + s.Pos + 26) - 0x0052_0055_0047_0049L != 0 || *(long*)(s.InBuf + s.Pos + 30) - 0x004F_0049_0054_0041L != 0
                         || *(long*)(s.InBuf + s.Pos + 34) - 0x004C_0043_002D_004EL != 0 || *(uint*)(s.InBuf + s.Pos + 38) - 0x0053_0041U != 0
                         || (uint)(s.InBuf[s.Pos + 40] - 'S') != 0)
                        {

                            s.ReportUnorderedElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                        }
                        s.Pos += 41;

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

                if (classObject.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
                {
                    //capacity to fit
                    classObject.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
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

    }// Ende ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES Class

}// Ende namespace
