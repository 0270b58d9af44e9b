/*
 * Maps one UNIT-GROUP-REF element to and from XML: a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX (their fields come from ARRefBase, since
 * this class declares none of them), and the element's text in Value. Writing runs ToXml, then
 * ToXmlWithRootTag, which reserves space, writes the start tag with its attributes, then the text
 * and the end tag. Reading runs FromXml, then FromXmlWithRootTag, which the UNIT-GROUP-REFS list
 * parser also calls directly with the scanner just past "<UNIT-GROUP-REF". It reads attributes
 * until the start tag ends, then the text, and reports through bScanEndTag whether the caller must
 * still match the closing tag. Writer and reader share EnumTags.UNIT_GROUP__SUBTYPES_ENUM_TAGS, so
 * DEST tokens written here are the ones parsed back.
 */
using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF;
using System;

namespace ValreRex.ASLL
{    
    public class SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// Starts at enum value 0, which is the value whose tag text the writer prints for DEST.
        /// </summary>
        protected UNIT_GROUP__SUBTYPES_ENUM m_DEST = 0;
        /// <summary>
        /// Null means no text is written between the start and end tags. After parsing it holds the
        /// element text with the scanner's comment-skipping result appended.
        /// </summary>
        protected string m_Value = null;

        public UNIT_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        #region Xml

        /// <summary>
        /// Метод для формирования XML-строки.
        /// </summary>
        /// <param name="sbXml">XML-строка.</param>
        /// <param name="sTag">Тег в котором будет заключен весь вывод по данному классу.</param>
        /// <param name="sType">XSI-Тип.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Only the public entry points call require(). The internal ...WithRootTag methods
            // rely on their callers having done so.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            /* Печатаем обрамляющий тег */
            ToXmlWithRootTag(sbXml, sTag, sType);

