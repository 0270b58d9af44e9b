/*
 * Serializes one enumeration-valued element and parses it back, with the item in m_Value and
 * optional S and T attributes. ToXml writes the element through the internal writer and then
 * appends CR LF, while the writer alone adds no line break. FromXml builds a scanner for the
 * string and returns what FromXmlScan produces. FromXmlScan handles attributes in any order,
 * rejects repeats, stops at the end of the tag head, and scans the value only for a
 * non-self-closing tag. When no value is scanned, m_Value keeps its default, integer 0.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM;
using XmlScan = global::Native.XmlStreamScanner;
using Error = ValreRex.Xml.Helper.Error;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM : ARObjectBase
	{
		/* The 'simple element' of the tag */
		protected DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM__SIMPLE m_Value;
		/// <summary>
		/// Stores any value. Values whose integer is 2 or more are accepted but write no text.
		/// </summary>
		public DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM__SIMPLE Value
		{
			set { m_Value = value; }
			get { return m_Value; }
		}

		/// <summary>
		/// Call this for a full line. The internal writer is the variant without CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			
			/** Generate the head and contents, does -not- include line feed */
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			/** Add closing line feed */
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Output order is fixed: '&lt;', tag, optional xsi:type, S, T, '&gt;', value text, closing
		/// call.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// 45 is the length of this type's name string. For tag "CB" with S of 1 character and
			// T of 1 character, the figure is 5+2+5+8+5+8+45+12 = 90.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				 45 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Matching sType to this type's name exactly is the only way xsi:type is omitted.
			if( sType != "DIAGNOSTIC-SERVICE-REQUEST-CALLBACK-TYPE-ENUM" )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-SERVICE-REQUEST-CALLBACK-TYPE-ENUM\"");
			}
			// Attributes that are null are not written at all.
			if( m_S != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if( m_T != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// Text is written for items 0 and 1 only. Any other item leaves nothing between '>'
			// and the closing call.
			if( (int)m_Value < 2 )
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ww[(int)m_Value]);
			
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		
		public static DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			
			// The scanner lives only for this call and is disposed by using, even on an exception.
			using(XmlScan x = new XmlScan(sXml, "DIAGNOSTIC-SERVICE-REQUEST-CALLBACK-TYPE-ENUM", false))
			{
				bool n;
				return FromXmlScan(x, out n);
			}
		}
		
		/// <summary>
		/// bScanEndTag is an output to the caller: true after '&gt;', or the helper's answer after
		/// '/&gt;'.
		/// </summary>
		internal unsafe static DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM FromXmlScan(XmlScan x, out bool bScanEndTag)
		{
			DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM o = new DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM();
			// Each flag makes the second occurrence of its attribute throw
			// AR_ERR_DUPLICATE_ATTRIBUTE.
			bool bSParsed = false;
			bool bTParsed = false;
			while(true)
			{
				// Each pass reads one attribute or skips text it does not know. The loop ends only
				// by break or exception.
				x.__n5e747b5623309ecb8547ce49();
				x.__n25847212264bcb4a2fbc2383(2);
				x.__n24ab43d3dfc57203cd8291af = "S";
				// One 32-bit read at the cursor compares two characters together.
				if( *((uint*)((byte*)x.__nc02178d24f5ed778c06f45b1 + (x.__nfbf985a0b409cfd823ca7453 * sizeof(char)))) ==
					3997779u )	// "S="
				{
					// Moves two characters forward, past the match.
					x.__nfbf985a0b409cfd823ca7453 += 2;
					if( bSParsed )
						throw new XmlScanException(Error.AR_ERR_DUPLICATE_ATTRIBUTE, "S", x.__nc56c8504fd170a4b9af90909);
					o.m_S = x.__n895a7a184db74916e849a5ff();
					bSParsed = true;
				}
				else
				{
					x.__n24ab43d3dfc57203cd8291af = "T";
					if( *((uint*)((byte*)x.__nc02178d24f5ed778c06f45b1 + (x.__nfbf985a0b409cfd823ca7453 * sizeof(char)))) ==
						3997780u )	// "T="
					{
						x.__nfbf985a0b409cfd823ca7453 += 2;
						if( bTParsed )
							throw new XmlScanException(Error.AR_ERR_DUPLICATE_ATTRIBUTE, "T", x.__nc56c8504fd170a4b9af90909);
						o.m_T = x.__n895a7a184db74916e849a5ff();
						bTParsed = true;
					}
					else
					{
						// Both tag endings break out without consuming anything, so the '>' test
						// after the loop sees the same position.
						if( (*((char *)((byte*)x.__nc02178d24f5ed778c06f45b1 + (x.__nfbf985a0b409cfd823ca7453 * sizeof(char))))) == '>' ||
							((*((char *)((byte*)x.__nc02178d24f5ed778c06f45b1 + (x.__nfbf985a0b409cfd823ca7453 * sizeof(char))))) == '/' &&
							(*((char *)((byte*)x.__nc02178d24f5ed778c06f45b1 + ((x.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))))) == '>') )
							break;
						x.__n81a45d805e05f83160c284ff();	// No known tag or value found; skip it
					}
				}
			}
			
			x.__n24ab43d3dfc57203cd8291af = null;	// No element to print on error hereafter until next simple tag
			
			// Check to see if it's an empty tag '<SIMPLE_TAG />' and don't 
			// try to scan a value if so. If it's not an empty tag, check
			// for and scan an end tag
			bScanEndTag = true;
			// On '>' the cursor steps past it and the value is always read. On '/>' the helper
			// result becomes bScanEndTag.
			if( (*((char *)((byte*)x.__nc02178d24f5ed778c06f45b1 + (x.__nfbf985a0b409cfd823ca7453 * sizeof(char))))) == '>' )
			{
				++x.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = x.__nfe493f531edc16447b242354();
			}
			
			if( bScanEndTag )
			{
				x.__n5e747b5623309ecb8547ce49();
				// The writer uses the same table to produce text, so items 0 and 1 survive a round
				// trip.
				o.m_Value = (DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM__SIMPLE)(x.__n867158a931035263b7c6a2c1(c.e.ww));
				x.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// m_Value stays at its default in this branch.
				x.__n5e747b5623309ecb8547ce49();
			}
			
			return o;
		}
		public DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM()
		{
		}
	}	//public class DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM_
}
