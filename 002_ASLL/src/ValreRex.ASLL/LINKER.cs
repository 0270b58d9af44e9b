/*
 * Converts a LINKER object to XML and back. ToXml writes the start tag with optional S, T and UUID
 * attributes, adds an xsi:type attribute when the declared type differs, then writes each non-null
 * child element in a fixed order and passes the tag name once more at the end. FromXml wraps the
 * string in an XmlStreamScanner and hands it to igc. igc reads the attributes in any order, then
 * tries each child element once, in that same fixed order, by comparing the scanner's two-byte
 * character buffer several characters at a time. It leaves each element body to the child type's
 * own reader. igc never goes back to an earlier element, so the write order in ToXml and the scan
 * order in igc must stay the same for output to read back.
 */
using ValreRex.Xml.Dialects.File_LINKER;
namespace ValreRex.ASLL {
public partial class LINKER : ARIdentifiable {
	/// <summary>
	/// Child values for the SHORT-NAME-FRAGMENTS, NAME, OPTIONS, VENDOR and VERSION elements. ToXml
	/// skips any that is null, and igc leaves one unassigned when its element is absent.
	/// </summary>
	protected LINKERSHORT_NAME_FRAGMENTS		m_SHORT_NAME_FRAGMENTS;
	protected STRING							m_NAME;
	protected STRING							m_OPTIONS;
	protected STRING							m_VENDOR;
	protected STRING							m_VERSION;


	/// <summary>
	/// The five properties only read and write their backing fields, with no checks. Setting one to
	/// null removes its element from the next ToXml output.
	/// </summary>
	public LINKERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get { return m_SHORT_NAME_FRAGMENTS; }
		set { m_SHORT_NAME_FRAGMENTS = value; }
	}


	public STRING NAME {
		get { return m_NAME; }
		set { m_NAME = value; }
	}


	public STRING OPTIONS {
		get { return m_OPTIONS; }
		set { m_OPTIONS = value; }
	}


	public STRING VENDOR {
		get { return m_VENDOR; }
		set { m_VENDOR = value; }
	}


	public STRING VERSION {
		get { return m_VERSION; }
		set { m_VERSION = value; }
	}


	#region Serialize

