using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL { 
	public partial class ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS { 

		protected System.Collections.Generic.List<ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF> m_DESTINATION_REF;
	
		public System.Collections.Generic.List<ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF> DESTINATION_REF { get { return m_DESTINATION_REF;} set { m_DESTINATION_REF = value;} }
	
		public void ToXml( XmlStreamWriter sbXml, string sTag) { 
			Guard.Check();
			#if DEBUG
			Tracer.TraceVerbose( "---> ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS.ToXml()");
			#endif
			_ToXml( sbXml, sTag);
			sbXml.Write( '\r', '\n');
		}
	
		internal void _ToXml( XmlStreamWriter sbXml, string sTag) { 

			int iNeeded = 5 + sTag.Length; // <sTag>

		
			sbXml.ThrowIfTooBig( (uint)iNeeded);

			sbXml.Write( '<');
			sbXml.Write( sTag);
			sbXml.Write( '>', '\r', '\n'); // Always CRLF at end of tag.

			if( m_DESTINATION_REF!=null) { 
				foreach( var i in m_DESTINATION_REF) { 
					if( i!=null) i.ToXml( sbXml, "DESTINATION-REF", "ECUC-CHOICE-REFERENCE-DEFDESTINATION-REFSDESTINATION-REF");
				}
			}
	
			sbXml.WriteEndTag( sTag);
		}
	
		public static ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS FromXml( string sXml) { 
			Guard.Check();
			#if DEBUG
			Tracer.TraceVerbose( "---> ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS.FromXml()");
			#endif
			
			using( XmlReader oXml = new XmlReader( sXml, "DESTINATION-REFS", false)) {

				bool bScanEndTag;
				return _FromXml( oXml, out bScanEndTag);
				
			}
		} // public static ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS FromXml( string sXml)

		internal static unsafe ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS _FromXml( XmlReader s, out bool bScanEndTag) { 

			ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS r = new ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS();
			bool bHasDestinations = false;


			bScanEndTag = true;
			if( s.pch[s.i]=='>') s.i++; // '>'
			else bScanEndTag = s.XmlScanClose();

			if( bScanEndTag) { 
				++s.NDepth; s.asParentTag[s.NDepth] = "DESTINATION-REF";

				while( true) { 
				
				
					s.AlignBuffer();


					// <DESTINATION-REF
				
					s.MinRead( 17); // <DESTINATION-REF >
					if( s.pch[s.i]!='<' || s.pch[s.i+1]!='D'
						|| (*(long*)( s.pch+s.i+1) -0x0054_0053_0045_0044L 		/* DEST */
						| *(long*)( s.pch+s.i+5) -0x0054_0041_004E_0049L 		/* INAT */
						| *(long*)( s.pch+s.i+9) -0x002D_004E_004F_0049L 		/* ION- */
						| *(uint*)( s.pch+s.i+13) -0x0045_0052u 				/* RE */
						| s.pch[s.i+15] -'F') != 0L 							/* F */
						|| s._MinRead( 16)==false) break;
					s.i = s.i +16;

					if( bHasDestinations==false) { 
						bHasDestinations = true;
						r.m_DESTINATION_REF = new List<ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF>();
					}

					bool b;
					r.m_DESTINATION_REF.Add( ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFSDESTINATION_REF._FromXml( s, out b));
					if( b) { 
						s.MinRead( 18);


						// </DESTINATION-REF

						if( (*(uint*)( s.pch+s.i) -0x002F_003Cu 				/* </ */
							| *(long*)( s.pch+s.i+2) -0x0054_0053_0045_0044L 	/* DEST */
							| *(long*)( s.pch+s.i+6) -0x0054_0041_004E_0049L 	/* INAT */
							| *(long*)( s.pch+s.i+10) -0x002D_004E_004F_0049L 	/* ION- */
							| *(uint*)( s.pch+s.i+14) -0x0045_0052u 			/* RE */
							| s.pch[s.i+16] -'F') != 0L) s.XmlBadEndTag( "DESTINATION-REF");
						s.i = s.i + 17;
						if( s.pch[s.i]=='>') s.i++; // '>'
						else s.XmlSkipToClose();
					}
				} // while true

				if( r.m_DESTINATION_REF != null) r.m_DESTINATION_REF.TrimExcess();
			
				--s.NDepth;
			} // if( bScanEndTag)...
			s.AlignBuffer();
			return r;
		} // internal static ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS _FromXml( XmlReader s, out bool bScanEndTag)

	} // public class ECUC_CHOICE_REFERENCE_DEFDESTINATION_REFS
} // namespace ValreRex.ASLL 
