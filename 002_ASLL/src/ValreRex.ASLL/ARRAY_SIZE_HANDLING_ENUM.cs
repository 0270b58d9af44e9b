/*
 * Maps an ARRAY_SIZE_HANDLING_ENUM object to and from XML: the optional S and T strings become
 * attributes, and the enum value becomes element text. The public ToXml and FromXml each call
 * VToolbox.INSTANCE.require() and then delegate to an internal helper. The writer helper emits the
 * start tag, attributes, text and end tag in that order, and the reader helper parses attributes
 * first and content second.
 */
using ValreRex.Xml.Dialects.File_ARRAY_SIZE_HANDLING_ENUM;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>Implements the &lt;ARRAY-SIZE-HANDLING-ENUM&gt;</summary>
	 public partial class ARRAY_SIZE_HANDLING_ENUM: ARObjectBase
	 {
		#region  Properties
		/// <summary>gets or sets the value of the simple content</summary>
		protected ARRAY_SIZE_HANDLING_ENUM__SIMPLE	m_Value;
		public ARRAY_SIZE_HANDLING_ENUM__SIMPLE Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		#endregion Properties
		#region  Methods
		/// <summary>Writes a derived ARRAY_SIZE_HANDLING_ENUM to the stream object </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.__ToXml__1f54a4319d23406d8bef00fb(sbXml, sTag, sType);
			// Only the public ToXml adds the line break; the internal helper writes the element
			// alone.
			sbXml.__ToChar('\r', '\n');
		}
		/// <summary>Writes a derived ARRAY_SIZE_HANDLING_ENUM to the stream object </summary>
		internal void __ToXml__1f54a4319d23406d8bef00fb(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the writer buffer, where 24 is the length of the type name. Tag "A" with
			// no attributes reserves 5+1+5+5+24+12 = 52.
			int n = 5 
				+ sTag.Length
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 24 + 12;
			sbXml.__Reserve((uint)n);
			
			sbXml.__ToChar('<');
			sbXml.__ToString(sTag);
			if (sType != "ARRAY-SIZE-HANDLING-ENUM")
				sbXml.__ToString(" xsi:type=\"ARRAY-SIZE-HANDLING-ENUM\"");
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
			
			// Only values below 3 have text written; any other value yields an empty element.
			if ((int)m_Value < 3)
				sbXml.__ToStringEnum(c.e.tz[(int)m_Value]);
			sbXml.__ToEndTag(sTag);
		}
		/// <summary>Reads a XML fragment to create a new <see cref="ARRAY_SIZE_HANDLING_ENUM"/> instance.</summary>
		public static ARRAY_SIZE_HANDLING_ENUM FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ARRAY-SIZE-HANDLING-ENUM", false))
			{ bool bScanEndTag;
				return __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out bScanEndTag); }
		}
		#region 		/// <summary>Creates instance from XmlStreamScanner.</summary>
		internal static unsafe ValreRex.ASLL.ARRAY_SIZE_HANDLING_ENUM __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ARRAY_SIZE_HANDLING_ENUM o = new ARRAY_SIZE_HANDLING_ENUM();
			
			bool bCheck_S = false;
			
			bool bCheck_T = false;
			
			while (true)
			{
				s.__ScanWhitespace();
				s.__Reserve(2);
				s.__eAttrib = "S";
				// Each pass skips whitespace and calls __Reserve(2) before the S comparison reads
				// from __p1 at __i1.
				if (*(uint*)(s.__p1 + s.__i1) == 3997779)
				{
					s.__i1 += 2;
					if (bCheck_S)
						throw new XmlScanException(Error.vnTemp7TimeElement, "S", s.__nu6);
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
						// T is read with the same scanner call as S, and bCheck_T is set only
						// after the value has been stored.
						o.m_T = s.__Scan_ASAMString256_t();
						bCheck_T = true;
					}
					else
						if (*(ushort*)(s.__p1 + s.__i1) == 62 || *(ushort*)(s.__p1 + s.__i1) == 47 && *(ushort*)(s.__p1 + s.__i1 + 1) == 62)
					{
						// This break is the only normal way out of the loop; a duplicate attribute
						// throws instead.
						break;
					}
					else
					{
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
			
			if (bScanEndTag)
			{
				
				s.__ScanWhitespace();
				o.m_Value = (ARRAY_SIZE_HANDLING_ENUM__SIMPLE)s.__ScanEnum(c.e.tz);
				s.__ScanWhitespace();
			}
			else
			{
				// When the flag is false, no content is read and m_Value stays at its default.
				s.__ScanWhitespace();
			}
			return o;
		}
		#endregion 
		#endregion Methods
	 }
}
