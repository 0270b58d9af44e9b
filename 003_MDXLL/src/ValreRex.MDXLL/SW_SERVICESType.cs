using ValreRex.Xml.Dialects.File_SW_SERVICESType;
#pragma warning disable 1591

namespace ValreRex.MDXLL 
{
	using System.Collections.Generic;
	using System.Xml;
	using System.Diagnostics;



	/// <remarks/>
	public class SW_SERVICESType {
		/// <summary>
		/// </summary>
		protected string m_S;
		
		/// <remarks/>
		public string S {
			get {
				return this.m_S;
			}
			set {
				this.m_S = value;
			}
		}

		/// <summary>
		/// </summary>
		protected string m_SI;
		
		/// <remarks/>
		public string SI {
			get {
				return this.m_SI;
			}
			set {
				this.m_SI = value;
			}
		}

		/// <summary>
		/// </summary>
		protected string m_T;
		
		/// <remarks/>
		public string T {
			get {
				return this.m_T;
			}
			set {
				this.m_T = value;
			}
		}

		/// <summary>
		/// </summary>
		protected string m_VIEW;
		
		/// <remarks/>
		public string VIEW {
			get {
				return this.m_VIEW;
			}
			set {
				this.m_VIEW = value;
			}
		}


		/// <remarks/>
		protected List<SW_SERVICEType> m_SW_SERVICE;
		
		/// <remarks/>
		public List<SW_SERVICEType> SW_SERVICE {
			get {
				return this.m_SW_SERVICE;
			}
			set {
				this.m_SW_SERVICE = value;
			}
		}

		/// <summary>
		/// Serialize fields to called from base type with name info
		/// </summary>
		/// <param name = "sbXml">
		/// Collected results are appended to this string builder
		/// </param>
		/// <param name = "sTag">
		/// Tag name to use when generating XML output
		/// </param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Debug.Assert (sbXml != null);
#pragma warning restore 1591

			///
			/// To prevent generating callvirt (slow) and to circumvent cheaper calls on constructs.
			///

			///
			/// Final sealed type
			///
			this.ur(sbXml, sTag);
			sbXml.Append ('\r', '\n');
		}

		internal void ur(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			///
			/// A preliminary (over)estimate of length is calculated
			///
			int iLength = 5 + sTag.Length
				/// Length of optional attribute S
				+ 5 + (m_S != null ? m_S.Length * 8 /* Make space for expansion of </>& etc. Should be (2+max (Allowed XML entities)) */ : 0)
				/// Length of optional attribute SI
				+ 6 + (m_SI != null ? m_SI.Length * 8 /* Make space for expansion of </>& etc. Should be (2+max (Allowed XML entities)) */ : 0)
				/// Length of optional attribute T
				+ 5 + (m_T != null ? m_T.Length * 8 /* Make space for expansion of </>& etc. Should be (2+max (Allowed XML entities)) */ : 0)
				/// Length of optional attribute VIEW
				+ 8 + (m_VIEW != null ? m_VIEW.Length * 8 /* Make space for expansion of </>& etc. Should be (2+max (Allowed XML entities)) */ : 0)
			;
			sbXml.EnsureFreeCapacity((uint)iLength);
			/// <
			sbXml.Append ('<');
			/// tag
			sbXml.Append (sTag);
			/// attribute
			if (m_S != null) {
				sbXml.Append (" S=\"");
				sbXml.AppendEscaped (m_S);
				sbXml.Append ('"');
			}
			/// attribute
			if (m_SI != null) {
				sbXml.Append (" SI=\"");
				sbXml.AppendEscaped (m_SI);
				sbXml.Append ('"');
			}
			/// attribute
			if (m_T != null) {
				sbXml.Append (" T=\"");
				sbXml.AppendEscaped (m_T);
				sbXml.Append ('"');
			}
			/// attribute
			if (m_VIEW != null) {
				sbXml.Append (" VIEW=\"");
				sbXml.AppendEscaped (m_VIEW);
				sbXml.Append ('"');
			}

			sbXml.Append ('>', '\r', '\n');


			if (m_SW_SERVICE != null) {
				foreach (SW_SERVICEType subElem in m_SW_SERVICE) {
					if (subElem != null) {
						subElem.ToXml (sbXml, "SW-SERVICE");
					}
				}
			}

			///
			/// Serialize -- done
			///

			/// </...>
			sbXml.FastAppendEndTag (sTag);
		}


