/*
 * Serializes one reference element to XML text and reads it back. ToXml writes the opening tag and
 * an optional xsi:type. It then writes the required DEST attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, the text content and the closing tag, followed by a CR LF
 * pair. FromXml opens a scanner on a string and hands it to jzc. jzc reads the attributes in any
 * order, rejects duplicates and a missing DEST, and then reads the element's text into Value. The
 * scanner's position field is the shared state: each matched name advances it by the matched
 * length before the value is read.
 */
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF;
using XmlScanReader = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
	public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF : ARRefBase
	{
		/// <summary>
		/// This field is required on read: jzc throws when no DEST attribute was seen, so any
		/// instance it returns had DEST in its input.
		/// </summary>
		protected SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM m_DEST;
		public SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM DEST
		{
			get => m_DEST;
			set => m_DEST = value;
		}
		/// <summary>
		/// This is the element's text content. ToXml writes it after the start tag when it is not
		/// null, and jzc fills it only when bScanEndTag ends up true.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get => m_Value;
			set => m_Value = value;
		}
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate is summed before anything is written: 163 fixed characters, plus
			// the tag length, plus 8 per character of each non-null optional attribute. For a
			// 20-character tag with only S set to a 2-character string, that is 163 + 20 + 16 =
			// 199.
			int nNeededLength = (5+sTag.Length)+8+40+5+(((m_S!=null))?(m_S.Length*8):0)+5+(((m_T!=null))?(m_T.Length*8):0)+8+(((m_BASE!=null))?(m_BASE.Length*8):0)+19+(((m_BLUEPRINT_VALUE!=null))?(m_BLUEPRINT_VALUE.Length*8):0)+9+(((m_INDEX!=null))?(m_INDEX.Length*8):0)+52+12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nNeededLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// this element's own type name, so a matching sType yields a plain tag.
			if (((!(sType=="PROVIDED-SOMEIP-SERVICE-INSTANCESD-SERVER-CONFIG-REF"))))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PROVIDED-SOMEIP-SERVICE-INSTANCESD-SERVER-CONFIG-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The enum's integer is used as an index into c.e.rj only when it is below 1. For any
			// other value the DEST attribute is written as an empty pair of quotes.
			if (((int)m_DEST<1))
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.rj[((int)m_DEST)]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			// Each optional attribute is written only when its field is non-null. An empty string
			// still produces the attribute with empty quotes.
			if (((m_S!=null)))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (((m_T!=null)))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (((m_BASE!=null)))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (((m_BLUEPRINT_VALUE!=null)))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (((m_INDEX!=null)))
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value leaves nothing between the start and end tags.
			if (((m_Value!=null)))
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is created with "SD-SERVER-CONFIG-REF" and false, and the using block
		/// disposes it whether jzc returns or throws. The end-tag flag from jzc is discarded here.
		/// </summary>
		public static PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(XmlScanReader s = new XmlScanReader(sXml, "SD-SERVER-CONFIG-REF", false))
			{
				bool bScanEndTag;
				return jzc(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Builds a new instance from the scanner's current position, testing one attribute name
		/// per loop pass. It reports through bScanEndTag which path was taken after the start tag.
		/// </summary>
		internal static unsafe PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF jzc(XmlScanReader s, out bool bScanEndTag)
		{
			PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF self0 = new PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF();
			// There is one flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
			// INDEX. A second occurrence of any attribute throws E00000029 with that name.
			bool bAssigned00=(false);
			bool bAssigned01=(false);
			bool bAssigned02=(false);
			bool bAssigned03=(false);
			bool bAssigned04=(false);
			bool bAssigned05=(false);
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The name under test is stored on the scanner before each comparison, and is set
				// back to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af="DEST";
				// The single-character test at offset 1 rejects early. The wide loads then compare
				// several two-byte characters at once, and all the differences OR-ed together must
				// be zero for a match.
				if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]=='E'
				&& ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]-0x0054005300450044l)
				|((long)((uint)(*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4u]-'='))))==0)))
				{
					s.__nfbf985a0b409cfd823ca7453+=5u;
					if (((bAssigned00)))
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000029, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					self0.m_DEST=((SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.rj));
					bAssigned00=(true);
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af="S";
					// A single-letter name plus '=' fits in one 32-bit load, with the letter in
					// the low half and '=' in the high half, so a match advances the position by
					// 2.
					if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==('S'|((uint)'='<<16)))))
					{
						s.__nfbf985a0b409cfd823ca7453+=2u;
						if (((bAssigned01)))
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000029, "S", s.__nc56c8504fd170a4b9af90909);
						}
						self0.m_S=(s.__n895a7a184db74916e849a5ff());
						bAssigned01=(true);
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af="T";
						if (((*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==('T'|((uint)'='<<16)))))
						{
							s.__nfbf985a0b409cfd823ca7453+=2u;
							if (((bAssigned02)))
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000029, "T", s.__nc56c8504fd170a4b9af90909);
							}
							self0.m_T=(s.__n895a7a184db74916e849a5ff());
							bAssigned02=(true);
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af="BASE";
							if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]=='A'
							&& ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]-0x0045005300410042l)
							|((long)((uint)(*(ushort*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4u]-'='))))==0)))
							{
								s.__nfbf985a0b409cfd823ca7453+=5u;
								if (((bAssigned03)))
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000029, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								self0.m_BASE=(s.__n895a7a184db74916e849a5ff());
								bAssigned03=(true);
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
								// Four 8-byte loads at character offsets 0, 4, 8 and 12 cover 16
								// characters, which matches the advance of 16 below.
								if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]=='L'
								&& ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]-0x00450055004C0042l)
								|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4u]-0x004E004900520050l)
								|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+8u]-0x00410056002D0054l)
								|(*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+12u]-0x003D00450055004Cl))==0)))
								{
									s.__nfbf985a0b409cfd823ca7453+=16u;
									if (((bAssigned04)))
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000029, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									self0.m_BLUEPRINT_VALUE=(s.__n895a7a184db74916e849a5ff());
									bAssigned04=(true);
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af="INDEX";
									if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]=='N'
									&& ((*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]-0x00450044004E0049l)
									|((long)(*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+4u]-0x003D0058u)))==0)))
									{
										s.__nfbf985a0b409cfd823ca7453+=6u;
										if (((bAssigned05)))
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000029, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										self0.m_INDEX=(s.__n895a7a184db74916e849a5ff());
										bAssigned05=(true);
									}
									else
									{
										// A position that matches none of the six names ends the
										// loop at '>' or '/>'. Otherwise the scanner call below
										// runs and the loop tests again, and nothing is stored on
										// self0.
										if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==(ushort)'>')
										|| (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==(ushort)'/'
										&& s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1u]=='>')))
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
			s.__n24ab43d3dfc57203cd8291af=(null);
			// DEST is the only attribute whose absence throws, using E00000008 with the element's
			// type name.
			if (((!(bAssigned00))))
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.E00000008, "PROVIDED-SOMEIP-SERVICE-INSTANCESD-SERVER-CONFIG-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag=(true);
			// At '>' the position steps past it and the flag stays true. Otherwise the loop
			// stopped at '/>', and the scanner call decides the flag.
			if (((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==(ushort)'>')))
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag=(s.__nfe493f531edc16447b242354());
			}
			if (((bScanEndTag)))
			{
				// Value is built by concatenating the results of two scanner calls, in this order.
				// The same scanner call then runs on both branches before returning.
				global::System.String s3_CALRSLT_0=(s.__n07a82d4871b7af9b64a27f37());
				self0.m_Value=((s3_CALRSLT_0+s.__n2b556f842dd784d15915e97c())
				);
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// Attributes absent from the input leave their fields at the values a new instance
			// starts with.
			return self0;
		}
	}
}
