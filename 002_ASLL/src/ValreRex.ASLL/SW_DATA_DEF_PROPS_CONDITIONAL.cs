/*
 * Converts one XML element to an object with 32 optional child fields, and back again. ToXml
 * writes the start tag, an optional xsi:type, any S and T attributes and then each non-null field
 * through that field's own ToXml, in a fixed order, before closing with the same tag. FromXml
 * wraps the input in a scanner and calls mcr. mcr reads S and T, then tries each child tag once in
 * that same order by comparing raw 2-byte units at the scanner position, and hands every match to
 * the child type's reader. The write order and the read order must stay in step, because an
 * element met out of order is not taken by any later read slot.
 */
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONAL;
using System;

#pragma warning disable 1591
#pragma warning disable 1572
#pragma warning disable 1573
#pragma warning disable 0114

namespace ValreRex.ASLL
{
    public partial class SW_DATA_DEF_PROPS_CONDITIONAL : ARObjectBase
    {
        #region Elements
        /// <summary>
        /// First in both directions. ToXml writes it first, as DISPLAY-PRESENTATION with type name
        /// DISPLAY-PRESENTATION-ENUM, and mcr fills it through DISPLAY_PRESENTATION_ENUM.nzi. Null
        /// means the element is left out on write and was absent on read.
        /// </summary>
        protected DISPLAY_PRESENTATION_ENUM m_DISPLAY_PRESENTATION;

        /// <summary>
        /// Each property reads and writes its field directly, with no checks. Assigning null is how
        /// a caller drops an element from the next ToXml output.
        /// </summary>
        public DISPLAY_PRESENTATION_ENUM DISPLAY_PRESENTATION
        {
            get { return m_DISPLAY_PRESENTATION; }
            set { m_DISPLAY_PRESENTATION=value; }
        }

        /// <summary>
        /// Second in order. It is written as STEP-SIZE with type name FLOAT and read by FLOAT.oan,
        /// so it is picked up only when it is the first child or follows DISPLAY-PRESENTATION.
        /// </summary>
        protected FLOAT m_STEP_SIZE;

        public FLOAT STEP_SIZE
        {
            get { return m_STEP_SIZE; }
            set { m_STEP_SIZE=value; }
        }

        /// <summary>
        /// Third in order. It is one of the four children whose ToXml receives a tag but no type
        /// name, and its nested class's mcb reads it when SW-VALUE-BLOCK-SIZE-MULTS is the next
        /// element.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS m_SW_VALUE_BLOCK_SIZE_MULTS;

        public SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS SW_VALUE_BLOCK_SIZE_MULTS
        {
            get { return m_SW_VALUE_BLOCK_SIZE_MULTS; }
            set { m_SW_VALUE_BLOCK_SIZE_MULTS=value; }
        }

        /// <summary>
        /// Fourth in order. It is written under ANNOTATIONS with no type name and filled from
        /// ANNOTATIONS.ohw. Like every field here, it stays null unless its tag is met in its own
        /// slot.
        /// </summary>
        protected ANNOTATIONS m_ANNOTATIONS;

        public ANNOTATIONS ANNOTATIONS
        {
            get { return m_ANNOTATIONS; }
            set { m_ANNOTATIONS=value; }
        }

        /// <summary>
        /// Fifth in order. It is a reference wrapper whose output type name is this class name
        /// joined to SW-ADDR-METHOD-REF, and the wrapper class's mcc reads it back.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF m_SW_ADDR_METHOD_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF SW_ADDR_METHOD_REF
        {
            get { return m_SW_ADDR_METHOD_REF; }
            set { m_SW_ADDR_METHOD_REF=value; }
        }

        /// <summary>
        /// Sixth in order. It is written as SW-ALIGNMENT with type name ALIGNMENT-TYPE and read by
        /// ALIGNMENT_TYPE.nvh.
        /// </summary>
        protected ALIGNMENT_TYPE m_SW_ALIGNMENT;

        public ALIGNMENT_TYPE SW_ALIGNMENT
        {
            get { return m_SW_ALIGNMENT; }
            set { m_SW_ALIGNMENT=value; }
        }

        /// <summary>
        /// Seventh in order. It is a reference wrapper, written as BASE-TYPE-REF with the prefixed
        /// type name and read by its class's mcd.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF m_BASE_TYPE_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF BASE_TYPE_REF
        {
            get { return m_BASE_TYPE_REF; }
            set { m_BASE_TYPE_REF=value; }
        }

        /// <summary>
        /// Eighth in order. SW-BIT-REPRESENTATION is both the tag and the type name, and
        /// SW_BIT_REPRESENTATION.mbl reads it.
        /// </summary>
        protected SW_BIT_REPRESENTATION m_SW_BIT_REPRESENTATION;

        public SW_BIT_REPRESENTATION SW_BIT_REPRESENTATION
        {
            get { return m_SW_BIT_REPRESENTATION; }
            set { m_SW_BIT_REPRESENTATION=value; }
        }

        /// <summary>
        /// Ninth in order. It is written as SW-CALIBRATION-ACCESS with type name
        /// SW-CALIBRATION-ACCESS-ENUM and read by SW_CALIBRATION_ACCESS_ENUM.ofx.
        /// </summary>
        protected SW_CALIBRATION_ACCESS_ENUM m_SW_CALIBRATION_ACCESS;

        public SW_CALIBRATION_ACCESS_ENUM SW_CALIBRATION_ACCESS
        {
            get { return m_SW_CALIBRATION_ACCESS; }
            set { m_SW_CALIBRATION_ACCESS=value; }
        }

        /// <summary>
        /// Tenth in order, seven places after SW_VALUE_BLOCK_SIZE_MULTS even though that tag begins
        /// with all 19 characters of this one. It is written with type name
        /// NUMERICAL-VALUE-VARIATION-POINT and read by NUMERICAL_VALUE_VARIATION_POINT.iux.
        /// </summary>
        protected NUMERICAL_VALUE_VARIATION_POINT m_SW_VALUE_BLOCK_SIZE;

        public NUMERICAL_VALUE_VARIATION_POINT SW_VALUE_BLOCK_SIZE
        {
            get { return m_SW_VALUE_BLOCK_SIZE; }
            set { m_SW_VALUE_BLOCK_SIZE=value; }
        }

        /// <summary>
        /// Eleventh in order. SW-CALPRM-AXIS-SET is both the tag and the type name, and
        /// SW_CALPRM_AXIS_SET.mbo reads it.
        /// </summary>
        protected SW_CALPRM_AXIS_SET m_SW_CALPRM_AXIS_SET;

        public SW_CALPRM_AXIS_SET SW_CALPRM_AXIS_SET
        {
            get { return m_SW_CALPRM_AXIS_SET; }
            set { m_SW_CALPRM_AXIS_SET=value; }
        }

        /// <summary>
        /// Twelfth in order. SW-TEXT-PROPS is both the tag and the type name, and SW_TEXT_PROPS.meh
        /// reads it.
        /// </summary>
        protected SW_TEXT_PROPS m_SW_TEXT_PROPS;

        public SW_TEXT_PROPS SW_TEXT_PROPS
        {
            get { return m_SW_TEXT_PROPS; }
            set { m_SW_TEXT_PROPS=value; }
        }

        /// <summary>
        /// Thirteenth in order. It is another child written with a tag only, and its nested class's
        /// mci reads it.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES m_SW_COMPARISON_VARIABLES;

        public SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES SW_COMPARISON_VARIABLES
        {
            get { return m_SW_COMPARISON_VARIABLES; }
            set { m_SW_COMPARISON_VARIABLES=value; }
        }

        /// <summary>
        /// Fourteenth in order. It is a reference wrapper, written as COMPU-METHOD-REF with the
        /// prefixed type name and read by its class's mcj.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF m_COMPU_METHOD_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF COMPU_METHOD_REF
        {
            get { return m_COMPU_METHOD_REF; }
            set { m_COMPU_METHOD_REF=value; }
        }

        /// <summary>
        /// Fifteenth in order. It is a reference wrapper, written as DATA-CONSTR-REF and read by
        /// its class's mck.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF m_DATA_CONSTR_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF DATA_CONSTR_REF
        {
            get { return m_DATA_CONSTR_REF; }
            set { m_DATA_CONSTR_REF=value; }
        }

        /// <summary>
        /// Sixteenth in order. SW-DATA-DEPENDENCY is both the tag and the type name, and
        /// SW_DATA_DEPENDENCY.mcs reads it.
        /// </summary>
        protected SW_DATA_DEPENDENCY m_SW_DATA_DEPENDENCY;

        public SW_DATA_DEPENDENCY SW_DATA_DEPENDENCY
        {
            get { return m_SW_DATA_DEPENDENCY; }
            set { m_SW_DATA_DEPENDENCY=value; }
        }

        /// <summary>
        /// Seventeenth in order. It is written as DISPLAY-FORMAT with type name
        /// DISPLAY-FORMAT-STRING. Its tag shares a prefix with DISPLAY-PRESENTATION, and the read
        /// code uses the same first two comparison constants for both tags.
        /// </summary>
        protected DISPLAY_FORMAT_STRING m_DISPLAY_FORMAT;

