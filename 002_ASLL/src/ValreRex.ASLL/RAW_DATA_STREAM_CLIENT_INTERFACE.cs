/*
 * Converts one RAW-DATA-STREAM-CLIENT-INTERFACE XML element to an object and back again. ToXml
 * writes a start tag carrying the inherited S, T and UUID attributes, then every non-null child in
 * one fixed sequence, then the end tag. FromXml reads those attributes in any order, then tests
 * for the children in that same sequence and hands each one to its own type's parser. Both
 * directions depend on that shared sequence, so adding, removing or reordering a child means
 * changing ToXmlCheck and FromXml together. Parsing works directly on the shared XmlStreamScanner
 * by advancing s.iPos, and each child pushes and pops one entry of s.iLevel/s.aLevel.
 */
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACE;
namespace ValreRex.ASLL
{
using System.Security;
using System.Security.Permissions;

//  Explicit Element RAW_DATA_STREAM_CLIENT_INTERFACE
public class RAW_DATA_STREAM_CLIENT_INTERFACE : ARATPBluePrint
	{
	/// <summary>
	/// Each field stays null until a setter or FromXml assigns it. ToXmlCheck leaves out any null
	/// field, and FromXml leaves a field null when its element is absent.
	/// </summary>
	protected RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected VARIATION_POINT m_VARIATION_POINT;
	protected RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
	/// <summary>
	/// IS-SERVICE and SERVICE-KIND are tested against null like the other fields, so null here
	/// means "no element" rather than a default value.
	/// </summary>
	protected BOOLEAN m_IS_SERVICE;
	protected RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES m_NAMESPACES;
	protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
	public RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
   	{
		get{return m_SHORT_NAME_FRAGMENTS;}
		set{m_SHORT_NAME_FRAGMENTS = value;}
   	}
	public VARIATION_POINT VARIATION_POINT
   	{
		get{return m_VARIATION_POINT;}
		set{m_VARIATION_POINT = value;}
   	}
	public RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
   	{
		get{return m_BLUEPRINT_POLICYS;}
		set{m_BLUEPRINT_POLICYS = value;}
   	}
	public BOOLEAN IS_SERVICE
   	{
		get{return m_IS_SERVICE;}
		set{m_IS_SERVICE = value;}
   	}
	public RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES NAMESPACES
   	{
		get{return m_NAMESPACES;}
		set{m_NAMESPACES = value;}
   	}
	public SERVICE_PROVIDER_ENUM SERVICE_KIND
   	{
		get{return m_SERVICE_KIND;}
		set{m_SERVICE_KIND = value;}
   	}
	/// <summary>
	/// sTag is the element name to write, and sType is the type name the caller expects at that
	/// position; a mismatch between the two is what adds xsi:type. The CR LF written after the end
	/// tag puts the next sibling on its own line.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		ValreRex.Toolbox.DevTools.utl.HandlerScope();
		ToXmlCheck(sbXml, sTag, sType);
		sbXml.Append('\r', '\n');

    }   // ToXml()

