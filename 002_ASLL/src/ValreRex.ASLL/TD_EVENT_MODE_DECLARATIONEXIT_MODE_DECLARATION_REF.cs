/*
 * Writes and reads one XML element. Its required DEST attribute holds a
 * MODE_DECLARATION__SUBTYPES_ENUM value, its optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes fill inherited string fields, and its text content becomes Value. ToXml passes to
 * ToXmlA, which reserves writer space once and then appends the start tag, attributes, text and
 * end tag. FromXml passes to FromXmlA, which loops over attributes with a shared scanner cursor,
 * rejects repeats, skips unknown names, requires DEST and then reads the text body. Both
 * directions map the enum through the same string table, indexed by the enum's integer value.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF : ARRefBase
		{
			
		
			/// <summary>
			/// Required on input, because FromXmlA throws FIELD_MISSING when no DEST attribute
			/// appears. On output, its integer value indexes the shared enum string table.
			/// </summary>
			protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
			/// <summary>
			/// Element text. It stays null when the parsed element has no body to scan.
			/// </summary>
			protected string m_Value;
			public MODE_DECLARATION__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
			public string Value { get { return this.m_Value; } set { this.m_Value = value; } }
			/// <summary>
			/// Writes the whole element, then calls nl on the writer after the end tag.
			/// </summary>
			public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				ToXmlA(sbXml, sTag, sType);
				sbXml.nl();
			}
			internal void  ToXmlA(XmlStreamWriter sbXml, string sTag, string sType)
			{
				// Size estimate: fixed allowances for markup and names, plus 8 per character of
				// each non-null optional string. With tag EXIT-MODE-DECLARATION-REF (25
				// characters) and all optional strings null: 5+25+40+32+5+5+8+19+9+50+12 = 210.
				int iBufLen = 5 + sTag.Length + 40 + 32 + 5 + (this.m_S==null?0:this.m_S.Length * 8) + 5 + (this.m_T==null?0:this.m_T.Length * 8) + 8 + (this.m_BASE==null?0:this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE==null?0:this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX==null?0:this.m_INDEX.Length * 8) + 50 + 12;
				sbXml.ensure((uint) iBufLen);
				{
					sbXml.addChar('<');
					sbXml.addAsciiString(sTag);
					{
						// The type attribute is emitted only when the caller's expected type
						// differs from this class's type name.
						if (sType!="TD-EVENT-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF")
						{
							sbXml.addAsciiString(" xsi:type=\"TD-EVENT-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF\"");
						}
						
						{
							sbXml.addAsciiString(" DEST=\"");
							{
								// A negative enum value skips the table lookup, leaving DEST with
								// an empty value.
								if (((int) (this.m_DEST)) >= 0)
								{
									sbXml.addString(XmlStreamReaderWriterSupport.MODE_DECLARATION__SUBTYPES_ENUM_strings[(int) this.m_DEST]);
								}
							}
							
							sbXml.addChar('"');
						}
						{
							// Each optional attribute is written only when its string is non-null.
							// An empty string still produces the attribute with an empty value.
							if (this.m_S!=null)
							{
								sbXml.addAsciiString(" S=\"");
								sbXml.addString(this.m_S);
								sbXml.addChar('"');
							}
						}
						
						{
							if (this.m_T!=null)
							{
								sbXml.addAsciiString(" T=\"");
								sbXml.addString(this.m_T);
								sbXml.addChar('"');
							}
						}
						
						{
							if (this.m_BASE!=null)
							{
								sbXml.addAsciiString(" BASE=\"");
								sbXml.addString(this.m_BASE);
								sbXml.addChar('"');
							}
						}
						
						{
							if (this.m_BLUEPRINT_VALUE!=null)
							{
								sbXml.addAsciiString(" BLUEPRINT-VALUE=\"");
								sbXml.addString(this.m_BLUEPRINT_VALUE);
								sbXml.addChar('"');
							}
						}
						
						{
							if (this.m_INDEX!=null)
							{
								sbXml.addAsciiString(" INDEX=\"");
								sbXml.addString(this.m_INDEX);
								sbXml.addChar('"');
							}
						}
						
			
					}
					sbXml.addChar('>');
					
					{
						// A null Value gives an empty body between the start and end tags.
						if (this.m_Value!=null)
						{
							sbXml.addString(this.m_Value);
						}
					}
					
					sbXml.endElem(sTag);
				}
			}
			/// <summary>
			/// Parses one element from a whole string. The using block disposes the scanner, and
			/// the end-tag flag from FromXmlA is not used here.
			/// </summary>
			public static TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF FromXml(string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF pRetVal;
				using (XmlStreamReader sReader = new XmlStreamReader(sXml, "EXIT-MODE-DECLARATION-REF", false))
				{
					bool bScanEndTag;
					pRetVal=TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF.FromXmlA(sReader,out bScanEndTag);
				}
				
				return pRetVal;
			}
			/// <summary>
			/// Reads attributes at scanner cursor i1 through the character pointer pc and returns a
			/// new instance. bScanEndTag tells the caller whether the body read below happened.
			/// </summary>
			internal static unsafe TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF FromXmlA(XmlStreamReader sReader, out bool bScanEndTag)
			{
				TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF pNewElem = new TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF();
				// b0 through b5 record which of DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have
				// been seen, so a second occurrence throws DUPLICATE_ATTRIBUTE.
				bool b0;
				b0=false;
				bool b1;
				b1=false;
				bool b2;
				b2=false;
				bool b3;
				b3=false;
				bool b4;
				b4=false;
				bool b5;
				b5=false;
				for (;;)
				{
					sReader.skipBlanks();
					// The widest test below reads 64-bit words at character offsets 0, 4, 8 and
					// 12, covering i1 through i1+15. So 16 characters must be available before any
					// comparison.
					sReader.ensureNChars(16);
					sReader.k="DEST";
					
					// Name tests compare the characters at the cursor in word-sized chunks against
					// fixed constants. A single-character test comes first, so the wider reads run
					// only when it passes. Tests run in a fixed order and the first match wins.
					if (
						sReader.pc[sReader.i1+1]=='E' 
						&& (23644254530502724L-(*((long*)(sReader.pc+sReader.i1)))
						| 61 - (int) (sReader.pc[sReader.i1+4])) == 0)
					{
						// Advances past the matched characters so that getEnum starts right after
						// them.
						sReader.i1+=5;
						if (b0)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"DEST", sReader.LineNumber);
						}
						
						// getEnum maps the value through the same string table that ToXmlA writes
						// from.
						pNewElem.m_DEST=(MODE_DECLARATION__SUBTYPES_ENUM) (sReader.getEnum(XmlStreamReaderWriterSupport.MODE_DECLARATION__SUBTYPES_ENUM_strings));
						b0=true;
					}
					
					else
					{
						sReader.k="S";
						
						// S and T are each matched by one 32-bit read covering two characters, and
						// the cursor then moves by 2.
						if (
							3997779u==*(((uint*)(sReader.pc+sReader.i1))))
						{
							sReader.i1+=2;
							if (b1)
							{
								throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"S", sReader.LineNumber);
							}
							
							pNewElem.m_S=sReader.scanAStringA();
							b1=true;
						}
						
						else
						{
							sReader.k="T";
							
							if (
								3997780u==*(((uint*)(sReader.pc+sReader.i1))))
							{
								sReader.i1+=2;
								if (b2)
								{
									throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"T", sReader.LineNumber);
								}
								
								pNewElem.m_T=sReader.scanAStringA();
								b2=true;
							}
							
							else
							{
								sReader.k="BASE";
								
								if (
									sReader.pc[sReader.i1+1]=='A' 
									&& (19422129879580738L-(*((long*)(sReader.pc+sReader.i1)))
									| 61 - (int) (sReader.pc[sReader.i1+4])) == 0)
								{
									sReader.i1+=5;
									if (b3)
									{
										throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"BASE", sReader.LineNumber);
									}
									
									pNewElem.m_BASE=sReader.scanAStringA();
									b3=true;
								}
								
								else
								{
									sReader.k="BLUEPRINT-VALUE";
									
									if (
										sReader.pc[sReader.i1+1]=='L' 
										&& (19422138470236226L-(*((long*)(sReader.pc+sReader.i1)))
										| 21955361721417808L-(*((long*)(sReader.pc+sReader.i1+4)))
										| 18296242856329300L-(*((long*)(sReader.pc+sReader.i1+8)))
										| 17170269937664076L-(*((long*)(sReader.pc+sReader.i1+12)))) == 0L)
									{
										sReader.i1+=16;
										if (b4)
										{
											throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"BLUEPRINT-VALUE", sReader.LineNumber);
										}
										
										pNewElem.m_BLUEPRINT_VALUE=sReader.scanAStringA();
										b4=true;
									}
									
									else
									{
										sReader.k="INDEX";
										
										if (
											sReader.pc[sReader.i1+1]=='N' 
											&& (19422065455923273L-(*((long*)(sReader.pc+sReader.i1)))
											| (long) (int) (3997784-(*((int*)(sReader.pc+sReader.i1+4))))) == 0)
										{
											sReader.i1+=6;
											if (b5)
											{
												throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"INDEX", sReader.LineNumber);
											}
											
											pNewElem.m_INDEX=sReader.scanAStringA();
											b5=true;
										}
										
										else
										{
											// Nothing known matched. On '>' or '/>' the loop stops
											// without consuming them; otherwise skipAttrib passes
											// over the unknown attribute and the loop tries again.
											if (
												'>'==sReader.pc[sReader.i1]
												|| '/' == sReader.pc[sReader.i1] && '>' == sReader.pc[sReader.i1+1])
											{
												break;
											}
											
											sReader.skipAttrib();
										}
									}
								}
							}
						}
					}
				}
				
				sReader.k=null;
				// Checked only after every attribute has been read, so DEST may appear in any
				// position.
				if (!b0)
				{
					throw new XmlScanException(Error.FIELD_MISSING,"TD-EVENT-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF", sReader.LineNumber);
				}
				bScanEndTag=true;
				
				// The loop only exits on '>' or '/>'. So when this is not '>', the cursor is at
				// '/>', and scanEndTag's result decides whether a body is read.
				if ('>'== sReader.pc[sReader.i1])
				{
					++sReader.i1;
				}
				else 
				{
					bScanEndTag=sReader.scanEndTag();
				}
				if (bScanEndTag)
				{
					// The body is built from two scanner reads joined in order. When bScanEndTag
					// is false, Value stays null.
					String s95=(sReader.scanStringT3());
					pNewElem.m_Value=s95+sReader.scanStringT2();
					sReader.skipBlanks();
				}
				else 
				{
					sReader.skipBlanks();
				}
				return pNewElem;
			}
						
		}
}