        public DISPLAY_FORMAT_STRING DISPLAY_FORMAT
        {
            get { return m_DISPLAY_FORMAT; }
            set { m_DISPLAY_FORMAT=value; }
        }

        /// <summary>
        /// Eighteenth in order. It is a reference wrapper, written as IMPLEMENTATION-DATA-TYPE-REF
        /// with the prefixed type name and read by its class's mcl.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF m_IMPLEMENTATION_DATA_TYPE_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF IMPLEMENTATION_DATA_TYPE_REF
        {
            get { return m_IMPLEMENTATION_DATA_TYPE_REF; }
            set { m_IMPLEMENTATION_DATA_TYPE_REF=value; }
        }

        /// <summary>
        /// Nineteenth in order. The field type SW_VARIABLE_REF_PROXY sits under the tag
        /// SW-HOST-VARIABLE, so on output the tag and the type name differ.
        /// SW_VARIABLE_REF_PROXY.mem reads it.
        /// </summary>
        protected SW_VARIABLE_REF_PROXY m_SW_HOST_VARIABLE;

        public SW_VARIABLE_REF_PROXY SW_HOST_VARIABLE
        {
            get { return m_SW_HOST_VARIABLE; }
            set { m_SW_HOST_VARIABLE=value; }
        }

        /// <summary>
        /// Twentieth in order. It is written with type name SW-IMPL-POLICY-ENUM and read by
        /// SW_IMPL_POLICY_ENUM.ofy.
        /// </summary>
        protected SW_IMPL_POLICY_ENUM m_SW_IMPL_POLICY;

        public SW_IMPL_POLICY_ENUM SW_IMPL_POLICY
        {
            get { return m_SW_IMPL_POLICY; }
            set { m_SW_IMPL_POLICY=value; }
        }

        /// <summary>
        /// Twenty-first in order. ADDITIONAL-NATIVE-TYPE-QUALIFIER is the longest tag in this class
        /// at 32 characters, so its read slot compares the widest span. Its type name is
        /// NATIVE-DECLARATION-STRING and its reader is NATIVE_DECLARATION_STRING.ocr.
        /// </summary>
        protected NATIVE_DECLARATION_STRING m_ADDITIONAL_NATIVE_TYPE_QUALIFIER;

        public NATIVE_DECLARATION_STRING ADDITIONAL_NATIVE_TYPE_QUALIFIER
        {
            get { return m_ADDITIONAL_NATIVE_TYPE_QUALIFIER; }
            set { m_ADDITIONAL_NATIVE_TYPE_QUALIFIER=value; }
        }

        /// <summary>
        /// Twenty-second in order. It is written with type name NUMERICAL-VALUE and read by
        /// NUMERICAL_VALUE.ocw.
        /// </summary>
        protected NUMERICAL_VALUE m_SW_INTENDED_RESOLUTION;

        public NUMERICAL_VALUE SW_INTENDED_RESOLUTION
        {
            get { return m_SW_INTENDED_RESOLUTION; }
            set { m_SW_INTENDED_RESOLUTION=value; }
        }

        /// <summary>
        /// Twenty-third in order. It shares the type IDENTIFIER and the reader IDENTIFIER.aed with
        /// MC_FUNCTION, so in the XML only the tag SW-INTERPOLATION-METHOD tells the two apart.
        /// </summary>
        protected IDENTIFIER m_SW_INTERPOLATION_METHOD;

        public IDENTIFIER SW_INTERPOLATION_METHOD
        {
            get { return m_SW_INTERPOLATION_METHOD; }
            set { m_SW_INTERPOLATION_METHOD=value; }
        }

        /// <summary>
        /// Twenty-fourth in order. It is the last child written with a tag only, and its nested
        /// class's mcn reads it.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE m_INVALID_VALUE;

        public SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE INVALID_VALUE
        {
            get { return m_INVALID_VALUE; }
            set { m_INVALID_VALUE=value; }
        }

        /// <summary>
        /// Twenty-fifth in order. It is the second IDENTIFIER field, written and read under
        /// MC-FUNCTION.
        /// </summary>
        protected IDENTIFIER m_MC_FUNCTION;

        public IDENTIFIER MC_FUNCTION
        {
            get { return m_MC_FUNCTION; }
            set { m_MC_FUNCTION=value; }
        }

        /// <summary>
        /// Twenty-sixth in order. It is written as SW-IS-VIRTUAL with type name BOOLEAN and read by
        /// BOOLEAN.nvw.
        /// </summary>
        protected BOOLEAN m_SW_IS_VIRTUAL;

        public BOOLEAN SW_IS_VIRTUAL
        {
            get { return m_SW_IS_VIRTUAL; }
            set { m_SW_IS_VIRTUAL=value; }
        }

        /// <summary>
        /// Twenty-seventh in order. SW-POINTER-TARGET-PROPS is both the tag and the type name, and
        /// SW_POINTER_TARGET_PROPS.mdh reads it.
        /// </summary>
        protected SW_POINTER_TARGET_PROPS m_SW_POINTER_TARGET_PROPS;

        public SW_POINTER_TARGET_PROPS SW_POINTER_TARGET_PROPS
        {
            get { return m_SW_POINTER_TARGET_PROPS; }
            set { m_SW_POINTER_TARGET_PROPS=value; }
        }

        /// <summary>
        /// Twenty-eighth in order. It is a reference wrapper, written as SW-RECORD-LAYOUT-REF and
        /// read by its class's mco.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALSW_RECORD_LAYOUT_REF m_SW_RECORD_LAYOUT_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALSW_RECORD_LAYOUT_REF SW_RECORD_LAYOUT_REF
        {
            get { return m_SW_RECORD_LAYOUT_REF; }
            set { m_SW_RECORD_LAYOUT_REF=value; }
        }

        /// <summary>
        /// Twenty-ninth in order. It is written as SW-REFRESH-TIMING with type name
        /// MULTIDIMENSIONAL-TIME and read by MULTIDIMENSIONAL_TIME.irs.
        /// </summary>
        protected MULTIDIMENSIONAL_TIME m_SW_REFRESH_TIMING;

        public MULTIDIMENSIONAL_TIME SW_REFRESH_TIMING
        {
            get { return m_SW_REFRESH_TIMING; }
            set { m_SW_REFRESH_TIMING=value; }
        }

        /// <summary>
        /// Thirtieth in order. UNIT-REF is the shortest tag here at 8 characters, and its wrapper's
        /// mcp reads it.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF m_UNIT_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF UNIT_REF
        {
            get { return m_UNIT_REF; }
            set { m_UNIT_REF=value; }
        }

        /// <summary>
        /// Thirty-first in order. It is a reference wrapper, written as VALUE-AXIS-DATA-TYPE-REF
        /// and read by its class's mcq.
        /// </summary>
        protected SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF m_VALUE_AXIS_DATA_TYPE_REF;

        public SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF VALUE_AXIS_DATA_TYPE_REF
        {
            get { return m_VALUE_AXIS_DATA_TYPE_REF; }
            set { m_VALUE_AXIS_DATA_TYPE_REF=value; }
        }

        /// <summary>
        /// Last in both directions. It is written as VARIATION-POINT with the same type name and
        /// read by VARIATION_POINT.afy, so it is found only after every other child that is
        /// present.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT=value; }
        }
        #endregion

        #region XML Write
        /// <summary>
        /// Runs the verification pass only when VerificationActive is not already set, then writes
        /// the element and a trailing line break. The flag stays set for the whole
        /// ToXmlVerification call, so any ToXml entered during that call that tests the same flag
        /// skips a second pass.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            if (!VerificationActive)
            {
                VerificationActive=true;
                ToXmlVerification(this);
                VerificationActive=false;
            }
            // The internal writer produces the element itself. The line break after it is added
            // here, at the public entry, and not in that writer.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the whole element in four stages: a size count, the start tag with any type and
        /// attribute text, each non-null child in the fixed field order, and finally the closing
        /// call with the same tag. The child order here must match the slot order in mcr.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed amounts, the tag length and, for each of m_S and m_T that is non-null,
            // its length times 8. With a 29-character tag and both null the sum is 5+29+5+5+29+12
            // = 85; if m_S then holds 3 characters, 24 more gives 109.
            int len=5+sTag.Length+5+((m_S != null) ? m_S.Length*8 : 0)+5+((m_T != null) ? m_T.Length*8 : 0)+29+12;

