using ValreRex.Xml.Dialects.File_MSRSW;
using System;
using System.IO;

namespace ValreRex.MDXLL
{
/// <summary>Class to represent MSRSW type</summary>
public class MSRSW
{
    public string xmlns
    {
        get { return m_xmlns; }
        set { m_xmlns = value; }
    }

    public string xmlns_xsi
    {
        get { return m_xmlns_xsi; }
        set { m_xmlns_xsi = value; }
    }

    public string xsi_schemaLocation
    {
        get { return m_xsi_schemaLocation; }
        set { m_xsi_schemaLocation = value; }
    }

    public string CREATOR
    {
        get { return m_CREATOR; }
        set { m_CREATOR = value; }
    }

    public string CREATOR_VERSION
    {
        get { return m_CREATOR_VERSION; }
        set { m_CREATOR_VERSION = value; }
    }

    public string F_CM_TOOL_ID
    {
        get { return m_F_CM_TOOL_ID; }
        set { m_F_CM_TOOL_ID = value; }
    }

    public string F_DTD_BUILD
    {
        get { return m_F_DTD_BUILD; }
        set { m_F_DTD_BUILD = value; }
    }

    public string F_DTD_VERSION
    {
        get { return m_F_DTD_VERSION; }
        set { m_F_DTD_VERSION = value; }
    }

    public string F_PUBID
    {
        get { return m_F_PUBID; }
        set { m_F_PUBID = value; }
    }