            // Each element ends with a line break, so list items written by the enclosing list
            // come out one per line.
            sbXml.Write(Environment.NewLine);
        }
        
        /// <summary>
        /// Функция вывода в XML-строку.
        /// </summary>
        /// <param name="sbXml">XML-строка.</param>
        /// <param name="sTag">Тег в котором будет заключен весь вывод по данному классу.</param>
        /// <param name="sType">XSI-Тип.</param>
        internal void ToXmlWithRootTag(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate: fixed widths for tag punctuation and attribute names, 8 per
            // character of each non-null string attribute, plus 60 for the xsi:type value and 12
            // spare. Example: tag "UNIT-GROUP-REF" (14 chars) with every string attribute null
            // gives 5+14+8+10+5+5+8+19+9+60+12 = 155. A three-character S adds 24, for 179.
            int nGuessedLenght = 5 /* Две угловые скобки, слэш, перевод строки и пробел перед закрывающим тегом. */
                + sTag.Length /* Имя тега. */
                + 8 /* Атрибут DEST. */
                + 10 /* Атрибут xsi:type. */
                + 5 /* Атрибут S. */
                + (null == m_S ? 0 : m_S.Length * 8) /* Длина S. */
                + 5 /* Атрибут T. */
                + (null == m_T ? 0 : m_T.Length * 8) /* Длина T. */
                + 8 /* Атрибут BASE. */
                + (null == m_BASE ? 0 : m_BASE.Length * 8) /* Длина BASE. */
                + 19 /* Атрибут BLUEPRINT-VALUE. */
                + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8) /* Длина BLUEPRINT-VALUE. */
                + 9 /* Атрибут INDEX. */
                + (null == m_INDEX ? 0 : m_INDEX.Length * 8) /* Длина INDEX. */
                + 60 /* Длина значения в XSI-типах. */
                + 12; /* Безопасная зона на случай, если атрибутов всё же больше, чем размер лимита. */
            sbXml.EnsureCapacity((uint)nGuessedLenght);

            /* В обрамляющий тег */
            sbXml.Write("<");
            sbXml.Write(sTag);
            // The enclosing list passes exactly this type name, so items written through it carry
            // no xsi:type attribute. Any other sType makes the actual type explicit.
            if (sType != "SERVICE-PROXY-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF") /* Если учтенный тип не равен типу в котором был принят данный класс, то печатаем его код. */
                sbXml.Write(" xsi:type=\"SERVICE-PROXY-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");

            /* Задаём атрибуты */
            sbXml.Write(" DEST=\"");
            // Only an enum value whose integer is below 1 is looked up in the tag table and
            // written. Any higher value leaves the attribute as DEST="".
            if ((int)m_DEST < 1)
                sbXml.WriteToken(EnumTags.UNIT_GROUP__SUBTYPES_ENUM_TAGS[(int)m_DEST]);
            sbXml.Write('"');
            // Each optional attribute is written only when its string is non-null. An empty string
            // still produces the attribute with empty quotes.
            do {
                if (null != m_S)
                {
                    sbXml.Write(" S=\"");
                    sbXml.WriteEncoded(m_S);
                    sbXml.Write('"');
                }
            } while (false);
            do {
                if (null != m_T)
                {
                    sbXml.Write(" T=\"");
                    sbXml.WriteEncoded(m_T);
                    sbXml.Write('"');
                }
            } while (false);
            do {
                if (null != m_BASE)
                {
                    sbXml.Write(" BASE=\"");
                    sbXml.WriteEncoded(m_BASE);
                    sbXml.Write('"');
                }
            } while (false);
            do {
                if (null != m_BLUEPRINT_VALUE)
                {
                    sbXml.Write(" BLUEPRINT-VALUE=\"");
                    sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
                    sbXml.Write('"');
                }
            } while (false);
            do {
                if (null != m_INDEX)
                {
                    sbXml.Write(" INDEX=\"");
                    sbXml.WriteEncoded(m_INDEX);
                    sbXml.Write('"');
                }
            } while (false);

            /* Заканчиваем печать обрамлющего тега и делаем выводы на вывод всех подчинённых тегов. */
            sbXml.Write('>');
            // Text goes through WriteEncoded, the same call used for attribute values, so it is
            // written in encoded form.
            do {
                if (null != m_Value)
                    sbXml.WriteEncoded(m_Value);
            } while (false);

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Метод для выполнения преобразования из Xml-строки.
        /// </summary>
        /// <param name="sXml">Концентратор XML-строк.</param>
        /// <returns>Распарсированное дерево сбоек.</returns>
        public static SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is opened with the expected root tag name and disposed when parsing
            // returns. The end-tag flag is discarded because there is no caller left to act on it.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REF", false))
                return FromXmlWithRootTag(s, out _);
        }

        /// <summary>
        /// Внутренний метод для выполнения преобразования из Xml-строки.
        /// </summary>
        /// <param name="s">XML-сканнер - парсер.</param>
        /// <param name="bScanEndTag"></param>
        /// <returns>Распарсированное дерево сбоек.</returns>
        internal static unsafe SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXmlWithRootTag(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF SWCTUGRSURSR = new SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();

            // One flag per attribute lets a repeated attribute raise DuplicateAttribute instead of
            // silently overwriting the earlier value.
            bool bDESTAttributeFound = false, bSAttributeFound = false, bTAttributeFound = false, bBASEAttributeFound = false, bBLUEPRINT_VALUEAttributeFound = false, bINDEXAttributeFound = false;
            do {
                s.SkipWhiteSpaces();
                // Sixteen characters covers the longest name tested, "BLUEPRINT-VALUE=". This lets
                // the wide reads below inspect that many characters at the pointer.
                s.AssureLength(16); /* BLUEPRINT-VALUE= */

                // sCurTag is set to the attribute being tried before each test. It stays set while
                // that attribute's value is read, and it is cleared after the loop.
                s.sCurTag = "DEST";
                // The single-character test on the second position rejects most names cheaply. The
                // full test reads four characters as one long and subtracts the expected value,
                // then ORs that with the difference for '='. The result is zero only when every
                // part matches.
                if (s.s[s.nPointer + 1] == 69 /* .E */ && (*(long*)(s.s + s.nPointer) - 23644254530502724 /* DEST */ | (long)(s.s[s.nPointer + 4] - 61) /* = */) == 0) {
                    s.nPointer += 5; /* DEST= */

                    if (bDESTAttributeFound)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.sXml);
                    SWCTUGRSURSR.m_DEST = (UNIT_GROUP__SUBTYPES_ENUM)s.GetEnumAttribute(EnumTags.UNIT_GROUP__SUBTYPES_ENUM_TAGS);
                    bDESTAttributeFound = true;
                } else {
                    s.sCurTag = "S";
                    // Two-character names are compared as one 32-bit read covering the letter and
                    // '='.
                    if (*(uint*)(s.s + s.nPointer) == 3997779 /* S= */) {
                        s.nPointer += 2; /* S= */

                        if (bSAttributeFound)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sXml);
                        SWCTUGRSURSR.m_S = s.GetStringAttribute();
                        bSAttributeFound = true;
                    } else {
                        s.sCurTag = "T";
                        if (*(uint*)(s.s + s.nPointer) == 3997780 /* T= */) {
                            s.nPointer += 2; /* T= */

                            if (bTAttributeFound)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sXml);
                            SWCTUGRSURSR.m_T = s.GetStringAttribute();
                            bTAttributeFound = true;
                        } else {
                            s.sCurTag = "BASE";
                            if (s.s[s.nPointer + 1] == 65 /* .A */ && (*(long*)(s.s + s.nPointer) - 19422129879580738 /* BASE */ | (long)(s.s[s.nPointer + 4] - 61) /* = */) == 0) {
                                s.nPointer += 5; /* BASE= */

                                if (bBASEAttributeFound)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.sXml);
                                SWCTUGRSURSR.m_BASE = s.GetStringAttribute();
                                bBASEAttributeFound = true;
                            } else {
                                s.sCurTag = "BLUEPRINT-VALUE";
                                if (s.s[s.nPointer + 1] == 76 /* .L */ && (*(long*)(s.s + s.nPointer) - 19422138470236226 /* BLUE */
                                    | *(long*)(s.s + s.nPointer + 4) - 21955361721417808 /* PRIN */
                                    | *(long*)(s.s + s.nPointer + 8) - 18296242856329300 /* T-VA */
                                    | *(long*)(s.s + s.nPointer + 12) - 17170269937664076 /* LUE= */
                                ) == 0) {
                                    s.nPointer += 16; /* BLUEPRINT-VALUE= */

                                    if (bBLUEPRINT_VALUEAttributeFound)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sXml);
                                    SWCTUGRSURSR.m_BLUEPRINT_VALUE = s.GetStringAttribute();
                                    bBLUEPRINT_VALUEAttributeFound = true;
                                } else {
                                    s.sCurTag = "INDEX";
                                    if (s.s[s.nPointer + 1] == 78 /* .N */ && (*(long*)(s.s + s.nPointer) - 19422065455923273 /* INDE */ | (long)(*(uint*)(s.s + s.nPointer + 4) - 3997784u) /* X= */
                                    ) == 0) {
                                        s.nPointer += 6; /* INDEX= */

                                        if (bINDEXAttributeFound)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.sXml);
                                        SWCTUGRSURSR.m_INDEX = s.GetStringAttribute();
                                        bINDEXAttributeFound = true;
                                    } else {
                                        // Leaves the loop at '>' or "/>" without consuming either.
                                        // Any other character is reported as unexpected, so
                                        // unknown attributes are not skipped.
                                        if (s.s[s.nPointer] == 62 /* > */
                                            || (s.s[s.nPointer] == 47 /* / */ && s.s[s.nPointer + 1] == 62) /* > */
                                        ) /* Нашли конец открывающего тега. */
                                            break;
                                        else
                                            /* Нашли мусор! */
                                            s.UnexputededSymbolException();
                                    }
                                }
                            }
                        }
                    }
                }
            } while (true);
            s.sCurTag = null;

            // DEST is mandatory, and an element without it fails as a whole. Checking happens only
            // after the loop, so DEST may appear in any position among the attributes.
            if (false == bDESTAttributeFound)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.InvariantHandleNotFound, "SERVICE-PROXY-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", s.sXml);

            // A plain '>' means content follows. Otherwise ScanTagEnd decides, and its result is
            // handed back so the list parser knows whether to expect "</UNIT-GROUP-REF>".
            bScanEndTag = true;
            if (s.s[s.nPointer] == 62) /* > */
                s.nPointer++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag) {
                string valueFromXml = s.ReadValueFromXml();
                // When the start tag does not open content, this step is skipped and Value stays
                // null.
                SWCTUGRSURSR.m_Value = valueFromXml + s.SkipToAndExcludeComment();

                s.SkipWhiteSpaces();
            }
            else
                s.SkipWhiteSpaces();

            return SWCTUGRSURSR;
        }

        #endregion
    }
}