	/// <summary>Serializes the class to an <code>XmlStreamWriter</code>.</summary>
	public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// FromXml makes the same call before it creates its scanner.
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The start tag, attributes and child elements are written by the internal method. The
		// line break after them is added only here, so callers of the internal method get the
		// element without it.
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}


	internal void __n2db1beb22c24b1d2b270bcc3(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
		// The sum counts each attribute value's length times 8 plus fixed amounts that apply even
		// when every attribute is null. For example, a tag of 6 characters, an S of 3 and null T
		// and UUID give 5+6+5+24+5+0+8+0+6+12 = 71.
		int									iLen = 5+sTag.Length+5+(m_S==null?0:m_S.Length * 8)+5+(m_T==null?0:m_T.Length * 8)+8+(m_UUID==null?0:m_UUID.Length * 8)+6+12;
		// The computed length goes to the writer as an unsigned value before any text of this
		// element is passed to it.
		sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);

		// Write start tag.
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		// The tag name comes from the caller, so the same object can be written under any element
		// name.
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// With sType "LINKER" no attribute is added. With any other declared type the element
		// carries xsi:type naming LINKER, so a reader can tell the concrete type.
		if(sType != "LINKER")
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"LINKER\"");

		// Each attribute is written only when its value is non-null, in the fixed order S, T,
		// UUID. Its value goes through a separate writer call from the surrounding literal text.
		if(m_S!=null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
		}

		if(m_T!=null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
		}

		if(m_UUID!=null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
			sbXml.__n3a49d911419a67196df561c9(m_UUID);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
		}

		// The start tag is always closed with '>' followed by a line break, even when no child
		// element follows.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

		// Serialize elements.
		if(m_SHORT_NAME != null) 			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type argument, unlike the
		// other children. The sequence from SHORT-NAME to VERSION is the exact order igc scans in.
		if(m_SHORT_NAME_FRAGMENTS != null)  m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		if(m_LONG_NAME != null) 			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		if(m_DESC != null) 					m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		if(m_CATEGORY != null) 				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		if(m_ADMIN_DATA != null) 			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		if(m_INTRODUCTION != null) 			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		if(m_ANNOTATIONS != null) 			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		if(m_NAME != null) 					m_NAME.ToXml(sbXml, "NAME", "STRING");
		if(m_OPTIONS != null) 				m_OPTIONS.ToXml(sbXml, "OPTIONS", "STRING");
		if(m_VENDOR != null) 				m_VENDOR.ToXml(sbXml, "VENDOR", "STRING");
		if(m_VERSION != null) 				m_VERSION.ToXml(sbXml, "VERSION", "STRING");
		// The tag name given at the start is passed again after the last child.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}



	#endregion


	#region Deserialize

	/// <summary>
	/// Entry point for reading a whole XML string whose element is LINKER. The end flag that igc
	/// returns is not examined here.
	/// </summary>
	public static LINKER FromXml(string sXml) {
		d.h.oop.__n27e57941036901c1dd22e0d4();
		// The scanner lives in a using block, so it is disposed when igc returns or throws.
		using(global::Native.XmlStreamScanner sScanner = new global::Native.XmlStreamScanner(sXml, "LINKER", false)) {
			bool							bScanEndTag;
			return igc(sScanner, out bScanEndTag);
		}
	}


	/// <summary>
	/// Reads one LINKER element from a scanner positioned inside its start tag. It returns the new
	/// object, and bScanEndTag tells the caller whether content and a closing tag follow. The
	/// method is unsafe because it reads the scanner's character buffer through pointers. `new`
	/// hides a same-named static member of the base type.
	/// </summary>
	internal new static unsafe LINKER igc(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
		LINKER								v = new LINKER();

		// Scan attributes
		bool								bS = false;
		// These flags record which attributes have been seen, so a repeated S, T or UUID can be
		// detected.
		bool								bT = false;
		bool								bUUID = false;
		// The loop runs once per attribute, in any order, and stops only at '>' or '/>'. Each test
		// below advances the position only when it matches.
		for(;;) {
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(5);
			// This scanner field is set to the name of the attribute being tried before each test,
			// and it is cleared after the loop.
			s.__n24ab43d3dfc57203cd8291af = "S";
			// The position field counts characters and each character takes two bytes, so
			// position*2 is the byte offset. One 4-byte read compares two characters at once.
			if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x003D0053u)
			{
				// The position moves past the two compared characters before the duplicate check,
				// so the exception reports a position after the name.
				s.__nfbf985a0b409cfd823ca7453+=2;
				// A second S attribute throws an XmlScanException with Error.MissingEnd, carrying
				// the attribute name and a value taken from the scanner.
				if (bS) {
					throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingEnd, "S", s.__nc56c8504fd170a4b9af90909);
				}
					// The value is read by the scanner call that every attribute uses, and the
					// scanner's position ends wherever that call leaves it.
					v.m_S								= s.__n895a7a184db74916e849a5ff();
					bS = true;
			} else {
				s.__n24ab43d3dfc57203cd8291af = "T";
				if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x003D0054u)
				{
					s.__nfbf985a0b409cfd823ca7453+=2;
					if (bT) {
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingEnd, "T", s.__nc56c8504fd170a4b9af90909);
					}
					v.m_T								= s.__n895a7a184db74916e849a5ff();
					bT = true;
				} else {
					s.__n24ab43d3dfc57203cd8291af = "UUID";
					// The single first-character test rejects most mismatches before the wider
					// reads. The 8-byte read covers four characters and the 2-byte read the fifth,
					// so the match spans 5 characters, which is the amount skipped next.
					// Subtracting and OR-ing the differences gives zero only when every part
					// matches.
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 0x55 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) - 0x0044004900550055L | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+4)*2))-0x3d)) == 0)
					{
						s.__nfbf985a0b409cfd823ca7453+=5;
						if (bUUID) {
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MissingEnd, "UUID", s.__nc56c8504fd170a4b9af90909);
						}
						v.m_UUID							= s.__n895a7a184db74916e849a5ff();
						bUUID = true;
					} else {
						// '>' ends the attribute list with content to follow. '/' counts as an end
						// only when '>' comes right after it, so a '/' inside other text does not
						// stop the loop.
						if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>' || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '/' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == '>')
							break;
						// An attribute that is not S, T or UUID, and is not the tag end, is passed
						// to this scanner call before the loop tries again. Its value is not
						// stored on the object.
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
		}
		// Cleared so that no attribute name stays on the scanner during element scanning.
		s.__n24ab43d3dfc57203cd8291af = null;
		// For '>', the flag stays true and the position moves past it. For '/>', the flag comes
		// from the scanner call instead. When that flag is false, no child element is tried and
		// the object holds only its attributes.
		bScanEndTag = true;
		if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
			s.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag = s.__nfe493f531edc16447b242354();

		// Scan elements.
		if(bScanEndTag) {
			// Scan element SHORT_NAME.
			s.__n5e747b5623309ecb8547ce49();
			// Every element scan raises this scanner depth counter and stores the expected element
			// name at the new depth. It lowers the counter again afterwards, so the counter is
			// back at its starting value when igc returns normally.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
			// The counts passed to this call are one more than the characters the following match
			// skips: here 12 against 11 for the open tag, and 13 against 12 for the close tag.
			s.__n25847212264bcb4a2fbc2383(12);
			// One '<' test, one first-letter test, two 8-byte reads of four characters and one
			// 4-byte read of two cover 11 characters in total. The scanner call with 11 runs only
			// when all of these match, because && stops at the first failure.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'S' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0052004F00480053L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x0041004E002D0054L | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)) - 0x0045004Du)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
			{
				// The position moves past the compared characters, so the child reader starts
				// right after the element name.
				s.__nfbf985a0b409cfd823ca7453+=11;
				bool				bShortNameEnd;
				// The child type reads its own attributes and content. Its out flag says whether a
				// separate closing tag still has to be matched here.
				v.m_SHORT_NAME						= IDENTIFIER.aed(s, out bShortNameEnd);
				if(bShortNameEnd)
				{
					s.__n25847212264bcb4a2fbc2383(13);
					// The close tag is checked the same way: 2, 4, 4 and 2 characters read at
					// offsets 0, 2, 6 and 10. Any mismatch passes the expected name to the scanner
					// call below.
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0052004F00480053L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x0041004E002D0054L != 0 ||
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)) != 0x0045004Du)
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
					// 12 characters are skipped, and the next character is either '>', which is
					// consumed directly, or is handed to a scanner call.
					s.__nfbf985a0b409cfd823ca7453+=12;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			} else
				throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ExpElem, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
			// SHORT-NAME is the only required child. If it is missing, the exception leaves here
			// before the depth is lowered; every later element is optional.
			s.__n422bc3492ff34cb974613531--;

			// Scan element SHORT_NAME_FRAGMENTS.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
			s.__n25847212264bcb4a2fbc2383(22);
			// When this test fails, the field stays unset and the position does not move, so the
			// next element test starts at the same character. An element that appears later than
			// this order is not matched by any test below it.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'S' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0052004F00480053L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x0041004E002D0054L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)) - 0x0046002D0045004DL | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+13)*2)) - 0x004D004700410052L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+17)*2)) - 0x00530054004E0045L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21))
			{
				s.__nfbf985a0b409cfd823ca7453+=21;
				bool				bFragmentsEnd;
				// A separate fragments type reads the body, so its element is written and read
				// without a type name.
				v.m_SHORT_NAME_FRAGMENTS			= LINKERSHORT_NAME_FRAGMENTS.igb(s, out bFragmentsEnd);
				if(bFragmentsEnd)
				{
					s.__n25847212264bcb4a2fbc2383(23);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0052004F00480053L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x0041004E002D0054L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)) - 0x0046002D0045004DL != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+14)*2)) - 0x004D004700410052L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+18)*2)) - 0x00530054004E0045L != 0)
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
					s.__nfbf985a0b409cfd823ca7453+=22;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			// The depth is lowered whether or not SHORT-NAME-FRAGMENTS was present.
			s.__n422bc3492ff34cb974613531--;

			// Scan element LONG_NAME.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
			s.__n25847212264bcb4a2fbc2383(11);
			// The match covers 10 characters: two 8-byte reads of four each and one 2-byte read.
			// Both the 10 skipped and the 10 passed to the scanner call must change together if
			// the element name changes.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'L' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0047004E004F004CL | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x004D0041004E002DL | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))-0x45)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10))
			{
				s.__nfbf985a0b409cfd823ca7453+=10;
				bool				bLongNameEnd;
				v.m_LONG_NAME						= MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEnd);
				if(bLongNameEnd)
				{
					s.__n25847212264bcb4a2fbc2383(12);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0047004E004F004CL != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x004D0041004E002DL != 0 ||
						(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2))-0x45) != 0)
						s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
					s.__nfbf985a0b409cfd823ca7453+=11;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element DESC.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
			s.__n25847212264bcb4a2fbc2383(6);
			// DESC needs only one 8-byte read of four characters after '<', so 5 characters are
			// matched and skipped.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'D' && *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0043005300450044L == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
			{
				s.__nfbf985a0b409cfd823ca7453+=5;
				bool				bDescEnd;
				v.m_DESC							= MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEnd);
				if(bDescEnd)
				{
					s.__n25847212264bcb4a2fbc2383(7);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0043005300450044L != 0)
						s.__ne0e72642323c3b9944a1ee93("DESC");
					s.__nfbf985a0b409cfd823ca7453+=6;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element CATEGORY.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
			s.__n25847212264bcb4a2fbc2383(10);
			// Two 8-byte reads cover the 8 characters after '<', for 9 in total.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'C' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0045005400410043L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x00590052004F0047L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
			{
				s.__nfbf985a0b409cfd823ca7453+=9;
				bool				bCategoryEnd;
				v.m_CATEGORY						= CATEGORY_STRING.afb(s, out bCategoryEnd);
				if(bCategoryEnd)
				{
					s.__n25847212264bcb4a2fbc2383(11);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0045005400410043L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x00590052004F0047L != 0)
						s.__ne0e72642323c3b9944a1ee93("CATEGORY");
					s.__nfbf985a0b409cfd823ca7453+=10;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element ADMIN_DATA.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
			s.__n25847212264bcb4a2fbc2383(12);
			// Same layout as SHORT-NAME, with 11 characters in total. The reader is named with its
			// full namespace, which keeps it apart from the ADMIN_DATA field inherited by this
			// class.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'A' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0049004D00440041L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x00410044002D004EL | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))-0x00410054u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
			{
				s.__nfbf985a0b409cfd823ca7453+=11;
				bool				bAdminDataEnd;
				v.m_ADMIN_DATA						= ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEnd);
				if(bAdminDataEnd)
				{
					s.__n25847212264bcb4a2fbc2383(13);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0049004D00440041L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x00410044002D004EL != 0 ||
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)) != 0x00410054u)
						s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
					s.__nfbf985a0b409cfd823ca7453+=12;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element INTRODUCTION.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
			s.__n25847212264bcb4a2fbc2383(14);
			// Three 8-byte reads cover 12 characters after '<', giving the 13 skipped.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'I' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x00520054004E0049L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x004300550044004FL | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2)) - 0x004E004F00490054L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
			{
				s.__nfbf985a0b409cfd823ca7453+=13;
				bool				bIntroductionEnd;
				v.m_INTRODUCTION					= DOCUMENTATION_BLOCK.afx(s, out bIntroductionEnd);
				if(bIntroductionEnd)
				{
					s.__n25847212264bcb4a2fbc2383(15);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x00520054004E0049L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x004300550044004FL != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)) - 0x004E004F00490054L != 0)
						s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
					s.__nfbf985a0b409cfd823ca7453+=14;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element ANNOTATIONS.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
			s.__n25847212264bcb4a2fbc2383(13);
			// The reads of 4, 4, 2 and 1 characters after '<' add up to the 12 skipped. The
			// ANNOTATIONS reader is again named with its full namespace.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'A' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x004F004E004E0041L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2)) - 0x0049005400410054L | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+9)*2))-0x004E004Fu) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+11)*2))-0x53)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12))
			{
				s.__nfbf985a0b409cfd823ca7453+=12;
				bool				bAnnotationsEnd;
				v.m_ANNOTATIONS						= ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEnd);
				if(bAnnotationsEnd)
				{
					s.__n25847212264bcb4a2fbc2383(14);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x004F004E004E0041L != 0 ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) - 0x0049005400410054L != 0 ||
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+10)*2)) != 0x004E004Fu ||
						(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+12)*2))-0x53) != 0)
						s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
					s.__nfbf985a0b409cfd823ca7453+=13;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element NAME.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NAME";
			s.__n25847212264bcb4a2fbc2383(6);
			// NAME, OPTIONS, VENDOR and VERSION all use STRING.aee for the body. Only the tag
			// matching and the skip counts differ between them.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'N' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0045004D0041004EL) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
			{
				s.__nfbf985a0b409cfd823ca7453+=5;
				bool				bNameEnd;
				v.m_NAME							= STRING.aee(s, out bNameEnd);
				if(bNameEnd)
				{
					s.__n25847212264bcb4a2fbc2383(7);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0045004D0041004EL != 0)
						s.__ne0e72642323c3b9944a1ee93("NAME");
					s.__nfbf985a0b409cfd823ca7453+=6;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element OPTIONS.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "OPTIONS";
			s.__n25847212264bcb4a2fbc2383(9);
			// Reads of 4, 2 and 1 characters after '<' give 8 in total.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'O' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x004900540050004FL | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-0x004E004Fu) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*2))-0x53)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(8))
			{
				s.__nfbf985a0b409cfd823ca7453+=8;
				bool				bOptionsEnd;
				v.m_OPTIONS							= STRING.aee(s, out bOptionsEnd);
				if(bOptionsEnd)
				{
					s.__n25847212264bcb4a2fbc2383(10);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x004900540050004FL != 0 ||
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) != 0x004E004Fu ||
						(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-0x53) != 0)
						s.__ne0e72642323c3b9944a1ee93("OPTIONS");
					s.__nfbf985a0b409cfd823ca7453+=9;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element VENDOR.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VENDOR";
			s.__n25847212264bcb4a2fbc2383(8);
			// Reads of 4 and 2 characters after '<' give 7 in total.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'V' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0044004E00450056L | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-0x0052004Fu)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(7))
			{
				s.__nfbf985a0b409cfd823ca7453+=7;
				bool				bVendorEnd;
				v.m_VENDOR							= STRING.aee(s, out bVendorEnd);
				if(bVendorEnd)
				{
					s.__n25847212264bcb4a2fbc2383(9);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0044004E00450056L != 0 ||
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) != 0x0052004Fu)
						s.__ne0e72642323c3b9944a1ee93("VENDOR");
					s.__nfbf985a0b409cfd823ca7453+=8;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			s.__n422bc3492ff34cb974613531--;

			// Scan element VERSION.
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VERSION";
			s.__n25847212264bcb4a2fbc2383(9);
			// VERSION shares its first character with VENDOR, so only the wider reads tell them
			// apart. Reads of 4, 2 and 1 characters give 8.
			if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '<' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) == 'V' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+1)*2)) - 0x0053005200450056L | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+5)*2))-0x004F0049u) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+7)*2))-0x4E)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(8))
			{
				s.__nfbf985a0b409cfd823ca7453+=8;
				bool				bVersionEnd;
				v.m_VERSION							= STRING.aee(s, out bVersionEnd);
				if(bVersionEnd)
				{
					s.__n25847212264bcb4a2fbc2383(10);
					if(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) != 0x002F003Cu ||
						*(long*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+2)*2)) - 0x0053005200450056L != 0 ||
						*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+6)*2)) != 0x004F0049u ||
						(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453+8)*2))-0x4E) != 0)
						s.__ne0e72642323c3b9944a1ee93("VERSION");
					s.__nfbf985a0b409cfd823ca7453+=9;
					if(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == '>')
						s.__nfbf985a0b409cfd823ca7453++;
					else
						s.__nf4a8642634f5dd9ed1159f35();
				}
			}
			// This is the last child this type knows. Anything left before the closing tag is not
			// read by these tests.
			s.__n422bc3492ff34cb974613531--;
			// The same scanner call runs on both branches, whether or not child elements were
			// scanned, just before the object is returned.
			s.__n5e747b5623309ecb8547ce49();
		} else
			s.__n5e747b5623309ecb8547ce49();

		// The caller receives the object together with bScanEndTag and decides how to finish the
		// enclosing element.
		return v;
	}
	#endregion
} // LINKER
} // ValreRex.ASLL
