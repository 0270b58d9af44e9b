/*
 * Converts a BSW-CALLED-ENTITY element between its XML text and an object whose optional children
 * sit in protected fields behind plain get/set properties. ToXmlX writes the start tag with the S,
 * T and UUID attributes, then each non-null child in a fixed order, then the end tag, and ToXml
 * adds a line break after that. FromXml wraps the text in a scanner and calls FromXmlS, which
 * reads the attributes and then looks for each child in that same order at the current scan
 * position, comparing raw UTF-16 characters through pointers. A child or attribute that is not
 * found stays null, except SHORT-NAME, whose absence throws.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_CALLED_ENTITY : ARIdentifiable
	{
		/// <summary>
		/// Written and read as SHORT-NAME-FRAGMENTS, the slot right after SHORT-NAME. Null means
		/// the element is left out when writing, or was not found at its slot when reading.
		/// </summary>
		protected BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		/// ACTIVATION-REASONS is the first child in the order that this class declares itself. It
		/// follows ANNOTATIONS and the other identity children, whose fields are not declared here.
		/// </summary>
		protected BSW_CALLED_ENTITYACTIVATION_REASONS m_ACTIVATION_REASONS;
		public BSW_CALLED_ENTITYACTIVATION_REASONS ACTIVATION_REASONS
		{
			get
			{
				return m_ACTIVATION_REASONS;
			}
			set
			{
				m_ACTIVATION_REASONS = value;
			}
		}
		/// <summary>
		/// CAN-ENTER-EXCLUSIVE-AREA-REFS sits between ACTIVATION-REASONS and
		/// EXCLUSIVE-AREA-NESTING-ORDER-REFS in both the writer and the parser.
		/// </summary>
		protected BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS m_CAN_ENTER_EXCLUSIVE_AREA_REFS;
		public BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS CAN_ENTER_EXCLUSIVE_AREA_REFS
		{
			get
			{
				return m_CAN_ENTER_EXCLUSIVE_AREA_REFS;
			}
			set
			{
				m_CAN_ENTER_EXCLUSIVE_AREA_REFS = value;
			}
		}
		/// <summary>
		/// EXCLUSIVE-AREA-NESTING-ORDER-REFS is the longest tag name here at 33 characters. Its
		/// opening test therefore consumes 34 characters and first asks for 35.
		/// </summary>
		protected BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;
		public BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS EXCLUSIVE_AREA_NESTING_ORDER_REFS
		{
			get
			{
				return m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;
			}
			set
			{
				m_EXCLUSIVE_AREA_NESTING_ORDER_REFS = value;
			}
		}
		/// <summary>
		/// Holds a TIME_VALUE rather than an entity-specific wrapper. It is written under
		/// MINIMUM-START-INTERVAL with the type name TIME-VALUE.
		/// </summary>
		protected TIME_VALUE m_MINIMUM_START_INTERVAL;
		public TIME_VALUE MINIMUM_START_INTERVAL
		{
			get
			{
				return m_MINIMUM_START_INTERVAL;
			}
			set
			{
				m_MINIMUM_START_INTERVAL = value;
			}
		}
		/// <summary>
		/// Written as REENTRANCY-LEVEL with the type name REENTRANCY-LEVEL-ENUM, and read back
		/// through REENTRANCY_LEVEL_ENUM.FromXmlS at its slot.
		/// </summary>
		protected REENTRANCY_LEVEL_ENUM m_REENTRANCY_LEVEL;
		public REENTRANCY_LEVEL_ENUM REENTRANCY_LEVEL
		{
			get
			{
				return m_REENTRANCY_LEVEL;
			}
			set
			{
				m_REENTRANCY_LEVEL = value;
			}
		}
		/// <summary>
		/// RUNS-INSIDE-EXCLUSIVE-AREA-REFS comes right after REENTRANCY-LEVEL. Keeping this
		/// position in both methods is what lets a written element parse back.
		/// </summary>
		protected BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;
		public BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS RUNS_INSIDE_EXCLUSIVE_AREA_REFS
		{
			get
			{
				return m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;
			}
			set
			{
				m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS = value;
			}
		}
		/// <summary>
		/// SW-ADDR-METHOD-REF is one of three entity-specific reference children whose ToXml also
		/// receives a type name. The other two are IMPLEMENTED-ENTRY-REF and
		/// SCHEDULER-NAME-PREFIX-REF.
		/// </summary>
		protected BSW_CALLED_ENTITYSW_ADDR_METHOD_REF m_SW_ADDR_METHOD_REF;
		public BSW_CALLED_ENTITYSW_ADDR_METHOD_REF SW_ADDR_METHOD_REF
		{
			get
			{
				return m_SW_ADDR_METHOD_REF;
			}
			set
			{
				m_SW_ADDR_METHOD_REF = value;
			}
		}
		/// <summary>
		/// ACCESSED-MODE-GROUPS is written with only its tag name, as is each collection-like
		/// wrapper in this class.
		/// </summary>
		protected BSW_CALLED_ENTITYACCESSED_MODE_GROUPS m_ACCESSED_MODE_GROUPS;
		public BSW_CALLED_ENTITYACCESSED_MODE_GROUPS ACCESSED_MODE_GROUPS
		{
			get
			{
				return m_ACCESSED_MODE_GROUPS;
			}
			set
			{
				m_ACCESSED_MODE_GROUPS = value;
			}
		}
		/// <summary>
		/// ACTIVATION-POINTS takes its slot after ACCESSED-MODE-GROUPS and before CALL-POINTS.
		/// </summary>
		protected BSW_CALLED_ENTITYACTIVATION_POINTS m_ACTIVATION_POINTS;
		public BSW_CALLED_ENTITYACTIVATION_POINTS ACTIVATION_POINTS
		{
			get
			{
				return m_ACTIVATION_POINTS;
			}
			set
			{
				m_ACTIVATION_POINTS = value;
			}
		}
		/// <summary>
		/// CALL-POINTS comes before CALLED-ENTRYS. The parser tells the two apart by their full
		/// packed comparison, not by the shared opening characters alone.
		/// </summary>
		protected BSW_CALLED_ENTITYCALL_POINTS m_CALL_POINTS;
		public BSW_CALLED_ENTITYCALL_POINTS CALL_POINTS
		{
			get
			{
				return m_CALL_POINTS;
			}
			set
			{
				m_CALL_POINTS = value;
			}
		}
		/// <summary>
		/// Tag and type keep the spelling CALLED-ENTRYS, and the parser matches exactly that
		/// spelling.
		/// </summary>
		protected BSW_CALLED_ENTITYCALLED_ENTRYS m_CALLED_ENTRYS;
		public BSW_CALLED_ENTITYCALLED_ENTRYS CALLED_ENTRYS
		{
			get
			{
				return m_CALLED_ENTRYS;
			}
			set
			{
				m_CALLED_ENTRYS = value;
			}
		}
		/// <summary>
		/// DATA-RECEIVE-POINTS precedes DATA-SEND-POINTS in both directions.
		/// </summary>
		protected BSW_CALLED_ENTITYDATA_RECEIVE_POINTS m_DATA_RECEIVE_POINTS;
		public BSW_CALLED_ENTITYDATA_RECEIVE_POINTS DATA_RECEIVE_POINTS
		{
			get
			{
				return m_DATA_RECEIVE_POINTS;
			}
			set
			{
				m_DATA_RECEIVE_POINTS = value;
			}
		}
		/// <summary>
		/// DATA-SEND-POINTS is read at the slot after DATA-RECEIVE-POINTS.
		/// </summary>
		protected BSW_CALLED_ENTITYDATA_SEND_POINTS m_DATA_SEND_POINTS;
		public BSW_CALLED_ENTITYDATA_SEND_POINTS DATA_SEND_POINTS
		{
			get
			{
				return m_DATA_SEND_POINTS;
			}
			set
			{
				m_DATA_SEND_POINTS = value;
			}
		}
		/// <summary>
		/// IMPLEMENTED-ENTRY-REF is written with the type name
		/// BSW-CALLED-ENTITYIMPLEMENTED-ENTRY-REF.
		/// </summary>
		protected BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF m_IMPLEMENTED_ENTRY_REF;
		public BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF IMPLEMENTED_ENTRY_REF
		{
			get
			{
				return m_IMPLEMENTED_ENTRY_REF;
			}
			set
			{
				m_IMPLEMENTED_ENTRY_REF = value;
			}
		}
		/// <summary>
		/// ISSUED-TRIGGERS comes after IMPLEMENTED-ENTRY-REF and before MANAGED-MODE-GROUPS.
		/// </summary>
		protected BSW_CALLED_ENTITYISSUED_TRIGGERS m_ISSUED_TRIGGERS;
		public BSW_CALLED_ENTITYISSUED_TRIGGERS ISSUED_TRIGGERS
		{
			get
			{
				return m_ISSUED_TRIGGERS;
			}
			set
			{
				m_ISSUED_TRIGGERS = value;
			}
		}
		/// <summary>
		/// MANAGED-MODE-GROUPS is the slot just before SCHEDULER-NAME-PREFIX-REF.
		/// </summary>
		protected BSW_CALLED_ENTITYMANAGED_MODE_GROUPS m_MANAGED_MODE_GROUPS;
		public BSW_CALLED_ENTITYMANAGED_MODE_GROUPS MANAGED_MODE_GROUPS
		{
			get
			{
				return m_MANAGED_MODE_GROUPS;
			}
			set
			{
				m_MANAGED_MODE_GROUPS = value;
			}
		}
		/// <summary>
		/// SCHEDULER-NAME-PREFIX-REF is written with the type name
		/// BSW-CALLED-ENTITYSCHEDULER-NAME-PREFIX-REF.
		/// </summary>
		protected BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF m_SCHEDULER_NAME_PREFIX_REF;
		public BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF SCHEDULER_NAME_PREFIX_REF
		{
			get
			{
				return m_SCHEDULER_NAME_PREFIX_REF;
			}
			set
			{
				m_SCHEDULER_NAME_PREFIX_REF = value;
			}
		}
		/// <summary>
		/// VARIATION-POINT is the last child in both methods. Anything after it is not looked at by
		/// FromXmlS.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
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
		/// Writes the whole element and then CR LF. ToXmlX itself emits nothing after the end tag,
		/// so this call is the only source of that trailing line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlX(sbXml, sTag, sType);
			sbXml.AppendTextRaw('\r', '\n');
		}
		/// <summary>
		/// Emits the start tag, each non-null child, and the closing tag into sbXml. sTag becomes
		/// the element name. sType is the type name the caller expects, and it decides whether an
		/// xsi:type attribute is needed.
		/// </summary>
		internal void ToXmlX(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int lenTag;
			// Size estimate for the start tag only. It adds fixed amounts around sTag and counts
			// eight per character of each non-null attribute value. Example: sTag
			// "BSW-CALLED-ENTITY" (17 characters) with S, T and UUID all null gives
			// 5+17+5+0+5+0+8+0+17 = 57.
			lenTag = 5+sTag.Length+5+(m_S != null ? m_S.Length * 8 : 0)+5+(m_T != null ? m_T.Length * 8 : 0)+8+(m_UUID != null ? m_UUID.Length * 8 : 0)+17;
			// The extra twelve raises the 57 of that example to 69. Neither figure includes any
			// child element.
			lenTag += 12;
			// Capacity receives the estimate before the first append, so the start tag and
			// attribute values are covered by a single call. Children are not counted here.
			sbXml.Capacity(lenTag);
			sbXml.AppendTextRaw('<');
			sbXml.AppendTextRaw(sTag);
			// The xsi:type attribute appears only when the caller's expected type differs. A call
			// with sType "BSW-CALLED-ENTITY" writes none, while any other sType, such as a base
			// type name, adds it.
			if (sType != "BSW-CALLED-ENTITY")
				sbXml.AppendTextRaw(" xsi:type=\"BSW-CALLED-ENTITY\"");
			// Each attribute is written only when its value is non-null, so a null S, T or UUID
			// leaves no empty attribute behind. The attribute names and quotes go through
			// AppendTextRaw, while the values go through Append.
			if (m_S != null)
			{
				sbXml.AppendTextRaw(" S=\"");
				sbXml.Append(m_S);
				sbXml.AppendTextRaw('"');
			}
			if (m_T != null)
			{
				sbXml.AppendTextRaw(" T=\"");
				sbXml.Append(m_T);
				sbXml.AppendTextRaw('"');
			}
			if (m_UUID != null)
			{
				sbXml.AppendTextRaw(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.AppendTextRaw('"');
			}
			// The start tag is closed with '>' and a line break even when no child follows. The
			// element is therefore never written in self-closing form.
			sbXml.AppendTextRaw('>', '\r', '\n');
			// The child order from here down must match the slot order in FromXmlS. The parser
			// looks for each tag only at its own slot, so reordering these calls would leave later
			// children unread.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			// ANNOTATIONS and the other collection-like wrappers get only the tag name, while
			// single-value children also get a type name.
			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_ACTIVATION_REASONS != null)
				m_ACTIVATION_REASONS.ToXml(sbXml, "ACTIVATION-REASONS");
			if (m_CAN_ENTER_EXCLUSIVE_AREA_REFS != null)
				m_CAN_ENTER_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS");
			if (m_EXCLUSIVE_AREA_NESTING_ORDER_REFS != null)
				m_EXCLUSIVE_AREA_NESTING_ORDER_REFS.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS");
			if (m_MINIMUM_START_INTERVAL != null)
				m_MINIMUM_START_INTERVAL.ToXml(sbXml, "MINIMUM-START-INTERVAL", "TIME-VALUE");
			if (m_REENTRANCY_LEVEL != null)
				m_REENTRANCY_LEVEL.ToXml(sbXml, "REENTRANCY-LEVEL", "REENTRANCY-LEVEL-ENUM");
			if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS != null)
				m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
			// The three entity-specific references get type names that combine BSW-CALLED-ENTITY
			// with the tag name.
			if (m_SW_ADDR_METHOD_REF != null)
				m_SW_ADDR_METHOD_REF.ToXml(sbXml, "SW-ADDR-METHOD-REF", "BSW-CALLED-ENTITYSW-ADDR-METHOD-REF");
			if (m_ACCESSED_MODE_GROUPS != null)
				m_ACCESSED_MODE_GROUPS.ToXml(sbXml, "ACCESSED-MODE-GROUPS");
			if (m_ACTIVATION_POINTS != null)
				m_ACTIVATION_POINTS.ToXml(sbXml, "ACTIVATION-POINTS");
			if (m_CALL_POINTS != null)
				m_CALL_POINTS.ToXml(sbXml, "CALL-POINTS");
			if (m_CALLED_ENTRYS != null)
				m_CALLED_ENTRYS.ToXml(sbXml, "CALLED-ENTRYS");
			if (m_DATA_RECEIVE_POINTS != null)
				m_DATA_RECEIVE_POINTS.ToXml(sbXml, "DATA-RECEIVE-POINTS");
			if (m_DATA_SEND_POINTS != null)
				m_DATA_SEND_POINTS.ToXml(sbXml, "DATA-SEND-POINTS");
			if (m_IMPLEMENTED_ENTRY_REF != null)
				m_IMPLEMENTED_ENTRY_REF.ToXml(sbXml, "IMPLEMENTED-ENTRY-REF", "BSW-CALLED-ENTITYIMPLEMENTED-ENTRY-REF");
			if (m_ISSUED_TRIGGERS != null)
				m_ISSUED_TRIGGERS.ToXml(sbXml, "ISSUED-TRIGGERS");
			if (m_MANAGED_MODE_GROUPS != null)
				m_MANAGED_MODE_GROUPS.ToXml(sbXml, "MANAGED-MODE-GROUPS");
			if (m_SCHEDULER_NAME_PREFIX_REF != null)
				m_SCHEDULER_NAME_PREFIX_REF.ToXml(sbXml, "SCHEDULER-NAME-PREFIX-REF", "BSW-CALLED-ENTITYSCHEDULER-NAME-PREFIX-REF");
			// A null VARIATION-POINT writes nothing, just like every other child above it.
			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			// EndTag closes the element with the same sTag, so a caller that passes a different
			// tag name gets a matching pair.
			sbXml.EndTag(sTag);
		}
		/// <summary>
		/// Parses a whole string whose root is expected to be BSW-CALLED-ENTITY. The using block
		/// disposes the scanner even when parsing throws.
		/// </summary>
		public static new BSW_CALLED_ENTITY FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "BSW-CALLED-ENTITY", false))
			{
				// bScanEndTag is received but not used here, so the root's own closing tag is not
				// checked by this method.
				bool bScanEndTag;
				return FromXmlS(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner positioned just past the element name inside the start tag, the same
		/// way this method positions itself before calling each child's FromXmlS. On return, a true
		/// bScanEndTag means content was read and the caller must still match the closing tag.
		/// </summary>
		internal static new BSW_CALLED_ENTITY FromXmlS(XmlScanner s, out bool bScanEndTag)
		{
			// Every field of the new object starts null. Only matched attributes and children are
			// filled in.
			BSW_CALLED_ENTITY obj = new BSW_CALLED_ENTITY();
			 // One flag per known attribute. A second occurrence of S, T or UUID throws
			 // AttributeSpecifiedMoreThanOnce instead of silently overwriting the first value.
			 bool bS = false, bT = false, bUUID = false;
			// Each pass handles one attribute. The loop ends only through the break at '>' or
			// '/>', or through an exception.
			for (;;)
			{
				s.SkipWhiteSpace();
				// Five characters are requested before the unchecked reads below. The widest of
				// them, the UUID test, reads five characters from Scan.
				s.MustBeSize(5);
				// EntityNameString is set to the attribute name about to be tested, and is reset
				// before each later test and after the loop.
				s.EntityNameString = "S";
				{
					unsafe
					{
						// The characters at Scan are read through a pointer. Scan counts UTF-16
						// characters and is doubled into a byte offset, and the S test reads two
						// characters at once as a 32-bit word.
						if (*(uint*)(s.PtrText+(s.Scan*2)) == 3997779)
						{
							{
								// Two characters are consumed for S, leaving the scanner where
								// MustBeAttributeValue expects the value.
								s.Scan += 2;
								if (bS)
									throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce, "S", s.TagPath);
								// MustBeAttributeValue reads the attribute value and moves the
								// scan position past it, ready for the next pass.
								obj.m_S = s.MustBeAttributeValue();
								bS = true;
							}
						}
						else
						{
						s.EntityNameString = "T";
							// The T test has the same shape as the S test and also consumes two
							// characters.
							if (*(uint*)(s.PtrText+(s.Scan*2)) == 3997780)
							{
								{
									s.Scan += 2;
									if (bT)
										throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce, "T", s.TagPath);
									obj.m_T = s.MustBeAttributeValue();
									bT = true;
								}
							}
							else
							{
							s.EntityNameString = "UUID";
								// A 16-bit check on the first character runs before the wider
								// test, so the 64-bit read and the second 16-bit read only follow
								// when it passes. The differences are ORed together, so any
								// mismatching character leaves the result nonzero.
								if (*(ushort*)(s.PtrText+(s.Scan*2)) == 85 && (*(long*)(s.PtrText+(s.Scan*2)) - 19140611954507861 | *(ushort*)(s.PtrText+((s.Scan+4)*2)) - 61) == 0)
								{
									{
										// Five characters are consumed for UUID, matching the
										// width of the test above.
										s.Scan += 5;
										if (bUUID)
											throw new XmlScanException(Error.AttributeSpecifiedMoreThanOnce, "UUID", s.TagPath);
										obj.m_UUID = s.MustBeAttributeValue();
										bUUID = true;
									}
								}
								else
								{
									// A start tag ends at '>' or at '/>'. The character after '/'
									// is read only once '/' has matched, because &&
									// short-circuits.
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>' || *(ushort*)(s.PtrText+(s.Scan*2)) == '/' && *(ushort*)(s.PtrText+((s.Scan+1)*2)) == '>')
										break;
									// Any other attribute is skipped rather than rejected, so
									// unknown attributes do not stop parsing.
									s.SkipUnknownAttribute();
								}
							}
						}
					}
				}
			}
			// EntityNameString is cleared once the attributes are done, so it no longer names the
			// last attribute tested.
			s.EntityNameString = null;
			// True means content follows, and this method must parse the children while its caller
			// matches the closing tag.
			bScanEndTag = true;
			{
				unsafe
				{
					// A plain '>' is consumed directly. Any other ending, such as '/>', is left to
					// ParseTagEnd, whose result decides whether children are parsed.
					if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
						s.Scan++;
					else
						bScanEndTag = s.ParseTagEnd();
				}
			}
			// The child slots run only when the start tag opened content. Otherwise the object
			// keeps just its attributes.
			if (bScanEndTag)
			{
				s.SkipWhiteSpace();
				// CurrentTag is set before each slot and paired with the ExitTag call at the end
				// of that slot's block.
				s.CurrentTag = "SHORT-NAME";
				// Twelve characters are requested: '<' plus the ten of SHORT-NAME is eleven, and
				// one more is kept for the character that follows.
				s.MustBeSize(12);
				{
					unsafe
					{
						// First comes a cheap filter on '<' and on 'H', the name's second letter.
						// Then the remaining characters are read as 64-bit and 32-bit words, each
						// minus a packed constant, with the differences ORed so that zero means
						// every word matched. RemainSize(11) confirms eleven characters remain.
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'H' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 23081287397408851 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 18296208496590932 | *(uint*)(s.PtrText+((s.Scan+9)*2)) - 4522061) == 0 && s.RemainSize(11))
						{
							{
								// Skips '<' and the ten name characters, leaving the scanner at
								// the child's attributes, as this method's own contract expects.
								s.Scan += 11;
								bool bScanEndTag2;
								obj.m_SHORT_NAME = IDENTIFIER.FromXmlS(s, out bScanEndTag2);
								// A true result means the child had content, so its closing tag
								// must come next. A false result means it closed itself and
								// nothing more is checked.
								if (bScanEndTag2)
								{
									// The closing form is one character longer than the opening
									// one, so 13 characters are requested against 12 before.
									s.MustBeSize(13);
									// The first 32-bit word covers the closing tag's two leading
									// characters. The rest reuses the opening constants one
									// position later, and any mismatch goes to TagEndError with
									// the expected name.
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 23081287397408851 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 18296208496590932 | *(uint*)(s.PtrText+((s.Scan+10)*2)) - 4522061) != 0)
										s.TagEndError("SHORT-NAME");
									// Consumes twelve characters, one more than the opening tag
									// took, leaving the scanner at the end of the closing tag.
									s.Scan += 12;
									// A '>' right away is consumed here. Anything else, such as
									// whitespace before '>', is left to MustBeParseTagEnd.
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
						else
						{
							// SHORT-NAME is the only required child. Every other slot simply
							// leaves its field null when its tag is not found.
							throw new XmlScanException(Error.MissingTag, "SHORT-NAME", s.TagPath);
						}
					}
					// ExitTag runs whether or not the slot matched, keeping it paired with the
					// CurrentTag assignment above.
					s.ExitTag();
				}
				// From here on each slot is optional. A mismatch leaves Scan where it was, so the
				// same position is tested against the next tag name.
				s.SkipWhiteSpace();
				s.CurrentTag = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS is 20 characters: the opening takes 21 and 22 are
				// requested, while the closing takes 22 and 23 are requested.
				s.MustBeSize(22);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'H' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 23081287397408851 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 18296208496590932 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 19703441647796301 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 21673878153658450 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 23362783849349189) == 0 && s.RemainSize(21))
						{
							{
								s.Scan += 21;
								bool bScanEndTag2;
								obj.m_SHORT_NAME_FRAGMENTS = BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(23);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 23081287397408851 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 18296208496590932 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 19703441647796301 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 21673878153658450 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 23362783849349189) != 0)
										s.TagEndError("SHORT-NAME-FRAGMENTS");
									s.Scan += 22;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "LONG-NAME";
				// LONG-NAME has nine characters, so the opening consumes ten and the closing
				// eleven.
				s.MustBeSize(11);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'O' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 19985058359083084 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 21673852384706605 | *(ushort*)(s.PtrText+((s.Scan+9)*2)) - 69) == 0 && s.RemainSize(10))
						{
							{
								s.Scan += 10;
								bool bScanEndTag2;
								obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(12);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 19985058359083084 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 21673852384706605 | *(ushort*)(s.PtrText+((s.Scan+10)*2)) - 69) != 0)
										s.TagEndError("LONG-NAME");
									s.Scan += 11;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "DESC";
				s.MustBeSize(6);
				{
					unsafe
					{
						// DESC fits in one 64-bit word: its four characters starting at Scan+1 are
						// compared together after the '<' and 'E' filter.
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'E' && *(long*)(s.PtrText+((s.Scan+1)*2)) - 18859179926421572 == 0 && s.RemainSize(5))
						{
							{
								// Five characters cover '<' and DESC. The closing check then needs
								// seven, with six consumed.
								s.Scan += 5;
								bool bScanEndTag2;
								obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(7);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 18859179926421572) != 0)
										s.TagEndError("DESC");
									s.Scan += 6;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "CATEGORY";
				s.MustBeSize(10);
				{
					unsafe
					{
						// CATEGORY's eight characters are covered by two 64-bit reads, at Scan+1
						// and Scan+5.
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 19422134174548035 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 25051625119744071) == 0 && s.RemainSize(9))
						{
							{
								s.Scan += 9;
								bool bScanEndTag2;
								obj.m_CATEGORY = CATEGORY_STRING.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(11);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 19422134174548035 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 25051625119744071) != 0)
										s.TagEndError("CATEGORY");
									s.Scan += 10;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "ADMIN-DATA";
				// ADMIN-DATA has ten characters: two 64-bit words cover eight, and a 32-bit word
				// covers the last two.
				s.MustBeSize(12);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'D' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 20548004016816193 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 18296165546917966 | *(uint*)(s.PtrText+((s.Scan+9)*2)) - 4259924) == 0 && s.RemainSize(11))
						{
							{
								s.Scan += 11;
								bool bScanEndTag2;
								// The fully qualified ADMIN_DATA type is used because the
								// inherited member of the same name would otherwise be found
								// first.
								obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(13);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 20548004016816193 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 18296165546917966 | *(uint*)(s.PtrText+((s.Scan+10)*2)) - 4259924) != 0)
										s.TagEndError("ADMIN-DATA");
									s.Scan += 12;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "INTRODUCTION";
				s.MustBeSize(14);
				{
					unsafe
					{
						// INTRODUCTION's twelve characters fit exactly into three 64-bit words
						// after '<', with no trailing partial read.
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'N' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 23081308872638537 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 18859188516290639 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 21955387490631764) == 0 && s.RemainSize(13))
						{
							{
								s.Scan += 13;
								bool bScanEndTag2;
								obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(15);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 23081308872638537 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 18859188516290639 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 21955387490631764) != 0)
										s.TagEndError("INTRODUCTION");
									s.Scan += 14;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "ANNOTATIONS";
				s.MustBeSize(13);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'N' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 22236858172702785 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 20548034081390676 | *(uint*)(s.PtrText+((s.Scan+9)*2)) - 5111887 | *(ushort*)(s.PtrText+((s.Scan+11)*2)) - 83) == 0 && s.RemainSize(12))
						{
							{
								s.Scan += 12;
								bool bScanEndTag2;
								// The ANNOTATIONS type is fully qualified for the same reason as
								// ADMIN_DATA above.
								obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(14);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 22236858172702785 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 20548034081390676 | *(uint*)(s.PtrText+((s.Scan+10)*2)) - 5111887 | *(ushort*)(s.PtrText+((s.Scan+12)*2)) - 83) != 0)
										s.TagEndError("ANNOTATIONS");
									s.Scan += 13;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "ACTIVATION-REASONS";
				// ACTIVATION-REASONS is 18 characters: four 64-bit words cover 16, and a 32-bit
				// word covers the last two.
				s.MustBeSize(20);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'C' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 20548034081521729 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 20548034081390678 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 23081141368913999 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 22236879646687301 | *(uint*)(s.PtrText+((s.Scan+17)*2)) - 5439566) == 0 && s.RemainSize(19))
						{
							{
								s.Scan += 19;
								bool bScanEndTag2;
								obj.m_ACTIVATION_REASONS = BSW_CALLED_ENTITYACTIVATION_REASONS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(21);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 20548034081521729 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 20548034081390678 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 23081141368913999 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 22236879646687301 | *(uint*)(s.PtrText+((s.Scan+18)*2)) - 5439566) != 0)
										s.TagEndError("ACTIVATION-REASONS");
									s.Scan += 20;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "CAN-ENTER-EXCLUSIVE-AREA-REFS";
				// CAN-ENTER-EXCLUSIVE-AREA-REFS is 29 characters: seven 64-bit words cover 28, and
				// a 16-bit read covers the last one.
				s.MustBeSize(31);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 12666708963688515 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 19422134175400005 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 24770094306230354 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 23362788144185411 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 12666670310359113 | *(long*)(s.PtrText+((s.Scan+21)*2)) - 18296169844310081 | *(long*)(s.PtrText+((s.Scan+25)*2)) - 19703544727863341 | *(ushort*)(s.PtrText+((s.Scan+29)*2)) - 83) == 0 && s.RemainSize(30))
						{
							{
								s.Scan += 30;
								bool bScanEndTag2;
								obj.m_CAN_ENTER_EXCLUSIVE_AREA_REFS = BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(32);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 12666708963688515 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 19422134175400005 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 24770094306230354 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 23362788144185411 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 12666670310359113 | *(long*)(s.PtrText+((s.Scan+22)*2)) - 18296169844310081 | *(long*)(s.PtrText+((s.Scan+26)*2)) - 19703544727863341 | *(ushort*)(s.PtrText+((s.Scan+30)*2)) - 83) != 0)
										s.TagEndError("CAN-ENTER-EXCLUSIVE-AREA-REFS");
									s.Scan += 31;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "EXCLUSIVE-AREA-NESTING-ORDER-REFS";
				// 35 characters are requested because '<' plus the 33-character name is 34, plus
				// one following character.
				s.MustBeSize(35);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'X' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 21392385998585925 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 24207161535168597 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 23081227266097221 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 21955241461219397 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 20548034082570309 | *(long*)(s.PtrText+((s.Scan+21)*2)) - 22236716438323278 | *(long*)(s.PtrText+((s.Scan+25)*2)) - 23081244447473746 | *(long*)(s.PtrText+((s.Scan+29)*2)) - 19703544727863341 | *(ushort*)(s.PtrText+((s.Scan+33)*2)) - 83) == 0 && s.RemainSize(34))
						{
							{
								s.Scan += 34;
								bool bScanEndTag2;
								obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REFS = BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(36);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 21392385998585925 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 24207161535168597 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 23081227266097221 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 21955241461219397 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 20548034082570309 | *(long*)(s.PtrText+((s.Scan+22)*2)) - 22236716438323278 | *(long*)(s.PtrText+((s.Scan+26)*2)) - 23081244447473746 | *(long*)(s.PtrText+((s.Scan+30)*2)) - 19703544727863341 | *(ushort*)(s.PtrText+((s.Scan+34)*2)) - 83) != 0)
										s.TagEndError("EXCLUSIVE-AREA-NESTING-ORDER-REFS");
									s.Scan += 35;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "MINIMUM-START-INTERVAL";
				// MINIMUM-START-INTERVAL is 22 characters, so the opening consumes 23 and the
				// closing 24.
				s.MustBeSize(24);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'I' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 20548008312111181 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 12666704670031949 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 23081227268653139 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 21955361718992980 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 24207200188956756 | *(uint*)(s.PtrText+((s.Scan+21)*2)) - 4980801) == 0 && s.RemainSize(23))
						{
							{
								s.Scan += 23;
								bool bScanEndTag2;
								obj.m_MINIMUM_START_INTERVAL = TIME_VALUE.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(25);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 20548008312111181 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 12666704670031949 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 23081227268653139 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 21955361718992980 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 24207200188956756 | *(uint*)(s.PtrText+((s.Scan+22)*2)) - 4980801) != 0)
										s.TagEndError("MINIMUM-START-INTERVAL");
									s.Scan += 24;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "REENTRANCY-LEVEL";
				s.MustBeSize(18);
				{
					unsafe
					{
						// REENTRANCY-LEVEL's sixteen characters are exactly four 64-bit words,
						// read at Scan+1, +5, +9 and +13.
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'E' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 21955344540696658 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 21955327361679444 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 21392291509370947 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 21392394588389445) == 0 && s.RemainSize(17))
						{
							{
								s.Scan += 17;
								bool bScanEndTag2;
								obj.m_REENTRANCY_LEVEL = REENTRANCY_LEVEL_ENUM.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(19);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 21955344540696658 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 21955327361679444 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 21392291509370947 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 21392394588389445) != 0)
										s.TagEndError("REENTRANCY-LEVEL");
									s.Scan += 18;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "RUNS-INSIDE-EXCLUSIVE-AREA-REFS";
				s.MustBeSize(33);
				{
					unsafe
					{
						// RUNS-INSIDE-EXCLUSIVE-AREA-REFS is 31 characters: seven 64-bit words,
						// then a 32-bit word, then a 16-bit read cover all of it.
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'U' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 23362758080004178 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 23362758079217709 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 12666670309179465 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 21392385998585925 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 24207161535168597 | *(long*)(s.PtrText+((s.Scan+21)*2)) - 23081227266097221 | *(long*)(s.PtrText+((s.Scan+25)*2)) - 23081141368062021 | *(uint*)(s.PtrText+((s.Scan+29)*2)) - 4587589 | *(ushort*)(s.PtrText+((s.Scan+31)*2)) - 83) == 0 && s.RemainSize(32))
						{
							{
								s.Scan += 32;
								bool bScanEndTag2;
								obj.m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS = BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(34);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 23362758080004178 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 23362758079217709 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 12666670309179465 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 21392385998585925 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 24207161535168597 | *(long*)(s.PtrText+((s.Scan+22)*2)) - 23081227266097221 | *(long*)(s.PtrText+((s.Scan+26)*2)) - 23081141368062021 | *(uint*)(s.PtrText+((s.Scan+30)*2)) - 4587589 | *(ushort*)(s.PtrText+((s.Scan+32)*2)) - 83) != 0)
										s.TagEndError("RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
									s.Scan += 33;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "SW-ADDR-METHOD-REF";
				// SW-ADDR-METHOD-REF is 18 characters, so the opening consumes 19 and 20 are
				// requested first.
				s.MustBeSize(20);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'W' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 18296066765422675 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 12666726143754308 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 20266559104942157 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 23081141368258639 | *(uint*)(s.PtrText+((s.Scan+17)*2)) - 4587589) == 0 && s.RemainSize(19))
						{
							{
								s.Scan += 19;
								bool bScanEndTag2;
								obj.m_SW_ADDR_METHOD_REF = BSW_CALLED_ENTITYSW_ADDR_METHOD_REF.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(21);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 18296066765422675 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 12666726143754308 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 20266559104942157 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 23081141368258639 | *(uint*)(s.PtrText+((s.Scan+18)*2)) - 4587589) != 0)
										s.TagEndError("SW-ADDR-METHOD-REF");
									s.Scan += 20;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "ACCESSED-MODE-GROUPS";
				// ACCESSED-MODE-GROUPS is 20 characters, exactly five 64-bit words after '<'.
				s.MustBeSize(22);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'C' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 19422061160235073 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 19140594774507603 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 19140637723787309 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 23081253035900997 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 23362766669938767) == 0 && s.RemainSize(21))
						{
							{
								s.Scan += 21;
								bool bScanEndTag2;
								obj.m_ACCESSED_MODE_GROUPS = BSW_CALLED_ENTITYACCESSED_MODE_GROUPS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(23);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 19422061160235073 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 19140594774507603 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 19140637723787309 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 23081253035900997 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 23362766669938767) != 0)
										s.TagEndError("ACCESSED-MODE-GROUPS");
									s.Scan += 22;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "ACTIVATION-POINTS";
				// ACTIVATION-POINTS is tested only after ACTIVATION-REASONS has had its earlier
				// slot. Its 17 characters are four 64-bit words plus one 16-bit read.
				s.MustBeSize(19);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'C' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 20548034081521729 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 20548034081390678 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 22518191415492687 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 23644233055928399 | *(ushort*)(s.PtrText+((s.Scan+17)*2)) - 83) == 0 && s.RemainSize(18))
						{
							{
								s.Scan += 18;
								bool bScanEndTag2;
								obj.m_ACTIVATION_POINTS = BSW_CALLED_ENTITYACTIVATION_POINTS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(20);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 20548034081521729 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 20548034081390678 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 22518191415492687 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 23644233055928399 | *(ushort*)(s.PtrText+((s.Scan+18)*2)) - 83) != 0)
										s.TagEndError("ACTIVATION-POINTS");
									s.Scan += 19;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "CALL-POINTS";
				// CALL-POINTS is eleven characters, so the opening consumes 12 and the closing 13.
				s.MustBeSize(13);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 21392424651784259 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 20548012607537197 | *(uint*)(s.PtrText+((s.Scan+9)*2)) - 5505102 | *(ushort*)(s.PtrText+((s.Scan+11)*2)) - 83) == 0 && s.RemainSize(12))
						{
							{
								s.Scan += 12;
								bool bScanEndTag2;
								obj.m_CALL_POINTS = BSW_CALLED_ENTITYCALL_POINTS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(14);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 21392424651784259 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 20548012607537197 | *(uint*)(s.PtrText+((s.Scan+10)*2)) - 5505102 | *(ushort*)(s.PtrText+((s.Scan+12)*2)) - 83) != 0)
										s.TagEndError("CALL-POINTS");
									s.Scan += 13;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "CALLED-ENTRYS";
				// CALLED-ENTRYS is thirteen characters. Even where it shares leading words with
				// CALL-POINTS, the full comparison here rejects the other tag.
				s.MustBeSize(15);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 21392424651784259 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 19421966671020101 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 25051625120071758 | *(ushort*)(s.PtrText+((s.Scan+13)*2)) - 83) == 0 && s.RemainSize(14))
						{
							{
								s.Scan += 14;
								bool bScanEndTag2;
								obj.m_CALLED_ENTRYS = BSW_CALLED_ENTITYCALLED_ENTRYS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(16);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 21392424651784259 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 19421966671020101 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 25051625120071758 | *(ushort*)(s.PtrText+((s.Scan+14)*2)) - 83) != 0)
										s.TagEndError("CALLED-ENTRYS");
									s.Scan += 15;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "DATA-RECEIVE-POINTS";
				// DATA-RECEIVE-POINTS is 19 characters, so the opening consumes 20 and the closing
				// 21.
				s.MustBeSize(21);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 18296234267705412 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 18859119797731373 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 19422142765006917 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 20548012607537197 | *(uint*)(s.PtrText+((s.Scan+17)*2)) - 5505102 | *(ushort*)(s.PtrText+((s.Scan+19)*2)) - 83) == 0 && s.RemainSize(20))
						{
							{
								s.Scan += 20;
								bool bScanEndTag2;
								obj.m_DATA_RECEIVE_POINTS = BSW_CALLED_ENTITYDATA_RECEIVE_POINTS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(22);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 18296234267705412 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 18859119797731373 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 19422142765006917 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 20548012607537197 | *(uint*)(s.PtrText+((s.Scan+18)*2)) - 5505102 | *(ushort*)(s.PtrText+((s.Scan+20)*2)) - 83) != 0)
										s.TagEndError("DATA-RECEIVE-POINTS");
									s.Scan += 21;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "DATA-SEND-POINTS";
				// DATA-SEND-POINTS's sixteen characters are four 64-bit words with no partial
				// read.
				s.MustBeSize(18);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 18296234267705412 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 21955344541614125 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 22236866760474692 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 23362783849349193) == 0 && s.RemainSize(17))
						{
							{
								s.Scan += 17;
								bool bScanEndTag2;
								obj.m_DATA_SEND_POINTS = BSW_CALLED_ENTITYDATA_SEND_POINTS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(19);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 18296234267705412 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 21955344541614125 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 22236866760474692 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 23362783849349193) != 0)
										s.TagEndError("DATA-SEND-POINTS");
									s.Scan += 18;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "IMPLEMENTED-ENTRY-REF";
				// IMPLEMENTED-ENTRY-REF is 21 characters: five 64-bit words cover 20, and a 16-bit
				// read covers the last one.
				s.MustBeSize(23);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'M' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 21392441832439881 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 21955344541220933 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 12666666014277716 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 23081308872638533 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 19422125583302745 | *(ushort*)(s.PtrText+((s.Scan+21)*2)) - 70) == 0 && s.RemainSize(22))
						{
							{
								s.Scan += 22;
								bool bScanEndTag2;
								obj.m_IMPLEMENTED_ENTRY_REF = BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(24);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 21392441832439881 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 21955344541220933 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 12666666014277716 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 23081308872638533 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 19422125583302745 | *(ushort*)(s.PtrText+((s.Scan+22)*2)) - 70) != 0)
										s.TagEndError("IMPLEMENTED-ENTRY-REF");
									s.Scan += 23;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "ISSUED-TRIGGERS";
				// ISSUED-TRIGGERS is 15 characters, so the opening consumes 16 and 17 are
				// requested.
				s.MustBeSize(17);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'S' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 23925729508130889 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 23644091321679941 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 19985028293918802 | *(uint*)(s.PtrText+((s.Scan+13)*2)) - 5374021 | *(ushort*)(s.PtrText+((s.Scan+15)*2)) - 83) == 0 && s.RemainSize(16))
						{
							{
								s.Scan += 16;
								bool bScanEndTag2;
								obj.m_ISSUED_TRIGGERS = BSW_CALLED_ENTITYISSUED_TRIGGERS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(18);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 23925729508130889 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 23644091321679941 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 19985028293918802 | *(uint*)(s.PtrText+((s.Scan+14)*2)) - 5374021 | *(ushort*)(s.PtrText+((s.Scan+16)*2)) - 83) != 0)
										s.TagEndError("ISSUED-TRIGGERS");
									s.Scan += 17;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "MANAGED-MODE-GROUPS";
				// MANAGED-MODE-GROUPS is 19 characters, so the opening consumes 20 and the closing
				// 21.
				s.MustBeSize(21);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 18296208497901645 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 12666666014277703 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 19422065455988813 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 22236875352113197 | *(uint*)(s.PtrText+((s.Scan+17)*2)) - 5242965 | *(ushort*)(s.PtrText+((s.Scan+19)*2)) - 83) == 0 && s.RemainSize(20))
						{
							{
								s.Scan += 20;
								bool bScanEndTag2;
								obj.m_MANAGED_MODE_GROUPS = BSW_CALLED_ENTITYMANAGED_MODE_GROUPS.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(22);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 18296208497901645 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 12666666014277703 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 19422065455988813 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 22236875352113197 | *(uint*)(s.PtrText+((s.Scan+18)*2)) - 5242965 | *(ushort*)(s.PtrText+((s.Scan+20)*2)) - 83) != 0)
										s.TagEndError("MANAGED-MODE-GROUPS");
									s.Scan += 21;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "SCHEDULER-NAME-PREFIX-REF";
				// SCHEDULER-NAME-PREFIX-REF is 25 characters: six 64-bit words, then one 16-bit
				// read.
				s.MustBeSize(27);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'C' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 19422082635071571 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 19422099816120388 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 18296208496590930 | *(long*)(s.PtrText+((s.Scan+13)*2)) - 22518191414902861 | *(long*)(s.PtrText+((s.Scan+17)*2)) - 20547973952110674 | *(long*)(s.PtrText+((s.Scan+21)*2)) - 19422125583302744 | *(ushort*)(s.PtrText+((s.Scan+25)*2)) - 70) == 0 && s.RemainSize(26))
						{
							{
								s.Scan += 26;
								bool bScanEndTag2;
								obj.m_SCHEDULER_NAME_PREFIX_REF = BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(28);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 19422082635071571 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 19422099816120388 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 18296208496590930 | *(long*)(s.PtrText+((s.Scan+14)*2)) - 22518191414902861 | *(long*)(s.PtrText+((s.Scan+18)*2)) - 20547973952110674 | *(long*)(s.PtrText+((s.Scan+22)*2)) - 19422125583302744 | *(ushort*)(s.PtrText+((s.Scan+26)*2)) - 70) != 0)
										s.TagEndError("SCHEDULER-NAME-PREFIX-REF");
									s.Scan += 27;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				s.SkipWhiteSpace();
				s.CurrentTag = "VARIATION-POINT";
				// VARIATION-POINT is the final slot, at 15 characters, so the opening consumes 16
				// and the closing 17.
				s.MustBeSize(17);
				{
					unsafe
					{
						if (*(ushort*)(s.PtrText+(s.Scan*2)) == '<' && *(ushort*)(s.PtrText+((s.Scan+2)*2)) == 'A' && (*(long*)(s.PtrText+((s.Scan+1)*2)) - 20548025491456086 | *(long*)(s.PtrText+((s.Scan+5)*2)) - 22236836698259521 | *(long*)(s.PtrText+((s.Scan+9)*2)) - 22236866760474702 | *(uint*)(s.PtrText+((s.Scan+13)*2)) - 5111881 | *(ushort*)(s.PtrText+((s.Scan+15)*2)) - 84) == 0 && s.RemainSize(16))
						{
							{
								s.Scan += 16;
								bool bScanEndTag2;
								obj.m_VARIATION_POINT = VARIATION_POINT.FromXmlS(s, out bScanEndTag2);
								if (bScanEndTag2)
								{
									s.MustBeSize(18);
									if ((*(uint*)(s.PtrText+(s.Scan*2)) - 3080252 | *(long*)(s.PtrText+((s.Scan+2)*2)) - 20548025491456086 | *(long*)(s.PtrText+((s.Scan+6)*2)) - 22236836698259521 | *(long*)(s.PtrText+((s.Scan+10)*2)) - 22236866760474702 | *(uint*)(s.PtrText+((s.Scan+14)*2)) - 5111881 | *(ushort*)(s.PtrText+((s.Scan+16)*2)) - 84) != 0)
										s.TagEndError("VARIATION-POINT");
									s.Scan += 17;
									if (*(ushort*)(s.PtrText+(s.Scan*2)) == '>')
										s.Scan++;
									else
										s.MustBeParseTagEnd();
								}
							}
						}
					}
					s.ExitTag();
				}
				// Whitespace after the last child is skipped so that the caller's closing-tag
				// check starts at the '<'.
				s.SkipWhiteSpace();
			}
			else
			{
				// With no content opened, only the whitespace after the start tag is skipped, and
				// every child field stays null.
				s.SkipWhiteSpace();
			}
			// The object is returned with the attributes and children that were found. Matching
			// this element's own closing tag is left to the caller, signalled through bScanEndTag.
			return obj;
		}
	}
}
