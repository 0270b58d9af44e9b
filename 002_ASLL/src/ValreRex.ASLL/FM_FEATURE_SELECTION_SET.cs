/*
 * Reads and writes one FM-FEATURE-SELECTION-SET element, both as this object and as XML text.
 * ToXml and ToXmlCore write a start tag with optional xsi:type, S, T and UUID attributes. The
 * children follow, base-class children first and then this class's own, in one fixed order, and an
 * end tag closes the element. FromXml wraps a string in a scanner and hands it to
 * ScanFMFEATURESELECTIONSET. That method reads the attributes in any order, then the children in
 * the same fixed order the writer uses, matching tag names by reading several UTF-16 characters at
 * once through pointers. The S, T, UUID, SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA,
 * INTRODUCTION and ANNOTATIONS fields are inherited from ARIdentifiable, and both directions use
 * them alongside the four fields declared here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTION_SET;
using ValreRex.ASLL.Helper;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class ASLL.FM_FEATURE_SELECTION_SET
	/// </summary>
	public class FM_FEATURE_SELECTION_SET:ARIdentifiable
	{
		/// <summary>
		/// Holds the SHORT-NAME-FRAGMENTS child. When it is null, ToXmlCore writes no element for
		/// it, and the scanner leaves it null when the element is absent.
		/// </summary>
		protected FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Holds the VARIATION-POINT child. The writer passes "VARIATION-POINT" as both tag and
		/// type, and a null value means the element is skipped.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Holds the FEATURE-MODEL-REFS child. Like the other collection children it is written
		/// with a tag only and no type argument.
		/// </summary>
		protected FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS m_FEATURE_MODEL_REFS;

		/// <summary>
		/// Holds the INCLUDE-REFS child. It is optional in both directions.
		/// </summary>
		protected FM_FEATURE_SELECTION_SETINCLUDE_REFS m_INCLUDE_REFS;

		/// <summary>
		/// Holds the SELECTIONS child, the last element this class reads or writes. It is optional
		/// in both directions.
		/// </summary>
		protected FM_FEATURE_SELECTION_SETSELECTIONS m_SELECTIONS;

		/// <summary>
		/// Sets or gets the value of SHORT-NAME-FRAGMENTS
		/// </summary>
		public FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		/// <summary>
		/// Sets or gets the value of VARIATION-POINT
		/// </summary>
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

		/// <summary>
		/// Sets or gets the value of FEATURE-MODEL-REFS
		/// </summary>
		public FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS FEATURE_MODEL_REFS
		{
			get
			{
				return m_FEATURE_MODEL_REFS;
			}
			set
			{
				m_FEATURE_MODEL_REFS = value;
			}
		}

		/// <summary>
		/// Sets or gets the value of INCLUDE-REFS
		/// </summary>
		public FM_FEATURE_SELECTION_SETINCLUDE_REFS INCLUDE_REFS
		{
			get
			{
				return m_INCLUDE_REFS;
			}
			set
			{
				m_INCLUDE_REFS = value;
			}
		}

		/// <summary>
		/// Sets or gets the value of SELECTIONS
		/// </summary>
		public FM_FEATURE_SELECTION_SETSELECTIONS SELECTIONS
		{
			get
			{
				return m_SELECTIONS;
			}
			set
			{
				m_SELECTIONS = value;
			}
		}

		/// <summary>
		/// Write an object to its xml representation.
		/// </summary>
		/// <param name="sbXml">target stream</param>
		/// <param name="sTag">InstanceTag of the object</param>
		/// <param name="sType">type attribute or null</param>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// FromXml makes the same call before scanning, so writing and reading both start by
			// validating the shared XmlTables.
			XmlTables.EnsureTableIsValid();
			ToXmlCore(sbXml,sTag,sType);
			// Only this public entry appends CRLF after the end tag. ToXmlCore stops at the end
			// tag, so a caller using ToXmlCore directly controls what follows.
			sbXml.Append('\r', '\n');
		}
	
		/// <summary>
		/// Write an object to its xml representation.
		/// </summary>
		/// <param name="sbXml">target stream</param>
		/// <param name="sTag">InstanceTag of the object</param>
		/// <param name="sType">type attribute or null</param>
		internal void ToXmlCore(XmlStreamWriter sbXml,string sTag,string sType)
		{
			// This is a size hint for Reserve, not an exact length. Each attribute value is
			// counted at eight characters per source character to leave room for escaping, and
			// child elements are not counted. For example, tag "FM-FEATURE-SELECTION-SET" (24
			// chars), no S or T, and a 36-char UUID give 5+24+5+0+5+0+8+288+24+12 = 371.
			int nChars = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length*8) + 5 + (this.m_T == null ? 0 : this.m_T.Length*8)+8 + (this.m_UUID == null ? 0 : this.m_UUID.Length*8) + 24 + 12;
			sbXml.Reserve((uint)nChars);

			sbXml.Append('<');

			sbXml.Append(sTag);

			// The xsi:type attribute is written whenever the expected type differs from this
			// element's own name. Passing "FM-FEATURE-SELECTION-SET" omits it, while null or any
			// other string includes it.
			if (sType != "FM-FEATURE-SELECTION-SET")
			{
				sbXml.Append(" xsi:type=\"FM-FEATURE-SELECTION-SET\"");
			}

			// Each attribute is written only when its field is non-null, so an empty string still
			// yields an attribute with an empty value. Values go through AppendEscaped, while the
			// attribute names are fixed text.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			// The start tag is closed with '>' and CRLF even when every child is null, so this
			// writer never emits a self-closing tag.
			sbXml.Append('>', '\r', '\n');

			// The order of these blocks must match the order in ScanFMFEATURESELECTIONSET, because
			// the scanner only looks for each child after the previous one. The scanner throws
			// when SHORT-NAME is missing, so output with m_SHORT_NAME null cannot be read back by
			// FromXml.
			if (m_SHORT_NAME!= null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS!= null)
			{
				// Collection children get no type argument, unlike the single-value children
				// around them, which pass a tag and a type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME!= null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC!= null)
			{
				m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY!= null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
			}
			if (m_ADMIN_DATA!= null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
			}
			if (m_INTRODUCTION!= null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS!= null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			// The four children of this class are written after every inherited child, in the
			// order VARIATION-POINT, FEATURE-MODEL-REFS, INCLUDE-REFS, SELECTIONS.
			if (m_VARIATION_POINT!= null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
			}
			if (m_FEATURE_MODEL_REFS!= null)
			{
				m_FEATURE_MODEL_REFS.ToXml(sbXml,"FEATURE-MODEL-REFS");
			}
			if (m_INCLUDE_REFS!= null)
			{
				m_INCLUDE_REFS.ToXml(sbXml,"INCLUDE-REFS");
			}
			if (m_SELECTIONS!= null)
			{
				m_SELECTIONS.ToXml(sbXml,"SELECTIONS");
			}
			// AppendEndTag is given the same sTag that opened the element, so a caller-chosen tag
			// name is used consistently for both tags.
			sbXml.AppendEndTag(sTag);
		}
	
		/// <summary>
		/// Scan from an xml representation.
		/// </summary>
		/// <returns>Object of type FM_FEATURE_SELECTION_SET.</returns>
		public new static FM_FEATURE_SELECTION_SET FromXml(string sXml)
		{
			// The scanner's buffer is read through raw pointers, so the call chain below runs in
			// an unsafe context.
			unsafe
			{
				XmlTables.EnsureTableIsValid();
				// The using block disposes the scanner even when scanning throws an
				// XmlScanException.
				using (XmlScanner s = new XmlScanner(sXml,"FM-FEATURE-SELECTION-SET",false))
				{

					bool bScanEndTag;
					// The end-tag flag is not used here. This method therefore does not itself
					// read a closing tag after the root element's children; in this file, only the
					// parent-level child blocks read closing tags.
					return ScanFMFEATURESELECTIONSET(s, out bScanEndTag);
				}
			}
		}

		/// <summary>
		/// Scan from an xml representation.
		/// </summary>
		/// <returns>Object of type FM_FEATURE_SELECTION_SET.</returns>
		internal static unsafe FM_FEATURE_SELECTION_SET ScanFMFEATURESELECTIONSET(XmlScanner s, out bool bScanEndTag)
		{
			// The object is created before any input is read. Each child field keeps its default
			// null unless its element is found.
			FM_FEATURE_SELECTION_SET obj = new FM_FEATURE_SELECTION_SET();

			// These flags record which attributes have already been seen. A second S, T or UUID on
			// the same start tag throws eAttributeOccursTwice instead of overwriting the first
			// value.
			bool b__S = false;
			bool b__T = false;
			bool b__UUID = false;

			// Each pass consumes one attribute, in any order. The loop leaves only through the
			// break on '>' or '/>'; any other text goes to s.Error().
			while(true)
			{
				s.EnsureBuffer();

				// Reserve(5) covers the widest lookahead in this loop: the UUID test reads five
				// characters starting at Position.
				s.Reserve(5);

				// CurrentAttribute names the attribute being tried, and each branch sets it before
				// its test. It is reset to null once the loop ends.
				s.CurrentAttribute = "S";
				// Each character takes two bytes, so the character index is doubled to a byte
				// offset. One 32-bit read compares two characters at once against the constant.
				if (*(uint*)(s.Buffer +
				   s.Position * 2) ==
				   3997779U) // "S=""
				{
					// Skipping two characters leaves Position on the opening quote, which
					// ScanQuotedString reads along with the value and the closing quote.
					s.Position += 2;
					if (b__S)
					{
						throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eAttributeOccursTwice,"S",s.Location));
					}

					// The quoted value is stored as scanned. The duplicate check has already run,
					// so this assignment happens at most once per start tag.
					obj.m_S = s.ScanQuotedString();
					b__S = true;
				} else
				
				{
				s.CurrentAttribute = "T";
				if (*(uint*)(s.Buffer +
				   s.Position * 2) ==
				   3997780U) // "T=""
				{
					s.Position += 2;
					if (b__T)
					{
						throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eAttributeOccursTwice,"T",s.Location));
					}

					obj.m_T = s.ScanQuotedString();
					b__T = true;
				} else
				
				{
				s.CurrentAttribute = "UUID";
				// The first-character test is a cheap filter. The full test subtracts the expected
				// values from a 64-bit read of four characters and from the fifth character, then
				// ORs the differences. The result is 0 only when every difference is 0, that is,
				// when all five characters match.
				if (*(ushort*)(s.Buffer +
				   s.Position * 2) ==
				   85 /* 'U' */
				   &&
				   (*(long*)(s.Buffer +
				   s.Position * 2) -
				   19140611954507861L
				   |
				   *(ushort*)(s.Buffer +
				   (s.Position + 4) * 2) - 61) ==
				   0L) // "UUID=""
				{
					// Five characters are skipped here, against two for S and T, so
					// ScanQuotedString again starts on the quote.
					s.Position += 5;
					if (b__UUID)
					{
						throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eAttributeOccursTwice,"UUID",s.Location));
					}

					obj.m_UUID = s.ScanQuotedString();
					b__UUID = true;
				} else
				{
					// Either '>' or the two-character '/>' ends the attribute list. Position is
					// left on that text for the code after the loop.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   62 /* '>' */
					   ||
					   (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   47 /* '/' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 1) * 2) ==
					   62 /* '>' */))
					{
						break;
					}

					s.Error();
				}
			}}}

			s.CurrentAttribute = null;
			// On a plain '>' the flag stays true and the scanner steps past it. Otherwise
			// ScanTagClose consumes the rest of the tag, and its result decides whether children
			// and a closing tag are expected.
			bScanEndTag = true;

			if (*(ushort*)(s.Buffer +
			   s.Position * 2) ==
			   62 /* '>' */)
			{
				++s.Position;
			} else
			{
				bScanEndTag = s.ScanTagClose();
			}

				// Children are read only for a start tag with content. A tag closed by
				// ScanTagClose with a false result returns the object with attribute values only.
				if (bScanEndTag)
				{
					s.EnsureBuffer();

					// Every child block pushes its expected tag name onto TagStack before testing
					// and pops it afterwards, whether or not the element is present. This keeps
					// TagDepth balanced across all the blocks.
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "SHORT-NAME";

					// Each Reserve in the child blocks is the prefix length plus one. Here
					// "<SHORT-NAME" is 11 characters, so 12 are reserved, which lets
					// IsTagNameEnd(11) look at the character just after the name.
					s.Reserve(12);

					// The test first checks '<' and the character at index 3, then ORs packed
					// differences read from index 1. IsTagNameEnd(11) is what stops the input
					// "<SHORT-NAME-FRAGMENTS", which shares these first 11 characters, from being
					// taken as SHORT-NAME.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   79 /* 'O' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   23081287397408851L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   18296208496590932L
					   |
					   (*(uint*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   4522061U)) ==
					   0L &&
					   s.IsTagNameEnd(11))
					   // "<SHORT-NAME"
					{
						s.Position += 11;

						bool bScanEndTagIDENTIFIER;

						// The child scanner consumes the child's attributes and content. It
						// reports through its own flag whether a separate closing tag must still
						// be matched here.
						obj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanIDENTIFIER(s, out bScanEndTagIDENTIFIER);

						if (bScanEndTagIDENTIFIER)
						{
							s.Reserve(13);

							// The closing-tag test reuses the opening test's constants at offsets
							// shifted by one (2, 6, 10 instead of 1, 5, 9). The extra slash takes
							// index 1, and the first 32-bit read covers both '<' and '/'.
							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   23081287397408851L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   18296208496590932L
							   |
							   (*(uint*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   4522061U)) != 0L)
							   // "</SHORT-NAME"
							{
								s.Error("SHORT-NAME");
							}

							// The closing tag "</SHORT-NAME" is 12 characters, which explains the
							// Reserve(13) above: 12 characters plus the '>' checked next.
							s.Position += 12;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					} else
					{
						// SHORT-NAME is the only child whose absence throws. Every later block has
						// no else branch, so those children are optional and stay null.
						throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eAttributeMissing,"SHORT-NAME",s.Location));
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";

					s.Reserve(22);

					// This block reads the same first 11 characters as SHORT-NAME and then 10
					// more. Because SHORT-NAME is required and read first, this element can only
					// appear after it.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   79 /* 'O' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   23081287397408851L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   18296208496590932L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   19703441647796301L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 13) * 2) -
					   21673878153658450L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 17) * 2) -
					   23362783849349189L) ==
					   0L &&
					   s.IsTagNameEnd(21))
					   // "<SHORT-NAME-FRAGMENTS"
					{
						// Position advances past the 21-character opening name. The collection's
						// own scanner then reads its attributes and items.
						s.Position += 21;

						bool bScanEndTagFM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS;

						obj.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS.ScanFMFEATURESELECTIONSETSHORTNAMEFRAGMENTS(s, out bScanEndTagFM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS);

						if (bScanEndTagFM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS)
						{
							s.Reserve(23);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   23081287397408851L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   18296208496590932L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   19703441647796301L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 14) * 2) -
							   21673878153658450L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 18) * 2) -
							   23362783849349189L) != 0L)
							   // "</SHORT-NAME-FRAGMENTS"
							{
								s.Error("SHORT-NAME-FRAGMENTS");
							}

							s.Position += 22;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "LONG-NAME";

					s.Reserve(11);

					// LONG-NAME is 9 characters plus '<'. Two 64-bit reads cover indices 1 to 8,
					// and one 16-bit read covers index 9.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   78 /* 'N' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   19985058359083084L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   21673852384706605L
					   |
					   (*(ushort*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   69 /* 'E' */)) ==
					   0L &&
					   s.IsTagNameEnd(10))
					   // "<LONG-NAME"
					{
						s.Position += 10;

						bool bScanEndTagMULTILANGUAGE_LONG_NAME;

						// If the next element is not LONG-NAME, this call is skipped and Position
						// is unchanged, so the DESC block below tests the same text.
						obj.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGELONGNAME(s, out bScanEndTagMULTILANGUAGE_LONG_NAME);

						if (bScanEndTagMULTILANGUAGE_LONG_NAME)
						{
							s.Reserve(12);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   19985058359083084L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   21673852384706605L
							   |
							   (*(ushort*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   69 /* 'E' */)) !=
							   0L)
							   // "</LONG-NAME"
							{
								s.Error("LONG-NAME");
							}

							s.Position += 11;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "DESC";

					s.Reserve(6);

					// "<DESC" fits in '<' plus a single 64-bit read of four characters, so no OR
					// chain is needed. The check at index 3 repeats one of those characters only
					// as an early filter.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   83 /* 'S' */
					   &&
					   *(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   18859179926421572L ==
					   0L &&
					   s.IsTagNameEnd(5))
					   // "<DESC"
					{
						s.Position += 5;

						bool bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;

						// DESC is stored in the inherited m_DESC field. The writer sends it with
						// type name "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH".
						obj.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTILANGUAGEOVERVIEWPARAGRAPH(s, out bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);

						if (bScanEndTagMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
						{
							s.Reserve(7);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   18859179926421572L) != 0L)
							   // "</DESC"
							{
								s.Error("DESC");
							}

							s.Position += 6;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "CATEGORY";

					s.Reserve(10);

					// CATEGORY is eight characters after '<', covered exactly by two 64-bit reads
					// at indices 1 and 5.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   84 /* 'T' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   19422134174548035L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   25051625119744071L) ==
					   0L &&
					   s.IsTagNameEnd(9))
					   // "<CATEGORY"
					{
						s.Position += 9;

						bool bScanEndTagCATEGORY_STRING;

						obj.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanCATEGORYSTRING(s, out bScanEndTagCATEGORY_STRING);

						if (bScanEndTagCATEGORY_STRING)
						{
							s.Reserve(11);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   19422134174548035L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   25051625119744071L) != 0L)
							   // "</CATEGORY"
							{
								s.Error("CATEGORY");
							}

							s.Position += 10;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "ADMIN-DATA";

					s.Reserve(12);

					// ADMIN-DATA is covered by two 64-bit reads and one 32-bit read of the last
					// two characters, then IsTagNameEnd(11).
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   77 /* 'M' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   20548004016816193L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   18296165546917966L
					   |
					   (*(uint*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   4259924U)) ==
					   0L &&
					   s.IsTagNameEnd(11))
					   // "<ADMIN-DATA"
					{
						s.Position += 11;

						bool bScanEndTagADMIN_DATA;

						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMINDATA(s, out bScanEndTagADMIN_DATA);

						if (bScanEndTagADMIN_DATA)
						{
							s.Reserve(13);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   20548004016816193L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   18296165546917966L
							   |
							   (*(uint*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   4259924U)) != 0L)
							   // "</ADMIN-DATA"
							{
								s.Error("ADMIN-DATA");
							}

							s.Position += 12;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "INTRODUCTION";

					s.Reserve(14);

					// INTRODUCTION takes three 64-bit reads covering indices 1 to 12, and
					// IsTagNameEnd(13) checks the character after it.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   84 /* 'T' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   23081308872638537L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   18859188516290639L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   21955387490631764L) ==
					   0L &&
					   s.IsTagNameEnd(13))
					   // "<INTRODUCTION"
					{
						s.Position += 13;

						bool bScanEndTagDOCUMENTATION_BLOCK;

						obj.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanDOCUMENTATIONBLOCK(s, out bScanEndTagDOCUMENTATION_BLOCK);

						if (bScanEndTagDOCUMENTATION_BLOCK)
						{
							s.Reserve(15);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   23081308872638537L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   18859188516290639L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   21955387490631764L) != 0L)
							   // "</INTRODUCTION"
							{
								s.Error("INTRODUCTION");
							}

							s.Position += 14;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "ANNOTATIONS";

					s.Reserve(13);

					// ANNOTATIONS has eleven name characters, matched by two 64-bit reads, a
					// 32-bit read and a 16-bit read.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   78 /* 'N' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   22236858172702785L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   20548034081390676L
					   |
					   (*(uint*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   5111887U)
					   |
					   (*(ushort*)(s.Buffer +
					   (s.Position + 11) * 2) -
					   83 /* 'S' */)) ==
					   0L &&
					   s.IsTagNameEnd(12))
					   // "<ANNOTATIONS"
					{
						s.Position += 12;

						bool bScanEndTagANNOTATIONS;

						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS(s, out bScanEndTagANNOTATIONS);

						if (bScanEndTagANNOTATIONS)
						{
							s.Reserve(14);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   22236858172702785L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   20548034081390676L
							   |
							   (*(uint*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   5111887U)
							   |
							   (*(ushort*)(s.Buffer +
							   (s.Position + 12) * 2) -
							   83 /* 'S' */)) != 0L)
							   // "</ANNOTATIONS"
							{
								s.Error("ANNOTATIONS");
							}

							s.Position += 13;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "VARIATION-POINT";

					s.Reserve(17);

					// VARIATION-POINT is the first child declared by this class rather than
					// inherited. The element is read only after all inherited children, in the
					// same position the writer gives it.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   82 /* 'R' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   20548025491456086L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   22236836698259521L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   22236866760474702L
					   |
					   (*(uint*)(s.Buffer +
					   (s.Position + 13) * 2) -
					   5111881U)
					   |
					   (*(ushort*)(s.Buffer +
					   (s.Position + 15) * 2) -
					   84 /* 'T' */)) ==
					   0L &&
					   s.IsTagNameEnd(16))
					   // "<VARIATION-POINT"
					{
						s.Position += 16;

						bool bScanEndTagVARIATION_POINT;

						obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanVARIATIONPOINT(s, out bScanEndTagVARIATION_POINT);

						if (bScanEndTagVARIATION_POINT)
						{
							s.Reserve(18);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   20548025491456086L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   22236836698259521L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   22236866760474702L
							   |
							   (*(uint*)(s.Buffer +
							   (s.Position + 14) * 2) -
							   5111881U)
							   |
							   (*(ushort*)(s.Buffer +
							   (s.Position + 16) * 2) -
							   84 /* 'T' */)) != 0L)
							   // "</VARIATION-POINT"
							{
								s.Error("VARIATION-POINT");
							}

							s.Position += 17;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "FEATURE-MODEL-REFS";

					s.Reserve(20);

					// FEATURE-MODEL-REFS is matched with four 64-bit reads and one 32-bit read
					// over its 18 name characters after '<'.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   65 /* 'A' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   23644177221091398L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   12666670310096981L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   19422065455988813L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 13) * 2) -
					   19422125583302732L
					   |
					   (*(uint*)(s.Buffer +
					   (s.Position + 17) * 2) -
					   5439558U)) ==
					   0L &&
					   s.IsTagNameEnd(19))
					   // "<FEATURE-MODEL-REFS"
					{
						s.Position += 19;

						bool bScanEndTagFM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS;

						obj.m_FEATURE_MODEL_REFS = FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS.ScanFMFEATURESELECTIONSETFEATUREMODELREFS(s, out bScanEndTagFM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS);

						if (bScanEndTagFM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS)
						{
							s.Reserve(21);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   23644177221091398L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   12666670310096981L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   19422065455988813L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 14) * 2) -
							   19422125583302732L
							   |
							   (*(uint*)(s.Buffer +
							   (s.Position + 18) * 2) -
							   5439558U)) != 0L)
							   // "</FEATURE-MODEL-REFS"
							{
								s.Error("FEATURE-MODEL-REFS");
							}

							// The 20 characters of "</FEATURE-MODEL-REFS" are skipped before the
							// final '>' check, matching the Reserve(21) above.
							s.Position += 20;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "INCLUDE-REFS";

					s.Reserve(14);

					// INCLUDE-REFS has twelve name characters after '<', matched by three 64-bit
					// reads at indices 1, 5 and 9.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   67 /* 'C' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   21392385997930569L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   12666670309179477L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   23362723719217234L) ==
					   0L &&
					   s.IsTagNameEnd(13))
					   // "<INCLUDE-REFS"
					{
						s.Position += 13;

						bool bScanEndTagFM_FEATURE_SELECTION_SETINCLUDE_REFS;

						obj.m_INCLUDE_REFS = FM_FEATURE_SELECTION_SETINCLUDE_REFS.ScanFMFEATURESELECTIONSETINCLUDEREFS(s, out bScanEndTagFM_FEATURE_SELECTION_SETINCLUDE_REFS);

						if (bScanEndTagFM_FEATURE_SELECTION_SETINCLUDE_REFS)
						{
							s.Reserve(15);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   21392385997930569L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   12666670309179477L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   23362723719217234L) != 0L)
							   // "</INCLUDE-REFS"
							{
								s.Error("INCLUDE-REFS");
							}

							s.Position += 14;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

					s.EnsureBuffer();
	
					++s.TagDepth;
					s.TagStack[s.TagDepth] = "SELECTIONS";

					s.Reserve(12);

					// SELECTIONS is the last child looked for. Any other element left at this
					// point is not consumed here and remains at Position for the caller.
					if (*(ushort*)(s.Buffer +
					   s.Position * 2) ==
					   60 /* '<' */
					   &&
					   *(ushort*)(s.Buffer +
					   (s.Position + 3) * 2) ==
					   76 /* 'L' */
					   &&
					   (*(long*)(s.Buffer +
					   (s.Position + 1) * 2) -
					   19422099815071827L
					   |
					   *(long*)(s.Buffer +
					   (s.Position + 5) * 2) -
					   22236836698259523L
					   |
					   (*(uint*)(s.Buffer +
					   (s.Position + 9) * 2) -
					   5439566U)) ==
					   0L &&
					   s.IsTagNameEnd(11))
					   // "<SELECTIONS"
					{
						s.Position += 11;

						bool bScanEndTagFM_FEATURE_SELECTION_SETSELECTIONS;

						// The SELECTIONS collection scanner is the last call made on this path,
						// and its closing tag is checked below like the others.
						obj.m_SELECTIONS = FM_FEATURE_SELECTION_SETSELECTIONS.ScanFMFEATURESELECTIONSETSELECTIONS(s, out bScanEndTagFM_FEATURE_SELECTION_SETSELECTIONS);

						if (bScanEndTagFM_FEATURE_SELECTION_SETSELECTIONS)
						{
							s.Reserve(13);

							if ((*(uint*)(s.Buffer +
							   s.Position * 2) -
							   3080252U
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 2) * 2) -
							   19422099815071827L
							   |
							   *(long*)(s.Buffer +
							   (s.Position + 6) * 2) -
							   22236836698259523L
							   |
							   (*(uint*)(s.Buffer +
							   (s.Position + 10) * 2) -
							   5439566U)) != 0L)
							   // "</SELECTIONS"
							{
								s.Error("SELECTIONS");
							}

							s.Position += 12;

							if (*(ushort*)(s.Buffer +
							   s.Position * 2) ==
							   62 /* '>' */)
							{
								++s.Position;
							} else
							{
								s.ErrorExpectedTagEnd();
							}
						}
					}

					--s.TagDepth;

				// After the last child, the buffer is refreshed once more before returning, so the
				// caller's closing-tag check starts from the same state as every child test.
				s.EnsureBuffer();
	
			} else
			{
				// The buffer is also refreshed on the path without children, so callers see the
				// same scanner state whichever way the start tag was closed.
				s.EnsureBuffer();
			}

			// When bScanEndTag is true, the caller still has to match and consume this element's
			// own closing tag, as the child blocks above do for their elements.
			return obj;
		}
	}
}
