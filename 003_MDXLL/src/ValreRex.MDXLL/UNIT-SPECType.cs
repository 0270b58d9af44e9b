using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNIT_SPECType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    public class UNIT_SPECType
    {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected UNIT_GROUPSType m_UNIT_GROUPS;
        protected UNITSType m_UNITS;
        protected PHYSICAL_DIMENSIONSType m_PHYSICAL_DIMENSIONS;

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

        public UNIT_GROUPSType UNIT_GROUPS
        {
            get { return m_UNIT_GROUPS; }
            set { m_UNIT_GROUPS = value; }
        }

        public UNITSType UNITS
        {
            get { return m_UNITS; }
            set { m_UNITS = value; }
        }

        public PHYSICAL_DIMENSIONSType PHYSICAL_DIMENSIONS
        {
            get { return m_PHYSICAL_DIMENSIONS; }
            set { m_PHYSICAL_DIMENSIONS = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            {
                ToXmlIn(sbXml, sTag);
            }
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void ToXmlIn(XmlStreamWriter sbXml, string sTag)
        {
            int nLength = 5 + sTag.Length + 5
                               + (m_S != null ? m_S.Length * 8 : 0)
                               + 6
                               + (m_SI != null ? m_SI.Length * 8 : 0)
                               + 5
                               + (m_T != null ? m_T.Length * 8 : 0)
                               + 8
                               + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            
            sbXml.EnsureCapacity((uint)nLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
                        
            // -----------------------------------------
            // Attributes and start tag
            // -----------------------------------------
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            
            if (m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscaped(m_SI);
                sbXml.Append('"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            
            if (m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscaped(m_VIEW);
                sbXml.Append('"');
            }

            sbXml.Append('>');

            sbXml.Append('\r');
            sbXml.Append('\n');
            
            // -----------------------------------------
            // Child Objects
            // -----------------------------------------
            if (m_UNIT_GROUPS != null)
            {
                m_UNIT_GROUPS.ToXml(sbXml, "UNIT-GROUPS");
            }

            if (m_UNITS != null)
            {
                m_UNITS.ToXml(sbXml, "UNITS");
            }

            if (m_PHYSICAL_DIMENSIONS != null)
            {
                m_PHYSICAL_DIMENSIONS.ToXml(sbXml, "PHYSICAL-DIMENSIONS");
            }

            // -----------------------------------------
            // End tag
            // -----------------------------------------
            sbXml.AppendEndTag(sTag);
        }

        public static UNIT_SPECType FromXml(string sXml)
        {
            using (var s = new ScanXml(sXml, "UNIT-SPECType", false))
            {
                var result = FromXmlIn(s, out bool bEmpty);

                return result;
            }
        }

        internal static unsafe UNIT_SPECType FromXmlIn(ScanXml s, out bool bScanEndTag)
        {
            // -----------------------------------------
            // Instance of class generated
            // -----------------------------------------
            UNIT_SPECType tmp = new UNIT_SPECType();
            
            // -----------------------------------------
            // declared attribute handling
            // -----------------------------------------
            var bRead_S = false;
            var bRead_SI = false;
            var bRead_T = false;
            var bRead_VIEW = false;

            for (;;)
            {
                s.Skip();
                s.EnsureCapacity(5);

                s._sCurrentName = "S";
                if (*(uint*)(s.pStart + s._pCurrent) == 0x3D0053u)
                {
                    s._pCurrent += 2;
                    if (bRead_S)
                        throw new XmlScanException(Error.MULTIPLE_OCCURANCES, "S", s.sXml);
                    tmp.m_S = s.ReadAttribute();
                    bRead_S = true;
                    continue;
                }
                
                s._sCurrentName = "SI";
                if ((*(uint*)(s.pStart + s._pCurrent) == 0x490053u)
                    && (*(ushort*)(s.pStart + s._pCurrent + 2) == '='))
                {
                    s._pCurrent += 3;
                    if (bRead_SI)
                        throw new XmlScanException(Error.MULTIPLE_OCCURANCES, "SI", s.sXml);
                    tmp.m_SI = s.ReadAttribute();
                    bRead_SI = true;
                    continue;
                }
                            
                s._sCurrentName = "T";
                if (*(uint*)(s.pStart + s._pCurrent) == 0x3d0054u)
                {
                    s._pCurrent += 2;
                    if (bRead_T)
                        throw new XmlScanException(Error.MULTIPLE_OCCURANCES, "T", s.sXml);
                    tmp.m_T = s.ReadAttribute();
                    bRead_T = true;
                    continue;
                }
                            
                s._sCurrentName = "VIEW";
                if ((*(ushort*)(s.pStart + s._pCurrent) == 0x56)
                    && (*(ulong*)(s.pStart + s._pCurrent) == 0x0057004500490056uL)
                    && (*(ushort*)(s.pStart + s._pCurrent + 4) == '='))
                {
                    s._pCurrent += 5;
                    if (bRead_VIEW)
                        throw new XmlScanException(Error.MULTIPLE_OCCURANCES, "VIEW", s.sXml);
                    tmp.m_VIEW = s.ReadAttribute();
                    bRead_VIEW = true;
                    continue;
                }
                            
                if (*(ushort*)(s.pStart + s._pCurrent) == '>' || (*(ushort*)(s.pStart + s._pCurrent) == '/' && *(ushort*)(s.pStart + s._pCurrent+1) == '>'))
                    break;

                s.Skip_Attribute();
            }
                
            // -----------------------------------------
            // Exit class when an empty element
            // -----------------------------------------
            s._sCurrentName = null;
            bScanEndTag = true;
                
            if (*(ushort*)(s.pStart + s._pCurrent) == '>')
            {
                s._pCurrent++;
            }
            else
            {
                bScanEndTag = s.CheckAttributeEnd();
            }

            if (!bScanEndTag)
            {
                s.Skip();
                return tmp;
            }

            // -----------------------------------------
            // content handling
            // -----------------------------------------
            s.Skip();
            s.iTag++;
            s.GetTag[(int)s.iTag] = "UNIT-GROUPS";
            s.EnsureCapacity(13);
            if(*(ushort*)(s.pStart + s._pCurrent) == '<'
               && *(ushort*)(s.pStart + s._pCurrent + 5) == '-'
               && *(ulong*)(s.pStart + s._pCurrent + 1) == 0x00540049004E0055uL
               && *(ulong*)(s.pStart + s._pCurrent + 5) == 0x004F00520047002DuL
               && *(uint*)(s.pStart + s._pCurrent + 9) == 0x00500055u
               && *(ushort*)(s.pStart + s._pCurrent + 11) == 'S'
               && s.HasEnough(12))
            {
                s._pCurrent += 12;

                tmp.m_UNIT_GROUPS = UNIT_GROUPSType.FromXmlIn(s, out bool isScanEndTag);
                if (isScanEndTag)
                {
                    s.EnsureCapacity(14);

                    if ((*(uint*)(s.pStart + s._pCurrent) != 0x2F003Cu)
                        || (*(ulong*)(s.pStart + s._pCurrent + 2) != 0x00540049004E0055uL)
                        || (*(ulong*)(s.pStart + s._pCurrent + 6) != 0x004F00520047002DuL)
                        || (*(uint*)(s.pStart + s._pCurrent + 10) != 0x00500055u)
                        || (*(ushort*)(s.pStart + s._pCurrent + 12) != 'S'))
                    {
                        s.OutputElement("UNIT-GROUPS");
                    }

                    s._pCurrent += 13;
                    // HandleContent
                    if (*(ushort*)(s.pStart + s._pCurrent) == '>')
                    {
                        s._pCurrent += 1;
                    }
                    else
                    {
                        s.SkipCharZeroSeries();
                    }
                }
            }

            s.iTag--;
            s.Skip();

            s.iTag++;
            s.GetTag[(int)s.iTag] = "UNITS";
            s.EnsureCapacity(7);
            if(*(ushort*)(s.pStart + s._pCurrent) == '<'
               && *(ushort*)(s.pStart + s._pCurrent + 5) == 'S'
               && *(ulong*)(s.pStart + s._pCurrent + 1) == 0x00540049004E0055uL
               && s.HasEnough(6))
            {
                s._pCurrent += 6;

                tmp.m_UNITS = UNITSType.FromXmlIn(s, out bool isScanEndTag);
                if (isScanEndTag)
                {
                    s.EnsureCapacity(8);

                    if ((*(uint*)(s.pStart + s._pCurrent) != 0x2F003Cu)
                        || (*(ulong*)(s.pStart + s._pCurrent + 2) != 0x00540049004E0055uL)
                        || (*(ushort*)(s.pStart + s._pCurrent + 6) != 'S'))
                    {
                        s.OutputElement("UNITS");
                    }

                    s._pCurrent += 7;
                    // HandleContent
                    if (*(ushort*)(s.pStart + s._pCurrent) == '>')
                    {
                        s._pCurrent += 1;
                    }
                    else
                    {
                        s.SkipCharZeroSeries();
                    }
                }
            }

            s.iTag--;
            s.Skip();

            s.iTag++;
            s.GetTag[(int)s.iTag] = "PHYSICAL-DIMENSIONS";
            s.EnsureCapacity(21);
            if(*(ushort*)(s.pStart + s._pCurrent) == '<'
               && *(ushort*)(s.pStart + s._pCurrent + 5) == 'I'
               && *(ulong*)(s.pStart + s._pCurrent + 1) == 0x0053005900480050uL
               && *(ulong*)(s.pStart + s._pCurrent + 5) == 0x004C004100430049uL
               && *(ulong*)(s.pStart + s._pCurrent + 9) == 0x004D00490044002DuL
               && *(ulong*)(s.pStart + s._pCurrent + 13) == 0x00490053004E0045uL
               && *(uint*)(s.pStart + s._pCurrent + 17) == 0x004E004Fu
               && *(ushort*)(s.pStart + s._pCurrent + 19) == 'S'
               && s.HasEnough(20))
            {
                s._pCurrent += 20;

                tmp.m_PHYSICAL_DIMENSIONS = PHYSICAL_DIMENSIONSType.FromXmlIn(s, out bool isScanEndTag);
                if (isScanEndTag)
                {
                    s.EnsureCapacity(22);

                    if ((*(uint*)(s.pStart + s._pCurrent) != 0x2F003Cu)
                        || (*(ulong*)(s.pStart + s._pCurrent + 2) != 0x0053005900480050uL)
                        || (*(ulong*)(s.pStart + s._pCurrent + 6) != 0x004C004100430049uL)
                        || (*(ulong*)(s.pStart + s._pCurrent + 10) != 0x004D00490044002DuL)
                        || (*(ulong*)(s.pStart + s._pCurrent + 14) != 0x00490053004E0045uL)
                        || (*(uint*)(s.pStart + s._pCurrent + 18) != 0x004E004Fu)
                        || (*(ushort*)(s.pStart + s._pCurrent + 20) != 'S'))
                    {
                        s.OutputElement("PHYSICAL-DIMENSIONS");
                    }

                    s._pCurrent += 21;
                    // HandleContent
                    if (*(ushort*)(s.pStart + s._pCurrent) == '>')
                    {
                        s._pCurrent += 1;
                    }
                    else
                    {
                        s.SkipCharZeroSeries();
                    }
                }
            }

            s.iTag--;
            s.Skip();

            // -----------------------------------------
            // Return the resulting object
            // -----------------------------------------
            return tmp;
        }
    }
}
