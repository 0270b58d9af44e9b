/*
 * Serialises and parses an element made of repeated TRANSMISSION-MODE-CONDITION children. WriteXml
 * frames the non-null items, each written by its own ToXml, between this element's start and end
 * tags. ReadXml expects the scanner just after the element's name and repeatedly matches a child
 * start tag, calls the item type's ReadXml and then checks the child's end tag. Depth and TagStack
 * on the shared scanner are raised around that loop and restored after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;



namespace ValreRex.ASLL

{
    public  partial class TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS

    {

       /// <summary>
       /// Left null when there are no children, which WriteXml and ReadXml both handle.
       /// </summary>
       protected System.Collections.Generic.List<TRANSMISSION_MODE_CONDITION> m_TRANSMISSION_MODE_CONDITION;

       public System.Collections.Generic.List<TRANSMISSION_MODE_CONDITION> TRANSMISSION_MODE_CONDITION

       {

            set { m_TRANSMISSION_MODE_CONDITION = value; }

            get { return m_TRANSMISSION_MODE_CONDITION; }

       }

        public void ToXml( XmlStreamWriter sbXml , string sTag )

        {

            WriteXml( sbXml , sTag );

            // Ends the written element with CR LF.
            sbXml.Append( '\r' , '\n' );

        }

        internal void WriteXml( XmlStreamWriter sbXml , string sTag )

        {

            // The tag length plus five, which is 33 for a 28-character tag.
            int nEndTagTextLength = 5 + sTag.Length ;

            sbXml.Reallocate( (uint)nEndTagTextLength );

            sbXml.Append('<'  );

            sbXml.Append(sTag       );

            sbXml.Append('>' , '\r' , '\n');



            if ( m_TRANSMISSION_MODE_CONDITION != null )  

            {

                 foreach (TRANSMISSION_MODE_CONDITION erv in m_TRANSMISSION_MODE_CONDITION)

                 {

                     // Null items are skipped and do not appear in the output.
                     if ( erv != null )  

                     {

                         erv.ToXml(  sbXml , "TRANSMISSION-MODE-CONDITION" , "TRANSMISSION-MODE-CONDITION"  );

                     }

                }

            }

            sbXml.AppendEndTag( sTag );

        }

        public static TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS FromXml( string sXml  )

        {

            // The scanner is disposed on return or on an exception, and the returned end-tag flag
            // is ignored.
            using( XmlScanner  s = new XmlScanner ( sXml , "TRANSMISSION-MODE-CONDITIONS" , false ) )

            {

                bool bScanEndTag ;

                return  ReadXml( s , out bScanEndTag ) ;

            }

        }

        /// <summary>
        /// Position must be just past this element's tag name. bScanEndTag reports to the caller
        /// whether this element's closing tag remains to be consumed.
        /// </summary>
        unsafe internal static TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS ReadXml( XmlScanner  s , out bool bScanEndTag )

        {

            TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS  msg = new TRANSMISSION_MODE_DECLARATIONTRANSMISSION_MODE_CONDITIONS();

            bScanEndTag = true ;

            // A '>' means there are no attributes; otherwise SkipAttributesUntilTagEnd skips them,
            // and when it returns false no children are read.
            if ( s.Data  [ s.Position ] == '>' )

            {

                 s.Position ++ ;

            }

            else

            {

                 bScanEndTag  = s.SkipAttributesUntilTagEnd() ;

            }



            if (  bScanEndTag )

            {

                     s.Depth ++ ;

                     // The child name is kept at this depth while nested readers run, and it is
                     // popped after the loop.
                     s.TagStack[ s.Depth ]  = "TRANSMISSION-MODE-CONDITION"; 

                     while (true)

                     {

                          s.SkipWhitespace();

                          s.Reallocate(29);

                          // The constant-difference reads, ORed together, cover offsets 0 to 27
                          // and give zero only on a full match, and IsTagNameEnd(28) must hold
                          // after them. Otherwise the loop ends with Position unchanged.
                          if (s.Data[s.Position] != 60

                           || s.Data[s.Position+1] != 84 

                           || ( *(long*)&s.Data[ s.Position+1] - 21955327361679444L
                                    | *(long*)&s.Data[ s.Position+5] - 23362736604643411L
                                    | *(long*)&s.Data[ s.Position+9] - 21955387490631763L
                                    | *(long*)&s.Data[ s.Position+13] - 19140637723787309L
                                    | *(long*)&s.Data[ s.Position+17] - 22236810925899845L
                                    | *(long*)&s.Data[ s.Position+21] - 23644211580764238L
                                    | *(int *)&s.Data[ s.Position+25] - 5177417l
                                    | (long)*(short*)&s.Data[ s.Position+27] - 78 )  != 0l 

                           || !s.IsTagNameEnd(28) )

                          {

                              break;

                          }

                          // Skips the 28 matched elements so the child's ReadXml starts after its
                          // name.
                          s.Position += 28 ;

                       if ( msg.m_TRANSMISSION_MODE_CONDITION == null )  

                       {

                            msg.m_TRANSMISSION_MODE_CONDITION = new System.Collections.Generic.List<TRANSMISSION_MODE_CONDITION>();

                       }

                       bool bScanEndTag0 ;

                       // The list is created on the first child, and the child reader reports
                       // whether its end tag is still pending.
                       msg.m_TRANSMISSION_MODE_CONDITION.Add( ValreRex.ASLL.TRANSMISSION_MODE_CONDITION.ReadXml (s, out bScanEndTag0 )  );

                       if ( bScanEndTag0 )

                       {

                              s.Reallocate(30);

                              // Checks offsets 0 to 40 of the closing tag after reserving 30
                              // units. A mismatch throws, naming the child tag.
                              if (    ( *(int *)&s.Data[ s.Position ] - 3080252l
                                      | *(long*)&s.Data[ s.Position +2] - 21955327361679444L
                                      | *(long*)&s.Data[ s.Position +6] - 23362736604643411L
                                      | *(long*)&s.Data[ s.Position +10] - 21955387490631763L
                                      | *(long*)&s.Data[ s.Position +14] - 19140637723787309L
                                      | *(long*)&s.Data[ s.Position +18] - 22236810925899845L
                                      | *(long*)&s.Data[ s.Position +22] - 23644211580764238L
                                      | *(int *)&s.Data[ s.Position +26] - 5177417l
                                      | (long)*(short*)&s.Data[ s.Position+28] - 78 )  != 0l )

                              {

                                    s.ThrowEndTagExpected( "TRANSMISSION-MODE-CONDITION" ) ;

                              }

                              s.Position += 29 ;

                              // After the 29 elements, a '>' is consumed; anything else is left to
                              // SkipToTagClose.
                              if ( s.Data [ s.Position ] == '>'  )

                              {

                                   s.Position ++ ;

                              }

                              else

                              {

                                   s.SkipToTagClose();

                              }

                       }



                     }

                     if ( msg.m_TRANSMISSION_MODE_CONDITION != null) 

                     {

                           // Trims capacity to the number of children actually read.
                           msg.m_TRANSMISSION_MODE_CONDITION.TrimExcess();

                     }

                     s.Depth -- ;

                     // Restores the depth pushed before the loop and leaves Position on the next
                     // token.
                     s.SkipWhitespace();



            }

            else

            {

                    s.SkipWhitespace();

            }







            return msg;

        }///eof function

    }

}
