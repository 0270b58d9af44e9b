using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using ValreRex.Xml;


// ****************************************************************************************
// * Die Edit-Klasse von "ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF"  ist hier im Detail abzulesen
// * In der XML Datei wird in diesem Abschnitt  hier das  Interface implecetiert.
// <ECUC-STRING-PARAM-DEF>
//     <RELATED-TRACE-ITEM-REF DEST="SW-COMPONENT-TYPE">/Platform_Types/ComponentType_AUTOSAR_BaseTypes/sint8</RELATED-TRACE-ITEM-REF>
// </ECUC-STRING-PARAM-DEF>
// ****************************************************************************************/

namespace ValreRex.ASLL
{
    /// <summary>
    /// ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF class
    /// </summary>
    /// <remarks>
    /// Die XSD Spezifikation zu AUTOSAR 4.2
    ///
    /// <xs:element name="RELATED-TRACE-ITEM-REF">
    ///    <xs:complexType mixed="true">
    ///      <xs:simpleContent>
    ///        <xs:extension base="TRACEABLE-TYPE">
    ///          <xs:attribute name="DEST" type="TRACEABLE-SUBTYPES-ENUM" use="required"/>
    ///        </xs:extension>
    ///      </xs:simpleContent>
    ///    </xs:complexType>
    ///  </xs:element>
    ///
    /// </remarks>
    public partial class ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF : ARRefBase
    {
        /// <summary>
        ///  Attributgröße/string für DEST
        /// </summary>
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        ///  Elementenliste/Tagliste
        /// </summary>
        protected string m_Value;

        /// <summary> ATTRIBUTE list
        /// </summary>
        public TRACEABLE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// Element Value allgemein wo alle anderen Datentypen drinnen liegen.
        /// XML Format: RELATED-TRACE-ITEM-REF
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// ToXml(XmlWriter) - Alle Daten der Klasse in den XML- Dokument schreiben.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter</param>
        /// <param name="sTag">Der TAG der für diese Klasse benutzt wird</param>
        /// <param name="sType">Der TYPE zu diesem TAG</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Visual_oop.Function();
            StartTag(sbXml, sTag, sType);
            sbXml.Write("\r\n");
        }

