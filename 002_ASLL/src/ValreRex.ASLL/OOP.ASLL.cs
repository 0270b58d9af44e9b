using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OOP_ASLL;
using System;
using System.Text;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Borg.OOP
#pragma warning disable IDE1006

    #region SYSC_STRING_REF
    /// <summary>
    /// Reference into the system constant class “Strings” in the system description.
    /// </summary>
    public partial class SYSC_STRING_REF : ARRefBase
    {
        #region Properties
        #region DEST
        /// <summary> Name of the target class within the system constant class for strings.</summary>
        protected SW_SYSTEMCONST__SUBTYPES_ENUM m_DEST;
        /// <summary> Name of the target class within the system constant class for strings. </summary>
        public SW_SYSTEMCONST__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion DEST

        #region Value
        /// <summary> Name of the described subtype within the value group. </summary>
        protected string m_Value;
        /// <summary> Name of the described subtype within the value group. </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion Value
        #endregion Properties

        #region Serializing
        /// <summary>Serializes this object to an XML element string</summary>
        /// <param name="sbXml">StringBuilder XML to append to</param>
        /// <param name="sTag">Element tag to use</param>
        /// <param name="sType">Element type to use</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            NoSystemXmlTableInit.oop();
            ToXml_impl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            var uSize =
                5 + sTag.Length //<SYSC_STRING_REF>
                + 8 //' xsi:type="SYSC-STRING-REF"'
                + 14 //' DEST="…"'
                + 5 + (m_S == null ? 0 : m_S.Length * 8) //' S="…"' or null 
                + 5 + (m_T == null ? 0 : m_T.Length * 8) //' T="…"' or null 
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) //' BASE="…"' or null 
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) //' BLUEPRINT-VALUE="…"' or null 
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) //' INDEX="…"' or null 
                + 15 + 12;
            sbXml.CheckBuffer((uint)uSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if(sType != "SYSC-STRING-REF")
                sbXml.Append(" xsi:type=\"SYSC-STRING-REF\"");

            // Append all attributes
            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1)
                sbXml.Append(C.e.GetName(m_DEST));
            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEsc(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEsc(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEsc(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEsc(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEsc(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // Append value
            if (m_Value != null)
                sbXml.AppendEsc(m_Value);

            sbXml.EndTag(sTag);
        }
        #endregion Serializing

        #region Deserializing
        /// <summary>Deserializes an element string to this object</summary>
        public static SYSC_STRING_REF FromXml(string sXml)
        {
            NoSystemXmlTableInit.oop();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SYSC-STRING-REF", false))
            {
                return FromXml_impl(xmlScanner, out _);
            }
        }

        internal static unsafe SYSC_STRING_REF FromXml_impl(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            var o = new SYSC_STRING_REF();
            bool oo_DEST = false;
            bool oo_S = false;
            bool oo_T = false;
            bool oo_BASE = false;
            bool oo_BLUEPRINT_VALUE = false;
            bool oo_INDEX = false;
            for (;;)
            {
                xmlScanner.SkipWhiteSpaces();
                xmlScanner.CheckBuffer(16);
                xmlScanner.strAttrName = "DEST";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 69/*E*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 23644254530502724
                        | (uint)((xmlScanner.Buffer[xmlScanner.iBuffer + 4]) - (int)'='))
                    == 0)
                {
                    xmlScanner.iBuffer += 5;
                    if (oo_DEST)
                        throw new XmlScanException(Error.RepeatedAttribute, "DEST", xmlScanner.iOrgBuffer);
                    o.m_DEST = (SW_SYSTEMCONST__SUBTYPES_ENUM)xmlScanner.GetEnum(C.e.GetNameUtf8Arr());
                    oo_DEST = true;
                continue;
                }
                xmlScanner.strAttrName = "S";
                if (*(uint*)&xmlScanner.Buffer[xmlScanner.iBuffer] == 0x3D0053 /*S=*/)
                {
                    xmlScanner.iBuffer += 2;
                    if (oo_S)
                        throw new XmlScanException(Error.RepeatedAttribute, "S", xmlScanner.iOrgBuffer);
                    o.m_S = xmlScanner.GetString();
                    oo_S = true;
                continue;
                }
                xmlScanner.strAttrName = "T";
                if (*(uint*)&xmlScanner.Buffer[xmlScanner.iBuffer] == 0x3D0054 /*T=*/)
                {
                    xmlScanner.iBuffer += 2;
                    if (oo_T)
                        throw new XmlScanException(Error.RepeatedAttribute, "T", xmlScanner.iOrgBuffer);
                    o.m_T = xmlScanner.GetString();
                    oo_T = true;
                continue;
                }
                xmlScanner.strAttrName = "BASE";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 65/*A*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 19422129879580738
                        | (uint)((xmlScanner.Buffer[xmlScanner.iBuffer + 4]) - (int)'='))
                    == 0)
                {
                    xmlScanner.iBuffer += 5;
                    if (oo_BASE)
                        throw new XmlScanException(Error.RepeatedAttribute, "BASE", xmlScanner.iOrgBuffer);
                    o.m_BASE = xmlScanner.GetString();
                    oo_BASE = true;
                continue;
                }
                xmlScanner.strAttrName = "BLUEPRINT-VALUE";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 76/*L*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 19422138470236226
                        | *(long*)&xmlScanner.Buffer[xmlScanner.iBuffer + 4] - 21955361721417808
                        | *(long*)&xmlScanner.Buffer[xmlScanner.iBuffer + 8] - 18296242856329300
                        | *(long*)&xmlScanner.Buffer[xmlScanner.iBuffer + 12] - 17170269937664076)
                    == 0)
                {
                    xmlScanner.iBuffer += 16;
                    if (oo_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.RepeatedAttribute, "BLUEPRINT-VALUE", xmlScanner.iOrgBuffer);
                    o.m_BLUEPRINT_VALUE = xmlScanner.GetString();
                    oo_BLUEPRINT_VALUE = true;
                continue;
                }
                xmlScanner.strAttrName = "INDEX";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 78/*N*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 19422065455923273
                        | (uint)((*(uint*)&xmlScanner.Buffer[xmlScanner.iBuffer + 4]) - 0x3D0058))
                    == 0)
                {
                    xmlScanner.iBuffer += 6;
                    if (oo_INDEX)
                        throw new XmlScanException(Error.RepeatedAttribute, "INDEX", xmlScanner.iOrgBuffer);
                    o.m_INDEX = xmlScanner.GetString();
                    oo_INDEX = true;
                continue;
                }
                if(xmlScanner.Buffer[xmlScanner.iBuffer] == '>'
                || xmlScanner.Buffer[xmlScanner.iBuffer] == '/' && xmlScanner.Buffer[xmlScanner.iBuffer + 1] == '>')
                    break;
                xmlScanner.CheckUnknownAttribute();
                continue;
            }
            xmlScanner.strAttrName = null;
            //Validate that all required attributes exist:
            if (!oo_DEST) 
                throw new XmlScanException(Error.MissingAttribute, "SYSC-STRING-REF", xmlScanner.iOrgBuffer);
            bScanEndTag = true;
            if (xmlScanner.Buffer[xmlScanner.iBuffer] == '>')
                ++xmlScanner.iBuffer;
            else
                bScanEndTag = xmlScanner.SkipCRLFTab();
            // Element definition 'SYSC_STRING_REF.mixedcontent' with direct mixed content {#xE000}; 

            // get the value
            if (bScanEndTag)
            {
                var s1 = xmlScanner.GetText();
                o.m_Value = s1 + xmlScanner.GetTagString(); //continue reading string after possible end tag
                xmlScanner.SkipWhiteSpaces();
            }
            else
                xmlScanner.SkipWhiteSpaces();
            return o;
        }
        #endregion Deserializing
    }
    #endregion SYSC_STRING_REF

    #region SYSC_REF
    /// <summary>
    /// Reference into the system constant class “Logical-System-Constant-Values” in the system description.
    /// </summary>
    public partial class SYSC_REF : ARRefBase
    {
        #region Properties
        #region DEST
        /// <summary> Name of the target class in the system constant class for logical system constant value. </summary>
        protected SW_SYSTEMCONST__SUBTYPES_ENUM m_DEST;
        /// <summary> Name of the target class in the system constant class for logical system constant value. </summary>
        public SW_SYSTEMCONST__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        #endregion DEST

        #region Value
        /// <summary> Name of the described subtype within the value group </summary>
        protected string m_Value;
        /// <summary> Name of the described subtype within the value group </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion Value
        #endregion Properties

        #region Serializing
        /// <summary>Serializes this object to an XML element string</summary>
        /// <param name="sbXml">StringBuilder XML to append to</param>
        /// <param name="sTag">Element tag to use</param>
        /// <param name="sType">Element type to use</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            NoSystemXmlTableInit.oop();
            ToXml_impl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            var uSize =
                5 + sTag.Length //<SYSC_REF>
                + 8 //' xsi:type="SYSC-REF"'
                + 14 //' DEST="…"'
                + 5 + (m_S == null ? 0 : m_S.Length * 8) //' S="…"' or null 
                + 5 + (m_T == null ? 0 : m_T.Length * 8) //' T="…"' or null 
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) //' BASE="…"' or null 
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) //' BLUEPRINT-VALUE="…"' or null 
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) //' INDEX="…"' or null 
                + 8 + 12;
            sbXml.CheckBuffer((uint)uSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if(sType != "SYSC-REF")
                sbXml.Append(" xsi:type=\"SYSC-REF\"");

            // Append all attributes
            sbXml.Append(" DEST=\"");
            if((int)m_DEST < 1)
                sbXml.Append(C.e.GetName(m_DEST));
            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEsc(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEsc(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEsc(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEsc(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEsc(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // Append value
            if (m_Value != null)
                sbXml.AppendEsc(m_Value);

            sbXml.EndTag(sTag);
        }
        #endregion Serializing

        #region Deserializing
        /// <summary>Deserializes an element string to this object</summary>
        public static SYSC_REF FromXml(string sXml)
        {
            NoSystemXmlTableInit.oop();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SYSC-REF", false))
            {
                return FromXml_impl(xmlScanner, out _);
            }
        }

        internal static unsafe SYSC_REF FromXml_impl(XmlScanner xmlScanner, out bool bScanEndTag)
        {
            var o = new SYSC_REF();
            bool oo_DEST = false;
            bool oo_S = false;
            bool oo_T = false;
            bool oo_BASE = false;
            bool oo_BLUEPRINT_VALUE = false;
            bool oo_INDEX = false;
            for (;;)
            {
                xmlScanner.SkipWhiteSpaces();
                xmlScanner.CheckBuffer(16);
                xmlScanner.strAttrName = "DEST";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 69/*E*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 23644254530502724
                        | (uint)((xmlScanner.Buffer[xmlScanner.iBuffer + 4]) - (int)'='))
                    == 0)
                {
                    xmlScanner.iBuffer += 5;
                    if (oo_DEST)
                        throw new XmlScanException(Error.RepeatedAttribute, "DEST", xmlScanner.iOrgBuffer);
                    o.m_DEST = (SW_SYSTEMCONST__SUBTYPES_ENUM)xmlScanner.GetEnum(C.e.GetNameUtf8Arr());
                    oo_DEST = true;
                continue;
                }
                xmlScanner.strAttrName = "S";
                if (*(uint*)&xmlScanner.Buffer[xmlScanner.iBuffer] == 0x3D0053 /*S=*/)
                {
                    xmlScanner.iBuffer += 2;
                    if (oo_S)
                        throw new XmlScanException(Error.RepeatedAttribute, "S", xmlScanner.iOrgBuffer);
                    o.m_S = xmlScanner.GetString();
                    oo_S = true;
                continue;
                }
                xmlScanner.strAttrName = "T";
                if (*(uint*)&xmlScanner.Buffer[xmlScanner.iBuffer] == 0x3D0054 /*T=*/)
                {
                    xmlScanner.iBuffer += 2;
                    if (oo_T)
                        throw new XmlScanException(Error.RepeatedAttribute, "T", xmlScanner.iOrgBuffer);
                    o.m_T = xmlScanner.GetString();
                    oo_T = true;
                continue;
                }
                xmlScanner.strAttrName = "BASE";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 65/*A*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 19422129879580738
                        | (uint)((xmlScanner.Buffer[xmlScanner.iBuffer + 4]) - (int)'='))
                    == 0)
                {
                    xmlScanner.iBuffer += 5;
                    if (oo_BASE)
                        throw new XmlScanException(Error.RepeatedAttribute, "BASE", xmlScanner.iOrgBuffer);
                    o.m_BASE = xmlScanner.GetString();
                    oo_BASE = true;
                continue;
                }
                xmlScanner.strAttrName = "BLUEPRINT-VALUE";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 76/*L*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 19422138470236226
                        | *(long*)&xmlScanner.Buffer[xmlScanner.iBuffer + 4] - 21955361721417808
                        | *(long*)&xmlScanner.Buffer[xmlScanner.iBuffer + 8] - 18296242856329300
                        | *(long*)&xmlScanner.Buffer[xmlScanner.iBuffer + 12] - 17170269937664076)
                    == 0)
                {
                    xmlScanner.iBuffer += 16;
                    if (oo_BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.RepeatedAttribute, "BLUEPRINT-VALUE", xmlScanner.iOrgBuffer);
                    o.m_BLUEPRINT_VALUE = xmlScanner.GetString();
                    oo_BLUEPRINT_VALUE = true;
                continue;
                }
                xmlScanner.strAttrName = "INDEX";
                if (xmlScanner.Buffer[xmlScanner.iBuffer + 1] == 78/*N*/
                    && (*(long*)&xmlScanner.Buffer[xmlScanner.iBuffer] - 19422065455923273
                        | (uint)((*(uint*)&xmlScanner.Buffer[xmlScanner.iBuffer + 4]) - 0x3D0058))
                    == 0)
                {
                    xmlScanner.iBuffer += 6;
                    if (oo_INDEX)
                        throw new XmlScanException(Error.RepeatedAttribute, "INDEX", xmlScanner.iOrgBuffer);
                    o.m_INDEX = xmlScanner.GetString();
                    oo_INDEX = true;
                continue;
                }
                if(xmlScanner.Buffer[xmlScanner.iBuffer] == '>'
                || xmlScanner.Buffer[xmlScanner.iBuffer] == '/' && xmlScanner.Buffer[xmlScanner.iBuffer + 1] == '>')
                    break;
                xmlScanner.CheckUnknownAttribute();
                continue;
            }
            xmlScanner.strAttrName = null;
            //Validate that all required attributes exist:
            if (!oo_DEST) 
                throw new XmlScanException(Error.MissingAttribute, "SYSC-REF", xmlScanner.iOrgBuffer);
            bScanEndTag = true;
            if (xmlScanner.Buffer[xmlScanner.iBuffer] == '>')
                ++xmlScanner.iBuffer;
            else
                bScanEndTag = xmlScanner.SkipCRLFTab();
            // Element definition 'SYSC_REF.mixedcontent' with direct mixed content {#xE000}; 

            // get the value
            if (bScanEndTag)
            {
                var s1 = xmlScanner.GetText();
                o.m_Value = s1 + xmlScanner.GetTagString(); //continue reading string after possible end tag
                xmlScanner.SkipWhiteSpaces();
            }
            else
                xmlScanner.SkipWhiteSpaces();
            return o;
        }
        #endregion Deserializing
    }
    #endregion SYSC_REF

    #region ARIdentifiable
    /// <summary>
    ///<para>Base class for ATP blueprint system elements with GUID, UUID and lifecycle information.</para>
    ///<para>The definition of these UUIDs is explained in Base.DefinitionOfInternalRefsInTools.</para>
    ///<para>UUIDs are not used anymore due to the migration from SystemDescriptionII to SystemDescriptionIII.</para>
    /// </summary>
    public abstract class ARIdentifiable : ARMultiLangReferrable
    {
        protected ARIdentifiable()
        {
        }

        /// <summary>
        ///<para>Not used anymore.</para>
        ///<para>Old definition:</para>
        ///<para>Universally unique id of the element.</para>
        ///<para>(ValreRex 08:</para>
        ///<para>UUIDs are not used anymore due to the migration from SystemDescriptionII to SystemDescriptionIII.)</para>
        /// </summary>
        protected string m_UUID;

        /// <summary>
        ///<para>Not used anymore.</para>
        ///<para>Old definition:</para>
        ///<para>Universally unique id of the element.</para>
        ///<para>(ValreRex 08:</para>
        ///<para>UUIDs are not used anymore due to the migration from SystemDescriptionII to SystemDescriptionIII.)</para>
        /// </summary>
        public string UUID
        {
            get { return m_UUID; }
            set { m_UUID = value; }
        }

        /// <summary>
        ///<para>General description of this element.</para>
        ///<para>The text of this element is so general that it is valid for every language without any translation.</para>
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;

        /// <summary>
        ///<para>General description of this element.</para>
        ///<para>The text of this element is so general that it is valid for every language without any translation.</para>
        /// </summary>
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
        {
            get { return m_DESC; }
            set { m_DESC = value; }
        }

        /// <summary>
        ///<para>Use “AS_T” for instances of ARElementAs* and “OI” for instances of OIObjectInstance only!</para>
        /// </summary>
        protected CATEGORY_STRING m_CATEGORY;

        /// <summary>
        ///<para>Use “AS_T” for instances of ARElementAs* and “OI” for instances of OIObjectInstance only!</para>
        /// </summary>
        public CATEGORY_STRING CATEGORY
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }

        /// <summary>
        ///<para>Additional information related to the management of the element.</para>
        ///<para>This information is currently not used.</para>
        /// </summary>
        protected ADMIN_DATA m_ADMIN_DATA;

        /// <summary>
        ///<para>Additional information related to the management of the element.</para>
        ///<para>This information is currently not used.</para>
        /// </summary>
        public ADMIN_DATA ADMIN_DATA
        {
            get { return m_ADMIN_DATA; }
            set { m_ADMIN_DATA = value; }
        }

        /// <summary>
        ///<para>Not used anymore.</para>
        ///<para>Old definition:</para>
        ///<para>Documentation block embedded in a TOOL-INTEGRATION block.</para>
        ///<para>The text shall be inserted before explaining the use of STD element. The documentation block
        ///must exist in a documentation section, otherwise a documentation check will fail.</para>
        ///<para>Example:</para>
        ///<para>&lt;INTRODUCTION&gt;</para>
        ///<para>This timing condition (´t´) is used to check a 10ms timing requirement.</para>
        ///<para>It has been defined- using the conditional timing formula as documented in /CLS/.</para>
        ///<para>&lt;/INTRODUCTION&gt;</para>
        ///<para>(ValreRex 08:</para>
        ///<para>The INTRODUCTION element has become invalid. Please use the INTRODUCTION-REF element
        ///instead.)</para>
        ///<para>(VSC-SYSD 08:</para>
        ///<para>Invalid. Please use the “INTRODUCTION-REF” element instead.)</para>
        /// </summary>
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;

        /// <summary>
        ///<para>Not used anymore.</para>
        ///<para>Old definition:</para>
        ///<para>Documentation block embedded in a TOOL-INTEGRATION block.</para>
        ///<para>The text shall be inserted before explaining the use of STD element. The documentation block
        ///must exist in a documentation section, otherwise a documentation check will fail.</para>
        ///<para>Example:</para>
        ///<para>&lt;INTRODUCTION&gt;</para>
        ///<para>This timing condition (´t´) is used to check a 10ms timing requirement.</para>
        ///<para>It has been defined- using the conditional timing formula as documented in /CLS/.</para>
        ///<para>&lt;/INTRODUCTION&gt;</para>
        ///<para>(ValreRex 08:</para>
        ///<para>The INTRODUCTION element has become invalid. Please use the INTRODUCTION-REF element
        ///instead.)</para>
        ///<para>(VSC-SYSD 08:</para>
        ///<para>Invalid. Please use the “INTRODUCTION-REF” element instead.)</para>
        /// </summary>
        public DOCUMENTATION_BLOCK INTRODUCTION
        {
            get { return m_INTRODUCTION; }
            set { m_INTRODUCTION = value; }
        }

        /// <summary>
        ///<para>Additional non-normative information about the element.</para>
        ///<para>None of the information in this element and its sub-elements is normative.</para>
        /// </summary>
        protected ANNOTATIONS m_ANNOTATIONS;

        /// <summary>
        ///<para>Additional non-normative information about the element.</para>
        ///<para>None of the information in this element and its sub-elements is normative.</para>
        /// </summary>
        public ANNOTATIONS ANNOTATIONS
        {
            get { return m_ANNOTATIONS; }
            set { m_ANNOTATIONS = value; }
        }
    }
    #endregion ARIdentifiable

    #region ARATPBluePrint
    /// <summary>
    ///<para>Base class for ATP blueprints, containing a “SHORT-NAME-PATTERN” element. </para>
    ///<para>Please note that this is not an ATP element!</para>
    ///<para>Instead, their sub-classes in turn contain the ATP element structure that defines
    ///how to instantiate OIObjectInstances.</para>
    ///<para>The ATP element structure can be accessed using the subclass’ “ATP-STRUCTURE” reference..</para>
    /// </summary>
    public abstract class ARATPBluePrint : ARIdentifiable
    {
        protected ARATPBluePrint()
        {
        }

        /// <summary>
        ///<para>Question by ValreRex-12:</para>
        ///<para>Pattern for the naming convention for the shortNames of an ATP object instantiated
        ///from a “.
        ///The pattern corresponds roughly to the naming convention language used in px::requirements DOORS modules:</para>
        ///<para>%  : wildcard, replaced by name of section or empty string if none (entire pattern may be omitted)</para>
        ///<para>@  : object type (with short aliases)</para>
        ///<para>&lt; &gt; : optional pattern part, if enclosed by</para>
        ///<para>**@* : variable parts</para>
        ///<para>Examples:</para>
        ///<para>“&lt;%&gt;-*” corresponds to our VCD naming convention of DOORS global uniqueIDs “VCD_SYS_SD_OI-123456”.
        ///This is currently modeled as the default which is used if the SHORT-NAME-PATTERN element is omitted.</para>
        ///<para>“&lt;%&gt;_*@*”</para>
        ///<para>“*%CS_c*__@”</para>
        ///<para>“!*_ValreRex_*_@_*_C!” corresponds to our VCD naming convention for shortNames!</para>
        ///<para>Alternative:
        ///<para>In the adopted pattern, a template is used to format a human-readable identifier.
        ///The pattern-string consists of a combination of the following special characters which are translated by the string handling.</para>
        ///<para>List of the supported special characters in the pattern definition:</para>
        ///<para># - Represents an ASCII character or an underscore. (#regex equivalent \w)</para>
        ///<para>! - Represents an ASCII character, an underscore or a dollar sign. (#regex equivalent [$\w])</para>
        ///<para>* - Represents a counter (positive integer). (#regex equivalent [0-9]+)</para>
        ///<para>@ - Represents the short name of the OI, which is the target for the pattern matching.</para>
        ///<para>Any other character will be interpreted as a literal.</para>
        ///<para>Examples for seperation characters are:</para>
        ///<para>(-| _ |.) Hyphen, underscore and period.</para>
        ///<para>Applying the seperation characters to the support constructs will create the following action results:
        ///<para>“#*” - Name has to begin with an ASCII letter. Following up there is an sequential number of possible variations.</para>
        ///<para>Sample [root].1</para>
        ///<para>Sample [root].2</para>
        ///<para>“#+[.]#+[.]#+” Name has to be dot separated, e. g domain.subdomain.system
        ///If part of the model the “@” will substituted by the full short name path of the OIObjectInstance.</para>
        /// </summary>
        protected STRING m_SHORT_NAME_PATTERN;

        /// <summary>
        ///<para>Question by ValreRex-12:</para>
        ///<para>Pattern for the naming convention for the shortNames of an ATP object instantiated
        ///from a “.
        ///The pattern corresponds roughly to the naming convention language used in px::requirements DOORS modules:</para>
        ///<para>%  : wildcard, replaced by name of section or empty string if none (entire pattern may be omitted)</para>
        ///<para>@  : object type (with short aliases)</para>
        ///<para>&lt; &gt; : optional pattern part, if enclosed by</para>
        ///<para>**@* : variable parts</para>
        ///<para>Examples:</para>
        ///<para>“&lt;%&gt;-*” corresponds to our VCD naming convention of DOORS global uniqueIDs “VCD_SYS_SD_OI-123456”.
        ///This is currently modeled as the default which is used if the SHORT-NAME-PATTERN element is omitted.</para>
        ///<para>“&lt;%&gt;_*@*”</para>
        ///<para>“*%CS_c*__@”</para>
        ///<para>“!*_ValreRex_*_@_*_C!” corresponds to our VCD naming convention for shortNames!</para>
        ///<para>Alternative:
        ///<para>In the adopted pattern, a template is used to format a human-readable identifier.
        ///The pattern-string consists of a combination of the following special characters which are translated by the string handling.</para>
        ///<para>List of the supported special characters in the pattern definition:</para>
        ///<para>#- Represents an ASCII character or an underscore. (#regex equivalent \w)</para>
        ///<para>! - Represents an ASCII character, an underscore or a dollar sign. (#regex equivalent [$\w])</para>
        ///<para>* - Represents a counter (positive integer). (#regex equivalent [0-9]+)</para>
        ///<para>@ - Represents the short name of the OI, which is the target for the pattern matching.</para>
        ///<para>Any other character will be interpreted as a literal.</para>
        ///<para>Examples for seperation characters are:</para>
        ///<para>(- | _ |.) Hyphen, underscore and period.</para>
        ///<para>Applying the seperation characters to the support constructs will create the following action results:
        ///<para>“#*” - Name has to begin with an ASCII letter. Following up there is an sequential number of possible variations.</para>
        ///<para>Sample [root].1</para>
        ///<para>Sample [root].2</para>
        ///<para>“#+[.]#+[.]#+” Name has to be dot separated, e. g domain.subdomain.system
        ///If part of the model the “@” will substituted by the full short name path of the OIObjectInstance.</para>
        /// </summary>
        public STRING SHORT_NAME_PATTERN
        {
            get { return m_SHORT_NAME_PATTERN; }
            set { m_SHORT_NAME_PATTERN = value; }
        }
    }
    #endregion ARATPBluePrint

#pragma warning restore IDE1006
    #endregion Borg.OOP
}
