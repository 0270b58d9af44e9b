/*
 * Writes and reads one XML reference element. Its required DEST attribute holds a
 * MACHINE_DESIGN__SUBTYPES_ENUM value and its text content is Value. ToXml wraps ToXmlInternal,
 * which writes the start tag, an optional xsi:type, DEST, any non-null optional attributes, then
 * the content and end tag. FromXml puts a scanner over a string and passes it to FromXmlInternal.
 * That method matches attributes at the scanner cursor in any order until the start tag closes,
 * then reads content. Writing DEST indexes c.e.eo with the enum, and reading hands the same array
 * to the scanner.
 */
using XmlReaderScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_NM_NODEMACHINE_REF;

using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CAN_NM_NODEMACHINE_REF : ARRefBase
	{
		/// <summary>
		/// DEST is always written, and the parser throws if it is absent. Text comes from c.e.eo
		/// only when the int value is below 1; otherwise DEST is written with empty quotes.
		/// </summary>
		protected MACHINE_DESIGN__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public MACHINE_DESIGN__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}

		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}

		/// <summary>
		/// Calls oop.Observe, then writes the element through ToXmlInternal, then appends a CR LF
		/// pair that ToXmlInternal does not add itself.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.Observe();
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size figure passed to the writer before any output: fixed counts plus 8 per
			// character of each non-null optional attribute. Example: sTag "MACHINE-REF" (11) with
			// every optional attribute null gives 5+11+8+14+5+5+8+19+9+22+12 = 118. sTag must not
			// be null, since its Length is read here.
			int capacity = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 22 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "CAN-NM-NODEMACHINE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-NM-NODEMACHINE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Enum values of 1 or more write nothing between the quotes, so the attribute is still
			// present but empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.eo[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// The optional attributes follow in a fixed order (S, T, BASE, BLUEPRINT-VALUE,
			// INDEX), each only when non-null. Their values go through
			// __n3a49d911419a67196df561c9, while names and quotes are written directly.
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
		/// The using block disposes the scanner even when parsing throws, and the end-tag flag is
		/// discarded.
		/// </summary>
		public static CAN_NM_NODEMACHINE_REF FromXml(string sXml)
		{
			oop.Observe();
			using (XmlReaderScan xmlLineScaner = new XmlReaderScan(sXml, "MACHINE-REF", false))
			{
				return FromXmlInternal(xmlLineScaner, out _);
			}
		}

		/// <summary>
		/// Builds a new instance from the start tag at the scanner cursor. Each has-flag records
		/// that an attribute was seen, so a repeat can be rejected.
		/// </summary>
		internal unsafe static CAN_NM_NODEMACHINE_REF FromXmlInternal(XmlReaderScan s, out bool bScanEndTag)
		{
			CAN_NM_NODEMACHINE_REF cAN_NM_NODEMACHINE_REF = new CAN_NM_NODEMACHINE_REF();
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
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Matches 5 characters at the cursor: one long read covers the first 4, and the
				// fifth must be '='. The ORed differences are zero only when all agree, and the
				// check at offset 1 short-circuits first.
				if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'E' && (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L | ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4u] - '=') == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						// A repeated attribute raises error 29 naming it; the cursor has already
						// moved past the name.
						throw new XmlScanException((Error)29, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					cAN_NM_NODEMACHINE_REF.m_DEST = (MACHINE_DESIGN__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.eo);
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new XmlScanException((Error)29, "S", s.__nc56c8504fd170a4b9af90909);
						}
						cAN_NM_NODEMACHINE_REF.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT)
							{
								throw new XmlScanException((Error)29, "T", s.__nc56c8504fd170a4b9af90909);
							}
							cAN_NM_NODEMACHINE_REF.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'A' && (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4u] - '=') == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase)
								{
									throw new XmlScanException((Error)29, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								cAN_NM_NODEMACHINE_REF.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four long reads at character offsets 0, 4, 8 and 12 cover 16
								// characters with no overlap, which matches the advance of 16.
								if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'L' && (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L | *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4u) - 21955361721417808L | *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8u) - 18296242856329300L | *(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12u) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException((Error)29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									cAN_NM_NODEMACHINE_REF.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1u] == 'N' && (*(long*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | *(uint*)((char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4u) - 3997784u) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex)
										{
											throw new XmlScanException((Error)29, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										cAN_NM_NODEMACHINE_REF.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else
									{
										// The loop ends only at '>' or "/>", with the cursor left
										// on it. Any other unmatched text goes to
										// __n81a45d805e05f83160c284ff and the loop repeats.
										if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>' || (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/' && ((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1u] == '>'))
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
			// DEST is the only required attribute; its absence raises error 8 naming the element
			// type.
			if (!hasDest)
			{
				throw new XmlScanException((Error)8, "CAN-NM-NODEMACHINE-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// On '>', the cursor steps over it and the end-tag flag stays true. Otherwise the flag
			// comes from __nfe493f531edc16447b242354.
			if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// The two scanner results are joined in call order, the first before the second.
				cAN_NM_NODEMACHINE_REF.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return cAN_NM_NODEMACHINE_REF;
		}
	}
}
