using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_TYPEType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
public class SW_AXIS_TYPEType {
    protected string m_F_ID_CLASS = "SW-AXIS-TYPE";
    protected string m_F_NAMESPACE = "SW-GENERIC-AXIS-PARAM-TYPE";
    protected string m_ID;
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected SHORT_NAMEType m_SHORT_NAME;
    protected LONG_NAMEType m_LONG_NAME;
    protected DESCType m_DESC;
    protected CATEGORYType m_CATEGORY;
    protected ADMIN_DATAType m_ADMIN_DATA;
    protected SW_GENERIC_AXIS_DESCType m_SW_GENERIC_AXIS_DESC;
    protected SW_GENERIC_AXIS_PARAM_TYPESType m_SW_GENERIC_AXIS_PARAM_TYPES;

    public string F_ID_CLASS {
        get { return m_F_ID_CLASS; }
        set { m_F_ID_CLASS = value; } 
    }

    public string F_NAMESPACE {
        get { return m_F_NAMESPACE; }
        set { m_F_NAMESPACE = value; } 
    }

    public string ID {
        get { return m_ID; }
        set { m_ID = value; } 
    }

    public string S {
        get { return m_S; }
        set { m_S = value; } 
    }

    public string SI {
        get { return m_SI; }
        set { m_SI = value; } 
    }

    public string T {
        get { return m_T; }
        set { m_T = value; } 
    }

    public string VIEW {
        get { return m_VIEW; }
        set { m_VIEW = value; } 
    }

    public SHORT_NAMEType SHORT_NAME {
        get { return m_SHORT_NAME; }
        set { m_SHORT_NAME = value; } 
    }

    public LONG_NAMEType LONG_NAME {
        get { return m_LONG_NAME; }
        set { m_LONG_NAME = value; } 
    }

    public DESCType DESC {
        get { return m_DESC; }
        set { m_DESC = value; } 
    }

    public CATEGORYType CATEGORY {
        get { return m_CATEGORY; }
        set { m_CATEGORY = value; } 
    }

    public ADMIN_DATAType ADMIN_DATA {
        get { return m_ADMIN_DATA; }
        set { m_ADMIN_DATA = value; } 
    }

    public SW_GENERIC_AXIS_DESCType SW_GENERIC_AXIS_DESC {
        get { return m_SW_GENERIC_AXIS_DESC; }
        set { m_SW_GENERIC_AXIS_DESC = value; } 
    }

    public SW_GENERIC_AXIS_PARAM_TYPESType SW_GENERIC_AXIS_PARAM_TYPES {
        get { return m_SW_GENERIC_AXIS_PARAM_TYPES; }
        set { m_SW_GENERIC_AXIS_PARAM_TYPES = value; } 
    }

