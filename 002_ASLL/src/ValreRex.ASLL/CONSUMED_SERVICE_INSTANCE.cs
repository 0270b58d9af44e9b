/*
 * Converts a CONSUMED-SERVICE-INSTANCE element between this object model and XML text, with one
 * property per child element and null standing for an absent element. ToXml writes the start tag,
 * then the optional S, T and UUID attributes, then each non-null child in one fixed sequence, then
 * the end tag. FromXml wraps the string in an XmlStreamScanner and hands it to csy. csy reads the
 * attributes, then reads the children in that same sequence by moving the scanner's character
 * cursor through the small Scan helpers. Each child is parsed and written by its own type's static
 * reader and ToXml.
 */
using ValreRex.Xml.Dialects.File_CONSUMED_SERVICE_INSTANCE;
namespace ValreRex.ASLL {
    #region IDENTIFIABLE
    #region CONSUMED-SERVICE-INSTANCE
    public partial class CONSUMED_SERVICE_INSTANCE:ARIdentifiable {
        #region ATTRIBUTE
        #region SHORT-NAME-FRAGMENTS
        /// <summary>
        /// Null when the element is absent, and ToXml then writes nothing for it; csy sets it only
        /// when SHORT-NAME-FRAGMENTS is found right after SHORT-NAME.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS=value;
            }
        }
        #endregion
        #region CAPABILITY-RECORDS
        /// <summary>
        /// Written as CAPABILITY-RECORDS through the wrapper's own ToXml(writer, tag) and read by
        /// its csh reader; stays null when the element is not present.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS m_CAPABILITY_RECORDS;
        public CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS CAPABILITY_RECORDS {
            get {
                return m_CAPABILITY_RECORDS;
            }
            set {
                m_CAPABILITY_RECORDS=value;
            }
        }
        #endregion
        #region MAJOR-VERSION
        /// <summary>
        /// MAJOR-VERSION is written with the type name POSITIVE-INTEGER and read by
        /// POSITIVE_INTEGER.odk, the same reader csy uses for SERVICE_IDENTIFIER.
        /// </summary>
        protected POSITIVE_INTEGER m_MAJOR_VERSION;
        public POSITIVE_INTEGER MAJOR_VERSION {
            get {
                return m_MAJOR_VERSION;
            }
            set {
                m_MAJOR_VERSION=value;
            }
        }
        #endregion
        #region METHOD-ACTIVATION-ROUTING-GROUPS
        /// <summary>
        /// The setter stores any value, null included, without checks; a null value leaves
        /// METHOD-ACTIVATION-ROUTING-GROUPS out of the ToXml output.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS m_METHOD_ACTIVATION_ROUTING_GROUPS;
        public CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS METHOD_ACTIVATION_ROUTING_GROUPS {
            get {
                return m_METHOD_ACTIVATION_ROUTING_GROUPS;
            }
            set {
                m_METHOD_ACTIVATION_ROUTING_GROUPS=value;
            }
        }
        #endregion
        #region ROUTING-GROUP-REFS
        /// <summary>
        /// On read, ROUTING-GROUP-REFS is looked for only after METHOD-ACTIVATION-ROUTING-GROUPS
        /// and before VARIATION-POINT.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS m_ROUTING_GROUP_REFS;
        public CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS ROUTING_GROUP_REFS {
            get {
                return m_ROUTING_GROUP_REFS;
            }
            set {
                m_ROUTING_GROUP_REFS=value;
            }
        }
        #endregion
        #region VARIATION-POINT
        /// <summary>
        /// Written with the type name VARIATION-POINT and read by the VARIATION_POINT type's afy
        /// reader.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT=value;
            }
        }
        #endregion
        #region AUTO-REQUIRE
        /// <summary>
        /// Held as a BOOLEAN object rather than a bool, so null marks an absent AUTO-REQUIRE
        /// element, which is different from a false value.
        /// </summary>
        protected BOOLEAN m_AUTO_REQUIRE;
        public BOOLEAN AUTO_REQUIRE {
            get {
                return m_AUTO_REQUIRE;
            }
            set {
                m_AUTO_REQUIRE=value;
            }
        }
        #endregion
        #region BLACKLISTED-VERSIONS
        /// <summary>
        /// BLACKLISTED-VERSIONS wrapper, read by cso. Like the other wrapper types here, it is
        /// written with a tag name only.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS m_BLACKLISTED_VERSIONS;
        public CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS BLACKLISTED_VERSIONS {
            get {
                return m_BLACKLISTED_VERSIONS;
            }
            set {
                m_BLACKLISTED_VERSIONS=value;
            }
        }
        #endregion
        #region CONSUMED-EVENT-GROUPS
        /// <summary>
        /// CONSUMED-EVENT-GROUPS wrapper, read by csq and placed after BLACKLISTED-VERSIONS in both
        /// the write order and the read order.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS m_CONSUMED_EVENT_GROUPS;
        public CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS CONSUMED_EVENT_GROUPS {
            get {
                return m_CONSUMED_EVENT_GROUPS;
            }
            set {
                m_CONSUMED_EVENT_GROUPS=value;
            }
        }
        #endregion
        #region INSTANCE-IDENTIFIER
        /// <summary>
        /// Written with the type name ANY-SERVICE-INSTANCE-ID and read by
        /// ANY_SERVICE_INSTANCE_ID.nvi.
        /// </summary>
        protected ANY_SERVICE_INSTANCE_ID m_INSTANCE_IDENTIFIER;
        public ANY_SERVICE_INSTANCE_ID INSTANCE_IDENTIFIER {
            get {
                return m_INSTANCE_IDENTIFIER;
            }
            set {
                m_INSTANCE_IDENTIFIER=value;
            }
        }
        #endregion
        #region LOCAL-UNICAST-ADDRESSS
        /// <summary>
        /// The tag is spelled LOCAL-UNICAST-ADDRESSS, with three S's, in both ToXml and csy. A
        /// rename must change both strings and also the length-based counts next to the tag in csy.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS m_LOCAL_UNICAST_ADDRESSS;
        public CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS LOCAL_UNICAST_ADDRESSS {
            get {
                return m_LOCAL_UNICAST_ADDRESSS;
            }
            set {
                m_LOCAL_UNICAST_ADDRESSS=value;
            }
        }
        #endregion
        #region MINOR-VERSION
        /// <summary>
        /// MINOR-VERSION is an ANY_VERSION_STRING while MAJOR_VERSION is a POSITIVE_INTEGER, so the
        /// two are read by different readers, nvj and odk.
        /// </summary>
        protected ANY_VERSION_STRING m_MINOR_VERSION;
        public ANY_VERSION_STRING MINOR_VERSION {
            get {
                return m_MINOR_VERSION;
            }
            set {
                m_MINOR_VERSION=value;
            }
        }
        #endregion
        #region PROVIDED-SERVICE-INSTANCE-REF
        /// <summary>
        /// ToXml passes the compound type name
        /// CONSUMED-SERVICE-INSTANCEPROVIDED-SERVICE-INSTANCE-REF as the type argument for this
        /// child.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF m_PROVIDED_SERVICE_INSTANCE_REF;
        public CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF PROVIDED_SERVICE_INSTANCE_REF {
            get {
                return m_PROVIDED_SERVICE_INSTANCE_REF;
            }
            set {
                m_PROVIDED_SERVICE_INSTANCE_REF=value;
            }
        }
        #endregion
        #region REMOTE-UNICAST-ADDRESSS
        /// <summary>
        /// Uses the same three-S spelling as LOCAL-UNICAST-ADDRESSS, read by csv.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS m_REMOTE_UNICAST_ADDRESSS;
        public CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS REMOTE_UNICAST_ADDRESSS {
            get {
                return m_REMOTE_UNICAST_ADDRESSS;
            }
            set {
                m_REMOTE_UNICAST_ADDRESSS=value;
            }
        }
        #endregion
        #region SD-CLIENT-CONFIG
        /// <summary>
        /// Written with the type name SD-CLIENT-CONFIG and read by the SD_CLIENT_CONFIG type's ksg
        /// reader.
        /// </summary>
        protected SD_CLIENT_CONFIG m_SD_CLIENT_CONFIG;
        public SD_CLIENT_CONFIG SD_CLIENT_CONFIG {
            get {
                return m_SD_CLIENT_CONFIG;
            }
            set {
                m_SD_CLIENT_CONFIG=value;
            }
        }
        #endregion
        #region SD-CLIENT-TIMER-CONFIGS
        /// <summary>
        /// SD-CLIENT-TIMER-CONFIGS wrapper, read by csx and written with a tag name only.
        /// </summary>
        protected CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS m_SD_CLIENT_TIMER_CONFIGS;
        public CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS SD_CLIENT_TIMER_CONFIGS {
            get {
                return m_SD_CLIENT_TIMER_CONFIGS;
            }
            set {
                m_SD_CLIENT_TIMER_CONFIGS=value;
            }
        }
        #endregion
        #region SERVICE-IDENTIFIER
        /// <summary>
        /// SERVICE-IDENTIFIER shares the POSITIVE_INTEGER type and the odk reader with
        /// MAJOR_VERSION.
        /// </summary>
        protected POSITIVE_INTEGER m_SERVICE_IDENTIFIER;
        public POSITIVE_INTEGER SERVICE_IDENTIFIER {
            get {
                return m_SERVICE_IDENTIFIER;
            }
            set {
                m_SERVICE_IDENTIFIER=value;
            }
        }
        #endregion
        #region VERSION-DRIVEN-FIND-BEHAVIOR
        /// <summary>
        /// VERSION-DRIVEN-FIND-BEHAVIOR is the last child in both the write order and the read
        /// order, so when present it is the final element before the end tag.
        /// </summary>
        protected SERVICE_VERSION_ACCEPTANCE_KIND_ENUM m_VERSION_DRIVEN_FIND_BEHAVIOR;
        public SERVICE_VERSION_ACCEPTANCE_KIND_ENUM VERSION_DRIVEN_FIND_BEHAVIOR {
            get {
                return m_VERSION_DRIVEN_FIND_BEHAVIOR;
            }
            set {
                m_VERSION_DRIVEN_FIND_BEHAVIOR=value;
            }
        }
        #endregion
        #endregion
        #region split
