/*
 * Writes and parses one XML reference element. The element has a required DEST subtype attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml writes
 * the element through __simple_private_to_xml and then adds a line break. FromXml wraps the string
 * in a scanner and hands it to ScanXml. ScanXml reads the attributes in any order until '>' or
 * '/>', rejects duplicates, requires DEST and then reads the content. Both public entry points
 * call RuntimeGuard.Check before doing any work.
 */
using XMLScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF;

namespace ValreRex.ASLL {
	public partial class DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF : ARRefBase {
		/// <summary>
		/// DEST is written as an index into
		/// SubtypeTables.DiagnosticRequestDownloadDestinationSubTypes and read back with
		/// ScanEnumSubtypes over the same table, so the enum order and the table order must stay
		/// aligned.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; when null, nothing is written between the start and end tags.
		/// </summary>
		protected string m_Value;
		public DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF() {
		}
		public DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS__SUBTYPES_ENUM DEST {
			get{return m_DEST;}
			set {
				m_DEST = value;
			}
		}
		public string Value {
			get{return m_Value;}
			set {
				m_Value = value;
			}
		}
		/// <summary>
		/// Writes the whole element and then a CR LF pair, so elements written one after another
		/// end up on separate lines.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Check();
			__simple_private_to_xml(sbXml, sTag, sType);
			sbXml.Append ((char)13, (char)10);
		}
		/// <summary>
		/// Reserves buffer capacity from a size estimate, then appends the start tag, attributes,
		/// content and end tag in that order. Each string attribute counts as its length times 8 in
		/// the estimate, which leaves room for escaped characters; the estimate only sizes the
		/// buffer and does not limit what is written.
		/// </summary>
		internal void __simple_private_to_xml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			int ncStringLength = 5 				//ignore length of Internal XML Starting Tag footprint
				+ sTag.Length 					//length of Derived Class name
				+ 8 						//length of DEST XML Property name, footprint and quotes
				+ 33
				+ 5 						//length of S XML Property name, footprint and quotes
				+((m_S != null)?(m_S.Length * 8):0)		//length of S
				+ 5 						//length of T XML Property name, footprint and quotes
				+((m_T != null)?(m_T.Length * 8):0)		//length of T
				+ 8 						//length of BASE XML Property name, footprint and quotes
				+((m_BASE != null)?(m_BASE.Length * 8):0)	//length of BASE
				+ 19 						//length of BLUEPRINT-VALUE XML Property name, footprint and quotes
				+((m_BLUEPRINT_VALUE != null)?(m_BLUEPRINT_VALUE.Length * 8):0)//length of BLUEPRINT-VALUE
				+ 9 						//length of INDEX XML Property name, footprint and quotes
				+((m_INDEX != null)?(m_INDEX.Length * 8):0)	//length of INDEX
				+ 53
				+ 12;	//Tags End footprint
			sbXml.IncreaseCapacityBy((uint)ncStringLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own name.
			if(sType != "DIAGNOSTIC-REQUEST-DOWNLOADREQUEST-DOWNLOAD-CLASS-REF")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-DOWNLOADREQUEST-DOWNLOAD-CLASS-REF\"");
			sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the table; for any other value the
			// attribute is written with nothing between the quotes.
			if((int)m_DEST < 1)
				sbXml.AppendW (SubtypeTables.DiagnosticRequestDownloadDestinationSubTypes[(int)m_DEST]);
			sbXml.Append('"');
			// Optional attributes are written only when non-null, so an empty string still
			// produces the attribute with an empty value.
			if(m_S != null){
				sbXml.Append(" S=\"");
				sbXml.AppendValue(m_S);
				sbXml.Append('"');
			}
			if(m_T != null){
				sbXml.Append(" T=\"");
				sbXml.AppendValue(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null){
				sbXml.Append(" BASE=\"");
				sbXml.AppendValue(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null){
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendValue(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null){
				sbXml.Append(" INDEX=\"");
				sbXml.AppendValue(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if(m_Value != null){
				sbXml.AppendValue(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF FromXml(string sXml) {
			RuntimeGuard.Check();
			// The scanner is disposed once parsing returns; the end-tag flag from ScanXml is
			// discarded.
			using(XMLScanner sr = new XMLScanner (sXml, "REQUEST-DOWNLOAD-CLASS-REF", false))
				return ScanXml (sr, out _);
		}
		/// <summary>
		/// The scanner must be positioned just after the element name. Each attribute test reads
		/// the characters at the current position as raw UTF-16 words through long or uint pointers
		/// and compares them with fixed constants.
		/// </summary>
		internal static unsafe DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF ScanXml (XMLScanner s, out bool bScanEndTag) {
			var t = new DIAGNOSTIC_REQUEST_DOWNLOADREQUEST_DOWNLOAD_CLASS_REF();
			bool ca_DEST = false;
			bool ca_S = false;
			bool ca_T = false;
			bool ca_BASE = false;
			bool ca_BLUEPRINT = false;
			bool ca_INDEX = false;
			while(true){
				s.SkipWhitespace ();
				// Sixteen characters covers the longest name compared here, "BLUEPRINT-VALUE=", so
				// every pointer read stays inside the ensured range.
				s.Ensure (16);
				// AttributeName is set before each test so that scanner errors can name the
				// attribute being read.
				s.AttributeName = "DEST";
				// Testing one character first is a cheap early reject before the 8-byte compare;
				// the '=' test at offset 4 stops a longer name that starts with DEST from
				// matching.
				if(s.pStrOut [s.nStrOutPosition + 1] == 'E'
					&& *(long*)(s.pStrOut + s.nStrOutPosition) == 0X0054005300450044 /* DEST */
					&& s.pStrOut [s.nStrOutPosition + 4] == '='){
					// Skips the four name characters and the '='.
					s.nStrOutPosition += 5;
					// A repeated attribute throws UnexpectedQualifierDup rather than overwriting
					// the first value.
					if(ca_DEST)
						throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedQualifierDup, "DEST", s.pStr);
					t.m_DEST = (DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS__SUBTYPES_ENUM)s.ScanEnumSubtypes(SubtypeTables.DiagnosticRequestDownloadDestinationSubTypes);
					ca_DEST = true;
				}else{
					s.AttributeName = "S";
					// "S=" is compared as a single 32-bit read of two characters, so any other
					// name starting with S fails this test.
					if (*(uint*)(s.pStrOut + s.nStrOutPosition) == 0X003D0053 /* S= */){
						s.nStrOutPosition += 2;
						if(ca_S)
							throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedQualifierDup, "S", s.pStr);
						t.m_S = s.Scan_string ();
						ca_S = true;
					}else{
						s.AttributeName = "T";
						if (*(uint*)(s.pStrOut + s.nStrOutPosition) == 0X003D0054 /* T= */){
							s.nStrOutPosition += 2;
							if(ca_T)
								throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedQualifierDup, "T", s.pStr);
							t.m_T = s.Scan_string ();
							ca_T = true;
						}else{
							s.AttributeName = "BASE";
							if (s.pStrOut [s.nStrOutPosition + 1] == 'A'
								&& *(long*)(s.pStrOut + s.nStrOutPosition) == 0X0045005300410042 /* BASE */
								&& s.pStrOut [s.nStrOutPosition + 4] == '='){
								s.nStrOutPosition += 5;
								if(ca_BASE)
									throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedQualifierDup, "BASE", s.pStr);
								t.m_BASE = s.Scan_string ();
								ca_BASE = true;
							}else{
								s.AttributeName = "BLUEPRINT-VALUE";
								if (s.pStrOut [s.nStrOutPosition + 1] == 'L'
									&& *(long*)(s.pStrOut + s.nStrOutPosition) == 0X00450055004C0042 /* BLUE */
									&& *(long*)(s.pStrOut + s.nStrOutPosition + 4) == 0X004E004900520050 /* PRIN */
									&& *(long*)(s.pStrOut + s.nStrOutPosition + 8) == 0X00410056002D0054 /* T-VA */
									&& *(long*)(s.pStrOut + s.nStrOutPosition + 12) == 0X003D00450055004C /* LUE= */){
									// Skips the 15-character name plus '='.
									s.nStrOutPosition += 16;
									if(ca_BLUEPRINT)
										throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedQualifierDup, "BLUEPRINT-VALUE", s.pStr);
									t.m_BLUEPRINT_VALUE = s.Scan_string ();
									ca_BLUEPRINT = true;
								}else{
									// If no known name matches, '>' or '/>' ends the loop and any
									// other attribute is skipped with SkipAttribute.
									s.AttributeName = "INDEX";
									if (s.pStrOut [s.nStrOutPosition + 1] == 'N'
										&& *(long*)(s.pStrOut + s.nStrOutPosition) == 0X00450044004E0049 /* INDE */
										&& *(uint*)(s.pStrOut + s.nStrOutPosition + 4) == 0X003D0058 /* X= */){
										// Skips "INDEX=", which is six characters.
										s.nStrOutPosition += 6;
										if(ca_INDEX)
											throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.UnexpectedQualifierDup, "INDEX", s.pStr);
										t.m_INDEX = s.Scan_string ();
										ca_INDEX = true;
									}else if(s.pStrOut [s.nStrOutPosition] == '>'
										|| (s.pStrOut [s.nStrOutPosition] == '/' && s.pStrOut [s.nStrOutPosition + 1] == '>'))
										break;
									else s.SkipAttribute ();
								}
							}
						}
					}
				}
			}
			// Cleared so that later errors are not reported against the last attribute tested.
			s.AttributeName = null;
			// DEST is checked only after all attributes are read; if it is missing, parsing throws
			// IncompleteComposition.
			if(!ca_DEST)
				throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.IncompleteComposition ,"DIAGNOSTIC-REQUEST-DOWNLOADREQUEST-DOWNLOAD-CLASS-REF", s.pStr);
			// A plain '>' is consumed directly and content is expected; otherwise the result of
			// ScanPastTag decides whether content and an end tag follow.
			bScanEndTag = true;
			if(s.pStrOut [s.nStrOutPosition] == '>')
				s.nStrOutPosition++;
			else bScanEndTag = s.ScanPastTag();
			if(bScanEndTag){
				// The content is stored in m_Value, and trailing whitespace is skipped on both
				// paths.
				var nStartPos = s.ScanStaticToken ();
				t.m_Value = nStartPos + s.ScanData ();
			s.SkipWhitespace ();}
			else s.SkipWhitespace ();
		return t;
		}
	}
}
