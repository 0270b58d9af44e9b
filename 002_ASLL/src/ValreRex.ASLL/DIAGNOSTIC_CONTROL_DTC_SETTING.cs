using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Automatically created class, do not edit.
    /// </summary>
    public class DIAGNOSTIC_CONTROL_DTC_SETTING : ARIdentifiable
    {
        // Attributes : S, T, UUID
        //

        // Children  : SHORT_NAME, SHORT_NAME_FRAGMENTS, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION, ANNOTATIONS
        //             VARIATION_POINT, ACCESS_PERMISSION_REF, DTC_SETTING_CLASS_REF, DTC_SETTING_PARAMETER

        /// <summary>
        /// Optional property!
        /// </summary>
        protected DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional property!
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Optional property! (Reference)
        /// reference to the AccessPermission.
        /// </summary>
        protected DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        /// <summary>
        /// Optional property! (Reference)
        /// reference to the DTC SettingClass.
        /// </summary>
        protected DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF m_DTC_SETTING_CLASS_REF;

        /// <summary>
        /// Optional property! 
        /// </summary>
        protected POSITIVE_INTEGER m_DTC_SETTING_PARAMETER;

        public DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; } // Get
            set { m_SHORT_NAME_FRAGMENTS = value; } // Set
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; } // Get
            set { m_VARIATION_POINT = value; } // Set
        }

        public DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; } // Get
            set { m_ACCESS_PERMISSION_REF = value; } // Set
        }

        public DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF DTC_SETTING_CLASS_REF
        {
            get { return m_DTC_SETTING_CLASS_REF; } // Get
            set { m_DTC_SETTING_CLASS_REF = value; } // Set
        }

        public POSITIVE_INTEGER DTC_SETTING_PARAMETER
        {
            get { return m_DTC_SETTING_PARAMETER; } // Get
            set { m_DTC_SETTING_PARAMETER = value; } // Set
        }


        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            WriteXml(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate size of XML string:
            //
            int nB = 5 +                                                  //  '<' + sTag + Attributes + [...] + ">\r\n"
                     sTag.Length +                                        //
                     5 + (m_S != null ? m_S.Length * 8 : 0) +            // [ ' S="' + m_S + '"' ]
                     5 + (m_T != null ? m_T.Length * 8 : 0) +            // [ ' T="' + m_T + '"' ]
                     8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +      // [ ' UUID="' + m_UUID + '"' ]
                                                                         //
                     30 +                                                // Allocated length of type
                                                                         //
                     12 +                                                // Compact End-tag: '</' + sTag + ">\r\n"
                     0;                                                  // [ '\r' + '\n' ]

            sbXml.EnsureCapacity((uint)nB);

            // Start-tag
            sbXml.Append('<'); sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-CONTROL-DTC-SETTING") { sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONTROL-DTC-SETTING\""); } // The element is extended in the model.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');

            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            if (m_ACCESS_PERMISSION_REF != null) m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-CONTROL-DTC-SETTINGACCESS-PERMISSION-REF");

            if (m_DTC_SETTING_CLASS_REF != null) m_DTC_SETTING_CLASS_REF.ToXml(sbXml, "DTC-SETTING-CLASS-REF", "DIAGNOSTIC-CONTROL-DTC-SETTINGDTC-SETTING-CLASS-REF");

            if (m_DTC_SETTING_PARAMETER != null) m_DTC_SETTING_PARAMETER.ToXml(sbXml, "DTC-SETTING-PARAMETER", "POSITIVE-INTEGER");


            // End-tag
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_CONTROL_DTC_SETTING FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-CONTROL-DTC-SETTING", false))
            {
                bool bScanEndTag;
                return DIAGNOSTIC_CONTROL_DTC_SETTING.Scan(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_CONTROL_DTC_SETTING Scan(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONTROL_DTC_SETTING o = new DIAGNOSTIC_CONTROL_DTC_SETTING();

            // Attributes : S, T, UUID
            //
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            while (true)
            {
                s.SkipWhitespace();

                // End of start-tag or attribute
                s.EnsureAvailable((uint)5);
                s.CurrentAttribute = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779U) // S=
                {
                    s.Position += 2U;
                    if (bS) throw new XmlScanException(Error.Duplicate_Attribute, "S", s.LineInfo);
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780U) // T=
                    {
                        s.Position += 2U;
                        if (bT) throw new XmlScanException(Error.Duplicate_Attribute, "T", s.LineInfo);
                        o.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 'U' &&
                            ((*(long*)((byte*)s.Buffer + s.Position * 2) - 19140611954507861L) | 
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2) - '=')) == 0L) // UUID=
                        {
                            s.Position += 5U;
                            if (bUUID) throw new XmlScanException(Error.Duplicate_Attribute, "UUID", s.LineInfo);
                            o.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' ||
                                (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' &&
                                 *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == '>')) // /> or >
                            {
                                break;
                            }

                            s.SkipAttribute();
                        }
                    }
                }
            }

            s.CurrentAttribute = null;

            // Treatment of Tag End
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
            {
                s.Position += 1;
                bScanEndTag = true;
            }
            else
            {
                bScanEndTag = s.ReadEmptyTagClose();
            }

            //  [Children: SHORT_NAME, SHORT_NAME_FRAGMENTS, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION, ANNOTATIONS, VARIATION_POINT, ACCESS_PERMISSION_REF, DTC_SETTING_CLASS_REF, DTC_SETTING_PARAMETER]
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "SHORT-NAME";
                s.EnsureAvailable((uint)12);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'H' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081287397408851L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296208496590932L) |
                     (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 4522061U)) == 0L && s.IsNameEnd(11U)) //<SHORT-NAME>
                {
                    s.Position += 11U;

                    bool bScanEnd_;
                    o.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)13);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081287397408851L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296208496590932L) |
                             (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 4522061U)) != 0L) // </SHORT-NAME>
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }

                        s.Position += 12U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }
                else
                {
                    {
                        throw new XmlScanException(Error.Scan_Element_Failed, "SHORT-NAME", s.LineInfo);
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureAvailable((uint)22);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'H' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081287397408851L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296208496590932L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 19703441647796301L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 21673878153658450L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 23362783849349189L)) == 0L && s.IsNameEnd(21U)) //<SHORT-NAME-FRAGMENTS>
                {
                    s.Position += 21U;

                    bool bScanEnd_;
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)23);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081287397408851L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296208496590932L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 19703441647796301L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 21673878153658450L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 23362783849349189L)) != 0L) // </SHORT-NAME-FRAGMENTS>
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }

                        s.Position += 22U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "LONG-NAME";
                s.EnsureAvailable((uint)11);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'O' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19985058359083084L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 21673852384706605L) |
                     (*(ushort*)((byte*)s.Buffer + (s.Position + 9) * 2) - (int)'E')) == 0L && s.IsNameEnd(10U)) //<LONG-NAME>
                {
                    s.Position += 10U;

                    bool bScanEnd_;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)12);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19985058359083084L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 21673852384706605L) |
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 10) * 2) - (int)'E')) != 0L) // </LONG-NAME>
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }

                        s.Position += 11U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "DESC";
                s.EnsureAvailable((uint)6);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'E' &&
                    (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 18859179926421572L) == 0L && s.IsNameEnd(5U)) //<DESC>
                {
                    s.Position += 5U;

                    bool bScanEnd_;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)7);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 18859179926421572L)) != 0L) // </DESC>
                        {
                            s.ReportEndTagMismatch("DESC");
                        }

                        s.Position += 6U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "CATEGORY";
                s.EnsureAvailable((uint)10);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'A' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19422134174548035L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 25051625119744071L)) == 0L && s.IsNameEnd(9U)) //<CATEGORY>
                {
                    s.Position += 9U;

                    bool bScanEnd_;
                    o.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)11);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19422134174548035L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 25051625119744071L)) != 0L) // </CATEGORY>
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }

                        s.Position += 10U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.EnsureAvailable((uint)12);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'D' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 20548004016816193L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18296165546917966L) |
                     (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 4259924U)) == 0L && s.IsNameEnd(11U)) //<ADMIN-DATA>
                {
                    s.Position += 11U;

                    bool bScanEnd_;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)13);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 20548004016816193L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18296165546917966L) |
                             (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 4259924U)) != 0L) // </ADMIN-DATA>
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }

                        s.Position += 12U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "INTRODUCTION";
                s.EnsureAvailable((uint)14);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'N' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 23081308872638537L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 18859188516290639L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 21955387490631764L)) == 0L && s.IsNameEnd(13U)) //<INTRODUCTION>
                {
                    s.Position += 13U;

                    bool bScanEnd_;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)15);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 23081308872638537L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 18859188516290639L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 21955387490631764L)) != 0L) // </INTRODUCTION>
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }

                        s.Position += 14U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.EnsureAvailable((uint)13);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'N' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 22236858172702785L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 20548034081390676L) |
                     (*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 5111887U) |
                     (*(ushort*)((byte*)s.Buffer + (s.Position + 11) * 2) - (int)'S')) == 0L && s.IsNameEnd(12U)) //<ANNOTATIONS>
                {
                    s.Position += 12U;

                    bool bScanEnd_;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)14);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 22236858172702785L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 20548034081390676L) |
                             (*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 5111887U) |
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 12) * 2) - (int)'S')) != 0L) // </ANNOTATIONS>
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }

                        s.Position += 13U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "VARIATION-POINT";
                s.EnsureAvailable((uint)17);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'A' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 20548025491456086L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 22236836698259521L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 22236866760474702L) |
                     (*(uint*)((byte*)s.Buffer + (s.Position + 13) * 2) - 5111881U) |
                     (*(ushort*)((byte*)s.Buffer + (s.Position + 15) * 2) - (int)'T')) == 0L && s.IsNameEnd(16U)) //<VARIATION-POINT>
                {
                    s.Position += 16U;

                    bool bScanEnd_;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)18);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 20548025491456086L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 22236836698259521L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 22236866760474702L) |
                             (*(uint*)((byte*)s.Buffer + (s.Position + 14) * 2) - 5111881U) |
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 16) * 2) - (int)'T')) != 0L) // </VARIATION-POINT>
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }

                        s.Position += 17U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "ACCESS-PERMISSION-REF";
                s.EnsureAvailable((uint)23);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'C' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 19422061160235073L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 22518191415820371L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 20548004017733701L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 22236836698194003L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 19422125583302734L) |
                     (*(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2) - (int)'F')) == 0L && s.IsNameEnd(22U)) //<ACCESS-PERMISSION-REF>
                {
                    s.Position += 22U;

                    bool bScanEnd_;
                    o.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)24);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 19422061160235073L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 22518191415820371L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 20548004017733701L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 22236836698194003L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 19422125583302734L) |
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 22) * 2) - (int)'F')) != 0L) // </ACCESS-PERMISSION-REF>
                        {
                            s.ReportEndTagMismatch("ACCESS-PERMISSION-REF");
                        }

                        s.Position += 23U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "DTC-SETTING-CLASS-REF";
                s.EnsureAvailable((uint)23);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'T' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 12666661720293444L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 23644258825470035L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 12666678899769417L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 23362702244839491L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 19422125583302739L) |
                     (*(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2) - (int)'F')) == 0L && s.IsNameEnd(22U)) //<DTC-SETTING-CLASS-REF>
                {
                    s.Position += 22U;

                    bool bScanEnd_;
                    o.m_DTC_SETTING_CLASS_REF = DIAGNOSTIC_CONTROL_DTC_SETTINGDTC_SETTING_CLASS_REF.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)24);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 12666661720293444L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 23644258825470035L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 12666678899769417L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 23362702244839491L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 19422125583302739L) |
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 22) * 2) - (int)'F')) != 0L) // </DTC-SETTING-CLASS-REF>
                        {
                            s.ReportEndTagMismatch("DTC-SETTING-CLASS-REF");
                        }

                        s.Position += 23U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++; s.ElementStack[s.Depth] = "DTC-SETTING-PARAMETER";
                s.EnsureAvailable((uint)23);

                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' &&
                    *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'T' &&
                    ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 12666661720293444L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 23644258825470035L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 12666678899769417L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 18296225677770832L) |
                     (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 19422134174810189L) |
                     (*(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2) - (int)'R')) == 0L && s.IsNameEnd(22U)) //<DTC-SETTING-PARAMETER>
                {
                    s.Position += 22U;

                    bool bScanEnd_;
                    o.m_DTC_SETTING_PARAMETER = POSITIVE_INTEGER.Scan(s, out bScanEnd_);
                    if (bScanEnd_)
                    {
                        s.EnsureAvailable((uint)24);
                        if (((*(uint*)((byte*)s.Buffer + s.Position * 2) - 3080252U) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 12666661720293444L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 23644258825470035L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 12666678899769417L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 18296225677770832L) |
                             (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 19422134174810189L) |
                             (*(ushort*)((byte*)s.Buffer + (s.Position + 22) * 2) - (int)'R')) != 0L) // </DTC-SETTING-PARAMETER>
                        {
                            s.ReportEndTagMismatch("DTC-SETTING-PARAMETER");
                        }

                        s.Position += 23U;

                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62) /* '>' */
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.ExpectTagClose();
                        }
                    }
                }

                s.Depth--;
            }

            // Read End Tag
            s.SkipWhitespace();
            return o;
        }
    }                    // End Class
} // End Namespace
