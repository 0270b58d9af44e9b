/*
 * Converts SINGLE-LANGUAGE-LONG-NAME elements between XML text and objects. Each element has
 * optional S and T attributes and a mixed sequence of TT, E, SUP, SUB and IE child elements and
 * plain text, kept in document order in the Choice list. ToXml and ToXmlInline write the
 * attributes and then each Choice entry according to its runtime type, passing child elements to
 * their own classes. FromXml wraps a string in a scanner and hands it to Scan. Scan reads
 * attributes until the start tag closes, then keeps trying each child alternative and text until
 * none matches.
 */
using ValreRex.Xml.Dialects.File_SINGLE_LANGUAGE_LONG_NAME;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SINGLE_LANGUAGE_LONG_NAME : ARObjectBase
{
/// <summary>
/// When Scan fills it, each entry is a TT, EMPHASIS_TEXT, SUPSCRIPT, SUBSCRIPT, INDEX_ENTRY or
/// XString, in document order. It stays null for an element with no content.
/// </summary>
protected List<object> m_Choice;

public List<object> Choice { set { m_Choice = value; } get { return m_Choice; } }


/// <summary>Writes an instance in Xml format to the output stream</summary>
/// <param name="sbXml">output stream pointer</param>
/// <param name="sTag">prefered tag name to use</param>
/// <param name="sType">implicit Xsd type name, written as a xsi:type attribute if different from argument</param>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	d.h.oop.__n27e57941036901c1dd22e0d4();
	// ToXmlInline never writes a line break, so ToXml adds CR LF after the closing tag.
	ToXmlInline(sbXml, sTag, sType);

	sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
}

/// <summary>Writes an instance in Xml format to the output stream, without line-feeds</summary>
/// <param name="sbXml">output stream pointer</param>
/// <param name="sTag">prefered tag name to use</param>
/// <param name="sType">implicit Xsd type name, written as a xsi:type attribute if different from argument</param>
internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
{
	// Size estimate: each attribute value counts eight per character, plus fixed allowances. For
	// example, a tag of length 4 with S of length 2 and no T gives 5+4+5+16+5+0+25+12 = 72.
	int __capacity = 5 + sTag.Length + 5 + (null!=m_S?m_S.Length*8:0) + 5 + (null!=m_T?m_T.Length*8:0) + 25 + 12
	;
	// The estimate is passed to the writer before any character is written.
	sbXml.__n25847212264bcb4a2fbc2383((uint)__capacity);
	sbXml.__n34ba19e9bfdbd1b774bd8080('<');
	sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
	// The xsi:type attribute is written only when the caller's expected type differs from this
	// element's own type name.
	if(sType!="SINGLE-LANGUAGE-LONG-NAME")
	{
	sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SINGLE-LANGUAGE-LONG-NAME\"");
	};
	// An attribute is written only when its value is non-null. Its value goes through the same
	// writer call that writes text content below.
	if(null!=m_S)
	{
	sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
	sbXml.__n3a49d911419a67196df561c9(m_S);
	sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
	if(null!=m_T)
	{
	sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
	sbXml.__n3a49d911419a67196df561c9(m_T);
	sbXml.__n34ba19e9bfdbd1b774bd8080('"');}
	sbXml.__n34ba19e9bfdbd1b774bd8080('>');
	if(null!=m_Choice)
	{
	// Each entry is checked against each child type in turn without else-if. An entry of none of
	// these types writes nothing.
	foreach(object value in m_Choice)
	{
	TT tt=value as TT;
	if(null!=tt)
	{
	// Each child is written under its short tag (TT, E, SUP, SUB, IE) with its full type name as
	// the expected type.
	tt.ToXmlx(sbXml,"TT","TT");
	}
	EMPHASIS_TEXT emphasis=value as EMPHASIS_TEXT;
	if(null!=emphasis)
	{
	emphasis.InternalToXml(sbXml,"E","EMPHASIS-TEXT");
	}
	SUPSCRIPT sup=value as SUPSCRIPT;
	if(null!=sup)
	{
	sup.ToXmlx(sbXml,"SUP","SUPSCRIPT");
	}
	SUBSCRIPT sub=value as SUBSCRIPT;
	if(null!=sub)
	{
	sub.ToXmlx(sbXml,"SUB","SUBSCRIPT");
	}
	INDEX_ENTRY indexEntry=value as INDEX_ENTRY;
	if(null!=indexEntry)
	{
	indexEntry.ToXmlContent(sbXml,"IE","INDEX-ENTRY");
	}
	// Text entries are written directly between tags, with no element of their own.
	if(value is XString)
	{
	XString text=(XString)(value);
	sbXml.__n3a49d911419a67196df561c9(text);
	}
	}
	}
	// The closing tag uses the same sTag as the opening tag, whatever name the caller chose.
	sbXml.__n6d83278b37037cb5896dce68(sTag);
}

