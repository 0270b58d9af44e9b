/*
 * Converts a BSW-INTERNAL-BEHAVIOR XML element to and from an object that keeps one reference per
 * child element. ToXml2 writes the non-null S, T and UUID attributes and then each non-null child,
 * always in one fixed order, by handing that child to its own ToXml. FromXml first reads the
 * attributes in any order and rejects duplicates. It then tries each child exactly once in that
 * same order and leaves a child null when it is not found. SHORT-NAME is the only child that must
 * be present. Parsing works in place: it moves the scanner cursor nScan and pushes each child's
 * name onto the scanner's SP stack while that child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BSW_INTERNAL_BEHAVIOR : ARIdentifiable
	{
		/// <summary>
		/// Holds one optional child element. Null means the element is absent: ToXml2 skips it, and
		/// FromXml leaves it null when the element is not at its expected position.
		/// </summary>
		protected BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// The remaining m_ fields follow the same null-means-absent rule. Their order here does
		/// not matter, because ToXml2 and FromXml each fix the order explicitly.
		/// </summary>
		protected BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS m_CONSTANT_MEMORYS;

		protected BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS m_CONSTANT_VALUE_MAPPING_REFS;

		protected BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS m_DATA_TYPE_MAPPING_REFS;

		protected BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS m_EXCLUSIVE_AREAS;

		protected BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS m_EXCLUSIVE_AREA_NESTING_ORDERS;

		protected BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS m_STATIC_MEMORYS;

		protected BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS m_AR_TYPED_PER_INSTANCE_MEMORYS;

		protected BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS m_BSW_PER_INSTANCE_MEMORY_POLICYS;

		protected BSW_INTERNAL_BEHAVIORCLIENT_POLICYS m_CLIENT_POLICYS;

		protected BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS m_EXCLUSIVE_AREA_POLICYS;

		protected BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS m_INCLUDED_DATA_TYPE_SETS;

		protected BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS m_INTERNAL_TRIGGERING_POINT_POLICYS;

		protected BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS m_PARAMETER_POLICYS;

		protected BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS m_RELEASED_TRIGGER_POLICYS;

		protected BSW_INTERNAL_BEHAVIORSEND_POLICYS m_SEND_POLICYS;

		protected BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS m_VARIATION_POINT_PROXYS;

		protected BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS m_INTERNAL_TRIGGERING_POINTS;

		/// <summary>
		/// Written and read after the internal triggering points and before EVENTS. This order is
		/// set by the sequence in ToXml2 and FromXml, not by this declaration.
		/// </summary>
		protected BSW_INTERNAL_BEHAVIORENTITYS m_ENTITYS;

		/// <summary>
		/// Filled during parsing through BSW_INTERNAL_BEHAVIOREVENTS.bfj rather than ScanOne.
		/// </summary>
		protected BSW_INTERNAL_BEHAVIOREVENTS m_EVENTS;

		protected BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS m_TRIGGER_DIRECT_IMPLEMENTATIONS;

		protected BSW_INTERNAL_BEHAVIORMODE_SENDER_POLICYS m_MODE_SENDER_POLICYS;

		protected BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS m_MODE_RECEIVER_POLICYS;

		protected BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS m_SERVICE_DEPENDENCYS;

		protected BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS m_PER_INSTANCE_PARAMETERS;

		protected BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS m_SCHEDULER_NAME_PREFIXS;

		protected BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS m_RECEPTION_POLICYS;

		protected BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS m_DISTINGUISHED_PARTITIONS;

		/// <summary>
		/// These properties are plain pass-through accessors with no checks. Assigning null removes
		/// the child from the next ToXml2 output, and assigning an object adds it at its fixed
		/// position.
		/// </summary>
		public BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS CONSTANT_MEMORYS
		{
			get
			{
				return m_CONSTANT_MEMORYS;
			}
			set
			{
				m_CONSTANT_MEMORYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS CONSTANT_VALUE_MAPPING_REFS
		{
			get
			{
				return m_CONSTANT_VALUE_MAPPING_REFS;
			}
			set
			{
				m_CONSTANT_VALUE_MAPPING_REFS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS DATA_TYPE_MAPPING_REFS
		{
			get
			{
				return m_DATA_TYPE_MAPPING_REFS;
			}
			set
			{
				m_DATA_TYPE_MAPPING_REFS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS EXCLUSIVE_AREAS
		{
			get
			{
				return m_EXCLUSIVE_AREAS;
			}
			set
			{
				m_EXCLUSIVE_AREAS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS EXCLUSIVE_AREA_NESTING_ORDERS
		{
			get
			{
				return m_EXCLUSIVE_AREA_NESTING_ORDERS;
			}
			set
			{
				m_EXCLUSIVE_AREA_NESTING_ORDERS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS STATIC_MEMORYS
		{
			get
			{
				return m_STATIC_MEMORYS;
			}
			set
			{
				m_STATIC_MEMORYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS AR_TYPED_PER_INSTANCE_MEMORYS
		{
			get
			{
				return m_AR_TYPED_PER_INSTANCE_MEMORYS;
			}
			set
			{
				m_AR_TYPED_PER_INSTANCE_MEMORYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS BSW_PER_INSTANCE_MEMORY_POLICYS
		{
			get
			{
				return m_BSW_PER_INSTANCE_MEMORY_POLICYS;
			}
			set
			{
				m_BSW_PER_INSTANCE_MEMORY_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORCLIENT_POLICYS CLIENT_POLICYS
		{
			get
			{
				return m_CLIENT_POLICYS;
			}
			set
			{
				m_CLIENT_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS EXCLUSIVE_AREA_POLICYS
		{
			get
			{
				return m_EXCLUSIVE_AREA_POLICYS;
			}
			set
			{
				m_EXCLUSIVE_AREA_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS INCLUDED_DATA_TYPE_SETS
		{
			get
			{
				return m_INCLUDED_DATA_TYPE_SETS;
			}
			set
			{
				m_INCLUDED_DATA_TYPE_SETS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS INTERNAL_TRIGGERING_POINT_POLICYS
		{
			get
			{
				return m_INTERNAL_TRIGGERING_POINT_POLICYS;
			}
			set
			{
				m_INTERNAL_TRIGGERING_POINT_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS PARAMETER_POLICYS
		{
			get
			{
				return m_PARAMETER_POLICYS;
			}
			set
			{
				m_PARAMETER_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS RELEASED_TRIGGER_POLICYS
		{
			get
			{
				return m_RELEASED_TRIGGER_POLICYS;
			}
			set
			{
				m_RELEASED_TRIGGER_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORSEND_POLICYS SEND_POLICYS
		{
			get
			{
				return m_SEND_POLICYS;
			}
			set
			{
				m_SEND_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS VARIATION_POINT_PROXYS
		{
			get
			{
				return m_VARIATION_POINT_PROXYS;
			}
			set
			{
				m_VARIATION_POINT_PROXYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS INTERNAL_TRIGGERING_POINTS
		{
			get
			{
				return m_INTERNAL_TRIGGERING_POINTS;
			}
			set
			{
				m_INTERNAL_TRIGGERING_POINTS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORENTITYS ENTITYS
		{
			get
			{
				return m_ENTITYS;
			}
			set
			{
				m_ENTITYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIOREVENTS EVENTS
		{
			get
			{
				return m_EVENTS;
			}
			set
			{
				m_EVENTS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS TRIGGER_DIRECT_IMPLEMENTATIONS
		{
			get
			{
				return m_TRIGGER_DIRECT_IMPLEMENTATIONS;
			}
			set
			{
				m_TRIGGER_DIRECT_IMPLEMENTATIONS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORMODE_SENDER_POLICYS MODE_SENDER_POLICYS
		{
			get
			{
				return m_MODE_SENDER_POLICYS;
			}
			set
			{
				m_MODE_SENDER_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS MODE_RECEIVER_POLICYS
		{
			get
			{
				return m_MODE_RECEIVER_POLICYS;
			}
			set
			{
				m_MODE_RECEIVER_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS SERVICE_DEPENDENCYS
		{
			get
			{
				return m_SERVICE_DEPENDENCYS;
			}
			set
			{
				m_SERVICE_DEPENDENCYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS PER_INSTANCE_PARAMETERS
		{
			get
			{
				return m_PER_INSTANCE_PARAMETERS;
			}
			set
			{
				m_PER_INSTANCE_PARAMETERS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS SCHEDULER_NAME_PREFIXS
		{
			get
			{
				return m_SCHEDULER_NAME_PREFIXS;
			}
			set
			{
				m_SCHEDULER_NAME_PREFIXS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS RECEPTION_POLICYS
		{
			get
			{
				return m_RECEPTION_POLICYS;
			}
			set
			{
				m_RECEPTION_POLICYS = value;
			}
		}

		public BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS DISTINGUISHED_PARTITIONS
		{
			get
			{
				return m_DISTINGUISHED_PARTITIONS;
			}
			set
			{
				m_DISTINGUISHED_PARTITIONS = value;
			}
		}

		/// <summary>
		/// Writes the full element and then a two-character line break. This lets sibling elements
		/// written one after another each start on a fresh line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// All element content, including the closing step, comes from ToXml2. ToXml only adds
			// the trailing break.
			ToXml2(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with its attributes, then every non-null child in the order FromXml
		/// expects, then ends with BackwardDangerous on the same tag. Writing children in another
		/// order would produce text that FromXml reads only up to the first child that is out of
		/// place.
		/// </summary>
		internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate handed to the writer before any output: fixed amounts plus the tag
			// length plus eight per character of each non-null attribute. Worked example: a
			// 10-character tag with S, T and UUID all null gives 5+10+5+5+8+21+12 = 66. A
			// 36-character UUID alone adds 288.
			int nSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 21 + 12;
			// Passed as uint. nSize is a sum of non-negative terms, so the cast keeps its value
			// unless the int sum itself overflows.
			sbXml.AddSetupSize((uint)nSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type. A caller that passes "BSW-INTERNAL-BEHAVIOR" as sType gets
			// no type attribute.
			if (sType != "BSW-INTERNAL-BEHAVIOR")
			{
				sbXml.Write(" xsi:type=\"BSW-INTERNAL-BEHAVIOR\"");
			}
			// Each attribute is written only when set. Its value goes through WriteStringRefEscape
			// inside the quote characters.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteStringRefEscape(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteStringRefEscape(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteStringRefEscape(m_UUID);
				sbXml.Write('"');
			}
			// Ends the start tag and begins a new line before the first child.
			sbXml.Write('>', '\r', '\n');
			// SHORT_NAME and the other fields not declared in this part are written in the same
			// chain. SHORT_NAME comes first because FromXml looks for it first and throws when it
			// is missing.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Collection-like children get only a tag name, while typed children such as
			// SHORT_NAME also get their schema type name, which they need for their own xsi:type
			// decision.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			// LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS are written
			// between the short-name entries and the collections, matching the positions FromXml
			// scans for them.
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
			// From here down the children are the ones declared in this part, in exactly the order
			// the parsing blocks in FromXml test for them.
			if (m_CONSTANT_MEMORYS != null)
			{
				m_CONSTANT_MEMORYS.ToXml(sbXml, "CONSTANT-MEMORYS");
			}
			if (m_CONSTANT_VALUE_MAPPING_REFS != null)
			{
				m_CONSTANT_VALUE_MAPPING_REFS.ToXml(sbXml, "CONSTANT-VALUE-MAPPING-REFS");
			}
			if (m_DATA_TYPE_MAPPING_REFS != null)
			{
				m_DATA_TYPE_MAPPING_REFS.ToXml(sbXml, "DATA-TYPE-MAPPING-REFS");
			}
			if (m_EXCLUSIVE_AREAS != null)
			{
				m_EXCLUSIVE_AREAS.ToXml(sbXml, "EXCLUSIVE-AREAS");
			}
			if (m_EXCLUSIVE_AREA_NESTING_ORDERS != null)
			{
				m_EXCLUSIVE_AREA_NESTING_ORDERS.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDERS");
			}
			if (m_STATIC_MEMORYS != null)
			{
				m_STATIC_MEMORYS.ToXml(sbXml, "STATIC-MEMORYS");
			}
			if (m_AR_TYPED_PER_INSTANCE_MEMORYS != null)
			{
				m_AR_TYPED_PER_INSTANCE_MEMORYS.ToXml(sbXml, "AR-TYPED-PER-INSTANCE-MEMORYS");
			}
			if (m_BSW_PER_INSTANCE_MEMORY_POLICYS != null)
			{
				m_BSW_PER_INSTANCE_MEMORY_POLICYS.ToXml(sbXml, "BSW-PER-INSTANCE-MEMORY-POLICYS");
			}
			if (m_CLIENT_POLICYS != null)
			{
				m_CLIENT_POLICYS.ToXml(sbXml, "CLIENT-POLICYS");
			}
			if (m_EXCLUSIVE_AREA_POLICYS != null)
			{
				m_EXCLUSIVE_AREA_POLICYS.ToXml(sbXml, "EXCLUSIVE-AREA-POLICYS");
			}
			if (m_INCLUDED_DATA_TYPE_SETS != null)
			{
				m_INCLUDED_DATA_TYPE_SETS.ToXml(sbXml, "INCLUDED-DATA-TYPE-SETS");
			}
			if (m_INTERNAL_TRIGGERING_POINT_POLICYS != null)
			{
				m_INTERNAL_TRIGGERING_POINT_POLICYS.ToXml(sbXml, "INTERNAL-TRIGGERING-POINT-POLICYS");
			}
			if (m_PARAMETER_POLICYS != null)
			{
				m_PARAMETER_POLICYS.ToXml(sbXml, "PARAMETER-POLICYS");
			}
			if (m_RELEASED_TRIGGER_POLICYS != null)
			{
				m_RELEASED_TRIGGER_POLICYS.ToXml(sbXml, "RELEASED-TRIGGER-POLICYS");
			}
			if (m_SEND_POLICYS != null)
			{
				m_SEND_POLICYS.ToXml(sbXml, "SEND-POLICYS");
			}
			if (m_VARIATION_POINT_PROXYS != null)
			{
				m_VARIATION_POINT_PROXYS.ToXml(sbXml, "VARIATION-POINT-PROXYS");
			}
			if (m_INTERNAL_TRIGGERING_POINTS != null)
			{
				m_INTERNAL_TRIGGERING_POINTS.ToXml(sbXml, "INTERNAL-TRIGGERING-POINTS");
			}
			// ENTITYS must come before EVENTS, and EVENTS before TRIGGER-DIRECT-IMPLEMENTATIONS,
			// so that FromXml can read each one back.
			if (m_ENTITYS != null)
			{
				m_ENTITYS.ToXml(sbXml, "ENTITYS");
			}
			if (m_EVENTS != null)
			{
				m_EVENTS.ToXml(sbXml, "EVENTS");
			}
			if (m_TRIGGER_DIRECT_IMPLEMENTATIONS != null)
			{
				m_TRIGGER_DIRECT_IMPLEMENTATIONS.ToXml(sbXml, "TRIGGER-DIRECT-IMPLEMENTATIONS");
			}
			if (m_MODE_SENDER_POLICYS != null)
			{
				m_MODE_SENDER_POLICYS.ToXml(sbXml, "MODE-SENDER-POLICYS");
			}
			if (m_MODE_RECEIVER_POLICYS != null)
			{
				m_MODE_RECEIVER_POLICYS.ToXml(sbXml, "MODE-RECEIVER-POLICYS");
			}
			if (m_SERVICE_DEPENDENCYS != null)
			{
				m_SERVICE_DEPENDENCYS.ToXml(sbXml, "SERVICE-DEPENDENCYS");
			}
			if (m_PER_INSTANCE_PARAMETERS != null)
			{
				m_PER_INSTANCE_PARAMETERS.ToXml(sbXml, "PER-INSTANCE-PARAMETERS");
			}
			if (m_SCHEDULER_NAME_PREFIXS != null)
			{
				m_SCHEDULER_NAME_PREFIXS.ToXml(sbXml, "SCHEDULER-NAME-PREFIXS");
			}
			if (m_RECEPTION_POLICYS != null)
			{
				m_RECEPTION_POLICYS.ToXml(sbXml, "RECEPTION-POLICYS");
			}
			// DISTINGUISHED-PARTITIONS is the last child written, just as it is the last child
			// FromXml tries.
			if (m_DISTINGUISHED_PARTITIONS != null)
			{
				m_DISTINGUISHED_PARTITIONS.ToXml(sbXml, "DISTINGUISHED-PARTITIONS");
			}
			// Final step of the element, given the same tag used for the start tag. Nothing is
			// written after it here.
			sbXml.BackwardDangerous(sTag);
		}

		/// <summary>
		/// Entry point for parsing a whole string whose root element is BSW-INTERNAL-BEHAVIOR. The
		/// scanner is disposed by the using block whether parsing returns or throws.
		/// </summary>
		public static BSW_INTERNAL_BEHAVIOR FromXml(string sXml)
		{
			// The scanner is built from the text, the expected root name and a false flag. The
			// second overload parses from the scanner's current position onward.
			using (XmlScanner s = new XmlScanner(sXml, "BSW-INTERNAL-BEHAVIOR", false))
			{
				// The flag saying whether a separate end tag follows is discarded. The caller of
				// this overload only needs the object.
				return FromXml(s, out var _);
			}
		}

		/// <summary>
		/// Parses one element at the scanner cursor, which must already sit just past the element
		/// name, at its attribute list. bScanEndTag reports to the caller whether a closing tag
		/// still has to be consumed, and this method never consumes that closing tag itself.
		/// </summary>
		internal unsafe static BSW_INTERNAL_BEHAVIOR FromXml(XmlScanner s, out bool bScanEndTag)
		{
			// Starts with every field null, so any child that is not found stays absent.
			BSW_INTERNAL_BEHAVIOR result = new BSW_INTERNAL_BEHAVIOR();
			// One flag per known attribute, so a second occurrence can be rejected instead of
			// silently overwriting the first value.
			bool bSeenS = false;
			bool bSeenT = false;
			bool bSeenUUID = false;
			// Each pass handles one attribute. The loop ends only through the break below, or
			// through an exception from a duplicate or from the scanner.
			while (true)
			{
				// Whitespace between attributes is skipped before every test, so the comparisons
				// always see the first character of a name or of the tag end.
				s.FFScanSpaceChars();
				// Requested before the widest attribute test, which reads five units for UUID.
				s.SetupScan(5u);
				// sEntry records which attribute is being tried. It is reset to null once the
				// attribute list ends.
				s.sEntry = "S";
				// Reads two units as one 32-bit word and compares them against a single constant,
				// which tests the name and the character after it in one step.
				if (*(uint*)(s.pszScan + s.nScan * 2) == 3997779)
				{
					// Advances by two, one more than the length of the name S, and leaves the
					// cursor at the quoted value.
					s.nScan += 2u;
					// Duplicate S attributes are rejected with the scanner's current line number
					// rather than having the last value win.
					if (bSeenS)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_nLineNumber);
					}
					// GetQuotedString reads the value that starts at the cursor.
					result.m_S = s.GetQuotedString();
					bSeenS = true;
				}
				else
				{
					// T is tested only after S failed, using the same two-unit, single-compare
					// pattern.
					s.sEntry = "T";
					if (*(uint*)(s.pszScan + s.nScan * 2) == 3997780)
					{
						// Two units again: the one-letter name plus one.
						s.nScan += 2u;
						if (bSeenT)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_nLineNumber);
						}
						result.m_T = s.GetQuotedString();
						bSeenT = true;
					}
					else
					{
						// UUID needs five units: a 16-bit read at offset 0, a 64-bit read covering
						// units 0 to 3, and a 16-bit read at offset 4.
						s.sEntry = "UUID";
						// The first single-unit test rejects most input cheaply. The 64-bit and
						// 16-bit differences are then ORed, so the whole pattern matches only when
						// every part is zero.
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 85 && (*(long*)(s.pszScan + s.nScan * 2) - 19140611954507861L | (int)*(ushort*)(s.pszScan + (s.nScan + 4) * 2) - 61) == 0)
						{
							// Advances five units, the four letters of UUID plus one.
							s.nScan += 5u;
							if (bSeenUUID)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_nLineNumber);
							}
							result.m_UUID = s.GetQuotedString();
							bSeenUUID = true;
						}
						else
						{
							// When none of the three names matched, the cursor is checked for the
							// end of the attribute list: either one particular code unit, or a
							// two-unit sequence whose second unit is that same value.
							if (*(ushort*)(s.pszScan + s.nScan * 2) == 62 || (*(ushort*)(s.pszScan + s.nScan * 2) == 47 && *(ushort*)(s.pszScan + (s.nScan + 1) * 2) == 62))
							{
								// Leaves the cursor on the terminator. The code after the loop
								// decides which of the two terminator forms was found.
								break;
							}
							// Any other attribute is passed to ScanAttributeValue and not stored.
							// The loop then continues with the next attribute.
							s.ScanAttributeValue();
						}
					}
				}
			}
			// Clears the attribute marker before child parsing begins.
			s.sEntry = null;
			// Starts out assuming a separate end tag follows. Only the else branch below can
			// change this.
			bScanEndTag = true;
			// The single-unit terminator means the element has content. The cursor moves past it
			// and bScanEndTag stays true.
			if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
			{
				s.nScan++;
			}
			else
			{
				// In the two-unit case, Scan decides the flag. When it returns false, no children
				// are read and the method returns at once with only the attributes set.
				bScanEndTag = s.Scan();
			}
			// Children are read only for an element with content. Each child below is tried once,
			// in the order ToXml2 writes them.
			if (bScanEndTag)
			{
				// Each child block follows the same steps. It skips whitespace, pushes the child
				// name onto SP, tests for the start tag, calls the child reader, optionally checks
				// the child's end tag, then pops SP.
				s.FFScanSpaceChars();
				// The push onto SP gives the scanner the name of the element being read while the
				// child reader runs.
				s.m_nSP++;
				s.SP[s.m_nSP] = "SHORT-NAME";
				// Requests one more unit than the start-tag test reads: this test reads 11 units,
				// units 0 to 10.
				s.SetupScan(12u);
				// The start-tag test compares the unit at offset 0, the unit at offset 3, and then
				// 64-bit and 32-bit words at offsets 1, 5 and 9. AvailSetup with the advance
				// length must also succeed before the tag counts as found.
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 79 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23081287397408851L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 18296208496590932L | (*(int*)(s.pszScan + (s.nScan + 9) * 2) - 4522061)) == 0 && s.AvailSetup(11u))
				{
					// Advances 11 units, one more than the ten characters of SHORT-NAME, so the
					// child reader starts right after the tag name.
					s.nScan += 11u;
					// IDENTIFIER.ScanOne reads the child's attributes and content. Its out flag
					// works the same way as this method's bScanEndTag.
					result.m_SHORT_NAME = IDENTIFIER.ScanOne(s, out var bScanEndTag2);
					// The end tag is read here only when the child reported that one follows. A
					// child that ends in its own start tag skips this step.
					if (bScanEndTag2)
					{
						// The end-tag test reads 12 units, and the unit after them is read next,
						// so 13 are requested.
						s.SetupScan(13u);
						// The end-tag test starts with a two-unit word at offset 0 and then uses
						// the start test's constants shifted one unit to the right. Every
						// difference is ORed, so any mismatch gives a non-zero result.
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23081287397408851L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 18296208496590932L | (*(int*)(s.pszScan + (s.nScan + 10) * 2) - 4522061)) != 0)
						{
							// On a mismatch the child name is passed to ScanStartTagError.
							s.ScanStartTagError("SHORT-NAME");
						}
						// Advances 12 units, two more than the name's length.
						s.nScan += 12u;
						// The closing unit is consumed directly when it follows at once. Otherwise
						// ScanEndTag handles whatever comes before the close.
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				else
				{
					// SHORT-NAME is mandatory. When its start tag is not at this position, parsing
					// stops with MissingElement and the current line number.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_nLineNumber);
				}
				// Pops SHORT-NAME off SP, so the depth is back where it was before this child.
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// SHORT-NAME-FRAGMENTS is optional and is tried right after SHORT-NAME. With 20
				// characters in the name, the numbers are SetupScan 22, an advance of 21 into the
				// child, then SetupScan 23 and an advance of 22 past the end tag.
				s.SP[s.m_nSP] = "SHORT-NAME-FRAGMENTS";
				s.SetupScan(22u);
				// The test uses five 64-bit words at offsets 1, 5, 9, 13 and 17, which together
				// cover units 1 to 20. When the test fails, the field stays null and nothing is
				// consumed.
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 79 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23081287397408851L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 18296208496590932L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 19703441647796301L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 21673878153658450L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 23362783849349189L) == 0 && s.AvailSetup(21u))
				{
					s.nScan += 21u;
					// The reader for this child is its own collection type.
					result.m_SHORT_NAME_FRAGMENTS = BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS.ScanOne(s, out var bScanEndTag3);
					if (bScanEndTag3)
					{
						s.SetupScan(23u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23081287397408851L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 18296208496590932L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 19703441647796301L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 21673878153658450L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 23362783849349189L) != 0)
						{
							s.ScanStartTagError("SHORT-NAME-FRAGMENTS");
						}
						s.nScan += 22u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// LONG-NAME (9 characters) gives SetupScan 11, an advance of 10, and an advance of
				// 11 past its end tag.
				s.SP[s.m_nSP] = "LONG-NAME";
				s.SetupScan(11u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 78 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19985058359083084L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 21673852384706605L | (*(ushort*)(s.pszScan + (s.nScan + 9) * 2) - 69)) == 0 && s.AvailSetup(10u))
				{
					s.nScan += 10u;
					// LONG-NAME uses MULTILANGUAGE_LONG_NAME.ScanOne. It is stored in a field not
					// declared in this part, the same one ToXml2 writes as LONG-NAME.
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanOne(s, out var bScanEndTag4);
					if (bScanEndTag4)
					{
						s.SetupScan(12u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19985058359083084L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 21673852384706605L | (*(ushort*)(s.pszScan + (s.nScan + 10) * 2) - 69)) != 0)
						{
							s.ScanStartTagError("LONG-NAME");
						}
						s.nScan += 11u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// DESC is the shortest name here. One 64-bit word covers units 1 to 4, so
				// SetupScan is 6 and the advances are 5 and 6.
				s.SP[s.m_nSP] = "DESC";
				s.SetupScan(6u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 83 && *(long*)(s.pszScan + (s.nScan + 1) * 2) - 18859179926421572L == 0L && s.AvailSetup(5u))
				{
					s.nScan += 5u;
					// DESC is read through MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanOne.
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanOne(s, out var bScanEndTag5);
					if (bScanEndTag5)
					{
						s.SetupScan(7u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 18859179926421572L) != 0)
						{
							s.ScanStartTagError("DESC");
						}
						s.nScan += 6u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// CATEGORY has 8 characters: SetupScan 10, then advances of 9 into the child and
				// 10 past its end tag.
				s.SP[s.m_nSP] = "CATEGORY";
				s.SetupScan(10u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 84 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422134174548035L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 25051625119744071L) == 0 && s.AvailSetup(9u))
				{
					s.nScan += 9u;
					// The reader type is CATEGORY_STRING, the same schema type ToXml2 passes when
					// writing it.
					result.m_CATEGORY = CATEGORY_STRING.ScanOne(s, out var bScanEndTag6);
					if (bScanEndTag6)
					{
						s.SetupScan(11u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422134174548035L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 25051625119744071L) != 0)
						{
							s.ScanStartTagError("CATEGORY");
						}
						s.nScan += 10u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// ADMIN-DATA has the same length as SHORT-NAME, so its numbers match: 12, 11, 13
				// and 12. Only the compared constants differ.
				s.SP[s.m_nSP] = "ADMIN-DATA";
				s.SetupScan(12u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 77 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 20548004016816193L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 18296165546917966L | (*(int*)(s.pszScan + (s.nScan + 9) * 2) - 4259924)) == 0 && s.AvailSetup(11u))
				{
					s.nScan += 11u;
					// The type name is fully qualified here because the field is also called
					// ADMIN_DATA.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanOne(s, out var bScanEndTag7);
					if (bScanEndTag7)
					{
						s.SetupScan(13u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 20548004016816193L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 18296165546917966L | (*(int*)(s.pszScan + (s.nScan + 10) * 2) - 4259924)) != 0)
						{
							s.ScanStartTagError("ADMIN-DATA");
						}
						s.nScan += 12u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// INTRODUCTION (12 characters) gives 14 and 13 for the start tag and 15 and 14 for
				// the end tag. Three 64-bit words cover units 1 to 12.
				s.SP[s.m_nSP] = "INTRODUCTION";
				s.SetupScan(14u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 84 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23081308872638537L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 18859188516290639L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 21955387490631764L) == 0 && s.AvailSetup(13u))
				{
					s.nScan += 13u;
					// Read through DOCUMENTATION_BLOCK.ScanOne, the type ToXml2 names for this
					// child.
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanOne(s, out var bScanEndTag8);
					if (bScanEndTag8)
					{
						s.SetupScan(15u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23081308872638537L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 18859188516290639L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 21955387490631764L) != 0)
						{
							s.ScanStartTagError("INTRODUCTION");
						}
						s.nScan += 14u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// ANNOTATIONS (11 characters): its start test ends with a 32-bit word at offset 9
				// and a 16-bit read at offset 11, to cover an odd unit count.
				s.SP[s.m_nSP] = "ANNOTATIONS";
				s.SetupScan(13u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 78 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 22236858172702785L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 20548034081390676L | (*(int*)(s.pszScan + (s.nScan + 9) * 2) - 5111887) | (*(ushort*)(s.pszScan + (s.nScan + 11) * 2) - 83)) == 0 && s.AvailSetup(12u))
				{
					s.nScan += 12u;
					// Qualified in the same way as ADMIN_DATA, because the field and the type
					// share the name ANNOTATIONS.
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanOne(s, out var bScanEndTag9);
					if (bScanEndTag9)
					{
						s.SetupScan(14u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 22236858172702785L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 20548034081390676L | (*(int*)(s.pszScan + (s.nScan + 10) * 2) - 5111887) | (*(ushort*)(s.pszScan + (s.nScan + 12) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("ANNOTATIONS");
						}
						s.nScan += 13u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// CONSTANT-MEMORYS is the first child declared in this part. With 16 characters,
				// it gives SetupScan 18, advances 17 and then 18, and end-tag SetupScan 19.
				s.SP[s.m_nSP] = "CONSTANT-MEMORYS";
				s.SetupScan(18u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 78 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23362758079610947L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 23644233055404116L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 21673869564510253L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 23362805324447823L) == 0 && s.AvailSetup(17u))
				{
					s.nScan += 17u;
					result.m_CONSTANT_MEMORYS = BSW_INTERNAL_BEHAVIORCONSTANT_MEMORYS.ScanOne(s, out var bScanEndTag10);
					if (bScanEndTag10)
					{
						s.SetupScan(19u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23362758079610947L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 23644233055404116L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 21673869564510253L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 23362805324447823L) != 0)
						{
							s.ScanStartTagError("CONSTANT-MEMORYS");
						}
						s.nScan += 18u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// CONSTANT-VALUE-MAPPING-REFS (27 characters) needs six 64-bit words, a 32-bit
				// word and a 16-bit read: SetupScan 29, advances 28 and 29.
				s.SP[s.m_nSP] = "CONSTANT-VALUE-MAPPING-REFS";
				s.SetupScan(29u);
				// The offset-3 unit test runs before the long comparison, so names that share a
				// first character are rejected cheaply. For example, CONSTANT-MEMORYS and this tag
				// are told apart by the later words.
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 78 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23362758079610947L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 23644233055404116L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 21392377408520237L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 21673766484770901L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 20548016902504513L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 23081141368455246L | (*(int*)(s.pszScan + (s.nScan + 25) * 2) - 4587589) | (*(ushort*)(s.pszScan + (s.nScan + 27) * 2) - 83)) == 0 && s.AvailSetup(28u))
				{
					s.nScan += 28u;
					result.m_CONSTANT_VALUE_MAPPING_REFS = BSW_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS.ScanOne(s, out var bScanEndTag11);
					if (bScanEndTag11)
					{
						s.SetupScan(30u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23362758079610947L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 23644233055404116L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 21392377408520237L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 21673766484770901L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 20548016902504513L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 23081141368455246L | (*(int*)(s.pszScan + (s.nScan + 26) * 2) - 4587589) | (*(ushort*)(s.pszScan + (s.nScan + 28) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("CONSTANT-VALUE-MAPPING-REFS");
						}
						s.nScan += 29u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// DATA-TYPE-MAPPING-REFS (22 characters): five 64-bit words plus a 32-bit word at
				// offset 21. SetupScan 24, advances 23 and 24.
				s.SP[s.m_nSP] = "DATA-TYPE-MAPPING-REFS";
				s.SetupScan(24u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 84 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 18296234267705412L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 22518380394446893L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 18296204201623621L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 21955361721286736L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 19422125583302727L | (*(int*)(s.pszScan + (s.nScan + 21) * 2) - 5439558)) == 0 && s.AvailSetup(23u))
				{
					s.nScan += 23u;
					result.m_DATA_TYPE_MAPPING_REFS = BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS.ScanOne(s, out var bScanEndTag12);
					if (bScanEndTag12)
					{
						s.SetupScan(25u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 18296234267705412L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 22518380394446893L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 18296204201623621L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 21955361721286736L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 19422125583302727L | (*(int*)(s.pszScan + (s.nScan + 22) * 2) - 5439558)) != 0)
						{
							s.ScanStartTagError("DATA-TYPE-MAPPING-REFS");
						}
						s.nScan += 24u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// EXCLUSIVE-AREAS (15 characters) comes before EXCLUSIVE-AREA-NESTING-ORDERS. Its
				// test includes the last unit at offset 15, so the longer tag cannot match here by
				// mistake.
				s.SP[s.m_nSP] = "EXCLUSIVE-AREAS";
				s.SetupScan(17u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 67 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 21392385998585925L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 24207161535168597L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23081227266097221L | (*(int*)(s.pszScan + (s.nScan + 13) * 2) - 4259909) | (*(ushort*)(s.pszScan + (s.nScan + 15) * 2) - 83)) == 0 && s.AvailSetup(16u))
				{
					s.nScan += 16u;
					result.m_EXCLUSIVE_AREAS = BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS.ScanOne(s, out var bScanEndTag13);
					if (bScanEndTag13)
					{
						s.SetupScan(18u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 21392385998585925L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 24207161535168597L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23081227266097221L | (*(int*)(s.pszScan + (s.nScan + 14) * 2) - 4259909) | (*(ushort*)(s.pszScan + (s.nScan + 16) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("EXCLUSIVE-AREAS");
						}
						s.nScan += 17u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// EXCLUSIVE-AREA-NESTING-ORDERS (29 characters): SetupScan 31, advances 30 and
				// then 31. Its first three 64-bit words repeat the EXCLUSIVE-AREAS constants.
				s.SP[s.m_nSP] = "EXCLUSIVE-AREA-NESTING-ORDERS";
				s.SetupScan(31u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 67 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 21392385998585925L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 24207161535168597L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23081227266097221L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 21955241461219397L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 20548034082570309L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 22236716438323278L | *(long*)(s.pszScan + (s.nScan + 25) * 2) - 23081244447473746L | (*(ushort*)(s.pszScan + (s.nScan + 29) * 2) - 83)) == 0 && s.AvailSetup(30u))
				{
					s.nScan += 30u;
					result.m_EXCLUSIVE_AREA_NESTING_ORDERS = BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS.ScanOne(s, out var bScanEndTag14);
					if (bScanEndTag14)
					{
						s.SetupScan(32u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 21392385998585925L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 24207161535168597L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23081227266097221L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 21955241461219397L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 20548034082570309L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 22236716438323278L | *(long*)(s.pszScan + (s.nScan + 26) * 2) - 23081244447473746L | (*(ushort*)(s.pszScan + (s.nScan + 30) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("EXCLUSIVE-AREA-NESTING-ORDERS");
						}
						s.nScan += 31u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// STATIC-MEMORYS (14 characters): SetupScan 16, advances 15 and 16, end-tag
				// SetupScan 17.
				s.SP[s.m_nSP] = "STATIC-MEMORYS";
				s.SetupScan(16u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 65 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23644177222074451L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 21673766484639817L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23081287397736517L | (*(int*)(s.pszScan + (s.nScan + 13) * 2) - 5439577)) == 0 && s.AvailSetup(15u))
				{
					s.nScan += 15u;
					result.m_STATIC_MEMORYS = BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS.ScanOne(s, out var bScanEndTag15);
					if (bScanEndTag15)
					{
						s.SetupScan(17u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23644177222074451L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 21673766484639817L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23081287397736517L | (*(int*)(s.pszScan + (s.nScan + 14) * 2) - 5439577)) != 0)
						{
							s.ScanStartTagError("STATIC-MEMORYS");
						}
						s.nScan += 16u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// AR-TYPED-PER-INSTANCE-MEMORYS (29 characters) uses the same sizes as
				// EXCLUSIVE-AREA-NESTING-ORDERS, 31, 30, 32 and 31, with different constants.
				s.SP[s.m_nSP] = "AR-TYPED-PER-INSTANCE-MEMORYS";
				s.SetupScan(31u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 45 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23644091322597441L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 19140594774311001L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23081244448260141L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 23362758079217709L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 18859158451322964L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 19422104108466245L | *(long*)(s.pszScan + (s.nScan + 25) * 2) - 25051625119744077L | (*(ushort*)(s.pszScan + (s.nScan + 29) * 2) - 83)) == 0 && s.AvailSetup(30u))
				{
					s.nScan += 30u;
					result.m_AR_TYPED_PER_INSTANCE_MEMORYS = BSW_INTERNAL_BEHAVIORAR_TYPED_PER_INSTANCE_MEMORYS.ScanOne(s, out var bScanEndTag16);
					if (bScanEndTag16)
					{
						s.SetupScan(32u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23644091322597441L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 19140594774311001L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23081244448260141L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 23362758079217709L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 18859158451322964L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 19422104108466245L | *(long*)(s.pszScan + (s.nScan + 26) * 2) - 25051625119744077L | (*(ushort*)(s.pszScan + (s.nScan + 30) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("AR-TYPED-PER-INSTANCE-MEMORYS");
						}
						s.nScan += 31u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// BSW-PER-INSTANCE-MEMORY-POLICYS (31 characters) needs a 33-unit setup. Its end
				// tag requests 34 units and advances 33.
				s.SP[s.m_nSP] = "BSW-PER-INSTANCE-MEMORY-POLICYS";
				s.SetupScan(33u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 87 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 12666747619573826L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 12666726143819856L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23644254531092553L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 19422061160955969L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 21673869564510253L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 12666756209442895L | *(long*)(s.pszScan + (s.nScan + 25) * 2) - 20547999722569808L | (*(int*)(s.pszScan + (s.nScan + 29) * 2) - 5832771) | (*(ushort*)(s.pszScan + (s.nScan + 31) * 2) - 83)) == 0 && s.AvailSetup(32u))
				{
					s.nScan += 32u;
					result.m_BSW_PER_INSTANCE_MEMORY_POLICYS = BSW_INTERNAL_BEHAVIORBSW_PER_INSTANCE_MEMORY_POLICYS.ScanOne(s, out var bScanEndTag17);
					if (bScanEndTag17)
					{
						s.SetupScan(34u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 12666747619573826L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 12666726143819856L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23644254531092553L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 19422061160955969L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 21673869564510253L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 12666756209442895L | *(long*)(s.pszScan + (s.nScan + 26) * 2) - 20547999722569808L | (*(int*)(s.pszScan + (s.nScan + 30) * 2) - 5832771) | (*(ushort*)(s.pszScan + (s.nScan + 32) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("BSW-PER-INSTANCE-MEMORY-POLICYS");
						}
						s.nScan += 33u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// CLIENT-POLICYS has 14 characters, like STATIC-MEMORYS, so the counts repeat: 16,
				// 15, 17 and 16.
				s.SP[s.m_nSP] = "CLIENT-POLICYS";
				s.SetupScan(16u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 73 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422086930628675L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 22518191415885902L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 18859136977207375L | (*(int*)(s.pszScan + (s.nScan + 13) * 2) - 5439577)) == 0 && s.AvailSetup(15u))
				{
					s.nScan += 15u;
					result.m_CLIENT_POLICYS = BSW_INTERNAL_BEHAVIORCLIENT_POLICYS.ScanOne(s, out var bScanEndTag18);
					if (bScanEndTag18)
					{
						s.SetupScan(17u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422086930628675L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 22518191415885902L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 18859136977207375L | (*(int*)(s.pszScan + (s.nScan + 14) * 2) - 5439577)) != 0)
						{
							s.ScanStartTagError("CLIENT-POLICYS");
						}
						s.nScan += 16u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// EXCLUSIVE-AREA-POLICYS (22 characters) is tried after CLIENT-POLICYS, even
				// though its name shares a prefix with EXCLUSIVE-AREAS. Its position follows the
				// write order, not the name.
				s.SP[s.m_nSP] = "EXCLUSIVE-AREA-POLICYS";
				s.SetupScan(24u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 67 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 21392385998585925L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 24207161535168597L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23081227266097221L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 22518191414640709L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 18859136977207375L | (*(int*)(s.pszScan + (s.nScan + 21) * 2) - 5439577)) == 0 && s.AvailSetup(23u))
				{
					s.nScan += 23u;
					result.m_EXCLUSIVE_AREA_POLICYS = BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS.ScanOne(s, out var bScanEndTag19);
					if (bScanEndTag19)
					{
						s.SetupScan(25u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 21392385998585925L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 24207161535168597L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23081227266097221L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 22518191414640709L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 18859136977207375L | (*(int*)(s.pszScan + (s.nScan + 22) * 2) - 5439577)) != 0)
						{
							s.ScanStartTagError("EXCLUSIVE-AREA-POLICYS");
						}
						s.nScan += 24u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// INCLUDED-DATA-TYPE-SETS (23 characters): SetupScan 25, advances 24 and 25, with
				// a 16-bit read at offset 23 for the final unit.
				s.SP[s.m_nSP] = "INCLUDED-DATA-TYPE-SETS";
				s.SetupScan(25u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 67 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 21392385997930569L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 19140594773524565L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23644177221025837L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 25051633707450433L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 23362616345034832L | (*(int*)(s.pszScan + (s.nScan + 21) * 2) - 5505093) | (*(ushort*)(s.pszScan + (s.nScan + 23) * 2) - 83)) == 0 && s.AvailSetup(24u))
				{
					s.nScan += 24u;
					result.m_INCLUDED_DATA_TYPE_SETS = BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS.ScanOne(s, out var bScanEndTag20);
					if (bScanEndTag20)
					{
						s.SetupScan(26u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 21392385997930569L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 19140594773524565L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23644177221025837L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 25051633707450433L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 23362616345034832L | (*(int*)(s.pszScan + (s.nScan + 22) * 2) - 5505093) | (*(ushort*)(s.pszScan + (s.nScan + 24) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("INCLUDED-DATA-TYPE-SETS");
						}
						s.nScan += 25u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// INTERNAL-TRIGGERING-POINT-POLICYS is the longest name here at 33 characters:
				// SetupScan 35, advances 34 and then 35.
				s.SP[s.m_nSP] = "INTERNAL-TRIGGERING-POINT-POLICYS";
				s.SetupScan(35u);
				// Eight 64-bit words cover units 1 to 32 and a 16-bit read covers unit 33. Every
				// part must match, so INTERNAL-TRIGGERING-POINTS, tried later, cannot satisfy this
				// test.
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 84 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422134175400009L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 21392377407995986L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 20548025492701229L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 23081244447670343L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 12666678899769417L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 21955361721221200L | *(long*)(s.pszScan + (s.nScan + 25) * 2) - 22236866760474708L | *(long*)(s.pszScan + (s.nScan + 29) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 33) * 2) - 83)) == 0 && s.AvailSetup(34u))
				{
					s.nScan += 34u;
					result.m_INTERNAL_TRIGGERING_POINT_POLICYS = BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINT_POLICYS.ScanOne(s, out var bScanEndTag21);
					if (bScanEndTag21)
					{
						s.SetupScan(36u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422134175400009L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 21392377407995986L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 20548025492701229L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 23081244447670343L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 12666678899769417L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 21955361721221200L | *(long*)(s.pszScan + (s.nScan + 26) * 2) - 22236866760474708L | *(long*)(s.pszScan + (s.nScan + 30) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 34) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("INTERNAL-TRIGGERING-POINT-POLICYS");
						}
						s.nScan += 35u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// PARAMETER-POLICYS (17 characters): SetupScan 19, advances 18 and 19.
				s.SP[s.m_nSP] = "PARAMETER-POLICYS";
				s.SetupScan(19u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 82 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 18296225677770832L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 19422134174810189L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 22236866760474706L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 17) * 2) - 83)) == 0 && s.AvailSetup(18u))
				{
					s.nScan += 18u;
					result.m_PARAMETER_POLICYS = BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS.ScanOne(s, out var bScanEndTag22);
					if (bScanEndTag22)
					{
						s.SetupScan(20u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 18296225677770832L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 19422134174810189L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 22236866760474706L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 18) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("PARAMETER-POLICYS");
						}
						s.nScan += 19u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// RELEASED-TRIGGER-POLICYS (24 characters) fits exactly into six 64-bit words at
				// offsets 1 to 21, with no trailing narrower read.
				s.SP[s.m_nSP] = "RELEASED-TRIGGER-POLICYS";
				s.SetupScan(26u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 76 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422099815071826L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 19140594774507585L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 20548025492701229L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 23081244447670343L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 21392437537669165L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 23362805323464777L) == 0 && s.AvailSetup(25u))
				{
					s.nScan += 25u;
					result.m_RELEASED_TRIGGER_POLICYS = BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS.ScanOne(s, out var bScanEndTag23);
					if (bScanEndTag23)
					{
						s.SetupScan(27u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422099815071826L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 19140594774507585L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 20548025492701229L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 23081244447670343L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 21392437537669165L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 23362805323464777L) != 0)
						{
							s.ScanStartTagError("RELEASED-TRIGGER-POLICYS");
						}
						s.nScan += 26u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// SEND-POLICYS (12 characters): SetupScan 14, advances 13 and 14. Its last two
				// 64-bit words use the same constants as the tail of RELEASED-TRIGGER-POLICYS.
				s.SP[s.m_nSP] = "SEND-POLICYS";
				s.SetupScan(14u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 78 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19140633428295763L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 21392437537669165L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 23362805323464777L) == 0 && s.AvailSetup(13u))
				{
					s.nScan += 13u;
					result.m_SEND_POLICYS = BSW_INTERNAL_BEHAVIORSEND_POLICYS.ScanOne(s, out var bScanEndTag24);
					if (bScanEndTag24)
					{
						s.SetupScan(15u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19140633428295763L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 21392437537669165L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 23362805323464777L) != 0)
						{
							s.ScanStartTagError("SEND-POLICYS");
						}
						s.nScan += 14u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// VARIATION-POINT-PROXYS (22 characters): SetupScan 24, advances 23 and 24.
				s.SP[s.m_nSP] = "VARIATION-POINT-PROXYS";
				s.SetupScan(24u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 82 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 20548025491456086L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 22236836698259521L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 22236866760474702L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 12666734734344265L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 24770137258328144L | (*(int*)(s.pszScan + (s.nScan + 21) * 2) - 5439577)) == 0 && s.AvailSetup(23u))
				{
					s.nScan += 23u;
					result.m_VARIATION_POINT_PROXYS = BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS.ScanOne(s, out var bScanEndTag25);
					if (bScanEndTag25)
					{
						s.SetupScan(25u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 20548025491456086L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 22236836698259521L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 22236866760474702L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 12666734734344265L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 24770137258328144L | (*(int*)(s.pszScan + (s.nScan + 22) * 2) - 5439577)) != 0)
						{
							s.ScanStartTagError("VARIATION-POINT-PROXYS");
						}
						s.nScan += 24u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// INTERNAL-TRIGGERING-POINTS (26 characters) is tried only here, after the
				// policies. Its six 64-bit words repeat the start of
				// INTERNAL-TRIGGERING-POINT-POLICYS, and it ends with a 32-bit word at offset 25.
				s.SP[s.m_nSP] = "INTERNAL-TRIGGERING-POINTS";
				s.SetupScan(28u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 84 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422134175400009L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 21392377407995986L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 20548025492701229L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 23081244447670343L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 12666678899769417L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 21955361721221200L | (*(int*)(s.pszScan + (s.nScan + 25) * 2) - 5439572)) == 0 && s.AvailSetup(27u))
				{
					s.nScan += 27u;
					result.m_INTERNAL_TRIGGERING_POINTS = BSW_INTERNAL_BEHAVIORINTERNAL_TRIGGERING_POINTS.ScanOne(s, out var bScanEndTag26);
					if (bScanEndTag26)
					{
						s.SetupScan(29u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422134175400009L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 21392377407995986L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 20548025492701229L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 23081244447670343L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 12666678899769417L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 21955361721221200L | (*(int*)(s.pszScan + (s.nScan + 26) * 2) - 5439572)) != 0)
						{
							s.ScanStartTagError("INTERNAL-TRIGGERING-POINTS");
						}
						s.nScan += 28u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// ENTITYS (7 characters): SetupScan 9, advances 8 into the child and 9 past the
				// end tag.
				s.SP[s.m_nSP] = "ENTITYS";
				s.SetupScan(9u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 84 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 20548034082242629L | (*(int*)(s.pszScan + (s.nScan + 5) * 2) - 5832788) | (*(ushort*)(s.pszScan + (s.nScan + 7) * 2) - 83)) == 0 && s.AvailSetup(8u))
				{
					s.nScan += 8u;
					result.m_ENTITYS = BSW_INTERNAL_BEHAVIORENTITYS.ScanOne(s, out var bScanEndTag27);
					if (bScanEndTag27)
					{
						s.SetupScan(10u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 20548034082242629L | (*(int*)(s.pszScan + (s.nScan + 6) * 2) - 5832788) | (*(ushort*)(s.pszScan + (s.nScan + 8) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("ENTITYS");
						}
						s.nScan += 9u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// EVENTS (6 characters): SetupScan 8, advances 7 and 8.
				s.SP[s.m_nSP] = "EVENTS";
				s.SetupScan(8u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 69 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 21955344541810757L | (*(int*)(s.pszScan + (s.nScan + 5) * 2) - 5439572)) == 0 && s.AvailSetup(7u))
				{
					s.nScan += 7u;
					// Unlike the other children, EVENTS is read through bfj. Its out flag is used
					// in the same way to decide whether an end tag follows.
					result.m_EVENTS = BSW_INTERNAL_BEHAVIOREVENTS.bfj(s, out var bScanEndTag28);
					if (bScanEndTag28)
					{
						s.SetupScan(9u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 21955344541810757L | (*(int*)(s.pszScan + (s.nScan + 6) * 2) - 5439572)) != 0)
						{
							s.ScanStartTagError("EVENTS");
						}
						s.nScan += 8u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// TRIGGER-DIRECT-IMPLEMENTATIONS (30 characters): SetupScan 32, advances 31 and
				// then 32, with a 32-bit word at offset 29 for the last two units.
				s.SP[s.m_nSP] = "TRIGGER-DIRECT-IMPLEMENTATIONS";
				s.SetupScan(32u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 73 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19985036884443220L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 12666726143819847L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 19422125585137732L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 20547866578911299L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 19422099815792717L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 23644233055666253L | *(long*)(s.pszScan + (s.nScan + 25) * 2) - 22236836698259521L | (*(int*)(s.pszScan + (s.nScan + 29) * 2) - 5439566)) == 0 && s.AvailSetup(31u))
				{
					s.nScan += 31u;
					result.m_TRIGGER_DIRECT_IMPLEMENTATIONS = BSW_INTERNAL_BEHAVIORTRIGGER_DIRECT_IMPLEMENTATIONS.ScanOne(s, out var bScanEndTag29);
					if (bScanEndTag29)
					{
						s.SetupScan(33u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19985036884443220L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 12666726143819847L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 19422125585137732L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 20547866578911299L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 19422099815792717L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 23644233055666253L | *(long*)(s.pszScan + (s.nScan + 26) * 2) - 22236836698259521L | (*(int*)(s.pszScan + (s.nScan + 30) * 2) - 5439566)) != 0)
						{
							s.ScanStartTagError("TRIGGER-DIRECT-IMPLEMENTATIONS");
						}
						s.nScan += 32u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// MODE-SENDER-POLICYS (19 characters): SetupScan 21, advances 20 and 21.
				s.SP[s.m_nSP] = "MODE-SENDER-POLICYS";
				s.SetupScan(21u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 68 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422065455988813L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 21955344541614125L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 12666726143819844L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 20547999722569808L | (*(int*)(s.pszScan + (s.nScan + 17) * 2) - 5832771) | (*(ushort*)(s.pszScan + (s.nScan + 19) * 2) - 83)) == 0 && s.AvailSetup(20u))
				{
					s.nScan += 20u;
					result.m_MODE_SENDER_POLICYS = BSW_INTERNAL_BEHAVIORMODE_SENDER_POLICYS.ScanOne(s, out var bScanEndTag30);
					if (bScanEndTag30)
					{
						s.SetupScan(22u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422065455988813L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 21955344541614125L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 12666726143819844L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 20547999722569808L | (*(int*)(s.pszScan + (s.nScan + 18) * 2) - 5832771) | (*(ushort*)(s.pszScan + (s.nScan + 20) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("MODE-SENDER-POLICYS");
						}
						s.nScan += 21u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// MODE-RECEIVER-POLICYS (21 characters) must follow MODE-SENDER-POLICYS. When the
				// sender element is absent, this test still runs at the same cursor.
				s.SP[s.m_nSP] = "MODE-RECEIVER-POLICYS";
				s.SetupScan(23u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 68 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422065455988813L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 18859119797731373L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 19422142765006917L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 22236866760474706L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 21) * 2) - 83)) == 0 && s.AvailSetup(22u))
				{
					s.nScan += 22u;
					result.m_MODE_RECEIVER_POLICYS = BSW_INTERNAL_BEHAVIORMODE_RECEIVER_POLICYS.ScanOne(s, out var bScanEndTag31);
					if (bScanEndTag31)
					{
						s.SetupScan(24u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422065455988813L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 18859119797731373L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 19422142765006917L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 22236866760474706L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 22) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("MODE-RECEIVER-POLICYS");
						}
						s.nScan += 23u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// SERVICE-DEPENDENCYS has 19 characters, like MODE-SENDER-POLICYS, so the counts
				// repeat: 21, 20, 22 and 21.
				s.SP[s.m_nSP] = "SERVICE-DEPENDENCYS";
				s.SetupScan(21u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 82 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 24207200188956755L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 12666670309113929L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 19422116994940996L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 21955344540631118L | (*(int*)(s.pszScan + (s.nScan + 17) * 2) - 5832771) | (*(ushort*)(s.pszScan + (s.nScan + 19) * 2) - 83)) == 0 && s.AvailSetup(20u))
				{
					s.nScan += 20u;
					result.m_SERVICE_DEPENDENCYS = BSW_INTERNAL_BEHAVIORSERVICE_DEPENDENCYS.ScanOne(s, out var bScanEndTag32);
					if (bScanEndTag32)
					{
						s.SetupScan(22u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 24207200188956755L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 12666670309113929L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 19422116994940996L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 21955344540631118L | (*(int*)(s.pszScan + (s.nScan + 18) * 2) - 5832771) | (*(ushort*)(s.pszScan + (s.nScan + 20) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("SERVICE-DEPENDENCYS");
						}
						s.nScan += 21u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// PER-INSTANCE-PARAMETERS (23 characters): SetupScan 25, advances 24 and 25.
				s.SP[s.m_nSP] = "PER-INSTANCE-PARAMETERS";
				s.SetupScan(25u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 82 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 12666726143819856L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 23644254531092553L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 19422061160955969L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 23081227268390957L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 23644194401484865L | (*(int*)(s.pszScan + (s.nScan + 21) * 2) - 5374021) | (*(ushort*)(s.pszScan + (s.nScan + 23) * 2) - 83)) == 0 && s.AvailSetup(24u))
				{
					s.nScan += 24u;
					result.m_PER_INSTANCE_PARAMETERS = BSW_INTERNAL_BEHAVIORPER_INSTANCE_PARAMETERS.ScanOne(s, out var bScanEndTag33);
					if (bScanEndTag33)
					{
						s.SetupScan(26u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 12666726143819856L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 23644254531092553L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 19422061160955969L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 23081227268390957L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 23644194401484865L | (*(int*)(s.pszScan + (s.nScan + 22) * 2) - 5374021) | (*(ushort*)(s.pszScan + (s.nScan + 24) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("PER-INSTANCE-PARAMETERS");
						}
						s.nScan += 25u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// SCHEDULER-NAME-PREFIXS (22 characters): SetupScan 24, advances 23 and 24.
				s.SP[s.m_nSP] = "SCHEDULER-NAME-PREFIXS";
				s.SetupScan(24u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 72 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422082635071571L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 19422099816120388L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 18296208496590930L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 22518191414902861L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 20547973952110674L | (*(int*)(s.pszScan + (s.nScan + 21) * 2) - 5439576)) == 0 && s.AvailSetup(23u))
				{
					s.nScan += 23u;
					result.m_SCHEDULER_NAME_PREFIXS = BSW_INTERNAL_BEHAVIORSCHEDULER_NAME_PREFIXS.ScanOne(s, out var bScanEndTag34);
					if (bScanEndTag34)
					{
						s.SetupScan(25u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422082635071571L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 19422099816120388L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 18296208496590930L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 22518191414902861L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 20547973952110674L | (*(int*)(s.pszScan + (s.nScan + 22) * 2) - 5439576)) != 0)
						{
							s.ScanStartTagError("SCHEDULER-NAME-PREFIXS");
						}
						s.nScan += 24u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// RECEPTION-POLICYS (17 characters): SetupScan 19, advances 18 and 19.
				s.SP[s.m_nSP] = "RECEPTION-POLICYS";
				s.SetupScan(19u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 67 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 19422061160366162L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 22236836698259536L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 22236866760474702L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 17) * 2) - 83)) == 0 && s.AvailSetup(18u))
				{
					s.nScan += 18u;
					result.m_RECEPTION_POLICYS = BSW_INTERNAL_BEHAVIORRECEPTION_POLICYS.ScanOne(s, out var bScanEndTag35);
					if (bScanEndTag35)
					{
						s.SetupScan(20u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 19422061160366162L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 22236836698259536L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 22236866760474702L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 25051560694841420L | (*(ushort*)(s.pszScan + (s.nScan + 18) * 2) - 83)) != 0)
						{
							s.ScanStartTagError("RECEPTION-POLICYS");
						}
						s.nScan += 19u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.m_nSP--;
				s.FFScanSpaceChars();
				s.m_nSP++;
				// DISTINGUISHED-PARTITIONS (24 characters) is the last child tried. SetupScan 26,
				// advances 25 and then 26.
				s.SP[s.m_nSP] = "DISTINGUISHED-PARTITIONS";
				s.SetupScan(26u);
				if (*(ushort*)(s.pszScan + s.nScan * 2) == 60 && *(ushort*)(s.pszScan + (s.nScan + 3) * 2) == 83 && (*(long*)(s.pszScan + (s.nScan + 1) * 2) - 23644254530764868L | *(long*)(s.pszScan + (s.nScan + 5) * 2) - 23925677968195657L | *(long*)(s.pszScan + (s.nScan + 9) * 2) - 19422082636120137L | *(long*)(s.pszScan + (s.nScan + 13) * 2) - 18296217086525508L | *(long*)(s.pszScan + (s.nScan + 17) * 2) - 23644211581812818L | *(long*)(s.pszScan + (s.nScan + 21) * 2) - 23362758079610953L) == 0 && s.AvailSetup(25u))
				{
					s.nScan += 25u;
					result.m_DISTINGUISHED_PARTITIONS = BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS.ScanOne(s, out var bScanEndTag36);
					if (bScanEndTag36)
					{
						s.SetupScan(27u);
						if (((*(int*)(s.pszScan + s.nScan * 2) - 3080252) | *(long*)(s.pszScan + (s.nScan + 2) * 2) - 23644254530764868L | *(long*)(s.pszScan + (s.nScan + 6) * 2) - 23925677968195657L | *(long*)(s.pszScan + (s.nScan + 10) * 2) - 19422082636120137L | *(long*)(s.pszScan + (s.nScan + 14) * 2) - 18296217086525508L | *(long*)(s.pszScan + (s.nScan + 18) * 2) - 23644211581812818L | *(long*)(s.pszScan + (s.nScan + 22) * 2) - 23362758079610953L) != 0)
						{
							s.ScanStartTagError("DISTINGUISHED-PARTITIONS");
						}
						s.nScan += 26u;
						if (*(ushort*)(s.pszScan + s.nScan * 2) == 62)
						{
							s.nScan++;
						}
						else
						{
							s.ScanEndTag();
						}
					}
				}
				// The final pop returns SP to its depth on entry. Whitespace is then skipped, so
				// the caller finds the cursor at the next markup. Any child element still there,
				// for example one out of order, is left for the caller.
				s.m_nSP--;
				s.FFScanSpaceChars();
			}
			else
			{
				// An element without content still gets the trailing whitespace skipped, so both
				// paths leave the cursor in the same kind of position.
				s.FFScanSpaceChars();
			}
			// Returns the populated object. The end tag of this element, if bScanEndTag is true,
			// is still at the cursor for the caller to consume.
			return result;
		}
	}
}
