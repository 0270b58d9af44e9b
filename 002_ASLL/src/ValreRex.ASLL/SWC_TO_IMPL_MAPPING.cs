/*
 * Reads and writes one SWC-TO-IMPL-MAPPING element as XML text: three attributes (S, T, UUID) and
 * eleven child objects, four of them declared in this class body. ToXml writes the start tag, each
 * non-null attribute, each non-null child in one fixed order, and then the end through sbXml.
 * FromXml builds an XmlScan over a string and passes it to mkz. mkz reads attributes in a loop,
 * then tests for each child once, in the same order ToXml writes them. Each child is read by its
 * own type's static scan method, which shares the same scanner position and name index. Of the
 * children, only a missing SHORT-NAME throws.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_IMPL_MAPPING;
using System;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// SWC-TO-IMPL-MAPPING element
    /// </summary>
    public partial class SWC_TO_IMPL_MAPPING : ARIdentifiable
    {
        #region Member Variables
        /// <summary>
        /// SHORT-NAME-FRAGMENTS element
        /// </summary>
        protected SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// COMPONENT-IMPLEMENTATION-REF element
        /// </summary>
        protected SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF m_COMPONENT_IMPLEMENTATION_REF;

        /// <summary>
        /// COMPONENT-IREFS element
        /// </summary>
        protected SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS m_COMPONENT_IREFS;

        /// <summary>
        /// VARIATION-POINT element
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        #endregion

        #region Properties
        /// <summary>
        /// SHORT-NAME-FRAGMENTS element
        /// </summary>
        public SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Plain field access with no checks. A null value makes ToXml leave
            // SHORT-NAME-FRAGMENTS out, and mkz leaves the field null when that element is not
            // found.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// COMPONENT-IMPLEMENTATION-REF element
        /// </summary>
        public SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF COMPONENT_IMPLEMENTATION_REF
        {
            // No check on the value. Unlike the fragments and IREFS children, which get only a
            // tag, ToXml passes this child the type name
            // SWC-TO-IMPL-MAPPINGCOMPONENT-IMPLEMENTATION-REF as well as its tag.
            get { return m_COMPONENT_IMPLEMENTATION_REF; }
            set { m_COMPONENT_IMPLEMENTATION_REF = value; }
        }

        /// <summary>
        /// COMPONENT-IREFS element
        /// </summary>
        public SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS COMPONENT_IREFS
        {
            // Null means no COMPONENT-IREFS element. ToXml skips it, and mkz leaves it null when
            // the opening test for that tag fails.
            get { return m_COMPONENT_IREFS; }
            set { m_COMPONENT_IREFS = value; }
        }

        /// <summary>
        /// VARIATION-POINT element
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            // ToXml writes this child last, and mkz tests for it last, after COMPONENT-IREFS.
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        #endregion

        #region Xml
        /// <summary>
        /// Class method writes Xml.
        /// </summary>
        /// <param name="sbXml">Xml to use.</param>
        /// <param name="sTag">Tag to write as StartTag.</param>
        /// <param name="sType">Tag to write as type.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag,
                                   string sType)
        {
            // d.h.oop.__n27e57941036901c1dd22e0d4 runs before any output. The element is written
            // by __n2db1beb22c24b1d2b270bcc3, and the trailing two-character line break is added
            // only here, so the internal writer on its own ends without one.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end of this element. sType is compared
        /// with this element's own type name to decide whether an xsi:type attribute is needed, so
        /// the same method serves a tag declared under another type.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The sum is five fixed amounts plus the tag length plus eight per character of each
            // attribute value. With the 19-character tag SWC-TO-IMPL-MAPPING and all three
            // attributes null it is 5+19+5+5+8+19+12 = 73. Each non-null value adds eight times
            // its length, so a 36-character UUID adds 288.
            int iCapacity=5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_UUID!=null ? m_UUID.Length*8 : 0)+19+12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's expected type differs from
            // SWC-TO-IMPL-MAPPING. In XML Schema instances this attribute names the element's
            // actual type.
            if (sType != "SWC-TO-IMPL-MAPPING") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SWC-TO-IMPL-MAPPING\"");
            // Each attribute appears only when its field is not null. The value goes through
            // __n3a49d911419a67196df561c9, while the name, quotes and leading space go through
            // __n34ba19e9bfdbd1b774bd8080, which also takes single characters and character pairs.
            if(m_S!=null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if(m_T!=null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            if(m_UUID!=null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
            // Closes the start tag and always starts a new line, even when every child below is
            // null.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            // Children go out in this fixed order, each skipped when null. Most get a tag and a
            // type name for their own xsi:type decision, while the fragments, annotations and
            // IREFS children get only a tag. mkz tests for each child once, in this same order.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_COMPONENT_IMPLEMENTATION_REF != null) m_COMPONENT_IMPLEMENTATION_REF.ToXml(sbXml, "COMPONENT-IMPLEMENTATION-REF", "SWC-TO-IMPL-MAPPINGCOMPONENT-IMPLEMENTATION-REF");
            if (m_COMPONENT_IREFS != null) m_COMPONENT_IREFS.ToXml(sbXml, "COMPONENT-IREFS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // The end is written from the same sTag as the start, so the start and end names
            // always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion

        #region Xml Scan
        /// <summary>
        /// Static constructor from an Xml string.
        /// </summary>
        /// <param name="sXml">String to scan.</param>
        /// <returns>Class.</returns>
        public static SWC_TO_IMPL_MAPPING FromXml(string sXml)
        {
            // This is the same call ToXml makes first, and it runs before the scanner is built.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created over sXml for the element name SWC-TO-IMPL-MAPPING, with
            // false as its third argument. The using block disposes it when mkz returns or throws.
            // The out flag from mkz is dropped, because nothing after this element is read here.
            using(XmlScan s=new XmlScan(sXml, "SWC-TO-IMPL-MAPPING", false))
                return mkz(s,out bool b4);
        }

        /// <summary>
        /// Builds an item from scanner s. The attribute loop runs first, so the position must be
        /// inside the start tag, past the element name. bScanEndTag tells the caller whether
        /// children were read and a closing tag must be checked, which is how this method treats
        /// its own children's flags.
        /// </summary>
        internal unsafe static SWC_TO_IMPL_MAPPING mkz(XmlScan s,out bool bScanEndTag)
        {
            // Every field of the new item stays null until its attribute or child is found.
            SWC_TO_IMPL_MAPPING item=new SWC_TO_IMPL_MAPPING ();
            // One flag per attribute, all false at first. Each flag is set only after its value is
            // stored, so a repeat of an attribute can be detected.
            bool bS=false,bT=false,bUUID=false;
            while(true)
            {
                // __n5e747b5623309ecb8547ce49 runs at the top of every pass, before any character
                // is tested.
                s.__n5e747b5623309ecb8547ce49();
                // The argument is 8/2+1 = 5 characters. This is the widest read in the tests
                // below, where UUID reads a long over offsets 0 to 3 and a ushort at offset 4.
                s.__n25847212264bcb4a2fbc2383(sizeof(long)/sizeof(char)+1);
                // __n24ab43d3dfc57203cd8291af is set to each candidate name just before that
                // name's test and reset to null after the loop.
                s.__n24ab43d3dfc57203cd8291af="S";
                // Several characters are compared at once. The buffer __nc02178d24f5ed778c06f45b1
                // is read at character index __nfbf985a0b409cfd823ca7453 as a uint (two
                // characters) and compared with one constant. On a match the index moves 2 and
                // __n895a7a184db74916e849a5ff reads the value. If bS is already true, a second S
                // throws ErrorAttributDouble instead of overwriting.
                if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==3997779){s.__nfbf985a0b409cfd823ca7453+=2;if(bS)throw new XmlScanException(Error.ErrorAttributDouble,"S",s.__nc56c8504fd170a4b9af90909);item.m_S=s.__n895a7a184db74916e849a5ff();bS=true;}
                else{
                s.__n24ab43d3dfc57203cd8291af="T";
                // Same pattern as S, with its own constant and flag. Because the tests are chained
                // with else, at most one attribute is consumed per pass.
                if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==3997780){s.__nfbf985a0b409cfd823ca7453+=2;if(bT)throw new XmlScanException(Error.ErrorAttributDouble,"T",s.__nc56c8504fd170a4b9af90909);item.m_T=s.__n895a7a184db74916e849a5ff();bT=true;}
                else{
                s.__n24ab43d3dfc57203cd8291af="UUID";
                // UUID takes three reads. First a ushort at the position is compared with 85, and
                // the && makes a different first character fail before the wider reads. Then a
                // long over four characters and a ushort at offset 4 are checked, with their
                // differences OR-ed so the test passes only when both are zero. The position then
                // moves 5.
                if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==85&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-19140611954507861)|(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4)*sizeof(char))-61))==0){s.__nfbf985a0b409cfd823ca7453+=5;if(bUUID)throw new XmlScanException(Error.ErrorAttributDouble,"UUID",s.__nc56c8504fd170a4b9af90909);item.m_UUID=s.__n895a7a184db74916e849a5ff();bUUID=true;}
                else{
                    // When no attribute matches, character 62, or 47 followed by 62, ends the loop
                    // with the position left on it. Anything else goes to
                    // __n81a45d805e05f83160c284ff and the loop tests again. This break is the only
                    // way out of the loop apart from an exception.
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62||(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==47&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==62)) break;
                    s.__n81a45d805e05f83160c284ff();
                }}}
            }
            // The candidate name is cleared once attributes are done.
            s.__n24ab43d3dfc57203cd8291af=null;
            // The flag starts true. A start tag ending on 62 is stepped over and keeps it true,
            // and any other ending leaves the decision to __nfe493f531edc16447b242354.
            bScanEndTag=true;
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62) s.__nfbf985a0b409cfd823ca7453++;
            else bScanEndTag=s.__nfe493f531edc16447b242354();
            // When the flag is false, no child is read, not even the required SHORT-NAME. Only
            // __n5e747b5623309ecb8547ce49 runs, and the item returns with just its attributes.
            if(bScanEndTag)
            {
            // SHORT-NAME must come first among the children. If its opening test fails,
            // XmlScanException with ErrorTagExpected is thrown, while every later child is
            // optional and simply left null.
            s.__n5e747b5623309ecb8547ce49();
            // __n422bc3492ff34cb974613531 is raised, and the child's name is stored at that index
            // of __n47583fe7b7ca5a7c666238e6 before the test. It is lowered after the child, so
            // each child block leaves the index as it found it unless an exception escapes.
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";
            // 3*(8/2) = 12 characters. The test below reads through offset 10, because the uint at
            // offset 9 covers offsets 9 and 10.
            s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char)));
            // Opening test: one character against 60, one against 83, then longs at offsets 1 and
            // 5 and a uint at 9, with the differences OR-ed into one zero test.
            // __nc8d19c0233e2ff22d8e08c18 is given 11, the count of characters the reads cover,
            // and must also return true.
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==83&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-23081287397408851)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-18296208496590932)|(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-4522061))==0&&s.__nc8d19c0233e2ff22d8e08c18(11))
            {
                s.__nfbf985a0b409cfd823ca7453+=11;
                // IDENTIFIER.aed reads the child from the same scanner. Through bEndTag it reports
                // whether a closing tag follows that this code must check.
                item.m_SHORT_NAME=IDENTIFIER.aed(s, out bool bEndTag);
                if(bEndTag)
                {
                    // 12+1 = 13 characters for the closing test, which reads through offset 11.
                    s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char))+1);
                    // Closing check: a uint at offset 0 against 3080252, then the opening
                    // constants shifted one character later (offsets 2, 6 and 10). The same name
                    // is thus checked after a two-character prefix instead of one. A mismatch
                    // calls __ne0e72642323c3b9944a1ee93 with the name.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-23081287397408851)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-18296208496590932)|(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-4522061))!=0)s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                    // The position moves 12, one more than the opening's 11, because of the longer
                    // prefix.
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    // After the closing name, character 62 is stepped over. Anything else goes to
                    // __nf4a8642634f5dd9ed1159f35.
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }else throw new XmlScanException(Error.ErrorTagExpected,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";
            // 5*4+2 = 22 characters. The last long of the opening test starts at offset 17 and
            // ends at 20, so 21 characters are matched.
            s.__n25847212264bcb4a2fbc2383(5*(sizeof(long)/sizeof(char))+2);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==83&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-23081287397408851)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-18296208496590932)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-19703441647796301)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*sizeof(char))-21673878153658450)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*sizeof(char))-23362783849349189))==0&&s.__nc8d19c0233e2ff22d8e08c18(21))
            {
                s.__nfbf985a0b409cfd823ca7453+=21;
                // When the test above fails, this block changes nothing and the next child is
                // tried. The position moves only on a match.
                item.m_SHORT_NAME_FRAGMENTS=SWC_TO_IMPL_MAPPINGSHORT_NAME_FRAGMENTS.mkv(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(5*(sizeof(long)/sizeof(char))+3);
                    // Same closing pattern as SHORT-NAME: the prefix uint, then the opening
                    // constants one character later. The position then moves 22.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-23081287397408851)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-18296208496590932)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-19703441647796301)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*sizeof(char))-21673878153658450)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*sizeof(char))-23362783849349189))!=0)s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                    s.__nfbf985a0b409cfd823ca7453+=22;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";
            // 2*4+3 = 11 characters. The reads end with a ushort at offset 9, so 10 characters are
            // matched.
            s.__n25847212264bcb4a2fbc2383(2*(sizeof(long)/sizeof(char))+3);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==76&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-19985058359083084)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-21673852384706605)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-69))==0&&s.__nc8d19c0233e2ff22d8e08c18(10))
            {
                s.__nfbf985a0b409cfd823ca7453+=10;
                // The LONG-NAME child is read by MULTILANGUAGE_LONG_NAME.aeo. Its flag decides
                // whether the closing check below runs.
                item.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.aeo(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(2*(sizeof(long)/sizeof(char))+4);
                    // The closing check ends with a ushort at offset 10. Moving 11 steps past it.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-19985058359083084)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-21673852384706605)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-69))!=0)s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";
            // 1*4+2 = 6 characters. A single long at offset 1 covers offsets 1 to 4, so 5
            // characters are matched.
            s.__n25847212264bcb4a2fbc2383(1*(sizeof(long)/sizeof(char))+2);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==68&&(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-18859179926421572)==0&&s.__nc8d19c0233e2ff22d8e08c18(5))
            {
                s.__nfbf985a0b409cfd823ca7453+=5;
                item.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(1*(sizeof(long)/sizeof(char))+3);
                    // Only two reads are needed for DESC's closing tag: the prefix uint and one
                    // long at offset 2. The position then moves 6.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-18859179926421572))!=0)s.__ne0e72642323c3b9944a1ee93("DESC");
                    s.__nfbf985a0b409cfd823ca7453+=6;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";
            // 2*4+2 = 10 characters. Longs at offsets 1 and 5 cover through offset 8, so 9
            // characters are matched.
            s.__n25847212264bcb4a2fbc2383(2*(sizeof(long)/sizeof(char))+2);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==67&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-19422134174548035)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-25051625119744071))==0&&s.__nc8d19c0233e2ff22d8e08c18(9))
            {
                s.__nfbf985a0b409cfd823ca7453+=9;
                item.m_CATEGORY=CATEGORY_STRING.afb(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(2*(sizeof(long)/sizeof(char))+3);
                    // CATEGORY closes with the prefix and two longs, and the position moves 10.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-19422134174548035)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-25051625119744071))!=0)s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                    s.__nfbf985a0b409cfd823ca7453+=10;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";
            // 2*4+4 = 12 characters. The uint at offset 9 ends at offset 10, so 11 characters are
            // matched.
            s.__n25847212264bcb4a2fbc2383(2*(sizeof(long)/sizeof(char))+4);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==65&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-20548004016816193)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-18296165546917966)|(uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-4259924))==0&&s.__nc8d19c0233e2ff22d8e08c18(11))
            {
                s.__nfbf985a0b409cfd823ca7453+=11;
                // The ADMIN-DATA child is read by ValreRex.ASLL.ADMIN_DATA.agd, named with its
                // namespace.
                item.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char))+1);
                    // The position moves 12, one past the 11 matched on opening.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-20548004016816193)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-18296165546917966)|(uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-4259924))!=0)s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";
            // 3*4+2 = 14 characters. Longs at 1, 5 and 9 cover through offset 12, so 13 characters
            // are matched.
            s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char))+2);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==73&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-23081308872638537)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-18859188516290639)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-21955387490631764))==0&&s.__nc8d19c0233e2ff22d8e08c18(13))
            {
                s.__nfbf985a0b409cfd823ca7453+=13;
                item.m_INTRODUCTION=DOCUMENTATION_BLOCK.afx(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char))+3);
                    // INTRODUCTION closes with three longs after the prefix, and the position
                    // moves 14.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-23081308872638537)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-18859188516290639)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-21955387490631764))!=0)s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                    s.__nfbf985a0b409cfd823ca7453+=14;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
            // 3*4+1 = 13 characters. The final ushort at offset 11 gives 12 matched characters.
            s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char))+1);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==65&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-22236858172702785)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-20548034081390676)|(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-5111887)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+11)*sizeof(char))-83))==0&&s.__nc8d19c0233e2ff22d8e08c18(12))
            {
                s.__nfbf985a0b409cfd823ca7453+=12;
                item.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(3*(sizeof(long)/sizeof(char))+2);
                    // Closing reads end with a ushort at offset 12. The position then moves 13.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-22236858172702785)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-20548034081390676)|(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-5111887)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12)*sizeof(char))-83))!=0)s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                    s.__nfbf985a0b409cfd823ca7453+=13;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="COMPONENT-IMPLEMENTATION-REF";
            // 7*4+2 = 30 characters. The last long starts at offset 25 and ends at 28, so 29
            // characters are matched.
            s.__n25847212264bcb4a2fbc2383(7*(sizeof(long)/sizeof(char))+2);
            // The longs at offsets 1 and 5 use the same constants as the COMPONENT-IREFS test
            // further down, so those two tags are told apart only from offset 9 on.
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==67&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-22518328854511683)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-21955344541286479)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-21673886742282324)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*sizeof(char))-21673869564444752)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+17)*sizeof(char))-18296234268557381)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+21)*sizeof(char))-21955387490631764)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+25)*sizeof(char))-19703544727863341))==0&&s.__nc8d19c0233e2ff22d8e08c18(29))
            {
                s.__nfbf985a0b409cfd823ca7453+=29;
                item.m_COMPONENT_IMPLEMENTATION_REF=SWC_TO_IMPL_MAPPINGCOMPONENT_IMPLEMENTATION_REF.mkw(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(7*(sizeof(long)/sizeof(char))+3);
                    // The position moves 30, one past the opening's 29, after seven longs are
                    // checked behind the prefix.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-22518328854511683)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-21955344541286479)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-21673886742282324)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*sizeof(char))-21673869564444752)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+18)*sizeof(char))-18296234268557381)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+22)*sizeof(char))-21955387490631764)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+26)*sizeof(char))-19703544727863341))!=0)s.__ne0e72642323c3b9944a1ee93("COMPONENT-IMPLEMENTATION-REF");
                    s.__nfbf985a0b409cfd823ca7453+=30;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="COMPONENT-IREFS";
            // 4*4+1 = 17 characters. The ushort at offset 15 gives 16 matched characters.
            s.__n25847212264bcb4a2fbc2383(4*(sizeof(long)/sizeof(char))+1);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==67&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-22518328854511683)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-21955344541286479)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-23081261625835604)|(uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*sizeof(char))-4587589)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*sizeof(char))-83))==0&&s.__nc8d19c0233e2ff22d8e08c18(16))
            {
                s.__nfbf985a0b409cfd823ca7453+=16;
                // The COMPONENT-IREFS child is read by SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS.mky, one
                // of the three child types named for this element.
                item.m_COMPONENT_IREFS=SWC_TO_IMPL_MAPPINGCOMPONENT_IREFS.mky(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(4*(sizeof(long)/sizeof(char))+2);
                    // The closing test ends with a ushort at offset 16, and the position moves 17.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-22518328854511683)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-21955344541286479)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-23081261625835604)|(uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*sizeof(char))-4587589)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*sizeof(char))-83))!=0)s.__ne0e72642323c3b9944a1ee93("COMPONENT-IREFS");
                    s.__nfbf985a0b409cfd823ca7453+=17;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";
            // Same widths as COMPONENT-IREFS: 17 characters reserved and 16 matched, with
            // different constants.
            s.__n25847212264bcb4a2fbc2383(4*(sizeof(long)/sizeof(char))+1);
            if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==60&&*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))==86&&((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1)*sizeof(char))-20548025491456086)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+5)*sizeof(char))-22236836698259521)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+9)*sizeof(char))-22236866760474702)|(uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+13)*sizeof(char))-5111881)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+15)*sizeof(char))-84))==0&&s.__nc8d19c0233e2ff22d8e08c18(16))
            {
                s.__nfbf985a0b409cfd823ca7453+=16;
                // This is the last child tested. Once this block finishes, no further child
                // element is read by mkz.
                item.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bEndTag);
                if(bEndTag)
                {
                    s.__n25847212264bcb4a2fbc2383(4*(sizeof(long)/sizeof(char))+2);
                    // The VARIATION-POINT closing check moves the position 17.
                    if(((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))-3080252)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+2)*sizeof(char))-20548025491456086)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+6)*sizeof(char))-22236836698259521)|(*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+10)*sizeof(char))-22236866760474702)|(uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+14)*sizeof(char))-5111881)|(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+16)*sizeof(char))-84))!=0)s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                    s.__nfbf985a0b409cfd823ca7453+=17;
                    if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453*sizeof(char))==62)s.__nfbf985a0b409cfd823ca7453++;
                    else s.__nf4a8642634f5dd9ed1159f35();
                }
            }
            // This lowers the index for the last child. __n5e747b5623309ecb8547ce49 then runs once
            // more, but mkz does not check its own closing tag. That is left to the caller through
            // bScanEndTag, as the child blocks above do.
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
            }else s.__n5e747b5623309ecb8547ce49();
            // The item is returned even when optional children were not found. Their fields stay
            // null, which ToXml treats as absent.
            return item;
        }
        #endregion
    }
}