    public string PUBID
    {
        get { return m_PUBID; }
        set { m_PUBID = value; }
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

    public SW_SYSTEMSType SW_SYSTEMS
    {
        get { return m_SW_SYSTEMS; }
        set { m_SW_SYSTEMS = value; }
    }

    public SW_INTERFACE_MAPPINGSType SW_INTERFACE_MAPPINGS
    {
        get { return m_SW_INTERFACE_MAPPINGS; }
        set { m_SW_INTERFACE_MAPPINGS = value; }
    }

    public MATCHING_DCISType MATCHING_DCIS
    {
        get { return m_MATCHING_DCIS; }
        set { m_MATCHING_DCIS = value; }
    }

    public SDGSType SDGS
    {
        get { return m_SDGS; }
        set { m_SDGS = value; }
    }

    public LOCSType LOCS
    {
        get { return m_LOCS; }
        set { m_LOCS = value; }
    }

    /// <summary>Emit XML fragment representing an instance of this element</summary>
    /// <param name="sbXml">XML Stream to write</param>
    /// <param name="sTag">XML tag to surround fragment</param>
    public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        ToXmlNR(sbXml, sTag);
        sbXml.Write('\r', '\n');
    }
    internal void ToXmlNR(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
        int s;
        s = 5 + sTag.Length + 9 + ((m_xmlns != null) ? m_xmlns.Length << 3 : 0) + 13 + ((m_xmlns_xsi != null) ? m_xmlns_xsi.Length << 3 : 0) + 22 + ((m_xsi_schemaLocation != null) ? m_xsi_schemaLocation.Length << 3 : 0) + 11 + ((m_CREATOR != null) ? m_CREATOR.Length << 3 : 0) + 19 + ((m_CREATOR_VERSION != null) ? m_CREATOR_VERSION.Length << 3 : 0) + 16 + ((m_F_CM_TOOL_ID != null) ? m_F_CM_TOOL_ID.Length << 3 : 0) + 15 + ((m_F_DTD_BUILD != null) ? m_F_DTD_BUILD.Length << 3 : 0) + 17 + ((m_F_DTD_VERSION != null) ? m_F_DTD_VERSION.Length << 3 : 0) + 11 + ((m_F_PUBID != null) ? m_F_PUBID.Length << 3 : 0) + 9 + ((m_PUBID != null) ? m_PUBID.Length << 3 : 0) + 5 + ((m_S != null) ? m_S.Length << 3 : 0) + 6 + ((m_SI != null) ? m_SI.Length << 3 : 0) + 5 + ((m_T != null) ? m_T.Length << 3 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length << 3 : 0);
        sbXml.EnsureCapacity((uint)s);
        sbXml.Write('<');
        sbXml.Write(sTag);
        sbXml.Write(" xmlns=\"");
        sbXml.WriteXmlTextUTF16(m_xmlns);
        sbXml.Write('\"');
        if (m_xmlns_xsi != null)
        {
            sbXml.Write(" xmlns:xsi=\"");
            sbXml.WriteXmlTextUTF16(m_xmlns_xsi);
            sbXml.Write('\"');
        }
        if (m_xsi_schemaLocation != null)
        {
            sbXml.Write(" xsi:schemaLocation=\"");
            sbXml.WriteXmlTextUTF16(m_xsi_schemaLocation);
            sbXml.Write('\"');
        }
        if (m_CREATOR != null)
        {
            sbXml.Write(" CREATOR=\"");
            sbXml.WriteXmlTextUTF16(m_CREATOR);
            sbXml.Write('\"');
        }
        if (m_CREATOR_VERSION != null)
        {
            sbXml.Write(" CREATOR-VERSION=\"");
            sbXml.WriteXmlTextUTF16(m_CREATOR_VERSION);
            sbXml.Write('\"');
        }
        if (m_F_CM_TOOL_ID != null)
        {
            sbXml.Write(" F-CM-TOOL-ID=\"");
            sbXml.WriteXmlTextUTF16(m_F_CM_TOOL_ID);
            sbXml.Write('\"');
        }
        if (m_F_DTD_BUILD != null)
        {
            sbXml.Write(" F-DTD-BUILD=\"");
            sbXml.WriteXmlTextUTF16(m_F_DTD_BUILD);
            sbXml.Write('\"');
        }
        if (m_F_DTD_VERSION != null)
        {
            sbXml.Write(" F-DTD-VERSION=\"");
            sbXml.WriteXmlTextUTF16(m_F_DTD_VERSION);
            sbXml.Write('\"');
        }
        if (m_F_PUBID != null)
        {
            sbXml.Write(" F-PUBID=\"");
            sbXml.WriteXmlTextUTF16(m_F_PUBID);
            sbXml.Write('\"');
        }
        if (m_PUBID != null)
        {
            sbXml.Write(" PUBID=\"");
            sbXml.WriteXmlTextUTF16(m_PUBID);
            sbXml.Write('\"');
        }
        if (m_S != null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteXmlTextUTF16(m_S);
            sbXml.Write('\"');
        }
        if (m_SI != null)
        {
            sbXml.Write(" SI=\"");
            sbXml.WriteXmlTextUTF16(m_SI);
            sbXml.Write('\"');
        }
        if (m_T != null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteXmlTextUTF16(m_T);
            sbXml.Write('\"');
        }
        if (m_VIEW != null)
        {
            sbXml.Write(" VIEW=\"");
            sbXml.WriteXmlTextUTF16(m_VIEW);
            sbXml.Write('\"');
        }
        sbXml.Write('>', '\r', '\n');
        if (m_SHORT_NAME != null)
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");

        if (m_CATEGORY != null)
            m_CATEGORY.ToXml(sbXml, "CATEGORY");

        if (m_ADMIN_DATA != null)
            m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");

        if (m_SW_SYSTEMS != null)
            m_SW_SYSTEMS.ToXml(sbXml, "SW-SYSTEMS");

        if (m_SW_INTERFACE_MAPPINGS != null)
            m_SW_INTERFACE_MAPPINGS.ToXml(sbXml, "SW-INTERFACE-MAPPINGS");

        if (m_MATCHING_DCIS != null)
            m_MATCHING_DCIS.ToXml(sbXml, "MATCHING-DCIS");

        if (m_SDGS != null)
            m_SDGS.ToXml(sbXml, "SDGS");

        if (m_LOCS != null)
            m_LOCS.ToXml(sbXml, "LOCS");

        sbXml.WriteEndTag(sTag);
    }

