/*
 * Writes and reads one XML element that has a required enum attribute DEST, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content held in Value. ToXml calls
 * ToXml_2 and then ends the line. ToXml_2 writes the opening tag and each non-null attribute, then
 * the text and the closing tag. FromXml wraps a string in a scanner and hands it to FromXml_2.
 * FromXml_2 loops over the start tag's attributes by comparing raw UTF-16 characters at the
 * cursor, rejects duplicates and a missing DEST, then reads the content.
 */
using ValreRex.Xml.Dialects.File_SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF_1;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using Optimization = d.h.oop;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing: FromXml_2 throws MissingAttribute if no DEST attribute was read.
		/// </summary>
		protected EXCLUSIVE_AREA__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text. When null, ToXml_2 writes the opening and closing tags with nothing
		/// between them.
		/// </summary>
		protected string m_Value;

		public EXCLUSIVE_AREA__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}

		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Optimization.__n27e57941036901c1dd22e0d4();
			this.ToXml_2(sbXml, sTag, sType);
			// The CR LF comes after the closing tag that ToXml_2 writes.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXml_2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate is fixed counts plus 8 per character of each non-null string attribute.
			// For example, with sTag "X" and only S set to 3 characters:
			// 5+1+8+14+5+24+5+8+19+9+42+12 = 152.
			int estimatedLength = 5 + sTag.Length + 8 + 14 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 42 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)estimatedLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The concrete type name goes out as xsi:type only when the caller's declared type
			// name differs from it.
			if (sType != "SIMULATED-EXECUTION-TIMEEXCLUSIVE-AREA-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SIMULATED-EXECUTION-TIMEEXCLUSIVE-AREA-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				// The DEST text comes from the Globals_0.DEST table, indexed by the enum's integer
				// value.
				sbXml.__nb34cdb7d35bdf9c33b336216(Globals_0.DEST[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes are written only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX. An empty string still produces the attribute with empty
			// quotes.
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
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXml(string sXml)
		{
			Optimization.__n27e57941036901c1dd22e0d4();
			using (XmlScanner scanner = new XmlScanner(sXml, "EXCLUSIVE-AREA-REF", false))
			{
				bool scanEndTag;
				return SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.FromXml_2(scanner, out scanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes starting at the scanner's current position. Through bScanEndTag it
		/// reports whether an end tag follows that the caller must match.
		/// </summary>
		internal static SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXml_2(XmlScanner s, out bool bScanEndTag)
		{
			SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF result = new SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF();
			// One flag per attribute, so a second occurrence of the same name throws
			// DuplicateAttribute.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				// This field holds the name of the attribute currently being tested. It is reset
				// to null once the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Checking one character first rejects most text cheaply. The packed read compares
				// four characters, then '=' must sit at offset 4. On a match the cursor moves 5
				// characters, past the name and the equals sign.
				if (PeekChar(s, 1u) == 'E' && PeekLong(s, 0u) == 23644254530502724L && PeekChar(s, 4u) == '=')
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_DEST = (EXCLUSIVE_AREA__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(Globals_0.DEST);
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// One 32-bit read compares two adjacent characters, the one-letter name and
					// the character after it, so the cursor advances 2.
					if (PeekUInt(s, 0u) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (PeekUInt(s, 0u) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (PeekChar(s, 1u) == 'A' && PeekLong(s, 0u) == 19422129879580738L && PeekChar(s, 4u) == '=')
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four packed reads at offsets 0, 4, 8 and 12 cover 16 characters,
								// the same count the cursor then advances.
								if (PeekChar(s, 1u) == 'L' && PeekLong(s, 0u) == 19422138470236226L && PeekLong(s, 4u) == 21955361721417808L && PeekLong(s, 8u) == 18296242856329300L && PeekLong(s, 12u) == 17170269937664076L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// An 8-byte read plus a 4-byte read cover 6 characters,
									// matching the 6-character advance.
									if (PeekChar(s, 1u) == 'N' && PeekLong(s, 0u) == 19422065455923273L && PeekUInt(s, 4u) == 3997784u)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else
									{
										// When no known name matches, '>' or "/>" ends the
										// attribute loop. Any other text goes to
										// __n81a45d805e05f83160c284ff and the loop repeats.
										if (PeekChar(s, 0u) == '>' || (PeekChar(s, 0u) == '/' && PeekChar(s, 1u) == '>'))
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// The missing-attribute error names the element, not DEST.
			if (!hasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "SIMULATED-EXECUTION-TIMEEXCLUSIVE-AREA-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A plain '>' is consumed and content follows. Otherwise __nfe493f531edc16447b242354
			// decides whether there is content and an end tag.
			if (PeekChar(s, 0u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string leadingText = s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of the two scanner reads. When there is no content,
				// Value stays null.
				result.m_Value = leadingText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}

		/// <summary>
		/// The scanner buffer holds 16-bit characters, so the offset is counted in characters and
		/// doubled into bytes. For example, cursor 10 with offset 4 reads at byte 28. PeekUInt and
		/// PeekLong read two and four characters at once.
		/// </summary>
		private static unsafe ushort PeekChar(XmlScanner s, uint offset)
		{
			byte* buffer = (byte*)s.__nc02178d24f5ed778c06f45b1;
			return *(ushort*)(buffer + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}

		private static unsafe uint PeekUInt(XmlScanner s, uint offset)
		{
			byte* buffer = (byte*)s.__nc02178d24f5ed778c06f45b1;
			return *(uint*)(buffer + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}

		private static unsafe long PeekLong(XmlScanner s, uint offset)
		{
			byte* buffer = (byte*)s.__nc02178d24f5ed778c06f45b1;
			return *(long*)(buffer + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
	}
}
