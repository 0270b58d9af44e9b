/*
 * Maps one XML element whose type name is FLEXRAY-TP-CONNECTION-CONTROL to an object of optional
 * child values, and maps it back. ToXml writes the start tag with its S, T and UUID attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml wraps the text in an
 * XmlStreamScanner and passes it to gvj. gvj reads the attributes in any order, then tries each
 * child element once, in the same fixed order that ToXml uses. Each child type parses and writes
 * itself through the same scanner or writer, so the scanner's position index and its depth-indexed
 * name array are shared state that every nested call moves forward. SHORT-NAME is the only child
 * gvj insists on; every other child field stays null when its element is not at the position on
 * its turn.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTION_CONTROL;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
/// <summary>
/// S, T, UUID and the children SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
/// ANNOTATIONS are not declared here, so they come from ARIdentifiable. gvj assigns those inherited
/// fields directly, and the writer emits them ahead of this class's own fields.
/// </summary>
public class FLEXRAY_TP_CONNECTION_CONTROL : ARIdentifiable {
	/// <summary>
	/// This field is declared in this class but sits between the inherited SHORT-NAME and LONG-NAME
	/// in both the written and the parsed order. Keep it there in both methods if either one
	/// changes.
	/// </summary>
	protected ValreRex.ASLL.FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// Each field from here down stays null unless gvj finds its element at the expected turn or a
	/// caller assigns it. ToXml skips null fields, so a value that is absent on input stays absent
	/// on output.
	/// </summary>
	protected TP_ACK_TYPE m_ACK_TYPE;
	/// <summary>
	/// All eight INTEGER fields are parsed by INTEGER.obl and written with the type name INTEGER.
	/// This class adds no range or consistency check between them, so whatever the INTEGER type
	/// holds is stored and written back unchanged.
	/// </summary>
	protected INTEGER m_MAX_AR;
	protected INTEGER m_MAX_AS;
	protected INTEGER m_MAX_BUFFER_SIZE;
	protected INTEGER m_MAX_FC_WAIT;
	protected INTEGER m_MAX_FR_IF;
	protected INTEGER m_MAX_NUMBER_OF_NPDU_PER_CYCLE;
	protected INTEGER m_MAX_RETRIES;
	protected INTEGER m_SEPARATION_CYCLE_EXPONENT;
	/// <summary>
	/// All ten TIME_VALUE fields are parsed by TIME_VALUE.oha and written with the type name
	/// TIME-VALUE. Like the INTEGER group, none is checked against another, for example a timeout
	/// against its matching time value.
	/// </summary>
	protected TIME_VALUE m_TIME_BR;
	protected TIME_VALUE m_TIME_BUFFER;
	protected TIME_VALUE m_TIME_CS;
	protected TIME_VALUE m_TIME_FR_IF;
	protected TIME_VALUE m_TIMEOUT_AR;
	protected TIME_VALUE m_TIMEOUT_AS;
	protected TIME_VALUE m_TIMEOUT_BR;
	protected TIME_VALUE m_TIMEOUT_BS;
	protected TIME_VALUE m_TIMEOUT_CR;
	protected TIME_VALUE m_TIMEOUT_CS;
	/// <summary>
	/// This is the last child in both the write order and the read order, written and read under
	/// the same name VARIATION-POINT.
	/// </summary>
	protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
	/// <summary>
	/// Every property from here on assigns or returns the stored reference as it is, with no check.
	/// Setting one to null removes that element from the next ToXml output.
	/// </summary>
	public ValreRex.ASLL.FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get {
			return m_SHORT_NAME_FRAGMENTS;
		}
		set {
			m_SHORT_NAME_FRAGMENTS = value;
		}
	}

	public TP_ACK_TYPE ACK_TYPE {
		get {
			return m_ACK_TYPE;
		}
		set {
			m_ACK_TYPE = value;
		}
	}

	public INTEGER MAX_AR {
		get {
			return m_MAX_AR;
		}
		set {
			m_MAX_AR = value;
		}
	}

	public INTEGER MAX_AS {
		get {
			return m_MAX_AS;
		}
		set {
			m_MAX_AS = value;
		}
	}

	public INTEGER MAX_BUFFER_SIZE {
		get {
			return m_MAX_BUFFER_SIZE;
		}
		set {
			m_MAX_BUFFER_SIZE = value;
		}
	}

	public INTEGER MAX_FC_WAIT {
		get {
			return m_MAX_FC_WAIT;
		}
		set {
			m_MAX_FC_WAIT = value;
		}
	}

	public INTEGER MAX_FR_IF {
		get {
			return m_MAX_FR_IF;
		}
		set {
			m_MAX_FR_IF = value;
		}
	}

	public INTEGER MAX_NUMBER_OF_NPDU_PER_CYCLE {
		get {
			return m_MAX_NUMBER_OF_NPDU_PER_CYCLE;
		}
		set {
			m_MAX_NUMBER_OF_NPDU_PER_CYCLE = value;
		}
	}

	public INTEGER MAX_RETRIES {
		get {
			return m_MAX_RETRIES;
		}
		set {
			m_MAX_RETRIES = value;
		}
	}

	public INTEGER SEPARATION_CYCLE_EXPONENT {
		get {
			return m_SEPARATION_CYCLE_EXPONENT;
		}
		set {
			m_SEPARATION_CYCLE_EXPONENT = value;
		}
	}

	public TIME_VALUE TIME_BR {
		get {
			return m_TIME_BR;
		}
		set {
			m_TIME_BR = value;
		}
	}

	public TIME_VALUE TIME_BUFFER {
		get {
			return m_TIME_BUFFER;
		}
		set {
			m_TIME_BUFFER = value;
		}
	}

	public TIME_VALUE TIME_CS {
		get {
			return m_TIME_CS;
		}
		set {
			m_TIME_CS = value;
		}
	}

	public TIME_VALUE TIME_FR_IF {
		get {
			return m_TIME_FR_IF;
		}
		set {
			m_TIME_FR_IF = value;
		}
	}

	public TIME_VALUE TIMEOUT_AR {
		get {
			return m_TIMEOUT_AR;
		}
		set {
			m_TIMEOUT_AR = value;
		}
	}

	public TIME_VALUE TIMEOUT_AS {
		get {
			return m_TIMEOUT_AS;
		}
		set {
			m_TIMEOUT_AS = value;
		}
	}

	public TIME_VALUE TIMEOUT_BR {
		get {
			return m_TIMEOUT_BR;
		}
		set {
			m_TIMEOUT_BR = value;
		}
	}

	public TIME_VALUE TIMEOUT_BS {
		get {
			return m_TIMEOUT_BS;
		}
		set {
			m_TIMEOUT_BS = value;
		}
	}

	public TIME_VALUE TIMEOUT_CR {
		get {
			return m_TIMEOUT_CR;
		}
		set {
			m_TIMEOUT_CR = value;
		}
	}

	public TIME_VALUE TIMEOUT_CS {
		get {
			return m_TIMEOUT_CS;
		}
		set {
			m_TIMEOUT_CS = value;
		}
	}

	public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
		get {
			return m_VARIATION_POINT;
		}
		set {
			m_VARIATION_POINT = value;
		}
	}

	/// <summary>
	/// sTag becomes the name in both the start tag and the end tag. sType is compared with this
	/// class's own type name to decide whether an xsi:type attribute is needed. The caller owns
	/// sbXml, and text is only appended to it.
	/// </summary>
	public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		global::d.h.oop.__n27e57941036901c1dd22e0d4();
		// The internal writer produces the whole element from start tag to end tag, without a
		// trailing line break.
		__n2db1beb22c24b1d2b270bcc3(sbXml,sTag,sType);
		// The CR LF pair is added only here, so each element written through ToXml is followed by
		// a line break, while a direct call to the internal method leaves the writer right after
		// the end tag.
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
	}

	/// <summary>
	/// This method writes the start tag and its attributes, then each non-null child in a fixed
	/// order, then closes the element with the same sTag. It does not check that sTag is non-null:
	/// sTag.Length is read before anything is written.
	/// </summary>
	internal void __n2db1beb22c24b1d2b270bcc3 (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// This is an estimate of the start tag's size. It takes fixed overhead terms plus eight
		// per character of each non-null attribute value. For example, with sTag of 29 characters,
		// S = "ab", and T and UUID null: 5+29+5+16+5+0+8+0+29+12 = 109. The fixed terms count even
		// when their attribute is absent.
		int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 29 + 12;
		// The estimate is passed as an unsigned count before any text of this element is written.
		sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
		// The start tag opens with the call that takes a single character, followed by the
		// caller's tag name unchanged.
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// The type attribute is added only when the caller's expected type differs. A call with
		// sType "FLEXRAY-TP-CONNECTION-CONTROL" writes none. A call with any other string,
		// including null, writes xsi:type naming this class, so a reader can tell the derived
		// type.
		if (sType != "FLEXRAY-TP-CONNECTION-CONTROL") {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-TP-CONNECTION-CONTROL\"");
		}
		// Each attribute appears only when its string is non-null. An empty string still produces
		// the name, the equals sign and both quotes. The value goes through a different writer
		// call than the literal text around it.
		if (m_S != null) {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		// T follows S and precedes UUID. The order has no effect on gvj, which accepts the three
		// attributes in any order.
		if (m_T != null) {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		// UUID is the last attribute, so the start tag closes right after it.
		if (m_UUID != null) {
			sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
			sbXml.__n3a49d911419a67196df561c9(m_UUID);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		// The start tag closes with a line break, so the first child begins on a new line.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
		// SHORT-NAME is written only when set, but gvj requires it. An object without it therefore
		// produces text that its own FromXml rejects with a missing-element error.
		if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
		// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only and no type name,
		// because their ToXml overloads take two arguments.
		if (m_SHORT_NAME_FRAGMENTS != null) {
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
		}
		// LONG-NAME, DESC and CATEGORY pass type names that differ from the tag. The child uses
		// the type name for its own xsi:type decision, in the same way this class uses sType.
		if (m_LONG_NAME != null) {
			m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null) {
			m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null) {
			m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
		}
		// ADMIN-DATA and INTRODUCTION complete the inherited group. Every child after ANNOTATIONS
		// belongs to this class.
		if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
		if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
		// ANNOTATIONS closes the inherited children. The transport settings that follow are
		// written only after all of them.
		if (m_ANNOTATIONS != null) {
			m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
		}
		// ACK-TYPE is the first of this class's own settings and is written with the type name
		// TP-ACK-TYPE.
		if (m_ACK_TYPE != null) {
			m_ACK_TYPE.ToXml(sbXml,"ACK-TYPE","TP-ACK-TYPE");
		}
		// The eight INTEGER children follow in declaration order. Each is written only if
		// non-null, so a partly filled object produces only the elements it has.
		if (m_MAX_AR != null) {
			m_MAX_AR.ToXml(sbXml,"MAX-AR","INTEGER");
		}
		if (m_MAX_AS != null) {
			m_MAX_AS.ToXml(sbXml,"MAX-AS","INTEGER");
		}
		if (m_MAX_BUFFER_SIZE != null) {
			m_MAX_BUFFER_SIZE.ToXml(sbXml,"MAX-BUFFER-SIZE","INTEGER");
		}
		if (m_MAX_FC_WAIT != null) {
			m_MAX_FC_WAIT.ToXml(sbXml,"MAX-FC-WAIT","INTEGER");
		}
		if (m_MAX_FR_IF != null) {
			m_MAX_FR_IF.ToXml(sbXml,"MAX-FR-IF","INTEGER");
		}
		// This is the longest element name this class writes. The name length has no effect on the
		// writer, but gvj's match for it reads the most code units.
		if (m_MAX_NUMBER_OF_NPDU_PER_CYCLE != null) {
			m_MAX_NUMBER_OF_NPDU_PER_CYCLE.ToXml(sbXml,"MAX-NUMBER-OF-NPDU-PER-CYCLE","INTEGER");
		}
		if (m_MAX_RETRIES != null) {
			m_MAX_RETRIES.ToXml(sbXml,"MAX-RETRIES","INTEGER");
		}
		// SEPARATION-CYCLE-EXPONENT ends the INTEGER group. The ten TIME-VALUE children come next,
		// again in declaration order.
		if (m_SEPARATION_CYCLE_EXPONENT != null) {
			m_SEPARATION_CYCLE_EXPONENT.ToXml(sbXml,"SEPARATION-CYCLE-EXPONENT","INTEGER");
		}
		// The four TIME- values come before the six TIMEOUT- values, matching the order in which
		// gvj looks for them.
		if (m_TIME_BR != null) m_TIME_BR.ToXml(sbXml,"TIME-BR","TIME-VALUE");
		if (m_TIME_BUFFER != null) {
			m_TIME_BUFFER.ToXml(sbXml,"TIME-BUFFER","TIME-VALUE");
		}
		if (m_TIME_CS != null) {
			m_TIME_CS.ToXml(sbXml,"TIME-CS","TIME-VALUE");
		}
		if (m_TIME_FR_IF != null) {
			m_TIME_FR_IF.ToXml(sbXml,"TIME-FR-IF","TIME-VALUE");
		}
		// The six TIMEOUT- children run AR, AS, BR, BS, CR, CS, and gvj reads them in the same
		// order.
		if (m_TIMEOUT_AR != null) {
			m_TIMEOUT_AR.ToXml(sbXml,"TIMEOUT-AR","TIME-VALUE");
		}
		if (m_TIMEOUT_AS != null) {
			m_TIMEOUT_AS.ToXml(sbXml,"TIMEOUT-AS","TIME-VALUE");
		}
		if (m_TIMEOUT_BR != null) {
			m_TIMEOUT_BR.ToXml(sbXml,"TIMEOUT-BR","TIME-VALUE");
		}
		if (m_TIMEOUT_BS != null) {
			m_TIMEOUT_BS.ToXml(sbXml,"TIMEOUT-BS","TIME-VALUE");
		}
		if (m_TIMEOUT_CR != null) {
			m_TIMEOUT_CR.ToXml(sbXml,"TIMEOUT-CR","TIME-VALUE");
		}
		if (m_TIMEOUT_CS != null) {
			m_TIMEOUT_CS.ToXml(sbXml,"TIMEOUT-CS","TIME-VALUE");
		}
		// VARIATION-POINT uses the same string for tag and type, so the child never adds an
		// xsi:type of its own here.
		if (m_VARIATION_POINT != null) {
			m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
		}
		// The element is closed with the same sTag that opened it, after the last child.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	/// <summary>
	/// This method parses one complete XML string into a new object. The scanner is built over the
	/// whole text with the name FLEXRAY-TP-CONNECTION-CONTROL and false, and gvj reads from the
	/// scanner's position onward. The end-tag flag that gvj reports is discarded, so FromXml itself
	/// does not match a closing tag.
	/// </summary>
	public static FLEXRAY_TP_CONNECTION_CONTROL FromXml (string sXml) {
		global::d.h.oop.__n27e57941036901c1dd22e0d4();
		// The using block disposes the scanner even when gvj throws, for example XmlScanException
		// for a repeated attribute or a missing SHORT-NAME.
		using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml,"FLEXRAY-TP-CONNECTION-CONTROL",false)) {
		// The result is returned from inside the using block. The scanner is disposed after the
		// value is taken and before the caller receives it.
		return gvj(scanner,out _);
		}
	}

	/// <summary>
	/// This method reads one element whose name the caller has already passed, starting at its
	/// attributes, and returns the new object. gvj does not match its own closing tag. When
	/// bScanEndTag comes back true, the caller must match it, just as this method does for each
	/// child after aed, gvi, obl, oha and the others return. The unsafe reads index a buffer
	/// pointer at two bytes per code unit from the scanner's position field.
	/// </summary>
	internal static unsafe FLEXRAY_TP_CONNECTION_CONTROL gvj (__n6045912dfca806d1449910ff scanner, out bool bScanEndTag) {
		// A new object is created first, so attributes and children are stored straight into it.
		// Fields whose elements never appear keep their default of null.
		FLEXRAY_TP_CONNECTION_CONTROL result = new FLEXRAY_TP_CONNECTION_CONTROL();
		// These flags record which attributes have already been read, so a second S, T or UUID
		// throws DuplicateAttribute instead of silently replacing the first value.
		bool hasS = false;
		bool hasT = false;
		bool hasUuid = false;
		// Each pass handles one attribute or stops at the end of the start tag. A match continues
		// at the top, so attributes can come in any order.
		while (true) {
		// This call runs at the top of every pass, before any match on the code units at the
		// position.
		scanner.__n5e747b5623309ecb8547ce49();
		// The argument 5 is one more than the length of UUID, the longest of the three names,
		// matching the pattern that every later call receives one more than the code units its
		// test reads.
		scanner.__n25847212264bcb4a2fbc2383(5);
		// The name field is set before each test, so code reached from here sees the attribute
		// currently being tried. It is reset to null once the loop ends.
		scanner.__n24ab43d3dfc57203cd8291af = "S";
		// Two code units are read together as one 32-bit value and compared with a single
		// constant. On a match the position moves by two, one more than the length of the name S.
		if (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997779u) {
			scanner.__nfbf985a0b409cfd823ca7453 += 2;
			// A second S raises DuplicateAttribute, passing the scanner's
			// __nc56c8504fd170a4b9af90909 value as the third argument. T and UUID are checked in
			// the same way.
			if (hasS) {
				throw new XmlScanException(Error.DuplicateAttribute,"S",scanner.__nc56c8504fd170a4b9af90909);
			}
			// The attribute value is read by the scanner call and stored on the object. That call,
			// not this method, moves the position past the value.
			result.m_S = scanner.__n895a7a184db74916e849a5ff();
			hasS = true;
			continue;
		}
		// T is tested like S with a different 32-bit constant, and the position again moves by
		// two.
		scanner.__n24ab43d3dfc57203cd8291af = "T";
		if (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 3997780u) {
			scanner.__nfbf985a0b409cfd823ca7453 += 2;
			if (hasT) {
				throw new XmlScanException(Error.DuplicateAttribute,"T",scanner.__nc56c8504fd170a4b9af90909);
			}
			result.m_T = scanner.__n895a7a184db74916e849a5ff();
			hasT = true;
			continue;
		}
		scanner.__n24ab43d3dfc57203cd8291af = "UUID";
		// A single-unit test runs first. Then one 64-bit read of four units and one 16-bit read of
		// the fifth are compared. The two differences are ORed, so the match holds only when both
		// are zero. Because && short-circuits, most non-matches stop after the first unit.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 85 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 19140611954507861L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul) - 61)) == 0) {
			// The position moves by five, one more than the length of UUID.
			scanner.__nfbf985a0b409cfd823ca7453 += 5;
			if (hasUuid) {
				throw new XmlScanException(Error.DuplicateAttribute,"UUID",scanner.__nc56c8504fd170a4b9af90909);
			}
			result.m_UUID = scanner.__n895a7a184db74916e849a5ff();
			hasUuid = true;
			continue;
		}
		// The loop ends when the unit at the position is 62, or when it is 47 followed by 62.
		// These are the only two ways out of the loop other than an exception.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62 || (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 47 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 62)) {
			break;
		}
		// Any other text at the position is passed to __n81a45d805e05f83160c284ff and the loop
		// tries again, so an unrecognized attribute does not stop parsing here.
		scanner.__n81a45d805e05f83160c284ff();
		}
		// The attribute name field is cleared, so code reached during the child elements does not
		// see a stale attribute name.
		scanner.__n24ab43d3dfc57203cd8291af = null;
		// The flag starts as true, and it stays true when the start tag ends with the single unit
		// 62.
		bScanEndTag = true;
		// With a plain 62 the position steps past it, and the children are read next.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
			scanner.__nfbf985a0b409cfd823ca7453++;
		} else {
			// For the 47,62 form, the flag comes from __nfe493f531edc16447b242354. That result
			// alone decides whether children are read and whether the caller later matches a
			// closing tag.
			bScanEndTag = scanner.__nfe493f531edc16447b242354();
		}
		// When the flag is false, every child block is skipped, and the object returns with only
		// its attributes. In that case SHORT-NAME is not required.
		if (bScanEndTag) {
		// The same call that begins every pass of the attribute loop also runs before each child
		// element.
		scanner.__n5e747b5623309ecb8547ce49();
		// The depth index is raised and the slot at that depth receives the expected child name
		// before the match is tried. The slot is therefore filled even when the child is absent.
		// The decrement after each block restores the depth held on entry.
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME";
		// The argument 12 is the length of SHORT-NAME, which is 10, plus 2, one more than the 11
		// code units the opening test reads.
		scanner.__n25847212264bcb4a2fbc2383(12);
		// The first unit and the second unit are tested singly, then 64-bit reads at offsets 1 and
		// 5 and a 32-bit read at offset 9 cover the rest. The read at offset 1 covers the second
		// unit again. __nc8d19c0233e2ff22d8e08c18 must also return true for the length 11.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 83 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23081287397408851L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18296208496590932L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4522061u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		// The position moves by 11, one plus the ten characters of SHORT-NAME, so IDENTIFIER.aed
		// starts at the child's attribute area.
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		// IDENTIFIER.aed receives the scanner positioned after the name. It reports through
		// scanEndTag whether this method must now match the child's closing tag, the same contract
		// gvj offers its own caller.
		result.m_SHORT_NAME = IDENTIFIER.aed(scanner,out bool scanEndTag);
		// When the flag is false, nothing more is read for this child and the position stays
		// wherever aed left it.
		if (scanEndTag) {
			// The argument 13 is one more than the 12 code units that the closing test and the
			// following check read.
			scanner.__n25847212264bcb4a2fbc2383(13);
			// The closing test starts with a 32-bit compare against 3080252u, the constant that
			// every closing test in this method uses. It then reuses the opening test's 64-bit and
			// 32-bit constants, shifted one unit further in. Any non-zero difference in the OR
			// calls __ne0e72642323c3b9944a1ee93 with the expected name.
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23081287397408851L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18296208496590932L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4522061u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
			}
			// The position moves by 12, which is two more than the length of SHORT-NAME. This
			// places it right after the name in the closing tag.
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			// A unit of 62 right after the name is stepped over. Any other unit is passed to
			// __nf4a8642634f5dd9ed1159f35, which deals with whatever lies between the name and the
			// end of the tag.
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		} else {
			// SHORT-NAME is the only child whose absence throws, raising MissingElement with the
			// scanner's __nc56c8504fd170a4b9af90909 value. Every later block has no else branch,
			// so a missing child there just leaves its field null.
			throw new XmlScanException(Error.MissingElement,"SHORT-NAME",scanner.__nc56c8504fd170a4b9af90909);
		}
		// The depth is lowered before the next child is set up, so every child name lands in the
		// same slot, one level below this element's.
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		// SHORT-NAME-FRAGMENTS has 20 characters, so the opening argument is 22, the advance is 21
		// and the closing advance is 22.
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
		scanner.__n25847212264bcb4a2fbc2383(22);
		// The 64-bit constants at offsets 1 and 5 are the same ones used by the SHORT-NAME test.
		// The three later 64-bit reads and the length call with 21 must also agree.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 83 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23081287397408851L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18296208496590932L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 19703441647796301L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 21673878153658450L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 23362783849349189L)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(21)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 21;
		// The fragments child is parsed by its own type's gvi and follows the same end-tag flag
		// contract as the other children.
		result.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.FLEXRAY_TP_CONNECTION_CONTROLSHORT_NAME_FRAGMENTS.gvi(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(23);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23081287397408851L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18296208496590932L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 19703441647796301L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 21673878153658450L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 23362783849349189L)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 22;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "LONG-NAME";
		scanner.__n25847212264bcb4a2fbc2383(11);
		// LONG-NAME has 9 characters, covered by two 64-bit reads and one 16-bit read. The advance
		// is 10, and the closing advance is 11.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 76 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19985058359083084L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 21673852384706605L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 69)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(10)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 10;
		// MULTILANGUAGE_LONG_NAME.aeo parses the long name. The field stays null if the element is
		// not next in the text at this turn.
		result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(12);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19985058359083084L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 21673852384706605L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 69)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("LONG-NAME");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 11;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "DESC";
		scanner.__n25847212264bcb4a2fbc2383(6);
		// DESC has four characters, so one 64-bit read at offset 1 covers all of them after the
		// single-unit tests. The advance is 5, and the closing advance is 6.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 68 && *(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 18859179926421572L == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(5)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 5;
		result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(7);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 18859179926421572L)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("DESC");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 6;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CATEGORY";
		scanner.__n25847212264bcb4a2fbc2383(10);
		// CATEGORY has eight characters, covered by exactly two 64-bit reads at offsets 1 and 5.
		// The advance is 9, and CATEGORY_STRING.afb parses the value.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 67 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422134174548035L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 25051625119744071L)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(9)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 9;
		result.m_CATEGORY = CATEGORY_STRING.afb(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(11);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422134174548035L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 25051625119744071L)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("CATEGORY");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 10;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// ADMIN-DATA has ten characters, covered by two 64-bit reads and one 32-bit read. The
		// advance is 11, and ADMIN_DATA.agd parses the block.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 65 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 20548004016816193L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18296165546917966L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4259924u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 20548004016816193L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18296165546917966L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4259924u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INTRODUCTION";
		scanner.__n25847212264bcb4a2fbc2383(14);
		// INTRODUCTION has twelve characters, covered by three 64-bit reads. The advance is 13,
		// and DOCUMENTATION_BLOCK.afx parses the block.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 73 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 23081308872638537L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18859188516290639L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 21955387490631764L)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(13)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 13;
		result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(15);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 23081308872638537L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18859188516290639L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 21955387490631764L)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 14;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
		scanner.__n25847212264bcb4a2fbc2383(13);
		// ANNOTATIONS has eleven characters, covered by two 64-bit reads, one 32-bit read and one
		// 16-bit read. The advance is 12.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 65 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 22236858172702785L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 20548034081390676L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5111887u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul) - 83)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(12)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 12;
		// ANNOTATIONS.ohw parses the whole annotations element. After it comes the last inherited
		// child, and this class's own settings begin.
		result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(14);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 22236858172702785L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 20548034081390676L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5111887u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul) - 83)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 13;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ACK-TYPE";
		scanner.__n25847212264bcb4a2fbc2383(10);
		// ACK-TYPE has eight characters and is parsed by TP_ACK_TYPE.ohc. Like every block from
		// here on, it is optional and has no duplicate check.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 65 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666696078917697L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 19422116996251732L)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(9)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 9;
		result.m_ACK_TYPE = TP_ACK_TYPE.ohc(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(11);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666696078917697L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 19422116996251732L)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("ACK-TYPE");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 10;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-AR";
		scanner.__n25847212264bcb4a2fbc2383(8);
		// Every MAX- name shares the 64-bit constant at offset 1. MAX-AR and MAX-AS differ only in
		// the final 32-bit compare. MAX-AR has six characters, so the advance is 7, and the
		// closing advance is 8.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 5374017u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(7)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 7;
		result.m_MAX_AR = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(9);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 5374017u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-AR");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 8;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-AS";
		scanner.__n25847212264bcb4a2fbc2383(8);
		// This block differs from the MAX-AR block only in the 32-bit constant and in the target
		// field. If one of them is changed, both constants must stay distinct.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 5439553u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(7)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 7;
		result.m_MAX_AS = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(9);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 5439553u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-AS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 8;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-BUFFER-SIZE";
		scanner.__n25847212264bcb4a2fbc2383(17);
		// MAX-BUFFER-SIZE has 15 characters: three 64-bit reads, one 32-bit read and one 16-bit
		// read. The advance is 16, the opening argument is 17, and the closing argument is 18.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 19703549023027266L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 23362616345886789L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 5898313u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 15u) * 2ul) - 69)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(16)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 16;
		result.m_MAX_BUFFER_SIZE = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(18);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 19703549023027266L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 23362616345886789L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 5898313u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 16u) * 2ul) - 69)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-BUFFER-SIZE");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 17;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-FC-WAIT";
		scanner.__n25847212264bcb4a2fbc2383(13);
		// MAX-FC-WAIT has eleven characters, so the advance is 12. The second 64-bit constant is
		// where it parts from the other MAX- names.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 24488516251746374L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4784193u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul) - 84)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(12)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 12;
		result.m_MAX_FC_WAIT = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(14);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 24488516251746374L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4784193u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul) - 84)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-FC-WAIT");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 13;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-FR-IF";
		scanner.__n25847212264bcb4a2fbc2383(11);
		// MAX-FR-IF has nine characters: two 64-bit reads and one 16-bit read. The advance is 10,
		// and the closing advance is 11.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 20547866578780230L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 70)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(10)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 10;
		result.m_MAX_FR_IF = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(12);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 20547866578780230L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 70)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-FR-IF");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 11;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-NUMBER-OF-NPDU-PER-CYCLE";
		scanner.__n25847212264bcb4a2fbc2383(30);
		// MAX-NUMBER-OF-NPDU-PER-CYCLE has 28 characters, covered by seven 64-bit reads. The
		// opening argument is 30, the advance is 29, and the closing argument is 31.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 18577679180955726L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 22236716439044165L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 22518333147250758L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 22518191415951428L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul) - 18859016718516293L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul) - 19422099814940761L)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(29)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 29;
		result.m_MAX_NUMBER_OF_NPDU_PER_CYCLE = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(31);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 18577679180955726L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 22236716439044165L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 22518333147250758L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 22518191415951428L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul) - 18859016718516293L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul) - 19422099814940761L)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-NUMBER-OF-NPDU-PER-CYCLE");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 30;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-RETRIES";
		scanner.__n25847212264bcb4a2fbc2383(13);
		// MAX-RETRIES has eleven characters, the same length as MAX-FC-WAIT. The two tests differ
		// from the second 64-bit read onward.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 77 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 23081308872048722L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4522057u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul) - 83)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(12)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 12;
		result.m_MAX_RETRIES = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(14);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 12666751913361485L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 23081308872048722L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4522057u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul) - 83)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("MAX-RETRIES");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 13;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SEPARATION-CYCLE-EXPONENT";
		scanner.__n25847212264bcb4a2fbc2383(27);
		// SEPARATION-CYCLE-EXPONENT has 25 characters: six 64-bit reads and a final 16-bit read.
		// The advance is 26, and the closing advance is 27.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 83 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 18296217088098387L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 20548034081390674L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 18859016718254159L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 19422099814940761L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul) - 22518376098496557L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul) - 21955344541286479L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 25u) * 2ul) - 84)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(26)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 26;
		result.m_SEPARATION_CYCLE_EXPONENT = INTEGER.obl(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(28);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 18296217088098387L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 20548034081390674L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 18859016718254159L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 19422099814940761L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul) - 22518376098496557L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul) - 21955344541286479L) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 26u) * 2ul) - 84)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("SEPARATION-CYCLE-EXPONENT");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 27;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIME-BR";
		scanner.__n25847212264bcb4a2fbc2383(9);
		// Every TIME and TIMEOUT name shares the 64-bit constant at offset 1. TIME-BR has seven
		// characters, covered by one 64-bit read, one 32-bit read and one 16-bit read. The advance
		// is 8.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 4325421u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 7u) * 2ul) - 82)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(8)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 8;
		result.m_TIME_BR = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(10);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 4325421u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul) - 82)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIME-BR");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 9;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIME-BUFFER";
		scanner.__n25847212264bcb4a2fbc2383(13);
		// TIME-BUFFER has eleven characters, so the advance is 12. TIME_VALUE.oha parses it, the
		// same parser used for every other time field.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 19703613446291501L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4522054u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul) - 82)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(12)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 12;
		result.m_TIME_BUFFER = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(14);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 19703613446291501L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4522054u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul) - 82)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIME-BUFFER");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 13;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIME-CS";
		scanner.__n25847212264bcb4a2fbc2383(9);
		// TIME-CS has the same shape as TIME-BR and differs only in the 32-bit and 16-bit
		// constants.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 4390957u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 7u) * 2ul) - 83)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(8)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 8;
		result.m_TIME_CS = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(10);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 4390957u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul) - 83)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIME-CS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 9;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIME-FR-IF";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// TIME-FR-IF has ten characters: two 64-bit reads and one 32-bit read. The advance is 11,
		// and the closing advance is 12.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666726143885357L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 4587593u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIME_FR_IF = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666726143885357L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 4587593u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIME-FR-IF");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-AR";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// Every TIMEOUT- name also shares the 64-bit constant at offset 5. The six TIMEOUT tests
		// differ only in the last 32-bit compare. Each has ten characters, so the advance is 11.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5374017u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIMEOUT_AR = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5374017u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-AR");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-AS";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// Only the final 32-bit constant separates TIMEOUT-AS from TIMEOUT-AR.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5439553u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIMEOUT_AS = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5439553u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-AS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-BR";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// TIMEOUT-BR follows the same pattern, and its last constant is one above the TIMEOUT-AR
		// value.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5374018u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIMEOUT_BR = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5374018u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-BR");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-BS";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// TIMEOUT-BS likewise has its last constant one above the TIMEOUT-AS value.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5439554u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIMEOUT_BS = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5439554u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-BS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-CR";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// TIMEOUT-CR continues the step, with a last constant one above the TIMEOUT-BR value.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5374019u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIMEOUT_CR = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5374019u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-CR");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-CS";
		scanner.__n25847212264bcb4a2fbc2383(12);
		// TIMEOUT-CS is the last timeout tried. Its constant is one above the TIMEOUT-BS value.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 84 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 5439555u)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(11)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 11;
		result.m_TIMEOUT_CS = TIME_VALUE.oha(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(13);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 19422104110301268L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 12666734734803023L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 5439555u)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-CS");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 12;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		scanner.__n422bc3492ff34cb974613531--;
		scanner.__n5e747b5623309ecb8547ce49();
		scanner.__n422bc3492ff34cb974613531++;
		scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
		scanner.__n25847212264bcb4a2fbc2383(17);
		// VARIATION-POINT has 15 characters: three 64-bit reads, one 32-bit read and one 16-bit
		// read. The advance is 16, and the closing advance is 17. VARIATION_POINT.afy parses it.
		if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 60 && *(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) == 86 && ((*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul) - 20548025491456086L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul) - 22236836698259521L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul) - 22236866760474702L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul) - 5111881u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 15u) * 2ul) - 84)) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(16)) {
		scanner.__nfbf985a0b409cfd823ca7453 += 16;
		result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(scanner,out bool scanEndTag);
		if (scanEndTag) {
			scanner.__n25847212264bcb4a2fbc2383(18);
			if (((*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) - 3080252u) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul) - 20548025491456086L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul) - 22236836698259521L) | (*(long*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul) - 22236866760474702L) | (*(uint*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul) - 5111881u) | (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 16u) * 2ul) - 84)) != 0) {
				scanner.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
			}
			scanner.__nfbf985a0b409cfd823ca7453 += 17;
			if (*(ushort*)((byte*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2ul) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				scanner.__nf4a8642634f5dd9ed1159f35();
			}
		}
		}
		// The final decrement returns the depth to its value on entry. Every block raised it by
		// one and lowered it by one, so nesting stays balanced on every path that does not throw.
		scanner.__n422bc3492ff34cb974613531--;
		// The closing call runs after the last child, just as it does after each earlier child. It
		// leaves this element's own end tag to the caller.
		scanner.__n5e747b5623309ecb8547ce49();
		} else {
		// Without children, the same call still runs once before returning, so both branches end
		// at the same point in the scanner's sequence of calls.
		scanner.__n5e747b5623309ecb8547ce49();
		}
		// The object is returned holding whatever attributes and children were found. Absent
		// optional children are null, and bScanEndTag is already set for the caller.
		return result;
	}
}
}
