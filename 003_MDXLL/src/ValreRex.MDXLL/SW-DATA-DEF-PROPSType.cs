using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPSType;
using System;
using System.Xml;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
    /// <summary>
    /// Contains all common properties of a base and derived SW-DATA-DEF.
    /// </summary>
    public class SW_DATA_DEF_PROPSType
    {

        #region Private fields
        protected string m_S;
        
        protected string m_SI;
        
		protected string m_T;
		
		protected string m_VIEW;
            
        protected SW_SYSCONDType m_SW_SYSCOND;
        
        protected SW_ADDR_METHOD_REFType m_SW_ADDR_METHOD_REF;
        
        protected BASE_TYPE_REFType m_BASE_TYPE_REF;
    	
        protected SW_BIT_REPRESENTATIONType m_SW_BIT_REPRESENTATION;

        protected SW_CALIBRATION_ACCESSType m_SW_CALIBRATION_ACCESS;
        
        protected SW_VALUE_BLOCK_SIZEType m_SW_VALUE_BLOCK_SIZE;
        
        protected SW_CALPRM_AXIS_SETType m_SW_CALPRM_AXIS_SET;
        
        protected SW_TEXT_PROPSType m_SW_TEXT_PROPS;
        
        protected SW_CLASS_ATTR_IMPL_REFType m_SW_CLASS_ATTR_IMPL_REF;

        protected SW_CLASS_REFType m_SW_CLASS_REF;
        
        protected SW_CODE_SYNTAX_REFType m_SW_CODE_SYNTAX_REF;
        
        protected COMPU_METHOD_REFType m_COMPU_METHOD_REF;
        
        protected DATA_CONSTR_REFType m_DATA_CONSTR_REF;
        
        protected SW_DATA_DEPENDENCYType m_SW_DATA_DEPENDENCY;
        
        protected DISPLAY_FORMATType m_DISPLAY_FORMAT;
        
        protected SW_HOST_VARIABLEType m_SW_HOST_VARIABLE;
        
        protected SW_IMPL_POLICYType m_SW_IMPL_POLICY;
        
        protected SW_POINTER_TARGET_PROPSType m_SW_POINTER_TARGET_PROPS;
        
        protected SW_RECORD_LAYOUT_REFType m_SW_RECORD_LAYOUT_REF;
        
        protected SW_REFRESH_TIMINGType m_SW_REFRESH_TIMING;
        
        protected SW_SERVICE_REFType m_SW_SERVICE_REF;
        
        protected UNIT_REFType m_UNIT_REF;
        
        protected SW_VARIABLE_ACCESS_IMPL_POLICYType m_SW_VARIABLE_ACCESS_IMPL_POLICY;
        #endregion Private fields
        #region Public properties
        /// <summary>
        /// Contains the semantics of the base and derived data-DEF
        /// </summary>
        public string S 
        { 
            get { return m_S; } 
            set { m_S = value; } 
        }
        /// <summary>
        /// Contains the semantic information of the element as a reference to an element of the VARIANT specific INFO-MODEL.
        /// </summary>
        public string SI 
        { 
            get { return m_SI; } 
            set { m_SI = value; } 
        }

		/// <summary>
		/// Contains the domains within which the element is T-requested. It can be requested within more than one domain. Those domains are written in this string. PDX container element.
		/// </summary>
		public string T 
        { 
            get { return m_T; } 
            set { m_T = value; } 
        }

		/// <summary>
		/// Contains the VIEW "short name" of a VIEW defined in this PDX (SW-VIEWS). It is used to relate 
		/// the SW-LEVEL-SYMBOL-SET of the software to the corresponding SW-VIEWS which were used to describe the application model (MDD file authored). 
		/// </summary>
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		/// <summary>
		/// Makes it possible to describe new conditional interfaces which are 
		/// dependent on logical or physical "system variants". 
		/// </summary>
		public SW_SYSCONDType SW_SYSCOND 
        { 
            get { return m_SW_SYSCOND; } 
            set { m_SW_SYSCOND = value; } 
        }
        /// <summary>
        /// Contains a reference to a SW-ADDR-METHOD defined in SW-ADDR-METHODS. The absence of this element implies that the SW-ADDR-METHOD as referred from the SW-ADDR-METHOD-REF of a SW-VARIABLE aggregating this SINGLE-SW-DATA-DEF will be used (the associated SW-ADDR-METHOD determines applying addressing method).
        /// </summary>
        public SW_ADDR_METHOD_REFType SW_ADDR_METHOD_REF 
        { 
            get { return m_SW_ADDR_METHOD_REF; } 
            set { m_SW_ADDR_METHOD_REF = value; } 
        }
        /// <summary>
        /// This references the base SW-DATA-DEF and must not use any other aggregation or reference in this PARTITION.
        /// 
        /// The BASE-TYPE referred defines the data type used to derive a physical value from the raw value. It also defines the minimal value, which is combined with other properties to (specifically) implement a restriction in the derived SW-DATA-DEF. The conversion to physical value viareferred COMPU-METHOD cares of modification in terms of shifting and scaling the physical value, while the maximum value (defined in a restriction within a DATA-CONSTR) controls the range check(s). If both restriction (here LOWER-LIMIT) and maximum value (in DATA-CONSTR) are omitted, the referenced DATA-TYPE implies the value range used within the SW-Unit (those range check(s) will not be part of the code generated in this case).
        /// In case of reference to a BASE-TYPE for building a constant (SW-DATA-DEFS / SW-CONSTANT / SW-DATA-DEF-IREFS / SW-DATA-DEF-REF) the referred BASE-TYPE defines the bit-width of the constant and the maximum value encoded (in the bit-width). (cf. DATA-CONSTR defines restriction and minimum value).
        /// </summary>
        public BASE_TYPE_REFType BASE_TYPE_REF 
        { 
            get { return m_BASE_TYPE_REF; } 
            set { m_BASE_TYPE_REF = value; } 
        }
        /// <summary>
        /// Contains a reference of a SW-BIT-REPRESENTATION defined in SW-INTERNAL-BOOLEAN-REPRESENTATIONS (used for symbols of bool type).
        /// </summary>
        public SW_BIT_REPRESENTATIONType SW_BIT_REPRESENTATION 
        { 
            get { return m_SW_BIT_REPRESENTATION; } 
            set { m_SW_BIT_REPRESENTATION = value; } 
        }
        /// <summary>
        /// if there is a reference included for a SW-CALIBRATION-ACCESS in a SINGLE-SW-DATA-DEF then this is used before the element referencing SW-CALIBRATION-ACCESS.
        /// </summary>
        public SW_CALIBRATION_ACCESSType SW_CALIBRATION_ACCESS 
        { 
            get { return m_SW_CALIBRATION_ACCESS; } 
            set { m_SW_CALIBRATION_ACCESS = value; } 
        }
        /// <summary>
        /// Defines dimensions of a calibration parameter (typically curve, map etc.). This information item is only relevant for calibration, and should only be provided by development systems. It is optional for SW-VARIABLEs referring to this SINGLE-SW-DATA-DEF but all aggregated SW-AXES must contain this information (otherwise the usage is ambiguous). Thus these information elements may only be aggregated, if SW-VALUE-BLOCK-SIZE contains at least one element.
        /// </summary>
        public SW_VALUE_BLOCK_SIZEType SW_VALUE_BLOCK_SIZE 
        { 
            get { return m_SW_VALUE_BLOCK_SIZE; } 
            set { m_SW_VALUE_BLOCK_SIZE = value; } 
        }
        /// <summary>
        /// Organizes the SW-AXES to build meaningful interpretations like axis variant-coded and axis sharing, which is held in SW-CALPRM-AXIS-SET element.
        /// </summary>
        public SW_CALPRM_AXIS_SETType SW_CALPRM_AXIS_SET 
        { 
            get { return m_SW_CALPRM_AXIS_SET; } 
            set { m_SW_CALPRM_AXIS_SET = value; } 
        }
        /// <summary>
        /// Defines general properties for text processing.
        /// </summary>
        public SW_TEXT_PROPSType SW_TEXT_PROPS 
        { 
            get { return m_SW_TEXT_PROPS; } 
            set { m_SW_TEXT_PROPS = value; } 
        }
        /// <summary>
        /// Contains a reference to SW-CLASS-ATTR-DEF specifying how attribute associated data is be accessed and which attributes got associated data in the referring SW-DATA-DEFS. This information is used to automatically generate the application code in the SW-Units which provide the corresponding symbols.
        /// </summary>
        public SW_CLASS_ATTR_IMPL_REFType SW_CLASS_ATTR_IMPL_REF 
        { 
            get { return m_SW_CLASS_ATTR_IMPL_REF; } 
            set { m_SW_CLASS_ATTR_IMPL_REF = value; } 
        }
        /// <summary>
        /// Contains a SW-CLASS-REF to indicate that the referring SW-DATA-DEF (e.g. a SINGLE-SW-DATA-DEF) is belonging to the scope of SW-CLASS-DEFs. Attributes associated to variable instances of that SW-CLASS-DEF may then get accessed using the methods (SW-CLASS-PREFIX and SW-CLASS-SUFFIX) provided in an associated code syntax (see SW-CODE-SYNTAX) and the symbols.
        /// </summary>
        public SW_CLASS_REFType SW_CLASS_REF 
        { 
            get { return m_SW_CLASS_REF; } 
            set { m_SW_CLASS_REF = value; } 
        }
        /// <summary>
        /// Contains a reference to a SW-CODE-SYNTAX defined in SW-CODE-SYNTAXES (used for code syntax relevant preprocessor symbols).
        /// </summary>
        public SW_CODE_SYNTAX_REFType SW_CODE_SYNTAX_REF 
        { 
            get { return m_SW_CODE_SYNTAX_REF; } 
            set { m_SW_CODE_SYNTAX_REF = value; } 
        }
        /// <summary>
        /// This references the COMPU-METHOD that performs the specific conversion when computing the physical value from the raw value. Its execution is dependent on the attached data type (BASE-TYPE). COMPU-METHOD may not be used in the context of TEXT aggregated in SW-BIT-REPRESENTATIONs.
        /// </summary>
        public COMPU_METHOD_REFType COMPU_METHOD_REF 
        { 
            get { return m_COMPU_METHOD_REF; } 
            set { m_COMPU_METHOD_REF = value; } 
        }
        /// <summary>
        /// This element references the relevant DATA-CONSTR where the minimum value (always a lower limit) is stored (as well as a restriction). In fact the DATA-CONSTR is used to check the conformance of a value to its specification. Note: combined with a val CONSTRAINED value and a range check specially for an ARRAY (of ANY) val (look at SW-DATA-DEFS / SW-ARRAYS / SW-DATA-DEF-REF / DATA-CONSTR-REF for further information).
        /// </summary>
        public DATA_CONSTR_REFType DATA_CONSTR_REF 
        { 
            get { return m_DATA_CONSTR_REF; } 
            set { m_DATA_CONSTR_REF = value; } 
        }
        /// <summary>
        /// Contains code or source text to describe dependency of measurement or calibration behavior. The relevant code is parsed by target software build mechanisms to generate relevant methods according to this text. This information element is not relevant for productive code. (used for all applications)
        /// 
        /// If a data dependency is defined by a reference to an external object (addressed using REMOTE-TRIGGERING-REF)), PDX data exchange shall (alternatively) be used.
        /// 
        /// This approach is recommended as it scales better with software development activities.
        /// </summary>
        public SW_DATA_DEPENDENCYType SW_DATA_DEPENDENCY 
        { 
            get { return m_SW_DATA_DEPENDENCY; } 
            set { m_SW_DATA_DEPENDENCY = value; } 
        }
        /// <summary>
        /// Contains a reference of a DISPLAY-FORMAT element. The DISPLAY-FORMAT is a display oriented format specification (C printf like).
        /// </summary>
        public DISPLAY_FORMATType DISPLAY_FORMAT 
        { 
            get { return m_DISPLAY_FORMAT; } 
            set { m_DISPLAY_FORMAT = value; } 
        }
        /// <summary>
        /// Contains descriptive information which is typically used to generate target variables or parameter definitions for test applications like e.g. Simulation.
        /// </summary>
        public SW_HOST_VARIABLEType SW_HOST_VARIABLE 
        { 
            get { return m_SW_HOST_VARIABLE; } 
            set { m_SW_HOST_VARIABLE = value; } 
        }
        /// <summary>
        /// Contains a reference to a SW-IMPL-POLICY (defined in SW-IMPL-POLICYS) which specifies the implementation policies (e.g. specifies the access method in general )of the referring SW-DATA-DEFS.
        /// </summary>
        public SW_IMPL_POLICYType SW_IMPL_POLICY 
        { 
            get { return m_SW_IMPL_POLICY; } 
            set { m_SW_IMPL_POLICY = value; } 
        }
        /// <summary>
        /// Derives the content of a pointer and define restrictions on what may be pointed to. The SW-CLASS-REF relation is used to define the pointee.
        /// </summary>
        public SW_POINTER_TARGET_PROPSType SW_POINTER_TARGET_PROPS 
        { 
            get { return m_SW_POINTER_TARGET_PROPS; } 
            set { m_SW_POINTER_TARGET_PROPS = value; } 
        }
        /// <summary>
        /// This references the SW-RECORD-LAYOUT defining the memory layout (MAP file) for calibration purpose. If not provided, a default needs to be provided in CONFIG files or from the environment.
        /// </summary>
        public SW_RECORD_LAYOUT_REFType SW_RECORD_LAYOUT_REF 
        { 
            get { return m_SW_RECORD_LAYOUT_REF; } 
            set { m_SW_RECORD_LAYOUT_REF = value; } 
        }
        /// <summary>
        /// Defines refresh conditions under which the value is updated in the storage (e.g. out of the Predictive Value Buffer).
        /// </summary>
        public SW_REFRESH_TIMINGType SW_REFRESH_TIMING 
        { 
            get { return m_SW_REFRESH_TIMING; } 
            set { m_SW_REFRESH_TIMING = value; } 
        }
        /// <summary>
        /// This references the SW-SERVICE that describes the specific file transfer (service) to be used to access this data, e.g. during reprogramming or download purpose. Note that this reference is not related to the general SW-SERVICE usage described before!
        /// </summary>
        public SW_SERVICE_REFType SW_SERVICE_REF 
        { 
            get { return m_SW_SERVICE_REF; } 
            set { m_SW_SERVICE_REF = value; } 
        }
        /// <summary>
        /// This references the UNIT element to describe the physical unit aggregated within the relevant COMPU-METHOD for programming/reprogramming and assessment tools (following ODX rules like in a NON-COMPLIANT terminal). PHYSICAL-UNITs of the same type must not be named without consistent meaning. If non-bound data or SW-CALPRM-BITS need a physical unit, they reference this SW-DATA-DEF (the SW-DATA-DEF instance is following the bound in position).
        /// </summary>
        public UNIT_REFType UNIT_REF 
        { 
            get { return m_UNIT_REF; } 
            set { m_UNIT_REF = value; } 
        }
        /// <summary>
        /// Contains a reference to a SW-VARIABLE-ACCESS-IMPL-POLICY (defined in SW-VARIABLE-ACCESS-IMPL-POLICIES) which specifies variable access properties to be used within the access operation (read or write). The SW-VARIABLE-ACCESS-IMPL-POLICYs can be parametrized with SW-VARIABLE-REFs providing external variables used in their context.
        /// </summary>
        public SW_VARIABLE_ACCESS_IMPL_POLICYType SW_VARIABLE_ACCESS_IMPL_POLICY 
        { 
            get { return m_SW_VARIABLE_ACCESS_IMPL_POLICY; } 
            set { m_SW_VARIABLE_ACCESS_IMPL_POLICY = value; } 
        }
        #endregion Public properties
        /// <summary>Writes the current SW-DATA-DEF-PROPSType object as an XML element to the given writer.</summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXmlElement(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            int nLengthEstimation = 5+sTag.Length
                +5+(m_S!=null?
                m_S.Length*8:0)
                +6+(m_SI!=null?
                m_SI.Length*8:0)
                +5+(m_T!=null?
                m_T.Length*8:0)
                +8+(m_VIEW!=null?
                m_VIEW.Length*8:0)+0;
			sbXml.EnsureSpace((uint)nLengthEstimation);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if(m_S!=null)
            {
                sbXml.Write(" S=\"");
                sbXml.XmlAttribute(m_S);
                sbXml.Write('\"');
            }
            if(m_SI!=null)
            {
                sbXml.Write(" SI=\"");
                sbXml.XmlAttribute(m_SI);
                sbXml.Write('\"');
            }
			if(m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.XmlAttribute(m_T);
				sbXml.Write('\"');
			}
			if(m_VIEW!=null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.XmlAttribute(m_VIEW);
				sbXml.Write('\"');
			}
            sbXml.Write('>','\r','\n');
            if(m_SW_SYSCOND!=null)
            {
                m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
            }
            if(m_SW_ADDR_METHOD_REF!=null)
            {
                m_SW_ADDR_METHOD_REF.ToXml(sbXml, "SW-ADDR-METHOD-REF");
            }
            if(m_BASE_TYPE_REF!=null)
            {
                m_BASE_TYPE_REF.ToXml(sbXml, "BASE-TYPE-REF");
            }
            if(m_SW_BIT_REPRESENTATION!=null)
            {
                m_SW_BIT_REPRESENTATION.ToXml(sbXml, "SW-BIT-REPRESENTATION");
            }
            if(m_SW_CALIBRATION_ACCESS!=null)
            {
                m_SW_CALIBRATION_ACCESS.ToXml(sbXml, "SW-CALIBRATION-ACCESS");
            }
            if(m_SW_VALUE_BLOCK_SIZE!=null)
            {
                m_SW_VALUE_BLOCK_SIZE.ToXml(sbXml, "SW-VALUE-BLOCK-SIZE");
            }
            if(m_SW_CALPRM_AXIS_SET!=null)
            {
                m_SW_CALPRM_AXIS_SET.ToXml(sbXml, "SW-CALPRM-AXIS-SET");
            }
            if(m_SW_TEXT_PROPS!=null)
            {
                m_SW_TEXT_PROPS.ToXml(sbXml, "SW-TEXT-PROPS");
            }
            if(m_SW_CLASS_ATTR_IMPL_REF!=null)
            {
                m_SW_CLASS_ATTR_IMPL_REF.ToXml(sbXml, "SW-CLASS-ATTR-IMPL-REF");
            }
            if(m_SW_CLASS_REF!=null)
            {
                m_SW_CLASS_REF.ToXml(sbXml, "SW-CLASS-REF");
            }
            if(m_SW_CODE_SYNTAX_REF!=null)
            {
                m_SW_CODE_SYNTAX_REF.ToXml(sbXml, "SW-CODE-SYNTAX-REF");
            }
            if(m_COMPU_METHOD_REF!=null)
            {
                m_COMPU_METHOD_REF.ToXml(sbXml, "COMPU-METHOD-REF");
            }
            if(m_DATA_CONSTR_REF!=null)
            {
                m_DATA_CONSTR_REF.ToXml(sbXml, "DATA-CONSTR-REF");
            }
            if(m_SW_DATA_DEPENDENCY!=null)
            {
                m_SW_DATA_DEPENDENCY.ToXml(sbXml, "SW-DATA-DEPENDENCY");
            }
            if(m_DISPLAY_FORMAT!=null)
            {
                m_DISPLAY_FORMAT.ToXml(sbXml, "DISPLAY-FORMAT");
            }
            if(m_SW_HOST_VARIABLE!=null)
            {
                m_SW_HOST_VARIABLE.ToXml(sbXml, "SW-HOST-VARIABLE");
            }
            if(m_SW_IMPL_POLICY!=null)
            {
                m_SW_IMPL_POLICY.ToXml(sbXml, "SW-IMPL-POLICY");
            }
            if(m_SW_POINTER_TARGET_PROPS!=null)
            {
                m_SW_POINTER_TARGET_PROPS.ToXml(sbXml, "SW-POINTER-TARGET-PROPS");
            }
            if(m_SW_RECORD_LAYOUT_REF!=null)
            {
                m_SW_RECORD_LAYOUT_REF.ToXml(sbXml, "SW-RECORD-LAYOUT-REF");
            }
            if(m_SW_REFRESH_TIMING!=null)
            {
                m_SW_REFRESH_TIMING.ToXml(sbXml, "SW-REFRESH-TIMING");
            }
            if(m_SW_SERVICE_REF!=null)
            {
                m_SW_SERVICE_REF.ToXml(sbXml, "SW-SERVICE-REF");
            }
            if(m_UNIT_REF!=null)
            {
                m_UNIT_REF.ToXml(sbXml, "UNIT-REF");
            }
            if(m_SW_VARIABLE_ACCESS_IMPL_POLICY!=null)
            {
                m_SW_VARIABLE_ACCESS_IMPL_POLICY.ToXml(sbXml, "SW-VARIABLE-ACCESS-IMPL-POLICY");
            }
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>Deserializes XML documents into SW_DATA_DEF_PROPSType object.</summary>
        /// <param name="sXml">String that contains XML document to deserialize.</param>
        /// <returns>SW_DATA_DEF_PROPSType object being deserialized.</returns>
        public static SW_DATA_DEF_PROPSType FromXml(string sXml)
        {
            using(XmlScanner s=new XmlScanner(sXml, "SW-DATA-DEF-PROPSType", false))
            {
                bool bScanEndTag;
                return ReadXmlElement(s, out bScanEndTag);
            }
        }
        internal static unsafe SW_DATA_DEF_PROPSType ReadXmlElement(
            XmlScanner s,
            out bool bScanEndTag)
        {
            SW_DATA_DEF_PROPSType ob = new SW_DATA_DEF_PROPSType();
            // attributes
            bool m_S__defined = false;
			bool m_SI__defined = false;
			bool m_T__defined = false;
			bool m_VIEW__defined = false;
			while(true)
            {
                s.SkipWhiteSpaces();
                s.EnsurePeekSpace(5);
				s.m_sExpectedToken = "S";
				if(*(uint*)(s.p+s.i)==3997779 /* S= */)
                {
                    s.i+=2;
                    if(m_S__defined)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, 
                            "S", s.FilePositionForErrorReporting);
                    }
                    ob.m_S = s.ScanAttributeValue();
                    m_S__defined = true;
                    continue;
                }
				s.m_sExpectedToken = "SI";
				if(*(uint*)(s.p+s.i)==4784211 /* SI */&&
					*(ushort*)(s.p+s.i+2)==61 /* = */)
				{
					s.i+=3;
					if(m_SI__defined)
					{
						throw new XmlScanException(Error.DuplicateAttribute, 
							"SI", s.FilePositionForErrorReporting);
					}
					ob.m_SI = s.ScanAttributeValue();
					m_SI__defined = true;
					continue;
				}
				s.m_sExpectedToken = "T";
				if(*(uint*)(s.p+s.i)==3997780 /* T= */)
				{
					s.i+=2;
					if(m_T__defined)
					{
						throw new XmlScanException(Error.DuplicateAttribute, 
							"T", s.FilePositionForErrorReporting);
					}
					ob.m_T = s.ScanAttributeValue();
					m_T__defined = true;
					continue;
				}
				s.m_sExpectedToken = "VIEW";
				if(*(ushort*)(s.p+s.i)==86 /* V */&&
					(*(long*)(s.p+s.i)^24488619331354710L 
					| (*(ushort*)(s.p+s.i+4)^61L /* = */))==0)
				{
					s.i+=5;
					if(m_VIEW__defined)
					{
						throw new XmlScanException(Error.DuplicateAttribute, 
							"VIEW", s.FilePositionForErrorReporting);
					}
					ob.m_VIEW = s.ScanAttributeValue();
					m_VIEW__defined = true;
					continue;
				}
				if(*(ushort*)(s.p+s.i)==62 /* > */ ||
                *(ushort*)(s.p+s.i)==47 /* / */
                 && *(ushort*)(s.p+s.i+1)==62)
                {
                    break;
                }
                s.ThrowInvalidCharacter();
            }
            s.m_sExpectedToken=null;
            bScanEndTag=true;
            if(*(ushort*)(s.p+s.i)==62 /* > */)
            {
                ++s.i;
            }
            else
            {
                bScanEndTag=s.ScanStartTagEnd();
            }
            if(bScanEndTag)
            {
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-SYSCOND";
                s.EnsurePeekSpace(12);
                if( // SW-SYSCOND
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==67 /* C */ &&
                    ((*(long*)(s.p+s.i+1)^23362616346214483L)
                    | (*(long*)(s.p+s.i+5)^22236810928390233L)
                    | (*(uint*)(s.p+s.i+9)^4456526 /* ND */))==0
                    && s.IsTagNameEnd(11))
                {
                    s.i+=11;
                    bool bLowerTagFound;
                    ob.m_SW_SYSCOND=SW_SYSCONDType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(13);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^23362616346214483L)
                            | (*(long*)(s.p+s.i+6)^22236810928390233L)
                            | (*(uint*)(s.p+s.i+10)^4456526 /* ND */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-SYSCOND");
                        }
                        s.i+=12;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-ADDR-METHOD-REF";
                s.EnsurePeekSpace(20);
                if( // SW-ADDR-METHOD-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==82 /* R */ &&
                    ((*(long*)(s.p+s.i+1)^18296066765422675L)
                    | (*(long*)(s.p+s.i+5)^12666726143754308L)
                    | (*(long*)(s.p+s.i+9)^20266559104942157L)
                    | (*(long*)(s.p+s.i+13)^23081141368258639L)
                    | (*(uint*)(s.p+s.i+17)^4587589 /* EF */))==0
                    && s.IsTagNameEnd(19))
                {
                    s.i+=19;
                    bool bLowerTagFound;
                    ob.m_SW_ADDR_METHOD_REF=SW_ADDR_METHOD_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(21);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18296066765422675L)
                            | (*(long*)(s.p+s.i+6)^12666726143754308L)
                            | (*(long*)(s.p+s.i+10)^20266559104942157L)
                            | (*(long*)(s.p+s.i+14)^23081141368258639L)
                            | (*(uint*)(s.p+s.i+18)^4587589 /* EF */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-ADDR-METHOD-REF");
                        }
                        s.i+=20;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="BASE-TYPE-REF";
                s.EnsurePeekSpace(15);
                if( // BASE-TYPE-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==89 /* Y */ &&
                    ((*(long*)(s.p+s.i+1)^19422129879580738L)
                    | (*(long*)(s.p+s.i+5)^22518380394446893L)
                    | (*(long*)(s.p+s.i+9)^19422125583302725L)
                    | (*(ushort*)(s.p+s.i+13)^70 /* F */))==0
                    && s.IsTagNameEnd(14))
                {
                    s.i+=14;
                    bool bLowerTagFound;
                    ob.m_BASE_TYPE_REF=BASE_TYPE_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(16);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^19422129879580738L)
                            | (*(long*)(s.p+s.i+6)^22518380394446893L)
                            | (*(long*)(s.p+s.i+10)^19422125583302725L)
                            | (*(ushort*)(s.p+s.i+14)^70 /* F */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("BASE-TYPE-REF");
                        }
                        s.i+=15;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-BIT-REPRESENTATION";
                s.EnsurePeekSpace(23);
                if( // SW-BIT-REPRESENTATION
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==45 /* - */ &&
                    ((*(long*)(s.p+s.i+1)^18577541742133331L)
                    | (*(long*)(s.p+s.i+5)^23081141369307209L)
                    | (*(long*)(s.p+s.i+9)^19422125585596485L)
                    | (*(long*)(s.p+s.i+13)^23644233055666259L)
                    | (*(long*)(s.p+s.i+17)^22236836698259521L)
                    | (*(ushort*)(s.p+s.i+21)^78 /* N */))==0
                    && s.IsTagNameEnd(22))
                {
                    s.i+=22;
                    bool bLowerTagFound;
                    ob.m_SW_BIT_REPRESENTATION=SW_BIT_REPRESENTATIONType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(24);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18577541742133331L)
                            | (*(long*)(s.p+s.i+6)^23081141369307209L)
                            | (*(long*)(s.p+s.i+10)^19422125585596485L)
                            | (*(long*)(s.p+s.i+14)^23644233055666259L)
                            | (*(long*)(s.p+s.i+18)^22236836698259521L)
                            | (*(ushort*)(s.p+s.i+22)^78 /* N */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-BIT-REPRESENTATION");
                        }
                        s.i+=23;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-CALIBRATION-ACCESS";
                s.EnsurePeekSpace(23);
                if( // SW-CALIBRATION-ACCESS
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==73 /* I */ &&
                    ((*(long*)(s.p+s.i+1)^18859016718843987L)
                    | (*(long*)(s.p+s.i+5)^18577662000496705L)
                    | (*(long*)(s.p+s.i+9)^20548034081390674L)
                    | (*(long*)(s.p+s.i+13)^18296066764832847L)
                    | (*(long*)(s.p+s.i+17)^23362719424118851L)
                    | (*(ushort*)(s.p+s.i+21)^83 /* S */))==0
                    && s.IsTagNameEnd(22))
                {
                    s.i+=22;
                    bool bLowerTagFound;
                    ob.m_SW_CALIBRATION_ACCESS=SW_CALIBRATION_ACCESSType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(24);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18859016718843987L)
                            | (*(long*)(s.p+s.i+6)^18577662000496705L)
                            | (*(long*)(s.p+s.i+10)^20548034081390674L)
                            | (*(long*)(s.p+s.i+14)^18296066764832847L)
                            | (*(long*)(s.p+s.i+18)^23362719424118851L)
                            | (*(ushort*)(s.p+s.i+22)^83 /* S */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-CALIBRATION-ACCESS");
                        }
                        s.i+=23;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-VALUE-BLOCK-SIZE";
                s.EnsurePeekSpace(21);
                if( // SW-VALUE-BLOCK-SIZE
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==85 /* U */ &&
                    ((*(long*)(s.p+s.i+1)^24207041276346451L)
                    | (*(long*)(s.p+s.i+5)^19422138470236225L)
                    | (*(long*)(s.p+s.i+9)^22236849581981741L)
                    | (*(long*)(s.p+s.i+13)^23362616345428035L)
                    | (*(uint*)(s.p+s.i+17)^5898313 /* IZ */)
                    | (*(ushort*)(s.p+s.i+19)^69 /* E */))==0
                    && s.IsTagNameEnd(20))
                {
                    s.i+=20;
                    bool bLowerTagFound;
                    ob.m_SW_VALUE_BLOCK_SIZE=SW_VALUE_BLOCK_SIZEType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(22);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^24207041276346451L)
                            | (*(long*)(s.p+s.i+6)^19422138470236225L)
                            | (*(long*)(s.p+s.i+10)^22236849581981741L)
                            | (*(long*)(s.p+s.i+14)^23362616345428035L)
                            | (*(uint*)(s.p+s.i+18)^5898313 /* IZ */)
                            | (*(ushort*)(s.p+s.i+20)^69 /* E */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-VALUE-BLOCK-SIZE");
                        }
                        s.i+=21;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-CALPRM-AXIS-SET";
                s.EnsurePeekSpace(20);
                if( // SW-CALPRM-AXIS-SET
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==80 /* P */ &&
                    ((*(long*)(s.p+s.i+1)^18859016718843987L)
                    | (*(long*)(s.p+s.i+5)^23081291692638273L)
                    | (*(long*)(s.p+s.i+9)^24770077126361165L)
                    | (*(long*)(s.p+s.i+13)^23362616345952329L)
                    | (*(uint*)(s.p+s.i+17)^5505093 /* ET */))==0
                    && s.IsTagNameEnd(19))
                {
                    s.i+=19;
                    bool bLowerTagFound;
                    ob.m_SW_CALPRM_AXIS_SET=SW_CALPRM_AXIS_SETType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(21);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18859016718843987L)
                            | (*(long*)(s.p+s.i+6)^23081291692638273L)
                            | (*(long*)(s.p+s.i+10)^24770077126361165L)
                            | (*(long*)(s.p+s.i+14)^23362616345952329L)
                            | (*(uint*)(s.p+s.i+18)^5505093 /* ET */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-CALPRM-AXIS-SET");
                        }
                        s.i+=20;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-TEXT-PROPS";
                s.EnsurePeekSpace(15);
                if( // SW-TEXT-PROPS
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==84 /* T */ &&
                    ((*(long*)(s.p+s.i+1)^23644091322925139L)
                    | (*(long*)(s.p+s.i+5)^12666734734999621L)
                    | (*(long*)(s.p+s.i+9)^22518337444642896L)
                    | (*(ushort*)(s.p+s.i+13)^83 /* S */))==0
                    && s.IsTagNameEnd(14))
                {
                    s.i+=14;
                    bool bLowerTagFound;
                    ob.m_SW_TEXT_PROPS=SW_TEXT_PROPSType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(16);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^23644091322925139L)
                            | (*(long*)(s.p+s.i+6)^12666734734999621L)
                            | (*(long*)(s.p+s.i+10)^22518337444642896L)
                            | (*(ushort*)(s.p+s.i+14)^83 /* S */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-TEXT-PROPS");
                        }
                        s.i+=15;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-CLASS-ATTR-IMPL-REF";
                s.EnsurePeekSpace(24);
                if( // SW-CLASS-ATTR-IMPL-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==83 /* S */ &&
                    ((*(long*)(s.p+s.i+1)^18859016718843987L)
                    | (*(long*)(s.p+s.i+5)^23362779553529932L)
                    | (*(long*)(s.p+s.i+9)^23644258825207853L)
                    | (*(long*)(s.p+s.i+13)^21673886742282322L)
                    | (*(long*)(s.p+s.i+17)^23081141368782928L)
                    | (*(uint*)(s.p+s.i+21)^4587589 /* EF */))==0
                    && s.IsTagNameEnd(23))
                {
                    s.i+=23;
                    bool bLowerTagFound;
                    ob.m_SW_CLASS_ATTR_IMPL_REF=SW_CLASS_ATTR_IMPL_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(25);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18859016718843987L)
                            | (*(long*)(s.p+s.i+6)^23362779553529932L)
                            | (*(long*)(s.p+s.i+10)^23644258825207853L)
                            | (*(long*)(s.p+s.i+14)^21673886742282322L)
                            | (*(long*)(s.p+s.i+18)^23081141368782928L)
                            | (*(uint*)(s.p+s.i+22)^4587589 /* EF */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-CLASS-ATTR-IMPL-REF");
                        }
                        s.i+=24;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-CLASS-REF";
                s.EnsurePeekSpace(14);
                if( // SW-CLASS-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==83 /* S */ &&
                    ((*(long*)(s.p+s.i+1)^18859016718843987L)
                    | (*(long*)(s.p+s.i+5)^23362779553529932L)
                    | (*(long*)(s.p+s.i+9)^19703544727863341L))==0
                    && s.IsTagNameEnd(13))
                {
                    s.i+=13;
                    bool bLowerTagFound;
                    ob.m_SW_CLASS_REF=SW_CLASS_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(15);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18859016718843987L)
                            | (*(long*)(s.p+s.i+6)^23362779553529932L)
                            | (*(long*)(s.p+s.i+10)^19703544727863341L))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-CLASS-REF");
                        }
                        s.i+=14;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-CODE-SYNTAX-REF";
                s.EnsurePeekSpace(20);
                if( // SW-CODE-SYNTAX-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==69 /* E */ &&
                    ((*(long*)(s.p+s.i+1)^18859016718843987L)
                    | (*(long*)(s.p+s.i+5)^12666670309179471L)
                    | (*(long*)(s.p+s.i+9)^23644233056976979L)
                    | (*(long*)(s.p+s.i+13)^23081141369569345L)
                    | (*(uint*)(s.p+s.i+17)^4587589 /* EF */))==0
                    && s.IsTagNameEnd(19))
                {
                    s.i+=19;
                    bool bLowerTagFound;
                    ob.m_SW_CODE_SYNTAX_REF=SW_CODE_SYNTAX_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(21);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18859016718843987L)
                            | (*(long*)(s.p+s.i+6)^12666670309179471L)
                            | (*(long*)(s.p+s.i+10)^23644233056976979L)
                            | (*(long*)(s.p+s.i+14)^23081141369569345L)
                            | (*(uint*)(s.p+s.i+18)^4587589 /* EF */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-CODE-SYNTAX-REF");
                        }
                        s.i+=20;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="COMPU-METHOD-REF";
                s.EnsurePeekSpace(18);
                if( // COMPU-METHOD-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==77 /* M */ &&
                    ((*(long*)(s.p+s.i+1)^22518328854511683L)
                    | (*(long*)(s.p+s.i+5)^19422104108466261L)
                    | (*(long*)(s.p+s.i+9)^19140637723459668L)
                    | (*(long*)(s.p+s.i+13)^19703544727863341L))==0
                    && s.IsTagNameEnd(17))
                {
                    s.i+=17;
                    bool bLowerTagFound;
                    ob.m_COMPU_METHOD_REF=COMPU_METHOD_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(19);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^22518328854511683L)
                            | (*(long*)(s.p+s.i+6)^19422104108466261L)
                            | (*(long*)(s.p+s.i+10)^19140637723459668L)
                            | (*(long*)(s.p+s.i+14)^19703544727863341L))!=0)
                        {
                            s.ThrowUnexpectedEndTag("COMPU-METHOD-REF");
                        }
                        s.i+=18;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="DATA-CONSTR-REF";
                s.EnsurePeekSpace(17);
                if( // DATA-CONSTR-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==79 /* O */ &&
                    ((*(long*)(s.p+s.i+1)^18296234267705412L)
                    | (*(long*)(s.p+s.i+5)^21955387490238509L)
                    | (*(long*)(s.p+s.i+9)^12666726144802899L)
                    | (*(uint*)(s.p+s.i+13)^4522066 /* RE */)
                    | (*(ushort*)(s.p+s.i+15)^70 /* F */))==0
                    && s.IsTagNameEnd(16))
                {
                    s.i+=16;
                    bool bLowerTagFound;
                    ob.m_DATA_CONSTR_REF=DATA_CONSTR_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(18);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^18296234267705412L)
                            | (*(long*)(s.p+s.i+6)^21955387490238509L)
                            | (*(long*)(s.p+s.i+10)^12666726144802899L)
                            | (*(uint*)(s.p+s.i+14)^4522066 /* RE */)
                            | (*(ushort*)(s.p+s.i+16)^70 /* F */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("DATA-CONSTR-REF");
                        }
                        s.i+=17;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-DATA-DEPENDENCY";
                s.EnsurePeekSpace(20);
                if( // SW-DATA-DEPENDENCY
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==65 /* A */ &&
                    ((*(long*)(s.p+s.i+1)^19140491695554643L)
                    | (*(long*)(s.p+s.i+5)^12666653130358849L)
                    | (*(long*)(s.p+s.i+9)^19422116994940996L)
                    | (*(long*)(s.p+s.i+13)^21955344540631118L)
                    | (*(uint*)(s.p+s.i+17)^5832771 /* CY */))==0
                    && s.IsTagNameEnd(19))
                {
                    s.i+=19;
                    bool bLowerTagFound;
                    ob.m_SW_DATA_DEPENDENCY=SW_DATA_DEPENDENCYType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(21);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^19140491695554643L)
                            | (*(long*)(s.p+s.i+6)^12666653130358849L)
                            | (*(long*)(s.p+s.i+10)^19422116994940996L)
                            | (*(long*)(s.p+s.i+14)^21955344540631118L)
                            | (*(uint*)(s.p+s.i+18)^5832771 /* CY */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-DATA-DEPENDENCY");
                        }
                        s.i+=20;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="DISPLAY-FORMAT";
                s.EnsurePeekSpace(16);
                if( // DISPLAY-FORMAT
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==89 /* Y */ &&
                    ((*(long*)(s.p+s.i+1)^22518354623922244L)
                    | (*(long*)(s.p+s.i+5)^12666756208328780L)
                    | (*(long*)(s.p+s.i+9)^21673925399216198L)
                    | (*(uint*)(s.p+s.i+13)^5505089 /* AT */))==0
                    && s.IsTagNameEnd(15))
                {
                    s.i+=15;
                    bool bLowerTagFound;
                    ob.m_DISPLAY_FORMAT=DISPLAY_FORMATType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(17);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^22518354623922244L)
                            | (*(long*)(s.p+s.i+6)^12666756208328780L)
                            | (*(long*)(s.p+s.i+10)^21673925399216198L)
                            | (*(uint*)(s.p+s.i+14)^5505089 /* AT */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("DISPLAY-FORMAT");
                        }
                        s.i+=16;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-HOST-VARIABLE";
                s.EnsurePeekSpace(18);
                if( // SW-HOST-VARIABLE
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==84 /* T */ &&
                    ((*(long*)(s.p+s.i+1)^20266391602397267L)
                    | (*(long*)(s.p+s.i+5)^12666734734671951L)
                    | (*(long*)(s.p+s.i+9)^20548025491456086L)
                    | (*(long*)(s.p+s.i+13)^19422099814875201L))==0
                    && s.IsTagNameEnd(17))
                {
                    s.i+=17;
                    bool bLowerTagFound;
                    ob.m_SW_HOST_VARIABLE=SW_HOST_VARIABLEType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(19);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^20266391602397267L)
                            | (*(long*)(s.p+s.i+6)^12666734734671951L)
                            | (*(long*)(s.p+s.i+10)^20548025491456086L)
                            | (*(long*)(s.p+s.i+14)^19422099814875201L))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-HOST-VARIABLE");
                        }
                        s.i+=18;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-IMPL-POLICY";
                s.EnsurePeekSpace(16);
                if( // SW-IMPL-POLICY
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==76 /* L */ &&
                    ((*(long*)(s.p+s.i+1)^20547866579107923L)
                    | (*(long*)(s.p+s.i+5)^12666700374736973L)
                    | (*(long*)(s.p+s.i+9)^20547999722569808L)
                    | (*(uint*)(s.p+s.i+13)^5832771 /* CY */))==0
                    && s.IsTagNameEnd(15))
                {
                    s.i+=15;
                    bool bLowerTagFound;
                    ob.m_SW_IMPL_POLICY=SW_IMPL_POLICYType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(17);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^20547866579107923L)
                            | (*(long*)(s.p+s.i+6)^12666700374736973L)
                            | (*(long*)(s.p+s.i+10)^20547999722569808L)
                            | (*(uint*)(s.p+s.i+14)^5832771 /* CY */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-IMPL-POLICY");
                        }
                        s.i+=16;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-POINTER-TARGET-PROPS";
                s.EnsurePeekSpace(25);
                if( // SW-POINTER-TARGET-PROPS
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==78 /* N */ &&
                    ((*(long*)(s.p+s.i+1)^22518191416082515L)
                    | (*(long*)(s.p+s.i+5)^23644233055928399L)
                    | (*(long*)(s.p+s.i+9)^23644091322597445L)
                    | (*(long*)(s.p+s.i+13)^19422078341087297L)
                    | (*(long*)(s.p+s.i+17)^23081291690606676L)
                    | (*(uint*)(s.p+s.i+21)^5242959 /* OP */)
                    | (*(ushort*)(s.p+s.i+23)^83 /* S */))==0
                    && s.IsTagNameEnd(24))
                {
                    s.i+=24;
                    bool bLowerTagFound;
                    ob.m_SW_POINTER_TARGET_PROPS=SW_POINTER_TARGET_PROPSType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(26);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^22518191416082515L)
                            | (*(long*)(s.p+s.i+6)^23644233055928399L)
                            | (*(long*)(s.p+s.i+10)^23644091322597445L)
                            | (*(long*)(s.p+s.i+14)^19422078341087297L)
                            | (*(long*)(s.p+s.i+18)^23081291690606676L)
                            | (*(uint*)(s.p+s.i+22)^5242959 /* OP */)
                            | (*(ushort*)(s.p+s.i+24)^83 /* S */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-POINTER-TARGET-PROPS");
                        }
                        s.i+=25;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-RECORD-LAYOUT-REF";
                s.EnsurePeekSpace(22);
                if( // SW-RECORD-LAYOUT-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==79 /* O */ &&
                    ((*(long*)(s.p+s.i+1)^23081141369503827L)
                    | (*(long*)(s.p+s.i+5)^23081287397081157L)
                    | (*(long*)(s.p+s.i+9)^18296199906656324L)
                    | (*(long*)(s.p+s.i+13)^23644263121092697L)
                    | (*(long*)(s.p+s.i+17)^19703544727863341L))==0
                    && s.IsTagNameEnd(21))
                {
                    s.i+=21;
                    bool bLowerTagFound;
                    ob.m_SW_RECORD_LAYOUT_REF=SW_RECORD_LAYOUT_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(23);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^23081141369503827L)
                            | (*(long*)(s.p+s.i+6)^23081287397081157L)
                            | (*(long*)(s.p+s.i+10)^18296199906656324L)
                            | (*(long*)(s.p+s.i+14)^23644263121092697L)
                            | (*(long*)(s.p+s.i+18)^19703544727863341L))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-RECORD-LAYOUT-REF");
                        }
                        s.i+=22;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-REFRESH-TIMING";
                s.EnsurePeekSpace(19);
                if( // SW-REFRESH-TIMING
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==82 /* R */ &&
                    ((*(long*)(s.p+s.i+1)^23081141369503827L)
                    | (*(long*)(s.p+s.i+5)^19422125584941125L)
                    | (*(long*)(s.p+s.i+9)^23644091321942099L)
                    | (*(long*)(s.p+s.i+13)^21955361721090121L)
                    | (*(ushort*)(s.p+s.i+17)^71 /* G */))==0
                    && s.IsTagNameEnd(18))
                {
                    s.i+=18;
                    bool bLowerTagFound;
                    ob.m_SW_REFRESH_TIMING=SW_REFRESH_TIMINGType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(20);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^23081141369503827L)
                            | (*(long*)(s.p+s.i+6)^19422125584941125L)
                            | (*(long*)(s.p+s.i+10)^23644091321942099L)
                            | (*(long*)(s.p+s.i+14)^21955361721090121L)
                            | (*(ushort*)(s.p+s.i+18)^71 /* G */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-REFRESH-TIMING");
                        }
                        s.i+=19;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-SERVICE-REF";
                s.EnsurePeekSpace(16);
                if( // SW-SERVICE-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==86 /* V */ &&
                    ((*(long*)(s.p+s.i+1)^23362616346214483L)
                    | (*(long*)(s.p+s.i+5)^20548042672439365L)
                    | (*(long*)(s.p+s.i+9)^23081141368324163L)
                    | (*(uint*)(s.p+s.i+13)^4587589 /* EF */))==0
                    && s.IsTagNameEnd(15))
                {
                    s.i+=15;
                    bool bLowerTagFound;
                    ob.m_SW_SERVICE_REF=SW_SERVICE_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(17);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^23362616346214483L)
                            | (*(long*)(s.p+s.i+6)^20548042672439365L)
                            | (*(long*)(s.p+s.i+10)^23081141368324163L)
                            | (*(uint*)(s.p+s.i+14)^4587589 /* EF */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-SERVICE-REF");
                        }
                        s.i+=16;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="UNIT-REF";
                s.EnsurePeekSpace(10);
                if( // UNIT-REF
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==69 /* E */ &&
                    ((*(long*)(s.p+s.i+1)^23644211581419605L)
                    | (*(long*)(s.p+s.i+5)^19703544727863341L))==0
                    && s.IsTagNameEnd(9))
                {
                    s.i+=9;
                    bool bLowerTagFound;
                    ob.m_UNIT_REF=UNIT_REFType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(11);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^23644211581419605L)
                            | (*(long*)(s.p+s.i+6)^19703544727863341L))!=0)
                        {
                            s.ThrowUnexpectedEndTag("UNIT-REF");
                        }
                        s.i+=10;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
				s.SkipWhiteSpaces();
                ++s.level;
                s.tag[s.level]="SW-VARIABLE-ACCESS-IMPL-POLICY";
                s.EnsurePeekSpace(32);
                if( // SW-VARIABLE-ACCESS-IMPL-POLICY
                    *(ushort*)(s.p+s.i)==60 /* < */ &&
                    *(ushort*)(s.p+s.i+7)==73 /* I */ &&
                    ((*(long*)(s.p+s.i+1)^24207041276346451L)
                    | (*(long*)(s.p+s.i+5)^18296187024179265L)
                    | (*(long*)(s.p+s.i+9)^12666670309703746L)
                    | (*(long*)(s.p+s.i+13)^19422061160235073L)
                    | (*(long*)(s.p+s.i+17)^20547866578845779L)
                    | (*(long*)(s.p+s.i+21)^12666700374736973L)
                    | (*(long*)(s.p+s.i+25)^20547999722569808L)
                    | (*(uint*)(s.p+s.i+29)^5832771 /* CY */))==0
                    && s.IsTagNameEnd(31))
                {
                    s.i+=31;
                    bool bLowerTagFound;
                    ob.m_SW_VARIABLE_ACCESS_IMPL_POLICY=SW_VARIABLE_ACCESS_IMPL_POLICYType.ReadXmlElement(s, out bLowerTagFound);
                    if(bLowerTagFound)
                    {
                        s.EnsurePeekSpace(33);
                        if(((*(uint*)(s.p+s.i)^3080252 /* </ */)
                            | (*(long*)(s.p+s.i+2)^24207041276346451L)
                            | (*(long*)(s.p+s.i+6)^18296187024179265L)
                            | (*(long*)(s.p+s.i+10)^12666670309703746L)
                            | (*(long*)(s.p+s.i+14)^19422061160235073L)
                            | (*(long*)(s.p+s.i+18)^20547866578845779L)
                            | (*(long*)(s.p+s.i+22)^12666700374736973L)
                            | (*(long*)(s.p+s.i+26)^20547999722569808L)
                            | (*(uint*)(s.p+s.i+30)^5832771 /* CY */))!=0)
                        {
                            s.ThrowUnexpectedEndTag("SW-VARIABLE-ACCESS-IMPL-POLICY");
                        }
                        s.i+=32;
                        if(*(ushort*)(s.p+s.i)==62 /* > */)
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.ThrowExpectedTagClose();
                        }
                    }
                }
                --s.level;
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }
            return ob;
        }
    }
}
