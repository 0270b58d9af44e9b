/*
 * Converts a VLAN-CONFIG element to and from XML text. ToXml and WriteXml write a start tag with
 * the optional S, T and UUID attributes, then each non-null child in a fixed order, then the end
 * tag. FromXml reads the same shape through a pointer-based scanner, testing tag names by
 * comparing runs of UTF-16 characters packed into 32- and 64-bit integers. Attributes may come in
 * any order, but children must follow the writer's order, and SHORT-NAME is the only required one.
 * Each child parser moves the shared scanner position and reports through an out flag whether this
 * code must still consume its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VLAN_CONFIG;
using ValreRex.Xml.Helper;


using DevTools = ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
public partial class VLAN_CONFIG : ARIdentifiable {
	/// <summary>
	/// Written and read as the optional SHORT-NAME-FRAGMENTS child, which comes between SHORT-NAME
	/// and LONG-NAME.
	/// </summary>
	protected VLAN_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	/// <summary>
	/// Written and read as the last child, VLAN-IDENTIFIER, with element type POSITIVE-INTEGER.
	/// </summary>
	protected POSITIVE_INTEGER m_VLAN_IDENTIFIER;
	public VLAN_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get {
			return m_SHORT_NAME_FRAGMENTS;
		}
		set {
			m_SHORT_NAME_FRAGMENTS = value;
		}
	}
	public POSITIVE_INTEGER VLAN_IDENTIFIER {
		get {
			return m_VLAN_IDENTIFIER;
		}
		set {
			m_VLAN_IDENTIFIER = value;
		}
	}
	/// <summary>
	/// Public entry point that adds a CRLF after the element; WriteXml itself ends right after the
	/// end tag so that nested callers control line breaks.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
		// Capacity estimate made before writing. Attribute values count eight slots per character
		// to leave room for escaping, and the constants cover the tag punctuation and attribute
		// names. For example, tag "VLAN-CONFIG" with only a 36-character UUID gives
		// 2+3+11+5+5+8+288+11+12 = 345.
		int length = 2 + 3 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 11 + 12;
		sbXml.EnsureCapacity((uint)length);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs, such as when this
		// object is stored under a base-type slot, so a reader can recover the concrete type.
		if (sType != "VLAN-CONFIG") {
			sbXml.Append(" xsi:type=\"VLAN-CONFIG\"");
		}
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		if (m_UUID != null) {
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(m_UUID);
			sbXml.Append('"');
		}
		// Children start on a new line after the start tag is closed; each child writes its own
		// tag name and type, and a null child is skipped entirely.
		sbXml.Append('>', '\r', '\n');
		if (m_SHORT_NAME != null) {
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if (m_SHORT_NAME_FRAGMENTS != null) {
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if (m_LONG_NAME != null) {
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if (m_DESC != null) {
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if (m_CATEGORY != null) {
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if (m_ADMIN_DATA != null) {
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if (m_INTRODUCTION != null) {
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if (m_ANNOTATIONS != null) {
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		if (m_VLAN_IDENTIFIER != null) {
			m_VLAN_IDENTIFIER.ToXml(sbXml, "VLAN-IDENTIFIER", "POSITIVE-INTEGER");
		}
		sbXml.AppendEndTag(sTag);
	}
	/// <summary>
	/// Parses a complete document whose root is VLAN-CONFIG; the end-tag flag is ignored because
	/// the root needs no closing-tag check here, and the using block disposes the scanner.
	/// </summary>
	public static VLAN_CONFIG FromXml(string sXml) {
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (XmlScanner scn = new XmlScanner(sXml, "VLAN-CONFIG", false)) {
			bool bEatEndTag;
			return FromXml(scn, out bEatEndTag);
		}
	}
	/// <summary>
	/// Reads attributes and then children at the scanner position just after the tag name.
	/// bScanEndTag tells the caller whether element content was opened and so whether it must match
	/// the closing tag.
	/// </summary>
	internal static unsafe VLAN_CONFIG FromXml(XmlScanner scn, out bool bScanEndTag) {
		VLAN_CONFIG obj = new VLAN_CONFIG();
		bool bS = false;
		bool bT = false;
		bool bUUID = false;
		// Attribute loop: each pass either consumes one known attribute, stops at '>' or '/>', or
		// skips one unknown attribute.
		for (; ; ) {
			scn.RuntimeAssert();
			scn.EnsureCapacity(5);
			scn.tag = "S";
			// Two characters are compared as one uint, 'S' in the low 16 bits and '=' in the high
			// 16 bits; a match advances past both so ScanAttribValue starts at the quoted value.
			if (*((uint*)(scn.pData + scn.uiPos)) == ((uint)'S' | ((uint)'=' << 16))) {
				scn.uiPos += 2;
				// A repeated attribute is rejected rather than overwriting the first value.
				if (bS) {
					throw new XmlScanException(Error.DuplicateAttribute, "S", scn.FilePos);
				}
				obj.m_S = scn.ScanAttribValue();
				bS = true;
				continue;
			}
			scn.tag = "T";
			if (*((uint*)(scn.pData + scn.uiPos)) == ((uint)'T' | ((uint)'=' << 16))) {
				scn.uiPos += 2;
				if (bT) {
					throw new XmlScanException(Error.DuplicateAttribute, "T", scn.FilePos);
				}
				obj.m_T = scn.ScanAttribValue();
				bT = true;
				continue;
			}
			scn.tag = "UUID";
			// The single-character test rejects most non-matches cheaply before the 64-bit compare
			// of "UUID"; the '=' sits at character offset 4, so the position advances by 5.
			if (*((ushort*)(scn.pData + scn.uiPos)) == 'U' && *((long*)(scn.pData + scn.uiPos)) == ((long)'U' | ((long)'U' << 16) | ((long)'I' << 32) | ((long)'D' << 48)) && *((ushort*)(scn.pData + scn.uiPos)+4) == '=') {
				scn.uiPos += 5;
				if (bUUID) {
					throw new XmlScanException(Error.DuplicateAttribute, "UUID", scn.FilePos);
				}
				obj.m_UUID = scn.ScanAttribValue();
				bUUID = true;
				continue;
			}
			// '>' or '/>' ends the attribute list; any other text is treated as an attribute this
			// type does not know and is skipped.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '>' || *((ushort*)(scn.pData + scn.uiPos)) == '/' && *((ushort*)(scn.pData + scn.uiPos)+1) == '>') break;
			scn.SkipAttributeValue();
		}
		scn.tag = null;
		bScanEndTag = true;
		// A plain '>' means content follows, so bScanEndTag stays true. Otherwise ScanTagEnd
		// decides, and when it returns false no child is read and obj keeps only its attributes.
		if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else bScanEndTag = scn.ScanTagEnd();
		if (bScanEndTag) {
			scn.RuntimeAssert();
			// Each child is parsed with its expected name pushed onto the nesting stack one level
			// deeper, and the stack is popped again afterwards whether or not the child was
			// present.
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "SHORT-NAME";
			// Twelve characters are needed: '<', the ten characters of SHORT-NAME and one more for
			// the name-end check.
			scn.EnsureCapacity(12);
			// "<SHORT-NAME-FRAGMENTS" shares its first 11 characters with "<SHORT-NAME", so the
			// IsNameEnd check at offset 11 is what keeps the longer tag from matching here.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'S' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) && *((uint*)(scn.pData + scn.uiPos+9)) == ((uint)'M' | ((uint)'E' << 16)) && scn.IsNameEnd(11)) {
				scn.uiPos += 11;
				bool bEatEndTag;
				obj.m_SHORT_NAME = IDENTIFIER.FromXml(scn, out bEatEndTag);
				// When the child parser reports open content, the matching closing tag is verified
				// here: "</SHORT-NAME" is 12 characters, plus one for the '>' test.
				if (bEatEndTag) {
					scn.EnsureCapacity(13);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) || *((uint*)(scn.pData + scn.uiPos+10)) != ((uint)'M' | ((uint)'E' << 16))) {
						scn.DecodeExpected("SHORT-NAME");
					}
					scn.uiPos += 12;
					// A '>' directly after the name is consumed; otherwise SkipToTagEnd moves past
					// whatever precedes it.
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			} else {
				// SHORT-NAME is mandatory, and a missing one aborts the parse with the scanner's
				// file position.
				throw new XmlScanException(Error.MissingElement, "SHORT-NAME", scn.FilePos);
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "SHORT-NAME-FRAGMENTS";
			scn.EnsureCapacity(22);
			// Optional children leave uiPos unchanged when absent, so the next expected tag is
			// tested at the same place; an element out of this order is never matched and is left
			// for the caller.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'S' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) && *((long*)(scn.pData + scn.uiPos+9)) == ((long)'M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48)) && *((long*)(scn.pData + scn.uiPos+13)) == ((long)'R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48)) && *((long*)(scn.pData + scn.uiPos+17)) == ((long)'E' | ((long)'N' << 16) | ((long)'T' << 32) | ((long)'S' << 48)) && scn.IsNameEnd(21)) {
				scn.uiPos += 21;
				bool bEatEndTag;
				obj.m_SHORT_NAME_FRAGMENTS = VLAN_CONFIGSHORT_NAME_FRAGMENTS.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					// 23 = "</" plus the 20-character name plus one character for the '>' test.
					scn.EnsureCapacity(23);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'S' | ((long)'H' << 16) | ((long)'O' << 32) | ((long)'R' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'T' | ((long)'-' << 16) | ((long)'N' << 32) | ((long)'A' << 48)) || *((long*)(scn.pData + scn.uiPos+10)) != ((long)'M' | ((long)'E' << 16) | ((long)'-' << 32) | ((long)'F' << 48)) || *((long*)(scn.pData + scn.uiPos+14)) != ((long)'R' | ((long)'A' << 16) | ((long)'G' << 32) | ((long)'M' << 48)) || *((long*)(scn.pData + scn.uiPos+18)) != ((long)'E' | ((long)'N' << 16) | ((long)'T' << 32) | ((long)'S' << 48))) {
						scn.DecodeExpected("SHORT-NAME-FRAGMENTS");
					}
					scn.uiPos += 22;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "LONG-NAME";
			scn.EnsureCapacity(11);
			// LONG-NAME is ten characters after '<'; the character check at offset 9 and
			// IsNameEnd(10) complete the compare that the 64-bit reads do not cover.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'L' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'L' | ((long)'O' << 16) | ((long)'N' << 32) | ((long)'G' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'-' | ((long)'N' << 16) | ((long)'A' << 32) | ((long)'M' << 48)) && *((ushort*)(scn.pData + scn.uiPos+9)) == 'E' && scn.IsNameEnd(10)) {
				scn.uiPos += 10;
				bool bEatEndTag;
				obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(12);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'L' | ((long)'O' << 16) | ((long)'N' << 32) | ((long)'G' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'-' | ((long)'N' << 16) | ((long)'A' << 32) | ((long)'M' << 48)) || *((ushort*)(scn.pData + scn.uiPos+10)) != 'E') {
						scn.DecodeExpected("LONG-NAME");
					}
					scn.uiPos += 11;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "DESC";
			scn.EnsureCapacity(6);
			// DESC fits entirely in one 64-bit read starting after '<', so only IsNameEnd(5)
			// follows it.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'D' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'D' | ((long)'E' << 16) | ((long)'S' << 32) | ((long)'C' << 48)) && scn.IsNameEnd(5)) {
				scn.uiPos += 5;
				bool bEatEndTag;
				obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(7);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'D' | ((long)'E' << 16) | ((long)'S' << 32) | ((long)'C' << 48))) {
						scn.DecodeExpected("DESC");
					}
					scn.uiPos += 6;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "CATEGORY";
			scn.EnsureCapacity(10);
			// "<CATEGORY" needs two 64-bit reads, "CATE" and "GORY", with the name ending at
			// offset 9.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'C' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'C' | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'E' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'G' | ((long)'O' << 16) | ((long)'R' << 32) | ((long)'Y' << 48)) && scn.IsNameEnd(9)) {
				scn.uiPos += 9;
				bool bEatEndTag;
				obj.m_CATEGORY = CATEGORY_STRING.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(11);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'C' | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'E' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'G' | ((long)'O' << 16) | ((long)'R' << 32) | ((long)'Y' << 48))) {
						scn.DecodeExpected("CATEGORY");
					}
					scn.uiPos += 10;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "ADMIN-DATA";
			scn.EnsureCapacity(12);
			// ADMIN-DATA is matched as "ADMI", "N-DA" and "TA" before the name-end check at offset
			// 11.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'A' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'A' | ((long)'D' << 16) | ((long)'M' << 32) | ((long)'I' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'N' | ((long)'-' << 16) | ((long)'D' << 32) | ((long)'A' << 48)) && *((uint*)(scn.pData + scn.uiPos+9)) == ((uint)'T' | ((uint)'A' << 16)) && scn.IsNameEnd(11)) {
				scn.uiPos += 11;
				bool bEatEndTag;
				obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(13);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'A' | ((long)'D' << 16) | ((long)'M' << 32) | ((long)'I' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'N' | ((long)'-' << 16) | ((long)'D' << 32) | ((long)'A' << 48)) || *((uint*)(scn.pData + scn.uiPos+10)) != ((uint)'T' | ((uint)'A' << 16))) {
						scn.DecodeExpected("ADMIN-DATA");
					}
					scn.uiPos += 12;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "INTRODUCTION";
			scn.EnsureCapacity(14);
			// INTRODUCTION is twelve characters, exactly three 64-bit reads after '<'.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'I' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'I' | ((long)'N' << 16) | ((long)'T' << 32) | ((long)'R' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'O' | ((long)'D' << 16) | ((long)'U' << 32) | ((long)'C' << 48)) && *((long*)(scn.pData + scn.uiPos+9)) == ((long)'T' | ((long)'I' << 16) | ((long)'O' << 32) | ((long)'N' << 48)) && scn.IsNameEnd(13)) {
				scn.uiPos += 13;
				bool bEatEndTag;
				obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(15);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'I' | ((long)'N' << 16) | ((long)'T' << 32) | ((long)'R' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'O' | ((long)'D' << 16) | ((long)'U' << 32) | ((long)'C' << 48)) || *((long*)(scn.pData + scn.uiPos+10)) != ((long)'T' | ((long)'I' << 16) | ((long)'O' << 32) | ((long)'N' << 48))) {
						scn.DecodeExpected("INTRODUCTION");
					}
					scn.uiPos += 14;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "ANNOTATIONS";
			scn.EnsureCapacity(13);
			// ANNOTATIONS uses two 64-bit reads, one 32-bit read for "ON" and one character test
			// for the final 'S'.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'A' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'A' | ((long)'N' << 16) | ((long)'N' << 32) | ((long)'O' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'T' | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'I' << 48)) && *((uint*)(scn.pData + scn.uiPos+9)) == ((uint)'O' | ((uint)'N' << 16)) && *((ushort*)(scn.pData + scn.uiPos+11)) == 'S' && scn.IsNameEnd(12)) {
				scn.uiPos += 12;
				bool bEatEndTag;
				obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(14);
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'A' | ((long)'N' << 16) | ((long)'N' << 32) | ((long)'O' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'T' | ((long)'A' << 16) | ((long)'T' << 32) | ((long)'I' << 48)) || *((uint*)(scn.pData + scn.uiPos+10)) != ((uint)'O' | ((uint)'N' << 16)) || *((ushort*)(scn.pData + scn.uiPos+12)) != 'S') {
						scn.DecodeExpected("ANNOTATIONS");
					}
					scn.uiPos += 13;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
			scn.uiNestingDepth++;
			scn.nesting[scn.uiNestingDepth] = "VLAN-IDENTIFIER";
			scn.EnsureCapacity(17);
			// VLAN-IDENTIFIER is 15 characters, matched as "VLAN", "-IDE", "NTIF", "IE" and 'R',
			// and it is the last child accepted.
			if (*((ushort*)(scn.pData + scn.uiPos)) == '<' && *((ushort*)(scn.pData + scn.uiPos)+1) == 'V' && *((long*)(scn.pData + scn.uiPos+1)) == ((long)'V' | ((long)'L' << 16) | ((long)'A' << 32) | ((long)'N' << 48)) && *((long*)(scn.pData + scn.uiPos+5)) == ((long)'-' | ((long)'I' << 16) | ((long)'D' << 32) | ((long)'E' << 48)) && *((long*)(scn.pData + scn.uiPos+9)) == ((long)'N' | ((long)'T' << 16) | ((long)'I' << 32) | ((long)'F' << 48)) && *((uint*)(scn.pData + scn.uiPos+13)) == ((uint)'I' | ((uint)'E' << 16)) && *((ushort*)(scn.pData + scn.uiPos+15)) == 'R' && scn.IsNameEnd(16)) {
				scn.uiPos += 16;
				bool bEatEndTag;
				obj.m_VLAN_IDENTIFIER = POSITIVE_INTEGER.FromXml(scn, out bEatEndTag);
				if (bEatEndTag) {
					scn.EnsureCapacity(18);
					// The closing tag is checked at the same character offsets shifted by one for
					// the '/', and a mismatch is reported through DecodeExpected with the expected
					// name.
					if (*((uint*)(scn.pData + scn.uiPos)) != ((uint)'<' | ((uint)'/' << 16)) || *((long*)(scn.pData + scn.uiPos+2)) != ((long)'V' | ((long)'L' << 16) | ((long)'A' << 32) | ((long)'N' << 48)) || *((long*)(scn.pData + scn.uiPos+6)) != ((long)'-' | ((long)'I' << 16) | ((long)'D' << 32) | ((long)'E' << 48)) || *((long*)(scn.pData + scn.uiPos+10)) != ((long)'N' | ((long)'T' << 16) | ((long)'I' << 32) | ((long)'F' << 48)) || *((uint*)(scn.pData + scn.uiPos+14)) != ((uint)'I' | ((uint)'E' << 16)) || *((ushort*)(scn.pData + scn.uiPos+16)) != 'R') {
						scn.DecodeExpected("VLAN-IDENTIFIER");
					}
					scn.uiPos += 17;
					if (*((ushort*)(scn.pData + scn.uiPos)) == '>') scn.uiPos++; else scn.SkipToTagEnd();
				}
			}
			// After the last optional child the nesting depth returns to its value on entry, and
			// the caller then handles this element's own closing tag.
			scn.uiNestingDepth--;
			scn.RuntimeAssert();
		} else {
			scn.RuntimeAssert();
		}
		return obj;
	}
}
}
