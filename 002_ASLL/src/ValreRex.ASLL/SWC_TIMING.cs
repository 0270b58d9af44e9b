/*
 * Converts a software-component timing element between an object and XML text, in both directions.
 * ToXml writes the start tag, with an optional xsi:type marker and the S, T and UUID attributes,
 * then each non-null child element in a fixed order, then the end tag. FromXml builds a scanner
 * over a string and hands it to fromXml, which reads the attributes in any order and then the
 * child elements in that same fixed order, so the writer and the reader must change together for
 * output to read back. The scanner position iScan is the shared state: each child's fromXml starts
 * just after its tag name and leaves the position at its end tag for the caller to check.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TIMING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the child elements specific to this element, while the attribute and naming fields
	/// used below (m_S, m_T, m_UUID, m_SHORT_NAME, m_DESC and the rest) come from ARIdentifiable.
	/// </summary>
	public class SWC_TIMING : ARIdentifiable
	{
		#region members
		/// <summary>
		/// Every field here is an optional child element, where null means absent: doXml then
		/// writes nothing for it, and fromXml leaves it null when the element is not found.
		/// </summary>
		protected SWC_TIMINGSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT	m_VARIATION_POINT;
		protected SWC_TIMINGTIMING_CONDITIONS	m_TIMING_CONDITIONS;
		protected SWC_TIMINGTIMING_DESCRIPTIONS	m_TIMING_DESCRIPTIONS;
		protected SWC_TIMINGTIMING_GUARANTEES	m_TIMING_GUARANTEES;
		protected SWC_TIMINGTIMING_REQUIREMENTS	m_TIMING_REQUIREMENTS;
		protected TIMING_EXTENSION_RESOURCE	m_TIMING_RESOURCE;
		protected SWC_TIMINGBEHAVIOR_REF	m_BEHAVIOR_REF;
		protected SWC_TIMINGCOMPONENT_REF	m_COMPONENT_REF;
		#endregion

		#region properties
		//
		// SHORT-NAME-FRAGMENTS
		//
		public SWC_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// The properties only read and assign their backing fields with no checks, so
			// assigning null removes that element from the next ToXml output.
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		//
		// VARIATION-POINT
		//
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		//
		// TIMING-CONDITIONS
		//
		public SWC_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
		{
			get { return m_TIMING_CONDITIONS; }
			set { m_TIMING_CONDITIONS = value; }
		}

		//
		// TIMING-DESCRIPTIONS
		//
		public SWC_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
		{
			get { return m_TIMING_DESCRIPTIONS; }
			set { m_TIMING_DESCRIPTIONS = value; }
		}

		//
		// TIMING-GUARANTEES
		//
		public SWC_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
		{
			get { return m_TIMING_GUARANTEES; }
			set { m_TIMING_GUARANTEES = value; }
		}

		//
		// TIMING-REQUIREMENTS
		//
		public SWC_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
		{
			get { return m_TIMING_REQUIREMENTS; }
			set { m_TIMING_REQUIREMENTS = value; }
		}

		//
		// TIMING-RESOURCE
		//
		public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
		{
			get { return m_TIMING_RESOURCE; }
			set { m_TIMING_RESOURCE = value; }
		}

		//
		// BEHAVIOR-REF
		//
		public SWC_TIMINGBEHAVIOR_REF BEHAVIOR_REF
		{
			get { return m_BEHAVIOR_REF; }
			set { m_BEHAVIOR_REF = value; }
		}

		//
		// COMPONENT-REF
		//
		public SWC_TIMINGCOMPONENT_REF COMPONENT_REF
		{
			get { return m_COMPONENT_REF; }
			set { m_COMPONENT_REF = value; }
		}
		#endregion

		#region serialization
		/// <summary>
		/// Writes the whole element through doXml and then appends characters 13 and 10, a carriage
		/// return and line feed, so the next output starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			using (d.h.oop H = new d.h.oop(this, GetType(), "SWC_TIMING_doXml", "Void", new d.t("sbXml", null, sbXml), new d.t("sTag", null, sTag), new d.t("sType", null, sType)))
				doXml(sbXml, sTag, sType);
			sbXml.Append((char)13);
			sbXml.Append((char)10);
		}
		/// <summary>
		/// Writes the start tag, attributes, children and end tag but no trailing line break, which
		/// ToXml adds. sTag must not be null, because its Length is read in the first statement.
		/// </summary>
		internal void doXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the room the start tag needs from fixed counts, the tag length and eight
			// per character of each present attribute. For sTag "SWC-TIMING" (10 characters), S
			// and T null and a 3-character UUID: 5+10+5+0+5+0+8+24+10+4+5+1+2 = 79.
			int iLength = 5 + sTag.Length +
										5 + (m_S == null ? 0 : m_S.Length * 8) +
										5 + (m_T == null ? 0 : m_T.Length * 8) +
										8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
										10 +
										4 + 5 + 1 + 2;
			// The estimate is passed once, before anything is written. The child elements below
			// are written by their own methods after this reserve.
			sbXml.guardCapacity((uint)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);

			// xsi:type is added for any sType other than exactly "SWC-TIMING", null included.
			// Passing "SWC-TIMING" leaves it out.
			if(sType != "SWC-TIMING")
			{
				sbXml.Append(" xsi:type=\"SWC-TIMING\"");
			}

			// S
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('"');
			}
			// T
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('"');
			}
			// UUID
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.Append('"');
			}
			// The start tag always closes with ">" and a line break, never "/>", even when no
			// child follows, and xmlEndTag closes it at the end.
			sbXml.Append('>');
			sbXml.Append((char)13);
			sbXml.Append((char)10);

			// SHORT-NAME
			if(m_SHORT_NAME != null)
			{
				// The second argument is the element name that fromXml matches character by
				// character, so renaming an element here needs the same change in the matching
				// start and end tests there.
				m_SHORT_NAME.WriteXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			// SHORT-NAME-FRAGMENTS
			if(m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.WriteXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			// LONG-NAME
			if(m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME", 0);
			}

			// DESC
			if(m_DESC != null)
			{
				m_DESC.ToXml__0(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			// CATEGORY
			if(m_CATEGORY != null)
			{
				m_CATEGORY.ToXml__0(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			// ADMIN-DATA
			if(m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.WriteXmlContent(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			// INTRODUCTION
			if(m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXmlInternal(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			// ANNOTATIONS
			if(m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ANNOTATIONS_ToXml(sbXml, "ANNOTATIONS");
			}

			// VARIATION-POINT
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT._ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			// TIMING-CONDITIONS
			if(m_TIMING_CONDITIONS != null)
			{
				m_TIMING_CONDITIONS.WriteXml(sbXml, "TIMING-CONDITIONS");
			}

			// TIMING-DESCRIPTIONS
			if(m_TIMING_DESCRIPTIONS != null)
			{
				m_TIMING_DESCRIPTIONS.WriteXml(sbXml, "TIMING-DESCRIPTIONS");
			}

			// TIMING-GUARANTEES
			if(m_TIMING_GUARANTEES != null)
			{
				m_TIMING_GUARANTEES.__ToXml(sbXml, "TIMING-GUARANTEES");
			}

			// TIMING-REQUIREMENTS
			if(m_TIMING_REQUIREMENTS != null)
			{
				m_TIMING_REQUIREMENTS.WriteXml(sbXml, "TIMING-REQUIREMENTS");
			}

			// TIMING-RESOURCE
			if(m_TIMING_RESOURCE != null)
			{
				m_TIMING_RESOURCE.ToXmlElement(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
			}

			// BEHAVIOR-REF
			if(m_BEHAVIOR_REF != null)
			{
				m_BEHAVIOR_REF.ToXmlElement(sbXml, "BEHAVIOR-REF", "SWC-TIMINGBEHAVIOR-REF");
			}

			// COMPONENT-REF
			if(m_COMPONENT_REF != null)
			{
				m_COMPONENT_REF.ToXmlElement(sbXml, "COMPONENT-REF", "SWC-TIMINGCOMPONENT-REF");
			}
			// Closes with the caller's sTag, which matches whatever name the start tag was written
			// with.
			sbXml.xmlEndTag(sTag);
		}

		/// <summary>
		/// Parses a string whose root is this element. The scanner is disposed when the call
		/// returns, and the bScanEndTag flag from fromXml is dropped here. fromXml itself never
		/// reads this element's own closing tag.
		/// </summary>
		public static SWC_TIMING FromXml(string sXml)
		{
			using (d.h.oop H = new d.h.oop(typeof(SWC_TIMING), "SWC_TIMING_fromXml", "SWC_TIMING", new d.t("sXml", null, sXml)))
			{
				bool bScanEndTag;
				using(XmlScanner s = new XmlScanner(sXml, "SWC-TIMING", false))
					return fromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads one element in two stages, attributes up to "&gt;" or "/&gt;" and then children,
		/// starting just after its tag name. On return, bScanEndTag is true when the caller must
		/// still match this element's closing tag. This is the same convention this method applies
		/// to each child's b. It is unsafe because it reads the source through pointer casts.
		/// </summary>
		internal unsafe static SWC_TIMING fromXml(XmlScanner s, out bool bScanEndTag)
		{
			// The object is filled field by field. Optional elements that are not found are never
			// assigned, so their fields stay null.
			SWC_TIMING value = new SWC_TIMING();

			// There is one flag per attribute, so a repeated S, T or UUID throws XsUnexp instead
			// of overwriting the first value.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;

			// Each round tests the current position for S, T and UUID, then for the end of the
			// start tag. Anything else is handed to scanForAny before the next round. The loop
			// leaves only through the break at ">" or "/>", or by an exception.
			while(true)
			{
				s.NextPass();
				s.guardLimit(5);
				// s.what is set to the attribute name about to be tested before each test, and it
				// is cleared to null once the loop ends.
				s.what = "S";
				// The wide comparisons read several 16-bit characters at once: a uint covers two
				// and a long four. This is why iScan advances by exactly 2 after the two-character
				// "S=" matches.
				if(*(uint*)(s.wSource + s.iScan) == 3997779 ) // "S="
				{
					// Moving past the name and equals sign leaves iScan where getXmlString starts
					// reading the value. The duplicate check comes after this move, so s.sXmlNow
					// reports the position past the name.
					s.iScan += 2;
					if(bS == true) throw new XmlScanException(Error.XsUnexp, "S", s.sXmlNow);
					value.m_S = s.getXmlString();
					bS = true;
				}
				else
				{
					s.what = "T";
					if(*(uint*)(s.wSource + s.iScan) == 3997780 ) // "T="
					{
						s.iScan += 2;
						if(bT == true) throw new XmlScanException(Error.XsUnexp, "T", s.sXmlNow);
						value.m_T = s.getXmlString();
						bT = true;
					}
					else
					{
						s.what = "UUID";
						// The single-character test runs first as a quick filter. The long then
						// covers four characters and the check at offset 4 the fifth, matching the
						// five-character advance below.
						if(s.wSource[s.iScan] == 85 && // "UUID="
							*(long*)(s.wSource + s.iScan) == 19140611954507861L && s.wSource[s.iScan + 4] == 61 )
						{
							s.iScan += 5;
							if(bUUID == true) throw new XmlScanException(Error.XsUnexp, "UUID", s.sXmlNow);
							value.m_UUID = s.getXmlString();
							bUUID = true;
						}
						else
						{
							// Only ">" or "/>" ends the loop. The second character is read only
							// when the first one is the slash.
							if(s.wSource[s.iScan] == 62 ||
								s.wSource[s.iScan] == 47 && s.wSource[s.iScan + 1] == 62 )
							{
								// ">" or "/>"
								break;
							}

							s.scanForAny();
						}
					}
				}
			}
			s.what = null;

			// Check for end tag
			bScanEndTag = true;
			if(s.wSource[s.iScan] == 62 ) // ">"
			{
				// scan beyond it to the next tag
				s.iScan++;
			}
			else
			{
				// Scan beyond it to the next tag if > was missing
				bScanEndTag = s.wsSkipToEndTag();
			}

			// Scan tail
			if(bScanEndTag)
			{
				s.NextPass();
				s.pushTag( "SHORT-NAME");
				// The argument is one more than the number of characters the start-tag test reads.
				// "<SHORT-NAME" is 11 characters and the argument is 12, and every later block
				// follows the same relation.
				s.guardLimit(12);

				// Mandatory "SHORT-NAME"
				if (s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 83 && // "<SHORT-NAME"
					*(long*)(s.wSource + s.iScan + 1) == 23081287397408851 && 
					*(long*)(s.wSource + s.iScan + 5) == 18296208496590932 && 
					*(uint*)(s.wSource + s.iScan + 9) == 4522061 &&
					s.guardCapacity(11) )
				{
					s.iScan += 11;

					bool b;
					value.m_SHORT_NAME = IDENTIFIER.fromXml(s, out b);

					// When b is true the child ended with ">" and its closing tag must come next.
					// When b is false the closing-tag check is skipped entirely.
					if (b == true)
					{
						s.guardLimit(13);
						// The closing test reads "</" as one uint and then repeats the start
						// test's constants shifted one position right, since "</" is one character
						// longer than "<". A mismatch goes to xmlError with XsNoMatch.
						if (*(uint*)(s.wSource + s.iScan) != 3080252 || // "</SHORT-NAME>"
							*(long*)(s.wSource + s.iScan + 2) != 23081287397408851 || 
							*(long*)(s.wSource + s.iScan + 6) != 18296208496590932 || 
							*(uint*)(s.wSource + s.iScan + 10) != 4522061 )
							 s.xmlError(Error.XsNoMatch, "SHORT-NAME");

						// "</SHORT-NAME>" is 13 characters, so adding 12 lands where ">" is
						// expected. If another character is there, skipToEndTag moves on instead
						// of failing.
						s.iScan += 12;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws here. Every other block
					// leaves its field null when its start test fails.
					throw new XmlScanException(Error.XsMissing, "SHORT-NAME", s.sXmlNow);
				}

				// popTag pairs with the pushTag above on every path that does not throw, so push
				// and pop counts stay balanced before the next child.
				s.popTag();
				s.NextPass();
				s.pushTag( "SHORT-NAME-FRAGMENTS");
				s.guardLimit(22);

				// Optional "SHORT-NAME-FRAGMENTS"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 83 && // "<SHORT-NAME-FRAGMENTS"
					*(long*)(s.wSource + s.iScan + 1) == 23081287397408851 && 
					*(long*)(s.wSource + s.iScan + 5) == 18296208496590932 && 
					*(long*)(s.wSource + s.iScan + 9) == 19703441647796301 && 
					*(long*)(s.wSource + s.iScan + 13) == 21673878153658450 && 
					*(long*)(s.wSource + s.iScan + 17) == 23362783849349189 &&
					s.guardCapacity(21) )
				{
					s.iScan += 21;

					bool b;
					value.m_SHORT_NAME_FRAGMENTS = SWC_TIMINGSHORT_NAME_FRAGMENTS.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(23);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</SHORT-NAME-FRAGMENTS>"
							*(long*)(s.wSource + s.iScan + 2) != 23081287397408851 || 
							*(long*)(s.wSource + s.iScan + 6) != 18296208496590932 || 
							*(long*)(s.wSource + s.iScan + 10) != 19703441647796301 || 
							*(long*)(s.wSource + s.iScan + 14) != 21673878153658450 ||
							*(long*)(s.wSource + s.iScan + 18) != 23362783849349189 )
                            s.xmlError(Error.XsNoMatch, "SHORT-NAME-FRAGMENTS");

						s.iScan += 22;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "LONG-NAME");
				s.guardLimit(11);

				// Optional "LONG-NAME"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 76 && // "<LONG-NAME"
					*(long*)(s.wSource + s.iScan + 1) == 19985058359083084 && 
					*(long*)(s.wSource + s.iScan + 5) == 21673852384706605 && 
					s.wSource[s.iScan + 9] == 69 &&
					s.guardCapacity(10) )
				{
					s.iScan += 10;

					bool b;
					value.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(12);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</LONG-NAME>"
							*(long*)(s.wSource + s.iScan + 2) != 19985058359083084 || 
							*(long*)(s.wSource + s.iScan + 6) != 21673852384706605 || 
							s.wSource[s.iScan + 10] != 69 )
                            s.xmlError(Error.XsNoMatch, "LONG-NAME");

						s.iScan += 11;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "DESC");
				s.guardLimit(6);

				// Optional "DESC"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 68 && // "<DESC"
					*(long*)(s.wSource + s.iScan + 1) == 18859179926421572 &&
					s.guardCapacity(5) )
				{
					s.iScan += 5;

					bool b;
					value.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(7);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</DESC>"
							*(long*)(s.wSource + s.iScan + 2) != 18859179926421572 )
							 s.xmlError(Error.XsNoMatch, "DESC");

						// "</DESC>" is 7 characters, so adding 6 stops on the expected ">".
						s.iScan += 6;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "CATEGORY");
				s.guardLimit(10);

				// Optional "CATEGORY"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 67 && // "<CATEGORY"
					*(long*)(s.wSource + s.iScan + 1) == 19422134174548035 && 
					*(long*)(s.wSource + s.iScan + 5) == 25051625119744071 &&
					s.guardCapacity(9) )
				{
					s.iScan += 9;

					bool b;
					value.m_CATEGORY = CATEGORY_STRING.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(11);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</CATEGORY>"
							*(long*)(s.wSource + s.iScan + 2) != 19422134174548035 || 
							*(long*)(s.wSource + s.iScan + 6) != 25051625119744071 )
                            s.xmlError(Error.XsNoMatch, "CATEGORY");

						s.iScan += 10;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "ADMIN-DATA");
				s.guardLimit(12);

				// Optional "ADMIN-DATA"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 65 && // "<ADMIN-DATA"
					*(long*)(s.wSource + s.iScan + 1) == 20548004016816193 && 
					*(long*)(s.wSource + s.iScan + 5) == 18296165546917966 && 
					*(uint*)(s.wSource + s.iScan + 9) == 4259924 &&
					s.guardCapacity(11) )
				{
					s.iScan += 11;

					bool b;
					value.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(13);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</ADMIN-DATA>"
							*(long*)(s.wSource + s.iScan + 2) != 20548004016816193 || 
							*(long*)(s.wSource + s.iScan + 6) != 18296165546917966 || 
							*(uint*)(s.wSource + s.iScan + 10) != 4259924 )
							 s.xmlError(Error.XsNoMatch, "ADMIN-DATA");

						s.iScan += 12;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "INTRODUCTION");
				s.guardLimit(14);

				// Optional "INTRODUCTION"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 73 && // "<INTRODUCTION"
					*(long*)(s.wSource + s.iScan + 1) == 23081308872638537 && 
					*(long*)(s.wSource + s.iScan + 5) == 18859188516290639 && 
					*(long*)(s.wSource + s.iScan + 9) == 21955387490631764 &&
					s.guardCapacity(13) )
				{
					s.iScan += 13;

					bool b;
					value.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(15);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</INTRODUCTION>"
							*(long*)(s.wSource + s.iScan + 2) != 23081308872638537 || 
							*(long*)(s.wSource + s.iScan + 6) != 18859188516290639 || 
							*(long*)(s.wSource + s.iScan + 10) != 21955387490631764 )
							 s.xmlError(Error.XsNoMatch, "INTRODUCTION");

						s.iScan += 14;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "ANNOTATIONS");
				s.guardLimit(13);

				// Optional "ANNOTATIONS"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 65 && // "<ANNOTATIONS"
					*(long*)(s.wSource + s.iScan + 1) == 22236858172702785 && 
					*(long*)(s.wSource + s.iScan + 5) == 20548034081390676 && 
					*(uint*)(s.wSource + s.iScan + 9) == 5111887 && 
					s.wSource[s.iScan + 11] == 83 &&
					s.guardCapacity(12) )
				{
					s.iScan += 12;

					bool b;
					value.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(14);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</ANNOTATIONS>"
							*(long*)(s.wSource + s.iScan + 2) != 22236858172702785 || 
							*(long*)(s.wSource + s.iScan + 6) != 20548034081390676 || 
							*(uint*)(s.wSource + s.iScan + 10) != 5111887 || 
							s.wSource[s.iScan + 12] != 83 )
                            s.xmlError(Error.XsNoMatch, "ANNOTATIONS");

						s.iScan += 13;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "VARIATION-POINT");
				s.guardLimit(17);

				// Optional "VARIATION-POINT"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 86 && // "<VARIATION-POINT"
					*(long*)(s.wSource + s.iScan + 1) == 20548025491456086 && 
					*(long*)(s.wSource + s.iScan + 5) == 22236836698259521 && 
					*(long*)(s.wSource + s.iScan + 9) == 22236866760474702 && 
					*(uint*)(s.wSource + s.iScan + 13) == 5111881 && 
					s.wSource[s.iScan + 15] == 84 &&
					s.guardCapacity(16) )
				{
					s.iScan += 16;

					bool b;
					value.m_VARIATION_POINT = VARIATION_POINT.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(18);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</VARIATION-POINT>"
							*(long*)(s.wSource + s.iScan + 2) != 20548025491456086 || 
							*(long*)(s.wSource + s.iScan + 6) != 22236836698259521 || 
							*(long*)(s.wSource + s.iScan + 10) != 22236866760474702 || 
							*(uint*)(s.wSource + s.iScan + 14) != 5111881 || 
							s.wSource[s.iScan + 16] != 84 )
							 s.xmlError(Error.XsNoMatch, "VARIATION-POINT");

						s.iScan += 17;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "TIMING-CONDITIONS");
				s.guardLimit(19);

				// Optional "TIMING-CONDITIONS"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 84 && // "<TIMING-CONDITIONS"
					*(long*)(s.wSource + s.iScan + 1) == 20548004017143892 && 
					*(long*)(s.wSource + s.iScan + 5) == 18859016717795406 && 
					*(long*)(s.wSource + s.iScan + 9) == 20547965362765903 && 
					*(long*)(s.wSource + s.iScan + 13) == 21955387490631764 && 
					s.wSource[s.iScan + 17] == 83 &&
					s.guardCapacity(18) )
				{
					s.iScan += 18;

					bool b;
					value.m_TIMING_CONDITIONS = SWC_TIMINGTIMING_CONDITIONS.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(20);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</TIMING-CONDITIONS>"
							*(long*)(s.wSource + s.iScan + 2) != 20548004017143892 || 
							*(long*)(s.wSource + s.iScan + 6) != 18859016717795406 || 
							*(long*)(s.wSource + s.iScan + 10) != 20547965362765903 || 
							*(long*)(s.wSource + s.iScan + 14) != 21955387490631764 || 
							s.wSource[s.iScan + 18] != 83 )
							 s.xmlError(Error.XsNoMatch, "TIMING-CONDITIONS");

						s.iScan += 19;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "TIMING-DESCRIPTIONS");
				s.guardLimit(21);

				// Optional "TIMING-DESCRIPTIONS"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 84 && // "<TIMING-DESCRIPTIONS"
					*(long*)(s.wSource + s.iScan + 1) == 20548004017143892 && 
					*(long*)(s.wSource + s.iScan + 5) == 19140491694506062 && 
					*(long*)(s.wSource + s.iScan + 9) == 23081235858522181 && 
					*(long*)(s.wSource + s.iScan + 13) == 20548034082373705 && 
					*(uint*)(s.wSource + s.iScan + 17) == 5111887 && 
					s.wSource[s.iScan + 19] == 83 &&
					s.guardCapacity(20) )
				{
					s.iScan += 20;

					bool b;
					value.m_TIMING_DESCRIPTIONS = SWC_TIMINGTIMING_DESCRIPTIONS.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(22);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</TIMING-DESCRIPTIONS>"
							*(long*)(s.wSource + s.iScan + 2) != 20548004017143892 || 
							*(long*)(s.wSource + s.iScan + 6) != 19140491694506062 || 
							*(long*)(s.wSource + s.iScan + 10) != 23081235858522181 || 
							*(long*)(s.wSource + s.iScan + 14) != 20548034082373705 || 
							*(uint*)(s.wSource + s.iScan + 18) != 5111887 || 
							s.wSource[s.iScan + 20] != 83 )
							 s.xmlError(Error.XsNoMatch, "TIMING-DESCRIPTIONS");

						s.iScan += 21;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "TIMING-GUARANTEES");
				s.guardLimit(19);

				// Optional "TIMING-GUARANTEES"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 84 && // "<TIMING-GUARANTEES"
					*(long*)(s.wSource + s.iScan + 1) == 20548004017143892 && 
					*(long*)(s.wSource + s.iScan + 5) == 19984916624638030 && 
					*(long*)(s.wSource + s.iScan + 9) == 18296225677770837 && 
					*(long*)(s.wSource + s.iScan + 13) == 19422069751283790 && 
					s.wSource[s.iScan + 17] == 83 &&
					s.guardCapacity(18) )
				{
					s.iScan += 18;

					bool b;
					value.m_TIMING_GUARANTEES = SWC_TIMINGTIMING_GUARANTEES.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(20);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</TIMING-GUARANTEES>"
							*(long*)(s.wSource + s.iScan + 2) != 20548004017143892 || 
							*(long*)(s.wSource + s.iScan + 6) != 19984916624638030 || 
							*(long*)(s.wSource + s.iScan + 10) != 18296225677770837 || 
							*(long*)(s.wSource + s.iScan + 14) != 19422069751283790 || 
							s.wSource[s.iScan + 18] != 83 )
							 s.xmlError(Error.XsNoMatch, "TIMING-GUARANTEES");

						s.iScan += 19;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "TIMING-REQUIREMENTS");
				s.guardLimit(21);

				// Optional "TIMING-REQUIREMENTS"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 84 && // "<TIMING-REQUIREMENTS"
					*(long*)(s.wSource + s.iScan + 1) == 20548004017143892 && 
					*(long*)(s.wSource + s.iScan + 5) == 23081141368455246 && 
					*(long*)(s.wSource + s.iScan + 9) == 20548038377406533 && 
					*(long*)(s.wSource + s.iScan + 13) == 19422104110039122 && 
					*(uint*)(s.wSource + s.iScan + 17) == 5505102 && 
					s.wSource[s.iScan + 19] == 83 &&
					s.guardCapacity(20) )
				{
					s.iScan += 20;

					bool b;
					value.m_TIMING_REQUIREMENTS = SWC_TIMINGTIMING_REQUIREMENTS.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(22);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</TIMING-REQUIREMENTS>"
							*(long*)(s.wSource + s.iScan + 2) != 20548004017143892 || 
							*(long*)(s.wSource + s.iScan + 6) != 23081141368455246 || 
							*(long*)(s.wSource + s.iScan + 10) != 20548038377406533 || 
							*(long*)(s.wSource + s.iScan + 14) != 19422104110039122 || 
							*(uint*)(s.wSource + s.iScan + 18) != 5505102 || 
							s.wSource[s.iScan + 20] != 83 )
							 s.xmlError(Error.XsNoMatch, "TIMING-REQUIREMENTS");

						s.iScan += 21;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "TIMING-RESOURCE");
				s.guardLimit(17);

				// Optional "TIMING-RESOURCE"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 84 && // "<TIMING-RESOURCE"
					*(long*)(s.wSource + s.iScan + 1) == 20548004017143892 && 
					*(long*)(s.wSource + s.iScan + 5) == 23081141368455246 && 
					*(long*)(s.wSource + s.iScan + 9) == 23925712328261701 && 
					*(uint*)(s.wSource + s.iScan + 13) == 4390994 && 
					s.wSource[s.iScan + 15] == 69 &&
					s.guardCapacity(16) )
				{
					s.iScan += 16;

					bool b;
					value.m_TIMING_RESOURCE = TIMING_EXTENSION_RESOURCE.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(18);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</TIMING-RESOURCE>"
							*(long*)(s.wSource + s.iScan + 2) != 20548004017143892 || 
							*(long*)(s.wSource + s.iScan + 6) != 23081141368455246 || 
							*(long*)(s.wSource + s.iScan + 10) != 23925712328261701 || 
							*(uint*)(s.wSource + s.iScan + 14) != 4390994 || 
							s.wSource[s.iScan + 16] != 69 )
							 s.xmlError(Error.XsNoMatch, "TIMING-RESOURCE");

						s.iScan += 17;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "BEHAVIOR-REF");
				s.guardLimit(14);

				// Optional "BEHAVIOR-REF"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 66 && // "<BEHAVIOR-REF"
					*(long*)(s.wSource + s.iScan + 1) == 18296182728360002 && 
					*(long*)(s.wSource + s.iScan + 5) == 23081287397474390 && 
					*(long*)(s.wSource + s.iScan + 9) == 19703544727863341 &&
					s.guardCapacity(13) )
				{
					s.iScan += 13;

					bool b;
					value.m_BEHAVIOR_REF = SWC_TIMINGBEHAVIOR_REF.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(15);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</BEHAVIOR-REF>"
							*(long*)(s.wSource + s.iScan + 2) != 18296182728360002 || 
							*(long*)(s.wSource + s.iScan + 6) != 23081287397474390 || 
							*(long*)(s.wSource + s.iScan + 10) != 19703544727863341 )
							 s.xmlError(Error.XsNoMatch, "BEHAVIOR-REF");

						s.iScan += 14;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
                s.popTag();
				s.NextPass();
				s.pushTag( "COMPONENT-REF");
				s.guardLimit(15);

				// Optional "COMPONENT-REF"
				if(s.wSource[s.iScan] == 60 && s.wSource[s.iScan + 1] == 67 && // "<COMPONENT-REF"
					*(long*)(s.wSource + s.iScan + 1) == 22518328854511683 && 
					*(long*)(s.wSource + s.iScan + 5) == 21955344541286479 && 
					*(long*)(s.wSource + s.iScan + 9) == 19422125583302740 && 
					s.wSource[s.iScan + 13] == 70 &&
					s.guardCapacity(14) )
				{
					s.iScan += 14;

					bool b;
					value.m_COMPONENT_REF = SWC_TIMINGCOMPONENT_REF.fromXml(s, out b);

					if(b)
					{
						s.guardLimit(16);
						if(*(uint*)(s.wSource + s.iScan) != 3080252 || // "</COMPONENT-REF>"
							*(long*)(s.wSource + s.iScan + 2) != 22518328854511683 || 
							*(long*)(s.wSource + s.iScan + 6) != 21955344541286479 || 
							*(long*)(s.wSource + s.iScan + 10) != 19422125583302740 || 
							s.wSource[s.iScan + 14] != 70 )
                            s.xmlError(Error.XsNoMatch, "COMPONENT-REF");

						s.iScan += 15;
						if(s.wSource[s.iScan] == 62 ) // ">"
						{
							s.iScan++;
						}
						else
						{
							s.skipToEndTag();
						}
					}
				}
				// After the last child the tag is popped, and this element's own closing tag is
				// left unread for the caller.
				s.popTag();

				// Both branches end with NextPass, so the caller always gets the scanner after
				// that call. The caller then checks this element's closing tag when bScanEndTag is
				// true, as this method does for its children.
				s.NextPass();
			}
			else
			{
				s.NextPass();
			}
			// For a self-closing element whose end-tag skip returned false, the returned object
			// has only its attributes set.
			return value;
		}
		#endregion
	}
}
