/*
 * Builds a TGROUP object from XML text by scanning the raw UTF-16 buffer of a
 * Native.XmlStreamScanner directly, without a DOM. FromXml opens the scanner and hands it to
 * FromXmlStr, which first reads the attributes of the start tag, then the child elements in a
 * fixed order: any number of COLSPEC, then at most one each of THEAD, TFOOT and TBODY. Each child
 * is parsed by its own FromXmlStr, which shares the same scanner and its index, so every step
 * resumes where the previous one stopped. The scanner's tag stack (iStack, szStack) names the
 * child being looked for while it is scanned.
 */
using ValreRex.Xml.Dialects.File_TGROUP_ScanFromXml;
#pragma warning restore 1591

namespace ValreRex.ASLL
{
	using System.Xml.Serialization;
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class TGROUP : ARObjectBase
	{
		/// <summary>
		/// Creates a scanner over the whole string with the expected root tag and disposes it when
		/// parsing ends; the end-tag flag from FromXmlStr is not needed at this level and is
		/// discarded.
		/// </summary>
		public static TGROUP FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(global::Native.XmlStreamScanner s=new global::Native.XmlStreamScanner(sXml,"TGROUP",false))
			{
				{
					#pragma warning restore 1219
					bool bScanEndTag;
					return FromXmlStr(s,out bScanEndTag);
				}
			}
		}
		/***********************************************************************************************************/
		internal unsafe static TGROUP FromXmlStr(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			// Each flag below records that its attribute was already read; a second occurrence of
			// the same attribute throws AttributeOccurrence instead of overwriting the first
			// value.
			TGROUP me=new TGROUP();
			//Variables to indicate whether a member attribute of a child element occurred
			bool bS=false;
			bool bT=false;
			bool bALIGN=false;
			bool bCOLS=false;
			bool bCOLSEP=false;
			bool bROWSEP=false;


			//Parse and assign the values of the attributes of given element
			for(;;)
			{
				#pragma warning disable 1219
				s.ScanMember();
				#pragma warning restore 1219
				// Each pass of this loop handles one attribute: the scanner's name field is set
				// before each test, and the test reads several UTF-16 characters at once as a uint
				// or long and compares them with packed constants, so a match costs one or two
				// integer compares.
				s.SkipSpaces(7);
				//
				s.__n24ab43d3dfc57203cd8291af="S";
				if(*(uint*)(s.pBuffer+s.index*2)==3997779 )
				{
					// The index skips the name plus one more character that the packed compare
					// also covered, leaving the scanner at the attribute value.
					s.index+=2;
					//
					if(bS) throw new XmlScanException(Error.AttributeOccurrence,"S",s.szTag);
					me.m_S=s.ScanAttributeValue();
					//
					bS=true;
				}
				else 
				{
					s.__n24ab43d3dfc57203cd8291af="T";
					if(*(uint*)(s.pBuffer+s.index*2)==3997780 )
					{
						s.index+=2;
						//
						if(bT) throw new XmlScanException(Error.AttributeOccurrence,"T",s.szTag);
						me.m_T=s.ScanAttributeValue();
						//
						bT=true;
					}
					else 
					{
						s.__n24ab43d3dfc57203cd8291af="ALIGN";
						if(*(ushort*)(s.pBuffer+s.index*2)==65 && (*(long*)(s.pBuffer+s.index*2)-19985036884049985 | *(uint*)(s.pBuffer+(s.index+4)*2)-3997774)==0)
						{
							s.index+=6;
							//
							if(bALIGN) throw new XmlScanException(Error.AttributeOccurrence,"ALIGN",s.szTag);
							// ALIGN is read as an index into the c.e.fm table and cast to the
							// enum; setting the Specified flag is what later makes ToXml write it
							// back.
							me.m_ALIGN=(ALIGN_ENUM__SIMPLE)s.ScanEnumerationValue(c.e.fm);
							me.m_ALIGNSpecified=true;
							//
							bALIGN=true;
						}
						else 
						{
							s.__n24ab43d3dfc57203cd8291af="COLS";
							// COLS and COLSEP share the same leading long constant, so the extra
							// 16-bit check on the character after the name keeps COLS from
							// matching the start of COLSEP, and COLS is tested first.
							if(*(ushort*)(s.pBuffer+s.index*2)==67 && (*(long*)(s.pBuffer+s.index*2)-23362749489676355 | (ushort)(*(uint*)(s.pBuffer+(s.index+4)*2)-61))==0)
							{
								s.index+=5;
								//
								if(bCOLS) throw new XmlScanException(Error.AttributeOccurrence,"COLS",s.szTag);
								me.m_COLS=s.ScanAttributeValue();
								//
								bCOLS=true;
							}
							else 
							{
								s.__n24ab43d3dfc57203cd8291af="COLSEP";
								if(*(ushort*)(s.pBuffer+s.index*2)==67 && (*(long*)(s.pBuffer+s.index*2)-23362749489676355 | *(uint*)(s.pBuffer+(s.index+4)*2)-5242949 | (ushort)(*(uint*)(s.pBuffer+(s.index+6)*2)-61))==0)
								{
									s.index+=7;
									//
									if(bCOLSEP) throw new XmlScanException(Error.AttributeOccurrence,"COLSEP",s.szTag);
									me.m_COLSEP=s.ScanAttributeValue();
									//
									bCOLSEP=true;
								}
								else 
								{
									s.__n24ab43d3dfc57203cd8291af="ROWSEP";
									if(*(ushort*)(s.pBuffer+s.index*2)==82 && (*(long*)(s.pBuffer+s.index*2)-23362796734316626 | *(uint*)(s.pBuffer+(s.index+4)*2)-5242949 | (ushort)(*(uint*)(s.pBuffer+(s.index+6)*2)-61))==0)
									{
										s.index+=7;
										//
										if(bROWSEP) throw new XmlScanException(Error.AttributeOccurrence,"ROWSEP",s.szTag);
										me.m_ROWSEP=s.ScanAttributeValue();
										//
										bROWSEP=true;
									}
									else 
									{
										// An unknown name is not an error: if the start tag ends
										// here, either directly or as a self-closed tag, the loop
										// stops; otherwise ScanCAttribute consumes the
										// unrecognised attribute and the loop goes on.
										if(*(ushort*)(s.pBuffer+s.index*2)==62 || *(ushort*)(s.pBuffer+s.index*2)==47 && *(ushort*)(s.pBuffer+(s.index+1)*2)==62)	break;
										#pragma warning disable 1219
										s.ScanCAttribute();
										#pragma warning restore 1219
									}
								}
							}
						} 
					}
				} 
			} // for

			// Clears the attribute name so later errors are not reported against the last
			// attribute tried.
			s.__n24ab43d3dfc57203cd8291af=null;

			bScanEndTag = true;
			// A start tag that simply ends here has content; for anything else SkipSelf decides,
			// and a false result means a self-closed element with no children to read.
			if(*(ushort*)(s.pBuffer+s.index*2)==62)
			{
				s.index++;
			}
			else 
			{
				// error or self closed tag
				bScanEndTag=s.SkipSelf();
			}

			if(bScanEndTag)
			{
				s.iStack++;
				// Pushes the child name so the scanner knows which element it is looking for; the
				// stack entry is popped and replaced for each of the later children.
				s.szStack[(int)s.iStack]="COLSPEC";
				//
				// parse all child elements
				for(;;)
				{
					// check End tag
					#pragma warning disable 1219
					s.ScanMember();
					#pragma warning restore 1219
					// Child element tag scan
					s.SkipSpaces(9);
					// <COLSPEC
					// >
					if(*(ushort*)(s.pBuffer+s.index*2)!=60 || *(ushort*)(s.pBuffer+(s.index+2)*2)!=79 || (*(long*)(s.pBuffer+(s.index+1)*2)-23362749489676355 | *(uint*)(s.pBuffer+(s.index+5)*2)-4522064 | (ushort)(*(uint*)(s.pBuffer+(s.index+7)*2)-67))!=0 || s.Chk2D(8)==false )	break;
					// Reaching this point needs the full tag name plus a valid follow-up character
					// (checked by Chk2D), so a longer name with the same prefix ends the loop
					// instead of matching.
					s.index+=8;
					// Child element definition
					if( me.m_COLSPEC==null ) me.m_COLSPEC=new List<COLSPEC>();
					bool bScanSelf;
					me.m_COLSPEC.Add( ValreRex.ASLL.COLSPEC.FromXmlStr(s,out bScanSelf) );
					// Scan end element if definition was a closed tag
					if(bScanSelf)
					{
						s.SkipSpaces(10);
						// </COLSPEC
						// >
						if((*(uint*)(s.pBuffer+s.index*2)-3080252 | *(long*)(s.pBuffer+(s.index+2)*2)-23362749489676355 | *(uint*)(s.pBuffer+(s.index+6)*2)-4522064 | (ushort)(*(uint*)(s.pBuffer+(s.index+8)*2)-67))!=0)	s.ScanErrorEndTag("COLSPEC");
						// A mismatching end tag is reported through ScanErrorEndTag; on a match
						// the index moves past it and either the closing character or, through
						// SkipEndTag, whatever remains is consumed.
						s.index+=9;
						// completed
						if(*(ushort*)(s.pBuffer+s.index*2)==62)
						{
							s.index++;
						}
						else 
						{
							s.SkipEndTag();
						}
					}
				}
				// optimize occupied memory if used
				if( me.m_COLSPEC!=null) me.m_COLSPEC.TrimExcess();
				//   <THEAD>...</THEAD>
				s.iStack--;
				#pragma warning disable 1219
				// The pop, ScanMember and push sequence repeats before each optional child, so
				// THEAD, TFOOT and TBODY are each looked for once and only in this order; an
				// element out of order does not match its step.
				s.ScanMember();
				#pragma warning restore 1219
				s.iStack++;
				s.szStack[(int)s.iStack]="THEAD";
				//
				// Child element tag scan
				s.SkipSpaces(7);
				// <THEAD
				// >
				if(*(ushort*)(s.pBuffer+s.index*2)==60 && *(ushort*)(s.pBuffer+(s.index+2)*2)==72 && (*(long*)(s.pBuffer+(s.index+1)*2)-18296169843654740 | (ushort)(*(uint*)(s.pBuffer+(s.index+5)*2)-68))==0  && s.Chk2D(6))	
				{
					s.index+=6;
					// Child element definition
					bool bScanSelf;
					// THEAD is stored and parsed as a TBODY object, as are TFOOT and TBODY below.
					me.m_THEAD=TBODY.FromXmlStr(s,out bScanSelf);
					// Scan end element if definition was a closed tag
					if(bScanSelf)
					{
						s.SkipSpaces(8);
						// </THEAD
						// >
						if((*(uint*)(s.pBuffer+s.index*2)-3080252 | *(long*)(s.pBuffer+(s.index+2)*2)-18296169843654740 | (ushort)(*(uint*)(s.pBuffer+(s.index+6)*2)-68))!=0)	s.ScanErrorEndTag("THEAD");
						s.index+=7;
						// completed
						if(*(ushort*)(s.pBuffer+s.index*2)==62)
						{
							s.index++;
						}
						else 
						{
							s.SkipEndTag();
						}
					}
				} 
				//   <TFOOT>...</TFOOT>

				s.iStack--;
				#pragma warning disable 1219
				s.ScanMember();
				#pragma warning restore 1219
				s.iStack++;
				s.szStack[(int)s.iStack]="TFOOT";
				//
				// Child element tag scan
				s.SkipSpaces(7);
				// <TFOOT
				// >
				if(*(ushort*)(s.pBuffer+s.index*2)==60 && *(ushort*)(s.pBuffer+(s.index+2)*2)==70 && (*(long*)(s.pBuffer+(s.index+1)*2)-22236862467145812 | (ushort)(*(uint*)(s.pBuffer+(s.index+5)*2)-84))==0  && s.Chk2D(6))	
				{
					s.index+=6;
					// Child element definition
					bool bScanSelf;
					me.m_TFOOT=TBODY.FromXmlStr(s,out bScanSelf);
					// Scan end element if definition was a closed tag
					if(bScanSelf)
					{
						s.SkipSpaces(8);
						// </TFOOT
						// >
						if((*(uint*)(s.pBuffer+s.index*2)-3080252 | *(long*)(s.pBuffer+(s.index+2)*2)-22236862467145812 | (ushort)(*(uint*)(s.pBuffer+(s.index+6)*2)-84))!=0)	s.ScanErrorEndTag("TFOOT");
						s.index+=7;
						// completed
						if(*(ushort*)(s.pBuffer+s.index*2)==62)
						{
							s.index++;
						}
						else 
						{
							s.SkipEndTag();
						}
					}
				} 
				//   <TBODY>...</TBODY>

				s.iStack--;
				#pragma warning disable 1219
				s.ScanMember();
				#pragma warning restore 1219
				s.iStack++;
				s.szStack[(int)s.iStack]="TBODY";
				//
				// Child element tag scan
				s.SkipSpaces(7);
				// <TBODY
				// >
				if(*(ushort*)(s.pBuffer+s.index*2)==60 && *(ushort*)(s.pBuffer+(s.index+2)*2)==66 && (*(long*)(s.pBuffer+(s.index+1)*2)-19140637723066452 | (ushort)(*(uint*)(s.pBuffer+(s.index+5)*2)-89))==0  && s.Chk2D(6))	
				{
					s.index+=6;
					// Child element definition
					bool bScanSelf;
					me.m_TBODY=TBODY.FromXmlStr(s,out bScanSelf);
					// Scan end element if definition was a closed tag
					if(bScanSelf)
					{
						s.SkipSpaces(8);
						// </TBODY
						// >
						if((*(uint*)(s.pBuffer+s.index*2)-3080252 | *(long*)(s.pBuffer+(s.index+2)*2)-19140637723066452 | (ushort)(*(uint*)(s.pBuffer+(s.index+6)*2)-89))!=0)	s.ScanErrorEndTag("TBODY");
						s.index+=7;
						// completed
						if(*(ushort*)(s.pBuffer+s.index*2)==62)
						{
							s.index++;
						}
						else 
						{
							s.SkipEndTag();
						}
					}
				} 
				s.iStack--;
				#pragma warning disable 1219
				// After the last child the stack is popped and ScanMember handles what follows; a
				// self-closed TGROUP goes straight to the else branch with no children scanned.
				s.ScanMember();
				#pragma warning restore 1219
			}
			else 
			{
				#pragma warning disable 1219
				s.ScanMember();
				#pragma warning restore 1219
			}
			return me;
		}
	} // class definitions
} // namespace definitions
