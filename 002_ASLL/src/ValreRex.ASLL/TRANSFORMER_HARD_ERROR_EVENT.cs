/*
 * Converts a TRANSFORMER-HARD-ERROR-EVENT element between an object and XML text. ToXml runs
 * Runtime.Check and hands off to WriteElement. WriteElement writes the start tag with the S, T and
 * UUID attributes, then each non-null child in a fixed order. FromXml opens a scanner over a
 * string and calls FromScan. FromScan reads those attributes, then tries each child element once,
 * in that same order, by comparing raw characters at the scanner's cursor and delegating to the
 * child type's own FromScan. All reading state lives on the scanner: its position, depth and name
 * stack are advanced and restored as each child is tried, so the write order and the read order
 * must stay identical.
 */
using ValreRex.Xml.Dialects.File_TRANSFORMER_HARD_ERROR_EVENT;
namespace ValreRex.ASLL{
using System.Xml;

using Er=ValreRex.Xml.Helper.Error;




public partial class TRANSFORMER_HARD_ERROR_EVENT: ValreRex.ASLL.ARIdentifiable {
	/// <summary>
	/// Each field holds one optional child element, and null means the element is absent, so
	/// WriteElement omits it. The other children WriteElement writes, such as m_SHORT_NAME,
	/// m_LONG_NAME and m_DESC, are not declared in this part of the class but follow the same
	/// null-means-absent rule.
	/// </summary>
	protected ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;
	protected ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS m_DISABLED_MODE_IREFS;
	protected ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF m_START_ON_EVENT_REF;
	protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
	protected ValreRex.ASLL.P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF m_OPERATION_IREF;
	protected ValreRex.ASLL.R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF m_REQUIRED_TRIGGER_IREF;
	protected ValreRex.ASLL.P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF m_TRIGGER_IREF;
	/// <summary>
	/// The properties store and return the field as is, with no check, so a caller can set null to
	/// drop an element from the output.
	/// </summary>
	public ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}
	public ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF {
		get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
		set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
	}
	public ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS DISABLED_MODE_IREFS {
		get { return m_DISABLED_MODE_IREFS; }
		set { m_DISABLED_MODE_IREFS = value; }
	}
	public ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF START_ON_EVENT_REF {
		get { return m_START_ON_EVENT_REF; }
		set { m_START_ON_EVENT_REF = value; }
	}
	public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
		get { return m_VARIATION_POINT; }
		set { m_VARIATION_POINT = value; }
	}
	public ValreRex.ASLL.P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF OPERATION_IREF {
		get { return m_OPERATION_IREF; }
		set { m_OPERATION_IREF = value; }
	}
	public ValreRex.ASLL.R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF REQUIRED_TRIGGER_IREF {
		get { return m_REQUIRED_TRIGGER_IREF; }
		set { m_REQUIRED_TRIGGER_IREF = value; }
	}
	public ValreRex.ASLL.P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF TRIGGER_IREF {
		get { return m_TRIGGER_IREF; }
		set { m_TRIGGER_IREF = value; }
	}
	/// <summary>
	/// Writes the whole element followed by a CRLF line break. Runtime.Check runs before any
	/// character is appended.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		ValreRex.Xml.Helper.Runtime.Check();
		WriteElement(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	/// <summary>
	/// sTag is the element name used for both the start tag and the end tag. sType is the type name
	/// the caller expects, and only a mismatch adds the xsi:type attribute.
	/// </summary>
	internal unsafe void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// The estimate counts only the start tag and its three attributes, charging 8 per
		// attribute character; children are not counted here. Example: a 28-character tag, no S or
		// T, and a 36-character UUID give 5+28+5+5+8+288+28+12 = 379.
		int dbSize =
			5 + sTag.Length +
			5 + (this.m_S == null ? 0 : this.m_S.Length * 8) +
			5 + (this.m_T == null ? 0 : this.m_T.Length * 8) +
			8 + (this.m_UUID == null ? 0 : this.m_UUID.Length * 8) +
			28 + 12 ;
		sbXml.Reserve((uint)dbSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// When the caller's expected type already equals this type the attribute is left out; any
		// other sType makes the element state its concrete type.
		if (sType != "TRANSFORMER-HARD-ERROR-EVENT") {
			sbXml.Append(" xsi:type=\"TRANSFORMER-HARD-ERROR-EVENT\"");
		}
		// Attributes are written only when non-null and always in the order S, T, UUID. Their
		// values go through AppendEscaped, while the tag name is appended as given.
		if (this.m_S != null)
		{
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(this.m_S);
			sbXml.Append('"');
		}
		if (this.m_T != null)
		{
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(this.m_T);
			sbXml.Append('"');
		}
		if (this.m_UUID != null)
		{
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(this.m_UUID);
			sbXml.Append('"');
		}
		sbXml.Append('>', '\r', '\n');

		// Children follow in the exact order FromScan tries them. Keep SHORT_NAME set before
		// writing, because FromScan throws MissingElement when SHORT-NAME is absent; every other
		// child is optional on both sides.
		if (this.m_SHORT_NAME != null)
		{
			this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (this.m_SHORT_NAME_FRAGMENTS != null)
		{
			// SHORT_NAME_FRAGMENTS, ANNOTATIONS and DISABLED_MODE_IREFS use a ToXml overload that
			// takes only a tag name. The other children also receive a type name.
			this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (this.m_LONG_NAME != null)
		{
			this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (this.m_DESC != null)
		{
			this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (this.m_CATEGORY != null)
		{
			this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (this.m_ADMIN_DATA != null)
		{
			this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (this.m_INTRODUCTION != null)
		{
			this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (this.m_ANNOTATIONS != null)
		{
			this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (this.m_ACTIVATION_REASON_REPRESENTATION_REF != null)
		{
			// The type name passed here is this child's class name with underscores turned into
			// hyphens.
			this.m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml(sbXml, "ACTIVATION-REASON-REPRESENTATION-REF", "TRANSFORMER-HARD-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF");
		}
		if (this.m_DISABLED_MODE_IREFS != null)
		{
			this.m_DISABLED_MODE_IREFS.ToXml(sbXml, "DISABLED-MODE-IREFS");
		}
		if (this.m_START_ON_EVENT_REF != null)
		{
			this.m_START_ON_EVENT_REF.ToXml(sbXml, "START-ON-EVENT-REF", "TRANSFORMER-HARD-ERROR-EVENTSTART-ON-EVENT-REF");
		}
		if (this.m_VARIATION_POINT != null)
		{
			this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		}
		// The three instance references come last, after VARIATION-POINT, in the same order
		// FromScan tries them.
		if (this.m_OPERATION_IREF != null)
		{
			this.m_OPERATION_IREF.ToXml(sbXml, "OPERATION-IREF", "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF");
		}
		if (this.m_REQUIRED_TRIGGER_IREF != null)
		{
			this.m_REQUIRED_TRIGGER_IREF.ToXml(sbXml, "REQUIRED-TRIGGER-IREF", "R-TRIGGER-IN-ATOMIC-SWC-INSTANCE-REF");
		}
		if (this.m_TRIGGER_IREF != null)
		{
			this.m_TRIGGER_IREF.ToXml(sbXml, "TRIGGER-IREF", "P-TRIGGER-IN-ATOMIC-SWC-TYPE-INSTANCE-REF");
		}
		// AppendEndTag uses the same sTag as the opening tag, so the start and end names always
		// agree.
		sbXml.AppendEndTag(sTag);
	}
	/// <summary>
	/// The scanner is built with this element's name. The using block disposes it even when parsing
	/// throws.
	/// </summary>
	public static ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENT FromXml(string sXml)
	{
		ValreRex.Xml.Helper.Runtime.Check();
		using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRANSFORMER-HARD-ERROR-EVENT", false))
		{
			bool __bScanEndTag;
			// The end-tag flag from FromScan is discarded here, so nothing after the children is
			// read by this method.
			return FromScan(s, out __bScanEndTag);
		}
	}
	/// <summary>
	/// Starts with the cursor just past the element name, on the attribute list. Leaves the cursor
	/// after the last child it recognised, before this element's own closing tag. bScanEndTag tells
	/// the caller whether that closing tag still has to be consumed, which is what this method does
	/// for each child below.
	/// </summary>
	internal unsafe static ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENT FromScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENT o = new ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENT();
		// These flags catch a repeated attribute. Each one becomes true after the first read of
		// its attribute, and a second occurrence throws DuplicateAttribute with the scanner
		// position s.pi.
		bool __booleanS = false;
		bool __booleanT = false;
		bool __booleanUUID = false;
		while (true)
		{
			// Each pass skips whitespace and calls Reserve(5) before the wide reads below, then
			// tests S, T and UUID in turn. s.at holds the name of the attribute under test.
			s.SkipWhitespace();
			s.Reserve(5);
			s.at = "S";
			// The two characters at the cursor, read as one 32-bit value, are compared with a
			// constant in a single step. A hit covers the one-letter name plus the character after
			// it, hence pos += 2 before ReadAttributeValue.
			if (*((uint*)(s.pc + s.pos) ) == 3997779u )
			{
				s.pos += 2;
				// IF(true == __booleanS)
				if (__booleanS)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(Er.DuplicateAttribute, "S", s.pi);
				}
				o.m_S = s.ReadAttributeValue();
				__booleanS = true;
				continue;
			}
			// T is tested the same way with its own constant, and a repeat throws just as it does
			// for S.
			s.at = "T";
			if (*((uint*)(s.pc + s.pos) ) == 3997780u )
			{
				s.pos += 2;
				// IF(true == __booleanT)
				if (__booleanT)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(Er.DuplicateAttribute, "T", s.pi);
				}
				o.m_T = s.ReadAttributeValue();
				__booleanT = true;
				continue;
			}
			// UUID first checks one 16-bit character, so most other names fail before the 8-byte
			// read. The 8-byte value covers four characters and the 16-bit value at offset 4
			// covers a fifth, so a hit consumes five characters.
			s.at = "UUID";
			if (*((ushort*)(s.pc + s.pos) ) == (ushort)85 &&
				(
				(*((long*)(s.pc + s.pos)) - 19140611954507861L) 
				 |
				(uint)(*((ushort*)(s.pc + 4 + s.pos)) - 61)
				)== 0)
			{
				s.pos += 5;
				if (__booleanUUID)
				{
					throw new ValreRex.Xml.Helper.XmlScanException(Er.DuplicateAttribute, "UUID", s.pi);
				}
				o.m_UUID = s.ReadAttributeValue();
				__booleanUUID = true;
				continue;
			}
			// When no name matches, the loop ends if the cursor is at one of the two forms tested
			// here. Any other attribute is passed over by SkipAttribute, so unknown attributes are
			// ignored rather than rejected.
			if (*((ushort*)(s.pc + s.pos)) == (ushort)62 ||
				(*((ushort*)(s.pc + s.pos)) == (ushort)47 &&
				*((ushort*)(s.pc + 1 + s.pos)) == (ushort)62))
			{
				break;
			}
			s.SkipAttribute();
		}
		// Clearing s.at marks that no attribute is under test any more. bScanEndTag stays true
		// when a '>' follows directly; otherwise ReadTagEnd decides, and a false result means no
		// children are scanned.
		s.at = null;
		bScanEndTag=true;
		if (*((ushort*)(s.pc + s.pos)) == (ushort)'>')
		{
			s.pos++;
		}
		else
		{
			bScanEndTag = s.ReadTagEnd();
		}
		if (bScanEndTag)
		{
			// Children are tried once each, in the order WriteElement writes them. For each one,
			// depth is raised and pn[depth] holds the expected name while its block runs, then
			// depth is lowered again, so depth is the same after every block as before it.
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "SHORT-NAME";
			// Reserve(12) is one more than the 11 characters compared for the opening tag.
			s.Reserve(12);
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort)60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort)'H' &&
				(*((long*)(s.pc + 1 + s.pos)) - 23081287397408851L | *((long*)(s.pc + 5 + s.pos)) - 18296208496590932L | *((uint*)(s.pc + 9 + s.pos)) - 4522061u) == 0) &&
				s.IsNameEnd(11U))
			{
				s.pos += 11;
				{
					bool __bISC;
					// A true __bISC means the closing SHORT-NAME tag must be consumed here. This
					// is the same contract this method's bScanEndTag gives its own caller.
					o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(13);
						// The closing check reuses the opening constants shifted one character
						// right, after a 32-bit test on the first two characters, so it matches
						// the same name with one extra leading character. A mismatch throws
						// through ThrowEndTagExpected.
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 23081287397408851L | *((long*)(s.pc + 6 + s.pos)) - 18296208496590932L | *((uint*)(s.pc + 10 + s.pos)) - 4522061u) != 0)
						{
							s.ThrowEndTagExpected("SHORT-NAME");
						}
						// After the 12 matched characters, the cursor moves one further when the
						// next character is the one tested; otherwise SkipToTagEnd advances it.
						s.pos += 12;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			else
			{
				// SHORT-NAME is the only required child, and its absence throws MissingElement.
				// Every later block simply leaves its field null when the name does not match.
				throw new ValreRex.Xml.Helper.XmlScanException(Er.MissingElement, "SHORT-NAME", s.pi);
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "SHORT-NAME-FRAGMENTS";
			// SHORT-NAME-FRAGMENTS is optional and tried right after SHORT-NAME. Reserve(22) is
			// again one more than its 21 compared characters.
			s.Reserve(22);
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'H' &&
				(*((long*)(s.pc + 1 + s.pos)) - 23081287397408851L | *((long*)(s.pc + 5 + s.pos)) - 18296208496590932L | *((long*)(s.pc + 9 + s.pos)) - 19703441647796301L | *((long*)(s.pc + 13 + s.pos)) - 21673878153658450L | *((long*)(s.pc + 17 + s.pos)) - 23362783849349189L) == 0) &&
				s.IsNameEnd(21U))
			{
				s.pos += 21;
				{
					bool __bISC;
					o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(23);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 23081287397408851L | *((long*)(s.pc + 6 + s.pos)) - 18296208496590932L | *((long*)(s.pc + 10 + s.pos)) - 19703441647796301L | *((long*)(s.pc + 14 + s.pos)) - 21673878153658450L | *((long*)(s.pc + 18 + s.pos)) - 23362783849349189L) != 0)
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
						}
						s.pos += 22;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "LONG-NAME";
			// LONG-NAME ends with a 16-bit term cast to uint for its tenth character, because
			// after the first character its nine remaining ones do not split into whole 64-bit
			// reads.
			s.Reserve(11);
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'O' &&
				(*((long*)(s.pc + 1 + s.pos)) - 19985058359083084L | *((long*)(s.pc + 5 + s.pos)) - 21673852384706605L | (uint)(*((ushort*)(s.pc + 9 + s.pos)) - 69)) == 0) &&
				s.IsNameEnd(10U))
			{
				s.pos += 10;
				{
					bool __bISC;
					o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(12);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 19985058359083084L | *((long*)(s.pc + 6 + s.pos)) - 21673852384706605L | (uint)(*((ushort*)(s.pc + 10 + s.pos)) - 69)) != 0)
						{
							s.ThrowEndTagExpected("LONG-NAME");
						}
						s.pos += 11;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "DESC";
			s.Reserve(6);
			// DESC fits in one 64-bit read after the opening character, so its check has a single
			// term. Reserve(6) covers the 5 compared characters plus one.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'E' &&
				(*((long*)(s.pc + 1 + s.pos)) - 18859179926421572L) == 0) &&
				s.IsNameEnd(5U))
			{
				s.pos += 5;
				{
					bool __bISC;
					o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(7);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 18859179926421572L) != 0)
						{
							s.ThrowEndTagExpected("DESC");
						}
						s.pos += 6;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "CATEGORY";
			s.Reserve(10);
			// CATEGORY is read into a CATEGORY_STRING, and its closing test repeats the same two
			// 64-bit constants one character later.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'A' &&
				(*((long*)(s.pc + 1 + s.pos)) - 19422134174548035L | *((long*)(s.pc + 5 + s.pos)) - 25051625119744071L) == 0) &&
				s.IsNameEnd(9U))
			{
				s.pos += 9;
				{
					bool __bISC;
					o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(11);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 19422134174548035L | *((long*)(s.pc + 6 + s.pos)) - 25051625119744071L) != 0)
						{
							s.ThrowEndTagExpected("CATEGORY");
						}
						s.pos += 10;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "ADMIN-DATA";
			s.Reserve(12);
			// ADMIN-DATA covers 11 characters with two 64-bit terms and one 32-bit term.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'D' &&
				(*((long*)(s.pc + 1 + s.pos)) - 20548004016816193L | *((long*)(s.pc + 5 + s.pos)) - 18296165546917966L | *((uint*)(s.pc + 9 + s.pos)) - 4259924u) == 0) &&
				s.IsNameEnd(11U))
			{
				s.pos += 11;
				{
					bool __bISC;
					o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(13);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 20548004016816193L | *((long*)(s.pc + 6 + s.pos)) - 18296165546917966L | *((uint*)(s.pc + 10 + s.pos)) - 4259924u) != 0)
						{
							s.ThrowEndTagExpected("ADMIN-DATA");
						}
						s.pos += 12;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "INTRODUCTION";
			s.Reserve(14);
			// INTRODUCTION is read as a DOCUMENTATION_BLOCK; three 64-bit terms cover its 13
			// characters.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'N' &&
				(*((long*)(s.pc + 1 + s.pos)) - 23081308872638537L | *((long*)(s.pc + 5 + s.pos)) - 18859188516290639L | *((long*)(s.pc + 9 + s.pos)) - 21955387490631764L) == 0) &&
				s.IsNameEnd(13U))
			{
				s.pos += 13;
				{
					bool __bISC;
					o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(15);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 23081308872638537L | *((long*)(s.pc + 6 + s.pos)) - 18859188516290639L | *((long*)(s.pc + 10 + s.pos)) - 21955387490631764L) != 0)
						{
							s.ThrowEndTagExpected("INTRODUCTION");
						}
						s.pos += 14;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "ANNOTATIONS";
			s.Reserve(13);
			// ANNOTATIONS mixes 64-, 32- and 16-bit terms: characters 1 to 4, 5 to 8, 9 to 10 and
			// 11, twelve in all with the first.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'N' &&
				(*((long*)(s.pc + 1 + s.pos)) - 22236858172702785L | *((long*)(s.pc + 5 + s.pos)) - 20548034081390676L | *((uint*)(s.pc + 9 + s.pos)) - 5111887u | (uint)(*((ushort*)(s.pc + 11 + s.pos)) - 83)) == 0) &&
				s.IsNameEnd(12U))
			{
				s.pos += 12;
				{
					bool __bISC;
					o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(14);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 22236858172702785L | *((long*)(s.pc + 6 + s.pos)) - 20548034081390676L | *((uint*)(s.pc + 10 + s.pos)) - 5111887u | (uint)(*((ushort*)(s.pc + 12 + s.pos)) - 83)) != 0)
						{
							s.ThrowEndTagExpected("ANNOTATIONS");
						}
						s.pos += 13;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "ACTIVATION-REASON-REPRESENTATION-REF";
			s.Reserve(38);
			// This is the longest name here. Nine 64-bit terms cover characters 1 to 36, so 37
			// characters are compared and Reserve(38) is used; the closing test uses Reserve(39).
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'C' &&
				(*((long*)(s.pc + 1 + s.pos)) - 20548034081521729L | *((long*)(s.pc + 5 + s.pos)) - 20548034081390678L | *((long*)(s.pc + 9 + s.pos)) - 23081141368913999L | *((long*)(s.pc + 13 + s.pos)) - 22236879646687301L | *((long*)(s.pc + 17 + s.pos)) - 19422125583302734L | *((long*)(s.pc + 21 + s.pos)) - 23362719425101904L | *((long*)(s.pc + 25 + s.pos)) - 18296234268557381L | *((long*)(s.pc + 29 + s.pos)) - 21955387490631764L | *((long*)(s.pc + 33 + s.pos)) - 19703544727863341L) == 0) &&
				s.IsNameEnd(37U))
			{
				s.pos += 37;
				{
					bool __bISC;
					o.m_ACTIVATION_REASON_REPRESENTATION_REF = ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(39);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 20548034081521729L | *((long*)(s.pc + 6 + s.pos)) - 20548034081390678L | *((long*)(s.pc + 10 + s.pos)) - 23081141368913999L | *((long*)(s.pc + 14 + s.pos)) - 22236879646687301L | *((long*)(s.pc + 18 + s.pos)) - 19422125583302734L | *((long*)(s.pc + 22 + s.pos)) - 23362719425101904L | *((long*)(s.pc + 26 + s.pos)) - 18296234268557381L | *((long*)(s.pc + 30 + s.pos)) - 21955387490631764L | *((long*)(s.pc + 34 + s.pos)) - 19703544727863341L) != 0)
						{
							s.ThrowEndTagExpected("ACTIVATION-REASON-REPRESENTATION-REF");
						}
						s.pos += 38;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "DISABLED-MODE-IREFS";
			s.Reserve(21);
			// DISABLED-MODE-IREFS compares 20 characters, ending with a 32-bit and a 16-bit term.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'I' &&
				(*((long*)(s.pc + 1 + s.pos)) - 18296229973262404L | *((long*)(s.pc + 5 + s.pos)) - 19140594774048834L | *((long*)(s.pc + 9 + s.pos)) - 19140637723787309L | *((long*)(s.pc + 13 + s.pos)) - 23081261625835589L | *((uint*)(s.pc + 17 + s.pos)) - 4587589u | (uint)(*((ushort*)(s.pc + 19 + s.pos)) - 83)) == 0) &&
				s.IsNameEnd(20U))
			{
				s.pos += 20;
				{
					bool __bISC;
					o.m_DISABLED_MODE_IREFS = ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTDISABLED_MODE_IREFS.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(22);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 18296229973262404L | *((long*)(s.pc + 6 + s.pos)) - 19140594774048834L | *((long*)(s.pc + 10 + s.pos)) - 19140637723787309L | *((long*)(s.pc + 14 + s.pos)) - 23081261625835589L | *((uint*)(s.pc + 18 + s.pos)) - 4587589u | (uint)(*((ushort*)(s.pc + 20 + s.pos)) - 83)) != 0)
						{
							s.ThrowEndTagExpected("DISABLED-MODE-IREFS");
						}
						s.pos += 21;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "START-ON-EVENT-REF";
			s.Reserve(20);
			// START-ON-EVENT-REF compares 19 characters, ending with a 32-bit term.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'T' &&
				(*((long*)(s.pc + 1 + s.pos)) - 23081227268653139L | *((long*)(s.pc + 5 + s.pos)) - 21955387488796756L | *((long*)(s.pc + 9 + s.pos)) - 19422142764744749L | *((long*)(s.pc + 13 + s.pos)) - 23081141369307214L | *((uint*)(s.pc + 17 + s.pos)) - 4587589u) == 0) &&
				s.IsNameEnd(19U))
			{
				s.pos += 19;
				{
					bool __bISC;
					o.m_START_ON_EVENT_REF = ValreRex.ASLL.TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(21);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 23081227268653139L | *((long*)(s.pc + 6 + s.pos)) - 21955387488796756L | *((long*)(s.pc + 10 + s.pos)) - 19422142764744749L | *((long*)(s.pc + 14 + s.pos)) - 23081141369307214L | *((uint*)(s.pc + 18 + s.pos)) - 4587589u) != 0)
						{
							s.ThrowEndTagExpected("START-ON-EVENT-REF");
						}
						s.pos += 20;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "VARIATION-POINT";
			s.Reserve(17);
			// VARIATION-POINT is read with the VARIATION_POINT type, the same type WriteElement
			// uses for it.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'A' &&
				(*((long*)(s.pc + 1 + s.pos)) - 20548025491456086L | *((long*)(s.pc + 5 + s.pos)) - 22236836698259521L | *((long*)(s.pc + 9 + s.pos)) - 22236866760474702L | *((uint*)(s.pc + 13 + s.pos)) - 5111881u | (uint)(*((ushort*)(s.pc + 15 + s.pos)) - 84)) == 0) &&
				s.IsNameEnd(16U))
			{
				s.pos += 16;
				{
					bool __bISC;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(18);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 20548025491456086L | *((long*)(s.pc + 6 + s.pos)) - 22236836698259521L | *((long*)(s.pc + 10 + s.pos)) - 22236866760474702L | *((uint*)(s.pc + 14 + s.pos)) - 5111881u | (uint)(*((ushort*)(s.pc + 16 + s.pos)) - 84)) != 0)
						{
							s.ThrowEndTagExpected("VARIATION-POINT");
						}
						s.pos += 17;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "OPERATION-IREF";
			s.Reserve(16);
			// The three instance references follow in a fixed order. Each maps to a different
			// reference type, matching the type names WriteElement passes.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'P' &&
				(*((long*)(s.pc + 1 + s.pos)) - 23081244448260175L | *((long*)(s.pc + 5 + s.pos)) - 22236836698259521L | *((long*)(s.pc + 9 + s.pos)) - 23081261625835598L | *((uint*)(s.pc + 13 + s.pos)) - 4587589u) == 0) &&
				s.IsNameEnd(15U))
			{
				s.pos += 15;
				{
					bool __bISC;
					o.m_OPERATION_IREF = ValreRex.ASLL.P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(17);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 23081244448260175L | *((long*)(s.pc + 6 + s.pos)) - 22236836698259521L | *((long*)(s.pc + 10 + s.pos)) - 23081261625835598L | *((uint*)(s.pc + 14 + s.pos)) - 4587589u) != 0)
						{
							s.ThrowEndTagExpected("OPERATION-IREF");
						}
						s.pos += 16;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "REQUIRED-TRIGGER-IREF";
			s.Reserve(23);
			// REQUIRED-TRIGGER-IREF is tried before TRIGGER-IREF. Its second character test
			// differs from TRIGGER-IREF's, so the two names cannot be confused.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'E' &&
				(*((long*)(s.pc + 1 + s.pos)) - 23925720917278802L | *((long*)(s.pc + 5 + s.pos)) - 19140594774442057L | *((long*)(s.pc + 9 + s.pos)) - 20548025492701229L | *((long*)(s.pc + 13 + s.pos)) - 23081244447670343L | *((long*)(s.pc + 17 + s.pos)) - 19422125585137709L | (uint)(*((ushort*)(s.pc + 21 + s.pos)) - 70)) == 0) &&
				s.IsNameEnd(22U))
			{
				s.pos += 22;
				{
					bool __bISC;
					o.m_REQUIRED_TRIGGER_IREF = ValreRex.ASLL.R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(24);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 23925720917278802L | *((long*)(s.pc + 6 + s.pos)) - 19140594774442057L | *((long*)(s.pc + 10 + s.pos)) - 20548025492701229L | *((long*)(s.pc + 14 + s.pos)) - 23081244447670343L | *((long*)(s.pc + 18 + s.pos)) - 19422125585137709L | (uint)(*((ushort*)(s.pc + 22 + s.pos)) - 70)) != 0)
						{
							s.ThrowEndTagExpected("REQUIRED-TRIGGER-IREF");
						}
						s.pos += 23;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			s.depth--;
			s.SkipWhitespace();
			s.depth++;
			s.pn[s.depth] = "TRIGGER-IREF";
			s.Reserve(14);
			// TRIGGER-IREF is the last child tried. After it, no further child element is read by
			// this method.
			if ((
				*((ushort*)(s.pc + s.pos)) == (ushort) 60 &&
				*((ushort*)(s.pc + 2 + s.pos)) == (ushort) 'R' &&
				(*((long*)(s.pc + 1 + s.pos)) - 19985036884443220L | *((long*)(s.pc + 5 + s.pos)) - 12666726143819847L | *((long*)(s.pc + 9 + s.pos)) - 19703544727863369L) == 0) &&
				s.IsNameEnd(13U))
			{
				s.pos += 13;
				{
					bool __bISC;
					o.m_TRIGGER_IREF = ValreRex.ASLL.P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF.FromScan(s, out __bISC);
					// IF(true == __bISC)
					if (__bISC)
					{
						s.Reserve(15);
						if (((*((uint*)(s.pc + s.pos)) - 3080252u) | *((long*)(s.pc + 2 + s.pos)) - 19985036884443220L | *((long*)(s.pc + 6 + s.pos)) - 12666726143819847L | *((long*)(s.pc + 10 + s.pos)) - 19703544727863369L) != 0)
						{
							s.ThrowEndTagExpected("TRIGGER-IREF");
						}
						s.pos += 14;
						if (*((ushort*)(s.pc + s.pos)) == (ushort)62)
						{
							s.pos++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
			}
			// Once the last block ends, depth is back to its value on entry and trailing
			// whitespace is skipped. Anything still at the cursor, such as a child out of order,
			// is not consumed here.
			s.depth--;
			s.SkipWhitespace();
		}
		else
		{
			// Without content, only whitespace after the start tag is skipped, so o holds just its
			// attributes.
			s.SkipWhitespace();
		}return o;
	}
}
}