   	/// <summary>
   	/// Writes the element without the trailing line break, so it can be reused where the caller
   	/// controls the layout.
   	/// </summary>
   	internal void ToXmlCheck(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
		// Sizes only the start tag: 5 + tag length + 5 + 5 + 8 + 32 + 12 fixed units, plus eight
		// per character of each non-null attribute value. For example, tag "ELEMENT" (7 chars)
		// with only a 36-char UUID gives 5+7+5+0+5+0+8+288+32+12 = 362. sTag must not be null, or
		// sTag.Length throws here.
		int iLen = (5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 32 + 12);
		// The estimate covers the start tag only; each child element is appended later by its own
		// ToXml call.
		sbXml.Reserve((uint)iLen);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// Writing with sType "RAW-DATA-STREAM-CLIENT-INTERFACE" produces a bare "<sTag"; any other
		// sType, including null, adds xsi:type so a reader expecting a different declared type can
		// tell which type this is.
		if (sType != "RAW-DATA-STREAM-CLIENT-INTERFACE")
			sbXml.Append(" xsi:type=\"RAW-DATA-STREAM-CLIENT-INTERFACE\"");
		// The attributes go out in S, T, UUID order, and only null is skipped. An empty string
		// still writes an attribute such as S="" with an empty value, and FromXml reads that back
		// as a non-null value.
		if (m_S != null)
			{
			sbXml.Append(" S=\"");
			sbXml.AppendXmlText(m_S);
			sbXml.Append('"');
    		}
		if (m_T != null)
			{
			sbXml.Append(" T=\"");
			sbXml.AppendXmlText(m_T);
			sbXml.Append('"');
    		}
		if (m_UUID != null)
			{
			sbXml.Append(" UUID=\"");
			sbXml.AppendXmlText(m_UUID);
			sbXml.Append('"');
    		}
		// The start tag is closed with '>' even when no child follows, so this writer never emits
		// "/>"; FromXml accepts both forms.
		sbXml.Append('>', '\r', '\n');
		// Output that must parse again needs SHORT_NAME set, because FromXml throws
		// ElementNameRequired when SHORT-NAME is missing. The child order below must stay
		// identical to the order of tests in FromXml.
		if (m_SHORT_NAME != null)
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		// The wrapper types declared for this element (fragments, blueprint policies, namespaces)
		// take only a tag name, with no type name to compare.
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
		if (m_VARIATION_POINT != null)
			m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		if (m_BLUEPRINT_POLICYS != null)
			m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
		if (m_SHORT_NAME_PATTERN != null)
			m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
		if (m_IS_SERVICE != null)
			m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
		if (m_NAMESPACES != null)
			m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
		if (m_SERVICE_KIND != null)
			m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
		// Closes the element named by sTag, matching the start tag opened above.
		sbXml.AppendEndTag(sTag);
	}	// ToXmlCheck()

