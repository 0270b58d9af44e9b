using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_PDU;
using System.Diagnostics;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_EVENT_I_PDU : ARIdentifiable
    {
        public static TD_EVENT_I_PDU FromXml(string sXml)
        {
#if DEBUG
            Debug.Assert(ToolboxOOP.bInitDone);
#endif
            using (XmlScanner scanner = new XmlScanner(sXml, "TD-EVENT-I-PDU", false))
            {
                return FromXmlContent(scanner, out _);
            }
        }
        internal static unsafe TD_EVENT_I_PDU FromXmlContent(XmlScanner s, out bool bScanEndTag)
        {
            TD_EVENT_I_PDU t = new TD_EVENT_I_PDU();
            bool BS = false;
            bool BT = false;
            bool BUUID = false;
            while (true)
            {
                s.SkipWhiteSpace();
                s.Reserve(5);
                s.pchScanElement = "S";
                if (*(uint*)(s.pchTextMem + s.iPos) == 0x3D0053u)
                {
                    s.iPos += 2;
                    if (BS) throw new XmlScanException(Error.XML_ATTR_DOUBLE, "S", s.sLocationError);
                    t.m_S = s.GetAttrText();
                    BS = true;
                    continue;
                }
                s.pchScanElement = "T";
                if (*(uint*)(s.pchTextMem + s.iPos) == 0x3D0054u)
                {
                    s.iPos += 2;
                    if (BT) throw new XmlScanException(Error.XML_ATTR_DOUBLE, "T", s.sLocationError);
                    t.m_T = s.GetAttrText();
                    BT = true;
                    continue;
                }
                s.pchScanElement = "UUID";
                if (*(ushort*)(s.pchTextMem + s.iPos) == 'U' && (*(long*)(s.pchTextMem + s.iPos) - 19140611954507861L | *(ushort*)(s.pchTextMem + s.iPos + 4) - '=') == 0L)
                {
                    s.iPos += 5;
                    if (BUUID) throw new XmlScanException(Error.XML_ATTR_DOUBLE, "UUID", s.sLocationError);
                    t.m_UUID = s.GetAttrText();
                    BUUID = true;
                    continue;
                }
                if (*(ushort*)(s.pchTextMem + s.iPos) == '>' || (*(ushort*)(s.pchTextMem + s.iPos) == '/' && *(ushort*)(s.pchTextMem + s.iPos + 1) == '>'))
                    break;
                s.SkipAttribute();
            }
            s.pchScanElement = null;
            bScanEndTag = true;
            if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
            {
                ++s.iPos;
            }
            else
            {
                bScanEndTag = s.ScanEndOfEmptyTag();
            }
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "SHORT-NAME";
                s.Reserve(12);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'S' && (*(long*)(s.pchTextMem + s.iPos + 1) - 23081287397408851L | *(long*)(s.pchTextMem + s.iPos + 5) - 18296208496590932L | *(uint*)(s.pchTextMem + s.iPos + 9) - 4522061L) == 0L && s.CheckIterationBound(11))
                {
                    s.iPos += 11;
                    t.m_SHORT_NAME = IDENTIFIER.FromXmlContent(s, out bool t1);
                    if (t1)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 23081287397408851L | *(long*)(s.pchTextMem + s.iPos + 6) - 18296208496590932L | *(uint*)(s.pchTextMem + s.iPos + 10) - 4522061L) != 0L)
                            s.ScanFalseMemberStop("SHORT-NAME");
                        s.iPos += 12;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.XML_MEMBER_NOT_PRESENT, "SHORT-NAME", s.sLocationError);
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'S' && (*(long*)(s.pchTextMem + s.iPos + 1) - 23081287397408851L | *(long*)(s.pchTextMem + s.iPos + 5) - 18296208496590932L | *(long*)(s.pchTextMem + s.iPos + 9) - 19703441647796301L | *(long*)(s.pchTextMem + s.iPos + 13) - 21673878153658450L | *(long*)(s.pchTextMem + s.iPos + 17) - 23362783849349189L) == 0L && s.CheckIterationBound(21))
                {
                    s.iPos += 21;
                    t.m_SHORT_NAME_FRAGMENTS = TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS.FromXmlContent(s, out bool t2);
                    if (t2)
                    {
                        s.Reserve(23);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 23081287397408851L | *(long*)(s.pchTextMem + s.iPos + 6) - 18296208496590932L | *(long*)(s.pchTextMem + s.iPos + 10) - 19703441647796301L | *(long*)(s.pchTextMem + s.iPos + 14) - 21673878153658450L | *(long*)(s.pchTextMem + s.iPos + 18) - 23362783849349189L) != 0L)
                            s.ScanFalseMemberStop("SHORT-NAME-FRAGMENTS");
                        s.iPos += 22;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "LONG-NAME";
                s.Reserve(11);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'L' && (*(long*)(s.pchTextMem + s.iPos + 1) - 19985058359083084L | *(long*)(s.pchTextMem + s.iPos + 5) - 21673852384706605L | *(ushort*)(s.pchTextMem + s.iPos + 9) - 'E') == 0L && s.CheckIterationBound(10))
                {
                    s.iPos += 10;
                    t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlContent(s, out bool t3);
                    if (t3)
                    {
                        s.Reserve(12);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 19985058359083084L | *(long*)(s.pchTextMem + s.iPos + 6) - 21673852384706605L | *(ushort*)(s.pchTextMem + s.iPos + 10) - 'E') != 0L)
                            s.ScanFalseMemberStop("LONG-NAME");
                        s.iPos += 11;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "DESC";
                s.Reserve(6);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'D' && *(long*)(s.pchTextMem + s.iPos + 1) - 18859179926421572L == 0L && s.CheckIterationBound(5))
                {
                    s.iPos += 5;
                    t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlContent(s, out bool t4);
                    if (t4)
                    {
                        s.Reserve(7);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 18859179926421572L) != 0L)
                            s.ScanFalseMemberStop("DESC");
                        s.iPos += 6;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "CATEGORY";
                s.Reserve(10);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'C' && (*(long*)(s.pchTextMem + s.iPos + 1) - 19422134174548035L | *(long*)(s.pchTextMem + s.iPos + 5) - 25051625119744071L) == 0L && s.CheckIterationBound(9))
                {
                    s.iPos += 9;
                    t.m_CATEGORY = CATEGORY_STRING.FromXmlContent(s, out bool t5);
                    if (t5)
                    {
                        s.Reserve(11);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 19422134174548035L | *(long*)(s.pchTextMem + s.iPos + 6) - 25051625119744071L) != 0L)
                            s.ScanFalseMemberStop("CATEGORY");
                        s.iPos += 10;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "ADMIN-DATA";
                s.Reserve(12);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'A' && (*(long*)(s.pchTextMem + s.iPos + 1) - 20548004016816193L | *(long*)(s.pchTextMem + s.iPos + 5) - 18296165546917966L | *(uint*)(s.pchTextMem + s.iPos + 9) - 4259924L) == 0L && s.CheckIterationBound(11))
                {
                    s.iPos += 11;
                    t.m_ADMIN_DATA = ADMIN_DATA.FromXmlContent(s, out bool t6);
                    if (t6)
                    {
                        s.Reserve(13);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 20548004016816193L | *(long*)(s.pchTextMem + s.iPos + 6) - 18296165546917966L | *(uint*)(s.pchTextMem + s.iPos + 10) - 4259924L) != 0L)
                            s.ScanFalseMemberStop("ADMIN-DATA");
                        s.iPos += 12;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "INTRODUCTION";
                s.Reserve(14);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'I' && (*(long*)(s.pchTextMem + s.iPos + 1) - 23081308872638537L | *(long*)(s.pchTextMem + s.iPos + 5) - 18859188516290639L | *(long*)(s.pchTextMem + s.iPos + 9) - 21955387490631764L) == 0L && s.CheckIterationBound(13))
                {
                    s.iPos += 13;
                    t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlContent(s, out bool t7);
                    if (t7)
                    {
                        s.Reserve(15);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 23081308872638537L | *(long*)(s.pchTextMem + s.iPos + 6) - 18859188516290639L | *(long*)(s.pchTextMem + s.iPos + 10) - 21955387490631764L) != 0L)
                            s.ScanFalseMemberStop("INTRODUCTION");
                        s.iPos += 14;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "ANNOTATIONS";
                s.Reserve(13);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'A' && (*(long*)(s.pchTextMem + s.iPos + 1) - 22236858172702785L | *(long*)(s.pchTextMem + s.iPos + 5) - 20548034081390676L | *(uint*)(s.pchTextMem + s.iPos + 9) - 5111887L | *(ushort*)(s.pchTextMem + s.iPos + 11) - 'S') == 0L && s.CheckIterationBound(12))
                {
                    s.iPos += 12;
                    t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlContent(s, out bool t8);
                    if (t8)
                    {
                        s.Reserve(14);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 22236858172702785L | *(long*)(s.pchTextMem + s.iPos + 6) - 20548034081390676L | *(uint*)(s.pchTextMem + s.iPos + 10) - 5111887L | *(ushort*)(s.pchTextMem + s.iPos + 12) - 'S') != 0L)
                            s.ScanFalseMemberStop("ANNOTATIONS");
                        s.iPos += 13;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "VARIATION-POINT";
                s.Reserve(17);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'V' && (*(long*)(s.pchTextMem + s.iPos + 1) - 20548025491456086L | *(long*)(s.pchTextMem + s.iPos + 5) - 22236836698259521L | *(long*)(s.pchTextMem + s.iPos + 9) - 22236866760474702L | *(uint*)(s.pchTextMem + s.iPos + 13) - 5111881L | *(ushort*)(s.pchTextMem + s.iPos + 15) - 'T') == 0L && s.CheckIterationBound(16))
                {
                    s.iPos += 16;
                    t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlContent(s, out bool t9);
                    if (t9)
                    {
                        s.Reserve(18);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 20548025491456086L | *(long*)(s.pchTextMem + s.iPos + 6) - 22236836698259521L | *(long*)(s.pchTextMem + s.iPos + 10) - 22236866760474702L | *(uint*)(s.pchTextMem + s.iPos + 14) - 5111881L | *(ushort*)(s.pchTextMem + s.iPos + 16) - 'T') != 0L)
                            s.ScanFalseMemberStop("VARIATION-POINT");
                        s.iPos += 17;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "OCCURRENCE-EXPRESSION";
                s.Reserve(23);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'O' && (*(long*)(s.pchTextMem + s.iPos + 1) - 23925660787605583L | *(long*)(s.pchTextMem + s.iPos + 5) - 21955344541548626L | *(long*)(s.pchTextMem + s.iPos + 9) - 19421966671085635L | *(long*)(s.pchTextMem + s.iPos + 13) - 19422125585596504L | *(long*)(s.pchTextMem + s.iPos + 17) - 22236836698194003L | *(ushort*)(s.pchTextMem + s.iPos + 21) - 'N') == 0L && s.CheckIterationBound(22))
                {
                    s.iPos += 22;
                    t.m_OCCURRENCE_EXPRESSION = TD_EVENT_OCCURRENCE_EXPRESSION.FromXmlContent(s, out bool t10);
                    if (t10)
                    {
                        s.Reserve(24);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 23925660787605583L | *(long*)(s.pchTextMem + s.iPos + 6) - 21955344541548626L | *(long*)(s.pchTextMem + s.iPos + 10) - 19421966671085635L | *(long*)(s.pchTextMem + s.iPos + 14) - 19422125585596504L | *(long*)(s.pchTextMem + s.iPos + 18) - 22236836698194003L | *(ushort*)(s.pchTextMem + s.iPos + 22) - 'N') != 0L)
                            s.ScanFalseMemberStop("OCCURRENCE-EXPRESSION");
                        s.iPos += 23;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "ECU-INSTANCE-REF";
                s.Reserve(18);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'E' && (*(long*)(s.pchTextMem + s.iPos + 1) - 12666739028590661L | *(long*)(s.pchTextMem + s.iPos + 5) - 23644254531092553L | *(long*)(s.pchTextMem + s.iPos + 9) - 19422061160955969L | *(long*)(s.pchTextMem + s.iPos + 13) - 19703544727863341L) == 0L && s.CheckIterationBound(17))
                {
                    s.iPos += 17;
                    t.m_ECU_INSTANCE_REF = TD_EVENT_I_PDUECU_INSTANCE_REF.FromXmlContent(s, out bool t11);
                    if (t11)
                    {
                        s.Reserve(19);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 12666739028590661L | *(long*)(s.pchTextMem + s.iPos + 6) - 23644254531092553L | *(long*)(s.pchTextMem + s.iPos + 10) - 19422061160955969L | *(long*)(s.pchTextMem + s.iPos + 14) - 19703544727863341L) != 0L)
                            s.ScanFalseMemberStop("ECU-INSTANCE-REF");
                        s.iPos += 18;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "I-PDU-REF";
                s.Reserve(11);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'I' && (*(long*)(s.pchTextMem + s.iPos + 1) - 19140642016657481L | *(long*)(s.pchTextMem + s.iPos + 5) - 19422125583302741L | *(ushort*)(s.pchTextMem + s.iPos + 9) - 'F') == 0L && s.CheckIterationBound(10))
                {
                    s.iPos += 10;
                    t.m_I_PDU_REF = TD_EVENT_I_PDUI_PDU_REF.FromXmlContent(s, out bool t12);
                    if (t12)
                    {
                        s.Reserve(12);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 19140642016657481L | *(long*)(s.pchTextMem + s.iPos + 6) - 19422125583302741L | *(ushort*)(s.pchTextMem + s.iPos + 10) - 'F') != 0L)
                            s.ScanFalseMemberStop("I-PDU-REF");
                        s.iPos += 11;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "PHYSICAL-CHANNEL-REF";
                s.Reserve(22);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'P' && (*(long*)(s.pchTextMem + s.iPos + 1) - 23362805323792464L | *(long*)(s.pchTextMem + s.iPos + 5) - 21392377407275081L | *(long*)(s.pchTextMem + s.iPos + 9) - 18296182728228909L | *(long*)(s.pchTextMem + s.iPos + 13) - 21392394587865166L | *(long*)(s.pchTextMem + s.iPos + 17) - 19703544727863341L) == 0L && s.CheckIterationBound(21))
                {
                    s.iPos += 21;
                    t.m_PHYSICAL_CHANNEL_REF = TD_EVENT_I_PDUPHYSICAL_CHANNEL_REF.FromXmlContent(s, out bool t13);
                    if (t13)
                    {
                        s.Reserve(23);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 23362805323792464L | *(long*)(s.pchTextMem + s.iPos + 6) - 21392377407275081L | *(long*)(s.pchTextMem + s.iPos + 10) - 18296182728228909L | *(long*)(s.pchTextMem + s.iPos + 14) - 21392394587865166L | *(long*)(s.pchTextMem + s.iPos + 18) - 19703544727863341L) != 0L)
                            s.ScanFalseMemberStop("PHYSICAL-CHANNEL-REF");
                        s.iPos += 22;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
                ++s.iStackPos;
                s.pchStack[s.iStackPos] = "TD-EVENT-TYPE";
                s.Reserve(15);
                if (*(ushort*)(s.pchTextMem + s.iPos) == '<' && *(ushort*)(s.pchTextMem + s.iPos + 1) == 'T' && (*(long*)(s.pchTextMem + s.iPos + 1) - 19421966671020116L | *(long*)(s.pchTextMem + s.iPos + 5) - 23644233055666262L | *(long*)(s.pchTextMem + s.iPos + 9) - 22518380394446893L | *(ushort*)(s.pchTextMem + s.iPos + 13) - 'E') == 0L && s.CheckIterationBound(14))
                {
                    s.iPos += 14;
                    t.m_TD_EVENT_TYPE = TD_EVENT_I_PDU_TYPE_ENUM.FromXmlContent(s, out bool t14);
                    if (t14)
                    {
                        s.Reserve(16);
                        if ((*(uint*)(s.pchTextMem + s.iPos) - 3080252L | *(long*)(s.pchTextMem + s.iPos + 2) - 19421966671020116L | *(long*)(s.pchTextMem + s.iPos + 6) - 23644233055666262L | *(long*)(s.pchTextMem + s.iPos + 10) - 22518380394446893L | *(ushort*)(s.pchTextMem + s.iPos + 14) - 'E') != 0L)
                            s.ScanFalseMemberStop("TD-EVENT-TYPE");
                        s.iPos += 15;
                        if (*(ushort*)(s.pchTextMem + s.iPos) == '>')
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.SkipTag();
                        }
                    }
                }
                --s.iStackPos;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return t;
        }
    }
}
