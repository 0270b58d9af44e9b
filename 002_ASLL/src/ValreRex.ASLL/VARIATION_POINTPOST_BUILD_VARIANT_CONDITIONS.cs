using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
    public partial class VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS
    {
        #region Fields
        protected List<POST_BUILD_VARIANT_CONDITION> m_POST_BUILD_VARIANT_CONDITION;
        #endregion

        #region Properties
        public List<POST_BUILD_VARIANT_CONDITION> POST_BUILD_VARIANT_CONDITION { get => m_POST_BUILD_VARIANT_CONDITION; set => m_POST_BUILD_VARIANT_CONDITION = value; }
        #endregion

        #region Method

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ABIF.ABIP_112_XMLLIBVERSION();
            __ToXml(sbXml, sTag);
            sbXml.SBAppend('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int length = 5 + sTag.Length;
            sbXml.SBEnsureCapacity((uint)length);
            sbXml.SBAppend('<');
            sbXml.SBAppend(sTag);
            sbXml.SBAppend('>', '\r', '\n');

            if (m_POST_BUILD_VARIANT_CONDITION != null)
                foreach (POST_BUILD_VARIANT_CONDITION element in m_POST_BUILD_VARIANT_CONDITION)
                {
                    element?.ToXml(sbXml, "POST-BUILD-VARIANT-CONDITION", "POST-BUILD-VARIANT-CONDITION");
                }
            sbXml.SBAppendEndTag(sTag);
        }

        public static VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS FromXml(string sXml)
        {
            ABIF.ABIP_112_XMLLIBVERSION();
            using (XmlScanner sinput = new XmlScanner(sXml, "POST-BUILD-VARIANT-CONDITIONS", false))
            {
                bool bScanEndTag;
                return __FromXml(sinput, out bScanEndTag);
            }
        }

        internal static VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS result = new VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS();
            bScanEndTag = true;
            unsafe
            {
                if (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(62))
                    s.l++;
                else
                    bScanEndTag = s.FindEndofOpenTag();

                if (bScanEndTag)
                {
                    s.nested++;
                    s.sNest[s.nested] = "POST-BUILD-VARIANT-CONDITION";

                    for (;;)
                    {
                        s.ScanWhite();
                        s.SBEnsureCapacity(30);
                        if (
                            (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(60) && *(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(80) && *(long*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) - 23644254531158096L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 5) * (ulong)(2))) - 20548038376423469L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 9) * (ulong)(2))) - 24207041275101260L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 13) * (ulong)(2))) - 18296187024179265L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 17) * (ulong)(2))) - 18859016718647374L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 21) * (ulong)(2))) - 20547965362765903L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 25) * (ulong)(2))) - 21955387490631764L == 0L)
                         &&
                            s.sbXmlEquals(29)
                        )
                        {
                            s.l += 29;
                            if (result.m_POST_BUILD_VARIANT_CONDITION == null) result.m_POST_BUILD_VARIANT_CONDITION = new List<POST_BUILD_VARIANT_CONDITION>();
                            bool bScanEndTag1;
                            result.m_POST_BUILD_VARIANT_CONDITION.Add(ValreRex.ASLL.POST_BUILD_VARIANT_CONDITION.__FromXml(s, out bScanEndTag1));
                            if (bScanEndTag1)
                            {
                                s.SBEnsureCapacity(31);
                                if ((
                                        (long)(ulong)(*(uint*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) - 3080252u) | *(long*)((byte*)(s.sbXml) + ((s.l + 2) * (ulong)(2))) - 23644254531158096L | *(long*)((byte*)(s.sbXml) + ((s.l + 6) * (ulong)(2))) - 20548038376423469L | *(long*)((byte*)(s.sbXml) + ((s.l + 10) * (ulong)(2))) - 24207041275101260L | *(long*)((byte*)(s.sbXml) + ((s.l + 14) * (ulong)(2))) - 18296187024179265L | *(long*)((byte*)(s.sbXml) + ((s.l + 18) * (ulong)(2))) - 18859016718647374L | *(long*)((byte*)(s.sbXml) + ((s.l + 22) * (ulong)(2))) - 20547965362765903L | *(long*)((byte*)(s.sbXml) + ((s.l + 26) * (ulong)(2))) - 21955387490631764L
                                    ) != 0L)
                                    s.AddErrorAddString("POST-BUILD-VARIANT-CONDITION");
                                s.l += 30;
                                if (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(62))
                                    s.l++;
                                else
                                    bScanEndTag1 = s.FindEndEmptyTag();
                            }
                        }
                        else
                            break;
                    } //for(;;)

                    if (result.m_POST_BUILD_VARIANT_CONDITION != null) result.m_POST_BUILD_VARIANT_CONDITION.TrimExcess();
                    s.nested--; s.ScanWhite();
                }
                else
                    s.ScanWhite();
            } //unsafe
            return result;
        }
        #endregion
    } // class

    public partial class VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS
    {
        #region Fields
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        #endregion

        #region Properties
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        #endregion

        #region Method

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ABIF.ABIP_112_XMLLIBVERSION();
            __ToXml(sbXml, sTag);
            sbXml.SBAppend('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            int length = 5 + sTag.Length;
            sbXml.SBEnsureCapacity((uint)length);
            sbXml.SBAppend('<');
            sbXml.SBAppend(sTag);
            sbXml.SBAppend('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            foreach (SHORT_NAME_FRAGMENT element in m_SHORT_NAME_FRAGMENT)
            {
                element?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
            sbXml.SBAppendEndTag(sTag);
        }

        public static VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ABIF.ABIP_112_XMLLIBVERSION();
            using (XmlScanner sinput = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return __FromXml(sinput, out bScanEndTag);
            }
        }

        internal static VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS result = new VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            unsafe
            {
                if (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(62))
                    s.l++;
                else
                    bScanEndTag = s.FindEndofOpenTag();

                if (bScanEndTag)
                {
                    s.nested++;
                    s.sNest[s.nested] = "SHORT-NAME-FRAGMENT";

                    for (;;)
                    {
                        s.ScanWhite();
                        s.SBEnsureCapacity(21);
                        if (
                            (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(60) && *(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(83) && *(long*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) - 23081287397408851L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 5) * (ulong)(2))) - 18296208496590932L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 9) * (ulong)(2))) - 19703441647796301L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 13) * (ulong)(2))) - 21673878153658450L == 0L && ((ulong)(*(uint*)((byte*)(s.sbXml) + ((s.l + 17) * (ulong)(2))) - 5111877u) | (ulong)(*(ushort*)((byte*)(s.sbXml) + ((s.l + 19) * (ulong)(2))) - 84)) == 0L)
                         &&
                            s.sbXmlEquals(20)
                        )
                        {
                            s.l += 20;
                            if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            bool bScanEndTag1;
                            result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(s, out bScanEndTag1));
                            if (bScanEndTag1)
                            {
                                s.SBEnsureCapacity(22);
                                if ((
                                        (long)(ulong)(*(uint*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) - 3080252u) | *(long*)((byte*)(s.sbXml) + ((s.l + 2) * (ulong)(2))) - 23081287397408851L | *(long*)((byte*)(s.sbXml) + ((s.l + 6) * (ulong)(2))) - 18296208496590932L | *(long*)((byte*)(s.sbXml) + ((s.l + 10) * (ulong)(2))) - 19703441647796301L | *(long*)((byte*)(s.sbXml) + ((s.l + 14) * (ulong)(2))) - 21673878153658450L | ((long)(ulong)(*(uint*)((byte*)(s.sbXml) + ((s.l + 18) * (ulong)(2))) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((byte*)(s.sbXml) + ((s.l + 20) * (ulong)(2))) - 84))
                                    ) != 0L)
                                    s.AddErrorAddString("SHORT-NAME-FRAGMENT");
                                s.l += 21;
                                if (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(62))
                                    s.l++;
                                else
                                    bScanEndTag1 = s.FindEndEmptyTag();
                            }
                        }
                        else
                            break;
                    } //for(;;)

                    if (result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    s.nested--; s.ScanWhite();
                }
                else
                    s.ScanWhite();
            } //unsafe
            return result;
        }
        #endregion
    } // class

    public partial class VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF: ARRefBase
    {
        #region Fields
        protected IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #endregion

        #region Properties
        public IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        #endregion

        #region Method

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ABIF.ABIP_112_XMLLIBVERSION();
            __ToXml(sbXml, sTag, sType);
            sbXml.SBAppend('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int length = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 49 + 12;
            sbXml.SBEnsureCapacity((uint)length);
            sbXml.SBAppend('<');
            sbXml.SBAppend(sTag);
            if (sType != "VARIATION-POINT-PROXYIMPLEMENTATION-DATA-TYPE-REF")
            {
                sbXml.SBAppend(" xsi:type=\"VARIATION-POINT-PROXYIMPLEMENTATION-DATA-TYPE-REF\"");
            }
            sbXml.SBAppend(" DEST=\"");
            if ((Int32)(m_DEST) < 1)
            {
                sbXml.SBAppendNoEscape(Enums.IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUMtoXml[(Int32)(m_DEST)]);
            }
            sbXml.SBAppend('"');

            if (m_S != null)
            {
                sbXml.SBAppend(" S=\"");
                sbXml.SBAppendEscaped(m_S);
                sbXml.SBAppend('"');
            }

            if (m_T != null)
            {
                sbXml.SBAppend(" T=\"");
                sbXml.SBAppendEscaped(m_T);
                sbXml.SBAppend('"');
            }

            if (m_BASE != null)
            {
                sbXml.SBAppend(" BASE=\"");
                sbXml.SBAppendEscaped(m_BASE);
                sbXml.SBAppend('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.SBAppend(" BLUEPRINT-VALUE=\"");
                sbXml.SBAppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.SBAppend('"');
            }

            if (m_INDEX != null)
            {
                sbXml.SBAppend(" INDEX=\"");
                sbXml.SBAppendEscaped(m_INDEX);
                sbXml.SBAppend('"');
            }
            sbXml.SBAppend('>');
            if (m_Value != null)
                sbXml.SBAppendEscaped(m_Value);
            sbXml.SBAppendEndTag(sTag);
        }

        public static VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF FromXml(string sXml)
        {
            ABIF.ABIP_112_XMLLIBVERSION();
            using (XmlScanner sinput = new XmlScanner(sXml, "IMPLEMENTATION-DATA-TYPE-REF", false))
            {
                bool bScanEndTag;
                return __FromXml(sinput, out bScanEndTag);
            }
        }

        internal static VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF __FromXml(XmlScanner s, out bool bScanEndTag)
        {
            VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF result = new VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF();
            bool bm_DEST = false, bm_S = false, bm_T = false, bm_BASE = false, bm_BLUEPRINT_VALUE = false, bm_INDEX = false;
            unsafe
            {
                for (;;)
                {
                    s.ScanWhite();
                    s.SBEnsureCapacity(16);
                    s.A_nameLast = "DEST";
                    if (*(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(69) && ((ulong)(*(long*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) - 23644254530502724L) | (ulong)(*(ushort*)((byte*)(s.sbXml) + ((s.l + 4) * (ulong)(2))) - 61)) == 0L)
                    {
                        s.l += 5;
                        if (bm_DEST)
                            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.refInline);
                        result.m_DEST = (IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)(s.SBStringTableFindLinear(Enums.IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUMtoXml));
                        bm_DEST = true;
                        continue;
                    }
                    s.A_nameLast = "S";
                    if (*(uint*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == 3997779u)
                    {
                        s.l += 2;
                        if (bm_S)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.refInline);
                        result.m_S = s.SBAttributeValue();
                        bm_S = true;
                        continue;
                    }
                    s.A_nameLast = "T";
                    if (*(uint*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == 3997780u)
                    {
                        s.l += 2;
                        if (bm_T)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.refInline);
                        result.m_T = s.SBAttributeValue();
                        bm_T = true;
                        continue;
                    }
                    s.A_nameLast = "BASE";
                    if (*(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(65) && ((ulong)(*(long*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) - 19422129879580738L) | (ulong)(*(ushort*)((byte*)(s.sbXml) + ((s.l + 4) * (ulong)(2))) - 61)) == 0L)
                    {
                        s.l += 5;
                        if (bm_BASE)
                            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.refInline);
                        result.m_BASE = s.SBAttributeValue();
                        bm_BASE = true;
                        continue;
                    }
                    s.A_nameLast = "BLUEPRINT-VALUE";
                    if (*(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(76) && *(long*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) - 19422138470236226L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 4) * (ulong)(2))) - 21955361721417808L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 8) * (ulong)(2))) - 18296242856329300L == 0L && *(long*)((byte*)(s.sbXml) + ((s.l + 12) * (ulong)(2))) - 17170269937664076L == 0L)
                    {
                        s.l += 16;
                        if (bm_BLUEPRINT_VALUE)
                            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.refInline);
                        result.m_BLUEPRINT_VALUE = s.SBAttributeValue();
                        bm_BLUEPRINT_VALUE = true;
                        continue;
                    }
                    s.A_nameLast = "INDEX";
                    if (*(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(78) && ((ulong)(*(long*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) - 19422065455923273L) | (ulong)(*(uint*)((byte*)(s.sbXml) + ((s.l + 4) * (ulong)(2))) - 3997784u)) == 0L)
                    {
                        s.l += 6;
                        if (bm_INDEX)
                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.refInline);
                        result.m_INDEX = s.SBAttributeValue();
                        bm_INDEX = true;
                        continue;
                    }
                    if (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(62) || (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(47) && *(ushort*)((byte*)(s.sbXml) + ((s.l + 1) * (ulong)(2))) == (ushort)(62)))
                        break;

                    s.ScanAttributeToken();
                }

                s.A_nameLast = null;

                if (!bm_DEST) throw new XmlScanException(Error.ExpectingAttribute, "VARIATION-POINT-PROXYIMPLEMENTATION-DATA-TYPE-REF", s.refInline);

                bScanEndTag = true;
                if (*(ushort*)((byte*)(s.sbXml) + (s.l * (ulong)(2))) == (ushort)(62))
                    s.l++;
                else
                    bScanEndTag = s.FindEndofEmptyTag_2();

                if (bScanEndTag)
                {
                    string sValue1 = s.GetCharDataOptional();

                    result.m_Value = sValue1 + s.GetCharDataOptional_2();
                    s.ScanWhite();
                }
                else
                    s.ScanWhite();
            } //unsafe

            return result;
        }
        #endregion
    }
} //namespace ValreRex.ASLL