		/// <summary>Static factory method. Throws XmlScanException on parse error</summary>
		/// <param name = "sXml">
		/// Patially consummed XML text. Starts at tag SW-SERVICES. 
		/// This gives a minor performance penalty, but probably not of much concern.
		/// Not tested for string argument, probably bad performance
		/// </param>
		public static SW_SERVICESType FromXml(string sXml)
		{
#pragma warning restore 1591

			///
			/// To prevent generating callvirt (slow) and to circumvent cheaper calls on constructs.
			///

			///
			/// Prepare to read
			///
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "SW-SERVICESType", false)) {
				/// Final sealed type
				bool n_bScanEndTag; 
				return us (s, out n_bScanEndTag);
			}
		}



		/// <summary>	De-serialize once input is well-formed</summary> 
		/// <param name = "s">
		/// Prepared for reading
		/// </param>
		/// <param name = "bScanEndTag">
		/// Out parameter denotes wether end-tag was fully verified (</...>)
		/// </param>
		internal static unsafe SW_SERVICESType us(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var subType = new SW_SERVICESType();
			/// Xml scanning
			var n_bS = false;
			var n_bSI = false;
			var n_bT = false;
			var n_bVIEW = false;
			/// Find attributes
			while (true) {
				/// Shift of constant benefits the branch prediction
				s.SkipWhitespace ();
				s.EnsureAvailable (5);
				s.CurrentKeyword = "S";
				if (*((uint*)(s.pBuffer + (s.Position<<1)))== 3997779
				) {
					s.Position += 2;

					if (n_bS) throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "S", s.LineInfo);

					subType.m_S = /// [1 -> 1]
						s.ReadAttributeValue( /// Xml property value
						)
					;


					n_bS = true;
					continue;
				}
				s.CurrentKeyword = "SI";
				if (*((uint*)(s.pBuffer + (s.Position<<1)))== 4784211
				&& *((ushort*)(s.pBuffer + ((s.Position + 2)<< 1)))== 61
				) {
					s.Position += 3;

					if (n_bSI) throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "SI", s.LineInfo);

					subType.m_SI = /// [1 -> 1]
						s.ReadAttributeValue( /// Xml property value
						)
					;


					n_bSI = true;
					continue;
				}
				s.CurrentKeyword = "T";
				if (*((uint*)(s.pBuffer + (s.Position<<1)))== 3997780
				) {
					s.Position += 2;

					if (n_bT) throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "T", s.LineInfo);

					subType.m_T = /// [1 -> 1]
						s.ReadAttributeValue( /// Xml property value
						)
					;


					n_bT = true;
					continue;
				}
				s.CurrentKeyword = "VIEW";

				if (*((ushort*)(s.pBuffer + (s.Position << 1)))== 86
				&& (*((long*)(s.pBuffer + (s.Position<<1)))- 24488619331354710L
				| (long)(uint)(*((ushort*)(s.pBuffer + ((s.Position + 4)<<1)))- 61)) == 0
				) {
					s.Position += 5;

					if (n_bVIEW) throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.MULTIPLE_ATTRIBUTES, "VIEW", s.LineInfo);

					subType.m_VIEW = /// [1 -> 1]
						s.ReadAttributeValue( /// Xml property value
						)
					;


					n_bVIEW = true;
					continue;
				}

				
				 if (*((ushort*)(s.pBuffer + (s.Position<<1)))== 62 
				 || (*((ushort*)(s.pBuffer + (s.Position<<1)))== 47 && *((ushort*)(s.pBuffer + ((s.Position+ 1)<<1)))== 62)) {
					 
					/*<*/
					break;
				} 
				else {
					/// > not found!
					s.ThrowUnexpectedAttribute (); /// Throw exception
				}
				
			}			
			/// The keyword must be ready for next iteration so that ensure free works properly.
			s.CurrentKeyword = null;

			/// The end caller should handle
			bScanEndTag = true;

			if (*((ushort*)(s.pBuffer + (s.Position<<1)))== 62) {
				s.Position++;
			} else {
				bScanEndTag = s.ScanTagClose ();
			}


			if (bScanEndTag) {

				s.Depth++; /// Enter context
				s.ContextTags [s.Depth] = "SW-SERVICE";
 

				while (true) {
					s.SkipWhitespace ();
					s.EnsureAvailable (12);

					if (*((ushort*)(s.pBuffer + (s.Position<<1)))== 60
					&& *((ushort*)(s.pBuffer + ((s.Position + 1)<<1)))== 83
					&& (*((long*)(s.pBuffer + ((s.Position + 1) <<1)))- 23362616346214483L
					| *((long*)(s.pBuffer + ((s.Position + 5) <<1)))- 20548042672439365L
					| (long)(*((uint*)(s.pBuffer + ((s.Position + 9) <<1)))- 4522051u)) == 0
					&& s.IsNameEnd (11u)
					) {

               
						/// <xxx>?
						s.Position += 11u;
					} else {
						/// No more sub-elements
						break;
					}

					if (subType.m_SW_SERVICE == null) subType.m_SW_SERVICE = new System.Collections.Generic.List<SW_SERVICEType> ();
					/// Reference type

					bool subScanEndTag; 
					subType.m_SW_SERVICE.Add (SW_SERVICEType.ts(s, out subScanEndTag));

					if (subScanEndTag) {
						s.EnsureAvailable ((13));

						if (((long)(*((uint*)(s.pBuffer + (s.Position <<1))) - 3080252u)
						| *((long*)((s.pBuffer+ ((s.Position+ 2u)<<1)))          )- 23362616346214483L
						| *((long*)((s.pBuffer+ ((s.Position+ 6u)<<1)))          )- 20548042672439365L
						| (long)(*((uint*)((s.pBuffer+ ((s.Position+ 10u)<<1))))                      - 4522051u)) != 0) 
						s.ThrowEndTagMismatch ("SW-SERVICE");

 						s.Position += 12u;
						if (*((ushort*)(s.pBuffer + (s.Position << 1)))== 62) {
							s.Position++;
						} else {
							s.ExpectTagClose();
						}
					}
				}
				
			
				
				if (subType.m_SW_SERVICE != null) subType.m_SW_SERVICE.TrimExcess ();
				s.Depth--; /// Leave context
				s.SkipWhitespace();
			} 
			else {
				
				s.SkipWhitespace();
				
			}	

			return subType;
		} /// us
	} /// SW_SERVICESType
} /// ValreRex.MDXLL


#pragma warning restore 1591
