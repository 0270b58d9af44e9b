/*
 * Models the DLT-MESSAGE-COLLECTION-SET XML element and converts it to and from XML text. ToXml
 * writes the start tag with an optional xsi:type and the S, T and UUID attributes, then each
 * non-null child in a fixed order, and finally passes the tag to one more writer call. FromXml
 * wraps the text in a scanner and hands it to fhe. fhe first reads attributes in a loop and then
 * reads children one after another in the same fixed order, comparing raw code units straight from
 * the scanner's buffer through pointer loads. Most fields used here, such as m_S, m_SHORT_NAME and
 * m_ANNOTATIONS, are not declared in this class; only the fragments, variation point and message
 * list are.
 */
using ValreRex.Xml.Dialects.File_DLT_MESSAGE_COLLECTION_SET;
using System.Xml;

namespace ValreRex.ASLL
{
/// <summary>
/// Inherits from ARIdentifiable (directly or through its bases) the S, T and UUID attribute fields
/// and the name, description, category, admin data, introduction and annotations children; both
/// ToXml and fhe read and write these alongside the three fields declared here.
/// </summary>
public class DLT_MESSAGE_COLLECTION_SET:ARIdentifiable
{
/// <summary>
/// Null until it is assigned or parsed; ToXml leaves SHORT-NAME-FRAGMENTS out while it is null, and
/// fhe leaves it null when that child is absent.
/// </summary>
protected DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
/// <summary>
/// Stays null when the input has no VARIATION-POINT child, and a null value removes that child from
/// ToXml output.
/// </summary>
protected VARIATION_POINT	m_VARIATION_POINT;
/// <summary>
/// The message list child, read last by fhe and written last by ToXml; null means no DLT-MESSAGES
/// element.
/// </summary>
protected DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES	m_DLT_MESSAGES;
/// <summary>
/// These three properties read and write their fields directly with no checks, so assigning null
/// drops the matching element from the next ToXml call.
/// </summary>
public DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
{ set { m_SHORT_NAME_FRAGMENTS=value; } get { return m_SHORT_NAME_FRAGMENTS; } }
public VARIATION_POINT VARIATION_POINT
{ set { m_VARIATION_POINT=value; } get { return m_VARIATION_POINT; } }
public DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES DLT_MESSAGES
{ set { m_DLT_MESSAGES=value; } get { return m_DLT_MESSAGES; } }

/// <summary>
/// Writes the whole element through the internal writer and then a CR LF pair, so each serialized
/// set ends on its own line.
/// </summary>
public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{
unsafe {

	// The helper writes the element without the trailing line break; only this public entry adds
	// it.
	__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
	 sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n' );
}
}
/// <summary>
/// sTag must not be null, since its Length feeds the size estimate below before anything is
/// written; sType may be null, which makes the xsi:type attribute appear.
/// </summary>
internal unsafe void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
{

	// Estimates the start-tag size from fixed overheads, the tag length and eight per character of
	// each attribute value present. Example: with sTag "DLT-MESSAGE-COLLECTION-SET" (26
	// characters) and S, T and UUID all null, 5+26+5+5+8+26+12 gives 87; a 36-character UUID adds
	// 36*8=288, for 375.
	int nLen = 5 + sTag.Length +
	5 + ((this.m_S==null) ? 0 : this.m_S.Length * 8 )+
	5 + ((this.m_T==null) ? 0 : this.m_T.Length * 8 )+
	8 + ((this.m_UUID==null) ? 0 : this.m_UUID.Length * 8 )+
	26 + 12;
	// makes string to grow faster
	sbXml.__n25847212264bcb4a2fbc2383((uint)nLen);
	
	// The start tag stays open while the optional attributes are appended and is closed by the '>'
	// with CR LF further down.
	sbXml.__n34ba19e9bfdbd1b774bd8080('<');
	sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
																
	// The xsi:type attribute is written whenever sType differs from this element's own type name,
	// including when sType is null; passing exactly "DLT-MESSAGE-COLLECTION-SET" leaves it out.
	if ( sType != "DLT-MESSAGE-COLLECTION-SET") 
	{
		sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DLT-MESSAGE-COLLECTION-SET\"");
	}
																								// Each attribute is written only when its field is
																								// not null; the value goes through its own writer
																								// call, apart from the literal name and quote text
																								// around it.
																								if (this.m_S != null) {
 sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(this.m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
																								if (this.m_T != null) {
 sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(this.m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
																								if (this.m_UUID != null) {
 sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(this.m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
	// The start tag is closed with '>' even when every child below is null, so this writer never
	// produces the '/>' form.
	sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r', '\n');
	// Children are written in the order SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC,
	// CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, VARIATION-POINT, DLT-MESSAGES. fhe checks
	// each name only once and only in this order, so changing the order here would make it skip
	// the moved children on reading.
	if (this.m_SHORT_NAME != null) {
		this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
	}
	if (this.m_SHORT_NAME_FRAGMENTS != null) {
		// The fragments, annotations and message list writers take only a tag name, while the
		// other children also receive an XML type name.
		this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
	}
	if (this.m_LONG_NAME != null) {
		this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
	}
	if (this.m_DESC != null) {
		this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
	}
	if (this.m_CATEGORY != null) {
		this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
	}
	if (this.m_ADMIN_DATA != null) {
		this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
	}
	if (this.m_INTRODUCTION != null) {
		this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
	}
	if (this.m_ANNOTATIONS != null) {
		this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
	}
	if (this.m_VARIATION_POINT != null) {
		this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
	}
	if (this.m_DLT_MESSAGES != null) {
		this.m_DLT_MESSAGES.ToXml(sbXml, "DLT-MESSAGES");
	}

	// Called with sTag once every child has been written, matching the '<' and tag that opened the
	// element.
	sbXml.__n6d83278b37037cb5896dce68(sTag);
}

/// <summary>
/// Parses a whole XML string whose root the scanner is told is DLT-MESSAGE-COLLECTION-SET. The
/// using block disposes the scanner even when fhe throws, and the end-tag flag that fhe reports is
/// not used here.
/// </summary>
public static DLT_MESSAGE_COLLECTION_SET FromXml(string sXml)
{
	unsafe {
		using (global::Native.XmlStreamScanner s
			 = new global::Native.XmlStreamScanner(sXml, "DLT-MESSAGE-COLLECTION-SET", false))
		{
			bool bScanEndTag;
			// The returned object holds whatever attributes and children fhe found; optional
			// children that were absent stay null.
			return fhe(s, out bScanEndTag);
		}
	}
}

/// <summary>
/// Expects the scanner to stand just past the element name, in the same way each child call below
/// is set up for its own parser. It fills a new object from the attributes and children and reports
/// through bScanEndTag whether the caller still has to match an end tag.
/// </summary>
internal static unsafe DLT_MESSAGE_COLLECTION_SET fhe(global::Native.XmlStreamScanner s, out bool bScanEndTag)
{
	DLT_MESSAGE_COLLECTION_SET el=new DLT_MESSAGE_COLLECTION_SET();
	// These flags detect an attribute given twice; each one is set only after the first value has
	// been stored.
	bool bSSeen = false;
	bool bTSeen = false;
	bool bUUIDSeen = false;
	// Attribute loop: each round tries S, then T, then UUID against the code units at the current
	// index, restarts after any match, and ends only at '>' or '/>'.
	while (true)
	{
		s.__n5e747b5623309ecb8547ce49();
		// The argument 5 equals the largest advance any match in this loop makes (UUID's); the S
		// and T matches advance only 2.
		s.__n25847212264bcb4a2fbc2383(5);
		// The name of the attribute being tried is stored on the scanner before each attempt, and
		// the field is set back to null after the loop.
		s.__n24ab43d3dfc57203cd8291af = "S";
 		// Reads from the buffer pointer at index times 2 bytes per code unit and compares a single
 		// 4-byte load with a constant, so two units are tested at once.
 		if (
		#region - S - match begin -
		*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (uint)3997779			
		#endregion - S - match end -
		)
		{
			// Moves past the 2 matched units before the value is read. A second S raises
			// AttributeSpecifiedTwice instead of overwriting the first value.
			s.__nfbf985a0b409cfd823ca7453+=(2);
			if (bSSeen)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSpecifiedTwice, "S", s.__nc56c8504fd170a4b9af90909);
			}
			// The value is stored as read; continue goes back to the top of the loop, so the
			// attributes may appear in any order.
			el.m_S=s.__n895a7a184db74916e849a5ff();
			bSSeen=true;
			continue;
		}
		s.__n24ab43d3dfc57203cd8291af = "T";
 		if (
		#region - T - match begin -
		*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (uint)3997780			
		#endregion - T - match end -
		)
		{
			// T follows the same steps as S: advance 2, reject a duplicate, store the value and
			// continue.
			s.__nfbf985a0b409cfd823ca7453+=(2);
			if (bTSeen)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSpecifiedTwice, "T", s.__nc56c8504fd170a4b9af90909);
			}
			el.m_T=s.__n895a7a184db74916e849a5ff();
			bTSeen=true;
			continue;
		}
		s.__n24ab43d3dfc57203cd8291af = "UUID";
 		// UUID needs more than one load: the first unit is tested alone, then one 8-byte load over
 		// four units has its difference OR-ed with the difference of the fifth unit. The OR is
 		// zero only when every part equals its constant.
 		if (
		#region - UUID - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)85 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-19140611954507861L) |
		(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u) + 4 * 2u) - 61)) == 0 			
		#endregion - UUID - match end -
		)
		{
			// Skips the 5 units compared above before the duplicate check and value read.
			s.__nfbf985a0b409cfd823ca7453+=(5);
			if (bUUIDSeen)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeSpecifiedTwice, "UUID", s.__nc56c8504fd170a4b9af90909);
			}
			el.m_UUID=s.__n895a7a184db74916e849a5ff();
			bUUIDSeen=true;
			continue;
		}
		// Ends the loop on '>' or on the two-unit '/>'. The second unit of '/>' is read only after
		// the first has matched, because && short-circuits.
		if (
		#region - > - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
		#endregion - > - match end -
			 || 
		#region - /> - match begin -
		(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))==47) && (*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)==62) 			
		#endregion - /> - match end -
		)
		{
			break;
		}
		else
		{
			// Any other text, such as an attribute this class does not declare, goes to this
			// scanner call and is never stored on el; the loop then starts another round.
			s.__n81a45d805e05f83160c284ff();
		}
	}
	s.__n24ab43d3dfc57203cd8291af = null;
	// bScanEndTag starts as true; only the '/>' path can change it, through the scanner call
	// below.
	bScanEndTag=true;
	if ( 
		#region - > - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
		#endregion - > - match end -
	)
	{
		// '>' means content follows, so one unit is skipped and bScanEndTag stays true.
		s.__nfbf985a0b409cfd823ca7453++;
	}
	else
	{
		// For '/>' the scanner call decides the flag; a false result takes the empty-tag branch at
		// the end, and no child is looked for.
		bScanEndTag=s.__nfe493f531edc16447b242354();
	}
	if (bScanEndTag)
	{ // was not an empty tag
		s.__n5e747b5623309ecb8547ce49();
		// Raises the depth index and stores the expected child name at that slot of the scanner's
		// array field. Every child block below does the same and lowers the index again after its
		// block, so the index is back at its entry value by the end.
		s.__n422bc3492ff34cb974613531++;
		s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
		// Each child block passes its open-tag advance plus one; here that is 11+1=12.
		s.__n25847212264bcb4a2fbc2383(12);
		// Tests the first two units, then ORs the differences of wider loads so the name matches
		// only if every difference is zero. The scanner call with 11 is a further condition
		// evaluated at the open-tag length.
		if (
		#region - <SHORT-NAME - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)83 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-23081287397408851L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-18296208496590932L) |
		(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u))-4522061) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(11)			
		#endregion - <SHORT-NAME - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(11);
			bool bShortNameEndTag;
			// The child parser reads SHORT-NAME's attributes and content and reports through its
			// flag whether an end tag remains, just as fhe does for its own caller.
			el.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEndTag);
			if (bShortNameEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(13);
				// The end-tag test uses the same OR-of-differences method, starting with a 4-byte
				// load on the first two units. A mismatch goes to the scanner call with the child
				// name, and the position then moves 12 units, one more than the open tag.
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-23081287397408851L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-18296208496590932L |
						*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-4522061) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(12);
				// After the end-tag name, a '>' is skipped directly; anything else at that
				// position goes to the scanner call instead.
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
			// SHORT-NAME is the only required child. If the content does not begin with it,
			// parsing stops with ElementSequenceError, while every later child is simply left null
			// when it is absent.
			throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementSequenceError, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
		}
		// Lowers the depth index so the next child stores its own name at the same slot.
		s.__n422bc3492ff34cb974613531--;
		s.__n5e747b5623309ecb8547ce49();
		s.__n422bc3492ff34cb974613531++;
		s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
		s.__n25847212264bcb4a2fbc2383(22);
		// The first two wide loads repeat the SHORT-NAME constants because the two names share a
		// prefix; three further 8-byte loads and the check with 21 tell this longer name apart.
		// SHORT-NAME has already been consumed by the time this test runs.
		if (
		#region - <SHORT-NAME-FRAGMENTS - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)83 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-23081287397408851L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-18296208496590932L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u)-19703441647796301L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+13*2u)-21673878153658450L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+17*2u))-23362783849349189L) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(21)			
		#endregion - <SHORT-NAME-FRAGMENTS - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(21);
			bool bShortNameFragmentsEndTag;
			// Optional child: when it does not match here, m_SHORT_NAME_FRAGMENTS stays null,
			// which ToXml treats as nothing to write.
			el.m_SHORT_NAME_FRAGMENTS = DLT_MESSAGE_COLLECTION_SETSHORT_NAME_FRAGMENTS.fhb(s, out bShortNameFragmentsEndTag);
			if (bShortNameFragmentsEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(23);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-23081287397408851L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-18296208496590932L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-19703441647796301L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+14*2u)-21673878153658450L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+18*2u)-23362783849349189L) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");				
				}
				// Advances 22 units, one more than the 21 of the open tag.
				s.__nfbf985a0b409cfd823ca7453+=(22);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// LONG-NAME advances 10 units for the open tag and 11 for the end tag; the call argument
		// 11 above follows the plus-one rule.
		if (
		#region - <LONG-NAME - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)76 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-19985058359083084L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-21673852384706605L) |
		(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u))-69) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(10)			
		#endregion - <LONG-NAME - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(10);
			bool bLongNameEndTag;
			// The returned value is stored even when the end-tag test below later goes to the
			// mismatch call.
			el.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEndTag);
			if (bLongNameEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(12);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-19985058359083084L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-21673852384706605L |
						*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-69) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("LONG-NAME");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(11);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// DESC has the shortest name: after the two single-unit tests, one 8-byte load covers the
		// rest. The advances are 5 for the open tag and 6 for the end tag.
		if (
		#region - <DESC - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)68 &&
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-18859179926421572L) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(5)			
		#endregion - <DESC - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(5);
			bool bDescEndTag;
			el.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEndTag);
			if (bDescEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(7);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-18859179926421572L) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("DESC");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(6);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// CATEGORY is tested with two 8-byte loads after the single-unit tests; the advances are 9
		// and 10.
		if (
		#region - <CATEGORY - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)67 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-19422134174548035L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u))-25051625119744071L) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(9)			
		#endregion - <CATEGORY - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(9);
			bool bCategoryEndTag;
			el.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEndTag);
			if (bCategoryEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(11);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-19422134174548035L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-25051625119744071L) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("CATEGORY");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(10);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// ADMIN-DATA ends with a 4-byte load after two 8-byte loads; the advances are 11 and 12.
		if (
		#region - <ADMIN-DATA - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)65 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-20548004016816193L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-18296165546917966L) |
		(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u))-4259924) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(11)			
		#endregion - <ADMIN-DATA - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(11);
			bool bAdminDataEndTag;
			el.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEndTag);
			if (bAdminDataEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(13);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-20548004016816193L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-18296165546917966L |
						*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-4259924) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(12);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// INTRODUCTION uses three 8-byte loads; the advances are 13 and 14.
		if (
		#region - <INTRODUCTION - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)73 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-23081308872638537L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-18859188516290639L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u))-21955387490631764L) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(13)			
		#endregion - <INTRODUCTION - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(13);
			bool bIntroductionEndTag;
			el.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEndTag);
			if (bIntroductionEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(15);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-23081308872638537L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-18859188516290639L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-21955387490631764L) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(14);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// ANNOTATIONS mixes widths (two longs, a uint and a ushort) to cover its units exactly;
		// the advances are 12 and 13.
		if (
		#region - <ANNOTATIONS - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)65 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-22236858172702785L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-20548034081390676L) |
		(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u))-5111887 |
		(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+11*2u))-83) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(12)			
		#endregion - <ANNOTATIONS - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(12);
			bool bAnnotationsEndTag;
			el.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEndTag);
			if (bAnnotationsEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(14);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-22236858172702785L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-20548034081390676L |
						*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-5111887 |
						*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+12*2u)-83) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(13);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		// VARIATION-POINT uses three longs, a uint and a ushort; the advances are 16 and 17.
		if (
		#region - <VARIATION-POINT - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)86 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-20548025491456086L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-22236836698259521L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u)-22236866760474702L) |
		(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+13*2u))-5111881 |
		(*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+15*2u))-84) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(16)			
		#endregion - <VARIATION-POINT - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(16);
			bool bVariationPointEndTag;
			// The type name is written out in full because, inside this class, VARIATION_POINT
			// also names the property declared above.
			el.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEndTag);
			if (bVariationPointEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(18);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-20548025491456086L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-22236836698259521L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-22236866760474702L |
						*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+14*2u)-5111881 |
						*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+16*2u)-84) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(17);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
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
		s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DLT-MESSAGES";
		s.__n25847212264bcb4a2fbc2383(14);
		// DLT-MESSAGES is the last child checked; a message list placed earlier in the content is
		// not matched here.
		if (
		#region - <DLT-MESSAGES - match begin -
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)60 &&
		*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u) == (ushort)68 &&
		((*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+1*2u)-12666734734213188L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+5*2u)-23362779553792077L) |
		(*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+9*2u))-23362719424380993L) == 0
		 && s.__nc8d19c0233e2ff22d8e08c18(13)			
		#endregion - <DLT-MESSAGES - match end -
		)
		{
			s.__nfbf985a0b409cfd823ca7453+=(13);
			bool bDltMessagesEndTag;
			// The message list parser reports its own end-tag flag, and the checks below then
			// consume DLT-MESSAGES' end tag at 14 units.
			el.m_DLT_MESSAGES = DLT_MESSAGE_COLLECTION_SETDLT_MESSAGES.fhd(s, out bDltMessagesEndTag);
			if (bDltMessagesEndTag)
			{
				s.__n25847212264bcb4a2fbc2383(15);
				if (	(*(uint*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u))-3080252 | 
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+2*2u)-12666734734213188L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+6*2u)-23362779553792077L |
						*(long*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)+10*2u)-23362719424380993L) != 0)
				{
					s.__ne0e72642323c3b9944a1ee93("DLT-MESSAGES");				
				}
				s.__nfbf985a0b409cfd823ca7453+=(14);
				if ( 
					#region - > - match begin -
					*(ushort*)((byte*)(s.__nc02178d24f5ed778c06f45b1) + ( s.__nfbf985a0b409cfd823ca7453 * 2u)) == (ushort)62			
					#endregion - > - match end -
				)
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
					s.__nf4a8642634f5dd9ed1159f35();
				}
			}
		}
		// The last decrement brings the depth index back to its value on entry.
		s.__n422bc3492ff34cb974613531--;
		s.__n5e747b5623309ecb8547ce49();
	}
	else
	{ // was an empty tag
		// Empty element: no child is read, so only the attributes are set, and every child field,
		// including the required SHORT-NAME, stays null.
		s.__n5e747b5623309ecb8547ce49();
	}
	// el is returned in both branches; the caller uses bScanEndTag to decide whether to check for
	// this element's own end tag, as fhe does with each child's flag.
	return el;
}
} // DLT_MESSAGE_COLLECTION_SET
} // namespace ValreRex.ASLL
