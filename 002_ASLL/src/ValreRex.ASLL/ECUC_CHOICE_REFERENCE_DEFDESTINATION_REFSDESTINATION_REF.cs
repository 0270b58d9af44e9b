using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL { 
	public class ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF: ARRefBase {
		protected ECUC_CONTAINER_DEF__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public ECUC_CONTAINER_DEF__SUBTYPES_ENUM DEST {get{return m_DEST;} set{m_DEST=value;}}
		public string Value {get{return m_Value;} set{m_Value=value;}}
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType) {
			Guard.Check();
			#if DEBUG
			Tracer.TraceVerbose( "---> ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF.ToXml()");
			#endif
			_ToXml( sbXml, sTag, sType);
			sbXml.Write( '\r', '\n');
		}
	
		internal void _ToXml( XmlStreamWriter sbXml, string sTag, string sType) { 

			int iNeeded = 5 + sTag.Length 		// <sTag> ... </sTag>
				+ 8 + 29
				+ 5 + ( m_S!=null? m_S.Length * 8: 0) 		// ' S="[xml-safe string]"'
				+ 5 + ( m_T!=null? m_T.Length * 8: 0) 		// ' T="[xml-safe string]"'
				+ 8 + ( m_BASE!=null? m_BASE.Length * 8: 0) 		// ' BASE="[xml-safe string]"'
				+ 19 + ( m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length * 8: 0) 		// ' BLUEPRINT-VALUE="[xml-safe string]"'
				+ 9 + ( m_INDEX!=null? m_INDEX.Length * 8: 0) 		// ' INDEX="[xml-safe string]"'
				+ 56 + 12
			;
	
			sbXml.ThrowIfTooBig( (uint)iNeeded);					// Kick out if data is bigger than max.

			sbXml.Write( '<');
			sbXml.Write( sTag);
	

			if( sType != "ECUC-CHOICE-REFERENCE-DEFDESTINATION-REFSDESTINATION-REF") { 
				sbXml.Write( " xsi:type=\"ECUC-CHOICE-REFERENCE-DEFDESTINATION-REFSDESTINATION-REF\"");
			}
	
			sbXml.Write( " DEST=\"");
			if( (int)m_DEST < 3) { 
				sbXml.WriteRaw( EnumTables.ECUC_CONTAINER_DEF__SUBTYPES_ENUM_Valid[(int)m_DEST]);
			}
	
			sbXml.Write( '"' );
	
			if( m_S!=null) { 
				sbXml.Write( " S=\"");
				sbXml.WriteSafe( m_S);
				sbXml.Write( '"' );
			}
	
			if( m_T!=null) { 
				sbXml.Write( " T=\"");
				sbXml.WriteSafe( m_T);
				sbXml.Write( '"' );
			}
	
			if( m_BASE!=null) { 
				sbXml.Write( " BASE=\"");
				sbXml.WriteSafe( m_BASE);
				sbXml.Write( '"' );
			}
	
			if( m_BLUEPRINT_VALUE!=null) { 
				sbXml.Write( " BLUEPRINT-VALUE=\"");
				sbXml.WriteSafe( m_BLUEPRINT_VALUE);
				sbXml.Write( '"' );
			}
	
			if( m_INDEX!=null) { 
				sbXml.Write( " INDEX=\"");
				sbXml.WriteSafe( m_INDEX);
				sbXml.Write( '"' );
			}
	
			sbXml.Write( '>');

			if( m_Value!=null) { 
				sbXml.WriteSafe( m_Value);
			}
	
			sbXml.WriteEndTag( sTag);

		} // internal override void ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF._ToXml( 


		public static ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF FromXml( string sXml) { 
			Guard.Check();
			#if DEBUG
			Tracer.TraceVerbose( "---> ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF.FromXml()");
			#endif
			
			using( XmlReader oXml = new XmlReader( sXml, "DESTINATION-REF", false)) {

				// Get ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF attributes

				bool bScanEndTag;
				return _FromXml( oXml, out bScanEndTag);
				
			}
		} // public static ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF FromXml( string sXml)

		internal static unsafe ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF _FromXml( XmlReader s, out bool bScanEndTag) { 

			ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF r = new ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF();
			bool _DEST = false;
			bool _S = false;
			bool _T = false;
			bool _BASE = false;
			bool _BLUEPRINT_VALUE = false;
			bool _INDEX = false;

			while( true) {
				s.AlignBuffer();


				// DEST=

				s.MinRead( 16); s.tag = "DEST";
				if( s.pch[s.i+1]=='E' // ->DEST
					&& (*(long*)( s.pch+s.i) -0x0054_0053_0045_0044L 
					| s.pch[s.i+4] -'=') == 0L) { 

					s.i = s.i +5;
					if( _DEST) throw new XmlScanException( Error.DUPLICATE, "DEST" , s.Line);
					r.m_DEST = (ECUC_CONTAINER_DEF__SUBTYPES_ENUM)( s.XmlEnumVal16( EnumTables.ECUC_CONTAINER_DEF__SUBTYPES_ENUM_Valid));
					_DEST = true; 
					continue;
				}
	

				// S=

				s.tag = "S";
				if( *(uint*)( s.pch+s.i) == 0x003D_0053u ) {
				
					s.i = s.i + 2;
					if( _S) throw new XmlScanException( Error.DUPLICATE, "S" , s.Line);

					r.m_S = s._ReadXmlSafeString();
					_S = true; 
					continue;
				}
	

				// T=

				s.tag = "T";
				if( *(uint*)( s.pch+s.i) == 0x003D_0054u ) {
				
					s.i = s.i + 2;
					if( _T) throw new XmlScanException( Error.DUPLICATE, "T" , s.Line);

					r.m_T = s._ReadXmlSafeString();
					_T = true; 
					continue;
				}
	

				// BASE=

				s.tag = "BASE";
				if( s.pch[s.i+1]=='A' // ->BASE
					&& (*(long*)( s.pch+s.i) -0x0045_0053_0041_0042L 
					| s.pch[s.i+4] -'=') == 0L) { 

					s.i = s.i +5;
					if( _BASE) throw new XmlScanException( Error.DUPLICATE, "BASE" , s.Line);

					r.m_BASE = s._ReadXmlSafeString();
					_BASE = true; 
					continue;
				}
	

				// BLUEPRINT-VALUE=

				s.tag = "BLUEPRINT-VALUE";
				if( s.pch[s.i+1]=='L' // ->BLUEPRINT-VALUE
					&& (*(long*)( s.pch+s.i) -0x0045_0055_004C_0042L 		// BLUE
					| *(long*)( s.pch+s.i+4) -0x004E_0049_0052_0050L 		// PRIN
					| *(long*)( s.pch+s.i+8) -0x0041_0056_002D_0054L 		// T-VA
					| *(long*)( s.pch+s.i+12) -0x003D_0045_0055_004CL) == 0L) { 	// LUE=

					s.i = s.i +16;
					if( _BLUEPRINT_VALUE) throw new XmlScanException( Error.DUPLICATE, "BLUEPRINT-VALUE" , s.Line);

					r.m_BLUEPRINT_VALUE = s._ReadXmlSafeString();
					_BLUEPRINT_VALUE = true; 
					continue;
				}
	

				// INDEX=

				s.tag = "INDEX";
				if( s.pch[s.i+1]=='N' // ->INDEX
					&& (*(long*)( s.pch+s.i) -0x0045_0044_004E_0049L 		// INDE
					| *(uint*)( s.pch+s.i+4) -0x003D_0058u) == 0L) { 		// X=

					s.i = s.i +6;
					if( _INDEX) throw new XmlScanException( Error.DUPLICATE, "INDEX" , s.Line);

					r.m_INDEX = s._ReadXmlSafeString();
					_INDEX = true; 
					continue;
				}
	

				// > or />

				if( s.pch[s.i]=='>' 
					|| (s.pch[s.i]=='/' && s.pch[s.i+1]=='>')) break;
				s.SkipMarkupChars();
			} // while( true)

	
			s.tag = null;

			if( _DEST==false) throw new XmlScanException( Error.MANDATORY_ATTRIBUTE, "ECUC-CHOICE-REFERENCE-DEFDESTINATION-REFSDESTINATION-REF", s.Line); 

			bScanEndTag = true;
			if( s.pch[s.i]=='>') s.i++; // '>'
			else bScanEndTag = s.XmlScanCloseText();

			if( bScanEndTag) { 
			
				string sTag = s._ReadXmlSafeStringAlreadyStarted();

				// Assign the XML text to its field.
				r.m_Value = sTag + s._ReadXmlSafeText();
				
				s.AlignBuffer();
				return r;
			} 
			else { 
				s.AlignBuffer();
				return r;
			}

		} // internal static ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF _FromXml( XmlReader s, out bool bScanEndTag)
	} // public class ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF
} // namespace ValreRex.ASLL { 
