using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_g;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
using XmlScanner = global::Native.XmlStreamScanner;

    public class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS : ARIdentifiable {
        /// <summary>
        /// Scanner State: &lt;SHORT-NAME-FRAGMENTS&gt;
        /// </summary>
        protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Scanner State: &lt;VARIATION-POINT&gt;
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Scanner State: &lt;ACCESS-PERMISSION-REF&gt;
        /// </summary>
        protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        /// <summary>
        /// Scanner State: &lt;MEMORY-RANGE-REFS&gt;
        /// </summary>
        protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS m_MEMORY_RANGE_REFS;

        /// <summary>
        /// Scanner State: &lt;WRITE-CLASS-REF&gt;
        /// </summary>
        protected DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF m_WRITE_CLASS_REF;

        //---------------------
        // Public Properties
        //---------------------

        public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        public VARIATION_POINT VARIATION_POINT {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF {
            get => m_ACCESS_PERMISSION_REF;
            set => m_ACCESS_PERMISSION_REF = value;
        }

        public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS MEMORY_RANGE_REFS {
            get => m_MEMORY_RANGE_REFS;
            set => m_MEMORY_RANGE_REFS = value;
        }

        public DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF WRITE_CLASS_REF {
            get => m_WRITE_CLASS_REF;
            set => m_WRITE_CLASS_REF = value;
        }



        //---------------------
        // ToXml
        //---------------------

        /// <exception cref="ArgumentException" />
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="OutOfMemoryException" />
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) // Element: DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS, (AUTOSAR)
        {
            ToXmlBody( sbXml, sTag, sType );
            sbXml.Add( '\r', '\n' );
        }

        internal void ToXmlBody( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Scan constitutant length

            int iScanLen = 0;

            iScanLen += 5 + sTag.Length + 5; // Element: DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS
            if( m_S != null ) iScanLen += m_S.Length * 8;
            iScanLen += 5;
            if( m_T != null ) iScanLen += m_T.Length * 8;
            iScanLen += 8 + (m_UUID?.Length ?? 0) * 8; // Attribute: UUID
            iScanLen += 34;
            iScanLen += 12;


            // Write to buffer

            sbXml.SetWatermark(( uint )iScanLen );
            sbXml.Add( '<' );
            sbXml.Add( sTag );
            if( sType != "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS" ) sbXml.Add(" xsi:type=\"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS\"");
            if( m_S != null ) {
                sbXml.Add(" S=\"");
                sbXml.AddAttributeValue( m_S );
                sbXml.Add( '"' );
            }
            if( m_T != null ) {
                sbXml.Add(" T=\"");
                sbXml.AddAttributeValue( m_T );
                sbXml.Add( '"' );
            }
            if( m_UUID != null ) {
                sbXml.Add(" UUID=\"");
                sbXml.AddAttributeValue( m_UUID );
                sbXml.Add( '"' );
            }
            sbXml.Add( '>', '\r', '\n' );

            if( m_SHORT_NAME != null ) {
                m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            }
            if( m_SHORT_NAME_FRAGMENTS != null ) {
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            }
            if( m_LONG_NAME != null ) {
                m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            }
            if( m_DESC != null ) {
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            }
            if( m_CATEGORY != null ) {
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            }
            if( m_ADMIN_DATA != null ) {
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            }
            if( m_INTRODUCTION != null ) {
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            }
            if( m_ANNOTATIONS != null ) {
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            }
            if( m_VARIATION_POINT != null ) {
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
            }
            if( m_ACCESS_PERMISSION_REF != null ) {
                m_ACCESS_PERMISSION_REF.ToXml( sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSACCESS-PERMISSION-REF" );
            }
            if( m_MEMORY_RANGE_REFS != null ) {
                m_MEMORY_RANGE_REFS.ToXml( sbXml, "MEMORY-RANGE-REFS" );
            }
            if( m_WRITE_CLASS_REF != null ) {
                m_WRITE_CLASS_REF.ToXml( sbXml, "WRITE-CLASS-REF", "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSWRITE-CLASS-REF" );
            }

            sbXml.AddEndTag( sTag );
        }

        /// <summary>
        /// Restore object from XML
        /// </summary>
        /// <exception cref="ArgumentException" />
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="XmlScanException" />
        public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS FromXml( string sXml ) // Element: DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS, (AUTOSAR)
        {
            using( XmlScanner s = new XmlScanner( sXml, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS", false )) {
                return FromXml( s, out _ );
            }
        }

        /// <summary>
        /// Character at the given offset from the current scan position
        /// </summary>
        private static unsafe char CharAt( XmlScanner s, uint offset )
        {
            return (( char* )s.Buffer )[s.Pos + offset];
        }

        /// <summary>
        /// True if the text at the current scan position equals sText
        /// </summary>
        private static bool Match( XmlScanner s, string sText )
        {
            for( int n = 0; n < sText.Length; ++n ) {
                if( CharAt( s, ( uint )n ) != sText[n] ) return false;
            }
            return true;
        }

        /// <summary>
        /// Restore an object from XML
        /// </summary>
        /// <exception cref="ArgumentException" />
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="XmlScanException" />
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS FromXml( XmlScanner s, out bool bScanEndTag ) // Element: DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS
        {
            DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS obj = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS();
            bScanEndTag = false;

            bool bScan_S = false;
            bool bScan_T = false;
            bool bScan_UUID = false;


            // Scan Attributes

            for(; ; ) {
                s.SkipWhitespace();
                s.SetWatermark( 5 );

                s.State = "S";
                if( Match( s, "S=" )) {
                    s.Pos += 2u;
                    if( bScan_S ) throw new XmlScanException( Error.AttributeOccurance, "S", s.Context );
                    obj.m_S = s.Attribute();
                    bScan_S = true;
                    continue;
                }

                s.State = "T";
                if( Match( s, "T=" )) {
                    s.Pos += 2u;
                    if( bScan_T ) throw new XmlScanException( Error.AttributeOccurance, "T", s.Context );
                    obj.m_T = s.Attribute();
                    bScan_T = true;
                    continue;
                }

                s.State = "UUID";
                if( Match( s, "UUID=" )) {
                    s.Pos += 5u;
                    if( bScan_UUID ) throw new XmlScanException( Error.AttributeOccurance, "UUID", s.Context );
                    obj.m_UUID = s.Attribute();
                    bScan_UUID = true;
                    continue;
                }
                if( CharAt( s, 0u ) == '>' || Match( s, "/>" )) break;

                // Unexpected attribute found...
                s.SkipAttribute();
            }

            s.State = null;
            bScanEndTag = true;
            if( CharAt( s, 0u ) == '>' ) ++s.Pos;
            else bScanEndTag = s.TagCloseComplete();

            if( !bScanEndTag ) {
                s.SkipWhitespace();
                return obj;
            }

            // Scan child tags

            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "SHORT-NAME";
            s.SetWatermark( 12 );
            if( Match( s, "<SHORT-NAME" ) && s.IsNameEnd( 11u )) {
                s.Pos += 11u;

                // Required element <SHORT-NAME>

                obj.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 13 );
                    if( !Match( s, "</SHORT-NAME" ))
                        s.Error( "SHORT-NAME" );
                    s.Pos += 12u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else throw new XmlScanException( Error.MissingTag, "SHORT-NAME", s.Context );
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "SHORT-NAME-FRAGMENTS";
            s.SetWatermark( 22 );
            if( Match( s, "<SHORT-NAME-FRAGMENTS" ) && s.IsNameEnd( 21u )) {
                s.Pos += 21u;

                // Optional element <SHORT-NAME-FRAGMENTS>

                obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 23 );
                    if( !Match( s, "</SHORT-NAME-FRAGMENTS" ))
                        s.Error( "SHORT-NAME-FRAGMENTS" );
                    s.Pos += 22u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <SHORT-NAME-FRAGMENTS> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "LONG-NAME";
            s.SetWatermark( 11 );
            if( Match( s, "<LONG-NAME" ) && s.IsNameEnd( 10u )) {
                s.Pos += 10u;

                // Optional element <LONG-NAME>

                obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 12 );
                    if( !Match( s, "</LONG-NAME" ))
                        s.Error( "LONG-NAME" );
                    s.Pos += 11u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <LONG-NAME> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "DESC";
            s.SetWatermark( 6 );
            if( Match( s, "<DESC" ) && s.IsNameEnd( 5u )) {
                s.Pos += 5u;

                // Optional element <DESC>

                obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 7 );
                    if( !Match( s, "</DESC" )) {
                        s.Error( "DESC" );
                    }
                    s.Pos += 6u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <DESC> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "CATEGORY";
            s.SetWatermark( 10 );
            if( Match( s, "<CATEGORY" ) && s.IsNameEnd( 9u )) {
                s.Pos += 9u;

                // Optional element <CATEGORY>

                obj.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 11 );
                    if( !Match( s, "</CATEGORY" )) {
                        s.Error( "CATEGORY" );
                    }
                    s.Pos += 10u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <CATEGORY> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "ADMIN-DATA";
            s.SetWatermark( 12 );
            if( Match( s, "<ADMIN-DATA" ) && s.IsNameEnd( 11u )) {
                s.Pos += 11u;

                // Optional element <ADMIN-DATA>

                obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 13 );
                    if( !Match( s, "</ADMIN-DATA" ))
                        s.Error( "ADMIN-DATA" );
                    s.Pos += 12u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <ADMIN-DATA> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "INTRODUCTION";
            s.SetWatermark( 14 );
            if( Match( s, "<INTRODUCTION" ) && s.IsNameEnd( 13u )) {
                s.Pos += 13u;

                // Optional element <INTRODUCTION>

                obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 15 );
                    if( !Match( s, "</INTRODUCTION" ))
                        s.Error( "INTRODUCTION" );
                    s.Pos += 14u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <INTRODUCTION> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "ANNOTATIONS";
            s.SetWatermark( 13 );
            if( Match( s, "<ANNOTATIONS" ) && s.IsNameEnd( 12u )) {
                s.Pos += 12u;

                // Optional element <ANNOTATIONS>

                obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 14 );
                    if( !Match( s, "</ANNOTATIONS" ))
                        s.Error( "ANNOTATIONS" );
                    s.Pos += 13u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <ANNOTATIONS> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "VARIATION-POINT";
            s.SetWatermark( 17 );
            if( Match( s, "<VARIATION-POINT" ) && s.IsNameEnd( 16u )) {
                s.Pos += 16u;

                // Optional element <VARIATION-POINT>

                obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 18 );
                    if( !Match( s, "</VARIATION-POINT" ))
                        s.Error( "VARIATION-POINT" );
                    s.Pos += 17u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <VARIATION-POINT> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "ACCESS-PERMISSION-REF";
            s.SetWatermark( 23 );
            if( Match( s, "<ACCESS-PERMISSION-REF" ) && s.IsNameEnd( 22u )) {
                s.Pos += 22u;

                // Optional element <ACCESS-PERMISSION-REF>

                obj.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 24 );
                    if( !Match( s, "</ACCESS-PERMISSION-REF" ))
                        s.Error( "ACCESS-PERMISSION-REF" );
                    s.Pos += 23u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <ACCESS-PERMISSION-REF> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "MEMORY-RANGE-REFS";
            s.SetWatermark( 19 );
            if( Match( s, "<MEMORY-RANGE-REFS" ) && s.IsNameEnd( 18u )) {
                s.Pos += 18u;

                // Optional element <MEMORY-RANGE-REFS>

                obj.m_MEMORY_RANGE_REFS = DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFS.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 20 );
                    if( !Match( s, "</MEMORY-RANGE-REFS" ))
                        s.Error( "MEMORY-RANGE-REFS" );
                    s.Pos += 19u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <MEMORY-RANGE-REFS> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();
            ++s.DictDepth;
            s.DictPath[s.DictDepth] = "WRITE-CLASS-REF";
            s.SetWatermark( 17 );
            if( Match( s, "<WRITE-CLASS-REF" ) && s.IsNameEnd( 16u )) {
                s.Pos += 16u;

                // Optional element <WRITE-CLASS-REF>

                obj.m_WRITE_CLASS_REF = DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF.FromXml( s, out bool b );
                if( b ) {
                    s.SetWatermark( 18 );
                    if( !Match( s, "</WRITE-CLASS-REF" ))
                        s.Error( "WRITE-CLASS-REF" );
                    s.Pos += 17u;

                    if( CharAt( s, 0u ) == '>' ) ++s.Pos;
                    else s.TagClose();
                } else {
                    // Nothing parsed (yet) and no error.
                }
            } else {
                // Optional element <WRITE-CLASS-REF> not found, skip...
            }
            --s.DictDepth;
            s.SkipWhitespace();

            return obj;
        }
    }
}
