/*
 * Writes and reads one reference element whose required DEST attribute holds an enum value and
 * whose text content is kept in Value. ToXml writes the start tag with DEST, then the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the text and the end tag, then a CRLF.
 * FromXml wraps the input string in a scanner and passes it to ReadXml. ReadXml takes the
 * attributes in any order from the scanner's cursor, rejects any that repeat, insists on DEST, and
 * then reads the text content.
 */
using ValreRex.Xml.Dialects.File_TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF;
using ValreRex.Xml.Helper;

using d.h;

namespace ValreRex.ASLL
{
	//<summary>TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGPERSISTENCY-DEPLOYMENT-ELEMENT-REF</summary>
	public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF:ARRefBase
	{
		/// <summary>
		/// Starts at the enum's zero value, and ToXml writes DEST whether or not it was ever set.
		/// </summary>
		protected PERSISTENCY_DEPLOYMENT_ELEMENT__SUBTYPES_ENUM m_DEST;
		protected string m_Value=null;
		public PERSISTENCY_DEPLOYMENT_ELEMENT__SUBTYPES_ENUM DEST
		{ get{return m_DEST;} set{m_DEST=value;} }
		public string Value
		{ get{return m_Value;} set{m_Value=value;} }
		/// <summary>
		/// Writes the element through the internal writer, then appends CRLF so that consecutive
		/// elements land on separate lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sizes the output before writing, counting 8 per character of each optional attribute
			// that is present. With a 10-character sTag and every optional attribute null, the
			// result is 176 fixed plus 10, which is 186. A 4-character m_S adds 32, giving 218.
			int cap=5+sTag.Length+8+30+5+(m_S==null ? 0 : m_S.Length*8)+5+(m_T==null ? 0 : m_T.Length*8)+8+(m_BASE==null ? 0 : m_BASE.Length*8)+19+(m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length*8)+9+(m_INDEX==null ? 0 : m_INDEX.Length*8)+75+12;
			// The estimate is handed to the writer before anything is appended.
			sbXml.__n25847212264bcb4a2fbc2383((uint)cap);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own name.
			if(sType!="TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGPERSISTENCY-DEPLOYMENT-ELEMENT-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGPERSISTENCY-DEPLOYMENT-ELEMENT-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only values below 3 index e.qu. For any other value the attribute is written with
			// empty quotes.
			if(((int)m_DEST)<3) 
				sbXml.__nb34cdb7d35bdf9c33b336216(e.qu[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when it is non-null, always in the order S,
			// T, BASE, BLUEPRINT-VALUE, INDEX.
			if(m_S!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_T!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_BASE!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_INDEX!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value leaves the element empty. The closing call uses the same sTag, so the
			// start and end tags match.
			if(m_Value!=null) sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			bool bScanEndTag;
			// The using block disposes the scanner after ReadXml returns. The bScanEndTag result
			// is not used here.
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "PERSISTENCY-DEPLOYMENT-ELEMENT-REF", false))
			{return ReadXml(s, out bScanEndTag);}
		}

		/// <summary>
		/// Expects the cursor to sit inside the start tag at its attributes. bScanEndTag is true
		/// when the tag ended in '&gt;' or when the scanner's call returned true, and only then is
		/// Value read.
		/// </summary>
		internal static unsafe TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF ret=new TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF();
			// One flag per attribute, used to reject repeats and to enforce that DEST is present.
			bool bDEST=false; bool bS=false; bool bT=false; bool bBASE=false; bool bBLUEPRINT_VALUE=false; bool bINDEX=false;
			while(true)
			{
				// Before each test the attribute name being tried is stored on the scanner. It is
				// reset to null after the loop.
				s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383(16); s.__n24ab43d3dfc57203cd8291af="DEST";
				// Matches by reading raw UTF-16 characters at the cursor through pointers. It
				// first checks the character at offset 1 as a quick reject, then compares four
				// characters in one 64-bit read, then the fifth character on its own.
				if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1)=='E' && 23644254530502724L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453) == 0L
				 && 61L - ((long)((ulong)*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+4))) == 0L)
				{
					// Moves the cursor past the five matched characters. A second DEST throws
					// ARF_016 with the attribute name.
					s.__nfbf985a0b409cfd823ca7453+=5; if(bDEST) throw new XmlScanException(Error.ARF_016, "DEST", s.__nc56c8504fd170a4b9af90909);
					// Parses the value against the same e.qu table that the writer indexes, so
					// reading and writing stay consistent.
					ret.m_DEST=(PERSISTENCY_DEPLOYMENT_ELEMENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(e.qu);
					bDEST=true; 
				}
				else
				{ 
					s.__n24ab43d3dfc57203cd8291af="S";
					// S and T each compare two characters in a single 32-bit read, which advances
					// the cursor by 2 on a match.
					if(3997779L - ((long)((ulong)*(uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453))) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453+=2; if(bS) throw new XmlScanException(Error.ARF_016, "S", s.__nc56c8504fd170a4b9af90909);
						ret.m_S=s.__n895a7a184db74916e849a5ff();
						bS=true; 
					}
					else
					{ 
						s.__n24ab43d3dfc57203cd8291af="T";
						if(3997780L - ((long)((ulong)*(uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453))) == 0L)
						{
							s.__nfbf985a0b409cfd823ca7453+=2; if(bT) throw new XmlScanException(Error.ARF_016, "T", s.__nc56c8504fd170a4b9af90909);
							ret.m_T=s.__n895a7a184db74916e849a5ff();
							bT=true; 
						}
						else
						{ 
							s.__n24ab43d3dfc57203cd8291af="BASE";
							if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1)=='A' && 19422129879580738L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453) == 0L
							 && 61L - ((long)((ulong)*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+4))) == 0L)
							{
								s.__nfbf985a0b409cfd823ca7453+=5; if(bBASE) throw new XmlScanException(Error.ARF_016, "BASE", s.__nc56c8504fd170a4b9af90909);
								ret.m_BASE=s.__n895a7a184db74916e849a5ff();
								bBASE=true; 
							}
							else
							{ 
								s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
								// BLUEPRINT-VALUE spans 16 characters across four 64-bit reads.
								// The character at offset 1 already separates it from BASE, which
								// shares its first letter.
								if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1)=='L' && 19422138470236226L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453) == 0L
								 && 21955361721417808L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+4) == 0L && 18296242856329300L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+8) == 0L && 17170269937664076L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+12) == 0L)
								{
									s.__nfbf985a0b409cfd823ca7453+=16; if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.ARF_016, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									ret.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE=true; 
								}
								else
								{ 
									s.__n24ab43d3dfc57203cd8291af="INDEX";
									// INDEX compares four characters as a long plus two more as a
									// 32-bit read, then advances 6.
									if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1)=='N' && 19422065455923273L - *(long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453) == 0L
									 && 3997784L - ((long)((ulong)*(uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+4))) == 0L)
									{
										s.__nfbf985a0b409cfd823ca7453+=6; if(bINDEX) throw new XmlScanException(Error.ARF_016, "INDEX", s.__nc56c8504fd170a4b9af90909);
										ret.m_INDEX=s.__n895a7a184db74916e849a5ff();
										bINDEX=true; 
									}
									else
									{
										// A '>' or "/>" ends the attribute list. Any other text
										// goes to the scanner's fallback call and the loop tests
										// again.
										if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453)=='>' || *(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453)=='/' && *(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453+1)=='>') break;
										else s.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af=null;
			// A start tag without DEST throws ARF_008 with this element's name.
			if(!bDEST) throw new XmlScanException(Error.ARF_008, "TIME-BASE-PROVIDER-TO-PERSISTENCY-MAPPINGPERSISTENCY-DEPLOYMENT-ELEMENT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag=true;
			// Consumes a plain '>'. Otherwise the scanner decides whether content follows.
			if(*(ushort*)(((ushort*)s.__nc02178d24f5ed778c06f45b1)+s.__nfbf985a0b409cfd823ca7453)=='>') ++s.__nfbf985a0b409cfd823ca7453;
			else bScanEndTag=s.__nfe493f531edc16447b242354();
			if(bScanEndTag)
			{
				string v=s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of two scanner reads.
				ret.m_Value=v+s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return ret;
		}
	}
}
