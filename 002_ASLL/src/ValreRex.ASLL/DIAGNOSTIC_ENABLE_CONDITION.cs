using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENABLE_CONDITION;
namespace ValreRex.ASLL
{
    using Xml.Helper;



    /// <summary>
    /// Declaration of DIAGNOSTIC-ENABLE-CONDITION.<br/>
    /// Specifies an enable condition, that influences a diagnostic entity.
    /// </summary>
    /// <code language="xml">
    /// <xs:element name="DIAGNOSTIC-ENABLE-CONDITION" type="DIAGNOSTIC-ENABLE-CONDITION"/>
    /// <xs:complexType name="DIAGNOSTIC-ENABLE-CONDITION">
    ///     <xs:annotation>
    ///         <xs:documentation>This element describes the enable condition of a DIAGNOSTIC-ENABLE-CONDITION-REF that is contained in many roles that use an enableCondition.|Its definition of effect is only basicSW specific. Additional definition is done in context (e.g. in the EcuC-Component description).</xs:documentation></xs:annotation>
    ///     <xs:complexContent>
    ///         <xs:extension base="ARIdentifiable">
    ///             <xs:sequence>
    ///                 <xs:element name="SHORT-NAME" type="IDENTIFIER"/>
    ///                 <xs:element name="SHORT-NAME-FRAGMENTS" type="DIAGNOSTIC-ENABLE-CONDITION.SHORT-NAME-FRAGMENTS" minOccurs="0"/>
    ///                 <xs:element name="LONG-NAME" type="MULTILANGUAGE-LONG-NAME" minOccurs="0"/>
    ///                 <xs:element name="DESC" type="MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" minOccurs="0"/>
    ///                 <xs:element name="CATEGORY" type="CATEGORY-STRING" minOccurs="0"/>
    ///                 <xs:element name="ADMIN-DATA" type="ADMIN-DATA" minOccurs="0"/>
    ///                 <xs:element name="INTRODUCTION" type="DOCUMENTATION-BLOCK" minOccurs="0"/>
    ///                 <xs:element name="ANNOTATIONS" type="ANNOTATIONS" minOccurs="0"/>
    ///                 <xs:element name="VARIATION-POINT" type="VARIATION-POINT" minOccurs="0"/>
    ///                 <xs:element name="INIT-VALUE" type="BOOLEAN" minOccurs="0"/>
    ///             </xs:sequence>
    ///         </xs:extension>
    ///     </xs:complexContent>
    /// </xs:complexType>
    /// </code>
    public class DIAGNOSTIC_ENABLE_CONDITION : ARIdentifiable
    {
        #region Attributes

        /// <summary>
        /// The attribute <c>SHORT-NAME-FRAGMENTS</c> is the  same element as in the base class ARELement. It will be overwritten in this class.<br/>
        /// This identifier must be unique within a package.<br/>
        /// Use this to uniquely identify your container.<br/>
        /// The short name will always be part of the fully qualified name. When converted to programming language symbols used in source code in generation templates it shall be converted to upper case.<br/>
        /// The short name may be split into parts to enable a common understandable name that is more formal than the LONG-NAME.
        /// </summary>
        protected DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// The attribute <c>VARIATION-POINT</c> is the  same element as in the base class Identifiable. It will be overwritten in this class.<br/>
        /// This element controls how instances of modeled meta-classes may vary for the purpose of enabling/disabling optional information for different configurations on the package-instance granularity level.<br/>
        /// The behavior of elements that contain this VariationPoint element must be defined elsewhere.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The attribute <c>INIT-VALUE</c> specifies the initial value of the enable condition.
        /// </summary>
        protected BOOLEAN m_INIT_VALUE;
        #endregion


        #region Properties

