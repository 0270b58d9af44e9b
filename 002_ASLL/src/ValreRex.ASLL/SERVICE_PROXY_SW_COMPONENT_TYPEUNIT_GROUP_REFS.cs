using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS;
using System;

namespace ValreRex.ASLL
{    
    public partial class SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        protected System.Collections.Generic.List<SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF = null;

        public System.Collections.Generic.List<SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF { get { return m_UNIT_GROUP_REF; } set { m_UNIT_GROUP_REF = value; } }

        #region Xml

        /// <summary>
        /// Метод для формирования XML-строки.
        /// </summary>
        /// <param name="sbXml">XML-строка.</param>
        /// <param name="sTag">Тег в котором будет заключен весь вывод по данному классу.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            /* Печатаем обрамляющий тег */
            ToXmlWithRootTag(sbXml, sTag);

            sbXml.Write(Environment.NewLine);
        }
        
        /// <summary>
        /// Функция вывода в XML-строку.
        /// </summary>
        /// <param name="sbXml">XML-строка.</param>
        /// <param name="sTag">Тег в котором будет заключен весь вывод по данному классу.</param>
        internal void ToXmlWithRootTag(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nGuessedLenght = 5 /* Две угловые скобки, слэш, перевод строки и пробел перед закрывающим тегом. */
                + sTag.Length; /* Имя тега. */
            sbXml.EnsureCapacity((uint)nGuessedLenght);

            /* В обрамляющий тег */
            sbXml.Write("<");
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");

            do {
                if (null != m_UNIT_GROUP_REF)
                {
                    foreach (var v in m_UNIT_GROUP_REF)
                    {
                        if (null == v)
                            continue;

                        v.ToXml(sbXml, "UNIT-GROUP-REF", "SERVICE-PROXY-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
                    }
                }
            } while (false);

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Метод для выполнения преобразования из Xml-строки.
        /// </summary>
        /// <param name="sXml">Концентратор XML-строк.</param>
        /// <returns>Распарсированное дерево сбоек.</returns>
        public static SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REFS", false))
                return FromXmlWithRootTag(s, out _);
        }

        /// <summary>
        /// Внутренний метод для выполнения преобразования из Xml-строки.
        /// </summary>
        /// <param name="s">XML-сканнер - парсер.</param>
        /// <param name="bScanEndTag"></param>
        /// <returns>Распарсированное дерево сбоек.</returns>
        internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlWithRootTag(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS SWCTUGRs = new SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS();

            bScanEndTag = true;
            if (s.s[s.nPointer] == 62) /* ">" */
                s.nPointer++;
            else
                bScanEndTag = s.StdScanTagEnd();
            if (bScanEndTag) {
		        s.nTagSP++;
		        s.aStack[s.nTagSP] = "UNIT-GROUP-REF";

                /* Читаем подчинённые элементы. */
                do {
                    s.SkipWhiteSpaces();

                    s.AssureLength(16); /* <UNIT-GROUP-REF> */

                    /* Нашли конец потока - выходим из цикла. */
                    if (s.s[s.nPointer] != 60 /* < */
                        || s.s[s.nPointer + 1] != 85 /* U */
                        || (*(long*)(s.s + s.nPointer + 1) - 23644211581419605 /* UNIT */
                            | *(long*)(s.s + s.nPointer + 5) - 22236875352113197 /* -GRO */
                            | *(long*)(s.s + s.nPointer + 9) - 23081141369045077 /* UP-R */
                            | (long)(*(uint*)(s.s + s.nPointer + 13) - 4587589u) /* EF */) != 0
                        || (s.FillContextMoveUp(15) == false)) /* Не нашли начало подчинённого элемента - выходим из цикла. */
                        break;
                    s.nPointer += 15;
                    
                    if (null == SWCTUGRs.m_UNIT_GROUP_REF)
                        SWCTUGRs.m_UNIT_GROUP_REF = new System.Collections.Generic.List<SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>();
                    var vResult = SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.FromXmlWithRootTag(s, out bool bScanEndTagFromXml);
                    SWCTUGRs.m_UNIT_GROUP_REF.Add(vResult);
                    if (bScanEndTagFromXml) {
                        s.AssureLength(17); /* </UNIT-GROUP-REF> */

                        if (((long)(*(uint*)(s.s + s.nPointer) - 3080252u) /* </ */
                            | *(long*)(s.s + s.nPointer + 2) - 23644211581419605 /* UNIT */
                            | *(long*)(s.s + s.nPointer + 6) - 22236875352113197 /* -GRO */
                            | *(long*)(s.s + s.nPointer + 10) - 23081141369045077 /* UP-R */
                            | (long)(*(uint*)(s.s + s.nPointer + 14) - 4587589u) /* EF */) != 0)
                            s.TagError("UNIT-GROUP-REF");
                        s.nPointer += 16; /* </UNIT-GROUP-REF */
                        if (s.s[s.nPointer] == 62) /* > */
                            s.nPointer += 1;
                        else
                            s.StdScanTagEnd_WithError();
                    }
                } while (true);

                if (null != SWCTUGRs.m_UNIT_GROUP_REF)
                    SWCTUGRs.m_UNIT_GROUP_REF.TrimExcess();
                s.nTagSP--;

                s.SkipWhiteSpaces();
            }
            else
                s.SkipWhiteSpaces();

            return SWCTUGRs;
        }

        #endregion
    }
}
