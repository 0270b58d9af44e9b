/*
 * Writes one reference element to XML and reads it back: an enum-valued DEST attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body held in Value. ToXml
 * and FromXml wrap the internal writer and scanner routines, which do the work. The scanner
 * routine walks the attributes one at a time through a shared cursor, which Pos turns into a
 * pointer. It rejects repeated attributes and requires DEST before it reads the body.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	public partial class
	DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF:
	ARRefBase
	{
		protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
		{
			get{ return m_DEST; }
			set{ m_DEST = value; }
		}
		protected string m_Value;
		public string Value
		{
			get{ return m_Value; }
			set{ m_Value = value; }
		}
		/// <summary>
		/// Public entry point: writes the element through the internal writer, then ends the line
		/// with CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Sums fixed per-attribute overheads plus eight times each optional string's length
			// and passes the total to the writer before anything is appended. For example, a
			// 20-character tag with only S set to 3 characters gives 25+24+29+5+8+19+9+82 = 201.
			sbXml.__n25847212264bcb4a2fbc2383((uint)(5+sTag.Length+(8+16)+(5+(m_S!=null?m_S.Length:0)*8)+(5+(m_T!=null?m_T.Length:0)*8)+(8+(m_BASE!=null?m_BASE.Length:0)*8)+(19+(m_BLUEPRINT_VALUE!=null?
			    m_BLUEPRINT_VALUE.Length:0)*8)+(9+(m_INDEX!=null?m_INDEX.Length:0)*8)+(70+12)));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's type name differs from this element's own
			// type.
			if(sType!="DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF\"");

			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// The name is written only when the enum's integer value is below 1; for any other
			// value the attribute is written as DEST="".
			if((int)m_DEST<1)
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.jc[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			if(this.m_S!=null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(this.m_T!=null)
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
			// A null Value gives an element with no text between the opening and closing tags.
			if(m_Value!=null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The bScanEndTag result is discarded here, and the using block disposes the scanner
			// even when parsing throws.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"DIAGNOSTIC-EVENT-REF",false)){
				bool bScanEndTag;
				return ecp(scanner,out bScanEndTag);
			}
		}
		/// <summary>
		/// Pointer to the current UTF-16 unit: the buffer base plus the scanner's offset, counted
		/// in 16-bit units because of the ushort* arithmetic.
		/// </summary>
		private static unsafe ushort* Pos(global::Native.XmlStreamScanner s)
		{
			return (ushort*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453;
		}
		internal static unsafe DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF ecp(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF result
				= new DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF();
			// One flag per attribute, so a second occurrence of any attribute throws DUPL instead
			// of silently overwriting the first.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The argument 16 covers the widest comparison below, which reads units 0 to 15.
				s.__n25847212264bcb4a2fbc2383(16);
				// The attribute name is recorded before each test, so an error raised while
				// reading its value can refer to it.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The test subtracts a packed constant from four characters read as one 64-bit
				// value, ORs in the fifth character's difference, and needs zero. Any mismatching
				// character leaves a nonzero bit. Checking Pos(s)[1] first skips the wide read for
				// most non-matches.
				if(Pos(s)[1]==69 && (*(long*)Pos(s)-23644254530502724L
				    |(long)(uint)(Pos(s)[4]-61))==0L)
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if(bDest)
						throw new XmlScanException(Error.DUPL,"DEST",s.__nc56c8504fd170a4b9af90909);
					result.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.jc);
					bDest = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					if(*(uint*)Pos(s)==3997779u)
					{
						s.__nfbf985a0b409cfd823ca7453+=2;
						if(bS)
							throw new XmlScanException(Error.DUPL,"S",s.__nc56c8504fd170a4b9af90909);
						result.m_S = (string)s.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if(*(uint*)Pos(s)==3997780u)
						{
							s.__nfbf985a0b409cfd823ca7453+=2;
							if(bT)
								throw new XmlScanException(Error.DUPL,"T",s.__nc56c8504fd170a4b9af90909);
							result.m_T = (string)s.__n895a7a184db74916e849a5ff();
							bT = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if(Pos(s)[1]==65 && (*(long*)Pos(s)-19422129879580738L
							    |(long)(uint)(Pos(s)[4]-61))==0L)
							{
								s.__nfbf985a0b409cfd823ca7453+=5;
								if(bBase)
									throw new XmlScanException(Error.DUPL,"BASE",s.__nc56c8504fd170a4b9af90909);
								result.m_BASE = (string)s.__n895a7a184db74916e849a5ff();
								bBase =true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if(Pos(s)[1]==76 && (*(long*)Pos(s)-19422138470236226L
								      |*(long*)(Pos(s)+4)-21955361721417808L
								      |*(long*)(Pos(s)+8)-18296242856329300L
								      |*(long*)(Pos(s)+12)-17170269937664076L)==0L)
								{
									s.__nfbf985a0b409cfd823ca7453+=16;
									if(bBlueprintValue)
										throw new XmlScanException(Error.DUPL,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909);
									result.m_BLUEPRINT_VALUE = (string)s.__n895a7a184db74916e849a5ff();
									bBlueprintValue = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									if(Pos(s)[1]==78 && (*(long*)Pos(s)-19422065455923273L
									     |(long)(*(uint*)(Pos(s)+4)-3997784u))==0L)
									{
										s.__nfbf985a0b409cfd823ca7453+=6;
										if(bIndex)
											throw new XmlScanException(Error.DUPL,"INDEX",s.__nc56c8504fd170a4b9af90909);
										result.m_INDEX = (string)s.__n895a7a184db74916e849a5ff();
										bIndex = true;
									}
									else //<-- '>' or '/>'
									if( Pos(s)[0]==62
											|| ( Pos(s)[0]==47
												&& Pos(s)[1]==62) )
									{
										s.__n24ab43d3dfc57203cd8291af = null;
										break;
									}
									else
										s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}
			// DEST is the only required attribute, and its absence is reported only after the
			// whole attribute list has been scanned.
			if(!bDest)
				throw new XmlScanException(Error.MISSING,"DIAGNOSTIC-EVENT-TO-ENABLE-CONDITION-GROUP-MAPPINGDIAGNOSTIC-EVENT-REF",s.__nc56c8504fd170a4b9af90909);
		
			bScanEndTag = true;
			// '>' means a body follows, so the cursor steps over it. Otherwise the scanner call
			// decides whether the element has an end tag to scan.
			if(Pos(s)[0]==62) //<-- '>'
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			if(bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// The body is the concatenation of two successive scanner reads.
				result.m_Value = sText+s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
	

}
