/*
 * Converts one RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING XML element to and from an object
 * that holds four child values of its own plus identifiable fields it inherits. ToXml writes the
 * start tag with optional S, T and UUID attributes, writes each non-null child in a fixed order,
 * and then closes the tag. FromXml wraps the text in a scanner and hands it to kdr, which reads
 * the attributes and then tries each child once, in the same order the writer uses. kdr and every
 * child parser it calls share one scanner, so each step must find the cursor exactly where the
 * previous step left it. SHORT-NAME is the only child whose absence raises an error; any other
 * missing child leaves its field null.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;
/// <summary>
/// Fields not declared here, such as m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS, are inherited, and both the reader
/// and the writer handle them next to this class's own fields.
/// </summary>
public class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING : ARIdentifiable
{
	/// <summary>
	/// Holds the SHORT-NAME-FRAGMENTS child. A null value means the element was absent when read
	/// and is left out when written.
	/// </summary>
	protected RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	/// <summary>
	/// Holds the VARIATION-POINT child, which the writer emits after ANNOTATIONS and before
	/// PROCESS-REF.
	/// </summary>
	protected VARIATION_POINT m_VARIATION_POINT;

	/// <summary>
	/// Holds the PROCESS-REF child, which is written with the type label
	/// "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGPROCESS-REF".
	/// </summary>
	protected RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF m_PROCESS_REF;

	/// <summary>
	/// Holds the RECOVERY-ACTION-IREF child, whose type is shared with other mappings instead of
	/// being specific to this class.
	/// </summary>
	protected P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_RECOVERY_ACTION_IREF;

	/// <summary>
	/// Holds the RECOVERY-NOTIFICATION-REF child, which is always the last child in both the read
	/// order and the write order.
	/// </summary>
	protected RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF m_RECOVERY_NOTIFICATION_REF;

	/// <summary>
	/// Each property stores and returns its field without any check, so assigning null simply drops
	/// that child from the next ToXml call.
	/// </summary>
	public RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF PROCESS_REF
	{
		get
		{
			return m_PROCESS_REF;
		}
		set
		{
			m_PROCESS_REF = value;
		}
	}

	public P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF RECOVERY_ACTION_IREF
	{
		get
		{
			return m_RECOVERY_ACTION_IREF;
		}
		set
		{
			m_RECOVERY_ACTION_IREF = value;
		}
	}

	public RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF RECOVERY_NOTIFICATION_REF
	{
		get
		{
			return m_RECOVERY_NOTIFICATION_REF;
		}
		set
		{
			m_RECOVERY_NOTIFICATION_REF = value;
		}
	}

	/// <summary>
	/// Writes the complete element and then a line-break pair after its closing tag; parents call
	/// the same overridable method for their own children.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The element body comes from the internal writer, which stops at the closing tag, so a
		// caller that wants no trailing line break can call it directly.
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		// The line break follows the closing tag, and the next sibling therefore starts on a new
		// line.
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	/// <summary>
	/// Writes the start tag, the attributes, the children and the closing tag, in that order, into
	/// the shared writer. sTag sets the element name, and sType decides whether an xsi:type
	/// attribute is needed.
	/// </summary>
	internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimates the output size before writing. Fixed terms are always added, even for absent
		// attributes, and each attribute value character counts as 8. 49 is the length of the type
		// name written in xsi:type. Example: sTag "X", S "ab", T and UUID null gives
		// 5+1+5+16+5+0+8+0+49+12 = 101.
		int length = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 49 + 12;
		// The estimate is passed to the writer before the first write; the sum is computed as an
		// int and then cast to uint.
		sbXml.__n25847212264bcb4a2fbc2383((uint)length);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// The xsi:type attribute is written only when the caller's expected type differs from this
		// element's own type, for example when the element fills a slot declared with another
		// type; an exact match writes no attribute.
		if (sType != "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING\"");
		}
		// Absent attributes are skipped entirely, so reading the output back leaves the matching
		// fields null.
		if (m_S != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			// The attribute value goes through a different writer call than the fixed markup
			// around it.
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (m_T != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if (m_UUID != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
			sbXml.__n3a49d911419a67196df561c9(m_UUID);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		// Ends the start tag and begins a new line, after which children are written one per call.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
		// Children are written in exactly the order kdr tries them. Changing the order here
		// without changing it in kdr would produce output that kdr cannot fully read back.
		if (m_SHORT_NAME != null)
		{
			// SHORT-NAME is written only when it is set, yet kdr throws MissingRequiredElement
			// when it is absent, so an object without it does not round-trip.
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null)
		{
			// This child and ANNOTATIONS take no type label, unlike the other children.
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
		if (m_PROCESS_REF != null)
		{
			// The type label passed here is the class-specific reference type name, so the child
			// writer can compare it with its own type when choosing whether to write xsi:type.
			m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGPROCESS-REF");
		}
		if (m_RECOVERY_ACTION_IREF != null)
		{
			m_RECOVERY_ACTION_IREF.ToXml(sbXml, "RECOVERY-ACTION-IREF", "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
		}
		if (m_RECOVERY_NOTIFICATION_REF != null)
		{
			m_RECOVERY_NOTIFICATION_REF.ToXml(sbXml, "RECOVERY-NOTIFICATION-REF", "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPINGRECOVERY-NOTIFICATION-REF");
		}
		// Closes the element using the same sTag that opened it.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	/// <summary>
	/// Parses a standalone element from a string. The scanner is disposed when the method returns,
	/// whether parsing succeeds or throws.
	/// </summary>
	public static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using __n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "RECOVERY-NOTIFICATION-TO-P-PORT-PROTOTYPE-MAPPING", false);
		// The flag that reports whether a closing tag was consumed is discarded, because the root
		// has no parent that needs to finish reading it.
		return kdr(scanner, out var _);
	}

	/// <summary>
	/// Reads one element from the shared scanner, starting with the cursor just past the tag name,
	/// the same position the parent code below leaves before calling each child parser. On return,
	/// bScanEndTag reports whether child content and a closing tag were processed.
	/// </summary>
	internal unsafe static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING kdr(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
	{
		// The result starts with every field null; only elements actually found overwrite a field.
		RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING result = new RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPING();
		// These flags let a repeated S, T or UUID attribute be rejected instead of silently
		// replacing the first value.
		bool hasS = false;
		bool hasT = false;
		bool hasUuid = false;
		// Runs once per attribute. Every matching branch uses continue, so the loop ends only at
		// the break below or through an exception.
		while (true)
		{
			s.__n5e747b5623309ecb8547ce49();
			// The argument equals the number of units the S and T checks read (2) plus the
			// following unit. The UUID check reads units 0 to 4, five in total.
			s.__n25847212264bcb4a2fbc2383(5);
			// Records the name of the attribute being tested; it is reset to null once the
			// attribute loop ends.
			s.__n24ab43d3dfc57203cd8291af = "S";
			// Reads two 16-bit units at the cursor and compares them with one constant. The byte
			// offset is the cursor times 2, so the cursor counts 16-bit units.
			if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
			{
				// Moves past the two matched units before the value is read, so the value reader
				// starts right after them.
				s.__nfbf985a0b409cfd823ca7453 += 2u;
				// A second S attribute on the same element raises DuplicatedXmlAttribute carrying
				// the scanner's current state value.
				if (hasS)
				{
					throw new XmlScanException(Error.DuplicatedXmlAttribute, "S", s.__nc56c8504fd170a4b9af90909);
				}
				result.m_S = s.__n895a7a184db74916e849a5ff();
				hasS = true;
				continue;
			}
			s.__n24ab43d3dfc57203cd8291af = "T";
			if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
			{
				s.__nfbf985a0b409cfd823ca7453 += 2u;
				if (hasT)
				{
					throw new XmlScanException(Error.DuplicatedXmlAttribute, "T", s.__nc56c8504fd170a4b9af90909);
				}
				result.m_T = s.__n895a7a184db74916e849a5ff();
				hasT = true;
				continue;
			}
			// The UUID check is stricter. The first unit is checked alone as a quick filter, then
			// one long (units 0 to 3) and one unit (unit 4) are compared together. Five units are
			// matched, which is why the cursor advances by 5.
			s.__n24ab43d3dfc57203cd8291af = "UUID";
			// Each difference (value minus expected) is zero only when they are equal, and the OR
			// of the differences is zero only when all of them are zero, so one comparison
			// validates several words at once.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 85 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19140611954507861L | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
			{
				s.__nfbf985a0b409cfd823ca7453 += 5u;
				if (hasUuid)
				{
					throw new XmlScanException(Error.DuplicatedXmlAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
				}
				result.m_UUID = s.__n895a7a184db74916e849a5ff();
				hasUuid = true;
				continue;
			}
			// Ends attribute scanning when the cursor holds either one fixed unit or a fixed
			// two-unit sequence. Which of the two was found decides the path taken just after the
			// loop.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62))
			{
				break;
			}
			// Any attribute other than S, T or UUID is passed to this scanner call instead of
			// being stored, and the loop then tests the next one.
			s.__n81a45d805e05f83160c284ff();
		}
		s.__n24ab43d3dfc57203cd8291af = null;
		// Defaults to true; only the two-unit terminator path below can turn it false.
		bScanEndTag = true;
		// With the single-unit terminator, the cursor steps over that one unit and child parsing
		// follows.
		if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			// With the two-unit terminator, the scanner call decides the flag. If it returns
			// false, no children are read and every child field stays null.
			bScanEndTag = s.__nfe493f531edc16447b242354();
		}
		if (bScanEndTag)
		{
			// Shared by every child parser call below, each of which overwrites it.
			bool childScanEndTag;
			s.__n5e747b5623309ecb8547ce49();
			// Increases the depth counter and stores the expected element name at that depth; each
			// block undoes the increase before the next block starts, so every child is recorded
			// at the same depth.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
			// 12 covers the 11 units of the start-tag test plus the unit just after it.
			s.__n25847212264bcb4a2fbc2383(12);
			// Tests the unit at the cursor, then units 1 to 10 as two longs and one uint. The
			// final call with the name length 11 must also return true. Note that the first two
			// long constants match those in the SHORT-NAME-FRAGMENTS test below.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
			{
				// Moves past the 11 matched units so that the child parser starts just after the
				// tag name, the same entry position that kdr itself expects.
				s.__nfbf985a0b409cfd823ca7453 += 11u;
				result.m_SHORT_NAME = IDENTIFIER.aed(s, out childScanEndTag);
				// A false flag means the child had no separate closing tag to consume, so the
				// cursor is already past the child.
				if (childScanEndTag)
				{
					// The closing tag is one unit longer than the 11-unit start-tag text, so 12
					// units are compared, and 13 covers those plus the unit that follows.
					s.__n25847212264bcb4a2fbc2383(13);
					// Every closing-tag test in this method begins with the same two-unit value,
					// followed by the same constants the start-tag test used, shifted by one unit.
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522061u)) != 0L)
					{
						// A closing tag that does not match passes the expected element name to
						// this scanner call.
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
					}
					// The cursor advances by the full closing-tag length before the unit after it
					// is examined.
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					// If the next unit is the fixed single unit, it is stepped over; any other
					// content is handed to the scanner call below.
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			else
			{
				// SHORT-NAME is the only child whose absence throws; all the blocks that follow
				// skip silently when their element is not at the cursor.
				throw new XmlScanException(Error.MissingRequiredElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
			}
			// Restores the depth before the next child block raises it again.
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
			s.__n25847212264bcb4a2fbc2383(22);
			// SHORT-NAME-FRAGMENTS covers 21 units in the start test (the unit at the cursor plus
			// five longs for units 1 to 20) and 22 in the closing test. When absent it is simply
			// skipped, with no error.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23362783849349189L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 21u;
				result.m_SHORT_NAME_FRAGMENTS = RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.kdo(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(23);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23362783849349189L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
					}
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
			s.__n25847212264bcb4a2fbc2383(11);
			// LONG-NAME is read with two longs and one final unit: 10 units in the start test and
			// 11 in the closing test.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985058359083084L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21673852384706605L) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 10u;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(12);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985058359083084L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21673852384706605L) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 69)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
					}
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
			s.__n25847212264bcb4a2fbc2383(6);
			// DESC is the shortest child: the unit at the cursor plus one long gives 5 units, the
			// advance is 5, and the closing test reads 2 + 4 = 6 units, advancing by 6.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 68 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 5u;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(7);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859179926421572L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("DESC");
					}
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
			s.__n25847212264bcb4a2fbc2383(10);
			// CATEGORY takes 9 units in the start test and 10 in the closing test, and is parsed
			// as a CATEGORY-STRING.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 67 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422134174548035L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119744071L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 9u;
				result.m_CATEGORY = CATEGORY_STRING.afb(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(11);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422134174548035L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119744071L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("CATEGORY");
					}
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
			s.__n25847212264bcb4a2fbc2383(12);
			// ADMIN-DATA takes 11 units in the start test, the same length as SHORT-NAME, and 12
			// in the closing test.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548004016816193L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296165546917966L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 11u;
				result.m_ADMIN_DATA = ADMIN_DATA.agd(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(13);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548004016816193L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296165546917966L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4259924u)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
					}
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
			s.__n25847212264bcb4a2fbc2383(14);
			// INTRODUCTION takes 13 units in the start test and 14 in the closing test, and is
			// parsed as a DOCUMENTATION-BLOCK.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 73 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081308872638537L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859188516290639L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 13u;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(15);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081308872638537L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859188516290639L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
					}
					s.__nfbf985a0b409cfd823ca7453 += 14u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
			s.__n25847212264bcb4a2fbc2383(13);
			// ANNOTATIONS takes 12 units in the start test and is parsed by the ANNOTATIONS type,
			// named with its full namespace because this class has no property of that name.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5111887u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 12u;
				result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(14);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5111887u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 83)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
					}
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
			s.__n25847212264bcb4a2fbc2383(17);
			// VARIATION-POINT takes 16 units in the start test and 17 in the closing test. The
			// parsed value is the one ToXml later writes with the VARIATION-POINT type label.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 86 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548025491456086L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22236836698259521L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236866760474702L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5111881u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 16u;
				result.m_VARIATION_POINT = VARIATION_POINT.afy(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(18);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548025491456086L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22236836698259521L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236866760474702L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5111881u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 84)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
					}
					s.__nfbf985a0b409cfd823ca7453 += 17u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PROCESS-REF";
			s.__n25847212264bcb4a2fbc2383(13);
			// PROCESS-REF takes 12 units in the start test and is parsed by the class-specific
			// reference type.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 80 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859162747404368L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 12666730439704645L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522066u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 12u;
				result.m_PROCESS_REF = RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF.kdp(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(14);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859162747404368L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 12666730439704645L) | (long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522066u) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 70)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("PROCESS-REF");
					}
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RECOVERY-ACTION-IREF";
			s.__n25847212264bcb4a2fbc2383(22);
			// RECOVERY-ACTION-IREF takes 21 units in the start test. Its first two long constants
			// are the same as in the RECOVERY-NOTIFICATION-REF test, and the two tests first
			// differ at unit 9.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 82 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236810927472722L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119088726L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644185810763821L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 12666708964606025L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 19703544727863369L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 21u;
				// Uses the shared port-prototype instance reference parser, matching the field
				// type.
				result.m_RECOVERY_ACTION_IREF = P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.jbz(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(23);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236810927472722L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119088726L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644185810763821L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 12666708964606025L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 19703544727863369L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("RECOVERY-ACTION-IREF");
					}
					s.__nfbf985a0b409cfd823ca7453 += 22u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RECOVERY-NOTIFICATION-REF";
			s.__n25847212264bcb4a2fbc2383(27);
			// The last child takes 26 units in the start test and 27 in the closing test. Any
			// element still at the cursor after this point is not matched by any block in this
			// method.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 82 && ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236810927472722L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119088726L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644237351223341L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 18859136976814153L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 22236836698259521L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 19422125583302734L) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(26u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 26u;
				result.m_RECOVERY_NOTIFICATION_REF = RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGRECOVERY_NOTIFICATION_REF.kdq(s, out childScanEndTag);
				if (childScanEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(28);
					if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236810927472722L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119088726L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644237351223341L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 18859136976814153L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 22236836698259521L) | (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 19422125583302734L) | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 70)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("RECOVERY-NOTIFICATION-REF");
					}
					s.__nfbf985a0b409cfd823ca7453 += 27u;
					if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			// Undoes the last depth increase, so the counter is back where it was when kdr was
			// entered.
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			// When the element has no child content, only this scanner call runs after the
			// attributes.
			s.__n5e747b5623309ecb8547ce49();
		}
		// Returns the object with whatever attributes and children were found; unmatched fields
		// remain null.
		return result;
	}
}
