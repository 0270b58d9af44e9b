/*
 * Converts a CAN-TP-CONFIG XML element to and from an object that holds its attributes and child
 * elements. Writing goes through ToXml and ToXmlChild: they append the start tag with its optional
 * S, T and UUID attributes, then each non-null child in a fixed order, then the end tag. Reading
 * starts in FromXml, which opens a scanner over the string and passes it to FromXmlChild. That
 * method collects the attributes, then tries each child element once in the same fixed order, and
 * hands each child's content to that child type's own FromXmlChild. Both directions use the same
 * fields, so the child order in the writer and the reader has to stay in step.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_CONFIG;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL;

/// <summary>
/// Extends ARIdentifiable, whose inherited fields (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME,
/// m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) are written and read together
/// with the eight fields declared here.
/// </summary>
public class CAN_TP_CONFIG : ARIdentifiable
{
	/// <summary>
	/// Null means the child element is absent: the writer skips a null field, and the reader leaves
	/// it null when the child's tag is not matched.
	/// </summary>
	protected CAN_TP_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	protected VARIATION_POINT m_VARIATION_POINT;

	protected CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF m_COMMUNICATION_CLUSTER_REF;

	protected CAN_TP_CONFIGTP_ADDRESSS m_TP_ADDRESSS;

	protected CAN_TP_CONFIGTP_CHANNELS m_TP_CHANNELS;

	protected CAN_TP_CONFIGTP_CONNECTIONS m_TP_CONNECTIONS;

	protected CAN_TP_CONFIGTP_ECUS m_TP_ECUS;

	protected CAN_TP_CONFIGTP_NODES m_TP_NODES;

	/// <summary>
	/// The properties pass values straight through with no checks, so setting one to null drops
	/// that child from the next ToXml output.
	/// </summary>
	public CAN_TP_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF COMMUNICATION_CLUSTER_REF
	{
		get
		{
			return m_COMMUNICATION_CLUSTER_REF;
		}
		set
		{
			m_COMMUNICATION_CLUSTER_REF = value;
		}
	}

	public CAN_TP_CONFIGTP_ADDRESSS TP_ADDRESSS
	{
		get
		{
			return m_TP_ADDRESSS;
		}
		set
		{
			m_TP_ADDRESSS = value;
		}
	}

	public CAN_TP_CONFIGTP_CHANNELS TP_CHANNELS
	{
		get
		{
			return m_TP_CHANNELS;
		}
		set
		{
			m_TP_CHANNELS = value;
		}
	}

	public CAN_TP_CONFIGTP_CONNECTIONS TP_CONNECTIONS
	{
		get
		{
			return m_TP_CONNECTIONS;
		}
		set
		{
			m_TP_CONNECTIONS = value;
		}
	}

	public CAN_TP_CONFIGTP_ECUS TP_ECUS
	{
		get
		{
			return m_TP_ECUS;
		}
		set
		{
			m_TP_ECUS = value;
		}
	}

	public CAN_TP_CONFIGTP_NODES TP_NODES
	{
		get
		{
			return m_TP_NODES;
		}
		set
		{
			m_TP_NODES = value;
		}
	}

	/// <summary>
	/// sType is the type name the caller expects for this position; ToXmlChild compares it with
	/// CAN-TP-CONFIG to decide whether to write xsi:type.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		ToXmlChild(sbXml, sTag, sType);
		// ToXml adds CR LF after the end tag, while ToXmlChild stops right after AppendEndTag and
		// leaves any line break to its caller.
		sbXml.Append('\r', '\n');
	}

	internal void ToXmlChild(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity estimate reserved before any append. Each attribute term is its length times 8
		// and is zero when that attribute is null; the other terms are fixed. For example, sTag
		// "CAN-TP-CONFIG" (13), S and T null and a 36-character UUID give 5+13+5+0+5+0+8+288+13+12
		// = 349.
		int capacity = 5 + sTag.Length + 5
			+ ((m_S != null) ? m_S.Length * 8 : 0) + 5
			+ ((m_T != null) ? m_T.Length * 8 : 0) + 8
			+ ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 13 + 12;
		sbXml.CheckCapacity((uint)capacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type is not CAN-TP-CONFIG. Passing
		// "CAN-TP-CONFIG" as sType writes no type attribute.
		if (sType != "CAN-TP-CONFIG")
		{
			sbXml.Append(" xsi:type=\"CAN-TP-CONFIG\"");
		}
		// Each attribute is written only when its value is non-null. Values go through AppendXml,
		// and the fixed attribute text goes through Append.
		if (m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendXml(m_S);
			sbXml.Append('"');
		}
		if (m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendXml(m_T);
			sbXml.Append('"');
		}
		if (m_UUID != null)
		{
			sbXml.Append(" UUID=\"");
			sbXml.AppendXml(m_UUID);
			sbXml.Append('"');
		}
		// The start tag is closed with a line break before any child is written.
		sbXml.Append('>', '\r', '\n');
		// Children follow a fixed order: the inherited identifiable members first, then the ones
		// declared in this class. The reader checks them in the same order. Collection-like
		// children take only a tag name, and the others also take their type name.
		if (m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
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
		if (m_VARIATION_POINT != null)
		{
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		// Only this child passes a type name built from the class name and the tag. It matches the
		// type used in CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF.FromXmlChild on the reading side.
		if (m_COMMUNICATION_CLUSTER_REF != null)
		{
			m_COMMUNICATION_CLUSTER_REF.ToXml(sbXml, "COMMUNICATION-CLUSTER-REF", "CAN-TP-CONFIGCOMMUNICATION-CLUSTER-REF");
		}
		if (m_TP_ADDRESSS != null)
		{
			m_TP_ADDRESSS.ToXml(sbXml, "TP-ADDRESSS");
		}
		if (m_TP_CHANNELS != null)
		{
			m_TP_CHANNELS.ToXml(sbXml, "TP-CHANNELS");
		}
		if (m_TP_CONNECTIONS != null)
		{
			m_TP_CONNECTIONS.ToXml(sbXml, "TP-CONNECTIONS");
		}
		if (m_TP_ECUS != null)
		{
			m_TP_ECUS.ToXml(sbXml, "TP-ECUS");
		}
		if (m_TP_NODES != null)
		{
			m_TP_NODES.ToXml(sbXml, "TP-NODES");
		}
		// Closes the same sTag that opened the element, so the caller's tag choice controls both
		// ends.
		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// Parses a standalone string whose root is expected to be CAN-TP-CONFIG. The using declaration
	/// disposes the scanner when the method returns, including when it throws.
	/// </summary>
	public static CAN_TP_CONFIG FromXml(string sXml)
	{
		using XmlStreamScanner scanner = new XmlStreamScanner(sXml, "CAN-TP-CONFIG", false);
		bool bScanEndTag;
		// The end-tag flag is not needed at top level and is discarded.
		return FromXmlChild(scanner, out bScanEndTag);
	}

	/// <summary>
	/// Reads attributes from s.offset onward, so the scanner must already be past the element name.
	/// On return, bScanEndTag is true when the element had content and its end tag is still unread.
	/// This method treats its own children's flags the same way: when a child reports true, this
	/// method checks and consumes that child's closing sequence.
	/// </summary>
	internal unsafe static CAN_TP_CONFIG FromXmlChild(XmlStreamScanner s, out bool bScanEndTag)
	{
		CAN_TP_CONFIG config = new CAN_TP_CONFIG();
		// These flags turn a repeated S, T or UUID attribute into an AttDuplicate exception
		// instead of letting a later value overwrite an earlier one.
		bool bFoundS = false;
		bool bFoundT = false;
		bool bFoundUUID = false;
		while (true)
		{
			// Each pass skips comments and then makes sure five code units are readable. The
			// widest test below reads units offset through offset+4 through unaligned pointer
			// casts.
			s.HandleComment();
			s.CheckCapacity(5u);
			// s.parm records the name of the attribute being tried. It is cleared once the
			// attribute loop ends.
			s.parm = "S";
			// The offset is counted in UTF-16 code units, hence the *2 to get a byte address. A
			// uint read compares two units at once against a constant; on a match those two units
			// are consumed and ScanAttribute reads the value.
			if (*(uint*)(s.p + s.offset * 2) == 3997779)
			{
				s.offset += 2u;
				// The duplicate check runs after the offset has moved past the name, so the
				// exception is raised with the scanner inside the repeated attribute.
				if (bFoundS)
				{
					throw new XmlScanException(Error.AttDuplicate, "S", s.tag);
				}
				config.m_S = s.ScanAttribute();
				bFoundS = true;
				continue;
			}
			s.parm = "T";
			if (*(uint*)(s.p + s.offset * 2) == 3997780)
			{
				s.offset += 2u;
				if (bFoundT)
				{
					throw new XmlScanException(Error.AttDuplicate, "T", s.tag);
				}
				config.m_T = s.ScanAttribute();
				bFoundT = true;
				continue;
			}
			s.parm = "UUID";
			// The single-unit test rejects quickly. Then a long covering four units and one more
			// unit at offset+4 are each subtracted from constants and OR'd together, so the result
			// is zero only when all five units match; the five units are then consumed.
			if (*(ushort*)(s.p + s.offset * 2) == 85L && ((*(long*)(s.p + s.offset * 2) - 19140611954507861L) | (*(ushort*)(s.p + (s.offset + 4) * 2) - 61)) == 0L)
			{
				s.offset += 5u;
				if (bFoundUUID)
				{
					throw new XmlScanException(Error.AttDuplicate, "UUID", s.tag);
				}
				config.m_UUID = s.ScanAttribute();
				bFoundUUID = true;
				continue;
			}
			// The loop stops on one of two terminators: a single unit equal to 62, or a unit equal
			// to 47 followed by 62. Any other text is treated as an unknown attribute and passed
			// to SkipAttribute, so unknown attributes are ignored rather than rejected.
			if (*(ushort*)(s.p + s.offset * 2) == 62 || (*(ushort*)(s.p + s.offset * 2) == 47 && *(ushort*)(s.p + (s.offset + 1) * 2) == 62))
			{
				break;
			}
			s.SkipAttribute();
		}
		s.parm = null;
		bScanEndTag = true;
		// With the single-unit terminator, that unit is consumed and bScanEndTag stays true,
		// meaning children and an end tag follow. With the other terminator, ScanTagEnd decides
		// the flag.
		if (*(ushort*)(s.p + s.offset * 2) == 62)
		{
			s.offset++;
		}
		else
		{
			bScanEndTag = s.ScanTagEnd();
		}
		// When the flag is false, no child is parsed, and the returned object carries only its
		// attributes.
		if (bScanEndTag)
		{
			s.HandleComment();
			// Every child check follows this pattern. Depth is raised and the open slot is set to
			// the child's tag name before the test, then depth is lowered right after. Between
			// children, depth is back at this element's level.
			s.depth++;
			s.open[s.depth] = "SHORT-NAME";
			// Capacity is one unit more than the matched length. SHORT-NAME matches 11 units, as
			// also passed to CheckAllTagsClosed and added to offset.
			s.CheckCapacity(12u);
			// The first unit and the unit at offset+4 are tested first to reject quickly. The
			// remaining units are compared through OR'd differences, and CheckAllTagsClosed runs
			// only after the whole sequence matched.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 82 && ((*(long*)(s.p + (s.offset + 1) * 2) - 23081287397408851L) | (*(long*)(s.p + (s.offset + 5) * 2) - 18296208496590932L) | (*(uint*)(s.p + (s.offset + 9) * 2) - 4522061)) == 0L && s.CheckAllTagsClosed(11u))
			{
				s.offset += 11u;
				bool bScanEndTag2;
				IDENTIFIER shortName = IDENTIFIER.FromXmlChild(s, out bScanEndTag2);
				// When the child reports content, a closing sequence one unit longer is checked.
				// It starts with a two-unit uint and then reuses the opening test's constants
				// shifted by one unit. A mismatch calls ScanTagEndError.
				if (bScanEndTag2)
				{
					s.CheckCapacity(13u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 23081287397408851L) | (*(long*)(s.p + (s.offset + 6) * 2) - 18296208496590932L) | (*(uint*)(s.p + (s.offset + 10) * 2) - 4522061)) != 0L)
					{
						s.ScanTagEndError("SHORT-NAME");
					}
					s.offset += 12u;
					// After the closing name, exactly one unit equal to 62 must follow. Anything
					// else, such as whitespace, goes to ScanContentError.
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				// The child is stored even when it reported no content.
				config.m_SHORT_NAME = shortName;
			}
			else
			{
				// SHORT-NAME is the only required child here. If its test fails, TagNoMatch is
				// thrown, and no later child is tried.
				throw new XmlScanException(Error.TagNoMatch, "SHORT-NAME", s.tag);
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "SHORT-NAME-FRAGMENTS";
			s.CheckCapacity(22u);
			// Optional child with no else branch. When the test fails, the field stays null, the
			// offset does not move, and the next candidate is tried at the same position.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 82 && ((*(long*)(s.p + (s.offset + 1) * 2) - 23081287397408851L) | (*(long*)(s.p + (s.offset + 5) * 2) - 18296208496590932L) | (*(long*)(s.p + (s.offset + 9) * 2) - 19703441647796301L) | (*(long*)(s.p + (s.offset + 13) * 2) - 21673878153658450L) | (*(long*)(s.p + (s.offset + 17) * 2) - 23362783849349189L)) == 0L && s.CheckAllTagsClosed(21u))
			{
				s.offset += 21u;
				bool bScanEndTag3;
				CAN_TP_CONFIGSHORT_NAME_FRAGMENTS shortNameFragments = CAN_TP_CONFIGSHORT_NAME_FRAGMENTS.FromXmlChild(s, out bScanEndTag3);
				if (bScanEndTag3)
				{
					s.CheckCapacity(23u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 23081287397408851L) | (*(long*)(s.p + (s.offset + 6) * 2) - 18296208496590932L) | (*(long*)(s.p + (s.offset + 10) * 2) - 19703441647796301L) | (*(long*)(s.p + (s.offset + 14) * 2) - 21673878153658450L) | (*(long*)(s.p + (s.offset + 18) * 2) - 23362783849349189L)) != 0L)
					{
						s.ScanTagEndError("SHORT-NAME-FRAGMENTS");
					}
					s.offset += 22u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
			}
			// Each candidate is tested exactly once, in sequence. An element that appears after a
			// later sibling in the input is therefore not matched by any remaining check here.
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "LONG-NAME";
			s.CheckCapacity(11u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 71 && ((*(long*)(s.p + (s.offset + 1) * 2) - 19985058359083084L) | (*(long*)(s.p + (s.offset + 5) * 2) - 21673852384706605L) | (*(ushort*)(s.p + (s.offset + 9) * 2) - 69)) == 0L && s.CheckAllTagsClosed(10u))
			{
				s.offset += 10u;
				bool bScanEndTag4;
				MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.FromXmlChild(s, out bScanEndTag4);
				if (bScanEndTag4)
				{
					s.CheckCapacity(12u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 19985058359083084L) | (*(long*)(s.p + (s.offset + 6) * 2) - 21673852384706605L) | (*(ushort*)(s.p + (s.offset + 10) * 2) - 69)) != 0L)
					{
						s.ScanTagEndError("LONG-NAME");
					}
					s.offset += 11u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_LONG_NAME = longName;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "DESC";
			s.CheckCapacity(6u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 67 && (*(long*)(s.p + (s.offset + 1) * 2) - 18859179926421572L) == 0L && s.CheckAllTagsClosed(5u))
			{
				s.offset += 5u;
				bool bScanEndTag5;
				MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlChild(s, out bScanEndTag5);
				if (bScanEndTag5)
				{
					s.CheckCapacity(7u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 18859179926421572L)) != 0L)
					{
						s.ScanTagEndError("DESC");
					}
					s.offset += 6u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_DESC = desc;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "CATEGORY";
			s.CheckCapacity(10u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 69 && ((*(long*)(s.p + (s.offset + 1) * 2) - 19422134174548035L) | (*(long*)(s.p + (s.offset + 5) * 2) - 25051625119744071L)) == 0L && s.CheckAllTagsClosed(9u))
			{
				s.offset += 9u;
				bool bScanEndTag6;
				CATEGORY_STRING category = CATEGORY_STRING.FromXmlChild(s, out bScanEndTag6);
				if (bScanEndTag6)
				{
					s.CheckCapacity(11u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 19422134174548035L) | (*(long*)(s.p + (s.offset + 6) * 2) - 25051625119744071L)) != 0L)
					{
						s.ScanTagEndError("CATEGORY");
					}
					s.offset += 10u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_CATEGORY = category;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "ADMIN-DATA";
			s.CheckCapacity(12u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 73 && ((*(long*)(s.p + (s.offset + 1) * 2) - 20548004016816193L) | (*(long*)(s.p + (s.offset + 5) * 2) - 18296165546917966L) | (*(uint*)(s.p + (s.offset + 9) * 2) - 4259924)) == 0L && s.CheckAllTagsClosed(11u))
			{
				s.offset += 11u;
				bool bScanEndTag7;
				ADMIN_DATA adminData = ADMIN_DATA.FromXmlChild(s, out bScanEndTag7);
				if (bScanEndTag7)
				{
					s.CheckCapacity(13u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 20548004016816193L) | (*(long*)(s.p + (s.offset + 6) * 2) - 18296165546917966L) | (*(uint*)(s.p + (s.offset + 10) * 2) - 4259924)) != 0L)
					{
						s.ScanTagEndError("ADMIN-DATA");
					}
					s.offset += 12u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_ADMIN_DATA = adminData;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "INTRODUCTION";
			s.CheckCapacity(14u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 82 && ((*(long*)(s.p + (s.offset + 1) * 2) - 23081308872638537L) | (*(long*)(s.p + (s.offset + 5) * 2) - 18859188516290639L) | (*(long*)(s.p + (s.offset + 9) * 2) - 21955387490631764L)) == 0L && s.CheckAllTagsClosed(13u))
			{
				s.offset += 13u;
				bool bScanEndTag8;
				DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.FromXmlChild(s, out bScanEndTag8);
				if (bScanEndTag8)
				{
					s.CheckCapacity(15u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 23081308872638537L) | (*(long*)(s.p + (s.offset + 6) * 2) - 18859188516290639L) | (*(long*)(s.p + (s.offset + 10) * 2) - 21955387490631764L)) != 0L)
					{
						s.ScanTagEndError("INTRODUCTION");
					}
					s.offset += 14u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_INTRODUCTION = introduction;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "ANNOTATIONS";
			s.CheckCapacity(13u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 79 && ((*(long*)(s.p + (s.offset + 1) * 2) - 22236858172702785L) | (*(long*)(s.p + (s.offset + 5) * 2) - 20548034081390676L) | (*(uint*)(s.p + (s.offset + 9) * 2) - 5111887) | (*(ushort*)(s.p + (s.offset + 11) * 2) - 83)) == 0L && s.CheckAllTagsClosed(12u))
			{
				s.offset += 12u;
				bool bScanEndTag9;
				ANNOTATIONS annotations = ANNOTATIONS.FromXmlChild(s, out bScanEndTag9);
				if (bScanEndTag9)
				{
					s.CheckCapacity(14u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 22236858172702785L) | (*(long*)(s.p + (s.offset + 6) * 2) - 20548034081390676L) | (*(uint*)(s.p + (s.offset + 10) * 2) - 5111887) | (*(ushort*)(s.p + (s.offset + 12) * 2) - 83)) != 0L)
					{
						s.ScanTagEndError("ANNOTATIONS");
					}
					s.offset += 13u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_ANNOTATIONS = annotations;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "VARIATION-POINT";
			s.CheckCapacity(17u);
			// The same pattern applies for VARIATION-POINT: 16 units are matched and consumed on
			// opening, and 17 on closing.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 73 && ((*(long*)(s.p + (s.offset + 1) * 2) - 20548025491456086L) | (*(long*)(s.p + (s.offset + 5) * 2) - 22236836698259521L) | (*(long*)(s.p + (s.offset + 9) * 2) - 22236866760474702L) | (*(uint*)(s.p + (s.offset + 13) * 2) - 5111881) | (*(ushort*)(s.p + (s.offset + 15) * 2) - 84)) == 0L && s.CheckAllTagsClosed(16u))
			{
				s.offset += 16u;
				bool bScanEndTag10;
				VARIATION_POINT variationPoint = VARIATION_POINT.FromXmlChild(s, out bScanEndTag10);
				if (bScanEndTag10)
				{
					s.CheckCapacity(18u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 20548025491456086L) | (*(long*)(s.p + (s.offset + 6) * 2) - 22236836698259521L) | (*(long*)(s.p + (s.offset + 10) * 2) - 22236866760474702L) | (*(uint*)(s.p + (s.offset + 14) * 2) - 5111881) | (*(ushort*)(s.p + (s.offset + 16) * 2) - 84)) != 0L)
					{
						s.ScanTagEndError("VARIATION-POINT");
					}
					s.offset += 17u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_VARIATION_POINT = variationPoint;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "COMMUNICATION-CLUSTER-REF";
			s.CheckCapacity(27u);
			// This is the longest tag in the sequence: 26 units are matched, with capacity
			// reserved for 27, and the closing check covers 27 units.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 77 && ((*(long*)(s.p + (s.offset + 1) * 2) - 21673903924379715L) | (*(long*)(s.p + (s.offset + 5) * 2) - 18859136977338453L) | (*(long*)(s.p + (s.offset + 9) * 2) - 22236836698259521L) | (*(long*)(s.p + (s.offset + 13) * 2) - 21392385995767886L) | (*(long*)(s.p + (s.offset + 17) * 2) - 19422134175727701L) | (*(long*)(s.p + (s.offset + 21) * 2) - 19422125583302738L) | (*(ushort*)(s.p + (s.offset + 25) * 2) - 70)) == 0L && s.CheckAllTagsClosed(26u))
			{
				s.offset += 26u;
				bool bScanEndTag11;
				CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF communicationClusterRef = CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF.FromXmlChild(s, out bScanEndTag11);
				if (bScanEndTag11)
				{
					s.CheckCapacity(28u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 21673903924379715L) | (*(long*)(s.p + (s.offset + 6) * 2) - 18859136977338453L) | (*(long*)(s.p + (s.offset + 10) * 2) - 22236836698259521L) | (*(long*)(s.p + (s.offset + 14) * 2) - 21392385995767886L) | (*(long*)(s.p + (s.offset + 18) * 2) - 19422134175727701L) | (*(long*)(s.p + (s.offset + 22) * 2) - 19422125583302738L) | (*(ushort*)(s.p + (s.offset + 26) * 2) - 70)) != 0L)
					{
						s.ScanTagEndError("COMMUNICATION-CLUSTER-REF");
					}
					s.offset += 27u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_COMMUNICATION_CLUSTER_REF = communicationClusterRef;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "TP-ADDRESSS";
			s.CheckCapacity(13u);
			// This tag name is matched exactly as it stands, with its triple S, the same way
			// ToXmlChild writes it. A spelling without the third S would not match and would be
			// skipped as absent.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 65 && ((*(long*)(s.p + (s.offset + 1) * 2) - 18296066764963924L) | (*(long*)(s.p + (s.offset + 5) * 2) - 19422125584810052L) | (*(uint*)(s.p + (s.offset + 9) * 2) - 5439571) | (*(ushort*)(s.p + (s.offset + 11) * 2) - 83)) == 0L && s.CheckAllTagsClosed(12u))
			{
				s.offset += 12u;
				bool bScanEndTag12;
				CAN_TP_CONFIGTP_ADDRESSS tpAddresss = CAN_TP_CONFIGTP_ADDRESSS.FromXmlChild(s, out bScanEndTag12);
				if (bScanEndTag12)
				{
					s.CheckCapacity(14u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 18296066764963924L) | (*(long*)(s.p + (s.offset + 6) * 2) - 19422125584810052L) | (*(uint*)(s.p + (s.offset + 10) * 2) - 5439571) | (*(ushort*)(s.p + (s.offset + 12) * 2) - 83)) != 0L)
					{
						s.ScanTagEndError("TP-ADDRESSS");
					}
					s.offset += 13u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_TP_ADDRESSS = tpAddresss;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "TP-CHANNELS";
			s.CheckCapacity(13u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 67 && ((*(long*)(s.p + (s.offset + 1) * 2) - 18859016718385236L) | (*(long*)(s.p + (s.offset + 5) * 2) - 21955383195140168L) | (*(uint*)(s.p + (s.offset + 9) * 2) - 4980805) | (*(ushort*)(s.p + (s.offset + 11) * 2) - 83)) == 0L && s.CheckAllTagsClosed(12u))
			{
				s.offset += 12u;
				bool bScanEndTag13;
				CAN_TP_CONFIGTP_CHANNELS tpChannels = CAN_TP_CONFIGTP_CHANNELS.FromXmlChild(s, out bScanEndTag13);
				if (bScanEndTag13)
				{
					s.CheckCapacity(14u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 18859016718385236L) | (*(long*)(s.p + (s.offset + 6) * 2) - 21955383195140168L) | (*(uint*)(s.p + (s.offset + 10) * 2) - 4980805) | (*(ushort*)(s.p + (s.offset + 12) * 2) - 83)) != 0L)
					{
						s.ScanTagEndError("TP-CHANNELS");
					}
					s.offset += 13u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_TP_CHANNELS = tpChannels;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "TP-CONNECTIONS";
			s.CheckCapacity(16u);
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 67 && ((*(long*)(s.p + (s.offset + 1) * 2) - 18859016718385236L) | (*(long*)(s.p + (s.offset + 5) * 2) - 19422108405596239L) | (*(long*)(s.p + (s.offset + 9) * 2) - 22236836698259523L) | (*(uint*)(s.p + (s.offset + 13) * 2) - 5439566)) == 0L && s.CheckAllTagsClosed(15u))
			{
				s.offset += 15u;
				bool bScanEndTag14;
				CAN_TP_CONFIGTP_CONNECTIONS tpConnections = CAN_TP_CONFIGTP_CONNECTIONS.FromXmlChild(s, out bScanEndTag14);
				if (bScanEndTag14)
				{
					s.CheckCapacity(17u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 18859016718385236L) | (*(long*)(s.p + (s.offset + 6) * 2) - 19422108405596239L) | (*(long*)(s.p + (s.offset + 10) * 2) - 22236836698259523L) | (*(uint*)(s.p + (s.offset + 14) * 2) - 5439566)) != 0L)
					{
						s.ScanTagEndError("TP-CONNECTIONS");
					}
					s.offset += 16u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_TP_CONNECTIONS = tpConnections;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "TP-ECUS";
			s.CheckCapacity(9u);
			// TP-ECUS matches 8 units. The trailing ushort test covers the eighth unit, which the
			// long and uint reads do not reach.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 69 && ((*(long*)(s.p + (s.offset + 1) * 2) - 19421966671806548L) | (*(uint*)(s.p + (s.offset + 5) * 2) - 5570627) | (*(ushort*)(s.p + (s.offset + 7) * 2) - 83)) == 0L && s.CheckAllTagsClosed(8u))
			{
				s.offset += 8u;
				bool bScanEndTag15;
				CAN_TP_CONFIGTP_ECUS tpEcus = CAN_TP_CONFIGTP_ECUS.FromXmlChild(s, out bScanEndTag15);
				if (bScanEndTag15)
				{
					s.CheckCapacity(10u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 19421966671806548L) | (*(uint*)(s.p + (s.offset + 6) * 2) - 5570627) | (*(ushort*)(s.p + (s.offset + 8) * 2) - 83)) != 0L)
					{
						s.ScanTagEndError("TP-ECUS");
					}
					s.offset += 9u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_TP_ECUS = tpEcus;
			}
			s.depth--;
			s.HandleComment();
			s.depth++;
			s.open[s.depth] = "TP-NODES";
			s.CheckCapacity(10u);
			// This is the last candidate. No later check could pick up an unmatched element, so
			// whatever remains at the offset is left for the caller.
			if (*(ushort*)(s.p + s.offset * 2) == 60 && *(ushort*)(s.p + (s.offset + 4) * 2) == 78 && ((*(long*)(s.p + (s.offset + 1) * 2) - 21955241462202452L) | (*(long*)(s.p + (s.offset + 5) * 2) - 23362719424184399L)) == 0L && s.CheckAllTagsClosed(9u))
			{
				s.offset += 9u;
				bool bScanEndTag16;
				CAN_TP_CONFIGTP_NODES tpNodes = CAN_TP_CONFIGTP_NODES.FromXmlChild(s, out bScanEndTag16);
				if (bScanEndTag16)
				{
					s.CheckCapacity(11u);
					if (((*(uint*)(s.p + s.offset * 2) - 3080252) | (*(long*)(s.p + (s.offset + 2) * 2) - 21955241462202452L) | (*(long*)(s.p + (s.offset + 6) * 2) - 23362719424184399L)) != 0L)
					{
						s.ScanTagEndError("TP-NODES");
					}
					s.offset += 10u;
					if (*(ushort*)(s.p + s.offset * 2) == 62)
					{
						s.offset++;
					}
					else
					{
						s.ScanContentError();
					}
				}
				config.m_TP_NODES = tpNodes;
			}
			s.depth--;
			// Comments after the last child are consumed. The element's own end tag is left for
			// the caller, as signalled by bScanEndTag.
			s.HandleComment();
		}
		else
		{
			// In the no-content case, only trailing comments are handled before returning.
			s.HandleComment();
		}
		// Returns the config with whatever attributes and children were matched. Absent optional
		// parts remain null.
		return config;
	}
}
