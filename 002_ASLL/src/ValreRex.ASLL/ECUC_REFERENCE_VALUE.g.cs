using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_REFERENCE_VALUE_g;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// conatins the IDs of reference declaration, reference implementation values
    /// and variation points. The ID of the reference implementation values are
    /// attributes (S and T). The ID of the reference declaration is within the
    /// DEFINITION-REF element. The optional variation points are also specified
    /// within the ID attribute(S).
    /// 
    /// &lt;BR&gt;&lt;B&gt;Atp.Status&lt;/B&gt;=&lt;I&gt;valid&lt;/I&gt;.&lt;BR&gt;
    /// &lt;BR&gt;&lt;B&gt;Atp.Splitable&lt;/B&gt;=&lt;I&gt;yes&lt;/I&gt;.&lt;BR&gt;
    /// &lt;BR&gt;&lt;B&gt;Atp.Variability&lt;/B&gt;=&lt;I&gt;post-build&lt;/I&gt;.&lt;BR&gt;
    /// &lt;BR&gt;&lt;B&gt;tags:atp.Status=valid tags:atp.Splitable=yes
    /// tags:atp.Variability=post-build&lt;/B&gt;.&lt;BR&gt;
    /// </summary>
    public partial class ECUC_REFERENCE_VALUE : ARObjectBase {
        // member
        /// <summary>
        /// contains the order of the values in case of multi value reference
        /// declarations.
        /// </summary>
        protected POSITIVE_INTEGER m_INDEX;
        /// <summary>
        /// describes the parameter definition.
        /// </summary>
        protected ECUC_REFERENCE_VALUEDEFINITION_REF m_DEFINITION_REF;
        protected ANNOTATIONS m_ANNOTATIONS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// includes the reference implementation value.
        /// </summary>
        protected ECUC_REFERENCE_VALUEVALUE_REF m_VALUE_REF;
        public POSITIVE_INTEGER INDEX {
            get {
                return m_INDEX;
            }
            set {
                m_INDEX = value;
            }
        }
        public ECUC_REFERENCE_VALUEDEFINITION_REF DEFINITION_REF {
            get {
                return m_DEFINITION_REF;
            }
            set {
                m_DEFINITION_REF = value;
            }
        }
        public ANNOTATIONS ANNOTATIONS {
            get {
                return m_ANNOTATIONS;
            }
            set {
                m_ANNOTATIONS = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        public ECUC_REFERENCE_VALUEVALUE_REF VALUE_REF {
            get {
                return m_VALUE_REF;
            }
            set {
                m_VALUE_REF = value;
            }
        }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            LicenseGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType) {
            int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 20 + 12;
            sbXml.EnsureAppendCap((UInt32) nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != @"ECUC-REFERENCE-VALUE") {
                sbXml.Append(@" xsi:type=""ECUC-REFERENCE-VALUE""");
            }
            if (m_S != null) {
                sbXml.Append(@" S=""");
                sbXml.AppendAttributeValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(@" T=""");
                sbXml.AppendAttributeValue(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            if (m_INDEX != null) {
                m_INDEX.ToXml(sbXml, @"INDEX", @"POSITIVE-INTEGER");
            }
            if (m_DEFINITION_REF != null) {
                m_DEFINITION_REF.ToXml(sbXml, @"DEFINITION-REF", @"ECUC-REFERENCE-VALUEDEFINITION-REF");
            }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
            }
            if (m_VALUE_REF != null) {
                m_VALUE_REF.ToXml(sbXml, @"VALUE-REF", @"ECUC-REFERENCE-VALUEVALUE-REF");
            }
            sbXml.AppendEndTag(sTag);
        }
		public static ECUC_REFERENCE_VALUE FromXml(string sXml) {
            LicenseGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, @"ECUC-REFERENCE-VALUE", false)) {
                bool bScanEndTag;
                return FromXml_ECUC_REFERENCE_VALUE(s, out bScanEndTag);
            }
        }
        internal static unsafe ECUC_REFERENCE_VALUE FromXml_ECUC_REFERENCE_VALUE(XmlScanner s, out bool bScanEndTag) {
            ECUC_REFERENCE_VALUE result = new ECUC_REFERENCE_VALUE();
            bool bFound_S = false;
            bool bFound_T = false;
            while (true) {
                s.SkipWhitespace();
                s.EnsureAvailable(2);
                s.CurrentAttribute = @"S";
                if (*(uint*) ((byte*) s.Buffer + s.Index * 2) == 3997779u) {
                    s.Index += 2;
                    if (bFound_S) {
                        throw new XmlScanException(Error.MultipleOccurrence, "S", s.Xml);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bFound_S = true;
                } else {
                    s.CurrentAttribute = @"T";
                    if (*(uint*) ((byte*) s.Buffer + s.Index * 2) == 3997780u) {
                        s.Index += 2;
                        if (bFound_T) {
                            throw new XmlScanException(Error.MultipleOccurrence, "T", s.Xml);
                        }
                        result.m_T = s.ReadAttributeValue();
                        bFound_T = true;
                    } else {
                        if (((ushort*) s.Buffer)[s.Index] == 62 || ((ushort*) s.Buffer)[s.Index] == 47 && ((ushort*) s.Buffer)[s.Index + 1] == 62) {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
			bool bScanEndTag_INDEX;
			bool bScanEndTag_DEFINITION_REF;
			bool bScanEndTag_ANNOTATIONS;
			bool bScanEndTag_VARIATION_POINT;
			bool bScanEndTag_VALUE_REF;
            s.CurrentAttribute = null;
            bScanEndTag = true;
            if (((ushort*) s.Buffer)[s.Index] == 62) {
                s.Index++;
            } else {
                bScanEndTag = s.ScanAttributesEnd();
            }
			if (bScanEndTag) {
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = @"INDEX";
                do {
                    s.EnsureAvailable(7);
                    if (((ushort*) s.Buffer)[s.Index] != 60 || ((ushort*) s.Buffer)[s.Index + 3] != 68 || (*(long*) ((byte*) s.Buffer + (s.Index + 1U) * 2) - 19422065455923273 | (*(ushort*) ((byte*) s.Buffer + (s.Index + 5U) * 2) - 88)) != 0 || !s.CanAdvance(6u)) {
                        break;
                    }
                    s.Index += 6;
                    result.m_INDEX = POSITIVE_INTEGER.FromXml_POSITIVE_INTEGER(s, out bScanEndTag_INDEX);
                    if (bScanEndTag_INDEX) {
                        s.EnsureAvailable(8);
                        if (((*(uint*) ((byte*) s.Buffer + s.Index * 2) - 3080252u) | (*(long*) ((byte*) s.Buffer + (s.Index + 2U) * 2) - 19422065455923273) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 6U) * 2) - 88)) != 0) {
                            s.ThrowEndTagMismatch("INDEX");
                        }
                        s.Index += 7;
                        if (((ushort*) s.Buffer)[s.Index] == 62) {
                            s.Index++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                } while (false);
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = @"DEFINITION-REF";
                do {
                    s.EnsureAvailable(16);
                    if (((ushort*) s.Buffer)[s.Index] != 60 || ((ushort*) s.Buffer)[s.Index + 3] != 70 || ((*(long*) ((byte*) s.Buffer + (s.Index + 1U) * 2) - 20547973952110660 | *(long*) ((byte*) s.Buffer + (s.Index + 5U) * 2) - 20548034081914958 | *(long*) ((byte*) s.Buffer + (s.Index + 9U) * 2) - 23081141368913999 | (*(uint*) ((byte*) s.Buffer + (s.Index + 13U) * 2) - 4587589u)) != 0 || !s.CanAdvance(15u))) {
                        break;
                    }
                    s.Index += 15;
                    result.m_DEFINITION_REF = ECUC_REFERENCE_VALUEDEFINITION_REF.FromXml_ECUC_REFERENCE_VALUEDEFINITION_REF(s, out bScanEndTag_DEFINITION_REF);
                    if (bScanEndTag_DEFINITION_REF) {
                        s.EnsureAvailable(17);
                        if (((*(uint*) ((byte*) s.Buffer + s.Index * 2) - 3080252u) | (*(long*) ((byte*) s.Buffer + (s.Index + 2U) * 2) - 20547973952110660 | *(long*) ((byte*) s.Buffer + (s.Index + 6U) * 2) - 20548034081914958 | *(long*) ((byte*) s.Buffer + (s.Index + 10U) * 2) - 23081141368913999 | (*(uint*) ((byte*) s.Buffer + (s.Index + 14U) * 2) - 4587589u))) != 0) {
                            s.ThrowEndTagMismatch("DEFINITION-REF");
                        }
                        s.Index += 16;
                        if (((ushort*) s.Buffer)[s.Index] == 62) {
                            s.Index++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                } while (false);
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = @"ANNOTATIONS";
                do {
                    s.EnsureAvailable(13);
                    if (((ushort*) s.Buffer)[s.Index] != 60 || ((ushort*) s.Buffer)[s.Index + 3] != 78 || ((*(long*) ((byte*) s.Buffer + (s.Index + 1U) * 2) - 22236858172702785 | *(long*) ((byte*) s.Buffer + (s.Index + 5U) * 2) - 20548034081390676 | (*(uint*) ((byte*) s.Buffer + (s.Index + 9U) * 2) - 5111887u) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 11U) * 2) - 83)) != 0 || !s.CanAdvance(12u))) {
                        break;
                    }
                    s.Index += 12;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_ANNOTATIONS(s, out bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS) {
                        s.EnsureAvailable(14);
                        if (((*(uint*) ((byte*) s.Buffer + s.Index * 2) - 3080252u) | (*(long*) ((byte*) s.Buffer + (s.Index + 2U) * 2) - 22236858172702785 | *(long*) ((byte*) s.Buffer + (s.Index + 6U) * 2) - 20548034081390676 | (*(uint*) ((byte*) s.Buffer + (s.Index + 10U) * 2) - 5111887u) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 12U) * 2) - 83))) != 0) {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Index += 13;
                        if (((ushort*) s.Buffer)[s.Index] == 62) {
                            s.Index++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                } while (false);
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = @"VARIATION-POINT";
                do {
                    s.EnsureAvailable(17);
                    if (((ushort*) s.Buffer)[s.Index] != 60 || ((ushort*) s.Buffer)[s.Index + 3] != 82 || ((*(long*) ((byte*) s.Buffer + (s.Index + 1U) * 2) - 20548025491456086 | *(long*) ((byte*) s.Buffer + (s.Index + 5U) * 2) - 22236836698259521 | *(long*) ((byte*) s.Buffer + (s.Index + 9U) * 2) - 22236866760474702 | (*(uint*) ((byte*) s.Buffer + (s.Index + 13U) * 2) - 5111881u) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 15U) * 2) - 84)) != 0 || !s.CanAdvance(16u))) {
                        break;
                    }
                    s.Index += 16;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT(s, out bScanEndTag_VARIATION_POINT);
                    if (bScanEndTag_VARIATION_POINT) {
                        s.EnsureAvailable(18);
                        if (((*(uint*) ((byte*) s.Buffer + s.Index * 2) - 3080252u) | (*(long*) ((byte*) s.Buffer + (s.Index + 2U) * 2) - 20548025491456086 | *(long*) ((byte*) s.Buffer + (s.Index + 6U) * 2) - 22236836698259521 | *(long*) ((byte*) s.Buffer + (s.Index + 10U) * 2) - 22236866760474702 | (*(uint*) ((byte*) s.Buffer + (s.Index + 14U) * 2) - 5111881u) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 16U) * 2) - 84))) != 0) {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Index += 17;
                        if (((ushort*) s.Buffer)[s.Index] == 62) {
                            s.Index++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                } while (false);
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = @"VALUE-REF";
                do {
                    s.EnsureAvailable(11);
                    if (((ushort*) s.Buffer)[s.Index] != 60 || ((ushort*) s.Buffer)[s.Index + 3] != 76 || ((*(long*) ((byte*) s.Buffer + (s.Index + 1U) * 2) - 23925699442180182 | *(long*) ((byte*) s.Buffer + (s.Index + 5U) * 2) - 19422125583302725 | (*(ushort*) ((byte*) s.Buffer + (s.Index + 9U) * 2) - 70)) != 0 || !s.CanAdvance(10u))) {
                        break;
                    }
                    s.Index += 10;
                    result.m_VALUE_REF = ECUC_REFERENCE_VALUEVALUE_REF.FromXml_ECUC_REFERENCE_VALUEVALUE_REF(s, out bScanEndTag_VALUE_REF);
                    if (bScanEndTag_VALUE_REF) {
                        s.EnsureAvailable(12);
                        if (((*(uint*) ((byte*) s.Buffer + s.Index * 2) - 3080252u) | (*(long*) ((byte*) s.Buffer + (s.Index + 2U) * 2) - 23925699442180182 | *(long*) ((byte*) s.Buffer + (s.Index + 6U) * 2) - 19422125583302725 | (*(ushort*) ((byte*) s.Buffer + (s.Index + 10U) * 2) - 70))) != 0) {
                            s.ThrowEndTagMismatch("VALUE-REF");
                        }
                        s.Index += 11;
                        if (((ushort*) s.Buffer)[s.Index] == 62) {
                            s.Index++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                } while (false);
                s.Depth--;
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
    /// <summary>
    /// the containment wrapper for the short name fragments.
    /// 
    /// &lt;BR&gt;&lt;B&gt;Atp.Status&lt;/B&gt;=&lt;I&gt;candidate&lt;/I&gt;.&lt;BR&gt;
    /// &lt;BR&gt;&lt;B&gt;tags:atp.Status=candidate&lt;/B&gt;.&lt;BR&gt;
    /// </summary>
    public partial class ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS {
        // member
        protected global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            LicenseGuard.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) {
            int nCapacity = 5 + sTag.Length;
			sbXml.EnsureAppendCap((UInt32) nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (var __obj in m_SHORT_NAME_FRAGMENT) {
                    if (__obj != null) {
                        __obj.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", @"SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
		public static ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            LicenseGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, @"SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return FromXml_ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS(s, out bScanEndTag);
            }
        }
        internal static unsafe ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml_ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS(XmlScanner s, out bool bScanEndTag) {
            ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS result = new ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (((ushort*) s.Buffer)[s.Index] == 62) {
                s.Index++;
            } else {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag) {
                s.Depth++;
                s.ElementPath[s.Depth] = @"SHORT-NAME-FRAGMENT";
                for (;;) {
                    s.SkipWhitespace();
                    bool bScanEndTag_SHORT_NAME_FRAGMENT;
                    s.EnsureAvailable(21);
                    if (((ushort*) s.Buffer)[s.Index] != 60 || ((ushort*) s.Buffer)[s.Index + 1] != 83 || ((*(long*) ((byte*) s.Buffer + (s.Index + 1U) * 2) - 23081287397408851 | *(long*) ((byte*) s.Buffer + (s.Index + 5U) * 2) - 18296208496590932 | *(long*) ((byte*) s.Buffer + (s.Index + 9U) * 2) - 19703441647796301 | *(long*) ((byte*) s.Buffer + (s.Index + 13U) * 2) - 21673878153658450 | (*(uint*) ((byte*) s.Buffer + (s.Index + 17U) * 2) - 5111877u) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 19U) * 2) - 84)) != 0 || !s.CanAdvance(20u))) {
                        break;
                    }
                    s.Index += 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null) {
                        result.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
                    if (bScanEndTag_SHORT_NAME_FRAGMENT) {
                        s.EnsureAvailable(22);
                        if (((*(uint*) ((byte*) s.Buffer + s.Index * 2) - 3080252u) | (*(long*) ((byte*) s.Buffer + (s.Index + 2U) * 2) - 23081287397408851 | *(long*) ((byte*) s.Buffer + (s.Index + 6U) * 2) - 18296208496590932 | *(long*) ((byte*) s.Buffer + (s.Index + 10U) * 2) - 19703441647796301 | *(long*) ((byte*) s.Buffer + (s.Index + 14U) * 2) - 21673878153658450 | (*(uint*) ((byte*) s.Buffer + (s.Index + 18U) * 2) - 5111877u) | (*(ushort*) ((byte*) s.Buffer + (s.Index + 20U) * 2) - 84))) != 0) {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        s.Index += 21;
                        if (((ushort*) s.Buffer)[s.Index] == 62) {
                            s.Index++;
                        } else {
                            s.ScanEndTagClose();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null) {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
