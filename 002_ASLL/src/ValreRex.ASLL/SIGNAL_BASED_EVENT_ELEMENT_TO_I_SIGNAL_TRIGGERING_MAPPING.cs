/*
 * Holds the child values of one mapping element and converts that element to and from XML text.
 * ToXml and WriteXml write a start tag with optional S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml reads the attributes in any order, then reads
 * the children in that same fixed order from one shared XmlScan, moving s.ioSrc forward as it
 * goes. While a child is read, its tag name is pushed onto s.sInfoStack and popped afterwards, so
 * nested readers share one cursor and one context stack. SHORT-NAME is the only child the reader
 * demands once the start tag has a body.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public
partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING : ARIdentifiable
{
#region Attributes
/// <summary>
/// Each child field stays null until it is set or read. WriteXml leaves out a null field, and
/// FromXml leaves a field null when its tag is not at the expected place.
/// </summary>
protected SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
protected DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF;
protected DATA_FILTER m_FILTER;
protected SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF m_I_SIGNAL_TRIGGERING_REF;
protected BOOLEAN m_TRANSMISSION_TRIGGER;

// SHORT-NAME-FRAGMENTS
public SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
{
	get { return m_SHORT_NAME_FRAGMENTS; }
	set { m_SHORT_NAME_FRAGMENTS = value; }
}

// DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF
public DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF
{
	get { return m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF; }
	set { m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF = value; }
}

// FILTER
public DATA_FILTER FILTER
{
	get { return m_FILTER; }
	set { m_FILTER = value; }
}

// I-SIGNAL-TRIGGERING-REF
public SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF I_SIGNAL_TRIGGERING_REF
{
	get { return m_I_SIGNAL_TRIGGERING_REF; }
	set { m_I_SIGNAL_TRIGGERING_REF = value; }
}

// TRANSMISSION-TRIGGER
public BOOLEAN TRANSMISSION_TRIGGER
{
	get { return m_TRANSMISSION_TRIGGER; }
	set { m_TRANSMISSION_TRIGGER = value; }
}
#endregion

#region XML-Serialization
/// <summary>
/// WriteXml stops right after the end tag, so this wrapper adds a CR LF to put the next output on a
/// new line.
/// </summary>
public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
{
	WriteXml( sbXml, sTag, sType);
	sbXml.Write( '\x0D', '\x0A');
}
/// <summary>
/// Writes the start tag and its attributes, each non-null child through that child's own ToXml, and
/// then the end tag. Any attribute or child that is null is left out.
/// </summary>
internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
{
	// Estimates the start-tag size from fixed counts plus eight per attribute character. Example:
	// a 10-character tag, null S and T, and a 36-character UUID give 5+10+5+0+5+0+8+288+57+12 =
	// 390.
	int a = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 57 + 12;
	// The estimate is handed to AlignSrc before the first character of the element is written.
	sbXml.AlignSrc( (uint)a);

	sbXml.Write( '<');
	sbXml.Write( sTag);
	// The xsi:type attribute is added only when the caller's expected type name differs from this
	// element's own type name.
	if (sType != "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING") sbXml.Write( " xsi:type=\"SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING\"");
	// Each attribute value goes through WriteAttributeValue rather than a plain Write. The closing
	// quote is written as a single character.
	if (m_S != null) {sbXml.Write( " S=\""); sbXml.WriteAttributeValue( m_S);sbXml.Write( '\x22');}
	if (m_T != null) {sbXml.Write( " T=\""); sbXml.WriteAttributeValue( m_T);sbXml.Write( '\x22');}
	if (m_UUID != null) {sbXml.Write( " UUID=\""); sbXml.WriteAttributeValue( m_UUID);sbXml.Write( '\x22');}
	// The start tag is closed and ends its own line before any child is written.
	sbXml.Write( '>', '\x0D', '\x0A');
	// The children are written in the same order in which FromXml looks for them. Changing this
	// order here or there would make the reader skip optional children that are out of place.
	if (m_SHORT_NAME != null) {m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");}
	if (m_SHORT_NAME_FRAGMENTS != null) {m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS");}
	if (m_LONG_NAME != null) {m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");}
	if (m_DESC != null) {m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");}
	if (m_CATEGORY != null) {m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");}
	if (m_ADMIN_DATA != null) {m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");}
	if (m_INTRODUCTION != null) {m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
	if (m_ANNOTATIONS != null) {m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS");}
	if (m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF != null) {m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.ToXml( sbXml, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF");}
	if (m_FILTER != null) {m_FILTER.ToXml( sbXml, "FILTER", "DATA-FILTER");}
	if (m_I_SIGNAL_TRIGGERING_REF != null) {m_I_SIGNAL_TRIGGERING_REF.ToXml( sbXml, "I-SIGNAL-TRIGGERING-REF", "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPINGI-SIGNAL-TRIGGERING-REF");}
	if (m_TRANSMISSION_TRIGGER != null) {m_TRANSMISSION_TRIGGER.ToXml( sbXml, "TRANSMISSION-TRIGGER", "BOOLEAN");}
	// WriteEndTag closes the element with the same name that was used to open it.
	sbXml.WriteEndTag( sTag);
}
/// <summary>
/// Parses a whole string whose root is this element. The scanner is disposed when the using block
/// exits, and the end-tag flag from the inner reader is thrown away.
/// </summary>
public static SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING FromXml(string sXml)
{
	using( XmlScan x = new XmlScan( sXml, "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING", false)) {bool b; return FromXml( x, out b);}
}
/// <summary>
/// Reads one element whose start-tag name has already been consumed by the caller. It reports
/// through bScanEndTag whether the element had a body, which tells the caller to expect a matching
/// closing tag.
/// </summary>
internal static unsafe SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING FromXml(XmlScan s, out bool bScanEndTag)
{
	SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING o = new SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPING();
	// These flags record which attributes have already been seen, so that a repeated attribute can
	// be rejected.
	bool bAtt_S = false;
	bool bAtt_T = false;
	bool bAtt_UUID = false;
	// Each pass matches one attribute name at the cursor or ends the loop. The attributes may
	// appear in any order.
	while( true)
	{
		// ScanWhilePossible is called at the start of each pass, before the raw comparison at the
		// cursor.
		s.ScanWhilePossible();
		s.AlignDest( 5);
		s.sInfo = "S"; // file position information
		// The source is read as a raw integer at the cursor and compared with a constant, so one
		// compare tests the whole attribute name together with the character that follows it.
		if (*(uint*)(s.pcSrc + s.ioSrc) == 0x3d0053)
		{
			// After a match, the cursor moves past the matched name so that ScanString starts at
			// the value.
			s.ioSrc += 2;
			// A second occurrence of the same attribute throws DoubleAttribute instead of
			// replacing the value read first.
			if( bAtt_S) throw new XmlScanException( Error.DoubleAttribute, "S", s.sCarry);
			o.m_S = s.ScanString();
			bAtt_S = true;
		}
		else
		{
			s.sInfo = "T"; // file position information
			if (*(uint*)(s.pcSrc + s.ioSrc) == 0x3d0054)
			{
				s.ioSrc += 2;
				if( bAtt_T) throw new XmlScanException( Error.DoubleAttribute, "T", s.sCarry);
				o.m_T = s.ScanString();
				bAtt_T = true;
			}
			else
			{
				s.sInfo = "UUID"; // file position information
				// The cheap 16-bit test comes first, and && skips the wide test when it fails. In
				// the wide test, each subtraction is zero only on an exact match, so the OR of the
				// differences is zero only if every word matches.
				if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x55 && ((*(long*)(s.pcSrc + s.ioSrc) - 19140611954507861L) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 4) - 0x3d)) == 0L)
				{
					// UUID is longer than S or T, so the cursor moves five positions instead of
					// two.
					s.ioSrc += 5;
					if( bAtt_UUID) throw new XmlScanException( Error.DoubleAttribute, "UUID", s.sCarry);
					o.m_UUID = s.ScanString();
					bAtt_UUID = true;
				}
				else
				{
					// The loop ends only at one of the two accepted terminators of the start tag.
					// Any other input at this point goes to ScanError.
					if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3e || ((*(ushort*)(s.pcSrc + s.ioSrc) == 0x2f) && (*(ushort*)(s.pcSrc + s.ioSrc + 1) == 0x3e))) break;
					s.ScanError();
				}
			}
		}
	}
	s.sInfo = null; // file position information
	// When the next character is '>', it is consumed here and the element is known to have a body.
	// Otherwise ScanGreater decides.
	if (*(ushort*)(s.pcSrc + s.ioSrc) == (ushort) '>')
	{
		s.ioSrc++;
		bScanEndTag = true;
	}
	else
		bScanEndTag = s.ScanGreater();
	// When there is no body, none of the child readers run, and the returned object carries only
	// its attributes.
	if( bScanEndTag)
	{
		s.ScanWhilePossible();
		// The pre-increment pushes the child's tag name onto the context stack before it is
		// matched. The matching decrement below runs whether or not the child was present.
		s.sInfoStack[++s.iInfoStack] = "SHORT-NAME";
		s.AlignDest( 12);
		// The two 16-bit tests reject most input quickly. The wide compare then checks the full
		// opening tag, and HasDst runs last. If this check fails, MissingTag is thrown, because
		// SHORT-NAME is required.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x48) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 23081287397408851L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 18296208496590932L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 9) - 4522061u)) == 0L && s.HasDst( 11))
		{
			// The cursor moves past the matched opening-tag text, which is one position less than
			// the count passed to AlignDest just before.
			s.ioSrc += 11;
			bool bBranch;
			// The child reader sets bBranch when the child had a body, which means a closing tag
			// has to follow.
			o.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 13);
				// The same OR-of-differences test checks the closing tag. Any mismatch hands the
				// expected name to ScanString.
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 23081287397408851L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 18296208496590932L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 10) - 4522061u)) != 0L) s.ScanString( "SHORT-NAME");
				// The cursor moves past the closing-tag text whether or not the fast check
				// matched.
				s.ioSrc += 12;
				// A '>' directly after the name is consumed. Anything else is left for
				// ScanUntilTag.
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		else throw new XmlScanException( Error.MissingTag, "SHORT-NAME", s.sCarry);
		// Pops SHORT-NAME so that the next child pushes into the same stack slot.
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "SHORT-NAME-FRAGMENTS";
		s.AlignDest( 22);
		// From here on, every child is optional. A failed match only leaves the field null, and
		// the cursor stays where it is for the next candidate.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x48) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 23081287397408851L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 18296208496590932L) | (*(long*)(s.pcSrc + s.ioSrc + 9) - 19703441647796301L) | (*(long*)(s.pcSrc + s.ioSrc + 13) - 21673878153658450L) | (*(long*)(s.pcSrc + s.ioSrc + 17) - 23362783849349189L)) == 0L && s.HasDst( 21))
		{
			s.ioSrc += 21;
			bool bBranch;
			o.m_SHORT_NAME_FRAGMENTS = SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 23);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 23081287397408851L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 18296208496590932L) | (*(long*)(s.pcSrc + s.ioSrc + 10) - 19703441647796301L) | (*(long*)(s.pcSrc + s.ioSrc + 14) - 21673878153658450L) | (*(long*)(s.pcSrc + s.ioSrc + 18) - 23362783849349189L)) != 0L) s.ScanString( "SHORT-NAME-FRAGMENTS");
				s.ioSrc += 22;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		// Each optional child pops its name from the context stack here, even when its tag did not
		// match.
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "LONG-NAME";
		s.AlignDest( 11);
		// LONG-NAME follows the same pattern: a quick 16-bit pre-check, a wide compare with
		// AlignDest(11) and HasDst(10), and a 10-position advance.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x4f) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 19985058359083084L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 21673852384706605L) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 9) - 0x45)) == 0L && s.HasDst( 10))
		{
			s.ioSrc += 10;
			bool bBranch;
			o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 12);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 19985058359083084L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 21673852384706605L) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 10) - 0x45)) != 0L) s.ScanString( "LONG-NAME");
				s.ioSrc += 11;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "DESC";
		s.AlignDest( 6);
		// DESC has the shortest opening text of all the children, so one 64-bit compare after the
		// pre-check covers it.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x45) && (*(long*)(s.pcSrc + s.ioSrc + 1) - 18859179926421572L) == 0L && s.HasDst( 5))
		{
			s.ioSrc += 5;
			bool bBranch;
			o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 7);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 18859179926421572L)) != 0L) s.ScanString( "DESC");
				s.ioSrc += 6;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "CATEGORY";
		s.AlignDest( 10);
		// CATEGORY is matched, read and closed in the same way. Its closing check uses
		// AlignDest(11) and a 10-position advance.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x41) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 19422134174548035L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 25051625119744071L)) == 0L && s.HasDst( 9))
		{
			s.ioSrc += 9;
			bool bBranch;
			o.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 11);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 19422134174548035L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 25051625119744071L)) != 0L) s.ScanString( "CATEGORY");
				s.ioSrc += 10;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "ADMIN-DATA";
		s.AlignDest( 12);
		// The child type is fully qualified here because the field shares the name ADMIN_DATA with
		// it.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x44) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 20548004016816193L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 18296165546917966L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 9) - 4259924u)) == 0L && s.HasDst( 11))
		{
			s.ioSrc += 11;
			bool bBranch;
			o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 13);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 20548004016816193L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 18296165546917966L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 10) - 4259924u)) != 0L) s.ScanString( "ADMIN-DATA");
				s.ioSrc += 12;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "INTRODUCTION";
		s.AlignDest( 14);
		// INTRODUCTION is read by DOCUMENTATION_BLOCK.FromXml and, when it has a body, closed like
		// the others.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x4e) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 23081308872638537L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 18859188516290639L) | (*(long*)(s.pcSrc + s.ioSrc + 9) - 21955387490631764L)) == 0L && s.HasDst( 13))
		{
			s.ioSrc += 13;
			bool bBranch;
			o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 15);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 23081308872638537L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 18859188516290639L) | (*(long*)(s.pcSrc + s.ioSrc + 10) - 21955387490631764L)) != 0L) s.ScanString( "INTRODUCTION");
				s.ioSrc += 14;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "ANNOTATIONS";
		s.AlignDest( 13);
		// The ANNOTATIONS reader is called with its full namespace for the same reason as
		// ADMIN_DATA.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x4e) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 22236858172702785L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 20548034081390676L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 9) - 5111887u) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 11) - 0x53)) == 0L && s.HasDst( 12))
		{
			s.ioSrc += 12;
			bool bBranch;
			o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 14);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 22236858172702785L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 20548034081390676L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 10) - 5111887u) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 12) - 0x53)) != 0L) s.ScanString( "ANNOTATIONS");
				s.ioSrc += 13;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF";
		s.AlignDest( 41);
		// This is the longest opening tag in the element. The wide compare chains nine 64-bit
		// words, then a 32-bit word and a 16-bit word.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x41) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 18296234267705412L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 22236875352703021L) | (*(long*)(s.pcSrc + s.ioSrc + 9) - 25051633709678676L) | (*(long*)(s.pcSrc + s.ioSrc + 13) - 20547866577928272L) | (*(long*)(s.pcSrc + s.ioSrc + 17) - 19422129878270030L) | (*(long*)(s.pcSrc + s.ioSrc + 21) - 18859136977862738L) | (*(long*)(s.pcSrc + s.ioSrc + 25) - 21955361718992965L) | (*(long*)(s.pcSrc + s.ioSrc + 29) - 19703600561586260L) | (*(long*)(s.pcSrc + s.ioSrc + 33) - 12666670309113921L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 37) - 4522066u) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 39) - 0x46)) == 0L && s.HasDst( 40))
		{
			s.ioSrc += 40;
			bool bBranch;
			o.m_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF = ValreRex.ASLL.DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 42);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 18296234267705412L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 22236875352703021L) | (*(long*)(s.pcSrc + s.ioSrc + 10) - 25051633709678676L) | (*(long*)(s.pcSrc + s.ioSrc + 14) - 20547866577928272L) | (*(long*)(s.pcSrc + s.ioSrc + 18) - 19422129878270030L) | (*(long*)(s.pcSrc + s.ioSrc + 22) - 18859136977862738L) | (*(long*)(s.pcSrc + s.ioSrc + 26) - 21955361718992965L) | (*(long*)(s.pcSrc + s.ioSrc + 30) - 19703600561586260L) | (*(long*)(s.pcSrc + s.ioSrc + 34) - 12666670309113921L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 38) - 4522066u) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 40) - 0x46)) != 0L) s.ScanString( "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF");
				s.ioSrc += 41;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "FILTER";
		s.AlignDest( 8);
		// FILTER is read by DATA_FILTER.FromXml. When it has a body, the reader expects its
		// closing text to be eight positions long.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x49) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 23644224465993798L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 5) - 5374021u)) == 0L && s.HasDst( 7))
		{
			s.ioSrc += 7;
			bool bBranch;
			o.m_FILTER = DATA_FILTER.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 9);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 23644224465993798L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 6) - 5374021u)) != 0L) s.ScanString( "FILTER");
				s.ioSrc += 8;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "I-SIGNAL-TRIGGERING-REF";
		s.AlignDest( 25);
		// The reference type used here is specific to this mapping class, unlike the shared
		// DATA_PROTOTYPE_IN_SERVICE_INTERFACE_REF type above.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x2d) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 20548029785112649L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 21392377407995975L) | (*(long*)(s.pcSrc + s.ioSrc + 9) - 20548025492701229L) | (*(long*)(s.pcSrc + s.ioSrc + 13) - 23081244447670343L) | (*(long*)(s.pcSrc + s.ioSrc + 17) - 12666678899769417L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 21) - 4522066u) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 23) - 0x46)) == 0L && s.HasDst( 24))
		{
			s.ioSrc += 24;
			bool bBranch;
			o.m_I_SIGNAL_TRIGGERING_REF = SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 26);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 20548029785112649L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 21392377407995975L) | (*(long*)(s.pcSrc + s.ioSrc + 10) - 20548025492701229L) | (*(long*)(s.pcSrc + s.ioSrc + 14) - 23081244447670343L) | (*(long*)(s.pcSrc + s.ioSrc + 18) - 12666678899769417L) | (long)(*(uint*)(s.pcSrc + s.ioSrc + 22) - 4522066u) | (long)(uint)(*(ushort*)(s.pcSrc + s.ioSrc + 24) - 0x46)) != 0L) s.ScanString( "I-SIGNAL-TRIGGERING-REF");
				s.ioSrc += 25;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		s.iInfoStack--;
		s.ScanWhilePossible();
		s.sInfoStack[++s.iInfoStack] = "TRANSMISSION-TRIGGER";
		s.AlignDest( 22);
		// TRANSMISSION-TRIGGER is the last child the reader looks for. Any element after it is
		// left unread here.
		if (*(ushort*)(s.pcSrc + s.ioSrc) == 0x3c && (*(ushort*)(s.pcSrc + s.ioSrc + 2) == 0x52) && ((*(long*)(s.pcSrc + s.ioSrc + 1) - 21955327361679444L) | (*(long*)(s.pcSrc + s.ioSrc + 5) - 23362736604643411L) | (*(long*)(s.pcSrc + s.ioSrc + 9) - 21955387490631763L) | (*(long*)(s.pcSrc + s.ioSrc + 13) - 20548025492701229L) | (*(long*)(s.pcSrc + s.ioSrc + 17) - 23081244447670343L)) == 0L && s.HasDst( 21))
		{
			s.ioSrc += 21;
			bool bBranch;
			o.m_TRANSMISSION_TRIGGER = BOOLEAN.FromXml( s, out bBranch);
			if (bBranch)
			{
				s.AlignDest( 23);
				if (((long)(*(uint*)(s.pcSrc + s.ioSrc) - 0x2f003cu) | (*(long*)(s.pcSrc + s.ioSrc + 2) - 21955327361679444L) | (*(long*)(s.pcSrc + s.ioSrc + 6) - 23362736604643411L) | (*(long*)(s.pcSrc + s.ioSrc + 10) - 21955387490631763L) | (*(long*)(s.pcSrc + s.ioSrc + 14) - 20548025492701229L) | (*(long*)(s.pcSrc + s.ioSrc + 18) - 23081244447670343L)) != 0L) s.ScanString( "TRANSMISSION-TRIGGER");
				s.ioSrc += 22;
				if (*(ushort*)(s.pcSrc + s.ioSrc) == '>') s.ioSrc++; else s.ScanUntilTag();
			}
		}
		// After the final pop, the stack depth is back to its value on entry, and the closing tag
		// of this element is left for the caller.
		s.iInfoStack--;
		s.ScanWhilePossible();
	}
	else s.ScanWhilePossible();
	// The returned object may have any optional child still null, because only the fields whose
	// tags matched were filled.
	return o;
}
#endregion
}
}
