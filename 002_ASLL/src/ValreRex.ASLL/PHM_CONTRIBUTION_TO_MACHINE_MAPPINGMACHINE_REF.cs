/*
 * Converts one machine reference element to XML text and back. ToXml calls the internal writer,
 * which writes the start tag, DEST, each optional attribute that is non-null, the text content and
 * the end tag, and then adds a line break. FromXml opens a scanner over the string, rooted at
 * "MACHINE-REF", and passes it to jku. jku reads the attributes in a loop, matching names by
 * comparing raw characters at the scanner's offset. It rejects a repeated attribute, requires
 * DEST, and then reads the element text into Value.
 */
using ValreRex.Xml.Dialects.File_PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF;
using System.Runtime.CompilerServices;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF :ARRefBase
	{
		/// <summary>
		/// DEST is required when parsing; jku throws if it is absent.
		/// </summary>
		protected MACHINE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Null means the element is written with no text between its tags.
		/// </summary>
		protected string m_Value;
		
		public MACHINE__SUBTYPES_ENUM DEST { get { return m_DEST; }
			set { m_DEST=value; } }
		public string Value { get { return m_Value; }
			set { m_Value=value; } }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nLength;
			// This is the size estimate handed to the writer before any output: fixed counts plus
			// 8 per character of each non-null optional attribute. Example: tag "MACHINE-REF" (11
			// characters) with every optional field null gives 5+11+8+7+5+5+8+19+9+46+12 = 135. A
			// 3-character S adds 24, giving 159.
			nLength=5+sTag.Length*1			//Length of <tag>...</tag>
				+8+7+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+46+12;
			sbXml.__n25847212264bcb4a2fbc2383((uint) nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type differs from this type, so
			// callers that already expect this exact type get an untyped tag.
			if(sType!="PHM-CONTRIBUTION-TO-MACHINE-MAPPINGMACHINE-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PHM-CONTRIBUTION-TO-MACHINE-MAPPINGMACHINE-REF\"");
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The DEST text is written only for enum values below 1. For any other value the
			// attribute is still written, with empty quotes.
			if(m_DEST<(MACHINE__SUBTYPES_ENUM)1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.pt[(int) m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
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
			if(m_Value!=null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when jku throws. The end-tag flag is not
			// used here.
			using(global::Native.XmlStreamScanner cs = new global::Native.XmlStreamScanner(sXml,"MACHINE-REF",false))
			{
				bool bScanEndTag;
				return jku(cs,out bScanEndTag);
			}
		}

		internal unsafe static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF jku(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF o=new PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF();
			// These flags serve two purposes: they reject an attribute that appears twice, and
			// after the loop the DEST flag enforces that DEST is present.
			bool DEST__set=false;
			bool S__set=false;
			bool T__set=false;
			bool BASE__set=false;
			bool BLUEPRINT_VALUE__set=false;
			bool INDEX__set=false;
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The argument 16 equals the length of the longest name tested below,
				// BLUEPRINT-VALUE=, which is also how far that branch advances.
				s.__n25847212264bcb4a2fbc2383(16);
				var p=s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453;
				// The attribute name under test is stored on the scanner before each comparison
				// and cleared to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af="DEST";
				//DEST=
				if(p[1]==69 && *(long*)p==23644254530502724L && p[4]==61)
				{
					// Moves the offset past the name and its '=' (5 characters), so the value
					// reader starts at the value.
					s.__nfbf985a0b409cfd823ca7453+=5;
					if(DEST__set)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REPEAT,"DEST",s.__nc56c8504fd170a4b9af90909);
					o.m_DEST=(MACHINE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.pt);
					DEST__set=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="S";
				//S=
				if(*(uint*)p==3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if(S__set)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REPEAT,"S",s.__nc56c8504fd170a4b9af90909);
					o.m_S=s.__n895a7a184db74916e849a5ff();
					S__set=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="T";
				//T=
				if(*(uint*)p==3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if(T__set)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REPEAT,"T",s.__nc56c8504fd170a4b9af90909);
					o.m_T=s.__n895a7a184db74916e849a5ff();
					T__set=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="BASE";
				//BASE=
				if(p[1]==65 && *(long*)p==19422129879580738L && p[4]==61)
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if(BASE__set)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REPEAT,"BASE",s.__nc56c8504fd170a4b9af90909);
					o.m_BASE=s.__n895a7a184db74916e849a5ff();
					BASE__set=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="BLUEPRINT-VALUE";
				//BLUEPRINT-VALUE=
				if(p[1]==76 && *(long*)p==19422138470236226L && *(long*)(p+4)==21955361721417808L && *(long*)(p+8)==18296242856329300L && *(long*)(p+12)==17170269937664076L)
				{
					s.__nfbf985a0b409cfd823ca7453+=16;
					if(BLUEPRINT_VALUE__set)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REPEAT,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
					o.m_BLUEPRINT_VALUE=s.__n895a7a184db74916e849a5ff();
					BLUEPRINT_VALUE__set=true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af="INDEX";
				//INDEX=
				if(p[1]==78 && *(long*)p==19422065455923273L && *(uint*)(p+4)==3997784u)
				{
					s.__nfbf985a0b409cfd823ca7453+=6;
					if(INDEX__set)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REPEAT,"INDEX",s.__nc56c8504fd170a4b9af90909);
					o.m_INDEX=s.__n895a7a184db74916e849a5ff();
					INDEX__set=true;
					continue;
				}
				// The attribute loop ends at '>' or at the pair '/>'.
				if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==62 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1]==62)
					break;
				// Any text that matches none of the names is passed to this call, and the loop
				// continues.
				s.__n81a45d805e05f83160c284ff();
				continue;
			}
			s.__n24ab43d3dfc57203cd8291af=null;
			// The error for a missing DEST names the element type, not the attribute.
			if(!DEST__set)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.INVALID_STREAM_ATTRIBUTE_REQUIRED,"PHM-CONTRIBUTION-TO-MACHINE-MAPPINGMACHINE-REF",s.__nc56c8504fd170a4b9af90909);
			bScanEndTag=true;
			// '>' means content follows: it is consumed and bScanEndTag stays true. Otherwise the
			// self-closing case is decided by the scanner call.
			if(s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453]==62)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag=s.__nfe493f531edc16447b242354(); 

			if(bScanEndTag)
			{
				string s1;
				s1=s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of the results of two scanner calls, read only when
				// the element has content.
				o.m_Value=s1+s.__n2b556f842dd784d15915e97c();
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