        /// <summary>
        /// Used to access attribute <c>SHORT-NAME-FRAGMENTS</c>
        /// The attribute <c>SHORT-NAME-FRAGMENTS</c> is the  same element as in the base class ARELement. It will be overwritten in this class.<br/>
        /// This identifier must be unique within a package.<br/>
        /// Use this to uniquely identify your container.<br/>
        /// The short name will always be part of the fully qualified name. When converted to programming language symbols used in source code in generation templates it shall be converted to upper case.<br/>
        /// The short name may be split into parts to enable a common understandable name that is more formal than the LONG-NAME.<br/>
        /// </summary>
        public DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Used to access attribute <c>VARIATION-POINT</c>
        /// The attribute <c>VARIATION-POINT</c> is the  same element as in the base class Identifiable. It will be overwritten in this class.<br/>
        /// This element controls how instances of modeled meta-classes may vary for the purpose of enabling/disabling optional information for different configurations on the package-instance granularity level.<br/>
        /// The behavior of elements that contain this VariationPoint element must be defined elsewhere.<br/>
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Used to access attribute <c>INIT-VALUE</c>
        /// The attribute <c>INIT-VALUE</c> specifies the initial value of the enable condition.<br/>
        /// </summary>
        public BOOLEAN INIT_VALUE
        {
            get
            {
                return m_INIT_VALUE;
            }
            set
            {
                m_INIT_VALUE = value;
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// <seealso cref="XmlBase.ToXml"/>
        /// </summary>
        /// <param name="sbXml">ref parameter for the returned XML document.</param>
        /// <param name="sTag">Element tag</param>
        /// <param name="sType">Element type</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StandardCharSet.GetCharSet();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }


        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // 5 bytes safty, because of max.8 char type converter for utf-8 per write.
            int nCalculatedBufferSize = 5 +
                                       sTag.Length +
                                       5 + (m_S == null ? 0 : (m_S.Length * 8)) +
                                       5 + (m_T == null ? 0 : (m_T.Length * 8)) +
                                       8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) +
                                       27 + 12;

            sbXml.Ensure((uint) nCalculatedBufferSize);
            sbXml.Write('<');
            sbXml.Write(sTag);

            if (sType != "DIAGNOSTIC-ENABLE-CONDITION")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-ENABLE-CONDITION\"");
            }

            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteQuoted(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteQuoted(m_T);
                sbXml.Write('"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteQuoted(m_UUID);
                sbXml.Write('"');
            }

            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_INIT_VALUE != null)
            {
                m_INIT_VALUE.ToXml(sbXml, "INIT-VALUE", "BOOLEAN");
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Creates class instance from xml representation (For internal parser use only)
        /// </summary>
        /// <param name="sXml">xml document</param>
        /// <returns>Class instance</returns>
        /// <exception cref="XmlScanException">Gets thrown when there is an error in the XML document.</exception>
        public static new DIAGNOSTIC_ENABLE_CONDITION FromXml(string sXml)
        {
            StandardCharSet.GetCharSet();

            using (XmlScanner sCanner = new XmlScanner(sXml, "DIAGNOSTIC-ENABLE-CONDITION", false))
            {
                bool bScanEndTag;
                return ScanXml(sCanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Creates class instance from xml representation (For internal parser use only)
        /// </summary>
        /// <param name="s">Xml XmlScanner</param>
        /// <param name="bScanEndTag">true if end tag was read</param>
        /// <returns>Class instance</returns>
        internal unsafe new static DIAGNOSTIC_ENABLE_CONDITION ScanXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENABLE_CONDITION _this = new DIAGNOSTIC_ENABLE_CONDITION();
            bool S_Valid = false;
            bool T_Valid = false;
            bool UUID_Valid = false;
            while (true)
            {
                s.SkipWhiteSpaces0();

                // -------------------------------------------------
                // Match Attribute S
                // -------------------------------------------------
                s.ensure(5);

                s.current_attr = "S";

                if (*((uint*) &s.ptr[s.ichCur]) == 0x003D0053u) // "S="
                {
                    s.ichCur += 2;

                    if (S_Valid)
                    {
                        throw new XmlScanException(Error.AttributeSetMoreThanOnce, "S", s.Location);
                    }

                    _this.m_S = s.ReadAttribute();
                    S_Valid = true;

                    continue;
                }

                // -------------------------------------------------
                // Match Attribute T
                // -------------------------------------------------
                s.current_attr = "T";

                if (*((uint*) &s.ptr[s.ichCur]) == 0x003D0054u) // "T="
                {
                    s.ichCur += 2;

                    if (T_Valid)
                    {
                        throw new XmlScanException(Error.AttributeSetMoreThanOnce, "T", s.Location);
                    }

                    _this.m_T = s.ReadAttribute();
                    T_Valid = true;

                    continue;
                }

                s.current_attr = "UUID";

                if (s.ptr[s.ichCur] == 'U' &&
                    *((ulong*) &s.ptr[s.ichCur]) == 0x0044004900550055UL && // "UUID"
                    s.ptr[s.ichCur + 4] == '=')
                {
                    s.ichCur += 5;

                    if (UUID_Valid)
                    {
                        throw new XmlScanException(Error.AttributeSetMoreThanOnce, "UUID", s.Location);
                    }

                    _this.m_UUID = s.ReadAttribute();
                    UUID_Valid = true;

                    continue;
                }

                if (s.ptr[s.ichCur] == '>' ||
                    (s.ptr[s.ichCur] == '/' && s.ptr[s.ichCur + 1] == '>')) break;
                s.ParseAttribute();
            }

            s.current_attr = null;

            bScanEndTag = true; // Success, return with ptr to element pointing to end of tag

            if (s.ptr[s.ichCur] == '>')
            {
                s.ichCur++;
            }
            else if (!s.ScanEndElement())
            {
                bScanEndTag = false; // Error unexpected end of element
            }

            // Read of element is complete, check if end tag is expected.
            if (bScanEndTag)
            {
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "SHORT-NAME";
                s.ensure(12);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'S' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0052004F00480053UL && // "SHOR"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x0041004E002D0054UL && // "T-NA"
                    *(uint*) &s.ptr[s.ichCur + 9] == 0x0045004Du &&           // "ME"
                    s.MoreElementsAvailable(11))
                {
                    s.ichCur += 11;
                    bool IsRequestedElement;
                    _this.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(13);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||              // "</"
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0052004F00480053UL || // "SHOR"
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x0041004E002D0054UL || // "T-NA"
                            *(uint*) &s.ptr[s.ichCur + 10] != 0x0045004Du) s.ElementEndError("SHORT-NAME");

                        s.ichCur += 12;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }
                else
                {
                    throw new XmlScanException(Error.NoElementFound, "SHORT-NAME", s.Location);
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "SHORT-NAME-FRAGMENTS";
                s.ensure(22);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'S' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0052004F00480053UL &&  // "SHOR"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x0041004E002D0054UL &&  // "T-NA"
                    *(ulong*) &s.ptr[s.ichCur + 9] == 0x0046002D0045004DUL &&  // "ME-F"
                    *(ulong*) &s.ptr[s.ichCur + 13] == 0x004D004700410052UL && // "RAGM"
                    *(ulong*) &s.ptr[s.ichCur + 17] == 0x00530054004E0045UL && // "ENTS"
                    s.MoreElementsAvailable(21))
                {
                    s.ichCur += 21;
                    bool IsRequestedElement;
                    _this.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(23);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0052004F00480053UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x0041004E002D0054UL ||
                            *(ulong*) &s.ptr[s.ichCur + 10] != 0x0046002D0045004DUL ||
                            *(ulong*) &s.ptr[s.ichCur + 14] != 0x004D004700410052UL ||
                            *(ulong*) &s.ptr[s.ichCur + 18] != 0x00530054004E0045UL) s.ElementEndError("SHORT-NAME-FRAGMENTS");

                        s.ichCur += 22;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "LONG-NAME";
                s.ensure(11);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'L' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0047004E004F004CUL && // "LONG"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x004D0041004E002DUL && // "-NAM"
                    s.ptr[s.ichCur + 9] == 'E' &&
                    s.MoreElementsAvailable(10))
                {
                    s.ichCur += 10;
                    bool IsRequestedElement;
                    _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(12);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0047004E004F004CUL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x004D0041004E002DUL ||
                            s.ptr[s.ichCur + 10] != 'E') s.ElementEndError("LONG-NAME");

                        s.ichCur += 11;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "DESC";
                s.ensure(6);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'D' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0043005300450044UL && // "DESC"
                    s.MoreElementsAvailable(5))
                {
                    s.ichCur += 5;
                    bool IsRequestedElement;
                    _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(7);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0043005300450044UL) s.ElementEndError("DESC");

                        s.ichCur += 6;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "CATEGORY";
                s.ensure(10);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'C' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0045005400410043UL && // "CATE"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x00590052004F0047UL && // "GORY"
                    s.MoreElementsAvailable(9))
                {
                    s.ichCur += 9;
                    bool IsRequestedElement;
                    _this.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(11);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0045005400410043UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x00590052004F0047UL) s.ElementEndError("CATEGORY");

