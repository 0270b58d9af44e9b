using ValreRex.Xml.Dialects.File_COMPU_METHODType;
namespace ValreRex.MDXLL
{
        public class COMPU_METHODType
        {
                protected string m_ID;
                protected string m_S;
                protected string m_SI;
                protected string m_T;
                protected string m_VIEW;
                #pragma warning disable 1591
                protected SHORT_NAMEType m_SHORT_NAME;
                protected LONG_NAMEType m_LONG_NAME;
                protected DESCType m_DESC;
                protected CATEGORYType m_CATEGORY;
                protected ADMIN_DATAType m_ADMIN_DATA;
                protected DISPLAY_FORMATType m_DISPLAY_FORMAT;
                protected UNIT_REFType m_UNIT_REF;
                protected COMPU_INTERNAL_TO_PHYSType m_COMPU_INTERNAL_TO_PHYS;
                protected COMPU_PHYS_TO_INTERNALType m_COMPU_PHYS_TO_INTERNAL;
                #pragma warning restore 1591
                protected string m_F_ID_CLASS = "COMPU-METHOD";

                /// <exclude />
                public string F_ID_CLASS { set { m_F_ID_CLASS = value; } get { return m_F_ID_CLASS; } }
                /// <exclude />
                public string ID { set { m_ID = value; } get { return m_ID; } }
                /// <exclude />
                public string S { set { m_S = value; } get { return m_S; } }
                /// <exclude />
                public string SI { set { m_SI = value; } get { return m_SI; } }
                /// <exclude />
                public string T { set { m_T = value; } get { return m_T; } }
                /// <exclude />
                public string VIEW { set { m_VIEW = value; } get { return m_VIEW; } }
                /// <exclude />
                public SHORT_NAMEType SHORT_NAME { set { m_SHORT_NAME = value; } get { return m_SHORT_NAME; } }
                /// <exclude />
                public LONG_NAMEType LONG_NAME { set { m_LONG_NAME = value; } get { return m_LONG_NAME; } }
                /// <exclude />
                public DESCType DESC { set { m_DESC = value; } get { return m_DESC; } }
                /// <exclude />
                public CATEGORYType CATEGORY { set { m_CATEGORY = value; } get { return m_CATEGORY; } }
                /// <exclude />
                public ADMIN_DATAType ADMIN_DATA { set { m_ADMIN_DATA = value; } get { return m_ADMIN_DATA; } }
                /// <exclude />
                public DISPLAY_FORMATType DISPLAY_FORMAT { set { m_DISPLAY_FORMAT = value; } get { return m_DISPLAY_FORMAT; } }
                /// <exclude />
                public UNIT_REFType UNIT_REF { set { m_UNIT_REF = value; } get { return m_UNIT_REF; } }
                /// <exclude />
                public COMPU_INTERNAL_TO_PHYSType COMPU_INTERNAL_TO_PHYS { set { m_COMPU_INTERNAL_TO_PHYS = value; } get { return m_COMPU_INTERNAL_TO_PHYS; } }
                /// <exclude />
                public COMPU_PHYS_TO_INTERNALType COMPU_PHYS_TO_INTERNAL { set { m_COMPU_PHYS_TO_INTERNAL = value; } get { return m_COMPU_PHYS_TO_INTERNAL; } }

                /// <exclude />
                public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
                {
                        this.iz(sbXml, sTag);
                        sbXml.Write('\r', '\n');
                }

