/*
 * Holds one grant element with six optional child references plus the identifying data it
 * inherits, and converts it to and from XML text. ToXml and ToXmlInternal write a start tag
 * carrying the S, T and UUID attributes, then every non-null child in a fixed order, then the end
 * tag. FromXml wraps a string in a scanner and calls Scan. Scan reads the attributes in any order,
 * then reads the children strictly in the same fixed order, with SHORT-NAME required and all
 * others optional. Scan moves the scanner's cursor through its character buffer and reports
 * through bScanEndTag whether a closing tag still follows, so the calling Scan can consume it.
 */
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANT_DESIGN;
using System.Text;
using System.Linq;
using System.Xml;

#pragma warning disable 169, 219, 627

namespace ValreRex.ASLL
{
    /// <summary>
    /// The base ARIdentifiable supplies m_S, m_T, m_UUID and the children from SHORT-NAME through
    /// ANNOTATIONS, since this class declares none of them yet reads and writes them. This class
    /// adds the last six children and fixes where they sit in the read and write order.
    /// </summary>
    public unsafe class COM_FIELD_GRANT_DESIGN : ARIdentifiable
    {
        /// <summary>
        /// Each child field starts as null, and null means the element is absent. ToXmlInternal
        /// writes nothing for it, and Scan leaves it null when its start tag is not the next thing
        /// in the input.
        /// </summary>
        protected COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS=null;
        protected VARIATION_POINT m_VARIATION_POINT=null;
        protected COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF=null;
        protected COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF m_REMOTE_SUBJECT_REF=null;
        protected FIELD_IN_EXECUTABLE_INSTANCE_REF m_FIELD_IREF=null;
        protected FIELD_ACCESS_ENUM m_ROLE=null;


        /// <summary>
        /// Pass-through property with no checks. Setting it to null drops the SHORT-NAME-FRAGMENTS
        /// element from the next write.
        /// </summary>
        public COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            
            
            
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        

        
        
        

        public VARIATION_POINT VARIATION_POINT
        {
            get {
                return m_VARIATION_POINT;
            }
            
            
            
            set {
                m_VARIATION_POINT = value;
            }
        }
        

        
        
        

        /// <summary>
        /// Like the other five properties, this only stores the reference. The element name and
        /// type string used when it is written are fixed in ToXmlInternal, not taken from the
        /// object.
        /// </summary>
        public COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF PROCESS_DESIGN_REF
        {
            get {
                return m_PROCESS_DESIGN_REF;
            }
            
            
            
            set {
                m_PROCESS_DESIGN_REF = value;
            }
        }
        

        
        
        

        public COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF REMOTE_SUBJECT_REF
        {
            get {
                return m_REMOTE_SUBJECT_REF;
            }
            
            
            
            set {
                m_REMOTE_SUBJECT_REF = value;
            }
        }
        

        
        
        

        public FIELD_IN_EXECUTABLE_INSTANCE_REF FIELD_IREF
        {
            get {
                return m_FIELD_IREF;
            }
            
            
            
            set {
                m_FIELD_IREF = value;
            }
        }
        

        
        
        

        /// <summary>
        /// ROLE is the last child in both the write order and the scan order, so it is the final
        /// element before the end tag.
        /// </summary>
        public FIELD_ACCESS_ENUM ROLE
        {
            get {
                return m_ROLE;
            }
            
            
            
            set {
                m_ROLE = value;
            }
        }
        

        
        /// <summary>
        /// Public write entry point. It calls VToolbox.INSTANCE.require() before anything is
        /// written, delegates the element itself to ToXmlInternal, and then adds a CRLF after the
        /// element.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the element under the caller's tag name sTag. sType is the type the caller's slot
        /// expects; it decides whether an explicit xsi:type attribute is needed.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Length estimate built from the tag length, eight units per attribute character, and
            // fixed constants. For example, with sTag "COM-FIELD-GRANT-DESIGN" (22 characters), S
            // and T null and a 36-character UUID: 5+22+5+0+5+0+8+288+22+12 = 367.
            int iSize = 5 + sTag.Length + 5 +
                        (m_S != null ? m_S.Length * 8 : 0) + 5 +
                        (m_T != null ? m_T.Length * 8 : 0) + 8 +
                        (m_UUID != null ? m_UUID.Length * 8 : 0) +
                        22 + 12;

