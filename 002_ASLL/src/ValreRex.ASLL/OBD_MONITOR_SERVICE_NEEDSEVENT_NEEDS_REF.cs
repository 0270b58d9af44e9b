/*
 * Turns a reference from OBD monitor service needs to a diagnostic event needs element into XML,
 * and reads it back from XML. ToXml and its internal helper write a start tag with the required
 * DEST attribute, any optional attributes that are set, and the reference text as content. FromXml
 * opens a scanner over a string and hands it to FromXml1. FromXml1 reads the attributes in any
 * order, rejects duplicates, requires DEST, and then reads the element text into Value. Both
 * public entry points first call StringArrayBuilder.ReferenceCountIncrement.
 */
using ValreRex.Xml.Dialects.File_OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Reference from the service needs of an OBD monitor to a diagnostic event needs element.
/// </summary>
public partial class OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF : ARRefBase /* Rule 99,100 */
{
		/// <summary>
		/// Reference target ECU in target addressing scenario.
		/// </summary>
		protected DIAGNOSTIC_EVENT_NEEDS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Relative Reference (AUTOSAR 4)
		/// </summary>
		protected string m_Value;

	#region Public Properties  
		/// <summary>
		/// Get/Set Reference target ECU in target addressing scenario.
		/// </summary>
		public DIAGNOSTIC_EVENT_NEEDS__SUBTYPES_ENUM DEST
		{
          get
          {
              return m_DEST ;
          }
          set
          {
          
              m_DEST = value;
          }
		} // DEST

		/// <summary>
		/// Get/Set Relative Reference (AUTOSAR 4)
		/// </summary>
		public string Value
		{
          get
          {
              return m_Value ;
          }
          set
          {
              m_Value = value;
          }
		} // Value

	#endregion // Public Properties



// XPath : IDENTCAND
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
		    StringArrayBuilder.ReferenceCountIncrement();

