/*
 * Converts a PROCESS element between its XML text and an object graph, in both directions. ToXml
 * and WriteXml write an opening tag with optional S, T and UUID attributes, then each non-null
 * child element in one fixed sequence, then the closing tag. FromXml walks an XmlStreamScanner
 * over a buffer of 16-bit units, using raw pointer reads that compare several units at once
 * against packed constants. Child elements are read in that same fixed sequence; only SHORT-NAME
 * is required. The scanner's cursor, depth and position names are shared state that each nested
 * child parser advances before control returns here.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_CodeGen_;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the PROCESS-specific child elements. S, T, UUID, SHORT_NAME, LONG_NAME, DESC,
	/// CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS are not declared in this class, so their
	/// m_ fields come from ARIdentifiable. A null field means the element is absent: WriteXml skips
	/// it, and FromXml leaves it null when the element is not found.
	/// </summary>
	public class PROCESS : ARIdentifiable
	{
		/// <summary>
		/// The protected fields back the public properties one to one. FromXml assigns them
		/// directly on the new instance instead of going through the setters.
		/// </summary>
		protected PROCESSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected PROCESSDESIGN_REF m_DESIGN_REF;

		protected PROCESSDETERMINISTIC_CLIENT_REF m_DETERMINISTIC_CLIENT_REF;

		protected PROCESSEXECUTABLE_REF m_EXECUTABLE_REF;

		protected STRING m_FUNCTION_CLUSTER_AFFILIATION;

		protected POSITIVE_INTEGER m_NUMBER_OF_RESTART_ATTEMPTS;

		protected BOOLEAN m_PRE_MAPPING;

		protected MODE_DECLARATION_GROUP_PROTOTYPE m_PROCESS_STATE_MACHINE;

		protected PROCESSSECURITY_EVENT_REFS m_SECURITY_EVENT_REFS;

		protected PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS m_STATE_DEPENDENT_STARTUP_CONFIGS;

		/// <summary>
		/// The accessors only read and store the field, with no validation or copying. Assigning
		/// null removes the element from the next serialization.
		/// </summary>
		public PROCESSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public PROCESSDESIGN_REF DESIGN_REF
		{
			get
			{
				return m_DESIGN_REF;
			}
			set
			{
				m_DESIGN_REF = value;
			}
		}

		public PROCESSDETERMINISTIC_CLIENT_REF DETERMINISTIC_CLIENT_REF
		{
			get
			{
				return m_DETERMINISTIC_CLIENT_REF;
			}
			set
			{
				m_DETERMINISTIC_CLIENT_REF = value;
			}
		}

		public PROCESSEXECUTABLE_REF EXECUTABLE_REF
		{
			get
			{
				return m_EXECUTABLE_REF;
			}
			set
			{
				m_EXECUTABLE_REF = value;
			}
		}

		public STRING FUNCTION_CLUSTER_AFFILIATION
		{
			get
			{
				return m_FUNCTION_CLUSTER_AFFILIATION;
			}
			set
			{
				m_FUNCTION_CLUSTER_AFFILIATION = value;
			}
		}

		/// <summary>
		/// No range check is made here. Whatever POSITIVE_INTEGER instance is assigned is written
		/// out as it is.
		/// </summary>
		public POSITIVE_INTEGER NUMBER_OF_RESTART_ATTEMPTS
		{
			get
			{
				return m_NUMBER_OF_RESTART_ATTEMPTS;
			}
			set
			{
				m_NUMBER_OF_RESTART_ATTEMPTS = value;
			}
		}

		public BOOLEAN PRE_MAPPING
		{
			get
			{
				return m_PRE_MAPPING;
			}
			set
			{
				m_PRE_MAPPING = value;
			}
		}

		public MODE_DECLARATION_GROUP_PROTOTYPE PROCESS_STATE_MACHINE
		{
			get
			{
				return m_PROCESS_STATE_MACHINE;
			}
			set
			{
				m_PROCESS_STATE_MACHINE = value;
			}
		}

		public PROCESSSECURITY_EVENT_REFS SECURITY_EVENT_REFS
		{
			get
			{
				return m_SECURITY_EVENT_REFS;
			}
			set
			{
				m_SECURITY_EVENT_REFS = value;
			}
		}

		public PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS STATE_DEPENDENT_STARTUP_CONFIGS
		{
			get
			{
				return m_STATE_DEPENDENT_STARTUP_CONFIGS;
			}
			set
			{
				m_STATE_DEPENDENT_STARTUP_CONFIGS = value;
			}
		}

		/// <summary>
		/// Public serialization entry point. It writes the element through WriteXml and then ends
		/// the line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A null type is treated as the element's own type name. With that default, WriteXml
			// emits no xsi:type attribute.
			if (sType == null)
			{
				sType = "PROCESS";
			}
			// sTag is used without a null check and is written as both the opening and the closing
			// tag name.
			WriteXml(sbXml, sTag, sType);
			// The line break is added only here and not in WriteXml, so internal callers of
			// WriteXml choose their own line layout.
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the opening tag with its attributes, then every non-null child in schema order,
		/// then the closing tag. The child order here matches the order FromXml expects when
		/// reading the element back.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Unchecked arithmetic lets the capacity sum wrap on overflow instead of throwing.
			unchecked
			{
				// Estimates space for the opening tag and its attributes only, allowing 8 per
				// attribute character. Children reserve their own space in their own ToXml calls.
				// Example: tag PROCESS (7), S and T null, UUID of length 36:
				// 5+7+5+0+5+0+8+288+7+12 = 337.
				int nLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 7 + 12;
				// The reservation is made before the first Append so that the opening-tag writes
				// that follow fall within the checked capacity.
				sbXml.CheckCapacity((uint)nLength);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// Any type name other than PROCESS, such as one passed by a caller writing a
				// derived or substituted element, adds an xsi:type attribute naming PROCESS.
				if (sType != "PROCESS")
				{
					sbXml.Append(" xsi:type=\"PROCESS\"");
				}
				// Each attribute is written only when its value is non-null. AppendA is used for
				// the values, while the fixed markup goes through Append.
				if (m_S != null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendA(m_S);
					sbXml.Append('"');
				}
				if (m_T != null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendA(m_T);
					sbXml.Append('"');
				}
				if (m_UUID != null)
				{
					sbXml.Append(" UUID=\"");
					sbXml.AppendA(m_UUID);
					sbXml.Append('"');
				}
				// The opening tag is closed and followed by a line break before the first child
				// element.
				sbXml.Append('>', '\r', '\n');
				// SHORT-NAME comes first, followed by the other inherited identifiable elements
				// and then the PROCESS-specific ones. Each child gets its element tag and, where
				// the call takes one, a type name.
				if (m_SHORT_NAME != null)
				{
					m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
				}
				// Collection-style children are called with only a tag, with no type name.
				if (m_SHORT_NAME_FRAGMENTS != null)
				{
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
				// From here on the children are the fields declared in this class, written in
				// declaration order.
				if (m_VARIATION_POINT != null)
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
				if (m_DESIGN_REF != null)
				{
					m_DESIGN_REF.ToXml(sbXml, "DESIGN-REF", "PROCESSDESIGN-REF");
				}
				if (m_DETERMINISTIC_CLIENT_REF != null)
				{
					m_DETERMINISTIC_CLIENT_REF.ToXml(sbXml, "DETERMINISTIC-CLIENT-REF", "PROCESSDETERMINISTIC-CLIENT-REF");
				}
				if (m_EXECUTABLE_REF != null)
				{
					m_EXECUTABLE_REF.ToXml(sbXml, "EXECUTABLE-REF", "PROCESSEXECUTABLE-REF");
				}
				if (m_FUNCTION_CLUSTER_AFFILIATION != null)
				{
					m_FUNCTION_CLUSTER_AFFILIATION.ToXml(sbXml, "FUNCTION-CLUSTER-AFFILIATION", "STRING");
				}
				if (m_NUMBER_OF_RESTART_ATTEMPTS != null)
				{
					m_NUMBER_OF_RESTART_ATTEMPTS.ToXml(sbXml, "NUMBER-OF-RESTART-ATTEMPTS", "POSITIVE-INTEGER");
				}
				if (m_PRE_MAPPING != null)
				{
					m_PRE_MAPPING.ToXml(sbXml, "PRE-MAPPING", "BOOLEAN");
				}
				if (m_PROCESS_STATE_MACHINE != null)
				{
					m_PROCESS_STATE_MACHINE.ToXml(sbXml, "PROCESS-STATE-MACHINE", "MODE-DECLARATION-GROUP-PROTOTYPE");
				}
				if (m_SECURITY_EVENT_REFS != null)
				{
					m_SECURITY_EVENT_REFS.ToXml(sbXml, "SECURITY-EVENT-REFS");
				}
				if (m_STATE_DEPENDENT_STARTUP_CONFIGS != null)
				{
					m_STATE_DEPENDENT_STARTUP_CONFIGS.ToXml(sbXml, "STATE-DEPENDENT-STARTUP-CONFIGS");
				}
				// The closing tag reuses sTag, so it always matches the opening tag written above.
				sbXml.Append("</");
				sbXml.Append(sTag);
				sbXml.Append('>');
			}
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be PROCESS. The flag saying
		/// whether a closing tag followed is discarded.
		/// </summary>
		public static PROCESS FromXml(string sXml)
		{
			// The using block disposes the scanner once parsing returns or throws.
			using (XmlScan xmlScan = new XmlScan(sXml, "PROCESS", overloadSwitch: false))
			{
				return FromXml(xmlScan, out var _);
			}
		}

		/// <summary>
		/// Parses one PROCESS element. On entry the scanner cursor is just after the element's
		/// opening tag name, where the attributes begin. bScanEndTag tells the caller whether the
		/// element had content and so still needs its closing tag matched. A false value skips all
		/// child parsing.
		/// </summary>
		internal unsafe static PROCESS FromXml(XmlScan s, out bool bScanEndTag)
		{
			// The cursor and pointer offset arithmetic below runs unchecked.
			unchecked
			{
				// All fields start null. Only elements and attributes actually found are assigned.
				PROCESS process = new PROCESS();
				// These flags reject a repeated attribute. Attributes may appear in any order, but
				// each may appear at most once.
				bool bHasS = false;
				bool bHasT = false;
				bool bHasUUID = false;
				// The attribute loop. Each pass tries S, then T, then UUID, then the end of the
				// opening tag. Only the end-of-tag case leaves the loop.
				while (true)
				{
					// Checked on every pass, so a buffer that ends inside the opening tag stops
					// the loop.
					s.ThrowIfEndOfXml();
					// 5 is the widest span tested in this loop: the UUID test reads five units.
					s.ReduceLength(5u);
					// pScanPos is set to the attribute being tested before each comparison, and
					// cleared once the loop ends.
					s.pScanPos = "S";
					// The byte offset is uXmlPos * 2 because the buffer holds 16-bit units. An int
					// read therefore compares two units at once; for example, uXmlPos 40 reads
					// bytes 80 to 83. Any mismatch falls through to the T test.
					if (*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) != 3997779)
					{
						s.pScanPos = "T";
						if (*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) != 3997780)
						{
							s.pScanPos = "UUID";
							// The first unit is checked alone as a quick reject. Then one long
							// (four units) and one short at +4 are compared. Their differences are
							// ORed together, so the result is zero only when all five units match.
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 85 && ((*(long*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 19140611954507861L) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 4u) * 2uL)) - 61)) == 0L)
							{
								// The cursor moves past the five units just matched, and
								// CallScanContent reads the value from there.
								s.uXmlPos += 5u;
								// A second UUID throws before the first value can be overwritten.
								if (bHasUUID)
								{
									throw new XmlScanException(Error.EndInvalid, "UUID", s.sDocument);
								}
								// The flag is set only after CallScanContent returns, so a value
								// that fails to parse leaves bHasUUID false.
								process.m_UUID = s.CallScanContent();
								bHasUUID = true;
								continue;
							}
							// The loop ends when the unit at the cursor is 62, or when it is 47
							// followed by 62. Any other unit is reported through
							// SetUnexpectedTagError and the loop runs again.
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) != 62 && (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) != 47 || *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) != 62))
							{
								s.SetUnexpectedTagError();
								continue;
							}
							// The cursor is not advanced at this break. The code after the loop
							// inspects the same unit again.
							break;
						}
						// T matched as a two-unit int compare, so the cursor skips those two units
						// before the value is read.
						s.uXmlPos += 2u;
						if (bHasT)
						{
							throw new XmlScanException(Error.EndInvalid, "T", s.sDocument);
						}
						process.m_T = s.CallScanContent();
						bHasT = true;
					}
					else
					{
						// Same steps as for T: skip two units, reject a duplicate, read the value,
						// set the flag.
						s.uXmlPos += 2u;
						if (bHasS)
						{
							throw new XmlScanException(Error.EndInvalid, "S", s.sDocument);
						}
						process.m_S = s.CallScanContent();
						bHasS = true;
					}
				}
				// Attribute scanning is over, so no attribute name is recorded any longer.
				s.pScanPos = null;
				// When the unit is 62 the opening tag is complete and children follow, so the flag
				// stays true after that unit is consumed.
				bScanEndTag = true;
				if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
				{
					s.uXmlPos++;
				}
				else
				{
					// In every other case CallScanEndTag decides. Its result controls whether
					// children are parsed and is passed back to the caller.
					bScanEndTag = s.CallScanEndTag();
				}
				// Each child below follows one pattern. Raise uLevel and record the child's name
				// in sPosition. Compare the opener span. Call the child parser. If the child
				// returns true, match the closing tag. Finally restore uLevel.
				if (bScanEndTag)
				{
					s.ThrowIfEndOfXml();
					s.uLevel++;
					// Each child's name is stored in sPosition at the raised uLevel before that
					// child is tested.
					s.sPosition[s.uLevel] = "SHORT-NAME";
					// The value passed is the name length plus two: 10 + 2 = 12 for SHORT-NAME.
					s.ReduceLength(12u);
					// The first two units are tested alone, then the long at +1, the long at +5
					// and the int at +9 are ORed. Together they cover units 0 to 10, so the opener
					// span is 11 units, one plus the 10-character name.
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 83 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 23081287397408851L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 18296208496590932L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 4522061)) == 0L && s.uXmlPos + 11 <= s.uXmlLen)
					{
						// The cursor stops right after the name, where the IDENTIFIER parser reads
						// its own attributes.
						s.uXmlPos += 11u;
						// A true flag from the child means it had content. Its closing tag must
						// then be matched here, not inside the child parser.
						process.m_SHORT_NAME = IDENTIFIER.FromXml(s, out var bScanEndTag2);
						if (bScanEndTag2)
						{
							// The closing span is two units longer than the name: 10 + 2 = 12 for
							// SHORT-NAME. The value passed here is one more, 13.
							s.ReduceLength(13u);
							// The leading int compares the two-unit prefix shared by every closing
							// tag in this method, which is why 3080252 repeats. The longs and int
							// from +2 then cover the 10 name units.
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 23081287397408851L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 18296208496590932L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 4522061)) != 0L)
							{
								// After a mismatch is reported, the cursor still advances by the
								// full closing span on the next step.
								s.SetInvalidEndError("SHORT-NAME");
							}
							// 12 = the 2 prefix units plus the 10 name units.
							s.uXmlPos += 12u;
							// A 62 right after the closing name is consumed directly. Otherwise
							// ScanEndTag handles the rest of the closing tag.
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only child whose absence throws. Every later child is
						// optional and is simply left null.
						throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.sDocument);
					}
					// uLevel is lowered after each child, so every child is tested at the same
					// depth.
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "SHORT-NAME-FRAGMENTS";
					// SHORT-NAME-FRAGMENTS has 20 characters, giving an opener span of 21, a
					// closing span of 22, and ReduceLength values of 22 and 23.
					s.ReduceLength(22u);
					// Each child gets only one chance, in fixed order. An element that appears out
					// of sequence is not consumed when its turn comes.
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 83 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 23081287397408851L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 18296208496590932L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 19703441647796301L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 21673878153658450L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 23362783849349189L)) == 0L && s.uXmlPos + 21 <= s.uXmlLen)
					{
						s.uXmlPos += 21u;
						process.m_SHORT_NAME_FRAGMENTS = PROCESSSHORT_NAME_FRAGMENTS.FromXml(s, out var bScanEndTag3);
						if (bScanEndTag3)
						{
							s.ReduceLength(23u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 23081287397408851L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 18296208496590932L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 19703441647796301L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 21673878153658450L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 23362783849349189L)) != 0L)
							{
								s.SetInvalidEndError("SHORT-NAME-FRAGMENTS");
							}
							s.uXmlPos += 22u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "LONG-NAME";
					// LONG-NAME has 9 characters: opener span 10, closing span 11, ReduceLength
					// values 11 and 12.
					s.ReduceLength(11u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 76 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 19985058359083084L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 21673852384706605L) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 69)) == 0L && s.uXmlPos + 10 <= s.uXmlLen)
					{
						s.uXmlPos += 10u;
						process.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out var bScanEndTag4);
						if (bScanEndTag4)
						{
							s.ReduceLength(12u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 19985058359083084L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 21673852384706605L) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 69)) != 0L)
							{
								s.SetInvalidEndError("LONG-NAME");
							}
							s.uXmlPos += 11u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "DESC";
					// DESC has 4 characters: opener span 5, closing span 6. A single long from +1
					// covers all four name units.
					s.ReduceLength(6u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 68 && (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 18859179926421572L) == 0L && s.uXmlPos + 5 <= s.uXmlLen)
					{
						s.uXmlPos += 5u;
						process.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out var bScanEndTag5);
						if (bScanEndTag5)
						{
							s.ReduceLength(7u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 18859179926421572L)) != 0L)
							{
								s.SetInvalidEndError("DESC");
							}
							s.uXmlPos += 6u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "CATEGORY";
					// CATEGORY has 8 characters: opener span 9, closing span 10. Two longs cover
					// the name units.
					s.ReduceLength(10u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 67 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 19422134174548035L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 25051625119744071L)) == 0L && s.uXmlPos + 9 <= s.uXmlLen)
					{
						s.uXmlPos += 9u;
						process.m_CATEGORY = CATEGORY_STRING.FromXml(s, out var bScanEndTag6);
						if (bScanEndTag6)
						{
							s.ReduceLength(11u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 19422134174548035L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 25051625119744071L)) != 0L)
							{
								s.SetInvalidEndError("CATEGORY");
							}
							s.uXmlPos += 10u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "ADMIN-DATA";
					// ADMIN-DATA has 10 characters: opener span 11, closing span 12. The values
					// follow the same widths as SHORT-NAME.
					s.ReduceLength(12u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 65 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 20548004016816193L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 18296165546917966L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 4259924)) == 0L && s.uXmlPos + 11 <= s.uXmlLen)
					{
						s.uXmlPos += 11u;
						// The result is stored in the inherited admin-data field, not in a field
						// of this class.
						process.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out var bScanEndTag7);
						if (bScanEndTag7)
						{
							s.ReduceLength(13u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 20548004016816193L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 18296165546917966L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 4259924)) != 0L)
							{
								s.SetInvalidEndError("ADMIN-DATA");
							}
							s.uXmlPos += 12u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "INTRODUCTION";
					// INTRODUCTION has 12 characters: opener span 13, closing span 14. Three longs
					// cover the name units.
					s.ReduceLength(14u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 73 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 23081308872638537L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 18859188516290639L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 21955387490631764L)) == 0L && s.uXmlPos + 13 <= s.uXmlLen)
					{
						s.uXmlPos += 13u;
						process.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out var bScanEndTag8);
						if (bScanEndTag8)
						{
							s.ReduceLength(15u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 23081308872638537L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 18859188516290639L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 21955387490631764L)) != 0L)
							{
								s.SetInvalidEndError("INTRODUCTION");
							}
							s.uXmlPos += 14u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "ANNOTATIONS";
					// ANNOTATIONS has 11 characters: opener span 12, closing span 13. A long, a
					// long, an int and a short cover units 1 to 11.
					s.ReduceLength(13u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 65 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 22236858172702785L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 20548034081390676L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 5111887) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 11) * 2uL)) - 83)) == 0L && s.uXmlPos + 12 <= s.uXmlLen)
					{
						s.uXmlPos += 12u;
						process.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out var bScanEndTag9);
						if (bScanEndTag9)
						{
							s.ReduceLength(14u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 22236858172702785L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 20548034081390676L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 5111887) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 12) * 2uL)) - 83)) != 0L)
							{
								s.SetInvalidEndError("ANNOTATIONS");
							}
							s.uXmlPos += 13u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "VARIATION-POINT";
					// VARIATION-POINT has 15 characters: opener span 16, closing span 17. It is
					// the first child stored in a field declared in this class.
					s.ReduceLength(17u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 86 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 20548025491456086L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 22236836698259521L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 22236866760474702L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 5111881) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 15) * 2uL)) - 84)) == 0L && s.uXmlPos + 16 <= s.uXmlLen)
					{
						s.uXmlPos += 16u;
						process.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out var bScanEndTag10);
						if (bScanEndTag10)
						{
							s.ReduceLength(18u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 20548025491456086L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 22236836698259521L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 22236866760474702L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 5111881) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 16) * 2uL)) - 84)) != 0L)
							{
								s.SetInvalidEndError("VARIATION-POINT");
							}
							s.uXmlPos += 17u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "DESIGN-REF";
					// DESIGN-REF has 10 characters: opener span 11, closing span 12, covered by
					// two longs and an int.
					s.ReduceLength(12u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 68 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 20548029786685508L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 23081141368913991L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 4587589)) == 0L && s.uXmlPos + 11 <= s.uXmlLen)
					{
						s.uXmlPos += 11u;
						process.m_DESIGN_REF = PROCESSDESIGN_REF.FromXml(s, out var bScanEndTag11);
						if (bScanEndTag11)
						{
							s.ReduceLength(13u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 20548029786685508L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 23081141368913991L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 4587589)) != 0L)
							{
								s.SetInvalidEndError("DESIGN-REF");
							}
							s.uXmlPos += 12u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "DETERMINISTIC-CLIENT-REF";
					// DETERMINISTIC-CLIENT-REF has 24 characters: opener span 25, closing span 26.
					// Six longs cover units 1 to 24.
					s.ReduceLength(26u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 68 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 19422134174810180L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 21955361721090130L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 20548034082570313L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 21392385995767875L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 23644233055666249L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 21) * 2uL)) - 19703544727863341L)) == 0L && s.uXmlPos + 25 <= s.uXmlLen)
					{
						s.uXmlPos += 25u;
						process.m_DETERMINISTIC_CLIENT_REF = PROCESSDETERMINISTIC_CLIENT_REF.FromXml(s, out var bScanEndTag12);
						if (bScanEndTag12)
						{
							s.ReduceLength(27u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 19422134174810180L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 21955361721090130L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 20548034082570313L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 21392385995767875L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 23644233055666249L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 22) * 2uL)) - 19703544727863341L)) != 0L)
							{
								s.SetInvalidEndError("DETERMINISTIC-CLIENT-REF");
							}
							s.uXmlPos += 26u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "EXECUTABLE-REF";
					// EXECUTABLE-REF has 14 characters: opener span 15, closing span 16.
					s.ReduceLength(16u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 69 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 18859119798124613L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 18577627641282645L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 23081141368324172L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 4587589)) == 0L && s.uXmlPos + 15 <= s.uXmlLen)
					{
						s.uXmlPos += 15u;
						process.m_EXECUTABLE_REF = PROCESSEXECUTABLE_REF.FromXml(s, out var bScanEndTag13);
						if (bScanEndTag13)
						{
							s.ReduceLength(17u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 18859119798124613L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 18577627641282645L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 23081141368324172L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 4587589)) != 0L)
							{
								s.SetInvalidEndError("EXECUTABLE-REF");
							}
							s.uXmlPos += 16u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "FUNCTION-CLUSTER-AFFILIATION";
					// FUNCTION-CLUSTER-AFFILIATION has 28 characters, the longest name here after
					// STATE-DEPENDENT-STARTUP-CONFIGS: opener span 29, closing span 30.
					s.ReduceLength(30u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 70 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 18859158452633670L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 21955387490631764L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 23925699442311213L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 23081244448522323L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 19703549021716525L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 21) * 2uL)) - 18296187023786057L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 25) * 2uL)) - 21955387490631764L)) == 0L && s.uXmlPos + 29 <= s.uXmlLen)
					{
						s.uXmlPos += 29u;
						// The value is parsed as a STRING element, matching the STRING type name
						// WriteXml passes for this child.
						process.m_FUNCTION_CLUSTER_AFFILIATION = STRING.FromXml(s, out var bScanEndTag14);
						if (bScanEndTag14)
						{
							s.ReduceLength(31u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 18859158452633670L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 21955387490631764L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 23925699442311213L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 23081244448522323L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 19703549021716525L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 22) * 2uL)) - 18296187023786057L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 26) * 2uL)) - 21955387490631764L)) != 0L)
							{
								s.SetInvalidEndError("FUNCTION-CLUSTER-AFFILIATION");
							}
							s.uXmlPos += 30u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "NUMBER-OF-RESTART-ATTEMPTS";
					// NUMBER-OF-RESTART-ATTEMPTS has 26 characters: opener span 27, closing span
					// 28.
					s.ReduceLength(28u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 78 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 18577679180955726L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 22236716439044165L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 19422125583302726L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 23081227268653139L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 23644177219518548L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 21) * 2uL)) - 22518328853856340L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 25) * 2uL)) - 5439572)) == 0L && s.uXmlPos + 27 <= s.uXmlLen)
					{
						s.uXmlPos += 27u;
						// Any constraint on the number's value is left to
						// POSITIVE_INTEGER.FromXml; nothing here checks it.
						process.m_NUMBER_OF_RESTART_ATTEMPTS = POSITIVE_INTEGER.FromXml(s, out var bScanEndTag15);
						if (bScanEndTag15)
						{
							s.ReduceLength(29u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 18577679180955726L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 22236716439044165L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 19422125583302726L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 23081227268653139L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 23644177219518548L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 22) * 2uL)) - 22518328853856340L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 26) * 2uL)) - 5439572)) != 0L)
							{
								s.SetInvalidEndError("NUMBER-OF-RESTART-ATTEMPTS");
							}
							s.uXmlPos += 28u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "PRE-MAPPING";
					// PRE-MAPPING has 11 characters: opener span 12, closing span 13, the same
					// widths as ANNOTATIONS.
					s.ReduceLength(13u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 80 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 12666670310096976L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 22518341738496077L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 5111881) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 11) * 2uL)) - 71)) == 0L && s.uXmlPos + 12 <= s.uXmlLen)
					{
						s.uXmlPos += 12u;
						process.m_PRE_MAPPING = BOOLEAN.FromXml(s, out var bScanEndTag16);
						if (bScanEndTag16)
						{
							s.ReduceLength(14u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 12666670310096976L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 22518341738496077L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 5111881) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 12) * 2uL)) - 71)) != 0L)
							{
								s.SetInvalidEndError("PRE-MAPPING");
							}
							s.uXmlPos += 13u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "PROCESS-STATE-MACHINE";
					// PROCESS-STATE-MACHINE has 21 characters: opener span 22, closing span 23.
					s.ReduceLength(23u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 80 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 18859162747404368L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 12666730439704645L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 23644177222074451L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 18296204201623621L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 21955361720762435L) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 21) * 2uL)) - 69)) == 0L && s.uXmlPos + 22 <= s.uXmlLen)
					{
						s.uXmlPos += 22u;
						process.m_PROCESS_STATE_MACHINE = MODE_DECLARATION_GROUP_PROTOTYPE.FromXml(s, out var bScanEndTag17);
						if (bScanEndTag17)
						{
							s.ReduceLength(24u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 18859162747404368L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 12666730439704645L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 23644177222074451L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 18296204201623621L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 21955361720762435L) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 22) * 2uL)) - 69)) != 0L)
							{
								s.SetInvalidEndError("PROCESS-STATE-MACHINE");
							}
							s.uXmlPos += 23u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "SECURITY-EVENT-REFS";
					// SECURITY-EVENT-REFS has 19 characters: opener span 20, closing span 21.
					s.ReduceLength(21u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 83 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 23925660787736659L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 25051633709285458L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 19422142764744749L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 23081141369307214L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 4587589) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 19) * 2uL)) - 83)) == 0L && s.uXmlPos + 20 <= s.uXmlLen)
					{
						s.uXmlPos += 20u;
						process.m_SECURITY_EVENT_REFS = PROCESSSECURITY_EVENT_REFS.FromXml(s, out var bScanEndTag18);
						if (bScanEndTag18)
						{
							s.ReduceLength(22u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 23925660787736659L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 25051633709285458L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 19422142764744749L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 23081141369307214L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 4587589) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 20) * 2uL)) - 83)) != 0L)
							{
								s.SetInvalidEndError("SECURITY-EVENT-REFS");
							}
							s.uXmlPos += 21u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					s.uLevel--;
					s.ThrowIfEndOfXml();
					s.uLevel++;
					s.sPosition[s.uLevel] = "STATE-DEPENDENT-STARTUP-CONFIGS";
					// STATE-DEPENDENT-STARTUP-CONFIGS has 31 characters, the longest name in this
					// element: opener span 32, closing span 33, ReduceLength values 33 and 34.
					s.ReduceLength(33u);
					if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 60 && *(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) == 83 && ((*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 1) * 2uL)) - 23644177222074451L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 5) * 2uL)) - 19422065453760581L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 9) * 2uL)) - 19140633428295760L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 13) * 2uL)) - 12666734734344261L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 17) * 2uL)) - 23081227268653139L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 21) * 2uL)) - 12666717554933844L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 25) * 2uL)) - 19703583382372419L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 29) * 2uL)) - 4653129) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 31) * 2uL)) - 83)) == 0L && s.uXmlPos + 32 <= s.uXmlLen)
					{
						s.uXmlPos += 32u;
						process.m_STATE_DEPENDENT_STARTUP_CONFIGS = PROCESSSTATE_DEPENDENT_STARTUP_CONFIGS.FromXml(s, out var bScanEndTag19);
						if (bScanEndTag19)
						{
							s.ReduceLength(34u);
							if (((*(int*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) - 3080252) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 2) * 2uL)) - 23644177222074451L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 6) * 2uL)) - 19422065453760581L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 10) * 2uL)) - 19140633428295760L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 14) * 2uL)) - 12666734734344261L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 18) * 2uL)) - 23081227268653139L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 22) * 2uL)) - 12666717554933844L) | (*(long*)((long)s.pData + (long)((ulong)(s.uXmlPos + 26) * 2uL)) - 19703583382372419L) | (*(int*)((long)s.pData + (long)((ulong)(s.uXmlPos + 30) * 2uL)) - 4653129) | (*(short*)((long)s.pData + (long)((ulong)(s.uXmlPos + 32) * 2uL)) - 83)) != 0L)
							{
								s.SetInvalidEndError("STATE-DEPENDENT-STARTUP-CONFIGS");
							}
							s.uXmlPos += 33u;
							if (*(short*)((long)s.pData + (long)((ulong)s.uXmlPos * 2uL)) == 62)
							{
								s.uXmlPos++;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					// This is the last child. After restoring the depth, only the end-of-buffer
					// check remains. PROCESS's own closing tag is left to the caller, which is
					// signalled through bScanEndTag.
					s.uLevel--;
					s.ThrowIfEndOfXml();
				}
				else
				{
					// Without content, no child is read, including the otherwise required
					// SHORT-NAME. The returned object then holds at most the three attributes.
					s.ThrowIfEndOfXml();
				}
				// Elements that were not found stay null, and WriteXml will omit them when the
				// object is written back.
				return process;
			}
		}
	}
}