            // The estimate goes to the writer before the first append, and it covers only this
            // start tag, not the children.
            sbXml.AddSize((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // Under a slot typed "COM-FIELD-GRANT-DESIGN" no attribute is written. Under any other
            // sType the element is tagged xsi:type="COM-FIELD-GRANT-DESIGN", following the XML
            // Schema instance convention for naming the concrete type. When read back, Scan skips
            // that attribute as an unknown one.
            if (sType != "COM-FIELD-GRANT-DESIGN")
                sbXml.Append(" xsi:type=\"COM-FIELD-GRANT-DESIGN\"");

            
            // Each attribute is written only when its value is non-null, so an empty string still
            // produces S="" while null produces no attribute. Values go through AppendEscapeXml
            // rather than plain Append.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscapeXml(m_S);
                sbXml.Append(@"""");
            }
            
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscapeXml(m_T);
                sbXml.Append(@"""");
            }
            
            if (m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.AppendEscapeXml(m_UUID);
                sbXml.Append(@"""");
            }
            

            // The start tag is always closed with '>' and a line break, never as "/>". Output read
            // back by Scan therefore always takes the content path, where SHORT-NAME is mandatory.
            // Such output reads back only when SHORT_NAME is set.
            sbXml.Append(">\r\n");

            // The children must be written in exactly the order Scan looks for them. Scan tries
            // each name once, in sequence, so a child moved here but not there would not be
            // assigned when read back.
            if( SHORT_NAME != null )
            {
                SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            // The two-argument ToXml call passes no type string. ANNOTATIONS below uses the same
            // form, while every other child also gets its schema type name.
            if( SHORT_NAME_FRAGMENTS != null )
            {
                SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            if( LONG_NAME != null )
            {
                LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if( DESC != null )
            {
                DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if( CATEGORY != null )
            {
                CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if( ADMIN_DATA != null )
            {
                ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if( INTRODUCTION != null )
            {
                INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if( ANNOTATIONS != null )
            {
                ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            // From here on the children are this class's own fields. Everything above comes from
            // the base class.
            if( VARIATION_POINT != null )
            {
                VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            if( PROCESS_DESIGN_REF != null )
            {
                // The type string joins the owner and element names without a separator, matching
                // the COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF class name.
                PROCESS_DESIGN_REF.ToXml(sbXml,"PROCESS-DESIGN-REF","COM-FIELD-GRANT-DESIGNPROCESS-DESIGN-REF");
            }
            if( REMOTE_SUBJECT_REF != null )
            {
                REMOTE_SUBJECT_REF.ToXml(sbXml,"REMOTE-SUBJECT-REF","COM-FIELD-GRANT-DESIGNREMOTE-SUBJECT-REF");
            }
            if( FIELD_IREF != null )
            {
                FIELD_IREF.ToXml(sbXml,"FIELD-IREF","FIELD-IN-EXECUTABLE-INSTANCE-REF");
            }
            if( ROLE != null )
            {
                ROLE.ToXml(sbXml,"ROLE","FIELD-ACCESS-ENUM");
            }

            // The end tag reuses sTag, so the caller's tag name fully decides the element's name
            // on both sides.
            sbXml.AppendEndTag(sTag);
        }

        
        
        /// <summary>
        /// Parses a complete string whose root is expected to be COM-FIELD-GRANT-DESIGN. The using
        /// block disposes the scanner even when Scan throws. The out flag is discarded, so this
        /// method reads nothing after ROLE or the last child present.
        /// </summary>
        public static COM_FIELD_GRANT_DESIGN FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COM-FIELD-GRANT-DESIGN", false))
            {
                return Scan(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name inside its start tag, which is where the
        /// nested calls below leave it before calling a child's Scan. On return, the cursor is
        /// after the last recognised child, or after the start tag when the element is
        /// self-closing.
        /// </summary>
        internal static COM_FIELD_GRANT_DESIGN Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COM_FIELD_GRANT_DESIGN o = new COM_FIELD_GRANT_DESIGN();
            
            // One flag per attribute. A second occurrence throws MultipleAttributes, while absent
            // attributes simply leave the inherited field null.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // Five characters is the longest look-ahead the tests below index, namely "UUID=".
                s.GetChars(5);
                s.sName="S";
                // Matching needs the exact form S= with no space before '='. Input like S ="x"
                // falls through to SkipUnknownAttribute and is dropped without error. Example: at
                // ` S="a" T="b">` the cursor moves past "S=", ReadValue takes the value, and the
                // loop goes on to find T.
                if( s.Data[s.iData]=='S'&&s.Data[s.iData+1]=='=') {
                    s.iData+=2;
                    // The duplicate check comes after the cursor has moved past "S=". The
                    // exception is raised with the name S and the current tag.
                    if( bS ) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributes,"S",s.sTag);
                    }
                    o.m_S=s.ReadValue();
                    bS=true;
                    continue;
                }
                else
                
                s.sName="T";
                // Each else governs only the following s.sName assignment. Because every
                // successful match ends in continue, the later tests are reached only when the
                // earlier ones failed.
                if( s.Data[s.iData]=='T'&&s.Data[s.iData+1]=='=') {
                    s.iData+=2;
                    if( bT ) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributes,"T",s.sTag);
                    }
                    o.m_T=s.ReadValue();
                    bT=true;
                    continue;
                }
                else
                
                s.sName="UUID";
                // "UUID=" is compared character by character across five positions. A name that
                // merely begins with U, such as UNIT=, fails at the second character and is
                // skipped as unknown.
                if( s.Data[s.iData]=='U'&&s.Data[s.iData+1]=='U'&&s.Data[s.iData+2]=='I'&&s.Data[s.iData+3]=='D'&&s.Data[s.iData+4]=='=') {
                    s.iData+=5;
                    if( bUUID ) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttributes,"UUID",s.sTag);
                    }
                    o.m_UUID=s.ReadValue();
                    bUUID=true;
                    continue;
                }
                else
                
                {
                    // The loop ends only at '>' or "/>". Every other attribute, for example the
                    // xsi:type written by ToXmlInternal, is skipped, so attribute order is free
                    // and unknown attributes are tolerated.
                    if( s.Data[s.iData]=='>' || (s.Data[s.iData]=='/' && s.Data[s.iData + 1] == '>'))
                    {
                        break;
                    }
                    else
                    {
                        s.SkipUnknownAttribute();
                    }
                }

                
            }
            // sName is set during attribute matching and cleared here before the children are
            // read.
            s.sName=null;

            bScanEndTag = true;
            // A plain '>' means content follows and the flag stays true. Otherwise ReadTag handles
            // the rest of the tag, and its result becomes the flag returned to the caller.
            if( s.Data[s.iData]=='>'){ s.iData++; } else { bScanEndTag = s.ReadTag(); }

            // Only an element with content has children to read. A self-closing element returns
            // with only its attributes filled.
            if (bScanEndTag)
            {
                 s.SkipWhiteSpace();
                 // Each child is bracketed by iElem++ and iElem--, with the expected name stored
                 // in aTags at that depth. Dropping either step would leave the depth wrong for
                 // every later child and for the caller.
                 s.iElem++;
                 s.aTags[s.iElem] = "SHORT-NAME";
                 // Twelve characters cover '<' plus the ten letters of SHORT-NAME, plus the one
                 // character NextIsStartTag(11) inspects.
                 s.GetChars(12);
                 // The letter comparison alone would also accept "<SHORT-NAME-FRAGMENTS", so the
                 // character after the name goes to NextIsStartTag, which decides whether this
                 // really is the SHORT-NAME start tag.
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='S'&&s.Data[s.iData+2]=='H'&&s.Data[s.iData+3]=='O'&&s.Data[s.iData+4]=='R'&&s.Data[s.iData+5]=='T'&&s.Data[s.iData+6]=='-'&&s.Data[s.iData+7]=='N'&&s.Data[s.iData+8]=='A'&&s.Data[s.iData+9]=='M'&&s.Data[s.iData+10]=='E'&&s.NextIsStartTag(11)) { 
                     // Skipping 11 characters leaves the cursor just after the name, the same
                     // precondition this Scan has, so IDENTIFIER.Scan can read the child's
                     // attributes.
                     s.iData+=11;
                    {
                         bool bScanEndTag2;
                         o.m_SHORT_NAME= IDENTIFIER.Scan(s,out bScanEndTag2);
                         
                         // A false flag means the child was self-closing and has no end tag to
                         // consume.
                         if( bScanEndTag2 )
                         {
                             // Thirteen characters cover "</SHORT-NAME" (12) plus the following
                             // '>' tested after the advance.
                             s.GetChars(13);
                             // When the closing name is not at the cursor, SkipEndTag is called
                             // with the expected name. The cursor still advances 12 afterwards,
                             // and then either a directly following '>' is taken or ReadEndTag
                             // reads the rest of the tag.
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='S'||s.Data[s.iData+3]!='H'||s.Data[s.iData+4]!='O'||s.Data[s.iData+5]!='R'||s.Data[s.iData+6]!='T'||s.Data[s.iData+7]!='-'||s.Data[s.iData+8]!='N'||s.Data[s.iData+9]!='A'||s.Data[s.iData+10]!='M'||s.Data[s.iData+11]!='E')
                             {
                                 s.SkipEndTag("SHORT-NAME");
                             }
                             s.iData+=12;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 else { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.WrongStartTag,"SHORT-NAME",s.sTag); }
                 // The depth is restored whether or not the child was present. A missing
                 // SHORT-NAME never gets here, because it throws WrongStartTag just above; it is
                 // the only child whose absence is an error.
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 s.aTags[s.iElem] = "SHORT-NAME-FRAGMENTS";
                 // Twenty-two characters are '<' plus the twenty letters of SHORT-NAME-FRAGMENTS
                 // plus one for NextIsStartTag(21).
                 s.GetChars(22);
                 // Optional child with no else branch. When the tag does not match, the field
                 // stays null and only whitespace has been consumed.
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='S'&&s.Data[s.iData+2]=='H'&&s.Data[s.iData+3]=='O'&&s.Data[s.iData+4]=='R'&&s.Data[s.iData+5]=='T'&&s.Data[s.iData+6]=='-'&&s.Data[s.iData+7]=='N'&&s.Data[s.iData+8]=='A'&&s.Data[s.iData+9]=='M'&&s.Data[s.iData+10]=='E'&&s.Data[s.iData+11]=='-'&&s.Data[s.iData+12]=='F'&&s.Data[s.iData+13]=='R'&&s.Data[s.iData+14]=='A'&&s.Data[s.iData+15]=='G'&&s.Data[s.iData+16]=='M'&&s.Data[s.iData+17]=='E'&&s.Data[s.iData+18]=='N'&&s.Data[s.iData+19]=='T'&&s.Data[s.iData+20]=='S'&&s.NextIsStartTag(21)) { 
                     s.iData+=21;
                    {
                         bool bScanEndTag2;
                         o.m_SHORT_NAME_FRAGMENTS= COM_FIELD_GRANT_DESIGNSHORT_NAME_FRAGMENTS.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             // "</SHORT-NAME-FRAGMENTS" is 22 characters, and the 23rd is the '>'
                             // checked after the advance of 22.
                             s.GetChars(23);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='S'||s.Data[s.iData+3]!='H'||s.Data[s.iData+4]!='O'||s.Data[s.iData+5]!='R'||s.Data[s.iData+6]!='T'||s.Data[s.iData+7]!='-'||s.Data[s.iData+8]!='N'||s.Data[s.iData+9]!='A'||s.Data[s.iData+10]!='M'||s.Data[s.iData+11]!='E'||s.Data[s.iData+12]!='-'||s.Data[s.iData+13]!='F'||s.Data[s.iData+14]!='R'||s.Data[s.iData+15]!='A'||s.Data[s.iData+16]!='G'||s.Data[s.iData+17]!='M'||s.Data[s.iData+18]!='E'||s.Data[s.iData+19]!='N'||s.Data[s.iData+20]!='T'||s.Data[s.iData+21]!='S')
                             {
                                 s.SkipEndTag("SHORT-NAME-FRAGMENTS");
                             }
                             s.iData+=22;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // Same optional pattern for LONG-NAME: 11 characters requested as '<' plus 9
                 // letters plus one for NextIsStartTag(10).
                 s.aTags[s.iElem] = "LONG-NAME";
                 s.GetChars(11);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='L'&&s.Data[s.iData+2]=='O'&&s.Data[s.iData+3]=='N'&&s.Data[s.iData+4]=='G'&&s.Data[s.iData+5]=='-'&&s.Data[s.iData+6]=='N'&&s.Data[s.iData+7]=='A'&&s.Data[s.iData+8]=='M'&&s.Data[s.iData+9]=='E'&&s.NextIsStartTag(10)) { 
                     s.iData+=10;
                    {
                         bool bScanEndTag2;
                         o.m_LONG_NAME= MULTILANGUAGE_LONG_NAME.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(12);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='L'||s.Data[s.iData+3]!='O'||s.Data[s.iData+4]!='N'||s.Data[s.iData+5]!='G'||s.Data[s.iData+6]!='-'||s.Data[s.iData+7]!='N'||s.Data[s.iData+8]!='A'||s.Data[s.iData+9]!='M'||s.Data[s.iData+10]!='E')
                             {
                                 s.SkipEndTag("LONG-NAME");
                             }
                             s.iData+=11;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // DESC: '<' plus 4 letters plus 1 makes GetChars(6). The closing check reads
                 // "</DESC" (6 characters) plus '>' for 7.
                 s.aTags[s.iElem] = "DESC";
                 s.GetChars(6);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='D'&&s.Data[s.iData+2]=='E'&&s.Data[s.iData+3]=='S'&&s.Data[s.iData+4]=='C'&&s.NextIsStartTag(5)) { 
                     s.iData+=5;
                    {
                         bool bScanEndTag2;
                         o.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(7);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='D'||s.Data[s.iData+3]!='E'||s.Data[s.iData+4]!='S'||s.Data[s.iData+5]!='C')
                             {
                                 s.SkipEndTag("DESC");
                             }
                             s.iData+=6;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // CATEGORY is read into the inherited m_CATEGORY as a CATEGORY_STRING.
                 s.aTags[s.iElem] = "CATEGORY";
                 s.GetChars(10);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='C'&&s.Data[s.iData+2]=='A'&&s.Data[s.iData+3]=='T'&&s.Data[s.iData+4]=='E'&&s.Data[s.iData+5]=='G'&&s.Data[s.iData+6]=='O'&&s.Data[s.iData+7]=='R'&&s.Data[s.iData+8]=='Y'&&s.NextIsStartTag(9)) { 
                     s.iData+=9;
                    {
                         bool bScanEndTag2;
                         o.m_CATEGORY= CATEGORY_STRING.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(11);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='C'||s.Data[s.iData+3]!='A'||s.Data[s.iData+4]!='T'||s.Data[s.iData+5]!='E'||s.Data[s.iData+6]!='G'||s.Data[s.iData+7]!='O'||s.Data[s.iData+8]!='R'||s.Data[s.iData+9]!='Y')
                             {
                                 s.SkipEndTag("CATEGORY");
                             }
                             s.iData+=10;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // ADMIN_DATA is named with its full namespace, as ANNOTATIONS and VARIATION_POINT
                 // are below, because the class has properties with those same names.
                 s.aTags[s.iElem] = "ADMIN-DATA";
                 s.GetChars(12);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='A'&&s.Data[s.iData+2]=='D'&&s.Data[s.iData+3]=='M'&&s.Data[s.iData+4]=='I'&&s.Data[s.iData+5]=='N'&&s.Data[s.iData+6]=='-'&&s.Data[s.iData+7]=='D'&&s.Data[s.iData+8]=='A'&&s.Data[s.iData+9]=='T'&&s.Data[s.iData+10]=='A'&&s.NextIsStartTag(11)) { 
                     s.iData+=11;
                    {
                         bool bScanEndTag2;
                         o.m_ADMIN_DATA= ValreRex.ASLL.ADMIN_DATA.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(13);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='A'||s.Data[s.iData+3]!='D'||s.Data[s.iData+4]!='M'||s.Data[s.iData+5]!='I'||s.Data[s.iData+6]!='N'||s.Data[s.iData+7]!='-'||s.Data[s.iData+8]!='D'||s.Data[s.iData+9]!='A'||s.Data[s.iData+10]!='T'||s.Data[s.iData+11]!='A')
                             {
                                 s.SkipEndTag("ADMIN-DATA");
                             }
                             s.iData+=12;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // INTRODUCTION: 14 = '<' + 12 letters + 1. Its end check uses 15 and advances 14.
                 s.aTags[s.iElem] = "INTRODUCTION";
                 s.GetChars(14);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='I'&&s.Data[s.iData+2]=='N'&&s.Data[s.iData+3]=='T'&&s.Data[s.iData+4]=='R'&&s.Data[s.iData+5]=='O'&&s.Data[s.iData+6]=='D'&&s.Data[s.iData+7]=='U'&&s.Data[s.iData+8]=='C'&&s.Data[s.iData+9]=='T'&&s.Data[s.iData+10]=='I'&&s.Data[s.iData+11]=='O'&&s.Data[s.iData+12]=='N'&&s.NextIsStartTag(13)) { 
                     s.iData+=13;
                    {
                         bool bScanEndTag2;
                         o.m_INTRODUCTION= DOCUMENTATION_BLOCK.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(15);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='I'||s.Data[s.iData+3]!='N'||s.Data[s.iData+4]!='T'||s.Data[s.iData+5]!='R'||s.Data[s.iData+6]!='O'||s.Data[s.iData+7]!='D'||s.Data[s.iData+8]!='U'||s.Data[s.iData+9]!='C'||s.Data[s.iData+10]!='T'||s.Data[s.iData+11]!='I'||s.Data[s.iData+12]!='O'||s.Data[s.iData+13]!='N')
                             {
                                 s.SkipEndTag("INTRODUCTION");
                             }
                             s.iData+=14;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // ANNOTATIONS is the last child the base class supplies. Everything after it is
                 // stored in this class's own fields.
                 s.aTags[s.iElem] = "ANNOTATIONS";
                 s.GetChars(13);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='A'&&s.Data[s.iData+2]=='N'&&s.Data[s.iData+3]=='N'&&s.Data[s.iData+4]=='O'&&s.Data[s.iData+5]=='T'&&s.Data[s.iData+6]=='A'&&s.Data[s.iData+7]=='T'&&s.Data[s.iData+8]=='I'&&s.Data[s.iData+9]=='O'&&s.Data[s.iData+10]=='N'&&s.Data[s.iData+11]=='S'&&s.NextIsStartTag(12)) { 
                     s.iData+=12;
                    {
                         bool bScanEndTag2;
                         o.m_ANNOTATIONS= ValreRex.ASLL.ANNOTATIONS.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(14);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='A'||s.Data[s.iData+3]!='N'||s.Data[s.iData+4]!='N'||s.Data[s.iData+5]!='O'||s.Data[s.iData+6]!='T'||s.Data[s.iData+7]!='A'||s.Data[s.iData+8]!='T'||s.Data[s.iData+9]!='I'||s.Data[s.iData+10]!='O'||s.Data[s.iData+11]!='N'||s.Data[s.iData+12]!='S')
                             {
                                 s.SkipEndTag("ANNOTATIONS");
                             }
                             s.iData+=13;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // VARIATION-POINT: 17 = '<' + 15 letters + 1. The type reused here is the same as
                 // the property's.
                 s.aTags[s.iElem] = "VARIATION-POINT";
                 s.GetChars(17);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='V'&&s.Data[s.iData+2]=='A'&&s.Data[s.iData+3]=='R'&&s.Data[s.iData+4]=='I'&&s.Data[s.iData+5]=='A'&&s.Data[s.iData+6]=='T'&&s.Data[s.iData+7]=='I'&&s.Data[s.iData+8]=='O'&&s.Data[s.iData+9]=='N'&&s.Data[s.iData+10]=='-'&&s.Data[s.iData+11]=='P'&&s.Data[s.iData+12]=='O'&&s.Data[s.iData+13]=='I'&&s.Data[s.iData+14]=='N'&&s.Data[s.iData+15]=='T'&&s.NextIsStartTag(16)) { 
                     s.iData+=16;
                    {
                         bool bScanEndTag2;
                         o.m_VARIATION_POINT= ValreRex.ASLL.VARIATION_POINT.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(18);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='V'||s.Data[s.iData+3]!='A'||s.Data[s.iData+4]!='R'||s.Data[s.iData+5]!='I'||s.Data[s.iData+6]!='A'||s.Data[s.iData+7]!='T'||s.Data[s.iData+8]!='I'||s.Data[s.iData+9]!='O'||s.Data[s.iData+10]!='N'||s.Data[s.iData+11]!='-'||s.Data[s.iData+12]!='P'||s.Data[s.iData+13]!='O'||s.Data[s.iData+14]!='I'||s.Data[s.iData+15]!='N'||s.Data[s.iData+16]!='T')
                             {
                                 s.SkipEndTag("VARIATION-POINT");
                             }
                             s.iData+=17;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // PROCESS-DESIGN-REF and REMOTE-SUBJECT-REF both have 18-letter names, hence
                 // GetChars(20) for the start and 21 for the end check.
                 s.aTags[s.iElem] = "PROCESS-DESIGN-REF";
                 s.GetChars(20);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='P'&&s.Data[s.iData+2]=='R'&&s.Data[s.iData+3]=='O'&&s.Data[s.iData+4]=='C'&&s.Data[s.iData+5]=='E'&&s.Data[s.iData+6]=='S'&&s.Data[s.iData+7]=='S'&&s.Data[s.iData+8]=='-'&&s.Data[s.iData+9]=='D'&&s.Data[s.iData+10]=='E'&&s.Data[s.iData+11]=='S'&&s.Data[s.iData+12]=='I'&&s.Data[s.iData+13]=='G'&&s.Data[s.iData+14]=='N'&&s.Data[s.iData+15]=='-'&&s.Data[s.iData+16]=='R'&&s.Data[s.iData+17]=='E'&&s.Data[s.iData+18]=='F'&&s.NextIsStartTag(19)) { 
                     s.iData+=19;
                    {
                         bool bScanEndTag2;
                         o.m_PROCESS_DESIGN_REF= COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(21);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='P'||s.Data[s.iData+3]!='R'||s.Data[s.iData+4]!='O'||s.Data[s.iData+5]!='C'||s.Data[s.iData+6]!='E'||s.Data[s.iData+7]!='S'||s.Data[s.iData+8]!='S'||s.Data[s.iData+9]!='-'||s.Data[s.iData+10]!='D'||s.Data[s.iData+11]!='E'||s.Data[s.iData+12]!='S'||s.Data[s.iData+13]!='I'||s.Data[s.iData+14]!='G'||s.Data[s.iData+15]!='N'||s.Data[s.iData+16]!='-'||s.Data[s.iData+17]!='R'||s.Data[s.iData+18]!='E'||s.Data[s.iData+19]!='F')
                             {
                                 s.SkipEndTag("PROCESS-DESIGN-REF");
                             }
                             s.iData+=20;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // The REMOTE-SUBJECT-REF start test sits after PROCESS-DESIGN-REF, so in input
                 // with the two swapped, PROCESS-DESIGN-REF is not read.
                 s.aTags[s.iElem] = "REMOTE-SUBJECT-REF";
                 s.GetChars(20);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='R'&&s.Data[s.iData+2]=='E'&&s.Data[s.iData+3]=='M'&&s.Data[s.iData+4]=='O'&&s.Data[s.iData+5]=='T'&&s.Data[s.iData+6]=='E'&&s.Data[s.iData+7]=='-'&&s.Data[s.iData+8]=='S'&&s.Data[s.iData+9]=='U'&&s.Data[s.iData+10]=='B'&&s.Data[s.iData+11]=='J'&&s.Data[s.iData+12]=='E'&&s.Data[s.iData+13]=='C'&&s.Data[s.iData+14]=='T'&&s.Data[s.iData+15]=='-'&&s.Data[s.iData+16]=='R'&&s.Data[s.iData+17]=='E'&&s.Data[s.iData+18]=='F'&&s.NextIsStartTag(19)) { 
                     s.iData+=19;
                    {
                         bool bScanEndTag2;
                         o.m_REMOTE_SUBJECT_REF= COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(21);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='R'||s.Data[s.iData+3]!='E'||s.Data[s.iData+4]!='M'||s.Data[s.iData+5]!='O'||s.Data[s.iData+6]!='T'||s.Data[s.iData+7]!='E'||s.Data[s.iData+8]!='-'||s.Data[s.iData+9]!='S'||s.Data[s.iData+10]!='U'||s.Data[s.iData+11]!='B'||s.Data[s.iData+12]!='J'||s.Data[s.iData+13]!='E'||s.Data[s.iData+14]!='C'||s.Data[s.iData+15]!='T'||s.Data[s.iData+16]!='-'||s.Data[s.iData+17]!='R'||s.Data[s.iData+18]!='E'||s.Data[s.iData+19]!='F')
                             {
                                 s.SkipEndTag("REMOTE-SUBJECT-REF");
                             }
                             s.iData+=20;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // The FIELD-IREF element is read as a FIELD_IN_EXECUTABLE_INSTANCE_REF.
                 s.aTags[s.iElem] = "FIELD-IREF";
                 s.GetChars(12);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='F'&&s.Data[s.iData+2]=='I'&&s.Data[s.iData+3]=='E'&&s.Data[s.iData+4]=='L'&&s.Data[s.iData+5]=='D'&&s.Data[s.iData+6]=='-'&&s.Data[s.iData+7]=='I'&&s.Data[s.iData+8]=='R'&&s.Data[s.iData+9]=='E'&&s.Data[s.iData+10]=='F'&&s.NextIsStartTag(11)) { 
                     s.iData+=11;
                    {
                         bool bScanEndTag2;
                         o.m_FIELD_IREF= FIELD_IN_EXECUTABLE_INSTANCE_REF.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(13);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='F'||s.Data[s.iData+3]!='I'||s.Data[s.iData+4]!='E'||s.Data[s.iData+5]!='L'||s.Data[s.iData+6]!='D'||s.Data[s.iData+7]!='-'||s.Data[s.iData+8]!='I'||s.Data[s.iData+9]!='R'||s.Data[s.iData+10]!='E'||s.Data[s.iData+11]!='F')
                             {
                                 s.SkipEndTag("FIELD-IREF");
                             }
                             s.iData+=12;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 s.iElem--;
                 s.SkipWhiteSpace();
                 s.iElem++;
                 // ROLE: '<' + 4 letters + 1 gives GetChars(6). Its end check covers "</ROLE" plus
                 // '>' for 7.
                 s.aTags[s.iElem] = "ROLE";
                 s.GetChars(6);
                 if( s.Data[s.iData]=='<'&&s.Data[s.iData+1]=='R'&&s.Data[s.iData+2]=='O'&&s.Data[s.iData+3]=='L'&&s.Data[s.iData+4]=='E'&&s.NextIsStartTag(5)) { 
                     s.iData+=5;
                    {
                         bool bScanEndTag2;
                         o.m_ROLE= FIELD_ACCESS_ENUM.Scan(s,out bScanEndTag2);
                         
                         if( bScanEndTag2 )
                         {
                             s.GetChars(7);
                             if( s.Data[s.iData]!='<'||s.Data[s.iData+1]!='/'||s.Data[s.iData+2]!='R'||s.Data[s.iData+3]!='O'||s.Data[s.iData+4]!='L'||s.Data[s.iData+5]!='E')
                             {
                                 s.SkipEndTag("ROLE");
                             }
                             s.iData+=6;
                             if( s.Data[s.iData]=='>'){ s.iData++; } else { s.ReadEndTag();}
                         }
                    }
                 }
                 // After the last child the cursor is left at whatever follows, normally this
                 // element's own end tag. The caller consumes that tag when it gets a true
                 // bScanEndTag.
                 s.iElem--;
                 s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }
                

            // The returned object may hold only attributes, and any child not found in the fixed
            // order stays null.
            return o;
        }

        
    }
}
