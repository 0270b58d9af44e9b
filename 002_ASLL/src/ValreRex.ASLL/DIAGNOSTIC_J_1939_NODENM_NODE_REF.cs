/*
 * Serializes and parses one reference element whose text content is Value and whose attributes are
 * a required DEST enum plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings held in the
 * base class. ToXml writes the element followed by a line break. FromXml wraps a string in a
 * scanner and delegates to FromScanner, which matches attribute names until the start tag ends and
 * then reads the text content. The scanner's position field is shared state: each match advances
 * it by exactly the characters consumed, so the next check starts at the right place.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_NODENM_NODE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_J_1939_NODENM_NODE_REF : ARRefBase
	{
		/// <summary>
		/// Serialized as a required attribute; FromScanner throws when it is absent, so a parsed
		/// object always has DEST set.
		/// </summary>
		protected J_1939_NM_NODE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content. A null value writes an empty body, and after parsing it stays null
		/// when the start tag closes without content.
		/// </summary>
		protected string m_Value;
		public J_1939_NM_NODE__SUBTYPES_ENUM DEST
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
		public string Value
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
		/// Calls d.h.oop.__n27e57941036901c1dd22e0d4 first, as FromXml does, then writes the
		/// element and appends a CR LF pair so consecutive elements land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes start tag, attributes, text and end tag without the trailing line break, which
		/// ToXml adds.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sums fixed amounts per attribute plus eight units per character of each present
			// optional string, and passes the total to the writer before anything is written.
			// Example: tag "NM-NODE-REF" (11 characters) with all optional strings null gives 129;
			// a three-character S adds 24, giving 153.
			int num = 5 + sTag.Length + 8 + 14 + 5 + ((base.m_S != null) ? (base.m_S.Length * 8) : 0) + 5 + ((base.m_T != null) ? (base.m_T.Length * 8) : 0) + 8 + ((base.m_BASE != null) ? (base.m_BASE.Length * 8) : 0) + 19 + ((base.m_BLUEPRINT_VALUE != null) ? (base.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((base.m_INDEX != null) ? (base.m_INDEX.Length * 8) : 0) + 33 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is emitted only when the caller's declared type differs from this element's
			// own type name.
			if (sType != "DIAGNOSTIC-J-1939-NODENM-NODE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-J-1939-NODENM-NODE-REF\"");
			}
			// DEST is always written, even when its text ends up empty.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only an enum value below 1 indexes c.e.jw; for 0 that entry is written, while 1 or
			// higher yields DEST with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.jw[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute appears only when its string is non-null; an empty string
			// still yields the attribute with empty quotes. Values go through
			// __n3a49d911419a67196df561c9 rather than the plain append used for literals.
			if (base.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(base.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (base.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(base.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (base.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(base.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (base.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(base.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (base.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(base.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value produces start and end tags with nothing between them.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is disposed once parsing finishes, and the bScanEndTag result is dropped
		/// here.
		/// </summary>
		public static DIAGNOSTIC_J_1939_NODENM_NODE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff xmlScanner = new __n6045912dfca806d1449910ff(sXml, "NM-NODE-REF", false))
			{
				bool bScanEndTag;
				return FromScanner(xmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts matching attribute names at the current scanner position, so the element name
		/// must already be consumed. The out flag reports whether content and an end tag follow.
		/// </summary>
		internal unsafe static DIAGNOSTIC_J_1939_NODENM_NODE_REF FromScanner(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			DIAGNOSTIC_J_1939_NODENM_NODE_REF result = new DIAGNOSTIC_J_1939_NODENM_NODE_REF();
			// One flag per attribute so that a repeated attribute raises Error29 naming it instead
			// of overwriting the first value.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			for (;;)
			{
				// Each pass calls __n25847212264bcb4a2fbc2383 with 16, the largest advance any
				// match below makes (the BLUEPRINT-VALUE case consumes 16 characters).
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				// The name being tried is stored on the scanner before each comparison, and
				// cleared to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Offsets are the position times two because each character takes two bytes. A
				// one-character pre-test short-circuits, then an eight-byte block and a trailing
				// character are compared; a match consumes five characters, the four of DEST plus
				// one.
				if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 69 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L | (long)(ulong)(uint)(*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.Error29, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The raw value is resolved against the same c.e.jw that ToXml indexes, then
					// cast to the enum.
					result.m_DEST = (J_1939_NM_NODE__SUBTYPES_ENUM)((int)s.__n94e3eb4631c0de35e1c1c7c6(c.e.jw));
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// One four-byte read covers two characters, the one-letter name and the
					// character after it, hence the advance of two.
					if (*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.Error29, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(int*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.Error29, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 65 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L | (long)(ulong)(uint)(*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 61)) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.Error29, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Sixteen characters are compared as four eight-byte blocks, and
								// the match advances the position by all sixteen.
								if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 76 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 21955361721417808L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8u) * 2) - 18296242856329300L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.Error29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// Five name characters plus one are compared through an
									// eight-byte and a four-byte read, so the position moves by
									// six.
									if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 78 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L | (long)(ulong)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2) - 3997784u)) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.Error29, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2) == 62))
									{
										break;
									}
									else
									{
										s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is mandatory; without it Error8 is raised with this type's name.
			if (!hasDest)
			{
				throw new XmlScanException(Error.Error8, "DIAGNOSTIC-J-1939-NODENM-NODE-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// When the single-character terminator is found it is consumed and content is assumed;
			// otherwise __nfe493f531edc16447b242354 decides and becomes bScanEndTag.
			if (*(short*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of two scanner reads taken in this order.
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches end with the same __n5e747b5623309ecb8547ce49 call.
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
