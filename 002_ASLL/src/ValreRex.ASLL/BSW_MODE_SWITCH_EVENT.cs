/*
 * Serializes a BSW-MODE-SWITCH-EVENT element to XML text and parses it back. On the write side,
 * ToXml calls ToXmlIntern, which emits the start tag with the optional S, T and UUID attributes,
 * then each non-null child element in a fixed order, then the end tag. On the read side, FromXml
 * opens an XmlStreamScanner over the string and FromXmlIntern does the parsing. It loops over the
 * attributes, then visits the child elements in that same fixed order, matching tag names by
 * reading the scanner's character buffer through raw pointers. Reader and writer share that child
 * order, so changing it on one side breaks round-tripping.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_SWITCH_EVENT;
using System;
namespace ValreRex.ASLL
{
	public partial class BSW_MODE_SWITCH_EVENT : ValreRex.ASLL.ARIdentifiable
	{
		/// <summary>
		/// Every field starts as null; a null child is skipped by ToXmlIntern, and FromXmlIntern
		/// leaves it null when the matching element is absent.
		/// </summary>
		protected BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
		protected BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;
		protected BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;
		protected BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;
		protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Although it is an activation kind, this is a reference type: both writing and reading
		/// test it against null like every other child.
		/// </summary>
		protected ValreRex.ASLL.MODE_ACTIVATION_KIND m_ACTIVATION;
		protected BSW_MODE_SWITCH_EVENTMODE_IREFS m_MODE_IREFS;
		/// <summary>SHORT-NAME-FRAGMENTS</summary>
		public BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		/// <summary>ACTIVATION-REASON-REPRESENTATION-REF</summary>
		public BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF { get { return m_ACTIVATION_REASON_REPRESENTATION_REF; } set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; } }
		/// <summary>CONTEXT-LIMITATION-REFS</summary>
		public BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS { get { return m_CONTEXT_LIMITATION_REFS; } set { m_CONTEXT_LIMITATION_REFS = value; } }
		/// <summary>DISABLED-IN-MODE-IREFS</summary>
		public BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS { get { return m_DISABLED_IN_MODE_IREFS; } set { m_DISABLED_IN_MODE_IREFS = value; } }
		/// <summary>STARTS-ON-EVENT-REF</summary>
		public BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF { get { return m_STARTS_ON_EVENT_REF; } set { m_STARTS_ON_EVENT_REF = value; } }
		/// <summary>VARIATION-POINT</summary>
		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		/// <summary>ACTIVATION</summary>
		public ValreRex.ASLL.MODE_ACTIVATION_KIND ACTIVATION { get { return m_ACTIVATION; } set { m_ACTIVATION = value; } }
		/// <summary>MODE-IREFS</summary>
		public BSW_MODE_SWITCH_EVENTMODE_IREFS MODE_IREFS { get { return m_MODE_IREFS; } set { m_MODE_IREFS = value; } }
		/// <summary>
		/// Public entry point for writing: runs the Guard prolog, writes the element, then ends the
		/// line with CR LF after the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Runtime.Guard.Prolog();
			// The line break is written here rather than in ToXmlIntern, so the internal form can
			// be embedded without a trailing newline.
			ToXmlIntern(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}//func:ToXml

		/// <summary>
		/// sTag is the element name to write and sType the type name the caller expects at that
		/// position; sTag must not be null because its Length is read.
		/// </summary>
		internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves output space up front: the tag length plus, per attribute, 5 fixed chars
			// for S and T and 8 for UUID, plus eight chars per value char. For example a 36-char
			// UUID adds 8 + 36*8 = 296.
			uint nCapacity =	5u + (uint) sTag.Length + 5u + (m_S == null ? 0u : ((uint)m_S.Length*8))
							+ 5u + (m_T == null ? 0u : ((uint)m_T.Length*8))
							+ 8u + (m_UUID == null ? 0u : ((uint)m_UUID.Length*8))
							+ 21u
							+ 12u;
			// Requesting the capacity once lets the following Write calls for the start tag run
			// without further buffer checks.
			sbXml.NeedChars(nCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// When the caller expects a different type name at this position, xsi:type records the
			// concrete type so the element can be recognized as a BSW-MODE-SWITCH-EVENT.
			if (sType != "BSW-MODE-SWITCH-EVENT")
			{
				sbXml.Write(" xsi:type=\"BSW-MODE-SWITCH-EVENT\"");
			}
			// Each attribute is written only when set, with its value escaped for XML, in the
			// order S, T, UUID.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteXmlEscaped(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a line break; this writer never emits a
			// self-closing tag, even when no child is set.
			sbXml.Write('>', '\r', '\n');
			// Children are written in exactly the order FromXmlIntern tests for them; the first
			// eight use identifiable fields not declared in this class.
			if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (m_ACTIVATION_REASON_REPRESENTATION_REF != null) { m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "BSW-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF"); }
			if (m_CONTEXT_LIMITATION_REFS != null) { m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS"); }
			if (m_DISABLED_IN_MODE_IREFS != null) { m_DISABLED_IN_MODE_IREFS.ToXml(sbXml, "DISABLED-IN-MODE-IREFS"); }
			if (m_STARTS_ON_EVENT_REF != null) { m_STARTS_ON_EVENT_REF.ToXml(sbXml, "STARTS-ON-EVENT-REF", "BSW-MODE-SWITCH-EVENTSTARTS-ON-EVENT-REF"); }
			if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if (m_ACTIVATION != null) { m_ACTIVATION.ToXml(sbXml, "ACTIVATION", "MODE-ACTIVATION-KIND"); }
			if (m_MODE_IREFS != null) { m_MODE_IREFS.ToXml(sbXml, "MODE-IREFS"); }
			// EndTag closes the element named by sTag, so the same tag string must be passed
			// through from ToXml.
			sbXml.EndTag(sTag);
		}//func:ToXmlIntern

		/// <summary>
		/// Parses a whole string whose root element is BSW-MODE-SWITCH-EVENT; the scanner is
		/// disposed by the using block even if parsing throws.
		/// </summary>
		public static BSW_MODE_SWITCH_EVENT FromXml(string sXml)
		{
			Runtime.Guard.Prolog();
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "BSW-MODE-SWITCH-EVENT", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded here because nothing follows the root element in
				// this call.
				return FromXmlIntern(xmlScanner, out bScanEndTag);
			}
		}//func:FromXml

		/// <summary>
		/// Parses one element whose tag name the caller has already consumed, leaving the scanner
		/// at the attributes. bScanEndTag reports whether the start tag was closed with content
		/// expected, i.e. whether the caller still has a closing tag to read.
		/// </summary>
		internal unsafe static BSW_MODE_SWITCH_EVENT FromXmlIntern(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The result is created before the attributes are read so that attribute values can be
			// stored directly into its fields.
			BSW_MODE_SWITCH_EVENT result = new BSW_MODE_SWITCH_EVENT();
			// These flags detect a repeated attribute, which is rejected with e_MultiAtt rather
			// than silently overwritten.
			bool b_S_set = false;
			bool b_T_set = false;
			bool b_UUID_set = false;

			// Attribute loop: each pass skips whitespace and tests the next characters against S=,
			// T= and UUID=, in that order; it leaves only on '>' or '/>'.
			while (true)
			{
				s.GetNonWS();
				// Five characters are requested because the longest comparison, UUID=, spans five
				// characters.
				s.NeedChars(5);
				// path is set before each comparison so the scanner knows which attribute is being
				// tried when an error is raised.
				s.path = "S";
				// Reading a 32-bit word compares two 16-bit characters at once, the name letter
				// and the '=', against the packed constant.
				if (*(UInt32*)(s.ptr + s.nPos) == 0x003d0053U)//S=
				{
					// Skips the name and '=' so parseAttValue starts at the opening quote.
					s.nPos += 2;
					if (b_S_set)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e_MultiAtt	, "S", s.name);
					}
					result.m_S = s.parseAttValue();
					b_S_set = true;
				}
				else
				{
					s.path = "T";
					if (*(UInt32*)(s.ptr + s.nPos) == 0x003d0054U)//T=
					{
						s.nPos += 2;
						if (b_T_set)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e_MultiAtt	, "T", s.name);
						}
						result.m_T = s.parseAttValue();
						b_T_set = true;
					}
					else
					{
						s.path = "UUID";
						// The first 16-bit check rejects most non-matching input cheaply before
						// the 64-bit compare of four characters and the separate check of the '='
						// at offset 4.
						if (*(UInt16*)(s.ptr + s.nPos) == 'U'
							&& *(Int64*)(s.ptr + s.nPos) == 0x0044004900550055L//UUID
							&& *(UInt16*)(s.ptr + s.nPos + 4) == '=')
						{
							// UUID= is five characters, so the position moves by 5 before the
							// value is parsed.
							s.nPos += 5;
							if (b_UUID_set)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e_MultiAtt	, "UUID", s.name);
							}
							result.m_UUID = s.parseAttValue();
							b_UUID_set = true;
						}
						else
						{
							// The tag ends either at '>' or at '/' followed by '>'; only then does
							// the loop stop.
							if (*(UInt16*)(s.ptr + s.nPos) == '>'
								|| (*(UInt16*)(s.ptr + s.nPos) == '/' && *(UInt16*)(s.ptr + s.nPos + 1) == '>'))
							{
								break;
							}
							// Anything else is treated as some other attribute and passed to
							// ScanAtt before the loop tries again.
							s.ScanAtt();
						}
					}
				}
			}

			// Clears the attribute context now that the attribute list is finished.
			s.path = null;
			// A plain '>' means the element has content, so child parsing follows and bScanEndTag
			// stays true.
			bScanEndTag = true;
			if (*(UInt16*)(s.ptr+s.nPos) == '>')
			{
				s.nPos++;
			}
			else
			{
				// Otherwise ScanSTag handles the rest of the start tag, and its result decides
				// whether children are read.
				bScanEndTag = s.ScanSTag();
			}
			if (bScanEndTag)
			{
				// Children are tested once each in a fixed sequence; an element that appears out
				// of this order is not matched by its block.
				s.GetNonWS();
				// The element name is pushed onto the scanner's tag stack before matching and
				// popped after the block, whether or not it matched; each push must be paired with
				// its decrement.
				s.m_rgtag_opener[++s.m_paths] = "SHORT-NAME";
				// The tag '<SHORT-NAME' is 11 characters, and one more is requested so the
				// character after the name is also readable.
				s.NeedChars(12u);
				// The check of 'H' at offset 2 is a cheap early rejection; the 64- and 32-bit
				// reads then compare the rest of the name several characters at a time.
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'H'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0052004F00480053L//SHOR
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x0041004E002D0054L//T-NA
					&& *(UInt32*)(s.ptr + s.nPos + 9) == 0x0045004DU//ME
					&& s.FindChars(11u))
				{
					// Skips '<' and the 10-character name, leaving the position at the child's
					// attributes for IDENTIFIER.FromXmlIntern.
					s.nPos += 11u;
					bool bNotMandatory;
					result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlIntern(s, out bNotMandatory);
					// When the child returns bNotMandatory as true, its closing tag is consumed
					// here instead of by the child.
					if (bNotMandatory)
					{
						// '</SHORT-NAME' is 12 characters; 13 are requested so the character after
						// it can be tested for '>'.
						s.NeedChars(13);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0052004F00480053L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x0041004E002D0054L
							|| *(UInt32*)(s.ptr + s.nPos + 10) != 0x0045004DU)
						{
							s.ExpectETag("SHORT-NAME");
						}
						// Skips '</SHORT-NAME'; a '>' right after is consumed directly, otherwise
						// FinishTag handles whatever precedes it.
						s.nPos += 12;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later block simply
					// leaves its field null when the tag does not match.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.e_UnexpectedAtt	, "SHORT-NAME", s.name);
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "SHORT-NAME-FRAGMENTS";
				// '<SHORT-NAME-FRAGMENTS' is 21 characters, 22 requested; the packed compares run
				// at offsets 1, 5, 9, 13 and 17, four characters each.
				s.NeedChars(22u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'H'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0052004F00480053L//SHOR
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x0041004E002D0054L//T-NA
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x0046002D0045004DL//ME-F
					&& *(Int64*)(s.ptr + s.nPos + 13) == 0x004D004700410052L//RAGM
					&& *(Int64*)(s.ptr + s.nPos + 17) == 0x00530054004E0045L//ENTS
					&& s.FindChars(21u))
				{
					s.nPos += 21u;
					bool bNotMandatory;
					// The fragments container type is the one declared for this class, unlike the
					// shared ASLL types used for the other identifiable children.
					result.m_SHORT_NAME_FRAGMENTS = BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(23);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0052004F00480053L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x0041004E002D0054L
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x0046002D0045004DL
							|| *(Int64*)(s.ptr + s.nPos + 14) != 0x004D004700410052L
							|| *(Int64*)(s.ptr + s.nPos + 18) != 0x00530054004E0045L)
						{
							s.ExpectETag("SHORT-NAME-FRAGMENTS");
						}
						// '</SHORT-NAME-FRAGMENTS' is 22 characters, matching the 23 requested
						// above.
						s.nPos += 22;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				// Popped even when the optional element was absent, keeping the tag stack balanced
				// for the next block.
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "LONG-NAME";
				// '<LONG-NAME' is 10 characters, so 11 are requested and the position advances by
				// 10 on a match.
				s.NeedChars(11u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'O'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0047004E004F004CL//LONG
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x004D0041004E002DL//-NAM
					&& *(UInt16*)(s.ptr + s.nPos + 9) == 'E'
					&& s.FindChars(10u))
				{
					s.nPos += 10u;
					bool bNotMandatory;
					result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(12);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0047004E004F004CL
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x004D0041004E002DL
							|| *(UInt16*)(s.ptr + s.nPos + 10) != 'E')
						{
							s.ExpectETag("LONG-NAME");
						}
						// '</LONG-NAME' is 11 characters, so the position moves 11 before the '>'
						// test.
						s.nPos += 11;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "DESC";
				// '<DESC' is 5 characters; one 64-bit read from offset 1 covers all four letters
				// of the name.
				s.NeedChars(6u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'E'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0043005300450044L//DESC
					&& s.FindChars(5u))
				{
					s.nPos += 5u;
					bool bNotMandatory;
					result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(7);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0043005300450044L)
						{
							s.ExpectETag("DESC");
						}
						// '</DESC' is 6 characters, consumed before the '>' or FinishTag step.
						s.nPos += 6;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "CATEGORY";
				// '<CATEGORY' is 9 characters, checked as two four-character words after the
				// leading '<'.
				s.NeedChars(10u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'A'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0045005400410043L//CATE
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x00590052004F0047L//GORY
					&& s.FindChars(9u))
				{
					s.nPos += 9u;
					bool bNotMandatory;
					result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(11);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0045005400410043L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x00590052004F0047L)
						{
							s.ExpectETag("CATEGORY");
						}
						// '</CATEGORY' is 10 characters.
						s.nPos += 10;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "ADMIN-DATA";
				// '<ADMIN-DATA' is 11 characters; the last two letters are compared as one 32-bit
				// word.
				s.NeedChars(12u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'D'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0049004D00440041L//ADMI
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x00410044002D004EL//N-DA
					&& *(UInt32*)(s.ptr + s.nPos + 9) == 0x00410054U//TA
					&& s.FindChars(11u))
				{
					s.nPos += 11u;
					bool bNotMandatory;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(13);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0049004D00440041L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x00410044002D004EL
							|| *(UInt32*)(s.ptr + s.nPos + 10) != 0x00410054U)
						{
							s.ExpectETag("ADMIN-DATA");
						}
						// '</ADMIN-DATA' is 12 characters.
						s.nPos += 12;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "INTRODUCTION";
				// '<INTRODUCTION' is 13 characters, exactly three four-character words after '<'.
				s.NeedChars(14u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'N'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x00520054004E0049L//INTR
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x004300550044004FL//ODUC
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x004E004F00490054L//TION
					&& s.FindChars(13u))
				{
					s.nPos += 13u;
					bool bNotMandatory;
					result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(15);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x00520054004E0049L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x004300550044004FL
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x004E004F00490054L)
						{
							s.ExpectETag("INTRODUCTION");
						}
						// '</INTRODUCTION' is 14 characters.
						s.nPos += 14;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "ANNOTATIONS";
				// '<ANNOTATIONS' is 12 characters; the final letter is checked as a single 16-bit
				// character after two 64-bit and one 32-bit compare.
				s.NeedChars(13u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'N'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x004F004E004E0041L//ANNO
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x0049005400410054L//TATI
					&& *(UInt32*)(s.ptr + s.nPos + 9) == 0x004E004FU//ON
					&& *(UInt16*)(s.ptr + s.nPos + 11) == 'S'
					&& s.FindChars(12u))
				{
					s.nPos += 12u;
					bool bNotMandatory;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(14);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x004F004E004E0041L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x0049005400410054L
							|| *(UInt32*)(s.ptr + s.nPos + 10) != 0x004E004FU
							|| *(UInt16*)(s.ptr + s.nPos + 12) != 'S')
						{
							s.ExpectETag("ANNOTATIONS");
						}
						// '</ANNOTATIONS' is 13 characters.
						s.nPos += 13;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "ACTIVATION-REASON-REPRESENTATION-REF";
				// The longest name here: '<' plus 36 characters is 37, so 38 are requested and
				// nine 64-bit compares cover the name.
				s.NeedChars(38u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'C'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0049005400430041L//ACTI
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x0049005400410056L//VATI
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x0052002D004E004FL//ON-R
					&& *(Int64*)(s.ptr + s.nPos + 13) == 0x004F005300410045L//EASO
					&& *(Int64*)(s.ptr + s.nPos + 17) == 0x00450052002D004EL//N-RE
					&& *(Int64*)(s.ptr + s.nPos + 21) == 0x0053004500520050L//PRES
					&& *(Int64*)(s.ptr + s.nPos + 25) == 0x00410054004E0045L//ENTA
					&& *(Int64*)(s.ptr + s.nPos + 29) == 0x004E004F00490054L//TION
					&& *(Int64*)(s.ptr + s.nPos + 33) == 0x004600450052002DL//-REF
					&& s.FindChars(37u))
				{
					s.nPos += 37u;
					bool bNotMandatory;
					// From this block on, the children are the ones specific to this class rather
					// than the identifiable ones.
					result.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(39);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0049005400430041L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x0049005400410056L
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x0052002D004E004FL
							|| *(Int64*)(s.ptr + s.nPos + 14) != 0x004F005300410045L
							|| *(Int64*)(s.ptr + s.nPos + 18) != 0x00450052002D004EL
							|| *(Int64*)(s.ptr + s.nPos + 22) != 0x0053004500520050L
							|| *(Int64*)(s.ptr + s.nPos + 26) != 0x00410054004E0045L
							|| *(Int64*)(s.ptr + s.nPos + 30) != 0x004E004F00490054L
							|| *(Int64*)(s.ptr + s.nPos + 34) != 0x004600450052002DL)
						{
							s.ExpectETag("ACTIVATION-REASON-REPRESENTATION-REF");
						}
						// '</ACTIVATION-REASON-REPRESENTATION-REF' is 38 characters, hence 39
						// requested before the comparison.
						s.nPos += 38;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "CONTEXT-LIMITATION-REFS";
				// '<CONTEXT-LIMITATION-REFS' is 24 characters; 25 are requested.
				s.NeedChars(25u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'O'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0054004E004F0043L//CONT
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x002D005400580045L//EXT-
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x0049004D0049004CL//LIMI
					&& *(Int64*)(s.ptr + s.nPos + 13) == 0x0049005400410054L//TATI
					&& *(Int64*)(s.ptr + s.nPos + 17) == 0x0052002D004E004FL//ON-R
					&& *(UInt32*)(s.ptr + s.nPos + 21) == 0x00460045U//EF
					&& *(UInt16*)(s.ptr + s.nPos + 23) == 'S'
					&& s.FindChars(24u))
				{
					s.nPos += 24u;
					bool bNotMandatory;
					result.m_CONTEXT_LIMITATION_REFS = BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(26);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0054004E004F0043L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x002D005400580045L
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x0049004D0049004CL
							|| *(Int64*)(s.ptr + s.nPos + 14) != 0x0049005400410054L
							|| *(Int64*)(s.ptr + s.nPos + 18) != 0x0052002D004E004FL
							|| *(UInt32*)(s.ptr + s.nPos + 22) != 0x00460045U
							|| *(UInt16*)(s.ptr + s.nPos + 24) != 'S')
						{
							s.ExpectETag("CONTEXT-LIMITATION-REFS");
						}
						// '</CONTEXT-LIMITATION-REFS' is 25 characters.
						s.nPos += 25;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "DISABLED-IN-MODE-IREFS";
				// '<DISABLED-IN-MODE-IREFS' is 23 characters; 24 are requested.
				s.NeedChars(24u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'I'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0041005300490044L//DISA
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x00440045004C0042L//BLED
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x002D004E0049002DL//-IN-
					&& *(Int64*)(s.ptr + s.nPos + 13) == 0x00450044004F004DL//MODE
					&& *(Int64*)(s.ptr + s.nPos + 17) == 0x004500520049002DL//-IRE
					&& *(UInt32*)(s.ptr + s.nPos + 21) == 0x00530046U//FS
					&& s.FindChars(23u))
				{
					s.nPos += 23u;
					bool bNotMandatory;
					result.m_DISABLED_IN_MODE_IREFS = BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(25);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0041005300490044L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x00440045004C0042L
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x002D004E0049002DL
							|| *(Int64*)(s.ptr + s.nPos + 14) != 0x00450044004F004DL
							|| *(Int64*)(s.ptr + s.nPos + 18) != 0x004500520049002DL
							|| *(UInt32*)(s.ptr + s.nPos + 22) != 0x00530046U)
						{
							s.ExpectETag("DISABLED-IN-MODE-IREFS");
						}
						// '</DISABLED-IN-MODE-IREFS' is 24 characters.
						s.nPos += 24;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "STARTS-ON-EVENT-REF";
				// '<STARTS-ON-EVENT-REF' is 20 characters; 21 are requested.
				s.NeedChars(21u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'T'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0052004100540053L//STAR
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x004F002D00530054L//TS-O
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x00560045002D004EL//N-EV
					&& *(Int64*)(s.ptr + s.nPos + 13) == 0x002D0054004E0045L//ENT-
					&& *(UInt32*)(s.ptr + s.nPos + 17) == 0x00450052U//RE
					&& *(UInt16*)(s.ptr + s.nPos + 19) == 'F'
					&& s.FindChars(20u))
				{
					s.nPos += 20u;
					bool bNotMandatory;
					result.m_STARTS_ON_EVENT_REF = BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(22);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0052004100540053L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x004F002D00530054L
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x00560045002D004EL
							|| *(Int64*)(s.ptr + s.nPos + 14) != 0x002D0054004E0045L
							|| *(UInt32*)(s.ptr + s.nPos + 18) != 0x00450052U
							|| *(UInt16*)(s.ptr + s.nPos + 20) != 'F')
						{
							s.ExpectETag("STARTS-ON-EVENT-REF");
						}
						// '</STARTS-ON-EVENT-REF' is 21 characters.
						s.nPos += 21;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "VARIATION-POINT";
				// '<VARIATION-POINT' is 16 characters; 17 are requested.
				s.NeedChars(17u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'A'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0049005200410056L//VARI
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x004F004900540041L//ATIO
					&& *(Int64*)(s.ptr + s.nPos + 9) == 0x004F0050002D004EL//N-PO
					&& *(UInt32*)(s.ptr + s.nPos + 13) == 0x004E0049U//IN
					&& *(UInt16*)(s.ptr + s.nPos + 15) == 'T'
					&& s.FindChars(16u))
				{
					s.nPos += 16u;
					bool bNotMandatory;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(18);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0049005200410056L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x004F004900540041L
							|| *(Int64*)(s.ptr + s.nPos + 10) != 0x004F0050002D004EL
							|| *(UInt32*)(s.ptr + s.nPos + 14) != 0x004E0049U
							|| *(UInt16*)(s.ptr + s.nPos + 16) != 'T')
						{
							s.ExpectETag("VARIATION-POINT");
						}
						// '</VARIATION-POINT' is 17 characters.
						s.nPos += 17;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "ACTIVATION";
				// '<ACTIVATION' is 11 characters, sharing its first eight letters with the earlier
				// ACTIVATION-REASON-REPRESENTATION-REF, which has already been tested by this
				// point.
				s.NeedChars(12u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'C'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x0049005400430041L//ACTI
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x0049005400410056L//VATI
					&& *(UInt32*)(s.ptr + s.nPos + 9) == 0x004E004FU//ON
					&& s.FindChars(11u))
				{
					s.nPos += 11u;
					bool bNotMandatory;
					result.m_ACTIVATION = ValreRex.ASLL.MODE_ACTIVATION_KIND.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(13);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x0049005400430041L
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x0049005400410056L
							|| *(UInt32*)(s.ptr + s.nPos + 10) != 0x004E004FU)
						{
							s.ExpectETag("ACTIVATION");
						}
						// '</ACTIVATION' is 12 characters.
						s.nPos += 12;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				s.GetNonWS();
				s.m_rgtag_opener[++s.m_paths] = "MODE-IREFS";
				// '<MODE-IREFS' is 11 characters; 12 are requested.
				s.NeedChars(12u);
				if (*(UInt16*)(s.ptr + s.nPos) == '<'
					&& *(UInt16*)(s.ptr + s.nPos + 2) == 'O'
					&& *(Int64*)(s.ptr + s.nPos + 1) == 0x00450044004F004DL//MODE
					&& *(Int64*)(s.ptr + s.nPos + 5) == 0x004500520049002DL//-IRE
					&& *(UInt32*)(s.ptr + s.nPos + 9) == 0x00530046U//FS
					&& s.FindChars(11u))
				{
					s.nPos += 11u;
					bool bNotMandatory;
					result.m_MODE_IREFS = BSW_MODE_SWITCH_EVENTMODE_IREFS.FromXmlIntern(s, out bNotMandatory);
					if (bNotMandatory)
					{
						s.NeedChars(13);
						if (*(UInt32*)(s.ptr + s.nPos) != 0x002F003CU//</
							|| *(Int64*)(s.ptr + s.nPos + 2) != 0x00450044004F004DL
							|| *(Int64*)(s.ptr + s.nPos + 6) != 0x004500520049002DL
							|| *(UInt32*)(s.ptr + s.nPos + 10) != 0x00530046U)
						{
							s.ExpectETag("MODE-IREFS");
						}
						// '</MODE-IREFS' is 12 characters.
						s.nPos += 12;
						if (*(UInt16*)(s.ptr+s.nPos) == '>')
						{
							s.nPos++;
						}
						else
						{
							s.FinishTag();
						}
					}
				}
				s.m_paths--;

				// After the last child, whitespace is skipped so the caller finds the element's
				// closing tag, or any unmatched element, at the current position.
				s.GetNonWS();
			}
			else
			{
				// With no content to read, only whitespace is skipped, and the result holds just
				// the parsed attributes.
				s.GetNonWS();
			}
			return result;
		}//func:FromXmlIntern
	}//class:BSW_MODE_SWITCH_EVENT
}//ns:ValreRex.ASLL