            // The sum is passed to the writer as an unsigned 32-bit count before any text is
            // written.
            sbXml.__n25847212264bcb4a2fbc2383((UInt32)len);

            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // With sType equal to SW-DATA-DEF-PROPS-CONDITIONAL no type attribute is added. Any
            // other string, including an empty one, adds xsi:type naming this class. This lets the
            // element be written under a tag whose expected type differs.
            if (sType != "SW-DATA-DEF-PROPS-CONDITIONAL")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONAL\"");
            } // if (sType!="SW-DATA-DEF-PROPS-CONDITIONAL")

            // Each attribute is written only when its field is non-null. The name, equals sign and
            // quotes are written as plain text, while the value itself goes through
            // __n3a49d911419a67196df561c9.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } // if (m_S!=null)

            // T always follows S when both are set, so the attribute order in the output is fixed.
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            } // if (m_T!=null)

            // The start tag is always finished with a closing bracket and a line break, even when
            // every field is null, and the closing call at the end also runs in every case.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

#pragma warning disable 162
            // Children follow in the same order as the read slots in mcr. Because each read slot
            // is tried once and in sequence, an element that a change here moves earlier or later
            // than its slot is not picked up when read back.
            if (m_DISPLAY_PRESENTATION != null)
            {
                m_DISPLAY_PRESENTATION.ToXml(sbXml, "DISPLAY-PRESENTATION", "DISPLAY-PRESENTATION-ENUM");
            } // if (m_DISPLAY_PRESENTATION!=null)

            if (m_STEP_SIZE != null)
            {
                m_STEP_SIZE.ToXml(sbXml, "STEP-SIZE", "FLOAT");
            } // if (m_STEP_SIZE!=null)

            if (m_SW_VALUE_BLOCK_SIZE_MULTS != null)
            {
                // Four children, SW-VALUE-BLOCK-SIZE-MULTS, ANNOTATIONS, SW-COMPARISON-VARIABLES
                // and INVALID-VALUE, get a tag only. Every other child also receives a type name.
                m_SW_VALUE_BLOCK_SIZE_MULTS.ToXml(sbXml, "SW-VALUE-BLOCK-SIZE-MULTS");
            } // if (m_SW_VALUE_BLOCK_SIZE_MULTS!=null)

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            } // if (m_ANNOTATIONS!=null)

            if (m_SW_ADDR_METHOD_REF != null)
            {
                // Reference wrappers get a type name made of this class name directly followed by
                // the tag, which mirrors their SW_DATA_DEF_PROPS_CONDITIONAL-prefixed class names.
                m_SW_ADDR_METHOD_REF.ToXml(sbXml, "SW-ADDR-METHOD-REF", "SW-DATA-DEF-PROPS-CONDITIONALSW-ADDR-METHOD-REF");
            } // if (m_SW_ADDR_METHOD_REF!=null)

            if (m_SW_ALIGNMENT != null)
            {
                m_SW_ALIGNMENT.ToXml(sbXml, "SW-ALIGNMENT", "ALIGNMENT-TYPE");
            } // if (m_SW_ALIGNMENT!=null)

            if (m_BASE_TYPE_REF != null)
            {
                m_BASE_TYPE_REF.ToXml(sbXml, "BASE-TYPE-REF", "SW-DATA-DEF-PROPS-CONDITIONALBASE-TYPE-REF");
            } // if (m_BASE_TYPE_REF!=null)

            if (m_SW_BIT_REPRESENTATION != null)
            {
                m_SW_BIT_REPRESENTATION.ToXml(sbXml, "SW-BIT-REPRESENTATION", "SW-BIT-REPRESENTATION");
            } // if (m_SW_BIT_REPRESENTATION!=null)

            if (m_SW_CALIBRATION_ACCESS != null)
            {
                m_SW_CALIBRATION_ACCESS.ToXml(sbXml, "SW-CALIBRATION-ACCESS", "SW-CALIBRATION-ACCESS-ENUM");
            } // if (m_SW_CALIBRATION_ACCESS!=null)

            if (m_SW_VALUE_BLOCK_SIZE != null)
            {
                m_SW_VALUE_BLOCK_SIZE.ToXml(sbXml, "SW-VALUE-BLOCK-SIZE", "NUMERICAL-VALUE-VARIATION-POINT");
            } // if (m_SW_VALUE_BLOCK_SIZE!=null)

            if (m_SW_CALPRM_AXIS_SET != null)
            {
                m_SW_CALPRM_AXIS_SET.ToXml(sbXml, "SW-CALPRM-AXIS-SET", "SW-CALPRM-AXIS-SET");
            } // if (m_SW_CALPRM_AXIS_SET!=null)

            if (m_SW_TEXT_PROPS != null)
            {
                m_SW_TEXT_PROPS.ToXml(sbXml, "SW-TEXT-PROPS", "SW-TEXT-PROPS");
            } // if (m_SW_TEXT_PROPS!=null)

            if (m_SW_COMPARISON_VARIABLES != null)
            {
                m_SW_COMPARISON_VARIABLES.ToXml(sbXml, "SW-COMPARISON-VARIABLES");
            } // if (m_SW_COMPARISON_VARIABLES!=null)

            if (m_COMPU_METHOD_REF != null)
            {
                m_COMPU_METHOD_REF.ToXml(sbXml, "COMPU-METHOD-REF", "SW-DATA-DEF-PROPS-CONDITIONALCOMPU-METHOD-REF");
            } // if (m_COMPU_METHOD_REF!=null)

            if (m_DATA_CONSTR_REF != null)
            {
                m_DATA_CONSTR_REF.ToXml(sbXml, "DATA-CONSTR-REF", "SW-DATA-DEF-PROPS-CONDITIONALDATA-CONSTR-REF");
            } // if (m_DATA_CONSTR_REF!=null)

            if (m_SW_DATA_DEPENDENCY != null)
            {
                m_SW_DATA_DEPENDENCY.ToXml(sbXml, "SW-DATA-DEPENDENCY", "SW-DATA-DEPENDENCY");
            } // if (m_SW_DATA_DEPENDENCY!=null)

            if (m_DISPLAY_FORMAT != null)
            {
                m_DISPLAY_FORMAT.ToXml(sbXml, "DISPLAY-FORMAT", "DISPLAY-FORMAT-STRING");
            } // if (m_DISPLAY_FORMAT!=null)

            if (m_IMPLEMENTATION_DATA_TYPE_REF != null)
            {
                m_IMPLEMENTATION_DATA_TYPE_REF.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-REF", "SW-DATA-DEF-PROPS-CONDITIONALIMPLEMENTATION-DATA-TYPE-REF");
            } // if (m_IMPLEMENTATION_DATA_TYPE_REF!=null)

            if (m_SW_HOST_VARIABLE != null)
            {
                m_SW_HOST_VARIABLE.ToXml(sbXml, "SW-HOST-VARIABLE", "SW-VARIABLE-REF-PROXY");
            } // if (m_SW_HOST_VARIABLE!=null)

            if (m_SW_IMPL_POLICY != null)
            {
                m_SW_IMPL_POLICY.ToXml(sbXml, "SW-IMPL-POLICY", "SW-IMPL-POLICY-ENUM");
            } // if (m_SW_IMPL_POLICY!=null)

            if (m_ADDITIONAL_NATIVE_TYPE_QUALIFIER != null)
            {
                m_ADDITIONAL_NATIVE_TYPE_QUALIFIER.ToXml(sbXml, "ADDITIONAL-NATIVE-TYPE-QUALIFIER", "NATIVE-DECLARATION-STRING");
            } // if (m_ADDITIONAL_NATIVE_TYPE_QUALIFIER!=null)

            if (m_SW_INTENDED_RESOLUTION != null)
            {
                m_SW_INTENDED_RESOLUTION.ToXml(sbXml, "SW-INTENDED-RESOLUTION", "NUMERICAL-VALUE");
            } // if (m_SW_INTENDED_RESOLUTION!=null)

            if (m_SW_INTERPOLATION_METHOD != null)
            {
                // Both IDENTIFIER fields are written with type name IDENTIFIER, so their tags
                // alone separate them.
                m_SW_INTERPOLATION_METHOD.ToXml(sbXml, "SW-INTERPOLATION-METHOD", "IDENTIFIER");
            } // if (m_SW_INTERPOLATION_METHOD!=null)

            if (m_INVALID_VALUE != null)
            {
                m_INVALID_VALUE.ToXml(sbXml, "INVALID-VALUE");
            } // if (m_INVALID_VALUE!=null)

            if (m_MC_FUNCTION != null)
            {
                m_MC_FUNCTION.ToXml(sbXml, "MC-FUNCTION", "IDENTIFIER");
            } // if (m_MC_FUNCTION!=null)

            if (m_SW_IS_VIRTUAL != null)
            {
                m_SW_IS_VIRTUAL.ToXml(sbXml, "SW-IS-VIRTUAL", "BOOLEAN");
            } // if (m_SW_IS_VIRTUAL!=null)

            if (m_SW_POINTER_TARGET_PROPS != null)
            {
                m_SW_POINTER_TARGET_PROPS.ToXml(sbXml, "SW-POINTER-TARGET-PROPS", "SW-POINTER-TARGET-PROPS");
            } // if (m_SW_POINTER_TARGET_PROPS!=null)

            if (m_SW_RECORD_LAYOUT_REF != null)
            {
                m_SW_RECORD_LAYOUT_REF.ToXml(sbXml, "SW-RECORD-LAYOUT-REF", "SW-DATA-DEF-PROPS-CONDITIONALSW-RECORD-LAYOUT-REF");
            } // if (m_SW_RECORD_LAYOUT_REF!=null)

            if (m_SW_REFRESH_TIMING != null)
            {
                m_SW_REFRESH_TIMING.ToXml(sbXml, "SW-REFRESH-TIMING", "MULTIDIMENSIONAL-TIME");
            } // if (m_SW_REFRESH_TIMING!=null)

            if (m_UNIT_REF != null)
            {
                m_UNIT_REF.ToXml(sbXml, "UNIT-REF", "SW-DATA-DEF-PROPS-CONDITIONALUNIT-REF");
            } // if (m_UNIT_REF!=null)

            if (m_VALUE_AXIS_DATA_TYPE_REF != null)
            {
                m_VALUE_AXIS_DATA_TYPE_REF.ToXml(sbXml, "VALUE-AXIS-DATA-TYPE-REF", "SW-DATA-DEF-PROPS-CONDITIONALVALUE-AXIS-DATA-TYPE-REF");
            } // if (m_VALUE_AXIS_DATA_TYPE_REF!=null)

            if (m_VARIATION_POINT != null)
            {
                // Written last. This matches the last read slot, which a reader reaches only after
                // trying every other slot.
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            } // if (m_VARIATION_POINT!=null)
#pragma warning restore 162

            // The closing call receives the same sTag used for the opening, so parent and child
            // tags stay paired whatever tag the caller chose.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion

        #region Read
        /// <summary>
        /// Parses a whole string whose root is this element and returns the filled instance.
        /// </summary>
        public static SW_DATA_DEF_PROPS_CONDITIONAL FromXml(string sXml)
        {
            // Cleared before scanning begins. Nothing else in this method reads it.
            BoolToXmlVerification=false;
            // The scanner is built over the input with the expected root name and a false third
            // argument. The using block disposes it whether mcr returns or throws.
            using (global::Native.XmlStreamScanner sr=new global::Native.XmlStreamScanner(sXml, "SW-DATA-DEF-PROPS-CONDITIONAL", false))
            {
                bool __bScanEndTag;
                // mcr's end-tag flag is thrown away. This method does not check the root's closing
                // tag and returns as soon as the child slots are done.
                return mcr(sr, out __bScanEndTag);
            }//using global::Native.XmlStreamScanner
        }

        /// <summary>
        /// Fills a new instance from the scanner, in the same way this class's child readers are
        /// used below. It is entered after the caller has moved past the opening name. It leaves
        /// its own closing tag to the caller and reports through bScanEndTag whether a body was
        /// read, which is the signal the callers below use to decide whether to match a closing
        /// span. Unsafe code is needed because every test reads the buffer through raw pointers at
        /// the position times 2 bytes.
        /// </summary>
        internal static unsafe SW_DATA_DEF_PROPS_CONDITIONAL mcr(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Every field starts null and is set only by a matching slot, so a missing element
            // stays null, which ToXml then treats as omitted.
            SW_DATA_DEF_PROPS_CONDITIONAL e=new SW_DATA_DEF_PROPS_CONDITIONAL();

            // Record whether S and T have already been seen in this start tag. A second occurrence
            // of either throws instead of overwriting the first.
            bool __bS=false;
            bool __bT=false;
            // One pass per attribute, with no fixed count, until the end test below succeeds.
            for (; ; )
            {
                // Called at the top of every pass, before any unit at the position is compared.
                s.__n5e747b5623309ecb8547ce49();

                // The count 2 matches the two units the following 32-bit test reads.
                s.__n25847212264bcb4a2fbc2383(2);
                // Set to the name under test before each comparison, and cleared to null once the
                // loop is left.
                s.__n24ab43d3dfc57203cd8291af="S";
                // One 32-bit read compares two units at the position against a constant. On a
                // match the position steps over both units and the value is read next. The T test
                // uses a constant one larger and runs only after this one fails.
                if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997779)
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (__bS)
                    {
                        // A repeated S throws XmlScanException with the name and the scanner's
                        // __nc56c8504fd170a4b9af90909 value.
                        throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S",s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value comes from __n895a7a184db74916e849a5ff, which starts at the
                    // position just past the two matched units.
                    e.m_S=s.__n895a7a184db74916e849a5ff();
                    __bS=true;
                } // if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997779)
                else 
                {
                    s.__n24ab43d3dfc57203cd8291af="T";
                    // Reached only when the S test failed. It mirrors that test, with its own
                    // duplicate flag and its own error.
                    if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997780)
                    {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if (__bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T",s.__nc56c8504fd170a4b9af90909);
                        }
                        e.m_T=s.__n895a7a184db74916e849a5ff();
                        __bT=true;
                    } // if (*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997780)
                    else 
                    {
                        // The loop ends on a single unit equal to 62, or on 47 immediately
                        // followed by 62. Because || and && short-circuit, the second unit is read
                        // only when the first is 47. In both cases the position is left on the
                        // first of those units for the code after the loop.
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62
                            || (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==47
                                && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)==62))
                        {
                            break;
                        }
                        else 
                        {
                            // Anything that matched neither name nor the end test is handed to
                            // __n81a45d805e05f83160c284ff, and the loop continues with the next
                            // pass.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    } // if *(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997780
                } // if *(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==3997779
            }//for(;;)
            s.__n24ab43d3dfc57203cd8291af=null;

            // Assumed true until the unit at the position says otherwise.
            bScanEndTag=true;

            // A lone 62 is stepped over and keeps the flag true. In the other case the flag
            // becomes whatever __nfe493f531edc16447b242354 returns, and a false result skips every
            // child slot.
            if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
            {
                s.__nfbf985a0b409cfd823ca7453+=1;
            } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
            else 
            {
                bScanEndTag=s.__nfe493f531edc16447b242354();
            } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)

            // Child slots run only when a body follows. Otherwise only one more call runs, and the
            // instance holds nothing beyond S and T.
            if (bScanEndTag)
            {
                // Runs before the first slot, just as the same call opens every later slot.
                s.__n5e747b5623309ecb8547ce49();

                // Every slot follows the same steps. It raises the depth index and stores the
                // expected tag there, tests the opening at the position, and only on a match
                // advances and calls the child's reader. When the reader returns true, it also
                // matches and steps over the closing span. The depth drops again after the slot in
                // every case. A slot that does not match sets no field and moves no position in
                // this method.
                s.__n422bc3492ff34cb974613531+=1;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DISPLAY-PRESENTATION";
                // For a tag of L characters a slot passes L+2 here, tests L+1 units for the
                // opening, advances L+1, then passes L+3 and tests and skips L+2 units for the
                // closing. For DISPLAY-PRESENTATION L is 20, giving 22, 21, 21, 23 and 22.
                s.__n25847212264bcb4a2fbc2383(22);
                // Reads unit 0, then the tag units as 64-bit words, with 32- or 16-bit reads for
                // any tail. Each word is XORed with a constant and all results are ORed, so the
                // total is zero only when every word equals its constant. Unit 7 is also covered
                // by a wide read, but it is tested on its own first, so a mismatch there stops the
                // && chain before the wide reads and the trailing call with 21.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==89 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^22518354623922244L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666756208328780L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^23362719425101904L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^18296234268557381L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^21955387490631764L)==0L && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool __bDISPLAY_PRESENTATION;
                    // The reader starts just past the opening span and returns the child plus a
                    // flag. The field is assigned even when the flag is false, and only a true
                    // flag makes this slot look for a closing span.
                    e.m_DISPLAY_PRESENTATION=ValreRex.ASLL.DISPLAY_PRESENTATION_ENUM.nzi(s, out __bDISPLAY_PRESENTATION);
                    if (__bDISPLAY_PRESENTATION)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // Covers two leading units with one 32-bit read and the tag from unit 2
                        // on, with the same constants as the opening shifted one unit along, so
                        // for L of 20 it spans 22 units. A mismatch passes the expected tag to
                        // __ne0e72642323c3b9944a1ee93, and the position then moves by 22 in this
                        // method.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^22518354623922244L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666756208328780L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^23362719425101904L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^18296234268557381L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^21955387490631764L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DISPLAY-PRESENTATION");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=22;
                        // After the fixed closing span, a next unit of 62 is stepped over;
                        // anything else is left to __nf4a8642634f5dd9ed1159f35. Every slot ends
                        // its closing in this way.
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bDISPLAY_PRESENTATION)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                // Opens the second slot. It runs whether or not the first slot matched, because no
                // slot depends on an earlier one.
                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // STEP-SIZE has L of 9: it passes 11, the opening covers units 0 to 9, the
                // position moves by 10, and after 12 is passed the closing covers 11 units. Its
                // nine tag units take two 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="STEP-SIZE";
                s.__n25847212264bcb4a2fbc2383(11);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==73 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^22518294495101011L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^25333061442011181L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^69)==0L && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453+=10;
                    bool __bSTEP_SIZE;
                    // FLOAT.oan starts at the position just past the 10-unit opening span.
                    e.m_STEP_SIZE=ValreRex.ASLL.FLOAT.oan(s, out __bSTEP_SIZE);
                    if (__bSTEP_SIZE)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        // The closing reuses the two opening constants shifted one unit, plus the
                        // same 16-bit tail value, and spans units 0 to 10.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^22518294495101011L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^25333061442011181L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^69))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("STEP-SIZE");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=11;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSTEP_SIZE)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-VALUE-BLOCK-SIZE-MULTS has L of 25, giving 27, 26, 26, 28 and 27. Its 25 tag
                // units take six 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-VALUE-BLOCK-SIZE-MULTS";
                s.__n25847212264bcb4a2fbc2383(27);
                // The first four wide constants here reappear in the SW-VALUE-BLOCK-SIZE slot,
                // since both tags begin with the same 19 characters. The two tests differ only in
                // their later words and in the argument of the trailing call, 26 here and 20
                // there.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==85 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^24207041276346451L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^19422138470236225L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^22236849581981741L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^23362616345428035L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^12666670310621257L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^23644224466780237L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+25)*2)^83)==0L && s.__nc8d19c0233e2ff22d8e08c18(26))
                {
                    s.__nfbf985a0b409cfd823ca7453+=26;
                    bool __bSW_VALUE_BLOCK_SIZE_MULTS;
                    // This nested class's mcb is the first reader in this method whose class name
                    // starts with this class's name.
                    e.m_SW_VALUE_BLOCK_SIZE_MULTS=SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS.mcb(s, out __bSW_VALUE_BLOCK_SIZE_MULTS);
                    if (__bSW_VALUE_BLOCK_SIZE_MULTS)
                    {
                        s.__n25847212264bcb4a2fbc2383(28);
                        // For this slot the closing covers 27 units: 2 leading units, six 64-bit
                        // words and a 16-bit tail.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^24207041276346451L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^19422138470236225L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^22236849581981741L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^23362616345428035L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^12666670310621257L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^23644224466780237L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+26)*2)^83))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-VALUE-BLOCK-SIZE-MULTS");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=27;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_VALUE_BLOCK_SIZE_MULTS)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // ANNOTATIONS has L of 11, giving 13, 12, 12, 14 and 13. Its tag units take two
                // 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==84 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^22236858172702785L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^20548034081390676L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^5111887|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*2)^83)==0L && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    bool __bANNOTATIONS;
                    // ANNOTATIONS.ohw gets the position 12 units after the start of the opening.
                    e.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ohw(s, out __bANNOTATIONS);
                    if (__bANNOTATIONS)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        // For this slot the closing check covers 13 units before the position
                        // moves by 13.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^22236858172702785L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^20548034081390676L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^5111887)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2)^83))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=13;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bANNOTATIONS)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-ADDR-METHOD-REF has L of 18, giving 20, 19, 19, 21 and 20. Its tag units take
                // four 64-bit reads and one 32-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-ADDR-METHOD-REF";
                s.__n25847212264bcb4a2fbc2383(20);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==82 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18296066765422675L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666726143754308L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^20266559104942157L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^23081141368258639L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^4587589)==0L && s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool __bSW_ADDR_METHOD_REF;
                    // The wrapper's mcc returns the reference child. As in every slot, a false
                    // flag means no closing span is checked here.
                    e.m_SW_ADDR_METHOD_REF=SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF.mcc(s, out __bSW_ADDR_METHOD_REF);
                    if (__bSW_ADDR_METHOD_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        // The first wide constant here is also the first one in the SW-ALIGNMENT
                        // slot, since both tags begin with the same four characters.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18296066765422675L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666726143754308L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^20266559104942157L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^23081141368258639L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^4587589))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-ADDR-METHOD-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=20;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_ADDR_METHOD_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-ALIGNMENT has L of 12, giving 14, 13, 13, 15 and 14. Its tag units fit
                // exactly in three 64-bit reads, with no tail.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-ALIGNMENT";
                s.__n25847212264bcb4a2fbc2383(14);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==71 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18296066765422675L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^21955353130893388L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^23644233055666253L)==0L && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453+=13;
                    bool __bSW_ALIGNMENT;
                    // ALIGNMENT_TYPE.nvh reads the value starting 13 units past where the opening
                    // began.
                    e.m_SW_ALIGNMENT=ValreRex.ASLL.ALIGNMENT_TYPE.nvh(s, out __bSW_ALIGNMENT);
                    if (__bSW_ALIGNMENT)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        // For this slot the closing covers 14 units: one 32-bit read and three
                        // 64-bit reads.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18296066765422675L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^21955353130893388L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^23644233055666253L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-ALIGNMENT");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=14;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_ALIGNMENT)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // BASE-TYPE-REF has L of 13, giving 15, 14, 14, 16 and 15. Its tag units take
                // three 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="BASE-TYPE-REF";
                s.__n25847212264bcb4a2fbc2383(15);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==89 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^19422129879580738L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^22518380394446893L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^19422125583302725L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^70)==0L && s.__nc8d19c0233e2ff22d8e08c18(14))
                {
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    bool __bBASE_TYPE_REF;
                    // The wrapper's mcd gets the position after the 14-unit opening.
                    e.m_BASE_TYPE_REF=SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF.mcd(s, out __bBASE_TYPE_REF);
                    if (__bBASE_TYPE_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        // For this slot the closing check spans 15 units before the position moves
                        // by 15.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^19422129879580738L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^22518380394446893L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^19422125583302725L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^70))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("BASE-TYPE-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=15;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bBASE_TYPE_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-BIT-REPRESENTATION has L of 21, giving 23, 22, 22, 24 and 23. Its tag units
                // take five 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-BIT-REPRESENTATION";
                s.__n25847212264bcb4a2fbc2383(23);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==45 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18577541742133331L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^23081141369307209L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^19422125585596485L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^23644233055666259L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^22236836698259521L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^78)==0L && s.__nc8d19c0233e2ff22d8e08c18(22))
                {
                    s.__nfbf985a0b409cfd823ca7453+=22;
                    bool __bSW_BIT_REPRESENTATION;
                    // SW_BIT_REPRESENTATION.mbl starts 22 units past where the opening began.
                    e.m_SW_BIT_REPRESENTATION=ValreRex.ASLL.SW_BIT_REPRESENTATION.mbl(s, out __bSW_BIT_REPRESENTATION);
                    if (__bSW_BIT_REPRESENTATION)
                    {
                        s.__n25847212264bcb4a2fbc2383(24);
                        // For this slot the closing covers 23 units: one 32-bit read, five 64-bit
                        // reads and a 16-bit tail.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18577541742133331L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^23081141369307209L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^19422125585596485L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^23644233055666259L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^22236836698259521L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^78))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-BIT-REPRESENTATION");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=23;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_BIT_REPRESENTATION)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-CALIBRATION-ACCESS also has L of 21, so its counts match the previous slot:
                // 23, 22, 22, 24 and 23. Only the constants and the unit 7 value differ.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-CALIBRATION-ACCESS";
                s.__n25847212264bcb4a2fbc2383(23);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==73 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18859016718843987L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^18577662000496705L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^20548034081390674L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^18296066764832847L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^23362719424118851L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^83)==0L && s.__nc8d19c0233e2ff22d8e08c18(22))
                {
                    s.__nfbf985a0b409cfd823ca7453+=22;
                    bool __bSW_CALIBRATION_ACCESS;
                    // SW_CALIBRATION_ACCESS_ENUM.ofx reads the value from the position after the
                    // opening.
                    e.m_SW_CALIBRATION_ACCESS=ValreRex.ASLL.SW_CALIBRATION_ACCESS_ENUM.ofx(s, out __bSW_CALIBRATION_ACCESS);
                    if (__bSW_CALIBRATION_ACCESS)
                    {
                        s.__n25847212264bcb4a2fbc2383(24);
                        // For this slot the closing spans 23 units, and the expected name passed
                        // on a mismatch is SW-CALIBRATION-ACCESS.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18859016718843987L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^18577662000496705L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^20548034081390674L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^18296066764832847L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^23362719424118851L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^83))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-CALIBRATION-ACCESS");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=23;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_CALIBRATION_ACCESS)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-VALUE-BLOCK-SIZE has L of 19, giving 21, 20, 20, 22 and 21. Its tag units
                // take four 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-VALUE-BLOCK-SIZE";
                s.__n25847212264bcb4a2fbc2383(21);
                // The first four wide words match those of the SW-VALUE-BLOCK-SIZE-MULTS slot.
                // This slot differs in its tail reads and in passing 20 to the trailing call.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==85 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^24207041276346451L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^19422138470236225L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^22236849581981741L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^23362616345428035L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^5898313|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+19)*2)^69)==0L && s.__nc8d19c0233e2ff22d8e08c18(20))
                {
                    s.__nfbf985a0b409cfd823ca7453+=20;
                    bool __bSW_VALUE_BLOCK_SIZE;
                    // NUMERICAL_VALUE_VARIATION_POINT.iux starts 20 units past where the opening
                    // began.
                    e.m_SW_VALUE_BLOCK_SIZE=ValreRex.ASLL.NUMERICAL_VALUE_VARIATION_POINT.iux(s, out __bSW_VALUE_BLOCK_SIZE);
                    if (__bSW_VALUE_BLOCK_SIZE)
                    {
                        s.__n25847212264bcb4a2fbc2383(22);
                        // For this slot the closing covers 21 units before the position moves by
                        // 21.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^24207041276346451L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^19422138470236225L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^22236849581981741L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^23362616345428035L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^5898313)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+20)*2)^69))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-VALUE-BLOCK-SIZE");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=21;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_VALUE_BLOCK_SIZE)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-CALPRM-AXIS-SET has L of 18, giving 20, 19, 19, 21 and 20. Its tag units take
                // four 64-bit reads and one 32-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-CALPRM-AXIS-SET";
                s.__n25847212264bcb4a2fbc2383(20);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==80 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18859016718843987L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^23081291692638273L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^24770077126361165L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^23362616345952329L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^5505093)==0L && s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool __bSW_CALPRM_AXIS_SET;
                    // SW_CALPRM_AXIS_SET.mbo reads from the position after the 19-unit opening.
                    e.m_SW_CALPRM_AXIS_SET=ValreRex.ASLL.SW_CALPRM_AXIS_SET.mbo(s, out __bSW_CALPRM_AXIS_SET);
                    if (__bSW_CALPRM_AXIS_SET)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        // The closing covers 20 units. Its first wide constant also starts the
                        // SW-CALIBRATION-ACCESS and SW-COMPARISON-VARIABLES checks.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18859016718843987L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^23081291692638273L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^24770077126361165L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^23362616345952329L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^5505093))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-CALPRM-AXIS-SET");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=20;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_CALPRM_AXIS_SET)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-TEXT-PROPS has L of 13, giving 15, 14, 14, 16 and 15. Its tag units take
                // three 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-TEXT-PROPS";
                s.__n25847212264bcb4a2fbc2383(15);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==84 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^23644091322925139L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666734734999621L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^22518337444642896L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^83)==0L && s.__nc8d19c0233e2ff22d8e08c18(14))
                {
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    bool __bSW_TEXT_PROPS;
                    // SW_TEXT_PROPS.meh starts 14 units past where the opening began.
                    e.m_SW_TEXT_PROPS=ValreRex.ASLL.SW_TEXT_PROPS.meh(s, out __bSW_TEXT_PROPS);
                    if (__bSW_TEXT_PROPS)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        // For this slot the closing check covers 15 units before the position
                        // moves by 15.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^23644091322925139L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666734734999621L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^22518337444642896L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^83))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-TEXT-PROPS");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=15;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_TEXT_PROPS)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-COMPARISON-VARIABLES has L of 23, giving 25, 24, 24, 26 and 25. Its tag units
                // take five 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-COMPARISON-VARIABLES";
                s.__n25847212264bcb4a2fbc2383(25);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==80 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18859016718843987L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^18296217088622671L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^22236879647211602L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^18296242856329294L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^18577627640561746L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^4522060|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+23)*2)^83)==0L && s.__nc8d19c0233e2ff22d8e08c18(24))
                {
                    s.__nfbf985a0b409cfd823ca7453+=24;
                    bool __bSW_COMPARISON_VARIABLES;
                    // The nested class's mci returns the child. As everywhere here, the field is
                    // set whatever the flag says.
                    e.m_SW_COMPARISON_VARIABLES=SW_DATA_DEF_PROPS_CONDITIONALSW_COMPARISON_VARIABLES.mci(s, out __bSW_COMPARISON_VARIABLES);
                    if (__bSW_COMPARISON_VARIABLES)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        // For this slot the closing covers 25 units: one 32-bit read, five 64-bit
                        // words, a 32-bit read and a 16-bit tail.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18859016718843987L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^18296217088622671L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^22236879647211602L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^18296242856329294L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^18577627640561746L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^4522060)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+24)*2)^83))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-COMPARISON-VARIABLES");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=25;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_COMPARISON_VARIABLES)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // COMPU-METHOD-REF has L of 16, giving 18, 17, 17, 19 and 18. Its tag units fit
                // exactly in four 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="COMPU-METHOD-REF";
                s.__n25847212264bcb4a2fbc2383(18);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==77 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^22518328854511683L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^19422104108466261L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^19140637723459668L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^19703544727863341L)==0L && s.__nc8d19c0233e2ff22d8e08c18(17))
                {
                    s.__nfbf985a0b409cfd823ca7453+=17;
                    bool __bCOMPU_METHOD_REF;
                    // The wrapper's mcj starts 17 units past where the opening began.
                    e.m_COMPU_METHOD_REF=SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF.mcj(s, out __bCOMPU_METHOD_REF);
                    if (__bCOMPU_METHOD_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        // The last wide constant also ends several other reference tags. Every
                        // earlier word must also match, so the shared word alone cannot cause a
                        // false match.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^22518328854511683L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^19422104108466261L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^19140637723459668L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^19703544727863341L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("COMPU-METHOD-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=18;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bCOMPU_METHOD_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // DATA-CONSTR-REF has L of 15, giving 17, 16, 16, 18 and 17. Its tag units take
                // three 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DATA-CONSTR-REF";
                s.__n25847212264bcb4a2fbc2383(17);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==79 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18296234267705412L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^21955387490238509L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^12666726144802899L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^4522066|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2)^70)==0L && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    bool __bDATA_CONSTR_REF;
                    // The wrapper's mck reads from the position after the 16-unit opening.
                    e.m_DATA_CONSTR_REF=SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF.mck(s, out __bDATA_CONSTR_REF);
                    if (__bDATA_CONSTR_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        // For this slot the closing check spans 17 units before the position moves
                        // by 17.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18296234267705412L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^21955387490238509L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^12666726144802899L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^4522066)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2)^70))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DATA-CONSTR-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=17;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bDATA_CONSTR_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-DATA-DEPENDENCY has L of 18, giving 20, 19, 19, 21 and 20. Its tag units take
                // four 64-bit reads and one 32-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-DATA-DEPENDENCY";
                s.__n25847212264bcb4a2fbc2383(20);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==65 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^19140491695554643L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666653130358849L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^19422116994940996L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^21955344540631118L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^5832771)==0L && s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool __bSW_DATA_DEPENDENCY;
                    // SW_DATA_DEPENDENCY.mcs starts 19 units past where the opening began.
                    e.m_SW_DATA_DEPENDENCY=ValreRex.ASLL.SW_DATA_DEPENDENCY.mcs(s, out __bSW_DATA_DEPENDENCY);
                    if (__bSW_DATA_DEPENDENCY)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        // For this slot the closing covers 20 units, and the expected name passed
                        // on a mismatch is SW-DATA-DEPENDENCY.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^19140491695554643L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666653130358849L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^19422116994940996L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^21955344540631118L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^5832771))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-DATA-DEPENDENCY");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=20;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_DATA_DEPENDENCY)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // DISPLAY-FORMAT has L of 14, giving 16, 15, 15, 17 and 16. Its tag units take
                // three 64-bit reads and one 32-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DISPLAY-FORMAT";
                s.__n25847212264bcb4a2fbc2383(16);
                // The first two wide constants and the unit 7 value repeat those of the
                // DISPLAY-PRESENTATION slot, so the later words and the trailing call with 15 are
                // what separate the two tags.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==89 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^22518354623922244L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666756208328780L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^21673925399216198L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^5505089)==0L && s.__nc8d19c0233e2ff22d8e08c18(15))
                {
                    s.__nfbf985a0b409cfd823ca7453+=15;
                    bool __bDISPLAY_FORMAT;
                    // DISPLAY_FORMAT_STRING.nzh reads from the position after the 15-unit opening.
                    e.m_DISPLAY_FORMAT=ValreRex.ASLL.DISPLAY_FORMAT_STRING.nzh(s, out __bDISPLAY_FORMAT);
                    if (__bDISPLAY_FORMAT)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        // For this slot the closing spans 16 units before the position moves by
                        // 16.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^22518354623922244L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666756208328780L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^21673925399216198L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^5505089))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DISPLAY-FORMAT");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=16;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bDISPLAY_FORMAT)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // IMPLEMENTATION-DATA-TYPE-REF has L of 28, giving 30, 29, 29, 31 and 30. Its tag
                // units fit exactly in seven 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="IMPLEMENTATION-DATA-TYPE-REF";
                s.__n25847212264bcb4a2fbc2383(30);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==69 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^21392441832439881L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^21955344541220933L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^20548034081390676L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^19140491694964815L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^12666653130358849L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^19422116996251732L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+25)*2)^19703544727863341L)==0L && s.__nc8d19c0233e2ff22d8e08c18(29))
                {
                    s.__nfbf985a0b409cfd823ca7453+=29;
                    bool __bIMPLEMENTATION_DATA_TYPE_REF;
                    // The wrapper's mcl starts 29 units past where the opening began.
                    e.m_IMPLEMENTATION_DATA_TYPE_REF=SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF.mcl(s, out __bIMPLEMENTATION_DATA_TYPE_REF);
                    if (__bIMPLEMENTATION_DATA_TYPE_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(31);
                        // For this slot the closing covers 30 units: one 32-bit read and seven
                        // 64-bit words.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^21392441832439881L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^21955344541220933L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^20548034081390676L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^19140491694964815L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^12666653130358849L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^19422116996251732L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+26)*2)^19703544727863341L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("IMPLEMENTATION-DATA-TYPE-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=30;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bIMPLEMENTATION_DATA_TYPE_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-HOST-VARIABLE has L of 16, giving 18, 17, 17, 19 and 18. Its tag units fit
                // exactly in four 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-HOST-VARIABLE";
                s.__n25847212264bcb4a2fbc2383(18);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==84 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20266391602397267L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666734734671951L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^20548025491456086L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^19422099814875201L)==0L && s.__nc8d19c0233e2ff22d8e08c18(17))
                {
                    s.__nfbf985a0b409cfd823ca7453+=17;
                    bool __bSW_HOST_VARIABLE;
                    // SW_VARIABLE_REF_PROXY.mem reads the child, even though its tag names a host
                    // variable and not the proxy type.
                    e.m_SW_HOST_VARIABLE=ValreRex.ASLL.SW_VARIABLE_REF_PROXY.mem(s, out __bSW_HOST_VARIABLE);
                    if (__bSW_HOST_VARIABLE)
                    {
                        s.__n25847212264bcb4a2fbc2383(19);
                        // For this slot the closing check spans 18 units before the position moves
                        // by 18.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20266391602397267L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666734734671951L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^20548025491456086L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^19422099814875201L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-HOST-VARIABLE");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=18;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_HOST_VARIABLE)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-IMPL-POLICY has L of 14, giving 16, 15, 15, 17 and 16. Its tag units take
                // three 64-bit reads and one 32-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-IMPL-POLICY";
                s.__n25847212264bcb4a2fbc2383(16);
                // The first wide constant here also opens the SW-INTENDED-RESOLUTION,
                // SW-INTERPOLATION-METHOD and SW-IS-VIRTUAL checks, since those tags share their
                // first four characters.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==76 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20547866579107923L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666700374736973L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^20547999722569808L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^5832771)==0L && s.__nc8d19c0233e2ff22d8e08c18(15))
                {
                    s.__nfbf985a0b409cfd823ca7453+=15;
                    bool __bSW_IMPL_POLICY;
                    // SW_IMPL_POLICY_ENUM.ofy starts 15 units past where the opening began.
                    e.m_SW_IMPL_POLICY=ValreRex.ASLL.SW_IMPL_POLICY_ENUM.ofy(s, out __bSW_IMPL_POLICY);
                    if (__bSW_IMPL_POLICY)
                    {
                        s.__n25847212264bcb4a2fbc2383(17);
                        // For this slot the closing covers 16 units before the position moves by
                        // 16.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20547866579107923L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666700374736973L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^20547999722569808L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^5832771))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-IMPL-POLICY");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=16;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_IMPL_POLICY)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // ADDITIONAL-NATIVE-TYPE-QUALIFIER has L of 32, the largest here, giving 34, 33,
                // 33, 35 and 34. Its tag units fit exactly in eight 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADDITIONAL-NATIVE-TYPE-QUALIFIER";
                s.__n25847212264bcb4a2fbc2383(34);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==79 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20547965362110529L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^21955387490631764L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^21955241461940289L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^24207161535234113L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^25051633707450437L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^22799666391613520L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+25)*2)^20547999721652309L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+29)*2)^23081244447801414L)==0L && s.__nc8d19c0233e2ff22d8e08c18(33))
                {
                    s.__nfbf985a0b409cfd823ca7453+=33;
                    bool __bADDITIONAL_NATIVE_TYPE_QUALIFIER;
                    // NATIVE_DECLARATION_STRING.ocr reads from the position after the 33-unit
                    // opening.
                    e.m_ADDITIONAL_NATIVE_TYPE_QUALIFIER=ValreRex.ASLL.NATIVE_DECLARATION_STRING.ocr(s, out __bADDITIONAL_NATIVE_TYPE_QUALIFIER);
                    if (__bADDITIONAL_NATIVE_TYPE_QUALIFIER)
                    {
                        s.__n25847212264bcb4a2fbc2383(35);
                        // For this slot the closing covers 34 units: one 32-bit read and eight
                        // 64-bit words, the longest test in this method.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20547965362110529L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^21955387490631764L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^21955241461940289L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^24207161535234113L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^25051633707450437L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^22799666391613520L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+26)*2)^20547999721652309L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+30)*2)^23081244447801414L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADDITIONAL-NATIVE-TYPE-QUALIFIER");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=34;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bADDITIONAL_NATIVE_TYPE_QUALIFIER)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-INTENDED-RESOLUTION has L of 22, giving 24, 23, 23, 25 and 24. Its tag units
                // take five 64-bit reads and one 32-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-INTENDED-RESOLUTION";
                s.__n25847212264bcb4a2fbc2383(24);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==69 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20547866579107923L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^21955344541679694L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^12666666014277700L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^22236879646949458L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^20548034082701388L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^5111887)==0L && s.__nc8d19c0233e2ff22d8e08c18(23))
                {
                    s.__nfbf985a0b409cfd823ca7453+=23;
                    bool __bSW_INTENDED_RESOLUTION;
                    // NUMERICAL_VALUE.ocw starts 23 units past where the opening began.
                    e.m_SW_INTENDED_RESOLUTION=ValreRex.ASLL.NUMERICAL_VALUE.ocw(s, out __bSW_INTENDED_RESOLUTION);
                    if (__bSW_INTENDED_RESOLUTION)
                    {
                        s.__n25847212264bcb4a2fbc2383(25);
                        // For this slot the closing check spans 24 units before the position moves
                        // by 24.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20547866579107923L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^21955344541679694L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^12666666014277700L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^22236879646949458L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^20548034082701388L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^5111887))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-INTENDED-RESOLUTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=24;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_INTENDED_RESOLUTION)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-INTERPOLATION-METHOD has L of 23, giving 25, 24, 24, 26 and 25. Its tag units
                // take five 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-INTERPOLATION-METHOD";
                s.__n25847212264bcb4a2fbc2383(25);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==69 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20547866579107923L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^23081244448522318L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^18296199908884560L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^21955387490631764L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^23644194401484845L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^5177416|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+23)*2)^68)==0L && s.__nc8d19c0233e2ff22d8e08c18(24))
                {
                    s.__nfbf985a0b409cfd823ca7453+=24;
                    bool __bSW_INTERPOLATION_METHOD;
                    // IDENTIFIER.aed is also the reader in the MC-FUNCTION slot. Which field
                    // receives the result depends only on which slot matched.
                    e.m_SW_INTERPOLATION_METHOD=ValreRex.ASLL.IDENTIFIER.aed(s, out __bSW_INTERPOLATION_METHOD);
                    if (__bSW_INTERPOLATION_METHOD)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        // For this slot the closing covers 25 units before the position moves by
                        // 25.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20547866579107923L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^23081244448522318L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^18296199908884560L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^21955387490631764L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^23644194401484845L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^5177416)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+24)*2)^68))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-INTERPOLATION-METHOD");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=25;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_INTERPOLATION_METHOD)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // INVALID-VALUE has L of 13, giving 15, 14, 14, 16 and 15. Its tag units take
                // three 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INVALID-VALUE";
                s.__n25847212264bcb4a2fbc2383(15);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==68 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^18296242858491977L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^12666666014539852L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^23925699442180182L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^69)==0L && s.__nc8d19c0233e2ff22d8e08c18(14))
                {
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    bool __bINVALID_VALUE;
                    // The nested class's mcn starts 14 units past where the opening began.
                    e.m_INVALID_VALUE=SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE.mcn(s, out __bINVALID_VALUE);
                    if (__bINVALID_VALUE)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        // For this slot the closing check spans 15 units, and the expected name
                        // passed on a mismatch is INVALID-VALUE.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^18296242858491977L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^12666666014539852L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^23925699442180182L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^69))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INVALID-VALUE");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=15;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bINVALID_VALUE)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // MC-FUNCTION has L of 11, giving 13, 12, 12, 14 and 13. Its tag units take two
                // 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MC-FUNCTION";
                s.__n25847212264bcb4a2fbc2383(13);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==67 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^19703441647665229L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^23644185811615829L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^5177417|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*2)^78)==0L && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    bool __bMC_FUNCTION;
                    // The same IDENTIFIER.aed call as in the SW-INTERPOLATION-METHOD slot, here
                    // assigning to m_MC_FUNCTION.
                    e.m_MC_FUNCTION=ValreRex.ASLL.IDENTIFIER.aed(s, out __bMC_FUNCTION);
                    if (__bMC_FUNCTION)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        // For this slot the closing covers 13 units before the position moves by
                        // 13.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^19703441647665229L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^23644185811615829L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^5177417)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*2)^78))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("MC-FUNCTION");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=13;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bMC_FUNCTION)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-IS-VIRTUAL has L of 13, giving 15, 14, 14, 16 and 15. Its tag units take
                // three 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-IS-VIRTUAL";
                s.__n25847212264bcb4a2fbc2383(15);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==86 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20547866579107923L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^20548042670014547L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^18296238563917906L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^76)==0L && s.__nc8d19c0233e2ff22d8e08c18(14))
                {
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    bool __bSW_IS_VIRTUAL;
                    // BOOLEAN.nvw reads from the position after the 14-unit opening.
                    e.m_SW_IS_VIRTUAL=ValreRex.ASLL.BOOLEAN.nvw(s, out __bSW_IS_VIRTUAL);
                    if (__bSW_IS_VIRTUAL)
                    {
                        s.__n25847212264bcb4a2fbc2383(16);
                        // For this slot the closing check spans 15 units before the position moves
                        // by 15.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20547866579107923L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^20548042670014547L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^18296238563917906L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^76))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-IS-VIRTUAL");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=15;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_IS_VIRTUAL)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-POINTER-TARGET-PROPS has L of 23, giving 25, 24, 24, 26 and 25. Its tag units
                // take five 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-POINTER-TARGET-PROPS";
                s.__n25847212264bcb4a2fbc2383(25);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==78 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^22518191416082515L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^23644233055928399L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^23644091322597445L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^19422078341087297L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^23081291690606676L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^5242959|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+23)*2)^83)==0L && s.__nc8d19c0233e2ff22d8e08c18(24))
                {
                    s.__nfbf985a0b409cfd823ca7453+=24;
                    bool __bSW_POINTER_TARGET_PROPS;
                    // SW_POINTER_TARGET_PROPS.mdh starts 24 units past where the opening began.
                    e.m_SW_POINTER_TARGET_PROPS=ValreRex.ASLL.SW_POINTER_TARGET_PROPS.mdh(s, out __bSW_POINTER_TARGET_PROPS);
                    if (__bSW_POINTER_TARGET_PROPS)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        // For this slot the closing covers 25 units, and the expected name passed
                        // on a mismatch is SW-POINTER-TARGET-PROPS.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^22518191416082515L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^23644233055928399L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^23644091322597445L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^19422078341087297L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^23081291690606676L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^5242959)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+24)*2)^83))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-POINTER-TARGET-PROPS");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=25;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_POINTER_TARGET_PROPS)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-RECORD-LAYOUT-REF has L of 20, giving 22, 21, 21, 23 and 22. Its tag units
                // fit exactly in five 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-RECORD-LAYOUT-REF";
                s.__n25847212264bcb4a2fbc2383(22);
                // The first wide constant here also opens the SW-REFRESH-TIMING check, since both
                // tags begin with the same four characters.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==79 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^23081141369503827L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^23081287397081157L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^18296199906656324L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^23644263121092697L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^19703544727863341L)==0L && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool __bSW_RECORD_LAYOUT_REF;
                    // The wrapper's mco reads from the position after the 21-unit opening.
                    e.m_SW_RECORD_LAYOUT_REF=SW_DATA_DEF_PROPS_CONDITIONALSW_RECORD_LAYOUT_REF.mco(s, out __bSW_RECORD_LAYOUT_REF);
                    if (__bSW_RECORD_LAYOUT_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        // For this slot the closing check spans 22 units before the position moves
                        // by 22.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^23081141369503827L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^23081287397081157L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^18296199906656324L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^23644263121092697L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^19703544727863341L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-RECORD-LAYOUT-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=22;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_RECORD_LAYOUT_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // SW-REFRESH-TIMING has L of 17, giving 19, 18, 18, 20 and 19. Its tag units take
                // four 64-bit reads and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SW-REFRESH-TIMING";
                s.__n25847212264bcb4a2fbc2383(19);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==82 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^23081141369503827L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^19422125584941125L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^23644091321942099L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^21955361721090121L|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^71)==0L && s.__nc8d19c0233e2ff22d8e08c18(18))
                {
                    s.__nfbf985a0b409cfd823ca7453+=18;
                    bool __bSW_REFRESH_TIMING;
                    // MULTIDIMENSIONAL_TIME.irs starts 18 units past where the opening began.
                    e.m_SW_REFRESH_TIMING=ValreRex.ASLL.MULTIDIMENSIONAL_TIME.irs(s, out __bSW_REFRESH_TIMING);
                    if (__bSW_REFRESH_TIMING)
                    {
                        s.__n25847212264bcb4a2fbc2383(20);
                        // For this slot the closing covers 19 units before the position moves by
                        // 19.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^23081141369503827L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^19422125584941125L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^23644091321942099L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^21955361721090121L)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^71))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SW-REFRESH-TIMING");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=19;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bSW_REFRESH_TIMING)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // UNIT-REF has L of 8, the smallest here, giving 10, 9, 9, 11 and 10. Its tag
                // units fit exactly in two 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="UNIT-REF";
                s.__n25847212264bcb4a2fbc2383(10);
                // Even at this length, unit 7 lies inside the second wide read, so testing it
                // first still serves only as an early reject.
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==69 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^23644211581419605L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^19703544727863341L)==0L && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453+=9;
                    bool __bUNIT_REF;
                    // The wrapper's mcp reads from the position after the 9-unit opening.
                    e.m_UNIT_REF=SW_DATA_DEF_PROPS_CONDITIONALUNIT_REF.mcp(s, out __bUNIT_REF);
                    if (__bUNIT_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        // For this slot the closing covers 10 units: one 32-bit read and two
                        // 64-bit words.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^23644211581419605L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^19703544727863341L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("UNIT-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=10;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bUNIT_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // VALUE-AXIS-DATA-TYPE-REF has L of 24, giving 26, 25, 25, 27 and 26. Its tag
                // units fit exactly in six 64-bit reads.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VALUE-AXIS-DATA-TYPE-REF";
                s.__n25847212264bcb4a2fbc2383(26);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==65 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^23925699442180182L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^24770077126361157L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^19140491695292489L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^12666653130358849L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*2)^19422116996251732L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*2)^19703544727863341L)==0L && s.__nc8d19c0233e2ff22d8e08c18(25))
                {
                    s.__nfbf985a0b409cfd823ca7453+=25;
                    bool __bVALUE_AXIS_DATA_TYPE_REF;
                    // The wrapper's mcq starts 25 units past where the opening began.
                    e.m_VALUE_AXIS_DATA_TYPE_REF=SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF.mcq(s, out __bVALUE_AXIS_DATA_TYPE_REF);
                    if (__bVALUE_AXIS_DATA_TYPE_REF)
                    {
                        s.__n25847212264bcb4a2fbc2383(27);
                        // For this slot the closing check spans 26 units before the position moves
                        // by 26.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^23925699442180182L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^24770077126361157L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^19140491695292489L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^12666653130358849L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*2)^19422116996251732L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*2)^19703544727863341L))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VALUE-AXIS-DATA-TYPE-REF");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=26;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bVALUE_AXIS_DATA_TYPE_REF)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                s.__n5e747b5623309ecb8547ce49();

                s.__n422bc3492ff34cb974613531+=1;
                // VARIATION-POINT has L of 15, giving 17, 16, 16, 18 and 17. Its tag units take
                // three 64-bit reads, one 32-bit read and one 16-bit read.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 && *(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+7)*2)==73 && (*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*2)^20548025491456086L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*2)^22236836698259521L|*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*2)^22236866760474702L|*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*2)^5111881|*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*2)^84)==0L && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    bool __bVARIATION_POINT;
                    // VARIATION_POINT.afy fills the last field. Nothing after this slot looks for
                    // further children.
                    e.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.afy(s, out __bVARIATION_POINT);
                    if (__bVARIATION_POINT)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        // For this slot the closing covers 17 units before the position moves by
                        // 17.
                        if (((uint)(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)^3080252)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*2)^20548025491456086L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*2)^22236836698259521L)|(*(Int64*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*2)^22236866760474702L)|(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*2)^5111881)|(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*2)^84))!=0L)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        s.__nfbf985a0b409cfd823ca7453+=17;
                        if (*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        {
                            s.__nfbf985a0b409cfd823ca7453+=1;
                        } // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                        else 
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        } // else((*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==62)
                    } // if (__bVARIATION_POINT)
                }

                // if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*2)==60 &&
                s.__n422bc3492ff34cb974613531-=1;

                // One more call after the last slot, matching the call in the branch with no body,
                // so both paths run it once before returning.
                s.__n5e747b5623309ecb8547ce49();
            } // if (bScanEndTag)
            else 
            {
                // The same call on the path with no body. The instance returned from that path
                // holds at most S and T.
                s.__n5e747b5623309ecb8547ce49();
            } // if (bScanEndTag)

            // bScanEndTag was fixed before the slots ran, so the caller's decision to match a
            // closing tag depends on the start tag alone.
            return e;
        }
        #endregion
    }
}
