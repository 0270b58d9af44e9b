/*
 * Converts one SDG-PRIMITIVE-ATTRIBUTE element between this object and XML text. ToXml calls
 * WriteElement, which writes the S, T and UUID attributes and then each non-null child element in
 * a fixed order. FromXml(string) opens an XmlStreamReader over the text and passes it to the
 * reader-based FromXml. That method scans the attributes, then tries each child tag once, in the
 * same order WriteElement uses. Parsing shares state through the reader: its character buffer, the
 * cursor s.iw, and the tag stack indexed by s.iTagi. Each child block pushes onto that stack and
 * pops it again.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>
	/// AUTO-GENERATED CLASS
	/// </summary>
	public partial class SDG_PRIMITIVE_ATTRIBUTE : ARIdentifiable {

		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child. WriteElement writes it right after SHORT-NAME, and
		/// FromXml reads it back at the same position.
		/// </summary>
		protected SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// The lower and upper multiplicity are kept as separate POSITIVE_INTEGER values. The
		/// infinite flag is a third field, so any of the three may be null.
		/// </summary>
		protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
		protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
		protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;
		protected NMTOKEN_STRING m_GID;
		protected LIMIT_VALUE m_MAX;
		protected POSITIVE_INTEGER m_MAX_LENGTH;
		protected LIMIT_VALUE m_MIN;
		protected POSITIVE_INTEGER m_MIN_LENGTH;
		/// <summary>
		/// Every field starts out null. WriteElement leaves out any null field, and FromXml leaves
		/// a field null when its element is absent.
		/// </summary>
		protected REGULAR_EXPRESSION m_PATTERN;

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return this.m_SHORT_NAME_FRAGMENTS;   }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public POSITIVE_INTEGER LOWER_MULTIPLICITY {
			get { return this.m_LOWER_MULTIPLICITY;   }
			set { this.m_LOWER_MULTIPLICITY = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public POSITIVE_INTEGER UPPER_MULTIPLICITY {
			get { return this.m_UPPER_MULTIPLICITY;   }
			set { this.m_UPPER_MULTIPLICITY = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public BOOLEAN UPPER_MULTIPLICITY_INFINITE {
			get { return this.m_UPPER_MULTIPLICITY_INFINITE;   }
			set { this.m_UPPER_MULTIPLICITY_INFINITE = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public NMTOKEN_STRING GID {
			get { return this.m_GID;   }
			set { this.m_GID = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public LIMIT_VALUE MAX {
			get { return this.m_MAX;   }
			set { this.m_MAX = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public POSITIVE_INTEGER MAX_LENGTH {
			get { return this.m_MAX_LENGTH;   }
			set { this.m_MAX_LENGTH = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public LIMIT_VALUE MIN {
			get { return this.m_MIN;   }
			set { this.m_MIN = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public POSITIVE_INTEGER MIN_LENGTH {
			get { return this.m_MIN_LENGTH;   }
			set { this.m_MIN_LENGTH = value; }
		}

		/// <summary>
		/// AUTO-GENERATED PROPERTY
		/// </summary>
		public REGULAR_EXPRESSION PATTERN {
			get { return this.m_PATTERN;   }
			set { this.m_PATTERN = value; }
		}

		/// <summary>
		/// AUTO-GENERATED METHOD
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			// Runs before any output is written. FromXml(string) makes the same call before it
			// reads.
			XmlCodec.SetCodec();
			WriteElement(sbXml, sTag, sType);
			// Ends the line after the element, so whatever the caller writes next starts on a
			// fresh line.
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// AUTO-GENERATED METHOD
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType) {
			// Estimates the size of the start tag only: fixed overheads, plus the tag, plus eight
			// units per character of each attribute value, so that escaped text fits. For example,
			// with sTag "SDG-PRIMITIVE-ATTRIBUTE" (23 chars), S and T null and a 36-char UUID:
			// 5+23+5+0+5+0+8+288+23+12 = 369.
			int cbXml= 5+ sTag.Length+ 5+ ((m_S == null) ? 0 : m_S.Length* 8)+ 5+ ((m_T == null) ? 0 : m_T.Length* 8)+ 8+ ((m_UUID == null) ? 0 : m_UUID.Length* 8)+ 23+ 12;
			// The reservation covers the start tag and its attributes. The child ToXml calls below
			// write their own output.
			sbXml.Reserve((uint) cbXml);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller expected a different type name.
			// A caller that passes "SDG-PRIMITIVE-ATTRIBUTE" as sType gets no type attribute.
			if (sType != "SDG-PRIMITIVE-ATTRIBUTE") sbXml.Write(@" xsi:type=""SDG-PRIMITIVE-ATTRIBUTE""");
			// Each attribute is written only when its value is non-null. The value goes through
			// WriteEscaped, and the closing quote is written separately.
			if (m_S != null) {
				sbXml.Write(@" S=""");   
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null) {
				sbXml.Write(@" T=""");   
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null) {
				sbXml.Write(@" UUID=""");   
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>', never '/>'. An object with no children
			// still produces a separate start tag and end tag.
			sbXml.Write('>', '\r', '\n');
			// Children must be written in this exact order. FromXml tries each tag only once, in
			// the same sequence, so reordering these calls would make output that reads back
			// incompletely.
			if (m_SHORT_NAME != null) {
				// FromXml throws when SHORT-NAME is missing, so an object written with a null
				// short name cannot be read back.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				// This ToXml call, like the one for ANNOTATIONS, takes only the tag name and no
				// type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_LOWER_MULTIPLICITY != null) {
				m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if (m_UPPER_MULTIPLICITY != null) {
				m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
			}
			if (m_UPPER_MULTIPLICITY_INFINITE != null) {
				m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
			}
			if (m_GID != null) {
				m_GID.ToXml(sbXml, "GID", "NMTOKEN-STRING");
			}
			if (m_MAX != null) {
				m_MAX.ToXml(sbXml, "MAX", "LIMIT-VALUE");
			}
			if (m_MAX_LENGTH != null) {
				m_MAX_LENGTH.ToXml(sbXml, "MAX-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_MIN != null) {
				m_MIN.ToXml(sbXml, "MIN", "LIMIT-VALUE");
			}
			if (m_MIN_LENGTH != null) {
				m_MIN_LENGTH.ToXml(sbXml, "MIN-LENGTH", "POSITIVE-INTEGER");
			}
			if (m_PATTERN != null) {
				m_PATTERN.ToXml(sbXml, "PATTERN", "REGULAR-EXPRESSION");
			}
			// Closes the element with the same tag the caller passed in, whatever that tag is.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// AUTO-GENERATED METHOD
		/// </summary>
		public static SDG_PRIMITIVE_ATTRIBUTE FromXml(string sXml) {
			// Runs before any parsing, matching the call in ToXml.
			XmlCodec.SetCodec();
			// The reader is built over the whole string with the expected root element name. The
			// using block disposes it once the object is returned or an exception escapes.
			using (XmlStreamReader s = new XmlStreamReader(sXml, "SDG-PRIMITIVE-ATTRIBUTE", false)) {
				bool bScanEndTag;
				// The end-tag flag is discarded here, because the string holds only this element
				// and nothing is read after it.
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// AUTO-GENERATED METHOD
		/// </summary>
		internal static unsafe SDG_PRIMITIVE_ATTRIBUTE FromXml(XmlStreamReader s, out bool bScanEndTag) {
			// Starts with every field null. Only the attributes and children actually found are
			// filled in.
			SDG_PRIMITIVE_ATTRIBUTE o = new SDG_PRIMITIVE_ATTRIBUTE();
			// One flag per known attribute. A second occurrence of the same attribute throws a
			// duplicate-attribute exception instead of overwriting the value.
			bool bS = false, bT = false, bUUID = false;
			for(;;) {
				// Each pass skips whitespace and then ensures five characters are buffered, enough
				// for the longest probe, "UUID=".
				s.ScanWhiteSpace();
				s.EnsureAdditionalBufferSpace(5);
				// tagInternal records which attribute name is being tested at this point in the
				// scan.
				s.tagInternal= "S";
				// "S="
				if (*((UInt32 *)(s.achBufferPtr+ s.iw))== 0x003D0053) {
					s.iw+= 2;
					// The cursor is moved past the name and '=' before the duplicate check, so the
					// exception is raised with the cursor after the name.
					if (bS) {
						throw new XmlScanException(Error.LOC_DuplicateAttribute, "S", s.StateVariables);
					}
					// ScanString reads the attribute value that follows the '='. The loop then
					// continues to look for further attributes.
					o.m_S= s.ScanString();
					bS= true;
					continue;
				}
				s.tagInternal= "T";
				// "T="
				if (*((UInt32 *)(s.achBufferPtr+ s.iw))== 0x003D0054) {
					s.iw+= 2;
					if (bT) {
						throw new XmlScanException(Error.LOC_DuplicateAttribute, "T", s.StateVariables);
					}
					o.m_T= s.ScanString();
					bT= true;
					continue;
				}
				s.tagInternal= "UUID";
				// "UUID="
				if ((s.achBufferPtr[s.iw]== 'U') && (*((UInt64 *)(s.achBufferPtr+ s.iw))== 0x0044004900550055) && (s.achBufferPtr[s.iw+ 4]== '=')) {
					s.iw+= 5;
					if (bUUID) {
						throw new XmlScanException(Error.LOC_DuplicateAttribute, "UUID", s.StateVariables);
					}
					o.m_UUID= s.ScanString();
					bUUID= true;
					continue;
				}
				// The loop stops only at '>' or '/>'. Any other text at this position is handed to
				// ScanIgnoreAttribute.
				if ((s.achBufferPtr[s.iw]== '>') ||
					 ((s.achBufferPtr[s.iw]== '/') && (s.achBufferPtr[s.iw+ 1]== '>'))) break;
				// Attributes other than S, T and UUID are skipped without being stored, and
				// scanning goes on.
				s.ScanIgnoreAttribute();
			}
			// Cleared once the attribute loop ends, so later errors no longer point at an
			// attribute name.
			s.tagInternal= null;
			// bScanEndTag tells the caller whether it must still consume this element's end tag.
			// It starts true for the '>' case.
			bScanEndTag= true;
			// A plain '>' means child content follows. The cursor moves past it.
			if (s.achBufferPtr[s.iw]== '>') {
				s.iw++;
			} else {
				// In the '/>' case, ScanSpecialTag decides whether any content or end tag is still
				// to be scanned. Its result controls the child parsing below.
				bScanEndTag= s.ScanSpecialTag();
			}
			// Children are tried once each, in a fixed order. An element that appears out of
			// sequence is not matched by its own block, and its field stays null.
			if (bScanEndTag) {
				s.ScanWhiteSpace();
				// Pushes the expected child tag name one level deeper on the reader's tag stack
				// before the probe. The matching decrement follows each block.
				s.iTagi++;
				s.tagStack[s.iTagi] = "SHORT-NAME";
				// Reserves one character more than "<SHORT-NAME" needs, because the following
				// character is examined after the tag name.
				s.EnsureAdditionalBufferSpace(12);
				// "<SHORT-NAME"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'S') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0052004F00480053) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0041004E002D0054) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 9))== 0x0045004D) && s.EnsureBufferedData(11)) {
					s.iw+= 11;
					bool bDummy;
					// bDummy reports whether the child left content and an end tag to consume.
					// When it is false, the child was self-contained and nothing more is read
					// here.
					o.m_SHORT_NAME= IDENTIFIER.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(13);
						// Checks that the next characters are the matching "</SHORT-NAME" closing
						// tag. Otherwise ReportUnexpectedEndTag is called with the expected name.
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0052004F00480053) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0041004E002D0054) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 10))!= 0x0045004D)) {
							s.ReportUnexpectedEndTag("SHORT-NAME");
						}
						// Moves past the twelve characters of "</SHORT-NAME". A directly following
						// '>' is consumed, and anything else is left to ScanAtEndOfTag.
						s.iw+= 12;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				} else {
					// SHORT-NAME is the only child whose absence throws. Every later child is
					// optional.
					throw new XmlScanException(Error.INS_MissingRequiredAttribute, "SHORT-NAME", s.StateVariables);
				}
				// Pops the tag stack, so s.iTagi returns to this element's level before the next
				// child is tried.
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "SHORT-NAME-FRAGMENTS";
				s.EnsureAdditionalBufferSpace(22);
				// "<SHORT-NAME-FRAGMENTS"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'S') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0052004F00480053) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0041004E002D0054) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 9))== 0x0046002D0045004D) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 13))== 0x004D004700410052) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 17))== 0x00530054004E0045) && s.EnsureBufferedData(21)) {
					s.iw+= 21;
					bool bDummy;
					// SHORT-NAME-FRAGMENTS has its own parser type. Its end-tag check compares the
					// full 21-character name.
					o.m_SHORT_NAME_FRAGMENTS= SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(23);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0052004F00480053) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0041004E002D0054) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 10))!= 0x0046002D0045004D) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 14))!= 0x004D004700410052) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 18))!= 0x00530054004E0045)) {
							s.ReportUnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.iw+= 22;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				// When an optional child is absent, no input is consumed. The push and pop still
				// happen, and scanning moves on to the next candidate tag.
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "LONG-NAME";
				s.EnsureAdditionalBufferSpace(11);
				// "<LONG-NAME"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'L') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0047004E004F004C) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x004D0041004E002D) && (s.achBufferPtr[s.iw+ 9]== 'E') && s.EnsureBufferedData(10)) {
					s.iw+= 10;
					bool bDummy;
					// LONG-NAME follows the same pattern: match the prefix, parse the child, then
					// check the end tag if bDummy says one is pending.
					o.m_LONG_NAME= MULTILANGUAGE_LONG_NAME.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(12);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0047004E004F004C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x004D0041004E002D) || (s.achBufferPtr[s.iw+ 10]!= 'E')) {
							s.ReportUnexpectedEndTag("LONG-NAME");
						}
						s.iw+= 11;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "DESC";
				s.EnsureAdditionalBufferSpace(6);
				// "<DESC"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'D') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0043005300450044) && s.EnsureBufferedData(5)) {
					s.iw+= 5;
					bool bDummy;
					// DESC is matched with one leading-character test plus a single 64-bit compare
					// of the next four characters.
					o.m_DESC= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(7);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0043005300450044)) {
							s.ReportUnexpectedEndTag("DESC");
						}
						s.iw+= 6;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "CATEGORY";
				s.EnsureAdditionalBufferSpace(10);
				// "<CATEGORY"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'C') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0045005400410043) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x00590052004F0047) && s.EnsureBufferedData(9)) {
					s.iw+= 9;
					bool bDummy;
					// CATEGORY is parsed into a CATEGORY_STRING, using the same probe, parse and
					// end-tag sequence.
					o.m_CATEGORY= CATEGORY_STRING.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(11);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0045005400410043) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x00590052004F0047)) {
							s.ReportUnexpectedEndTag("CATEGORY");
						}
						s.iw+= 10;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "ADMIN-DATA";
				s.EnsureAdditionalBufferSpace(12);
				// "<ADMIN-DATA"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'A') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0049004D00440041) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x00410044002D004E) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 9))== 0x00410054) && s.EnsureBufferedData(11)) {
					s.iw+= 11;
					bool bDummy;
					// The fully qualified name picks the ADMIN_DATA class rather than the
					// inherited field of that name.
					o.m_ADMIN_DATA= ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(13);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0049004D00440041) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x00410044002D004E) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 10))!= 0x00410054)) {
							s.ReportUnexpectedEndTag("ADMIN-DATA");
						}
						s.iw+= 12;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "INTRODUCTION";
				s.EnsureAdditionalBufferSpace(14);
				// "<INTRODUCTION"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'I') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x00520054004E0049) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x004300550044004F) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 9))== 0x004E004F00490054) && s.EnsureBufferedData(13)) {
					s.iw+= 13;
					bool bDummy;
					// INTRODUCTION is read as a DOCUMENTATION_BLOCK. The cursor advances 13
					// characters past "<INTRODUCTION" before the child parser runs.
					o.m_INTRODUCTION= DOCUMENTATION_BLOCK.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(15);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x00520054004E0049) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x004300550044004F) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 10))!= 0x004E004F00490054)) {
							s.ReportUnexpectedEndTag("INTRODUCTION");
						}
						s.iw+= 14;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "ANNOTATIONS";
				s.EnsureAdditionalBufferSpace(13);
				// "<ANNOTATIONS"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'A') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x004F004E004E0041) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0049005400410054) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 9))== 0x004E004F) && (s.achBufferPtr[s.iw+ 11]== 'S') && s.EnsureBufferedData(12)) {
					s.iw+= 12;
					bool bDummy;
					// The fully qualified name picks the ANNOTATIONS class. Its end tag is checked
					// with one more trailing character compare.
					o.m_ANNOTATIONS= ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(14);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x004F004E004E0041) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0049005400410054) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 10))!= 0x004E004F) || (s.achBufferPtr[s.iw+ 12]!= 'S')) {
							s.ReportUnexpectedEndTag("ANNOTATIONS");
						}
						s.iw+= 13;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "LOWER-MULTIPLICITY";
				s.EnsureAdditionalBufferSpace(20);
				// "<LOWER-MULTIPLICITY"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'L') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x00450057004F004C) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0055004D002D0052) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 9))== 0x005000490054004C) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 13))== 0x004900430049004C) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 17))== 0x00590054) && s.EnsureBufferedData(19)) {
					s.iw+= 19;
					bool bDummy;
					// POSITIVE_INTEGER.FromXml parses four different children: both
					// multiplicities, MAX-LENGTH and MIN-LENGTH. Only the tag names checked around
					// each call differ.
					o.m_LOWER_MULTIPLICITY= POSITIVE_INTEGER.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(21);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x00450057004F004C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0055004D002D0052) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 10))!= 0x005000490054004C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 14))!= 0x004900430049004C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 18))!= 0x00590054)) {
							s.ReportUnexpectedEndTag("LOWER-MULTIPLICITY");
						}
						s.iw+= 20;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "UPPER-MULTIPLICITY";
				s.EnsureAdditionalBufferSpace(20);
				// "<UPPER-MULTIPLICITY"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'U') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0045005000500055) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0055004D002D0052) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 9))== 0x005000490054004C) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 13))== 0x004900430049004C) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 17))== 0x00590054) && s.EnsureBufferedData(19)) {
					s.iw+= 19;
					bool bDummy;
					// UPPER-MULTIPLICITY is tried before UPPER-MULTIPLICITY-INFINITE, matching the
					// order WriteElement emits them.
					o.m_UPPER_MULTIPLICITY= POSITIVE_INTEGER.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(21);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0045005000500055) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0055004D002D0052) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 10))!= 0x005000490054004C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 14))!= 0x004900430049004C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 18))!= 0x00590054)) {
							s.ReportUnexpectedEndTag("UPPER-MULTIPLICITY");
						}
						s.iw+= 20;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "UPPER-MULTIPLICITY-INFINITE";
				s.EnsureAdditionalBufferSpace(29);
				// "<UPPER-MULTIPLICITY-INFINITE"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'U') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0045005000500055) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0055004D002D0052) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 9))== 0x005000490054004C) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 13))== 0x004900430049004C) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 17))== 0x0049002D00590054) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 21))== 0x004E00490046004E) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 25))== 0x00540049) && (s.achBufferPtr[s.iw+ 27]== 'E') && s.EnsureBufferedData(28)) {
					s.iw+= 28;
					bool bDummy;
					// The infinite flag is parsed as a BOOLEAN. Its closing-tag check spans the
					// full 29 characters, cursor advance included.
					o.m_UPPER_MULTIPLICITY_INFINITE= BOOLEAN.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(30);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0045005000500055) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0055004D002D0052) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 10))!= 0x005000490054004C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 14))!= 0x004900430049004C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 18))!= 0x0049002D00590054) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 22))!= 0x004E00490046004E) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 26))!= 0x00540049) || (s.achBufferPtr[s.iw+ 28]!= 'E')) {
							s.ReportUnexpectedEndTag("UPPER-MULTIPLICITY-INFINITE");
						}
						s.iw+= 29;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "GID";
				s.EnsureAdditionalBufferSpace(5);
				// "<GID"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'G') && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 1))== 0x00490047) && (s.achBufferPtr[s.iw+ 3]== 'D') && s.EnsureBufferedData(4)) {
					s.iw+= 4;
					bool bDummy;
					// GID is short enough that its probe needs only one 32-bit compare and
					// single-character tests.
					o.m_GID= NMTOKEN_STRING.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(6);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 2))!= 0x00490047) || (s.achBufferPtr[s.iw+ 4]!= 'D')) {
							s.ReportUnexpectedEndTag("GID");
						}
						s.iw+= 5;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "MAX";
				s.EnsureAdditionalBufferSpace(5);
				// "<MAX"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'M') && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 1))== 0x0041004D) && (s.achBufferPtr[s.iw+ 3]== 'X') && s.EnsureBufferedData(4)) {
					s.iw+= 4;
					bool bDummy;
					// MAX and MIN both parse through LIMIT_VALUE.FromXml and differ only in the
					// tag characters checked.
					o.m_MAX= LIMIT_VALUE.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(6);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0041004D) || (s.achBufferPtr[s.iw+ 4]!= 'X')) {
							s.ReportUnexpectedEndTag("MAX");
						}
						s.iw+= 5;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "MAX-LENGTH";
				s.EnsureAdditionalBufferSpace(12);
				// "<MAX-LENGTH"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'M') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x002D00580041004D) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0047004E0045004C) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 9))== 0x00480054) && s.EnsureBufferedData(11)) {
					s.iw+= 11;
					bool bDummy;
					// MAX-LENGTH is tried after MAX. Both tags share the leading '<' and 'M', and
					// each block's full compare tells them apart.
					o.m_MAX_LENGTH= POSITIVE_INTEGER.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(13);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x002D00580041004D) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0047004E0045004C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 10))!= 0x00480054)) {
							s.ReportUnexpectedEndTag("MAX-LENGTH");
						}
						s.iw+= 12;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "MIN";
				s.EnsureAdditionalBufferSpace(5);
				// "<MIN"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'M') && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 1))== 0x0049004D) && (s.achBufferPtr[s.iw+ 3]== 'N') && s.EnsureBufferedData(4)) {
					s.iw+= 4;
					bool bDummy;
					// MIN is parsed into a LIMIT_VALUE in the same way as MAX.
					o.m_MIN= LIMIT_VALUE.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(6);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0049004D) || (s.achBufferPtr[s.iw+ 4]!= 'N')) {
							s.ReportUnexpectedEndTag("MIN");
						}
						s.iw+= 5;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "MIN-LENGTH";
				s.EnsureAdditionalBufferSpace(12);
				// "<MIN-LENGTH"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'M') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x002D004E0049004D) && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 5))== 0x0047004E0045004C) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 9))== 0x00480054) && s.EnsureBufferedData(11)) {
					s.iw+= 11;
					bool bDummy;
					o.m_MIN_LENGTH= POSITIVE_INTEGER.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(13);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x002D004E0049004D) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 6))!= 0x0047004E0045004C) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 10))!= 0x00480054)) {
							s.ReportUnexpectedEndTag("MIN-LENGTH");
						}
						s.iw+= 12;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				s.ScanWhiteSpace();
				s.iTagi++;
				s.tagStack[s.iTagi] = "PATTERN";
				s.EnsureAdditionalBufferSpace(9);
				// "<PATTERN"
				if ((s.achBufferPtr[s.iw]== '<') && (s.achBufferPtr[s.iw+ 1]== 'P') && (*((UInt64 *)(s.achBufferPtr+ s.iw+ 1))== 0x0054005400410050) && (*((UInt32 *)(s.achBufferPtr+ s.iw+ 5))== 0x00520045) && (s.achBufferPtr[s.iw+ 7]== 'N') && s.EnsureBufferedData(8)) {
					s.iw+= 8;
					bool bDummy;
					// PATTERN is the last child tried. Anything after it is not examined by this
					// method.
					o.m_PATTERN= REGULAR_EXPRESSION.FromXml(s, out bDummy);
					if (bDummy) {
						s.EnsureAdditionalBufferSpace(10);
						if ((*((UInt32 *)(s.achBufferPtr+ s.iw))!= 0x002F003C) || (*((UInt64 *)(s.achBufferPtr+ s.iw+ 2))!= 0x0054005400410050) || (*((UInt32 *)(s.achBufferPtr+ s.iw+ 6))!= 0x00520045) || (s.achBufferPtr[s.iw+ 8]!= 'N')) {
							s.ReportUnexpectedEndTag("PATTERN");
						}
						s.iw+= 9;
						if (s.achBufferPtr[s.iw]== '>') {
							s.iw+= 1;
						} else {
							s.ScanAtEndOfTag();
						}
					}
				}
				s.iTagi--;
				// Skips trailing whitespace so the caller's end-tag check starts at the next
				// markup.
				s.ScanWhiteSpace();
			} else {
				// For an element with no content to scan, only the whitespace after it is skipped,
				// and every child field stays null.
				s.ScanWhiteSpace();
			}
			// The object is returned with this element's own end tag still unread when bScanEndTag
			// is true. The caller consumes it, as this method does for its children.
			return o;
		}
	}
}