                /// <exclude />
                internal void iz(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
                {
                        int iLen = -1;
                        iLen = 5 + sTag.Length + 14 + (null == m_F_ID_CLASS ? 0 : m_F_ID_CLASS.Length * 8) + 6 + (null == m_ID ? 0 : m_ID.Length * 8) + 5 + (null == m_S ? 0 : m_S.Length * 8) + 6 + (null == m_SI ? 0 : m_SI.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_VIEW ? 0 : m_VIEW.Length * 8);

                        sbXml.StartTagDescription((uint)iLen);

                        sbXml.Write('<');
                        sbXml.Write(sTag);

                        if (null != m_F_ID_CLASS)
                        {
                                sbXml.Write(" F-ID-CLASS=\"");
                                sbXml.Replace(m_F_ID_CLASS);
                                sbXml.Write('"');
                        }

                        if (null != m_ID)
                        {
                                sbXml.Write(" ID=\"");
                                sbXml.Replace(m_ID);
                                sbXml.Write('"');
                        }

                        if (null != m_S)
                        {
                                sbXml.Write(" S=\"");
                                sbXml.Replace(m_S);
                                sbXml.Write('"');
                        }

                        if (null != m_SI)
                        {
                                sbXml.Write(" SI=\"");
                                sbXml.Replace(m_SI);
                                sbXml.Write('"');
                        }

                        if (null != m_T)
                        {
                                sbXml.Write(" T=\"");
                                sbXml.Replace(m_T);
                                sbXml.Write('"');
                        }

                        if (null != m_VIEW)
                        {
                                sbXml.Write(" VIEW=\"");
                                sbXml.Replace(m_VIEW);
                                sbXml.Write('"');
                        }

                        sbXml.Write('>', '\r', '\n');

                        if (null != m_SHORT_NAME)
                        {
                                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
                        }

                        if (null != m_LONG_NAME)
                        {
                                m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
                        }

                        if (null != m_DESC)
                        {
                                m_DESC.ToXml(sbXml, "DESC");
                        }

                        if (null != m_CATEGORY)
                        {
                                m_CATEGORY.ToXml(sbXml, "CATEGORY");
                        }

                        if (null != m_ADMIN_DATA)
                        {
                                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
                        }

                        if (null != m_DISPLAY_FORMAT)
                        {
                                m_DISPLAY_FORMAT.ToXml(sbXml, "DISPLAY-FORMAT");
                        }

                        if (null != m_UNIT_REF)
                        {
                                m_UNIT_REF.ToXml(sbXml, "UNIT-REF");
                        }

                        if (null != m_COMPU_INTERNAL_TO_PHYS)
                        {
                                m_COMPU_INTERNAL_TO_PHYS.ToXml(sbXml, "COMPU-INTERNAL-TO-PHYS");
                        }

                        if (null != m_COMPU_PHYS_TO_INTERNAL)
                        {
                                m_COMPU_PHYS_TO_INTERNAL.ToXml(sbXml, "COMPU-PHYS-TO-INTERNAL");
                        }

                        sbXml.EndTag(sTag);
                }

                /// <exclude />
                public static COMPU_METHODType FromXml(string sXml)
                {
                        try
                        {
                                using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "COMPU-METHODType", false))
                                {
                                        bool bScanEndTag;
                                        return COMPU_METHODType.ja(xs, out bScanEndTag);
                                }
                        }
                        catch (global::ValreRex.Xml.Helper.XmlScanException xse)
                        {
                                throw new global::ValreRex.Xml.Helper.XmlScanException(xse.Errorcode, xse.ElementPath, sXml, xse.Position);
                        }
                        catch (global::System.ApplicationException ae)
                        {
                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.XML_EXCEPTION, ae.Message, sXml, uint.MaxValue);
                        }
                }

                /// <exclude />
                internal unsafe static COMPU_METHODType ja(global::Native.XmlStreamScanner s, out bool bScanEndTag)
                {
                        COMPU_METHODType instance = new COMPU_METHODType();

                        bool bScan_F_ID_CLASS = false;
                        bool bScan_ID = false;
                        bool bScan_S = false;
                        bool bScan_SI = false;
                        bool bScan_T = false;
                        bool bScan_VIEW = false;

                        while (true)
                        {
                                s.Read();
                                s.WantXmlChars(11);

                                s.ElementName = "F-ID-CLASS";

                                if
                                  (0x0046 == *(ushort*)(s.buffer+s.iCursor) &&
                                   0x00440049002d0046 == *(long*)(s.buffer + s.iCursor) &&
                                   0x0041004c0043002d == *(long*)(s.buffer + s.iCursor + 4) &&
                                   0x00530053 == *(uint*)(s.buffer + s.iCursor + 8) &&
                                   0x003d == *(ushort*)(s.buffer + s.iCursor + 10)
                                  )
                                {
                                        s.iCursor += 11;
                                        if (bScan_F_ID_CLASS)
                                        {
                                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SECOND_ATTRIBUTE, "F-ID-CLASS", s.Position);
                                        }
                                        instance.m_F_ID_CLASS = s.ScanAttributeValue();
                                        bScan_F_ID_CLASS = true;
                                        continue;
                                }

                                s.ElementName = "ID";

                                if
                                  (0x00440049 == *(uint*)(s.buffer + s.iCursor) &&
                                   0x003d == *(ushort*)(s.buffer + s.iCursor + 2)
                                  )
                                {
                                        s.iCursor += 3u;
                                        if (bScan_ID)
                                        {
                                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SECOND_ATTRIBUTE, "ID", s.Position);
                                        }
                                        instance.m_ID = s.ScanAttributeValue();
                                        bScan_ID = true;
                                        continue;
                                }

                                s.ElementName = "S";

                                if
                                  (0x003d0053 == *(uint*)(s.buffer + s.iCursor))
                                {
                                        s.iCursor += 2u;
                                        if (bScan_S)
                                        {
                                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SECOND_ATTRIBUTE, "S", s.Position);
                                        }
                                        instance.m_S = s.ScanAttributeValue();
                                        bScan_S = true;
                                        continue;
                                }

                                s.ElementName = "SI";

                                if
                                  (0x00490053 == *(uint*)(s.buffer + s.iCursor) &&
                                   0x003d == *(ushort*)(s.buffer + s.iCursor + 2)
                                  )
                                {
                                        s.iCursor += 3u;
                                        if (bScan_SI)
                                        {
                                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SECOND_ATTRIBUTE, "SI", s.Position);
                                        }
                                        instance.m_SI = s.ScanAttributeValue();
                                        bScan_SI = true;
                                        continue;
                                }

                                s.ElementName = "T";

                                if
                                  (0x003d0054 == *(uint*)(s.buffer + s.iCursor))
                                {
                                        s.iCursor += 2u;
                                        if (bScan_T)
                                        {
                                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SECOND_ATTRIBUTE, "T", s.Position);
                                        }
                                        instance.m_T = s.ScanAttributeValue();
                                        bScan_T = true;
                                        continue;
                                }

                                s.ElementName = "VIEW";

                                if
                                  (0x0056 == *(ushort*)(s.buffer+s.iCursor) &&
                                   0x0057004500490056 == *(long*)(s.buffer + s.iCursor) &&
                                   0x003d == *(ushort*)(s.buffer + s.iCursor + 4))
                                {
                                        s.iCursor += 5;
                                        if (bScan_VIEW)
                                        {
                                                throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.SECOND_ATTRIBUTE, "VIEW", s.Position);
                                        }
                                        instance.m_VIEW = s.ScanAttributeValue();
                                        bScan_VIEW = true;
                                        continue;
                                }

                                if (0x003e == *(ushort*)(s.buffer+s.iCursor) || 0x002f == *(ushort*)(s.buffer+s.iCursor) && 0x003e == *(ushort*)(s.buffer+s.iCursor+1))
                                {
                                        break;
                                }

                                s.ScanAttribute();
                        }

                        s.ElementName = null;

                        bScanEndTag = true;
                        if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                        {
                                s.iCursor += 1u;
                        }
                        else
                        {
                                bScanEndTag = s.ScanEndTag();
                        }

                        if (bScanEndTag)
                        {
                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "SHORT-NAME";
                                s.WantXmlChars(12);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x0048 == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0052004f00480053 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x0041004e002d0054 == *(long*)(s.buffer+s.iCursor+5) &&
                                    0x0045004d == *(uint*)(s.buffer+s.iCursor+9) &&
                                    s.WantXmlChars(11u))
                                {
                                        s.iCursor += 11u;

                                        bool bExists;
                                        instance.m_SHORT_NAME = SHORT_NAMEType.r(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(13);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0052004f00480053 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x0041004e002d0054 != *(long*)(s.buffer+s.iCursor+6) ||
                                                  0x0045004d != *(uint*)(s.buffer+s.iCursor+10)
                                                )
                                                {
                                                        s.WantEndTag("SHORT-NAME");
                                                }
                                                s.iCursor += 12u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                else
                                {
                                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.NECESSARY_SUBELEMENT, "SHORT-NAME", s.Position);
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "LONG-NAME";
                                s.WantXmlChars(11);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x004f == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0047004e004f004c == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x004d0041004e002d == *(long*)(s.buffer+s.iCursor+5) &&
                                    0x0045 == *(ushort*)(s.buffer+s.iCursor+9) &&
                                    s.WantXmlChars(10u))
                                {
                                        s.iCursor += 10u;

                                        bool bExists;
                                        instance.m_LONG_NAME = LONG_NAMEType.ak(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(12);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0047004e004f004c != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x004d0041004e002d != *(long*)(s.buffer+s.iCursor+6) ||
                                                  0x0045 != *(ushort*)(s.buffer+s.iCursor+10)
                                                )
                                                {
                                                        s.WantEndTag("LONG-NAME");
                                                }
                                                s.iCursor += 11u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "DESC";
                                s.WantXmlChars(6);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x0045 == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0043005300450044 == *(long*)(s.buffer+s.iCursor+1) &&
                                    s.WantXmlChars(5u))
                                {
                                        s.iCursor += 5u;

                                        bool bExists;
                                        instance.m_DESC = DESCType.am(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(7);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0043005300450044 != *(long*)(s.buffer+s.iCursor+2)
                                                )
                                                {
                                                        s.WantEndTag("DESC");
                                                }
                                                s.iCursor += 6u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "CATEGORY";
                                s.WantXmlChars(10);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x0041 == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0045005400410043 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x00590052004f0047 == *(long*)(s.buffer+s.iCursor+5) &&
                                    s.WantXmlChars(9u))
                                {
                                        s.iCursor += 9u;

                                        bool bExists;
                                        instance.m_CATEGORY = CATEGORYType.u(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(11);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0045005400410043 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x00590052004f0047 != *(long*)(s.buffer+s.iCursor+6)
                                                )
                                                {
                                                        s.WantEndTag("CATEGORY");
                                                }
                                                s.iCursor += 10u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "ADMIN-DATA";
                                s.WantXmlChars(12);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x0044 == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0049004d00440041 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x00410044002d004e == *(long*)(s.buffer+s.iCursor+5) &&
                                    0x00410054 == *(uint*)(s.buffer+s.iCursor+9) &&
                                    s.WantXmlChars(11u))
                                {
                                        s.iCursor += 11u;

                                        bool bExists;
                                        instance.m_ADMIN_DATA = ADMIN_DATAType.bb(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(13);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0049004d00440041 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x00410044002d004e != *(long*)(s.buffer+s.iCursor+6) ||
                                                  0x00410054 != *(uint*)(s.buffer+s.iCursor+10)
                                                )
                                                {
                                                        s.WantEndTag("ADMIN-DATA");
                                                }
                                                s.iCursor += 12u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "DISPLAY-FORMAT";
                                s.WantXmlChars(16);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x0049 == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0050005300490044 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x002d00590041004c == *(long*)(s.buffer+s.iCursor+5) &&
                                    0x004d0052004f0046 == *(long*)(s.buffer+s.iCursor+9) &&
                                    0x00540041 == *(uint*)(s.buffer+s.iCursor+13) &&
                                    s.WantXmlChars(15u))
                                {
                                        s.iCursor += 15u;

                                        bool bExists;
                                        instance.m_DISPLAY_FORMAT = DISPLAY_FORMATType.gf(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(17);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0050005300490044 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x002d00590041004c != *(long*)(s.buffer+s.iCursor+6) ||
                                                  0x004d0052004f0046 != *(long*)(s.buffer+s.iCursor+10) ||
                                                  0x00540041 != *(uint*)(s.buffer+s.iCursor+14)
                                                )
                                                {
                                                        s.WantEndTag("DISPLAY-FORMAT");
                                                }
                                                s.iCursor += 16u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "UNIT-REF";
                                s.WantXmlChars(10);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x004e == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x00540049004e0055 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x004600450052002d == *(long*)(s.buffer+s.iCursor+5) &&
                                    s.WantXmlChars(9u))
                                {
                                        s.iCursor += 9u;

                                        bool bExists;
                                        instance.m_UNIT_REF = UNIT_REFType.ck(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(11);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x00540049004e0055 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x004600450052002d != *(long*)(s.buffer+s.iCursor+6)
                                                )
                                                {
                                                        s.WantEndTag("UNIT-REF");
                                                }
                                                s.iCursor += 10u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "COMPU-INTERNAL-TO-PHYS";
                                s.WantXmlChars(24);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x004f == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0050004d004f0043 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x004e0049002d0055 == *(long*)(s.buffer+s.iCursor+5) &&
                                    0x004e005200450054 == *(long*)(s.buffer+s.iCursor+9) &&
                                    0x0054002d004c0041 == *(long*)(s.buffer+s.iCursor+13) &&
                                    0x00480050002d004f == *(long*)(s.buffer+s.iCursor+17) &&
                                    0x00530059 == *(uint*)(s.buffer+s.iCursor+21) &&
                                    s.WantXmlChars(23u))
                                {
                                        s.iCursor += 23u;

                                        bool bExists;
                                        instance.m_COMPU_INTERNAL_TO_PHYS = COMPU_INTERNAL_TO_PHYSType.iw(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(25);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0050004d004f0043 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x004e0049002d0055 != *(long*)(s.buffer+s.iCursor+6) ||
                                                  0x004e005200450054 != *(long*)(s.buffer+s.iCursor+10) ||
                                                  0x0054002d004c0041 != *(long*)(s.buffer+s.iCursor+14) ||
                                                  0x00480050002d004f != *(long*)(s.buffer+s.iCursor+18) ||
                                                  0x00530059 != *(uint*)(s.buffer+s.iCursor+22)
                                                )
                                                {
                                                        s.WantEndTag("COMPU-INTERNAL-TO-PHYS");
                                                }
                                                s.iCursor += 24u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                                s.xmlElementNames[++s.xmlElementCursor] = "COMPU-PHYS-TO-INTERNAL";
                                s.WantXmlChars(24);

                                if (0x003c == *(ushort*)(s.buffer+s.iCursor) &&
                                    0x004f == *(ushort*)(s.buffer+s.iCursor+2) &&
                                    0x0050004d004f0043 == *(long*)(s.buffer+s.iCursor+1) &&
                                    0x00480050002d0055 == *(long*)(s.buffer+s.iCursor+5) &&
                                    0x0054002d00530059 == *(long*)(s.buffer+s.iCursor+9) &&
                                    0x004e0049002d004f == *(long*)(s.buffer+s.iCursor+13) &&
                                    0x004e005200450054 == *(long*)(s.buffer+s.iCursor+17) &&
                                    0x004c0041 == *(uint*)(s.buffer+s.iCursor+21) &&
                                    s.WantXmlChars(23u))
                                {
                                        s.iCursor += 23u;

                                        bool bExists;
                                        instance.m_COMPU_PHYS_TO_INTERNAL = COMPU_PHYS_TO_INTERNALType.jk(s, out bExists);
                                        if (bExists)
                                        {
                                                s.WantXmlChars(25);
                                                if
                                                (
                                                  0x002f003c != *(uint*)(s.buffer+s.iCursor) ||
                                                  0x0050004d004f0043 != *(long*)(s.buffer+s.iCursor+2) ||
                                                  0x00480050002d0055 != *(long*)(s.buffer+s.iCursor+6) ||
                                                  0x0054002d00530059 != *(long*)(s.buffer+s.iCursor+10) ||
                                                  0x004e0049002d004f != *(long*)(s.buffer+s.iCursor+14) ||
                                                  0x004e005200450054 != *(long*)(s.buffer+s.iCursor+18) ||
                                                  0x004c0041 != *(uint*)(s.buffer+s.iCursor+22)
                                                )
                                                {
                                                        s.WantEndTag("COMPU-PHYS-TO-INTERNAL");
                                                }
                                                s.iCursor += 24u;

                                                if (0x003e == *(ushort*)(s.buffer+s.iCursor))
                                                {
                                                        s.iCursor += 1u;
                                                }
                                                else
                                                {
                                                        s.ScanEndTag();
                                                }
                                        }
                                }
                                s.xmlElementCursor--;

                                s.Read();
                        }
                        else
                        {
                                s.Read();
                        }

                        return instance;
                }
        }
}
