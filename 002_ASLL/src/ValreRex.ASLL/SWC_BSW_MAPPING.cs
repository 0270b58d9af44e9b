/*
 * Converts one SWC-BSW-MAPPING XML element to an object and back. The class keeps seven optional
 * child values of its own, next to the S, T and UUID attributes and the identifiable children that
 * come from its base class chain. InternalToXml writes the start tag, the attributes and then each
 * non-null child in a fixed order. FromXmlInternal reads them back in that same order, moving the
 * scanner position forward by hand, and FromXml wraps a string in a scanner for it. IsAt compares
 * characters at the position, so EnsureLeft must have loaded enough of them first.
 */
using FromStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_MAPPING;
using System;
using System.Linq;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <p>=================================================================</p>
    /// <p><b>CLASS: SWC_BSW_MAPPING</b></p>
    /// <p>=================================================================</p>
    public class SWC_BSW_MAPPING:ARIdentifiable 
    {
         
        /// <summary>
        /// Each of these fields is null until set or parsed. Null means the element is neither
        /// written by InternalToXml nor found by FromXmlInternal. The S, T, UUID, SHORT-NAME,
        /// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS values used below
        /// are not declared in this class, so they come from the base class chain.
        /// </summary>
        protected SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SWC_BSW_MAPPINGBSW_BEHAVIOR_REF m_BSW_BEHAVIOR_REF;
        protected SWC_BSW_MAPPINGRUNNABLE_MAPPINGS m_RUNNABLE_MAPPINGS;
        protected SWC_BSW_MAPPINGSWC_BEHAVIOR_REF m_SWC_BEHAVIOR_REF;
        protected SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS m_SYNCHRONIZED_MODE_GROUPS;
        protected SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS m_SYNCHRONIZED_TRIGGERS;
        //-----------Properties------------- 
         

        public SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional SHORT_NAME_FRAGMENTS property.
            /// </summary>
            get  
            {
                // Returns the stored reference itself, so changes made through it appear in the
                // next ToXml output.
                return m_SHORT_NAME_FRAGMENTS;
            }
            set  
            {
                // No check is made; assigning null drops SHORT-NAME-FRAGMENTS from the written
                // XML.
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        /// <summary>
        /// Written with tag and xsi type both VARIATION-POINT, after ANNOTATIONS and before
        /// BSW-BEHAVIOR-REF in the child order.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional VARIATION_POINT property.
            /// </summary>
            get  
            {
                return m_VARIATION_POINT;
            }
            set  
            {
                m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Written with the type name SWC-BSW-MAPPINGBSW-BEHAVIOR-REF, which is this property's
        /// class name with underscores turned into hyphens; the parser reads it back with that
        /// class.
        /// </summary>
        public SWC_BSW_MAPPINGBSW_BEHAVIOR_REF BSW_BEHAVIOR_REF  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional BSW_BEHAVIOR_REF property.
            /// </summary>
            get  
            {
                return m_BSW_BEHAVIOR_REF;
            }
            set  
            {
                m_BSW_BEHAVIOR_REF = value;
            }
        }
        /// <summary>
        /// Its ToXml gets only a tag and no type name, as do SHORT-NAME-FRAGMENTS, ANNOTATIONS and
        /// the two SYNCHRONIZED children.
        /// </summary>
        public SWC_BSW_MAPPINGRUNNABLE_MAPPINGS RUNNABLE_MAPPINGS  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional RUNNABLE_MAPPINGS property.
            /// </summary>
            get  
            {
                return m_RUNNABLE_MAPPINGS;
            }
            set  
            {
                m_RUNNABLE_MAPPINGS = value;
            }
        }
        /// <summary>
        /// Written and parsed after RUNNABLE-MAPPINGS and before SYNCHRONIZED-MODE-GROUPS.
        /// </summary>
        public SWC_BSW_MAPPINGSWC_BEHAVIOR_REF SWC_BEHAVIOR_REF  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional SWC_BEHAVIOR_REF property.
            /// </summary>
            get  
            {
                return m_SWC_BEHAVIOR_REF;
            }
            set  
            {
                m_SWC_BEHAVIOR_REF = value;
            }
        }
        /// <summary>
        /// Optional; it is left null when the parser does not find its start tag right after
        /// SWC-BEHAVIOR-REF.
        /// </summary>
        public SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS SYNCHRONIZED_MODE_GROUPS  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional SYNCHRONIZED_MODE_GROUPS property.
            /// </summary>
            get  
            {
                return m_SYNCHRONIZED_MODE_GROUPS;
            }
            set  
            {
                m_SYNCHRONIZED_MODE_GROUPS = value;
            }
        }
        /// <summary>
        /// The last child in both the writing and the reading order.
        /// </summary>
        public SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS SYNCHRONIZED_TRIGGERS  
        {
            //----------------------------------------------------------------
            //    F U N C T I O N   S H O R T   D E S C R I P T I O N
            //----------------------------------------------------------------
        
            /// <summary>
            /// Optional SYNCHRONIZED_TRIGGERS property.
            /// </summary>
            get  
            {
                return m_SYNCHRONIZED_TRIGGERS;
            }
            set  
            {
                m_SYNCHRONIZED_TRIGGERS = value;
            }
        }



        
        /// <summary>
        /// Writes whole instance to an XML string.
        /// </summary>
        /// <param name="sbXml">Where XML string parts are added.</param>
        /// <param name="sTag">XML tag.</param>
        /// <param name="sType">XSI:TYPE</param>
        /// <remarks>
        /// Attributes and members with NULL value are not written and therefore NOT part of the XML representation.
        /// </remarks>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) 
        {
            // The element is written first and the CRLF is appended after AppendEndTag has closed
            // it. This puts consecutive elements written through ToXml on their own lines, while
            // InternalToXml alone adds no trailing break.
            InternalToXml( sbXml, sTag, sType );
            sbXml.DirectAppend('\r', '\n');

        }

        /// <summary>
        /// Writes my part to XML string.
        /// </summary>
        /// <param name="sbXml">Where XML string parts are added.</param>
        /// <param name="sTag">Tag.</param>
        /// <param name="sType">XSI:TYPE</param>
        internal void InternalToXml( XmlStreamWriter sbXml, string sTag, string sType ) 
        {

            // Estimates the start tag and attribute text, reserving eight units per attribute
            // character. With sTag "SWC-BSW-MAPPING" (15), S and T null and UUID "abc", this gives
            // 5+15+5+0+5+0+8+24+15+12 = 89.
            var ll = 5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_UUID!=null ? m_UUID.Length*8 : 0)+15+12;
            // The reservation is made in one call before the direct appends. It covers only the
            // start tag, because the children are written by their own ToXml calls.
            sbXml.DirectEnsureCapacity( (uint)ll );
        
            sbXml.DirectAppend('<');
            sbXml.DirectAppend( sTag );
            // When the caller's expected type is already SWC-BSW-MAPPING, the xsi:type attribute
            // is omitted. Any other value, including null, makes the element declare
            // SWC-BSW-MAPPING explicitly.
            if( sType!="SWC-BSW-MAPPING" )
            {
                sbXml.DirectAppend(" xsi:type=\"SWC-BSW-MAPPING\"");
            }

            // Write attributes (IDENTIFIABLE).
            if( m_S!=null ) { sbXml.DirectAppend(" S=\""); sbXml.EscapedAppend( m_S ); sbXml.DirectAppend('"'); }
            if( m_T!=null ) { sbXml.DirectAppend(" T=\""); sbXml.EscapedAppend( m_T ); sbXml.DirectAppend('"'); }
            // Values go through EscapedAppend, while names and quotes go through DirectAppend. The
            // writing order S, T, UUID is fixed, but the parser accepts these attributes in any
            // order.
            if( m_UUID!=null ) { sbXml.DirectAppend(" UUID=\""); sbXml.EscapedAppend( m_UUID ); sbXml.DirectAppend('"'); }
            // The start tag is always closed with '>' and a line break, even with no children, so
            // the output never uses the empty-element form '/>'.
            sbXml.DirectAppend('>', '\r', '\n');

            // Write properties.
            if( m_SHORT_NAME!=null ) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");}
            // The child order here must match the order FromXmlInternal tests them in: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, VARIATION-POINT, BSW-BEHAVIOR-REF, RUNNABLE-MAPPINGS, SWC-BEHAVIOR-REF,
            // SYNCHRONIZED-MODE-GROUPS, SYNCHRONIZED-TRIGGERS.
            if( m_SHORT_NAME_FRAGMENTS!=null ) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");}
            if( m_LONG_NAME!=null ) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}
            if( m_DESC!=null ) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
            if( m_CATEGORY!=null ) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");}
            if( m_ADMIN_DATA!=null ) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");}
            if( m_INTRODUCTION!=null ) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
            if( m_ANNOTATIONS!=null ) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");}
            if( m_VARIATION_POINT!=null ) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");}
            if( m_BSW_BEHAVIOR_REF!=null ) { m_BSW_BEHAVIOR_REF.ToXml(sbXml, "BSW-BEHAVIOR-REF", "SWC-BSW-MAPPINGBSW-BEHAVIOR-REF");}
            if( m_RUNNABLE_MAPPINGS!=null ) { m_RUNNABLE_MAPPINGS.ToXml(sbXml, "RUNNABLE-MAPPINGS");}
            if( m_SWC_BEHAVIOR_REF!=null ) { m_SWC_BEHAVIOR_REF.ToXml(sbXml, "SWC-BEHAVIOR-REF", "SWC-BSW-MAPPINGSWC-BEHAVIOR-REF");}
            if( m_SYNCHRONIZED_MODE_GROUPS!=null ) { m_SYNCHRONIZED_MODE_GROUPS.ToXml(sbXml, "SYNCHRONIZED-MODE-GROUPS");}
            if( m_SYNCHRONIZED_TRIGGERS!=null ) { m_SYNCHRONIZED_TRIGGERS.ToXml(sbXml, "SYNCHRONIZED-TRIGGERS");}
            // Closes with the same sTag that opened the element.
            sbXml.AppendEndTag( sTag );
        }

        /// <summary>
        /// Instance from XML string.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        /// <exception cref="XmlScanException"> On any XML error.</exception>
        public static SWC_BSW_MAPPING FromXml( string sXml ) // SWC_BSW_MAPPING
        {
            // The scanner is created over the whole string with the root name SWC-BSW-MAPPING. The
            // using block disposes of it even when parsing throws XmlScanException.
            using (var s = new FromStream(sXml, "SWC-BSW-MAPPING", false))
            {
                SWC_BSW_MAPPING m;
                bool bScanEndTag;
                // The end-tag flag is received but not used here; the instance is returned once
                // its attributes and children have been read.
                m=FromXmlInternal(s, out bScanEndTag  );
                return m;
            }
        }


        /// <summary>
        /// Instance from XML string.
        /// </summary>
        /// <param name="s">Scanner positioned behind the tag name.</param>
        /// <param name="bScanEndTag">True when the element has content and an end tag.</param>
        /// <exception cref="XmlScanException"> On any XML error.</exception>
        internal static SWC_BSW_MAPPING FromXmlInternal( FromStream s, out bool bScanEndTag  ) // SWC_BSW_MAPPING
        {
            // Children that are not found stay null on this fresh instance.
            var Instance = new SWC_BSW_MAPPING();

            // These flags reject a second S, T or UUID attribute with CHILD_ARR_EXCEEDED, so each
            // attribute may appear at most once, in any order.
            var bS = false;
            var bT = false;
            var bUUID = false;

            while (true)
            {
                // Each pass tests for one known attribute or for the end of the start tag, and
                // otherwise skips one unknown attribute, for example an xsi:type.
                s.EatWhite();

                // Five characters is the length of the longest text tested in this loop, "UUID=",
                // so the IsAt calls here stay within what EnsureLeft has made available.
                s.EnsureLeft(5);

                // Tag is set to the name of each attribute before it is tested, and cleared again
                // after the loop.
                s.Tag="S";
                if ( IsAt(s, "S=") )
                {
                    // Moves past the two characters of "S=" so GetAttribute starts right after the
                    // equals sign.
                    s.pABC += 2;
                    // The position has already moved past "S=" when a duplicate is found, so the
                    // exception's Location points after the name.
                    if( bS ) throw new XmlScanException(Error.CHILD_ARR_EXCEEDED, "S", s.Location);
                    Instance.m_S = s.GetAttribute();
                    bS = true;
                }
                else
                {
                    s.Tag="T";
                    if ( IsAt(s, "T=") )
                    {
                        // Same handling as S: skip "T=", reject a repeat, read the value.
                        s.pABC += 2;
                        if( bT ) throw new XmlScanException(Error.CHILD_ARR_EXCEEDED, "T", s.Location);
                        Instance.m_T = s.GetAttribute();
                        bT = true;
                    }
                    else
                    {
                        s.Tag="UUID";
                        if ( IsAt(s, "UUID=") )
                        {
                            // Skips the five characters of "UUID=".
                            s.pABC += 5;
                            if( bUUID ) throw new XmlScanException(Error.CHILD_ARR_EXCEEDED, "UUID", s.Location);
                            Instance.m_UUID = s.GetAttribute();
                            bUUID=true;
                        }
                        else if ( IsAt(s, ">") || IsAt(s, "/>") )
                            break;
                        else
                            s.Skip();
                    }
                }
            }
            // Clears the attribute name set during the loop before the children are read.
            s.Tag=null;

            // The loop exits only at '>' or '/>'. A '>' means the element has content. Otherwise
            // IfVarEnd decides, and a false result means no children are read.
            bScanEndTag=true;

            if( IsAt(s, ">") )
                s.pABC++;
            else
                bScanEndTag = s.IfVarEnd();
                
            if( bScanEndTag )
            {
                s.EatWhite();
                // Each child block pushes its tag name on LvlStack at the next depth and pops it
                // afterwards, so the stack holds that name while the child parser runs.
                s.LvlStack[++s.depth]="" + "SHORT-NAME" + "";
                // Asks for one more character than the 11 of "<SHORT-NAME", which IsAt then
                // compares.
                s.EnsureLeft(12);

                // SHORT-NAME is the only required child, and NO_SUCH_TAG is thrown when it is not
                // next. Every later child is optional and stays null when its start tag is not at
                // the position.
                if ( IsAt(s, "<SHORT-NAME") && s.Allowed( 11) )
                {
                    // Advancing by the tag length leaves the scanner just behind the name, which
                    // is where IDENTIFIER.FromXmlInternal starts reading that element's
                    // attributes.
                    s.pABC += 11;
                    bool bScanEnd;
                    Instance.m_SHORT_NAME=IDENTIFIER.FromXmlInternal(s, out bScanEnd);
                    // A child with content must be followed by its closing tag. EnsureLeft(13)
                    // covers "</SHORT-NAME>", the 12 characters of "</SHORT-NAME" are checked and
                    // skipped, and the remaining one must be '>'. Otherwise NoEndTag or NoGT
                    // reports the error.
                    if( bScanEnd )
                    {
                        s.EnsureLeft(13);
                        if( !IsAt(s, "</SHORT-NAME") ) s.NoEndTag( "SHORT-NAME");
                        s.pABC += 12;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                else
                    throw new XmlScanException(Error.NO_SUCH_TAG, "SHORT-NAME", s.Location);

                // Pops the SHORT-NAME entry before the next child pushes its own entry at the same
                // depth.
                s.depth--;
                s.EatWhite();
                // The children are tested once each, strictly in this order, with no loop. A child
                // placed before one already read, or repeated, is not consumed here and remains at
                // the scanner position when the method returns.
                s.LvlStack[++s.depth]="" + "SHORT-NAME-FRAGMENTS" + "";
                s.EnsureLeft(22);

                if ( IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.Allowed( 21) )
                {
                    s.pABC += 21;
                    bool bScanEnd;
                    Instance.m_SHORT_NAME_FRAGMENTS=SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(23);
                        if( !IsAt(s, "</SHORT-NAME-FRAGMENTS") ) s.NoEndTag( "SHORT-NAME-FRAGMENTS");
                        s.pABC += 22;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "LONG-NAME" + "";
                s.EnsureLeft(11);

                if ( IsAt(s, "<LONG-NAME") && s.Allowed( 10) )
                {
                    s.pABC += 10;
                    bool bScanEnd;
                    // Read as MULTILANGUAGE_LONG_NAME, matching the type name
                    // MULTILANGUAGE-LONG-NAME used when writing.
                    Instance.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(12);
                        if( !IsAt(s, "</LONG-NAME") ) s.NoEndTag( "LONG-NAME");
                        s.pABC += 11;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "DESC" + "";
                s.EnsureLeft(6);

                // Every optional child follows the pattern of SHORT-NAME with lengths taken from
                // its tag. For DESC, "<DESC" is 5 characters, so EnsureLeft(6) comes before it,
                // and EnsureLeft(7) before "</DESC>".
                if ( IsAt(s, "<DESC") && s.Allowed( 5) )
                {
                    s.pABC += 5;
                    bool bScanEnd;
                    Instance.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(7);
                        if( !IsAt(s, "</DESC") ) s.NoEndTag( "DESC");
                        s.pABC += 6;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "CATEGORY" + "";
                s.EnsureLeft(10);

                if ( IsAt(s, "<CATEGORY") && s.Allowed( 9) )
                {
                    s.pABC += 9;
                    bool bScanEnd;
                    Instance.m_CATEGORY=CATEGORY_STRING.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(11);
                        if( !IsAt(s, "</CATEGORY") ) s.NoEndTag( "CATEGORY");
                        s.pABC += 10;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "ADMIN-DATA" + "";
                s.EnsureLeft(12);

                if ( IsAt(s, "<ADMIN-DATA") && s.Allowed( 11) )
                {
                    s.pABC += 11;
                    bool bScanEnd;
                    // ADMIN_DATA is named with its namespace here, as are ANNOTATIONS and
                    // VARIATION_POINT below.
                    Instance.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(13);
                        if( !IsAt(s, "</ADMIN-DATA") ) s.NoEndTag( "ADMIN-DATA");
                        s.pABC += 12;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "INTRODUCTION" + "";
                s.EnsureLeft(14);

                if ( IsAt(s, "<INTRODUCTION") && s.Allowed( 13) )
                {
                    s.pABC += 13;
                    bool bScanEnd;
                    Instance.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(15);
                        if( !IsAt(s, "</INTRODUCTION") ) s.NoEndTag( "INTRODUCTION");
                        s.pABC += 14;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "ANNOTATIONS" + "";
                s.EnsureLeft(13);

                if ( IsAt(s, "<ANNOTATIONS") && s.Allowed( 12) )
                {
                    s.pABC += 12;
                    bool bScanEnd;
                    Instance.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(14);
                        if( !IsAt(s, "</ANNOTATIONS") ) s.NoEndTag( "ANNOTATIONS");
                        s.pABC += 13;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "VARIATION-POINT" + "";
                s.EnsureLeft(17);

                if ( IsAt(s, "<VARIATION-POINT") && s.Allowed( 16) )
                {
                    s.pABC += 16;
                    bool bScanEnd;
                    // Fills the field behind the VARIATION_POINT property; left null when the
                    // element is absent.
                    Instance.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(18);
                        if( !IsAt(s, "</VARIATION-POINT") ) s.NoEndTag( "VARIATION-POINT");
                        s.pABC += 17;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "BSW-BEHAVIOR-REF" + "";
                s.EnsureLeft(18);

                if ( IsAt(s, "<BSW-BEHAVIOR-REF") && s.Allowed( 17) )
                {
                    s.pABC += 17;
                    bool bScanEnd;
                    // Reads the reference with the same class whose type name the writer puts into
                    // the xsi type.
                    Instance.m_BSW_BEHAVIOR_REF=SWC_BSW_MAPPINGBSW_BEHAVIOR_REF.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(19);
                        if( !IsAt(s, "</BSW-BEHAVIOR-REF") ) s.NoEndTag( "BSW-BEHAVIOR-REF");
                        s.pABC += 18;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "RUNNABLE-MAPPINGS" + "";
                s.EnsureLeft(19);

                if ( IsAt(s, "<RUNNABLE-MAPPINGS") && s.Allowed( 18) )
                {
                    s.pABC += 18;
                    bool bScanEnd;
                    // The child parser receives the scanner just after "<RUNNABLE-MAPPINGS" and
                    // reports through bScanEnd whether a closing tag must be checked here.
                    Instance.m_RUNNABLE_MAPPINGS=SWC_BSW_MAPPINGRUNNABLE_MAPPINGS.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(20);
                        if( !IsAt(s, "</RUNNABLE-MAPPINGS") ) s.NoEndTag( "RUNNABLE-MAPPINGS");
                        s.pABC += 19;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "SWC-BEHAVIOR-REF" + "";
                s.EnsureLeft(18);

                if ( IsAt(s, "<SWC-BEHAVIOR-REF") && s.Allowed( 17) )
                {
                    s.pABC += 17;
                    bool bScanEnd;
                    Instance.m_SWC_BEHAVIOR_REF=SWC_BSW_MAPPINGSWC_BEHAVIOR_REF.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(19);
                        if( !IsAt(s, "</SWC-BEHAVIOR-REF") ) s.NoEndTag( "SWC-BEHAVIOR-REF");
                        s.pABC += 18;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "SYNCHRONIZED-MODE-GROUPS" + "";
                s.EnsureLeft(26);

                // For "<SYNCHRONIZED-MODE-GROUPS" the start is 25 characters, 27 are ensured for
                // "</SYNCHRONIZED-MODE-GROUPS>", and 26 are skipped before the '>' check.
                if ( IsAt(s, "<SYNCHRONIZED-MODE-GROUPS") && s.Allowed( 25) )
                {
                    s.pABC += 25;
                    bool bScanEnd;
                    Instance.m_SYNCHRONIZED_MODE_GROUPS=SWC_BSW_MAPPINGSYNCHRONIZED_MODE_GROUPS.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(27);
                        if( !IsAt(s, "</SYNCHRONIZED-MODE-GROUPS") ) s.NoEndTag( "SYNCHRONIZED-MODE-GROUPS");
                        s.pABC += 26;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                s.depth--;
                s.EatWhite();
                s.LvlStack[++s.depth]="" + "SYNCHRONIZED-TRIGGERS" + "";
                s.EnsureLeft(23);

                if ( IsAt(s, "<SYNCHRONIZED-TRIGGERS") && s.Allowed( 22) )
                {
                    s.pABC += 22;
                    bool bScanEnd;
                    // The last optional child; when absent, the position is left unchanged apart
                    // from the white space already eaten.
                    Instance.m_SYNCHRONIZED_TRIGGERS=SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS.FromXmlInternal(s, out bScanEnd);
                    if( bScanEnd )
                    {
                        s.EnsureLeft(24);
                        if( !IsAt(s, "</SYNCHRONIZED-TRIGGERS") ) s.NoEndTag( "SYNCHRONIZED-TRIGGERS");
                        s.pABC += 23;

                        if( IsAt(s, ">") )
                            s.pABC++;
                        else
                            s.NoGT();
                    }
                }
                // After the last child, depth is back to its value on entry and trailing white
                // space is eaten. This element's own closing tag is left for the caller, which
                // bScanEndTag tells whether to expect.
                s.depth--;
                s.EatWhite();
            }
            else
                s.EatWhite();
                
            // When the element ended with '/>', the returned instance holds only the attributes
            // read above.
            return Instance;
        }

        /// <summary>
        /// Tells whether the scanned text continues with the given characters.
        /// </summary>
        /// <param name="s">Scanner.</param>
        /// <param name="sText">Expected characters at the current position.</param>
        private static unsafe bool IsAt( FromStream s, string sText )
        {
            // Reads the scanner buffer through a pointer with no bound check. Each caller must
            // first make at least sText.Length characters available through EnsureLeft, as every
            // call in FromXmlInternal does.
            char* p = s.Buffer + s.pABC;
            for( var i = 0; i < sText.Length; i++ )
            {
                // Stops at the first differing character; an empty sText returns true.
                if( p[i] != sText[i] ) return false;
            }
            return true;
        }
	
		/// <summary>
		/// Constructor.
		/// </summary>
		public SWC_BSW_MAPPING():base()
		{
		}
	}
}
