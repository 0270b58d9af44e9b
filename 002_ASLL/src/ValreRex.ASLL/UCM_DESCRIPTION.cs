/*
 * Reads and writes one UCM-DESCRIPTION XML element as a UCM_DESCRIPTION object, which combines the
 * ARIdentifiable children with short-name fragments, an identifier string and a
 * module-instantiation reference. ToXml and ToXmlDM write the S, T and UUID attributes and then
 * each non-null child in a fixed order. FromXml and FromXmlDM read the same layout back through a
 * shared XmlStreamScanner, accepting attributes in any order but child elements only in that same
 * order. Each child is handed to its own type's ToXml or FromXmlDM, and the private ScanStartTag
 * and ScanEndTag helpers bracket every child, with ScanStartTag recording the child's name in the
 * scanner's _Level and _Path. FromXmlDM leaves its own closing tag for the caller and signals
 * whether one is expected through its out flag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UCM_DESCRIPTION;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;


    public partial class UCM_DESCRIPTION : ARIdentifiable
    {
        /// <summary>
        /// Like the ARIdentifiable children, each of these fields stands for an optional element:
        /// null means absent, so ToXmlDM writes nothing for it and FromXmlDM leaves it null when
        /// the element is not found.
        /// </summary>
        protected UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected STRING m_IDENTIFIER;
        protected UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF m_UCM_MODULE_INSTANTIATION_REF;

        public UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public STRING IDENTIFIER
        {
            get { return m_IDENTIFIER; }
            set { m_IDENTIFIER = value; }
        }

        public UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF UCM_MODULE_INSTANTIATION_REF
        {
            get { return m_UCM_MODULE_INSTANTIATION_REF; }
            set { m_UCM_MODULE_INSTANTIATION_REF = value; }
        }

        /// <summary>
        /// After RuntimeGuard.Check, this writes the whole element and then one extra CRLF, so the
        /// output ends with a line break after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlDM(sbXml, sTag, sType);
            // Окончание тега - дополнительный перенос строки
            sbXml.Append('\x000D', '\x000A'); // '\r' '\n'
        }

        internal void ToXmlDM(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Для ускорения оценим максимальную длину записей объекта
            int SBLEN = 5/* <S */ + sTag.Length + 5/* xsi: +type="*/ + ((m_S != null) ? m_S.Length * 8 /* длина в байтах не менее длины в символах */ : 0) + 5/* " T="*/ + ((m_T != null) ? m_T.Length * 8 /* длина в байтах не менее длины в символах */ : 0) + 8/* " UUID="*/ + ((m_UUID != null) ? m_UUID.Length * 8 /* длина в байтах не менее длины в символах */ : 0) + 15/* "UCM-DESCRIPTION */ + 12/* в конце добавим 12 */;
            // The reserved size is built from fixed markup lengths plus eight times each present
            // attribute's length. For example, with sTag "UCM-DESCRIPTION" (15 chars) and only a
            // 36-character UUID, it is 5+15+5+5+8+288+15+12 = 353.
            sbXml.Reserve((uint)SBLEN); // Увеличиваем максимальный размер буфера
            sbXml.Append('<'); // Начало тэга в XML
            sbXml.Append(sTag);
            // String equality compares values here, so ToXmlDM(w, "UCM-DESCRIPTION",
            // "UCM-DESCRIPTION") writes a bare "<UCM-DESCRIPTION", while any other sType adds the
            // xsi:type attribute naming this type.
            if (sType != (string)"UCM-DESCRIPTION") // Если тег и тип совпадают, то в теге <SPEEDType/> не добавляем xsi:type="SPEEDType"
                sbXml.Append(" xsi:type=\"UCM-DESCRIPTION\"");

            //////////////////////////
            // 2 Transcode - атрибуты
            //////////////////////////
            if (m_S != null) // Запись наличия атрибута S
            {
                // Attribute values go through AppendEscaped while the surrounding markup is
                // appended as is; S, T and UUID are each written only when non-null, in this fixed
                // order.
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null) // Запись наличия атрибута T
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null) // Запись наличия атрибута UUID
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            //////////////////////////
            // 3 Transcode - элементы
            //////////////////////////
            sbXml.Append(">\x000D\x000A"); // '\r' '\n'

            // The start tag is always closed with '>' and a CRLF, and the element always gets a
            // separate end tag, even when no child is present. Children follow in the order
            // FromXmlDM expects them.
            if (m_SHORT_NAME != null) // из класса ARIdentifiable
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) // из класса ARIdentifiable
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) // из класса ARIdentifiable
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) // из класса ARIdentifiable
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) // из класса ARIdentifiable
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) // из класса ARIdentifiable
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) // из класса ARIdentifiable
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // IDENTIFIER and UCM-MODULE-INSTANTIATION-REF come after the ARIdentifiable children,
            // and SHORT-NAME-FRAGMENTS sits between SHORT-NAME and LONG-NAME; moving any call
            // would break the order FromXmlDM reads.
            if (m_IDENTIFIER != null)
                m_IDENTIFIER.ToXml(sbXml, "IDENTIFIER", "STRING");
            if (m_UCM_MODULE_INSTANTIATION_REF != null)
                m_UCM_MODULE_INSTANTIATION_REF.ToXml(sbXml, "UCM-MODULE-INSTANTIATION-REF", "UCM-DESCRIPTIONUCM-MODULE-INSTANTIATION-REF");
            //////////////
            // Окончание
            //////////////
            sbXml.AppendEndTag(sTag); // Запись тега(конечного)
        }

        /// <summary>
        /// The scanner is disposed by the using block, and the end-tag flag returned by FromXmlDM
        /// is discarded, so this method does not check the root's closing tag.
        /// </summary>
        public static UCM_DESCRIPTION FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScan sr = new XmlScan(sXml, "UCM-DESCRIPTION", false))
            {
                bool bEndTag;
                return FromXmlDM(sr, out bEndTag);
            }
        }

        /// <summary>
        /// Reads the current element's attributes and children from the shared scanner. The
        /// element's own closing tag is left for the caller, and bScanEndTag tells the caller
        /// whether one is expected, just as this method handles its own children.
        /// </summary>
        internal unsafe static UCM_DESCRIPTION FromXmlDM(XmlScan s, out bool bScanEndTag)
        {
            UCM_DESCRIPTION self = new UCM_DESCRIPTION(); // Создаем(INSTANTIATION) будущий объект
            // Переменные для контроля повторных атрибутов
            bool S = false;
            bool T = false;
            bool UUID = false;

            // Сканирование атрибутов
            while (true)
            {
                // Each pass skips whitespace and makes five characters available, enough for the
                // longest prefix "UUID=". A name is recognised only with '=' directly after it, so
                // "S =" is not matched as S; the loop ends at '>' or "/>", and anything else goes
                // to SkipUnknownAttribute.
                s.SkipWhites();
                s.ScanNotEmpty(5);
                char* p = s._Pointer + s._Pos;
                s.Tag = "S";
                if (p[0] == 'S' && p[1] == '=')
                {
                    s._Pos += 2; // S=
                    // The S, T and UUID flags record which attributes have been read, so a
                    // repeated one throws Error.Repeat instead of overwriting the first value.
                    if (S)
                        throw new XmlScanException(Error.Repeat, "S", s._Text);
                    self.m_S = s.ReadAttributeString();
                    S = true;
                    continue; // Переход к началу цикла «сканирования атрибутов»
                }
                s.Tag = "T";
                if (p[0] == 'T' && p[1] == '=')
                {
                    s._Pos += 2; // T=
                    if (T)
                        throw new XmlScanException(Error.Repeat, "T", s._Text);
                    self.m_T = s.ReadAttributeString();
                    T = true;
                    continue; // Переход к началу цикла «сканирования атрибутов»
                }
                s.Tag = "UUID";
                if (p[0] == 'U' && p[1] == 'U' && p[2] == 'I' && p[3] == 'D' && p[4] == '=')
                {
                    // Five characters are skipped for "UUID=" against two for "S=" and "T=", so
                    // the position sits on the value when ReadAttributeString is called.
                    s._Pos += 5; // UUID=
                    if (UUID)
                        throw new XmlScanException(Error.Repeat, "UUID", s._Text);
                    self.m_UUID = s.ReadAttributeString();
                    UUID = true;
                    continue; // Переход к началу цикла «сканирования атрибутов»
                }
                ///////////////
                // 3 ScanEnd?
                ///////////////
                if (p[0] == '>' ||
                    p[0] == '/' && p[1] == '>')
                    break; // Переход к сканированию элементов или к возврату управления
                //////////////////////
                // 4 Неизвестный атрибут пропускаем
                //////////////////////
                s.SkipUnknownAttribute();
            }

            // Сканирование элементов
            s.Tag = null;

            // The flag stays true for a start tag ended by '>', meaning children and a closing tag
            // follow. When the loop stopped elsewhere (at "/>"), ScanToEnd supplies the value, and
            // a false result skips all child parsing and returns an object with only attributes
            // set.
            bScanEndTag = true;
            ////////////////////
            // 5 Сканируем пустую запись объекта?
            ////////////////////
            if (s._Pointer[s._Pos] == '>')
            {
                s._Pos++;
            }
            else
            {
                bScanEndTag = s.ScanToEnd();
            }

            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child: if its start tag is not found,
                // Error.XmlFormat is thrown, while every later child is left null when absent.
                // Each child's closing tag is checked here only when that child's FromXmlDM
                // returned a true flag.
                bool bEndTag;

                // SHORT-NAME - обязательный элемент
                if (ScanStartTag(s, "SHORT-NAME"))
                {
                    self.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "SHORT-NAME");
                }
                else
                {
                    throw new XmlScanException(Error.XmlFormat, "SHORT-NAME", s._Text);
                }
                // ScanStartTag raises _Level even when it returns false, so this decrement follows
                // every attempt, matched or not, keeping the level balanced; the same pairing
                // repeats after each child below.
                s._Level--;

                // Each check looks only at the next tag in the stream, so a child is found only if
                // every child listed before it has already been consumed or is absent.
                if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
                {
                    self.m_SHORT_NAME_FRAGMENTS = UCM_DESCRIPTIONSHORT_NAME_FRAGMENTS.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
                }
                s._Level--;

                if (ScanStartTag(s, "LONG-NAME"))
                {
                    self.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "LONG-NAME");
                }
                s._Level--;

                if (ScanStartTag(s, "DESC"))
                {
                    self.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "DESC");
                }
                s._Level--;

                if (ScanStartTag(s, "CATEGORY"))
                {
                    self.m_CATEGORY = CATEGORY_STRING.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "CATEGORY");
                }
                s._Level--;

                if (ScanStartTag(s, "ADMIN-DATA"))
                {
                    self.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "ADMIN-DATA");
                }
                s._Level--;

                if (ScanStartTag(s, "INTRODUCTION"))
                {
                    self.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "INTRODUCTION");
                }
                s._Level--;

                if (ScanStartTag(s, "ANNOTATIONS"))
                {
                    self.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "ANNOTATIONS");
                }
                s._Level--;

                if (ScanStartTag(s, "IDENTIFIER"))
                {
                    self.m_IDENTIFIER = STRING.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "IDENTIFIER");
                }
                s._Level--;

                if (ScanStartTag(s, "UCM-MODULE-INSTANTIATION-REF"))
                {
                    self.m_UCM_MODULE_INSTANTIATION_REF = UCM_DESCRIPTIONUCM_MODULE_INSTANTIATION_REF.FromXmlDM(s, out bEndTag);
                    if (bEndTag)
                        ScanEndTag(s, "UCM-MODULE-INSTANTIATION-REF");
                }
                s._Level--;

                // Whitespace is skipped in both branches so that the caller's ScanEndTag, which
                // does not skip whitespace itself, starts at the '<' of the closing tag.
                s.SkipWhites();
            }
            else
            {
                s.SkipWhites();
            }
            return self;
        }

        // Начало элемента: запоминаем имя в пути сканирования и проверяем открывающий тег
        private static unsafe bool ScanStartTag(XmlScan s, string sName)
        {
            // The level and path entry are set before any test, so a false return still leaves
            // _Level raised, and the caller must undo it.
            s.SkipWhites();
            s._Level++;
            s._Path[s._Level] = sName;
            int len = sName.Length;
            s.ScanNotEmpty(len + 2);
            char* p = s._Pointer + s._Pos;
            // For "<DESC>" with sName "DESC", len is 4, and ScanNotEmpty(6) covers "<DESC" plus
            // the character after the name.
            if (p[0] != '<')
                return false;
            for (int i = 0; i < len; i++)
            {
                if (p[i + 1] != sName[i])
                    return false;
            }
            // The character loop alone would also accept a longer tag that begins with the same
            // name, such as "<SHORT-NAME-FRAGMENTS" for "SHORT-NAME", so a match also depends on
            // SearchTagToTitle at the offset just past the name.
            if (!s.SearchTagToTitle((uint)(len + 1)))
                return false;
            // On success the position moves past '<' and the name, len+1 characters (5 for
            // "<DESC"), leaving the child's FromXmlDM to read the attributes and the '>'.
            s._Pos += (uint)(len + 1);
            return true;
        }

        // Конец элемента: проверяем закрывающий тег и переходим за '>'
        private static unsafe void ScanEndTag(XmlScan s, string sName)
        {
            int len = sName.Length;
            s.ScanNotEmpty(len + 3);
            char* p = s._Pointer + s._Pos;
            // The closing tag must be "</" plus the exact name, else WrongEndTag is called. For
            // "</DESC>", len is 4, ScanNotEmpty(7) covers the whole tag, and the position then
            // advances 6 to land on '>'.
            bool bMatch = p[0] == '<' && p[1] == '/';
            for (int i = 0; bMatch && i < len; i++)
                bMatch = p[i + 2] == sName[i];
            if (!bMatch)
                s.WrongEndTag(sName);
            s._Pos += (uint)(len + 2);
            // A '>' directly after the name is stepped over; any other character, such as the
            // space in "</DESC >", is passed to SkipToTagClose.
            if (s._Pointer[s._Pos] == '>')
                s._Pos++;
            else
                s.SkipToTagClose();
        }
    }
}
