/*
 * Converts a FRAME_PORT object to and from XML text. ToXml writes the start tag with its
 * attributes, then each non-null child element in a fixed order, then the end tag. FromXml wraps
 * the string in a scanner and calls FRAME_PORTfy. FRAME_PORTfy reads the S, T and UUID attributes
 * in any order, then probes for each child element in the same fixed order that Tag writes them.
 * Each child is parsed by its own type's ...fy method, which reports through an out flag whether
 * an end tag still has to be consumed. The scanner's position, tag stack and component name are
 * shared state that every step advances or restores.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FRAME_PORT;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class FRAME_PORT:ARIdentifiable
	{
		/// <summary>
		/// A null value in these three fields means the element is absent: Tag skips it, and
		/// FRAME_PORTfy leaves it null when the matching child is missing.
		/// </summary>
		protected FRAME_PORTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected COMMUNICATION_DIRECTION_TYPE m_COMMUNICATION_DIRECTION;
		protected VARIATION_POINT m_VARIATION_POINT;
		public FRAME_PORTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get{return m_SHORT_NAME_FRAGMENTS;}
			set{m_SHORT_NAME_FRAGMENTS=value;}
		}
		public COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION
		{
			get{return m_COMMUNICATION_DIRECTION;}
			set{m_COMMUNICATION_DIRECTION=value;}
		}
		public VARIATION_POINT VARIATION_POINT
		{
			get{return m_VARIATION_POINT;}
			set{m_VARIATION_POINT=value;}
		}
		/// <summary>
		/// Writes the element through Tag and then ends the line with CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			RuntimeGuard.Check();
			Tag(sbXml,sTag,sType);
			sbXml.Write('\r','\n');
		}
		/// <summary>
		/// Reserves buffer space, then writes the element. Children appear in the same order
		/// FRAME_PORTfy expects when reading them back.
		/// </summary>
		internal void Tag(XmlStreamWriter sbXml,string sTag,string sType)
		{
			int c=sTag.Length;// Tag
			c+=5;// <Tag
			// Each attribute reserves 5 characters plus 8 per character of its value, or just the
			// 5 when it is null. For example, sTag "FRAME-PORT" (10), S null, T "abc", UUID null
			// gives 10+5+5+(5+24)+8+10+12 = 79.
			c+=5+(m_S!=null?m_S.Length*8:0);
			c+=5+(m_T!=null?m_T.Length*8:0);
			c+=8+(m_UUID!=null?m_UUID.Length*8:0);
			c+=10;
			c+=12;// endtag
			sbXml.IncreaseCapacity((uint)c);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from FRAME-PORT.
			if(sType!="FRAME-PORT") sbXml.Write(" xsi:type=\"FRAME-PORT\"");
			if(m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttributeValue(m_S);
				sbXml.Write('"');
			}
			if(m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttributeValue(m_T);
				sbXml.Write('"');
			}
			if(m_UUID!=null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteAttributeValue(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a line break, so even an element with no
			// children is written with a separate end tag.
			sbXml.Write('>','\r','\n');
			if(m_SHORT_NAME!=null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if(m_SHORT_NAME_FRAGMENTS!=null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC!=null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if(m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if(m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			// These last two children come from this class's own fields. The earlier ones are
			// written in the same way through their own ToXml methods.
			if(m_COMMUNICATION_DIRECTION!=null)
			{
				m_COMMUNICATION_DIRECTION.ToXml(sbXml,"COMMUNICATION-DIRECTION","COMMUNICATION-DIRECTION-TYPE");
			}
			if(m_VARIATION_POINT!=null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete FRAME-PORT document from a string. The scanner is disposed when the
		/// using block ends, and the end-tag flag from FRAME_PORTfy is discarded.
		/// </summary>
		public static FRAME_PORT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(XmlScanner s=new XmlScanner(sXml,"FRAME-PORT",false))
			{
				bool bScanEndTag;
				return FRAME_PORTfy(s,out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects s.Pos to be just past the element name in the start tag. Returns a new
		/// FRAME_PORT with all fields not found in the input left null. bScanEndTag reports whether
		/// the element had a body, so the caller knows to consume the matching end tag, as this
		/// method does for its own children with _elementnode.
		/// </summary>
		internal static unsafe FRAME_PORT FRAME_PORTfy(XmlScanner s,out bool bScanEndTag)
		{
			FRAME_PORT m=new FRAME_PORT();
			bool S_flag=false,T_flag=false,UUID_flag=false;
			while(true)
			{
				// Attributes can come in any order. Loop until all of them are processed.
				s.SkipBlanks();
				// Five characters is the longest attribute probe below, a four-letter name plus
				// '='. Buffering them first lets the raw pointer reads stay inside loaded data.
				s.EnsureCapacity(5);
				// ComponentName is set before each probe, so any error raised inside the branch
				// can be tied to that attribute.
				s.ComponentName="S";
				// Two UTF-16 characters are read as one 32-bit value, so the name and the '=' must
				// both match in a single compare.
				if(*(uint*)(s.Buffer+s.Pos)==0x003D0053u)// S=
				{
					s.Pos+=2;
					if(S_flag)
					{
						// Duplicate attributes are rejected with the current line number and are
						// not overwritten.
						throw new XmlScanException(Error.ATTRIBUTEDUPLICATE,"S",s.CurrentLine);
					}
					m.m_S=s.ScanAttribute();
					S_flag=true;
				}
				else
				{
					s.ComponentName="T";
					if(*(uint*)(s.Buffer+s.Pos)==0x003D0054u)// T=
					{
						s.Pos+=2;
						if(T_flag)
						{
							throw new XmlScanException(Error.ATTRIBUTEDUPLICATE,"T",s.CurrentLine);
						}
						m.m_T=s.ScanAttribute();
						T_flag=true;
					}
					else
					{
						s.ComponentName="UUID";
						// A cheap single-character test runs first. Then four characters are
						// compared as one 64-bit value, and the fifth as a separate difference.
						// The OR of the differences is zero only when every part matches.
						if(s.Buffer[s.Pos]=='U' && ((*(long*)(s.Buffer+s.Pos)-0x0044004900550055L) | (long)(uint)(s.Buffer[s.Pos+4]-'='))==0)// UUID=
						{
							s.Pos+=5;
							if(UUID_flag)
							{
								throw new XmlScanException(Error.ATTRIBUTEDUPLICATE,"UUID",s.CurrentLine);
							}
							m.m_UUID=s.ScanAttribute();
							UUID_flag=true;
						}
						else
						{
							// The loop ends only at '>' or '/>'. The position is left on that
							// character for the code after the loop.
							if(s.Buffer[s.Pos]=='>' || (s.Buffer[s.Pos]=='/' && s.Buffer[s.Pos+1]=='>'))
							{
								break;
							}
							// Any other character is handed to SkipAndTestIllegalChar, and the
							// loop probes the attributes again.
							s.SkipAndTestIllegalChar();
						}
					}
				}
			}
			// Cleared once attribute parsing ends, so later errors are not attributed to an
			// attribute.
			s.ComponentName=null;
			bScanEndTag=true;
			if(s.Buffer[s.Pos]=='>')
			{
				s.Pos++;// Eat '>'
			}
			else
			{
				// This is reached for '/>'. The helper's result decides whether a child body is
				// parsed at all.
				bScanEndTag=s.SkipWithMaxEndTagLenUntilGreaterThanSkipBlankFirst();// Skip space and the ">" of the end tag.
			}
			if(bScanEndTag)
			{
				s.SkipBlanks();
				// Each child probe pushes its tag name before looking and pops it afterwards, so
				// TagStackPos returns to its starting depth whether or not the child is present.
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="SHORT-NAME";
				// Covers the '<', the 10 characters of the name, and the character at offset 11
				// examined by NextCharIs0(11).
				s.EnsureCapacity(12);
				// SHORT-NAME is the only required child. If this test fails, the else branch
				// throws EXPECT_SUBNODE.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='S' && ((*(long*)(s.Buffer+s.Pos+1)-0x0052004F00480053L) | (*(long*)(s.Buffer+s.Pos+5)-0x0041004E002D0054L) | (long)(*(uint*)(s.Buffer+s.Pos+9)-0x0045004Du))==0 && s.NextCharIs0(11))
				{
					// Advances past '<' and the name only. The child's attributes and its '>' are
					// left for IDENTIFIERfy to read.
					s.Pos+=11;
					bool _elementnode;
					m.m_SHORT_NAME=global::ValreRex.ASLL.IDENTIFIER.IDENTIFIERfy(s,out _elementnode);
					// True means the child had content, so its end tag must be consumed here.
					if(_elementnode)
					{
						s.EnsureCapacity(13);
						// Checks '</' followed by the name. If they differ, TestEndTag is called
						// with the expected name.
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0052004F00480053L) | (*(long*)(s.Buffer+s.Pos+6)-0x0041004E002D0054L) | (long)(*(uint*)(s.Buffer+s.Pos+10)-0x0045004Du))!=0)
						{
							// <SHORT-NAME>TestName</SHORT-NAME>
							// <SHORT-NAME></SHORT-NAME>
							s.TestEndTag("SHORT-NAME");
						}
						// Skips '</' plus the 10-character name. The closing '>' is eaten
						// directly, or found after blanks by the helper.
						s.Pos+=12;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				else
				{
					throw new XmlScanException(Error.EXPECT_SUBNODE,"SHORT-NAME",s.CurrentLine);
				}
				// Popped before the blanks are skipped and the next tag name is pushed.
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="SHORT-NAME-FRAGMENTS";
				s.EnsureCapacity(22);
				// This optional child has no else branch, so when it is absent the field stays
				// null and parsing moves on.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='S' && ((*(long*)(s.Buffer+s.Pos+1)-0x0052004F00480053L) | (*(long*)(s.Buffer+s.Pos+5)-0x0041004E002D0054L) | (*(long*)(s.Buffer+s.Pos+9)-0x0046002D0045004DL) | (*(long*)(s.Buffer+s.Pos+13)-0x004D004700410052L) | (*(long*)(s.Buffer+s.Pos+17)-0x00530054004E0045L))==0 && s.NextCharIs0(21))
				{
					// 21 = '<' plus the 20-character name. The end check below then needs 22
					// characters ('</' plus the name) and one more for the following character.
					s.Pos+=21;
					bool _elementnode;
					m.m_SHORT_NAME_FRAGMENTS=global::ValreRex.ASLL.FRAME_PORTSHORT_NAME_FRAGMENTS.FRAME_PORTSHORT_NAME_FRAGMENTSfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(23);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0052004F00480053L) | (*(long*)(s.Buffer+s.Pos+6)-0x0041004E002D0054L) | (*(long*)(s.Buffer+s.Pos+10)-0x0046002D0045004DL) | (*(long*)(s.Buffer+s.Pos+14)-0x004D004700410052L) | (*(long*)(s.Buffer+s.Pos+18)-0x00530054004E0045L))!=0)
						{
							// <SHORT-NAME-FRAGMENTS>...</SHORT-NAME-FRAGMENTS>
							// <SHORT-NAME-FRAGMENTS></SHORT-NAME-FRAGMENTS>
							s.TestEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.Pos+=22;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="LONG-NAME";
				s.EnsureCapacity(11);
				// Some names are compared in 8-byte blocks plus one trailing single-character
				// difference.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='L' && ((*(long*)(s.Buffer+s.Pos+1)-0x0047004E004F004CL) | (*(long*)(s.Buffer+s.Pos+5)-0x004D0041004E002DL) | (long)(uint)(s.Buffer[s.Pos+9]-'E'))==0 && s.NextCharIs0(10))
				{
					// Ten characters: '<' and the nine-character name LONG-NAME.
					s.Pos+=10;
					bool _elementnode;
					m.m_LONG_NAME=global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAMEfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(12);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0047004E004F004CL) | (*(long*)(s.Buffer+s.Pos+6)-0x004D0041004E002DL) | (long)(uint)(s.Buffer[s.Pos+10]-'E'))!=0)
						{
							// <LONG-NAME>...</LONG-NAME>
							// <LONG-NAME></LONG-NAME>
							s.TestEndTag("LONG-NAME");
						}
						s.Pos+=11;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="DESC";
				s.EnsureCapacity(6);
				// The four-character name fits in one 64-bit read, so a single subtraction tests
				// it.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='D' && *(long*)(s.Buffer+s.Pos+1)-0x0043005300450044L==0 && s.NextCharIs0(5))
				{
					s.Pos+=5;
					bool _elementnode;
					m.m_DESC=global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPHfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(7);
						// DESC end tag: a 32-bit read for '</' and a 64-bit read for the name. Pos
						// then moves by 6.
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0043005300450044L))!=0)
						{
							// <DESC>...</DESC>
							// <DESC></DESC>
							s.TestEndTag("DESC");
						}
						s.Pos+=6;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="CATEGORY";
				s.EnsureCapacity(10);
				// The eight-character name is tested with two 64-bit reads. NextCharIs0(9) looks
				// at the character after it.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='C' && ((*(long*)(s.Buffer+s.Pos+1)-0x0045005400410043L) | (*(long*)(s.Buffer+s.Pos+5)-0x00590052004F0047L))==0 && s.NextCharIs0(9))
				{
					s.Pos+=9;
					bool _elementnode;
					m.m_CATEGORY=global::ValreRex.ASLL.CATEGORY_STRING.CATEGORY_STRINGfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(11);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0045005400410043L) | (*(long*)(s.Buffer+s.Pos+6)-0x00590052004F0047L))!=0)
						{
							// <CATEGORY>...</CATEGORY>
							// <CATEGORY></CATEGORY>
							s.TestEndTag("CATEGORY");
						}
						s.Pos+=10;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="ADMIN-DATA";
				s.EnsureCapacity(12);
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='A' && ((*(long*)(s.Buffer+s.Pos+1)-0x0049004D00440041L) | (*(long*)(s.Buffer+s.Pos+5)-0x00410044002D004EL) | (long)(*(uint*)(s.Buffer+s.Pos+9)-0x00410054u))==0 && s.NextCharIs0(11))
				{
					// Advances past '<' and the ten-character ADMIN-DATA, matching the offset 11
					// given to NextCharIs0.
					s.Pos+=11;
					bool _elementnode;
					m.m_ADMIN_DATA=global::ValreRex.ASLL.ADMIN_DATA.ADMIN_DATAfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(13);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0049004D00440041L) | (*(long*)(s.Buffer+s.Pos+6)-0x00410044002D004EL) | (long)(*(uint*)(s.Buffer+s.Pos+10)-0x00410054u))!=0)
						{
							// <ADMIN-DATA>...</ADMIN-DATA>
							// <ADMIN-DATA></ADMIN-DATA>
							s.TestEndTag("ADMIN-DATA");
						}
						s.Pos+=12;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="INTRODUCTION";
				s.EnsureCapacity(14);
				// INTRODUCTION is read as three 64-bit blocks of four characters each.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='I' && ((*(long*)(s.Buffer+s.Pos+1)-0x00520054004E0049L) | (*(long*)(s.Buffer+s.Pos+5)-0x004300550044004FL) | (*(long*)(s.Buffer+s.Pos+9)-0x004E004F00490054L))==0 && s.NextCharIs0(13))
				{
					s.Pos+=13;
					bool _elementnode;
					m.m_INTRODUCTION=global::ValreRex.ASLL.DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCKfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(15);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x00520054004E0049L) | (*(long*)(s.Buffer+s.Pos+6)-0x004300550044004FL) | (*(long*)(s.Buffer+s.Pos+10)-0x004E004F00490054L))!=0)
						{
							// <INTRODUCTION>...</INTRODUCTION>
							// <INTRODUCTION></INTRODUCTION>
							s.TestEndTag("INTRODUCTION");
						}
						s.Pos+=14;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="ANNOTATIONS";
				s.EnsureCapacity(13);
				// The ANNOTATIONS probe mixes 64-bit, 32-bit and single-character differences to
				// cover all 11 characters.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='A' && ((*(long*)(s.Buffer+s.Pos+1)-0x004F004E004E0041L) | (*(long*)(s.Buffer+s.Pos+5)-0x0049005400410054L) | (long)(*(uint*)(s.Buffer+s.Pos+9)-0x004E004Fu) | (long)(uint)(s.Buffer[s.Pos+11]-'S'))==0 && s.NextCharIs0(12))
				{
					s.Pos+=12;
					bool _elementnode;
					m.m_ANNOTATIONS=global::ValreRex.ASLL.ANNOTATIONS.ANNOTATIONSfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(14);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x004F004E004E0041L) | (*(long*)(s.Buffer+s.Pos+6)-0x0049005400410054L) | (long)(*(uint*)(s.Buffer+s.Pos+10)-0x004E004Fu) | (long)(uint)(s.Buffer[s.Pos+12]-'S'))!=0)
						{
							// <ANNOTATIONS>...</ANNOTATIONS>
							// <ANNOTATIONS></ANNOTATIONS>
							s.TestEndTag("ANNOTATIONS");
						}
						s.Pos+=13;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="COMMUNICATION-DIRECTION";
				s.EnsureCapacity(25);
				// The longest name probed: 23 characters, so 25 characters are buffered before the
				// reads.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='C' && ((*(long*)(s.Buffer+s.Pos+1)-0x004D004D004F0043L) | (*(long*)(s.Buffer+s.Pos+5)-0x00430049004E0055L) | (*(long*)(s.Buffer+s.Pos+9)-0x004F004900540041L) | (*(long*)(s.Buffer+s.Pos+13)-0x00490044002D004EL) | (*(long*)(s.Buffer+s.Pos+17)-0x0054004300450052L) | (long)(*(uint*)(s.Buffer+s.Pos+21)-0x004F0049u) | (long)(uint)(s.Buffer[s.Pos+23]-'N'))==0 && s.NextCharIs0(24))
				{
					s.Pos+=24;
					bool _elementnode;
					m.m_COMMUNICATION_DIRECTION=global::ValreRex.ASLL.COMMUNICATION_DIRECTION_TYPE.COMMUNICATION_DIRECTION_TYPEfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(26);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x004D004D004F0043L) | (*(long*)(s.Buffer+s.Pos+6)-0x00430049004E0055L) | (*(long*)(s.Buffer+s.Pos+10)-0x004F004900540041L) | (*(long*)(s.Buffer+s.Pos+14)-0x00490044002D004EL) | (*(long*)(s.Buffer+s.Pos+18)-0x0054004300450052L) | (long)(*(uint*)(s.Buffer+s.Pos+22)-0x004F0049u) | (long)(uint)(s.Buffer[s.Pos+24]-'N'))!=0)
						{
							// <COMMUNICATION-DIRECTION>...</COMMUNICATION-DIRECTION>
							// <COMMUNICATION-DIRECTION></COMMUNICATION-DIRECTION>
							s.TestEndTag("COMMUNICATION-DIRECTION");
						}
						// 25 = '</' plus the 23-character name.
						s.Pos+=25;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				s.TagStackPos--;
				s.SkipBlanks();
				s.TagStackPos++;
				s.TagStack[s.TagStackPos]="VARIATION-POINT";
				s.EnsureCapacity(17);
				// VARIATION-POINT is the last child probed, so any child this method does not list
				// has to be handled by the caller after return.
				if(s.Buffer[s.Pos]=='<' && s.Buffer[s.Pos+1]=='V' && ((*(long*)(s.Buffer+s.Pos+1)-0x0049005200410056L) | (*(long*)(s.Buffer+s.Pos+5)-0x004F004900540041L) | (*(long*)(s.Buffer+s.Pos+9)-0x004F0050002D004EL) | (long)(*(uint*)(s.Buffer+s.Pos+13)-0x004E0049u) | (long)(uint)(s.Buffer[s.Pos+15]-'T'))==0 && s.NextCharIs0(16))
				{
					s.Pos+=16;
					bool _elementnode;
					m.m_VARIATION_POINT=global::ValreRex.ASLL.VARIATION_POINT.VARIATION_POINTfy(s,out _elementnode);
					if(_elementnode)
					{
						s.EnsureCapacity(18);
						if(((long)(*(uint*)(s.Buffer+s.Pos)-0x002F003Cu) | (*(long*)(s.Buffer+s.Pos+2)-0x0049005200410056L) | (*(long*)(s.Buffer+s.Pos+6)-0x004F004900540041L) | (*(long*)(s.Buffer+s.Pos+10)-0x004F0050002D004EL) | (long)(*(uint*)(s.Buffer+s.Pos+14)-0x004E0049u) | (long)(uint)(s.Buffer[s.Pos+16]-'T'))!=0)
						{
							// <VARIATION-POINT>...</VARIATION-POINT>
							// <VARIATION-POINT></VARIATION-POINT>
							s.TestEndTag("VARIATION-POINT");
						}
						s.Pos+=17;
						if(s.Buffer[s.Pos]=='>')
							s.Pos++;
						else
							s.SkipWithMaxConstArrayLenUntilGreaterThanSkipBlankFirst();
					}
				}
				// The final pop restores the tag stack to its depth on entry. Trailing blanks are
				// skipped, leaving the position at the next markup, which the caller checks when
				// bScanEndTag is true.
				s.TagStackPos--;
				s.SkipBlanks();
			}
			else
			{
				// With no body, every child field stays null, including the required SHORT-NAME,
				// and no EXPECT_SUBNODE is raised.
				s.SkipBlanks();
			}
			return m;
		}
	}
}
