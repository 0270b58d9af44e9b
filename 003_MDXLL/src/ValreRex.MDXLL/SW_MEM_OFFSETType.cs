using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_MEM_OFFSETType;
namespace ValreRex.MDXLL {
    using System;
    using System.Xml.Schema;
    using System.Runtime.CompilerServices;
    using ValreRex.Xml.Helper;
    using System.Collections.Generic;

    public class SW_MEM_OFFSETType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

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

        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public void ToXml(XmlStreamWriter sbXml,string sTag) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            sb(sbXml,sTag);
            sbXml.Write('\r','\n');
        }

        internal void sb(XmlStreamWriter sbXml,string sTag) {
            int nSum;
            nSum=5+sTag.Length+5;
            nSum+=(m_S!=null?m_S.Length*8:0)+6;
            nSum+=(m_SI!=null?m_SI.Length*8:0)+5;
            nSum+=(m_T!=null?m_T.Length*8:0)+8;
            nSum+=(m_VIEW!=null?m_VIEW.Length*8:0);
            sbXml.EnsureCapacity((uint)nSum);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.EncodeXml(m_S);
                sbXml.Write('"');
            }
            if (m_SI!=null) {
                sbXml.Write(" SI=\"");
                sbXml.EncodeXml(m_SI);
                sbXml.Write('"');
            }
            if (m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.EncodeXml(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW!=null) {
                sbXml.Write(" VIEW=\"");
                sbXml.EncodeXml(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value!=null) {
                sbXml.EncodeXml(m_Value);
            }
            sbXml.WriteEndTag(sTag);
            return;
        }

        public static SW_MEM_OFFSETType FromXml(string sXml) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            using (XmlScanner s=new XmlScanner(sXml,"SW-MEM-OFFSETType",false)) {
                bool bScanEndTag;
                return sc(s,out bScanEndTag);
            }
        }

        internal static SW_MEM_OFFSETType sc(XmlScanner s,out bool bScanEndTag) {
            unsafe {
                var o=new SW_MEM_OFFSETType();
                var flg0=false;
                var flg2=false;
                var flg3=false;
                var flg4=false;
                while (true) {
                    s.SkipWhiteSpace();
                    s.EnsureRemainingCharCount(5);
                    s.Context="S";
                    if (*(uint*)(s.pszText+s.Index)==0x003d0053) {
                        s.Index+=2;
                        if (flg0) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"S",s.Position);
                        }
                        o.m_S=s.ScanAttr();
                        flg0=true;
                        continue;
                    }
                    s.Context="SI";
                    if (*(uint*)(s.pszText+s.Index)==0x00490053&&s.pszText[s.Index+2]=='=') {
                        s.Index+=3;
                        if (flg2) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"SI",s.Position);
                        }
                        o.m_SI=s.ScanAttr();
                        flg2=true;
                        continue;
                    }
                    s.Context="T";
                    if (*(uint*)(s.pszText+s.Index)==0x003d0054) {
                        s.Index+=2;
                        if (flg3) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"T",s.Position);
                        }
                        o.m_T=s.ScanAttr();
                        flg3=true;
                        continue;
                    }
                    s.Context="VIEW";
                    if (s.pszText[s.Index+0]=='V'&&(*(long*)(s.pszText+s.Index+0)-0x0057004500490056L)==0&&s.pszText[s.Index+4]=='=') {
                        s.Index+=5;
                        if (flg4) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"VIEW",s.Position);
                        }
                        o.m_VIEW=s.ScanAttr();
                        flg4=true;
                        continue;
                    }
                    if (s.pszText[s.Index]=='>') {
                        break;
                    }
                    if (s.pszText[s.Index]=='/'&&s.pszText[s.Index+1]=='>') {
                        break;
                    }
                    s.InvalidAttribute();
                }
                s.Context=null;
                bScanEndTag=true;
                if (s.pszText[s.Index]=='>') {
                    s.Index++;
                } else {
                    bScanEndTag=s.ForwardCharMoveOn();
                }
                if (bScanEndTag) {
                    o.m_Value=s.ScanString()+s.GetCDATA();
                    s.SkipWhiteSpace();
                } else {
                    s.SkipWhiteSpace();
                }
                return o;
            }
        }
    }

    public class SW_MEM_OFFSETSType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected List<SW_MEM_OFFSETType> m_SW_MEM_OFFSET;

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

        public List<SW_MEM_OFFSETType> SW_MEM_OFFSET {
            get { return m_SW_MEM_OFFSET; }
            set { m_SW_MEM_OFFSET = value; }
        }

        public void ToXml(XmlStreamWriter sbXml,string sTag) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            sd(sbXml,sTag);
            sbXml.Write('\r','\n');
        }

        internal void sd(XmlStreamWriter sbXml,string sTag) {
            int nSum;
            nSum=5+sTag.Length+5;
            nSum+=(m_S!=null?m_S.Length*8:0)+6;
            nSum+=(m_SI!=null?m_SI.Length*8:0)+5;
            nSum+=(m_T!=null?m_T.Length*8:0)+8;
            nSum+=(m_VIEW!=null?m_VIEW.Length*8:0);
            sbXml.EnsureCapacity((uint)nSum);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.EncodeXml(m_S);
                sbXml.Write('"');
            }
            if (m_SI!=null) {
                sbXml.Write(" SI=\"");
                sbXml.EncodeXml(m_SI);
                sbXml.Write('"');
            }
            if (m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.EncodeXml(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW!=null) {
                sbXml.Write(" VIEW=\"");
                sbXml.EncodeXml(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>','\r','\n');
            if (m_SW_MEM_OFFSET!=null) {
                foreach (SW_MEM_OFFSETType op in m_SW_MEM_OFFSET) {
                    if (op!=null) {
                        op.ToXml(sbXml,"SW-MEM-OFFSET");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
            return;
        }

        public static SW_MEM_OFFSETSType FromXml(string sXml) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            using (XmlScanner s=new XmlScanner(sXml,"SW-MEM-OFFSETSType",false)) {
                bool bScanEndTag;
                return se(s,out bScanEndTag);
            }
        }

        internal static SW_MEM_OFFSETSType se(XmlScanner s,out bool bScanEndTag) {
            unsafe {
                var o=new SW_MEM_OFFSETSType();
                var flg0=false;
                var flg2=false;
                var flg3=false;
                var flg4=false;
                while (true) {
                    s.SkipWhiteSpace();
                    s.EnsureRemainingCharCount(5);
                    s.Context="S";
                    if (*(uint*)(s.pszText+s.Index)==0x003d0053) {
                        s.Index+=2;
                        if (flg0) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"S",s.Position);
                        }
                        o.m_S=s.ScanAttr();
                        flg0=true;
                        continue;
                    }
                    s.Context="SI";
                    if (*(uint*)(s.pszText+s.Index)==0x00490053&&s.pszText[s.Index+2]=='=') {
                        s.Index+=3;
                        if (flg2) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"SI",s.Position);
                        }
                        o.m_SI=s.ScanAttr();
                        flg2=true;
                        continue;
                    }
                    s.Context="T";
                    if (*(uint*)(s.pszText+s.Index)==0x003d0054) {
                        s.Index+=2;
                        if (flg3) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"T",s.Position);
                        }
                        o.m_T=s.ScanAttr();
                        flg3=true;
                        continue;
                    }
                    s.Context="VIEW";
                    if (s.pszText[s.Index+0]=='V'&&(*(long*)(s.pszText+s.Index+0)-0x0057004500490056L)==0&&s.pszText[s.Index+4]=='=') {
                        s.Index+=5;
                        if (flg4) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"VIEW",s.Position);
                        }
                        o.m_VIEW=s.ScanAttr();
                        flg4=true;
                        continue;
                    }
                    if (s.pszText[s.Index]=='>') {
                        break;
                    }
                    if (s.pszText[s.Index]=='/'&&s.pszText[s.Index+1]=='>') {
                        break;
                    }
                    s.InvalidAttribute();
                }
                s.Context=null;
                bScanEndTag=true;
                if (s.pszText[s.Index]=='>') {
                    s.Index++;
                } else {
                    bScanEndTag=s.ForwardCharMoveOn();
                }
                if (bScanEndTag) {
                    s.Depth++;
                    s.CurTags[s.Depth]="SW-MEM-OFFSET";
                    while (true) {
                        s.SkipWhiteSpace();
                        s.EnsureRemainingCharCount(15);
                        if (s.pszText[s.Index+0]=='<'&&s.pszText[s.Index+1]=='S'&&(*(long*)(s.pszText+s.Index+1)-0x004D002D00570053L)==0&&(*(long*)(s.pszText+s.Index+5)-0x004F002D004D0045L)==0&&(*(long*)(s.pszText+s.Index+9)-0x0045005300460046L)==0&&s.pszText[s.Index+13]=='T'&&s.BrokenSpan(14)) {
                            s.Index+=14;
                            if (o.m_SW_MEM_OFFSET==null) {
                                o.m_SW_MEM_OFFSET=new List<SW_MEM_OFFSETType>();
                            }
                            bool f6;
                            o.m_SW_MEM_OFFSET.Add(SW_MEM_OFFSETType.sc(s,out f6));
                            if (f6) {
                                s.EnsureRemainingCharCount(15+1);
                                if (*(uint*)(s.pszText+s.Index+0)!=0x002f003c||(*(long*)(s.pszText+s.Index+2)-0x004D002D00570053L)!=0||(*(long*)(s.pszText+s.Index+6)-0x004F002D004D0045L)!=0||(*(long*)(s.pszText+s.Index+10)-0x0045005300460046L)!=0||s.pszText[s.Index+14]!='T') {
                                    s.EndTag("SW-MEM-OFFSET");
                                }
                                s.Index+=15;
                                if (s.pszText[s.Index]=='>') {
                                    s.Index++;
                                } else {
                                    s.Invalid();
                                }
                            }
                        } else {
                            break;
                        }
                    }
                    if (o.m_SW_MEM_OFFSET!=null) {
                        o.m_SW_MEM_OFFSET.TrimExcess();
                    }
                    s.Depth--;
                    s.SkipWhiteSpace();
                } else {
                    s.SkipWhiteSpace();
                }
                return o;
            }
        }
    }

    public class SW_MEM_PROGRAM_TYPEType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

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

        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public void ToXml(XmlStreamWriter sbXml,string sTag) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            sf(sbXml,sTag);
            sbXml.Write('\r','\n');
        }

        internal void sf(XmlStreamWriter sbXml,string sTag) {
            int nSum;
            nSum=5+sTag.Length+5;
            nSum+=(m_S!=null?m_S.Length*8:0)+6;
            nSum+=(m_SI!=null?m_SI.Length*8:0)+5;
            nSum+=(m_T!=null?m_T.Length*8:0)+8;
            nSum+=(m_VIEW!=null?m_VIEW.Length*8:0);
            sbXml.EnsureCapacity((uint)nSum);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.EncodeXml(m_S);
                sbXml.Write('"');
            }
            if (m_SI!=null) {
                sbXml.Write(" SI=\"");
                sbXml.EncodeXml(m_SI);
                sbXml.Write('"');
            }
            if (m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.EncodeXml(m_T);
                sbXml.Write('"');
            }
            if (m_VIEW!=null) {
                sbXml.Write(" VIEW=\"");
                sbXml.EncodeXml(m_VIEW);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value!=null) {
                sbXml.EncodeXml(m_Value);
            }
            sbXml.WriteEndTag(sTag);
            return;
        }

        public static SW_MEM_PROGRAM_TYPEType FromXml(string sXml) {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            using (XmlScanner s=new XmlScanner(sXml,"SW-MEM-PROGRAM-TYPEType",false)) {
                bool bScanEndTag;
                return sg(s,out bScanEndTag);
            }
        }

        internal static SW_MEM_PROGRAM_TYPEType sg(XmlScanner s,out bool bScanEndTag) {
            unsafe {
                var o=new SW_MEM_PROGRAM_TYPEType();
                var flg0=false;
                var flg2=false;
                var flg3=false;
                var flg4=false;
                while (true) {
                    s.SkipWhiteSpace();
                    s.EnsureRemainingCharCount(5);
                    s.Context="S";
                    if (*(uint*)(s.pszText+s.Index)==0x003d0053) {
                        s.Index+=2;
                        if (flg0) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"S",s.Position);
                        }
                        o.m_S=s.ScanAttr();
                        flg0=true;
                        continue;
                    }
                    s.Context="SI";
                    if (*(uint*)(s.pszText+s.Index)==0x00490053&&s.pszText[s.Index+2]=='=') {
                        s.Index+=3;
                        if (flg2) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"SI",s.Position);
                        }
                        o.m_SI=s.ScanAttr();
                        flg2=true;
                        continue;
                    }
                    s.Context="T";
                    if (*(uint*)(s.pszText+s.Index)==0x003d0054) {
                        s.Index+=2;
                        if (flg3) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"T",s.Position);
                        }
                        o.m_T=s.ScanAttr();
                        flg3=true;
                        continue;
                    }
                    s.Context="VIEW";
                    if (s.pszText[s.Index+0]=='V'&&(*(long*)(s.pszText+s.Index+0)-0x0057004500490056L)==0&&s.pszText[s.Index+4]=='=') {
                        s.Index+=5;
                        if (flg4) {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"VIEW",s.Position);
                        }
                        o.m_VIEW=s.ScanAttr();
                        flg4=true;
                        continue;
                    }
                    if (s.pszText[s.Index]=='>') {
                        break;
                    }
                    if (s.pszText[s.Index]=='/'&&s.pszText[s.Index+1]=='>') {
                        break;
                    }
                    s.InvalidAttribute();
                }
                s.Context=null;
                bScanEndTag=true;
                if (s.pszText[s.Index]=='>') {
                    s.Index++;
                } else {
                    bScanEndTag=s.ForwardCharMoveOn();
                }
                if (bScanEndTag) {
                    o.m_Value=s.ScanString()+s.GetCDATA();
                    s.SkipWhiteSpace();
                } else {
                    s.SkipWhiteSpace();
                }
                return o;
            }
        }
    }

}
