/*
 * Maps a BSW-SCHEDULABLE-ENTITY XML element to and from an object whose nullable fields each hold
 * one optional child. ToXml writes the start tag with optional S, T and UUID attributes, then
 * every non-null child in a fixed order, then the closing tag. FromXml wraps a string in an
 * XmlStreamScanner and hands it to FromXmlV, which reads the attributes in any order and then
 * tries each child once, in the same fixed order, moving the scanner's m_pos forward by hand after
 * each match. Each child type parses itself through its own FromXmlV and reports through an out
 * flag whether this code must consume its closing tag. The child order in ToXmlV and FromXmlV must
 * stay the same for written output to read back here.
 */
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITY;
using XmlHelper = ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Container element for describing all schedulable, executable elements like runnable, ISR, or API functions.
	/// </summary>
	public unsafe partial class BSW_SCHEDULABLE_ENTITY: ARIdentifiable
	{
		#region Attribute Members

		/// <summary>
		/// Each field stays null until it is assigned through its property or filled by FromXmlV,
		/// and ToXmlV writes only the non-null ones, so assigning null through a setter drops that
		/// element from the output.
		/// </summary>
		protected BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS m_ACTIVATION_REASONS;
		protected BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS m_CAN_ENTER_EXCLUSIVE_AREA_REFS;
		protected BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;
		protected TIME_VALUE m_MINIMUM_START_INTERVAL;
		protected REENTRANCY_LEVEL_ENUM m_REENTRANCY_LEVEL;
		protected BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;
		protected BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF m_SW_ADDR_METHOD_REF;
		protected BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS m_ACCESSED_MODE_GROUPS;
		protected BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS m_ACTIVATION_POINTS;
		protected BSW_SCHEDULABLE_ENTITYCALL_POINTS m_CALL_POINTS;
		protected BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS m_CALLED_ENTRYS;
		protected BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS m_DATA_RECEIVE_POINTS;
		protected BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS m_DATA_SEND_POINTS;
		protected BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF m_IMPLEMENTED_ENTRY_REF;
		protected BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS m_ISSUED_TRIGGERS;
		protected BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS m_MANAGED_MODE_GROUPS;
		protected BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF m_SCHEDULER_NAME_PREFIX_REF;
		protected VARIATION_POINT m_VARIATION_POINT;

		#endregion

		#region Associations

		/// <summary>
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			// The getters and setters in this region return and store the field as given, with no
			// checks, so any value, null included, is accepted.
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS ACTIVATION_REASONS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS CAN_ENTER_EXCLUSIVE_AREA_REFS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS EXCLUSIVE_AREA_NESTING_ORDER_REFS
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
		/// I4: 0..1, -
		/// </summary>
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
		/// I4: 0..1, -
		/// </summary>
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS RUNS_INSIDE_EXCLUSIVE_AREA_REFS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF SW_ADDR_METHOD_REF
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS ACCESSED_MODE_GROUPS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS ACTIVATION_POINTS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYCALL_POINTS CALL_POINTS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS CALLED_ENTRYS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS DATA_RECEIVE_POINTS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS DATA_SEND_POINTS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF IMPLEMENTED_ENTRY_REF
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS ISSUED_TRIGGERS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS MANAGED_MODE_GROUPS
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
		/// I4: 0..1, UP
		/// </summary>
		public BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF SCHEDULER_NAME_PREFIX_REF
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
		/// I4: 0..1, AGGR
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			// VARIATION_POINT is the last child in both the write order and the parse order, so a
			// new child placed after it must be added at the end of both ToXmlV and FromXmlV.
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Public write entry: runs the toolbox check, writes the element through ToXmlV, and then
		/// adds the CRLF that ToXmlV leaves out after the closing tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			// ToXml and FromXml call require() first; ToXmlV and FromXmlV do not call it.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlV(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		/// <summary>
		/// Writes one element named sTag. sType is the type name the caller expects and is used
		/// only to decide whether to add xsi:type. The attributes come first, then the children, in
		/// the same order FromXmlV reads them.
		/// </summary>
		internal void ToXmlV(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			// The capacity estimate adds fixed amounts, the tag length, and eight per character of
			// S, T and UUID. For example, sTag "BSW-SCHEDULABLE-ENTITY" (22 characters), null S
			// and T, and a 3-character UUID give 5+22+5+0+5+0+8+24+22+12 = 103.
			Int32 l = 5;
			l += sTag.Length;
			l += 5;
			// The ?? "" fallback makes a null S, T or UUID count as zero characters instead of
			// throwing on .Length.
			l += (m_S ?? "").Length *  8;
			l += 5;
			l += (m_T ?? "").Length *  8;
			l += 8;
			l += (m_UUID ?? "").Length *  8;
			l += 22;
			l += 1 * 12;
			sbXml.SetCapacity((UInt32) l); // Minimal buffer size w/o long names and stuff

			sbXml.Append('<');
			sbXml.Append(sTag);
			// With sType "BSW-SCHEDULABLE-ENTITY" the start tag is plain `<TAG`. Any other sType,
			// such as a base type name, produces `<TAG xsi:type="BSW-SCHEDULABLE-ENTITY"`.
			if (sType != "BSW-SCHEDULABLE-ENTITY")
			{
				sbXml.Append(" xsi:type=\"BSW-SCHEDULABLE-ENTITY\"");
			}
			// Each attribute is written only when its field is non-null. An empty string therefore
			// still produces S="", while null leaves the attribute out.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Append(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Append(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null)
			{
				sbXml.Append(" UUID=\"");
				sbXml.Append(m_UUID);
				sbXml.Append('"');
			}
			// The start tag is closed and followed by CRLF before any child is written, even when
			// no child follows.
			sbXml.Append(">\r\n");
			// The identifiable children are written first. SHORT-NAME is skipped here when it is
			// null, but FromXmlV throws Error.Missing without it, so set it if the output must be
			// read back by this class.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// Some children, like this one, get only a tag name. Others also get a type name,
				// which, as in this class's own ToXmlV, their writer receives as sType.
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
			// The children declared in this class start here. Their sequence matches the #region
			// blocks of FromXmlV from ACTIVATION-REASONS to VARIATION-POINT.
			if (m_ACTIVATION_REASONS != null)
			{
				m_ACTIVATION_REASONS.ToXml(sbXml, "ACTIVATION-REASONS");
			}
			if (m_CAN_ENTER_EXCLUSIVE_AREA_REFS != null)
			{
				m_CAN_ENTER_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS");
			}
			if (m_EXCLUSIVE_AREA_NESTING_ORDER_REFS != null)
			{
				m_EXCLUSIVE_AREA_NESTING_ORDER_REFS.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS");
			}
			if (m_MINIMUM_START_INTERVAL != null)
			{
				m_MINIMUM_START_INTERVAL.ToXml(sbXml, "MINIMUM-START-INTERVAL", "TIME-VALUE");
			}
			if (m_REENTRANCY_LEVEL != null)
			{
				m_REENTRANCY_LEVEL.ToXml(sbXml, "REENTRANCY-LEVEL", "REENTRANCY-LEVEL-ENUM");
			}
			if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS != null)
			{
				m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
			}
			if (m_SW_ADDR_METHOD_REF != null)
			{
				// Reference children pass a type name formed from this element's name and the
				// child tag, for example "BSW-SCHEDULABLE-ENTITYSW-ADDR-METHOD-REF".
				m_SW_ADDR_METHOD_REF.ToXml(sbXml, "SW-ADDR-METHOD-REF", "BSW-SCHEDULABLE-ENTITYSW-ADDR-METHOD-REF");
			}
			if (m_ACCESSED_MODE_GROUPS != null)
			{
				m_ACCESSED_MODE_GROUPS.ToXml(sbXml, "ACCESSED-MODE-GROUPS");
			}
			if (m_ACTIVATION_POINTS != null)
			{
				m_ACTIVATION_POINTS.ToXml(sbXml, "ACTIVATION-POINTS");
			}
			if (m_CALL_POINTS != null)
			{
				m_CALL_POINTS.ToXml(sbXml, "CALL-POINTS");
			}
			if (m_CALLED_ENTRYS != null)
			{
				m_CALLED_ENTRYS.ToXml(sbXml, "CALLED-ENTRYS");
			}
			if (m_DATA_RECEIVE_POINTS != null)
			{
				m_DATA_RECEIVE_POINTS.ToXml(sbXml, "DATA-RECEIVE-POINTS");
			}
			if (m_DATA_SEND_POINTS != null)
			{
				m_DATA_SEND_POINTS.ToXml(sbXml, "DATA-SEND-POINTS");
			}
			if (m_IMPLEMENTED_ENTRY_REF != null)
			{
				m_IMPLEMENTED_ENTRY_REF.ToXml(sbXml, "IMPLEMENTED-ENTRY-REF", "BSW-SCHEDULABLE-ENTITYIMPLEMENTED-ENTRY-REF");
			}
			if (m_ISSUED_TRIGGERS != null)
			{
				m_ISSUED_TRIGGERS.ToXml(sbXml, "ISSUED-TRIGGERS");
			}
			if (m_MANAGED_MODE_GROUPS != null)
			{
				m_MANAGED_MODE_GROUPS.ToXml(sbXml, "MANAGED-MODE-GROUPS");
			}
			if (m_SCHEDULER_NAME_PREFIX_REF != null)
			{
				m_SCHEDULER_NAME_PREFIX_REF.ToXml(sbXml, "SCHEDULER-NAME-PREFIX-REF", "BSW-SCHEDULABLE-ENTITYSCHEDULER-NAME-PREFIX-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// The closing tag ends without a line break. ToXml adds one, and other callers of
			// ToXmlV decide for themselves.
			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		/// <summary>
		/// Parses one element from a whole string and returns the object. FromXmlV's end-tag flag
		/// goes into bRetryScanEndTag, which nothing here reads afterwards.
		/// </summary>
		public static BSW_SCHEDULABLE_ENTITY FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// The scanner is built for the root name "BSW-SCHEDULABLE-ENTITY". The using block
			// disposes it both when FromXmlV returns and when it throws an XmlScanException.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-SCHEDULABLE-ENTITY", false))
			{
				Boolean bRetryScanEndTag;

				return FromXmlV(s, out bRetryScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes and children of one element whose name the caller has already
		/// matched. On return, bScanEndTag is true whenever the child section ran, and the caller
		/// must then consume this element's closing tag, as this method does for its own children
		/// through bSubRetry. False means no children were read.
		/// </summary>
		internal static BSW_SCHEDULABLE_ENTITY FromXmlV(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			// A new object. Any child not matched below keeps a null field.
			BSW_SCHEDULABLE_ENTITY obj = new BSW_SCHEDULABLE_ENTITY();
			// There is one flag per attribute, so a second occurrence of the same name can be
			// rejected.
			Boolean bSdefined = false;
			Boolean bTdefined = false;
			Boolean bUUIDdefined = false;

			// Scan optional shat attributes
			for ( ; ; )
			{
				// Each pass tries S, then T, then UUID at the current position, so the three may
				// appear in any order. A match ends the pass with continue and starts the next
				// one.
				s.SkipSpace();
				s.m_iRemLen = 5;

				// m_stCur holds the attribute name being tried and is changed before each
				// comparison.
				s.m_stCur = "S";

				if (global::Native.XmlStreamScanner.UnsafeCompareShortN2(s.m_csBuf, s.m_pos, 5))
				{
					s.m_pos += 2;
					// The duplicate check comes after the advance. For example, S="a" S="b" throws
					// XmlScanException with Error.Duplicate, "S" and the current line when the
					// second S is reached.
					if (bSdefined)
					{
						throw new XmlHelper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "S", s.m_iLine);
					}

					obj.m_S = s.ScanValue();
					bSdefined = true;

					continue;
				}
				s.m_stCur = "T";

				if (global::Native.XmlStreamScanner.UnsafeCompareShortN2(s.m_csBuf, s.m_pos, 5))
				{
					s.m_pos += 2;
					if (bTdefined)
					{
						throw new XmlHelper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "T", s.m_iLine);
					}

					obj.m_T = s.ScanValue();
					bTdefined = true;
					
					continue;
				}
				s.m_stCur = "UUID";
				// UUID is matched by comparing four characters and then requiring '=' right after
				// them, so the advance of 5 steps past the name and the '='.
				if (global::Native.XmlStreamScanner.UnsafeCompareShortN2(s.m_csBuf, s.m_pos, 4) && s.m_csBuf[s.m_pos + 4] == '=')
				{
					s.m_pos += 5;
					if (bUUIDdefined)
					{
						throw new XmlHelper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicate, "UUID", s.m_iLine);
					}

					// The value is stored as ScanValue returns it, and the flag is set right after
					// it, so a later UUID in the same tag throws.
					obj.m_UUID = s.ScanValue();
					bUUIDdefined = true;
					
					continue;
				}

				// No known attribute matched. The loop ends when either of these comparisons
				// succeeds at m_pos; otherwise the text is treated as an unknown attribute and
				// skipped.
				if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos) || global::Native.XmlStreamScanner.UnsafeCompareShort2(s.m_csBuf, s.m_pos))
				{
					break;
				}

				// Unknown attribute - simply skip
				s.ScanUntilAttr();
			}
			// The attribute name is cleared once the attribute loop is done, before the start tag
			// is finished.
			s.m_stCur = null;

			// End start tag
			bScanEndTag = true;

			// The start tag can finish in two ways. If the one-character compare matches, one
			// character is consumed and bScanEndTag stays true. Otherwise ScanEndTag decides, and
			// a false result skips the whole child section.
			if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
			{
				s.m_pos += 1;
			}
			else if (!s.ScanEndTag())
			{
				bScanEndTag = false;
			}

			// Special code for scanning leading mixed value. This inner loop is only running once and get unwinded by the compiler,
			// but must run in the outer scop in order to get no unreachable labels.
			if (bScanEndTag)
			{
				// The break at the end leaves after one pass, and nothing inside uses continue, so
				// each child block runs at most once. A child that appears before its slot is not
				// looked for again.
				for ( ; ; )
				{
					s.SkipSpace();

					// Allowed element SHORT-NAME defined in an aggregation with
					// min occurences 1, max occurences 1, and ordered
					#region Min/Max Occurence = 1
					s.m_iSline = s.m_iLine;
					// Stores the child name in m_aTags at the next index and makes it m_stCur. The
					// --s.m_iCl after the block restores the index whether or not the child was
					// present, and every block below follows the same pattern.
					s.m_stCur = s.m_aTags[++s.m_iCl] = "SHORT-NAME";

					// Each block's numbers follow its tag's length. For SHORT-NAME (10
					// characters), m_iRemLen is 12, the compare length and advance are 11, and the
					// closing path uses 13 and 12. Keep all five in step when a tag changes.
					s.m_iRemLen = 12;
					// The chain stops at the first mismatch because of &&, and EComp runs last,
					// only after the earlier compares have matched at this position.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 11) && s.EComp(11))
					{
						s.m_pos += 11;
						Boolean bSubRetry;

						// The child type reads its own attributes and content. A true bSubRetry
						// means its closing tag is still ahead of m_pos and is consumed below.
						obj.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 13;
							// When this quick check fails, VerifyEndTag("SHORT-NAME") runs before
							// m_pos is moved past the closing tag by 12.
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("SHORT-NAME");
							}

							s.m_pos += 12;
							// This ends the closing tag the same way the start tag was ended, one
							// character through the compare or ScanEndTag otherwise. Here the
							// result of ScanEndTag is not checked.
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only required child. Without it, parsing stops with
						// Error.Missing and the line, before the --s.m_iCl below is reached.
						throw new XmlHelper.XmlScanException(ValreRex.Xml.Helper.Error.Missing, "SHORT-NAME", s.m_iLine);
					}
					--s.m_iCl;
					#endregion

					// Allowed element SHORT-NAME-FRAGMENTS defined in an aggregation with
					// min occurences 0, max occurences 1, and ordered
					#region Min Occurence = 0, Max Occurence = 1, - 
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "SHORT-NAME-FRAGMENTS";

					s.m_iRemLen = 22;
					// For an optional child, a mismatch consumes nothing, and the next block tries
					// LONG-NAME at the same position.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 21) && s.EComp(21))
					{
						s.m_pos += 21;
						Boolean bSubRetry;

						// The fragments object keeps its own FromXmlV result.
						// m_SHORT_NAME_FRAGMENTS stays null when the tag is absent.
						obj.m_SHORT_NAME_FRAGMENTS = BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 23;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("SHORT-NAME-FRAGMENTS");
							}

							s.m_pos += 22;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element LONG-NAME defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "LONG-NAME";
					s.m_iRemLen = 11;
					// LONG-NAME (9 characters) uses 10 for the compare and the advance, following
					// the length rule of the SHORT-NAME block.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 10) && s.EComp(10))
					{
						s.m_pos += 10;
						Boolean bSubRetry;

						obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 12;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("LONG-NAME");
							}

							s.m_pos += 11;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element DESC defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "DESC";
					s.m_iRemLen = 6;
					// DESC is the shortest tag here: 4 characters, so m_iRemLen is 6, the compare
					// and advance are 5, and the closing path uses 7 and 6.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 5) && s.EComp(5))
					{
						s.m_pos += 5;
						Boolean bSubRetry;

						obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 7;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("DESC");
							}

							s.m_pos += 6;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element CATEGORY defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "CATEGORY";
					s.m_iRemLen = 10;
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 9) && s.EComp(9))
					{
						s.m_pos += 9;
						Boolean bSubRetry;

						// The CATEGORY result goes into m_CATEGORY, which ToXmlV writes back with
						// type name "CATEGORY-STRING".
						obj.m_CATEGORY = CATEGORY_STRING.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 11;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("CATEGORY");
							}

							s.m_pos += 10;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element ADMIN-DATA defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "ADMIN-DATA";
					s.m_iRemLen = 12;
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 11) && s.EComp(11))
					{
						s.m_pos += 11;
						Boolean bSubRetry;

						// The ADMIN_DATA type is named with its full namespace because this class
						// has no member of that name in scope that it could use here.
						obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 13;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("ADMIN-DATA");
							}

							s.m_pos += 12;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element INTRODUCTION defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "INTRODUCTION";
					s.m_iRemLen = 14;
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 13) && s.EComp(13))
					{
						s.m_pos += 13;
						Boolean bSubRetry;

						// The INTRODUCTION result is stored in m_INTRODUCTION, which ToXmlV writes
						// back with type name "DOCUMENTATION-BLOCK".
						obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 15;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("INTRODUCTION");
							}

							s.m_pos += 14;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element ANNOTATIONS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "ANNOTATIONS";
					s.m_iRemLen = 13;
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 12) && s.EComp(12))
					{
						s.m_pos += 12;
						Boolean bSubRetry;

						// The ANNOTATIONS result is stored and later written with only its tag
						// name, matching how ToXmlV calls it.
						obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 14;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("ANNOTATIONS");
							}

							s.m_pos += 13;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element ACTIVATION-REASONS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "ACTIVATION-REASONS";
					s.m_iRemLen = 20;
					// ACTIVATION-REASONS is the first child declared in this class. From here to
					// the end, each result lands in one of this class's own fields.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 19) && s.EComp(19))
					{
						s.m_pos += 19;
						Boolean bSubRetry;

						obj.m_ACTIVATION_REASONS = BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 21;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("ACTIVATION-REASONS");
							}

							s.m_pos += 20;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element CAN-ENTER-EXCLUSIVE-AREA-REFS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "CAN-ENTER-EXCLUSIVE-AREA-REFS";
					s.m_iRemLen = 31;
					// Longer names add UnsafeCompareLongN1 calls at fixed offsets before the last
					// UnsafeCompareLongN2. CAN-ENTER-EXCLUSIVE-AREA-REFS (29 characters) uses one
					// extra call at offset 2 and 30 for the final compare and the advance.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 9, 30) && s.EComp(30))
					{
						s.m_pos += 30;
						Boolean bSubRetry;

						obj.m_CAN_ENTER_EXCLUSIVE_AREA_REFS = BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 32;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("CAN-ENTER-EXCLUSIVE-AREA-REFS");
							}

							s.m_pos += 31;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element EXCLUSIVE-AREA-NESTING-ORDER-REFS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "EXCLUSIVE-AREA-NESTING-ORDER-REFS";
					s.m_iRemLen = 35;
					// EXCLUSIVE-AREA-NESTING-ORDER-REFS (33 characters) adds two LongN1 calls, at
					// offsets 2 and 10, then uses LongN2 at offset 18 with 34.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 34) && s.EComp(34))
					{
						s.m_pos += 34;
						Boolean bSubRetry;

						obj.m_EXCLUSIVE_AREA_NESTING_ORDER_REFS = BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 36;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("EXCLUSIVE-AREA-NESTING-ORDER-REFS");
							}

							s.m_pos += 35;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element MINIMUM-START-INTERVAL defined in an aggregation with
					// min occurences 0, max occurences 1, and -
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "MINIMUM-START-INTERVAL";
					s.m_iRemLen = 24;
					// The MINIMUM-START-INTERVAL result goes into m_MINIMUM_START_INTERVAL, which
					// ToXmlV writes back with type name "TIME-VALUE".
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 23) && s.EComp(23))
					{
						s.m_pos += 23;
						Boolean bSubRetry;

						obj.m_MINIMUM_START_INTERVAL = TIME_VALUE.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 25;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("MINIMUM-START-INTERVAL");
							}

							s.m_pos += 24;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element REENTRANCY-LEVEL defined in an aggregation with
					// min occurences 0, max occurences 1, and -
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "REENTRANCY-LEVEL";
					s.m_iRemLen = 18;
					// REENTRANCY-LEVEL (16 characters) uses one extra LongN1 at offset 2 and then
					// LongN2 at offset 10 with 17.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 10, 17) && s.EComp(17))
					{
						s.m_pos += 17;
						Boolean bSubRetry;

						obj.m_REENTRANCY_LEVEL = REENTRANCY_LEVEL_ENUM.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 19;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("REENTRANCY-LEVEL");
							}

							s.m_pos += 18;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element RUNS-INSIDE-EXCLUSIVE-AREA-REFS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "RUNS-INSIDE-EXCLUSIVE-AREA-REFS";
					s.m_iRemLen = 33;
					// RUNS-INSIDE-EXCLUSIVE-AREA-REFS (31 characters) uses LongN1 at offsets 2 and
					// 10, then LongN2 at 18 with 32, so the closing path advances 33.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 32) && s.EComp(32))
					{
						s.m_pos += 32;
						Boolean bSubRetry;

						obj.m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS = BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 34;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
							}

							s.m_pos += 33;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element SW-ADDR-METHOD-REF defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "SW-ADDR-METHOD-REF";
					s.m_iRemLen = 20;
					// The SW-ADDR-METHOD-REF block has the same shape as SHORT-NAME with its own
					// length: 18 characters, giving 20, 19, 21 and 20.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 19) && s.EComp(19))
					{
						s.m_pos += 19;
						Boolean bSubRetry;

						obj.m_SW_ADDR_METHOD_REF = BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 21;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("SW-ADDR-METHOD-REF");
							}

							s.m_pos += 20;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element ACCESSED-MODE-GROUPS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "ACCESSED-MODE-GROUPS";
					s.m_iRemLen = 22;
					// The ACCESSED-MODE-GROUPS result is stored and later written with only its
					// tag name.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 2, 21) && s.EComp(21))
					{
						s.m_pos += 21;
						Boolean bSubRetry;

						obj.m_ACCESSED_MODE_GROUPS = BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 23;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("ACCESSED-MODE-GROUPS");
							}

							s.m_pos += 22;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element ACTIVATION-POINTS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "ACTIVATION-POINTS";
					s.m_iRemLen = 19;
					// ACTIVATION-POINTS uses LongN1 at offsets 2 and 10 and LongN2 at 18 with 18,
					// and the advance equals that last length.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 18) && s.EComp(18))
					{
						s.m_pos += 18;
						Boolean bSubRetry;

						obj.m_ACTIVATION_POINTS = BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 20;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("ACTIVATION-POINTS");
							}

							s.m_pos += 19;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element CALL-POINTS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "CALL-POINTS";
					s.m_iRemLen = 13;
					// CALL-POINTS uses one LongN1 at offset 2 and then LongN2 at offset 6, not 10
					// as in some other blocks, so the offsets differ from block to block.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 6, 12) && s.EComp(12))
					{
						s.m_pos += 12;
						Boolean bSubRetry;

						obj.m_CALL_POINTS = BSW_SCHEDULABLE_ENTITYCALL_POINTS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 14;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("CALL-POINTS");
							}

							s.m_pos += 13;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element CALLED-ENTRYS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "CALLED-ENTRYS";
					s.m_iRemLen = 15;
					// CALLED-ENTRYS (13 characters) also uses offsets 2 and 6, with 14 for the
					// final compare and the advance.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 6, 14) && s.EComp(14))
					{
						s.m_pos += 14;
						Boolean bSubRetry;

						obj.m_CALLED_ENTRYS = BSW_SCHEDULABLE_ENTITYCALLED_ENTRYS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 16;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("CALLED-ENTRYS");
							}

							s.m_pos += 15;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element DATA-RECEIVE-POINTS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "DATA-RECEIVE-POINTS";
					s.m_iRemLen = 21;
					// The DATA-RECEIVE-POINTS result goes into m_DATA_RECEIVE_POINTS. Its closing
					// path uses 22 and 21.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 20) && s.EComp(20))
					{
						s.m_pos += 20;
						Boolean bSubRetry;

						obj.m_DATA_RECEIVE_POINTS = BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 22;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("DATA-RECEIVE-POINTS");
							}

							s.m_pos += 21;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element DATA-SEND-POINTS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "DATA-SEND-POINTS";
					s.m_iRemLen = 18;
					// DATA-SEND-POINTS uses offsets 2 and 10 with 17, one fewer LongN1 than
					// DATA-RECEIVE-POINTS above.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 10, 17) && s.EComp(17))
					{
						s.m_pos += 17;
						Boolean bSubRetry;

						obj.m_DATA_SEND_POINTS = BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 19;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("DATA-SEND-POINTS");
							}

							s.m_pos += 18;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element IMPLEMENTED-ENTRY-REF defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "IMPLEMENTED-ENTRY-REF";
					s.m_iRemLen = 23;
					// IMPLEMENTED-ENTRY-REF has the longest chain: three LongN1 calls at offsets
					// 2, 10 and 18, then LongN2 at offset 21 with 22.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 18) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 21, 22) && s.EComp(22))
					{
						s.m_pos += 22;
						Boolean bSubRetry;

						obj.m_IMPLEMENTED_ENTRY_REF = BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 24;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("IMPLEMENTED-ENTRY-REF");
							}

							s.m_pos += 23;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element ISSUED-TRIGGERS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "ISSUED-TRIGGERS";
					s.m_iRemLen = 17;
					// The ISSUED-TRIGGERS result is stored and later written with only its tag
					// name, as ToXmlV does.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 16) && s.EComp(16))
					{
						s.m_pos += 16;
						Boolean bSubRetry;

						obj.m_ISSUED_TRIGGERS = BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 18;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("ISSUED-TRIGGERS");
							}

							s.m_pos += 17;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element MANAGED-MODE-GROUPS defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "MANAGED-MODE-GROUPS";
					s.m_iRemLen = 21;
					// MANAGED-MODE-GROUPS (19 characters) uses offsets 2, 10 and 18 with 20, and
					// the closing path uses 22 and 21.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 20) && s.EComp(20))
					{
						s.m_pos += 20;
						Boolean bSubRetry;

						obj.m_MANAGED_MODE_GROUPS = BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 22;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("MANAGED-MODE-GROUPS");
							}

							s.m_pos += 21;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element SCHEDULER-NAME-PREFIX-REF defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "SCHEDULER-NAME-PREFIX-REF";
					s.m_iRemLen = 27;
					// The SCHEDULER-NAME-PREFIX-REF result is written back with type name
					// "BSW-SCHEDULABLE-ENTITYSCHEDULER-NAME-PREFIX-REF".
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 10) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 18, 26) && s.EComp(26))
					{
						s.m_pos += 26;
						Boolean bSubRetry;

						obj.m_SCHEDULER_NAME_PREFIX_REF = BSW_SCHEDULABLE_ENTITYSCHEDULER_NAME_PREFIX_REF.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 28;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("SCHEDULER-NAME-PREFIX-REF");
							}

							s.m_pos += 27;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Allowed element VARIATION-POINT defined in an aggregation with
					// min occurences 0, max occurences 1, and unordered
					#region Min Occurence = 0, Max Occurence = 1, -
					s.SkipSpace();
					s.m_iSline = s.m_iLine;
					s.m_stCur = s.m_aTags[++s.m_iCl] = "VARIATION-POINT";
					s.m_iRemLen = 17;
					// VARIATION-POINT is the last block. Any child that appears after it, or out
					// of its slot earlier, stays unread at m_pos.
					if (global::Native.XmlStreamScanner.UnsafeCompareShortN1_2(s.m_csBuf, s.m_pos, 5) && global::Native.XmlStreamScanner.UnsafeCompareLongN1(s.m_csBuf, s.m_pos + 2) && global::Native.XmlStreamScanner.UnsafeCompareLongN2(s.m_csBuf, s.m_pos + 6, 16) && s.EComp(16))
					{
						s.m_pos += 16;
						Boolean bSubRetry;

						obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlV(s, out bSubRetry);
						if (bSubRetry)
						{
							s.m_iRemLen = 18;
							if (!s.UnsafeCompareShortN1_4(s.m_csBuf, s.m_pos))
							{
								s.VerifyEndTag("VARIATION-POINT");
							}

							s.m_pos += 17;
							if (global::Native.XmlStreamScanner.UnsafeCompareShort1(s.m_csBuf, s.m_pos))
							{
								s.m_pos += 1;
							}
							else
							{
								s.ScanEndTag();
							}
						}
					}
					--s.m_iCl;
					#endregion

					// Whitespace after the last child is skipped, and m_pos is left where the
					// caller looks for this element's closing tag.
					s.SkipSpace();
					break;
				}
			}
			else
			{
				// No children were read. Only whitespace is skipped, and bScanEndTag stays false,
				// so the caller does not look for a closing tag.
				s.SkipSpace();
			}

			// The object is returned with null fields for every optional child that was absent.
			return obj;
		}

		#endregion
	}
}
