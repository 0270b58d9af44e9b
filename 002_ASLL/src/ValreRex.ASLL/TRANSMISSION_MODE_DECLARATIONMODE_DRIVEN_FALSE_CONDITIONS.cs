/*
 * Converts an element holding repeated MODE-DRIVEN-TRANSMISSION-MODE-CONDITION children between an
 * object and XML text. WriteXml emits the start tag, then each non-null item through the item's
 * own ToXml, then the end tag. ReadXml is reached through FromXml or a parent reader. It loops
 * calling the item type's ReadXml and checks each child's closing tag itself. Along the way it
 * shares the scanner's Position, Depth and TagStack with those nested readers.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;



namespace ValreRex.ASLL

{
    public  partial class TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS

    {

       /// <summary>
       /// Stays null until a child is read or the property is set, so both readers and writers test
       /// it for null.
       /// </summary>
       protected System.Collections.Generic.List<MODE_DRIVEN_TRANSMISSION_MODE_CONDITION> m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION;

       public System.Collections.Generic.List<MODE_DRIVEN_TRANSMISSION_MODE_CONDITION> MODE_DRIVEN_TRANSMISSION_MODE_CONDITION

       {

            set { m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION = value; }

            get { return m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION; }

       }

        /// <summary>
        /// Adds CR LF after the element so the next output starts on a new line.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml , string sTag )

        {

            WriteXml( sbXml , sTag );

            sbXml.Append( '\r' , '\n' );

        }

        internal void WriteXml( XmlStreamWriter sbXml , string sTag )

        {

            // Requests room of the tag length plus five, so a 28-character tag asks for 33.
            int nEndTagTextLength = 5 + sTag.Length ;

            sbXml.Reallocate( (uint)nEndTagTextLength );

            sbXml.Append('<'  );

            sbXml.Append(sTag       );

            sbXml.Append('>' , '\r' , '\n');



            if ( m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION != null )  

            {

                 foreach (MODE_DRIVEN_TRANSMISSION_MODE_CONDITION erv in m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION)

                 {

                     // Null entries are skipped, so they do not survive a write-then-read round
                     // trip.
                     if ( erv != null )  

                     {

                         erv.ToXml(  sbXml , "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION" , "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION"  );

                     }

                }

            }

            sbXml.AppendEndTag( sTag );

        }

        public static TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS FromXml( string sXml  )

        {

            // The scanner is disposed when ReadXml returns or throws, and the flag saying whether
            // an end tag follows is dropped here.
            using( XmlScanner  s = new XmlScanner ( sXml , "MODE-DRIVEN-FALSE-CONDITIONS" , false ) )

            {

                bool bScanEndTag ;

                return  ReadXml( s , out bScanEndTag ) ;

            }

        }

        /// <summary>
        /// Expects Position just past this element's tag name. It never reads its own closing tag:
        /// bScanEndTag tells the caller whether one follows. When it is false, the object comes
        /// back with a null list and Depth is unchanged.
        /// </summary>
        unsafe internal static TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS ReadXml( XmlScanner  s , out bool bScanEndTag )

        {

            TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS  msg = new TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS();

            bScanEndTag = true ;

            // A bare '>' means no attributes. Otherwise SkipAttributesUntilTagEnd passes over
            // them, and its result decides whether content follows.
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

                     // The child name is recorded at the raised depth while nested readers run,
                     // and it is popped after the loop.
                     s.Depth ++ ;

                     s.TagStack[ s.Depth ]  = "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION"; 

                     while (true)

                     {

                          s.SkipWhitespace();

                          s.Reallocate(41);

                          // Each wide read takes four elements per long and subtracts a fixed
                          // constant; the differences are ORed, so the result is zero only if
                          // every read matches. The span covers offsets 0 to 39, and
                          // IsTagNameEnd(40) keeps a longer name sharing that span from matching.
                          // A mismatch ends the loop without moving Position.
                          if (s.Data[s.Position] != 60

                           || s.Data[s.Position+1] != 77 

                           || ( *(long*)&s.Data[ s.Position+1] - 19422065455988813L
                                    | *(long*)&s.Data[ s.Position+5] - 20548025491652653L
                                    | *(long*)&s.Data[ s.Position+9] - 12666708963950678L
                                    | *(long*)&s.Data[ s.Position+13] - 21955327361679444L
                                    | *(long*)&s.Data[ s.Position+17] - 23362736604643411L
                                    | *(long*)&s.Data[ s.Position+21] - 21955387490631763L
                                    | *(long*)&s.Data[ s.Position+25] - 19140637723787309L
                                    | *(long*)&s.Data[ s.Position+29] - 22236810925899845L    
                                    | *(long*)&s.Data[ s.Position+33] - 23644211580764238L    
                                    | *(int *)&s.Data[ s.Position+37] - 5177417l     
                                    | (long)*(short*)&s.Data[ s.Position+39] - 78 )  != 0l 

                           || !s.IsTagNameEnd(40) )  

                          {

                              break;

                          }

                          s.Position += 40 ;

                       // The list is created on the first match, so an element with no children
                       // keeps it null.
                       if ( msg.m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION == null )  

                       {

                            msg.m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION = new System.Collections.Generic.List<MODE_DRIVEN_TRANSMISSION_MODE_CONDITION>();

                       }

                       bool bScanEndTag0 ;

                       msg.m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION.Add( ValreRex.ASLL.MODE_DRIVEN_TRANSMISSION_MODE_CONDITION.ReadXml (s, out bScanEndTag0 )  );

                       // The closing tag is checked and consumed here only when the child reported
                       // that one is still pending.
                       if ( bScanEndTag0 )

                       {

                              s.Reallocate(42);

                              // Uses the same comparison over offsets 0 to 40. 42 is reserved
                              // because the element after the name is tested below. A mismatch
                              // throws, naming the child tag.
                              if (    ( *(int *)&s.Data[ s.Position ] - 3080252l
                                      | *(long*)&s.Data[ s.Position +2] - 19422065455988813L
                                      | *(long*)&s.Data[ s.Position +6] - 20548025491652653L
                                      | *(long*)&s.Data[ s.Position +10] - 12666708963950678L
                                      | *(long*)&s.Data[ s.Position +14] - 21955327361679444L
                                      | *(long*)&s.Data[ s.Position +18] - 23362736604643411L
                                      | *(long*)&s.Data[ s.Position +22] - 21955387490631763L
                                      | *(long*)&s.Data[ s.Position +26] - 19140637723787309L
                                      | *(long*)&s.Data[ s.Position +30] - 22236810925899845L    
                                      | *(long*)&s.Data[ s.Position +34] - 23644211580764238L    
                                      | *(int *)&s.Data[ s.Position +38] - 5177417l     
                                      | (long)*(short*)&s.Data[ s.Position+40] - 78 )  != 0l )

                              {

                                    s.ThrowEndTagExpected( "MODE-DRIVEN-TRANSMISSION-MODE-CONDITION" ) ;

                              }

                              // Once past the name, a '>' is consumed directly and anything else
                              // goes to SkipToTagClose.
                              s.Position += 41 ;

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

                     if ( msg.m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION != null) 

                     {

                           msg.m_MODE_DRIVEN_TRANSMISSION_MODE_CONDITION.TrimExcess();

                     }

                     // Whitespace is skipped so that Position rests on the next token for the
                     // caller.
                     s.Depth -- ;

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
