using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS;
using System;

namespace ValreRex.ASLL
{    
    public partial class SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS
    {
        protected System.Collections.Generic.List<PORT_GROUP> m_PORT_GROUP = null;

        public System.Collections.Generic.List<PORT_GROUP> PORT_GROUP { get { return m_PORT_GROUP; } set { m_PORT_GROUP = value; } }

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
                if (null != m_PORT_GROUP)
                {
                    foreach (var v in m_PORT_GROUP)
                    {
                        if (null == v)
                            continue;

                        v.ToXml(sbXml, "PORT-GROUP", "PORT-GROUP");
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
        public static SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PORT-GROUPS", false))
                return FromXmlWithRootTag(s, out _);
        }

        /// <summary>
        /// Внутренний метод для выполнения преобразования из Xml-строки.
        /// </summary>
        /// <param name="s">XML-сканнер - парсер.</param>
        /// <param name="bScanEndTag"></param>
        /// <returns>Распарсированное дерево сбоек.</returns>
        internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS FromXmlWithRootTag(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS ASWCTPGs = new SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS();

            bScanEndTag = true;
            if (s.s[s.nPointer] == 62) /* ">" */
                s.nPointer++;
            else
                bScanEndTag = s.StdScanTagEnd();
            if (bScanEndTag) {
		        s.nTagSP++;
		        s.aStack[s.nTagSP] = "PORT-GROUP";

                /* Читаем подчинённые элементы. */
                do {
                    s.SkipWhiteSpaces();

                    s.AssureLength(12); /* <PORT-GROUP> */

                    /* Нашли конец потока - выходим из цикла. */
                    if (s.s[s.nPointer] != 60 /* < */
                        || s.s[s.nPointer + 1] != 80 /* P */
                        || (*(long*)(s.s + s.nPointer + 1) - 23644250236190800 /* PORT */
                            | *(long*)(s.s + s.nPointer + 5) - 22236875352113197 /* -GRO */
                            | (long)(*(uint*)(s.s + s.nPointer + 9) - 5242965u) /* UP */) != 0
                        || (s.FillContextMoveUp(11) == false)) /* Не нашли начало подчинённого элемента - выходим из цикла. */
                        break;
                    s.nPointer += 11;
                    
                    if (null == ASWCTPGs.m_PORT_GROUP)
                        ASWCTPGs.m_PORT_GROUP = new System.Collections.Generic.List<PORT_GROUP>();
                    var vResult = ValreRex.ASLL.PORT_GROUP.FromXmlWithRootTag(s, out bool bScanEndTagFromXml);
                    ASWCTPGs.m_PORT_GROUP.Add(vResult);
                    if (bScanEndTagFromXml) {
                        s.AssureLength(13); /* </PORT-GROUP> */

                        if (((long)(*(uint*)(s.s + s.nPointer) - 3080252u) /* </ */
                            | *(long*)(s.s + s.nPointer + 2) - 23644250236190800 /* PORT */
                            | *(long*)(s.s + s.nPointer + 6) - 22236875352113197 /* -GRO */
                            | (long)(*(uint*)(s.s + s.nPointer + 10) - 5242965u) /* UP */) != 0)
                            s.TagError("PORT-GROUP");
                        s.nPointer += 12; /* </PORT-GROUP */
                        if (s.s[s.nPointer] == 62) /* > */
                            s.nPointer += 1;
                        else
                            s.StdScanTagEnd_WithError();
                    }
                } while (true);

                if (null != ASWCTPGs.m_PORT_GROUP)
                    ASWCTPGs.m_PORT_GROUP.TrimExcess();
                s.nTagSP--;

                s.SkipWhiteSpaces();
            }
            else
                s.SkipWhiteSpaces();

            return ASWCTPGs;
        }

        #endregion
    }
}
