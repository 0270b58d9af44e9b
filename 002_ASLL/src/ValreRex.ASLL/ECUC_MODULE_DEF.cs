/*
 * Builds one ECUC-MODULE-DEF element as an object, writes it out as XML and reads it back. The
 * class keeps one field per child element, and inherits others from its base class, such as the S,
 * T and UUID attributes and the SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
 * ANNOTATIONS and SHORT-NAME-PATTERN children. WriteXmlContent emits the attributes and then each
 * non-null child in one fixed sequence. FromScanner reads children in that same sequence, one
 * optional slot per child. Only SHORT-NAME is required, and each child type parses its own content
 * through its own FromScanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEF;
namespace ValreRex.ASLL
{

    using ValreRex.Xml.Helper;
    
 
    /// <summary>
    /// ARObject ECUC-MODULE-DEF
    /// </summary>
 
    public class ECUC_MODULE_DEF : ValreRex.ASLL.ARATPBluePrint
    {
        ///<summary>
        /// This tag contains all short labels forming the unique identifier.
        ///</summary>
        protected ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        ///<summary>
        /// Variation point of the module definition.
        ///</summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        ///<summary>
        /// Policies for the completness of the module description.
        ///</summary>
        protected ECUC_MODULE_DEFBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        ///<summary>
        /// A reference to trace items which have provided the rationale for the existence of
        /// this element.
        ///</summary>
        protected ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
        ///<summary>
        /// List of validation conditions for the container instance. The list of conditions
        /// collects all conditions contained in each ValidationCondition. These collected ECU
        /// Conditions are to be forwarded to other components, typically to the ECU-Configuration
        /// editor.
        /// </summary>
        protected ECUC_MODULE_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
        ///<summary>
        /// A list of ECU Conditions for ECUC-PARAM-DEFs that can be evaluated for the entire
        /// partition.
        /// </summary>
        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
        ///<summary>
        /// defines the lower multiplicity bound, e.g. minimum numer of occurences of this
        /// sub-container
        ///</summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
        ///<summary>
        /// defines the upper multiplicity bound, e.g. maximum number of occurences of this
        /// sub-container (only value this >= lowerMultiplicity possible)
        ///</summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
        ///<summary>
        /// Indicates whether the upper multiplicity of this container is infinite or not. If
        /// upperMultiplicityInfinite = true: the upper multiplicity is infinite. If
        /// upperMultiplicityInfinite = false: the upper multiplicity has the value given by
        /// upperMultiplicity. (In this case, upperMultiplicity must be greater than or equal to
        /// lowerMultiplicity.)
        ///</summary>
        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
        ///<summary>
        /// defines the namespace of the configuration parameters pointed by this definition.
        ///</summary>
        protected ECUC_SCOPE_ENUM m_SCOPE;
        ///<summary>
        /// Some modules need prefix for naming of Services to ensure a unique name.
        /// Example: BUSMMGR_AppMessageTrcvSetup.
        /// </summary>
        protected C_IDENTIFIER m_API_SERVICE_PREFIX;
        ///<summary>
        /// To indicate if the module supports post build time configuration or not.
        /// </summary>
        protected BOOLEAN m_POST_BUILD_VARIANT_SUPPORT;
        ///<summary>
        /// Reference to a more abstact module definition. All configuration elements defined
        /// in this abstract module definition that are not redefined (refined) by this module
        /// definition will be added implicitelx to this module definition when calculating/
        /// computing the list of configuration elements, choices, etc.
        ///</summary>
        protected ECUC_MODULE_DEFREFINED_MODULE_DEF_REF m_REFINED_MODULE_DEF_REF;
        ///<summary>
        /// Defines which variant is supported by this configuration, this can be
        /// VARIANT-PRE-COMPILE or VARIANT-LINK-TIME or a combination of these two.
        ///</summary>
        protected ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS m_SUPPORTED_CONFIG_VARIANTS;
        ///<summary>
        /// This element contains a set of containers.
        ///</summary>
        protected ECUC_MODULE_DEFCONTAINERS m_CONTAINERS;
        
        /// <summary>
        /// A part of the unique identifier consisting of one or several strings.
        /// </summary>
        public ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Like every property in this class, this one only reads or stores the backing field,
            // with no validation and no copying, so the object handed in is the one that
            // WriteXmlContent later serializes.
            get {return (this.m_SHORT_NAME_FRAGMENTS);}
            set {this.m_SHORT_NAME_FRAGMENTS = (value);}
        }
        
        /// <summary>
        /// Variation point of the module definition.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get {return (this.m_VARIATION_POINT);}
            set {this.m_VARIATION_POINT = (value);}
        }
        
        /// <summary>
        /// Policies for the completness of the description.
        /// </summary>
        public ECUC_MODULE_DEFBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get {return (this.m_BLUEPRINT_POLICYS);}
            set {this.m_BLUEPRINT_POLICYS = (value);}
        }
        
        /// <summary>
        /// A reference to trace items which have provided the rationale for the existence of
        /// this element
        /// </summary>
        public ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
        {
            get {return (this.m_RELATED_TRACE_ITEM_REF);}
            set {this.m_RELATED_TRACE_ITEM_REF = (value);}
        }
        
        /// <summary>
        /// List of validation conditions for the configuration parameter and reference
        /// definitions..
        /// The list of conditions collects all conditions contained in each
        /// ValidationCondition.
        /// These collected ECU Conditions are to be forwarded to other components, typically
        /// to the ECU-Configuration editor.
        /// </summary>
        public ECUC_MODULE_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
        {
            get {return (this.m_ECUC_VALIDATION_CONDS);}
            set {this.m_ECUC_VALIDATION_CONDS = (value);}
        }
        
        /// <summary>
        /// A list of ECU Conditions for ECU.
        /// </summary>
        public ECUC_CONDITION_SPECIFICATION ECUC_COND
        {
            get {return (this.m_ECUC_COND);}
            set {this.m_ECUC_COND = (value);}
        }
        
        /// <summary>
        /// defines the lower multiplicity bound, e.g. minimum numer of occurences of this
        /// sub-container
        /// </summary>
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
        {
            // Nothing here or in the UPPER_MULTIPLICITY setter checks the two bounds against each
            // other, so a lower bound above the upper bound is stored and written out as given.
            get {return (this.m_LOWER_MULTIPLICITY);}
            set {this.m_LOWER_MULTIPLICITY = (value);}
        }
        
        /// <summary>
        /// defines the upper multiplicity bound, e.g. maximum number of occurences of this
        /// sub-container
        /// (only value this >= lowerMultiplicity possible)
        /// </summary>
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
        {
            get {return (this.m_UPPER_MULTIPLICITY);}
            set {this.m_UPPER_MULTIPLICITY = (value);}
        }
        
        /// <summary>
        /// Indicates whether the upper multiplicity of this container is infinite or not.
        /// If upperMultiplicityInfinite = true: the upper multiplicity is infinite.
        /// If upperMultiplicityInfinite = false: the upper multiplicity has the value given by
        /// upperMultiplicity.
        /// (In this case, upperMultiplicity must be greater than or equal to
        /// lowerMultiplicity.)
        /// </summary>
        public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
        {
            get {return (this.m_UPPER_MULTIPLICITY_INFINITE);}
            set {this.m_UPPER_MULTIPLICITY_INFINITE = (value);}
        }
        
        /// <summary>
        /// defines the namespace of the configuration parameters pointed by this
        /// definition.
        /// </summary>
        public ECUC_SCOPE_ENUM SCOPE
        {
            get {return (this.m_SCOPE);}
            set {this.m_SCOPE = (value);}
        }
        
        /// <summary>
        /// Some modules need prefix for naming of Services to ensure a unique name..
        /// Example: BUSMMGR_AppMessageTrcvSetup
        /// </summary>
        public C_IDENTIFIER API_SERVICE_PREFIX
        {
            get {return (this.m_API_SERVICE_PREFIX);}
            set {this.m_API_SERVICE_PREFIX = (value);}
        }
        
        /// <summary>
        /// To indicate if the module supports post build time configuration or not.
        /// </summary>
        public BOOLEAN POST_BUILD_VARIANT_SUPPORT
        {
            get {return (this.m_POST_BUILD_VARIANT_SUPPORT);}
            set {this.m_POST_BUILD_VARIANT_SUPPORT = (value);}
        }
        
        /// <summary>
        /// Reference to a more abstact module definition. All configuration elements defined
        /// in this
        /// abstract module definition that are not redefined (refined) by this module
        /// definition
        /// will be added implicitelx to this module definition when calculating/computing the
        /// list
        /// of configuration elements, choices, etc.
        /// </summary>
        public ECUC_MODULE_DEFREFINED_MODULE_DEF_REF REFINED_MODULE_DEF_REF
        {
            get {return (this.m_REFINED_MODULE_DEF_REF);}
            set {this.m_REFINED_MODULE_DEF_REF = (value);}
        }
        
        /// <summary>
        /// Defines witch variant is supported by this configuration, this can be
        /// VARIANT-PRE-COMPILE
        /// or VARIANT-LINK-TIME or a combination of these two.
        /// </summary>
        public ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS SUPPORTED_CONFIG_VARIANTS
        {
            get {return (this.m_SUPPORTED_CONFIG_VARIANTS);}
            set {this.m_SUPPORTED_CONFIG_VARIANTS = (value);}
        }
        
        /// <summary>
        /// This element contains a set of containers..
        /// </summary>
        public ECUC_MODULE_DEFCONTAINERS CONTAINERS
        {
            get {return (this.m_CONTAINERS);}
            set {this.m_CONTAINERS = (value);}
        }
        /// <summary>
        /// Write object content as XML to stream
        /// – <parameter name="Stream">Stream to write XML</parameter>
        /// – <parameter name="&lt;sTag&gt;">XML tag</parameter>
        /// – <parameter name="&lt;sType&gt;">xsi-type in ARXML or ''</parameter>
        /// Tag &lt;paramref name="&lt;sTag&gt;" /&gt; and Content written
        /// by this call is terminated by CRLF.
        /// </summary>
 
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Writes the element from its opening tag through its end tag, then adds a line break
            // so the next sibling starts on a new line.
            this.WriteXmlContent(sbXml, sTag, sType);
            // The CRLF is added only here, not in WriteXmlContent, so internal callers of
            // WriteXmlContent decide for themselves what follows the end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its optional xsi:type and attributes, then each child that is
        /// set, then the end tag. Writing and reading share the same child sequence, so output from
        /// here can be read back by FromScanner as long as SHORT-NAME is set.
        /// </summary>
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
        // Size estimate before writing. With sTag "ECUC-MODULE-DEF" (15 characters) and no
        // attributes set this gives 5+15+5 = 25, plus 5+5+8+15+12 = 45, so 70 in total. An S value
        // of 3 characters adds 3*8 = 24, giving 94.
        int iListLen = 5 + sTag.Length +5;
        iListLen +=   5   + ( this.m_S == null ? 0 : (this.m_S.Length * 8)) +
        5 + ( this.m_T == null ? 0 : (this.m_T.Length * 8)) +
        8 + ( this.m_UUID == null ? 0 : (this.m_UUID.Length * 8)) +
        15 + 12;
        
        // The estimate is passed to the writer's Reserve before anything is appended. Child
        // content is not included in the estimate and is written by each child's own ToXml call.
        sbXml.Reserve((uint)iListLen);
        
        sbXml.Append('<'); sbXml.Append(sTag);
        // The type attribute is written whenever sType differs from the element's own type name.
        // An empty sType, which the summary allows, therefore always gets
        // xsi:type="ECUC-MODULE-DEF".
        if(sType != "ECUC-MODULE-DEF") {
        sbXml.Append(" xsi:type=\"ECUC-MODULE-DEF\"");
        }
        // Each of S, T and UUID is written only when non-null, and its value goes through
        // AppendEscaped so that characters such as quotes cannot end the attribute early.
        if (this.m_S!=null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(this.m_S); sbXml.Append('"');
        }
        
        if (this.m_T!=null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(this.m_T); sbXml.Append('"');
        }
        
        if (this.m_UUID!=null)
        {
            sbXml.Append(" UUID=\"");
            sbXml.AppendEscaped(this.m_UUID); sbXml.Append('"');
        }
        
        // The start tag is always closed with '>' and a line break, never written as self-closing,
        // even when no child is set. The reader's '>' branch then expects children to follow.
        sbXml.Append('>', '\r', '\n');
        
        
        // SHORT-NAME is skipped here when null, but FromScanner throws MismatchTag when it is
        // absent, so m_SHORT_NAME must be set for the output to read back.
        if (this.m_SHORT_NAME!=null)
        {
            this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }

        
        // This child and the other ones called with only a tag (ANNOTATIONS, BLUEPRINT-POLICYS,
        // ECUC-VALIDATION-CONDS, SUPPORTED-CONFIG-VARIANTS, CONTAINERS) use a ToXml overload
        // without a type argument.
        if (this.m_SHORT_NAME_FRAGMENTS!=null)
        {
            this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }

        
        if (this.m_LONG_NAME!=null)
        {
            this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }

        
        if (this.m_DESC!=null)
        {
            this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }

        
        if (this.m_CATEGORY!=null)
        {
            this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }

        
        if (this.m_ADMIN_DATA!=null)
        {
            this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }

        
        if (this.m_INTRODUCTION!=null)
        {
            this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }

        
        if (this.m_ANNOTATIONS!=null)
        {
            this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }

        
        if (this.m_VARIATION_POINT!=null)
        {
            this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }

        
        if (this.m_BLUEPRINT_POLICYS!=null)
        {
            this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
        }

        
        // SHORT-NAME-PATTERN has no field or property in this class. It is written from the
        // inherited m_SHORT_NAME_PATTERN, which FromScanner fills in the matching slot.
        if (this.m_SHORT_NAME_PATTERN!=null)
        {
            this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
        }

        
        if (this.m_RELATED_TRACE_ITEM_REF!=null)
        {
            this.m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-MODULE-DEFRELATED-TRACE-ITEM-REF");
        }

        
        if (this.m_ECUC_VALIDATION_CONDS!=null)
        {
            this.m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
        }

        
        if (this.m_ECUC_COND!=null)
        {
            this.m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
        }

        
        // LOWER-MULTIPLICITY must come before UPPER-MULTIPLICITY, and UPPER-MULTIPLICITY before
        // UPPER-MULTIPLICITY-INFINITE. The reader only tries each of these at its own slot, so
        // reordering these calls would stop the later ones from being read back.
        if (this.m_LOWER_MULTIPLICITY!=null)
        {
            this.m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
        }

        
        if (this.m_UPPER_MULTIPLICITY!=null)
        {
            this.m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
        }

        
        if (this.m_UPPER_MULTIPLICITY_INFINITE!=null)
        {
            this.m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
        }

        
        if (this.m_SCOPE!=null)
        {
            this.m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
        }

        
        if (this.m_API_SERVICE_PREFIX!=null)
        {
            this.m_API_SERVICE_PREFIX.ToXml(sbXml, "API-SERVICE-PREFIX", "C-IDENTIFIER");
        }

        
        if (this.m_POST_BUILD_VARIANT_SUPPORT!=null)
        {
            this.m_POST_BUILD_VARIANT_SUPPORT.ToXml(sbXml, "POST-BUILD-VARIANT-SUPPORT", "BOOLEAN");
        }

        
        if (this.m_REFINED_MODULE_DEF_REF!=null)
        {
            this.m_REFINED_MODULE_DEF_REF.ToXml(sbXml, "REFINED-MODULE-DEF-REF", "ECUC-MODULE-DEFREFINED-MODULE-DEF-REF");
        }

        
        if (this.m_SUPPORTED_CONFIG_VARIANTS!=null)
        {
            this.m_SUPPORTED_CONFIG_VARIANTS.ToXml(sbXml, "SUPPORTED-CONFIG-VARIANTS");
        }

        
        // CONTAINERS is the last child written and the last slot FromScanner tries. Any new child
        // added after it must be added in the same place in both methods.
        if (this.m_CONTAINERS!=null)
        {
            this.m_CONTAINERS.ToXml(sbXml, "CONTAINERS");
        }

        // WriteEndTag closes the element with the same tag name that opened it, whatever name the
        // caller passed in sTag.
        sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Read object from XML string
        /// – <parameter name="sXml">XML text to read</parameter>
        /// </summary>
        public static ECUC_MODULE_DEF FromXml(string sXml)
        {
            // The scanner is created on the whole string with the element name and is disposed by
            // the using block even when parsing throws.
            using( var s = new XmlScanner(sXml, "ECUC-MODULE-DEF", false) )
            {
                // The end-tag flag is discarded here, so this entry point does not itself check
                // that a closing tag follows the content.
                return ECUC_MODULE_DEF.FromScanner(s, out _);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just past the element name, as the child calls below show:
        /// each one advances past "&lt;NAME" before calling its type's FromScanner. It reads the
        /// attributes, then the children in a fixed sequence. It reports through bScanEndTag
        /// whether the caller still has to consume a closing tag, which is true after '&gt;' and
        /// otherwise whatever ReadTagClose returns.
        /// </summary>
        internal static unsafe ECUC_MODULE_DEF FromScanner(XmlScanner s,
                                                   out bool bScanEndTag)
        {
            // The object starts with every field null. Any child that is not found keeps null,
            // which WriteXmlContent then treats as absent.
            ECUC_MODULE_DEF obj = new ECUC_MODULE_DEF();

            // reading attributes until '>' (mixed mode: also '/>')
            bool bS = false, bT = false, bUUID = false;
            // The loop reads attributes in any order until the start tag ends. Each pass either
            // reads one known attribute and continues, leaves the loop at the end of the tag, or
            // skips one unknown attribute.
            for(;;)
            {
                // Whitespace between attributes is skipped first, so every comparison below starts
                // at the first character of an attribute name or at the tag's end.
                s.SkipWhitespace();

                // The Reserve(5) call comes before the fixed-width reads at the current position.
                // It covers the widest comparison that follows from this position.
                s.Reserve(5U);
                s.CurrentAttribute = "S";
                // The annotated constant compares the start of the attribute as one unsigned word
                // against the S=" marker named in the comment. This replaces a
                // character-by-character comparison.
                if(*(uint*)&s.Data[s.Pos] == 3997779u) // S="
                {
                    s.Pos +=         (2u); // advance past S="
                    // A repeated S attribute throws UnexpectedAttribute instead of overwriting the
                    // first value, and the bS flag records that it was seen. T and UUID follow the
                    // same rule.
                    if(bS) throw new XmlScanException(Error.UnexpectedAttribute, "S", s.Location);
                    obj.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                // T is tested the same way as S. Only the constant differs, so at most one of the
                // two tests can match at a given position.
                if(*(uint*)&s.Data[s.Pos] == 3997780u) // T="
                {
                    s.Pos +=         (2u); // advance past T="
                    if(bT) throw new XmlScanException(Error.UnexpectedAttribute, "T", s.Location);
                    obj.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                // UUID is longer than one word. A cheap test of the first character, noted as 'U',
                // filters candidates first. Then a wide read and a short read at offset 4 are
                // compared, and their differences are OR'd together so that a single zero test
                // confirms both.
                if(*(ushort*)&s.Data[s.Pos] == 85 /*'U'*/ // UUID="
                  &&((*(long*)&s.Data[s.Pos]-19140611954507861L)
                    |(*(ushort*)&s.Data[s.Pos+4]-61)) == 0)
                {
                    s.Pos +=         (5u); // advance past UUID="
                    if(bUUID) throw new XmlScanException(Error.UnexpectedAttribute, "UUID", s.Location);
                    obj.m_UUID = s.ReadAttributeValue();
                    bUUID = true;
                    continue;
                }

                // The start tag ends either at '>' or at '/' followed by '>'. The loop is left
                // without consuming either, so that the code below can tell the two forms apart.
                if(*(ushort*)&s.Data[s.Pos] == 62 /*'>'*/
                || *(ushort*)&s.Data[s.Pos] == 47 /*'/'*/
                && *(ushort*)&s.Data[s.Pos+1] == 62 /*'>'*/)
                {
                    break;
                }
                // Any attribute that is not S, T or UUID, and is not the end of the tag, is
                // skipped rather than rejected, so extra attributes such as namespace declarations
                // do not stop parsing.
                s.SkipAttribute();
            }
            // CurrentAttribute is cleared once all attributes are read, so later errors raised
            // while reading children carry no attribute name.
            s.CurrentAttribute = null; // no more attributes

            /* mixed mode support */
            bScanEndTag = true;
            // A plain '>' means content follows: it is consumed here and bScanEndTag stays true,
            // so the children are read and the caller later consumes the closing tag.
            if(*(ushort*)&s.Data[s.Pos] == 62) // '>'
            {
                ++s.Pos;
            }
            else
            {
                // Any other ending goes to ReadTagClose, whose result becomes bScanEndTag. When it
                // is false, the children block below is skipped entirely.
                bScanEndTag = s.ReadTagClose();
            }

            // From here on each child has one slot in a fixed sequence. A slot pushes its tag
            // name, tries to match it, reads it if present, then pops. An element that appears out
            // of sequence matches no later slot and is left unread at the current position.
            if(bScanEndTag)
            {
                s.SkipWhitespace();
                // The tag name is pushed onto the scanner's TagStack one level deeper, and the
                // matching Depth-- after the slot restores the level. The push and the pop must
                // stay paired so that Depth is back at its entry value after every slot.
                s.Depth++; s.TagStack[s.Depth] = "SHORT-NAME";
                s.Reserve(12);
                // The first two tests, noted as '<' and 'S', reject most inputs cheaply. The wide
                // reads are then subtracted from their constants and OR'd together, which is zero
                // only when every word matches. IsNameEnd(11) then requires the name to stop
                // there, so <SHORT-NAME-FRAGMENTS or <SHORT-NAME-PATTERN does not match this slot.
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 83 /*'S'*/
                  &&((*(long*)&s.Data[s.Pos+1]-23081287397408851L)|
                     (*(long*)&s.Data[s.Pos+5]-18296208496590932L)|
                     (*(uint*)&s.Data[s.Pos+9]-4522061u))==0
                  &&s.IsNameEnd(11u))
                {
                    s.Pos +=         (11); // advance past <SHORT-NAME
                    // The child parser reads the child's own attributes and content, and reports
                    // in bX whether a separate closing tag still has to be read here.
                    obj.m_SHORT_NAME = IDENTIFIER.FromScanner(s, out bool bX);
                    // When bX is false, no closing tag is expected, so the end-tag check and the
                    // advance below are skipped.
                    if(bX)
                    {
                        s.Reserve(13U);
                        // The same OR-of-differences test checks the closing tag. The first word
                        // is checked against a constant that is the same for every end tag in this
                        // method, followed by the same name constants as the opening match,
                        // shifted by one position.
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-23081287397408851L)|
                            (*(long*)&s.Data[s.Pos+6]-18296208496590932L)|
                            (*(uint*)&s.Data[s.Pos+10]-4522061u)) != 0 )
                        {
                            // Only a mismatch is reported here. The position is advanced past the
                            // expected end-tag length in either case.
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        // The position moves by 12, one more than the opening advance of 11,
                        // because the closing form of the name is one character longer.
                        // Reserve(13) above covers those 12 plus the character tested next.
                        s.Pos +=         (12); // advance past </SHORT-NAME
                        // A '>' right after the name is consumed directly. Any other character is
                        // left to SkipToTagEnd, so whatever appears before the closing bracket is
                        // passed over.
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child: if its slot does not match, parsing
                    // stops with MismatchTag, while every later slot simply leaves its field null.
                    throw new XmlScanException(Error.MismatchTag, "SHORT-NAME", s.Location);
                }
                // The pop and the whitespace skip prepare the position for the next slot, which
                // again expects to start at '<'.
                s.Depth--;
                s.SkipWhitespace();
                // This slot starts with the same prefix as SHORT-NAME. It is reached only after
                // the SHORT-NAME slot, and IsNameEnd(21) in that earlier slot's pattern is what
                // kept this longer name from being taken there.
                s.Depth++; s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Reserve(22) is one more than the 21 that a match advances, which covers the
                // character that IsNameEnd(21) looks at.
                s.Reserve(22);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 83 /*'S'*/
                  &&((*(long*)&s.Data[s.Pos+1]-23081287397408851L)|
                     (*(long*)&s.Data[s.Pos+5]-18296208496590932L)|
                     (*(long*)&s.Data[s.Pos+9]-19703441647796301L)|
                     (*(long*)&s.Data[s.Pos+13]-21673878153658450L)|
                     (*(long*)&s.Data[s.Pos+17]-23362783849349189L))==0
                  &&s.IsNameEnd(21u))
                {
                    s.Pos +=         (21); // advance past <SHORT-NAME-FRAGMENTS
                    // When this slot does not match, the field stays null and nothing is consumed,
                    // so the same position is tried next against LONG-NAME.
                    obj.m_SHORT_NAME_FRAGMENTS = ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(23U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-23081287397408851L)|
                            (*(long*)&s.Data[s.Pos+6]-18296208496590932L)|
                            (*(long*)&s.Data[s.Pos+10]-19703441647796301L)|
                            (*(long*)&s.Data[s.Pos+14]-21673878153658450L)|
                            (*(long*)&s.Data[s.Pos+18]-23362783849349189L)) != 0 )
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Pos +=         (22); // advance past </SHORT-NAME-FRAGMENTS
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // LONG-NAME uses the same slot pattern. Reserve(11) for an advance of 10, and
                // Reserve(12) for a closing advance of 11, follow the one-extra rule seen in the
                // slots above.
                s.Depth++; s.TagStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 76 /*'L'*/
                  &&((*(long*)&s.Data[s.Pos+1]-19985058359083084L)|
                     (*(long*)&s.Data[s.Pos+5]-21673852384706605L)|
                     (*(ushort*)&s.Data[s.Pos+9]-69))==0
                  &&s.IsNameEnd(10u))
                {
                    s.Pos +=         (10); // advance past <LONG-NAME
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(12U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-19985058359083084L)|
                            (*(long*)&s.Data[s.Pos+6]-21673852384706605L)|
                            (*(ushort*)&s.Data[s.Pos+10]-69)) != 0 )
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.Pos +=         (11); // advance past </LONG-NAME
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // DESC is short enough that the name check after the first-character tests needs
                // only one wide comparison. The closing check adds only the common first word to
                // that comparison.
                s.Depth++; s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 68 /*'D'*/
                  &&(*(long*)&s.Data[s.Pos+1]-18859179926421572L)==0
                  &&s.IsNameEnd(5u))
                {
                    s.Pos +=         (5); // advance past <DESC
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(7U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-18859179926421572L)) != 0 )
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        s.Pos +=         (6); // advance past </DESC
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // CATEGORY is parsed as CATEGORY_STRING here, the same type whose name
                // WriteXmlContent passes as the xsi type for this child.
                s.Depth++; s.TagStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 67 /*'C'*/
                  &&((*(long*)&s.Data[s.Pos+1]-19422134174548035L)|
                     (*(long*)&s.Data[s.Pos+5]-25051625119744071L))==0
                  &&s.IsNameEnd(9u))
                {
                    s.Pos +=         (9); // advance past <CATEGORY
                    obj.m_CATEGORY = CATEGORY_STRING.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(11U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-19422134174548035L)|
                            (*(long*)&s.Data[s.Pos+6]-25051625119744071L)) != 0 )
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.Pos +=         (10); // advance past </CATEGORY
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ADMIN-DATA and the later ANNOTATIONS slot both start with the character tested
                // as 'A'. The wide comparisons after that first-character test are what separate
                // them.
                s.Depth++; s.TagStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 65 /*'A'*/
                  &&((*(long*)&s.Data[s.Pos+1]-20548004016816193L)|
                     (*(long*)&s.Data[s.Pos+5]-18296165546917966L)|
                     (*(uint*)&s.Data[s.Pos+9]-4259924u))==0
                  &&s.IsNameEnd(11u))
                {
                    s.Pos +=         (11); // advance past <ADMIN-DATA
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(13U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-20548004016816193L)|
                            (*(long*)&s.Data[s.Pos+6]-18296165546917966L)|
                            (*(uint*)&s.Data[s.Pos+10]-4259924u)) != 0 )
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.Pos +=         (12); // advance past </ADMIN-DATA
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // INTRODUCTION is read into the inherited field with DOCUMENTATION_BLOCK, which
                // matches the type written for it in WriteXmlContent.
                s.Depth++; s.TagStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 73 /*'I'*/
                  &&((*(long*)&s.Data[s.Pos+1]-23081308872638537L)|
                     (*(long*)&s.Data[s.Pos+5]-18859188516290639L)|
                     (*(long*)&s.Data[s.Pos+9]-21955387490631764L))==0
                  &&s.IsNameEnd(13u))
                {
                    s.Pos +=         (13); // advance past <INTRODUCTION
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(15U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-23081308872638537L)|
                            (*(long*)&s.Data[s.Pos+6]-18859188516290639L)|
                            (*(long*)&s.Data[s.Pos+10]-21955387490631764L)) != 0 )
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        s.Pos +=         (14); // advance past </INTRODUCTION
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ANNOTATIONS finishes its comparison with a word read and a short read at offsets
                // 9 and 11, because its length does not fit a whole number of wide reads.
                s.Depth++; s.TagStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 65 /*'A'*/
                  &&((*(long*)&s.Data[s.Pos+1]-22236858172702785L)|
                     (*(long*)&s.Data[s.Pos+5]-20548034081390676L)|
                     (*(uint*)&s.Data[s.Pos+9]-5111887u)|
                     (*(ushort*)&s.Data[s.Pos+11]-83))==0
                  &&s.IsNameEnd(12u))
                {
                    s.Pos +=         (12); // advance past <ANNOTATIONS
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(14U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-22236858172702785L)|
                            (*(long*)&s.Data[s.Pos+6]-20548034081390676L)|
                            (*(uint*)&s.Data[s.Pos+10]-5111887u)|
                            (*(ushort*)&s.Data[s.Pos+12]-83)) != 0 )
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        s.Pos +=         (13); // advance past </ANNOTATIONS
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // VARIATION-POINT is the first slot that fills a field declared in this class
                // rather than inherited. Its reader is named with its full namespace, which
                // separates the type from the property of the same name.
                s.Depth++; s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 86 /*'V'*/
                  &&((*(long*)&s.Data[s.Pos+1]-20548025491456086L)|
                     (*(long*)&s.Data[s.Pos+5]-22236836698259521L)|
                     (*(long*)&s.Data[s.Pos+9]-22236866760474702L)|
                     (*(uint*)&s.Data[s.Pos+13]-5111881u)|
                     (*(ushort*)&s.Data[s.Pos+15]-84))==0
                  &&s.IsNameEnd(16u))
                {
                    s.Pos +=         (16); // advance past <VARIATION-POINT
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(18U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-20548025491456086L)|
                            (*(long*)&s.Data[s.Pos+6]-22236836698259521L)|
                            (*(long*)&s.Data[s.Pos+10]-22236866760474702L)|
                            (*(uint*)&s.Data[s.Pos+14]-5111881u)|
                            (*(ushort*)&s.Data[s.Pos+16]-84)) != 0 )
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.Pos +=         (17); // advance past </VARIATION-POINT
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // BLUEPRINT-POLICYS is read with this class's own policy list type. If it is
                // absent the field stays null and is not written back out.
                s.Depth++; s.TagStack[s.Depth] = "BLUEPRINT-POLICYS";
                s.Reserve(19);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 66 /*'B'*/
                  &&((*(long*)&s.Data[s.Pos+1]-19422138470236226L)|
                     (*(long*)&s.Data[s.Pos+5]-21955361721417808L)|
                     (*(long*)&s.Data[s.Pos+9]-22236866760474708L)|
                     (*(long*)&s.Data[s.Pos+13]-25051560694841420L)|
                     (*(ushort*)&s.Data[s.Pos+17]-83))==0
                  &&s.IsNameEnd(18u))
                {
                    s.Pos +=         (18); // advance past <BLUEPRINT-POLICYS
                    obj.m_BLUEPRINT_POLICYS = ECUC_MODULE_DEFBLUEPRINT_POLICYS.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(20U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-19422138470236226L)|
                            (*(long*)&s.Data[s.Pos+6]-21955361721417808L)|
                            (*(long*)&s.Data[s.Pos+10]-22236866760474708L)|
                            (*(long*)&s.Data[s.Pos+14]-25051560694841420L)|
                            (*(ushort*)&s.Data[s.Pos+18]-83)) != 0 )
                        {
                            s.ReportEndTagMismatch("BLUEPRINT-POLICYS");
                        }
                        s.Pos +=         (19); // advance past </BLUEPRINT-POLICYS
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // SHORT-NAME-PATTERN shares the opening characters of SHORT-NAME. Only the later
                // wide comparisons and IsNameEnd(19) tell it apart from SHORT-NAME and
                // SHORT-NAME-FRAGMENTS.
                s.Depth++; s.TagStack[s.Depth] = "SHORT-NAME-PATTERN";
                s.Reserve(20);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 83 /*'S'*/
                  &&((*(long*)&s.Data[s.Pos+1]-23081287397408851L)|
                     (*(long*)&s.Data[s.Pos+5]-18296208496590932L)|
                     (*(long*)&s.Data[s.Pos+9]-22518191414902861L)|
                     (*(long*)&s.Data[s.Pos+13]-19422134175793217L)|
                     (*(uint*)&s.Data[s.Pos+17]-5111890u))==0
                  &&s.IsNameEnd(19u))
                {
                    s.Pos +=         (19); // advance past <SHORT-NAME-PATTERN
                    obj.m_SHORT_NAME_PATTERN = STRING.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(21U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-23081287397408851L)|
                            (*(long*)&s.Data[s.Pos+6]-18296208496590932L)|
                            (*(long*)&s.Data[s.Pos+10]-22518191414902861L)|
                            (*(long*)&s.Data[s.Pos+14]-19422134175793217L)|
                            (*(uint*)&s.Data[s.Pos+18]-5111890u)) != 0 )
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-PATTERN");
                        }
                        s.Pos +=         (20); // advance past </SHORT-NAME-PATTERN
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // RELATED-TRACE-ITEM-REF is the longest name so far, so it needs five wide reads
                // plus one word read, with Reserve(24) for an opening advance of 23.
                s.Depth++; s.TagStack[s.Depth] = "RELATED-TRACE-ITEM-REF";
                s.Reserve(24);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 82 /*'R'*/
                  &&((*(long*)&s.Data[s.Pos+1]-18296199908229202L)|
                     (*(long*)&s.Data[s.Pos+5]-12666666014277716L)|
                     (*(long*)&s.Data[s.Pos+9]-18859102617862228L)|
                     (*(long*)&s.Data[s.Pos+13]-23644211579256901L)|
                     (*(long*)&s.Data[s.Pos+17]-23081141368848453L)|
                     (*(uint*)&s.Data[s.Pos+21]-4587589u))==0
                  &&s.IsNameEnd(23u))
                {
                    s.Pos +=         (23); // advance past <RELATED-TRACE-ITEM-REF
                    obj.m_RELATED_TRACE_ITEM_REF = ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(25U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-18296199908229202L)|
                            (*(long*)&s.Data[s.Pos+6]-12666666014277716L)|
                            (*(long*)&s.Data[s.Pos+10]-18859102617862228L)|
                            (*(long*)&s.Data[s.Pos+14]-23644211579256901L)|
                            (*(long*)&s.Data[s.Pos+18]-23081141368848453L)|
                            (*(uint*)&s.Data[s.Pos+22]-4587589u)) != 0 )
                        {
                            s.ReportEndTagMismatch("RELATED-TRACE-ITEM-REF");
                        }
                        s.Pos +=         (24); // advance past </RELATED-TRACE-ITEM-REF
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ECUC-VALIDATION-CONDS and the following ECUC-COND share the first wide
                // comparison. The second wide comparison and the IsNameEnd offsets, 22 against 10,
                // are what separate them.
                s.Depth++; s.TagStack[s.Depth] = "ECUC-VALIDATION-CONDS";
                s.Reserve(23);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 69 /*'E'*/
                  &&((*(long*)&s.Data[s.Pos+1]-18859188516225093L)|
                     (*(long*)&s.Data[s.Pos+5]-21392377408520237L)|
                     (*(long*)&s.Data[s.Pos+9]-23644177221025865L)|
                     (*(long*)&s.Data[s.Pos+13]-12666708964606025L)|
                     (*(long*)&s.Data[s.Pos+17]-19140633428951107L)|
                     (*(ushort*)&s.Data[s.Pos+21]-83))==0
                  &&s.IsNameEnd(22u))
                {
                    s.Pos +=         (22); // advance past <ECUC-VALIDATION-CONDS
                    obj.m_ECUC_VALIDATION_CONDS = ECUC_MODULE_DEFECUC_VALIDATION_CONDS.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(24U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-18859188516225093L)|
                            (*(long*)&s.Data[s.Pos+6]-21392377408520237L)|
                            (*(long*)&s.Data[s.Pos+10]-23644177221025865L)|
                            (*(long*)&s.Data[s.Pos+14]-12666708964606025L)|
                            (*(long*)&s.Data[s.Pos+18]-19140633428951107L)|
                            (*(ushort*)&s.Data[s.Pos+22]-83)) != 0 )
                        {
                            s.ReportEndTagMismatch("ECUC-VALIDATION-CONDS");
                        }
                        s.Pos +=         (23); // advance past </ECUC-VALIDATION-CONDS
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // ECUC-COND is read as ECUC_CONDITION_SPECIFICATION into a field declared in this
                // class.
                s.Depth++; s.TagStack[s.Depth] = "ECUC-COND";
                s.Reserve(11);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 69 /*'E'*/
                  &&((*(long*)&s.Data[s.Pos+1]-18859188516225093L)|
                     (*(long*)&s.Data[s.Pos+5]-21955387490238509L)|
                     (*(ushort*)&s.Data[s.Pos+9]-68))==0
                  &&s.IsNameEnd(10u))
                {
                    s.Pos +=         (10); // advance past <ECUC-COND
                    obj.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(12U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-18859188516225093L)|
                            (*(long*)&s.Data[s.Pos+6]-21955387490238509L)|
                            (*(ushort*)&s.Data[s.Pos+10]-68)) != 0 )
                        {
                            s.ReportEndTagMismatch("ECUC-COND");
                        }
                        s.Pos +=         (11); // advance past </ECUC-COND
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // LOWER-MULTIPLICITY and UPPER-MULTIPLICITY use the same reader type, and they
                // differ only in the first character test and the first wide comparison.
                s.Depth++; s.TagStack[s.Depth] = "LOWER-MULTIPLICITY";
                s.Reserve(20);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 76 /*'L'*/
                  &&((*(long*)&s.Data[s.Pos+1]-19422147060367436L)|
                     (*(long*)&s.Data[s.Pos+5]-23925703735836754L)|
                     (*(long*)&s.Data[s.Pos+9]-22518311674970188L)|
                     (*(long*)&s.Data[s.Pos+13]-20547961067470924L)|
                     (*(uint*)&s.Data[s.Pos+17]-5832788u))==0
                  &&s.IsNameEnd(19u))
                {
                    s.Pos +=         (19); // advance past <LOWER-MULTIPLICITY
                    obj.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(21U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-19422147060367436L)|
                            (*(long*)&s.Data[s.Pos+6]-23925703735836754L)|
                            (*(long*)&s.Data[s.Pos+10]-22518311674970188L)|
                            (*(long*)&s.Data[s.Pos+14]-20547961067470924L)|
                            (*(uint*)&s.Data[s.Pos+18]-5832788u)) != 0 )
                        {
                            s.ReportEndTagMismatch("LOWER-MULTIPLICITY");
                        }
                        s.Pos +=         (20); // advance past </LOWER-MULTIPLICITY
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // UPPER-MULTIPLICITY is tried before UPPER-MULTIPLICITY-INFINITE. IsNameEnd(19)
                // keeps the longer name out of this slot, so <UPPER-MULTIPLICITY-INFINITE falls
                // through to the next slot.
                s.Depth++; s.TagStack[s.Depth] = "UPPER-MULTIPLICITY";
                s.Reserve(20);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 85 /*'U'*/
                  &&((*(long*)&s.Data[s.Pos+1]-19422116995661909L)|
                     (*(long*)&s.Data[s.Pos+5]-23925703735836754L)|
                     (*(long*)&s.Data[s.Pos+9]-22518311674970188L)|
                     (*(long*)&s.Data[s.Pos+13]-20547961067470924L)|
                     (*(uint*)&s.Data[s.Pos+17]-5832788u))==0
                  &&s.IsNameEnd(19u))
                {
                    s.Pos +=         (19); // advance past <UPPER-MULTIPLICITY
                    obj.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(21U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-19422116995661909L)|
                            (*(long*)&s.Data[s.Pos+6]-23925703735836754L)|
                            (*(long*)&s.Data[s.Pos+10]-22518311674970188L)|
                            (*(long*)&s.Data[s.Pos+14]-20547961067470924L)|
                            (*(uint*)&s.Data[s.Pos+18]-5832788u)) != 0 )
                        {
                            s.ReportEndTagMismatch("UPPER-MULTIPLICITY");
                        }
                        s.Pos +=         (20); // advance past </UPPER-MULTIPLICITY
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // UPPER-MULTIPLICITY-INFINITE needs the widest check in this method: six wide
                // reads, one word read and one short read, with Reserve(29) for an advance of 28
                // and Reserve(30) for the closing advance of 29.
                s.Depth++; s.TagStack[s.Depth] = "UPPER-MULTIPLICITY-INFINITE";
                s.Reserve(29);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 85 /*'U'*/
                  &&((*(long*)&s.Data[s.Pos+1]-19422116995661909L)|
                     (*(long*)&s.Data[s.Pos+5]-23925703735836754L)|
                     (*(long*)&s.Data[s.Pos+9]-22518311674970188L)|
                     (*(long*)&s.Data[s.Pos+13]-20547961067470924L)|
                     (*(long*)&s.Data[s.Pos+17]-20547866579238996L)|
                     (*(long*)&s.Data[s.Pos+21]-21955361720631374L)|
                     (*(uint*)&s.Data[s.Pos+25]-5505097u)|
                     (*(ushort*)&s.Data[s.Pos+27]-69))==0
                  &&s.IsNameEnd(28u))
                {
                    s.Pos +=         (28); // advance past <UPPER-MULTIPLICITY-INFINITE
                    obj.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN_VALUE_VARIATION_POINT.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(30U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-19422116995661909L)|
                            (*(long*)&s.Data[s.Pos+6]-23925703735836754L)|
                            (*(long*)&s.Data[s.Pos+10]-22518311674970188L)|
                            (*(long*)&s.Data[s.Pos+14]-20547961067470924L)|
                            (*(long*)&s.Data[s.Pos+18]-20547866579238996L)|
                            (*(long*)&s.Data[s.Pos+22]-21955361720631374L)|
                            (*(uint*)&s.Data[s.Pos+26]-5505097u)|
                            (*(ushort*)&s.Data[s.Pos+28]-69)) != 0 )
                        {
                            s.ReportEndTagMismatch("UPPER-MULTIPLICITY-INFINITE");
                        }
                        s.Pos +=         (29); // advance past </UPPER-MULTIPLICITY-INFINITE
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // SCOPE is read as ECUC_SCOPE_ENUM. Only one wide comparison and one short read
                // follow the first-character tests.
                s.Depth++; s.TagStack[s.Depth] = "SCOPE";
                s.Reserve(7);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 83 /*'S'*/
                  &&((*(long*)&s.Data[s.Pos+1]-22518337443659859L)|
                     (*(ushort*)&s.Data[s.Pos+5]-69))==0
                  &&s.IsNameEnd(6u))
                {
                    s.Pos +=         (6); // advance past <SCOPE
                    obj.m_SCOPE = ECUC_SCOPE_ENUM.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(8U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-22518337443659859L)|
                            (*(ushort*)&s.Data[s.Pos+6]-69)) != 0 )
                        {
                            s.ReportEndTagMismatch("SCOPE");
                        }
                        s.Pos +=         (7); // advance past </SCOPE
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // API-SERVICE-PREFIX is read as C_IDENTIFIER. Any rules on its content are left to
                // that type's reader.
                s.Depth++; s.TagStack[s.Depth] = "API-SERVICE-PREFIX";
                s.Reserve(20);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 65 /*'A'*/
                  &&((*(long*)&s.Data[s.Pos+1]-12666687489835073L)|
                     (*(long*)&s.Data[s.Pos+5]-24207200188956755L)|
                     (*(long*)&s.Data[s.Pos+9]-12666670309113929L)|
                     (*(long*)&s.Data[s.Pos+13]-19703544727863376L)|
                     (*(uint*)&s.Data[s.Pos+17]-5767241u))==0
                  &&s.IsNameEnd(19u))
                {
                    s.Pos +=         (19); // advance past <API-SERVICE-PREFIX
                    obj.m_API_SERVICE_PREFIX = C_IDENTIFIER.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(21U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-12666687489835073L)|
                            (*(long*)&s.Data[s.Pos+6]-24207200188956755L)|
                            (*(long*)&s.Data[s.Pos+10]-12666670309113929L)|
                            (*(long*)&s.Data[s.Pos+14]-19703544727863376L)|
                            (*(uint*)&s.Data[s.Pos+18]-5767241u)) != 0 )
                        {
                            s.ReportEndTagMismatch("API-SERVICE-PREFIX");
                        }
                        s.Pos +=         (20); // advance past </API-SERVICE-PREFIX
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // POST-BUILD-VARIANT-SUPPORT is read as BOOLEAN. If it is absent the field stays
                // null, which differs from a value read as false.
                s.Depth++; s.TagStack[s.Depth] = "POST-BUILD-VARIANT-SUPPORT";
                s.Reserve(28);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 80 /*'P'*/
                  &&((*(long*)&s.Data[s.Pos+1]-23644254531158096L)|
                     (*(long*)&s.Data[s.Pos+5]-20548038376423469L)|
                     (*(long*)&s.Data[s.Pos+9]-24207041275101260L)|
                     (*(long*)&s.Data[s.Pos+13]-18296187024179265L)|
                     (*(long*)&s.Data[s.Pos+17]-23362616346017870L)|
                     (*(long*)&s.Data[s.Pos+21]-22236866762768469L)|
                     (*(uint*)&s.Data[s.Pos+25]-5505106u))==0
                  &&s.IsNameEnd(27u))
                {
                    s.Pos +=         (27); // advance past <POST-BUILD-VARIANT-SUPPORT
                    obj.m_POST_BUILD_VARIANT_SUPPORT = BOOLEAN.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(29U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-23644254531158096L)|
                            (*(long*)&s.Data[s.Pos+6]-20548038376423469L)|
                            (*(long*)&s.Data[s.Pos+10]-24207041275101260L)|
                            (*(long*)&s.Data[s.Pos+14]-18296187024179265L)|
                            (*(long*)&s.Data[s.Pos+18]-23362616346017870L)|
                            (*(long*)&s.Data[s.Pos+22]-22236866762768469L)|
                            (*(uint*)&s.Data[s.Pos+26]-5505106u)) != 0 )
                        {
                            s.ReportEndTagMismatch("POST-BUILD-VARIANT-SUPPORT");
                        }
                        s.Pos +=         (28); // advance past </POST-BUILD-VARIANT-SUPPORT
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // REFINED-MODULE-DEF-REF has the same length as RELATED-TRACE-ITEM-REF and the
                // same end word. Only the earlier wide comparisons tell the two apart.
                s.Depth++; s.TagStack[s.Depth] = "REFINED-MODULE-DEF-REF";
                s.Reserve(24);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 82 /*'R'*/
                  &&((*(long*)&s.Data[s.Pos+1]-20547973952110674L)|
                     (*(long*)&s.Data[s.Pos+5]-12666666014277710L)|
                     (*(long*)&s.Data[s.Pos+9]-23925665083359309L)|
                     (*(long*)&s.Data[s.Pos+13]-19140491694374988L)|
                     (*(long*)&s.Data[s.Pos+17]-23081141368389701L)|
                     (*(uint*)&s.Data[s.Pos+21]-4587589u))==0
                  &&s.IsNameEnd(23u))
                {
                    s.Pos +=         (23); // advance past <REFINED-MODULE-DEF-REF
                    obj.m_REFINED_MODULE_DEF_REF = ECUC_MODULE_DEFREFINED_MODULE_DEF_REF.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(25U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-20547973952110674L)|
                            (*(long*)&s.Data[s.Pos+6]-12666666014277710L)|
                            (*(long*)&s.Data[s.Pos+10]-23925665083359309L)|
                            (*(long*)&s.Data[s.Pos+14]-19140491694374988L)|
                            (*(long*)&s.Data[s.Pos+18]-23081141368389701L)|
                            (*(uint*)&s.Data[s.Pos+22]-4587589u)) != 0 )
                        {
                            s.ReportEndTagMismatch("REFINED-MODULE-DEF-REF");
                        }
                        s.Pos +=         (24); // advance past </REFINED-MODULE-DEF-REF
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // SUPPORTED-CONFIG-VARIANTS and the SHORT-NAME-style slots all start with the
                // character tested as 'S'. The first wide comparison already differs, so these
                // slots reject each other before IsNameEnd is reached.
                s.Depth++; s.TagStack[s.Depth] = "SUPPORTED-CONFIG-VARIANTS";
                s.Reserve(27);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 83 /*'S'*/
                  &&((*(long*)&s.Data[s.Pos+1]-22518341739806803L)|
                     (*(long*)&s.Data[s.Pos+5]-19422134175662159L)|
                     (*(long*)&s.Data[s.Pos+9]-22236810925899844L)|
                     (*(long*)&s.Data[s.Pos+13]-19985036883656782L)|
                     (*(long*)&s.Data[s.Pos+17]-23081227268784173L)|
                     (*(long*)&s.Data[s.Pos+21]-23644233055404105L)|
                     (*(ushort*)&s.Data[s.Pos+25]-83))==0
                  &&s.IsNameEnd(26u))
                {
                    s.Pos +=         (26); // advance past <SUPPORTED-CONFIG-VARIANTS
                    obj.m_SUPPORTED_CONFIG_VARIANTS = ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(28U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-22518341739806803L)|
                            (*(long*)&s.Data[s.Pos+6]-19422134175662159L)|
                            (*(long*)&s.Data[s.Pos+10]-22236810925899844L)|
                            (*(long*)&s.Data[s.Pos+14]-19985036883656782L)|
                            (*(long*)&s.Data[s.Pos+18]-23081227268784173L)|
                            (*(long*)&s.Data[s.Pos+22]-23644233055404105L)|
                            (*(ushort*)&s.Data[s.Pos+26]-83)) != 0 )
                        {
                            s.ReportEndTagMismatch("SUPPORTED-CONFIG-VARIANTS");
                        }
                        s.Pos +=         (27); // advance past </SUPPORTED-CONFIG-VARIANTS
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                // CONTAINERS is the last slot. Whatever follows it, normally the element's own end
                // tag, is left for the caller, which bScanEndTag tells to expect it.
                s.Depth++; s.TagStack[s.Depth] = "CONTAINERS";
                s.Reserve(12);
                if(*(ushort*)&s.Data[s.Pos] == 60 /*'<'*/
                  &&*(ushort*)&s.Data[s.Pos+1] == 67 /*'C'*/
                  &&((*(long*)&s.Data[s.Pos+1]-23644233056321603L)|
                     (*(long*)&s.Data[s.Pos+5]-19422108405268545L)|
                     (*(uint*)&s.Data[s.Pos+9]-5439570u))==0
                  &&s.IsNameEnd(11u))
                {
                    s.Pos +=         (11); // advance past <CONTAINERS
                    obj.m_CONTAINERS = ECUC_MODULE_DEFCONTAINERS.FromScanner(s, out bool bX);
                    if(bX)
                    {
                        s.Reserve(13U);
                        if(((*(uint*)&s.Data[s.Pos]-3080252u)|
                            (*(long*)&s.Data[s.Pos+2]-23644233056321603L)|
                            (*(long*)&s.Data[s.Pos+6]-19422108405268545L)|
                            (*(uint*)&s.Data[s.Pos+10]-5439570u)) != 0 )
                        {
                            s.ReportEndTagMismatch("CONTAINERS");
                        }
                        s.Pos +=         (12); // advance past </CONTAINERS
                        if(*(ushort*)&s.Data[s.Pos] == 62){++s.Pos;}else{s.SkipToTagEnd();}
                    }
                }
                // After the last pop, Depth is back at its value on entry. The whitespace skip
                // leaves the position at the next markup for the caller.
                s.Depth--;
                s.SkipWhitespace();
            }
            else /* bScanEndTag = false*/
            {
                // When no content follows the start tag, only trailing whitespace is skipped, and
                // every child field stays null.
                s.SkipWhitespace();
            }
            // The object is returned with whatever slots matched filled in. A missing child is not
            // reported except SHORT-NAME, so callers must expect null in any other field.
            return /* ECUC_MODULE_DEF instance*/(obj);
        
        }/*internal static ECUC_MODULE_DEF FromScanner(XmlScanner s, out bool bScanEndTag)*/
    }/*public class ECUC_MODULE_DEF : ValreRex.ASLL.ARATPBluePrint*/
}/*ASLL*/