#pragma warning disable IDE1006
        /// <summary>
        /// Writes the whole element and then a CR LF pair. sTag is the element name to emit, and
        /// sType is the type the caller expects, which decides whether xsi:type is added.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The internal method writes the element itself; the trailing line break is added only
            // at this level.
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        /// <summary>
        /// Writes the start tag, attributes, children and end tag with no line break after them.
        /// Because the method is internal, other code in the assembly can call it directly.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType) {
            // Sums fixed counts for the markup plus eight per character of each attribute value
            // that is present. For example, the tag CONSUMED-SERVICE-INSTANCE (25 chars) with only
            // a 4-char S gives 5+25+5+32+5+0+8+0+25+12 = 117.
            int iLen=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+25+12;
            // The sum is passed to the writer before any text is appended.
            sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Uses exact string equality, so any other expected type, null included, causes
            // xsi:type="CONSUMED-SERVICE-INSTANCE" to be written.
            if(sType!="CONSUMED-SERVICE-INSTANCE") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CONSUMED-SERVICE-INSTANCE\"");
            }
            // Each attribute is written only when its field is non-null, always in the order S, T,
            // UUID; csy accepts the three attributes in any order.
            if(m_S!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                // Attribute values go through __n3a49d911419a67196df561c9, while fixed markup goes
                // through __n34ba19e9bfdbd1b774bd8080.
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_T!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if(m_UUID!=null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is always closed with '>' and a line break, never self-closed, even
            // when no child is set.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // Children are written in the exact order csy reads them. csy tests each name once, at
            // its own slot, so reordering these blocks would produce elements that csy does not
            // pick up.
            if(m_SHORT_NAME!=null) {
                // SHORT-NAME is the only child csy requires. If m_SHORT_NAME is null, the XML
                // written here is rejected by csy with BAD_CHILD.
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            if(m_SHORT_NAME_FRAGMENTS!=null) {
                // Wrapper types such as this one receive only a tag name; typed values also
                // receive the schema type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            if(m_LONG_NAME!=null) {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if(m_DESC!=null) {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(m_CATEGORY!=null) {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if(m_ADMIN_DATA!=null) {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if(m_INTRODUCTION!=null) {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS!=null) {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            if(m_CAPABILITY_RECORDS!=null) {
                m_CAPABILITY_RECORDS.ToXml(sbXml,"CAPABILITY-RECORDS");
            }
            if(m_MAJOR_VERSION!=null) {
                m_MAJOR_VERSION.ToXml(sbXml,"MAJOR-VERSION","POSITIVE-INTEGER");
            }
            if(m_METHOD_ACTIVATION_ROUTING_GROUPS!=null) {
                m_METHOD_ACTIVATION_ROUTING_GROUPS.ToXml(sbXml,"METHOD-ACTIVATION-ROUTING-GROUPS");
            }
            if(m_ROUTING_GROUP_REFS!=null) {
                m_ROUTING_GROUP_REFS.ToXml(sbXml,"ROUTING-GROUP-REFS");
            }
            if(m_VARIATION_POINT!=null) {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            if(m_AUTO_REQUIRE!=null) {
                m_AUTO_REQUIRE.ToXml(sbXml,"AUTO-REQUIRE","BOOLEAN");
            }
            if(m_BLACKLISTED_VERSIONS!=null) {
                m_BLACKLISTED_VERSIONS.ToXml(sbXml,"BLACKLISTED-VERSIONS");
            }
            if(m_CONSUMED_EVENT_GROUPS!=null) {
                m_CONSUMED_EVENT_GROUPS.ToXml(sbXml,"CONSUMED-EVENT-GROUPS");
            }
            if(m_INSTANCE_IDENTIFIER!=null) {
                m_INSTANCE_IDENTIFIER.ToXml(sbXml,"INSTANCE-IDENTIFIER","ANY-SERVICE-INSTANCE-ID");
            }
            if(m_LOCAL_UNICAST_ADDRESSS!=null) {
                m_LOCAL_UNICAST_ADDRESSS.ToXml(sbXml,"LOCAL-UNICAST-ADDRESSS");
            }
            if(m_MINOR_VERSION!=null) {
                m_MINOR_VERSION.ToXml(sbXml,"MINOR-VERSION","ANY-VERSION-STRING");
            }
            if(m_PROVIDED_SERVICE_INSTANCE_REF!=null) {
                m_PROVIDED_SERVICE_INSTANCE_REF.ToXml(sbXml,"PROVIDED-SERVICE-INSTANCE-REF","CONSUMED-SERVICE-INSTANCEPROVIDED-SERVICE-INSTANCE-REF");
            }
            if(m_REMOTE_UNICAST_ADDRESSS!=null) {
                m_REMOTE_UNICAST_ADDRESSS.ToXml(sbXml,"REMOTE-UNICAST-ADDRESSS");
            }
            if(m_SD_CLIENT_CONFIG!=null) {
                m_SD_CLIENT_CONFIG.ToXml(sbXml,"SD-CLIENT-CONFIG","SD-CLIENT-CONFIG");
            }
            if(m_SD_CLIENT_TIMER_CONFIGS!=null) {
                m_SD_CLIENT_TIMER_CONFIGS.ToXml(sbXml,"SD-CLIENT-TIMER-CONFIGS");
            }
            if(m_SERVICE_IDENTIFIER!=null) {
                m_SERVICE_IDENTIFIER.ToXml(sbXml,"SERVICE-IDENTIFIER","POSITIVE-INTEGER");
            }
            if(m_VERSION_DRIVEN_FIND_BEHAVIOR!=null) {
                m_VERSION_DRIVEN_FIND_BEHAVIOR.ToXml(sbXml,"VERSION-DRIVEN-FIND-BEHAVIOR","SERVICE-VERSION-ACCEPTANCE-KIND-ENUM");
            }
            // Closes the element with sTag, so the end tag always matches the start tag written
            // above.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Parses one complete element from a string. The using block disposes the scanner even
        /// when csy throws XmlScanException.
        /// </summary>
        public static CONSUMED_SERVICE_INSTANCE FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using(global::Native.XmlStreamScanner oScanner=new global::Native.XmlStreamScanner(sXml,"CONSUMED-SERVICE-INSTANCE",false)) {
                bool bScanEndTag;
                // The end-tag flag is ignored here, because csy never reads its own end tag.
                return csy(oScanner,out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the UTF-16 character at iOffset past the scanner's cursor. The buffer base is
        /// treated as a byte pointer and advanced two bytes per character, so cursor 40 with offset
        /// 3 reads bytes 86 and 87. This method makes no range check of its own.
        /// </summary>
        private static unsafe char ScanChar(global::Native.XmlStreamScanner s,uint iOffset) {
            return *(char*)((byte*)s.__nc02178d24f5ed778c06f45b1+(ulong)(s.__nfbf985a0b409cfd823ca7453+iOffset)*2UL);
        }
        /// <summary>
        /// Compares sText character by character starting at iOffset and stops at the first
        /// difference; an empty sText always matches. Nothing after the text is checked, so "S=" is
        /// a prefix test only.
        /// </summary>
        private static bool ScanMatches(global::Native.XmlStreamScanner s,uint iOffset,string sText) {
            for(int i=0;i<sText.Length;i++) {
                if(ScanChar(s,iOffset+(uint)i)!=sText[i]) {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// True when '&lt;' and sName sit at the cursor and the scanner call given length+1 also
        /// succeeds. The &amp;&amp; order means that call runs only after the name matched. The
        /// cursor is not moved; callers then add sName.Length+1 themselves, for example 11 for
        /// SHORT-NAME.
        /// </summary>
        private static bool ScanOpenTag(global::Native.XmlStreamScanner s,string sName) {
            return ScanChar(s,0)=='<'&&
                ScanMatches(s,1,sName)&&
                s.__nc8d19c0233e2ff22d8e08c18((uint)sName.Length+1u);
        }
        /// <summary>
        /// Consumes "&lt;/", then sName, then '&gt;' if that comes next. For SHORT-NAME the cursor
        /// moves 12 characters past "&lt;/SHORT-NAME" and one more for '&gt;'.
        /// </summary>
        private static void ScanCloseTag(global::Native.XmlStreamScanner s,string sName) {
            // If either "</" or the name does not match, __ne0e72642323c3b9944a1ee93 receives the
            // expected name.
            if(!ScanMatches(s,0,"</")||!ScanMatches(s,2,sName)) {
                s.__ne0e72642323c3b9944a1ee93(sName);
            }
            s.__nfbf985a0b409cfd823ca7453+=(uint)sName.Length+2u;
            // When the next character is not '>', __nf4a8642634f5dd9ed1159f35 handles that
            // position instead of a plain one-step move.
            if(ScanChar(s,0)=='>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                s.__nf4a8642634f5dd9ed1159f35();
            }
        }
        /// <summary>
        /// Expects the cursor just past the tag name, which is how the child blocks below leave it
        /// for their own readers. Returns a new object in which every child found is set and every
        /// other child is null. bScanEndTag tells the caller whether it must still read the end
        /// tag.
        /// </summary>
        internal static CONSUMED_SERVICE_INSTANCE csy(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
            CONSUMED_SERVICE_INSTANCE oResult=new CONSUMED_SERVICE_INSTANCE();
            bool bHasS=false;
            bool bHasT=false;
            bool bHasUUID=false;
            // Each pass tries S=, then T=, then UUID= at the cursor, so attributes may come in any
            // order. The loop ends at '>' or "/>".
            while(true) {
                s.__n5e747b5623309ecb8547ce49();
                // 5 is the length of "UUID=", the longest text compared in this loop.
                s.__n25847212264bcb4a2fbc2383(5);
                // The attribute name is stored on the scanner before each test and cleared once
                // the loop ends.
                s.__n24ab43d3dfc57203cd8291af="S";
                if(ScanMatches(s,0,"S=")) {
                    // Skips the two characters of "S=", so the value is read starting at the
                    // character after '='.
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    // A second S throws DUPLICATED_OCCUR. T and UUID follow the same rule, each
                    // with its own flag.
                    if(bHasS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATED_OCCUR,"S",s.__nc56c8504fd170a4b9af90909);
                    }
                    oResult.m_S=s.__n895a7a184db74916e849a5ff();
                    bHasS=true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af="T";
                    if(ScanMatches(s,0,"T=")) {
                        s.__nfbf985a0b409cfd823ca7453+=2;
                        if(bHasT) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATED_OCCUR,"T",s.__nc56c8504fd170a4b9af90909);
                        }
                        oResult.m_T=s.__n895a7a184db74916e849a5ff();
                        bHasT=true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af="UUID";
                        if(ScanMatches(s,0,"UUID=")) {
                            // Skips the five characters of "UUID=".
                            s.__nfbf985a0b409cfd823ca7453+=5;
                            if(bHasUUID) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATED_OCCUR,"UUID",s.__nc56c8504fd170a4b9af90909);
                            }
                            oResult.m_UUID=s.__n895a7a184db74916e849a5ff();
                            bHasUUID=true;
                        } else {
                            // Either form of the start tag's end stops the loop without consuming
                            // it, leaving the cursor on '>' or '/'.
                            if(ScanChar(s,0)=='>'||(ScanChar(s,0)=='/'&&ScanChar(s,1)=='>')) {
                                break;
                            }
                            // Any other text at the cursor goes to __n81a45d805e05f83160c284ff,
                            // and the loop then tests again.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af=null;
            // Starts out assuming children follow. '>' is consumed directly; for any other
            // character, __nfe493f531edc16447b242354 decides the flag.
            bScanEndTag=true;
            if(ScanChar(s,0)=='>') {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag=s.__nfe493f531edc16447b242354();
            }
            // When the flag is false, no child step runs and the object carries only its
            // attributes.
            if(bScanEndTag) {
                s.__n5e747b5623309ecb8547ce49();
                // Each child step raises the depth by one, stores its element name at that index
                // of the scanner's name array, and lowers the depth again when the step is done.
                // While a child reader runs, the array therefore holds the path being read.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";
                // The count passed before each open-tag test is the name length plus two (12 for
                // the ten-character SHORT-NAME). The count passed before the close tag is the
                // length plus three.
                s.__n25847212264bcb4a2fbc2383(12);
                if(ScanOpenTag(s,"SHORT-NAME")) {
                    // Moves past '<' and the ten name characters, so the child reader starts right
                    // after the name.
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool bEndTag;
                    // The child reader reports through bEndTag whether this method must read
                    // </SHORT-NAME>, the same contract csy offers its own caller.
                    oResult.m_SHORT_NAME=IDENTIFIER.aed(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        ScanCloseTag(s,"SHORT-NAME");
                    }
                } else {
                    // SHORT-NAME must be the first child. If it is missing, or another element
                    // stands in its place, BAD_CHILD is thrown.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.BAD_CHILD,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                // From here on every child is optional. A missing tag leaves its field null, and
                // the next step tests the next name at the same cursor.
                if(ScanOpenTag(s,"SHORT-NAME-FRAGMENTS")) {
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool bEndTag;
                    oResult.m_SHORT_NAME_FRAGMENTS=CONSUMED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.csf(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        ScanCloseTag(s,"SHORT-NAME-FRAGMENTS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                // Each name is tested only once. An element that appears after a later sibling in
                // the input is not matched and is still at the cursor when csy returns, unless a
                // later slot has its name.
                if(ScanOpenTag(s,"LONG-NAME")) {
                    s.__nfbf985a0b409cfd823ca7453+=10;
                    bool bEndTag;
                    oResult.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.aeo(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(12);
                        ScanCloseTag(s,"LONG-NAME");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                if(ScanOpenTag(s,"DESC")) {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    bool bEndTag;
                    oResult.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(7);
                        ScanCloseTag(s,"DESC");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                if(ScanOpenTag(s,"CATEGORY")) {
                    s.__nfbf985a0b409cfd823ca7453+=9;
                    bool bEndTag;
                    oResult.m_CATEGORY=CATEGORY_STRING.afb(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(11);
                        ScanCloseTag(s,"CATEGORY");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                if(ScanOpenTag(s,"ADMIN-DATA")) {
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool bEndTag;
                    // ADMIN-DATA is read through the fully qualified type name, as are
                    // ANNOTATIONS, VARIATION-POINT and SD-CLIENT-CONFIG below.
                    oResult.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.agd(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        ScanCloseTag(s,"ADMIN-DATA");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                if(ScanOpenTag(s,"INTRODUCTION")) {
                    s.__nfbf985a0b409cfd823ca7453+=13;
                    bool bEndTag;
                    oResult.m_INTRODUCTION=DOCUMENTATION_BLOCK.afx(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(15);
                        ScanCloseTag(s,"INTRODUCTION");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                if(ScanOpenTag(s,"ANNOTATIONS")) {
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    bool bEndTag;
                    oResult.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ohw(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        ScanCloseTag(s,"ANNOTATIONS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CAPABILITY-RECORDS";
                s.__n25847212264bcb4a2fbc2383(20);
                if(ScanOpenTag(s,"CAPABILITY-RECORDS")) {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool bEndTag;
                    // Wrapper children such as CAPABILITY-RECORDS use their wrapper type's own
                    // static reader, here csh.
                    oResult.m_CAPABILITY_RECORDS=CONSUMED_SERVICE_INSTANCECAPABILITY_RECORDS.csh(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(21);
                        ScanCloseTag(s,"CAPABILITY-RECORDS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MAJOR-VERSION";
                s.__n25847212264bcb4a2fbc2383(15);
                if(ScanOpenTag(s,"MAJOR-VERSION")) {
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    bool bEndTag;
                    // The same POSITIVE_INTEGER.odk reader is used later for SERVICE-IDENTIFIER.
                    oResult.m_MAJOR_VERSION=POSITIVE_INTEGER.odk(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(16);
                        ScanCloseTag(s,"MAJOR-VERSION");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="METHOD-ACTIVATION-ROUTING-GROUPS";
                s.__n25847212264bcb4a2fbc2383(34);
                if(ScanOpenTag(s,"METHOD-ACTIVATION-ROUTING-GROUPS")) {
                    // Skips 33 characters: '<' plus the 32-character name. The counts around it
                    // are 34 and 35, following the same length rule.
                    s.__nfbf985a0b409cfd823ca7453+=33;
                    bool bEndTag;
                    oResult.m_METHOD_ACTIVATION_ROUTING_GROUPS=CONSUMED_SERVICE_INSTANCEMETHOD_ACTIVATION_ROUTING_GROUPS.csj(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(35);
                        ScanCloseTag(s,"METHOD-ACTIVATION-ROUTING-GROUPS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ROUTING-GROUP-REFS";
                s.__n25847212264bcb4a2fbc2383(20);
                if(ScanOpenTag(s,"ROUTING-GROUP-REFS")) {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool bEndTag;
                    oResult.m_ROUTING_GROUP_REFS=CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS.csm(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(21);
                        ScanCloseTag(s,"ROUTING-GROUP-REFS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                if(ScanOpenTag(s,"VARIATION-POINT")) {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    bool bEndTag;
                    oResult.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.afy(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        ScanCloseTag(s,"VARIATION-POINT");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="AUTO-REQUIRE";
                s.__n25847212264bcb4a2fbc2383(14);
                if(ScanOpenTag(s,"AUTO-REQUIRE")) {
                    s.__nfbf985a0b409cfd823ca7453+=13;
                    bool bEndTag;
                    // BOOLEAN.nvw produces the value object stored in m_AUTO_REQUIRE; an absent
                    // element leaves the field null.
                    oResult.m_AUTO_REQUIRE=BOOLEAN.nvw(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(15);
                        ScanCloseTag(s,"AUTO-REQUIRE");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="BLACKLISTED-VERSIONS";
                s.__n25847212264bcb4a2fbc2383(22);
                if(ScanOpenTag(s,"BLACKLISTED-VERSIONS")) {
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool bEndTag;
                    oResult.m_BLACKLISTED_VERSIONS=CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS.cso(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        ScanCloseTag(s,"BLACKLISTED-VERSIONS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CONSUMED-EVENT-GROUPS";
                s.__n25847212264bcb4a2fbc2383(23);
                if(ScanOpenTag(s,"CONSUMED-EVENT-GROUPS")) {
                    s.__nfbf985a0b409cfd823ca7453+=22;
                    bool bEndTag;
                    oResult.m_CONSUMED_EVENT_GROUPS=CONSUMED_SERVICE_INSTANCECONSUMED_EVENT_GROUPS.csq(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(24);
                        ScanCloseTag(s,"CONSUMED-EVENT-GROUPS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INSTANCE-IDENTIFIER";
                s.__n25847212264bcb4a2fbc2383(21);
                if(ScanOpenTag(s,"INSTANCE-IDENTIFIER")) {
                    s.__nfbf985a0b409cfd823ca7453+=20;
                    bool bEndTag;
                    // INSTANCE-IDENTIFIER is read by ANY_SERVICE_INSTANCE_ID.nvi and written back
                    // with the type name ANY-SERVICE-INSTANCE-ID.
                    oResult.m_INSTANCE_IDENTIFIER=ANY_SERVICE_INSTANCE_ID.nvi(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        ScanCloseTag(s,"INSTANCE-IDENTIFIER");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LOCAL-UNICAST-ADDRESSS";
                s.__n25847212264bcb4a2fbc2383(24);
                if(ScanOpenTag(s,"LOCAL-UNICAST-ADDRESSS")) {
                    // Skips 23 characters: '<' plus the 22-character LOCAL-UNICAST-ADDRESSS.
                    // Changing the spelling means changing 24, 23 and 25 with it.
                    s.__nfbf985a0b409cfd823ca7453+=23;
                    bool bEndTag;
                    oResult.m_LOCAL_UNICAST_ADDRESSS=CONSUMED_SERVICE_INSTANCELOCAL_UNICAST_ADDRESSS.css(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(25);
                        ScanCloseTag(s,"LOCAL-UNICAST-ADDRESSS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="MINOR-VERSION";
                s.__n25847212264bcb4a2fbc2383(15);
                if(ScanOpenTag(s,"MINOR-VERSION")) {
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    bool bEndTag;
                    oResult.m_MINOR_VERSION=ANY_VERSION_STRING.nvj(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(16);
                        ScanCloseTag(s,"MINOR-VERSION");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PROVIDED-SERVICE-INSTANCE-REF";
                s.__n25847212264bcb4a2fbc2383(31);
                if(ScanOpenTag(s,"PROVIDED-SERVICE-INSTANCE-REF")) {
                    // Skips 30 characters: '<' plus the 29-character
                    // PROVIDED-SERVICE-INSTANCE-REF.
                    s.__nfbf985a0b409cfd823ca7453+=30;
                    bool bEndTag;
                    oResult.m_PROVIDED_SERVICE_INSTANCE_REF=CONSUMED_SERVICE_INSTANCEPROVIDED_SERVICE_INSTANCE_REF.cst(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(32);
                        ScanCloseTag(s,"PROVIDED-SERVICE-INSTANCE-REF");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="REMOTE-UNICAST-ADDRESSS";
                s.__n25847212264bcb4a2fbc2383(25);
                if(ScanOpenTag(s,"REMOTE-UNICAST-ADDRESSS")) {
                    s.__nfbf985a0b409cfd823ca7453+=24;
                    bool bEndTag;
                    oResult.m_REMOTE_UNICAST_ADDRESSS=CONSUMED_SERVICE_INSTANCEREMOTE_UNICAST_ADDRESSS.csv(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        ScanCloseTag(s,"REMOTE-UNICAST-ADDRESSS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SD-CLIENT-CONFIG";
                s.__n25847212264bcb4a2fbc2383(18);
                if(ScanOpenTag(s,"SD-CLIENT-CONFIG")) {
                    s.__nfbf985a0b409cfd823ca7453+=17;
                    bool bEndTag;
                    // SD_CLIENT_CONFIG.ksg reads this child, which ToXml writes back with the type
                    // name SD-CLIENT-CONFIG.
                    oResult.m_SD_CLIENT_CONFIG=ValreRex.ASLL.SD_CLIENT_CONFIG.ksg(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        ScanCloseTag(s,"SD-CLIENT-CONFIG");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SD-CLIENT-TIMER-CONFIGS";
                s.__n25847212264bcb4a2fbc2383(25);
                if(ScanOpenTag(s,"SD-CLIENT-TIMER-CONFIGS")) {
                    s.__nfbf985a0b409cfd823ca7453+=24;
                    bool bEndTag;
                    oResult.m_SD_CLIENT_TIMER_CONFIGS=CONSUMED_SERVICE_INSTANCESD_CLIENT_TIMER_CONFIGS.csx(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        ScanCloseTag(s,"SD-CLIENT-TIMER-CONFIGS");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SERVICE-IDENTIFIER";
                s.__n25847212264bcb4a2fbc2383(20);
                if(ScanOpenTag(s,"SERVICE-IDENTIFIER")) {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool bEndTag;
                    // Reuses the odk reader that MAJOR-VERSION uses.
                    oResult.m_SERVICE_IDENTIFIER=POSITIVE_INTEGER.odk(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(21);
                        ScanCloseTag(s,"SERVICE-IDENTIFIER");
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VERSION-DRIVEN-FIND-BEHAVIOR";
                s.__n25847212264bcb4a2fbc2383(30);
                if(ScanOpenTag(s,"VERSION-DRIVEN-FIND-BEHAVIOR")) {
                    // Skips 29 characters: '<' plus the 28-character name of the last child in the
                    // sequence.
                    s.__nfbf985a0b409cfd823ca7453+=29;
                    bool bEndTag;
                    oResult.m_VERSION_DRIVEN_FIND_BEHAVIOR=SERVICE_VERSION_ACCEPTANCE_KIND_ENUM.oew(s,out bEndTag);
                    if(bEndTag) {
                        s.__n25847212264bcb4a2fbc2383(31);
                        ScanCloseTag(s,"VERSION-DRIVEN-FIND-BEHAVIOR");
                    }
                }
                // This decrement balances the last increment, so the depth ends where it was
                // before the child steps.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                // In the self-closed case this is the only scanner call after the start tag.
                s.__n5e747b5623309ecb8547ce49();
            }
            // Apart from SHORT-NAME, nothing is required. S, T, UUID and any child that was not
            // found remain null in the returned object.
            return oResult;
        }
#pragma warning restore IDE1006
        #endregion
    }
    #endregion
    #endregion
}
