using System.Diagnostics.Contracts;
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF;
namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// List of value sets to which the component or part or variant belongs. EXAMPLE 1: Specification of covered hardware types EXAMPLE 2: Specification of a region for which the component or part name is valid Semantic rules: [upb_0015] List of value sets shall contain distinct elements List of value sets contains POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF elements which point to at most one post build variant criterion value set per post build variant criterion.
    /// </summary>
    /// <remarks>
    /// Constraints:
    /// [upb_0015] List of value sets shall contain distinct elements
    /// </remarks>
    public partial class PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF : ARRefBase
    {
        protected POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #region ToXml

        /// <summary>
        /// Sends POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element using the specified XmlStreamWriter.
        /// </summary>
        /// <param name="sbXml">
        /// The XmlStreamWriter instance where the POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element will be serialized.
        /// </param>
        /// <param name="sTag">
        /// The name of the tag for the POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element.
        /// </param>
        /// <param name="sType">
        /// The value of the xsi:type field.
        /// </param>
        /// <remarks>
        /// Remarks:
        /// sType can be set to null if the defaule name should be used (No need to wrire it in xml).
        /// </remarks>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Contract.EnsuresSerializing(this);
            InternalToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Serializes the POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element to the specifie XmlStreamWriterr.
        /// </summary>
        /// <param name="sbXml">
        /// The XmlStreamWriter where the serialized POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element will be added.
        /// </param>
        /// <param name="sTag">
        /// Name of the tag for the POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element that will be used in the xml.
        /// </param>
        /// <exception cref="System.Runtime.Serialization.SerializationException">
        /// Thrown if this instance contains invalid values.
        /// </exception>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iAllocated = 5 //'<' + "</" + '>' + VLF
                               + sTag.Length
                               +8 //" xsi:type=\
                               + 38
                               + 5 // " DEST=
                               + ((null == m_S) ? 0 : m_S.Length * 8)
                               + 5 //" T=
                               + ((null == m_T) ? 0 : m_T.Length * 8)
                               + 8 //" BASE="""
                               + ((null == m_BASE) ? 0 : m_BASE.Length * 8)
                               + 19 //" BLUEPRINT-VALUE="""
                               + ((null == m_BLUEPRINT_VALUE) ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                               +9 //" INDEX="""
                               + ((null == m_INDEX) ? 0 : m_INDEX.Length * 8)
                               +103
                               + 12; // Alocate some reserve

            // Set buffer roon for serializing and inserting start tag.
            sbXml.EnsureCapacity((uint)iAllocated);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Serialize xsi:type
            if (sType != "PREDEFINED-VARIANTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF")
            {
                sbXml.Append(' ', 'x', 's', 'i', ':', 't', 'y', 'p', 'e', '=', '"');
                sbXml.Append("PREDEFINED-VARIANTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
                sbXml.Append('"');
            }

            // Serialize DEST
            sbXml.Append(' ', 'D', 'E', 'S', 'T', '=', '"');
            if ((int)m_DEST < 1)
            {
                sbXml.AppendStringWithoutNullCheck(c.e.nk[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (null != m_S)
            {
                sbXml.Append(' ', 'S', '=', '"');
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(' ', 'T', '=', '"');
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (null != m_BASE)
            {
                sbXml.Append(' ', 'B', 'A', 'S', 'E', '=', '"');
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(' ', 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=', '"');
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != m_INDEX)
            {
                sbXml.Append(' ', 'I', 'N', 'D', 'E', 'X', '=', '"');
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            //  serialize element value
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            // send end tag.
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
        }
        #endregion

        #region FromXml
        /// <summary>
        ///  Deserializes the POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element, that starts at the current scan possition of
        ///  the specified ScanXML instance.
        /// </summary>
        /// <param name="sXml">
        ///  The sXml that contains the serialized POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF element.
        /// </param>
        /// <remarks>
        /// Exceptions:
        /// This method will throw a XmlScanException XmlScanException if the parsed sXml has incorrect format.
        /// In this exception the field XmlScanException.FailedDataType is set to POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.
        /// </remarks>
        public static PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var s = new global::Native.XmlStreamScanner(sXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", false))
            {
                return FromXml(s, out bool b);
            }
        }

        /// <summary>
        /// Internal sub method that supports the public static POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF FromXml(string sXml)
        /// method.
        /// </summary>
        /// <param name="s">This is a reference to the current ScanXML instance. At entry this method assumes that the current position
        /// in the XML stream contains the POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF element.</param>
        /// <param name="bScanEndTag">Out parameter that will be set to true if we have a beginning tag but no matching end tag and the
        /// scanner will need to verify that he matching end tag is present</param>
        /// <returns>This method will always return a 'valid' POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF instance (No null). IF the function fails an XmlScanException
        /// will be thrown.</returns>
        internal static PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF pi = new PREDEFINED_VARIANTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF();
            bool bhsDEST = false;
            bool bhsS = false;
            bool bhsT = false;
            bool bhsBASE = false;
            bool bhsBLUEPRINTVALUE = false;
            bool bhsINDEX = false;
            while (true)
            {
                s.SkipWs();
                s.Expect(16);
                s.sField = "DEST";
                if (s.Scan('D', 'E', 'S', 'T', '=') == true)
                {
                    s.IncScanW(5);
                    if (true == bhsDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsMoreThanOnce, "DEST", s.nn);
                    }
                    pi.m_DEST = (POST_BUILD_VARIANT_CRITERION_VALUE_SET__SUBTYPES_ENUM)s.ScanEnum(c.e.nk);
                    bhsDEST = true;
                }
                else
                {
                    s.sField = "S";
                    if (s.Scan('S', '=') == true)
                    {
                        s.IncScanW(2);
                        if (true == bhsS)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsMoreThanOnce, "S", s.nn);
                        }
                        pi.m_S = s.ScanString(); bhsS = true;
                    }
                    else
                    {
                        s.sField = "T";
                        if (s.Scan('T', '=') == true)
                        {
                            s.IncScanW(2);
                            if (true == bhsT)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsMoreThanOnce, "T", s.nn);
                            }
                            pi.m_T = s.ScanString(); bhsT = true;
                        }
                        else
                        {
                            s.sField = "BASE";
                            if (s.Scan('B', 'A', 'S', 'E', '=') == true)
                            {
                                s.IncScanW(5);
                                if (true == bhsBASE)
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsMoreThanOnce, "BASE", s.nn);
                                }
                                pi.m_BASE = s.ScanString(); bhsBASE = true;
                            }
                            else
                            {
                                s.sField = "BLUEPRINT-VALUE";
                                if (s.Scan('B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=') == true)
                                {
                                    s.IncScanW(16);
                                    if (true == bhsBLUEPRINTVALUE)
                                    {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsMoreThanOnce, "BLUEPRINT-VALUE", s.nn);
                                    }
                                    pi.m_BLUEPRINT_VALUE = s.ScanString(); bhsBLUEPRINTVALUE = true;
                                }
                                else
                                {
                                    s.sField = "INDEX";
                                    if (s.Scan('I', 'N', 'D', 'E', 'X', '=') == true)
                                    {
                                        s.IncScanW(6);
                                        if (true == bhsINDEX)
                                        {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAppearsMoreThanOnce, "INDEX", s.nn);
                                        }
                                        pi.m_INDEX = s.ScanString(); bhsINDEX = true;
                                    }
                                    else
                                    {
                                        if (s.Scan('>') == true || s.Scan('/', '>') == true)
                                        {
                                            break;
                                        }
                                        s.SkipToNextAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sField = null;
            if (false == bhsDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryAttributeMissing, "PREDEFINED-VARIANTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", s.nn);
            }
            bScanEndTag = true;
            if (s.Scan('>') == true)
            {
                s.SkipCh();
            }
            else
            {
                bScanEndTag = s.OpenXmlTagEndOrStartupTagEnd();
            }
            if (bScanEndTag)
            {
                string sValue = s.ScanTagContent();
                pi.m_Value = sValue + s.SkipCommentOrCData();
                s.SkipWs();
            }
            else
            {
                s.SkipWs();
            }
            return pi;
        }
        #endregion
    }
}
