using StringScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LOWER_LIMITType;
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
    // LOWER_LIMITType
    public class LOWER_LIMITType
    {
        // fields
        protected INTERVAL_TYPE m_INTERVAL_TYPE = INTERVAL_TYPE.CLOSED;
        protected bool m_INTERVAL_TYPESpecified;
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;

        // collections
        // -----------
        // Choice is a sequence, repetition, minOccurs=1, maxOccurs=unbounded
        protected List<object> m_Choice;

        // get and set methods
        // -------------------
        public  INTERVAL_TYPE INTERVAL_TYPE
        {
            get { return m_INTERVAL_TYPE; }
            set { m_INTERVAL_TYPE = value; m_INTERVAL_TYPESpecified = true; }
        }

        public  bool INTERVAL_TYPESpecified
        {
            get { return m_INTERVAL_TYPESpecified; }
            set { m_INTERVAL_TYPESpecified = value; }
        }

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

        public  List<object> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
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
            var iLen = 5 + sTag.Length + 17 + 8 // <sTag 
                     + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.Check((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (m_INTERVAL_TYPESpecified)
            {
                sbXml.Append(@" INTERVAL-TYPE=""");
                if ((int)m_INTERVAL_TYPE < 3)
                    sbXml.AppendRaw(XmlEnumStrings.INTERVAL_TYPE[(int) m_INTERVAL_TYPE]);
                
                sbXml.Append('"');
            }
            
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
            
            // sequences
            sbXml.Append('>');
            if (m_Choice != null)
            {
                foreach (object o in m_Choice)
                {
                    SYSC_STRING_REFType oStringRef = o as SYSC_STRING_REFType;
                    if (oStringRef != null)
                    {
                        oStringRef.ToXmlO(sbXml
                                         ,"SYSC-STRING-REF"
                                         );
                        continue;
                    }
                    
                    SYSC_REFType oRef = o as SYSC_REFType;
                    if (oRef != null)
                    {
                        oRef.ToXmlO(sbXml
                                   ,"SYSC-REF"
                                   );
                        continue;
                    }
                    
                    if (o is XString) {
                        XString oSchemaType = (XString)o;
                        sbXml.AppendAttribute(oSchemaType);
                        continue;
                    }
                }
                
            }
            sbXml.AppendEndTag(sTag);
        }
        
        public static LOWER_LIMITType FromXml(string sXml)
        {
            ArielHelper.Assert();

            using (StringScan s = new StringScan(sXml, "LOWER-LIMITType", false)) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        
        internal unsafe static LOWER_LIMITType FromXml(StringScan s
                                                      ,out bool bScanEndTag
                                                      )
        {
            LOWER_LIMITType o = new LOWER_LIMITType();
            // boolean instead of bit field is faster to access on Intel/AMD x64 arch
            bool bINTERVAL_TYPE = false;
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            while (true)
            {
                s.SkipWhitespace();             // stop at <, > or other noise

                s.Check(14);
                s.Name = "INTERVAL-TYPE";
                if (*(ushort*)(s.Buffer + s.Position) == 73 && (*(long*)(s.Buffer + s.Position) - 19422134175400009L | *(long*)(s.Buffer + (s.Position + 4)) - 21392377408520274L | *(long*)(s.Buffer + (s.Position + 8)) - 22518380394446893L | (uint)*(int*)(s.Buffer + (s.Position + 12)) - 3997765) == 0L) { // "INTERVAL-TYPE="
                    s.Position += 14;
                    if (bINTERVAL_TYPE)
                        throw new XmlScanException(VX.Error.AttributeRepeated, "INTERVAL-TYPE", s.LineScan);
                    
                    o.m_INTERVAL_TYPE = (INTERVAL_TYPE)s.ScanEnum(XmlEnumStrings.INTERVAL_TYPE);
                    o.m_INTERVAL_TYPESpecified = true;
                    bINTERVAL_TYPE = true;
                    continue;
                }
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
                // collections
                while (true) {
                    string sPreString = s.ScanPreString();
                    object oChoice = null;
                    s.Level++;
                    s.Path[s.Level] = "SYSC-STRING-REF";
                    s.Check(17);
                    if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position + 6)) == 83 && (*(long*)(s.Buffer + (s.Position + 1)) - 18859179927732307L | *(long*)(s.Buffer + (s.Position + 5)) - 23081308872966189L | *(long*)(s.Buffer + (s.Position + 9)) - 12666678899769417L | (uint)*(int*)(s.Buffer + (s.Position + 13)) - 4522066 | (uint)*(s.Buffer + (s.Position + 15)) - 70) == 0L && s.Compare(16)) { // "<SYSC-STRING-REF>"
                        s.Position += 16;
                        if (oChoice != null)
                            throw new XmlScanException(VX.Error.TypeRepeated, "SYSC-STRING-REF", s.LineScan);
                        
                        bool bScanEndTagChild;
                        oChoice = SYSC_STRING_REFType.FromXml(s, out bScanEndTagChild);
                        if (bScanEndTagChild)
                        {
                            s.Check(18);
                            if (((uint)*(int*)(s.Buffer + s.Position) - 3080252 | *(long*)(s.Buffer + (s.Position + 2)) - 18859179927732307L | *(long*)(s.Buffer + (s.Position + 6)) - 23081308872966189L | *(long*)(s.Buffer + (s.Position + 10)) - 12666678899769417L | (uint)*(int*)(s.Buffer + (s.Position + 14)) - 4522066 | (uint)*(s.Buffer + (s.Position + 16)) - 70) != 0L) // "</SYSC-STRING-REF>"
                                s.ErrorEndTag("SYSC-STRING-REF");
                            
                            s.Position += 17;
                            if (*(ushort*)(s.Buffer + s.Position) == 62) {
                                s.Position++;
                            }
                            else {
                                s.ScanEndDelimiter();
                            }
                        }
                    }
                    s.Level--;
                    if (oChoice == null) {
                        s.Level++;
                        s.Path[s.Level] = "SYSC-REF";
                        s.Check(10);
                        if (*(ushort*)(s.Buffer + s.Position) == 60 && *(ushort*)(s.Buffer + (s.Position + 6)) == 82 && (*(long*)(s.Buffer + (s.Position + 1)) - 18859179927732307L | *(long*)(s.Buffer + (s.Position + 5)) - 19703544727863341L) == 0L && s.Compare(9)) { // "<SYSC-REF>"
                            s.Position += 9;
                            if (oChoice != null)
                                throw new XmlScanException(VX.Error.TypeRepeated, "SYSC-REF", s.LineScan);
                            
                            bool bScanEndTagChild;
                            oChoice = SYSC_REFType.FromXml(s, out bScanEndTagChild);
                            if (bScanEndTagChild)
                            {
                                s.Check(11);
                                if (((uint)*(int*)(s.Buffer + s.Position) - 3080252 | *(long*)(s.Buffer + (s.Position + 2)) - 18859179927732307L | *(long*)(s.Buffer + (s.Position + 6)) - 19703544727863341L) != 0L) // "</SYSC-REF>"
                                    s.ErrorEndTag("SYSC-REF");
                                
                                s.Position += 10;
                                if (*(ushort*)(s.Buffer + s.Position) == 62) {
                                    s.Position++;
                                }
                                else {
                                    s.ScanEndDelimiter();
                                }
                            }
                        }
                        s.Level--;
                    }
                    if (oChoice == null) {
                        s.Level++;
                        s.Path[s.Level] = "XString";
                        s.Check(1);
                        if (*(ushort*)(s.Buffer + s.Position) != 60) {          // "<"
                            if (oChoice != null)
                                throw new XmlScanException(VX.Error.TypeRepeated, "", s.LineScan);
                            
                            if (sPreString != null) {
                                XString xString = s.ScanXString();
                                xString.Text = sPreString + xString.Text;
                                oChoice = xString;
                            }
                            else
                                oChoice = s.ScanXString();
                        }
                        s.Level--;
                    }
                    if (oChoice == null)
                        break;
                    
                    // collection
                    if (o.m_Choice == null)
                        o.m_Choice = new List<object>();
                    
                    o.m_Choice.Add(oChoice);
                }
                if (o.m_Choice != null)
                    o.m_Choice.TrimExcess();
                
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
