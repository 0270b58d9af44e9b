/*
 * Two reference types write themselves to XML and parse themselves back through a character-level
 * scanner. For each type, ToXml hands off to an internal writer. That writer estimates a buffer
 * size and emits a start tag with a DEST attribute and up to five optional attributes, then the
 * text value and end tag; ToXml then adds a line break. FromXml wraps the string in a scanner and
 * passes it to a static reader, which loops over attributes and matches names by comparing raw
 * characters at the scanner's current position. Writer and reader of a class use the same array
 * for DEST: the writer indexes it by enum value, and the reader passes it to the scanner call that
 * produces the enum value.
 */
using ValreRex.Xml.Dialects.File_AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	#region classes
	public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// m_DEST backs DEST. The writer emits this attribute on every call, and the reader throws
		/// if it is absent, so DEST is the one attribute every element carries.
		/// </summary>
		protected PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		public PORT_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		/// <summary>
		/// m_Value holds the element's text content. When it is null the element body stays empty,
		/// and the reader fills it only when bScanEndTag ends up true.
		/// </summary>
		protected String m_Value;
		public String Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		/// <summary>
		/// Writes the element through the internal writer, then a carriage return and a line feed.
		/// Because the line break stays out of the internal method, that method yields the element
		/// alone.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Adds fixed counts to eight per character of each non-null string attribute; m_Value
			// is not part of the sum. Example: a 10-character sTag with every optional string null
			// gives 5+10+8+32+5+5+8+19+9+66+12 = 179.
			int iCapacity = 5 + sTag.Length + 8 + 32 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 66 + 12;
			// The estimate goes to __n25847212264bcb4a2fbc2383 before any character is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's sType differs from this
			// class's type name. A matching sType yields a plain start tag.
			if (sType != "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFPORT-PROTOTYPE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFPORT-PROTOTYPE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// DEST text comes from c.e.bq indexed by the enum value, and only for values below 6.
			// Any other value leaves the attribute with empty quotes, DEST="".
			if ((int)m_DEST < 6)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bq[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// The optional attributes follow in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
			// INDEX), and each is written only when non-null. Names and quotes go through
			// __n34ba19e9bfdbd1b774bd8080, while values go through __n3a49d911419a67196df561c9.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			// The end tag is written with the same sTag used for the start tag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses one element from a string. The scanner is created for the tag name
		/// PORT-PROTOTYPE-REF and is disposed by the using block even when parsing throws. The
		/// end-tag flag returned by arb is discarded.
		/// </summary>
		public static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF FromXml(String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PORT-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return arb(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a new instance from the scanner's current start tag. One flag per attribute
		/// records which names have been read, so a second occurrence throws DuplicateAttribute
		/// rather than overwriting the first value.
		/// </summary>
		internal unsafe static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF arb(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF objResult = new AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF();
			bool bHasDest = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBase = false;
			bool bHasBlueprintValue = false;
			bool bHasIndex = false;
			while (true)
			{
				// Each pass calls __n5e747b5623309ecb8547ce49 and then __n25847212264bcb4a2fbc2383
				// with 16 before reading the position. The widest name test below reads 16
				// characters from that position.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				// __n24ab43d3dfc57203cd8291af is set to the name being tried before each
				// comparison, and it is cleared to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The character at offset 1 is tested first. Then an eight-byte read of four
				// characters and a fifth character are each subtracted from constants and ORed
				// together; the OR is zero only when every difference is zero, so all five
				// characters must match. On a match the position moves past those five.
				if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L) | (int)(*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The value is read by __n94e3eb4631c0de35e1c1c7c6 with the same c.e.bq array
					// the writer indexes, and the result is cast to the enum.
					objResult.m_DEST = (PORT_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bq);
					bHasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// S and T are each matched by one four-byte read covering two characters, so a
					// match moves the position by 2.
					if (*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bHasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						// __n895a7a184db74916e849a5ff supplies the attribute value as a string;
						// the same call fills S, T, BASE, BLUEPRINT-VALUE and INDEX.
						objResult.m_S = s.__n895a7a184db74916e849a5ff();
						bHasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bHasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							objResult.m_T = s.__n895a7a184db74916e849a5ff();
							bHasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// BASE and BLUEPRINT-VALUE share their first character. The character
							// at offset 1, 'A' here and 'L' below, separates them before the wider
							// reads run.
							if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L) | (int)(*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bHasBase)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								objResult.m_BASE = s.__n895a7a184db74916e849a5ff();
								bHasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four eight-byte reads at character offsets 0, 4, 8 and 12 cover
								// 16 characters, and all of them must match for the ORed
								// differences to be zero. The position then advances by 16.
								if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076L)) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bHasBlueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									objResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bHasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// INDEX combines an eight-byte read of four characters with a
									// four-byte read of two more, six characters in all, which
									// matches the advance of 6.
									if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L) | (int)(*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bHasIndex)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										objResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bHasIndex = true;
									}
									else
									{
										// When no known name matches, a '>' or a '/>' at the
										// position ends the attribute list. Anything else is
										// handed to __n81a45d805e05f83160c284ff, and if that
										// returns, the loop scans again.
										if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>'))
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
			// DEST is the only required attribute. If it is absent, MissingAttribute is thrown
			// naming this type, and this check runs only after the whole start tag has been
			// scanned.
			if (!bHasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFPORT-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// The loop exits only at '>' or '/>'. A plain '>' is stepped over and bScanEndTag
			// stays true; for '/>', __nfe493f531edc16447b242354 sets the flag.
			if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// When bScanEndTag is true, m_Value becomes the results of __n07a82d4871b7af9b64a27f37
			// and __n2b556f842dd784d15915e97c joined together. Both branches finish with
			// __n5e747b5623309ecb8547ce49.
			if (bScanEndTag)
			{
				String val = s.__n07a82d4871b7af9b64a27f37();
				objResult.m_Value = val + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return objResult;
		}
	}

	public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF : ARRefBase
	{
		/// <summary>
		/// Here DEST uses PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM with the c.e.cg array. Otherwise
		/// this class follows the same write and read steps as the class above.
		/// </summary>
		protected PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
		public PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		protected String m_Value;
		public String Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		/// <summary>
		/// As above, this writes the element and then a carriage return and line feed; the internal
		/// writer itself adds no line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r');
			sbXml.__n34ba19e9bfdbd1b774bd8080('\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Same formula as above, with 24 and 81 in place of 32 and 66. A 10-character sTag
			// with all optional strings null gives 5+10+8+24+5+5+8+19+9+81+12 = 186.
			int iCapacity = 5 + sTag.Length + 8 + 24 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 81 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum value 0 passes the test below 1 and gets text from c.e.cg[0]. Every other
			// value writes DEST="".
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.cg[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is created for the tag name ROOT-PARAMETER-DATA-PROTOTYPE-REF, and parsing
		/// goes to arc. The end-tag flag is discarded here too.
		/// </summary>
		public static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF FromXml(String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROOT-PARAMETER-DATA-PROTOTYPE-REF", false))
			{
				bool bScanEndTag;
				return arc(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// arc tests the same six attribute names in the same order as arb, with identical
		/// character tests and advances. Only the result type, the c.e.cg array for DEST and the
		/// type name in the DEST error differ.
		/// </summary>
		internal unsafe static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF arc(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF objResult = new AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF();
			bool bHasDest = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBase = false;
			bool bHasBlueprintValue = false;
			bool bHasIndex = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L) | (int)(*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasDest)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// DEST is read through c.e.cg, the same array this class's writer indexes.
					objResult.m_DEST = (PARAMETER_DATA_PROTOTYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.cg);
					bHasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bHasS)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						objResult.m_S = s.__n895a7a184db74916e849a5ff();
						bHasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bHasT)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							objResult.m_T = s.__n895a7a184db74916e849a5ff();
							bHasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L) | (int)(*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bHasBase)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								objResult.m_BASE = s.__n895a7a184db74916e849a5ff();
								bHasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076L)) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bHasBlueprintValue)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									objResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bHasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && ((*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L) | (int)(*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bHasIndex)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										objResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bHasIndex = true;
									}
									else
									{
										// As in arb, '>' or '/>' ends the attribute loop, and any
										// unmatched name goes to __n81a45d805e05f83160c284ff.
										if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>'))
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
			// A start tag without DEST throws MissingAttribute naming this class's type.
			if (!bHasDest)
			{
				throw new XmlScanException(Error.MissingAttribute, "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			if (*(char*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// The text value is built and the scan finishes exactly as in arb.
			if (bScanEndTag)
			{
				String val = s.__n07a82d4871b7af9b64a27f37();
				objResult.m_Value = val + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return objResult;
		}
	}
	#endregion
}
