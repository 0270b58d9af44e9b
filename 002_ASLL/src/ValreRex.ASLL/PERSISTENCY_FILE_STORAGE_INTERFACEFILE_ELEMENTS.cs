/*
 * Serializes and parses an XML element that holds a list of PERSISTENCY-FILE-ELEMENT children.
 * ToXml and WriteXml write the start tag, each non-null child through the child's own ToXml, then
 * the end tag. FromXml wraps the string in a scanner and hands it to ReadXml, which works on the
 * scanner's raw character pointer, shared scan index and end-tag stack. ReadXml expects the
 * scanner to sit just past this element's tag name, and it leaves the scanner after the last child
 * it recognises.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;    // For ReadOnlyCollection<T>
using System.Text;                       // For StringBuilder
using System.Text.RegularExpressions;    // For Regex
using ValreRex.Xml.Helper ;



namespace ValreRex.ASLL
{
    public  partial class PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS
    {

        /// <summary>
        /// Null until ReadXml finds a first child, so a parsed element with no children leaves this
        /// null rather than empty.
        /// </summary>
        protected List<PERSISTENCY_FILE_ELEMENT> m_PERSISTENCY_FILE_ELEMENT ;

        public  List<PERSISTENCY_FILE_ELEMENT> PERSISTENCY_FILE_ELEMENT
        {
            get { return m_PERSISTENCY_FILE_ELEMENT ; }
            set { m_PERSISTENCY_FILE_ELEMENT = value ; }
        }

// ----------------------------------------------------------------------------
        public  void ToXml( XmlStreamWriter sbXml 
                          , string  sTag ) 
        {
            RuntimeGuard.Check() ;
            this.WriteXml ( sbXml, sTag  ) ;
            // WriteXml stops after the end tag, so a parent can call it directly; only this public
            // entry point adds a trailing CRLF.
            sbXml.append( '\r', '\n') ;
        }

        internal void WriteXml ( XmlStreamWriter sbXml, string  sTag  )
        {
          // Five plus the tag length covers '<', the name, '>' and CRLF, so one capacity request
          // covers the whole start tag.
          int iBytesNeed = 5 
                         + sTag.Length ;
          sbXml.ensureCapacity ((uint) iBytesNeed) ;
          sbXml.append( '<') ;
          sbXml.append( sTag ) ;
          sbXml.append( '>', '\r', '\n') ;

          // With a null list the output is just the start and end tags; null entries inside the
          // list are skipped rather than written as empty elements.
          if (m_PERSISTENCY_FILE_ELEMENT != null)
          foreach (PERSISTENCY_FILE_ELEMENT oPERSISTENCY_FILE_ELEMENT in m_PERSISTENCY_FILE_ELEMENT)
          {
            if (oPERSISTENCY_FILE_ELEMENT != null)
            {
              oPERSISTENCY_FILE_ELEMENT.ToXml ( sbXml 
                                  , "PERSISTENCY-FILE-ELEMENT" 
                                  , "PERSISTENCY-FILE-ELEMENT" ) ;
            }
          }
          sbXml.appendEndTag( sTag ) ;
        }

 //----------------------------------------------------------------------------
    public static PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS FromXml( string sXml )
        {
          RuntimeGuard.Check() ;
          PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS ;

          XmlStreamReader xr = new XmlStreamReader (sXml, "FILE-ELEMENTS", false )  ;
          using (xr)
          {
            // The end-tag flag is discarded because no enclosing element exists whose end tag
            // would need scanning.
            oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS = PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.ReadXml (xr, out bool DontCare) ;
          }
          return oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS;
        }
// ----------------------------------------------------------------------------
        // Static 
        internal unsafe static PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS ReadXml(XmlStreamReader xr, out bool bScanEndTag )
        {
          PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS  oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS = new PERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS()  ;
          bScanEndTag = true ;
          // First analyze the STARTTAG. There may be attributes.



          if ( *(xr.m_sxml + xr.m_iScan)  ==  '>' )
          {
            // A '>' right after the name means no attributes, and bScanEndTag stays true, so child
            // content and an end tag are expected.
            xr.m_iScan++ ;
          }
          else
          {
            // If we are here then there were attributes.
            bScanEndTag = xr.ScanAttributes_() ;
          }



          // When ScanAttributes_ reports false, no children are read and only whitespace is
          // skipped.
          if (bScanEndTag)
          {
            // Push the ENDTAG parameter onto our tag scan stack.
            // It will be checked in different routines.
            xr.m_iEndTagStackIndex++ ;
            xr.m_EndTagStack[xr.m_iEndTagStackIndex] = (string) "PERSISTENCY-FILE-ELEMENT" ;

            // Each pass reads one child; the loop ends at the first tag that is not a matching
            // child start tag, including this element's own end tag, which the caller then
            // consumes.
            while (true)
            {
              // Skip over leading CRLF (and any whitespace) in front of the STARTTAG.
              xr.SkipWhitespace_();
              // Requested before the comparisons, which read 25 positions of the start tag plus
              // the one position that IsTagNameEnd(25) checks.
              xr.ensureCapacity ( 26 ) ;


              // Each 64-bit read minus its constant is zero only on an exact match, and OR-ing the
              // differences gives zero only when every chunk matches. IsTagNameEnd(25) rejects a
              // longer name that merely shares this prefix.
              if ( *(xr.m_sxml + xr.m_iScan) != '<' || *(xr.m_sxml + xr.m_iScan + 1) != 'P' /* Search for <P   */
                 || ( /* LONG Comparison <PERSISTENCY-FILE-ELEMENT */
                   (*(long*) (xr.m_sxml + xr.m_iScan + 1)  - (long) 23362775258824784 )
                 | (*(long*) (xr.m_sxml + xr.m_iScan + 5)  - (long) 19422134175727689 )
                 | (*(long*) (xr.m_sxml + xr.m_iScan + 9)  - (long) 12666756208459854 )
                 | (*(long*) (xr.m_sxml + xr.m_iScan + 13) - (long) 19422099815333958 )
                 | (*(long*) (xr.m_sxml + xr.m_iScan + 17) - (long) 19422099815071789 )
                 | (*(long*) (xr.m_sxml + xr.m_iScan + 21) - (long) 23644233055666253 )
                    ) != 0 || !xr.IsTagNameEnd ( 25 )
                 )
              {
                // Not found.
                // We are done. We found the next STARTTAG for a different element.
                break ;
              }

              // Skip over <PERSISTENCY-FILE-ELEMENT
              xr.m_iScan += 25 ;

              // The list is created lazily, so the property stays null unless at least one child
              // is found.
              if(oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.m_PERSISTENCY_FILE_ELEMENT == null) 
                oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.m_PERSISTENCY_FILE_ELEMENT = new List<PERSISTENCY_FILE_ELEMENT>();
              // The child's ReadXml reads its attributes and content and reports through bScanTag
              // whether an end tag must follow.
              oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.m_PERSISTENCY_FILE_ELEMENT.Add( global::ValreRex.ASLL.PERSISTENCY_FILE_ELEMENT.ReadXml(xr, out bool bScanTag)) ;

              // When bScanTag is false, the child had no separate end tag, so nothing more is
              // consumed for it.
              if (bScanTag)
              {
                // The element had content, so its ENDTAG follows.

                xr.ensureCapacity ( 27 ) ;

                // Report a mismatched ENDTAG.
                if ( ( (long) (*(uint*) (xr.m_sxml + xr.m_iScan) - 3080252u) /* Search for </   */
                     /* LONG Comparison </PERSISTENCY-FILE-ELEMENT */
                   | (*(long*) (xr.m_sxml + xr.m_iScan + 2)  - (long) 23362775258824784 )
                   | (*(long*) (xr.m_sxml + xr.m_iScan + 6)  - (long) 19422134175727689 )
                   | (*(long*) (xr.m_sxml + xr.m_iScan + 10) - (long) 12666756208459854 )
                   | (*(long*) (xr.m_sxml + xr.m_iScan + 14) - (long) 19422099815333958 )
                   | (*(long*) (xr.m_sxml + xr.m_iScan + 18) - (long) 19422099815071789 )
                   | (*(long*) (xr.m_sxml + xr.m_iScan + 22) - (long) 23644233055666253 )
                      ) != 0 
                   )
                  xr.EndTag_( (string) "PERSISTENCY-FILE-ELEMENT") ;

                // Skip over tag </PERSISTENCY-FILE-ELEMENT
                xr.m_iScan += 26 ;

                // Check for trailing '>'
                if ( *(xr.m_sxml + xr.m_iScan) == '>' )
                    xr.m_iScan++ ;
                else
                    xr.GetLastChar_();
              }

            } // Loop back up to grab the next PERSISTENCY-FILE-ELEMENT tag

            // Capacity is shrunk to the final count once no more children will be added.
            if (oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.m_PERSISTENCY_FILE_ELEMENT != null) 
                 oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS.m_PERSISTENCY_FILE_ELEMENT.TrimExcess();
            // Pop the ENDTAG from our tag stack.
            xr.m_iEndTagStackIndex-- ;

            // Skip trailing whitespace.
            xr.SkipWhitespace_()  ;

          }
          else
          {
            // Skip trailing whitespace.
            xr.SkipWhitespace_()  ;

          }

          // Returned even with no children and no list, so callers must allow the property to be
          // null.
          return oPERSISTENCY_FILE_STORAGE_INTERFACEFILE_ELEMENTS  ;
        }
// ----------------------------------------------------------------------------

    } ;
}
