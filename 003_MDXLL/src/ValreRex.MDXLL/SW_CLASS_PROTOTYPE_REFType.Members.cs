using System.Xml.Serialization;

#pragma warning disable 1591

namespace ValreRex.MDXLL {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ValreRex.XmlClassDef", "1.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    public partial class SW_CLASS_PROTOTYPE_REFType {
        
        protected string m_BASE;
        
        protected DEST m_DEST;
        
        protected bool m_DESTSpecified;
        
        protected string m_F_ID_CLASS = "SW-CLASS-PROTOTYPE";
        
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
    }
}
#pragma warning restore 1591
