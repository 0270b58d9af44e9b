/*
 * Converts an ASAM_RECORD_LAYOUT_SEMANTICS object, which holds optional S and T strings plus free
 * text, to and from XML. ToXml writes the element through an internal helper and then adds a line
 * break. FromXml opens a scanner on the input and lets a static helper parse the attributes first
 * and then the text. The text content is written with __ToStringAmp and is read back as a string
 * built from two scanner calls.
 */
using ValreRex.Xml.Dialects.File_ASAM_RECORD_LAYOUT_SEMANTICS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>Implements the &lt;ASAM-RECORD-LAYOUT-SEMANTICS&gt;</summary>
	 public partial class ASAM_RECORD_LAYOUT_SEMANTICS: ARObjectBase
	 {
		#region  Properties
		/// <summary>gets or sets the value of the simple content</summary>
		protected string	m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion Properties
		#region  Methods
		/// <summary>Writes a derived ASAM_RECORD_LAYOUT_SEMANTICS to the stream object </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__ToXml__1f54a4319d23406d8bef00fb(sbXml, sTag, sType);
			sbXml.__ToChar('\r', '\n');
		}
		/// <summary>Writes a derived ASAM_RECORD_LAYOUT_SEMANTICS to the stream object </summary>
		internal void __ToXml__1f54a4319d23406d8bef00fb(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// 28 is the length of the type name. The estimate covers the tag and attributes, with
			// attribute text counted at eight units per character; for example, an S of length 10
			// adds 80.
			int n = 5 
				+ sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 28 + 12;
			sbXml.__Reserve((uint)n);
			
			sbXml.__ToChar('<');
			sbXml.__ToString(sTag);
			if (sType != "ASAM-RECORD-LAYOUT-SEMANTICS")
				sbXml.__ToString(" xsi:type=\"ASAM-RECORD-LAYOUT-SEMANTICS\"");
			if (m_S != null)
			{
				sbXml.__ToString(" S=\"");
				sbXml.__ToStringAmp(m_S);
				sbXml.__ToChar('"');
			}
			if (m_T != null)
			{
				sbXml.__ToString(" T=\"");
				sbXml.__ToStringAmp(m_T);
				sbXml.__ToChar('"');
			}
			sbXml.__ToChar('>');
			// A null Value leaves the element empty, while non-null text goes through
			// __ToStringAmp in the same way as the attributes.
			if (m_Value != null)
			{
				sbXml.__ToStringAmp(m_Value);
			}
			sbXml.__ToEndTag(sTag);
		}
		/// <summary>Reads a XML fragment to create a new <see cref="ASAM_RECORD_LAYOUT_SEMANTICS"/> instance.</summary>
		public static ASAM_RECORD_LAYOUT_SEMANTICS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ASAM-RECORD-LAYOUT-SEMANTICS", false))
			{ bool bScanEndTag;
				return __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out bScanEndTag); }
		}
		#region 		/// <summary>Creates instance from XmlStreamScanner.</summary>
		internal static unsafe ValreRex.ASLL.ASAM_RECORD_LAYOUT_SEMANTICS __FromDomHelperC8__9c0f27eca433a57eb216647478(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ASAM_RECORD_LAYOUT_SEMANTICS o = new ASAM_RECORD_LAYOUT_SEMANTICS();
			
			bool bCheck_S = false;
			
			bool bCheck_T = false;
			
			while (true)
			{
				s.__ScanWhitespace();
				s.__Reserve(2);
				s.__eAttrib = "S";
				if (*(uint*)(s.__p1 + s.__i1) == 3997779)
				{
					s.__i1 += 2;
					if (bCheck_S)
						throw new XmlScanException(Error.vnTemp7TimeElement, "S", s.__nu6);
					// Attribute values are read by __Scan_ASAMString256_t after __i1 has been
					// moved 2 past the matched constant.
					o.m_S = s.__Scan_ASAMString256_t();
					bCheck_S = true;
				}
				else
				{
					s.__eAttrib = "T";
					if (*(uint*)(s.__p1 + s.__i1) == 3997780)
					{
						s.__i1 += 2;
						if (bCheck_T)
							throw new XmlScanException(Error.vnTemp7TimeElement, "T", s.__nu6);
						o.m_T = s.__Scan_ASAMString256_t();
						bCheck_T = true;
					}
					else
						if (*(ushort*)(s.__p1 + s.__i1) == 62 || *(ushort*)(s.__p1 + s.__i1) == 47 && *(ushort*)(s.__p1 + s.__i1 + 1) == 62)
					{
						break;
					}
					else
					{
						// Unmatched input goes to __ScanElementSkip, and scanning continues with
						// the next pass.
						s.__ScanElementSkip();
					}
				}
			}
			s.__eAttrib = null;
			bScanEndTag = true;
			if (*(ushort*)(s.__p1 + s.__i1) == 62)
			{
				s.__i1++;
			}
			else
				bScanEndTag = s.__ScanEndTag();
			
			// The flag is true either after the single-character case at the start tag's end or
			// when __ScanEndTag returns true.
			if (bScanEndTag)
			{
				
				// Value is built by concatenating the result of this first scan call with the
				// result of the second call, which runs after it.
				string sf1 = s.__ScanString__40cd19b272d0babf50cd3c35();
				o.m_Value = sf1 + s.__ScanString__37e7f1d6dd15526cf3ccb390();
				s.__ScanWhitespace();
			}
			else
			{
				// When there is no content, only whitespace is consumed and m_Value stays null.
				s.__ScanWhitespace();
			}
			return o;
		}
		#endregion 
		#endregion Methods
	 }
}
