using ValreRex.Xml.Dialects.File_ECUC_STRING_PARAM_DEF;
using System;
using System.Runtime;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Represents class ECUC_STRING_PARAM_DEF
    /// </summary>
    public partial class ECUC_STRING_PARAM_DEF : ARIdentifiable
    {
        protected ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF m_RELATED_TRACE_ITEM_REF;
        protected ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS m_ECUC_VALIDATION_CONDS;
        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_LOWER_MULTIPLICITY;
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY;
        protected BOOLEAN_VALUE_VARIATION_POINT m_UPPER_MULTIPLICITY_INFINITE;
        protected ECUC_SCOPE_ENUM m_SCOPE;
        protected ECUC_CONFIGURATION_CLASS_AFFECTION m_CONFIGURATION_CLASS_AFFECTION;
        protected ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES m_IMPLEMENTATION_CONFIG_CLASSES;
        protected ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES m_MULTIPLICITY_CONFIG_CLASSES;
        protected STRING m_ORIGIN;
        protected BOOLEAN m_POST_BUILD_VARIANT_MULTIPLICITY;
        protected BOOLEAN m_POST_BUILD_VARIANT_VALUE;
        protected BOOLEAN m_REQUIRES_INDEX;
        protected ECUC_STRING_PARAM_DEFVALUE_CONFIG_CLASSES m_VALUE_CONFIG_CLASSES;
        protected ECUC_DERIVATION_SPECIFICATION m_DERIVATION;
        protected BOOLEAN m_SYMBOLIC_NAME_VALUE;
        protected BOOLEAN m_WITH_AUTO;
        protected ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS m_ECUC_STRING_PARAM_DEF_VARIANTS;

        /// <summary>
        /// Fragments of the short name of this element.
        /// </summary>
        public ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Reference to a trace item, which gives a rationale why this
        /// element was derived.
        /// Tags: atp.Splitkey=traceItemRef
        /// </summary>
        public ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF RELATED_TRACE_ITEM_REF
        {
            get { return m_RELATED_TRACE_ITEM_REF; }
            set { m_RELATED_TRACE_ITEM_REF = value; }
        }

        /// <summary>
        /// The validation conditions attached to this parameter.
        /// Tags: xml.sequenceOffset="-115"
        /// </summary>
        public ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS ECUC_VALIDATION_CONDS
        {
            get { return m_ECUC_VALIDATION_CONDS; }
            set { m_ECUC_VALIDATION_CONDS = value; }
        }

        /// <summary>
        /// This attribute defines the configuration condition that must
        /// hold for this parameter type to be visible in lower code
        /// levels. If this attribute is defined with an empty condition,
        /// it is treated as though the attribute is missing and no
        /// condition is used.
        /// If the attribute value is missing, the parameter is visible
        /// in all code levels.
        /// This condition shall be satisfied within container
        /// definition, but is not considered when configuring
        /// descendants of this container. If the parameters existence
        /// shall be dependent on the existence of descendant parameters,
        /// <tt>ECUC-REFERENCE-DEF</tt>s shall be used.
        /// It is not permitted to configure this attribute in the lower
        /// level (CPD/CPT) part of the <tt>CONTAINER-DEF</tt> subtree.
        /// Condition (if any) is calculated and checked against when
        /// processing the configuration file.
        /// This condition is evaluated after all derivation has been
        /// completed.
        /// Tags: xml.sequenceOffset="-85"
        /// </summary>
        public ECUC_CONDITION_SPECIFICATION ECUC_COND
        {
            get { return m_ECUC_COND; }
            set { m_ECUC_COND = value; }
        }

        /// <summary>
        /// Lower multiplicity of this configuration item
        /// Tags: xml.sequenceOffset="-100"
        /// </summary>
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT LOWER_MULTIPLICITY
        {
            get { return m_LOWER_MULTIPLICITY; }
            set { m_LOWER_MULTIPLICITY = value; }
        }

        /// <summary>
        /// Upper multiplicity of this configuration item
        /// Tags: xml.sequenceOffset="-95"
        /// </summary>
        public POSITIVE_INTEGER_VALUE_VARIATION_POINT UPPER_MULTIPLICITY
        {
            get { return m_UPPER_MULTIPLICITY; }
            set { m_UPPER_MULTIPLICITY = value; }
        }

        /// <summary>
        /// Determines if the upper multiplicity is infinite.
        /// Attention:
        /// The attribute UPPER-MULTIPLICITY-INFINITE has only temporary
        /// character
        /// and is not part of the meta model.
        /// Presence of UPPER-MULTIPLICITY-INFINITE = true is expected to
        /// implicate
        /// undefined UPPER-MULTIPLICITY. The oppposite is not
        /// necessarily true.
        /// Once the constructs in TPS for processing the upper
        /// multiplicity are
        /// mature enough to not require presence of an exactly defined
        /// UPPER-MULTIPLICITY,
        /// UPPER-MULTIPLICITY-INFINITE will be removed without further
        /// notice.
        /// Concrete values to be found in UPPER-MULTIPLICITY overwrite
        /// the information
        /// about infinity.
        /// Tags: xml.sequenceOffset="-94"
        /// </summary>
        public BOOLEAN_VALUE_VARIATION_POINT UPPER_MULTIPLICITY_INFINITE
        {
            get { return m_UPPER_MULTIPLICITY_INFINITE; }
            set { m_UPPER_MULTIPLICITY_INFINITE = value; }
        }

        /// <summary>
        /// Determines if this string parameter shall be restricted to a
        /// certain
        /// scope in the container tree (e.g. decorrelation purpose).
        /// This attribute controls appearance/existance of sub-elements
        /// of
        /// this <tt>ECUC-STRING-PARAM-DEF</tt> in
        /// <tt>ECUC-PARAM-CONF-CONTAINER-DEF</tt>s.
        /// Internal means that these sub-elements may exists only among
        /// sub-containers of a <tt>ECUC-MODULE-CONFIGURATION-
        /// VALUES</tt>.
        /// Tags: xml.sequenceOffset="-80"
        /// </summary>
        public ECUC_SCOPE_ENUM SCOPE
        {
            get { return m_SCOPE; }
            set { m_SCOPE = value; }
        }

        /// <summary>
        /// Specifies constraints between configuration class of this
        /// parameter and the configuration classes of the owning
        /// tt>IM</tt>s of the parameter.
        /// Tags: xml.sequenceOffset="-75"
        /// </summary>
        public ECUC_CONFIGURATION_CLASS_AFFECTION CONFIGURATION_CLASS_AFFECTION
        {
            get { return m_CONFIGURATION_CLASS_AFFECTION; }
            set { m_CONFIGURATION_CLASS_AFFECTION = value; }
        }

        /// <summary>
        /// Control of implementation configuration class settings
        /// Tags: xml.sequenceOffset="-110"
        /// </summary>
        public ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES IMPLEMENTATION_CONFIG_CLASSES
        {
            get { return m_IMPLEMENTATION_CONFIG_CLASSES; }
            set { m_IMPLEMENTATION_CONFIG_CLASSES = value; }
        }

        /// <summary>
        /// Control of multiplicity configuration class settings
        /// Tags: xml.sequenceOffset="-93"
        /// </summary>
        public ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES MULTIPLICITY_CONFIG_CLASSES
        {
            get { return m_MULTIPLICITY_CONFIG_CLASSES; }
            set { m_MULTIPLICITY_CONFIG_CLASSES = value; }
        }

        /// <summary>
        /// The origin of this type of parameter
        /// Tags: xml.sequenceOffset="-105"
        /// </summary>
        public STRING ORIGIN
        {
            get { return m_ORIGIN; }
            set { m_ORIGIN = value; }
        }

        /// <summary>
        /// Specifies whether the multiplicity of the parameter can be
        /// changed post build time. (true for changeable)
        /// If the post build variant multiplicity flag is set for a
        /// configuration parameter, the altered multiplicity
        /// value shall be reflected by the number of instantiated
        /// instances of the configuration parameter.
        /// Note that any configuration parameter in a fix multiplicity
        /// post build capable
        /// sub-container implicit also inherits the fix multiplicity
        /// post build capability.
        /// Tags: xml.sequenceOffset="-88"
        /// </summary>
        public BOOLEAN POST_BUILD_VARIANT_MULTIPLICITY
        {
            get { return m_POST_BUILD_VARIANT_MULTIPLICITY; }
            set { m_POST_BUILD_VARIANT_MULTIPLICITY = value; }
        }

        /// <summary>
        /// Specifies whether the value of the parameter may be
        /// configured/changed post build time. (true for
        /// configurable)
        /// Whether the post build variant value flag is set or not set
        /// for a
        /// configuration parameter, has no impact on the handling of the
        /// configuration data for that parameter.
        /// Tags: xml.sequenceOffset="-92"
        /// </summary>
        public BOOLEAN POST_BUILD_VARIANT_VALUE
        {
            get { return m_POST_BUILD_VARIANT_VALUE; }
            set { m_POST_BUILD_VARIANT_VALUE = value; }
        }

        /// <summary>
        /// Control whether this value is an ECUC-TEXTUAL-PARAMETER-
        /// VALUE (true)
        /// or an ECUC-NUMERICAL-PARAM-VALUE (false).
        /// Tags: xml.sequenceOffset="-103"
        /// </summary>
        public BOOLEAN REQUIRES_INDEX
        {
            get { return m_REQUIRES_INDEX; }
            set { m_REQUIRES_INDEX = value; }
        }

        /// <summary>
        /// Configuration of the configuration classes for this parameter
        /// definition.
        /// Tags: xml.sequenceOffset="-102"
        /// </summary>
        public ECUC_STRING_PARAM_DEFVALUE_CONFIG_CLASSES VALUE_CONFIG_CLASSES
        {
            get { return m_VALUE_CONFIG_CLASSES; }
            set { m_VALUE_CONFIG_CLASSES = value; }
        }

        /// <summary>
        /// Definition of the calculation of the default value of this
        /// parameter
        /// This default value shall be overridden by an explicit value
        /// in a configuration. This explicit value does not override any
        /// derived values
        /// (i.e., derivation is applied after the explicit value is
        /// supplied).
        /// Tags: xml.sequenceOffset="-90"
        /// </summary>
        public ECUC_DERIVATION_SPECIFICATION DERIVATION
        {
            get { return m_DERIVATION; }
            set { m_DERIVATION = value; }
        }

        /// <summary>
        /// Controls whether the symbolic value are relative to the
        /// container in which
        /// it resides (restricted use only) or whether it is a
        /// a fully qualified value.
        /// Tags: xml.sequenceOffset="-78"
        /// </summary>
        public BOOLEAN SYMBOLIC_NAME_VALUE
        {
            get { return m_SYMBOLIC_NAME_VALUE; }
            set { m_SYMBOLIC_NAME_VALUE = value; }
        }

        /// <summary>
        /// Controls if auto receiving containers should be derived for
        /// this shortname
        /// Tags: xml.sequenceOffset="-68"
        /// </summary>
        public BOOLEAN WITH_AUTO
        {
            get { return m_WITH_AUTO; }
            set { m_WITH_AUTO = value; }
        }

        /// <summary>
        /// This represents a subset of all parameter types which has
        /// to be considered within variant handling.
        /// Tags: xml.sequenceOffset="-45"
        /// Tags: vh.latestBindingTime="blueprintDerivationTime"
        /// </summary>
        public ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS ECUC_STRING_PARAM_DEF_VARIANTS
        {
            get { return m_ECUC_STRING_PARAM_DEF_VARIANTS; }
            set { m_ECUC_STRING_PARAM_DEF_VARIANTS = value; }
        }

        /// <summary>
        /// Returns the XML representation of this class
        /// Tags: noTT
        /// </summary>
        /// <param name="sbXml">fill this stream</param>
        /// <param name="sTag">enclosing tag if not default, eg theCONTAINER or a SHORT-NAME</param>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType = "")
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            VXml(sbXml, sTag, sType);
            sbXml.AppendEol();
        }

        /// <summary>
        /// Returns the XML representation of this class
        /// </summary>
        /// <param name="sbXml">fill this stream</param>
        /// <param name="sTag">enclosing tag if not default, eg theCONTAINER or a SHORT-NAME</param>
        internal void VXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType = "")
        {
            Int32 nCacheSize = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8: 0) + 5 + (m_T!=null ? m_T.Length*8: 0) + 8 + (m_UUID!=null ? m_UUID.Length*8: 0) + 21 + 12;
            sbXml.SetCacheSize((UInt32) nCacheSize);
            sbXml.AppendChar('<');
            sbXml.Append(sTag);
            if (sType != "ECUC-STRING-PARAM-DEF")
            {
                sbXml.Append(" xsi:type=\"ECUC-STRING-PARAM-DEF\"");
            }
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.AppendChar('"');
            }
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.AppendChar('"');
            }
            if (m_UUID!=null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.AppendChar('"');
            }
            sbXml.AppendCharEol('>');
            if (m_SHORT_NAME != null) // optional?
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) // optional?
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) // optional?
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null) // optional?
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) // optional?
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null) // optional?
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null) // optional?
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null) // optional?
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_RELATED_TRACE_ITEM_REF != null) // optional?
            {
                m_RELATED_TRACE_ITEM_REF.ToXml(sbXml, "RELATED-TRACE-ITEM-REF", "ECUC-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF");
            }
            if (m_ECUC_VALIDATION_CONDS != null) // optional?
            {
                m_ECUC_VALIDATION_CONDS.ToXml(sbXml, "ECUC-VALIDATION-CONDS");
            }
            if (m_ECUC_COND != null) // optional?
            {
                m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            }
            if (m_LOWER_MULTIPLICITY != null) // optional?
            {
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_UPPER_MULTIPLICITY != null) // optional?
            {
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            }
            if (m_UPPER_MULTIPLICITY_INFINITE != null) // optional?
            {
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN-VALUE-VARIATION-POINT");
            }
            if (m_SCOPE != null) // optional?
            {
                m_SCOPE.ToXml(sbXml, "SCOPE", "ECUC-SCOPE-ENUM");
            }
            if (m_CONFIGURATION_CLASS_AFFECTION != null) // optional?
            {
                m_CONFIGURATION_CLASS_AFFECTION.ToXml(sbXml, "CONFIGURATION-CLASS-AFFECTION", "ECUC-CONFIGURATION-CLASS-AFFECTION");
            }
            if (m_IMPLEMENTATION_CONFIG_CLASSES != null) // optional?
            {
                m_IMPLEMENTATION_CONFIG_CLASSES.ToXml(sbXml, "IMPLEMENTATION-CONFIG-CLASSES");
            }
            if (m_MULTIPLICITY_CONFIG_CLASSES != null) // optional?
            {
                m_MULTIPLICITY_CONFIG_CLASSES.ToXml(sbXml, "MULTIPLICITY-CONFIG-CLASSES");
            }
            if (m_ORIGIN != null) // optional?
            {
                m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
            }
            if (m_POST_BUILD_VARIANT_MULTIPLICITY != null) // optional?
            {
                m_POST_BUILD_VARIANT_MULTIPLICITY.ToXml(sbXml, "POST-BUILD-VARIANT-MULTIPLICITY", "BOOLEAN");
            }
            if (m_POST_BUILD_VARIANT_VALUE != null) // optional?
            {
                m_POST_BUILD_VARIANT_VALUE.ToXml(sbXml, "POST-BUILD-VARIANT-VALUE", "BOOLEAN");
            }
            if (m_REQUIRES_INDEX != null) // optional?
            {
                m_REQUIRES_INDEX.ToXml(sbXml, "REQUIRES-INDEX", "BOOLEAN");
            }
            if (m_VALUE_CONFIG_CLASSES != null) // optional?
            {
                m_VALUE_CONFIG_CLASSES.ToXml(sbXml, "VALUE-CONFIG-CLASSES");
            }
            if (m_DERIVATION != null) // optional?
            {
                m_DERIVATION.ToXml(sbXml, "DERIVATION", "ECUC-DERIVATION-SPECIFICATION");
            }
            if (m_SYMBOLIC_NAME_VALUE != null) // optional?
            {
                m_SYMBOLIC_NAME_VALUE.ToXml(sbXml, "SYMBOLIC-NAME-VALUE", "BOOLEAN");
            }
            if (m_WITH_AUTO != null) // optional?
            {
                m_WITH_AUTO.ToXml(sbXml, "WITH-AUTO", "BOOLEAN");
            }
            if (m_ECUC_STRING_PARAM_DEF_VARIANTS != null) // optional?
            {
                m_ECUC_STRING_PARAM_DEF_VARIANTS.ToXml(sbXml, "ECUC-STRING-PARAM-DEF-VARIANTS");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Initializes a new instance of ECUC_STRING_PARAM_DEF from the string XML *
        /// </summary>
        /// <param name="sXml">valid XML string</param>
        /// Tags: noTT
        public static ECUC_STRING_PARAM_DEF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (global::Native.XmlStreamScanner aScanner = new global::Native.XmlStreamScanner(sXml, "ECUC-STRING-PARAM-DEF", false))
            {
                bool bScanEndTag;
                return ScanECUC_STRING_PARAM_DEF(aScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Entry point for entities in XML scan *
        /// </summary>
        /// <param name="s">XML scanner</param>
        /// <param name="bScanEndTag">correctly scanned end tag?</param>
        internal static ECUC_STRING_PARAM_DEF ScanECUC_STRING_PARAM_DEF(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ECUC_STRING_PARAM_DEF aObj = new ECUC_STRING_PARAM_DEF();
            bool bScanAttrS = false;
            bool bScanAttrT = false;
            bool bScanAttrUUID = false;

            do
            {
                s.CheckError();
                s.EnsureLen(5);
                s.AttrName = "S";
                if (s.IsTag("S="))
                {
                    s.XmlPos += 2;
                    if (bScanAttrS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SeT0015_DuplicateIdentifier, "S", s.CachedValue);
                    aObj.m_S = s.CachedValueString();
                    bScanAttrS = true;
                }
                else
                {
                    s.AttrName = "T";
                    if (s.IsTag("T="))
                    {
                        s.XmlPos += 2;
                        if (bScanAttrT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SeT0015_DuplicateIdentifier, "T", s.CachedValue);
                        aObj.m_T = s.CachedValueString();
                        bScanAttrT = true;
                    }
                    else
                    {
                        s.AttrName = "UUID";
                        if(s.IsTag("UUID="))
                        {
                            s.XmlPos += 5;
                            if (bScanAttrUUID) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SeT0015_DuplicateIdentifier, "UUID", s.CachedValue);
                            aObj.m_UUID = s.CachedValueString();
                            bScanAttrUUID = true;
                        }
                        else
                        {
                            if (s.IsTag(">") || s.IsTag("/>"))
                            {
                                break;
                            }
                            s.SkipAttribValue();
                        }
                    }
                }
            } while (true);

            s.AttrName = null;
            bScanEndTag = true;
            if (s.IsTag(">"))
            {
                s.XmlPos++;
            }
            else
            {
                bScanEndTag = s.SkipEndTag();
            }

            if (bScanEndTag)
            {
                s.CheckError();
                s.Push_UnexpectedTag("SHORT-NAME");
                s.EnsureLen(12);
                if (s.IsTag("<SHORT-NAME") && s.IsKeyword(11))
                {
                    s.XmlPos += 11; // over the <SHORT-NAME
                    bool bScanned4933774;
                    aObj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanIDENTIFIER(s, out bScanned4933774);
                    if (bScanned4933774)
                    {
                        s.EnsureLen(13);
                        if (!s.IsTag("</SHORT-NAME")) s.SkipUnknownElement("SHORT-NAME"); //end tag follows!
                        s.XmlPos += 12;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                else throw new Xml.Helper.XmlScanException(Xml.Helper.Error.SeT0006_MandatoryElementNotFoundInXml, "SHORT-NAME", s.CachedValue);
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("SHORT-NAME-FRAGMENTS");
                s.EnsureLen(22);
                if (s.IsTag("<SHORT-NAME-FRAGMENTS") && s.IsKeyword(21))
                {
                    s.XmlPos += 21; // over the <SHORT-NAME-FRAGMENTS
                    bool bScanned4881461;
                    aObj.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS.ScanECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS(s, out bScanned4881461);
                    if (bScanned4881461)
                    {
                        s.EnsureLen(23);
                        if (!s.IsTag("</SHORT-NAME-FRAGMENTS")) s.SkipUnknownElement("SHORT-NAME-FRAGMENTS"); //end tag follows!
                        s.XmlPos += 22;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("LONG-NAME");
                s.EnsureLen(11);
                if (s.IsTag("<LONG-NAME") && s.IsKeyword(10))
                {
                    s.XmlPos += 10; // over the <LONG-NAME
                    bool bScanned5046298;
                    aObj.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME(s, out bScanned5046298);
                    if (bScanned5046298)
                    {
                        s.EnsureLen(12);
                        if (!s.IsTag("</LONG-NAME")) s.SkipUnknownElement("LONG-NAME"); //end tag follows!
                        s.XmlPos += 11;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("DESC");
                s.EnsureLen(6);
                if (s.IsTag("<DESC") && s.IsKeyword(5))
                {
                    s.XmlPos += 5; // over the <DESC
                    bool bScanned4412228;
                    aObj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanned4412228);
                    if (bScanned4412228)
                    {
                        s.EnsureLen(7);
                        if (!s.IsTag("</DESC")) s.SkipUnknownElement("DESC"); //end tag follows!
                        s.XmlPos += 6;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("CATEGORY");
                s.EnsureLen(10);
                if (s.IsTag("<CATEGORY") && s.IsKeyword(9))
                {
                    s.XmlPos += 9; // over the <CATEGORY
                    bool bScanned5131402;
                    aObj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanCATEGORY_STRING(s, out bScanned5131402);
                    if (bScanned5131402)
                    {
                        s.EnsureLen(11);
                        if (!s.IsTag("</CATEGORY")) s.SkipUnknownElement("CATEGORY"); //end tag follows!
                        s.XmlPos += 10;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("ADMIN-DATA");
                s.EnsureLen(12);
                if (s.IsTag("<ADMIN-DATA") && s.IsKeyword(11))
                {
                    s.XmlPos += 11; // over the <ADMIN-DATA
                    bool bScanned4391556;
                    aObj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA(s, out bScanned4391556);
                    if (bScanned4391556)
                    {
                        s.EnsureLen(13);
                        if (!s.IsTag("</ADMIN-DATA")) s.SkipUnknownElement("ADMIN-DATA"); //end tag follows!
                        s.XmlPos += 12;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("INTRODUCTION");
                s.EnsureLen(14);
                if (s.IsTag("<INTRODUCTION") && s.IsKeyword(13))
                {
                    s.XmlPos += 13; // over the <INTRODUCTION
                    bool bScanned4967005;
                    aObj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK(s, out bScanned4967005);
                    if (bScanned4967005)
                    {
                        s.EnsureLen(15);
                        if (!s.IsTag("</INTRODUCTION")) s.SkipUnknownElement("INTRODUCTION"); //end tag follows!
                        s.XmlPos += 14;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("ANNOTATIONS");
                s.EnsureLen(13);
                if (s.IsTag("<ANNOTATIONS") && s.IsKeyword(12))
                {
                    s.XmlPos += 12; // over the <ANNOTATIONS
                    bool bScanned4391953;
                    aObj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS(s, out bScanned4391953);
                    if (bScanned4391953)
                    {
                        s.EnsureLen(14);
                        if (!s.IsTag("</ANNOTATIONS")) s.SkipUnknownElement("ANNOTATIONS"); //end tag follows!
                        s.XmlPos += 13;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("RELATED-TRACE-ITEM-REF");
                s.EnsureLen(24);
                if (s.IsTag("<RELATED-TRACE-ITEM-REF") && s.IsKeyword(23))
                {
                    s.XmlPos += 23; // over the <RELATED-TRACE-ITEM-REF
                    bool bScanned5045093;
                    aObj.m_RELATED_TRACE_ITEM_REF = ValreRex.ASLL.ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF.ScanECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF(s, out bScanned5045093);
                    if (bScanned5045093)
                    {
                        s.EnsureLen(25);
                        if (!s.IsTag("</RELATED-TRACE-ITEM-REF")) s.SkipUnknownElement("RELATED-TRACE-ITEM-REF"); //end tag follows!
                        s.XmlPos += 24;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("ECUC-VALIDATION-CONDS");
                s.EnsureLen(23);
                if (s.IsTag("<ECUC-VALIDATION-CONDS") && s.IsKeyword(22))
                {
                    s.XmlPos += 22; // over the <ECUC-VALIDATION-CONDS
                    bool bScanned5241013;
                    aObj.m_ECUC_VALIDATION_CONDS = ValreRex.ASLL.ECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS.ScanECUC_STRING_PARAM_DEFECUC_VALIDATION_CONDS(s, out bScanned5241013);
                    if (bScanned5241013)
                    {
                        s.EnsureLen(24);
                        if (!s.IsTag("</ECUC-VALIDATION-CONDS")) s.SkipUnknownElement("ECUC-VALIDATION-CONDS"); //end tag follows!
                        s.XmlPos += 23;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("ECUC-COND");
                s.EnsureLen(11);
                if (s.IsTag("<ECUC-COND") && s.IsKeyword(10))
                {
                    s.XmlPos += 10; // over the <ECUC-COND
                    bool bScanned4740940;
                    aObj.m_ECUC_COND = ValreRex.ASLL.ECUC_CONDITION_SPECIFICATION.ScanECUC_CONDITION_SPECIFICATION(s, out bScanned4740940);
                    if (bScanned4740940)
                    {
                        s.EnsureLen(12);
                        if (!s.IsTag("</ECUC-COND")) s.SkipUnknownElement("ECUC-COND"); //end tag follows!
                        s.XmlPos += 11;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("LOWER-MULTIPLICITY");
                s.EnsureLen(20);
                if (s.IsTag("<LOWER-MULTIPLICITY") && s.IsKeyword(19))
                {
                    s.XmlPos += 19; // over the <LOWER-MULTIPLICITY
                    bool bScanned5051330;
                    aObj.m_LOWER_MULTIPLICITY = ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanPOSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out bScanned5051330);
                    if (bScanned5051330)
                    {
                        s.EnsureLen(21);
                        if (!s.IsTag("</LOWER-MULTIPLICITY")) s.SkipUnknownElement("LOWER-MULTIPLICITY"); //end tag follows!
                        s.XmlPos += 20;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("UPPER-MULTIPLICITY");
                s.EnsureLen(20);
                if (s.IsTag("<UPPER-MULTIPLICITY") && s.IsKeyword(19))
                {
                    s.XmlPos += 19; // over the <UPPER-MULTIPLICITY
                    bool bScanned4851931;
                    aObj.m_UPPER_MULTIPLICITY = ValreRex.ASLL.POSITIVE_INTEGER_VALUE_VARIATION_POINT.ScanPOSITIVE_INTEGER_VALUE_VARIATION_POINT(s, out bScanned4851931);
                    if (bScanned4851931)
                    {
                        s.EnsureLen(21);
                        if (!s.IsTag("</UPPER-MULTIPLICITY")) s.SkipUnknownElement("UPPER-MULTIPLICITY"); //end tag follows!
                        s.XmlPos += 20;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("UPPER-MULTIPLICITY-INFINITE");
                s.EnsureLen(29);
                if (s.IsTag("<UPPER-MULTIPLICITY-INFINITE") && s.IsKeyword(28))
                {
                    s.XmlPos += 28; // over the <UPPER-MULTIPLICITY-INFINITE
                    bool bScanned5091107;
                    aObj.m_UPPER_MULTIPLICITY_INFINITE = ValreRex.ASLL.BOOLEAN_VALUE_VARIATION_POINT.ScanBOOLEAN_VALUE_VARIATION_POINT(s, out bScanned5091107);
                    if (bScanned5091107)
                    {
                        s.EnsureLen(30);
                        if (!s.IsTag("</UPPER-MULTIPLICITY-INFINITE")) s.SkipUnknownElement("UPPER-MULTIPLICITY-INFINITE"); //end tag follows!
                        s.XmlPos += 29;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("SCOPE");
                s.EnsureLen(7);
                if (s.IsTag("<SCOPE") && s.IsKeyword(6))
                {
                    s.XmlPos += 6; // over the <SCOPE
                    bool bScanned5176489;
                    aObj.m_SCOPE = ValreRex.ASLL.ECUC_SCOPE_ENUM.ScanECUC_SCOPE_ENUM(s, out bScanned5176489);
                    if (bScanned5176489)
                    {
                        s.EnsureLen(8);
                        if (!s.IsTag("</SCOPE")) s.SkipUnknownElement("SCOPE"); //end tag follows!
                        s.XmlPos += 7;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("CONFIGURATION-CLASS-AFFECTION");
                s.EnsureLen(31);
                if (s.IsTag("<CONFIGURATION-CLASS-AFFECTION") && s.IsKeyword(30))
                {
                    s.XmlPos += 30; // over the <CONFIGURATION-CLASS-AFFECTION
                    bool bScanned5310378;
                    aObj.m_CONFIGURATION_CLASS_AFFECTION = ValreRex.ASLL.ECUC_CONFIGURATION_CLASS_AFFECTION.ScanECUC_CONFIGURATION_CLASS_AFFECTION(s, out bScanned5310378);
                    if (bScanned5310378)
                    {
                        s.EnsureLen(32);
                        if (!s.IsTag("</CONFIGURATION-CLASS-AFFECTION")) s.SkipUnknownElement("CONFIGURATION-CLASS-AFFECTION"); //end tag follows!
                        s.XmlPos += 31;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("IMPLEMENTATION-CONFIG-CLASSES");
                s.EnsureLen(31);
                if (s.IsTag("<IMPLEMENTATION-CONFIG-CLASSES") && s.IsKeyword(30))
                {
                    s.XmlPos += 30; // over the <IMPLEMENTATION-CONFIG-CLASSES
                    bool bScanned5253914;
                    aObj.m_IMPLEMENTATION_CONFIG_CLASSES = ValreRex.ASLL.ECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES.ScanECUC_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES(s, out bScanned5253914);
                    if (bScanned5253914)
                    {
                        s.EnsureLen(32);
                        if (!s.IsTag("</IMPLEMENTATION-CONFIG-CLASSES")) s.SkipUnknownElement("IMPLEMENTATION-CONFIG-CLASSES"); //end tag follows!
                        s.XmlPos += 31;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("MULTIPLICITY-CONFIG-CLASSES");
                s.EnsureLen(29);
                if (s.IsTag("<MULTIPLICITY-CONFIG-CLASSES") && s.IsKeyword(28))
                {
                    s.XmlPos += 28; // over the <MULTIPLICITY-CONFIG-CLASSES
                    bool bScanned4329859;
                    aObj.m_MULTIPLICITY_CONFIG_CLASSES = ValreRex.ASLL.ECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES.ScanECUC_STRING_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES(s, out bScanned4329859);
                    if (bScanned4329859)
                    {
                        s.EnsureLen(30);
                        if (!s.IsTag("</MULTIPLICITY-CONFIG-CLASSES")) s.SkipUnknownElement("MULTIPLICITY-CONFIG-CLASSES"); //end tag follows!
                        s.XmlPos += 29;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("ORIGIN");
                s.EnsureLen(8);
                if (s.IsTag("<ORIGIN") && s.IsKeyword(7))
                {
                    s.XmlPos += 7; // over the <ORIGIN
                    bool bScanned5113005;
                    aObj.m_ORIGIN = ValreRex.ASLL.STRING.ScanSTRING(s, out bScanned5113005);
                    if (bScanned5113005)
                    {
                        s.EnsureLen(9);
                        if (!s.IsTag("</ORIGIN")) s.SkipUnknownElement("ORIGIN"); //end tag follows!
                        s.XmlPos += 8;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("POST-BUILD-VARIANT-MULTIPLICITY");
                s.EnsureLen(33);
                if (s.IsTag("<POST-BUILD-VARIANT-MULTIPLICITY") && s.IsKeyword(32))
                {
                    s.XmlPos += 32; // over the <POST-BUILD-VARIANT-MULTIPLICITY
                    bool bScanned5073322;
                    aObj.m_POST_BUILD_VARIANT_MULTIPLICITY = ValreRex.ASLL.BOOLEAN.ScanBOOLEAN(s, out bScanned5073322);
                    if (bScanned5073322)
                    {
                        s.EnsureLen(34);
                        if (!s.IsTag("</POST-BUILD-VARIANT-MULTIPLICITY")) s.SkipUnknownElement("POST-BUILD-VARIANT-MULTIPLICITY"); //end tag follows!
                        s.XmlPos += 33;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("POST-BUILD-VARIANT-VALUE");
                s.EnsureLen(26);
                if (s.IsTag("<POST-BUILD-VARIANT-VALUE") && s.IsKeyword(25))
                {
                    s.XmlPos += 25; // over the <POST-BUILD-VARIANT-VALUE
                    bool bScanned5780684;
                    aObj.m_POST_BUILD_VARIANT_VALUE = ValreRex.ASLL.BOOLEAN.ScanBOOLEAN(s, out bScanned5780684);
                    if (bScanned5780684)
                    {
                        s.EnsureLen(27);
                        if (!s.IsTag("</POST-BUILD-VARIANT-VALUE")) s.SkipUnknownElement("POST-BUILD-VARIANT-VALUE"); //end tag follows!
                        s.XmlPos += 26;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("REQUIRES-INDEX");
                s.EnsureLen(16);
                if (s.IsTag("<REQUIRES-INDEX") && s.IsKeyword(15))
                {
                    s.XmlPos += 15; // over the <REQUIRES-INDEX
                    bool bScanned5365371;
                    aObj.m_REQUIRES_INDEX = ValreRex.ASLL.BOOLEAN.ScanBOOLEAN(s, out bScanned5365371);
                    if (bScanned5365371)
                    {
                        s.EnsureLen(17);
                        if (!s.IsTag("</REQUIRES-INDEX")) s.SkipUnknownElement("REQUIRES-INDEX"); //end tag follows!
                        s.XmlPos += 16;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("VALUE-CONFIG-CLASSES");
                s.EnsureLen(22);
                if (s.IsTag("<VALUE-CONFIG-CLASSES") && s.IsKeyword(21))
                {
                    s.XmlPos += 21; // over the <VALUE-CONFIG-CLASSES
                    bool bScanned5131164;
                    aObj.m_VALUE_CONFIG_CLASSES = ValreRex.ASLL.ECUC_STRING_PARAM_DEFVALUE_CONFIG_CLASSES.ScanECUC_STRING_PARAM_DEFVALUE_CONFIG_CLASSES(s, out bScanned5131164);
                    if (bScanned5131164)
                    {
                        s.EnsureLen(23);
                        if (!s.IsTag("</VALUE-CONFIG-CLASSES")) s.SkipUnknownElement("VALUE-CONFIG-CLASSES"); //end tag follows!
                        s.XmlPos += 22;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("DERIVATION");
                s.EnsureLen(12);
                if (s.IsTag("<DERIVATION") && s.IsKeyword(11))
                {
                    s.XmlPos += 11; // over the <DERIVATION
                    bool bScanned5308963;
                    aObj.m_DERIVATION = ValreRex.ASLL.ECUC_DERIVATION_SPECIFICATION.ScanECUC_DERIVATION_SPECIFICATION(s, out bScanned5308963);
                    if (bScanned5308963)
                    {
                        s.EnsureLen(13);
                        if (!s.IsTag("</DERIVATION")) s.SkipUnknownElement("DERIVATION"); //end tag follows!
                        s.XmlPos += 12;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("SYMBOLIC-NAME-VALUE");
                s.EnsureLen(21);
                if (s.IsTag("<SYMBOLIC-NAME-VALUE") && s.IsKeyword(20))
                {
                    s.XmlPos += 20; // over the <SYMBOLIC-NAME-VALUE
                    bool bScanned4866621;
                    aObj.m_SYMBOLIC_NAME_VALUE = ValreRex.ASLL.BOOLEAN.ScanBOOLEAN(s, out bScanned4866621);
                    if (bScanned4866621)
                    {
                        s.EnsureLen(22);
                        if (!s.IsTag("</SYMBOLIC-NAME-VALUE")) s.SkipUnknownElement("SYMBOLIC-NAME-VALUE"); //end tag follows!
                        s.XmlPos += 21;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("WITH-AUTO");
                s.EnsureLen(11);
                if (s.IsTag("<WITH-AUTO") && s.IsKeyword(10))
                {
                    s.XmlPos += 10; // over the <WITH-AUTO
                    bool bScanned5130317;
                    aObj.m_WITH_AUTO = ValreRex.ASLL.BOOLEAN.ScanBOOLEAN(s, out bScanned5130317);
                    if (bScanned5130317)
                    {
                        s.EnsureLen(12);
                        if (!s.IsTag("</WITH-AUTO")) s.SkipUnknownElement("WITH-AUTO"); //end tag follows!
                        s.XmlPos += 11;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
                s.Push_UnexpectedTag("ECUC-STRING-PARAM-DEF-VARIANTS");
                s.EnsureLen(32);
                if (s.IsTag("<ECUC-STRING-PARAM-DEF-VARIANTS") && s.IsKeyword(31))
                {
                    s.XmlPos += 31; // over the <ECUC-STRING-PARAM-DEF-VARIANTS
                    bool bScanned6008948;
                    aObj.m_ECUC_STRING_PARAM_DEF_VARIANTS = ValreRex.ASLL.ECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS.ScanECUC_STRING_PARAM_DEFECUC_STRING_PARAM_DEF_VARIANTS(s, out bScanned6008948);
                    if (bScanned6008948)
                    {
                        s.EnsureLen(33);
                        if (!s.IsTag("</ECUC-STRING-PARAM-DEF-VARIANTS")) s.SkipUnknownElement("ECUC-STRING-PARAM-DEF-VARIANTS"); //end tag follows!
                        s.XmlPos += 32;
                        if (s.IsTag(">")) { s.XmlPos++; }
                        else s.SkipToTagEnd();
                    }
                }
                s.Pop();
                s.CheckError();
            }
            else
            {
                s.CheckError();
            }
            return aObj;
        }
    }
}
