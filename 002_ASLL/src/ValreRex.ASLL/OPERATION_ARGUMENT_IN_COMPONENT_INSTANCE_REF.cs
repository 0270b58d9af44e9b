/*
 * Converts an in-memory reference object to and from XML text. Writing emits an open tag, an
 * optional `xsi:type`, the optional `S` and `T` attributes, and then seven kinds of child elements
 * in a fixed order, each delegated to the child's own `ToXml`. Reading walks a `XmlScanner` with
 * raw character-pointer comparisons. It takes the attributes first, then each child element in
 * that same fixed order. Each child's parser moves the shared scanner position forward, so the
 * scan only works when elements appear in the order the writer produces.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF
	:
		ARObjectBase
	{

		/// <summary>
		/// Optional single child: when null, `ToXml` writes no element for it, and it stays null
		/// when the element is not found while reading.
		/// </summary>
		protected OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF m_BASE_REF;
		public OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF BASE_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_BASE_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_BASE_REF = value; }
		}
		/// <summary>
		/// Repeatable child: stays null, not empty, when no matching element was read. `ToXml`
		/// skips null entries inside the list.
		/// </summary>
		protected List<OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
		public List<OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_CONTEXT_COMPONENT_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_CONTEXT_COMPONENT_REF = value; }
		}
		/// <summary>
		/// Optional single child, read and written third, after the `CONTEXT-COMPONENT-REF`
		/// entries.
		/// </summary>
		protected OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF m_CONTEXT_PORT_PROTOTYPE_REF;
		public OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF CONTEXT_PORT_PROTOTYPE_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_CONTEXT_PORT_PROTOTYPE_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_CONTEXT_PORT_PROTOTYPE_REF = value; }
		}
		/// <summary>
		/// Optional single child, read and written fourth.
		/// </summary>
		protected OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF m_CONTEXT_OPERATION_REF;
		public OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF CONTEXT_OPERATION_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_CONTEXT_OPERATION_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_CONTEXT_OPERATION_REF = value; }
		}
		/// <summary>
		/// Optional single child, read and written fifth, before the `CONTEXT-DATA-PROTOTYPE-REF`
		/// list.
		/// </summary>
		protected OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF m_ROOT_ARGUMENT_DATA_PROTOTYPE_REF;
		public OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF ROOT_ARGUMENT_DATA_PROTOTYPE_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_ROOT_ARGUMENT_DATA_PROTOTYPE_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_ROOT_ARGUMENT_DATA_PROTOTYPE_REF = value; }
		}
		/// <summary>
		/// Second repeatable child. Like the other list, it is created only when its first element
		/// is read and is trimmed after the last one.
		/// </summary>
		protected List<OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
		public List<OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
		}
		/// <summary>
		/// Last child in both the write and the read order.
		/// </summary>
		protected OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
		public OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
		{
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			get { return m_TARGET_DATA_PROTOTYPE_REF; }
			[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
			set { m_TARGET_DATA_PROTOTYPE_REF = value; }
		}

		/// <summary>
		/// Writes the full element, then a CRLF so the next sibling starts on a new line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			TracePoint.Check();
			ToXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		internal void ToXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int capacity;
			// Pre-sizes the writer buffer from the tag length plus eight times each attribute's
			// length, with fixed overheads. For example, tag "REF" (3), `S` null and `T` of length
			// 2 give 5+3+5+0+5+16+44+12 = 90.
			capacity =
			(
				5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8)
				+ 44 + 12
			);
			sbXml.ReserveChar((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type attribute is added only when the caller's expected type differs from this
			// class's own type name. A caller that already expects this type gets a plain tag.
			if (sType != @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REF")
			{
				sbXml.Write(@" xsi:type=""OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REF""");
			}
			// Attributes are emitted only when set, and their values go through
			// `WriteXmlAttributeValue` rather than a raw `Write`.
			if (m_S != null)
			{
				sbXml.Write(@" S="""); sbXml.WriteXmlAttributeValue(m_S); sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(@" T="""); sbXml.WriteXmlAttributeValue(m_T); sbXml.Write('"');
			}
			// Closes the start tag. There is no self-closing form here, so an object with no
			// children still gets an explicit end tag.
			sbXml.Write('>', '\r', '\n');
			// Children are written in the exact order
			// `FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF` expects them. Reordering
			// these blocks would make the output unreadable by this class.
			if (m_BASE_REF != null)
			{
				m_BASE_REF.ToXml(sbXml, @"BASE-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFBASE-REF");
			}
			if (m_CONTEXT_COMPONENT_REF != null)
			{
				// Each list entry becomes its own sibling element with the same tag.
				foreach (OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF r in m_CONTEXT_COMPONENT_REF)
				{
					if (r != null)
					{
					r.ToXml(sbXml, @"CONTEXT-COMPONENT-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-COMPONENT-REF");
					}
				}
			}
			if (m_CONTEXT_PORT_PROTOTYPE_REF != null)
			{
				m_CONTEXT_PORT_PROTOTYPE_REF.ToXml(sbXml, @"CONTEXT-PORT-PROTOTYPE-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-PORT-PROTOTYPE-REF");
			}
			if (m_CONTEXT_OPERATION_REF != null)
			{
				m_CONTEXT_OPERATION_REF.ToXml(sbXml, @"CONTEXT-OPERATION-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-OPERATION-REF");
			}
			if (m_ROOT_ARGUMENT_DATA_PROTOTYPE_REF != null)
			{
				m_ROOT_ARGUMENT_DATA_PROTOTYPE_REF.ToXml(sbXml, @"ROOT-ARGUMENT-DATA-PROTOTYPE-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFROOT-ARGUMENT-DATA-PROTOTYPE-REF");
			}
			if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
			{
				foreach (OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF r in m_CONTEXT_DATA_PROTOTYPE_REF)
				{
					if (r != null)
					{
					r.ToXml(sbXml, @"CONTEXT-DATA-PROTOTYPE-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
					}
				}
			}
			if (m_TARGET_DATA_PROTOTYPE_REF != null)
			{
				m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, @"TARGET-DATA-PROTOTYPE-REF", @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
			}
			// Ends the element with the tag the caller supplied, which may differ from the type
			// name.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone XML string whose root tag is expected to carry this type's name. The
		/// scanner is disposed when parsing finishes, and whether an end tag remained to be read is
		/// discarded.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public unsafe static new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF FromXml(string sXml)
		{
			TracePoint.Check();
			using (XmlScanner s = new XmlScanner(sXml, @"OPERATION-ARGUMENT-IN-COMPONENT-INSTANCE-REF", false))
			{
				bool bScanEndTag;
				return FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF(s, out bScanEndTag);
			}
		}


		/// <summary>
		/// Core parser that works on a scanner shared with the caller. On entry, the position sits
		/// just past this element's tag name. `bScanEndTag` tells the caller whether it must still
		/// consume a closing tag: true after '&gt;' is read, and `CheckSlashGT`'s result otherwise.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		internal unsafe static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF(XmlScanner s, out bool bScanEndTag)
		{
			// Starts from an empty object, so any attribute or child not found stays null.
			OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF _objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF = new OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF();

			// Tracks each attribute separately so that a second occurrence of the same attribute
			// raises `UnexpectedMultiple`.
			bool bOnceSAttribute = false;
			bool bOnceTAttribute = false;
			//Attribute loop
			while (true)
			{
				// Whitespace between attributes is skipped first, so the two-character read below
				// lands on the attribute name.
				s.ScanWhiteSpace();
				// Guarantees two characters are available for the single `uint` read that tests
				// two chars at once.
				s.ReserveChar(2);

				/*S*/
				s.m_sCurrentTag = @"S";
				// Reads two UTF-16 chars as one `uint` and compares them with the name-plus-equals
				// pair noted in the comment. `m_sCurrentTag` was set to "S" just before this test.
				if (*(uint*)(s._string_p + s._position_) == 0x003d0053 /* S= */)
				{
					s._position_ += 2;
					// Rejects a repeated `S` after the "S=" pair has already been consumed.
					if (bOnceSAttribute) { throw new XmlScanException(Error.UnexpectedMultiple, @"S", s._eType); }
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_S = s.ScanAttributeValue();
					bOnceSAttribute = true;
				}
				else
				{
					/*T*/
					s.m_sCurrentTag = @"T";
					if (*(uint*)(s._string_p + s._position_) == 0x003d0054 /* T= */)
					{
						s._position_ += 2;
						if (bOnceTAttribute) { throw new XmlScanException(Error.UnexpectedMultiple, @"T", s._eType); }
						_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_T = s.ScanAttributeValue();
						bOnceTAttribute = true;
					}
					else
					{
						// The attribute list ends at '>' or at '/' followed by '>'. A bare '>' is
						// also tested as a single char because only one character may remain
						// meaningful.
						if (*(char*)(s._string_p + s._position_) == '>' || *(uint*)(s._string_p + s._position_) == ('>' << 16 | '/'))
						{
							break;
						}
						// Any other text at this point is not a known attribute and is passed to
						// `ReportUnexpectedAttribute`.
						s.ReportUnexpectedAttribute();
					}
				}
			}
			//Attribute loop ends
			s.m_sCurrentTag = null;
			// A bare '>' means child content and a closing tag follow. Otherwise, `CheckSlashGT`
			// decides whether there is any content to read.
			bScanEndTag = true;
			if (*(char*)(s._string_p + s._position_) == '>')
			{
				++s._position_;
			}
			else
				bScanEndTag = s.CheckSlashGT();
			// Child elements are parsed only when the start tag was not closed without content.
			// The else branch just skips trailing whitespace.
			if (bScanEndTag)
			{

				s.ScanWhiteSpace();
				// Before each child, the nesting level is raised and the expected tag is stored at
				// that level, then lowered again after the child. This keeps `_nestingTags_` in
				// step with the element being read.
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"BASE-REF";
				//OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF
				s.ReserveChar(10);
				// Checks '<' and the first letter, then reads four chars per `ulong` and subtracts
				// expected constants. The OR of all differences is zero only if every block
				// matches, and `MatchTag` at the offset just past the name has the final say.
				if
				(
					*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'B'
					&& unchecked(
						(*(ulong*)(s._string_p + s._position_ + 1) - 0x0045005300410042UL)
						| (*(ulong*)(s._string_p + s._position_ + 5) - 0x004600450052002DUL)) == 0
					&& s.MatchTag(9)
				)
				{
					bool bScanBasicEndTag;
					// Advances past '<' and the name so the child parser starts right after the
					// name, at its attributes.
					s._position_ += 9;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_BASE_REF = OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF(s, out bScanBasicEndTag);
					// The child reports whether it still has a closing tag to be read here.
					if (bScanBasicEndTag)
					{
						// Eleven characters cover the closing test: two for "</", eight name chars
						// in two `ulong` reads, and the '>' at index 10.
						s.ReserveChar(11);
						// Same OR-of-differences test as the opening tag, starting with a `uint`
						// for the two chars "</". Any nonzero result reports a bad closing tag.
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0045005300410042UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x004600450052002DUL)) != 0
						)
						{
							s.ReportBadClosingTag(@"BASE-REF");
						}
						// Skips "</" plus the name, then requires '>'. Anything else goes to
						// `ReportBadEndTagEnding`.
						s._position_ += 10;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				// No whitespace skip between these two steps, because the list loop below skips
				// whitespace at the start of every pass.
				--s._nestingLevel_;
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"CONTEXT-COMPONENT-REF";
				// Reads consecutive list elements until the next element is not this tag. Zero
				// matches leave the list null.
				while (true)
				{
					s.ScanWhiteSpace();
					s.ReserveChar(23);
					// The opening-tag test is negated so the loop breaks on the first non-matching
					// element, leaving it unconsumed for the next section.
					if
					(
						!(*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'C'
						&& unchecked(
							(*(ulong*)(s._string_p + s._position_ + 1) - 0x0054004E004F0043UL)
							| (*(ulong*)(s._string_p + s._position_ + 5) - 0x002D005400580045UL)
							| (*(ulong*)(s._string_p + s._position_ + 9) - 0x0050004D004F0043UL)
							| (*(ulong*)(s._string_p + s._position_ + 13) - 0x004E0045004E004FUL)
							| (*(ulong*)(s._string_p + s._position_ + 17) - 0x00450052002D0054UL)
							| (ulong)(uint)(*(char*)(s._string_p + s._position_ + 21) - 'F')) == 0
						&& s.MatchTag(22))
					)
					{
						break;
					}
					bool bScanBasicEndTag;
					// The list is created lazily on the first match so that an absent list stays
					// null, matching how `ToXml` treats null.
					if (_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_COMPONENT_REF == null) { _objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_COMPONENT_REF = new List<OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF>(); }
					s._position_ += 22;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_COMPONENT_REF.Add(OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF(s, out bScanBasicEndTag));
					if (bScanBasicEndTag)
					{
						// Twenty-four characters cover "</", the twenty-one name chars, and the
						// trailing '>' checked after advancing 23.
						s.ReserveChar(24);
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0054004E004F0043UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x002D005400580045UL)
								| (*(ulong*)(s._string_p + s._position_ + 10) - 0x0050004D004F0043UL)
								| (*(ulong*)(s._string_p + s._position_ + 14) - 0x004E0045004E004FUL)
								| (*(ulong*)(s._string_p + s._position_ + 18) - 0x00450052002D0054UL)
								| (ulong)(uint)(*(char*)(s._string_p + s._position_ + 22) - 'F')) != 0
						)
						{
							s.ReportBadClosingTag(@"CONTEXT-COMPONENT-REF");
						}
						s._position_ += 23;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				// Drops spare list capacity once all entries are read.
				if (_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_COMPONENT_REF != null) { _objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_COMPONENT_REF.TrimExcess(); }
				--s._nestingLevel_;
				// Whitespace is skipped here because the single-element sections, unlike the list
				// loops, do not skip it themselves.
				s.ScanWhiteSpace();
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"CONTEXT-PORT-PROTOTYPE-REF";
				//OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
				s.ReserveChar(28);
				// Shares its first eight chars with the `CONTEXT-COMPONENT-REF` test. The later
				// blocks and `MatchTag(27)` tell the two apart.
				if
				(
					*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'C'
					&& unchecked(
						(*(ulong*)(s._string_p + s._position_ + 1) - 0x0054004E004F0043UL)
						| (*(ulong*)(s._string_p + s._position_ + 5) - 0x002D005400580045UL)
						| (*(ulong*)(s._string_p + s._position_ + 9) - 0x00540052004F0050UL)
						| (*(ulong*)(s._string_p + s._position_ + 13) - 0x004F00520050002DUL)
						| (*(ulong*)(s._string_p + s._position_ + 17) - 0x00590054004F0054UL)
						| (*(ulong*)(s._string_p + s._position_ + 21) - 0x0052002D00450050UL)
						| (ulong)(*(uint*)(s._string_p + s._position_ + 25) - 0x00460045u)) == 0
					&& s.MatchTag(27)
				)
				{
					bool bScanBasicEndTag;
					s._position_ += 27;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_PORT_PROTOTYPE_REF = OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF(s, out bScanBasicEndTag);
					if (bScanBasicEndTag)
					{
						s.ReserveChar(29);
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0054004E004F0043UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x002D005400580045UL)
								| (*(ulong*)(s._string_p + s._position_ + 10) - 0x00540052004F0050UL)
								| (*(ulong*)(s._string_p + s._position_ + 14) - 0x004F00520050002DUL)
								| (*(ulong*)(s._string_p + s._position_ + 18) - 0x00590054004F0054UL)
								| (*(ulong*)(s._string_p + s._position_ + 22) - 0x0052002D00450050UL)
								| (ulong)(*(uint*)(s._string_p + s._position_ + 26) - 0x00460045u)) != 0
						)
						{
							s.ReportBadClosingTag(@"CONTEXT-PORT-PROTOTYPE-REF");
						}
						s._position_ += 28;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				// Each optional single child is tried exactly once. If its tag is absent, parsing
				// moves on without error.
				--s._nestingLevel_;
				s.ScanWhiteSpace();
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"CONTEXT-OPERATION-REF";
				//OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF
				s.ReserveChar(23);
				// The `ReserveChar(23)` above matches this test's farthest read, the `MatchTag`
				// index 22.
				if
				(
					*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'C'
					&& unchecked(
						(*(ulong*)(s._string_p + s._position_ + 1) - 0x0054004E004F0043UL)
						| (*(ulong*)(s._string_p + s._position_ + 5) - 0x002D005400580045UL)
						| (*(ulong*)(s._string_p + s._position_ + 9) - 0x005200450050004FUL)
						| (*(ulong*)(s._string_p + s._position_ + 13) - 0x004F004900540041UL)
						| (*(ulong*)(s._string_p + s._position_ + 17) - 0x00450052002D004EUL)
						| (ulong)(uint)(*(char*)(s._string_p + s._position_ + 21) - 'F')) == 0
					&& s.MatchTag(22)
				)
				{
					bool bScanBasicEndTag;
					s._position_ += 22;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_OPERATION_REF = OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF(s, out bScanBasicEndTag);
					if (bScanBasicEndTag)
					{
						s.ReserveChar(24);
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0054004E004F0043UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x002D005400580045UL)
								| (*(ulong*)(s._string_p + s._position_ + 10) - 0x005200450050004FUL)
								| (*(ulong*)(s._string_p + s._position_ + 14) - 0x004F004900540041UL)
								| (*(ulong*)(s._string_p + s._position_ + 18) - 0x00450052002D004EUL)
								| (ulong)(uint)(*(char*)(s._string_p + s._position_ + 22) - 'F')) != 0
						)
						{
							s.ReportBadClosingTag(@"CONTEXT-OPERATION-REF");
						}
						s._position_ += 23;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				--s._nestingLevel_;
				s.ScanWhiteSpace();
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"ROOT-ARGUMENT-DATA-PROTOTYPE-REF";
				//OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF
				s.ReserveChar(34);
				// This is the longest name here. Eight `ulong` blocks cover 32 chars after '<',
				// and `MatchTag(33)` checks the position right after them.
				if
				(
					*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'R'
					&& unchecked(
						(*(ulong*)(s._string_p + s._position_ + 1) - 0x0054004F004F0052UL)
						| (*(ulong*)(s._string_p + s._position_ + 5) - 0x004700520041002DUL)
						| (*(ulong*)(s._string_p + s._position_ + 9) - 0x004E0045004D0055UL)
						| (*(ulong*)(s._string_p + s._position_ + 13) - 0x00410044002D0054UL)
						| (*(ulong*)(s._string_p + s._position_ + 17) - 0x0050002D00410054UL)
						| (*(ulong*)(s._string_p + s._position_ + 21) - 0x004F0054004F0052UL)
						| (*(ulong*)(s._string_p + s._position_ + 25) - 0x0045005000590054UL)
						| (*(ulong*)(s._string_p + s._position_ + 29) - 0x004600450052002DUL)) == 0
					&& s.MatchTag(33)
				)
				{
					bool bScanBasicEndTag;
					s._position_ += 33;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_ROOT_ARGUMENT_DATA_PROTOTYPE_REF = OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF(s, out bScanBasicEndTag);
					if (bScanBasicEndTag)
					{
						s.ReserveChar(35);
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0054004F004F0052UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x004700520041002DUL)
								| (*(ulong*)(s._string_p + s._position_ + 10) - 0x004E0045004D0055UL)
								| (*(ulong*)(s._string_p + s._position_ + 14) - 0x00410044002D0054UL)
								| (*(ulong*)(s._string_p + s._position_ + 18) - 0x0050002D00410054UL)
								| (*(ulong*)(s._string_p + s._position_ + 22) - 0x004F0054004F0052UL)
								| (*(ulong*)(s._string_p + s._position_ + 26) - 0x0045005000590054UL)
								| (*(ulong*)(s._string_p + s._position_ + 30) - 0x004600450052002DUL)) != 0
						)
						{
							s.ReportBadClosingTag(@"ROOT-ARGUMENT-DATA-PROTOTYPE-REF");
						}
						s._position_ += 34;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				// As before the first list, no whitespace skip is needed because the loop below
				// performs it.
				--s._nestingLevel_;
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"CONTEXT-DATA-PROTOTYPE-REF";
				// Second repeated-element loop. Entries are added in document order.
				while (true)
				{
					s.ScanWhiteSpace();
					s.ReserveChar(28);
					if
					(
						!(*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'C'
						&& unchecked(
							(*(ulong*)(s._string_p + s._position_ + 1) - 0x0054004E004F0043UL)
							| (*(ulong*)(s._string_p + s._position_ + 5) - 0x002D005400580045UL)
							| (*(ulong*)(s._string_p + s._position_ + 9) - 0x0041005400410044UL)
							| (*(ulong*)(s._string_p + s._position_ + 13) - 0x004F00520050002DUL)
							| (*(ulong*)(s._string_p + s._position_ + 17) - 0x00590054004F0054UL)
							| (*(ulong*)(s._string_p + s._position_ + 21) - 0x0052002D00450050UL)
							| (ulong)(*(uint*)(s._string_p + s._position_ + 25) - 0x00460045u)) == 0
						&& s.MatchTag(27))
					)
					{
						break;
					}
					bool bScanBasicEndTag;
					if (_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_DATA_PROTOTYPE_REF == null) { _objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_DATA_PROTOTYPE_REF = new List<OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>(); }
					s._position_ += 27;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_DATA_PROTOTYPE_REF.Add(OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF(s, out bScanBasicEndTag));
					if (bScanBasicEndTag)
					{
						s.ReserveChar(29);
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0054004E004F0043UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x002D005400580045UL)
								| (*(ulong*)(s._string_p + s._position_ + 10) - 0x0041005400410044UL)
								| (*(ulong*)(s._string_p + s._position_ + 14) - 0x004F00520050002DUL)
								| (*(ulong*)(s._string_p + s._position_ + 18) - 0x00590054004F0054UL)
								| (*(ulong*)(s._string_p + s._position_ + 22) - 0x0052002D00450050UL)
								| (ulong)(*(uint*)(s._string_p + s._position_ + 26) - 0x00460045u)) != 0
						)
						{
							s.ReportBadClosingTag(@"CONTEXT-DATA-PROTOTYPE-REF");
						}
						s._position_ += 28;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				// Trimmed only when at least one element was read.
				if (_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_DATA_PROTOTYPE_REF != null) { _objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_CONTEXT_DATA_PROTOTYPE_REF.TrimExcess(); }
				--s._nestingLevel_;
				s.ScanWhiteSpace();
				++s._nestingLevel_;
				s._nestingTags_[s._nestingLevel_] = @"TARGET-DATA-PROTOTYPE-REF";
				//OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
				s.ReserveChar(27);
				// Last child section. Any element still unread after this is left for the caller's
				// closing-tag handling.
				if
				(
					*(char*)(s._string_p + s._position_) == '<' && *(char*)(s._string_p + s._position_ + 1) == 'T'
					&& unchecked(
						(*(ulong*)(s._string_p + s._position_ + 1) - 0x0047005200410054UL)
						| (*(ulong*)(s._string_p + s._position_ + 5) - 0x0044002D00540045UL)
						| (*(ulong*)(s._string_p + s._position_ + 9) - 0x002D004100540041UL)
						| (*(ulong*)(s._string_p + s._position_ + 13) - 0x0054004F00520050UL)
						| (*(ulong*)(s._string_p + s._position_ + 17) - 0x005000590054004FUL)
						| (*(ulong*)(s._string_p + s._position_ + 21) - 0x00450052002D0045UL)
						| (ulong)(uint)(*(char*)(s._string_p + s._position_ + 25) - 'F')) == 0
					&& s.MatchTag(26)
				)
				{
					bool bScanBasicEndTag;
					s._position_ += 26;
					_objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF.m_TARGET_DATA_PROTOTYPE_REF = OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF(s, out bScanBasicEndTag);
					if (bScanBasicEndTag)
					{
						s.ReserveChar(28);
						if
						(
							unchecked(
								(ulong)(*(uint*)(s._string_p + s._position_) - 0x002F003Cu)
								| (*(ulong*)(s._string_p + s._position_ + 2) - 0x0047005200410054UL)
								| (*(ulong*)(s._string_p + s._position_ + 6) - 0x0044002D00540045UL)
								| (*(ulong*)(s._string_p + s._position_ + 10) - 0x002D004100540041UL)
								| (*(ulong*)(s._string_p + s._position_ + 14) - 0x0054004F00520050UL)
								| (*(ulong*)(s._string_p + s._position_ + 18) - 0x005000590054004FUL)
								| (*(ulong*)(s._string_p + s._position_ + 22) - 0x00450052002D0045UL)
								| (ulong)(uint)(*(char*)(s._string_p + s._position_ + 26) - 'F')) != 0
						)
						{
							s.ReportBadClosingTag(@"TARGET-DATA-PROTOTYPE-REF");
						}
						s._position_ += 27;
						if (*(char*)(s._string_p + s._position_) == '>')
						{
							++s._position_;
						}
						else
						s.ReportBadEndTagEnding();
					}
				}
				// Restores the nesting level to the one on entry, and the final whitespace skip
				// leaves the position at the caller's closing tag.
				--s._nestingLevel_;
				s.ScanWhiteSpace();

			}
			else
				s.ScanWhiteSpace();
			// Returns the object even when no attribute or child was present.
			return _objResult_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF;
		}

	}
}