                        s.ichCur += 10;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "ADMIN-DATA";
                s.ensure(12);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'A' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0049004D00440041UL && // "ADMI"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x00410044002D004EUL && // "N-DA"
                    *(uint*) &s.ptr[s.ichCur + 9] == 0x00410054u &&           // "TA"
                    s.MoreElementsAvailable(11))
                {
                    s.ichCur += 11;
                    bool IsRequestedElement;
                    _this.m_ADMIN_DATA = ADMIN_DATA.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(13);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0049004D00440041UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x00410044002D004EUL ||
                            *(uint*) &s.ptr[s.ichCur + 10] != 0x00410054u) s.ElementEndError("ADMIN-DATA");

                        s.ichCur += 12;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "INTRODUCTION";
                s.ensure(14);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'I' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x00520054004E0049UL && // "INTR"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x004300550044004FUL && // "ODUC"
                    *(ulong*) &s.ptr[s.ichCur + 9] == 0x004E004F00490054UL && // "TION"
                    s.MoreElementsAvailable(13))
                {
                    s.ichCur += 13;
                    bool IsRequestedElement;
                    _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(15);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x00520054004E0049UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x004300550044004FUL ||
                            *(ulong*) &s.ptr[s.ichCur + 10] != 0x004E004F00490054UL) s.ElementEndError("INTRODUCTION");

                        s.ichCur += 14;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "ANNOTATIONS";
                s.ensure(13);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'A' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x004F004E004E0041UL && // "ANNO"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x0049005400410054UL && // "TATI"
                    *(uint*) &s.ptr[s.ichCur + 9] == 0x004E004Fu &&           // "ON"
                    s.ptr[s.ichCur + 11] == 'S' &&
                    s.MoreElementsAvailable(12))
                {
                    s.ichCur += 12;
                    bool IsRequestedElement;
                    _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(14);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x004F004E004E0041UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x0049005400410054UL ||
                            *(uint*) &s.ptr[s.ichCur + 10] != 0x004E004Fu ||
                            s.ptr[s.ichCur + 12] != 'S') s.ElementEndError("ANNOTATIONS");

                        s.ichCur += 13;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "VARIATION-POINT";
                s.ensure(17);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'V' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x0049005200410056UL && // "VARI"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x004F004900540041UL && // "ATIO"
                    *(ulong*) &s.ptr[s.ichCur + 9] == 0x004F0050002D004EUL && // "N-PO"
                    *(uint*) &s.ptr[s.ichCur + 13] == 0x004E0049u &&          // "IN"
                    s.ptr[s.ichCur + 15] == 'T' &&
                    s.MoreElementsAvailable(16))
                {
                    s.ichCur += 16;
                    bool IsRequestedElement;
                    _this.m_VARIATION_POINT = VARIATION_POINT.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(18);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x0049005200410056UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x004F004900540041UL ||
                            *(ulong*) &s.ptr[s.ichCur + 10] != 0x004F0050002D004EUL ||
                            *(uint*) &s.ptr[s.ichCur + 14] != 0x004E0049u ||
                            s.ptr[s.ichCur + 16] != 'T') s.ElementEndError("VARIATION-POINT");

                        s.ichCur += 17;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
                s.ich_level++;
                s.ParseElementName[s.ich_level] = "INIT-VALUE";
                s.ensure(12);

                if (s.ptr[s.ichCur] == '<' &&
                    s.ptr[s.ichCur + 1] == 'I' &&
                    *(ulong*) &s.ptr[s.ichCur + 1] == 0x00540049004E0049UL && // "INIT"
                    *(ulong*) &s.ptr[s.ichCur + 5] == 0x004C00410056002DUL && // "-VAL"
                    *(uint*) &s.ptr[s.ichCur + 9] == 0x00450055u &&           // "UE"
                    s.MoreElementsAvailable(11))
                {
                    s.ichCur += 11;
                    bool IsRequestedElement;
                    _this.m_INIT_VALUE = BOOLEAN.ScanXml(s, out IsRequestedElement);

                    if (IsRequestedElement) // Read of element is complete, check if end tag is expected.
                    {
                        s.ensure(13);

                        if (*(uint*) &s.ptr[s.ichCur] != 0x002F003Cu ||
                            *(ulong*) &s.ptr[s.ichCur + 2] != 0x00540049004E0049UL ||
                            *(ulong*) &s.ptr[s.ichCur + 6] != 0x004C00410056002DUL ||
                            *(uint*) &s.ptr[s.ichCur + 10] != 0x00450055u) s.ElementEndError("INIT-VALUE");

                        s.ichCur += 12;

                        if (s.ptr[s.ichCur] == '>')
                        {
                            s.ichCur++;
                        }
                        else
                        {
                            s.SkipEndElement(); // Error unexpected end of element
                        }
                    }
                }

                s.ich_level--;
                s.SkipWhiteSpaces0();
            }
            else
            {
                s.SkipWhiteSpaces0();
            }

            return _this;
        }

        #endregion
    }
}