			// The helper writes the whole element and its end tag; only this public path adds the
			// trailing CR LF.
			this.OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF_ToXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' ); 
		} // ToXml

		internal void OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF_ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{

			 // Space is estimated before writing: fixed overhead plus the tag length, plus 8 bytes
			 // per character of each non-null optional attribute. For a tag "EVENT-NEEDS-REF" (15
			 // characters) with no optional attributes this gives (5+15+8)+22+5+5+8+19+9+40+12 =
			 // 148. Fields such as m_S, m_T and m_INDEX are not declared in this part of the
			 // class.
			 int iSize = ((5+sTag.Length+8)+22) // <OBD-MONITOR-SERVICE-NEEDSEVENT-NEEDS-REF
				+5+(this.m_S!=null?(this.m_S.Length*8):0)
				+5+(this.m_T!=null?(this.m_T.Length*8):0)
				+8+(this.m_BASE!=null?(this.m_BASE.Length*8):0)
				+19+(this.m_BLUEPRINT_VALUE!=null?(this.m_BLUEPRINT_VALUE.Length*8):0)
				+9+(this.m_INDEX!=null?(this.m_INDEX.Length*8):0)
				+40+12;

			sbXml.InitRemainingBytes((uint)iSize);
            sbXml.Append( '<' ); 
            sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's type name differs from this
			// element's own type name.
			if ((sType!="OBD-MONITOR-SERVICE-NEEDSEVENT-NEEDS-REF"))
			{
				sbXml.Append(" xsi:type=\"OBD-MONITOR-SERVICE-NEEDSEVENT-NEEDS-REF\"");
	 		}
			// DEST is always written, even if empty, because the reader rejects an element that
			// lacks it.
			sbXml.Append(" DEST=\"");
                if ((int)m_DEST<1)
                     sbXml.AppendEnumValue(EnumStrings.DIAGNOSTIC_EVENT_NEEDS__SUBTYPES[((int)m_DEST)]);
                sbXml.Append( '\"' ); 
             // Each optional attribute is written only when its field is non-null, and its value
             // is escaped. A null field is left out entirely rather than written as an empty
             // attribute.
             if ( null != m_S )
             {  
			sbXml.Append(" S=\"");  
			sbXml.AppendEscaped(m_S); 
                sbXml.Append( '\"' ); 
            }  
             if ( null != m_T )
             {  
			sbXml.Append(" T=\"");  
			sbXml.AppendEscaped(m_T); 
                sbXml.Append( '\"' ); 
            }  
             if ( null != m_BASE )
             {  
			sbXml.Append(" BASE=\"");  
			sbXml.AppendEscaped(m_BASE); 
                sbXml.Append( '\"' ); 
            }  
             if ( null != m_BLUEPRINT_VALUE )
             {  
			sbXml.Append(" BLUEPRINT-VALUE=\"");  
			sbXml.AppendEscaped(m_BLUEPRINT_VALUE); 
                sbXml.Append( '\"' ); 
            }  
             if ( null != m_INDEX )
             {  
			sbXml.Append(" INDEX=\"");  
			sbXml.AppendEscaped(m_INDEX); 
                sbXml.Append( '\"' ); 
            } 
            sbXml.Append( '>' ); 
			// A null Value produces an empty element body. An end tag is still written.
			if (m_Value !=null )
			{
			    sbXml.AppendEscaped(m_Value);
			}

            sbXml.AppendEndTag(sTag);
		} // OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF_ToXml


        public static OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF FromXml(string sXml)
        {
		    StringArrayBuilder.ReferenceCountIncrement();

            // The scanner is disposed when the using block ends. The end-tag flag from FromXml1 is
            // not needed here and is dropped.
            using (global::Native.XmlStreamScanner scNode = new global::Native.XmlStreamScanner(sXml, "EVENT-NEEDS-REF", false))
                { 
                bool bScanEndTag;
                OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF tmp = OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF_FromXml1(scNode, out bScanEndTag);
                return tmp; 
             }
		}// FromXml



		internal static unsafe OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF_FromXml1(global::Native.XmlStreamScanner sc, out bool bScanEndTag)
		{

			OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF result = new OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF();
			// These flags let the loop reject an attribute that appears twice, and let the code
			// after the loop check that DEST was present.
			bool DEST_Exists= false;
			bool S_Exists= false;
			bool T_Exists= false;
			bool BASE_Exists= false;
			bool BLUEPRINT_VALUE_Exists= false;
			bool INDEX_Exists= false;

			// Each pass tests the bytes at the scan position against each known attribute in turn.
			// So attributes may appear in any order, and anything unrecognized is skipped until
			// '>' or "/>" ends the start tag.
			while(true)
			{

                sc.SkipWhitespace();
                // Called before the fixed-width reads below, which look at up to several bytes
                // past the current position.
                sc.InitRemainingBytes(16);
                // CurrentIdentifier is set before each test, presumably so that scanner errors can
                // name the attribute being examined. It is cleared once the loop ends.
                sc.CurrentIdentifier = "DEST";
                 if((
                        69    ==sc._Buffer[ (sc.UIntScanPos) + 1] && 
                  0    ==( (*(long *)( sc._Buffer + ( sc.UIntScanPos)) - 23644254530502724L)| (long)(uint)(sc._Buffer[ 4+sc.UIntScanPos] - 61)))) {
                 	
                        // On a match, the position moves forward by the attribute name's length
                        // plus one: 5 for DEST, 2 for S or T, 5 for BASE, 16 for BLUEPRINT-VALUE,
                        // and 6 for INDEX.
                        sc.UIntScanPos += (uint)(5);
                    if (DEST_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.SINSERT, "DEST", sc._ErrorParams);
                    
                    // The enum value is the index that FindLengthArray returns within the
                    // DIAGNOSTIC_EVENT_NEEDS__SUBTYPES string table.
                    result.m_DEST= (DIAGNOSTIC_EVENT_NEEDS__SUBTYPES_ENUM)sc.FindLengthArray(EnumStrings.DIAGNOSTIC_EVENT_NEEDS__SUBTYPES);
                	DEST_Exists = true;
                }else {
                sc.CurrentIdentifier = "S";
                 if((
                     3997779u    ==*(uint *)( sc._Buffer + ( sc.UIntScanPos)))) {
                 	
                        sc.UIntScanPos += (uint)(2);
                    if (S_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.SINSERT, "S", sc._ErrorParams);
                    
                    result.m_S =sc.ScanAttributeValue();
                	S_Exists = true;
                }else {
                sc.CurrentIdentifier = "T";
                 if((
                     3997780u    ==*(uint *)( sc._Buffer + ( sc.UIntScanPos)))) {
                 	
                        sc.UIntScanPos += (uint)(2);
                    if (T_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.SINSERT, "T", sc._ErrorParams);
                    
                    result.m_T =sc.ScanAttributeValue();
                	T_Exists = true;
                }else {
                sc.CurrentIdentifier = "BASE";
                 if((
                        65    ==sc._Buffer[ (sc.UIntScanPos) + 1] && 
                  0    ==( (*(long *)( sc._Buffer + ( sc.UIntScanPos)) - 19422129879580738L)| (long)(uint)(sc._Buffer[ 4+sc.UIntScanPos] - 61)))) {
                 	
                        sc.UIntScanPos += (uint)(5);
                    if (BASE_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.SINSERT, "BASE", sc._ErrorParams);
                    
                    result.m_BASE =sc.ScanAttributeValue();
                	BASE_Exists = true;
                }else {
                sc.CurrentIdentifier = "BLUEPRINT-VALUE";
                 if((
                        76    ==sc._Buffer[ (sc.UIntScanPos) + 1] && 
                  0    ==( (*(long *)( sc._Buffer + ( sc.UIntScanPos)) - 19422138470236226L)|( *(long *)( sc._Buffer+ (sc.UIntScanPos + 4)) - 21955361721417808L)|( *(long *)( sc._Buffer+ (sc.UIntScanPos + 8)) - 18296242856329300L)|( *(long *)( sc._Buffer+ (sc.UIntScanPos + 12)) - 17170269937664076L)))) {
                 	
                        sc.UIntScanPos += (uint)(16);
                    if (BLUEPRINT_VALUE_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.SINSERT, "BLUEPRINT-VALUE", sc._ErrorParams);
                    
                    result.m_BLUEPRINT_VALUE =sc.ScanAttributeValue();
                	BLUEPRINT_VALUE_Exists = true;
                }else {
                sc.CurrentIdentifier = "INDEX";
                 if((
                        78    ==sc._Buffer[ (sc.UIntScanPos) + 1] && 
                  0    ==( (*(long *)( sc._Buffer + ( sc.UIntScanPos)) - 19422065455923273L)|( (long)(*(uint *)( sc._Buffer + ( sc.UIntScanPos + 4)) - 3997784u))))) {
                 	
                        sc.UIntScanPos += (uint)(6);
                    if (INDEX_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.SINSERT, "INDEX", sc._ErrorParams);
                    
                    result.m_INDEX =sc.ScanAttributeValue();
                	INDEX_Exists = true;
                }else {
                    // Both '>' and "/>" end the attribute loop. Any other unmatched content is
                    // passed to SkipNonelement, and the loop then tries again.
                    if (sc._Buffer[sc.UIntScanPos] == '>' || (sc._Buffer[sc.UIntScanPos] == '/' && sc._Buffer[sc.UIntScanPos + 1] == '>'))
			     	break;
     				sc.SkipNonelement();
                }
                }
                }
                }
                }
                }
			}
 			sc.CurrentIdentifier = null;

            // A missing DEST attribute causes an exception. This is checked only after all
            // attributes have been read.
            if (!DEST_Exists) throw new XmlScanException(ValreRex.Xml.Helper.Error.XIMDATTRIBUTE, "OBD-MONITOR-SERVICE-NEEDSEVENT-NEEDS-REF", sc._ErrorParams);
 			bScanEndTag = true;
 			// A plain '>' means element content follows. Otherwise ExpectGT decides whether there
 			// is content, which covers the self-closing form.
 			if( sc._Buffer[sc.UIntScanPos]== '>'){
 				sc.UIntScanPos++;
 			}else{
		    	bScanEndTag = sc.ExpectGT();			
		 	}
			if (bScanEndTag)
			{
				// The element text is built by joining the result of ScanStringValue with the
				// result of ScanStringContent.
				string Val = sc.ScanStringValue();
    
 			    string sValueBit = sc.ScanStringContent();
                result.m_Value = Val+ sValueBit;
                sc.SkipWhitespace();
			}else{
                // With no content, m_Value stays null, which matches the writer leaving the body
                // empty for a null Value.
                sc.SkipWhitespace();
            }
   

			return result;
 		} // OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF_FromXml1
        
	} //OBD_MONITOR_SERVICE_NEEDSEVENT_NEEDS_REF

} // namespace