    internal void WriteXml (XmlStreamWriter sbXml, string sTag) {
        // make opening tag
        int iReserve = (5 + sTag.Length);
        iReserve += 14 + ((this.m_F_ID_CLASS != null) ? this.m_F_ID_CLASS.Length << 3 : 0);
        iReserve += 15 + ((this.m_F_NAMESPACE != null) ? this.m_F_NAMESPACE.Length << 3 : 0);
        iReserve += 6 + ((this.m_ID != null) ? this.m_ID.Length << 3 : 0);
        iReserve += 5 + ((this.m_S != null) ? this.m_S.Length << 3 : 0);
        iReserve += 6 + ((this.m_SI != null) ? this.m_SI.Length << 3 : 0);
        iReserve += 5 + ((this.m_T != null) ? this.m_T.Length << 3 : 0);
        iReserve += 8 + ((this.m_VIEW != null) ? this.m_VIEW.Length << 3 : 0);
        sbXml.EnsureCapacity((uint)iReserve);
        sbXml.Append('<');
        sbXml.Append(sTag);
        if (this.m_F_ID_CLASS != null) {
            sbXml.Append(" F-ID-CLASS=\"");
            sbXml.AppendAttributeValue(this.m_F_ID_CLASS);
            sbXml.Append('"');
        }
        if (this.m_F_NAMESPACE != null) {
            sbXml.Append(" F-NAMESPACE=\"");
            sbXml.AppendAttributeValue(this.m_F_NAMESPACE);
            sbXml.Append('"');
        }
        if (this.m_ID != null) {
            sbXml.Append(" ID=\"");
            sbXml.AppendAttributeValue(this.m_ID);
            sbXml.Append('"');
        }
        if (this.m_S != null) {
            sbXml.Append(" S=\"");
            sbXml.AppendAttributeValue(this.m_S);
            sbXml.Append('"');
        }
        if (this.m_SI != null) {
            sbXml.Append(" SI=\"");
            sbXml.AppendAttributeValue(this.m_SI);
            sbXml.Append('"');
        }
        if (this.m_T != null) {
            sbXml.Append(" T=\"");
            sbXml.AppendAttributeValue(this.m_T);
            sbXml.Append('"');
        }
        if (this.m_VIEW != null) {
            sbXml.Append(" VIEW=\"");
            sbXml.AppendAttributeValue(this.m_VIEW);
            sbXml.Append('"');
        }
        sbXml.Append('>', '\r', '\n');

        if (this.m_SHORT_NAME != null) {
            this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
        }
        if (this.m_LONG_NAME != null) {
            this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
        }
        if (this.m_DESC != null) {
            this.m_DESC.ToXml(sbXml, "DESC");
        }
        if (this.m_CATEGORY != null) {
            this.m_CATEGORY.ToXml(sbXml, "CATEGORY");
        }
        if (this.m_ADMIN_DATA != null) {
            this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
        }
        if (this.m_SW_GENERIC_AXIS_DESC != null) {
            this.m_SW_GENERIC_AXIS_DESC.ToXml(sbXml, "SW-GENERIC-AXIS-DESC");
        }
        if (this.m_SW_GENERIC_AXIS_PARAM_TYPES != null) {
            this.m_SW_GENERIC_AXIS_PARAM_TYPES.ToXml(sbXml, "SW-GENERIC-AXIS-PARAM-TYPES");
        }
        sbXml.AppendEndTag(sTag);
    }

    public void ToXml (XmlStreamWriter sbXml, string sTag) {
        RuntimeCheck.Verify();
        WriteXml(sbXml, sTag);
        sbXml.Append('\r', '\n');
    }

    public static SW_AXIS_TYPEType FromXml (string sXml) {
        RuntimeCheck.Verify();
        using (XmlScanner s = new XmlScanner(sXml, "SW-AXIS-TYPEType", false)) {
            bool bZZZ;
            return SW_AXIS_TYPEType.Scan(s, out bZZZ);
        }
    }

