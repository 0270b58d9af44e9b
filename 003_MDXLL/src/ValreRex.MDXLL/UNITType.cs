using ValreRex.Xml.Dialects.File_UNITType;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
public class UNITType
{
    protected string m_ID;
    public string F_ID_CLASS
    {
        get { return m_F_ID_CLASS; }
        set { m_F_ID_CLASS = value; }
    }
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected SHORT_NAMEType m_SHORT_NAME;
    protected LONG_NAMEType m_LONG_NAME;
    protected DESCType m_DESC;
    protected CATEGORYType m_CATEGORY;
    protected ADMIN_DATAType m_ADMIN_DATA;
    protected DISPLAY_NAMEType m_DISPLAY_NAME;
    protected FACTOR_SI_TO_UNITType m_FACTOR_SI_TO_UNIT;
    protected OFFSET_SI_TO_UNITType m_OFFSET_SI_TO_UNIT;
    protected PHYSICAL_DIMENSION_REFType m_PHYSICAL_DIMENSION_REF;
    public string ID
    {
        get { return m_ID; }
        set { m_ID = value; }
    }
    public string S
    {
        get { return m_S; }
        set { m_S = value; }
    }
    public string SI
    {
        get { return m_SI; }
        set { m_SI = value; }
    }
    public string T
    {
        get { return m_T; }
        set { m_T = value; }
    }
    public string VIEW
    {
        get { return m_VIEW; }
        set { m_VIEW = value; }
    }
    public SHORT_NAMEType SHORT_NAME
    {
        get { return m_SHORT_NAME; }
        set { m_SHORT_NAME = value; }
    }
    public LONG_NAMEType LONG_NAME
    {
        get { return m_LONG_NAME; }
        set { m_LONG_NAME = value; }
    }
    public DESCType DESC
    {
        get { return m_DESC; }
        set { m_DESC = value; }
    }
    public CATEGORYType CATEGORY
    {
        get { return m_CATEGORY; }
        set { m_CATEGORY = value; }
    }
    public ADMIN_DATAType ADMIN_DATA
    {
        get { return m_ADMIN_DATA; }
        set { m_ADMIN_DATA = value; }
    }
    public DISPLAY_NAMEType DISPLAY_NAME
    {
        get { return m_DISPLAY_NAME; }
        set { m_DISPLAY_NAME = value; }
    }
    public FACTOR_SI_TO_UNITType FACTOR_SI_TO_UNIT
    {
        get { return m_FACTOR_SI_TO_UNIT; }
        set { m_FACTOR_SI_TO_UNIT = value; }
    }
    public OFFSET_SI_TO_UNITType OFFSET_SI_TO_UNIT
    {
        get { return m_OFFSET_SI_TO_UNIT; }
        set { m_OFFSET_SI_TO_UNIT = value; }
    }
    public PHYSICAL_DIMENSION_REFType PHYSICAL_DIMENSION_REF
    {
        get { return m_PHYSICAL_DIMENSION_REF; }
        set { m_PHYSICAL_DIMENSION_REF = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        ModuleInit.Ensure();
        ToXml2(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }
    internal void ToXml2(XmlStreamWriter sbXml, string sTag)
    {
        int totalLength = (5 + sTag.Length)
            + (14 + (System.Object.ReferenceEquals(m_F_ID_CLASS, null) ? 0 : (m_F_ID_CLASS.Length << 3)))
            + (6 + (System.Object.ReferenceEquals(m_ID, null) ? 0 : (m_ID.Length << 3)))
            + (5 + (System.Object.ReferenceEquals(m_S, null) ? 0 : (m_S.Length << 3)))
            + (6 + (System.Object.ReferenceEquals(m_SI, null) ? 0 : (m_SI.Length << 3)))
            + (5 + (System.Object.ReferenceEquals(m_T, null) ? 0 : (m_T.Length << 3)))
            + (8 + (System.Object.ReferenceEquals(m_VIEW, null) ? 0 : (m_VIEW.Length << 3)))
            ;
        sbXml.AppendEnsure(unchecked((uint)totalLength));
        sbXml.Append('<');
        sbXml.Append(sTag);
        if (!(System.Object.ReferenceEquals(m_F_ID_CLASS, null)))
        {
            sbXml.Append(" F-ID-CLASS=\"");
            sbXml.AppendAttributeValue(m_F_ID_CLASS);
            sbXml.Append('"');
        }
        if (!(System.Object.ReferenceEquals(m_ID, null)))
        {
            sbXml.Append(" ID=\"");
            sbXml.AppendAttributeValue(m_ID);
            sbXml.Append('"');
        }
        if (!(System.Object.ReferenceEquals(m_S, null)))
        {
            sbXml.Append(" S=\"");
            sbXml.AppendAttributeValue(m_S);
            sbXml.Append('"');
        }
        if (!(System.Object.ReferenceEquals(m_SI, null)))
        {
            sbXml.Append(" SI=\"");
            sbXml.AppendAttributeValue(m_SI);
            sbXml.Append('"');
        }
        if (!(System.Object.ReferenceEquals(m_T, null)))
        {
            sbXml.Append(" T=\"");
            sbXml.AppendAttributeValue(m_T);
            sbXml.Append('"');
        }
        if (!(System.Object.ReferenceEquals(m_VIEW, null)))
        {
            sbXml.Append(" VIEW=\"");
            sbXml.AppendAttributeValue(m_VIEW);
            sbXml.Append('"');
        }
        sbXml.Append('>', '\r', '\n');
        if (!(System.Object.ReferenceEquals(m_SHORT_NAME, null)))
        {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
        }
        if (!(System.Object.ReferenceEquals(m_LONG_NAME, null)))
        {
            m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
        }
        if (!(System.Object.ReferenceEquals(m_DESC, null)))
        {
            m_DESC.ToXml(sbXml, "DESC");
        }
        if (!(System.Object.ReferenceEquals(m_CATEGORY, null)))
        {
            m_CATEGORY.ToXml(sbXml, "CATEGORY");
        }
        if (!(System.Object.ReferenceEquals(m_ADMIN_DATA, null)))
        {
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
        }
        if (!(System.Object.ReferenceEquals(m_DISPLAY_NAME, null)))
        {
            m_DISPLAY_NAME.ToXml(sbXml, "DISPLAY-NAME");
        }
        if (!(System.Object.ReferenceEquals(m_FACTOR_SI_TO_UNIT, null)))
        {
            m_FACTOR_SI_TO_UNIT.ToXml(sbXml, "FACTOR-SI-TO-UNIT");
        }
        if (!(System.Object.ReferenceEquals(m_OFFSET_SI_TO_UNIT, null)))
        {
            m_OFFSET_SI_TO_UNIT.ToXml(sbXml, "OFFSET-SI-TO-UNIT");
        }
        if (!(System.Object.ReferenceEquals(m_PHYSICAL_DIMENSION_REF, null)))
        {
            m_PHYSICAL_DIMENSION_REF.ToXml(sbXml, "PHYSICAL-DIMENSION-REF");
        }
        sbXml.AppendEndTag(sTag);
    }
    protected string m_F_ID_CLASS = "UNIT";
    public static MDXLL.UNITType FromXml(string sXml)
    {
        ModuleInit.Ensure();
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNITType", false))
        {
            bool bUnusedScanEndTag;
            return FromXml2(s, out bUnusedScanEndTag);
        }
    }
    internal static unsafe UNITType FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        UNITType o = new UNITType();
        {
            bool bF_ID_CLASS = false;
            bool bID = false;
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            for (;;)
            {
                s.Skip();
                s.Check(11);
                s.A2 = "F-ID-CLASS";
                if (*((ushort*)s.pBase + s.i) == 70
                    && ((*(long*)((ushort*)s.pBase + s.i) - 19140611951886406L)
                    | (*(long*)((ushort*)s.pBase + s.i + 4) - 18296199908098093L)
                    | ((long)*(uint*)((ushort*)s.pBase + s.i + 8) - 5439571L)
                    | ((long)((ushort*)s.pBase + s.i)[10] - 61L)) == 0L) {
                    s.i += 11;
                    if (bF_ID_CLASS)
                        throw new XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", s.iLine);
                    o.m_F_ID_CLASS = s.ScanString();
                    bF_ID_CLASS = true;
                }
                else {
                    s.A2 = "ID";
                    if (*(uint*)((ushort*)s.pBase + s.i) == 4456521u && ((ushort*)s.pBase + s.i)[2] == 61) {
                        s.i += 3;
                        if (bID)
                            throw new XmlScanException(Error.DuplicateAttribute, "ID", s.iLine);
                        o.m_ID = s.ScanString();
                        bID = true;
                    }
                    else {
                        s.A2 = "S";
                        if (*(uint*)((ushort*)s.pBase + s.i) == 3997779u) {
                            s.i += 2;
                            if (bS)
                                throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine);
                            o.m_S = s.ScanString();
                            bS = true;
                        }
                        else {
                            s.A2 = "SI";
                            if (*(uint*)((ushort*)s.pBase + s.i) == 4784211u && ((ushort*)s.pBase + s.i)[2] == 61) {
                                s.i += 3;
                                if (bSI)
                                    throw new XmlScanException(Error.DuplicateAttribute, "SI", s.iLine);
                                o.m_SI = s.ScanString();
                                bSI = true;
                            }
                            else {
                                s.A2 = "T";
                                if (*(uint*)((ushort*)s.pBase + s.i) == 3997780u) {
                                    s.i += 2;
                                    if (bT)
                                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine);
                                    o.m_T = s.ScanString();
                                    bT = true;
                                }
                                else {
                                    s.A2 = "VIEW";
                                    if (*((ushort*)s.pBase + s.i) == 86
                                        && ((*(long*)((ushort*)s.pBase + s.i) - 24488619331354710L)
                                        | ((long)((ushort*)s.pBase + s.i)[4] - 61L)) == 0L) {
                                        s.i += 5;
                                        if (bVIEW)
                                            throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.iLine);
                                        o.m_VIEW = s.ScanString();
                                        bVIEW = true;
                                    }
                                    else {
                                        if (*((ushort*)s.pBase + s.i) == 62
                                            || (*((ushort*)s.pBase + s.i) == 47 && ((ushort*)s.pBase + s.i)[1] == 62)) break;
                                        s.ScanError();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.A2 = null;
            bScanEndTag = true;
            if (*((ushort*)s.pBase + s.i) == 62)
                s.i++;
            else bScanEndTag = s.ScanAccent();
        }
        if (bScanEndTag)
        {
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "SHORT-NAME";
            s.Check(12);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 83
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 23081287397408851L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 18296208496590932L)
            | ((long)*(uint*)((ushort*)s.pBase + s.i + 9) - 4522061L)) == 0L
            && s.Contain(11))
            {
                s.i += 11;
                bool bEscaped;
                o.m_SHORT_NAME = SHORT_NAMEType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(13);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 23081287397408851L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 18296208496590932L)
                        | ((long)*(uint*)((ushort*)s.pBase + s.i + 10) - 4522061L)) != 0L)
                        s.NotendError("SHORT-NAME");
                    s.i += 12;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            else
            {
                throw new XmlScanException(Error.ElementNotFound, "SHORT-NAME", s.iLine);
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "LONG-NAME";
            s.Check(11);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 76
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 19985058359083084L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 21673852384706605L)
            | ((long)((ushort*)s.pBase + s.i)[9] - 69L)) == 0L
            && s.Contain(10))
            {
                s.i += 10;
                bool bEscaped;
                o.m_LONG_NAME = LONG_NAMEType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(12);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 19985058359083084L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 21673852384706605L)
                        | ((long)((ushort*)s.pBase + s.i)[10] - 69L)) != 0L)
                        s.NotendError("LONG-NAME");
                    s.i += 11;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "DESC";
            s.Check(6);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 68
            && *(long*)((ushort*)s.pBase + s.i + 1) - 18859179926421572L == 0L
            && s.Contain(5))
            {
                s.i += 5;
                bool bEscaped;
                o.m_DESC = DESCType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(7);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 18859179926421572L)) != 0L)
                        s.NotendError("DESC");
                    s.i += 6;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "CATEGORY";
            s.Check(10);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 67
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 19422134174548035L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 25051625119744071L)) == 0L
            && s.Contain(9))
            {
                s.i += 9;
                bool bEscaped;
                o.m_CATEGORY = CATEGORYType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(11);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 19422134174548035L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 25051625119744071L)) != 0L)
                        s.NotendError("CATEGORY");
                    s.i += 10;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "ADMIN-DATA";
            s.Check(12);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 65
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 20548004016816193L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 18296165546917966L)
            | ((long)*(uint*)((ushort*)s.pBase + s.i + 9) - 4259924L)) == 0L
            && s.Contain(11))
            {
                s.i += 11;
                bool bEscaped;
                o.m_ADMIN_DATA = ADMIN_DATAType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(13);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 20548004016816193L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 18296165546917966L)
                        | ((long)*(uint*)((ushort*)s.pBase + s.i + 10) - 4259924L)) != 0L)
                        s.NotendError("ADMIN-DATA");
                    s.i += 12;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "DISPLAY-NAME";
            s.Check(14);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 68
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 22518354623922244L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 12666756208328780L)
            | (*(long*)((ushort*)s.pBase + s.i + 9) - 19422104109776974L)) == 0L
            && s.Contain(13))
            {
                s.i += 13;
                bool bEscaped;
                o.m_DISPLAY_NAME = DISPLAY_NAMEType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(15);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 22518354623922244L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 12666756208328780L)
                        | (*(long*)((ushort*)s.pBase + s.i + 10) - 19422104109776974L)) != 0L)
                        s.NotendError("DISPLAY-NAME");
                    s.i += 14;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "FACTOR-SI-TO-UNIT";
            s.Check(19);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 70
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 23644185810763846L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 23362616345886799L)
            | (*(long*)((ushort*)s.pBase + s.i + 9) - 22236883940343881L)
            | (*(long*)((ushort*)s.pBase + s.i + 13) - 20548008312897581L)
            | ((long)((ushort*)s.pBase + s.i)[17] - 84L)) == 0L
            && s.Contain(18))
            {
                s.i += 18;
                bool bEscaped;
                o.m_FACTOR_SI_TO_UNIT = FACTOR_SI_TO_UNITType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(20);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 23644185810763846L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 23362616345886799L)
                        | (*(long*)((ushort*)s.pBase + s.i + 10) - 22236883940343881L)
                        | (*(long*)((ushort*)s.pBase + s.i + 14) - 20548008312897581L)
                        | ((long)((ushort*)s.pBase + s.i)[18] - 84L)) != 0L)
                        s.NotendError("FACTOR-SI-TO-UNIT");
                    s.i += 19;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "OFFSET-SI-TO-UNIT";
            s.Check(19);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 79
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 23362723719282767L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 23362616346017861L)
            | (*(long*)((ushort*)s.pBase + s.i + 9) - 22236883940343881L)
            | (*(long*)((ushort*)s.pBase + s.i + 13) - 20548008312897581L)
            | ((long)((ushort*)s.pBase + s.i)[17] - 84L)) == 0L
            && s.Contain(18))
            {
                s.i += 18;
                bool bEscaped;
                o.m_OFFSET_SI_TO_UNIT = OFFSET_SI_TO_UNITType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(20);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 23362723719282767L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 23362616346017861L)
                        | (*(long*)((ushort*)s.pBase + s.i + 10) - 22236883940343881L)
                        | (*(long*)((ushort*)s.pBase + s.i + 14) - 20548008312897581L)
                        | ((long)((ushort*)s.pBase + s.i)[18] - 84L)) != 0L)
                        s.NotendError("OFFSET-SI-TO-UNIT");
                    s.i += 19;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
            s.iSaveElement++;
            s.vSaveStartElement[s.iSaveElement] = "PHYSICAL-DIMENSION-REF";
            s.Check(24);
        if (*((ushort*)s.pBase + s.i) == 60 && ((ushort*)s.pBase + s.i)[1] == 80
            && ((*(long*)((ushort*)s.pBase + s.i + 1) - 23362805323792464L)
            | (*(long*)((ushort*)s.pBase + s.i + 5) - 21392377407275081L)
            | (*(long*)((ushort*)s.pBase + s.i + 9) - 21673886743789613L)
            | (*(long*)((ushort*)s.pBase + s.i + 13) - 20548029787275333L)
            | (*(long*)((ushort*)s.pBase + s.i + 17) - 23081141368913999L)
            | ((long)*(uint*)((ushort*)s.pBase + s.i + 21) - 4587589L)) == 0L
            && s.Contain(23))
            {
                s.i += 23;
                bool bEscaped;
                o.m_PHYSICAL_DIMENSION_REF = PHYSICAL_DIMENSION_REFType.FromXml2(s, out bEscaped);
                if (bEscaped)
                {
                    s.Check(25);
                    if ((((long)*(uint*)((ushort*)s.pBase + s.i) - 3080252L)
                        | (*(long*)((ushort*)s.pBase + s.i + 2) - 23362805323792464L)
                        | (*(long*)((ushort*)s.pBase + s.i + 6) - 21392377407275081L)
                        | (*(long*)((ushort*)s.pBase + s.i + 10) - 21673886743789613L)
                        | (*(long*)((ushort*)s.pBase + s.i + 14) - 20548029787275333L)
                        | (*(long*)((ushort*)s.pBase + s.i + 18) - 23081141368913999L)
                        | ((long)*(uint*)((ushort*)s.pBase + s.i + 22) - 4587589L)) != 0L)
                        s.NotendError("PHYSICAL-DIMENSION-REF");
                    s.i += 24;
                    if (*((ushort*)s.pBase + s.i) == 62)
                        s.i++;
                    else s.ScanEndTagClose();
                }
            }
            s.iSaveElement--;
            s.Skip();
        }
        else s.Skip();
        return o;
    }
}
}
