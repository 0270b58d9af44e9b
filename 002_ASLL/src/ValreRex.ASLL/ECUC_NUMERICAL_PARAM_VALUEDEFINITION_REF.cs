/*
 * Reads and writes an XML reference element whose text content is kept in Value. Its required DEST
 * attribute holds an ECUC_PARAMETER_DEF__SUBTYPES_ENUM value, and it also carries the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes. Writing emits the start tag, DEST, each non-null
 * optional attribute, then the text, and finishes with the tag name. Reading goes through FromXml,
 * which opens a scanner on the root name DEFINITION-REF, and then ScanXml, which matches
 * attributes in any order before reading the text. The writer takes the DEST text from c.e.md, and
 * the reader passes c.e.md when parsing DEST.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/********************************************************************/

	public partial class ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF : ARRefBase
	{
		// Enumeration Values
		protected ECUC_PARAMETER_DEF__SUBTYPES_ENUM		m_DEST;

		// Primitive Attributes
		protected string								m_Value;

		/// <summary>
		/// ScanXml throws Error.e040 when DEST is absent, so any object it returns has this set
		/// from the input.
		/// </summary>
		public ECUC_PARAMETER_DEF__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// Holds the element's text. ToXml writes it only when non-null, and ScanXml fills it only
		/// when the start tag allows content.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REFを保存する
		/// </summary>
		/// <param name="sbXml">保存先</param>
		/// <param name="sTag">ElementName</param>
		/// <param name="sType">xsi:type属性値</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Both public entry points make this call before doing any other work.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The inner writer ends with the closing call, so the CRLF after the element is added
			// here.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <param name="sbXml">保存先</param>
		/// <param name="sTag">ElementName</param>
		/// <param name="sType">xsi:type属性値</param>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed amounts, plus eight per char of each present optional attribute; m_Value is
			// not part of the sum. For example, sTag "DEFINITION-REF" (14 chars) with every
			// optional attribute null gives 5+14+8+31+5+5+8+19+9+40+12 = 156.
			int								iLength	= 5 + sTag.Length
																+ 8 + 31
																+ 5 + (this.m_S != null ? this.m_S.Length*8 : 0)
																+ 5 + (this.m_T != null ? this.m_T.Length*8 : 0)
																+ 8 + (this.m_BASE != null ? this.m_BASE.Length*8 : 0)
																+ 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length*8 : 0)
																+ 9 + (this.m_INDEX != null ? this.m_INDEX.Length*8 : 0)
																+ 40
																+ 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint) iLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller passes a different type name than this
			// class's own.
			if (sType != "ECUC-NUMERICAL-PARAM-VALUEDEFINITION-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECUC-NUMERICAL-PARAM-VALUEDEFINITION-REF\"");
			}
			// DEST is opened unconditionally, because ScanXml rejects an element that lacks it.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// For integer values below 11, the entry of c.e.md at that index is written. Otherwise
			// the attribute is left as DEST="".
			if ((int)m_DEST<11)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.md[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
			// The optional attributes are written only when non-null, always in the order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX. ScanXml accepts them in any order.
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
			if( this.m_BASE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
			}
			if( this.m_BLUEPRINT_VALUE != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
			}
			if( this.m_INDEX != null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
			}
			// No line break follows '>', so the text value sits directly between the start tag and
			// the closing call.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if( this.m_Value != null )
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
 		/// <summary>
		/// XmlからECUC_NUMERICAL_PARAM_VALUEDEFINITION_REFの生成する
		/// </summary>
		/// <param name="sXml">Xml文字列</param>
		/// <returns>ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REFの返却</returns>
		public static ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is opened on the root name DEFINITION-REF, and it is disposed even when
			// ScanXml throws. The end-tag flag is discarded.
			using (XmlScanner xs = new XmlScanner(sXml, "DEFINITION-REF", false))
			{
				bool bScanEndTag;
				return ScanXml(xs, out bScanEndTag);
			}
		}
		/// <summary>
		/// XmlからECUC_NUMERICAL_PARAM_VALUEDEFINITION_REFの生成する
		/// </summary>
		/// <param name="s">XmlScanner</param>
		/// <returns>ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REFの返却</returns>
		internal static unsafe ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			// The six flags make any repeated attribute throw Error.e144. DEST_done is also
			// checked after the loop, because DEST is required.
			ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF target = new ECUC_NUMERICAL_PARAM_VALUEDEFINITION_REF();
			bool DEST_done = false;
			bool S_done = false;
			bool T_done = false;
			bool BASE_done = false;
			bool BLUEPRINT_VALUE_done = false;
			bool INDEX_done = false;
			while (true)
			{
				// Each pass matches one attribute name at the current position and moves past the
				// name and '='. The argument 16 equals the width of the longest name matched
				// below, "BLUEPRINT-VALUE=".
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The second char ('E') is tested first. Then the four chars "DEST" are compared
				// as one long, and the fifth char minus '=' is ORed in, so the result is zero only
				// for "DEST=". The position then moves 5.
				if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1+2 + s.__nfbf985a0b409cfd823ca7453*2) == 'E'
						&& ((*(long*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)
								^ 0x0054005300450044/*DEST*/ ) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+8 + s.__nfbf985a0b409cfd823ca7453*2) - (uint)'='))==0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (DEST_done)
					{
						throw new XmlScanException(Error.e144, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The value is read with c.e.md passed in, and the result is cast to the enum.
					target.m_DEST = (ECUC_PARAMETER_DEF__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.md);
					DEST_done = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// "S=" and "T=" are each compared as a single uint of two chars, and a match
					// moves the position 2.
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
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// Uses the same five-char scheme as DEST, with 'A' as the early filter
							// for "BASE=".
							if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1+2 + s.__nfbf985a0b409cfd823ca7453*2) == 'A'
									&& ((*(long*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)
											^ 0x0045005300410042/*BASE*/ ) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+8 + s.__nfbf985a0b409cfd823ca7453*2) - (uint)'='))==0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if (BASE_done)
								{
									throw new XmlScanException(Error.e144, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								target.m_BASE = s.__n895a7a184db74916e849a5ff();
								BASE_done = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// After checking that the second char is 'L', all sixteen chars of
								// "BLUEPRINT-VALUE=" are compared as four longs.
								if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1+2 + s.__nfbf985a0b409cfd823ca7453*2) == 'L'
										&& ((*(long*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)
												^ 0x00450055004C0042/*BLUE*/ )
												|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)*2)
												^ 0x004E004900520050/*PRIN*/ )
												|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+8)*2)
												^ 0x00410056002D0054/*T-VA*/ )
												|(*(long*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+12)*2)
												^ 0x003D00450055004C/*LUE=*/ ))==0)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16;
									if (BLUEPRINT_VALUE_done)
									{
										throw new XmlScanException(Error.e144, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									target.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									BLUEPRINT_VALUE_done = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// "INDEX=" is compared as one long for "INDE" plus one uint
									// for "X=", and a match moves the position 6.
									if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1+2 + s.__nfbf985a0b409cfd823ca7453*2) == 'N'
											&& ((*(long*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2)
													^ 0x00450044004E0049/*INDE*/ ) | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+4)*2) ^ 0x3D0058/*X=*/ ))==0)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6;
										if (INDEX_done)
										{
											throw new XmlScanException(Error.e144, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										target.m_INDEX = s.__n895a7a184db74916e849a5ff();
										INDEX_done = true;
									}
									else
									if (*(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '>'
									 || *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453*2) == '/' && *(ushort*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453+1)*2) == '>')
									{
										break;
									}
									else
									{
										// Anything that is not a known name or the end of the tag
										// goes to __n81a45d805e05f83160c284ff, and then the loop
										// tries again.
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// This check runs before any end-tag handling, so even a self-closing element without
			// DEST fails.
			if (!DEST_done)
			{
				throw new XmlScanException(Error.e040, "ECUC-NUMERICAL-PARAM-VALUEDEFINITION-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// On '>' the position moves past it and content follows. On '/>' the result of
			// __nfe493f531edc16447b242354 decides, and false clears bScanEndTag.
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
				// The text is joined from two scanner calls in this order. It is stored only on
				// this path, so Value stays null for an element that has no content.
				string		sValue = s.__n07a82d4871b7af9b64a27f37();
				target.m_Value = sValue+s.__n2b556f842dd784d15915e97c();

				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no content there is nothing to read, and Value keeps its default.
				s.__n5e747b5623309ecb8547ce49();
			}
			return target;
		}
	}
}
