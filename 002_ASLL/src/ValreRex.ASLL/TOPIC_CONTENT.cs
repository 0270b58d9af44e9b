/*
 * Converts a TOPIC-CONTENT element between its object form and XML text. The element has an
 * optional S and T attribute and an ordered list of child elements, each one of thirteen
 * alternatives. Writing runs from ToXml into __ToXml, which emits the start tag and attributes and
 * then hands each child object to that object's own ToXml under the element name fixed for its
 * type. Reading runs from FromXml into __FromXml, which scans the attributes, then repeatedly
 * tries every alternative start tag in a fixed order, delegates to the child type's __FromXml and
 * checks the child's closing tag. A single scanner is threaded through all reading calls, so every
 * step must leave its Position, Depth and TagStack where the next step expects them.
 */
using ValreRex.Xml.Dialects.File_TOPIC_CONTENT;
#pragma warning disable 1591
using System;
using ValreRex.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class TOPIC_CONTENT : ARObjectBase
	{
		/// <summary>
		/// Leaves every field null; __ToXml then writes no S, no T and no children, and __FromXml
		/// fills in only what it finds.
		/// </summary>
		public TOPIC_CONTENT()
		{
		}
		/// <summary>
		/// Holds the child objects in document order; __FromXml leaves it null rather than empty
		/// when no child was read, and __ToXml skips the whole child loop when it is null.
		/// </summary>
		protected System.Collections.Generic.List<object> m_Choice = null;
		/// <summary>
		/// Hands out the stored list itself, so changes made through the getter show up in the next
		/// ToXml; only items of the thirteen types tested in __ToXml produce output, and null items
		/// or items of other types are passed over without error.
		/// </summary>
		public System.Collections.Generic.List<object> Choice { get => this.m_Choice; set => this.m_Choice = value; }

		/// <summary>
		/// Schreibt das Element als XML
		/// </summary>
		/// <param name="sbXml">XML-Buffer zum Schreiben</param>
		/// <param name="sTag">Anzuwendender Element-Tag</param>
		/// <param name="sType">Zu schreibender Typ-Name (null: keinen xsi:type schreiben)</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// XmlMaster.Ensure runs before any output, the same first step FromXml takes before
			// scanning.
			XmlMaster.Ensure();
			this.__ToXml(sbXml, sTag, sType);
			// Only this public entry adds the trailing CR LF; __ToXml stops right after the end
			// tag.
			sbXml.Add('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, attributes, children and end tag; sTag must not be null because
		/// its Length is read first.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Output-length estimate: the constant 5s, sTag's length, eight units per character of
			// S and of T, and 13+12 = 25, the length of the xsi:type attribute text. For sTag
			// "TOPIC-CONTENT", S "ab" and no T this gives 5+13+5+16+5+0+13+12 = 69; children are
			// not counted.
			int __nLen=5+sTag.Length+5+(null==this.m_S?0:this.m_S.Length*8)+5+(null==this.m_T?0:this.m_T.Length*8)+13+12;
			sbXml.__SetAtLeast((uint)(__nLen));
			sbXml.Add('<');
			sbXml.Add(sTag);
			// Plain string comparison: any sType other than exactly "TOPIC-CONTENT", null
			// included, adds the xsi:type attribute, and only the element's own type name
			// suppresses it.
			if("TOPIC-CONTENT"!=sType)
			{
				sbXml.Add(" xsi:type=\"TOPIC-CONTENT\"");
			}
			// A null S is left out entirely, while an empty string still writes S="".
			if(null!=this.m_S)
			{
				sbXml.Add(" S=\"");
				// The value goes through AddEscaped, while the attribute name and the quote
				// characters around it are added unchanged.
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if(null!=this.m_T)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			// The start tag is always closed with '>' and CR LF, even with no children, so the
			// element is never written in self-closing form.
			sbXml.Add('>', '\r', '\n');
			if(null!=this.m_Choice)
			{
				// Children are written in list order; each item is tested against every type below
				// in turn with no else between the tests, and an item matching none of them writes
				// nothing.
				foreach(object __oChoice1 in this.m_Choice)
				{
					// Each call passes the XML element name and the schema type name separately;
					// they differ for paragraph, verbatim, formula, figure and trace, e.g. a
					// MULTI_LANGUAGE_PARAGRAPH becomes a P element.
					MSR_QUERY_P_2 __oMSR_QUERY_P_2_2=__oChoice1 as MSR_QUERY_P_2; // Choice MSR-QUERY-P-2 
					if(null!=__oMSR_QUERY_P_2_2)
						__oMSR_QUERY_P_2_2.ToXml(sbXml, "MSR-QUERY-P-2", "MSR-QUERY-P-2");

					MULTI_LANGUAGE_PARAGRAPH __oMULTI_LANGUAGE_PARAGRAPH_3=__oChoice1 as MULTI_LANGUAGE_PARAGRAPH; // Choice MULTI-LANGUAGE-PARAGRAPH 
					if(null!=__oMULTI_LANGUAGE_PARAGRAPH_3)
						__oMULTI_LANGUAGE_PARAGRAPH_3.ToXml(sbXml, "P", "MULTI-LANGUAGE-PARAGRAPH");

					MULTI_LANGUAGE_VERBATIM __oMULTI_LANGUAGE_VERBATIM_4=__oChoice1 as MULTI_LANGUAGE_VERBATIM; // Choice MULTI-LANGUAGE-VERBATIM 
					if(null!=__oMULTI_LANGUAGE_VERBATIM_4)
						__oMULTI_LANGUAGE_VERBATIM_4.ToXml(sbXml, "VERBATIM", "MULTI-LANGUAGE-VERBATIM");

					LIST __oLIST_5=__oChoice1 as LIST; // Choice LIST 
					if(null!=__oLIST_5)
						__oLIST_5.ToXml(sbXml, "LIST", "LIST");

					DEF_LIST __oDEF_LIST_6=__oChoice1 as DEF_LIST; // Choice DEF-LIST 
					if(null!=__oDEF_LIST_6)
						__oDEF_LIST_6.ToXml(sbXml, "DEF-LIST", "DEF-LIST");

					LABELED_LIST __oLABELED_LIST_7=__oChoice1 as LABELED_LIST; // Choice LABELED-LIST 
					if(null!=__oLABELED_LIST_7)
						__oLABELED_LIST_7.ToXml(sbXml, "LABELED-LIST", "LABELED-LIST");

					ML_FORMULA __oML_FORMULA_8=__oChoice1 as ML_FORMULA; // Choice FORMULA 
					if(null!=__oML_FORMULA_8)
						__oML_FORMULA_8.ToXml(sbXml, "FORMULA", "ML-FORMULA");

					ML_FIGURE __oML_FIGURE_9=__oChoice1 as ML_FIGURE; // Choice FIGURE 
					if(null!=__oML_FIGURE_9)
						__oML_FIGURE_9.ToXml(sbXml, "FIGURE", "ML-FIGURE");

					NOTE __oNOTE_10=__oChoice1 as NOTE; // Choice NOTE 
					if(null!=__oNOTE_10)
						__oNOTE_10.ToXml(sbXml, "NOTE", "NOTE");

					TRACEABLE_TEXT __oTRACEABLE_TEXT_11=__oChoice1 as TRACEABLE_TEXT; // Choice TRACE 
					if(null!=__oTRACEABLE_TEXT_11)
						__oTRACEABLE_TEXT_11.ToXml(sbXml, "TRACE", "TRACEABLE-TEXT");

					STRUCTURED_REQ __oSTRUCTURED_REQ_12=__oChoice1 as STRUCTURED_REQ; // Choice STRUCTURED-REQ 
					if(null!=__oSTRUCTURED_REQ_12)
						__oSTRUCTURED_REQ_12.ToXml(sbXml, "STRUCTURED-REQ", "STRUCTURED-REQ");

					TABLE __oTABLE_13=__oChoice1 as TABLE; // Choice TABLE 
					if(null!=__oTABLE_13)
						__oTABLE_13.ToXml(sbXml, "TABLE", "TABLE");

					TRACEABLE_TABLE __oTRACEABLE_TABLE_14=__oChoice1 as TRACEABLE_TABLE; // Choice TRACEABLE-TABLE 
					if(null!=__oTRACEABLE_TABLE_14)
						__oTRACEABLE_TABLE_14.ToXml(sbXml, "TRACEABLE-TABLE", "TRACEABLE-TABLE");

				}
			}
			// Closes with the same sTag the start tag used, so a caller-chosen tag name is matched
			// at both ends.
			sbXml.AddEndTag(sTag);
			return;
		}

		/// <summary>
		/// Parses a whole XML string whose root is TOPIC-CONTENT; the using block disposes the
		/// scanner whether parsing returns or throws, and the end-tag flag from __FromXml is
		/// discarded.
		/// </summary>
		public static TOPIC_CONTENT FromXml(string sXml)
		{
			XmlMaster.Ensure();
			using(global::Native.XmlStreamScanner s= new global::Native.XmlStreamScanner(sXml, "TOPIC-CONTENT", false))
				return __FromXml(s, out bool bScanEndTag);
		}

		/// <summary>
		/// Expects the scanner positioned just past the element name, as the child branches below
		/// leave it after "&lt;NAME". It returns with Position on the first content it did not
		/// recognise, and bScanEndTag tells the caller whether it still has to consume the closing
		/// tag, as the child branches below do when it is true.
		/// </summary>
		internal unsafe static TOPIC_CONTENT __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Built up in place and returned even when attributes or children are absent; nothing
			// is checked as required.
			TOPIC_CONTENT __o=new TOPIC_CONTENT();
			// These flags record whether S and T were seen, so a second occurrence throws
			// TagAlreadyScanned instead of overwriting the first value.
			bool bS=false;
			bool bT=false;
			// Each pass consumes one known attribute, skips one unknown attribute, or leaves the
			// loop at the end of the start tag.
			while(true)
			{
				s.__SkipWhite();
				// Two 16-bit units must be available because the following tests read a uint, that
				// is two characters, at Position.
				s.__SetAtLeast(2);
				// CurrentName is set to the attribute being tested before each match attempt and
				// cleared once the loop ends.
				s.CurrentName="S";
				// Matches only the exact pair S and '=': an attribute written as "S =" or named
				// "SX" fails here and is treated as unknown below.
				if(*(uint*)(s.Buffer+s.Position)==0x003d0053u)	// S=
				{
					// Advances past "S=" so __ScanString starts right after the '='.
					s.Position+=2;
					if(bS)
						throw new XmlScanException(Error.TagAlreadyScanned, "S", s.ErrorOffset);
					__o.m_S=s.__ScanString();
					bS=true;
				}
				else
				{
					s.CurrentName="T";
					// Same pattern as S: the exact pair T and '=' is required.
					if(*(uint*)(s.Buffer+s.Position)==0x003d0054u)	// T=
					{
						s.Position+=2;
						if(bT)
							throw new XmlScanException(Error.TagAlreadyScanned, "T", s.ErrorOffset);
						__o.m_T=s.__ScanString();
						bT=true;
					}
					else
					{
						// A '>' ends the attribute list with content following, and a '/' directly
						// followed by '>' ends an empty element; in both cases Position is left on
						// that character for the test after the loop.
						if(*(ushort*)(s.Buffer+s.Position)==0x003e	// >
						|| *(ushort*)(s.Buffer+s.Position)==0x002f && *(ushort*)(s.Buffer+s.Position+1)==0x003e	// />
						)
						{
							break;
						}
						// Anything else is skipped as an unknown attribute, so unrecognised
						// attributes are passed over rather than stored.
						s.__ScanSkipUnknownAttribute();
					}
				}
			}
			s.CurrentName=null;
			// The default assumes content and a closing tag follow; only the "/>" branch can
			// change it.
			bScanEndTag=true;
			// After '>' the children are read. For "/>" the result of __ScanNextIsEndTag decides
			// whether children are read, and it is also what the caller receives.
			if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
				s.Position++;
			else
				bScanEndTag=s.__ScanNextIsEndTag();
			if(bScanEndTag)
			{
				// Each pass reads at most one child: the alternatives are tried in a fixed order
				// and the first match wins, because every later one is guarded by oChoice still
				// being null.
				while(true)
				{
					s.__SkipWhite();
					object oChoice=null;
					// Depth is raised and the candidate name stored in TagStack before the test,
					// then lowered right after, matched or not, so Depth is back at its starting
					// value for the next alternative or pass.
					s.Depth++;
					s.TagStack[s.Depth]="MSR-QUERY-P-2";
					// 15 units cover the 14 compared characters ('<' plus the 13 of MSR-QUERY-P-2)
					// and one more.
					s.__SetAtLeast(15);
					// The tests read 16-bit characters at Position: a ushort is one character, a
					// uint two and a long four, and x-c==0 is simply x==c. The && chain stops at
					// the first mismatch, so __ScanPushTag(14) runs only after the whole name has
					// matched.
					if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
					&& *(ushort*)(s.Buffer+s.Position+1)==0x004d	// M
					&& *(long*)(s.Buffer+s.Position+1)-0x002D00520053004DL==0	// MSR-
					&& *(long*)(s.Buffer+s.Position+5)-0x0052004500550051L==0	// QUER
					&& *(long*)(s.Buffer+s.Position+9)-0x002D0050002D0059L==0	// Y-P-
					&& *(ushort*)(s.Buffer+s.Position+13)-0x0032u==0	// 2
					&& s.__ScanPushTag(14)
					)
					{
						// Moves past "<MSR-QUERY-P-2", the 14 characters just matched, so the
						// child's __FromXml starts at its attributes.
						s.Position+=14;
						if(null!=oChoice)
							throw new XmlScanException(Error.ChoiceAlreadyScanned, "MSR-QUERY-P-2", s.ErrorOffset);
						oChoice=ValreRex.ASLL.MSR_QUERY_P_2.__FromXml(s, out bool bScanEndTag_MSR_QUERY_P_2);
						// When the child reports a closing tag still to read, it must be consumed
						// here; otherwise the next pass would start on "</", end the list, and
						// leave the child's end tag for the parent's check.
						if(bScanEndTag_MSR_QUERY_P_2)
						{
							// 16 units: "</" plus the 13 name characters is 15, and the '>' test
							// after the advance reads one more.
							s.__SetAtLeast(16);
							if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
							|| *(long*)(s.Buffer+s.Position+2)-0x002D00520053004DL!=0	// MSR-
							|| *(long*)(s.Buffer+s.Position+6)-0x0052004500550051L!=0	// QUER
							|| *(long*)(s.Buffer+s.Position+10)-0x002D0050002D0059L!=0	// Y-P-
							|| *(ushort*)(s.Buffer+s.Position+14)-0x0032u!=0	// 2
							)
							{
								// A mismatch is reported through __ErrorIncorrectEndTag with the
								// expected name.
								s.__ErrorIncorrectEndTag("MSR-QUERY-P-2");
							}
							// Skips the 15 characters of "</MSR-QUERY-P-2"; a '>' right after is
							// consumed directly, otherwise __ScanSkipEndTag handles the rest of
							// the end tag.
							s.Position+=15;
							if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
								s.Position++;
							else
								s.__ScanSkipEndTag();
						}
					}
					s.Depth--;
					// Each further alternative runs only while nothing has matched in this pass.
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="P";
						s.__SetAtLeast(3);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0050	// P
						&& s.__ScanPushTag(2)
						)
						{
							s.Position+=2;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "P", s.ErrorOffset);
							// A P element is read as a MULTI_LANGUAGE_PARAGRAPH object, mirroring
							// the name mapping in __ToXml.
							oChoice=ValreRex.ASLL.MULTI_LANGUAGE_PARAGRAPH.__FromXml(s, out bool bScanEndTag_P);
							if(bScanEndTag_P)
							{
								s.__SetAtLeast(4);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(ushort*)(s.Buffer+s.Position+2)!=0x0050	// P
								)
								{
									s.__ErrorIncorrectEndTag("P");
								}
								// "</P" is three characters, so Position moves 3, and the '>' test
								// reads the unit that __SetAtLeast(4) made available.
								s.Position+=3;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="VERBATIM";
						s.__SetAtLeast(10);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0056	// V
						&& *(long*)(s.Buffer+s.Position+1)-0x0042005200450056L==0	// VERB
						&& *(long*)(s.Buffer+s.Position+5)-0x004D004900540041L==0	// ATIM
						&& s.__ScanPushTag(9)
						)
						{
							s.Position+=9;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "VERBATIM", s.ErrorOffset);
							oChoice=ValreRex.ASLL.MULTI_LANGUAGE_VERBATIM.__FromXml(s, out bool bScanEndTag_VERBATIM);
							if(bScanEndTag_VERBATIM)
							{
								s.__SetAtLeast(11);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x0042005200450056L!=0	// VERB
								|| *(long*)(s.Buffer+s.Position+6)-0x004D004900540041L!=0	// ATIM
								)
								{
									s.__ErrorIncorrectEndTag("VERBATIM");
								}
								s.Position+=10;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						// LIST is tried before LABELED-LIST; "<LABELED-LIST" fails here at the
						// long compare because its four characters after '<' are LABE, not LIST.
						s.TagStack[s.Depth]="LIST";
						s.__SetAtLeast(6);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x004c	// L
						&& *(long*)(s.Buffer+s.Position+1)-0x005400530049004CL==0	// LIST
						&& s.__ScanPushTag(5)
						)
						{
							s.Position+=5;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "LIST", s.ErrorOffset);
							oChoice=ValreRex.ASLL.LIST.__FromXml(s, out bool bScanEndTag_LIST);
							if(bScanEndTag_LIST)
							{
								s.__SetAtLeast(7);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x005400530049004CL!=0	// LIST
								)
								{
									s.__ErrorIncorrectEndTag("LIST");
								}
								s.Position+=6;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="DEF-LIST";
						s.__SetAtLeast(10);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0044	// D
						&& *(long*)(s.Buffer+s.Position+1)-0x002D004600450044L==0	// DEF-
						&& *(long*)(s.Buffer+s.Position+5)-0x005400530049004CL==0	// LIST
						&& s.__ScanPushTag(9)
						)
						{
							s.Position+=9;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "DEF-LIST", s.ErrorOffset);
							oChoice=ValreRex.ASLL.DEF_LIST.__FromXml(s, out bool bScanEndTag_DEF_LIST);
							if(bScanEndTag_DEF_LIST)
							{
								s.__SetAtLeast(11);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x002D004600450044L!=0	// DEF-
								|| *(long*)(s.Buffer+s.Position+6)-0x005400530049004CL!=0	// LIST
								)
								{
									s.__ErrorIncorrectEndTag("DEF-LIST");
								}
								s.Position+=10;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="LABELED-LIST";
						s.__SetAtLeast(14);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x004c	// L
						&& *(long*)(s.Buffer+s.Position+1)-0x004500420041004CL==0	// LABE
						&& *(long*)(s.Buffer+s.Position+5)-0x002D00440045004CL==0	// LED-
						&& *(long*)(s.Buffer+s.Position+9)-0x005400530049004CL==0	// LIST
						&& s.__ScanPushTag(13)
						)
						{
							s.Position+=13;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "LABELED-LIST", s.ErrorOffset);
							oChoice=ValreRex.ASLL.LABELED_LIST.__FromXml(s, out bool bScanEndTag_LABELED_LIST);
							if(bScanEndTag_LABELED_LIST)
							{
								s.__SetAtLeast(15);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x004500420041004CL!=0	// LABE
								|| *(long*)(s.Buffer+s.Position+6)-0x002D00440045004CL!=0	// LED-
								|| *(long*)(s.Buffer+s.Position+10)-0x005400530049004CL!=0	// LIST
								)
								{
									s.__ErrorIncorrectEndTag("LABELED-LIST");
								}
								s.Position+=14;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="FORMULA";
						s.__SetAtLeast(9);
						// The seven name characters are checked as a long (FORM), a uint (UL) and
						// a ushort (A), since the length is not a multiple of four.
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0046	// F
						&& *(long*)(s.Buffer+s.Position+1)-0x004D0052004F0046L==0	// FORM
						&& *(uint*)(s.Buffer+s.Position+5)-0x004C0055u==0	// UL
						&& *(ushort*)(s.Buffer+s.Position+7)-0x0041u==0	// A
						&& s.__ScanPushTag(8)
						)
						{
							s.Position+=8;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "FORMULA", s.ErrorOffset);
							oChoice=ValreRex.ASLL.ML_FORMULA.__FromXml(s, out bool bScanEndTag_FORMULA);
							if(bScanEndTag_FORMULA)
							{
								s.__SetAtLeast(10);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x004D0052004F0046L!=0	// FORM
								|| *(uint*)(s.Buffer+s.Position+6)-0x004C0055u!=0	// UL
								|| *(ushort*)(s.Buffer+s.Position+8)-0x0041u!=0	// A
								)
								{
									s.__ErrorIncorrectEndTag("FORMULA");
								}
								s.Position+=9;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="FIGURE";
						s.__SetAtLeast(8);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0046	// F
						&& *(long*)(s.Buffer+s.Position+1)-0x0055004700490046L==0	// FIGU
						&& *(uint*)(s.Buffer+s.Position+5)-0x00450052u==0	// RE
						&& s.__ScanPushTag(7)
						)
						{
							s.Position+=7;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "FIGURE", s.ErrorOffset);
							oChoice=ValreRex.ASLL.ML_FIGURE.__FromXml(s, out bool bScanEndTag_FIGURE);
							if(bScanEndTag_FIGURE)
							{
								s.__SetAtLeast(9);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x0055004700490046L!=0	// FIGU
								|| *(uint*)(s.Buffer+s.Position+6)-0x00450052u!=0	// RE
								)
								{
									s.__ErrorIncorrectEndTag("FIGURE");
								}
								s.Position+=8;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="NOTE";
						s.__SetAtLeast(6);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x004e	// N
						&& *(long*)(s.Buffer+s.Position+1)-0x00450054004F004EL==0	// NOTE
						&& s.__ScanPushTag(5)
						)
						{
							s.Position+=5;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "NOTE", s.ErrorOffset);
							oChoice=ValreRex.ASLL.NOTE.__FromXml(s, out bool bScanEndTag_NOTE);
							if(bScanEndTag_NOTE)
							{
								s.__SetAtLeast(7);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x00450054004F004EL!=0	// NOTE
								)
								{
									s.__ErrorIncorrectEndTag("NOTE");
								}
								s.Position+=6;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="TRACE";
						s.__SetAtLeast(7);
						// "<TRACEABLE-TABLE" passes this character test too, because it begins
						// with the same six characters as "<TRACE"; which of the two is taken then
						// rests on __ScanPushTag(6).
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0054	// T
						&& *(long*)(s.Buffer+s.Position+1)-0x0043004100520054L==0	// TRAC
						&& *(ushort*)(s.Buffer+s.Position+5)-0x0045u==0	// E
						&& s.__ScanPushTag(6)
						)
						{
							s.Position+=6;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "TRACE", s.ErrorOffset);
							oChoice=ValreRex.ASLL.TRACEABLE_TEXT.__FromXml(s, out bool bScanEndTag_TRACE);
							if(bScanEndTag_TRACE)
							{
								s.__SetAtLeast(8);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x0043004100520054L!=0	// TRAC
								|| *(ushort*)(s.Buffer+s.Position+6)-0x0045u!=0	// E
								)
								{
									s.__ErrorIncorrectEndTag("TRACE");
								}
								s.Position+=7;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="STRUCTURED-REQ";
						s.__SetAtLeast(16);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0053	// S
						&& *(long*)(s.Buffer+s.Position+1)-0x0055005200540053L==0	// STRU
						&& *(long*)(s.Buffer+s.Position+5)-0x0052005500540043L==0	// CTUR
						&& *(long*)(s.Buffer+s.Position+9)-0x0052002D00440045L==0	// ED-R
						&& *(uint*)(s.Buffer+s.Position+13)-0x00510045u==0	// EQ
						&& s.__ScanPushTag(15)
						)
						{
							s.Position+=15;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "STRUCTURED-REQ", s.ErrorOffset);
							oChoice=ValreRex.ASLL.STRUCTURED_REQ.__FromXml(s, out bool bScanEndTag_STRUCTURED_REQ);
							if(bScanEndTag_STRUCTURED_REQ)
							{
								s.__SetAtLeast(17);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x0055005200540053L!=0	// STRU
								|| *(long*)(s.Buffer+s.Position+6)-0x0052005500540043L!=0	// CTUR
								|| *(long*)(s.Buffer+s.Position+10)-0x0052002D00440045L!=0	// ED-R
								|| *(uint*)(s.Buffer+s.Position+14)-0x00510045u!=0	// EQ
								)
								{
									s.__ErrorIncorrectEndTag("STRUCTURED-REQ");
								}
								s.Position+=16;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="TABLE";
						s.__SetAtLeast(7);
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0054	// T
						&& *(long*)(s.Buffer+s.Position+1)-0x004C004200410054L==0	// TABL
						&& *(ushort*)(s.Buffer+s.Position+5)-0x0045u==0	// E
						&& s.__ScanPushTag(6)
						)
						{
							s.Position+=6;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "TABLE", s.ErrorOffset);
							oChoice=ValreRex.ASLL.TABLE.__FromXml(s, out bool bScanEndTag_TABLE);
							if(bScanEndTag_TABLE)
							{
								s.__SetAtLeast(8);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x004C004200410054L!=0	// TABL
								|| *(ushort*)(s.Buffer+s.Position+6)-0x0045u!=0	// E
								)
								{
									s.__ErrorIncorrectEndTag("TABLE");
								}
								s.Position+=7;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					if(null==oChoice)
					{
						s.Depth++;
						s.TagStack[s.Depth]="TRACEABLE-TABLE";
						s.__SetAtLeast(17);
						// Tried last, so "<TRACEABLE-TABLE" reaches this branch only when the
						// TRACE branch above did not match.
						if(*(ushort*)(s.Buffer+s.Position)==0x003c	// <
						&& *(ushort*)(s.Buffer+s.Position+1)==0x0054	// T
						&& *(long*)(s.Buffer+s.Position+1)-0x0043004100520054L==0	// TRAC
						&& *(long*)(s.Buffer+s.Position+5)-0x004C004200410045L==0	// EABL
						&& *(long*)(s.Buffer+s.Position+9)-0x00410054002D0045L==0	// E-TA
						&& *(uint*)(s.Buffer+s.Position+13)-0x004C0042u==0	// BL
						&& *(ushort*)(s.Buffer+s.Position+15)-0x0045u==0	// E
						&& s.__ScanPushTag(16)
						)
						{
							s.Position+=16;
							if(null!=oChoice)
								throw new XmlScanException(Error.ChoiceAlreadyScanned, "TRACEABLE-TABLE", s.ErrorOffset);
							oChoice=ValreRex.ASLL.TRACEABLE_TABLE.__FromXml(s, out bool bScanEndTag_TRACEABLE_TABLE);
							if(bScanEndTag_TRACEABLE_TABLE)
							{
								s.__SetAtLeast(18);
								if(*(uint*)(s.Buffer+s.Position)!=0x002F003Cu		// </
								|| *(long*)(s.Buffer+s.Position+2)-0x0043004100520054L!=0	// TRAC
								|| *(long*)(s.Buffer+s.Position+6)-0x004C004200410045L!=0	// EABL
								|| *(long*)(s.Buffer+s.Position+10)-0x00410054002D0045L!=0	// E-TA
								|| *(uint*)(s.Buffer+s.Position+14)-0x004C0042u!=0	// BL
								|| *(ushort*)(s.Buffer+s.Position+16)-0x0045u!=0	// E
								)
								{
									s.__ErrorIncorrectEndTag("TRACEABLE-TABLE");
								}
								s.Position+=17;
								if(*(ushort*)(s.Buffer+s.Position)==0x003e)	// >
									s.Position++;
								else
									s.__ScanSkipEndTag();
							}
						}
						s.Depth--;
					}
					// No alternative matched, so the list ends on the first content that is none
					// of the thirteen start tags, whether the closing tag, an unknown child
					// element or non-white text, and that content is left for the caller.
					if(null==oChoice)
						break;
					// The list is created only when the first child arrives, so an element without
					// children keeps Choice null.
					if(null==__o.m_Choice)
						__o.Choice=new System.Collections.Generic.List<object>();
					// Adds through the Choice property, which reads the same m_Choice field.
					__o.Choice.Add(oChoice);
				}
				// TrimExcess drops spare capacity once all children have been added.
				if(null!=__o.m_Choice)
					__o.m_Choice.TrimExcess();
				// Whitespace after the last child is skipped, so the caller's end-tag check starts
				// on the next non-white character.
				s.__SkipWhite();
			}
			else
				s.__SkipWhite();
			// For "/>" or an element with no recognised children, Choice stays null and only S and
			// T may be set.
			return __o;
		}


	}
}
