/*
 * Writes one sensor-actuator software component type as XML and reads it back from a buffer of
 * two-byte character units. ToXml writes a start tag with optional S, T and UUID attributes, then
 * each non-null child in a fixed order, and lets every child write itself through its own ToXml.
 * FromXml wraps a string in a scanner. FromXmlH then takes the attributes in any order and the
 * children in that same fixed order, calling each child type's FromXmlH on the shared scanner
 * cursor. The child fields here, plus the ones inherited from ARATPBluePrint, are the state both
 * sides share: the writer reads them and the reader fills a new instance. The write order and the
 * read order must stay identical for output to be read back in full.
 */
using __XmlMemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
using System;
using System.Xml;
using System.Collections.Concurrent;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds eleven child slots to the inherited members. Every slot starts null, and null means the
	/// element is absent: ToXmlH skips it, and FromXmlH leaves it null when the element isn't found
	/// at its position.
	/// </summary>
	public class SENSOR_ACTUATOR_SW_COMPONENT_TYPE : ARATPBluePrint
	{
		#region fields
		/// <summary>
		/// Collection-like slots use types prefixed with this class's name, and their ToXml takes
		/// only a tag. Single-valued slots such as VARIATION_POINT and SYMBOL_PROPS take a tag plus
		/// a type name.
		/// </summary>
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
		protected VARIATION_POINT m_VARIATION_POINT = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS m_PORTS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS = null;
		protected SYMBOL_PROPS m_SYMBOL_PROPS = null;
		protected SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF m_SENSOR_ACTUATOR_REF = null;
		#endregion
		#region public properties
		/// <summary>
		/// All properties pass straight through to the fields with no checks. Setting one to null
		/// drops that element from the next ToXml output.
		/// </summary>
		public SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get { return m_BLUEPRINT_POLICYS; }
			set { m_BLUEPRINT_POLICYS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
		{
			get { return m_SW_COMPONENT_DOCUMENTATIONS; }
			set { m_SW_COMPONENT_DOCUMENTATIONS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
		{
			get { return m_CONSISTENCY_NEEDSS; }
			set { m_CONSISTENCY_NEEDSS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS PORTS
		{
			get { return m_PORTS; }
			set { m_PORTS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
		{
			get { return m_PORT_GROUPS; }
			set { m_PORT_GROUPS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
		{
			get { return m_UNIT_GROUP_REFS; }
			set { m_UNIT_GROUP_REFS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS
		{
			get { return m_INTERNAL_BEHAVIORS; }
			set { m_INTERNAL_BEHAVIORS = value; }
		}

		public SYMBOL_PROPS SYMBOL_PROPS
		{
			get { return m_SYMBOL_PROPS; }
			set { m_SYMBOL_PROPS = value; }
		}

		public SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF SENSOR_ACTUATOR_REF
		{
			get { return m_SENSOR_ACTUATOR_REF; }
			set { m_SENSOR_ACTUATOR_REF = value; }
		}
		#endregion
		/// <summary>
		/// Public entry for writing. It appends the element and then a CR LF pair, so consecutive
		/// siblings each end up on their own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before any output is produced, so anything it throws leaves sbXml untouched.
			RuntimeGuard.Check();
			ToXmlH(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without the trailing line break. The start tag is closed with '&gt;'
		/// and CR LF even when every child is null, so the output never uses the self-closing form.
		/// </summary>
		internal void ToXmlH(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room before anything is appended: fixed overheads, plus the tag length,
			// plus eight units per character of each non-null attribute. For example, with tag
			// SENSOR-ACTUATOR-SW-COMPONENT-TYPE (33 characters) and no attributes, this gives
			// 5+33+5+5+8+33+12 = 101. A 36-character UUID adds 288, for 389.
			int iNeed = 5 + sTag.Length + 5 + (m_S==null?0:m_S.Length * 8) + 5 + (m_T==null?0:m_T.Length * 8) + 8 + (m_UUID==null?0:m_UUID.Length * 8) + 33 + 12;
			sbXml.Need((uint)iNeed);
			sbXml.Append( '<');sbXml.Append(sTag);
			//Type even if automatically decastable
			if(sType != "SENSOR-ACTUATOR-SW-COMPONENT-TYPE")
			{
				// Emitted whenever sType differs from this element's own type name, including when
				// sType is null. Passing exactly that name keeps xsi:type out of the start tag.
				sbXml.Append(" xsi:type=\"SENSOR-ACTUATOR-SW-COMPONENT-TYPE\"");
			}
			// Each attribute is written only when its field is non-null and is passed through
			// EncXmlAtt. An empty string still produces an attribute with an empty value.
			if(m_S != null)
			{
				sbXml.Append(" S=\"");sbXml.EncXmlAtt(m_S);sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");sbXml.EncXmlAtt(m_T);sbXml.Append('"');
			}
			if(m_UUID != null)
			{
				sbXml.Append(" UUID=\"");sbXml.EncXmlAtt(m_UUID);sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			// Inherited fields are written first. Each single-valued child receives its element
			// tag and the schema type name it is written as.
			if(m_SHORT_NAME!=null)
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME", "IDENTIFIER");
			}
			// Collection wrappers get only the tag and write their own items inside it.
			if(m_SHORT_NAME_FRAGMENTS!=null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}
			if(m_LONG_NAME!=null)
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if(m_DESC!=null)
			{
				m_DESC.ToXml(sbXml,"DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if(m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY", "CATEGORY-STRING");
			}
			if(m_ADMIN_DATA!=null)
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA", "ADMIN-DATA");
			}
			if(m_INTRODUCTION!=null)
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if(m_ANNOTATIONS!=null)
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}
			// From here this class's fields follow, with the inherited SHORT_NAME_PATTERN placed
			// between BLUEPRINT_POLICYS and SW_COMPONENT_DOCUMENTATIONS. FromXmlH expects exactly
			// this sequence, so moving a block here means moving the matching slot there.
			if(m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");
			}
			if(m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml,"BLUEPRINT-POLICYS");
			}
			if(m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml,"SHORT-NAME-PATTERN", "STRING");
			}
			if(m_SW_COMPONENT_DOCUMENTATIONS != null)
			{
				m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml,"SW-COMPONENT-DOCUMENTATIONS");
			}
			if(m_CONSISTENCY_NEEDSS != null)
			{
				m_CONSISTENCY_NEEDSS.ToXml(sbXml,"CONSISTENCY-NEEDSS");
			}
			if(m_PORTS != null)
			{
				m_PORTS.ToXml(sbXml,"PORTS");
			}
			if(m_PORT_GROUPS != null)
			{
				m_PORT_GROUPS.ToXml(sbXml,"PORT-GROUPS");
			}
			if(m_UNIT_GROUP_REFS != null)
			{
				m_UNIT_GROUP_REFS.ToXml(sbXml,"UNIT-GROUP-REFS");
			}
			if(m_INTERNAL_BEHAVIORS != null)
			{
				m_INTERNAL_BEHAVIORS.ToXml(sbXml,"INTERNAL-BEHAVIORS");
			}
			if(m_SYMBOL_PROPS != null)
			{
				m_SYMBOL_PROPS.ToXml(sbXml,"SYMBOL-PROPS", "SYMBOL-PROPS");
			}
			if(m_SENSOR_ACTUATOR_REF != null)
			{
				m_SENSOR_ACTUATOR_REF.ToXml(sbXml,"SENSOR-ACTUATOR-REF", "SENSOR-ACTUATOR-SW-COMPONENT-TYPESENSOR-ACTUATOR-REF");
			}
			// Closes the element using the same tag that opened it.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Parses a complete element from a string. The returned object holds only what was found,
		/// with every absent child left null.
		/// </summary>
		public static SENSOR_ACTUATOR_SW_COMPONENT_TYPE FromXml(string sXml)
		{
			RuntimeGuard.Check();
			unsafe
			{
				// The scanner is told the expected root name and is disposed when parsing ends or
				// throws.
				using(__XmlMemoryScanner s = new __XmlMemoryScanner(sXml, "SENSOR-ACTUATOR-SW-COMPONENT-TYPE", false))
				{
					bool b_;
					// The end-tag flag matters only to nested callers, so it is dropped here.
					return FromXmlH(s, out b_);
				}
			}
		}

		/// <summary>
		/// Expects the cursor just past the start-tag name and leaves it after the matching end
		/// tag. bScanEndTag reports whether the tag had content to scan; when it is false, only
		/// attributes are filled.
		/// </summary>
		internal static unsafe SENSOR_ACTUATOR_SW_COMPONENT_TYPE FromXmlH(__XmlMemoryScanner s, out bool bScanEndTag)
		{
			SENSOR_ACTUATOR_SW_COMPONENT_TYPE Model = new SENSOR_ACTUATOR_SW_COMPONENT_TYPE();
			// One flag per attribute, so a second occurrence of the same name throws
			// DuplicateXmlAttribute instead of silently overwriting the first value.
			bool m_SssSSeenS = false;
			bool m_ToTSeenT = false;
			bool m_UuuUSeenUUID = false;
			// Attributes may come in any order, so each pass tries S, then T, then UUID at the
			// current cursor, until a terminator stops the loop.
			for(;;)
			{
				// Five units are requested because that is the widest probe below: the UUID test
				// reads an Int64 (four units) plus a UInt16 at offset four.
				s.discard();
				s.ensure_buffer(5);
				// Records the attribute name being tried at the moment of each probe and is reset
				// to null once the attribute list ends.
				s.m_last_xml_att_scanned = "S";
				// A single 32-bit read compares two character units at once. On a match the cursor
				// skips both units and ReadXmlAtt reads the value from there.
				if (*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) == (uint)0x3d0053)
				{
					s.__iCur += 2;
					if(m_SssSSeenS)
					{
						throw(new XmlScanException(Error.DuplicateXmlAttribute, "S", s.Position));
					}
					Model.m_S = s.ReadXmlAtt();
					m_SssSSeenS = true;
				}
				else
				{
					s.m_last_xml_att_scanned = "T";
					if (*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) == (uint)0x3d0054)
					{
						s.__iCur += 2;
						if(m_ToTSeenT)
						{
							throw(new XmlScanException(Error.DuplicateXmlAttribute, "T", s.Position));
						}
						Model.m_T = s.ReadXmlAtt();
						m_ToTSeenT = true;
					}
					else
					{
						// When none of the three names match, the loop stops at either of the two
						// terminator patterns tested below, with the cursor left on it. Any other
						// attribute goes to skip_node, so unknown attributes are passed over
						// rather than rejected.
						s.m_last_xml_att_scanned = "UUID";
						// The cheap one-unit test runs first. Then an Int64 covers units 0–3 and a
						// UInt16 covers unit 4. Each part is subtracted from its expected value
						// and the results are ORed, so the whole expression is zero only when all
						// five units match, and the cursor then moves by 5.
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x55 && ((long)*(Int64*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x44_0049_0055_0055L | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 4) * 2) - 0x3d)) == 0)
						{
							s.__iCur += 5;
							if(m_UuuUSeenUUID)
							{
								throw(new XmlScanException(Error.DuplicateXmlAttribute, "UUID", s.Position));
							}
							Model.m_UUID = s.ReadXmlAtt();
							m_UuuUSeenUUID = true;
						}
						else if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e || (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x2f && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x3e))
							break;
						else s.skip_node();
					}
				}
			}
			s.m_last_xml_att_scanned = null;
			bScanEndTag = true;
			// For the one-unit terminator, the cursor moves past it and children follow. For any
			// other terminator, m_FindEndTag decides whether there is content to scan.
			if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
			{
				s.__iCur++;
			}
			else
			{
				bScanEndTag = s.m_FindEndTag();
			}
			// The child slots below are each tried once, in the same order ToXmlH writes them. A
			// slot whose name doesn't match at the cursor leaves its field null, and the next slot
			// is tried.
			if (bScanEndTag)
			{
				// SHORT-NAME is the only mandatory child. If it isn't found first,
				// MisplacedXmlElement is thrown with the scanner position.
				s.discard();
				// Each slot pushes its element name onto the anchor stack for the duration of the
				// child parse and pops it afterwards, so every push needs its pop for later slots
				// to see the right depth.
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "SHORT-NAME";
				// Requests twelve units, one beyond the eleven the name test compares.
				s.ensure_buffer(12);
				// The comparison covers units 0 and 1 as ushorts, units 1–4 and 5–8 as Int64s, and
				// units 9–10 as a UInt32, so eleven units in all. That is '<' plus the ten
				// characters of SHORT-NAME, and has_elements(11) must also hold.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x53 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x52_004f_0048_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x41_004e_002d_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x45004d)) == 0 && s.has_elements(11))
				{
					// Moves past the compared eleven units, so the child parser starts at its
					// attributes.
					s.__iCur += 11;
					bool bScanEndTag_;
					// The child reports through its own flag whether its end tag still has to be
					// consumed here.
					Model.m_SHORT_NAME = IDENTIFIER.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(13);
						// Fast end-tag test over twelve units: a UInt32 for units 0–1, then Int64s
						// at 2 and 6, and a UInt32 at 10. Only if it fails does read_end_tag get
						// the name to handle the tag another way.
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x52_004f_0048_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x41_004e_002d_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - 0x45004d)) != 0)
						{
							s.read_end_tag("SHORT-NAME");
						}
						// Twelve is two more than the ten-character name. The extra ensure_buffer
						// unit lets the next character be inspected.
						s.__iCur += 12;
						// If that next character is the one-unit terminator, it is consumed
						// directly. Otherwise skip_end_tag moves on through the rest of the
						// closing tag.
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				else
					throw(new XmlScanException(Error.MisplacedXmlElement, "SHORT-NAME", s.Position));
				// Pops the anchor pushed for this slot before the next slot pushes its own.
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "SHORT-NAME-FRAGMENTS";
				s.ensure_buffer(22);
				// This test repeats the same first two Int64 constants as the SHORT-NAME test and
				// adds three more. That covers 21 units, '<' plus the twenty characters of
				// SHORT-NAME-FRAGMENTS, checked together with has_elements(21).
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x53 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x52_004f_0048_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x41_004e_002d_0054L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x46_002d_0045_004dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x4d_0047_0041_0052L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x53_0054_004e_0045L) == 0 && s.has_elements(21))
				{
					s.__iCur += 21;
					bool bScanEndTag_;
					Model.m_SHORT_NAME_FRAGMENTS = SENSOR_ACTUATOR_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(23);
						// The closing test spans 22 units: a UInt32 for units 0–1 and five Int64s
						// from unit 2 on, matching the cursor advance of 22 below.
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x52_004f_0048_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x41_004e_002d_0054L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x46_002d_0045_004dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x4d_0047_0041_0052L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - (Int64)0x53_0054_004e_0045L) != 0)
						{
							s.read_end_tag("SHORT-NAME-FRAGMENTS");
						}
						s.__iCur += 22;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "LONG-NAME";
				s.ensure_buffer(11);
				// LONG-NAME needs ten units: the ushort at 0, Int64s from 1 and 5, and a UInt16 at
				// 9. The result is parsed as MULTILANGUAGE_LONG_NAME.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x4c && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x47_004e_004f_004cL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4d_0041_004e_002dL | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x45)) == 0 && s.has_elements(10))
				{
					s.__iCur += 10;
					bool bScanEndTag_;
					Model.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(12);
						// The end test covers eleven units, and the cursor moves by 11 before the
						// terminator character is checked.
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x47_004e_004f_004cL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4d_0041_004e_002dL | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - 0x45)) != 0)
						{
							s.read_end_tag("LONG-NAME");
						}
						s.__iCur += 11;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "DESC";
				s.ensure_buffer(6);
				// DESC is short enough that one Int64 after the leading '<' unit covers the name,
				// five units in all.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x44 && ((long)*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x43_0053_0045_0044L) == 0 && s.has_elements(5))
				{
					s.__iCur += 5;
					bool bScanEndTag_;
					Model.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(7);
						// Two units from the UInt32 plus four from the Int64 make the six-unit
						// end-tag test.
						if(((Int64)((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x43_0053_0045_0044L))) != 0)
						{
							s.read_end_tag("DESC");
						}
						s.__iCur += 6;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "CATEGORY";
				s.ensure_buffer(10);
				// CATEGORY spans nine units through two Int64 reads after the first unit. The
				// value is parsed as CATEGORY_STRING.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x43 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x45_0054_0041_0043L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x59_0052_004f_0047L) == 0 && s.has_elements(9))
				{
					s.__iCur += 9;
					bool bScanEndTag_;
					Model.m_CATEGORY = CATEGORY_STRING.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(11);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x45_0054_0041_0043L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x59_0052_004f_0047L) != 0)
						{
							s.read_end_tag("CATEGORY");
						}
						s.__iCur += 10;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "ADMIN-DATA";
				s.ensure_buffer(12);
				// ADMIN-DATA spans eleven units, with the last two read as a UInt32. The inherited
				// m_ADMIN_DATA field receives the result.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x41 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x49_004d_0044_0041L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x41_0044_002d_004eL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x410054)) == 0 && s.has_elements(11))
				{
					s.__iCur += 11;
					bool bScanEndTag_;
					Model.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(13);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x49_004d_0044_0041L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x41_0044_002d_004eL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - 0x410054)) != 0)
						{
							s.read_end_tag("ADMIN-DATA");
						}
						s.__iCur += 12;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "INTRODUCTION";
				s.ensure_buffer(14);
				// INTRODUCTION spans thirteen units through three Int64 reads and is parsed as a
				// DOCUMENTATION_BLOCK.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x49 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x52_0054_004e_0049L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x43_0055_0044_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x4e_004f_0049_0054L) == 0 && s.has_elements(13))
				{
					s.__iCur += 13;
					bool bScanEndTag_;
					Model.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(15);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x52_0054_004e_0049L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x43_0055_0044_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x4e_004f_0049_0054L) != 0)
						{
							s.read_end_tag("INTRODUCTION");
						}
						s.__iCur += 14;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "ANNOTATIONS";
				s.ensure_buffer(13);
				// ANNOTATIONS spans twelve units: Int64s at 1 and 5, a UInt32 at 9 and a UInt16 at
				// 11.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x41 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x4f_004e_004e_0041L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x49_0054_0041_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x4e004f) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 11) * 2) - 0x53)) == 0 && s.has_elements(12))
				{
					s.__iCur += 12;
					bool bScanEndTag_;
					Model.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(14);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x4f_004e_004e_0041L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x49_0054_0041_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - 0x4e004f) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 12) * 2) - 0x53)) != 0)
						{
							s.read_end_tag("ANNOTATIONS");
						}
						s.__iCur += 13;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "VARIATION-POINT";
				s.ensure_buffer(17);
				// VARIATION-POINT is the first of this class's own fields to be read, after all
				// the inherited descriptive slots. It spans sixteen units.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x56 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x49_0052_0041_0056L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4f_0049_0054_0041L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x4f_0050_002d_004eL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x4e0049) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 15) * 2) - 0x54)) == 0 && s.has_elements(16))
				{
					s.__iCur += 16;
					bool bScanEndTag_;
					Model.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(18);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x49_0052_0041_0056L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4f_0049_0054_0041L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x4f_0050_002d_004eL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - 0x4e0049) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 16) * 2) - 0x54)) != 0)
						{
							s.read_end_tag("VARIATION-POINT");
						}
						s.__iCur += 17;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "BLUEPRINT-POLICYS";
				s.ensure_buffer(19);
				// BLUEPRINT-POLICYS spans eighteen units and is read into the collection type
				// prefixed with this class's name.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x42 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x45_0055_004c_0042L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4e_0049_0052_0050L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x4f_0050_002d_0054L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x59_0043_0049_004cL | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x53)) == 0 && s.has_elements(18))
				{
					s.__iCur += 18;
					bool bScanEndTag_;
					Model.m_BLUEPRINT_POLICYS = SENSOR_ACTUATOR_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(20);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x45_0055_004c_0042L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4e_0049_0052_0050L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x4f_0050_002d_0054L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x59_0043_0049_004cL | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - 0x53)) != 0)
						{
							s.read_end_tag("BLUEPRINT-POLICYS");
						}
						s.__iCur += 19;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "SHORT-NAME-PATTERN";
				s.ensure_buffer(20);
				// This test also starts with the two Int64 constants used for SHORT-NAME, then
				// differs from offset 9 on. It spans nineteen units, and the value goes into the
				// inherited pattern field as a STRING.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x53 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x52_004f_0048_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x41_004e_002d_0054L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x50_002d_0045_004dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x45_0054_0054_0041L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x4e0052)) == 0 && s.has_elements(19))
				{
					s.__iCur += 19;
					bool bScanEndTag_;
					Model.m_SHORT_NAME_PATTERN = STRING.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(21);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x52_004f_0048_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x41_004e_002d_0054L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x50_002d_0045_004dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x45_0054_0054_0041L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - 0x4e0052)) != 0)
						{
							s.read_end_tag("SHORT-NAME-PATTERN");
						}
						s.__iCur += 20;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "SW-COMPONENT-DOCUMENTATIONS";
				s.ensure_buffer(29);
				// The longest name here, 28 units: six Int64 reads, then a UInt32 and a UInt16.
				// That is why ensure_buffer requests 29 and the end test below needs 30.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x53 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x43_002d_0057_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4f_0050_004d_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x54_004e_0045_004eL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x43_004f_0044_002dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x4e_0045_004d_0055L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 21) * 2) - 0x49_0054_0041_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 25) * 2) - 0x4e004f) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 27) * 2) - 0x53)) == 0 && s.has_elements(28))
				{
					s.__iCur += 28;
					bool bScanEndTag_;
					Model.m_SW_COMPONENT_DOCUMENTATIONS = SENSOR_ACTUATOR_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(30);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x43_002d_0057_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4f_0050_004d_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x54_004e_0045_004eL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x43_004f_0044_002dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - (Int64)0x4e_0045_004d_0055L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 22) * 2) - (Int64)0x49_0054_0041_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 26) * 2) - 0x4e004f) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 28) * 2) - 0x53)) != 0)
						{
							s.read_end_tag("SW-COMPONENT-DOCUMENTATIONS");
						}
						s.__iCur += 29;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "CONSISTENCY-NEEDSS";
				s.ensure_buffer(20);
				// CONSISTENCY-NEEDSS spans nineteen units. It ends in a UInt32 that compares the
				// two final characters together.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x43 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x53_004e_004f_0043L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x45_0054_0053_0049L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x2d_0059_0043_004eL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x44_0045_0045_004eL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x530053)) == 0 && s.has_elements(19))
				{
					s.__iCur += 19;
					bool bScanEndTag_;
					Model.m_CONSISTENCY_NEEDSS = SENSOR_ACTUATOR_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(21);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x53_004e_004f_0043L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x45_0054_0053_0049L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x2d_0059_0043_004eL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x44_0045_0045_004eL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - 0x530053)) != 0)
						{
							s.read_end_tag("CONSISTENCY-NEEDSS");
						}
						s.__iCur += 20;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "PORTS";
				s.ensure_buffer(7);
				// PORTS spans six units: one Int64 after the leading unit and a UInt16 at offset
				// 5.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x50 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x54_0052_004f_0050L | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x53)) == 0 && s.has_elements(6))
				{
					s.__iCur += 6;
					bool bScanEndTag_;
					Model.m_PORTS = SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORTS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(8);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x54_0052_004f_0050L | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - 0x53)) != 0)
						{
							s.read_end_tag("PORTS");
						}
						s.__iCur += 7;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "PORT-GROUPS";
				s.ensure_buffer(13);
				// This shares its first Int64 constant with the PORTS test, but PORTS has already
				// been tried at this point. It spans twelve units and needs has_elements(12).
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x50 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x54_0052_004f_0050L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4f_0052_0047_002dL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x500055) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 11) * 2) - 0x53)) == 0 && s.has_elements(12))
				{
					s.__iCur += 12;
					bool bScanEndTag_;
					Model.m_PORT_GROUPS = SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(14);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x54_0052_004f_0050L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4f_0052_0047_002dL | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - 0x500055) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 12) * 2) - 0x53)) != 0)
						{
							s.read_end_tag("PORT-GROUPS");
						}
						s.__iCur += 13;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "UNIT-GROUP-REFS";
				s.ensure_buffer(17);
				// UNIT-GROUP-REFS spans sixteen units and fills the collection of unit group
				// references.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x55 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x54_0049_004e_0055L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4f_0052_0047_002dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x52_002d_0050_0055L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x460045) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 15) * 2) - 0x53)) == 0 && s.has_elements(16))
				{
					s.__iCur += 16;
					bool bScanEndTag_;
					Model.m_UNIT_GROUP_REFS = SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(18);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x54_0049_004e_0055L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4f_0052_0047_002dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x52_002d_0050_0055L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - 0x460045) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 16) * 2) - 0x53)) != 0)
						{
							s.read_end_tag("UNIT-GROUP-REFS");
						}
						s.__iCur += 17;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "INTERNAL-BEHAVIORS";
				s.ensure_buffer(20);
				// INTERNAL-BEHAVIORS spans nineteen units: four Int64 reads after the first unit,
				// then a UInt32.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x49 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x45_0054_004e_0049L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x4c_0041_004e_0052L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x48_0045_0042_002dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x4f_0049_0056_0041L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x530052)) == 0 && s.has_elements(19))
				{
					s.__iCur += 19;
					bool bScanEndTag_;
					Model.m_INTERNAL_BEHAVIORS = SENSOR_ACTUATOR_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(21);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x45_0054_004e_0049L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x4c_0041_004e_0052L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x48_0045_0042_002dL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x4f_0049_0056_0041L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - 0x530052)) != 0)
						{
							s.read_end_tag("INTERNAL-BEHAVIORS");
						}
						s.__iCur += 20;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "SYMBOL-PROPS";
				s.ensure_buffer(14);
				// SYMBOL-PROPS spans thirteen units through three Int64 reads and is parsed with
				// the shared SYMBOL_PROPS type.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x53 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x42_004d_0059_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x50_002d_004c_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x53_0050_004f_0052L) == 0 && s.has_elements(13))
				{
					s.__iCur += 13;
					bool bScanEndTag_;
					Model.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(15);
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x42_004d_0059_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x50_002d_004c_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x53_0050_004f_0052L) != 0)
						{
							s.read_end_tag("SYMBOL-PROPS");
						}
						s.__iCur += 14;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
				s.__iAnkerStack++;
				s.__aAnkerStack[s.__iAnkerStack] = "SENSOR-ACTUATOR-REF";
				s.ensure_buffer(21);
				// SENSOR-ACTUATOR-REF is the last slot and spans twenty units. The reference
				// written by ToXmlH with its own type name is read back here.
				if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3c && *(ushort*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) == (ushort)0x53 && (*(Int64*)((sbyte*)s.__pCur + (s.__iCur + 1) * 2) - 0x53_004e_0045_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 5) * 2) - 0x41_002d_0052_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 9) * 2) - 0x41_0055_0054_0043L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 13) * 2) - 0x2d_0052_004f_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 17) * 2) - 0x450052) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 19) * 2) - 0x46)) == 0 && s.has_elements(20))
				{
					s.__iCur += 20;
					bool bScanEndTag_;
					Model.m_SENSOR_ACTUATOR_REF = SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF.FromXmlH(s, out bScanEndTag_);
					if(bScanEndTag_)
					{
						s.ensure_buffer(22);
						// The end test covers 21 units, matching the cursor advance of 21 before
						// the final terminator check.
						if((*(uint*)((sbyte*)s.__pCur + s.__iCur * 2) - 0x2f003c | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 2) * 2) - (Int64)0x53_004e_0045_0053L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 6) * 2) - (Int64)0x41_002d_0052_004fL | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 10) * 2) - (Int64)0x41_0055_0054_0043L | *(Int64*)((sbyte*)s.__pCur + (s.__iCur + 14) * 2) - (Int64)0x2d_0052_004f_0054L | (Int64)(*(UInt32*)((sbyte*)s.__pCur + (s.__iCur + 18) * 2) - 0x450052) | (Int64)(*(UInt16*)((sbyte*)s.__pCur + (s.__iCur + 20) * 2) - 0x46)) != 0)
						{
							s.read_end_tag("SENSOR-ACTUATOR-REF");
						}
						s.__iCur += 21;
						if (*(ushort*)((sbyte*)s.__pCur + s.__iCur * 2) == (ushort)0x3e)
						{
							s.__iCur++;
						}
						else
						{
							s.skip_end_tag();
						}
					}
				}
				// Final pop. After it, the anchor stack is back at the depth it had before the
				// first child slot.
				s.__iAnkerStack--;
				//ignore elements till next element
				s.discard();
			}
			else
				s.discard();
			// The instance is returned even when no children were scanned. In that case only the
			// attribute fields can be set.
			return Model;
		}
	}
}