    // scanner for this XML, skipping opening tag
    unsafe internal static SW_AXIS_TYPEType Scan (XmlScanner s, out bool bScanEndTag) {
        SW_AXIS_TYPEType item = new SW_AXIS_TYPEType();
        bool bParsed_F_ID_CLASS = false;
        bool bParsed_F_NAMESPACE = false;
        bool bParsed_ID = false;
        bool bParsed_S = false;
        bool bParsed_SI = false;
        bool bParsed_T = false;
        bool bParsed_VIEW = false;
        while (true) {
            s.AutoBreak();
            s.Ensure(12);
            s.CurrentAttribute = "F-ID-CLASS";
            if ((s.Buffer[s.Position + 2] ==  73 &&
               (*(long*)(s.Buffer + s.Position) == 19140611951886406 ) &&
               (*(long*)(s.Buffer + s.Position + 4) == 18296199908098093 ) &&
               (*(UInt32*)(s.Buffer + s.Position + 8) == 5439571 ) &&
               (*(UInt16*)(s.Buffer + s.Position + 10) == 61 ))) {
                s.Position += 11;
                if (bParsed_F_ID_CLASS) {
                    throw new XmlScanException(Error.Doubled, "F-ID-CLASS", s.Location);
                }
                item.m_F_ID_CLASS = s.ReadAttributeValue();
                bParsed_F_ID_CLASS = true;

            } else {
                s.CurrentAttribute = "F-NAMESPACE";
                if ((s.Buffer[s.Position + 2] ==  78 &&
                   (*(long*)(s.Buffer + s.Position) == 18296208496590918 ) &&
                   (*(long*)(s.Buffer + s.Position + 4) == 22518354623660109 ) &&
                   (*(long*)(s.Buffer + s.Position + 8) == 17170269936484417 ))) {
                    s.Position += 12;
                    if (bParsed_F_NAMESPACE) {
                        throw new XmlScanException(Error.Doubled, "F-NAMESPACE", s.Location);
                    }
                    item.m_F_NAMESPACE = s.ReadAttributeValue();
                    bParsed_F_NAMESPACE = true;

                } else {
                    s.CurrentAttribute = "ID";
                    if ((*(UInt32*)(s.Buffer + s.Position) == 4456521 && 
                       *(UInt16*)(s.Buffer + s.Position + 2) == 61)) {
                        s.Position += 3;
                        if (bParsed_ID) {
                            throw new XmlScanException(Error.Doubled, "ID", s.Location);
                        }
                        item.m_ID = s.ReadAttributeValue();
                        bParsed_ID = true;

                    } else {
                        s.CurrentAttribute = "S";
                        if (*(UInt32*)(s.Buffer + s.Position) == 3997779) {
                            s.Position += 2;
                            if (bParsed_S) {
                                throw new XmlScanException(Error.Doubled, "S", s.Location);
                            }
                            item.m_S = s.ReadAttributeValue();
                            bParsed_S = true;

                        } else {
                            s.CurrentAttribute = "SI";
                            if (*(UInt32*)(s.Buffer + s.Position) == 4784211 && 
                               *(UInt16*)(s.Buffer + s.Position + 2) == 61) {
                                s.Position += 3;
                                if (bParsed_SI) {
                                    throw new XmlScanException(Error.Doubled, "SI", s.Location);
                                }
                                item.m_SI = s.ReadAttributeValue();
                                bParsed_SI = true;

                            } else {
                                s.CurrentAttribute = "T";
                                if (*(UInt32*)(s.Buffer + s.Position) == 3997780) {
                                    s.Position += 2;
                                    if (bParsed_T) {
                                        throw new XmlScanException(Error.Doubled, "T", s.Location);
                                    }
                                    item.m_T = s.ReadAttributeValue();
                                    bParsed_T = true;

                                } else {
                                    s.CurrentAttribute = "VIEW";
                                    if ((*(UInt16*)(s.Buffer + s.Position + 2) == 69 &&
                                       (*(long*)(s.Buffer + s.Position) == 24488619331354710 ) &&
                                       *(UInt16*)(s.Buffer + s.Position + 4) == 61)) {
                                        s.Position += 5;
                                        if (bParsed_VIEW) {
                                            throw new XmlScanException(Error.Doubled, "VIEW", s.Location);
                                        }
                                        item.m_VIEW = s.ReadAttributeValue();
                                        bParsed_VIEW = true;

                                    } else {
                                        if (*(UInt16*)(s.Buffer + s.Position) == 62 ||
                                           (*(UInt16*)(s.Buffer + s.Position) == 47 &&
                                           *(UInt16*)(s.Buffer + s.Position + 1) == 62)) {           // '/>'
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        s.CurrentAttribute = null;
        bScanEndTag = true;
        if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
            s.Position++;
        }
        else {
            bScanEndTag = s.ReadStartTagEnd();
        }
        if (bScanEndTag) {
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "SHORT-NAME";
            s.Ensure(12);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  72 &&
               (*(long*)(s.Buffer + s.Position + 1) == 23081287397408851  &&
               *(long*)(s.Buffer + s.Position + 5) == 18296208496590932  &&
               *(UInt32*)(s.Buffer + s.Position + 9) == 4522061) &&
               s.IsNameEnd(11)) {
                s.Position += 11;  // skip '<SHORT-NAME'
                bool bScanEndTag2;
                item.m_SHORT_NAME = SHORT_NAMEType.Scan(s, out bScanEndTag2);
                if (bScanEndTag2) {
                    s.Ensure(13);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 23081287397408851 ||
                       *(UInt64*)(s.Buffer + s.Position + 6) != 18296208496590932 ||
                       *(UInt32*)(s.Buffer + s.Position +10) != 4522061)) {
                        s.ReportEndTagMismatch("SHORT-NAME");
                    }
                    s.Position += 12;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            else {
                throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.Location);
            }
            s.Depth--;
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "LONG-NAME";
            s.Ensure(11);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  79 &&
               (*(long*)(s.Buffer + s.Position + 1) == 19985058359083084  &&
               *(long*)(s.Buffer + s.Position + 5) == 21673852384706605  &&
               *(UInt16*)(s.Buffer + s.Position + 9) ==  69) &&
               s.IsNameEnd(10)) {
                s.Position += 10;  // skip '<LONG-NAME'
                bool bScanEndTag3;
                item.m_LONG_NAME = LONG_NAMEType.Scan(s, out bScanEndTag3);
                if (bScanEndTag3) {
                    s.Ensure(12);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 19985058359083084 ||
                       *(UInt64*)(s.Buffer + s.Position + 6) != 21673852384706605 ||
                       *(UInt16*)(s.Buffer + s.Position + 10) !=  69)) {
                        s.ReportEndTagMismatch("LONG-NAME");
                    }
                    s.Position += 11;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            s.Depth--;
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "DESC";
            s.Ensure(6);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  69 &&
               (*(long*)(s.Buffer + s.Position + 1) == 18859179926421572) &&
               s.IsNameEnd(5)) {
                s.Position += 5;  // skip '<DESC'
                bool bScanEndTag4;
                item.m_DESC = DESCType.Scan(s, out bScanEndTag4);
                if (bScanEndTag4) {
                    s.Ensure(7);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 18859179926421572)) {
                        s.ReportEndTagMismatch("DESC");
                    }
                    s.Position += 6;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            s.Depth--;
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "CATEGORY";
            s.Ensure(10);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  65 &&
               (*(long*)(s.Buffer + s.Position + 1) == 19422134174548035  &&
               *(long*)(s.Buffer + s.Position + 5) == 25051625119744071) &&
               s.IsNameEnd(9)) {
                s.Position += 9;  // skip '<CATEGORY'
                bool bScanEndTag5;
                item.m_CATEGORY = CATEGORYType.Scan(s, out bScanEndTag5);
                if (bScanEndTag5) {
                    s.Ensure(11);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 19422134174548035 ||
                       *(UInt64*)(s.Buffer + s.Position + 6) != 25051625119744071)) {
                        s.ReportEndTagMismatch("CATEGORY");
                    }
                    s.Position += 10;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            s.Depth--;
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "ADMIN-DATA";
            s.Ensure(12);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  68 &&
               (*(long*)(s.Buffer + s.Position + 1) == 20548004016816193  &&
               *(long*)(s.Buffer + s.Position + 5) == 18296165546917966  &&
               *(UInt32*)(s.Buffer + s.Position + 9) == 4259924) &&
               s.IsNameEnd(11)) {
                s.Position += 11;  // skip '<ADMIN-DATA'
                bool bScanEndTag6;
                item.m_ADMIN_DATA = ADMIN_DATAType.Scan(s, out bScanEndTag6);
                if (bScanEndTag6) {
                    s.Ensure(13);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 20548004016816193 ||
                       *(UInt64*)(s.Buffer + s.Position + 6) != 18296165546917966 ||
                       *(UInt32*)(s.Buffer + s.Position + 10) != 4259924)) {
                        s.ReportEndTagMismatch("ADMIN-DATA");
                    }
                    s.Position += 12;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            s.Depth--;
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "SW-GENERIC-AXIS-DESC";
            s.Ensure(22);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  87 &&
               (*(long*)(s.Buffer + s.Position + 1) == 19984916625686611  &&
               *(long*)(s.Buffer + s.Position + 5) == 23081244448129093  &&
               *(long*)(s.Buffer + s.Position + 9) == 18296066764111945  &&
               *(long*)(s.Buffer + s.Position + 13) == 12666730439049304  &&
               *(long*)(s.Buffer + s.Position + 17) == 18859179926421572) &&
               s.IsNameEnd(21)) {
                s.Position += 21;  // skip '<SW-GENERIC-AXIS-DESC'
                bool bScanEndTag7;
                item.m_SW_GENERIC_AXIS_DESC = SW_GENERIC_AXIS_DESCType.Scan(s, out bScanEndTag7);
                if (bScanEndTag7) {
                    s.Ensure(23);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 19984916625686611 ||
                       *(UInt64*)(s.Buffer + s.Position + 6) != 23081244448129093 ||
                       *(UInt64*)(s.Buffer + s.Position + 10) != 18296066764111945 ||
                       *(UInt64*)(s.Buffer + s.Position + 14) != 12666730439049304 ||
                       *(UInt64*)(s.Buffer + s.Position + 18) != 18859179926421572)) {
                        s.ReportEndTagMismatch("SW-GENERIC-AXIS-DESC");
                    }
                    s.Position += 22;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            s.Depth--;
            s.AutoBreak();
            s.Depth++;
            s.TagPath[s.Depth] = "SW-GENERIC-AXIS-PARAM-TYPES";
            s.Ensure(29);
            if (s.Buffer[s.Position    ] ==  60 &&  // '<'
               s.Buffer[s.Position + 2] ==  87 &&
               (*(long*)(s.Buffer + s.Position + 1) == 19984916625686611  &&
               *(long*)(s.Buffer + s.Position + 5) == 23081244448129093  &&
               *(long*)(s.Buffer + s.Position + 9) == 18296066764111945  &&
               *(long*)(s.Buffer + s.Position + 13) == 12666730439049304  &&
               *(long*)(s.Buffer + s.Position + 17) == 18296225677770832  &&
               *(long*)(s.Buffer + s.Position + 21) == 25051633707450445  &&
               *(UInt32*)(s.Buffer + s.Position +25) == 4522064 &&
               *(UInt16*)(s.Buffer + s.Position +27) == 83) &&
               s.IsNameEnd(28)) {
                s.Position += 28;  // skip '<SW-GENERIC-AXIS-PARAM-TYPES'
                bool bScanEndTag8;
                item.m_SW_GENERIC_AXIS_PARAM_TYPES = SW_GENERIC_AXIS_PARAM_TYPESType.Scan(s, out bScanEndTag8);
                if (bScanEndTag8) {
                    s.Ensure(30);
                    if ((*(UInt32*)(s.Buffer + s.Position) != 3080252 ||
                       *(UInt64*)(s.Buffer + s.Position + 2) != 19984916625686611 ||
                       *(UInt64*)(s.Buffer + s.Position + 6) != 23081244448129093 ||
                       *(UInt64*)(s.Buffer + s.Position + 10) != 18296066764111945 ||
                       *(UInt64*)(s.Buffer + s.Position + 14) != 12666730439049304 ||
                       *(UInt64*)(s.Buffer + s.Position + 18) != 18296225677770832 ||
                       *(UInt64*)(s.Buffer + s.Position + 22) != 25051633707450445 ||
                       *(UInt32*)(s.Buffer + s.Position +26) != 4522064 ||
                       *(UInt16*)(s.Buffer + s.Position +28) != 83)) {
                        s.ReportEndTagMismatch("SW-GENERIC-AXIS-PARAM-TYPES");
                    }
                    s.Position += 29;
                    if (*(UInt16*)(s.Buffer + s.Position) == 62) {  // '>'
                        s.Position++;
                    }
                    else {
                        s.ReadEndTagClose();
                    }
                }
            }
            s.Depth--;
            s.AutoBreak();
        }
        else {
            s.AutoBreak();
        }
        return item;
    }       
}
}
