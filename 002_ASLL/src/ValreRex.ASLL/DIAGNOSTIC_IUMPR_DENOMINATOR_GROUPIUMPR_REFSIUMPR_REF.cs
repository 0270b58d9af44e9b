/*
 * Writes and reads one reference element whose required DEST attribute holds a
 * DIAGNOSTIC_IUMPR__SUBTYPES_ENUM and whose text content is kept in Value. The S, T, BASE,
 * BLUEPRINT-VALUE and INDEX fields are not declared here, so they come from the ARRefBase side,
 * and each is written only when non-null. ToXml wraps the writing method and adds CRLF after it.
 * FromXml builds a scanner and calls ein, which the collection type also calls directly on its own
 * scanner, so one pass parses nested items.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	 public  class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF : ARRefBase
	{
		/// <summary>
		/// Holds the enum's zero value until set; ein assigns it only from a DEST attribute and
		/// throws when the attribute is absent.
		/// </summary>
		protected  DIAGNOSTIC_IUMPR__SUBTYPES_ENUM m_DEST;
		protected  string m_Value;
		public DIAGNOSTIC_IUMPR__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST;}
			set{ m_DEST=value;}
		}
		public string Value
		{
			get{ return m_Value;}
			set{ m_Value=value;}
		}
		 public override void ToXml(XmlStreamWriter sbXml,  string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		 internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: sTag "IUMPR-REF" (9 characters) with all five optional fields null
			// gives 5+9+8+16+5+5+8+19+9+53+12 = 149. An S of 3 characters adds 3*8, giving 173.
			int i = 5+sTag.Length+8+16+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+53+12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when sType differs from this exact literal. The
			// collection type passes that literal, so its children never carry it.
			if (sType!="DIAGNOSTIC-IUMPR-DENOMINATOR-GROUPIUMPR-REFSIUMPR-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-IUMPR-DENOMINATOR-GROUPIUMPR-REFSIUMPR-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only values below 1 are looked up in c.e.jt at the enum's integer index; for 1 or
			// more the output is DEST="".
			if ((int)m_DEST<1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.jt[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its field is non-null, so an empty
			// string still produces an empty attribute.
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
			// A null Value writes no text between the open and closing tags.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		 public static DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml,"IUMPR-REF",false))
			{
				 bool bEndTag;
				 return ein(reader,out bEndTag);
			}
		}
		 internal static unsafe DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF ein( global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF o = new DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPIUMPR_REFSIUMPR_REF();
			// One flag per attribute records whether it was already read. A second occurrence
			// throws DuplicatedAttribute, and DEST0 also gates the required-attribute check after
			// the loop.
			bool DEST0=false;
			bool S0=false;
			bool T0=false;
			bool BASE0=false;
			bool BLUEPRINT_VALUE0=false;
			bool INDEX0=false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The scanner's name field is set to the attribute being tested before each
				// compare, and it is cleared to null after the loop.
				s.__n24ab43d3dfc57203cd8291af="DEST";
				// Each branch compares the characters at the position against fixed values. On a
				// match it advances by exactly the number of characters compared: 5 here, 2 for S
				// and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==69 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))-23644254530502724L) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL))-61))==0L))
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (DEST0)
					{
						throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// DEST is read by a scanner call given c.e.jt and then cast to the enum; the
					// other attributes come back as strings from a different scanner call.
					o.m_DEST=(DIAGNOSTIC_IUMPR__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.jt);
					DEST0=true;
					continue;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af="S";
					if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453+=2;
						if (S0)
						{
							throw new XmlScanException(Error.DuplicatedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						o.m_S=s.__n895a7a184db74916e849a5ff();
						S0=true;
						continue;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af="T";
						if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453+=2;
							if (T0)
							{
								throw new XmlScanException(Error.DuplicatedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							o.m_T=s.__n895a7a184db74916e849a5ff();
							T0=true;
							continue;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af="BASE";
							if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==65 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))-19422129879580738L) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL))-61))==0L))
							{
								s.__nfbf985a0b409cfd823ca7453+=5;
								if (BASE0)
								{
									throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								o.m_BASE=s.__n895a7a184db74916e849a5ff();
								BASE0=true;
								continue;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
								if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==76 && (((((((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))-19422138470236226L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL))-21955361721417808L)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8u) * 2uL))-18296242856329300L)) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2uL))-17170269937664076L)))==0L)))
								{
									s.__nfbf985a0b409cfd823ca7453+=16;
									if (BLUEPRINT_VALUE0)
									{
										throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									o.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
									BLUEPRINT_VALUE0=true;
									continue;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af="INDEX";
									if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==78 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))-19422065455923273L) | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL))-3997784u))==0L))
									{
										s.__nfbf985a0b409cfd823ca7453+=6;
										if (INDEX0)
										{
											throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										o.m_INDEX=s.__n895a7a184db74916e849a5ff();
										INDEX0=true;
										continue;
									}
									else
									{
										// When no name matches, a character equal to 62, or 47
										// followed by 62, ends the attribute loop. Anything else
										// goes to the scanner call below, and the loop tries
										// again.
										if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL))==62))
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
			s.__n24ab43d3dfc57203cd8291af=null;
			// This check runs only after all attributes are read, so DEST may appear in any
			// position. An element without it throws even if its other attributes are valid.
			if (!DEST0)
			{
				throw new XmlScanException(Error.MissingValueForRequiredAttribute, "DIAGNOSTIC-IUMPR-DENOMINATOR-GROUPIUMPR-REFSIUMPR-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag=true;
			// As in the collection parser, a character equal to 62 means content follows;
			// otherwise the scanner call decides, and a false result leaves Value null.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2uL))==62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag=s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				 string sText=s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of the two scanner results, so when content is
				// present it is never null, even if both parts are empty.
				o.m_Value=sText+s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}
