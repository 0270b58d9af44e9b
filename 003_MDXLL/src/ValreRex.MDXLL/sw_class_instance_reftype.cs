using ValreRex.Xml.Dialects.File_sw_class_instance_reftype;
namespace ValreRex.MDXLL
{
    using System.Xml.Serialization;
    
    public class SW_CLASS_INSTANCE_REFType
    {
        
        protected string m_BASE;
        
        protected DEST m_DEST;
        
        protected bool m_DESTSpecified;
        
        protected string m_F_ID_CLASS = "SW-CLASS-INSTANCE";
        
        protected string m_ID_REF;
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected string m_Value;
        
        public string BASE {
            get {
                return this.m_BASE;
            }
            set {
                this.m_BASE = value;
            }
        }
        
        public DEST DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
                this.m_DESTSpecified = true;
            }
        }
        
        public bool DESTSpecified {
            get {
                return this.m_DESTSpecified;
            }
            set {
                this.m_DESTSpecified = value;
            }
        }
        
        public string F_ID_CLASS {
            get {
                return this.m_F_ID_CLASS;
            }
            set {
                this.m_F_ID_CLASS = value;
            }
        }
        
        public string ID_REF {
            get {
                return this.m_ID_REF;
            }
            set {
                this.m_ID_REF = value;
            }
        }
        
        public string S {
            get {
                return this.m_S;
            }
            set {
                this.m_S = value;
            }
        }
        
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        public string T {
            get {
                return this.m_T;
            }
            set {
                this.m_T = value;
            }
        }
        
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                this.m_VIEW = value;
            }
        }
        
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.AssemblyUnlocker.Verify();
            AppendXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nToXml = 5 + sTag.Length + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 8 + 12 + 14 + (m_F_ID_CLASS == null ? 0 : m_F_ID_CLASS.Length * 8) + 10 + (m_ID_REF == null ? 0 : m_ID_REF.Length * 8) + 5 + (m_S == null ? 0 : m_S.Length * 8) + 6 + (m_SI == null ? 0 : m_SI.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
            sbXml.ReserveCapacity((uint)nToXml);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscapeAttribute(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_DESTSpecified)
            {
                sbXml.Append(" DEST=\"");
                if ((int)this.m_DEST < 1)
                {
                    sbXml.AppendName(ValreRex.nameTable.enctable[(int)this.m_DEST]);
                }
                sbXml.Append('"');
            }
            if (this.m_F_ID_CLASS != null)
            {
                sbXml.Append(" F-ID-CLASS=\"");
                sbXml.AppendEscapeAttribute(this.m_F_ID_CLASS);
                sbXml.Append('"');
            }
            if (this.m_ID_REF != null)
            {
                sbXml.Append(" ID-REF=\"");
                sbXml.AppendEscapeAttribute(this.m_ID_REF);
                sbXml.Append('"');
            }
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapeAttribute(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_SI != null)
            {
                sbXml.Append(" SI=\"");
                sbXml.AppendEscapeAttribute(this.m_SI);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeAttribute(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.Append(" VIEW=\"");
                sbXml.AppendEscapeAttribute(this.m_VIEW);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (this.m_Value != null)
            {
                sbXml.AppendEscapeAttribute(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SW_CLASS_INSTANCE_REFType FromXml(string sXml)
        {
            ValreRex.AssemblyUnlocker.Verify();
            using (global::Native.XmlStreamScanner x = new global::Native.XmlStreamScanner(sXml, "SW-CLASS-INSTANCE-REFType", false))
            {
                bool bNothing;
                return FromXml(x, out bNothing);
            }
        }
        
        internal static unsafe SW_CLASS_INSTANCE_REFType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SW_CLASS_INSTANCE_REFType it = new SW_CLASS_INSTANCE_REFType();
            bool bBASE = false;
            bool bDEST = false;
            bool bF_ID_CLASS = false;
            bool bID_REF = false;
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            while (true)
            {
                s.SwitchCase();
                s.ReserveCapacity(11);
                s.sPath_IgnoreCase  = "BASE";
                if (s.pTagName[s.ui] == 'B' && (*((long*) (s.pTagName+s.ui)) ^ 19422129879580738L | (long) (((uint) (*((char*) (s.pTagName+s.ui+4))))^61))==0)
                {
                    s.ui+= 5U;
                    if (bBASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "BASE", s.sXml);
                    }
                    it.m_BASE = s.ScanText();
                    bBASE = true;
                    continue;
                }
                 else
                    {
                    s.sPath_IgnoreCase  = "DEST";
                    if (s.pTagName[s.ui] == 'D' && (*((long*) (s.pTagName+s.ui)) ^ 23644254530502724L | (long) (((uint) (*((char*) (s.pTagName+s.ui+4))))^61))==0)
                    {
                        s.ui+= 5U;
                        if (bDEST)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "DEST", s.sXml);
                        }
                        it.m_DEST = (DEST) s.ScanEnum(ValreRex.nameTable.enctable);
                        it.m_DESTSpecified = true;
                        bDEST = true;
                        continue;
                    }
                     else
                        {
                        s.sPath_IgnoreCase  = "F-ID-CLASS";
                        if (s.pTagName[s.ui] == 'F' && (*((long*) (s.pTagName+s.ui)) ^ 19140611951886406L | *((long*) (s.pTagName+s.ui+4)) ^ 18296199908098093L | (long) (*((uint*) (s.pTagName+s.ui+8)) ^ 5439571U) | (long) (((uint) (*((char*) (s.pTagName+s.ui+10))))^61))==0)
                        {
                            s.ui+= 11U;
                            if (bF_ID_CLASS)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "F-ID-CLASS", s.sXml);
                            }
                            it.m_F_ID_CLASS = s.ScanText();
                            bF_ID_CLASS = true;
                            continue;
                        }
                         else
                            {
                            s.sPath_IgnoreCase  = "ID-REF";
                            if (s.pTagName[s.ui] == 'I' && (*((long*) (s.pTagName+s.ui)) ^ 23081141368258633L | (long) (*((uint*) (s.pTagName+s.ui+4)) ^ 4587589U) | (long) (((uint) (*((char*) (s.pTagName+s.ui+6))))^61))==0)
                            {
                                s.ui+= 7U;
                                if (bID_REF)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "ID-REF", s.sXml);
                                }
                                it.m_ID_REF = s.ScanText();
                                bID_REF = true;
                                continue;
                            }
                             else
                                {
                                s.sPath_IgnoreCase  = "S";
                                if (*((uint*) (s.pTagName+s.ui)) == 3997779U)
                                {
                                    s.ui+= 2U;
                                    if (bS)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.sXml);
                                    }
                                    it.m_S = s.ScanText();
                                    bS = true;
                                    continue;
                                }
                                 else
                                    {
                                    s.sPath_IgnoreCase  = "SI";
                                    if (*((uint*) (s.pTagName+s.ui)) == 4784211U && s.pTagName[s.ui+2] == '=')
                                    {
                                        s.ui+= 3U;
                                        if (bSI)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "SI", s.sXml);
                                        }
                                        it.m_SI = s.ScanText();
                                        bSI = true;
                                        continue;
                                    }
                                     else
                                        {
                                        s.sPath_IgnoreCase  = "T";
                                        if (*((uint*) (s.pTagName+s.ui)) == 3997780U)
                                        {
                                            s.ui+= 2U;
                                            if (bT)
                                            {
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.sXml);
                                            }
                                            it.m_T = s.ScanText();
                                            bT = true;
                                            continue;
                                        }
                                         else
                                            {
                                            s.sPath_IgnoreCase  = "VIEW";
                                            if (s.pTagName[s.ui] == 'V' && (*((long*) (s.pTagName+s.ui)) ^ 24488619331354710L | (long) (((uint) (*((char*) (s.pTagName+s.ui+4))))^61))==0)
                                            {
                                                s.ui+= 5U;
                                                if (bVIEW)
                                                {
                                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "VIEW", s.sXml);
                                                }
                                                it.m_VIEW = s.ScanText();
                                                bVIEW = true;
                                                continue;
                                            }
                                             else
                                            {
                                                if (s.pTagName[s.ui] == '>' || s.pTagName[s.ui] == '/' && s.pTagName[s.ui+1] == '>')
                                                {
                                                    break;
                                                }
                                                else
                                                    {
                                                    s.Skip();
                                                    continue;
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
            s.sPath_IgnoreCase  = null;
            bScanEndTag = true;
            if (s.pTagName[s.ui] == '>')
            {
                s.ui++;
            }
             else
                {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                string sValue = s.ScanTextWithTagsIgnoreAttributes();
                it.m_Value = sValue + s.ScanTextSeparateToNextTag();
                s.SwitchCase();
            }
             else
                {
                s.SwitchCase();
            }
            return it;
        }
    }
}
