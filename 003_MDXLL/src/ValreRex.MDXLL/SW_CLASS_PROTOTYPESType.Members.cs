using System.Xml.Serialization;
using System.Collections.Generic;

#pragma warning disable 1591

namespace ValreRex.MDXLL {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ValreRex.XmlClassDef", "1.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    
    public partial class SW_CLASS_PROTOTYPESType {
        
        protected string m_S;
        
        protected string m_SI;
        
        protected string m_T;
        
        protected string m_VIEW;
        
        protected List<SW_CLASS_PROTOTYPEType> m_SW_CLASS_PROTOTYPE;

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

        public List<SW_CLASS_PROTOTYPEType> SW_CLASS_PROTOTYPE {
            get {
                return this.m_SW_CLASS_PROTOTYPE;
            }
            set {
                this.m_SW_CLASS_PROTOTYPE = value;
            }
        }
    }
}
#pragma warning restore 1591