/// <summary>Recreates a Xml fragment (within an element) in the form of an .Net instance</summary>
public static SINGLE_LANGUAGE_LONG_NAME FromXml(string sXml)
{
	d.h.oop.__n27e57941036901c1dd22e0d4();
	// The scanner is built from the string, this element's name and false. The using block
	// disposes it even if scanning throws.
	using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml, "SINGLE-LANGUAGE-LONG-NAME", false))
	{	bool bScanEndTag;
		// The bScanEndTag result is dropped here, so this element's own closing tag is not
		// checked.
		return Scan(s, out bScanEndTag);
	}
}


/// <summary>
/// Reads from just after the element name in the open tag and returns the filled instance.
/// bScanEndTag reports whether child content was scanned, which callers use to decide whether to
/// check for a closing tag, as this method does for its children.
/// </summary>
internal static unsafe SINGLE_LANGUAGE_LONG_NAME Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
	SINGLE_LANGUAGE_LONG_NAME self=new SINGLE_LANGUAGE_LONG_NAME();
	// These flags let a repeated S or T attribute raise XmlMultipleAttributesOfSameType instead of
	// silently overwriting the first value.
	bool bHasS=false;
	bool bHasT=false;

	while(true)
	{
		s.__n5e747b5623309ecb8547ce49();

		s.__n25847212264bcb4a2fbc2383(2);
		// The attribute name being tested is stored on the scanner before each test and reset to
		// null once the loop ends.
		s.__n24ab43d3dfc57203cd8291af="S";

		// Reading a uint compares two 16-bit characters at once against the text "S=". The call
		// with 2 just before this is given the width of that test.
		if
		(	
			*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 3997779U//S=
		)
		{
			// Moves past "S=" before reading the value, so the value read starts at the character
			// after '='.
			s.__nfbf985a0b409cfd823ca7453+=2;
			if(bHasS)
			{
				throw new XmlScanException(Error.XmlMultipleAttributesOfSameType, "S", s.__nc56c8504fd170a4b9af90909);
			}
			self.m_S=s.__n895a7a184db74916e849a5ff();
			bHasS=true;

		}
		else
		{
			s.__n24ab43d3dfc57203cd8291af="T";

			if
			(
				*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 3997780U//T=
			)
			{
				s.__nfbf985a0b409cfd823ca7453+=2;
				if(bHasT)
				{
					throw new XmlScanException(Error.XmlMultipleAttributesOfSameType, "T", s.__nc56c8504fd170a4b9af90909);
				}
				self.m_T=s.__n895a7a184db74916e849a5ff();
				bHasT=true;

			}
			else
			{
				// When neither S nor T matches, the loop stops at '>' or '/>'. Anything else goes
				// to the scanner call, and the loop tries again.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e/*>*/ || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x2f/*/*/ && *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 1U)) == 0x3e/*>*/)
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

	s.__n24ab43d3dfc57203cd8291af=null;

	{ //'>'

		// The attribute loop only exits on '>' or '/>'. On '>' content follows, so '>' is skipped
		// and scanning continues. Otherwise the result of the scanner call decides.
		bScanEndTag=true;
		if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e)
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			bScanEndTag = s.__nfe493f531edc16447b242354();
		}
		if(bScanEndTag)
		{
			while(true)
			{	string value=s.__n07a82d4871b7af9b64a27f37();
				object value_item=null;

				// Pushes this alternative's name at the next index of the scanner's name array.
				// The decrement after the attempt restores the depth whichever way it went.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="TT";
				
				s.__n25847212264bcb4a2fbc2383(4);
				// Matches '<' followed by "TT", and the call with 3 must also accept the position.
				// The position then moves past "<TT" so the child's Scan starts after the name,
				// like this method.
				if(
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3c/*<*/&&
					*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==5505108U/*TT*/&&
					s.__nc8d19c0233e2ff22d8e08c18(3U)
				)
				{
				{	s.__nfbf985a0b409cfd823ca7453+=3;
					if(value_item!=null){throw new XmlScanException(Error.XmlMultipleElementsOfSameType, "TT", s.__nc56c8504fd170a4b9af90909);}
					bool bScanEndTagTT;
					// The child's bScanEndTag decides whether "</TT" must follow. If it is false,
					// the child tag closed itself and nothing more is read.
					value_item=TT.Scan(s, out bScanEndTagTT);
					if(bScanEndTagTT)
					{
						s.__n25847212264bcb4a2fbc2383(5);
						// If the closing tag does not match, the scanner call receives the
						// expected name.
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) != 3080252U/*</*/ || *(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 2) )!= 5505108U/*TT*/)
						{
							s.__ne0e72642323c3b9944a1ee93("TT");
						}
						// Skips the four characters of "</TT", then either skips '>' or hands the
						// position to the scanner call.
						s.__nfbf985a0b409cfd823ca7453+=4;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e/*>*/)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}}

				s.__n422bc3492ff34cb974613531--;
	
				// Alternatives are tried in the order TT, E, SUP, SUB, IE, then text. Each later
				// one runs only if nothing earlier produced an item.
				if(null==value_item)
				{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="E";

				s.__n25847212264bcb4a2fbc2383(3);
				if(
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3c/*<*/&&
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==69/*E*/&&
					s.__nc8d19c0233e2ff22d8e08c18(2U)
				)
				{
				{	s.__nfbf985a0b409cfd823ca7453+=2;
					if(value_item!=null){throw new XmlScanException(Error.XmlMultipleElementsOfSameType, "E", s.__nc56c8504fd170a4b9af90909);}
					bool bScanEndTagE;
					value_item=EMPHASIS_TEXT.Scan(s, out bScanEndTagE);
					if(bScanEndTagE)
					{
						s.__n25847212264bcb4a2fbc2383(4);
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) != 3080252U/*</*/ || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 2) )!= 69/*E*/)
						{
							s.__ne0e72642323c3b9944a1ee93("E");
						}
						s.__nfbf985a0b409cfd823ca7453+=3;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e/*>*/)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}}

				s.__n422bc3492ff34cb974613531--;
	
				}

				if(null==value_item)
				{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SUP";

				s.__n25847212264bcb4a2fbc2383(5);
				// SUP and SUB share '<' and "SU" at offsets 0 to 2. The fourth character, 'P' or
				// 'B', tells them apart.
				if(
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3c/*<*/&&
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3))==80/*P*/&&
					*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==5570643U/*SU*/&&
					s.__nc8d19c0233e2ff22d8e08c18(4U)
				)
				{
				{	s.__nfbf985a0b409cfd823ca7453+=4;
					if(value_item!=null){throw new XmlScanException(Error.XmlMultipleElementsOfSameType, "SUP", s.__nc56c8504fd170a4b9af90909);}
					bool bScanEndTagSUP;
					value_item=SUPSCRIPT.Scan(s, out bScanEndTagSUP);
					if(bScanEndTagSUP)
					{
						s.__n25847212264bcb4a2fbc2383(6);
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) != 3080252U/*</*/ || *(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 2) )!= 5570643U/*SU*/ || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 4) )!= 80/*P*/)
						{
							s.__ne0e72642323c3b9944a1ee93("SUP");
						}
						s.__nfbf985a0b409cfd823ca7453+=5;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e/*>*/)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}}

				s.__n422bc3492ff34cb974613531--;
	
				}

				if(null==value_item)
				{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="SUB";

				s.__n25847212264bcb4a2fbc2383(5);
				if(
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3c/*<*/&&
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+3))==66/*B*/&&
					*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==5570643U/*SU*/&&
					s.__nc8d19c0233e2ff22d8e08c18(4U)
				)
				{
				{	s.__nfbf985a0b409cfd823ca7453+=4;
					if(value_item!=null){throw new XmlScanException(Error.XmlMultipleElementsOfSameType, "SUB", s.__nc56c8504fd170a4b9af90909);}
					bool bScanEndTagSUB;
					value_item=SUBSCRIPT.Scan(s, out bScanEndTagSUB);
					if(bScanEndTagSUB)
					{
						s.__n25847212264bcb4a2fbc2383(6);
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) != 3080252U/*</*/ || *(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 2) )!= 5570643U/*SU*/ || *(ushort*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 4) )!= 66/*B*/)
						{
							s.__ne0e72642323c3b9944a1ee93("SUB");
						}
						s.__nfbf985a0b409cfd823ca7453+=5;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e/*>*/)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}}

				s.__n422bc3492ff34cb974613531--;
	
				}

				if(null==value_item)
				{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="IE";

				s.__n25847212264bcb4a2fbc2383(4);
				if(
					*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453)==0x3c/*<*/&&
					*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1))==4522057U/*IE*/&&
					s.__nc8d19c0233e2ff22d8e08c18(3U)
				)
				{
				{	s.__nfbf985a0b409cfd823ca7453+=3;
					if(value_item!=null){throw new XmlScanException(Error.XmlMultipleElementsOfSameType, "IE", s.__nc56c8504fd170a4b9af90909);}
					bool bScanEndTagIE;
					value_item=INDEX_ENTRY.Scan(s, out bScanEndTagIE);
					if(bScanEndTagIE)
					{
						s.__n25847212264bcb4a2fbc2383(5);
						if(*(uint*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) != 3080252U/*</*/ || *(uint*)(s.__nc02178d24f5ed778c06f45b1+ (s.__nfbf985a0b409cfd823ca7453 + 2) )!= 4522057U/*IE*/)
						{
							s.__ne0e72642323c3b9944a1ee93("IE");
						}
						s.__nfbf985a0b409cfd823ca7453+=4;
						if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) == 0x3e/*>*/)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}}

				s.__n422bc3492ff34cb974613531--;
	
				}

				if(null==value_item)
				{
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]="XString";

				s.__n25847212264bcb4a2fbc2383(1);
				// Anything that does not start with '<' is read as text, so child tags and closing
				// tags both end the text.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+s.__nfbf985a0b409cfd823ca7453) != 0x3c/*<*/)
				{
					if(value_item!=null)
					{throw new XmlScanException(Error.XmlMultipleElementsOfSameType, "", s.__nc56c8504fd170a4b9af90909);}
					if(value!=null)
					{
						XString text=s.__n3ca0e74da0d3920fb1f3a020();
						// Prefixes the string fetched at the top of this iteration. For example,
						// "a" followed by scanned text "b" becomes "ab".
						text.__n080c6bec36088345d741de4b=value+text.__n080c6bec36088345d741de4b;
						value_item=text;
					}
					else
					{
						value_item=s.__n3ca0e74da0d3920fb1f3a020();
					}
				}

				s.__n422bc3492ff34cb974613531--;
	
				}
				// No alternative matched, for example at the '<' of this element's closing tag, so
				// the content loop ends.
				if(null==value_item){break;}
				// The list is created lazily, so an element without content leaves Choice null.
				if(self.m_Choice==null)
				{
					 self.m_Choice=new System.Collections.Generic.List<object >();
				}
				self.m_Choice.Add(value_item);
			}
			if(null!=self.m_Choice)
			{
				// Trims the list's unused capacity once all items are added.
				self.m_Choice.TrimExcess();
			}

			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
	}

	// This element's own closing tag is not consumed here. Callers that embed it check that tag
	// themselves, as this method does for its children.
	return self;
}
}}
