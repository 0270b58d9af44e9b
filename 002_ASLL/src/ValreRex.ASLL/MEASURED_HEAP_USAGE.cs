using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_HEAP_USAGE;
#if ASLLVALIDATION
using System.Runtime.CompilerServices;
#endif
using ValreRex.Xml.Helper;

#pragma warning disable 162						// unreachable code
#pragma warning disable 660, 661				// no Equals or GetHashCode
#pragma warning disable 1591					// Missing XML comment
namespace ValreRex.ASLL
{
    public partial class MEASURED_HEAP_USAGE : ARIdentifiable
    {
        protected MEASURED_HEAP_USAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public MEASURED_HEAP_USAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
        public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION
        {
            get { return this.m_HARDWARE_CONFIGURATION; }
            set { this.m_HARDWARE_CONFIGURATION = value; }
        }

        protected MEASURED_HEAP_USAGEHW_ELEMENT_REF m_HW_ELEMENT_REF;
        public MEASURED_HEAP_USAGEHW_ELEMENT_REF HW_ELEMENT_REF
        {
            get { return this.m_HW_ELEMENT_REF; }
            set { this.m_HW_ELEMENT_REF = value; }
        }

        protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
        public SOFTWARE_CONTEXT SOFTWARE_CONTEXT
        {
            get { return this.m_SOFTWARE_CONTEXT; }
            set { this.m_SOFTWARE_CONTEXT = value; }
        }

        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }

        protected POSITIVE_INTEGER m_AVERAGE_MEMORY_CONSUMPTION;
        public POSITIVE_INTEGER AVERAGE_MEMORY_CONSUMPTION
        {
            get { return this.m_AVERAGE_MEMORY_CONSUMPTION; }
            set { this.m_AVERAGE_MEMORY_CONSUMPTION = value; }
        }

        protected POSITIVE_INTEGER m_MAXIMUM_MEMORY_CONSUMPTION;
        public POSITIVE_INTEGER MAXIMUM_MEMORY_CONSUMPTION
        {
            get { return this.m_MAXIMUM_MEMORY_CONSUMPTION; }
            set { this.m_MAXIMUM_MEMORY_CONSUMPTION = value; }
        }

        protected POSITIVE_INTEGER m_MINIMUM_MEMORY_CONSUMPTION;
        public POSITIVE_INTEGER MINIMUM_MEMORY_CONSUMPTION
        {
            get { return this.m_MINIMUM_MEMORY_CONSUMPTION; }
            set { this.m_MINIMUM_MEMORY_CONSUMPTION = value; }
        }

        protected STRING m_TEST_PATTERN;
        public STRING TEST_PATTERN
        {
            get { return this.m_TEST_PATTERN; }
            set { this.m_TEST_PATTERN = value; }
        }

