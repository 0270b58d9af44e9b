/*
 * Holds a DEST enumeration value and a text Value for an XML element and converts them to and from
 * XML. ToXml delegates to ToXmlElement, which writes the start tag with DEST and the optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the encoded Value, then the end tag.
 * FromXml(string) wraps the text in a native scanner and passes it to the scanner overload. That
 * overload reads the attributes in any order, rejects duplicates, requires DEST, and then reads
 * the element content into Value, filling the same fields that ToXmlElement writes.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATOR_INDICATOR_REF;
using System;

using ValreRex.Xml.Helper;
using Text = System.String;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF :
		ARRefBase
	{

		#region Variables ...

		/// <summary>
		/// Written as the DEST attribute; FromXml fills it through ScanEnum with the
		/// EnumNames.DiagnosticIndicatorSubtypes table, and parsing fails when the attribute is
		/// absent.
		/// </summary>
		protected DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Element content; it is XML-encoded on output and skipped when null, so a null Value
		/// produces an element with no content.
		/// </summary>
		protected Text									m_Value;

		#endregion Variables

		#region Properties ...

		public DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST;  }
			set { m_DEST = value; }
		}

		public Text Value
		{
			get { return m_Value;  }
			set { m_Value = value; }
		}

		#endregion Properties

		#region ToXml ...

		/// <summary>
		/// Writes the whole element through ToXmlElement and then ends it with a carriage return
		/// and line feed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, Text sTag, Text sType)
		{
			RuntimeCheck.Verify();

#line 3124 "WELTEVIK.205.comp.src.xlgen"
			this.ToXmlElement(sbXml, sTag, sType);

#line 3131 "WELTEVIK.205.comp.src.xlgen"
			sbXml.Append('\r', '\n');

		} // ToXml

		/// <summary>
		/// Writes one element without a trailing line break; the writer's capacity is grown once up
		/// front so the appends below can follow.
		/// </summary>
		internal override void ToXmlElement(XmlStreamWriter sbXml, Text sTag, Text sType)
		{

#line 3136 "WELTEVIK.205.comp.src.xlgen"
			// Rough upper bound on the output size: fixed overhead per part plus eight units per
			// character of each non-null attribute. For a 13-character tag with only a 4-character
			// S this gives 18, then 46, 83, 88, 96, 115, 124 and 179.
			int maxsize = 5 + sTag.Length;
			maxsize += 8 + 20;

#line 3138 "WELTEVIK.205.comp.src.xlgen"
			maxsize += 5 + (m_S != null ? m_S.Length*8 : 0);
			
#line 3139 "WELTEVIK.205.comp.src.xlgen"
			maxsize += 5 + (m_T != null ? m_T.Length*8 : 0);
			
#line 3140 "WELTEVIK.205.comp.src.xlgen"
			maxsize += 8 + (m_BASE != null ? m_BASE.Length*8 : 0);
			
#line 3141 "WELTEVIK.205.comp.src.xlgen"
			maxsize += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0);
			
#line 3142 "WELTEVIK.205.comp.src.xlgen"
			maxsize += 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0);
			// Adds a fixed allowance, presumably for the optional xsi:type attribute and the
			// closing tag.
			maxsize += 43 + 12;
			
#line 3144 "WELTEVIK.205.comp.src.xlgen"
			sbXml.IncreaseCapacity((uint) maxsize);

#line 3146 "WELTEVIK.205.comp.src.xlgen"
			sbXml.Append('<');
			
#line 3147 "WELTEVIK.205.comp.src.xlgen"
			sbXml.Append(sTag);
			
#line 3148 "WELTEVIK.205.comp.src.xlgen"
			// The xsi:type attribute is emitted only when the caller's expected type name differs
			// from this class's element type name.
			if (sType != "DIAGNOSTIC-CONNECTED-INDICATORINDICATOR-REF") {
				
#line 3149 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONNECTED-INDICATORINDICATOR-REF\"");
				}
			
#line 3151 "WELTEVIK.205.comp.src.xlgen"
			sbXml.Append(" DEST=\"");

#line 3161 "WELTEVIK.205.comp.src.xlgen"
			// The enum name is looked up only for numeric values below 1; any other value leaves
			// the quotes empty, giving DEST="".
			if ((int) this.m_DEST < 1) {
				
#line 3162 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Write(EnumNames.DiagnosticIndicatorSubtypes[(int)m_DEST]);
			}

#line 3166 "WELTEVIK.205.comp.src.xlgen"
			sbXml.Append('"');
			
#line 3167 "WELTEVIK.205.comp.src.xlgen"
			// Each optional attribute is written only when its field is non-null, always in the
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX, with its value XML-encoded.
			if (m_S != null) {
				
#line 3168 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append(" S=\"");
				
#line 3169 "WELTEVIK.205.comp.src.xlgen"
				sbXml.XmlEncode(m_S);
				
#line 3170 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append('"');
				}
				
#line 3172 "WELTEVIK.205.comp.src.xlgen"
			if (m_T != null) {
				
#line 3173 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append(" T=\"");
				
#line 3174 "WELTEVIK.205.comp.src.xlgen"
				sbXml.XmlEncode(m_T);
				
#line 3175 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append('"');
				}
				
#line 3177 "WELTEVIK.205.comp.src.xlgen"
			if (m_BASE != null) {
				
#line 3178 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append(" BASE=\"");
				
#line 3179 "WELTEVIK.205.comp.src.xlgen"
				sbXml.XmlEncode(m_BASE);
				
#line 3180 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append('"');
				}
				
#line 3182 "WELTEVIK.205.comp.src.xlgen"
			if (m_BLUEPRINT_VALUE != null) {
				
#line 3183 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				
#line 3184 "WELTEVIK.205.comp.src.xlgen"
				sbXml.XmlEncode(m_BLUEPRINT_VALUE);
				
#line 3185 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append('"');
				}
				
#line 3187 "WELTEVIK.205.comp.src.xlgen"
			if (m_INDEX != null) {
				
#line 3188 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append(" INDEX=\"");
				
#line 3189 "WELTEVIK.205.comp.src.xlgen"
				sbXml.XmlEncode(m_INDEX);
				
#line 3190 "WELTEVIK.205.comp.src.xlgen"
				sbXml.Append('"');
				}
				
#line 3192 "WELTEVIK.205.comp.src.xlgen"
			// Closes the start tag unconditionally, so even an empty Value yields an explicit
			// start and end tag pair rather than a self-closing one.
			sbXml.Append('>');

#line 3194 "WELTEVIK.205.comp.src.xlgen"
			if (m_Value != null) {
			#line 3195 "WELTEVIK.205.comp.src.xlgen"
				sbXml.XmlEncode(m_Value);
				}


#line 3198 "WELTEVIK.205.comp.src.xlgen"
			sbXml.EndTag(sTag);

		} // ToXml/2

		#endregion ToXml

		#region FromXml ...

		/// <summary>
		/// Parses a standalone XML string; the end-tag flag from the inner overload is not needed
		/// here and is discarded.
		/// </summary>
		public static DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF FromXml(Text sXml)
		{
			RuntimeCheck.Verify();
			// The using block disposes the scanner even when parsing throws an XmlScanException.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "INDICATOR-REF", false))
				{
					bool bScanEndTagDummy;
					return FromXml(s, out bScanEndTagDummy);
				}
		} // FromXml(xml)

		/// <summary>
		/// Reads attributes starting at the scanner's current position and returns a new instance.
		/// bScanEndTag reports whether element content was read, that is, whether the tag was not
		/// self-closing.
		/// </summary>
		internal static unsafe DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{ DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF ar =  new DIAGNOSTIC_CONNECTED_INDICATORINDICATOR_REF();
			
#line 3533 "WELTEVIK.205.comp.src.xlgen"
			// One flag per attribute records whether it has been seen, so that a repeat throws
			// DUPLICATE_ATTRIBUTE and a missing DEST can be detected after the loop.
			bool	c_DEST = false;
			
#line 3534 "WELTEVIK.205.comp.src.xlgen"
			bool	c_S = false;
			
#line 3535 "WELTEVIK.205.comp.src.xlgen"
			bool	c_T = false;
			
#line 3536 "WELTEVIK.205.comp.src.xlgen"
			bool	c_BASE = false;
			
#line 3537 "WELTEVIK.205.comp.src.xlgen"
			bool	c_BLUEPRINT_VALUE = false;
			
#line 3538 "WELTEVIK.205.comp.src.xlgen"
			bool	c_INDEX = false;

#line 3541 "WELTEVIK.205.comp.src.xlgen"
			// Each pass consumes one attribute or skips one unrecognised item; the loop exits only
			// on '>' or '/>'.
			while (true)
				
#line 3542 "WELTEVIK.205.comp.src.xlgen"
				{
					
#line 3543 "WELTEVIK.205.comp.src.xlgen"
					s.SkipBlanks();
					
#line 3544 "WELTEVIK.205.comp.src.xlgen"
					// Requested before the raw reads below; the longest of them reads 16
					// characters starting at Pos.
					s.IncreaseCapacity(16);
					
#line 3545 "WELTEVIK.205.comp.src.xlgen"
					s.CurrentAttribute = "DEST";
					char* p = (char*) s.TextPtr;
						
#line 3546 "WELTEVIK.205.comp.src.xlgen"
						// A single character is checked first as a cheap filter. Then four
						// characters read as one long and the fifth character are each subtracted
						// from the expected values; the OR of the differences is zero only when
						// every part matches.
						if (p[s.Pos+1] == 'E'
							&& ((*(long*) (p + s.Pos) - 0x0054005300450044L | (uint) (p[s.Pos+4] - '='))==0))
				
#line 3548 "WELTEVIK.205.comp.src.xlgen"
							{
							
#line 3549 "WELTEVIK.205.comp.src.xlgen"
							// Moves past the matched name-and-equals characters so that ScanEnum
							// starts at the quoted value.
							s.Pos += 5;
							
#line 3550 "WELTEVIK.205.comp.src.xlgen"
							if (c_DEST) {
								
#line 3551 "WELTEVIK.205.comp.src.xlgen"
								throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.XmlText);
								}
							
#line 3553 "WELTEVIK.205.comp.src.xlgen"
							ar.m_DEST =  (DIAGNOSTIC_INDICATOR__SUBTYPES_ENUM) s.ScanEnum(EnumNames.DiagnosticIndicatorSubtypes);
							
#line 3554 "WELTEVIK.205.comp.src.xlgen"
							c_DEST = true;
							
#line 3555 "WELTEVIK.205.comp.src.xlgen"
							}
				
#line 3556 "WELTEVIK.205.comp.src.xlgen"
					else {
						
#line 3557 "WELTEVIK.205.comp.src.xlgen"
						s.CurrentAttribute = "S";
						
#line 3558 "WELTEVIK.205.comp.src.xlgen"
						// Two characters read as one uint match a one-letter name followed by its
						// equals sign; Pos then advances by 2.
						if (*(uint*) (p + s.Pos) == 0x003D0053u)
						
#line 3559 "WELTEVIK.205.comp.src.xlgen"
							{
							
#line 3560 "WELTEVIK.205.comp.src.xlgen"
							s.Pos += 2;
							
#line 3561 "WELTEVIK.205.comp.src.xlgen"
							if (c_S) {
								
#line 3562 "WELTEVIK.205.comp.src.xlgen"
								throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.XmlText);
								}
							ar.m_S = s.ScanText();
							
#line 3566 "WELTEVIK.205.comp.src.xlgen"
							c_S = true;
							
#line 3567 "WELTEVIK.205.comp.src.xlgen"
							}
						
#line 3568 "WELTEVIK.205.comp.src.xlgen"
						else {
							
#line 3569 "WELTEVIK.205.comp.src.xlgen"
							s.CurrentAttribute = "T";
							
#line 3570 "WELTEVIK.205.comp.src.xlgen"
							if (*(uint*) (p + s.Pos) == 0x003D0054u)
							
#line 3571 "WELTEVIK.205.comp.src.xlgen"
								{
								
#line 3572 "WELTEVIK.205.comp.src.xlgen"
								s.Pos += 2;
								
#line 3573 "WELTEVIK.205.comp.src.xlgen"
								if (c_T) {
									
#line 3574 "WELTEVIK.205.comp.src.xlgen"
									throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.XmlText);
									}
								ar.m_T = s.ScanText();
								
#line 3578 "WELTEVIK.205.comp.src.xlgen"
								c_T = true;
								
#line 3579 "WELTEVIK.205.comp.src.xlgen"
								}
							
#line 3580 "WELTEVIK.205.comp.src.xlgen"
							else {
								
#line 3581 "WELTEVIK.205.comp.src.xlgen"
								s.CurrentAttribute = "BASE";
								
#line 3582 "WELTEVIK.205.comp.src.xlgen"
								if (p[s.Pos+1] == 'A'
									&& ((*(long*) (p + s.Pos) - 0x0045005300410042L | (uint) (p[s.Pos+4] - '='))==0))
				
#line 3584 "WELTEVIK.205.comp.src.xlgen"
									{
									
#line 3585 "WELTEVIK.205.comp.src.xlgen"
									s.Pos += 5;
									
#line 3586 "WELTEVIK.205.comp.src.xlgen"
									if (c_BASE) {
										
#line 3587 "WELTEVIK.205.comp.src.xlgen"
										throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.XmlText);
										}
									ar.m_BASE = s.ScanText();
									
#line 3591 "WELTEVIK.205.comp.src.xlgen"
									c_BASE = true;
									
#line 3592 "WELTEVIK.205.comp.src.xlgen"
									}
								
#line 3593 "WELTEVIK.205.comp.src.xlgen"
								else {
									
#line 3594 "WELTEVIK.205.comp.src.xlgen"
									s.CurrentAttribute = "BLUEPRINT-VALUE";
									
#line 3595 "WELTEVIK.205.comp.src.xlgen"
									// Four 64-bit reads compare 16 characters in one expression; a
									// match advances Pos by 16.
									if (p[s.Pos+1] == 'L'
										&& ((*(long*) (p + s.Pos) - 0x00450055004C0042L
											| *(long*) (p + s.Pos + 4) - 0x004E004900520050L
											| *(long*) (p + s.Pos + 8) - 0x00410056002D0054L
											| *(long*) (p + s.Pos + 12) - 0x003D00450055004CL)==0))
				
#line 3597 "WELTEVIK.205.comp.src.xlgen"
										{
										
#line 3598 "WELTEVIK.205.comp.src.xlgen"
										s.Pos += 16;
										
#line 3599 "WELTEVIK.205.comp.src.xlgen"
										if (c_BLUEPRINT_VALUE) {
											
#line 3600 "WELTEVIK.205.comp.src.xlgen"
											throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.XmlText);
											}
										ar.m_BLUEPRINT_VALUE = s.ScanText();
										
#line 3604 "WELTEVIK.205.comp.src.xlgen"
										c_BLUEPRINT_VALUE = true;
										
#line 3605 "WELTEVIK.205.comp.src.xlgen"
										}
									
#line 3606 "WELTEVIK.205.comp.src.xlgen"
									else {
										
#line 3607 "WELTEVIK.205.comp.src.xlgen"
										s.CurrentAttribute = "INDEX";
										
#line 3608 "WELTEVIK.205.comp.src.xlgen"
										// Compares four characters as a long plus two more as a
										// uint, six in total, matching the 6 added to Pos.
										if (p[s.Pos+1] == 'N'
											&& ((*(long*) (p + s.Pos) - 0x00450044004E0049L | (*(uint*) (p + s.Pos + 4) - 0x003D0058u))==0))
				
#line 3610 "WELTEVIK.205.comp.src.xlgen"
											{
											
#line 3611 "WELTEVIK.205.comp.src.xlgen"
											s.Pos += 6;
											
#line 3612 "WELTEVIK.205.comp.src.xlgen"
											if (c_INDEX) {
												
#line 3613 "WELTEVIK.205.comp.src.xlgen"
												throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.XmlText);
												}
											ar.m_INDEX = s.ScanText();
											
#line 3617 "WELTEVIK.205.comp.src.xlgen"
											c_INDEX = true;
											
#line 3618 "WELTEVIK.205.comp.src.xlgen"
											}
										
#line 3619 "WELTEVIK.205.comp.src.xlgen"
										else {
											
#line 3626 "WELTEVIK.205.comp.src.xlgen"
											// The end of the start tag ends the attribute loop;
											// Pos is left on '>' or '/' for the end-tag handling
											// below.
											if (p[s.Pos] == '>' || p[s.Pos] == '/' && p[s.Pos+1] == '>') {break; // exit scan body
												}
											// Anything not recognised as a listed attribute is
											// skipped rather than rejected, so unknown attributes
											// are tolerated.
											s.SkipToEndOfGarbage();
											
#line 3628 "WELTEVIK.205.comp.src.xlgen"
											}
										}
									}
								}
							}
						}
					}
				
#line 3641 "WELTEVIK.205.comp.src.xlgen"
			s.CurrentAttribute = null;
			
#line 3642 "WELTEVIK.205.comp.src.xlgen"
			// DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX stay null
			// when absent.
			if (!c_DEST) {
				
#line 3643 "WELTEVIK.205.comp.src.xlgen"
				throw new XmlScanException(Error.TAG_EXPECTED, "DIAGNOSTIC-CONNECTED-INDICATORINDICATOR-REF", s.XmlText);
				}
			
#line 3645 "WELTEVIK.205.comp.src.xlgen"
			bScanEndTag = true;
			char* pEnd = (char*) s.TextPtr;
				
#line 3646 "WELTEVIK.205.comp.src.xlgen"
				// A plain '>' means content follows, so it is consumed and bScanEndTag stays true;
				// otherwise ScanEndTag2 decides.
				if (pEnd[s.Pos] == '>') {
					s.Pos++;
					}
				
#line 3648 "WELTEVIK.205.comp.src.xlgen"
				else {
					
#line 3649 "WELTEVIK.205.comp.src.xlgen"
					bScanEndTag = s.ScanEndTag2();
					}
				
#line 3652 "WELTEVIK.205.comp.src.xlgen"
			if (bScanEndTag) {
				// Value is set to the content scanned up to the end tag with the scanner's excerpt
				// appended; after a self-closing tag Value stays null.
				string sValue = s.ScanUntilEndTagParseXml();
				ar.m_Value = sValue + s.CreateXmlExcerpt();
			
#line 3654 "WELTEVIK.205.comp.src.xlgen"
				s.SkipBlanks();
				}
			
#line 3656 "WELTEVIK.205.comp.src.xlgen"
			else {
				
#line 3657 "WELTEVIK.205.comp.src.xlgen"
				s.SkipBlanks();
				
#line 3658 "WELTEVIK.205.comp.src.xlgen"
				}
			
#line 3659 "WELTEVIK.205.comp.src.xlgen"
			// The caller receives bScanEndTag alongside the object, and blanks after the element
			// have already been skipped on both paths.
			return ar;
			
#line 3661 "WELTEVIK.205.comp.src.xlgen"
			} // FromXml/3
		#endregion FromXml

		}
	}
