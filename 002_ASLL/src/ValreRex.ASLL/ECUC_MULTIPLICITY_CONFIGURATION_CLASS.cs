/*
 * Reads and writes the ECUC-MULTIPLICITY-CONFIGURATION-CLASS element for an object that holds the
 * optional S and T attributes and two optional children, CONFIG-CLASS and CONFIG-VARIANT. ToXml
 * and __n2db1beb22c24b1d2b270bcc3 write the start tag with its attributes, hand each non-null
 * child to that child's own ToXml, and then finish with the tag name. FromXml opens a scanner on a
 * string and passes it to ScanXml. ScanXml works on state shared with the scanner: a char buffer
 * read through a raw pointer, and a char position that every successful match moves forward.
 * Because of this, each step must leave the position just past what it consumed. The two children
 * are only accepted in the order CONFIG-CLASS, then CONFIG-VARIANT.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/********************************************************************/

	public partial class ECUC_MULTIPLICITY_CONFIGURATION_CLASS : ARObjectBase
	{
		// Enumeration Values
		protected ECUC_CONFIGURATION_CLASS_ENUM		m_CONFIG_CLASS;
		/// <summary>
		/// Stays at its default when ScanXml finds no CONFIG-VARIANT child, and ToXml writes
		/// nothing for it while it is null.
		/// </summary>
		protected ECUC_CONFIGURATION_VARIANT_ENUM	m_CONFIG_VARIANT;

		public ECUC_CONFIGURATION_CLASS_ENUM CONFIG_CLASS
		{
			get { return m_CONFIG_CLASS; }
			set { m_CONFIG_CLASS = value; }
		}
		public ECUC_CONFIGURATION_VARIANT_ENUM CONFIG_VARIANT
		{
			get { return m_CONFIG_VARIANT; }
			set { m_CONFIG_VARIANT = value; }
		}
		/// <summary>
		/// ECUC_MULTIPLICITY_CONFIGURATION_CLASSを保存する
		/// </summary>
		/// <param name="sbXml">保存先</param>
		/// <param name="sTag">ElementName</param>
		/// <param name="sType">xsi:type属性値</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Both public entry points make this call before doing any other work.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The inner writer stops right after the closing call, so the trailing CRLF is added
			// here.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <param name="sbXml">保存先</param>
		/// <param name="sTag">ElementName</param>
		/// <param name="sType">xsi:type属性値</param>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A sum of fixed amounts, plus eight per char of S and T when they are present, passed
			// to __n25847212264bcb4a2fbc2383 before anything is written. For example, a 10-char
			// sTag with S = "abc" and no T gives 5+10+5+24+5+0+37+12 = 98.
			int																								iLength	= 5 + sTag.Length
																															+ 5 + (this.m_S != null ? this.m_S.Length*8 : 0)
																															+ 5 + (this.m_T != null ? this.m_T.Length*8 : 0)
																															+ 37
																															+ 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint) iLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller passes a different type name, so an element
			// declared with this exact type gets no xsi:type attribute.
			if (sType != "ECUC-MULTIPLICITY-CONFIGURATION-CLASS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-MULTIPLICITY-CONFIGURATION-CLASS\"");
			}
			// S and T are written only when non-null. Their values go through
			// __n3a49d911419a67196df561c9, while the fixed markup around them is appended
			// directly.
			if( this.m_S != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
			}
			if( this.m_T != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
			}
			// The start tag is closed with '>' and a CRLF before any child is written.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Children are written in a fixed order, CONFIG-CLASS then CONFIG-VARIANT, which is
			// also the only order ScanXml reads them back in.
			if( this.m_CONFIG_CLASS != null )
			{
				this.m_CONFIG_CLASS.ToXml(sbXml, "CONFIG-CLASS", "ECUC-CONFIGURATION-CLASS-ENUM");
			}
			if( this.m_CONFIG_VARIANT != null )
			{
				this.m_CONFIG_VARIANT.ToXml(sbXml, "CONFIG-VARIANT", "ECUC-CONFIGURATION-VARIANT-ENUM");
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
 		/// <summary>
		/// XmlからECUC_MULTIPLICITY_CONFIGURATION_CLASSの生成する
		/// </summary>
		/// <param name="sXml">Xml文字列</param>
		/// <returns>ECUC_MULTIPLICITY_CONFIGURATION_CLASSの返却</returns>
		public static ECUC_MULTIPLICITY_CONFIGURATION_CLASS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed both on return and when ScanXml throws. The end-tag flag
			// that ScanXml returns is discarded here.
			using (XmlScanner xs = new XmlScanner(sXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", false))
			{
				bool bScanEndTag;
				return ScanXml(xs, out bScanEndTag);
			}
		}
		/// <summary>
		/// XmlからECUC_MULTIPLICITY_CONFIGURATION_CLASSの生成する
		/// </summary>
		/// <param name="s">XmlScanner</param>
		/// <returns>ECUC_MULTIPLICITY_CONFIGURATION_CLASSの返却</returns>
		internal static unsafe ECUC_MULTIPLICITY_CONFIGURATION_CLASS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			// Fields of the new object keep their defaults unless the input supplies them. The two
			// flags make a repeated S or T attribute throw Error.e144.
			ECUC_MULTIPLICITY_CONFIGURATION_CLASS	target		= new ECUC_MULTIPLICITY_CONFIGURATION_CLASS();
			bool									S_done		= false;
			bool									T_done		= false;
			while (true)
			{
				// Each pass tries to match one attribute name at the current position. A char
				// lives at the buffer pointer plus position times two, since each char is two
				// bytes. On a match the position moves past the name and '=', and the value is
				// read. The loop ends at '>' or '/>' without consuming it.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Two chars are read as one uint, with 'S' in the low half and '=' in the high
				// half, so this matches only when "S=" sits exactly at the position.
				if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == 0x3D0053/*S=*/ )
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (S_done)
					{
						throw new XmlScanException(Error.e144, "S", s.__nc56c8504fd170a4b9af90909);
					}
					target.m_S = s.__n895a7a184db74916e849a5ff();
					S_done = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)  == 0x3D0054/*T=*/ )
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (T_done)
						{
							throw new XmlScanException(Error.e144, "T", s.__nc56c8504fd170a4b9af90909);
						}
						target.m_T = s.__n895a7a184db74916e849a5ff();
						T_done = true;
					}
					else
					if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '>'
					 || *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '/' && *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == '>')
					{
						break;
					}
					else
					{
						// Anything that is neither S, T nor the end of the tag goes to
						// __n81a45d805e05f83160c284ff, and then the loop tries again.
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			// Clears the attribute name that was set before each match attempt above.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// On '>' the position moves past it and content is read. On '/>' the result of
			// __nfe493f531edc16447b242354 decides, and false clears bScanEndTag so that no
			// children are read.
			if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '>' )
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			if (!s.__nfe493f531edc16447b242354())
			{
				bScanEndTag = false;
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();

				// The depth counter is raised and the name slot at that depth is set before each
				// child, then lowered afterwards, whether or not the child was found.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONFIG-CLASS";
				s.__n25847212264bcb4a2fbc2383(14);
				// '<' and the char at offset 8 ('C') are checked first. The rest of
				// "<CONFIG-CLASS" is then compared four chars at a time, and each XOR is zero only
				// for an exact block match, so the OR of all blocks is zero only when every block
				// matches. __nc8d19c0233e2ff22d8e08c18(13) must also return true.
				if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*2) == '<'
						&& *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8)*2) == 'C'
						&& ((*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2)
								^ 0x0046004E004F0043/*CONF*/ )
						|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)*2)
								^ 0x0043002D00470049/*IG-C*/ )
						|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)*2)
								^ 0x005300530041004C/*LASS*/ ))==0
						&& s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool		CONFIG_CLASS_ok;
					// The ok flag returned by nzp decides whether a closing tag is expected. When
					// it is false, nothing more of this child is consumed here.
					target.m_CONFIG_CLASS = ECUC_CONFIGURATION_CLASS_ENUM.nzp(s, out CONFIG_CLASS_ok);
					if (CONFIG_CLASS_ok)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						// Expects "</CONFIG-CLASS" at the position. On a mismatch
						// __ne0e72642323c3b9944a1ee93 is called with the tag name, and in either
						// case the position then moves 14 chars forward.
						if (((*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)
								^ 0x2F003C/*</*/ )
								|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)*2)
								^ 0x0046004E004F0043/*CONF*/ )
								|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)*2)
								^ 0x0043002D00470049/*IG-C*/ )
								|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)*2)
								^ 0x005300530041004C/*LASS*/ )) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("CONFIG-CLASS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14;
						// A '>' right after the closing name is consumed directly; any other char
						// goes to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '>' )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				// If CONFIG-CLASS was absent, the same position is now tried for CONFIG-VARIANT.
				// So either child may be missing, but a CONFIG-CLASS placed after CONFIG-VARIANT
				// is never matched.
				s.__n5e747b5623309ecb8547ce49();

				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONFIG-VARIANT";
				s.__n25847212264bcb4a2fbc2383(16);
				// Uses the same scheme over the 15-char "<CONFIG-VARIANT": 'V' at offset 8 is the
				// first filter, and a final uint covers the last two chars.
				if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453)*2) == '<'
						&& *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8)*2) == 'V'
						&& ((*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2)
								^ 0x0046004E004F0043/*CONF*/ )
						|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+5)*2)
								^ 0x0056002D00470049/*IG-V*/ )
						|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+9)*2)
								^ 0x0041004900520041/*ARIA*/ )
						|(*(uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+13)*2)
								^ 0x0054004E/*NT*/ ))==0
						&& s.__nc8d19c0233e2ff22d8e08c18(15))
				{
					s.__nfbf985a0b409cfd823ca7453 += 15;
					bool		CONFIG_VARIANT_ok;
					target.m_CONFIG_VARIANT = ECUC_CONFIGURATION_VARIANT_ENUM.nzq(s, out CONFIG_VARIANT_ok);
					if (CONFIG_VARIANT_ok)
					{
						s.__n25847212264bcb4a2fbc2383(17);
						if (((*(uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)
								^ 0x2F003C/*</*/ )
								|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+2)*2)
								^ 0x0046004E004F0043/*CONF*/ )
								|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+6)*2)
								^ 0x0056002D00470049/*IG-V*/ )
								|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+10)*2)
								^ 0x0041004900520041/*ARIA*/ )
								|(*(uint*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+14)*2)
								^ 0x0054004E/*NT*/ )) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("CONFIG-VARIANT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 16;
						if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '>' )
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When bScanEndTag is false, no child is read and both fields stay at their
				// defaults.
				s.__n5e747b5623309ecb8547ce49();
			}
			return target;
		}
	}
}
