using StringScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOCSType;
using System;
using System.IO;
using System.Xml;                    // XmlReader;
using System.Data;                   // DbDataReader
using System.Collections.Generic;    // List
using System.Linq;
using ValreRex.Xml.Helper;
using VX=ValreRex.Xml.Helper;          // xml xml helper

namespace ValreRex.MDXLL
{
    // LOCSType
    public class LOCSType
    {
        // fields
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;

        // collections
        protected List<NAMELOCType> m_NAMELOC;

        // get and set methods
        // -------------------
        public  string S
        {
            get { return m_S; }
            set { m_S = value; }
        }

        public  string SI
        {
            get { return m_SI; }
            set { m_SI = value; }
        }

        public  string T
        {
            get { return m_T; }
            set { m_T = value; }
        }

        public  string VIEW
        {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }

        public  List<NAMELOCType> NAMELOC
        {
            get { return m_NAMELOC; }
            set { m_NAMELOC = value; }
        }

        // methods xml
        // -----------

        public void ToXml(XmlStreamWriter sbXml
                         ,string sTag
                         )
        {
            ArielHelper.Assert();

            ToXmlO(sbXml
                  ,sTag
                  );
            sbXml.Append('\r', '\n');
        }
        
        internal void ToXmlO(XmlStreamWriter sbXml
                            ,string sTag
                            )
        {
            var iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0)
                                       + 6 + (m_SI != null ? m_SI.Length * 8 : 0)
                                       + 5 + (m_T != null ? m_T.Length * 8 : 0)
                                       + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.Check((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendAttribute(m_S);
                sbXml.Append('"');
            }
            
            if (m_SI != null)
            {
                sbXml.Append(@" SI=""");
                sbXml.AppendAttribute(m_SI);
                sbXml.Append('"');
            }
            
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendAttribute(m_T);
                sbXml.Append('"');
            }
            
            if (m_VIEW != null)
            {
                sbXml.Append(@" VIEW=""");
                sbXml.AppendAttribute(m_VIEW);
                sbXml.Append('"');
            }
            
            sbXml.Append('>', '\r', '\n');
            // sequence
            if (m_NAMELOC != null)
            {
                foreach (NAMELOCType o in m_NAMELOC)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml
                               ,"NAMELOC"
                               );
                    }
                }
                
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static LOCSType FromXml(string sXml)
        {
            ArielHelper.Assert();

            using (StringScan s = new StringScan(sXml, "LOCSType", false)) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        
        internal unsafe static LOCSType FromXml(StringScan s
                                               ,out bool bScanEndTag
                                               )
        {
            LOCSType o = new LOCSType();
            // boolean instead of bit field is faster to access on Intel/AMD x64 arch
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            while (true)
            {
                s.SkipWhitespace();             // stop at <, > or other noise

                s.Check(5);
                s.Name = "S";
                if (*(uint*)(s.Buffer + s.Position) == 3997779u) { // "S="
                    s.Position += 2;
                    if (bS)
                        throw new XmlScanException(VX.Error.AttributeRepeated, "S", s.LineScan);
                    
                    o.m_S = s.ScanAttribute();
                    bS = true;
                    continue;
                }
                s.Name = "SI";
                if (*(uint*)(s.Buffer + s.Position) == 4784211u && *(s.Buffer + (s.Position + 2)) == '=') { // "SI="
                    s.Position += 3;
                    if (bSI)
                        throw new XmlScanException(VX.Error.AttributeRepeated, "SI", s.LineScan);
                    
                    o.m_SI = s.ScanAttribute();
                    bSI = true;
                    continue;
                }
                s.Name = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780u) { // "T="
                    s.Position += 2;
                    if (bT)
                        throw new XmlScanException(VX.Error.AttributeRepeated, "T", s.LineScan);
                    
                    o.m_T = s.ScanAttribute();
                    bT = true;
                    continue;
                }
                s.Name = "VIEW";
                if (*(ushort*)(s.Buffer + s.Position) == 86 && (*(long*)(s.Buffer + s.Position) - 24488619331354710L | (uint)*(s.Buffer + (s.Position + 4)) - 61) == 0L) { // "VIEW="
                    s.Position += 5;
                    if (bVIEW)
                        throw new XmlScanException(VX.Error.AttributeRepeated, "VIEW", s.LineScan);
                    
                    o.m_VIEW = s.ScanAttribute();
                    bVIEW = true;
                    continue;
                }
                if (*(ushort*)(s.Buffer + s.Position) == 62 || (*(ushort*)(s.Buffer + s.Position) == 47 && *(s.Buffer + (s.Position + 1)) == '>'))
                    break;
                
                s.ScanNoise();                                  // any other +[^<>], fails at eof
            }
            s.Name = null;
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + s.Position) == 62) {      // ">", typically
                s.Position++;
            }
            else {
                bScanEndTag = s.ScanOptionalEndDelimiter();
            }
            if (bScanEndTag)
            {
                // sequence "NAMELOC", repetition, minOccurs=0, maxOccurs=unbounded
                s.Level++;
                s.Path[s.Level] = "NAMELOC";
                while (true) {
                    s.SkipWhitespace();
                    s.Check(9);
                    if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position + 1)) == 78 && (*(long*)(s.Buffer + (s.Position + 1)) - 19422104109776974L | (uint)*(int*)(s.Buffer + (s.Position + 5)) - 5177420 | (uint)*(s.Buffer + (s.Position + 7)) - 67) == 0L && s.Compare(8)) { // "<NAMELOC>"
                        s.Position += 8;
                        if (o.m_NAMELOC == null)
                            o.m_NAMELOC = new List<NAMELOCType>();
                        
                        bool bScanEndTagChild;
                        o.m_NAMELOC.Add(NAMELOCType.FromXml(s, out bScanEndTagChild));
                        if (bScanEndTagChild)
                        {
                            s.Check(10);
                            if (((uint)*(int*)(s.Buffer + s.Position) - 3080252 | *(long*)(s.Buffer + (s.Position + 2)) - 19422104109776974L | (uint)*(int*)(s.Buffer + (s.Position + 6)) - 5177420 | (uint)*(s.Buffer + (s.Position + 8)) - 67) != 0L) // "</NAMELOC>"
                                s.ErrorEndTag("NAMELOC");
                            
                            s.Position += 9;
                            if (*(ushort*)(s.Buffer + s.Position) == 62) {
                                s.Position++;
                            }
                            else {
                                s.ScanEndDelimiter();
                            }
                        }
                        continue;
                    }
                    break;
                }
                if (o.m_NAMELOC != null)
                    o.m_NAMELOC.TrimExcess();
                
                s.Level--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return o;
        }
    }
}