        /// <summary>
        /// ToXml(XmlWriter) - Alle Daten der Klasse in den XmlStreamWriter schreiben.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter</param>
        /// <param name="sTag">Der TAG der für diese Klasse benutzt wird</param>
        /// <param name="sType">Der TYPE zu diesem TAG</param>
        internal void StartTag(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // the estimated length of this class
            int estimatedClassLength = 5 + sTag.Length
                                   + 8 + 33
                                   + 5 + (m_S != null ? m_S.Length * 8 : 0)
                                   + 5 + (m_T != null ? m_T.Length * 8 : 0)
                                   + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                                   + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                                   + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                                   + 43
                                   + 12;

            sbXml.ExpandCurrentClassNodeIfNeeded((uint)estimatedClassLength);

            sbXml.Write('<');
            sbXml.Write(sTag);

            if (sType != "ECUC-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF")
            {
                sbXml.Write(" xsi:type=\"ECUC-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF\"");
            }


            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 18)
                sbXml.Write(Consts.TRACEABLE__SUBTYPES_ENUMS[(int)m_DEST]);
            sbXml.Write('"');

            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Write(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Write(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');

            // Schreibe einfache Tag's FIRST-BY CLASS
            if (m_Value != null)
            {
                sbXml.Write(m_Value);
            } // Ende Element Value

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Öffnen eines XML-Dokument und alle Daten in die Klasse einlesen.
        /// </summary>
        /// <param name="sXml">=XML-Inhalt als String</param>
        public static ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml)
        {
            Visual_oop.Function();

            // Starting of XmlScan
            using (var scan = new XmlScan(sXml, "RELATED-TRACE-ITEM-REF", false))
            {
                return FromXml(scan, out var _);
            } // Ende using (var scan
        }

        /// <summary>
        ///  Interne Funktion: liest die Attribute und den Wert aus dem XmlScan ein.
        /// </summary>
        /// <param name="s">XmlScan - Parameter vom Editpag an die Klasse übergeben</param>
        /// <param name="bScanEndTag"></param>
        internal static unsafe ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF classObject = new ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF();

            bool ucDEST = false;
            bool ucS = false;
            bool ucT = false;
            bool ucBASE = false;
            bool ucBLUEPRINT_VALUE = false;
            bool ucINDEX = false;

            while (true)
            {
                s.SkipWhitespace();
                s.EnsureInputBuffer(16);
                s.TagStart = "DEST";
                if (s.InBuf[s.Pos + 1] == 'E'
                    && (*(long*)(s.InBuf + s.Pos) - 0x0054_0053_0045_0044L | s.InBuf[s.Pos + 4] - '=') == 0)
                {
                    s.Pos += 5;
                    if (ucDEST)
                        throw new XmlScanException(Error.AttrDuplicate, s.TagStart, s.Cursor);
                    classObject.m_DEST = (TRACEABLE__SUBTYPES_ENUM)s.GetAsEnum(Consts.TRACEABLE__SUBTYPES_ENUMS);
                    ucDEST = true;
                    continue;
                }

                s.TagStart = "S";
                if ((s.InBuf[s.Pos] == 'S')
                && (s.InBuf[s.Pos + 1] == '=')) {
                    s.Pos += 2;
                    if (ucS)
                        throw new XmlScanException(Error.AttrDuplicate, s.TagStart, s.Cursor);
                    classObject.m_S = s.GetAsString();
                    ucS = true;
                    continue;
                } // Ende S

                s.TagStart = "T";
                if ((s.InBuf[s.Pos] == 'T')
                && (s.InBuf[s.Pos + 1] == '=')) {                   // T
                    s.Pos += 2;
                    if (ucT)
                        throw new XmlScanException(Error.AttrDuplicate, s.TagStart, s.Cursor);
                    classObject.m_T = s.GetAsString();
                    ucT = true;
                    continue;
                } // Ende T

                s.TagStart = "BASE";
                if (s.InBuf[s.Pos + 1] == 'A'
                    && (*(long*)(s.InBuf + s.Pos) - 0x0045_0053_0041_0042L | (s.InBuf[s.Pos + 4] - '=')) == 0)
                {
                    s.Pos += 5;
                    if (ucBASE)
                        throw new XmlScanException(Error.AttrDuplicate, s.TagStart, s.Cursor);
                    classObject.m_BASE = s.GetAsString();
                    ucBASE = true;
                    continue;
                } // Ende BASE

                s.TagStart = "BLUEPRINT-VALUE";
                if (s.InBuf[s.Pos + 1] == 'L'
                    && (*(long*)(s.InBuf + s.Pos) - 0x0045_0055_004C_0042L | *(long*)(s.InBuf + s.Pos + 4) - 0x004E_0049_0052_0050L | *(long*)(s.InBuf + s.Pos + 8) - 0x0041_0056_002D_0054L
                    | *(long*)(s.InBuf + s.Pos + 12) - 0x003D_0045_0055_004CL) == 0)
                {                     // BLUEPRINT-VALUE
                    s.Pos += 16;
                    if (ucBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.AttrDuplicate, s.TagStart, s.Cursor);
                    classObject.m_BLUEPRINT_VALUE = s.GetAsString();
                    ucBLUEPRINT_VALUE = true;
                    continue;
                } // Ende BLUEPRINT-VALUE

                s.TagStart = "INDEX";
                if (s.InBuf[s.Pos + 1] == 'N'
                    && ((*(long*)(s.InBuf + s.Pos) - 0x0045_0044_004E_0049L) | (*(uint*)(s.InBuf + s.Pos + 4) - 0x003D_0058U)) == 0)
                {
                    s.Pos += 6;
                    if (ucINDEX)
                        throw new XmlScanException(Error.AttrDuplicate, s.TagStart, s.Cursor);
                    classObject.m_INDEX = s.GetAsString();
                    ucINDEX = true;
                    continue;
                } // INDEX

                if (((s.InBuf[s.Pos] == '>') || ((s.InBuf[s.Pos] == '/') && (s.InBuf[s.Pos + 1] == '>')))) {
                    break;
                }

                s.SkipTagOrAttr();
            }
            s.TagStart = null;

            if (!ucDEST)
                throw new XmlScanException(Error.MandatoryAttr, "ECUC-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF", s.Cursor);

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
                string value = s.GetUntilNextTagStart();
                classObject.m_Value = value + s.GetString8();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            } // END if(bScanEndTag)

            return classObject;

        } // Ende IN AND OUT



        /// <summary>
        /// Constructor
        /// </summary>
        public ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF()
        {
        }
    }
}
