/*
 * Writes and reads one SERVER-COM-SPEC XML element, made of the attributes S and T and up to five
 * optional child elements held in the protected fields. WriteXml writes the start tag and
 * attributes, then each non-null child by calling that child's own ToXml, then the end tag. The
 * internal FromXml expects the scanner to sit just after the element's tag name. It reads the
 * attributes and then tries each child in one fixed order, matching tag names by comparing raw
 * buffer memory with fixed integer constants. The scanner's Position, ElementDepth and ElementPath
 * are shared state that every step advances, and this element's own end tag is left to the caller,
 * as the out flag reports.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVER_COM_SPEC;
#pragma warning disable
using System;
using ValreRex.Xml.Helper;
 
namespace ValreRex.ASLL
{
	public partial class SERVER_COM_SPEC : ARObjectBase
	{
		/// <summary>
		/// A null field means the child element is absent: WriteXml skips it, and FromXml leaves it
		/// null when the matching tag is not found at its place in the order.
		/// </summary>
		protected SERVER_COM_SPECGETTER_REF m_GETTER_REF;
		protected SERVER_COM_SPECOPERATION_REF m_OPERATION_REF;
		protected POSITIVE_INTEGER m_QUEUE_LENGTH;
		protected SERVER_COM_SPECSETTER_REF m_SETTER_REF;
		protected SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS m_TRANSFORMATION_COM_SPEC_PROPSS;

        public SERVER_COM_SPECGETTER_REF GETTER_REF {
            get {
                return m_GETTER_REF;
            }
            set {
                m_GETTER_REF = value;
            }
        }
        public SERVER_COM_SPECOPERATION_REF OPERATION_REF {
            get {
                return m_OPERATION_REF;
            }
            set {
                m_OPERATION_REF = value;
            }
        }
        public POSITIVE_INTEGER QUEUE_LENGTH {
            get {
                return m_QUEUE_LENGTH;
            }
            set {
                m_QUEUE_LENGTH = value;
            }
        }
        public SERVER_COM_SPECSETTER_REF SETTER_REF {
            get {
                return m_SETTER_REF;
            }
            set {
                m_SETTER_REF = value;
            }
        }
        public SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS TRANSFORMATION_COM_SPEC_PROPSS {
            get {
                return m_TRANSFORMATION_COM_SPEC_PROPSS;
            }
            set {
                m_TRANSFORMATION_COM_SPEC_PROPSS = value;
            }
        }
        /// <summary>
        /// Writes the element through WriteXml and then ends the line, so that the next sibling
        /// starts on a fresh line.
        /// </summary>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
		{
			this.WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes, the children and the end tag in that order.
		/// Children come out in the same order that FromXml expects them, so output written here
		/// can be read back by FromXml.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{ 
			// Estimates the size of the start tag only, because the children grow the writer
			// themselves. For sTag "SERVER-COM-SPEC" (15 characters) with S and T both null:
			// 5+15+5+0+5+0+15+12 = 57. If S has 3 characters, its term adds 3*8 = 24, for a total
			// of 81.
			int sc = 5 +
			         sTag.Length + 
			          5 +
			         ( ( m_S != null ) ? ( m_S.Length * 8 ) : 0 )+
			          5 +
			         ( ( m_T != null ) ? ( m_T.Length * 8 ) : 0 )+
			          15 +
			          12;
			sbXml.EnsureCapacity( (uint) sc );
			
			sbXml.Append( '<');
			sbXml.Append( sTag);
			// An xsi:type attribute is added only when the caller's expected type name differs
			// from this class's name, so a plain SERVER-COM-SPEC slot gets no type attribute.
			if ( sType !=  "SERVER-COM-SPEC" ) 
				sbXml.Append( " xsi:type=\"SERVER-COM-SPEC\"");
			
			// Attribute values go through AppendEscaped so that their content cannot break the
			// quoting. A null value writes no attribute at all, which FromXml reads back as null.
			if ( m_S != null) {
				sbXml.Append( " S=\"");
				sbXml.AppendEscaped( m_S);
				sbXml.Append( '"');
			}
			if ( m_T != null) {
				sbXml.Append( " T=\"");
				sbXml.AppendEscaped( m_T);
				sbXml.Append( '"');
			}
			// The start tag is always written in its open form with a line break, even when no
			// child is present. Self-closing output is never produced here.
			sbXml.Append( '>', '\r', '\n');
			

            if ( m_GETTER_REF != null) 
				 m_GETTER_REF.ToXml (sbXml, "GETTER-REF", "SERVER-COM-SPECGETTER-REF");
			if ( m_OPERATION_REF != null) 
				 m_OPERATION_REF.ToXml (sbXml, "OPERATION-REF", "SERVER-COM-SPECOPERATION-REF");
			if ( m_QUEUE_LENGTH != null) 
				 m_QUEUE_LENGTH.ToXml (sbXml, "QUEUE-LENGTH", "POSITIVE-INTEGER");
			if ( m_SETTER_REF != null) 
				 m_SETTER_REF.ToXml (sbXml, "SETTER-REF", "SERVER-COM-SPECSETTER-REF");
			if ( m_TRANSFORMATION_COM_SPEC_PROPSS != null) 
				 m_TRANSFORMATION_COM_SPEC_PROPSS.ToXml (sbXml, "TRANSFORMATION-COM-SPEC-PROPSS");
				
			sbXml.AppendEndTag( sTag );
			
		}
		
		/// <summary>
		/// Parses a standalone XML string whose root element must be SERVER-COM-SPEC. The scanner
		/// is disposed when parsing ends, and the end-tag flag returned by the inner FromXml is
		/// only received here.
		/// </summary>
		public static unsafe SERVER_COM_SPEC FromXml(string sXml)
        {
          
          using (XmlScanner objXml = new XmlScanner(sXml,"SERVER-COM-SPEC",false))
          {
           bool bSE;
            return FromXml(objXml, out bSE);
          }
        }
        
        /// <summary>
        /// Reads attributes until the start tag closes, then reads the children if the tag is not
        /// self-closing. When bScanEndTag is true, the caller must read this element's end tag, as
        /// this method does for each child below. A repeated S or T attribute throws
        /// XmlScanException.
        /// </summary>
        internal static unsafe SERVER_COM_SPEC FromXml(XmlScanner s, out bool bScanEndTag)
        {
          
          SERVER_COM_SPEC objRet = new SERVER_COM_SPEC(); 
            
          // These flags catch a second occurrence of the same attribute within one start tag.
          bool bDoS = false;
          bool bDoT = false;
          
          while ( true) {
          
            s.SkipWhitespace();
            
            // The check below reads two buffer units as a single uint, so at least two units must
            // be available first.
            s.EnsureAvailable(2);  
                
            s.CurrentAttribute =  "S";
            // When the two units at Position equal the constant, the scanner steps past them and
            // reads the attribute value. A repeat of S throws instead of overwriting the first
            // value.
            if (*((uint*)((s.Buffer + s.Position))) ==  0x3D0053u) {
                s.Position += 2;
                if (bDoS) 
                    throw new XmlScanException (Error.DataTypeDoNotSupportRecurrance , "S", s.Location);               
                  
                objRet.m_S = s.ReadAttributeValue();
                bDoS = true;
            }
            else {
			
            // T is only tried when S did not match. Each pass of the loop handles at most one
            // attribute.
            s.CurrentAttribute =  "T";
            if (*((uint*)((s.Buffer + s.Position))) ==  0x3D0054u) {
                s.Position += 2;
                if (bDoT) 
                    throw new XmlScanException (Error.DataTypeDoNotSupportRecurrance , "T", s.Location);               
                  
                objRet.m_T = s.ReadAttributeValue();
                bDoT = true;
            }
            else {
              // The loop ends at '>' or '/>', leaving Position on that character. Any other
              // attribute is skipped by SkipAttribute, so unknown attributes do not stop parsing.
              if (((ushort*)(s.Buffer + s.Position))[0] == '>' || (((ushort*)(s.Buffer + s.Position))[0] == '/' && ((ushort*)(s.Buffer + s.Position + 1))[0] == '>'))
               break;
            else 
               s.SkipAttribute();
               
            }
            }
          }
          // Clears the attribute context, because the child parsing below no longer concerns an
          // attribute.
          s.CurrentAttribute = null;
          bScanEndTag = true;
          // A plain '>' means children may follow. Otherwise ReadStartTagEnd handles the rest of
          // the tag, and its result decides whether children and an end tag are read.
          if (((ushort*)(s.Buffer + s.Position))[0] == '>') {
              s.Position++;    
          } else {
              bScanEndTag = s.ReadStartTagEnd(); 
          }
                                           
          // Each child below follows one pattern: raise ElementDepth and record the expected tag
          // name in ElementPath, try to match the start tag, parse it, check its end tag, then
          // lower the depth again. An absent or out-of-order child is not matched and is left for
          // the caller's scanner to meet.
          if (  bScanEndTag ) {
                 s.SkipWhitespace();               
                 s.ElementDepth++;
                 s.ElementPath[s.ElementDepth] = "GETTER-REF";
                 // The reads below reach units 0 to 10 (the long at +5 covers units 5 to 8, and
                 // the uint at +9 covers 9 and 10), and IsTagNameEnd(11) looks at unit 11, so 12
                 // units are requested.
                 s.EnsureAvailable(12);  
                 if (((ushort*)((s.Buffer + s.Position)))[0] == '<' 
                                                  && ((ushort*)((s.Buffer + s.Position)))[1] == 'G'
                                                  && *((long *)((s.Buffer + s.Position + 1))) == 23644258825470023
                                                  && *((long *)((s.Buffer + s.Position + 5))) == 23081141369176133
                                                  && *((uint *)((s.Buffer + s.Position + 9))) == 4587589u
                                                  && s.IsTagNameEnd(11u)
                                                  
                   ) {
                    // Steps past the 11 matched units, so the child's FromXml starts just after
                    // its tag name, in the same state this method expects.
                    s.Position += 11;
                    bool bVerVer;            
                    objRet.m_GETTER_REF = SERVER_COM_SPECGETTER_REF.FromXml(s, out bVerVer);              
                    // The end tag is checked only when the child reports that one follows. A
                    // self-closing child leaves bVerVer false and has no end tag to check.
                    if ( bVerVer) {
                    
                    s.EnsureAvailable(13);
                    // Each part is subtracted from its expected constant and the differences are
                    // ORed together, so the result is zero only when every part matches. The
                    // start-tag constants appear again here, shifted one unit later, after a
                    // different first pair of units.
                    if ( ( ( *((uint *)((s.Buffer + s.Position))) - 3080252u)
                                         | *((long *)((s.Buffer + s.Position + 2))) - 23644258825470023
                                         | *((long *)((s.Buffer + s.Position + 6))) - 23081141369176133
                                         | ( *((uint *)((s.Buffer + s.Position + 10))) - 4587589u)) != 0L) {  
                                                             
                                               s.ThrowUnexpectedEndTag("GETTER-REF");
                                               }
  
                                                                                 
                      // Steps past the 12 units just checked. A '>' is then consumed directly, and
                      // anything else before it, such as whitespace, is skipped by SkipToTagEnd.
                      s.Position += 12;   
                                
                      if (((ushort*)(s.Buffer + s.Position))[0] == '>') {
                          s.Position++;    
                      }  else {
                          s.SkipToTagEnd();
                      }
                      
                    }
                }
                 // Restores the depth whether or not the child was present, so each child slot
                 // starts again from this element's depth.
                 s.ElementDepth--;               
                 s.SkipWhitespace();               
                 s.ElementDepth++;
                 s.ElementPath[s.ElementDepth] = "OPERATION-REF";
                 // Same pattern for OPERATION-REF: the reads reach unit 13 and IsTagNameEnd(14)
                 // checks unit 14, so 15 units are needed.
                 s.EnsureAvailable(15);  
                 if (((ushort*)((s.Buffer + s.Position)))[0] == '<' 
                                                  && ((ushort*)((s.Buffer + s.Position)))[1] == 'O'
                                                  && *((long *)((s.Buffer + s.Position + 1))) == 23081244448260175
                                                  && *((long *)((s.Buffer + s.Position + 5))) == 22236836698259521
                                                  && *((long *)((s.Buffer + s.Position + 9))) == 19422125583302734
                                                  && *((ushort *)((s.Buffer + s.Position + 13))) == 'F'
                                                  && s.IsTagNameEnd(14u)
                                                  
                   ) {
                    s.Position += 14;
                    bool bVerVer;            
                    objRet.m_OPERATION_REF = SERVER_COM_SPECOPERATION_REF.FromXml(s, out bVerVer);              
                    if ( bVerVer) {
                    
                    s.EnsureAvailable(16);
                    // The last term compares one ushort unit with 70. Here too, any nonzero
                    // difference means the end tag does not belong to the child just parsed.
                    if ( ( ( *((uint *)((s.Buffer + s.Position))) - 3080252u)
                                         | *((long *)((s.Buffer + s.Position + 2))) - 23081244448260175
                                         | *((long *)((s.Buffer + s.Position + 6))) - 22236836698259521
                                         | *((long *)((s.Buffer + s.Position + 10))) - 19422125583302734
                                         | ( *((ushort *)((s.Buffer + s.Position + 14))) - 70)) != 0L) {  
                                                             
                                               s.ThrowUnexpectedEndTag("OPERATION-REF");
                                               }
  
                                                                                 
                      s.Position += 15;   
                                
                      if (((ushort*)(s.Buffer + s.Position))[0] == '>') {
                          s.Position++;    
                      }  else {
                          s.SkipToTagEnd();
                      }
                      
                    }
                }
                 s.ElementDepth--;               
                 s.SkipWhitespace();               
                 s.ElementDepth++;
                 s.ElementPath[s.ElementDepth] = "QUEUE-LENGTH";
                 // The reads for QUEUE-LENGTH reach unit 12 (the long at +9 covers units 9 to 12),
                 // and IsTagNameEnd(13) checks unit 13, so 14 units are requested.
                 s.EnsureAvailable(14);  
                 if (((ushort*)((s.Buffer + s.Position)))[0] == '<' 
                                                  && ((ushort*)((s.Buffer + s.Position)))[1] == 'Q'
                                                  && *((long *)((s.Buffer + s.Position + 1))) == 23925669378719825
                                                  && *((long *)((s.Buffer + s.Position + 5))) == 19422099813498949
                                                  && *((long *)((s.Buffer + s.Position + 9))) == 20266559105073230
                                                  && s.IsTagNameEnd(13u)
                                                  
                   ) {
                    s.Position += 13;
                    bool bVerVer;            
                    // QUEUE-LENGTH is parsed by the shared POSITIVE_INTEGER type, not by a type
                    // specific to this element.
                    objRet.m_QUEUE_LENGTH = POSITIVE_INTEGER.FromXml(s, out bVerVer);              
                    if ( bVerVer) {
                    
                    s.EnsureAvailable(15);
                    if ( ( ( *((uint *)((s.Buffer + s.Position))) - 3080252u)
                                         | *((long *)((s.Buffer + s.Position + 2))) - 23925669378719825
                                         | *((long *)((s.Buffer + s.Position + 6))) - 19422099813498949
                                         | *((long *)((s.Buffer + s.Position + 10))) - 20266559105073230) != 0L) {  
                                                             
                                               s.ThrowUnexpectedEndTag("QUEUE-LENGTH");
                                               }
  
                                                                                 
                      s.Position += 14;   
                                
                      if (((ushort*)(s.Buffer + s.Position))[0] == '>') {
                          s.Position++;    
                      }  else {
                          s.SkipToTagEnd();
                      }
                      
                    }
                }
                 s.ElementDepth--;               
                 s.SkipWhitespace();               
                 s.ElementDepth++;
                 s.ElementPath[s.ElementDepth] = "SETTER-REF";
                 // SETTER-REF uses the same layout as GETTER-REF: only the first long and the
                 // letter after '<' differ, while the constants at +5 and +9 are identical.
                 s.EnsureAvailable(12);  
                 if (((ushort*)((s.Buffer + s.Position)))[0] == '<' 
                                                  && ((ushort*)((s.Buffer + s.Position)))[1] == 'S'
                                                  && *((long *)((s.Buffer + s.Position + 1))) == 23644258825470035
                                                  && *((long *)((s.Buffer + s.Position + 5))) == 23081141369176133
                                                  && *((uint *)((s.Buffer + s.Position + 9))) == 4587589u
                                                  && s.IsTagNameEnd(11u)
                                                  
                   ) {
                    s.Position += 11;
                    bool bVerVer;            
                    objRet.m_SETTER_REF = SERVER_COM_SPECSETTER_REF.FromXml(s, out bVerVer);              
                    if ( bVerVer) {
                    
                    s.EnsureAvailable(13);
                    if ( ( ( *((uint *)((s.Buffer + s.Position))) - 3080252u)
                                         | *((long *)((s.Buffer + s.Position + 2))) - 23644258825470035
                                         | *((long *)((s.Buffer + s.Position + 6))) - 23081141369176133
                                         | ( *((uint *)((s.Buffer + s.Position + 10))) - 4587589u)) != 0L) {  
                                                             
                                               s.ThrowUnexpectedEndTag("SETTER-REF");
                                               }
  
                                                                                 
                      s.Position += 12;   
                                
                      if (((ushort*)(s.Buffer + s.Position))[0] == '>') {
                          s.Position++;    
                      }  else {
                          s.SkipToTagEnd();
                      }
                      
                    }
                }
                 s.ElementDepth--;               
                 s.SkipWhitespace();               
                 s.ElementDepth++;
                 s.ElementPath[s.ElementDepth] = "TRANSFORMATION-COM-SPEC-PROPSS";
                 // The longest tag name here: the eight longs and the final uint cover units 1 to
                 // 30, and IsTagNameEnd(31) checks unit 31, so 32 units are requested.
                 s.EnsureAvailable(32);  
                 if (((ushort*)((s.Buffer + s.Position)))[0] == '<' 
                                                  && ((ushort*)((s.Buffer + s.Position)))[1] == 'T'
                                                  && *((long *)((s.Buffer + s.Position + 1))) == 21955327361679444
                                                  && *((long *)((s.Buffer + s.Position + 5))) == 23081287397277779
                                                  && *((long *)((s.Buffer + s.Position + 9))) == 20548034081390669
                                                  && *((long *)((s.Buffer + s.Position + 13))) == 18859016718254159
                                                  && *((long *)((s.Buffer + s.Position + 17))) == 23362616345559119
                                                  && *((long *)((s.Buffer + s.Position + 21))) == 12666661719310416
                                                  && *((long *)((s.Buffer + s.Position + 25))) == 22518337444642896
                                                  && *((uint *)((s.Buffer + s.Position + 29))) == 5439571u
                                                  && s.IsTagNameEnd(31u)
                                                  
                   ) {
                    s.Position += 31;
                    bool bVerVer;            
                    objRet.m_TRANSFORMATION_COM_SPEC_PROPSS = SERVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.FromXml(s, out bVerVer);              
                    if ( bVerVer) {
                    
                    s.EnsureAvailable(33);
                    if ( ( ( *((uint *)((s.Buffer + s.Position))) - 3080252u)
                                         | *((long *)((s.Buffer + s.Position + 2))) - 21955327361679444
                                         | *((long *)((s.Buffer + s.Position + 6))) - 23081287397277779
                                         | *((long *)((s.Buffer + s.Position + 10))) - 20548034081390669
                                         | *((long *)((s.Buffer + s.Position + 14))) - 18859016718254159
                                         | *((long *)((s.Buffer + s.Position + 18))) - 23362616345559119
                                         | *((long *)((s.Buffer + s.Position + 22))) - 12666661719310416
                                         | *((long *)((s.Buffer + s.Position + 26))) - 22518337444642896
                                         | ( *((uint *)((s.Buffer + s.Position + 30))) - 5439571u)) != 0L) {  
                                                             
                                               s.ThrowUnexpectedEndTag("TRANSFORMATION-COM-SPEC-PROPSS");
                                               }
  
                                                                                 
                      // Steps past 32 units, one more than the 31 matched for the start tag,
                      // because the end tag's leading pair takes one unit more than the single
                      // '<'.
                      s.Position += 32;   
                                
                      if (((ushort*)(s.Buffer + s.Position))[0] == '>') {
                          s.Position++;    
                      }  else {
                          s.SkipToTagEnd();
                      }
                      
                    }
                }
                 // After the last child, the whitespace before this element's end tag is skipped
                 // so that the caller finds the tag right at Position.
                 s.ElementDepth--;               
                 s.SkipWhitespace();               
                
          } else { 
                 // A self-closing start tag leaves no children to read, so only the whitespace
                 // after it is skipped.
                 s.SkipWhitespace();
          } 
          // The children that were not found stay null, and so do S and T if their attributes were
          // missing.
          return objRet;
        }
    }	
}