        /// <summary>
        /// Emits an open/close XML-Tag with the content of this class
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Emits an open/close XML-Tag with the content of this class
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iCount = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
                5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +
                8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 19 + 12;
            sbXml.EnsureCapacity((uint)iCount);
            sbXml.Append('<'); sbXml.Append(sTag); if (sType != "MEASURED-HEAP-USAGE") { sbXml.Append(@" xsi:type=""MEASURED-HEAP-USAGE"""); }
            if (this.m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
            if (this.m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
            if (this.m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(this.m_UUID); sbXml.Append('"'); }
            sbXml.Append(">\r\n");
            if (this.m_SHORT_NAME != null) { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (this.m_SHORT_NAME_FRAGMENTS != null) { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (this.m_LONG_NAME != null) { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (this.m_DESC != null) { this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (this.m_CATEGORY != null) { this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (this.m_ADMIN_DATA != null) { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (this.m_INTRODUCTION != null) { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (this.m_ANNOTATIONS != null) { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (this.m_HARDWARE_CONFIGURATION != null) { this.m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION"); }
            if (this.m_HW_ELEMENT_REF != null) { this.m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "MEASURED-HEAP-USAGEHW-ELEMENT-REF"); }
            if (this.m_SOFTWARE_CONTEXT != null) { this.m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT"); }
            if (this.m_VARIATION_POINT != null) { this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if (this.m_AVERAGE_MEMORY_CONSUMPTION != null) { this.m_AVERAGE_MEMORY_CONSUMPTION.ToXml(sbXml, "AVERAGE-MEMORY-CONSUMPTION", "POSITIVE-INTEGER"); }
            if (this.m_MAXIMUM_MEMORY_CONSUMPTION != null) { this.m_MAXIMUM_MEMORY_CONSUMPTION.ToXml(sbXml, "MAXIMUM-MEMORY-CONSUMPTION", "POSITIVE-INTEGER"); }
            if (this.m_MINIMUM_MEMORY_CONSUMPTION != null) { this.m_MINIMUM_MEMORY_CONSUMPTION.ToXml(sbXml, "MINIMUM-MEMORY-CONSUMPTION", "POSITIVE-INTEGER"); }
            if (this.m_TEST_PATTERN != null) { this.m_TEST_PATTERN.ToXml(sbXml, "TEST-PATTERN", "STRING"); }
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Decodes a xml string into this class
        /// </summary>
        public static ValreRex.ASLL.MEASURED_HEAP_USAGE FromXml(string sXml)
        {
            Guard.Check();
            using (var s = new global::Native.XmlStreamScanner(sXml, "MEASURED-HEAP-USAGE", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.MEASURED_HEAP_USAGE.FromScan(s, out bScanEndTag);
            }
        }

        internal unsafe static ValreRex.ASLL.MEASURED_HEAP_USAGE FromScan(XmlScan s, out bool bScanEndTag)
        {
            ValreRex.ASLL.MEASURED_HEAP_USAGE o = new ValreRex.ASLL.MEASURED_HEAP_USAGE();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                s.SkipLWS();
                s.EmptyOrBuilder(5);
                s.CurrentTag = "S";
                if (*(uint*)(s.pValue + s.curr) == 3997779 /* 'S','=' */)
                {
                    s.curr += 2;
                    if (bS) { throw new XmlScanException(Error.DoubleOccurrence, "S", s.sFileName); }
                    o.m_S = s.ArrivedStringValue();
                    bS = true;
                    continue;
                }
                s.CurrentTag = "T";
                if (*(uint*)(s.pValue + s.curr) == 3997780 /* 'T','=' */)
                {
                    s.curr += 2;
                    if (bT) { throw new XmlScanException(Error.DoubleOccurrence, "T", s.sFileName); }
                    o.m_T = s.ArrivedStringValue();
                    bT = true;
                    continue;
                }
                s.CurrentTag = "UUID";
                if (*(ushort*)(s.pValue + s.curr) == 85 /* 'U' */ &&
                    ((*(long*)(s.pValue + s.curr) - 19140611954507861) | ((uint)(*(ushort*)(s.pValue + s.curr + 4) - 61))) == 0 /* 'U','U','I','D','=' */)
                {
                    s.curr += 5;
                    if (bUUID) { throw new XmlScanException(Error.DoubleOccurrence, "UUID", s.sFileName); }
                    o.m_UUID = s.ArrivedStringValue();
                    bUUID = true;
                    continue;
                }
                if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */ ||
                    (*(ushort*)(s.pValue + s.curr) == 47 /* '/' */ && *(ushort*)(s.pValue + s.curr + 1) == 62)) /* '/','>' */
                {
                    break;
                }
                s.FindGT();
            }
            s.CurrentTag = null;
            bScanEndTag = true;
            if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
            else { bScanEndTag = s.ScanXmlRest(); }
            if (bScanEndTag)
            {
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "SHORT-NAME";
                s.EmptyOrBuilder(12);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 83 /* 'S' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 23081287397408851) | (*(long*)(s.pValue + s.curr + 5) - 18296208496590932) | ((uint)(*(uint*)(s.pValue + s.curr + 9) - 4522061))) == 0 /*"<SHORT-NAME"*/) &&
                    s.CanGrowArray2(11 /*"<SHORT-NAME".Length*/))
                {
                    s.curr += 11;
                    bool bR;
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(13 /*</SHORT-NAME>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 23081287397408851 /* "</SHORT-NAME>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 18296208496590932)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 10) - 4522061))) != 0)
                        { s.ScanErrorClosing("SHORT-NAME"); }
                        s.curr += 12;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                else { throw new XmlScanException(Error.XmlStartTagExpected, "SHORT-NAME", s.sFileName); }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "SHORT-NAME-FRAGMENTS";
                s.EmptyOrBuilder(22);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 83 /* 'S' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 23081287397408851) | (*(long*)(s.pValue + s.curr + 5) - 18296208496590932) | (*(long*)(s.pValue + s.curr + 9) - 19703441647796301) | (*(long*)(s.pValue + s.curr + 13) - 21673878153658450) | (*(long*)(s.pValue + s.curr + 17) - 23362783849349189)) == 0 /*"<SHORT-NAME-FRAGMENTS"*/) &&
                    s.CanGrowArray2(21 /*"<SHORT-NAME-FRAGMENTS".Length*/))
                {
                    s.curr += 21;
                    bool bR;
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.MEASURED_HEAP_USAGESHORT_NAME_FRAGMENTS.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(23 /*</SHORT-NAME-FRAGMENTS>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 23081287397408851 /* "</SHORT-NAME-FRAGMENTS>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 18296208496590932)
                               | (*(long*)(s.pValue + s.curr + 10) - 19703441647796301)
                               | (*(long*)(s.pValue + s.curr + 14) - 21673878153658450)
                               | (*(long*)(s.pValue + s.curr + 18) - 23362783849349189)) != 0)
                        { s.ScanErrorClosing("SHORT-NAME-FRAGMENTS"); }
                        s.curr += 22;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "LONG-NAME";
                s.EmptyOrBuilder(11);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 76 /* 'L' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 19985058359083084) | (*(long*)(s.pValue + s.curr + 5) - 21673852384706605) | ((uint)(*(ushort*)(s.pValue + s.curr + 9) - 69))) == 0 /*"<LONG-NAME"*/) &&
                    s.CanGrowArray2(10 /*"<LONG-NAME".Length*/))
                {
                    s.curr += 10;
                    bool bR;
                    o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(12 /*</LONG-NAME>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 19985058359083084 /* "</LONG-NAME>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 21673852384706605)
                               | ((uint)(*(ushort*)(s.pValue + s.curr + 10) - 69))) != 0)
                        { s.ScanErrorClosing("LONG-NAME"); }
                        s.curr += 11;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "DESC";
                s.EmptyOrBuilder(6);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 68 /* 'D' */ &&
                    ((*(long*)(s.pValue + s.curr + 1) - 18859179926421572) == 0 /*"<DESC"*/) &&
                    s.CanGrowArray2(5 /*"<DESC".Length*/))
                {
                    s.curr += 5;
                    bool bR;
                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(7 /*</DESC>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 18859179926421572 /* "</DESC>" */)) != 0)
                        { s.ScanErrorClosing("DESC"); }
                        s.curr += 6;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "CATEGORY";
                s.EmptyOrBuilder(10);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 67 /* 'C' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 19422134174548035) | (*(long*)(s.pValue + s.curr + 5) - 25051625119744071)) == 0 /*"<CATEGORY"*/) &&
                    s.CanGrowArray2(9 /*"<CATEGORY".Length*/))
                {
                    s.curr += 9;
                    bool bR;
                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(11 /*</CATEGORY>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 19422134174548035 /* "</CATEGORY>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 25051625119744071)) != 0)
                        { s.ScanErrorClosing("CATEGORY"); }
                        s.curr += 10;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "ADMIN-DATA";
                s.EmptyOrBuilder(12);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 65 /* 'A' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 20548004016816193) | (*(long*)(s.pValue + s.curr + 5) - 18296165546917966) | ((uint)(*(uint*)(s.pValue + s.curr + 9) - 4259924))) == 0 /*"<ADMIN-DATA"*/) &&
                    s.CanGrowArray2(11 /*"<ADMIN-DATA".Length*/))
                {
                    s.curr += 11;
                    bool bR;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(13 /*</ADMIN-DATA>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 20548004016816193 /* "</ADMIN-DATA>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 18296165546917966)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 10) - 4259924))) != 0)
                        { s.ScanErrorClosing("ADMIN-DATA"); }
                        s.curr += 12;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "INTRODUCTION";
                s.EmptyOrBuilder(14);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 73 /* 'I' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 23081308872638537) | (*(long*)(s.pValue + s.curr + 5) - 18859188516290639) | (*(long*)(s.pValue + s.curr + 9) - 21955387490631764)) == 0 /*"<INTRODUCTION"*/) &&
                    s.CanGrowArray2(13 /*"<INTRODUCTION".Length*/))
                {
                    s.curr += 13;
                    bool bR;
                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(15 /*</INTRODUCTION>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 23081308872638537 /* "</INTRODUCTION>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 18859188516290639)
                               | (*(long*)(s.pValue + s.curr + 10) - 21955387490631764)) != 0)
                        { s.ScanErrorClosing("INTRODUCTION"); }
                        s.curr += 14;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "ANNOTATIONS";
                s.EmptyOrBuilder(13);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 65 /* 'A' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 22236858172702785) | (*(long*)(s.pValue + s.curr + 5) - 20548034081390676) | ((uint)(*(uint*)(s.pValue + s.curr + 9) - 5111887)) | ((uint)(*(ushort*)(s.pValue + s.curr + 11) - 83))) == 0 /*"<ANNOTATIONS"*/) &&
                    s.CanGrowArray2(12 /*"<ANNOTATIONS".Length*/))
                {
                    s.curr += 12;
                    bool bR;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(14 /*</ANNOTATIONS>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 22236858172702785 /* "</ANNOTATIONS>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 20548034081390676)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 10) - 5111887))
                               | ((uint)(*(ushort*)(s.pValue + s.curr + 12) - 83))) != 0)
                        { s.ScanErrorClosing("ANNOTATIONS"); }
                        s.curr += 13;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "HARDWARE-CONFIGURATION";
                s.EmptyOrBuilder(24);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 72 /* 'H' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 19140650607902792) | (*(long*)(s.pValue + s.curr + 5) - 19422125584613463) | (*(long*)(s.pValue + s.curr + 9) - 21955387490238509) | (*(long*)(s.pValue + s.curr + 13) - 23925677967867974) | (*(long*)(s.pValue + s.curr + 17) - 20548034081390674) | ((uint)(*(uint*)(s.pValue + s.curr + 21) - 5111887))) == 0 /*"<HARDWARE-CONFIGURATION"*/) &&
                    s.CanGrowArray2(23 /*"<HARDWARE-CONFIGURATION".Length*/))
                {
                    s.curr += 23;
                    bool bR;
                    o.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(25 /*</HARDWARE-CONFIGURATION>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 19140650607902792 /* "</HARDWARE-CONFIGURATION>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 19422125584613463)
                               | (*(long*)(s.pValue + s.curr + 10) - 21955387490238509)
                               | (*(long*)(s.pValue + s.curr + 14) - 23925677967867974)
                               | (*(long*)(s.pValue + s.curr + 18) - 20548034081390674)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 22) - 5111887))) != 0)
                        { s.ScanErrorClosing("HARDWARE-CONFIGURATION"); }
                        s.curr += 24;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "HW-ELEMENT-REF";
                s.EmptyOrBuilder(16);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 72 /* 'H' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 19421966672265288) | (*(long*)(s.pValue + s.curr + 5) - 19422104110039116) | (*(long*)(s.pValue + s.curr + 9) - 23081141369307214) | ((uint)(*(uint*)(s.pValue + s.curr + 13) - 4587589))) == 0 /*"<HW-ELEMENT-REF"*/) &&
                    s.CanGrowArray2(15 /*"<HW-ELEMENT-REF".Length*/))
                {
                    s.curr += 15;
                    bool bR;
                    o.m_HW_ELEMENT_REF = ValreRex.ASLL.MEASURED_HEAP_USAGEHW_ELEMENT_REF.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(17 /*</HW-ELEMENT-REF>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 19421966672265288 /* "</HW-ELEMENT-REF>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 19422104110039116)
                               | (*(long*)(s.pValue + s.curr + 10) - 23081141369307214)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 14) - 4587589))) != 0)
                        { s.ScanErrorClosing("HW-ELEMENT-REF"); }
                        s.curr += 16;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "SOFTWARE-CONTEXT";
                s.EmptyOrBuilder(18);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 83 /* 'S' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 23644198696583251) | (*(long*)(s.pValue + s.curr + 5) - 19422125584613463) | (*(long*)(s.pValue + s.curr + 9) - 21955387490238509) | (*(long*)(s.pValue + s.curr + 13) - 23644276005339220)) == 0 /*"<SOFTWARE-CONTEXT"*/) &&
                    s.CanGrowArray2(17 /*"<SOFTWARE-CONTEXT".Length*/))
                {
                    s.curr += 17;
                    bool bR;
                    o.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(19 /*</SOFTWARE-CONTEXT>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 23644198696583251 /* "</SOFTWARE-CONTEXT>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 19422125584613463)
                               | (*(long*)(s.pValue + s.curr + 10) - 21955387490238509)
                               | (*(long*)(s.pValue + s.curr + 14) - 23644276005339220)) != 0)
                        { s.ScanErrorClosing("SOFTWARE-CONTEXT"); }
                        s.curr += 18;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "VARIATION-POINT";
                s.EmptyOrBuilder(17);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 86 /* 'V' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 20548025491456086) | (*(long*)(s.pValue + s.curr + 5) - 22236836698259521) | (*(long*)(s.pValue + s.curr + 9) - 22236866760474702) | ((uint)(*(uint*)(s.pValue + s.curr + 13) - 5111881)) | ((uint)(*(ushort*)(s.pValue + s.curr + 15) - 84))) == 0 /*"<VARIATION-POINT"*/) &&
                    s.CanGrowArray2(16 /*"<VARIATION-POINT".Length*/))
                {
                    s.curr += 16;
                    bool bR;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(18 /*</VARIATION-POINT>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 20548025491456086 /* "</VARIATION-POINT>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 22236836698259521)
                               | (*(long*)(s.pValue + s.curr + 10) - 22236866760474702)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 14) - 5111881))
                               | ((uint)(*(ushort*)(s.pValue + s.curr + 16) - 84))) != 0)
                        { s.ScanErrorClosing("VARIATION-POINT"); }
                        s.curr += 17;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "AVERAGE-MEMORY-CONSUMPTION";
                s.EmptyOrBuilder(28);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 65 /* 'A' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 23081244448653377) | (*(long*)(s.pValue + s.curr + 5) - 12666670309376065) | (*(long*)(s.pValue + s.curr + 9) - 22236853877145677) | (*(long*)(s.pValue + s.curr + 13) - 18859016718975058) | (*(long*)(s.pValue + s.curr + 17) - 23925729507803215) | (*(long*)(s.pValue + s.curr + 21) - 20548034082373709) | ((uint)(*(uint*)(s.pValue + s.curr + 25) - 5111887))) == 0 /*"<AVERAGE-MEMORY-CONSUMPTION"*/) &&
                    s.CanGrowArray2(27 /*"<AVERAGE-MEMORY-CONSUMPTION".Length*/))
                {
                    s.curr += 27;
                    bool bR;
                    o.m_AVERAGE_MEMORY_CONSUMPTION = ValreRex.ASLL.POSITIVE_INTEGER.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(29 /*</AVERAGE-MEMORY-CONSUMPTION>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 23081244448653377 /* "</AVERAGE-MEMORY-CONSUMPTION>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 12666670309376065)
                               | (*(long*)(s.pValue + s.curr + 10) - 22236853877145677)
                               | (*(long*)(s.pValue + s.curr + 14) - 18859016718975058)
                               | (*(long*)(s.pValue + s.curr + 18) - 23925729507803215)
                               | (*(long*)(s.pValue + s.curr + 22) - 20548034082373709)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 26) - 5111887))) != 0)
                        { s.ScanErrorClosing("AVERAGE-MEMORY-CONSUMPTION"); }
                        s.curr += 28;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "MAXIMUM-MEMORY-CONSUMPTION";
                s.EmptyOrBuilder(28);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 77 /* 'M' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 20548051261259853) | (*(long*)(s.pValue + s.curr + 5) - 12666704670031949) | (*(long*)(s.pValue + s.curr + 9) - 22236853877145677) | (*(long*)(s.pValue + s.curr + 13) - 18859016718975058) | (*(long*)(s.pValue + s.curr + 17) - 23925729507803215) | (*(long*)(s.pValue + s.curr + 21) - 20548034082373709) | ((uint)(*(uint*)(s.pValue + s.curr + 25) - 5111887))) == 0 /*"<MAXIMUM-MEMORY-CONSUMPTION"*/) &&
                    s.CanGrowArray2(27 /*"<MAXIMUM-MEMORY-CONSUMPTION".Length*/))
                {
                    s.curr += 27;
                    bool bR;
                    o.m_MAXIMUM_MEMORY_CONSUMPTION = ValreRex.ASLL.POSITIVE_INTEGER.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(29 /*</MAXIMUM-MEMORY-CONSUMPTION>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 20548051261259853 /* "</MAXIMUM-MEMORY-CONSUMPTION>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 12666704670031949)
                               | (*(long*)(s.pValue + s.curr + 10) - 22236853877145677)
                               | (*(long*)(s.pValue + s.curr + 14) - 18859016718975058)
                               | (*(long*)(s.pValue + s.curr + 18) - 23925729507803215)
                               | (*(long*)(s.pValue + s.curr + 22) - 20548034082373709)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 26) - 5111887))) != 0)
                        { s.ScanErrorClosing("MAXIMUM-MEMORY-CONSUMPTION"); }
                        s.curr += 28;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "MINIMUM-MEMORY-CONSUMPTION";
                s.EmptyOrBuilder(28);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 77 /* 'M' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 20548008312111181) | (*(long*)(s.pValue + s.curr + 5) - 12666704670031949) | (*(long*)(s.pValue + s.curr + 9) - 22236853877145677) | (*(long*)(s.pValue + s.curr + 13) - 18859016718975058) | (*(long*)(s.pValue + s.curr + 17) - 23925729507803215) | (*(long*)(s.pValue + s.curr + 21) - 20548034082373709) | ((uint)(*(uint*)(s.pValue + s.curr + 25) - 5111887))) == 0 /*"<MINIMUM-MEMORY-CONSUMPTION"*/) &&
                    s.CanGrowArray2(27 /*"<MINIMUM-MEMORY-CONSUMPTION".Length*/))
                {
                    s.curr += 27;
                    bool bR;
                    o.m_MINIMUM_MEMORY_CONSUMPTION = ValreRex.ASLL.POSITIVE_INTEGER.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(29 /*</MINIMUM-MEMORY-CONSUMPTION>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 20548008312111181 /* "</MINIMUM-MEMORY-CONSUMPTION>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 12666704670031949)
                               | (*(long*)(s.pValue + s.curr + 10) - 22236853877145677)
                               | (*(long*)(s.pValue + s.curr + 14) - 18859016718975058)
                               | (*(long*)(s.pValue + s.curr + 18) - 23925729507803215)
                               | (*(long*)(s.pValue + s.curr + 22) - 20548034082373709)
                               | ((uint)(*(uint*)(s.pValue + s.curr + 26) - 5111887))) != 0)
                        { s.ScanErrorClosing("MINIMUM-MEMORY-CONSUMPTION"); }
                        s.curr += 28;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
                ++s.nRecursion;
                s.asRecursion[s.nRecursion] = "TEST-PATTERN";
                s.EmptyOrBuilder(14);
                if (*(ushort*)(s.pValue + s.curr) == 60 /* '<' */ && *(ushort*)(s.pValue + s.curr + 1) == 84 /* 'T' */ &&
                    (((*(long*)(s.pValue + s.curr + 1) - 23644254530502740) | (*(long*)(s.pValue + s.curr + 5) - 23644177221812269) | (*(long*)(s.pValue + s.curr + 9) - 21955400375271508)) == 0 /*"<TEST-PATTERN"*/) &&
                    s.CanGrowArray2(13 /*"<TEST-PATTERN".Length*/))
                {
                    s.curr += 13;
                    bool bR;
                    o.m_TEST_PATTERN = ValreRex.ASLL.STRING.FromScan(s, out bR);
                    if (bR)
                    {
                        s.EmptyOrBuilder(15 /*</TEST-PATTERN>.Length*/);
                        if (((*(uint*)(s.pValue + s.curr) - 3080252)
                            | (*(long*)(s.pValue + s.curr + 2) - 23644254530502740 /* "</TEST-PATTERN>" */)
                               | (*(long*)(s.pValue + s.curr + 6) - 23644177221812269)
                               | (*(long*)(s.pValue + s.curr + 10) - 21955400375271508)) != 0)
                        { s.ScanErrorClosing("TEST-PATTERN"); }
                        s.curr += 14;										// ">".Length
                        if (*(ushort*)(s.pValue + s.curr) == 62 /* '>' */) { s.curr++; }
                        else { s.FindEndTag(); }
                    }
                }
                --s.nRecursion;
                s.SkipLWS();
            }
            else { s.SkipLWS(); }
            return o;
        }
    }
}
#pragma warning restore 162, 660, 661, 1591
