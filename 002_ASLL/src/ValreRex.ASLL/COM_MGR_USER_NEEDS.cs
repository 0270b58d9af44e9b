/*
 * Converts between the COM-MGR-USER-NEEDS XML element and this object in both directions. FromXml
 * wraps the text in a scanner and passes it to Scan. Scan reads the S, T and UUID attributes, then
 * up to nine child elements in a fixed order, handing each child to its own type's Scan. ToXml and
 * WriteElement write the same attributes and children in that same order, so Scan can read their
 * output back. Most members come from ARIdentifiable; this class adds the short-name fragments and
 * the maximum communication mode.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MGR_USER_NEEDS;
using System;
using System.Runtime.InteropServices;

using static System.Runtime.InteropServices.CharSet;
using static System.Runtime.InteropServices.CallingConvention;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public class COM_MGR_USER_NEEDS:ARIdentifiable
	{
		/// <summary>
		/// Optional child. When null, WriteElement omits SHORT-NAME-FRAGMENTS, and Scan leaves it
		/// null if the element is absent.
		/// </summary>
		protected COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Optional child, written as MAX-COMM-MODE only when not null.
		/// </summary>
		protected MAX_COMM_MODE_ENUM m_MAX_COMM_MODE;
		public COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}
		public MAX_COMM_MODE_ENUM MAX_COMM_MODE
		{
			get
			{
				return m_MAX_COMM_MODE;
			}
			set
			{
				m_MAX_COMM_MODE = value;
			}
		}
		/// <summary>
		/// Public entry point. It calls RuntimeGuard.Check before writing anything, then ends the
		/// element with CRLF so sibling elements start on their own lines.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			RuntimeGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal unsafe void WriteElement(XmlStreamWriter sbXml, String sTag, String sType )
		{
			// Estimates how many characters to reserve for the start tag. The 5, 5 and 8 cover the
			// attribute prefixes with their closing quotes. Each attribute value is allowed 8
			// characters per character, which leaves room for escaping. The trailing 18+12 equals
			// the 30 characters of the xsi:type attribute. Worked example: an 18-character tag
			// with no attributes gives 5+18+5+5+8+18+12 = 71. Child elements are not counted here.
			int nSize=5+sTag.Length+/*" S=\""*/5+(m_S==null?0:(m_S.Length*8))+/*" T=\""*/5+(m_T==null?0:(m_T.Length*8))+/*" UUID=\""*/8+(m_UUID==null?0:(m_UUID.Length*8))+18+12;
			sbXml.Reserve((uint)(nSize));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is added only when the caller's declared type differs from
			// this element's own type name. A caller passing "COM-MGR-USER-NEEDS" gets a plain
			// start tag.
			if(sType != @"COM-MGR-USER-NEEDS")
			{
				sbXml.Append(@" xsi:type=""COM-MGR-USER-NEEDS""");
			}

			// Null attributes are omitted entirely rather than written as empty strings. This is
			// also why Scan leaves the matching fields null when an attribute is missing.
			if(m_S != null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}

			if(m_T != null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}

			if(m_UUID != null)
			{
				sbXml.Append(@" UUID=""");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}

			// The start tag is always written in open form, never self-closed, even when every
			// child below is null.
			sbXml.Append('>', '\r', '\n');

			// Children are written in exactly the order Scan expects them. Reordering these blocks
			// would produce XML that Scan skips over or rejects.
			if(m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
			}

			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
			}

			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
			}

			if(m_DESC != null)
			{
				m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
			}

			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
			}

			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
			}

			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
			}

			if(m_MAX_COMM_MODE != null)
			{
				m_MAX_COMM_MODE.ToXml(sbXml, @"MAX-COMM-MODE", @"MAX-COMM-MODE-ENUM");
			}
			// Closes the element with the same tag name that opened it.
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a whole XML string whose root is expected to be COM-MGR-USER-NEEDS. The scanner
		/// is disposed when parsing ends, including when an exception propagates.
		/// </summary>
		public static COM_MGR_USER_NEEDS FromXml(String sXml)
		{
			RuntimeGuard.Check();
			using(Scanner s = new Scanner(sXml, @"COM-MGR-USER-NEEDS", false))
{
				Boolean bScanEndTag;
				// bScanEndTag is ignored here; at the root no enclosing caller needs to check a
				// closing tag.
				return Scan(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element whose start-tag name has already been consumed by the caller. Through
		/// bScanEndTag it tells the caller whether the element was in open form, in which case the
		/// caller must still match the closing tag. This mirrors the Required value that each
		/// child's Scan returns below.
		/// </summary>
		internal static unsafe COM_MGR_USER_NEEDS Scan(Scanner s, out Boolean bScanEndTag)
		{
			COM_MGR_USER_NEEDS o = new COM_MGR_USER_NEEDS();

			// These flags track which attributes have been read, so a repeated attribute can be
			// detected.
			Boolean Element__Attribute_S=false;
			Boolean Element__Attribute_T=false;
			Boolean Element__Attribute_UUID=false;

			while (true)
			{
				s.SkipWhitespace();
				// Five characters are the widest peek in this loop: four read as a long plus one
				// at Position+4 for "UUID=".
				s.Reserve(5);
				s.CurrentAttribute = "S";
				// Compares two UTF-16 characters at once as one uint against the commented text.
				// CurrentAttribute is set before each test, so it names the attribute being tried
				// while its value is read.
				if (*(uint*)&s.Buffer[s.Position]==/*S=*/0x003D0053)
				{
					s.Position+=2;
					// A second S attribute throws XmlScanException with Error.ATTRIBUTE, not
					// overwriting the first. T and UUID follow the same rule.
					if(Element__Attribute_S == true) throw new XmlScanException(Error.ATTRIBUTE, "S", s.Location);
					o.m_S = s.ReadAttributeValue();
					Element__Attribute_S = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if (*(uint*)&s.Buffer[s.Position]==/*T=*/0x003D0054)
					{
						s.Position+=2;
						if(Element__Attribute_T == true) throw new XmlScanException(Error.ATTRIBUTE, "T", s.Location);
						o.m_T = s.ReadAttributeValue();
						Element__Attribute_T = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						// The single-character check on 'U' runs first, so the wider long
						// comparison is only evaluated for likely candidates. The extra ushort at
						// Position+4 requires '=' directly after UUID.
						if (*(ushort*)&s.Buffer[s.Position]==/*U*/(ushort)85 && (*(long*)&s.Buffer[s.Position]==/*UUID*/0x0044004900550055 && *(ushort*)&s.Buffer[s.Position+4]==/*=*/(ushort)61))
						{
							s.Position+=5;
							if(Element__Attribute_UUID == true) throw new XmlScanException(Error.ATTRIBUTE, "UUID", s.Location);
							o.m_UUID = s.ReadAttributeValue();
							Element__Attribute_UUID = true;
						}
						else
						{
							// The loop ends only at '>' or "/>". Anything else is treated as
							// another attribute.
							if (*(ushort*)&s.Buffer[s.Position]==/*>*/(ushort)62 || (*(uint*)&s.Buffer[s.Position]==/*/>*/0x003E002F)) 
							{
								break;
							}
							else
							{
								// Unknown attributes, including xsi:type, are skipped without
								// error, and the loop tries again.
								s.SkipAttribute();
							}
						}
					}
				}
			}
			// Cleared once all attributes are read, so later errors are not tied to an attribute.
			s.CurrentAttribute = null;

			// Skip '>'
			bScanEndTag = true;
			// A plain '>' means the element has content and a closing tag. Otherwise ScanTagEnd
			// handles the remaining tag end, and its result decides whether children follow.
			if (*(ushort*)&s.Buffer[s.Position] == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}

			// Children are read only for an open start tag. Each child block pushes its name onto
			// TagStack at Depth+1, tries one match and pops, so TagStack names the element being
			// scanned when an error is raised.
			if (bScanEndTag)
			{
				s.SkipWhitespace();

				// Handle <SHORT-NAME>
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME";
				// Twelve characters are "<SHORT-NAME" plus the one character that IsNameEnd
				// inspects.
				s.Reserve(12);
				// IsNameEnd(11) checks the character after "<SHORT-NAME". This stops a longer name
				// sharing the prefix, such as SHORT-NAME-FRAGMENTS, from matching here.
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*S*/(ushort)83 && *(long*)&s.Buffer[s.Position+1]==/*SHOR*/0x0052004F00480053 && *(long*)&s.Buffer[s.Position+5]==/*T-NA*/0x0041004E002D0054 && *(uint*)&s.Buffer[s.Position+9]==/*ME*/0x0045004D && s.IsNameEnd(11))
				{
					s.Position+=11;
					{ 
						Boolean Required;
						// The child's Scan consumes the start tag's remainder and content.
						// Required tells this method whether a closing tag follows that it must
						// verify.
						o.m_SHORT_NAME = IDENTIFIER.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(13);
							// Verifies "</SHORT-NAME" in 12 characters, with Reserve(13) leaving
							// one more for '>'. A mismatch is passed to ReportEndTag.
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*SHOR*/0x0052004F00480053 || *(long*)&s.Buffer[s.Position+6]!=/*T-NA*/0x0041004E002D0054 || *(uint*)&s.Buffer[s.Position+10]!=/*ME*/0x0045004D)
							{
								s.ReportEndTag("SHORT-NAME");
							}
							// The position advances past the expected closing name in every case,
							// including after ReportEndTag.
							s.Position+=12;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								// If '>' does not immediately follow the name, SkipToTagEnd
								// consumes the rest of the closing tag.
								s.SkipToTagEnd();
							}
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. Any other content in its place
					// throws UNEXPECTED_TAG, whereas missing later children are silently skipped.
					throw new XmlScanException(Error.UNEXPECTED_TAG, "SHORT-NAME", s.Location);
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <SHORT-NAME-FRAGMENTS>
				s.Depth++;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// Optional child: if this comparison fails, nothing is consumed, the field stays
				// null, and the same position is tried against LONG-NAME next.
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*S*/(ushort)83 && *(long*)&s.Buffer[s.Position+1]==/*SHOR*/0x0052004F00480053 && *(long*)&s.Buffer[s.Position+5]==/*T-NA*/0x0041004E002D0054 && *(long*)&s.Buffer[s.Position+9]==/*ME-F*/0x0046002D0045004D && *(long*)&s.Buffer[s.Position+13]==/*RAGM*/0x004D004700410052 && *(long*)&s.Buffer[s.Position+17]==/*ENTS*/0x00530054004E0045 && s.IsNameEnd(21))
				{
					s.Position+=21;
					{ 
						Boolean Required;
						o.m_SHORT_NAME_FRAGMENTS = COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(23);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*SHOR*/0x0052004F00480053 || *(long*)&s.Buffer[s.Position+6]!=/*T-NA*/0x0041004E002D0054 || *(long*)&s.Buffer[s.Position+10]!=/*ME-F*/0x0046002D0045004D || *(long*)&s.Buffer[s.Position+14]!=/*RAGM*/0x004D004700410052 || *(long*)&s.Buffer[s.Position+18]!=/*ENTS*/0x00530054004E0045)
							{
								s.ReportEndTag("SHORT-NAME-FRAGMENTS");
							}
							s.Position+=22;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <LONG-NAME>
				s.Depth++;
				s.TagStack[s.Depth] = "LONG-NAME";
				s.Reserve(11);
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*L*/(ushort)76 && *(long*)&s.Buffer[s.Position+1]==/*LONG*/0x0047004E004F004C && *(long*)&s.Buffer[s.Position+5]==/*-NAM*/0x004D0041004E002D && *(ushort*)&s.Buffer[s.Position+9]==/*E*/(ushort)69 && s.IsNameEnd(10))
				{
					s.Position+=10;
					{ 
						Boolean Required;
						o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(12);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*LONG*/0x0047004E004F004C || *(long*)&s.Buffer[s.Position+6]!=/*-NAM*/0x004D0041004E002D || *(ushort*)&s.Buffer[s.Position+10]!=/*E*/(ushort)69)
							{
								s.ReportEndTag("LONG-NAME");
							}
							s.Position+=11;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <DESC>
				s.Depth++;
				s.TagStack[s.Depth] = "DESC";
				s.Reserve(6);
				// The shortest name here, DESC, needs one long for the name and then the IsNameEnd
				// check at offset 5.
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && (*(ushort*)&s.Buffer[s.Position+1]==/*D*/(ushort)68 && (*(long*)&s.Buffer[s.Position+1]==/*DESC*/0x0043005300450044 && s.IsNameEnd(5))))
				{
					s.Position+=5;
					{ 
						Boolean Required;
						o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(7);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*DESC*/0x0043005300450044)
							{
								s.ReportEndTag("DESC");
							}
							s.Position+=6;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <CATEGORY>
				s.Depth++;
				s.TagStack[s.Depth] = "CATEGORY";
				s.Reserve(10);
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*C*/(ushort)67 && *(long*)&s.Buffer[s.Position+1]==/*CATE*/0x0045005400410043 && *(long*)&s.Buffer[s.Position+5]==/*GORY*/0x00590052004F0047 && s.IsNameEnd(9))
				{
					s.Position+=9;
					{ 
						Boolean Required;
						o.m_CATEGORY = CATEGORY_STRING.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(11);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*CATE*/0x0045005400410043 || *(long*)&s.Buffer[s.Position+6]!=/*GORY*/0x00590052004F0047)
							{
								s.ReportEndTag("CATEGORY");
							}
							s.Position+=10;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <ADMIN-DATA>
				s.Depth++;
				s.TagStack[s.Depth] =@"ADMIN-DATA";
				s.Reserve(12);
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*A*/(ushort)65 && *(long*)&s.Buffer[s.Position+1]==/*ADMI*/0x0049004D00440041 && *(long*)&s.Buffer[s.Position+5]==/*N-DA*/0x00410044002D004E && *(uint*)&s.Buffer[s.Position+9]==/*TA*/0x00410054 && s.IsNameEnd(11))
				{
					s.Position+=11;
					{ 
						Boolean Required;
						// The type is fully qualified, so ADMIN_DATA resolves to the type rather
						// than to the inherited member with the same name.
						o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(13);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*ADMI*/0x0049004D00440041 || *(long*)&s.Buffer[s.Position+6]!=/*N-DA*/0x00410044002D004E || *(uint*)&s.Buffer[s.Position+10]!=/*TA*/0x00410054)
							{
								s.ReportEndTag("ADMIN-DATA");
							}
							s.Position+=12;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <INTRODUCTION>
				s.Depth++;
				s.TagStack[s.Depth] = "INTRODUCTION";
				s.Reserve(14);
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*I*/(ushort)73 && *(long*)&s.Buffer[s.Position+1]==/*INTR*/0x00520054004E0049 && *(long*)&s.Buffer[s.Position+5]==/*ODUC*/0x004300550044004F && *(long*)&s.Buffer[s.Position+9]==/*TION*/0x004E004F00490054 && s.IsNameEnd(13))
				{
					s.Position+=13;
					{ 
						Boolean Required;
						o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(15);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*INTR*/0x00520054004E0049 || *(long*)&s.Buffer[s.Position+6]!=/*ODUC*/0x004300550044004F || *(long*)&s.Buffer[s.Position+10]!=/*TION*/0x004E004F00490054)
							{
								s.ReportEndTag(@"INTRODUCTION");
							}
							s.Position+=14;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <ANNOTATIONS>
				s.Depth++;
				s.TagStack[s.Depth] = "ANNOTATIONS";
				s.Reserve(13);
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*A*/(ushort)65 && *(long*)&s.Buffer[s.Position+1]==/*ANNO*/0x004F004E004E0041 && *(long*)&s.Buffer[s.Position+5]==/*TATI*/0x0049005400410054 && *(uint*)&s.Buffer[s.Position+9]==/*ON*/0x004E004F && *(ushort*)&s.Buffer[s.Position+11]==/*S*/(ushort)83 && s.IsNameEnd(12))
				{
					s.Position+=12;
					{ 
						Boolean Required;
						o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(14);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*ANNO*/0x004F004E004E0041 || *(long*)&s.Buffer[s.Position+6]!=/*TATI*/0x0049005400410054 || *(uint*)&s.Buffer[s.Position+10]!=/*ON*/0x004E004F || *(ushort*)&s.Buffer[s.Position+12]!=/*S*/(ushort)83)
							{
								s.ReportEndTag("ANNOTATIONS");
							}
							s.Position+=13;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();

				// Handle <MAX-COMM-MODE>
				s.Depth++;
				s.TagStack[s.Depth] = "MAX-COMM-MODE";
				s.Reserve(15);
				// The last child checked. A child that appears out of this fixed order is not
				// matched by any block and is left unconsumed for the caller.
				if (*(ushort*)&s.Buffer[s.Position]==/*<*/(ushort)60 && *(ushort*)&s.Buffer[s.Position+1]==/*M*/(ushort)77 && *(long*)&s.Buffer[s.Position+1]==/*MAX-*/0x002D00580041004D && *(long*)&s.Buffer[s.Position+5]==/*COMM*/0x004D004D004F0043 && *(long*)&s.Buffer[s.Position+9]==/*-MOD*/0x0044004F004D002D && *(ushort*)&s.Buffer[s.Position+13]==/*E*/(ushort)69 && s.IsNameEnd(14))
				{
					s.Position+=14;
					{ 
						Boolean Required;
						o.m_MAX_COMM_MODE = MAX_COMM_MODE_ENUM.Scan(s, out Required);
						if (Required)
						{
							s.Reserve(16);
							if (*(uint*)&s.Buffer[s.Position]!=/*</*/0x002F003C || *(long*)&s.Buffer[s.Position+2]!=/*MAX-*/0x002D00580041004D || *(long*)&s.Buffer[s.Position+6]!=/*COMM*/0x004D004D004F0043 || *(long*)&s.Buffer[s.Position+10]!=/*-MOD*/0x0044004F004D002D || *(ushort*)&s.Buffer[s.Position+14]!=/*E*/(ushort)69)
							{
								s.ReportEndTag("MAX-COMM-MODE");
							}
							s.Position+=15;
							if (*(ushort*)&s.Buffer[s.Position] == 62)
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				s.Depth--;
				
				s.SkipWhitespace();
			}
			else
			{
				// A self-closing element has no children, so every child field stays null. That
				// includes SHORT-NAME, which is mandatory only in the open form.
				s.SkipWhitespace();
			}

			// The returned object holds only what was found. Attributes and children that were
			// absent remain null.
			return o;
		}

	}
}
