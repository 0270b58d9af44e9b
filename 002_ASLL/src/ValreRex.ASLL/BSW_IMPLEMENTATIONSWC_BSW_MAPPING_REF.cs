/*
 * Writes and reads a reference element whose DEST attribute holds a mapping subtype enum, with
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX and a text body in Value.
 * Writing goes ToXml → ToXmlElement, which sizes the buffer, writes attributes in a fixed order
 * and closes the tag. ToXml then appends CRLF. Parsing goes FromXml → end_FromXml, which loops
 * over attribute names and compares raw scanner data against packed constants. That loop rejects
 * duplicates, skips unknown names, requires DEST, and finally reads the body into Value.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF: ARRefBase
    {
      /// <summary>
      /// Destination subtype. It must be present when parsing, and when writing it is used as an
      /// index into the mapping subtype name list.
      /// </summary>
      protected SWC_BSW_MAPPING__SUBTYPES_ENUM m_DEST;

      public SWC_BSW_MAPPING__SUBTYPES_ENUM DEST
        {
          set {  m_DEST=value; }
         get { return m_DEST;  }
      }

      /// <summary>
      /// Body text of the element, written escaped. When it is null, the element has an empty body.
      /// </summary>
      protected string m_Value;

      public string Value
        {
         set {  m_Value=value; }
         get { return m_Value;  }
       }

      /// <summary>
      /// Adds CRLF after the element. ToXmlElement itself writes no line break, so nested callers
      /// can use it directly.
      /// </summary>
      public override void ToXml( XmlStreamWriter sbXml, String sTag, String sType  )
       {
            BaseObject.NeedsDevelopmentCode();
            ToXmlElement( sbXml, sTag, sType );

            sbXml.Write( '\r', '\n' );
      }


       internal override void  ToXmlElement( XmlStreamWriter sbXml, String sTag, String sType )
        {
       	 // Estimated length: fixed text for the tag, xsi:type and each attribute, plus 8 per
       	 // character of each non-null string to allow for escaping. For example, with sTag "X" and
       	 // all strings null: 5+1+8+15+5+5+8+19+9+37+12 = 124.
       	 int iSize
       	 	= 5 + sTag.Length						//<sTag
       	 	+ 8 + 15							// xsi:type="..."
       	 	+ 5 + ( m_S != null ? m_S.Length * 8 : 0 )            	// S="m_S"
       	 	+ 5 + ( m_T != null ? m_T.Length * 8 : 0 )            	// T="m_T"
       	 	+ 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 )            	// BASE="m_BASE"
       	 	+ 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 )            	// BLUEPRINT-VALUE="m_BLUEPRINT_VALUE"
       	 	+ 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 )            	// INDEX="m_INDEX"
       	 	+ 37 + 12							//  >...</defref>\n
       	 	;

            // Space is reserved once, before any character is written.
            sbXml.Check( (UInt32)iSize );

            sbXml.Write( '<');
            sbXml.Write( sTag);

            // The type annotation appears only when sType names a different type.
            if ( sType != "BSW-IMPLEMENTATIONSWC-BSW-MAPPING-REF" )
            sbXml.Write( " xsi:type=\"BSW-IMPLEMENTATIONSWC-BSW-MAPPING-REF\"" );

            // DEST is always emitted. Its name is looked up only when the enum value is below 1;
            // any other value produces an empty DEST="".
            sbXml.Write( " DEST=\""  );
            	if ( (int)m_DEST < 1 )
                        sbXml.WriteItem( ASLLSTRINGS.SWCBSWMAPPINGSUBTYPESItems[ (int)m_DEST ] );

            sbXml.Write( '"' );
            	// Optional attributes are emitted only when non-null, each escaped inside double
            	// quotes.
            	if ( m_S != null )
            	{ sbXml.Write(" S=\"");
            	  sbXml.WriteEscaped( m_S );
            	  sbXml.Write('"');
            	}
            	if ( m_T != null )
            	{ sbXml.Write(" T=\"");
            	  sbXml.WriteEscaped( m_T );
            	  sbXml.Write('"');
            	}
            	if ( m_BASE != null )
            	{
            		sbXml.Write(" BASE=\"");
            	  sbXml.WriteEscaped( m_BASE );
            	  sbXml.Write('"');

            	}
            	if ( m_BLUEPRINT_VALUE != null )
            	{
            		sbXml.Write(" BLUEPRINT-VALUE=\"");
            	   sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
            	  sbXml.Write('"');

            	}
            	if ( m_INDEX != null )
            	{
            		sbXml.Write(" INDEX=\"");
            	   sbXml.WriteEscaped( m_INDEX );
            	  sbXml.Write('"');

            	}

            sbXml.Write( '>'  );


            // A null Value writes nothing, so the end tag directly follows '>'.
            if ( m_Value != null )
            sbXml.WriteEscaped(  m_Value );
            sbXml.WriteEndTag( sTag );
        }

        /// <summary>
        /// Parse from Xml
        /// </summary>
        public static BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF FromXml( string sXml )
        {
            BaseObject.NeedsDevelopmentCode();
            // The scanner is created for this element name and disposed when parsing ends. The
            // end-tag flag from end_FromXml is not used here.
            using ( Scanner s = new Scanner( sXml,  "SWC-BSW-MAPPING-REF",  false ) )
            {  bool bUnused; return BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF.end_FromXml( s, out bUnused );   }
        }


        /// <summary> Scan from xml </summary>
        internal static BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF  end_FromXml( Scanner s, out bool bScanEndTag )
    {
       // Reads attributes from the scanner's current position, builds the object and then consumes
       // the body. bScanEndTag reports which path was taken.
       BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF aObj
       	= new BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF();
        // One flag per attribute, so a repeated attribute raises DuplicatedElement instead of
        // silently overwriting the first value.
        bool bDEST = false;
        bool bS = false;
        bool bT = false;
        bool bBASE = false;
        bool bBLUEPRINT_VALUE = false;
        bool bINDEX = false;
        while( true )
        {
            // Advances to the next character and makes sure 16 are readable, which is enough for
            // the longest name comparison below.
            s.UnpackNextChar();
            s.Check( 16 );

            s.CurControl = "DEST";
            // Matching checks one character cheaply and then ORs the differences between packed
            // reads and constants; only an exact match gives zero. iDelta then moves past the
            // matched text.
            if (    s.Ushorts( s.iDelta +1 ) == 'E'    && ( s.Longs( s.iDelta )  -  23644254530502724 | (long)(   (uint) (s.Ushorts( s.iDelta +4) -61))   ) ==0  )
              {
                        s.iDelta +=5;
                        if ( bDEST ) throw new XmlScanException( Error.DuplicatedElement, "DEST", s.sSrc );
                        // The attribute value is looked up in the mapping subtype name list, and
                        // its position is cast to the enum.
                        aObj.m_DEST  =	(SWC_BSW_MAPPING__SUBTYPES_ENUM)s.peekEnumFromList( ASLLSTRINGS.SWCBSWMAPPINGSUBTYPESItems ) ;
                        bDEST = true;
            }
            else
            {

                s.CurControl = "S";
                // S and T each fit in one 32-bit comparison, and iDelta advances 2 on a match.
                if (    s.Uints( s.iDelta )  ==  3997779u   )
                {
                        s.iDelta +=2;
                        if ( bS ) throw new XmlScanException( Error.DuplicatedElement, "S", s.sSrc );
                        aObj.m_S =  s.getString( );
                        bS = true;
                    }
                else
                {

                    s.CurControl = "T";
                    if (    s.Uints( s.iDelta )  ==  3997780u   )
                    {
                        s.iDelta +=2;
                        if ( bT ) throw new XmlScanException( Error.DuplicatedElement, "T", s.sSrc );
                        aObj.m_T =  s.getString( );
                        bT = true;
                    }
                    else
                    {

                        s.CurControl = "BASE";
                        if (    s.Ushorts( s.iDelta +1 ) == 'A'    && ( s.Longs( s.iDelta )  -  19422129879580738   | (long)(   (uint) (s.Ushorts( s.iDelta +4) -61))   ) ==0  )
                        {
                            s.iDelta +=5;
                            if ( bBASE ) throw new XmlScanException( Error.DuplicatedElement, "BASE", s.sSrc );
                            aObj.m_BASE =  s.getString( );
                            bBASE = true;
                        }
                        else
                        {

                            s.CurControl = "BLUEPRINT-VALUE";
                            // The longest name needs four 64-bit comparisons and moves the cursor
                            // 16 characters.
                            if (    s.Ushorts( s.iDelta +1 ) == 'L'    && (     s.Longs( s.iDelta ) - 19422138470236226
                                                                      | s.Longs( s.iDelta +4 )-21955361721417808
                                                                      | s.Longs( s.iDelta +8 )-18296242856329300
                                                                      | s.Longs( s.iDelta +12 )-17170269937664076)   ==0  )
                            {
                                s.iDelta +=16;
                                if ( bBLUEPRINT_VALUE ) throw new XmlScanException( Error.DuplicatedElement, "BLUEPRINT-VALUE", s.sSrc );
                                aObj.m_BLUEPRINT_VALUE =  s.getString( );
                                bBLUEPRINT_VALUE = true;
                            }
                            else
                            {

                                s.CurControl = "INDEX";
                                if (    s.Ushorts( s.iDelta +1 ) == 'N'    && (     s.Longs( s.iDelta ) -   19422065455923273
                                                                          | (long)( s.Uints( s.iDelta +4 )  -  3997784u ))   ==0  )
                                {
                                    s.iDelta +=6;
                                    if ( bINDEX ) throw new XmlScanException( Error.DuplicatedElement, "INDEX", s.sSrc );
                                    aObj.m_INDEX =  s.getString( );
                                    bINDEX = true;
                                }
                                else
                                {

            		                   // When no name matches, '>' or '/>' ends the loop; any
            		                   // other text is flushed as an unrecognised attribute.
            		                   if (   s.Ushorts( s.iDelta) == '>'
                                      ||  (s.Ushorts( s.iDelta) == '/'  && s.Ushorts( s.iDelta+1) == '>') )
                                        break;


                                    s.FlushDontUnderstoodTagname();
                                } // else

                            } // else

                        } // else

                    } // .. else
                 } // else

            } // else
		} // while
     s.CurControl = null;

    // The missing-DEST check runs only after all attributes have been read.
    if ( !bDEST )	throw new XmlScanException( Error.MissingRequiredElement, "BSW-IMPLEMENTATIONSWC-BSW-MAPPING-REF", s.sSrc );

       	bScanEndTag = true;
    	// A plain '>' means a body follows; otherwise Find_TagNotTheOneIwant sets bScanEndTag.
    	if (  s.Ushorts( s.iDelta) == '>') s.iDelta++;
    	else bScanEndTag = s.Find_TagNotTheOneIwant();
        if ( bScanEndTag  ) 	// if current char is<
        {
            String a =   	  s.PeekNextTagName() ;
        			// Value joins the next tag name with the content collected after it.
        			aObj.m_Value =  a + s.GetContentAfterUnknownTag()  ;
            s.UnpackNextChar();
        }
       else  s.UnpackNextChar();
        return aObj;
}
	}
}
