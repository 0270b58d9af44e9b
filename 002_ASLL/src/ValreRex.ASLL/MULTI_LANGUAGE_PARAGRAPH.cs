/*
 * Converts a multi-language paragraph element to and from XML text. ToXml writes a start tag
 * carrying only the non-null string attributes and the enum attributes whose Specified flag is
 * set, then every non-null L-1 child, the optional VARIATION-POINT and the end tag.
 * FromXml(string) wraps the text in a scanner and hands it to the pointer-based overload. That
 * overload reads attributes in any order, rejects repeats and skips unknown ones, then reads zero
 * or more L-1 children followed by at most one VARIATION-POINT. Both the enum setters and the
 * parser set the matching Specified flags, so parsed enum attributes are written out again.
 */
using XmlDoScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MULTI_LANGUAGE_PARAGRAPH;
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
		public partial class MULTI_LANGUAGE_PARAGRAPH : ARObjectBase
		{

			protected string m_SI;

			protected string m_VIEW;

			protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

			/// <summary>
			/// Decides whether BREAK is written at all, because m_BREAK alone cannot tell an unset
			/// value from the enum's default.
			/// </summary>
			protected bool m_BREAKSpecified;

			protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

			protected bool m_KEEP_WITH_PREVIOUSSpecified;

			protected string m_HELP_ENTRY;

			/// <summary>
			/// Stays null until the first L-1 child is parsed or a list is assigned; ToXml treats
			/// null as having no children.
			/// </summary>
			protected List<L_PARAGRAPH> m_L_1;

			protected VARIATION_POINT m_VARIATION_POINT;
			public string SI
			{
				get
				{
					return this.m_SI; 
				}
				set 
				{ 
					this.m_SI = value;
				}
			}

			/// <summary>
			/// The same expression VIEWCheck uses, but without the ^ and $ anchors, so on its own
			/// it would also accept a partial match.
			/// </summary>
			public string VIEWPattern
			{
				get
				{
					return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; 
				}
			}

			public string VIEW
			{
				get
				{
					return this.m_VIEW; 
				}
				set 
				{ 
					// Validation runs only for non-null values and only while
					// XmlSettings.CheckPattern is on; otherwise any string is stored as given.
					if (value != null && XmlSettings.CheckPattern && !VIEWCheck(value))
					{
						throw new XmlScanException(Error.ERR0030, "VIEW"); 
					}	
					this.m_VIEW = value;
				}
			}

			public bool VIEWCheck(string s)
				{
					// Anchored, so the whole value must match: "a -b" and "a  b" pass because the
					// group allows several spaces and an optional leading minus per word, while
					// "a1" and "" fail.
					Regex re = new Regex("^"+"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"+"$");
					return re.IsMatch(s);
				}

			public CHAPTER_ENUM_BREAK__SIMPLE BREAK
			{
				get
				{
					return this.m_BREAK; 
				}
				set 
				{ 
					this.m_BREAK = value;
					// Assigning a value also marks it as specified, so it is written on the next
					// ToXml.
					this.m_BREAKSpecified = true;
				}
			}

			/// <summary>
			/// Clearing this keeps m_BREAK but drops the BREAK attribute from ToXml output;
			/// XmlIgnore keeps the flag out of XmlSerializer output.
			/// </summary>
			[XmlIgnore()]
			public bool BREAKSpecified
			{
				get
				{
					return this.m_BREAKSpecified; 
				}
				set 
				{ 
					this.m_BREAKSpecified = value;
				}
			}

			public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
			{
				get
				{
					return this.m_KEEP_WITH_PREVIOUS; 
				}
				set 
				{ 
					this.m_KEEP_WITH_PREVIOUS = value;
					this.m_KEEP_WITH_PREVIOUSSpecified = true;
				}
			}

			[XmlIgnore()]
			public bool KEEP_WITH_PREVIOUSSpecified
			{
				get
				{
					return this.m_KEEP_WITH_PREVIOUSSpecified; 
				}
				set 
				{ 
					this.m_KEEP_WITH_PREVIOUSSpecified = value;
				}
			}

			public string HELP_ENTRY
			{
				get
				{
					return this.m_HELP_ENTRY; 
				}
				set 
				{ 
					this.m_HELP_ENTRY = value;
				}
			}

			/// <summary>
			/// ToXml_ writes each non-null entry as its own L-1 element, in list order.
			/// </summary>
			[XmlElement("L-1", Form=XmlSchemaForm.Unqualified), 
            XmlArrayItem("L-1", typeof(L_PARAGRAPH))]
			public List<L_PARAGRAPH> L_1
			{
				get
				{
					return this.m_L_1; 
				}
				set 
				{ 
					this.m_L_1 = value;
				} 
			}

			[XmlElement("VARIATION-POINT", Form=XmlSchemaForm.Unqualified)]
			public VARIATION_POINT VARIATION_POINT
			{
				get
				{
					return this.m_VARIATION_POINT; 
				}
				set 
				{ 
					this.m_VARIATION_POINT = value;
				} 
			}
		/// <summary>
		/// Writes the element and then a line break; children are written through this public
		/// method, so each one ends on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)	 {
AsllContext.Ensure();
 				ToXml_(sbXml, sTag, sType);
 				sbXml.Write('\r', '\n');
			}

			internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)	 {
				// compute
				// { S T SI VIEW BREAK KEEP-WITH-PREVIOUS HELP-ENTRY } 
				int cbDoc = 5 + sTag.Length + 5 +
							(m_S != null ? m_S.Length*8 : 0) + 5 +
							(m_T != null ? m_T.Length*8 : 0) + 6 +
							(m_SI != null ? m_SI.Length*8 : 0) + 8 +
							(m_VIEW != null ? m_VIEW.Length*8 : 0) + 9 +
							(8) + 22 +
							(7) + 14 +
							(m_HELP_ENTRY != null ? m_HELP_ENTRY.Length*8 : 0) + 24 +
				12;
				// cbDoc is a size estimate passed to MinLength before writing: with tag "P", SI
				// "ab" and the other strings null it is 5+1+5+5+6+16+8+9+8+22+7+14+24+12 = 142,
				// with each string counted at 8 per character and the enum values at a fixed 8 and
				// 7.
				sbXml.MinLength(cbDoc);
				sbXml.Write('<');
				sbXml.Write(sTag);
				// The type attribute is added only when the caller expects a different type name
				// for this tag.
				if (sType != "MULTI-LANGUAGE-PARAGRAPH")
				{
					sbXml.Write(" xsi:type=\"MULTI-LANGUAGE-PARAGRAPH\"");
				}
                // m_S and m_T come from the base class but are written here as the first two
                // attributes.
                if (m_S != null)
                {
                    sbXml.Write(" S=\"");
                    sbXml.WriteEscaped(m_S);
                    sbXml.Write('"');
                }
                if (m_T != null)
                {
                    sbXml.Write(" T=\"");
                    sbXml.WriteEscaped(m_T);
                    sbXml.Write('"');
                }
                if (m_SI != null)
                {
                    sbXml.Write(" SI=\"");
                    sbXml.WriteEscaped(m_SI);
                    sbXml.Write('"');
                }
                if (m_VIEW != null)
                {
                    sbXml.Write(" VIEW=\"");
                    sbXml.WriteEscaped(m_VIEW);
                    sbXml.Write('"');
                }
                if (m_BREAKSpecified)
                {
                    sbXml.Write(" BREAK=\"");
                    // Only indexes 0 and 1 have a symbol in the table; any other value still
                    // writes the attribute but leaves its quotes empty.
                    if ((int) m_BREAK < 2)
                    {
                        sbXml.WriteSymbol(EnumSymbols.syBREAK[(int) m_BREAK]);
                    }
                    sbXml.Write('"');
                }            
                if (m_KEEP_WITH_PREVIOUSSpecified)
                {
                    sbXml.Write(" KEEP-WITH-PREVIOUS=\"");
                    if ((int) m_KEEP_WITH_PREVIOUS < 2)
                    {
                        sbXml.WriteSymbol(EnumSymbols.syKEEP_WITH_PREVIOUS[(int) m_KEEP_WITH_PREVIOUS]);
                    }
                    sbXml.Write('"');
                }
                if (m_HELP_ENTRY != null)
                {
                    sbXml.Write(" HELP-ENTRY=\"");
                    sbXml.WriteEscaped(m_HELP_ENTRY);
                    sbXml.Write('"');
                }
				sbXml.Write('>','\r','\n');
				// L-1
				if (m_L_1 != null)
				{
					foreach (L_PARAGRAPH L_1_i in m_L_1)
					{
	 					// Null list entries are skipped rather than written as empty elements.
	 					if (L_1_i != null)
						{
	    					L_1_i.ToXml(sbXml, "L-1", "L-PARAGRAPH");
						}
 					}
				}
				if (m_VARIATION_POINT != null)
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
				// end of pattern Tag  content  VARIATION-POINT 
				sbXml.WriteEndTag(sTag);
			}