	/// <summary>
	/// sXml must contain the whole element. The scanner is given the expected root name, and the
	/// using block disposes it even when parsing throws. The end-tag flag is discarded here because
	/// no caller remains to scan anything after the root.
	/// </summary>
	public static RAW_DATA_STREAM_CLIENT_INTERFACE FromXml(string sXml)
		{
		ValreRex.Toolbox.DevTools.utl.HandlerScope();
		using (var s = new global::Native.XmlStreamScanner(sXml, "RAW-DATA-STREAM-CLIENT-INTERFACE", false)) {
			bool bScanEndTag;
			return FromXml(s, out bScanEndTag);
			}
		}
	/// <summary>
	/// Expects s.iPos just past the element name, the same way the child calls below hand off to
	/// their own parsers after advancing past each name. On return, bScanEndTag tells the caller
	/// whether content and an end tag follow: true when the start tag closed with '&gt;', otherwise
	/// whatever ScanEndTag returns for the "/&gt;" case.
	/// </summary>
	internal static unsafe RAW_DATA_STREAM_CLIENT_INTERFACE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
		RAW_DATA_STREAM_CLIENT_INTERFACE _OBJ = new RAW_DATA_STREAM_CLIENT_INTERFACE();
		// These flags make a second S, T or UUID attribute throw DuplicateAttribute instead of
		// silently replacing the first value.
		bool _ATTR_S = false;
		bool _ATTR_T = false;
		bool _ATTR_UUID = false;
		// This loop has no condition and ends only at one of the two breaks ('>' or "/>") or
		// through an exception from a scan call.
		for (;;) {
			s.SkipWhiteSpaceCheck();
		    // 5 is the widest span the loop reads at once: the five chars of "UUID=".
		    s.Reserve(5);
			s.sScanContext = "S";
			// Reads two UTF-16 chars as one uint. On little-endian memory the first char lands in
			// the low half, so "S=" is 0x0053 for 'S' in the low half and 0x003d for '=' in the
			// high half. The '=' must directly follow the name; "S =" does not match here.
			if (*(uint*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== 0x003d_0053u){ // "S="
				s.iPos += 2;
				if (_ATTR_S)
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sXml);
				// ScanLiteralTextCheck starts after the "S=" that was just skipped, so it reads
				// the quoted value that follows.
				_OBJ.m_S = s.ScanLiteralTextCheck();
				_ATTR_S = true;
				}
			else {
				s.sScanContext = "T";
				if (*(uint*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== 0x003d_0054u){ // "T="
					s.iPos += 2;
					if (_ATTR_T)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sXml);
					_OBJ.m_T = s.ScanLiteralTextCheck();
					_ATTR_T = true;
					}
				else {
					s.sScanContext = "UUID";
					// A cheap 16-bit test for 'U' comes first. Then the four chars read as one
					// ulong minus the packed "UUID", OR'd with the fifth char minus '=', is zero
					// only when all five chars match.
					if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== 0x0055) // "UUID="
					 && ((*(ulong*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x0044_0049_0055_0055ul // "UUID"
					  |(uint)(*(ushort*)(s.pszXml + ((s.iPos + 4) * (uint)(sizeof(char))))- 0x003d) // "="
					  ) == 0ul)) {
						// Skips the five chars of "UUID=" so the value scan starts at the opening
						// quote.
						s.iPos += 5;
						if (_ATTR_UUID)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.sXml);
						_OBJ.m_UUID = s.ScanLiteralTextCheck();
						_ATTR_UUID = true;
						}
					else if (*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== ('>'))
						break;
					else if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== ('/')) && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== ('>')))
						break;
					else
						s.ScanAttributeOtherThanCheck();
					}
				}
			}
		// sScanContext was set to each attribute name before its test above; clearing it here
		// marks the end of attribute scanning.
		s.sScanContext = null;
		bScanEndTag = true;
		// A '>' means content follows, so it is consumed and bScanEndTag stays true. Otherwise
		// s.iPos is at "/>" and ScanEndTag decides the result.
		if (*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== ('>'))
			s.iPos += 1;
		else
			bScanEndTag = s.ScanEndTag();
		// Children are read only when content follows. A self-closing element returns with just
		// its attributes set.
		if (bScanEndTag) {
			s.SkipWhiteSpaceCheck();
			// Each child pushes its element name onto aLevel for the span of its own test, and the
			// matching decrement below pops it again.
			s.iLevel += 1;
			// SHORT-NAME is the only required child: when it is missing, the else branch throws
			// ElementNameRequired. Every later child is optional and leaves its field null when
			// absent.
			s.aLevel[s.iLevel] = "SHORT-NAME";
			// 12 is the 11 chars of "<SHORT-NAME" plus the one char after the name.
			s.Reserve(12);
			// Tests '<' and the first letter before doing the wide compares. The char compare
			// alone would also accept the first 11 chars of "<SHORT-NAME-FRAGMENTS" or
			// "<SHORT-NAME-PATTERN", so the name-length check, given 11, is what separates them.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'S') // "<SHORT-NAME"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0052_004f_0048_0053ul // "SHOR"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0041_004e_002d_0054ul // "T-NA"
				 |*(uint*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0045_004du) == 0ul) && s.ScanNameCheck(11) // "ME"
				) {
				// Skips the tag name. FromXml2 then reads the rest of the child's start tag and
				// its content, and sets _S when an end tag must follow.
				s.iPos += 11;
				bool _S;
				_OBJ.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml2(s, out _S);
				if (_S)
					{
					// 13 is the 12 chars of "</SHORT-NAME" plus the closing char read next.
					s.Reserve(13);
					// 0x002f_003c is "</" packed the same way: '<' in the low half and '/' in the
					// high half. The name words start two chars in, and any nonzero difference
					// means a wrong end tag.
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</SHORT-NAME"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0052_004f_0048_0053ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0041_004e_002d_0054ul
					|*(uint*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0045_004du) != 0ul)
						s.ThrowEndTagException("SHORT-NAME");
					// Skips "</SHORT-NAME". A '>' directly after it takes the fast path; anything
					// else is left to ScanEndTagCheck.
					s.iPos += 12;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // SHORT-NAME
			else
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementNameRequired, "SHORT-NAME", s.sXml);
			// Popping before the next push keeps s.iLevel at this element's own depth between
			// children, so after the last child the caller sees the depth it passed in.
			s.iLevel -= 1;
			// Whitespace between sibling elements is skipped before each test, so indented XML
			// matches the same way as compact XML.
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "SHORT-NAME-FRAGMENTS";
			// 22 is the 21 chars of "<SHORT-NAME-FRAGMENTS" plus one.
			s.Reserve(22);
			// Each child is tested once and only at this point in the sequence. A child that
			// appears out of order, or a second time, is not consumed here.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'S') // "<SHORT-NAME-FRAGMENTS"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0052_004f_0048_0053ul // "SHOR"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0041_004e_002d_0054ul // "T-NA"
				 |*(ulong*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0046_002d_0045_004dul // "ME-F"
				 |*(ulong*)(s.pszXml + ((s.iPos + 13) * (uint)(sizeof(char))))- 0x004d_0047_0041_0052ul // "RAGM"
				 |*(ulong*)(s.pszXml + ((s.iPos + 17) * (uint)(sizeof(char))))- 0x0053_0054_004e_0045ul) == 0ul) && s.ScanNameCheck(21) // "ENTS"
				) {
				s.iPos += 21;
				bool _S;
				// The wrapper type is parsed with FromXml rather than FromXml2, but it follows the
				// same _S end-tag contract as the other children.
				_OBJ.m_SHORT_NAME_FRAGMENTS = RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS.FromXml(s, out _S);
				if (_S)
					{
					s.Reserve(23);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</SHORT-NAME-FRAGMENTS"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0052_004f_0048_0053ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0041_004e_002d_0054ul
					|*(ulong*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0046_002d_0045_004dul
					|*(ulong*)(s.pszXml + ((s.iPos + 14) * (uint)(sizeof(char))))- 0x004d_0047_0041_0052ul
					|*(ulong*)(s.pszXml + ((s.iPos + 18) * (uint)(sizeof(char))))- 0x0053_0054_004e_0045ul) != 0ul)
						s.ThrowEndTagException("SHORT-NAME-FRAGMENTS");
					// Skips the 22 chars of "</SHORT-NAME-FRAGMENTS" before looking for '>'.
					s.iPos += 22;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // SHORT-NAME-FRAGMENTS
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "LONG-NAME";
			s.Reserve(11);
			// "LONG-NAME" is 9 letters: two ulong words cover 8, and a single ushort covers the
			// final 'E', widened to uint so the OR stays 64-bit.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'L') // "<LONG-NAME"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0047_004e_004f_004cul // "LONG"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x004d_0041_004e_002dul // "-NAM"
				 |(uint)(*(ushort*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0045)) == 0ul) && s.ScanNameCheck(10) // "E"
				) {
				s.iPos += 10;
				bool _S;
				_OBJ.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(12);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</LONG-NAME"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0047_004e_004f_004cul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x004d_0041_004e_002dul
					|(uint)(*(ushort*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0045)) != 0ul)
						s.ThrowEndTagException("LONG-NAME");
					s.iPos += 11;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // LONG-NAME
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "DESC";
			s.Reserve(6);
			// "DESC" is exactly four chars, so one ulong compare after '<' checks the whole name.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'D') // "<DESC"
			 && (*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0043_0053_0045_0044ul) == 0ul && s.ScanNameCheck(5)
				) {
				// Skips "<DESC". ScanNameCheck(5) has already rejected longer names that start
				// with DESC.
				s.iPos += 5;
				bool _S;
				_OBJ.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(7);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</DESC"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0043_0053_0045_0044ul) != 0ul)
						s.ThrowEndTagException("DESC");
					s.iPos += 6;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // DESC
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "CATEGORY";
			s.Reserve(10);
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'C') // "<CATEGORY"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0045_0054_0041_0043ul // "CATE"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0059_0052_004f_0047ul) == 0ul) && s.ScanNameCheck(9) // "GORY"
				) {
				// Skips the 9 chars of "<CATEGORY" before CATEGORY_STRING parses the rest.
				s.iPos += 9;
				bool _S;
				_OBJ.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(11);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</CATEGORY"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0045_0054_0041_0043ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0059_0052_004f_0047ul) != 0ul)
						s.ThrowEndTagException("CATEGORY");
					s.iPos += 10;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // CATEGORY
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "ADMIN-DATA";
			s.Reserve(12);
			// ADMIN-DATA and ANNOTATIONS share the first letter 'A', so only the wide compare and
			// the length check separate them.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'A') // "<ADMIN-DATA"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0049_004d_0044_0041ul // "ADMI"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0041_0044_002d_004eul // "N-DA"
				 |*(uint*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0041_0054u) == 0ul) && s.ScanNameCheck(11) // "TA"
				) {
				s.iPos += 11;
				bool _S;
				_OBJ.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(13);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</ADMIN-DATA"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0049_004d_0044_0041ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0041_0044_002d_004eul
					|*(uint*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0041_0054u) != 0ul)
						s.ThrowEndTagException("ADMIN-DATA");
					s.iPos += 12;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // ADMIN-DATA
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "INTRODUCTION";
			s.Reserve(14);
			// "INTRODUCTION" is 12 letters, covered by three ulong words after '<'.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'I') // "<INTRODUCTION"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0052_0054_004e_0049ul // "INTR"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0043_0055_0044_004ful // "ODUC"
				 |*(ulong*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x004e_004f_0049_0054ul) == 0ul) && s.ScanNameCheck(13) // "TION"
				) {
				s.iPos += 13;
				bool _S;
				_OBJ.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(15);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</INTRODUCTION"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0052_0054_004e_0049ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0043_0055_0044_004ful
					|*(ulong*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x004e_004f_0049_0054ul) != 0ul)
						s.ThrowEndTagException("INTRODUCTION");
					s.iPos += 14;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // INTRODUCTION
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "ANNOTATIONS";
			s.Reserve(13);
			// "ANNOTATIONS" is 11 letters: two ulong words, one uint and one ushort.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'A') // "<ANNOTATIONS"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x004f_004e_004e_0041ul // "ANNO"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0049_0054_0041_0054ul // "TATI"
				 |*(uint*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x004e_004fu // "ON"
				 |(uint)(*(ushort*)(s.pszXml + ((s.iPos + 11) * (uint)(sizeof(char))))- 0x0053)) == 0ul) && s.ScanNameCheck(12) // "S"
				) {
				s.iPos += 12;
				bool _S;
				_OBJ.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(14);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</ANNOTATIONS"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x004f_004e_004e_0041ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0049_0054_0041_0054ul
					|*(uint*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x004e_004fu
					|(uint)(*(ushort*)(s.pszXml + ((s.iPos + 12) * (uint)(sizeof(char))))- 0x0053)) != 0ul)
						s.ThrowEndTagException("ANNOTATIONS");
					s.iPos += 13;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // ANNOTATIONS
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "VARIATION-POINT";
			s.Reserve(17);
			// "VARIATION-POINT" is 15 chars after '<': three ulong words, one uint and one ushort
			// for the final 'T'.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'V') // "<VARIATION-POINT"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0049_0052_0041_0056ul // "VARI"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x004f_0049_0054_0041ul // "ATIO"
				 |*(ulong*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x004f_0050_002d_004eul // "N-PO"
				 |*(uint*)(s.pszXml + ((s.iPos + 13) * (uint)(sizeof(char))))- 0x004e_0049u // "IN"
				 |(uint)(*(ushort*)(s.pszXml + ((s.iPos + 15) * (uint)(sizeof(char))))- 0x0054)) == 0ul) && s.ScanNameCheck(16) // "T"
				) {
				s.iPos += 16;
				bool _S;
				_OBJ.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(18);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</VARIATION-POINT"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0049_0052_0041_0056ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x004f_0049_0054_0041ul
					|*(ulong*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x004f_0050_002d_004eul
					|*(uint*)(s.pszXml + ((s.iPos + 14) * (uint)(sizeof(char))))- 0x004e_0049u
					|(uint)(*(ushort*)(s.pszXml + ((s.iPos + 16) * (uint)(sizeof(char))))- 0x0054)) != 0ul)
						s.ThrowEndTagException("VARIATION-POINT");
					s.iPos += 17;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // VARIATION-POINT
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "BLUEPRINT-POLICYS";
			s.Reserve(19);
			// "BLUEPRINT-POLICYS" is 17 chars: four ulong words plus a ushort for the final 'S'.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'B') // "<BLUEPRINT-POLICYS"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0045_0055_004c_0042ul // "BLUE"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x004e_0049_0052_0050ul // "PRIN"
				 |*(ulong*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x004f_0050_002d_0054ul // "T-PO"
				 |*(ulong*)(s.pszXml + ((s.iPos + 13) * (uint)(sizeof(char))))- 0x0059_0043_0049_004cul // "LICY"
				 |(uint)(*(ushort*)(s.pszXml + ((s.iPos + 17) * (uint)(sizeof(char))))- 0x0053)) == 0ul) && s.ScanNameCheck(18) // "S"
				) {
				s.iPos += 18;
				bool _S;
				// BLUEPRINT-POLICYS is another wrapper type read with FromXml, stored in the field
				// declared in this class.
				_OBJ.m_BLUEPRINT_POLICYS = ValreRex.ASLL.RAW_DATA_STREAM_CLIENT_INTERFACEBLUEPRINT_POLICYS.FromXml(s, out _S);
				if (_S)
					{
					s.Reserve(20);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</BLUEPRINT-POLICYS"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0045_0055_004c_0042ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x004e_0049_0052_0050ul
					|*(ulong*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x004f_0050_002d_0054ul
					|*(ulong*)(s.pszXml + ((s.iPos + 14) * (uint)(sizeof(char))))- 0x0059_0043_0049_004cul
					|(uint)(*(ushort*)(s.pszXml + ((s.iPos + 18) * (uint)(sizeof(char))))- 0x0053)) != 0ul)
						s.ThrowEndTagException("BLUEPRINT-POLICYS");
					s.iPos += 19;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // BLUEPRINT-POLICYS
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "SHORT-NAME-PATTERN";
			s.Reserve(20);
			// SHORT-NAME-PATTERN shares its first ten letters with SHORT-NAME. It is reached only
			// after SHORT-NAME has been consumed, and ScanNameCheck(19) confirms the full name.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'S') // "<SHORT-NAME-PATTERN"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0052_004f_0048_0053ul // "SHOR"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0041_004e_002d_0054ul // "T-NA"
				 |*(ulong*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0050_002d_0045_004dul // "ME-P"
				 |*(ulong*)(s.pszXml + ((s.iPos + 13) * (uint)(sizeof(char))))- 0x0045_0054_0054_0041ul // "ATTE"
				 |*(uint*)(s.pszXml + ((s.iPos + 17) * (uint)(sizeof(char))))- 0x004e_0052u) == 0ul) && s.ScanNameCheck(19) // "RN"
				) {
				s.iPos += 19;
				bool _S;
				// The pattern is parsed as a plain STRING and stored in an inherited field.
				_OBJ.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(21);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</SHORT-NAME-PATTERN"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0052_004f_0048_0053ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0041_004e_002d_0054ul
					|*(ulong*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0050_002d_0045_004dul
					|*(ulong*)(s.pszXml + ((s.iPos + 14) * (uint)(sizeof(char))))- 0x0045_0054_0054_0041ul
					|*(uint*)(s.pszXml + ((s.iPos + 18) * (uint)(sizeof(char))))- 0x004e_0052u) != 0ul)
						s.ThrowEndTagException("SHORT-NAME-PATTERN");
					s.iPos += 20;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // SHORT-NAME-PATTERN
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "IS-SERVICE";
			s.Reserve(12);
			// "IS-SERVICE" and "INTRODUCTION" both start with 'I'; the wide compare separates
			// them.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'I') // "<IS-SERVICE"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0053_002d_0053_0049ul // "IS-S"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0049_0056_0052_0045ul // "ERVI"
				 |*(uint*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0045_0043u) == 0ul) && s.ScanNameCheck(11) // "CE"
				) {
				s.iPos += 11;
				bool _S;
				// The BOOLEAN object is stored as parsed. Its text is not interpreted in this
				// class.
				_OBJ.m_IS_SERVICE = ValreRex.ASLL.BOOLEAN.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(13);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</IS-SERVICE"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0053_002d_0053_0049ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0049_0056_0052_0045ul
					|*(uint*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0045_0043u) != 0ul)
						s.ThrowEndTagException("IS-SERVICE");
					s.iPos += 12;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // IS-SERVICE
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "NAMESPACES";
			s.Reserve(12);
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'N') // "<NAMESPACES"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0045_004d_0041_004eul // "NAME"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x0043_0041_0050_0053ul // "SPAC"
				 |*(uint*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0053_0045u) == 0ul) && s.ScanNameCheck(11) // "ES"
				) {
				s.iPos += 11;
				bool _S;
				// NAMESPACES is the third wrapper type read with FromXml rather than FromXml2.
				_OBJ.m_NAMESPACES = ValreRex.ASLL.RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES.FromXml(s, out _S);
				if (_S)
					{
					s.Reserve(13);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</NAMESPACES"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0045_004d_0041_004eul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x0043_0041_0050_0053ul
					|*(uint*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0053_0045u) != 0ul)
						s.ThrowEndTagException("NAMESPACES");
					s.iPos += 12;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // NAMESPACES
			s.iLevel -= 1;
			s.SkipWhiteSpaceCheck();
			s.iLevel += 1;
			s.aLevel[s.iLevel] = "SERVICE-KIND";
			s.Reserve(14);
			// SERVICE-KIND is the last child in the sequence, after NAMESPACES, matching the order
			// used by ToXmlCheck.
			if ((*(ushort*)(s.pszXml + (s.iPos * (uint)(sizeof(char))))== '<')
			 && (*(ushort*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))== 'S') // "<SERVICE-KIND"
			 && ((*(ulong*)(s.pszXml + ((s.iPos + 1) * (uint)(sizeof(char))))- 0x0056_0052_0045_0053ul // "SERV"
				 |*(ulong*)(s.pszXml + ((s.iPos + 5) * (uint)(sizeof(char))))- 0x002d_0045_0043_0049ul // "ICE-"
				 |*(ulong*)(s.pszXml + ((s.iPos + 9) * (uint)(sizeof(char))))- 0x0044_004e_0049_004bul) == 0ul) && s.ScanNameCheck(13) // "KIND"
				) {
				s.iPos += 13;
				bool _S;
				// SERVICE_PROVIDER_ENUM.FromXml2 reads the enumeration element. Its accepted
				// values are defined in that type.
				_OBJ.m_SERVICE_KIND = ValreRex.ASLL.SERVICE_PROVIDER_ENUM.FromXml2(s, out _S);
				if (_S)
					{
					s.Reserve(15);
					if (((*(uint*)(s.pszXml + ((s.iPos) * (uint)(sizeof(char))))- 0x002f_003cu) // "</SERVICE-KIND"
					|*(ulong*)(s.pszXml + ((s.iPos + 2) * (uint)(sizeof(char))))- 0x0056_0052_0045_0053ul
					|*(ulong*)(s.pszXml + ((s.iPos + 6) * (uint)(sizeof(char))))- 0x002d_0045_0043_0049ul
					|*(ulong*)(s.pszXml + ((s.iPos + 10) * (uint)(sizeof(char))))- 0x0044_004e_0049_004bul) != 0ul)
						s.ThrowEndTagException("SERVICE-KIND");
					s.iPos += 14;
					if(*(ushort*)(s.pszXml+(s.iPos*(uint)(sizeof(char))))== ('>'))
					    s.iPos += 1;
					else
					    s.ScanEndTagCheck();
					}
    		}  // SERVICE-KIND
			// The final pop returns s.iLevel to the value it had on entry.
			s.iLevel -= 1;
			// Skipping trailing whitespace leaves s.iPos at whatever follows the last child,
			// normally this element's end tag, which the caller checks because bScanEndTag is
			// true.
			s.SkipWhiteSpaceCheck();
			}
		else
			s.SkipWhiteSpaceCheck();
		// Every field whose element was not seen is still null in the returned object.
		return _OBJ;
		}	// FromXml()

	}	// RAW_DATA_STREAM_CLIENT_INTERFACE
}	// ValreRex.ASLL
