/*
 * Converts one XML element with this element name to an object with optional S, T and UUID
 * attributes and up to twelve child elements, and back again. ToXml and ToXmlB write the
 * attributes and then each non-null child in a fixed order. FromXml wraps a string in a scanner,
 * and FromXmlB reads the same attributes and children in that same order by comparing raw
 * characters at the scanner's read position m_nIn. Both directions depend on the child order: a
 * reordering on one side breaks the round trip. While reading, every step shares the scanner's
 * position, its scan stack and its depth counter with the child parsers it calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds five child elements to the ones it inherits from ARIdentifiable (S, T, UUID,
    /// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS). Those
    /// inherited fields are written and read here alongside its own.
    /// </summary>
    public class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS: ARIdentifiable
    {	
        /// <summary>
        /// A null field means the child element is absent. ToXmlB skips it, and FromXmlB leaves it
        /// null when the element is not found in its expected place.
        /// </summary>
        protected DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES m_AUDIENCES;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        protected DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM m_SERVICE_REQUEST_CALLBACK_TYPE;

        /// <summary>
        /// The accessors are plain get/set with no checks. Setting null makes ToXmlB leave that
        /// element out.
        /// </summary>
        public DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS=value;}}
        public DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES AUDIENCES
        { get { return m_AUDIENCES; } set { m_AUDIENCES=value;}}
        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        { get { return m_DIAG_REQUIREMENT; } set { m_DIAG_REQUIREMENT=value;}}
        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        { get { return m_SECURITY_ACCESS_LEVEL; } set { m_SECURITY_ACCESS_LEVEL=value;}}
        public DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM SERVICE_REQUEST_CALLBACK_TYPE
        { get { return m_SERVICE_REQUEST_CALLBACK_TYPE; } set { m_SERVICE_REQUEST_CALLBACK_TYPE=value;}}

        /// <summary>
        /// Writes the complete element, including its closing tag. ToXmlB stops right after the end
        /// tag, so the line break that follows the element comes only from this wrapper.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType){
            XTools.CheckStack();
            ToXmlB(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Emits the start tag with its attributes, then each present child in the same order that
        /// FromXmlB expects, then the end tag. sTag is the element name to write, and sType is the
        /// schema type the caller expects at that position.
        /// </summary>
        internal void ToXmlB(XmlStreamWriter sbXml, string sTag, string sType){
            // Size estimate handed to Require before writing the start tag: fixed amounts plus
            // eight per character of each present attribute. For example, a 10-character sTag with
            // m_S null, m_T "ab" and m_UUID null gives 5+10+5+0+5+16+8+0+38+12 = 99.
            int nLength= 5 + sTag.Length + 5 + (null != m_S ? m_S.Length*8 : 0) + 5 + (null != m_T ? m_T.Length*8 : 0) + 8 + (null != m_UUID ? m_UUID.Length*8 : 0) + 38 + 12;
            sbXml.Require((uint)nLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type. A caller that passes this type's own name therefore gets a
            // bare start tag.
            if(sType != "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS"){
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS\"");
            }
            // Each attribute is written only when its value is non-null, and its value goes
            // through AppendEscaped rather than being copied raw.
            if(null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if(null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if(null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' and never self-closed, so the reader will
            // take the child-reading path for this element.
            sbXml.Append(">\r\n");
            // Child order here must match the order of checks in FromXmlB. FromXmlB also demands
            // SHORT-NAME as the first child whenever the element has content.
            if(null != m_SHORT_NAME)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and AUDIENCES are written with a tag name only.
            // The other children also get a type name, which they can compare against their own
            // type when deciding on xsi:type.
            if(null != m_SHORT_NAME_FRAGMENTS)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if(null != m_LONG_NAME)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if(null != m_DESC)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if(null != m_CATEGORY)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if(null != m_ADMIN_DATA)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if(null != m_INTRODUCTION)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if(null != m_ANNOTATIONS)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // The last four children come from this class's own fields. Everything before them
            // comes from the base class.
            if(null != m_AUDIENCES)
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");

            if(null != m_DIAG_REQUIREMENT)
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");

            if(null != m_SECURITY_ACCESS_LEVEL)
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");

            if(null != m_SERVICE_REQUEST_CALLBACK_TYPE)
                m_SERVICE_REQUEST_CALLBACK_TYPE.ToXml(sbXml, "SERVICE-REQUEST-CALLBACK-TYPE", "DIAGNOSTIC-SERVICE-REQUEST-CALLBACK-TYPE-ENUM");

            // Closes with the same sTag used for the opening, so both tags match even when
            // xsi:type was written.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is expected to have this element's name. Nothing
        /// after the root's content is read here.
        /// </summary>
        public static DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS FromXml(string sXml){
            XTools.CheckStack();
            // The using block disposes of the scanner once parsing returns or throws.
            using(XmlScanner s=new XmlScanner(sXml, "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", false))
            {
                bool bScanEndTag;
                // Whether the root had content is not needed here, so the out flag is dropped.
                return FromXmlB(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Precondition: the scanner's position sits just past the element name, which is how this
        /// method itself positions the scanner before each child's FromXmlB. It returns the filled
        /// object. Through bScanEndTag it tells the caller whether a closing tag still has to be
        /// matched (true) or the element was self-closed.
        /// </summary>
        internal static unsafe DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS FromXmlB(XmlScanner s, out bool bScanEndTag){
            DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS m=new DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS();
            // These flags track which attributes were already seen, so that a repeat can be
            // rejected.
            bool bS=false;
            bool bT=false;
            bool bUUID=false;
            // Attribute loop: each pass either consumes one known attribute, skips an unknown one,
            // or stops at '>' or "/>".
            while(true)
            {
                s.SkipWhiteSpace();
                // Five positions are asked for before peeking, because the longest pattern tested
                // in this loop is the five-character UUID= prefix.
                s.Require(5);

                // m_sLastIn names the attribute currently being tested and is updated before each
                // comparison.
                s.m_sLastIn = "S";
                // The multi-character read compares several input positions at once with the text
                // in the trailing comment. On a match, the position moves past the name and '=',
                // and m_sIn reads the value.
                if(*(uint*)(s.m_pIn+s.m_nIn)==0x003D0053u) //S=
                {
                    s.m_nIn+=2;
                    // A second S attribute throws with the scanner's position, even though the
                    // first value was already stored.
                    if(bS)
                        throw new XmlScanException(Error.XML_UNEXPECTED_DUPLICATE_ATTRIBUTE, "S", s.Position);
                    m.m_S=s.m_sIn();
                    bS=true;
                    continue;
                }

                s.m_sLastIn = "T";
                if(*(uint*)(s.m_pIn+s.m_nIn)==0x003D0054u) //T=
                {
                    s.m_nIn+=2;
                    if(bT)
                        throw new XmlScanException(Error.XML_UNEXPECTED_DUPLICATE_ATTRIBUTE, "T", s.Position);
                    m.m_T=s.m_sIn();
                    bT=true;
                    continue;
                }

                s.m_sLastIn = "UUID";
                // UUID= is tested in three parts: the first position, then a wide read of the
                // name, then the '=' at offset four. Only after all three match is the position
                // advanced by five.
                if(s.m_pIn[s.m_nIn]==0x55 && *(long*)(s.m_pIn+s.m_nIn)==0x0044004900550055L && s.m_pIn[s.m_nIn+4]==0x3D) //UUID=
                {
                    s.m_nIn+=5;
                    if(bUUID)
                        throw new XmlScanException(Error.XML_UNEXPECTED_DUPLICATE_ATTRIBUTE, "UUID", s.Position);
                    m.m_UUID=s.m_sIn();
                    bUUID=true;
                    continue;
                }

                // The loop stops without consuming '>' or "/>". The code after the loop decides
                // between the two.
                if(s.m_pIn[s.m_nIn]==0x3e || (s.m_pIn[s.m_nIn]==0x2f && s.m_pIn[s.m_nIn+1]==0x3e)) //>, />
                {
                    break;
                }

                // Any other attribute, such as xsi:type, is passed over by SkipAttribute without
                // being stored.
                s.SkipAttribute();
            }
            // Cleared once attribute parsing ends, so that later errors do not refer to an
            // attribute.
            s.m_sLastIn = null;
            // The default is that content and a closing tag follow. Only the self-closing branch
            // can change this.
            bScanEndTag=true;
            // A plain '>' is consumed here and leaves bScanEndTag true.
            if(s.m_pIn[s.m_nIn]==0x3e) //>
            {
                s.m_nIn++;
            }
            else
            {
                // For "/>", SkipEmptyTag consumes it, and its result decides whether children are
                // read at all.
                bScanEndTag = s.SkipEmptyTag();
            }
            // Children are read only when the element has content. Each child is tried once, in
            // the fixed order, at the current position.
            if(bScanEndTag)
            {
                s.SkipWhiteSpace();
                // The next depth slot of the scan stack is set to the child being looked for. The
                // depth is lowered again after each child, so all children share the same slot.
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="SHORT-NAME";
                // Twelve positions are needed: eleven for "<SHORT-NAME" plus one more for
                // IsNameEnd to inspect the character after the name.
                s.Require(12);
                // IsNameEnd(11) checks the position right after the name. Without it,
                // "<SHORT-NAME-FRAGMENTS", whose first eleven characters are the same, could be
                // taken for SHORT-NAME.
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x4F && *(long*)(s.m_pIn+s.m_nIn+1)==0x0052004F00480053L && *(long*)(s.m_pIn+s.m_nIn+5)==0x0041004E002D0054L && *(uint*)(s.m_pIn+s.m_nIn+9)==0x0045004Du && s.IsNameEnd(11)) //<SHORT-NAME
                {
                    // The position moves past '<' and the name only. The child parser starts at
                    // the child's own attributes.
                    s.m_nIn+=11;// <SHORT-NAME
                    bool bScanEndTagIDENTIFIER;
                    m.m_SHORT_NAME=IDENTIFIER.FromXmlB(s, out bScanEndTagIDENTIFIER);
                    // The closing tag is checked only when the child was not self-closed, as
                    // reported by the child's own FromXmlB.
                    if(bScanEndTagIDENTIFIER)
                    {
                        // Thirteen positions cover "</SHORT-NAME" (twelve) plus the character
                        // examined after it.
                        s.Require(13);
                        // If the text at the position is not this closing tag, the mismatch goes
                        // to EndTagError with the expected name.
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0052004F00480053L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x0041004E002D0054L || *(uint*)(s.m_pIn+s.m_nIn+10)!=0x0045004Du) //</SHORT-NAME
                            s.EndTagError("SHORT-NAME");
                        s.m_nIn+=12;
                        // A '>' directly after the name is consumed. Anything else there is handed
                        // to SkipAttributes.
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }
                else
                    throw new XmlScanException(Error.XML_EXPECTING_START_TAG, "SHORT-NAME", s.Position);

                // The depth is restored before whitespace is skipped and the next child is tried.
                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="SHORT-NAME-FRAGMENTS";
                s.Require(22);
                // The optional children follow the same pattern. When the name does not match, the
                // field stays null, and the next check runs at the same position without consuming
                // anything.
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x4F && *(long*)(s.m_pIn+s.m_nIn+1)==0x0052004F00480053L && *(long*)(s.m_pIn+s.m_nIn+5)==0x0041004E002D0054L && *(long*)(s.m_pIn+s.m_nIn+9)==0x0046002D0045004DL && *(long*)(s.m_pIn+s.m_nIn+13)==0x004D004700410052L && *(long*)(s.m_pIn+s.m_nIn+17)==0x00530054004E0045L && s.IsNameEnd(21)) //<SHORT-NAME-FRAGMENTS
                {
                    s.m_nIn+=21;// <SHORT-NAME-FRAGMENTS
                    bool bScanEndTagDIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS;
                    m.m_SHORT_NAME_FRAGMENTS=DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS.FromXmlB(s, out bScanEndTagDIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS);
                    if(bScanEndTagDIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS)
                    {
                        s.Require(23);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0052004F00480053L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x0041004E002D0054L || *(long*)(s.m_pIn+s.m_nIn+10)!=0x0046002D0045004DL || *(long*)(s.m_pIn+s.m_nIn+14)!=0x004D004700410052L || *(long*)(s.m_pIn+s.m_nIn+18)!=0x00530054004E0045L) //</SHORT-NAME-FRAGMENTS
                            s.EndTagError("SHORT-NAME-FRAGMENTS");
                        s.m_nIn+=22;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                // After each optional check, matched or not, the depth goes back down, so the
                // stack stays balanced.
                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="LONG-NAME";
                // LONG-NAME needs eleven positions: ten for "<LONG-NAME" and one for IsNameEnd.
                // Its closing check needs twelve.
                s.Require(11);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x4E && *(long*)(s.m_pIn+s.m_nIn+1)==0x0047004E004F004CL && *(long*)(s.m_pIn+s.m_nIn+5)==0x004D0041004E002DL && s.m_pIn[s.m_nIn+9]==0x45 && s.IsNameEnd(10)) //<LONG-NAME
                {
                    s.m_nIn+=10;// <LONG-NAME
                    bool bScanEndTagMULTILANGUAGE_LONG_NAME;
                    m.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlB(s, out bScanEndTagMULTILANGUAGE_LONG_NAME);
                    if(bScanEndTagMULTILANGUAGE_LONG_NAME)
                    {
                        s.Require(12);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0047004E004F004CL || *(long*)(s.m_pIn+s.m_nIn+6)!=0x004D0041004E002DL || s.m_pIn[s.m_nIn+10]!=0x45) //</LONG-NAME
                            s.EndTagError("LONG-NAME");
                        s.m_nIn+=11;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="DESC";
                // DESC gives the smallest counts: six for "<DESC" plus the name-end check, and
                // seven for "</DESC" plus the character after it.
                s.Require(6);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x53 && *(long*)(s.m_pIn+s.m_nIn+1)==0x0043005300450044L && s.IsNameEnd(5)) //<DESC
                {
                    s.m_nIn+=5;// <DESC
                    bool bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
                    m.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlB(s, out bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if(bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
                    {
                        s.Require(7);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0043005300450044L) //</DESC
                            s.EndTagError("DESC");
                        s.m_nIn+=6;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="CATEGORY";
                s.Require(10);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x54 && *(long*)(s.m_pIn+s.m_nIn+1)==0x0045005400410043L && *(long*)(s.m_pIn+s.m_nIn+5)==0x00590052004F0047L && s.IsNameEnd(9)) //<CATEGORY
                {
                    s.m_nIn+=9;// <CATEGORY
                    bool bScanEndTagCATEGORY_STRING;
                    m.m_CATEGORY=CATEGORY_STRING.FromXmlB(s, out bScanEndTagCATEGORY_STRING);
                    if(bScanEndTagCATEGORY_STRING)
                    {
                        s.Require(11);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0045005400410043L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x00590052004F0047L) //</CATEGORY
                            s.EndTagError("CATEGORY");
                        s.m_nIn+=10;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="ADMIN-DATA";
                s.Require(12);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x4D && *(long*)(s.m_pIn+s.m_nIn+1)==0x0049004D00440041L && *(long*)(s.m_pIn+s.m_nIn+5)==0x00410044002D004EL && *(uint*)(s.m_pIn+s.m_nIn+9)==0x00410054u && s.IsNameEnd(11)) //<ADMIN-DATA
                {
                    s.m_nIn+=11;// <ADMIN-DATA
                    bool bScanEndTagADMIN_DATA;
                    m.m_ADMIN_DATA=ADMIN_DATA.FromXmlB(s, out bScanEndTagADMIN_DATA);
                    if(bScanEndTagADMIN_DATA)
                    {
                        s.Require(13);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0049004D00440041L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x00410044002D004EL || *(uint*)(s.m_pIn+s.m_nIn+10)!=0x00410054u) //</ADMIN-DATA
                            s.EndTagError("ADMIN-DATA");
                        s.m_nIn+=12;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="INTRODUCTION";
                // INTRODUCTION follows the same rule: thirteen characters for "<INTRODUCTION" plus
                // one gives fourteen, and the closing tag gives fifteen.
                s.Require(14);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x54 && *(long*)(s.m_pIn+s.m_nIn+1)==0x00520054004E0049L && *(long*)(s.m_pIn+s.m_nIn+5)==0x004300550044004FL && *(long*)(s.m_pIn+s.m_nIn+9)==0x004E004F00490054L && s.IsNameEnd(13)) //<INTRODUCTION
                {
                    s.m_nIn+=13;// <INTRODUCTION
                    bool bScanEndTagDOCUMENTATION_BLOCK;
                    m.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlB(s, out bScanEndTagDOCUMENTATION_BLOCK);
                    if(bScanEndTagDOCUMENTATION_BLOCK)
                    {
                        s.Require(15);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x00520054004E0049L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x004300550044004FL || *(long*)(s.m_pIn+s.m_nIn+10)!=0x004E004F00490054L) //</INTRODUCTION
                            s.EndTagError("INTRODUCTION");
                        s.m_nIn+=14;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="ANNOTATIONS";
                s.Require(13);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x4E && *(long*)(s.m_pIn+s.m_nIn+1)==0x004F004E004E0041L && *(long*)(s.m_pIn+s.m_nIn+5)==0x0049005400410054L && *(uint*)(s.m_pIn+s.m_nIn+9)==0x004E004Fu && s.m_pIn[s.m_nIn+11]==0x53 && s.IsNameEnd(12)) //<ANNOTATIONS
                {
                    s.m_nIn+=12;// <ANNOTATIONS
                    bool bScanEndTagANNOTATIONS;
                    m.m_ANNOTATIONS=ANNOTATIONS.FromXmlB(s, out bScanEndTagANNOTATIONS);
                    if(bScanEndTagANNOTATIONS)
                    {
                        s.Require(14);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x004F004E004E0041L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x0049005400410054L || *(uint*)(s.m_pIn+s.m_nIn+10)!=0x004E004Fu || s.m_pIn[s.m_nIn+12]!=0x53) //</ANNOTATIONS
                            s.EndTagError("ANNOTATIONS");
                        s.m_nIn+=13;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="AUDIENCES";
                s.Require(11);
                // From AUDIENCES onward, the fields read are this class's own, and the children
                // come in the order ToXmlB writes them.
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x44 && *(long*)(s.m_pIn+s.m_nIn+1)==0x0049004400550041L && *(long*)(s.m_pIn+s.m_nIn+5)==0x00450043004E0045L && s.m_pIn[s.m_nIn+9]==0x53 && s.IsNameEnd(10)) //<AUDIENCES
                {
                    s.m_nIn+=10;// <AUDIENCES
                    bool bScanEndTagDIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES;
                    // The child's parser receives the scanner mid-element and hands back its own
                    // end-tag flag, just as this method does for its caller.
                    m.m_AUDIENCES=DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES.FromXmlB(s, out bScanEndTagDIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES);
                    if(bScanEndTagDIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSAUDIENCES)
                    {
                        s.Require(12);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0049004400550041L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x00450043004E0045L || s.m_pIn[s.m_nIn+10]!=0x53) //</AUDIENCES
                            s.EndTagError("AUDIENCES");
                        s.m_nIn+=11;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="DIAG-REQUIREMENT";
                s.Require(18);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x41 && *(long*)(s.m_pIn+s.m_nIn+1)==0x0047004100490044L && *(long*)(s.m_pIn+s.m_nIn+5)==0x005100450052002DL && *(long*)(s.m_pIn+s.m_nIn+9)==0x0045005200490055L && *(long*)(s.m_pIn+s.m_nIn+13)==0x0054004E0045004DL && s.IsNameEnd(17)) //<DIAG-REQUIREMENT
                {
                    s.m_nIn+=17;// <DIAG-REQUIREMENT
                    bool bScanEndTagDIAG_REQUIREMENT_ID_STRING;
                    m.m_DIAG_REQUIREMENT=DIAG_REQUIREMENT_ID_STRING.FromXmlB(s, out bScanEndTagDIAG_REQUIREMENT_ID_STRING);
                    if(bScanEndTagDIAG_REQUIREMENT_ID_STRING)
                    {
                        s.Require(19);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0047004100490044L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x005100450052002DL || *(long*)(s.m_pIn+s.m_nIn+10)!=0x0045005200490055L || *(long*)(s.m_pIn+s.m_nIn+14)!=0x0054004E0045004DL) //</DIAG-REQUIREMENT
                            s.EndTagError("DIAG-REQUIREMENT");
                        s.m_nIn+=18;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="SECURITY-ACCESS-LEVEL";
                // "<SECURITY-ACCESS-LEVEL" is twenty-two characters, so twenty-three positions are
                // needed. The closing form is one longer and needs twenty-four.
                s.Require(23);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x43 && *(long*)(s.m_pIn+s.m_nIn+1)==0x0055004300450053L && *(long*)(s.m_pIn+s.m_nIn+5)==0x0059005400490052L && *(long*)(s.m_pIn+s.m_nIn+9)==0x004300430041002DL && *(long*)(s.m_pIn+s.m_nIn+13)==0x002D005300530045L && *(long*)(s.m_pIn+s.m_nIn+17)==0x004500560045004CL && s.m_pIn[s.m_nIn+21]==0x4C && s.IsNameEnd(22)) //<SECURITY-ACCESS-LEVEL
                {
                    s.m_nIn+=22;// <SECURITY-ACCESS-LEVEL
                    bool bScanEndTagPOSITIVE_INTEGER;
                    m.m_SECURITY_ACCESS_LEVEL=POSITIVE_INTEGER.FromXmlB(s, out bScanEndTagPOSITIVE_INTEGER);
                    if(bScanEndTagPOSITIVE_INTEGER)
                    {
                        s.Require(24);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0055004300450053L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x0059005400490052L || *(long*)(s.m_pIn+s.m_nIn+10)!=0x004300430041002DL || *(long*)(s.m_pIn+s.m_nIn+14)!=0x002D005300530045L || *(long*)(s.m_pIn+s.m_nIn+18)!=0x004500560045004CL || s.m_pIn[s.m_nIn+22]!=0x4C) //</SECURITY-ACCESS-LEVEL
                            s.EndTagError("SECURITY-ACCESS-LEVEL");
                        s.m_nIn+=23;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                s.m_nScanDepth--;
                s.SkipWhiteSpace();
                s.m_nScanDepth++;
                s.m_aScanStack[s.m_nScanDepth]="SERVICE-REQUEST-CALLBACK-TYPE";
                // The longest name here, "<SERVICE-REQUEST-CALLBACK-TYPE", is thirty characters,
                // so thirty-one positions are needed and thirty-two for the closing tag.
                s.Require(31);
                if(s.m_pIn[s.m_nIn]==0x3c && s.m_pIn[s.m_nIn+3]==0x52 && *(long*)(s.m_pIn+s.m_nIn+1)==0x0056005200450053L && *(long*)(s.m_pIn+s.m_nIn+5)==0x002D004500430049L && *(long*)(s.m_pIn+s.m_nIn+9)==0x0055005100450052L && *(long*)(s.m_pIn+s.m_nIn+13)==0x002D005400530045L && *(long*)(s.m_pIn+s.m_nIn+17)==0x004C004C00410043L && *(long*)(s.m_pIn+s.m_nIn+21)==0x004B004300410042L && *(long*)(s.m_pIn+s.m_nIn+25)==0x005000590054002DL && s.m_pIn[s.m_nIn+29]==0x45 && s.IsNameEnd(30)) //<SERVICE-REQUEST-CALLBACK-TYPE
                {
                    s.m_nIn+=30;// <SERVICE-REQUEST-CALLBACK-TYPE
                    bool bScanEndTagDIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM;
                    // This is the last child checked. An earlier-named child that appears after it
                    // is not read by this method, because each name is checked only once.
                    m.m_SERVICE_REQUEST_CALLBACK_TYPE=DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM.FromXmlB(s, out bScanEndTagDIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM);
                    if(bScanEndTagDIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM)
                    {
                        s.Require(32);
                        if(*(uint*)(s.m_pIn+s.m_nIn)!=0x002F003Cu || *(long*)(s.m_pIn+s.m_nIn+2)!=0x0056005200450053L || *(long*)(s.m_pIn+s.m_nIn+6)!=0x002D004500430049L || *(long*)(s.m_pIn+s.m_nIn+10)!=0x0055005100450052L || *(long*)(s.m_pIn+s.m_nIn+14)!=0x002D005400530045L || *(long*)(s.m_pIn+s.m_nIn+18)!=0x004C004C00410043L || *(long*)(s.m_pIn+s.m_nIn+22)!=0x004B004300410042L || *(long*)(s.m_pIn+s.m_nIn+26)!=0x005000590054002DL || s.m_pIn[s.m_nIn+30]!=0x45) //</SERVICE-REQUEST-CALLBACK-TYPE
                            s.EndTagError("SERVICE-REQUEST-CALLBACK-TYPE");
                        s.m_nIn+=31;
                        if(s.m_pIn[s.m_nIn]==0x3e) // >
                        {
                            s.m_nIn++;
                        }
                        else
                        {
                            s.SkipAttributes();
                        }
                    }
                }

                // The final depth restore and whitespace skip leave the position at whatever
                // follows the last child. This element's own closing tag is left for the caller to
                // match.
                s.m_nScanDepth--;
                s.SkipWhiteSpace();
            }
            else
            {
                // For a self-closed element, only trailing whitespace is skipped, and every child
                // field stays null.
                s.SkipWhiteSpace();
            }
            // The object is returned with each unmatched optional child still null.
            return m;
        }
    }
}
