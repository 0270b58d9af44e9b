/*
 * Maps one DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS XML element to an object and back, with a writer
 * and a character-matching reader that share one fixed child order. WriteXmlContent emits the
 * start tag with the optional S, T and UUID attributes, then each non-null child through that
 * child's own ToXml, then the end tag; ToXml adds a line break after it. FromXml wraps a string in
 * a scanner and calls Scan, which reads attributes in any order, then probes for each child tag in
 * turn and hands it to that child type's Scan. The scanner's index, nLevel and curTagStack are
 * shared state that every nested Scan advances and must leave balanced.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS;
namespace ValreRex.ASLL
{
	using XmlScanException = ValreRex.Xml.Helper.XmlScanException;
using XmlScanner = global::Native.XmlStreamScanner;
	using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;
	
	/// <summary>
	/// Declares the four members specific to this element; the identity attributes and the name,
	/// description, category, admin, introduction and annotation children used below are instance
	/// fields this class gets from ARIdentifiable.
	/// </summary>
	public class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS:ValreRex.ASLL.ARIdentifiable
	{
		/// <summary>
		/// Optional child; while null it is not written, and it stays null after Scan when the
		/// element is absent.
		/// </summary>
		public DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			
			set
			{
				m_VARIATION_POINT = value;
			}
			
		}
		public DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
			
		}
		/// <summary>
		/// Checked against null by the writer, so an unset value leaves the
		/// ACCESS-PERMISSION-VALIDITY element out of the output.
		/// </summary>
		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return m_ACCESS_PERMISSION_VALIDITY;
			}
			
			set
			{
				m_ACCESS_PERMISSION_VALIDITY = value;
			}
			
		}
		
		/// <summary>
		/// Leaves every field null; Scan fills only the fields whose attributes or elements it
		/// finds.
		/// </summary>
		public DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS()
		{
			
		}
		
		/// <summary>
		/// Backing fields are protected, and Scan assigns them directly on the new instance rather
		/// than through the properties.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
		
		/// <summary> write the Xml data of this instance to Xml Output    * </summary>
		public  override void  ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// WriteXmlContent ends right after the end tag; ToXml appends CR LF, so an element
			// written through ToXml ends its own line.
			WriteXmlContent(sbXml, sTag, sType);
			
			sbXml.Append('\r');
			sbXml.Append('\n');
		}
		
		internal void  WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the start tag and its attributes only, not the children: fixed
			// amounts for brackets and attribute names, the tag length, and eight per character of
			// each present attribute value. Example: tag length 10, no S or T, a 36-character UUID
			// gives 5+10+5+5+8+288+37+12 = 370.
			int nCapacity = 5 + sTag.Length + 5 + (m_S != null?(m_S.Length * 8):0) + 5 + (m_T != null?(m_T.Length * 8):0) + 8 + (m_UUID != null?(m_UUID.Length * 8):0) + 37 + 12;
			
			sbXml.EnsureCapacity((uint) (nCapacity));
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			
			// xsi:type is written only when the type the caller expects differs from this
			// element's own type name; when they match, the attribute is omitted.
			if (sType != "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS")
			{
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS\"");
			}
			
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is always closed with '>', even with no children set, so an empty
			// instance is written as a start and end tag pair, never self-closing.
			sbXml.Append('>', '\r', '\n');
			
			// Children are written in the same fixed order that Scan probes for them; reordering
			// these blocks would produce XML that Scan cannot read back in full. SHORT-NAME is
			// skipped here when null, but Scan throws when it is absent, so an instance meant to
			// round-trip needs a short name.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, while the
				// other children also pass their type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			
			if (m_ACCESS_PERMISSION_REF != null)
			{
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASSACCESS-PERMISSION-REF");
			}
			
			if (m_ACCESS_PERMISSION_VALIDITY != null)
			{
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
			}
			// Closes whatever tag name the caller passed, matching the start tag above.
			sbXml.AppendEndTag(sTag);

		}

		/// <summary>
		/// Parses a string whose root is expected to be this element; the using block disposes the
		/// scanner whether Scan returns or throws, and the end-tag flag from Scan is discarded, so
		/// the root's closing tag is not matched here.
		/// </summary>
		public static DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-REQUEST-VEHICLE-INFO-CLASS", false))
			{
				return Scan(s, out var bEndTag);
			}
		}
		
		/// <summary>
		/// Called with the scanner just past the tag name, at the attributes, as the child probes
		/// below show; returns a new instance and sets bScanEndTag to true when the element has
		/// content whose closing tag the caller still has to match.
		/// </summary>
		internal static unsafe DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS Scan(XmlScanner s, out bool bScanEndTag)
		{
			
			DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS root = new DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASS();
			
			// Record which identity attributes were already seen so a repeated one can be
			// rejected.
			bool
				bHasS = false,
				bHasT = false,
				bHasUUID = false;
			// Each pass consumes one attribute, or stops at the end of the start tag.
			while (true)
			{
				
				
				s.SkipWhitespace();
				
				// Five characters cover the longest probe, 'UUID='.
				s.EnsureCapacity(5);
				// curTag is set before each probe so the scanner's state names the attribute being
				// read; it is cleared once the loop ends.
				s.curTag = "S";
				// A name matches only when '=' follows it directly, so an attribute such as 'ST='
				// is not read as S or T and falls through to _SkipAttribute.
				if (s.buffer[s.index] == 'S' && s.buffer[s.index + 1] == '=')
				{
					
					s.index += 2;
					
					// A second S in the same start tag throws WRONG_ATTRIBUTE; T and UUID follow
					// the same rule.
					if (bHasS)
					{
						
						throw new XmlScanException(ValreRex.Xml.Helper.Error.WRONG_ATTRIBUTE, "S", s._StartTag);
					}
					
					// The index already points past 'S=', where the value begins.
					root.m_S = s._ScanAttributeValue();
					bHasS = true;
				}
				else
				{
					s.curTag = "T";
					if (s.buffer[s.index] == 'T' && s.buffer[s.index + 1] == '=')
					{
						
						s.index += 2;
						
						if (bHasT)
						{
							
							throw new XmlScanException(ValreRex.Xml.Helper.Error.WRONG_ATTRIBUTE, "T", s._StartTag);
						}
						
						root.m_T = s._ScanAttributeValue();
						bHasT = true;
					}
					else
					{
						s.curTag = "UUID";
						if (s.buffer[s.index] == 'U' && s.buffer[s.index + 1] == 'U' && s.buffer[s.index + 2] == 'I' && s.buffer[s.index + 3] == 'D' && s.buffer[s.index + 4] == '=')
						{
							
							s.index += 5;
							
							if (bHasUUID)
							{
								
								throw new XmlScanException(ValreRex.Xml.Helper.Error.WRONG_ATTRIBUTE, "UUID", s._StartTag);
							}
							
							root.m_UUID = s._ScanAttributeValue();
							bHasUUID = true;
						}
						else if (s.buffer[s.index] == '/' && s.buffer[s.index + 1] == '>' || s.buffer[s.index] == '>')
						{
							
							// Either '/>' or '>' ends the start tag; the index is left on that
							// character for the code after the loop.
							break;
						}
						else
						{
							// Attributes other than S, T and UUID are passed over and not stored,
							// so they do not appear when the instance is written again.
							s._SkipAttribute();
						}
					}
				}
			}
			
			s.curTag = null;
			
			
			// Default for '>': the element has content and a closing tag follows.
			bScanEndTag = true;
			
			// '>' is consumed here; otherwise the start tag ended with '/>' and ScanTagEnd sets
			// the flag, which tells both this method and its caller whether content and a closing
			// tag follow.
			if (s.buffer[s.index] == '>')
			{
				
				s.index += 1;
			}
			else
			{
				
				
				bScanEndTag = s.ScanTagEnd();
			}
			
			// Children are probed only when content follows; with the flag false the else branch
			// just skips whitespace and the instance keeps only its attributes.
			if (bScanEndTag)
			{
				
				
				s.SkipWhitespace();
				
				// Each child probe pushes its tag name at the next level and pops afterwards,
				// whether or not the child is present, so nLevel ends where it started.
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "SHORT-NAME";
				// Twelve characters: '<' plus the ten letters of SHORT-NAME, plus the one
				// IsTagNameEnd inspects at offset 11.
				s.EnsureCapacity(12);
				// IsTagNameEnd at offset 11 must reject the '-' of '<SHORT-NAME-FRAGMENTS', which
				// shares these eleven characters; otherwise that element would be taken for
				// SHORT-NAME.
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'S' && s.buffer[s.index + 2] == 'H' && s.buffer[s.index + 3] == 'O' && s.buffer[s.index + 4] == 'R' && 
					s.buffer[s.index + 5] == 'T' && s.buffer[s.index + 6] == '-' && s.buffer[s.index + 7] == 'N' && s.buffer[s.index + 8] == 'A' && s.buffer[s.index + 9] == 'M' && 
					s.buffer[s.index + 10] == 'E' && s.IsTagNameEnd(11))
				{
					
					// Moves past '<SHORT-NAME' only; the child's own Scan reads its attributes and
					// the end of its start tag.
					s.index += 11;
					
					bool bChildEndTag;
					
					root.m_SHORT_NAME = IDENTIFIER.Scan(s, out bChildEndTag);
					// The child reports whether it had content; a self-closing child has no end
					// tag to match.
					if (bChildEndTag)
					{
						
						// '</SHORT-NAME' is twelve characters, plus one for the '>' checked after
						// it.
						s.EnsureCapacity(13);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'S' && s.buffer[s.index + 3] == 'H' && s.buffer[s.index + 4] == 'O' && s.buffer[s.index + 5] == 'R' && s.buffer[s.index + 6] == 'T' && 
							s.buffer[s.index + 7] == '-' && s.buffer[s.index + 8] == 'N' && s.buffer[s.index + 9] == 'A' && s.buffer[s.index + 10] == 'M' && s.buffer[s.index + 11] == 'E'))
						{
							
							s.ReportWrongEndTag("SHORT-NAME");
						}
						// Advances past '</SHORT-NAME'; when '>' does not follow at once,
						// SkipToTagEnd is left to reach the end of the tag.
						s.index += 12;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				else
				{
					
					// SHORT-NAME is the one required child: if the first element after the start
					// tag is anything else, scanning stops with ROOTELEMENT_NOT_AS_EXPECTED.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.ROOTELEMENT_NOT_AS_EXPECTED, "SHORT-NAME", s._StartTag);
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "SHORT-NAME-FRAGMENTS";
				// Twenty-two: '<', the twenty characters of SHORT-NAME-FRAGMENTS, and the
				// character after the name.
				s.EnsureCapacity(22);
				// From here on every child is optional: when a probe fails nothing is consumed,
				// and the next probe looks at the same position.
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'S' && s.buffer[s.index + 2] == 'H' && s.buffer[s.index + 3] == 'O' && s.buffer[s.index + 4] == 'R' && 
					s.buffer[s.index + 5] == 'T' && s.buffer[s.index + 6] == '-' && s.buffer[s.index + 7] == 'N' && s.buffer[s.index + 8] == 'A' && s.buffer[s.index + 9] == 'M' && 
					s.buffer[s.index + 10] == 'E' && s.buffer[s.index + 11] == '-' && s.buffer[s.index + 12] == 'F' && s.buffer[s.index + 13] == 'R' && s.buffer[s.index + 14] == 'A' && 
					s.buffer[s.index + 15] == 'G' && s.buffer[s.index + 16] == 'M' && s.buffer[s.index + 17] == 'E' && s.buffer[s.index + 18] == 'N' && s.buffer[s.index + 19] == 'T' && 
					s.buffer[s.index + 20] == 'S' && s.IsTagNameEnd(21))
				{
					
					s.index += 21;
					
					bool bChildEndTag;
					
					// This child uses a type specific to this element; its end tag is checked the
					// same way as SHORT-NAME's.
					root.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(23);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'S' && s.buffer[s.index + 3] == 'H' && s.buffer[s.index + 4] == 'O' && s.buffer[s.index + 5] == 'R' && s.buffer[s.index + 6] == 'T' && 
							s.buffer[s.index + 7] == '-' && s.buffer[s.index + 8] == 'N' && s.buffer[s.index + 9] == 'A' && s.buffer[s.index + 10] == 'M' && s.buffer[s.index + 11] == 'E' && s.buffer[s.index + 12] == '-' && s.buffer[s.index + 13] == 'F' && 
							s.buffer[s.index + 14] == 'R' && s.buffer[s.index + 15] == 'A' && s.buffer[s.index + 16] == 'G' && s.buffer[s.index + 17] == 'M' && s.buffer[s.index + 18] == 'E' && s.buffer[s.index + 19] == 'N' && s.buffer[s.index + 20] == 'T' && 
							s.buffer[s.index + 21] == 'S'))
						{
							
							s.ReportWrongEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.index += 22;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "LONG-NAME";
				s.EnsureCapacity(11);
				// Same pattern with an eleven-character window: '<LONG-NAME' is ten characters,
				// and IsTagNameEnd looks at the eleventh.
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'L' && s.buffer[s.index + 2] == 'O' && s.buffer[s.index + 3] == 'N' && s.buffer[s.index + 4] == 'G' && 
					s.buffer[s.index + 5] == '-' && s.buffer[s.index + 6] == 'N' && s.buffer[s.index + 7] == 'A' && s.buffer[s.index + 8] == 'M' && s.buffer[s.index + 9] == 'E' && 
					s.IsTagNameEnd(10))
				{
					
					s.index += 10;
					
					bool bChildEndTag;
					
					root.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(12);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'L' && s.buffer[s.index + 3] == 'O' && s.buffer[s.index + 4] == 'N' && s.buffer[s.index + 5] == 'G' && s.buffer[s.index + 6] == '-' && 
							s.buffer[s.index + 7] == 'N' && s.buffer[s.index + 8] == 'A' && s.buffer[s.index + 9] == 'M' && s.buffer[s.index + 10] == 'E'))
						{
							
							s.ReportWrongEndTag("LONG-NAME");
						}
						s.index += 11;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "DESC";
				s.EnsureCapacity(6);
				// For DESC the window is six: five characters for '<DESC' and one after.
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'D' && s.buffer[s.index + 2] == 'E' && s.buffer[s.index + 3] == 'S' && s.buffer[s.index + 4] == 'C' && 
					s.IsTagNameEnd(5))
				{
					
					s.index += 5;
					
					bool bChildEndTag;
					
					root.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(7);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'D' && s.buffer[s.index + 3] == 'E' && s.buffer[s.index + 4] == 'S' && s.buffer[s.index + 5] == 'C'))
						{
							
							s.ReportWrongEndTag("DESC");
						}
						s.index += 6;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "CATEGORY";
				s.EnsureCapacity(10);
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'C' && s.buffer[s.index + 2] == 'A' && s.buffer[s.index + 3] == 'T' && s.buffer[s.index + 4] == 'E' && 
					s.buffer[s.index + 5] == 'G' && s.buffer[s.index + 6] == 'O' && s.buffer[s.index + 7] == 'R' && s.buffer[s.index + 8] == 'Y' && s.IsTagNameEnd(9))
				{
					
					s.index += 9;
					
					bool bChildEndTag;
					
					// The code after this call expects the index at '</CATEGORY' whenever
					// bChildEndTag is true, so the child's Scan must consume the child's
					// attributes and content.
					root.m_CATEGORY = CATEGORY_STRING.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(11);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'C' && s.buffer[s.index + 3] == 'A' && s.buffer[s.index + 4] == 'T' && s.buffer[s.index + 5] == 'E' && s.buffer[s.index + 6] == 'G' && 
							s.buffer[s.index + 7] == 'O' && s.buffer[s.index + 8] == 'R' && s.buffer[s.index + 9] == 'Y'))
						{
							
							s.ReportWrongEndTag("CATEGORY");
						}
						s.index += 10;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "ADMIN-DATA";
				s.EnsureCapacity(12);
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'A' && s.buffer[s.index + 2] == 'D' && s.buffer[s.index + 3] == 'M' && s.buffer[s.index + 4] == 'I' && 
					s.buffer[s.index + 5] == 'N' && s.buffer[s.index + 6] == '-' && s.buffer[s.index + 7] == 'D' && s.buffer[s.index + 8] == 'A' && s.buffer[s.index + 9] == 'T' && 
					s.buffer[s.index + 10] == 'A' && s.IsTagNameEnd(11))
				{
					
					s.index += 11;
					
					bool bChildEndTag;
					
					root.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(13);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'A' && s.buffer[s.index + 3] == 'D' && s.buffer[s.index + 4] == 'M' && s.buffer[s.index + 5] == 'I' && s.buffer[s.index + 6] == 'N' && 
							s.buffer[s.index + 7] == '-' && s.buffer[s.index + 8] == 'D' && s.buffer[s.index + 9] == 'A' && s.buffer[s.index + 10] == 'T' && s.buffer[s.index + 11] == 'A'))
						{
							
							s.ReportWrongEndTag("ADMIN-DATA");
						}
						s.index += 12;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "INTRODUCTION";
				s.EnsureCapacity(14);
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'I' && s.buffer[s.index + 2] == 'N' && s.buffer[s.index + 3] == 'T' && s.buffer[s.index + 4] == 'R' && 
					s.buffer[s.index + 5] == 'O' && s.buffer[s.index + 6] == 'D' && s.buffer[s.index + 7] == 'U' && s.buffer[s.index + 8] == 'C' && s.buffer[s.index + 9] == 'T' && 
					s.buffer[s.index + 10] == 'I' && s.buffer[s.index + 11] == 'O' && s.buffer[s.index + 12] == 'N' && s.IsTagNameEnd(13))
				{
					
					s.index += 13;
					
					bool bChildEndTag;
					
					root.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(15);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'I' && s.buffer[s.index + 3] == 'N' && s.buffer[s.index + 4] == 'T' && s.buffer[s.index + 5] == 'R' && s.buffer[s.index + 6] == 'O' && 
							s.buffer[s.index + 7] == 'D' && s.buffer[s.index + 8] == 'U' && s.buffer[s.index + 9] == 'C' && s.buffer[s.index + 10] == 'T' && s.buffer[s.index + 11] == 'I' && s.buffer[s.index + 12] == 'O' && s.buffer[s.index + 13] == 'N'))
						{
							
							s.ReportWrongEndTag("INTRODUCTION");
						}
						s.index += 14;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "ANNOTATIONS";
				s.EnsureCapacity(13);
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'A' && s.buffer[s.index + 2] == 'N' && s.buffer[s.index + 3] == 'N' && s.buffer[s.index + 4] == 'O' && 
					s.buffer[s.index + 5] == 'T' && s.buffer[s.index + 6] == 'A' && s.buffer[s.index + 7] == 'T' && s.buffer[s.index + 8] == 'I' && s.buffer[s.index + 9] == 'O' && 
					s.buffer[s.index + 10] == 'N' && s.buffer[s.index + 11] == 'S' && s.IsTagNameEnd(12))
				{
					
					s.index += 12;
					
					bool bChildEndTag;
					
					root.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(14);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'A' && s.buffer[s.index + 3] == 'N' && s.buffer[s.index + 4] == 'N' && s.buffer[s.index + 5] == 'O' && s.buffer[s.index + 6] == 'T' && 
							s.buffer[s.index + 7] == 'A' && s.buffer[s.index + 8] == 'T' && s.buffer[s.index + 9] == 'I' && s.buffer[s.index + 10] == 'O' && s.buffer[s.index + 11] == 'N' && s.buffer[s.index + 12] == 'S'))
						{
							
							s.ReportWrongEndTag("ANNOTATIONS");
						}
						s.index += 13;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "VARIATION-POINT";
				s.EnsureCapacity(17);
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'V' && s.buffer[s.index + 2] == 'A' && s.buffer[s.index + 3] == 'R' && s.buffer[s.index + 4] == 'I' && 
					s.buffer[s.index + 5] == 'A' && s.buffer[s.index + 6] == 'T' && s.buffer[s.index + 7] == 'I' && s.buffer[s.index + 8] == 'O' && s.buffer[s.index + 9] == 'N' && 
					s.buffer[s.index + 10] == '-' && s.buffer[s.index + 11] == 'P' && s.buffer[s.index + 12] == 'O' && s.buffer[s.index + 13] == 'I' && s.buffer[s.index + 14] == 'N' && 
					s.buffer[s.index + 15] == 'T' && s.IsTagNameEnd(16))
				{
					
					s.index += 16;
					
					bool bChildEndTag;
					
					root.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(18);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'V' && s.buffer[s.index + 3] == 'A' && s.buffer[s.index + 4] == 'R' && s.buffer[s.index + 5] == 'I' && s.buffer[s.index + 6] == 'A' && 
							s.buffer[s.index + 7] == 'T' && s.buffer[s.index + 8] == 'I' && s.buffer[s.index + 9] == 'O' && s.buffer[s.index + 10] == 'N' && s.buffer[s.index + 11] == '-' && s.buffer[s.index + 12] == 'P' && s.buffer[s.index + 13] == 'O' && 
							s.buffer[s.index + 14] == 'I' && s.buffer[s.index + 15] == 'N' && s.buffer[s.index + 16] == 'T'))
						{
							
							s.ReportWrongEndTag("VARIATION-POINT");
						}
						s.index += 17;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "ACCESS-PERMISSION-REF";
				s.EnsureCapacity(23);
				// ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share the first nineteen
				// characters '<ACCESS-PERMISSION-' and differ at offset 19 ('R' versus 'V'), so
				// each probe rejects the other's tag.
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'A' && s.buffer[s.index + 2] == 'C' && s.buffer[s.index + 3] == 'C' && s.buffer[s.index + 4] == 'E' && 
					s.buffer[s.index + 5] == 'S' && s.buffer[s.index + 6] == 'S' && s.buffer[s.index + 7] == '-' && s.buffer[s.index + 8] == 'P' && s.buffer[s.index + 9] == 'E' && 
					s.buffer[s.index + 10] == 'R' && s.buffer[s.index + 11] == 'M' && s.buffer[s.index + 12] == 'I' && s.buffer[s.index + 13] == 'S' && s.buffer[s.index + 14] == 'S' && 
					s.buffer[s.index + 15] == 'I' && s.buffer[s.index + 16] == 'O' && s.buffer[s.index + 17] == 'N' && s.buffer[s.index + 18] == '-' && s.buffer[s.index + 19] == 'R' && 
					s.buffer[s.index + 20] == 'E' && s.buffer[s.index + 21] == 'F' && s.IsTagNameEnd(22))
				{
					
					s.index += 22;
					
					bool bChildEndTag;
					
					root.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(24);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'A' && s.buffer[s.index + 3] == 'C' && s.buffer[s.index + 4] == 'C' && s.buffer[s.index + 5] == 'E' && s.buffer[s.index + 6] == 'S' && 
							s.buffer[s.index + 7] == 'S' && s.buffer[s.index + 8] == '-' && s.buffer[s.index + 9] == 'P' && s.buffer[s.index + 10] == 'E' && s.buffer[s.index + 11] == 'R' && s.buffer[s.index + 12] == 'M' && s.buffer[s.index + 13] == 'I' && 
							s.buffer[s.index + 14] == 'S' && s.buffer[s.index + 15] == 'S' && s.buffer[s.index + 16] == 'I' && s.buffer[s.index + 17] == 'O' && s.buffer[s.index + 18] == 'N' && s.buffer[s.index + 19] == '-' && s.buffer[s.index + 20] == 'R' && 
							s.buffer[s.index + 21] == 'E' && s.buffer[s.index + 22] == 'F'))
						{
							
							s.ReportWrongEndTag("ACCESS-PERMISSION-REF");
						}
						s.index += 23;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				s.SkipWhitespace();
				
				s.nLevel += 1;
				s.curTagStack[s.nLevel] = "ACCESS-PERMISSION-VALIDITY";
				// Twenty-eight: '<' plus the twenty-six characters of ACCESS-PERMISSION-VALIDITY
				// plus one.
				s.EnsureCapacity(28);
				if (s.buffer[s.index] == '<' && s.buffer[s.index + 1] == 'A' && s.buffer[s.index + 2] == 'C' && s.buffer[s.index + 3] == 'C' && s.buffer[s.index + 4] == 'E' && 
					s.buffer[s.index + 5] == 'S' && s.buffer[s.index + 6] == 'S' && s.buffer[s.index + 7] == '-' && s.buffer[s.index + 8] == 'P' && s.buffer[s.index + 9] == 'E' && 
					s.buffer[s.index + 10] == 'R' && s.buffer[s.index + 11] == 'M' && s.buffer[s.index + 12] == 'I' && s.buffer[s.index + 13] == 'S' && s.buffer[s.index + 14] == 'S' && 
					s.buffer[s.index + 15] == 'I' && s.buffer[s.index + 16] == 'O' && s.buffer[s.index + 17] == 'N' && s.buffer[s.index + 18] == '-' && s.buffer[s.index + 19] == 'V' && 
					s.buffer[s.index + 20] == 'A' && s.buffer[s.index + 21] == 'L' && s.buffer[s.index + 22] == 'I' && s.buffer[s.index + 23] == 'D' && s.buffer[s.index + 24] == 'I' && 
					s.buffer[s.index + 25] == 'T' && s.buffer[s.index + 26] == 'Y' && s.IsTagNameEnd(27))
				{
					
					s.index += 27;
					
					bool bChildEndTag;
					
					root.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.Scan(s, out bChildEndTag);
					if (bChildEndTag)
					{
						
						s.EnsureCapacity(29);
						if (!(s.buffer[s.index] == '<' && s.buffer[s.index + 1] == '/' && s.buffer[s.index + 2] == 'A' && s.buffer[s.index + 3] == 'C' && s.buffer[s.index + 4] == 'C' && s.buffer[s.index + 5] == 'E' && s.buffer[s.index + 6] == 'S' && 
							s.buffer[s.index + 7] == 'S' && s.buffer[s.index + 8] == '-' && s.buffer[s.index + 9] == 'P' && s.buffer[s.index + 10] == 'E' && s.buffer[s.index + 11] == 'R' && s.buffer[s.index + 12] == 'M' && s.buffer[s.index + 13] == 'I' && 
							s.buffer[s.index + 14] == 'S' && s.buffer[s.index + 15] == 'S' && s.buffer[s.index + 16] == 'I' && s.buffer[s.index + 17] == 'O' && s.buffer[s.index + 18] == 'N' && s.buffer[s.index + 19] == '-' && s.buffer[s.index + 20] == 'V' && 
							s.buffer[s.index + 21] == 'A' && s.buffer[s.index + 22] == 'L' && s.buffer[s.index + 23] == 'I' && s.buffer[s.index + 24] == 'D' && s.buffer[s.index + 25] == 'I' && s.buffer[s.index + 26] == 'T' && s.buffer[s.index + 27] == 'Y'))
						{
							
							s.ReportWrongEndTag("ACCESS-PERMISSION-VALIDITY");
						}
						s.index += 28;
						if (s.buffer[s.index] == '>')
						{
							
							s.index += 1;
						}
						else
						{
							
							s.SkipToTagEnd();
						}
					}
				}
				s.nLevel -= 1;
				
				// After the last probe only whitespace is skipped; the index is left at the root's
				// own closing tag for the caller to match, or at a child that came out of order
				// and was not consumed.
				s.SkipWhitespace();
			}
			else
			{
				
				
				// Self-closing element: there are no children, and only the whitespace after it is
				// skipped.
				s.SkipWhitespace();
			}
			
			// The instance holds whatever attributes and children were found; absent optional
			// children stay null.
			return root;
		}
	}
}
