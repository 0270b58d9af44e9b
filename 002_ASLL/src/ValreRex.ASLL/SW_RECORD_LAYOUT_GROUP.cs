/*
 * Reads and writes one SW-RECORD-LAYOUT-GROUP XML element for the partial class below, mapping its
 * fixed sequence of optional children onto typed fields. ToXml writes the start tag, the optional
 * S and T attributes, each non-null child in a fixed order and then the repeating choice list.
 * FromXmlI reads back the same layout from an XmlStreamScanner by comparing UTF-16 characters
 * straight out of the scanner buffer, and it recurses for nested groups. Children must appear in
 * the order written by ToXmlI, because the parser tests each name once and never goes back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUP;
using ValreRex.Xml.Helper;

using System;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
	public partial class SW_RECORD_LAYOUT_GROUP : ARObjectBase
	{

		#region Protected Fields
		/// <summary>
		/// Each single-valued child field stays null when its element was absent in the parsed
		/// input, and ToXmlI writes nothing for a null field, so null means "omit" on both sides.
		/// </summary>
		protected IDENTIFIER m_SHORT_LABEL;
		protected ASAM_RECORD_LAYOUT_SEMANTICS m_CATEGORY;
		protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
		protected AXIS_INDEX_TYPE m_SW_RECORD_LAYOUT_GROUP_AXIS;
		protected NMTOKEN_STRING m_SW_RECORD_LAYOUT_GROUP_INDEX;
		protected SW_RECORD_LAYOUT_GROUPSW_GENERIC_AXIS_PARAM_TYPE_REF m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
		protected RECORD_LAYOUT_ITERATOR_POINT m_SW_RECORD_LAYOUT_GROUP_FROM;
		protected RECORD_LAYOUT_ITERATOR_POINT m_SW_RECORD_LAYOUT_GROUP_TO;
		protected INTEGER m_SW_RECORD_LAYOUT_GROUP_STEP;
		protected IDENTIFIER m_SW_RECORD_LAYOUT_COMPONENT;
		/// <summary>
		/// Holds the repeating choice children in document order:
		/// SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF, SW_RECORD_LAYOUT_V or nested
		/// SW_RECORD_LAYOUT_GROUP objects. FromXmlI leaves it null rather than empty when no choice
		/// element is found.
		/// </summary>
		protected System.Collections.Generic.List<object> m_Choice;
		#endregion

		#region Public Properties
		public IDENTIFIER SHORT_LABEL
		{
			get
			{
				return m_SHORT_LABEL;
			}
			set
			{
				m_SHORT_LABEL = value;
			}
		}

		public ASAM_RECORD_LAYOUT_SEMANTICS CATEGORY
		{
			get
			{
				return m_CATEGORY;
			}
			set
			{
				m_CATEGORY = value;
			}
		}

		public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC
		{
			get
			{
				return m_DESC;
			}
			set
			{
				m_DESC = value;
			}
		}

		public AXIS_INDEX_TYPE SW_RECORD_LAYOUT_GROUP_AXIS
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_AXIS;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_AXIS = value;
			}
		}

		public NMTOKEN_STRING SW_RECORD_LAYOUT_GROUP_INDEX
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_INDEX;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_INDEX = value;
			}
		}

		public SW_RECORD_LAYOUT_GROUPSW_GENERIC_AXIS_PARAM_TYPE_REF SW_GENERIC_AXIS_PARAM_TYPE_REF
		{
			get
			{
				return m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
			}
			set
			{
				m_SW_GENERIC_AXIS_PARAM_TYPE_REF = value;
			}
		}

		public RECORD_LAYOUT_ITERATOR_POINT SW_RECORD_LAYOUT_GROUP_FROM
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_FROM;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_FROM = value;
			}
		}

		public RECORD_LAYOUT_ITERATOR_POINT SW_RECORD_LAYOUT_GROUP_TO
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_TO;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_TO = value;
			}
		}

		public INTEGER SW_RECORD_LAYOUT_GROUP_STEP
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_STEP;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_STEP = value;
			}
		}

		public IDENTIFIER SW_RECORD_LAYOUT_COMPONENT
		{
			get
			{
				return m_SW_RECORD_LAYOUT_COMPONENT;
			}
			set
			{
				m_SW_RECORD_LAYOUT_COMPONENT = value;
			}
		}

		/// <summary>
		/// The setter stores the given list reference as is, with no copy and no check of element
		/// types; ToXmlI later writes only items of the three choice types and passes over anything
		/// else.
		/// </summary>
		public System.Collections.Generic.List<object> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Public entry for writing: it calls Guard.Check, writes the whole element through ToXmlI
		/// and then appends CR LF after the closing tag, so each top-level element ends on its own
		/// line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.Check();
			ToXmlI(sbXml, sTag, sType);
			sbXml.Char('\r', '\n');
		} // end ToXml

		/// <summary>
		/// Writes the element without the trailing line break. Nested children and choice items are
		/// written through their own ToXml, so each of them is followed by CR LF.
		/// </summary>
		internal void ToXmlI(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve before the start tag is written. Each attribute
			// value length is multiplied by 8, presumably as headroom for escaping. Example: tag
			// "SW-RECORD-LAYOUT-GROUP" (22 chars) with no S or T gives 5+22+5+0+5+0+22+12 = 71;
			// with a 3-character S value it becomes 95.
			int nLen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 22 + 12;
			sbXml.Reserve((uint)nLen);
			sbXml.Char('<');
			sbXml.String( sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's type. The recursive choice call below passes
			// "SW-RECORD-LAYOUT-GROUP", so nested groups never get it.
			if( sType != "SW-RECORD-LAYOUT-GROUP")
				sbXml.String( " xsi:type=\"SW-RECORD-LAYOUT-GROUP\"");
			// The S and T attributes are emitted only when their fields are non-null, and their
			// values go through Value rather than String.
			if (m_S != null)
			{
				sbXml.String( " S=\"");
				sbXml.Value( m_S);
				sbXml.Char('"');
			}
			if (m_T != null)
			{
				sbXml.String( " T=\"");
				sbXml.Value( m_T);
				sbXml.Char('"');
			}
			sbXml.Char('>', '\r', '\n');
			// This sequence must match the order in which FromXmlI tests the children. If two were
			// swapped here, the parser would skip over the earlier-tested element and leave it
			// unread.
			if( m_SHORT_LABEL != null )
				m_SHORT_LABEL.ToXml( sbXml, "SHORT-LABEL", "IDENTIFIER");
			if( m_CATEGORY != null )
				m_CATEGORY.ToXml( sbXml, "CATEGORY", "ASAM-RECORD-LAYOUT-SEMANTICS");
			if( m_DESC != null )
				m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if( m_SW_RECORD_LAYOUT_GROUP_AXIS != null )
				m_SW_RECORD_LAYOUT_GROUP_AXIS.ToXml( sbXml, "SW-RECORD-LAYOUT-GROUP-AXIS", "AXIS-INDEX-TYPE");
			if( m_SW_RECORD_LAYOUT_GROUP_INDEX != null )
				m_SW_RECORD_LAYOUT_GROUP_INDEX.ToXml( sbXml, "SW-RECORD-LAYOUT-GROUP-INDEX", "NMTOKEN-STRING");
			if( m_SW_GENERIC_AXIS_PARAM_TYPE_REF != null )
				m_SW_GENERIC_AXIS_PARAM_TYPE_REF.ToXml( sbXml, "SW-GENERIC-AXIS-PARAM-TYPE-REF", "SW-RECORD-LAYOUT-GROUPSW-GENERIC-AXIS-PARAM-TYPE-REF");
			if( m_SW_RECORD_LAYOUT_GROUP_FROM != null )
				m_SW_RECORD_LAYOUT_GROUP_FROM.ToXml( sbXml, "SW-RECORD-LAYOUT-GROUP-FROM", "RECORD-LAYOUT-ITERATOR-POINT");
			if( m_SW_RECORD_LAYOUT_GROUP_TO != null )
				m_SW_RECORD_LAYOUT_GROUP_TO.ToXml( sbXml, "SW-RECORD-LAYOUT-GROUP-TO", "RECORD-LAYOUT-ITERATOR-POINT");
			if( m_SW_RECORD_LAYOUT_GROUP_STEP != null )
				m_SW_RECORD_LAYOUT_GROUP_STEP.ToXml( sbXml, "SW-RECORD-LAYOUT-GROUP-STEP", "INTEGER");
			if( m_SW_RECORD_LAYOUT_COMPONENT != null )
				m_SW_RECORD_LAYOUT_COMPONENT.ToXml( sbXml, "SW-RECORD-LAYOUT-COMPONENT", "IDENTIFIER");
			// Choice items are written after every single-valued child and in list order, which is
			// the order FromXmlI reads them back.
			if( m_Choice != null )
			{
				foreach (System.Object omChoice in m_Choice)
				{
					// All three casts run for each item. An item matches at most one type, so it
					// is written once; an item of any other type produces no output.
					var ac = omChoice as SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF; 
					if( ac != null )
						ac.ToXml(sbXml, "SW-RECORD-LAYOUT-REF", "SW-RECORD-LAYOUT-GROUPSW-RECORD-LAYOUT-REF");
					var @as = omChoice as SW_RECORD_LAYOUT_V; 
					if( @as != null )
						@as.ToXml(sbXml, "SW-RECORD-LAYOUT-V", "SW-RECORD-LAYOUT-V");
					var by = omChoice as SW_RECORD_LAYOUT_GROUP; 
					if( by != null )
						by.ToXml(sbXml, "SW-RECORD-LAYOUT-GROUP", "SW-RECORD-LAYOUT-GROUP");
				} // end foreach
			} // end if
			// Close(sTag) ends the element with the caller's tag name, so it must be the same
			// string that was written after '<' above.
			sbXml.Close(sTag);
		} // end ToXmlI

		/// <summary>
		/// Convenience parser for a complete XML string. The scanner is created for the expected
		/// root name and disposed by the using block. The end-tag flag returned by FromXmlI is not
		/// used here.
		/// </summary>
		public static SW_RECORD_LAYOUT_GROUP FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner s = new XmlScanner(sXml, "SW-RECORD-LAYOUT-GROUP", false))
			{
				bool bScanEndTag;
				return FromXmlI(s, out bScanEndTag);
			}
		} // end FromXml

		/// <summary>
		/// Parses one element whose start-tag name has already been consumed by the caller. The
		/// scanner must be positioned just after that name. The method reads the attributes, closes
		/// the start tag and then tries each child once in a fixed order, followed by a loop for
		/// the choice children. On return, bScanEndTag tells the caller whether it still has to
		/// match this element's end tag. The caller does this in the same way as the child blocks
		/// below.
		/// </summary>
		internal static unsafe SW_RECORD_LAYOUT_GROUP FromXmlI(XmlScanner s, out bool bScanEndTag)
		{
			SW_RECORD_LAYOUT_GROUP o = new SW_RECORD_LAYOUT_GROUP();
			// These flags turn a repeated S or T attribute into a duplicate-attribute error
			// instead of letting the later value overwrite the earlier one.
			bool bSFound = false;
			bool bTFound = false;
	
			// scan attributes

			while (true)
			{
				// Attribute loop: each pass skips whitespace and then classifies the next
				// attribute by its first two characters. It exits only when it reaches '>' or
				// "/>".
				s.SkipWhitespace();
				
				// Two characters must be buffered, because the uint read below looks at the
				// current character and the one after it together.
				s.EnsureChars(2);
				s.CurrentAttribute = "S";
				// The buffer holds UTF-16 characters, so the byte offset is Position*2. One 32-bit
				// read compares the attribute name and the '=' that must follow it immediately. An
				// S attribute with whitespace before '=' does not match here and ends up in
				// SkipAttribute.
				if(*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x003D0053) // 'S','='
				{
					s.Position+=2;
			
					// Position has already moved past the name and '=' when this duplicate check
					// throws, so the error location points at the value.
					if(bSFound)
						throw new XmlScanException(Error.Wellformedness_DuplicateSpecifiedAttribute, "S", s.Location);

					// ReadAttributeValue consumes the quoted value that starts right after '='.
					o.m_S = s.ReadAttributeValue();

					bSFound = true;
				}
				else    // attribute 'T'
				{
					s.CurrentAttribute = "T";
					if(*(uint*)((byte*)s.Buffer + s.Position * 2) == 0x003D0054) // 'T','='
					{
						s.Position+=2;

						if(bTFound)
							throw new XmlScanException(Error.Wellformedness_DuplicateSpecifiedAttribute, "T", s.Location);

						o.m_T = s.ReadAttributeValue();

						bTFound = true;
					}
					else
					{
						// The start tag ends here, either with '>' or with "/>". The second
						// character of "/>" is read at Position+1, which EnsureChars(2) above has
						// made available.
						if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>' ||
							(*(ushort*)((byte*)s.Buffer + s.Position * 2) == '/' && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == '>'))
							break;

						// Any other attribute, xsi:type included, is passed over without being
						// stored.
						s.SkipAttribute();
					}
				} // end if

			} // end while...

			// CurrentAttribute is cleared once attribute parsing is done, so no attribute name
			// stays attached to the scanner state after the start tag.
			s.CurrentAttribute = null;
			// A plain '>' means the element has content and an end tag to scan. For the other
			// form, ScanStartTagEnd's result decides, and when it is false the element has no
			// children and the caller must not look for an end tag.
			bScanEndTag = true;
		
			// close start tag
			if(*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
				s.Position += 1;
			else
				bScanEndTag = s.ScanStartTagEnd();


			// All child parsing below runs only when the element has content. Otherwise only
			// trailing whitespace is skipped and an object with all children null is returned.
			if (bScanEndTag)
			{
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				// Depth goes up and the expected child name is pushed onto ElementStack while that
				// child is tried. Depth goes back down afterwards whether or not the child
				// matched, so the stack depth always matches the current nesting level.
				s.ElementStack[s.Depth] = "SHORT-LABEL";
		
				// "<SHORT-LABEL" is 12 characters. One more is needed for the character that
				// IsNameEnd(12) inspects, hence 13.
				s.EnsureChars(13);
				// The single-character test at Position+2, the second letter of the name, is a
				// cheap early rejection. The 64-bit reads then compare four characters at a time
				// and the uint and ushort reads compare the remainder, as the trailing comments
				// show. IsNameEnd keeps a longer name that shares this prefix from matching.
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'H' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052004F00480053L) == 0 &&	// SHOR
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0041004C002D0054L) == 0 &&	// T-LA
					(*(uint*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x00450042u) == 0 &&	// BE
					(*(ushort*)((byte*)s.Buffer + (s.Position + 11) * 2) - 'L') == 0 &&	// L
					s.IsNameEnd(12))
				{
					// This moves past '<' and the name only. The child's own FromXmlI continues
					// from here with its attributes.
					s.Position += 12;

					bool bShortLabelEndTag;
					// The child parser reports through its out flag whether an end tag follows.
					// That flag decides whether the end-tag match below runs at all.
					o.m_SHORT_LABEL = IDENTIFIER.FromXmlI(s, out bShortLabelEndTag);
					if(bShortLabelEndTag)
					{
						// "</SHORT-LABEL" is 13 characters. The extra character is the one tested
						// for '>' after Position += 13.
						s.EnsureChars(14);
						// Any difference from the expected closing name goes to EndTagMismatch.
						// The same subtraction-equals-zero style as the start-tag test is used,
						// here negated.
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052004F00480053L) != 0 ||	// SHOR
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0041004C002D0054L) != 0 ||	// T-LA
							(*(uint*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x00450042u) != 0 ||	// BE
							(*(ushort*)((byte*)s.Buffer + (s.Position + 12) * 2) - 'L') != 0)	// L
						{
							s.EndTagMismatch("SHORT-LABEL");
						}

						// This moves past "</" and the name. The end tag is then finished either
						// by a directly following '>' or by ScanEndTagClose for any other form.
						s.Position += 13;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				// The child is optional: when the start-tag test fails, nothing is consumed, the
				// field stays null and parsing goes on with the next expected child.
				s.Depth -= 1;
		
				// The same test-parse-close pattern repeats for each remaining child. Only the
				// name, its length-derived offsets and the field that gets the result change.
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "CATEGORY";
		
				// "<CATEGORY" is 9 characters plus the IsNameEnd character, so 10; the end tag
				// "</CATEGORY" needs 10 plus 1, so 11.
				s.EnsureChars(10);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'A' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0045005400410043L) == 0 &&	// CATE
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x00590052004F0047L) == 0 &&	// GORY
					s.IsNameEnd(9))
				{
					s.Position += 9;

					bool bCategoryEndTag;
					o.m_CATEGORY = ASAM_RECORD_LAYOUT_SEMANTICS.FromXmlI(s, out bCategoryEndTag);
					if(bCategoryEndTag)
					{
						s.EnsureChars(11);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0045005400410043L) != 0 ||	// CATE
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x00590052004F0047L) != 0)	// GORY
						{
							s.EndTagMismatch("CATEGORY");
						}

						s.Position += 10;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "DESC";
		
				// "<DESC" is 5 characters and needs 6 buffered; the end tag "</DESC" needs 7.
				s.EnsureChars(6);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'E' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0043005300450044L) == 0 &&	// DESC
					s.IsNameEnd(5))
				{
					s.Position += 5;

					bool bDescEndTag;
					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlI(s, out bDescEndTag);
					if(bDescEndTag)
					{
						s.EnsureChars(7);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0043005300450044L) != 0)	// DESC
						{
							s.EndTagMismatch("DESC");
						}

						s.Position += 6;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-GROUP-AXIS";
		
				// "<SW-RECORD-LAYOUT-GROUP-AXIS" is 28 characters, so 29 are buffered. Because it
				// shares its first 24 characters with the INDEX, FROM, TO and STEP siblings, the
				// difference lies only in the later reads.
				s.EnsureChars(29);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004F00520047002DL) == 0 &&	// -GRO
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0041002D00500055L) == 0 &&	// UP-A
					(*(uint*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x00490058u) == 0 &&	// XI
					(*(ushort*)((byte*)s.Buffer + (s.Position + 27) * 2) - 'S') == 0 &&	// S
					s.IsNameEnd(28))
				{
					s.Position += 28;

					bool bAxisEndTag;
					o.m_SW_RECORD_LAYOUT_GROUP_AXIS = AXIS_INDEX_TYPE.FromXmlI(s, out bAxisEndTag);
					if(bAxisEndTag)
					{
						s.EnsureChars(30);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004F00520047002DL) != 0 ||	// -GRO
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0041002D00500055L) != 0 ||	// UP-A
							(*(uint*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x00490058u) != 0 ||	// XI
							(*(ushort*)((byte*)s.Buffer + (s.Position + 28) * 2) - 'S') != 0)	// S
						{
							s.EndTagMismatch("SW-RECORD-LAYOUT-GROUP-AXIS");
						}

						s.Position += 29;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-GROUP-INDEX";
		
				// This name is one character longer than the AXIS one, so every offset and count
				// here is one higher: 29 to skip, 30 buffered and 31 for the end tag.
				s.EnsureChars(30);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004F00520047002DL) == 0 &&	// -GRO
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0049002D00500055L) == 0 &&	// UP-I
					(*(long*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x005800450044004EL) == 0 &&	// NDEX
					s.IsNameEnd(29))
				{
					s.Position += 29;

					bool bIndexEndTag;
					o.m_SW_RECORD_LAYOUT_GROUP_INDEX = NMTOKEN_STRING.FromXmlI(s, out bIndexEndTag);
					if(bIndexEndTag)
					{
						s.EnsureChars(31);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004F00520047002DL) != 0 ||	// -GRO
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0049002D00500055L) != 0 ||	// UP-I
							(*(long*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x005800450044004EL) != 0)	// NDEX
						{
							s.EndTagMismatch("SW-RECORD-LAYOUT-GROUP-INDEX");
						}

						s.Position += 30;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-GENERIC-AXIS-PARAM-TYPE-REF";
		
				// "<SW-GENERIC-AXIS-PARAM-TYPE-REF" is 31 characters. The last two characters are
				// compared with one uint read, and then IsNameEnd(31) is checked.
				s.EnsureChars(32);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0047002D00570053L) == 0 &&	// SW-G
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x00520045004E0045L) == 0 &&	// ENER
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041002D00430049L) == 0 &&	// IC-A
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x002D005300490058L) == 0 &&	// XIS-
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x0041005200410050L) == 0 &&	// PARA
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x00590054002D004DL) == 0 &&	// M-TY
					(*(long*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x0052002D00450050L) == 0 &&	// PE-R
					(*(uint*)((byte*)s.Buffer + (s.Position + 29) * 2) - 0x00460045u) == 0 &&	// EF
					s.IsNameEnd(31))
				{
					s.Position += 31;

					bool bParamTypeRefEndTag;
					o.m_SW_GENERIC_AXIS_PARAM_TYPE_REF = SW_RECORD_LAYOUT_GROUPSW_GENERIC_AXIS_PARAM_TYPE_REF.FromXmlI(s, out bParamTypeRefEndTag);
					if(bParamTypeRefEndTag)
					{
						s.EnsureChars(33);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0047002D00570053L) != 0 ||	// SW-G
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x00520045004E0045L) != 0 ||	// ENER
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041002D00430049L) != 0 ||	// IC-A
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x002D005300490058L) != 0 ||	// XIS-
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x0041005200410050L) != 0 ||	// PARA
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x00590054002D004DL) != 0 ||	// M-TY
							(*(long*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x0052002D00450050L) != 0 ||	// PE-R
							(*(uint*)((byte*)s.Buffer + (s.Position + 30) * 2) - 0x00460045u) != 0)	// EF
						{
							s.EndTagMismatch("SW-GENERIC-AXIS-PARAM-TYPE-REF");
						}

						s.Position += 32;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-GROUP-FROM";
		
				s.EnsureChars(29);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004F00520047002DL) == 0 &&	// -GRO
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0046002D00500055L) == 0 &&	// UP-F
					(*(uint*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x004F0052u) == 0 &&	// RO
					(*(ushort*)((byte*)s.Buffer + (s.Position + 27) * 2) - 'M') == 0 &&	// M
					s.IsNameEnd(28))
				{
					s.Position += 28;

					bool bFromEndTag;
					o.m_SW_RECORD_LAYOUT_GROUP_FROM = RECORD_LAYOUT_ITERATOR_POINT.FromXmlI(s, out bFromEndTag);
					if(bFromEndTag)
					{
						s.EnsureChars(30);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004F00520047002DL) != 0 ||	// -GRO
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0046002D00500055L) != 0 ||	// UP-F
							(*(uint*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x004F0052u) != 0 ||	// RO
							(*(ushort*)((byte*)s.Buffer + (s.Position + 28) * 2) - 'M') != 0)	// M
						{
							s.EndTagMismatch("SW-RECORD-LAYOUT-GROUP-FROM");
						}

						s.Position += 29;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-GROUP-TO";
		
				// "<SW-RECORD-LAYOUT-GROUP-TO" is 26 characters, the shortest of the prefixed
				// siblings, hence 27 buffered here and 28 for the end tag.
				s.EnsureChars(27);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004F00520047002DL) == 0 &&	// -GRO
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0054002D00500055L) == 0 &&	// UP-T
					(*(ushort*)((byte*)s.Buffer + (s.Position + 25) * 2) - 'O') == 0 &&	// O
					s.IsNameEnd(26))
				{
					s.Position += 26;

					bool bToEndTag;
					o.m_SW_RECORD_LAYOUT_GROUP_TO = RECORD_LAYOUT_ITERATOR_POINT.FromXmlI(s, out bToEndTag);
					if(bToEndTag)
					{
						s.EnsureChars(28);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004F00520047002DL) != 0 ||	// -GRO
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0054002D00500055L) != 0 ||	// UP-T
							(*(ushort*)((byte*)s.Buffer + (s.Position + 26) * 2) - 'O') != 0)	// O
						{
							s.EndTagMismatch("SW-RECORD-LAYOUT-GROUP-TO");
						}

						s.Position += 27;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-GROUP-STEP";
		
				s.EnsureChars(29);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004F00520047002DL) == 0 &&	// -GRO
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0053002D00500055L) == 0 &&	// UP-S
					(*(uint*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x00450054u) == 0 &&	// TE
					(*(ushort*)((byte*)s.Buffer + (s.Position + 27) * 2) - 'P') == 0 &&	// P
					s.IsNameEnd(28))
				{
					s.Position += 28;

					bool bStepEndTag;
					o.m_SW_RECORD_LAYOUT_GROUP_STEP = INTEGER.FromXmlI(s, out bStepEndTag);
					if(bStepEndTag)
					{
						s.EnsureChars(30);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004F00520047002DL) != 0 ||	// -GRO
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0053002D00500055L) != 0 ||	// UP-S
							(*(uint*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x00450054u) != 0 ||	// TE
							(*(ushort*)((byte*)s.Buffer + (s.Position + 28) * 2) - 'P') != 0)	// P
						{
							s.EndTagMismatch("SW-RECORD-LAYOUT-GROUP-STEP");
						}

						s.Position += 29;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				s.SkipWhitespace();
		
				// process all sub-elements
		
				s.Depth += 1;
				s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-COMPONENT";
		
				// The name diverges from the GROUP siblings at the 64-bit read at offset 17, where
				// "-COM" is compared instead of "-GRO".
				s.EnsureChars(28);
				if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
					(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
					(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
					(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
					(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
					(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004D004F0043002DL) == 0 &&	// -COM
					(*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x0045004E004F0050L) == 0 &&	// PONE
					(*(uint*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x0054004Eu) == 0 &&	// NT
					s.IsNameEnd(27))
				{
					s.Position += 27;

					bool bComponentEndTag;
					o.m_SW_RECORD_LAYOUT_COMPONENT = IDENTIFIER.FromXmlI(s, out bComponentEndTag);
					if(bComponentEndTag)
					{
						s.EnsureChars(29);
						if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
							(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004D004F0043002DL) != 0 ||	// -COM
							(*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x0045004E004F0050L) != 0 ||	// PONE
							(*(uint*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x0054004Eu) != 0)	// NT
						{
							s.EndTagMismatch("SW-RECORD-LAYOUT-COMPONENT");
						}

						s.Position += 28;

						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
							s.Position++;
						else
							s.ScanEndTagClose();
			
					} // end if
				} // end if
				s.Depth -= 1;
		
				// Choice loop: each pass reads at most one of the three choice elements and
				// appends it. The loop ends at the first position where none of them starts, which
				// in valid content is this element's own end tag.
				while (true)
				{
					s.SkipWhitespace();
		
					// oChoice is reset on every pass. Each later alternative is tried only while
					// it is still null, so the first matching alternative wins.
					System.Object oChoice = null;
		
					// process all sub-elements
		
					s.Depth += 1;
					s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-REF";
		
					// "<SW-RECORD-LAYOUT-REF" is 21 characters and needs 22 buffered. The REF, V
					// and GROUP names share the "SW-RECORD-LAYOUT" prefix, and the read at offset
					// 17 separates them.
					s.EnsureChars(22);
					if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
						(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
						(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
						(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
						(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
						(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004600450052002DL) == 0 &&	// -REF
						s.IsNameEnd(21))
					{
						s.Position += 21;

						if (oChoice != null)
							throw new XmlScanException(Error.Wellformedness_MoreThanOneArbitraryElement, "SW-RECORD-LAYOUT-REF", s.Location);
	
						bool bRefEndTag;
						oChoice = SW_RECORD_LAYOUT_GROUPSW_RECORD_LAYOUT_REF.FromXmlI(s, out bRefEndTag);
						if(bRefEndTag)
						{
							s.EnsureChars(23);
							if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
								(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
								(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
								(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
								(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
								(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004600450052002DL) != 0)	// -REF
							{
								s.EndTagMismatch("SW-RECORD-LAYOUT-REF");
							}

							s.Position += 22;

							if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
								s.Position++;
							else
								s.ScanEndTagClose();
				
						} // end if
					} // end if
					s.Depth -= 1;
		
					// This is reached only when REF did not match, so at most one choice element
					// is consumed per pass.
					if (oChoice == null)
					{
						s.Depth += 1;
						s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-V";
		
						s.EnsureChars(20);
						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
							(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
							(*(uint*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x0056002Du) == 0 &&	// -V
							s.IsNameEnd(19))
						{
							s.Position += 19;

							if (oChoice != null)
								throw new XmlScanException(Error.Wellformedness_MoreThanOneArbitraryElement, "SW-RECORD-LAYOUT-V", s.Location);
	
							bool bValueEndTag;
							oChoice = SW_RECORD_LAYOUT_V.FromXmlI(s, out bValueEndTag);
							if(bValueEndTag)
							{
								s.EnsureChars(21);
								if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
									(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
									(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
									(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
									(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
									(*(uint*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x0056002Du) != 0)	// -V
								{
									s.EndTagMismatch("SW-RECORD-LAYOUT-V");
								}

								s.Position += 20;

								if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
									s.Position++;
								else
									s.ScanEndTagClose();
					
							} // end if
						} // end if
						s.Depth -= 1;
					} // end if
		
					// Without the IsNameEnd test, the prefix checks alone would also accept a tag
					// such as "<SW-RECORD-LAYOUT-GROUP-AXIS", since its first 23 characters are
					// identical.
					if (oChoice == null)
					{
						s.Depth += 1;
						s.ElementStack[s.Depth] = "SW-RECORD-LAYOUT-GROUP";
		
						s.EnsureChars(24);
						if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '<' && *(ushort*)((byte*)s.Buffer + (s.Position + 2) * 2) == 'W' &&
							(*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052002D00570053L) == 0 &&	// SW-R
							(*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0052004F00430045L) == 0 &&	// ECOR
							(*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x0041004C002D0044L) == 0 &&	// D-LA
							(*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00540055004F0059L) == 0 &&	// YOUT
							(*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x004F00520047002DL) == 0 &&	// -GRO
							(*(uint*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x00500055u) == 0 &&	// UP
							s.IsNameEnd(23))
						{
							s.Position += 23;

							if (oChoice != null)
								throw new XmlScanException(Error.Wellformedness_MoreThanOneArbitraryElement, "SW-RECORD-LAYOUT-GROUP", s.Location);
	
							bool bGroupEndTag;
							// Recursive call for a nested group. It uses the same scanner and
							// Depth/ElementStack, so nesting depth in the document becomes
							// recursion depth here.
							oChoice = FromXmlI(s, out bGroupEndTag);
							if(bGroupEndTag)
							{
								s.EnsureChars(25);
								if ((*(uint*)((byte*)s.Buffer + s.Position * 2) - 0x002F003Cu) != 0 ||	// </
									(*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052002D00570053L) != 0 ||	// SW-R
									(*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0052004F00430045L) != 0 ||	// ECOR
									(*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x0041004C002D0044L) != 0 ||	// D-LA
									(*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00540055004F0059L) != 0 ||	// YOUT
									(*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x004F00520047002DL) != 0 ||	// -GRO
									(*(uint*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x00500055u) != 0)	// UP
								{
									s.EndTagMismatch("SW-RECORD-LAYOUT-GROUP");
								}

								s.Position += 24;

								if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == '>')
									s.Position++;
								else
									s.ScanEndTagClose();
					
							} // end if
						} // end if
						s.Depth -= 1;
					} // end if
					// No alternative matched at the current position, so the choice sequence is
					// over and the position is left for the caller's end-tag check.
					if (oChoice == null)
						break;
		
					// The list is created only for the first choice item, which keeps Choice null
					// when there are none.
					if (o.m_Choice == null)
						o.m_Choice = new System.Collections.Generic.List<object>();
		
					o.m_Choice.Add(oChoice);
				} // end while...
				
				// TrimExcess drops the spare capacity left over from growing the list one Add at a
				// time.
				if (o.m_Choice != null)
					o.m_Choice.TrimExcess();
		
				// This skips whitespace before the closing tag, so that the caller's end-tag
				// comparison starts right at "</".
				s.SkipWhitespace();
		
			} // end if
			else
				s.SkipWhitespace();
		
			// The returned object owns all the child objects that were parsed. Fields whose
			// elements did not appear remain null.
			return o;
		} // end FromXmlI 
		#endregion
	} // end class
} // end namespace