    /// <summary>Deserialize an element instance from an XML buffer</summary>
    /// <param name="sXml">The buffer of XML to decode</param>
    /// <returns>New instance with the decoded value</returns>
    /// <exception cref="Xml.Helper.XmlScanException">If XML is invalid</exception>
    public static MSRSW FromXml(string sXml)
    {
        MSRSW newItem;
        bool r;
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MSRSW", false))
        {
            newItem = FromXmlNR(s, out r);
        }
        return newItem;
    }
    internal static unsafe MSRSW FromXmlNR(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {    
        MSRSW newItem = new MSRSW();
        bool __xmlns_parsed = false;
        bool __xmlns_xsi_parsed = false;
        bool __xsi_schemaLocation_parsed = false;
        bool __CREATOR_parsed = false;
        bool __CREATOR_VERSION_parsed = false;
        bool __F_CM_TOOL_ID_parsed = false;
        bool __F_DTD_BUILD_parsed = false;
        bool __F_DTD_VERSION_parsed = false;
        bool __F_PUBID_parsed = false;
        bool __PUBID_parsed = false;
        bool __S_parsed = false;
        bool __SI_parsed = false;
        bool __T_parsed = false;
        bool __VIEW_parsed = false;
        while (true)
        {
            s.XmlSkipWhiteSpace();
            s.XmlCheckRoom(19);
            s.m_sCurrentAttr = "xmlns";
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'x') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'm') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'l') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'n') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 's') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == '='))
            {
                s.m_iCurrentXmlRead += 6;
                if (__xmlns_parsed)
                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "xmlns", s.m_sFileName);
                newItem.m_xmlns = s.XmlScanUTF16Attribute();
                __xmlns_parsed = true;
            }

            else    
            {
                s.m_sCurrentAttr = "xmlns:xsi";
                if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'x') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'm') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'l') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'n') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 's') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == ':') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'x') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 's') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'i') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == '='))
                {
                    s.m_iCurrentXmlRead += 10;
                    if (__xmlns_xsi_parsed)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "xmlns:xsi", s.m_sFileName);
                    newItem.m_xmlns_xsi = s.XmlScanUTF16Attribute();
                    __xmlns_xsi_parsed = true;
                }

                else    
                {
                    s.m_sCurrentAttr = "xsi:schemaLocation";
                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'x') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 's') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'i') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == ':') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 's') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'c') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'h') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'e') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'm') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'a') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'L') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == 'o') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 12] == 'c') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 13] == 'a') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 14] == 't') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 15] == 'i') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 16] == 'o') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 17] == 'n') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 18] == '='))
                    {
                        s.m_iCurrentXmlRead += 19;
                        if (__xsi_schemaLocation_parsed)
                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "xsi:schemaLocation", s.m_sFileName);
                        newItem.m_xsi_schemaLocation = s.XmlScanUTF16Attribute();
                        __xsi_schemaLocation_parsed = true;
                    }

                    else    
                    {
                        s.m_sCurrentAttr = "CREATOR";
                        if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == '='))
                        {
                            s.m_iCurrentXmlRead += 8;
                            if (__CREATOR_parsed)
                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "CREATOR", s.m_sFileName);
                            newItem.m_CREATOR = s.XmlScanUTF16Attribute();
                            __CREATOR_parsed = true;
                        }

                        else    
                        {
                            s.m_sCurrentAttr = "CREATOR-VERSION";
                            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'V') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 12] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 13] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 14] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 15] == '='))
                            {
                                s.m_iCurrentXmlRead += 16;
                                if (__CREATOR_VERSION_parsed)
                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "CREATOR-VERSION", s.m_sFileName);
                                newItem.m_CREATOR_VERSION = s.XmlScanUTF16Attribute();
                                __CREATOR_VERSION_parsed = true;
                            }

                            else    
                            {
                                s.m_sCurrentAttr = "F-CM-TOOL-ID";
                                if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'F') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'M') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'L') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 12] == '='))
                                {
                                    s.m_iCurrentXmlRead += 13;
                                    if (__F_CM_TOOL_ID_parsed)
                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "F-CM-TOOL-ID", s.m_sFileName);
                                    newItem.m_F_CM_TOOL_ID = s.XmlScanUTF16Attribute();
                                    __F_CM_TOOL_ID_parsed = true;
                                }

                                else    
                                {
                                    s.m_sCurrentAttr = "F-DTD-BUILD";
                                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'F') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'B') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'U') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'L') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == '='))
                                    {
                                        s.m_iCurrentXmlRead += 12;
                                        if (__F_DTD_BUILD_parsed)
                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "F-DTD-BUILD", s.m_sFileName);
                                        newItem.m_F_DTD_BUILD = s.XmlScanUTF16Attribute();
                                        __F_DTD_BUILD_parsed = true;
                                    }

                                    else    
                                    {
                                        s.m_sCurrentAttr = "F-DTD-VERSION";
                                        if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'F') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'V') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 12] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 13] == '='))
                                        {
                                            s.m_iCurrentXmlRead += 14;
                                            if (__F_DTD_VERSION_parsed)
                                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "F-DTD-VERSION", s.m_sFileName);
                                            newItem.m_F_DTD_VERSION = s.XmlScanUTF16Attribute();
                                            __F_DTD_VERSION_parsed = true;
                                        }

                                        else    
                                        {
                                            s.m_sCurrentAttr = "F-PUBID";
                                            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'F') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'P') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'U') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'B') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == '='))
                                            {
                                                s.m_iCurrentXmlRead += 8;
                                                if (__F_PUBID_parsed)
                                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "F-PUBID", s.m_sFileName);
                                                newItem.m_F_PUBID = s.XmlScanUTF16Attribute();
                                                __F_PUBID_parsed = true;
                                            }

                                            else    
                                            {
                                                s.m_sCurrentAttr = "PUBID";
                                                if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'P') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'U') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'B') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == '='))
                                                {
                                                    s.m_iCurrentXmlRead += 6;
                                                    if (__PUBID_parsed)
                                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "PUBID", s.m_sFileName);
                                                    newItem.m_PUBID = s.XmlScanUTF16Attribute();
                                                    __PUBID_parsed = true;
                                                }

                                                else    
                                                {
                                                    s.m_sCurrentAttr = "S";
                                                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '='))
                                                    {
                                                        s.m_iCurrentXmlRead += 2;
                                                        if (__S_parsed)
                                                            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "S", s.m_sFileName);
                                                        newItem.m_S = s.XmlScanUTF16Attribute();
                                                        __S_parsed = true;
                                                    }

                                                    else    
                                                    {
                                                        s.m_sCurrentAttr = "SI";
                                                        if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == '='))
                                                        {
                                                            s.m_iCurrentXmlRead += 3;
                                                            if (__SI_parsed)
                                                                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "SI", s.m_sFileName);
                                                            newItem.m_SI = s.XmlScanUTF16Attribute();
                                                            __SI_parsed = true;
                                                        }

                                                        else    
                                                        {
                                                            s.m_sCurrentAttr = "T";
                                                            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '='))
                                                            {
                                                                s.m_iCurrentXmlRead += 2;
                                                                if (__T_parsed)
                                                                    throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "T", s.m_sFileName);
                                                                newItem.m_T = s.XmlScanUTF16Attribute();
                                                                __T_parsed = true;
                                                            }

                                                            else    
                                                            {
                                                                s.m_sCurrentAttr = "VIEW";
                                                                if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == 'V') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'W') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == '='))
                                                                {
                                                                    s.m_iCurrentXmlRead += 5;
                                                                    if (__VIEW_parsed)
                                                                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_parsed_twice, "VIEW", s.m_sFileName);
                                                                    newItem.m_VIEW = s.XmlScanUTF16Attribute();
                                                                    __VIEW_parsed = true;
                                                                }

                                                                else    
                                                                {
                                                                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>') || ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '/') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == '>')))
                                                                        break;
                                                                    s.XmlSkipAttribute();
                                                                }

                                                            }

                                                        }

                                                    }

                                                }

                                            }

                                        }

                                    }

                                }

                            }

                        }

                    }

                }

            }

        }

        s.m_sCurrentAttr = null;
        if (!__xmlns_parsed)
            throw new Xml.Helper.XmlScanException(Xml.Helper.Error.attribute_missing, "MSRSW", s.m_sFileName);
        bScanEndTag = true;
        if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
        {
            ++s.m_iCurrentXmlRead;
        }
        else    
            bScanEndTag = s.XmlScanEndTag();
        if (bScanEndTag)
        {
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "SHORT-NAME";
            s.XmlCheckRoom(12);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'H') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'M') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'E') && s.XmlConsume(11))
            {
                s.m_iCurrentXmlRead += 11;
                bool bFoundByte;
                newItem.m_SHORT_NAME = SHORT_NAMEType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(13);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x0052004F00480053UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 6) != 0x0041004E002D0054UL || *(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 10) != 0x0045004DU))
                        s.XmlScanEndTagBadName("SHORT-NAME");        
                    s.m_iCurrentXmlRead += 12;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "CATEGORY";
            s.XmlCheckRoom(10);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'G') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'Y') && s.XmlConsume(9))
            {
                s.m_iCurrentXmlRead += 9;
                bool bFoundByte;
                newItem.m_CATEGORY = CATEGORYType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(11);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x0045005400410043UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 6) != 0x00590052004F0047UL))
                        s.XmlScanEndTagBadName("CATEGORY");        
                    s.m_iCurrentXmlRead += 10;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "ADMIN-DATA";
            s.XmlCheckRoom(12);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'M') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'A') && s.XmlConsume(11))
            {
                s.m_iCurrentXmlRead += 11;
                bool bFoundByte;
                newItem.m_ADMIN_DATA = ADMIN_DATAType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(13);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x0049004D00440041UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 6) != 0x00410044002D004EUL || *(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 10) != 0x00410054U))
                        s.XmlScanEndTagBadName("ADMIN-DATA");        
                    s.m_iCurrentXmlRead += 12;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "SW-SYSTEMS";
            s.XmlCheckRoom(12);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'W') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'Y') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'M') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'S') && s.XmlConsume(11))
            {
                s.m_iCurrentXmlRead += 11;
                bool bFoundByte;
                newItem.m_SW_SYSTEMS = SW_SYSTEMSType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(13);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x0053002D00570053UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 6) != 0x0045005400530059UL || *(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 10) != 0x0053004DU))
                        s.XmlScanEndTagBadName("SW-SYSTEMS");        
                    s.m_iCurrentXmlRead += 12;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "SW-INTERFACE-MAPPINGS";
            s.XmlCheckRoom(23);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'W') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'R') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == 'F') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 12] == 'E') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 13] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 14] == 'M') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 15] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 16] == 'P') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 17] == 'P') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 18] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 19] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 20] == 'G') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 21] == 'S') && s.XmlConsume(22))
            {
                s.m_iCurrentXmlRead += 22;
                bool bFoundByte;
                newItem.m_SW_INTERFACE_MAPPINGS = SW_INTERFACE_MAPPINGSType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(24);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x0049002D00570053UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 6) != 0x005200450054004EUL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 10) != 0x0045004300410046UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 14) != 0x00500041004D002DUL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 18) != 0x0047004E00490050UL || s.m_pXmlRead[s.m_iCurrentXmlRead + 22] != 'S'))
                        s.XmlScanEndTagBadName("SW-INTERFACE-MAPPINGS");        
                    s.m_iCurrentXmlRead += 23;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "MATCHING-DCIS";
            s.XmlCheckRoom(15);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'M') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'A') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'T') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 5] == 'H') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 6] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 7] == 'N') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 8] == 'G') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 9] == '-') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 10] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 11] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 12] == 'I') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 13] == 'S') && s.XmlConsume(14))
            {
                s.m_iCurrentXmlRead += 14;
                bool bFoundByte;
                newItem.m_MATCHING_DCIS = MATCHING_DCISType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(16);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x004300540041004DUL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 6) != 0x0047004E00490048UL || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 10) != 0x004900430044002DUL || s.m_pXmlRead[s.m_iCurrentXmlRead + 14] != 'S'))
                        s.XmlScanEndTagBadName("MATCHING-DCIS");        
                    s.m_iCurrentXmlRead += 15;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "SDGS";
            s.XmlCheckRoom(6);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'S') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'D') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'G') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'S') && s.XmlConsume(5))
            {
                s.m_iCurrentXmlRead += 5;
                bool bFoundByte;
                newItem.m_SDGS = SDGSType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(7);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x0053004700440053UL))
                        s.XmlScanEndTagBadName("SDGS");        
                    s.m_iCurrentXmlRead += 6;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
            s.m_iDepth++;
            s.m_ptrTags[s.m_iDepth] = "LOCS";
            s.XmlCheckRoom(6);
            if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '<') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 1] == 'L') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 2] == 'O') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 3] == 'C') && (s.m_pXmlRead[s.m_iCurrentXmlRead + 4] == 'S') && s.XmlConsume(5))
            {
                s.m_iCurrentXmlRead += 5;
                bool bFoundByte;
                newItem.m_LOCS = LOCSType.FromXmlNR(s, out bFoundByte);
                if (bFoundByte)
                {
                    s.XmlCheckRoom(7);
                    if ((*(uint*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 0) != 0x002F003CU || *(UInt64*)(s.m_pXmlRead + s.m_iCurrentXmlRead + 2) != 0x00530043004F004CUL))
                        s.XmlScanEndTagBadName("LOCS");        
                    s.m_iCurrentXmlRead += 6;

                    if ((s.m_pXmlRead[s.m_iCurrentXmlRead] == '>'))
                    {
                        ++s.m_iCurrentXmlRead;
                    }
                    else    
                        s.XmlSkipEndTag();
                }
            }
            s.m_iDepth--;
            s.XmlSkipWhiteSpace();
        }
        else    
            s.XmlSkipWhiteSpace();
        return newItem;
    }

    protected string m_xmlns = "http://asam.net/schema/mdx-v1.2";

    protected string m_xmlns_xsi = "http://www.w3.org/2001/XMLSchema-instance";

    protected string m_xsi_schemaLocation = "http://asam.net/schema/mdx-v1.2 mdx_V1_2_0.xsd";

    protected string m_CREATOR;

    protected string m_CREATOR_VERSION;

    protected string m_F_CM_TOOL_ID;

    protected string m_F_DTD_BUILD = "12";

    protected string m_F_DTD_VERSION = "1.2.0";

    protected string m_F_PUBID = "-//ASAM//DTD META DATA EXCHANGE FORMAT FOR SOFTWARE MODULE SHARING:V1.2:LAI:IAI:XML//EN";

    protected string m_PUBID = "-//ASAM//DTD META DATA EXCHANGE FORMAT FOR SOFTWARE MODULE SHARING:V1.2:LAI:IAI:XML//EN";

    protected string m_S;

    protected string m_SI;

    protected string m_T;

    protected string m_VIEW;

    protected SHORT_NAMEType m_SHORT_NAME;

    protected CATEGORYType m_CATEGORY;

    protected ADMIN_DATAType m_ADMIN_DATA;

    protected SW_SYSTEMSType m_SW_SYSTEMS;

    protected SW_INTERFACE_MAPPINGSType m_SW_INTERFACE_MAPPINGS;

    protected MATCHING_DCISType m_MATCHING_DCIS;

    protected SDGSType m_SDGS;

    protected LOCSType m_LOCS;

}

}
