/*
 * Holds one TRANSMIT-PDU-REF element: a required DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes inherited from ARRefBase, and the element text in Value.
 * ToXml writes them in that fixed order. gqt is reached from FromXml or from the parent list's
 * parser, accepts the attributes in any order, and then reads the text. A local flag for each
 * attribute both rejects repeats and, for DEST, is checked after the loop to enforce presence.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF : ARRefBase
	{
		protected N_PDU__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public N_PDU__SUBTYPES_ENUM DEST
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
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// With a 16-character tag and every optional attribute null this is
			// 5+16+8+5+5+5+8+19+9+57+12 = 149; each optional attribute adds 8 per character, so an
			// S of length 3 adds 24, giving 173.
			int capacity = 5 + sTag.Length + 8 + 5 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 57 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The parent list passes exactly this name, so its children get no xsi:type; any other
			// expected type name makes the element name its real type.
			if (sType != "FLEXRAY-AR-TP-CONNECTIONTRANSMIT-PDU-REFSTRANSMIT-PDU-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-AR-TP-CONNECTIONTRANSMIT-PDU-REFSTRANSMIT-PDU-REF\"");
			}
			// The DEST attribute is always written, even when no enum text follows it.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.eu[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute appears only when non-null; an empty string still produces
			// an empty attribute.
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
			// A null Value leaves nothing between the start tag and the closing call.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF result;
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSMIT-PDU-REF", false))
			{
				bool s2;
				// The end-tag flag is ignored here.
				result = FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF.gqt(s, out s2);
			}
			return result;
		}
		internal unsafe static FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF gqt(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF pduRef = new FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFSTRANSMIT_PDU_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			// Each pass tests the current characters against the attribute names in turn. The
			// first match consumes its name and reads the value. A second occurrence of the same
			// name throws RepeatedAttribute.
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				// The candidate name is stored on the scanner before each test and cleared once
				// the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (CharAt(s, 1u) == 'E' && (FourCharsAt(s, 0u) - 23644254530502724L | CharAt(s, 4u) - 61) == 0L)
				{
					// 5 units are consumed here, the same units just compared; S and T consume 2,
					// BASE 5, BLUEPRINT-VALUE 16 and INDEX 6.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new XmlScanException(Error.RepeatedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The scanner's result for the table c.e.eu is cast straight to the enum
					// without a further range check here.
					pduRef.m_DEST = (N_PDU__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.eu);
					hasDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if (TwoCharsAt(s, 0u) == 3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.RepeatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						pduRef.m_S = s.__n895a7a184db74916e849a5ff();
						hasS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (TwoCharsAt(s, 0u) == 3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.RepeatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							pduRef.m_T = s.__n895a7a184db74916e849a5ff();
							hasT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (CharAt(s, 1u) == 'A' && (FourCharsAt(s, 0u) - 19422129879580738L | CharAt(s, 4u) - 61) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.RepeatedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								pduRef.m_BASE = s.__n895a7a184db74916e849a5ff();
								hasBase = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (CharAt(s, 1u) == 'L' && (FourCharsAt(s, 0u) - 19422138470236226L | FourCharsAt(s, 4u) - 21955361721417808L | FourCharsAt(s, 8u) - 18296242856329300L | FourCharsAt(s, 12u) - 17170269937664076L) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453 += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.RepeatedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									pduRef.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									hasBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (CharAt(s, 1u) == 'N' && (FourCharsAt(s, 0u) - 19422065455923273L | TwoCharsAt(s, 4u) - 3997784L) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453 += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.RepeatedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										pduRef.m_INDEX = s.__n895a7a184db74916e849a5ff();
										hasIndex = true;
									}
									else
									{
										// Text matching no name ends the loop at '>' or '/>' and
										// otherwise goes to the scanner's other call before the
										// next pass; apart from exceptions, this break is the
										// loop's only exit.
										if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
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
			// DEST is only checked once all attributes are read, and the exception carries the
			// element's type name, not the attribute's.
			if (!hasDest)
			{
				throw new XmlScanException(Error.RequiredAttributeMissing, "FLEXRAY-AR-TP-CONNECTIONTRANSMIT-PDU-REFSTRANSMIT-PDU-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// At '>' the element has content; otherwise the flag comes from the scanner call, and
			// when it is false Value stays null.
			if (CharAt(s, 0u) == '>')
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
				// Value is the two scanner results joined in that order.
				pduRef.m_Value = text + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return pduRef;
		}
		private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			// Reads the 2-byte unit at position plus offset; TwoCharsAt and FourCharsAt read 4 and
			// 8 bytes from the same address.
			return *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
		private static unsafe uint TwoCharsAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
		private static unsafe long FourCharsAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (ulong)(s.__nfbf985a0b409cfd823ca7453 + offset) * 2uL);
		}
	}
}
