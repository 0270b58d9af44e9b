/*
 * Serializes and parses two XML element types over a shared character cursor: a wrapper element
 * holding a list of child references, and a reference element with a required DEST attribute,
 * optional attributes and text content. Writing goes from ToXml to ToXmlIntern, and the wrapper
 * calls each child's own ToXml. Reading starts either from a string, which gets its own scanner,
 * or from an internal FromXml that works on a scanner already positioned just after the element's
 * start tag name. Those internal parsers share the scanner's position (uIndex), nesting level
 * (iLevel), tag stack and last-attribute name, so each one must leave the cursor where the next
 * step expects it.
 */
using XmlBufferScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS;

using static ValreRex.ASLL.Enums;

using ValreRex.Xml.Helper;
using System.Linq;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The only state is a list of child references, written as a wrapper element with one child
    /// element per non-null entry and read back by scanning consecutive child start tags.
    /// </summary>
    public class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed, so reading a wrapper with no children yields
        /// null rather than an empty list; writing treats null and empty alike and emits only the
        /// wrapper tags.
        /// </summary>
        protected List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF> m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF;

        public List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF> CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
        {
            get
            {
                return m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF;
            }

            set
            {
                m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlIntern and then a CR LF, so the element ends its own
        /// line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Assert();

            ToXmlIntern(sbXml, sTag);
            sbXml.Append('\r', '\n');

        } // public void ToXml(XmlStreamWriter sbXml, string sTag)

        internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)
        {
            // '<', '>', CR and LF take four characters beyond the tag name; with a 10-character
            // tag this reserves 15.
            int _n = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)_n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if ( m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF != null) 
            { 
                foreach(IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF oElement in  m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF)
                {
                    // Null entries are skipped, so a list containing nulls writes fewer children
                    // than its Count.
                    if ( oElement != null)
                    {
                        // Each child is written by its own ToXml, which in the pattern of this
                        // document adds a trailing CR LF after the child element.
                        oElement.ToXml(sbXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF", "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFSCONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF" );
                    } // if ( oElement != null)

                } // foreach(IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF oElement in 
            } // if ( null) 


            // Closes the element opened with the same sTag.
            sbXml.AppendEnd(sTag);

        } // internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag)


        /// <summary>
        /// read xml data
        /// </summary>
        /// <param name="sXml">string with scanned xml data</param>
        /// <returns>object read from xml string sXml</returns>
        public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS FromXml(string sXml)
        {
            Guard.Assert();

            // The scanner is disposed when parsing ends; only the object is returned and the
            // end-tag flag is discarded.
            using ( XmlBufferScanner status = new XmlBufferScanner(sXml, "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REFS", false ) )
            {
                bool bScanEndTag;
                return FromXml(status, out bScanEndTag);
            }

        } // public static FromXml(string sXml)

        /// <summary>
        /// Expects the cursor just after this element's start tag name, reads any child elements,
        /// and reports through bScanEndTag whether the start tag was followed by content.
        /// </summary>
        internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS FromXml(XmlBufferScanner status, out bool bScanEndTag)
        {

            IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS obj =   new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS();


            // CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF
            if ( *((char*)status.pData + status.uIndex) == '>' )
            {
                // A bare '>' means content follows; it is consumed here and no further scanning of
                // the start tag is needed.
                status.uIndex++;
                bScanEndTag = true;

            } // if ( ) 
            else
            {
                // Any other character is left to ScanEndTag, whose result decides whether children
                // are read at all; when false, the object comes back with a null list after
                // whitespace is skipped.
                bScanEndTag = status.ScanEndTag();

            } // else






            if ( bScanEndTag)
            {

                // Pushes the child tag name one level deeper on the scanner's tag stack for the
                // child loop; the decrement after the loop must stay paired with this increment.
                status.iLevel = status.iLevel+1;
                status.sTagStack[status.iLevel] = "CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF";

                while(true)
                {
                    status.SkipLWS();
                        // The start tag test reads indexes 0 to 39, and IsTagNameEnd looks at
                        // index 40, so at least 41 characters must be readable.
                        status.EnsureLength(41);

                    char* pch = (char*)status.pData + status.uIndex;

                    // A match needs '<' followed by 39 characters compared in wide chunks against
                    // fixed constants, with pch[1] as a cheap first check before the wide reads;
                    // IsTagNameEnd(40u) then confirms the name stops there, so a longer name
                    // sharing the same prefix does not match.
                    if ( pch[0] == '<' && pch[1] == 'C'
                        && *(long*)(pch + 1) == 23644233056321603L
                        && *(long*)(pch + 5) == 12666734734999621L
                        && *(long*)(pch + 9) == 21392441832439881L
                        && *(long*)(pch + 13) == 21955344541220933L
                        && *(long*)(pch + 17) == 20548034081390676L
                        && *(long*)(pch + 21) == 19140491694964815L
                        && *(long*)(pch + 25) == 12666653130358849L
                        && *(long*)(pch + 29) == 21673869564444741L
                        && *(long*)(pch + 33) == 12666734734344261L
                        && *(uint*)(pch + 37) == 4522066u
                        && pch[39] == 'F'
                        && status.IsTagNameEnd(40u) )
                    {
                        // Skips '<' and the 39-character name, leaving the cursor where the
                        // child's own FromXml expects it.
                        status.uIndex += 40;
                    
                        if ( obj.m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF == null)
                        {
                            obj.m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF = new List<IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF>();
                        } // if ( 

                        bool bElementEndTag;
                        // The child parser advances the shared cursor; when it reports
                        // bElementEndTag as true, this loop still expects a full closing tag at
                        // the cursor, which is checked next.
                        obj.m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.Add(IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.FromXml(status, out bElementEndTag));
                        if ( bElementEndTag)
                        {
                            // The closing check reads indexes 0 to 40 and then the character at
                            // 41, so 42 characters are ensured.
                            status.EnsureLength(42);

                            pch = (char*)status.pData + status.uIndex;

                            // The first 32-bit read covers two characters, and the wide compares
                            // after it reuse the opening test's constants shifted by one
                            // character, so the closing name must equal the opening name; any
                            // difference raises ErrorUnknownEndTag.
                            if ( *(uint*)pch != 3080252u
                                || *(long*)(pch + 2) != 23644233056321603L
                                || *(long*)(pch + 6) != 12666734734999621L
                                || *(long*)(pch + 10) != 21392441832439881L
                                || *(long*)(pch + 14) != 21955344541220933L
                                || *(long*)(pch + 18) != 20548034081390676L
                                || *(long*)(pch + 22) != 19140491694964815L
                                || *(long*)(pch + 26) != 12666653130358849L
                                || *(long*)(pch + 30) != 21673869564444741L
                                || *(long*)(pch + 34) != 12666734734344261L
                                || *(uint*)(pch + 38) != 4522066u
                                || pch[40] != 'F'
                            ) { status.ErrorUnknownEndTag("CONTEXT-IMPLEMENTATION-DATA-ELEMENT-REF"); }
                            // Skips the two leading characters and the 39-character name.
                            status.uIndex += 41;

                            // A '>' directly after the name is consumed here; anything else is
                            // handed to ScanCloseTagEnd.
                            if ( *((char*)status.pData + status.uIndex) == '>' )
                            {
                                status.uIndex++;


                            } // if ( ) 
                            else
                            {
                                status.ScanCloseTagEnd();

                            } // else

                        } // if ( bElementEndTag ) 

                    } // if ( ) 
                    else
                    {
                        // The first token that is not this child's start tag ends the loop with
                        // the cursor left on it, so no other tag is consumed by this method.
                        break;

                    } // else

                } // while(true)

                    if ( obj.m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF != null)
                    {
                        // Shrinks capacity to the final count, for example 5 children that grew
                        // the list to capacity 8 end at capacity 5.
                        obj.m_CONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF.TrimExcess();

                    } // if ( 

                // Pops the level pushed before the child loop.
                status.iLevel = status.iLevel -1;

                status.SkipLWS();

            } // if ( ) 
            else
            {
                status.SkipLWS();

            } // else





            return  obj;

        } // internal static FromXml(XmlBufferScanner status, out bool bScanEndTag)

    } // public class 

            /// <summary>
            /// A reference element with a required DEST attribute, optional S, T, BASE,
            /// BLUEPRINT-VALUE and INDEX attributes, and text content kept in Value.
            /// </summary>
            public class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF : ARRefBase
            {


                /// <summary>
                /// Required when parsing; FromXml sets it from ScanEnum over the same escaped value
                /// table that ToXmlIntern writes from.
                /// </summary>
                protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;

                /// <summary>
                /// The element's text content; it stays null when the start tag is not followed by
                /// content, and then nothing is written between the tags.
                /// </summary>
                protected string m_Value;

                public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
                {
                    get
                    {
                        return m_DEST;
                    }

                    set
                    {
                        m_DEST = value;
                    }
                }

                public string Value
                {
                    get
                    {
                        return m_Value;
                    }

                    set
                    {
                        m_Value = value;
                    }
                }

                /// <summary>
                /// Same pattern as the wrapper: ToXmlIntern writes the element, then a CR LF ends
                /// the line.
                /// </summary>
                public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
                {
                    Guard.Assert();

                    ToXmlIntern(sbXml, sTag, sType);
                    sbXml.Append('\r', '\n');

                } // public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)


                internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
                {
                    // Fixed markup counts plus eight per character of each non-null optional
                    // attribute; m_Value is not counted. With a 10-character tag and no optional
                    // attributes the fixed parts sum to 192, giving 202.
                    int _n = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 89 + 12;
                    sbXml.EnsureCapacity((uint)_n);
                    sbXml.Append('<');
                    sbXml.Append(sTag);

                    // The xsi:type attribute is emitted only when the caller's expected type name
                    // differs from this class's own, so a slot declared for exactly this type gets
                    // no xsi:type.
                    if ( sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF")
                    {
                        sbXml.Append(" xsi:type=\"IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF\"");

                    } // if ( sType != "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF") 

                    sbXml.Append(" DEST=\"");

                    if ( (int)m_DEST < 1 )
                    {
                        // Table entries are already escaped, so they are appended without a second
                        // escaping pass.
                        sbXml.AppendPreEscaped(ImplementationDataTypeElementSubtypes.XMLEscapedAttributeValues[(int)m_DEST]);

                    } // if ( (int)m_DEST < 1 ) 

                    sbXml.Append("\"");

                  

                    // Each optional attribute is written only when non-null; an empty string still
                    // writes the attribute with an empty value, escaped through AppendEscaped.
                    if ( m_S != null)
                    {
                        sbXml.Append(" S=\"");

                        sbXml.AppendEscaped(m_S);

                        sbXml.Append("\"");

                    } // if ( ) 

                    if ( m_T != null)
                    {
                        sbXml.Append(" T=\"");

                        sbXml.AppendEscaped(m_T);

                        sbXml.Append("\"");

                    } // if ( ) 

                    if ( m_BASE != null)
                    {
                        sbXml.Append(" BASE=\"");

                        sbXml.AppendEscaped(m_BASE);

                        sbXml.Append("\"");

                    } // if ( ) 

                    if ( m_BLUEPRINT_VALUE != null)
                    {
                        sbXml.Append(" BLUEPRINT-VALUE=\"");

                        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);

                        sbXml.Append("\"");

                    } // if ( ) 

                    if ( m_INDEX != null)
                    {
                        sbXml.Append(" INDEX=\"");

                        sbXml.AppendEscaped(m_INDEX);

                        sbXml.Append("\"");

                    } // if ( ) 


                    // The start tag is always closed with '>' and followed by AppendEnd, even when
                    // Value is null, so this method never writes a self-closing form.
                    sbXml.Append('>');

                    if ( m_Value != null )
                    {
                        sbXml.AppendEscaped(m_Value);

                    } // if ( ) 

                    sbXml.AppendEnd(sTag);

                } // internal override void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)

                /// <summary>
                /// read xml data
                /// </summary>
                /// <param name="sXml">string with scanned xml data</param>
                /// <returns>object read from xml string sXml</returns>
                public static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXml(string sXml)
                {
                    Guard.Assert();

                    // Same wrapper around the internal parser as the container's string overload,
                    // with this element's tag name.
                    using ( XmlBufferScanner status = new XmlBufferScanner(sXml, "TARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", false ) )
                    {
                        bool bScanEndTag;
                        return FromXml(status, out bScanEndTag);
                    }

                } // public static FromXml(string sXml)

                /// <summary>
                /// Expects the cursor right after the element name, reads attributes in any order,
                /// then the optional text content; bScanEndTag reports whether content followed the
                /// start tag.
                /// </summary>
                internal static unsafe IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXml(XmlBufferScanner status, out bool bScanEndTag)
                {

                    IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF obj =   new IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF();




                    // One flag per recognized attribute: a second occurrence throws
                    // DoubleAttribute, and for DEST the flag is also checked after the loop.
                    bool bDESTread = false;

                    bool bSread = false;

                    bool bTread = false;

                    bool bBASEread = false;

                    bool bBLUEPRINT_VALUEread = false;

                    bool bINDEXread = false;

                    while(true)
                    {
                        status.SkipLWS();

                        // The BLUEPRINT-VALUE test reads 16 characters, the most of any test here,
                        // so 16 are made available before any comparison.
                        status.EnsureLength(16);

                        char* pch = (char*)status.pData + status.uIndex;

                        // The candidate name is stored before each test so an exception raised
                        // while scanning can name the attribute; it is reset to null after the
                        // loop.
                        status.sSysLastScannedAttribut = "DEST";
                        // Four characters are compared in one 64-bit read, with pch[1] as a
                        // cheaper pre-check, and index 4 must be '='; the cursor then skips all
                        // five characters to the value.
                        if ( pch[1] == 'E' && *(long*)pch == 23644254530502724L && pch[4] == '=' ) 
                        {
                            status.uIndex += 5;
                            
                            if ( bDESTread)
                            {
                                throw new XmlScanException(Error.DoubleAttribute, "DEST", status.sSysLastScannedAttributValue);

                            } // if ( 

                            // ScanEnum's result is cast straight to the enum, so the value order
                            // in the table must match the enum.
                            obj.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)status.ScanEnum(ImplementationDataTypeElementSubtypes.XMLEscapedAttributeValues);
                            bDESTread = true;

                        } // If 
                        else
                        {
                            status.sSysLastScannedAttribut = "S";

                            // One 32-bit read covers two characters, a one-letter name and the
                            // character after it; both are skipped before Scan reads the value.
                            if ( *(uint*)pch == 3997779u) 
                            {
                                status.uIndex += 2;
                            
                                if ( bSread)
                                {
                                    throw new XmlScanException(Error.DoubleAttribute,  "S", status.sSysLastScannedAttributValue);

                                } // if ( 

                                obj.m_S = status.Scan();
                                bSread = true;

                            } // If 
                            else
                            {
                                status.sSysLastScannedAttribut = "T";

                                // Same two-character test as S, with a different constant.
                                if ( *(uint*)pch == 3997780u) 
                                {
                                    status.uIndex += 2;
                            
                                    if ( bTread)
                                    {
                                        throw new XmlScanException(Error.DoubleAttribute, "T", status.sSysLastScannedAttributValue);

                                    } // if ( 

                                    obj.m_T = status.Scan();
                                    bTread = true;

                                } // If 
                                else
                                {
                                    status.sSysLastScannedAttribut = "BASE";

                                    // Same shape as the DEST test: four characters in one 64-bit
                                    // read, '=' at index 4, five characters skipped.
                                    if ( pch[1] == 'A' && *(long*)pch == 19422129879580738L && pch[4] == '=' ) 
                                    {
                                        status.uIndex += 5;
                            
                                        if ( bBASEread)
                                        {
                                            throw new XmlScanException(Error.DoubleAttribute, "BASE", status.sSysLastScannedAttributValue);

                                        } // if ( 

                                        obj.m_BASE = status.Scan();
                                        bBASEread = true;

                                    } // If 
                                    else
                                    {
                                        status.sSysLastScannedAttribut = "BLUEPRINT-VALUE";

                                        // Four 64-bit reads cover 16 characters, and the cursor
                                        // skips all 16 before the value.
                                        if ( pch[1] == 'L'
                                            && *(long*)pch == 19422138470236226L
                                            && *(long*)(pch + 4) == 21955361721417808L
                                            && *(long*)(pch + 8) == 18296242856329300L
                                            && *(long*)(pch + 12) == 17170269937664076L ) 
                                        {
                                            status.uIndex += 16;
                            
                                            if ( bBLUEPRINT_VALUEread)
                                            {
                                                throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", status.sSysLastScannedAttributValue);

                                            } // if ( 

                                            obj.m_BLUEPRINT_VALUE = status.Scan();
                                            bBLUEPRINT_VALUEread = true;

                                        } // If 
                                        else
                                        {
                                            status.sSysLastScannedAttribut = "INDEX";

                                            // A 64-bit read for four characters and a 32-bit read
                                            // for two more; six characters are skipped.
                                            if ( pch[1] == 'N' && *(long*)pch == 19422065455923273L && *(uint*)(pch + 4) == 3997784u ) 
                                            {
                                                status.uIndex += 6;
                            
                                                if ( bINDEXread)
                                                {
                                                    throw new XmlScanException(Error.DoubleAttribute, "INDEX", status.sSysLastScannedAttributValue);

                                                } // if ( 

                                                obj.m_INDEX = status.Scan();
                                                bINDEXread = true;

                                            } // If 
                                            else
                                            {
                                                // No known attribute matched: '>' or "/>" end the
                                                // attribute list without being consumed, and
                                                // anything else is passed to ScanXmlAttribut before
                                                // the loop tries again.
                                                if ( pch[0] == '>' || (pch[0] == '/' && pch[1] == '>') )
                                                {
                                                    break;

                                                } // if ( 

                                                status.ScanXmlAttribut();

                                            } // else 

                                        } // else

                                    } // else

                                } // else

                            } // else

                        } // else


                        
                    } // attribut loop

                    status.sSysLastScannedAttribut = null;

                    // m_DEST 
                    if ( !bDESTread)
                    {
                        // DEST is the only attribute whose absence is an error; the other five
                        // stay null when missing.
                        throw new XmlScanException(Error.ReadEssentialElementOrAttributeNotSet, "IMPLEMENTATION-DATA-TYPE-ELEMENT-IN-SYSTEM-REFTARGET-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", status.sSysLastScannedAttributValue );

                    } // if ( 





                    // part defined in parent class
                    // ARRefBase
                    // m_S
                    // m_T
                    // m_BASE
                    // BLUEPRINT-VALUE
                    // INDEX





                    if ( *((char*)status.pData + status.uIndex) == '>' )
                    {
                        // '>' is consumed and content is expected.
                        status.uIndex++;
                        bScanEndTag = true;

                    } // if ( ) 
                    else
                    {
                        // Any other character, such as the '/' of "/>", is left to
                        // ScanEndTagAfterAttributes to decide whether content follows.
                        bScanEndTag = status.ScanEndTagAfterAttributes();

                    } // else



                    if ( bScanEndTag)
                    {

                        string s1 = status.ScanText();

                        // Value is the concatenation of what ScanText returns and what
                        // ScanEndValueWithTag returns, and both are called only when content
                        // follows the start tag.
                        obj.m_Value = s1 + status.ScanEndValueWithTag();

                        status.SkipLWS();


                    } // if ( ) 
                    else
                    {
                        // Without content m_Value keeps its null default.
                        status.SkipLWS();

                    } // else



                    return    obj;

                } // internal static FromXml(XmlBufferScanner status, out bool bScanEndTag)

            } // public class 
} // namespace ValreRex.ASLL
