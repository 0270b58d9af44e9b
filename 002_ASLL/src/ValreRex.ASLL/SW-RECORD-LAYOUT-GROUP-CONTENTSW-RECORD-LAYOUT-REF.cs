/*
 * Turns one element with a required DEST attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and text content into XML and back. ToXml passes its writer to
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag, the attributes that are set, the
 * content and the end tag. FromXml opens a scanner over a string and hands it to mdo, which reads
 * attributes straight from the scanner's character buffer by position. The Peek helpers read that
 * buffer at the scanner's current position, which mdo moves forward past each attribute it
 * matches.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF : ARRefBase
	{
		public SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF()
		{
		}

		public SW_RECORD_LAYOUT__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		/// <summary>
		/// Writes the element and then a carriage return and line feed after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed counts with eight per character of each non-null optional attribute;
			// m_Value is not counted. Example: sTag "X" with every optional attribute null gives
			// 138, and an m_S of three characters raises it to 162.
			int length = 5 + sTag.Length + 8 + 16 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 50 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's expected type name differs
			// from this element's own name.
			if (sType != "SW-RECORD-LAYOUT-GROUP-CONTENTSW-RECORD-LAYOUT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SW-RECORD-LAYOUT-GROUP-CONTENTSW-RECORD-LAYOUT-REF\"");
			}
			// DEST is always written, even when its value produces no text.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only DEST values whose integer is below 1 are looked up in c.e.pb; any other value
			// leaves the attribute as DEST="".
			if ((int)this.m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.pb[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// Content is written only when m_Value is non-null, so a null value and an empty one
			// give the same output.
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses with a scanner created over sXml and "SW-RECORD-LAYOUT-REF"; the using block
		/// disposes it, and mdo's end-tag flag is discarded.
		/// </summary>
		public static SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF result;
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SW-RECORD-LAYOUT-REF", false))
			{
				bool scanEndTag;
				result = SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF.mdo(scanner, out scanEndTag);
			}
			return result;
		}

		/// <summary>
		/// Reads one 16-bit character at the scanner position plus offset, counted in characters:
		/// position 10 with offset 4 reads the bytes starting 28 bytes after the buffer base.
		/// </summary>
		private static unsafe ushort PeekChar(__n6045912dfca806d1449910ff s, uint offset)
		{
			return *(ushort*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2UL));
		}

		/// <summary>
		/// Reads two consecutive characters as one 32-bit value, so one comparison tests a
		/// two-character span.
		/// </summary>
		private static unsafe uint PeekUInt32(__n6045912dfca806d1449910ff s, uint offset)
		{
			return *(uint*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2UL));
		}

		/// <summary>
		/// Reads four consecutive characters as one 64-bit value, so one comparison tests a
		/// four-character span.
		/// </summary>
		private static unsafe long PeekInt64(__n6045912dfca806d1449910ff s, uint offset)
		{
			return *(long*)((long)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2UL));
		}

		/// <summary>
		/// Loops over attributes until a terminating character test succeeds, then requires DEST
		/// and reads the content if there is any.
		/// </summary>
		internal static SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF mdo(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF result = new SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF();
			// One flag per attribute, so a repeated attribute throws MultipleAttributes instead of
			// overwriting the earlier value.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The argument 16 equals the widest span any test below reads, the sixteen
				// characters checked for BLUEPRINT-VALUE.
				s.__n25847212264bcb4a2fbc2383(16);
				// This name field is set to the attribute under test before each comparison and
				// cleared after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The single-character test rejects most non-matches before the wider 64-bit read;
				// the fifth character completes a five-character match, hence the advance by 5.
				if (PeekChar(s, 1U) == 69 && PeekInt64(s, 0U) == 23644254530502724L && PeekChar(s, 4U) == 61)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5U;
					if (hasDest)
					{
						throw new XmlScanException(Error.MultipleAttributes, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_DEST = (SW_RECORD_LAYOUT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.pb);
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (PeekUInt32(s, 0U) == 3997779U)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2U;
						if (hasS)
						{
							throw new XmlScanException(Error.MultipleAttributes, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (PeekUInt32(s, 0U) == 3997780U)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2U;
							if (hasT)
							{
								throw new XmlScanException(Error.MultipleAttributes, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (PeekChar(s, 1U) == 65 && PeekInt64(s, 0U) == 19422129879580738L && PeekChar(s, 4U) == 61)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5U;
								if (hasBase)
								{
									throw new XmlScanException(Error.MultipleAttributes, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four 64-bit reads at offsets 0, 4, 8 and 12 cover sixteen
								// characters, which equals the advance that follows.
								if (PeekChar(s, 1U) == 76 && PeekInt64(s, 0U) == 19422138470236226L && PeekInt64(s, 4U) == 21955361721417808L && PeekInt64(s, 8U) == 18296242856329300L && PeekInt64(s, 12U) == 17170269937664076L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16U;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.MultipleAttributes, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// A 64-bit read plus a 32-bit read at offset 4 cover six
									// characters, matching the advance by 6.
									if (PeekChar(s, 1U) == 78 && PeekInt64(s, 0U) == 19422065455923273L && PeekUInt32(s, 4U) == 3997784U)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6U;
										if (hasIndex)
										{
											throw new XmlScanException(Error.MultipleAttributes, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else if (PeekChar(s, 0U) == 62 || (PeekChar(s, 0U) == 47 && PeekChar(s, 1U) == 62))
									{
										break;
									}
									else
									{
										// Anything that matches no known attribute and no
										// terminator is passed to this call, and the loop
										// continues.
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after every attribute has been read, so it may appear in any
			// position.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttributes, "SW-RECORD-LAYOUT-GROUP-CONTENTSW-RECORD-LAYOUT-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// When the first test matches, the position moves past that one character and content
			// is read; otherwise __nfe493f531edc16447b242354 decides whether content follows.
			if (PeekChar(s, 0U) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1U;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// The value is the two scanner results joined in call order.
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}

		protected SW_RECORD_LAYOUT__SUBTYPES_ENUM m_DEST;

		protected string m_Value;
	}
}
