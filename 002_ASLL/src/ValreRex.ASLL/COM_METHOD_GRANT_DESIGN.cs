/*
 * Converts a COM-METHOD-GRANT-DESIGN element between an object and XML text, with attributes S, T
 * and UUID and up to twelve child elements. ToXml writes the opening tag, then each non-null child
 * in a fixed order, each child through its own ToXml, then the closing tag. FromXml opens a
 * scanner on a string and hands it to cjg. cjg reads the attributes in any order, then tries each
 * child tag in the same fixed order the writer uses, calling each child type's own static parser.
 * Writer and reader share one tag order, so a change to one should be made to the other.
 */
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANT_DESIGN;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Five fields are declared here; the S, T, UUID, SHORT-NAME, LONG-NAME, DESC, CATEGORY,
    /// ADMIN-DATA, INTRODUCTION and ANNOTATIONS values that the writer and reader use come from the
    /// base class.
    /// </summary>
    public class COM_METHOD_GRANT_DESIGN : ARIdentifiable
    {
        /// <summary>
        /// Each of the five fields may be null. The writer skips a null field, and the reader
        /// leaves it null when its element is absent.
        /// </summary>
        protected COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
        protected COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF m_REMOTE_SUBJECT_REF;
        /// <summary>
        /// The field is filled from METHOD-IREF, which is the last child the reader tries and the
        /// last one the writer emits.
        /// </summary>
        protected REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF m_METHOD_IREF;
        /// <summary>
        /// This property and the four below it are plain get/set pairs with no checks, so null is
        /// accepted and only means the element is left out of the output.
        /// </summary>
        public COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS=value;
            }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT=value;
            }
        }
        public COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF PROCESS_DESIGN_REF
        {
            get
            {
                return m_PROCESS_DESIGN_REF;
            }
            set
            {
                m_PROCESS_DESIGN_REF=value;
            }
        }
        public COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF REMOTE_SUBJECT_REF
        {
            get
            {
                return m_REMOTE_SUBJECT_REF;
            }
            set
            {
                m_REMOTE_SUBJECT_REF=value;
            }
        }
        public REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF METHOD_IREF
        {
            get
            {
                return m_METHOD_IREF;
            }
            set
            {
                m_METHOD_IREF=value;
            }
        }
        /// <summary>
        /// This is the public writing entry point. It writes the whole element, then a CR LF pair
        /// after the closing tag, so consecutive elements each start on a new line.
        /// </summary>
        public override unsafe void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The helper below does all of the writing; this method only adds the steps before and
            // after it.
            __n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        /// <summary>
        /// The opening tag and its attributes come first, then children in a fixed order, then the
        /// closing tag. sTag is the element name to write. sType controls whether an xsi:type
        /// attribute is added.
        /// </summary>
        internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
        {
            int size;
            // This builds a count that is passed to the writer before anything is written. It is 5
            // plus the tag length, plus 5, 5 and 8 for S, T and UUID, with eight per character of
            // each non-null value, then 23 and 12. For example, with sTag
            // "COM-METHOD-GRANT-DESIGN" (23 characters), S "ab" and T and UUID null: 28, then
            // 28+5+16=49, then 54, 62, 85, 97.
            size=5+sTag.Length;
            //  " S=\"" + m_S + '"'
            size+=5+(m_S!=null?(m_S.Length<<3):0);
            //  " T=\"" + m_T + '"'
            size+=5+(m_T!=null?(m_T.Length<<3):0);
            //  " UUID=\"" + m_UUID + '"'
            size+=8+(m_UUID!=null?(m_UUID.Length<<3):0);
            //  " xsi:type=\"" + "COM-METHOD-GRANT-DESIGN" + '\"'
            size+=23;
            size+=12;
            // The single uint count computed above is passed to __n25847212264bcb4a2fbc2383 before
            // the first character is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)size);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type. When a parent asks for exactly "COM-METHOD-GRANT-DESIGN",
            // no attribute is written.
            if (sType!="COM-METHOD-GRANT-DESIGN")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"" + "COM-METHOD-GRANT-DESIGN" + '\"');
            }
            // Attributes are written in the order S, T, UUID, each only when non-null. Each value
            // goes through __n3a49d911419a67196df561c9, while the fixed parts go through
            // __n34ba19e9bfdbd1b774bd8080.
            if (m_S!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID!=null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The opening tag is always closed with '>' and a line break, even when every child is
            // null, so this writer never emits a self-closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
            // Each child is passed its element name and its xsi type name. Both are fixed strings,
            // so the child can compare the type name against its own, as this class does with
            // sType.
            if (m_SHORT_NAME!=null)
            {
                m_SHORT_NAME.ToXml(sbXml,
                "SHORT-NAME","IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only and no type name,
            // so their ToXml takes two arguments.
            if (m_SHORT_NAME_FRAGMENTS!=null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,
                "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!=null)
            {
                m_LONG_NAME.ToXml(sbXml,
                "LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!=null)
            {
                m_DESC.ToXml(sbXml,
                "DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!=null)
            {
                m_CATEGORY.ToXml(sbXml,
                "CATEGORY","CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!=null)
            {
                m_ADMIN_DATA.ToXml(sbXml,
                "ADMIN-DATA","ADMIN-DATA");
            }
            if (m_INTRODUCTION!=null)
            {
                m_INTRODUCTION.ToXml(sbXml,
                "INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS!=null)
            {
                m_ANNOTATIONS.ToXml(sbXml,
                "ANNOTATIONS");
            }
            // The last four children are the ones declared in this class, written after the
            // base-class children in the order the reader expects them.
            if (m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(
                sbXml,
                "VARIATION-POINT","VARIATION-POINT");
            }
            if (m_PROCESS_DESIGN_REF!=null)
            {
                m_PROCESS_DESIGN_REF.ToXml(
                sbXml,
                "PROCESS-DESIGN-REF","COM-METHOD-GRANT-DESIGNPROCESS-DESIGN-REF");
            }
            if (m_REMOTE_SUBJECT_REF!=null)
            {
                m_REMOTE_SUBJECT_REF.ToXml(
                sbXml,
                "REMOTE-SUBJECT-REF","COM-METHOD-GRANT-DESIGNREMOTE-SUBJECT-REF");
            }
            if (m_METHOD_IREF!=null)
            {
                m_METHOD_IREF.ToXml(
                sbXml,
                "METHOD-IREF","REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REF");
            }
            // The closing tag uses the same sTag as the opening tag, so the caller's chosen name
            // is used at both ends.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        //  Static function
        //  Returns a new allocated COM_METHOD_GRANT_DESIGN, filled from the XML
        public static COM_METHOD_GRANT_DESIGN FromXml(string sXml)
        {
            // The scanner is created inside a using block, so it is disposed when parsing returns
            // or throws.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is given the input text and this element's name, and cjg does the rest.
            // A format error surfaces as an exception from cjg or the scanner, not as a null
            // result.
            using (global::Native.XmlStreamScanner scan=new
            global::Native.XmlStreamScanner(sXml,"COM-METHOD-GRANT-DESIGN",false))
            {
                bool scanEndTag;
                return
                cjg(scan,out scanEndTag);
            }
        }
        //  Character at the given offset from the current scan position
        private static unsafe char CharAt(global::Native.XmlStreamScanner s,uint offset)
        {
            // This reads the 16-bit unit at the scanner's position field
            // __nfbf985a0b409cfd823ca7453 plus offset, relative to __nc02178d24f5ed778c06f45b1,
            // and returns it as a char. There is no bounds check here.
            return (char)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+offset));
        }
        //  True if the text stands at the current scan position
        private static bool IsAt(global::Native.XmlStreamScanner s,string text)
        {
            // Each character of text is compared with the character at the same offset from the
            // scan position. The position itself does not move; callers add the text length
            // afterwards.
            for (int i=0;i<text.Length;i++)
            {
                if (CharAt(s,(uint)i)!=text[i])
                return false;
            }
            // An empty text matches at any position, since the loop does not run.
            return true;
        }
        /// <summary>
        /// The parser reads from a scanner already placed just after "&lt;COM-METHOD-GRANT-DESIGN"
        /// and returns a new object. bScanEndTag reports whether a closing tag must follow: true
        /// after '&gt;', or the result of __nfe493f531edc16447b242354 for "/&gt;". The parent
        /// checks for that closing tag itself.
        /// </summary>
        internal static unsafe COM_METHOD_GRANT_DESIGN cjg(global::Native.XmlStreamScanner s,out bool bScanEndTag)
        {
            COM_METHOD_GRANT_DESIGN x=new
            COM_METHOD_GRANT_DESIGN();
            // These flags let each attribute appear at most once. None of them is required, and
            // their order in the input is free.
            bool seenS=false
            ,seenT=false
            ,seenUUID=false;
            // The attribute loop runs once per item. A known attribute is read, and anything else
            // is handed to __n81a45d805e05f83160c284ff before looping again. The loop exits only
            // at '>' or "/>".
            while (true)
            {
                s.__n5e747b5623309ecb8547ce49();
                // The count 5 is the length of "UUID=", the longest text compared in this pass.
                s.__n25847212264bcb4a2fbc2383(5);
                // __n24ab43d3dfc57203cd8291af is set to each attribute name just before that name
                // is compared. The final candidate, UUID, is left there until the loop ends.
                s.__n24ab43d3dfc57203cd8291af="S";
                //  "S="
                if (IsAt(s,"S="))
                {
                    // The scanner skips the 2 characters of "S=" before the duplicate check, so
                    // the error is raised with the scanner already past the name.
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    // A second S throws DuplicateAttribute, passing the scanner's
                    // __nc56c8504fd170a4b9af90909 value along, as every error in this parser does.
                    if (seenS)
                    throw new XmlScanException(Error.DuplicateAttribute
                    ,"S",s.__nc56c8504fd170a4b9af90909);
                    // The value is read by __n895a7a184db74916e849a5ff, starting just after the
                    // '='.
                    x.m_S=s.
                    __n895a7a184db74916e849a5ff();
                    seenS=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="T";
                //  "T="
                if (IsAt(s,"T="))
                {
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (seenT)
                    throw new XmlScanException(
                    Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909);
                    x.m_T=s.
                    __n895a7a184db74916e849a5ff();
                    seenT=true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af="UUID";
                //  "UUID="
                if (IsAt(s,"UUID="))
                {
                    // UUID= is 5 characters, matching the count set at the top of the loop.
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    if (seenUUID)
                    throw new XmlScanException(Error.DuplicateAttribute
                    ,"UUID",s.__nc56c8504fd170a4b9af90909);
                    x.m_UUID=s.
                    __n895a7a184db74916e849a5ff();
                    seenUUID=true;
                    continue;
                }
                //  ">"
                //  "/>"
                if (CharAt(s,0)=='>'||IsAt(s,"/>"))
                break;
                // Any text that is not S=, T=, UUID=, '>' or "/>" ends up here, so unknown
                // attributes do not stop the loop by themselves.
                s.
                __n81a45d805e05f83160c284ff();
            }
            // __n24ab43d3dfc57203cd8291af is cleared once the attribute loop has ended.
            s.__n24ab43d3dfc57203cd8291af=null;
            // After '>' the element has content and a closing tag, so the position moves one
            // character and the children are read. For "/>", __nfe493f531edc16447b242354 decides,
            // and a false result skips all children.
            bScanEndTag=true;
            //  '>'
            if (CharAt(s,0)=='>')
            s.__nfbf985a0b409cfd823ca7453++;
            else
            bScanEndTag=s.
            __nfe493f531edc16447b242354();
            if (bScanEndTag)
            {
                // Each child is handled by the same pattern. The slot __n47583fe7b7ca5a7c666238e6
                // is indexed one above this element's depth and holds the name of the child being
                // tried. The depth is restored after each child, and the slot is then reused for
                // the next one.
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME";
                // The count 12 is the length of "<SHORT-NAME>". For each later child the count is
                // likewise the length of its opening tag with '>'.
                s.__n25847212264bcb4a2fbc2383(12);
                //  "<SHORT-NAME>"
                if (IsAt(s,"<SHORT-NAME")&&s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    // "<SHORT-NAME" is a prefix of "<SHORT-NAME-FRAGMENTS", so IsAt alone would
                    // match both. The call with 11, the literal's length, is the other test before
                    // the 11 characters are skipped.
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool childEndTag;
                    // The child parser starts right after the tag name, so it reads the child's
                    // own attributes and reports through childEndTag whether a closing tag
                    // follows.
                    x.m_SHORT_NAME=IDENTIFIER.
                    aed(s,out childEndTag);
                    // When childEndTag is false there is no closing tag to read, and the position
                    // is left where the child parser put it.
                    if (childEndTag)
                    {
                        // For "</SHORT-NAME>" the count is 13. On a mismatch
                        // __ne0e72642323c3b9944a1ee93 gets the expected name. The next 12
                        // characters, "</SHORT-NAME", are skipped, then one more for '>', or
                        // __nf4a8642634f5dd9ed1159f35 is called if '>' is not next.
                        s.__n25847212264bcb4a2fbc2383(13);
                        //  "</SHORT-NAME>"
                        if (!IsAt(s,"</SHORT-NAME"))
                        s.
                        __ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        s.__nfbf985a0b409cfd823ca7453+=12;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                else
                throw new XmlScanException(Error.MissingRequiredTag
                ,"SHORT-NAME",
                s.__nc56c8504fd170a4b9af90909);
                // SHORT-NAME is the only child that is required: its absence throws
                // MissingRequiredTag before this line is reached. Every later child is optional
                // and is simply left null when its tag is not next.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                // Children are tried only in this fixed order, one check each, so a child that
                // appears earlier or later than its slot here is not matched by that check.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SHORT-NAME-FRAGMENTS";
                s.__n25847212264bcb4a2fbc2383(22);
                //  "<SHORT-NAME-FRAGMENTS>"
                if (IsAt(s,"<SHORT-NAME-FRAGMENTS")&&s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    // 21 is the length of "<SHORT-NAME-FRAGMENTS". Its parser is cjd on the
                    // SHORT-NAME-FRAGMENTS class.
                    s.__nfbf985a0b409cfd823ca7453+=21;
                    bool childEndTag;
                    x.m_SHORT_NAME_FRAGMENTS=COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS.
                    cjd(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        //  "</SHORT-NAME-FRAGMENTS>"
                        if (!IsAt(s,"</SHORT-NAME-FRAGMENTS"))
                        s.
                        __ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        s.__nfbf985a0b409cfd823ca7453+=22;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                //  "<LONG-NAME>"
                if (IsAt(s,"<LONG-NAME")&&s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453+=10;
                    bool childEndTag;
                    x.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.
                    aeo(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        //  "</LONG-NAME>"
                        if (!IsAt(s,"</LONG-NAME"))
                        s.
                        __ne0e72642323c3b9944a1ee93("LONG-NAME");
                        s.__nfbf985a0b409cfd823ca7453+=11;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                //  "<DESC>"
                if (IsAt(s,"<DESC")&&s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453+=5;
                    bool childEndTag;
                    x.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                    afa(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        //  "</DESC>"
                        if (!IsAt(s,"</DESC"))
                        s.
                        __ne0e72642323c3b9944a1ee93("DESC");
                        s.__nfbf985a0b409cfd823ca7453+=6;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                // CATEGORY follows the same steps, with counts 10 and 11 for "<CATEGORY>" and
                // "</CATEGORY>", and skips of 9 and 10.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="CATEGORY";
                s.__n25847212264bcb4a2fbc2383(10);
                //  "<CATEGORY>"
                if (IsAt(s,"<CATEGORY")&&s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453+=9;
                    bool childEndTag;
                    x.m_CATEGORY=CATEGORY_STRING.
                    afb(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        //  "</CATEGORY>"
                        if (!IsAt(s,"</CATEGORY"))
                        s.
                        __ne0e72642323c3b9944a1ee93("CATEGORY");
                        s.__nfbf985a0b409cfd823ca7453+=10;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ADMIN-DATA";
                s.__n25847212264bcb4a2fbc2383(12);
                //  "<ADMIN-DATA>"
                if (IsAt(s,"<ADMIN-DATA")&&s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453+=11;
                    bool childEndTag;
                    x.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.
                    agd(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        //  "</ADMIN-DATA>"
                        if (!IsAt(s,"</ADMIN-DATA"))
                        s.
                        __ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        s.__nfbf985a0b409cfd823ca7453+=12;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="INTRODUCTION";
                s.__n25847212264bcb4a2fbc2383(14);
                //  "<INTRODUCTION>"
                if (IsAt(s,"<INTRODUCTION")&&s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453+=13;
                    bool childEndTag;
                    x.m_INTRODUCTION=DOCUMENTATION_BLOCK.
                    afx(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        //  "</INTRODUCTION>"
                        if (!IsAt(s,"</INTRODUCTION"))
                        s.
                        __ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        s.__nfbf985a0b409cfd823ca7453+=14;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="ANNOTATIONS";
                s.__n25847212264bcb4a2fbc2383(13);
                //  "<ANNOTATIONS>"
                if (IsAt(s,"<ANNOTATIONS")&&s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    bool childEndTag;
                    x.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.
                    ohw(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        //  "</ANNOTATIONS>"
                        if (!IsAt(s,"</ANNOTATIONS"))
                        s.
                        __ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        s.__nfbf985a0b409cfd823ca7453+=13;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="VARIATION-POINT";
                s.__n25847212264bcb4a2fbc2383(17);
                //  "<VARIATION-POINT>"
                if (IsAt(s,"<VARIATION-POINT")&&s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453+=16;
                    bool childEndTag;
                    x.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.
                    afy(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        //  "</VARIATION-POINT>"
                        if (!IsAt(s,"</VARIATION-POINT"))
                        s.
                        __ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        s.__nfbf985a0b409cfd823ca7453+=17;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                // PROCESS-DESIGN-REF and REMOTE-SUBJECT-REF have equally long names, so both use
                // counts 20 and 21 and skips of 19 and 20.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="PROCESS-DESIGN-REF";
                s.__n25847212264bcb4a2fbc2383(20);
                //  "<PROCESS-DESIGN-REF>"
                if (IsAt(s,"<PROCESS-DESIGN-REF")&&s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool childEndTag;
                    x.m_PROCESS_DESIGN_REF=COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF.
                    cje(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        //  "</PROCESS-DESIGN-REF>"
                        if (!IsAt(s,"</PROCESS-DESIGN-REF"))
                        s.
                        __ne0e72642323c3b9944a1ee93("PROCESS-DESIGN-REF");
                        s.__nfbf985a0b409cfd823ca7453+=20;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="REMOTE-SUBJECT-REF";
                s.__n25847212264bcb4a2fbc2383(20);
                //  "<REMOTE-SUBJECT-REF>"
                if (IsAt(s,"<REMOTE-SUBJECT-REF")&&s.__nc8d19c0233e2ff22d8e08c18(19))
                {
                    s.__nfbf985a0b409cfd823ca7453+=19;
                    bool childEndTag;
                    x.m_REMOTE_SUBJECT_REF=COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF.
                    cjf(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(21);
                        //  "</REMOTE-SUBJECT-REF>"
                        if (!IsAt(s,"</REMOTE-SUBJECT-REF"))
                        s.
                        __ne0e72642323c3b9944a1ee93("REMOTE-SUBJECT-REF");
                        s.__nfbf985a0b409cfd823ca7453+=20;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="METHOD-IREF";
                s.__n25847212264bcb4a2fbc2383(13);
                //  "<METHOD-IREF>"
                if (IsAt(s,"<METHOD-IREF")&&s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453+=12;
                    bool childEndTag;
                    x.m_METHOD_IREF=REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REF.
                    keq(s,out childEndTag);
                    if (childEndTag)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        //  "</METHOD-IREF>"
                        if (!IsAt(s,"</METHOD-IREF"))
                        s.
                        __ne0e72642323c3b9944a1ee93("METHOD-IREF");
                        s.__nfbf985a0b409cfd823ca7453+=13;
                        //  '>'
                        if (CharAt(s,0)=='>')
                        s.__nfbf985a0b409cfd823ca7453++;
                        else
                        s.
                        __nf4a8642634f5dd9ed1159f35();
                    }
                }
                // The depth is set back to this element's level after the last child, leaving the
                // scanner where the caller can look for this element's own closing tag.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            //  An empty tag
            s.__n5e747b5623309ecb8547ce49();
            return
            x;
        }
        /// <summary>
        /// The constructor leaves every field null. FromXml and cjg create objects through it
        /// before filling them.
        /// </summary>
        public COM_METHOD_GRANT_DESIGN()
        {
        }
    }
}
