/*
 * Reads and writes one MAC-MULTICAST-GROUP XML element. WriteXml emits an opening tag with
 * optional attributes, then each non-null child in a fixed order, then the end tag. FromXml walks
 * a shared scanner in the same order: first the attributes in a loop, then the children one after
 * another. Only SHORT-NAME is required. While parsing, the scanner's position, tag stack and
 * current-tag name are shared state: each step reads them, and advances or restores them before
 * the next step runs.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MAC_MULTICAST_GROUP;
namespace ValreRex.ASLL
{
using ValreRex.Xml.Helper;

/// <summary>
/// Adds SHORT-NAME-FRAGMENTS and MAC-MULTICAST-ADDRESS to the fields of the ARIdentifiable base
/// class. The base supplies the other children and attributes that are serialized here.
/// </summary>
public class MAC_MULTICAST_GROUP : ARIdentifiable
{
	/// <summary>
	/// A null value means the child is absent. WriteXml skips it, and FromXml leaves it null when
	/// the element is not present.
	/// </summary>
	protected MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
	protected MAC_ADDRESS_STRING						m_MAC_MULTICAST_ADDRESS;

 	public MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
	{
		set { m_SHORT_NAME_FRAGMENTS = value; } 
		get { return m_SHORT_NAME_FRAGMENTS; }
	}

 	public MAC_ADDRESS_STRING MAC_MULTICAST_ADDRESS
	{
		set { m_MAC_MULTICAST_ADDRESS = value; } 
		get { return m_MAC_MULTICAST_ADDRESS; }
	}

	/// <summary>
	/// Writes the element followed by a CRLF. Nested children go through WriteXml instead, so they
	/// get no extra line break of their own.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		VT.RV();
		WriteXml(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');
	}

	/// <summary>
	/// The element order written here matches the order FromXml expects. Reordering either side
	/// alone makes output that this parser will not read back.
	/// </summary>
	internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// This is a capacity hint for the opening tag. Each attribute adds eight times its length,
		// to allow for encoding. For example, a tag "MAC-MULTICAST-GROUP" (19 characters) with no
		// attributes gives 5+19+5+5+8+1+18+12 = 73.
		int RESERVED_SIZE = 
			5 + sTag.Length + 
			5  + ((m_S != null)	? m_S.Length*8 : 0) +
			5  + ((m_T != null)	? m_T.Length*8 : 0) +
			8  + ((m_UUID != null)	? m_UUID.Length*8 : 0) +
			1+18 + 
			12;

		sbXml.Reserve((uint)RESERVED_SIZE);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// xsi:type is written only when the caller's expected type differs. A plain
		// MAC-MULTICAST-GROUP slot therefore gets no type attribute.
		if (sType != "MAC-MULTICAST-GROUP")
			sbXml.Append(" xsi:type=\"MAC-MULTICAST-GROUP\"");
		// Each attribute is written only when its field is non-null. Values go through
		// AppendEncode, so special characters are escaped inside the quotes.
		if (m_S != null)
			{ sbXml.Append(" S=\""); sbXml.AppendEncode(m_S); sbXml.Append('"'); }
		if (m_T != null)
			{ sbXml.Append(" T=\""); sbXml.AppendEncode(m_T); sbXml.Append('"'); }
		if (m_UUID != null)
			{ sbXml.Append(" UUID=\""); sbXml.AppendEncode(m_UUID); sbXml.Append('"'); }
		sbXml.Append('>', '\r', '\n');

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
		if (m_ANNOTATIONS != null)
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		if (m_MAC_MULTICAST_ADDRESS != null)
			m_MAC_MULTICAST_ADDRESS.ToXml(sbXml, "MAC-MULTICAST-ADDRESS", "MAC-ADDRESS-STRING");

		// EndTag closes whatever name was passed as sTag, so the start and end tags always match.
		sbXml.EndTag(sTag);
	}

	 
	/// <summary>
	/// Entry point for a complete XML string. The scanner is created for the root name
	/// "MAC-MULTICAST-GROUP", and the returned end-tag flag is ignored.
	/// </summary>
	public static MAC_MULTICAST_GROUP FromXml(string sXml)
	{
		VT.RV();
		using(XmlScanner s = new XmlScanner(sXml, "MAC-MULTICAST-GROUP", false))
			{ bool b; return MAC_MULTICAST_GROUP.FromXml(s, out b); } 
	}

/// <summary>
/// The scanner must be positioned just after the element name inside its opening tag. bScanEndTag
/// reports whether a separate closing tag follows the content, which the caller then has to
/// consume.
/// </summary>
unsafe internal static MAC_MULTICAST_GROUP FromXml(XmlScanner s, out bool bScanEndTag)
{
	MAC_MULTICAST_GROUP e	= new MAC_MULTICAST_GROUP();
	// These flags detect repeated attributes. A second occurrence of S, T or UUID throws
	// Error.Duplicated instead of overwriting the first value.
	bool bS	= false;
	bool bT	= false;
	bool bUUID	= false;

// Attributes may appear in any order. Each pass matches one known attribute against packed
// character constants, advances m_Pos by the width it matched, and reads the value. The loop runs
// until the opening tag ends.
while (true)
{
	// m_sTag names the attribute being tested, so an error raised during the comparison or in
	// Value reports that attribute.
	s.StoreTagCapacity();
	s.CheckStackSpace(5);
	s.m_sTag = "S";
	if(*(uint*)(s.m_Xml + s.m_Pos*2) == 3997779u) { s.m_Pos += 2; if(bS) throw new XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "S", s.m_sChain);
		e.m_S = s.Value();
		bS = true;  }
	else {
		s.m_sTag = "T";
		if(*(uint*)(s.m_Xml + s.m_Pos*2) == 3997780u) { s.m_Pos += 2; if(bT) throw new XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "T", s.m_sChain);
			e.m_T = s.Value();
			bT = true;  }
		else {
			s.m_sTag = "UUID";
			if(*(ushort*)(s.m_Xml + s.m_Pos*2) == 'U' && *(long*)(s.m_Xml + s.m_Pos*2) == 19140611954507861L && *(ushort*)(s.m_Xml + (s.m_Pos + 4)*2) == '=') { s.m_Pos += 5; if(bUUID) throw new XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "UUID", s.m_sChain);
				e.m_UUID = s.Value();
				bUUID = true;  }
			else {
				// The loop stops at '>' (content follows) or at "/>" (empty element). Any other
				// attribute is handed to ScanForEndTag, and the loop then tries again.
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>' || *(ushort*)(s.m_Xml + s.m_Pos*2) == '/' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == '>') break;
				s.ScanForEndTag();
			}
		}
	}
}

	// Clearing m_sTag stops later errors from blaming the last attribute tried.
	s.m_sTag = null;
	// A bare '>' means the element has content. Otherwise ScanToTagEnd decides, and when it
	// returns false no children are read.
	if((bScanEndTag = *(ushort*)(s.m_Xml + s.m_Pos*2) == '>')) s.m_Pos += 1; else bScanEndTag = s.ScanToTagEnd();
	if(bScanEndTag)
	{
		// Every child follows the same pattern. It pushes its name on m_aTag for error chains and
		// checks that enough characters remain. It matches "<" plus the name plus a name
		// terminator, and calls the child's FromXml. If the child has a body, it verifies the
		// matching closing tag and '>'. Finally it pops the tag stack. For SHORT-NAME, 12 covers
		// '<', the 10-character name and the terminator checked by IsNameEnd(11).
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "SHORT-NAME";	s.CheckStackSpace(12);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'S' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 23081287397408851L
			&& *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 18296208496590932L && *(uint*)(s.m_Xml + (s.m_Pos + 9)*2) == 4522061u && s.IsNameEnd(11)) { s.m_Pos += 11; bool b; e.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
			// b is true when the child left its own closing tag unread. The 13 checked next covers
			// "</", the 10-character name and '>'.
			if(b) {
				s.CheckStackSpace(13);
				// A closing tag with a different name is rejected through CantAcceptTag rather
				// than skipped.
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 23081287397408851L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 18296208496590932L
					|| *(uint*)(s.m_Xml + (s.m_Pos + 10)*2) != 4522061u)
					s.CantAcceptTag("SHORT-NAME");
				// This skips "</SHORT-NAME", which is 12 characters. The '>' is then checked
				// separately, so a malformed end reports a missing character.
				s.m_Pos += 12;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		else throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.m_sChain);
		// SHORT-NAME is the only child that throws MissingElement when absent. Every child after
		// it is optional, and when one is absent its field stays null.
		s.m_iTag--;
		// An optional child is looked for only at this point in the sequence. If it appears out of
		// order, it is not matched here.
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "SHORT-NAME-FRAGMENTS";	s.CheckStackSpace(22);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'S' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 23081287397408851L 
			&& *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 18296208496590932L && *(long*)(s.m_Xml + (s.m_Pos + 9)*2) == 19703441647796301L && *(long*)(s.m_Xml + (s.m_Pos + 13)*2) == 21673878153658450L
			&& *(long*)(s.m_Xml + (s.m_Pos + 17)*2) == 23362783849349189L && s.IsNameEnd(21)) { s.m_Pos += 21; bool b; e.m_SHORT_NAME_FRAGMENTS = MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(23);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 23081287397408851L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 18296208496590932L 
					|| *(long*)(s.m_Xml + (s.m_Pos + 10)*2) != 19703441647796301L || *(long*)(s.m_Xml + (s.m_Pos + 14)*2) != 21673878153658450L || *(long*)(s.m_Xml + (s.m_Pos + 18)*2) != 23362783849349189L)
					s.CantAcceptTag("SHORT-NAME-FRAGMENTS");
				s.m_Pos += 22;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		// The pop happens whether or not the child was found, which keeps m_iTag balanced with the
		// push above.
		s.m_iTag--;
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "LONG-NAME";	s.CheckStackSpace(11);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'L' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 19985058359083084L && *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 21673852384706605L
			&& *(ushort*)(s.m_Xml + (s.m_Pos + 9)*2) == 'E' && s.IsNameEnd(10)) { s.m_Pos += 10; bool b; e.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(12);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 19985058359083084L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 21673852384706605L
					|| *(ushort*)(s.m_Xml + (s.m_Pos + 10)*2) != 'E')
					s.CantAcceptTag("LONG-NAME");
				s.m_Pos += 11;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		s.m_iTag--;
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "DESC";	s.CheckStackSpace(6);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'D' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 18859179926421572L && s.IsNameEnd(5)) { s.m_Pos += 5; bool b; e.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(7);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 18859179926421572L) s.CantAcceptTag("DESC");
				s.m_Pos += 6;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		s.m_iTag--;
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "CATEGORY";	s.CheckStackSpace(10);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'C' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 19422134174548035L && *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 25051625119744071L && s.IsNameEnd(9)) { s.m_Pos += 9; bool b; e.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(11);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 19422134174548035L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 25051625119744071L) s.CantAcceptTag("CATEGORY");
				s.m_Pos += 10;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		s.m_iTag--;
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "ADMIN-DATA";	s.CheckStackSpace(12);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'A' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 20548004016816193L && *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 18296165546917966L
			&& *(uint*)(s.m_Xml + (s.m_Pos + 9)*2) == 4259924u && s.IsNameEnd(11)) { s.m_Pos += 11; bool b; e.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(13);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 20548004016816193L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 18296165546917966L
					|| *(uint*)(s.m_Xml + (s.m_Pos + 10)*2) != 4259924u)
					s.CantAcceptTag("ADMIN-DATA");
				s.m_Pos += 12;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		s.m_iTag--;
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "INTRODUCTION";	s.CheckStackSpace(14);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'I' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 23081308872638537L && *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 18859188516290639L
			&& *(long*)(s.m_Xml + (s.m_Pos + 9)*2) == 21955387490631764L && s.IsNameEnd(13)) { s.m_Pos += 13; bool b; e.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(15);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 23081308872638537L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 18859188516290639L
					|| *(long*)(s.m_Xml + (s.m_Pos + 10)*2) != 21955387490631764L)
					s.CantAcceptTag("INTRODUCTION");
				s.m_Pos += 14;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		s.m_iTag--;
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "ANNOTATIONS";	s.CheckStackSpace(13);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'A' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 22236858172702785L && *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 20548034081390676L
			&& *(uint*)(s.m_Xml + (s.m_Pos + 9)*2) == 5111887u && *(ushort*)(s.m_Xml + (s.m_Pos + 11)*2) == 'S'
			&& s.IsNameEnd(12)) { s.m_Pos += 12; bool b; e.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(14);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 22236858172702785L || *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 20548034081390676L
					|| *(uint*)(s.m_Xml + (s.m_Pos + 10)*2) != 5111887u || *(ushort*)(s.m_Xml + (s.m_Pos + 12)*2) != 'S')
					s.CantAcceptTag("ANNOTATIONS");
				s.m_Pos += 13;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		s.m_iTag--;
		// MAC-MULTICAST-ADDRESS is the last child read. Its 21-character name plus '<' and the
		// terminator gives the 23 checked here.
		s.StoreTagCapacity();	s.m_iTag++; s.m_aTag[s.m_iTag] = "MAC-MULTICAST-ADDRESS";	s.CheckStackSpace(23);
		if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '<' && *(ushort*)(s.m_Xml + (s.m_Pos + 1)*2) == 'M' && *(long*)(s.m_Xml + (s.m_Pos + 1)*2) == 12666661719048269L
			&& *(long*)(s.m_Xml + (s.m_Pos + 5)*2) == 23644224466780237L && *(long*)(s.m_Xml + (s.m_Pos + 9)*2) == 23362702244249673L && *(long*)(s.m_Xml + (s.m_Pos + 13)*2) == 19140577592148052L
			&& *(long*)(s.m_Xml + (s.m_Pos + 17)*2) == 23362719425101892L && *(ushort*)(s.m_Xml + (s.m_Pos + 21)*2) == 'S' 
			&& s.IsNameEnd(22)) { s.m_Pos += 22; bool b; e.m_MAC_MULTICAST_ADDRESS = MAC_ADDRESS_STRING.FromXml(s, out b);
			if(b) {
				s.CheckStackSpace(24);
				if(*(uint*)(s.m_Xml + s.m_Pos*2) != 3080252u || *(long*)(s.m_Xml + (s.m_Pos + 2)*2) != 12666661719048269L
					|| *(long*)(s.m_Xml + (s.m_Pos + 6)*2) != 23644224466780237L || *(long*)(s.m_Xml + (s.m_Pos + 10)*2) != 23362702244249673L || *(long*)(s.m_Xml + (s.m_Pos + 14)*2) != 19140577592148052L
					|| *(long*)(s.m_Xml + (s.m_Pos + 18)*2) != 23362719425101892L || *(ushort*)(s.m_Xml + (s.m_Pos + 22)*2) != 'S')
					s.CantAcceptTag("MAC-MULTICAST-ADDRESS");
				s.m_Pos += 23;
				if(*(ushort*)(s.m_Xml + s.m_Pos*2) == '>') s.m_Pos += 1;
				else s.ScanErrorMissingChar(); 
			}
		}
		// After the last child, the tag stack is back at its level on entry. The element's own
		// closing tag is left for the caller, which is signalled through bScanEndTag.
		s.m_iTag--;
		s.StoreTagCapacity();
	}
	else { s.StoreTagCapacity(); }
	// When the element has no content, e holds only the attributes that were parsed, and every
	// child field is null.
	return e;
}

}
}