#pragma warning disable SYSLIB1045
  /// <summary>
  /// The out flag is not used here; the using block disposes the scanner even when parsing throws.
  /// </summary>
  public static MULTI_LANGUAGE_PARAGRAPH FromXml(String sXml)
			{
				AsllContext.Ensure();
             MULTI_LANGUAGE_PARAGRAPH obj;
				bool bTemp;
             using (XmlDoScan sc = new XmlDoScan(sXml, "MULTI-LANGUAGE-PARAGRAPH", false))
			 {
               obj = FromXml(sc, out bTemp);
               return obj;
            }
			}

			/// <summary>
			/// The caller must have positioned the scanner just past the element name. On return,
			/// bScanEndTag tells the caller whether it still has to match this element's closing
			/// tag, the same way this method does for its own L-1 and VARIATION-POINT children.
			/// </summary>
			internal static unsafe MULTI_LANGUAGE_PARAGRAPH FromXml(XmlDoScan scFirst, out bool bScanEndTag)
			{
				MULTI_LANGUAGE_PARAGRAPH obj = new MULTI_LANGUAGE_PARAGRAPH();
// One flag per attribute (S, T, SI, VIEW, BREAK, KEEP-WITH-PREVIOUS, HELP-ENTRY); a second
// occurrence of the same attribute throws ERR0029.
bool f0 = false;
bool f1 = false;
bool f2 = false;
bool f3 = false;
bool f4 = false;
bool f5 = false;
bool f6 = false;
           while (true)
			{
               scFirst.NextElement();
				// MinLength(19) is called before any raw pointer read; the widest test below, for
				// KEEP-WITH-PREVIOUS, advances the cursor 19 characters.
				scFirst.MinLength(19);
				// sCur names the attribute being tested; it is cleared to null once the attribute
				// loop ends.
				scFirst.sCur = "S";
				if (*(uint*) (scFirst.sp+scFirst.p) == 3997779)
				{
					// The cursor moves by exactly the number of characters the test compared,
					// leaving GetAttributeString at the value.
					scFirst.p += 2;
 					if (f0)
					{
						throw new XmlScanException(Error.ERR0029, "S", scFirst.CUR);
					}
					obj.m_S = scFirst.GetAttributeString();
 					f0 = true;
				}
				else
				{
					scFirst.sCur = "T";
					if (*(uint*) (scFirst.sp+scFirst.p) == 3997780)
					{
						scFirst.p += 2;
 						if (f1)
						{
							throw new XmlScanException(Error.ERR0029, "T", scFirst.CUR);
						}
						obj.m_T = scFirst.GetAttributeString();
 						f1 = true;
					}
					else
					{
						scFirst.sCur = "SI";
						if (*(uint*) (scFirst.sp+scFirst.p) == 4784211 && *(ushort*) (scFirst.sp+(scFirst.p+2)) == 61)
						{
							scFirst.p += 3;
 							if (f2)
							{
								throw new XmlScanException(Error.ERR0029, "SI", scFirst.CUR);
							}
							obj.m_SI = scFirst.GetAttributeString();
 							f2 = true;
						}
						else
						{
							scFirst.sCur = "VIEW";
							// A single-character check rejects most other names first; the wider
							// test subtracts packed constants and ORs the differences, which is
							// zero only when every compared part matches.
							if (*(ushort*) (scFirst.sp+scFirst.p) == 86 && (*(long*) (scFirst.sp+scFirst.p) - 24488619331354710 | (long) (*(ushort*) (scFirst.sp+(scFirst.p+4)) - 61)) == 0)
							{
								scFirst.p += 5;
 								if (f3)
								{
									throw new XmlScanException(Error.ERR0029, "VIEW", scFirst.CUR);
								}
								obj.m_VIEW = scFirst.GetAttributeString();
 								f3 = true;
							}
							else
							{
								scFirst.sCur = "BREAK";
								if (*(ushort*) (scFirst.sp+scFirst.p) == 66 && (*(long*) (scFirst.sp+scFirst.p) - 18296169844310082 | *(uint*) (scFirst.sp+(scFirst.p+4)) - 3997771) == 0)
								{
									scFirst.p += 6;
 									if (f4)
									{
										throw new XmlScanException(Error.ERR0029, "BREAK", scFirst.CUR);
									}
									// The value is looked up in the same symbol table that ToXml
									// uses, then cast to the enum, and its Specified flag is set
									// to match the BREAK setter.
									obj.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE) scFirst.GetAttributeEnum(EnumSymbols.syBREAK);
									obj.m_BREAKSpecified = true;
 									f4 = true;
								}
								else
								{
									scFirst.sCur = "KEEP-WITH-PREVIOUS";
									if (*(ushort*) (scFirst.sp+scFirst.p) == 75 && (*(long*) (scFirst.sp+scFirst.p) - 22518294494117963 | *(long*) (scFirst.sp+(scFirst.p+4)) - 23644211582009389 | *(long*) (scFirst.sp+(scFirst.p+8)) - 23081291690606664 | *(long*) (scFirst.sp+(scFirst.p+12)) - 22236836698390597 | (long) (*(uint*) (scFirst.sp+(scFirst.p+16)) - 5439573u | *(ushort*) (scFirst.sp+(scFirst.p+18)) - 61)) == 0)
									{
										scFirst.p += 19;
 										if (f5)
										{
											throw new XmlScanException(Error.ERR0029, "KEEP-WITH-PREVIOUS", scFirst.CUR);
										}
										obj.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE) scFirst.GetAttributeEnum(EnumSymbols.syKEEP_WITH_PREVIOUS);
										obj.m_KEEP_WITH_PREVIOUSSpecified = true;
 										f5 = true;
									}
									else
									{
										scFirst.sCur = "HELP-ENTRY";
										if (*(ushort*) (scFirst.sp+scFirst.p) == 72 && (*(long*) (scFirst.sp+scFirst.p) - 22518324558889032 | *(long*) (scFirst.sp+(scFirst.p+4)) - 23644233055666221 | (long) (*(uint*) (scFirst.sp+(scFirst.p+8)) - 5832786u | *(ushort*) (scFirst.sp+(scFirst.p+10)) - 61)) == 0)
										{
											scFirst.p += 11;
 											if (f6)
											{
												throw new XmlScanException(Error.ERR0029, "HELP-ENTRY", scFirst.CUR);
											}
											obj.m_HELP_ENTRY = scFirst.GetAttributeString();
 											f6 = true;
										}
										else
										{
											// The loop stops only on one of the two stop patterns
											// tested here; any other unrecognised attribute is
											// skipped, so unknown attributes never cause an error.
											if (*(ushort*) (scFirst.sp+scFirst.p) == 62 || *(ushort*) (scFirst.sp+scFirst.p) == 47 && *(ushort*) (scFirst.sp+(scFirst.p+1)) == 62) break;
											scFirst.SkipAttribute();
										}
									}
								}
							}
						}
					}
				}
			}
			scFirst.sCur = null;
			bScanEndTag = true;
			// One stop pattern is consumed directly and keeps bScanEndTag true; for the other,
			// AttributesEnd decides the flag.
			if (*(ushort*) (scFirst.sp+scFirst.p) == 62)
			{
				scFirst.p++;
			}
			else
			{
				bScanEndTag = scFirst.AttributesEnd();
			}
			// Children are read only when bScanEndTag is true; otherwise the method just advances
			// to the next element.
			if (bScanEndTag)
			{
				// xsRead element collection L-1
				scFirst.iLayer++;
				// iLayer and asLayer form a stack of element names; each push here is matched by
				// the decrement after the child has been read.
				scFirst.asLayer[scFirst.iLayer] = "L-1";
				while (true)
				{ 
          			scFirst.NextElement();
					scFirst.MinLength(5);
					// The loop ends at the first element that does not match the L-1 test, so
					// every L-1 must come before VARIATION-POINT.
					if (*(ushort*) (scFirst.sp+scFirst.p) != 60 || *(ushort*) (scFirst.sp+(scFirst.p+1)) != 76 || ((int) (*(uint*) (scFirst.sp+(scFirst.p+1)) - 2949196u) | *(ushort*) (scFirst.sp+(scFirst.p+3)) - 49) != 0)
					{
						break;
					}
					// {L 'L-1'} 
					if (!scFirst.IsValidPos(4))
					{
						break;
					}
					scFirst.p += 4;
					// The list is created lazily, so an element with no L-1 children keeps m_L_1
					// null.
					if (obj.m_L_1 == null)
					{
						obj.m_L_1 = new List<L_PARAGRAPH>();
					}
					bool bChildEndTag;
					obj.m_L_1.Add(L_PARAGRAPH.FromXml(scFirst, out bChildEndTag));
					// When the child reports that its own end tag is still pending, that tag is
					// checked here, and a mismatch throws through ThrowMissingEndTag.
					if (bChildEndTag)
					{
						scFirst.MinLength(6);
						if ((int) (*(uint*) (scFirst.sp+scFirst.p) - 3080252u | (int) (*(uint*) (scFirst.sp+(scFirst.p+2)) - 2949196u | *(ushort*) (scFirst.sp+(scFirst.p+4)) - 49)) != 0)
						{
							scFirst.ThrowMissingEndTag("L-1");
						}
						scFirst.p += 5;
						if (*(ushort*) (scFirst.sp+scFirst.p) == 62)
						{
							scFirst.p++;
						}
						else
						{
							scFirst.CloseEndTag();
						}
					}
				}
				if (obj.m_L_1 != null)
				{
					// Shrinks the list's capacity to its count once no more children can be added.
					obj.m_L_1.TrimExcess();
				}
				scFirst.iLayer--;
				scFirst.NextElement();
				// element VARIATION-POINT
				scFirst.iLayer++;
				scFirst.asLayer[scFirst.iLayer] = "VARIATION-POINT";
				scFirst.MinLength(17);
				// VARIATION-POINT is optional: if the element test or IsValidPos(16) fails,
				// nothing is consumed and the field stays null.
				if (*(ushort*) (scFirst.sp+scFirst.p) == 60 && *(ushort*) (scFirst.sp+(scFirst.p+1)) == 86 && (*(long*) (scFirst.sp+(scFirst.p+1)) - 20548025491456086 | *(long*) (scFirst.sp+(scFirst.p+5)) - 22236836698259521 | *(long*) (scFirst.sp+(scFirst.p+9)) - 22236866760474702 | (long) (*(uint*) (scFirst.sp+(scFirst.p+13)) - 5111881u | *(ushort*) (scFirst.sp+(scFirst.p+15)) - 84)) == 0 && scFirst.IsValidPos(16))
				{
					scFirst.p += 16;
					bool bChildEndTag;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(scFirst, out bChildEndTag);
					if (bChildEndTag)
					{
						scFirst.MinLength(18);
						// Same end-tag check as for L-1, widened to cover the longer name before
						// the cursor moves 17 characters.
						if ((long) (*(uint*) (scFirst.sp+scFirst.p) - 3080252u | *(long*) (scFirst.sp+(scFirst.p+2)) - 20548025491456086 | *(long*) (scFirst.sp+(scFirst.p+6)) - 22236836698259521 | *(long*) (scFirst.sp+(scFirst.p+10)) - 22236866760474702 | (long) (*(uint*) (scFirst.sp+(scFirst.p+14)) - 5111881u | *(ushort*) (scFirst.sp+(scFirst.p+16)) - 84)) != 0)
						{
							scFirst.ThrowMissingEndTag("VARIATION-POINT");
						}
						scFirst.p += 17;
						if (*(ushort*) (scFirst.sp+scFirst.p) == 62)
						{
							scFirst.p++;
						}
						else
						{
							scFirst.CloseEndTag();
						}
					}
				}
				scFirst.iLayer--;
				scFirst.NextElement();
			}
			else
			{
				scFirst.NextElement();
 			}
 			// This element's own end tag is left for the caller, as signalled through bScanEndTag.
 			return obj;
			}
#pragma warning restore SYSLIB1045

  	}
}
