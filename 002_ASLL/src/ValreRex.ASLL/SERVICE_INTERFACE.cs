using XmlScanTag = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE;
using ValreRex.Xml.Helper;
#nullable disable
namespace ValreRex.ASLL;

public class SERVICE_INTERFACE : ARATPBluePrint
{
    protected SERVICE_INTERFACESHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT? m_VARIATION_POINT;
    protected SERVICE_INTERFACEBLUEPRINT_POLICYS? m_BLUEPRINT_POLICYS;
    protected BOOLEAN? m_IS_SERVICE;
    protected SERVICE_INTERFACENAMESPACES? m_NAMESPACES;
    protected SERVICE_PROVIDER_ENUM? m_SERVICE_KIND;
    protected POSITIVE_INTEGER? m_MAJOR_VERSION;
    protected POSITIVE_INTEGER? m_MINOR_VERSION;
    protected SERVICE_INTERFACEEVENTS? m_EVENTS;
    protected SERVICE_INTERFACEFIELDS? m_FIELDS;
    protected SERVICE_INTERFACEMETHODS? m_METHODS;

    // ru Пользовательские свойства
    // en User properties

    public SERVICE_INTERFACESHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

    public VARIATION_POINT? VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }

    public SERVICE_INTERFACEBLUEPRINT_POLICYS? BLUEPRINT_POLICYS { get => m_BLUEPRINT_POLICYS; set => m_BLUEPRINT_POLICYS = value; }

    public BOOLEAN? IS_SERVICE { get => m_IS_SERVICE; set => m_IS_SERVICE = value; }

    public SERVICE_INTERFACENAMESPACES? NAMESPACES { get => m_NAMESPACES; set => m_NAMESPACES = value; }

    public SERVICE_PROVIDER_ENUM? SERVICE_KIND { get => m_SERVICE_KIND; set => m_SERVICE_KIND = value; }

    public POSITIVE_INTEGER? MAJOR_VERSION { get => m_MAJOR_VERSION; set => m_MAJOR_VERSION = value; }

    public POSITIVE_INTEGER? MINOR_VERSION { get => m_MINOR_VERSION; set => m_MINOR_VERSION = value; }

    public SERVICE_INTERFACEEVENTS? EVENTS { get => m_EVENTS; set => m_EVENTS = value; }

    public SERVICE_INTERFACEFIELDS? FIELDS { get => m_FIELDS; set => m_FIELDS = value; }

    public SERVICE_INTERFACEMETHODS? METHODS { get => m_METHODS; set => m_METHODS = value; }

    public override void ToXml(XmlStreamWriter sbXml, string? sTag, string? sType)
    {
        Guard.Check();
        ScreamXml(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
    }

    internal void ScreamXml(XmlStreamWriter sbXml, string? sTag, string? sType)
    {
        // ru объём аллокации в памяти
        // en memory alloc size
        int iXmlAllocSize = 5 + sTag!.Length + 5
        + (m_S is null ? 0 : m_S.Length * 8) + 5
        + (m_T is null ? 0 : m_T.Length * 8) + 8
        + (m_UUID is null ? 0 : m_UUID.Length * 8) + 17 + 12
        ;
        sbXml.PushPull((uint)iXmlAllocSize);

        // ru тег
        // en tag
        sbXml.Write('<');
        sbXml.Write(sTag);
        // ru если передан другой тип, то записываем свой
        // en if a different type is passed, write our own
        if (sType != "SERVICE-INTERFACE") sbXml.Write(" xsi:type=\"SERVICE-INTERFACE\"");

        // ru Скалярные параметры
        // en Scalar parameters

        if (m_S is not null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteValue(m_S);
            sbXml.Write('"');
        }

        if (m_T is not null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteValue(m_T);
            sbXml.Write('"');
        }

        if (m_UUID is not null)
        {
            sbXml.Write(" UUID=\"");
            sbXml.WriteValue(m_UUID);
            sbXml.Write('"');
        }

        sbXml.Write('>', '\r', '\n');

        // ru Параметры формата xs:XmlAttribute="B"
        // en Parameters like xs:XmlAttribute="B"

        if (m_SHORT_NAME is not null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

        if (m_SHORT_NAME_FRAGMENTS is not null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

        if (m_LONG_NAME is not null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

        if (m_DESC is not null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

        if (m_CATEGORY is not null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

        if (m_ADMIN_DATA is not null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

        if (m_INTRODUCTION is not null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

        if (m_ANNOTATIONS is not null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

        if (m_VARIATION_POINT is not null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

        if (m_BLUEPRINT_POLICYS is not null) m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

        if (m_SHORT_NAME_PATTERN is not null) m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

        if (m_IS_SERVICE is not null) m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");

        if (m_NAMESPACES is not null) m_NAMESPACES.ToXml(sbXml, "NAMESPACES");

        if (m_SERVICE_KIND is not null) m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");

        if (m_MAJOR_VERSION is not null) m_MAJOR_VERSION.ToXml(sbXml, "MAJOR-VERSION", "POSITIVE-INTEGER");

        if (m_MINOR_VERSION is not null) m_MINOR_VERSION.ToXml(sbXml, "MINOR-VERSION", "POSITIVE-INTEGER");

        if (m_EVENTS is not null) m_EVENTS.ToXml(sbXml, "EVENTS");

        if (m_FIELDS is not null) m_FIELDS.ToXml(sbXml, "FIELDS");

        if (m_METHODS is not null) m_METHODS.ToXml(sbXml, "METHODS");

        // ru закрываем наш тег
        // en close our tag
        sbXml.WriteEndTag(sTag);
    }

    public static SERVICE_INTERFACE FromXml(string sXml)
    {
        Guard.Check();
        using var xms = new XmlScanTag(sXml, "SERVICE-INTERFACE", false);

        return FromXml(xms, out _);
    }

    internal static unsafe SERVICE_INTERFACE FromXml(XmlScanTag s, out bool bScanEndTag)
    {
        var newObj = new SERVICE_INTERFACE();

        bool bFoundS = false;
        bool bFoundT = false;
        bool bFoundUUID = false;

        // ru Пробегаем по тегам
        // en Run through tags
        while (true)
        {
            s.SkipSpaces();
            s.Expecting(5);

            // ru Проверяем тег
            // en Check tag
            s.ExpectingItemName = "S";

            // ru Присвоение скалярного значения: S
            // en Assigning a scalar value to: S
            if (*(uint*)(s.Chars + s.Pos) == 0x3d0053u)
            {
                s.Pos += 2;

                // ru Если мы привысили 1, то выбрасываем ошибку
                // en If we exceeded 1, then we throw an error
                if (bFoundS) throw new XmlScanException(Error.CountSingleItem, "S", s.Context);

                // ru Читаем атрибут S
                // en Read attribute S
                newObj.m_S = s.ReadAttributeString();

                bFoundS = true;
                continue;
            }

            s.ExpectingItemName = "T";

            // ru Присвоение скалярного значения: T
            // en Assigning a scalar value to: T
            if (*(uint*)(s.Chars + s.Pos) == 0x3d0054u)
            {
                s.Pos += 2;

                // ru Если мы привысили 1, то выбрасываем ошибку
                // en If we exceeded 1, then we throw an error
                if (bFoundT) throw new XmlScanException(Error.CountSingleItem, "T", s.Context);

                // ru Читаем атрибут T
                // en Read attribute T
                newObj.m_T = s.ReadAttributeString();

                bFoundT = true;
                continue;
            }

            s.ExpectingItemName = "UUID";

            // ru Присвоение скалярного значения: UUID
            // en Assigning a scalar value to: UUID
            if (*(ulong*)(s.Chars + s.Pos) == 0x44004900550055 && s.Chars[s.Pos + 4] == '=')
            {
                s.Pos += 5;

                // ru Если мы привысили 1, то выбрасываем ошибку
                // en If we exceeded 1, then we throw an error
                if (bFoundUUID) throw new XmlScanException(Error.CountSingleItem, "UUID", s.Context);

                // ru Читаем атрибут UUID
                // en Read attribute UUID
                newObj.m_UUID = s.ReadAttributeString();

                bFoundUUID = true;
                continue;
            }

            // ru Если тег закончился или был самозакрывающимся
            // en If the tag ended or was self-closing
            if (s.Chars[s.Pos] == '>' || s.Chars[s.Pos] == '/' && s.Chars[s.Pos + 1] == '>') break;

            // ru Скипаем тег
            // en Skip the tag
            s.SkipTag();
        }

        s.ExpectingItemName = null;

        // ru Если в теге есть значение
        // en If the tag has a value
        bScanEndTag = true;
        if (s.Chars[s.Pos] == '>') s.Pos++;
        else bScanEndTag = s.OneLevelTagEnd();

        // ru Что-то есть внутри?
        // en Is there something inside?
        if (bScanEndTag)
        {
            // ru Дополняем контекст
            // en Complement the context
            s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "SHORT-NAME";
            s.Expecting(12);

            // ru SHORT-NAME как xs:XmlAttribute="B"
            // en SHORT-NAME as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x52004f00480053
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x41004e002d0054
                && *(uint*)(s.Chars + s.Pos + 9) == 0x45004du
                && s.IsEnough(11))
            {
                s.Pos += 11;
                newObj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(13);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x52004f00480053
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x41004e002d0054
                    || *(uint*)(s.Chars + s.Pos + 10) != 0x45004d)
                        s.ExpectError("SHORT-NAME");

                    s.Pos += 12;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }
            else throw new XmlScanException(Error.MustBeItem, "SHORT-NAME", s.Context);

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "SHORT-NAME-FRAGMENTS";
            s.Expecting(22);

            // ru SHORT-NAME-FRAGMENTS как xs:XmlElement="B" ссылка на класс SERVICE_INTERFACESHORT_NAME_FRAGMENTS
            // en SHORT-NAME-FRAGMENTS as xs:XmlElement="B" reference to SERVICE_INTERFACESHORT_NAME_FRAGMENTS class
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x52004f00480053
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x41004e002d0054
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x46002d0045004d
                && *(ulong*)(s.Chars + s.Pos + 13) == 0x4d004700410052
                && *(ulong*)(s.Chars + s.Pos + 17) == 0x530054004e0045
                && s.IsEnough(21))
            {
                s.Pos += 21;
                newObj.m_SHORT_NAME_FRAGMENTS = SERVICE_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(23);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x52004f00480053
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x41004e002d0054
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x46002d0045004d
                    || *(ulong*)(s.Chars + s.Pos + 14) != 0x4d004700410052
                    || *(ulong*)(s.Chars + s.Pos + 18) != 0x530054004e0045)
                        s.ExpectError("SHORT-NAME-FRAGMENTS");

                    s.Pos += 22;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "LONG-NAME";
            s.Expecting(11);

            // ru LONG-NAME как xs:XmlAttribute="B"
            // en LONG-NAME as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x47004e004f004c
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x4d0041004e002d
                && s.Chars[s.Pos + 9] == 'E'
                && s.IsEnough(10))
            {
                s.Pos += 10;
                newObj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(12);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x47004e004f004c
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x4d0041004e002d
                    || s.Chars[s.Pos + 10] != 'E')
                        s.ExpectError("LONG-NAME");

                    s.Pos += 11;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "DESC";
            s.Expecting(6);

            // ru DESC как xs:XmlAttribute="B"
            // en DESC as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x43005300450044
                && s.IsEnough(5))
            {
                s.Pos += 5;
                newObj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(7);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x43005300450044)
                        s.ExpectError("DESC");

                    s.Pos += 6;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "CATEGORY";
            s.Expecting(10);

            // ru CATEGORY как xs:XmlAttribute="B"
            // en CATEGORY as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x45005400410043
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x590052004f0047
                && s.IsEnough(9))
            {
                s.Pos += 9;
                newObj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(11);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x45005400410043
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x590052004f0047)
                        s.ExpectError("CATEGORY");

                    s.Pos += 10;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "ADMIN-DATA";
            s.Expecting(12);

            // ru ADMIN-DATA как xs:XmlAttribute="B"
            // en ADMIN-DATA as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x49004d00440041
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x410044002d004e
                && *(uint*)(s.Chars + s.Pos + 9) == 0x410054u
                && s.IsEnough(11))
            {
                s.Pos += 11;
                newObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(13);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x49004d00440041
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x410044002d004e
                    || *(uint*)(s.Chars + s.Pos + 10) != 0x410054)
                        s.ExpectError("ADMIN-DATA");

                    s.Pos += 12;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "INTRODUCTION";
            s.Expecting(14);

            // ru INTRODUCTION как xs:XmlAttribute="B"
            // en INTRODUCTION as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x520054004e0049
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x4300550044004f
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x4e004f00490054
                && s.IsEnough(13))
            {
                s.Pos += 13;
                newObj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(15);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x520054004e0049
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x4300550044004f
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x4e004f00490054)
                        s.ExpectError("INTRODUCTION");

                    s.Pos += 14;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "ANNOTATIONS";
            s.Expecting(13);

            // ru ANNOTATIONS как xs:XmlAttribute="B"
            // en ANNOTATIONS as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x4f004e004e0041
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x49005400410054
                && *(uint*)(s.Chars + s.Pos + 9) == 0x4e004fu
                && s.Chars[s.Pos + 11] == 'S'
                && s.IsEnough(12))
            {
                s.Pos += 12;
                newObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(14);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x4f004e004e0041
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x49005400410054
                    || *(uint*)(s.Chars + s.Pos + 10) != 0x4e004f
                    || s.Chars[s.Pos + 12] != 'S')
                        s.ExpectError("ANNOTATIONS");

                    s.Pos += 13;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "VARIATION-POINT";
            s.Expecting(17);

            // ru VARIATION-POINT как xs:XmlAttribute="B"
            // en VARIATION-POINT as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x49005200410056
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x4f004900540041
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x4f0050002d004e
                && *(uint*)(s.Chars + s.Pos + 13) == 0x4e0049u
                && s.Chars[s.Pos + 15] == 'T'
                && s.IsEnough(16))
            {
                s.Pos += 16;
                newObj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(18);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x49005200410056
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x4f004900540041
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x4f0050002d004e
                    || *(uint*)(s.Chars + s.Pos + 14) != 0x4e0049
                    || s.Chars[s.Pos + 16] != 'T')
                        s.ExpectError("VARIATION-POINT");

                    s.Pos += 17;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "BLUEPRINT-POLICYS";
            s.Expecting(19);

            // ru BLUEPRINT-POLICYS как xs:XmlElement="B" ссылка на класс SERVICE_INTERFACEBLUEPRINT_POLICYS
            // en BLUEPRINT-POLICYS as xs:XmlElement="B" reference to SERVICE_INTERFACEBLUEPRINT_POLICYS class
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x450055004c0042
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x4e004900520050
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x4f0050002d0054
                && *(ulong*)(s.Chars + s.Pos + 13) == 0x5900430049004c
                && s.Chars[s.Pos + 17] == 'S'
                && s.IsEnough(18))
            {
                s.Pos += 18;
                newObj.m_BLUEPRINT_POLICYS = SERVICE_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(20);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x450055004c0042
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x4e004900520050
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x4f0050002d0054
                    || *(ulong*)(s.Chars + s.Pos + 14) != 0x5900430049004c
                    || s.Chars[s.Pos + 18] != 'S')
                        s.ExpectError("BLUEPRINT-POLICYS");

                    s.Pos += 19;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "SHORT-NAME-PATTERN";
            s.Expecting(20);

            // ru SHORT-NAME-PATTERN как xs:XmlAttribute="B"
            // en SHORT-NAME-PATTERN as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x52004f00480053
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x41004e002d0054
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x50002d0045004d
                && *(ulong*)(s.Chars + s.Pos + 13) == 0x45005400540041
                && *(uint*)(s.Chars + s.Pos + 17) == 0x4e0052u
                && s.IsEnough(19))
            {
                s.Pos += 19;
                newObj.m_SHORT_NAME_PATTERN = STRING.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(21);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x52004f00480053
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x41004e002d0054
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x50002d0045004d
                    || *(ulong*)(s.Chars + s.Pos + 14) != 0x45005400540041
                    || *(uint*)(s.Chars + s.Pos + 18) != 0x4e0052)
                        s.ExpectError("SHORT-NAME-PATTERN");

                    s.Pos += 20;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "IS-SERVICE";
            s.Expecting(12);

            // ru IS-SERVICE как xs:XmlAttribute="B"
            // en IS-SERVICE as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x53002d00530049
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x49005600520045
                && *(uint*)(s.Chars + s.Pos + 9) == 0x450043u
                && s.IsEnough(11))
            {
                s.Pos += 11;
                newObj.m_IS_SERVICE = BOOLEAN.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(13);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x53002d00530049
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x49005600520045
                    || *(uint*)(s.Chars + s.Pos + 10) != 0x450043)
                        s.ExpectError("IS-SERVICE");

                    s.Pos += 12;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "NAMESPACES";
            s.Expecting(12);

            // ru NAMESPACES как xs:XmlElement="B" ссылка на класс SERVICE_INTERFACENAMESPACES
            // en NAMESPACES as xs:XmlElement="B" reference to SERVICE_INTERFACENAMESPACES class
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x45004d0041004e
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x43004100500053
                && *(uint*)(s.Chars + s.Pos + 9) == 0x530045u
                && s.IsEnough(11))
            {
                s.Pos += 11;
                newObj.m_NAMESPACES = SERVICE_INTERFACENAMESPACES.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(13);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x45004d0041004e
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x43004100500053
                    || *(uint*)(s.Chars + s.Pos + 10) != 0x530045)
                        s.ExpectError("NAMESPACES");

                    s.Pos += 12;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "SERVICE-KIND";
            s.Expecting(14);

            // ru SERVICE-KIND как xs:XmlAttribute="B"
            // en SERVICE-KIND as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x56005200450053
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x2d004500430049
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x44004e0049004b
                && s.IsEnough(13))
            {
                s.Pos += 13;
                newObj.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(15);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x56005200450053
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x2d004500430049
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x44004e0049004b)
                        s.ExpectError("SERVICE-KIND");

                    s.Pos += 14;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "MAJOR-VERSION";
            s.Expecting(15);

            // ru MAJOR-VERSION как xs:XmlAttribute="B"
            // en MAJOR-VERSION as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x4f004a0041004d
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x450056002d0052
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x4f004900530052
                && s.Chars[s.Pos + 13] == 'N'
                && s.IsEnough(14))
            {
                s.Pos += 14;
                newObj.m_MAJOR_VERSION = POSITIVE_INTEGER.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(16);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x4f004a0041004d
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x450056002d0052
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x4f004900530052
                    || s.Chars[s.Pos + 14] != 'N')
                        s.ExpectError("MAJOR-VERSION");

                    s.Pos += 15;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "MINOR-VERSION";
            s.Expecting(15);

            // ru MINOR-VERSION как xs:XmlAttribute="B"
            // en MINOR-VERSION as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x4f004e0049004d
                && *(ulong*)(s.Chars + s.Pos + 5) == 0x450056002d0052
                && *(ulong*)(s.Chars + s.Pos + 9) == 0x4f004900530052
                && s.Chars[s.Pos + 13] == 'N'
                && s.IsEnough(14))
            {
                s.Pos += 14;
                newObj.m_MINOR_VERSION = POSITIVE_INTEGER.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(16);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x4f004e0049004d
                    || *(ulong*)(s.Chars + s.Pos + 6) != 0x450056002d0052
                    || *(ulong*)(s.Chars + s.Pos + 10) != 0x4f004900530052
                    || s.Chars[s.Pos + 14] != 'N')
                        s.ExpectError("MINOR-VERSION");

                    s.Pos += 15;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "EVENTS";
            s.Expecting(8);

            // ru EVENTS как xs:XmlAttribute="B"
            // en EVENTS as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<' && *(ulong*)(s.Chars + s.Pos + 1) == 0x4e004500560045
                && *(uint*)(s.Chars + s.Pos + 5) == 0x530054u
                && s.IsEnough(7))
            {
                s.Pos += 7;
                newObj.m_EVENTS = SERVICE_INTERFACEEVENTS.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(9);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x4e004500560045
                    || *(uint*)(s.Chars + s.Pos + 6) != 0x530054)
                        s.ExpectError("EVENTS");

                    s.Pos += 8;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "FIELDS";
            s.Expecting(8);

            // ru FIELDS как xs:XmlAttribute="B"
            // en FIELDS as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<' && *(ulong*)(s.Chars + s.Pos + 1) == 0x4c004500490046
                && *(uint*)(s.Chars + s.Pos + 5) == 0x530044u
                && s.IsEnough(7))
            {
                s.Pos += 7;
                newObj.m_FIELDS = SERVICE_INTERFACEFIELDS.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(9);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x4c004500490046
                    || *(uint*)(s.Chars + s.Pos + 6) != 0x530044)
                        s.ExpectError("FIELDS");

                    s.Pos += 8;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
            s.Levels[++s.MaxLvl] = "METHODS";
            s.Expecting(9);

            // ru METHODS как xs:XmlAttribute="B"
            // en METHODS as xs:XmlAttribute="B"
            if (s.Chars[s.Pos] == '<'
                && *(ulong*)(s.Chars + s.Pos + 1) == 0x4800540045004d
                && *(uint*)(s.Chars + s.Pos + 5) == 0x44004fu
                && s.Chars[s.Pos + 7] == 'S'
                && s.IsEnough(8))
            {
                s.Pos += 8;
                newObj.m_METHODS = SERVICE_INTERFACEMETHODS.FromXml(s, out bool bFound);
                if (bFound)
                {
                    s.Expecting(10);

                    // ru Здесь могут быть только одиночные теги
                    // en There can only be single tags here
                    if (*(uint*)(s.Chars + s.Pos) != 0x2f003c
                    || *(ulong*)(s.Chars + s.Pos + 2) != 0x4800540045004d
                    || *(uint*)(s.Chars + s.Pos + 6) != 0x44004f
                    || s.Chars[s.Pos + 8] != 'S')
                        s.ExpectError("METHODS");

                    s.Pos += 9;

                    // ru Костылик, ну в тупую принимаем окончание ранее открытого тега.
                    // en Kostylik, well, dumbly accept the end of the previously opened tag.
                    if (s.Chars[s.Pos] == '>') s.Pos += 1;
                    else s.SkipTagEnd();
                }
            }

            s.MaxLvl--; s.SkipSpaces();
        }
        else s.SkipSpaces();

        return newObj;
    }
}
