/*
 * Converts an ALLOCATOR object to and from XML text. Writing goes from ToXml to _ToXml. _ToXml
 * emits the start tag with any non-null S, T and UUID attributes, then each non-null child in a
 * fixed order through that child's own ToXml, then the end tag. Reading goes from FromXml to
 * _FromXml over a native scanner, which matches attribute and tag names by comparing raw UTF-16
 * units through unsafe pointers and hands each child's content to that child type's _FromXml. Both
 * sides share one order for the eleven children, the reader accepts children only in that order,
 * and only SHORT-NAME is mandatory.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALLOCATOR;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
#pragma warning disable 0219
#pragma warning disable 0162

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four child-element slots on top of those inherited from ARIdentifiable. The S, T, UUID
	/// and other child fields used below are not declared here, so they come from the base class.
	/// </summary>
	public class ALLOCATOR : ARIdentifiable
	{
#region ADDSTER

		#region SHORT-NAME-FRAGMENTS element
	/// <summary>
	/// Each backing field is null when its element is absent. _ToXml writes nothing for a null
	/// field, and _FromXml leaves it null when the tag is not found at its expected position.
	/// </summary>
	protected ALLOCATORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Summary for SHORT-NAME-FRAGMENTS
		/// </summary>
		public ALLOCATORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		} // SHORT_NAME_FRAGMENTS
		#endregion

		#region VARIATION-POINT element
	protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Summary for VARIATION-POINT
		/// </summary>
		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		} // VARIATION_POINT
		#endregion

		#region HEADER-FILE element
	protected STRING m_HEADER_FILE;
		/// <summary>
		/// Summary for HEADER-FILE
		/// </summary>
		public STRING HEADER_FILE {
			get { return m_HEADER_FILE; }
			set { m_HEADER_FILE = value; }
		} // HEADER_FILE
		#endregion

		#region NAMESPACES element
	protected ALLOCATORNAMESPACES m_NAMESPACES;
		/// <summary>
		/// Summary for NAMESPACES
		/// </summary>
		public ALLOCATORNAMESPACES NAMESPACES {
			get { return m_NAMESPACES; }
			set { m_NAMESPACES = value; }
		} // NAMESPACES
		#endregion


#region override from ARIdentifiable

		/// <summary>
		/// Calls VToolbox.INSTANCE.require() before producing any output, writes the element
		/// through _ToXml, then appends a CRLF after the end tag; _ToXml alone does not add that
		/// line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			_ToXml(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}


		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Inc: 5 plus the tag length, then a fixed overhead of 5, 5
			// and 8 for S, T and UUID even when absent, plus 8 per character of each present
			// value, plus 21 for the close. Example: tag ALLOCATOR (9 characters) with a
			// 3-character S and no T or UUID gives 5+9+5+24+5+0+8+0+21 = 77.
			int iLength = 5+sTag.Length					// <'tag'
				+ 5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_UUID!=null ? m_UUID.Length*8 : 0)		// attributes
				+ 9+12;					// '>'crlf
			sbXml.Inc((UInt32)iLength);

			sbXml.Add('<');
			sbXml.Add(sTag);
			// sType is the type the caller writes this tag as. When it is anything other than
			// ALLOCATOR, xsi:type records the actual type on the element.
			if (sType!="ALLOCATOR") { sbXml.Add(" xsi:type=\"ALLOCATOR\""); }
			// Each attribute is written only when its field is non-null. Values go through
			// AddSafe, while fixed markup uses Add.
			if (m_S!=null) { sbXml.Add(" S=\""); sbXml.AddSafe(m_S); sbXml.Add('\"'); }
			if (m_T!=null) { sbXml.Add(" T=\""); sbXml.AddSafe(m_T); sbXml.Add('\"'); }
			if (m_UUID!=null) { sbXml.Add(" UUID=\""); sbXml.AddSafe(m_UUID); sbXml.Add('\"'); }
			sbXml.Add('>', '\r', '\n');
			// Children are written in exactly the order _FromXml tests for them. Reordering these
			// lines would produce XML whose out-of-order children the reader leaves unconsumed.
			// The second argument is the tag name and the third, where given, the type name passed
			// to the child's writer.
			if (m_SHORT_NAME!=null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if (m_SHORT_NAME_FRAGMENTS!=null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if (m_LONG_NAME!=null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if (m_DESC!=null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if (m_CATEGORY!=null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if (m_ADMIN_DATA!=null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if (m_INTRODUCTION!=null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if (m_ANNOTATIONS!=null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if (m_VARIATION_POINT!=null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
			if (m_HEADER_FILE!=null) { m_HEADER_FILE.ToXml(sbXml, "HEADER-FILE", "STRING"); }
			if (m_NAMESPACES!=null) { m_NAMESPACES.ToXml(sbXml, "NAMESPACES"); }
			sbXml.AddEndTag(sTag);
		}


		/// <summary>
		/// Parses a complete XML string expected to hold an ALLOCATOR element. The using block
		/// disposes the scanner whether _FromXml returns or throws, and 'new' hides the static
		/// FromXml inherited from the base class.
		/// </summary>
		public static new ALLOCATOR FromXml(string sXml)
		{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (XmlScanner s = new XmlScanner(sXml, "ALLOCATOR", false)) {
				bool bScanEndTag;
				ALLOCATOR r = _FromXml(s, out bScanEndTag);
				return r;
			}
		}


		/// <summary>
		/// Starts with the scanner positioned inside the start tag, after the element name. It
		/// reads the attributes up to '&gt;' or '/&gt;', then the children. On return, bScanEndTag
		/// tells the caller whether this element's end tag still has to be consumed; this method
		/// never reads its own end tag.
		/// </summary>
		internal static unsafe new ALLOCATOR _FromXml(XmlScanner s, out bool bScanEndTag)
		{
			ALLOCATOR r = new ALLOCATOR();
			// One flag per known attribute, so a second occurrence throws AttributeTwice instead
			// of overwriting the first value.
			bool bS=false;
			bool bT=false;
			bool bUUID=false;

			// Each pass skips blanks, then tests the next characters for S=, T= or UUID=. On a
			// match, Position moves past the name and '=' and NameScan reads the value. Unknown
			// attributes are passed over with SkipAttribute, and the loop ends only on '>' or
			// '/>'.
			for (;;) {
	s.NoBlank();
				// The widest test below, for UUID=, reads five UTF-16 units starting at Position,
				// and Confirm(5) is called before any of these raw reads.
				s.Confirm(5);
				// Records on the scanner which attribute is being tested. It is reset to null once
				// the attribute list is finished.
				s.Position_m_sOnWhat = "S";
				// 'S' sits in the low 16 bits and '=' in the high 16 bits, so one 32-bit read over
				// two UTF-16 units checks both characters at once. Position += 2 then skips them.
				if (*(UInt32*)(s.Add+(s.Position*2))==('S'|((UInt32)'='<<16)))
				{ s.Position += 2; 
					if (bS) { throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeTwice, "S",s.Xml); }
					r.m_S = s.NameScan();
					bS = true;
				}
				else {
					s.Position_m_sOnWhat = "T";
					if (*(UInt32*)(s.Add+(s.Position*2))==('T'|((UInt32)'='<<16)))
					{ s.Position += 2; 
						if (bT) { throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeTwice, "T",s.Xml); }
						r.m_T = s.NameScan();
						bT = true;
					}
					else {
						s.Position_m_sOnWhat = "UUID";
						// The 16-bit test for 'U' rejects most positions before the wider reads.
						// Then one 64-bit XOR covers the four name characters and a 16-bit XOR
						// covers '=' at offset 4. ORing the two results gives zero only if all
						// five match, hence Position += 5.
						if (*(UInt16*)(s.Add+(s.Position*2))=='U'
							&&((*(UInt64*)(s.Add+(s.Position*2))^(0x0044004900550055ul)) | (UInt16)((*(UInt16*)(s.Add+((s.Position+4)*2)))^'=')) == 0)
						{ s.Position += 5; 
							if (bUUID) { throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeTwice, "UUID",s.Xml); }
							r.m_UUID = s.NameScan();
							bUUID = true;
						}
						else {
							// Neither '>' nor '/>' is consumed inside the loop. Stepping past them
							// is left to the code after it.
							if ((*(UInt16*)(s.Add+(s.Position*2)))=='>'
								||((*(UInt16*)(s.Add+(s.Position*2)))=='/' & (*(UInt16*)(s.Add+((s.Position+1)*2)))=='>')) { break; }
							s.SkipAttribute();
						}
					}
				}
			}
			s.Position_m_sOnWhat = null;
			bScanEndTag = true;
			// A plain '>' is stepped over here and bScanEndTag stays true. Otherwise ScanTagEnd
			// handles the rest of the tag, and its result decides whether children and an end tag
			// are expected.
			if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
			else { bScanEndTag = s.ScanTagEnd(); }		// cope with redundant '/'

			if (bScanEndTag) {
				s.NoBlank();
				// Every child uses the same pattern. The tag name is pushed on LevelStack, enough
				// characters are confirmed, and '<' plus the name is compared against packed
				// UTF-16 constants. ScanName must accept the name length. Position then advances
				// past '<' and the name (11 here: '<' plus the 10 characters of SHORT-NAME), and
				// the child type parses its own attributes and content.
				s.LevelStack[++s.Level] = "SHORT-NAME";
				// Confirm(12) covers the units the test reads: '<' at offset 0 through the 32-bit
				// read at offsets 9 and 10.
				s.Confirm(12);
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='S'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0052004F00480053ul)) == 0
						&&((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x0041004E002D0054ul)) == 0 && ((*(UInt32*)(s.Add+((s.Position+9)*2)))^0x0045004Du) == 0
					&& s.ScanName(11))
				{ s.Position += 11; 
					bool bScanEndTagchild;
					// The child parser reports in bScanEndTagchild whether its end tag still has
					// to be consumed here.
					r.m_SHORT_NAME = IDENTIFIER._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						// Confirm(13) covers '</' and the 10 name characters (12 units), plus one
						// more for the '>' test.
						s.Confirm(13);
						// The non-short-circuit '|' evaluates every comparison, and any mismatch
						// reports UnrecognisedEndTag. Position += 12 skips '</' and the name. A
						// character other than '>' after that is handed to EatRestOfEndTag.
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0052004F00480053ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x0041004E002D0054ul)) != 0 | ((*(UInt32*)(s.Add+((s.Position+10)*2)))^(0x0045004Du)) != 0
							) {
							s.UnrecognisedEndTag("SHORT-NAME");
						}
						s.Position += 12;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				else {
					// SHORT-NAME is the only mandatory child. If it is not the next tag, parsing
					// fails with MissingChild; every later child is optional.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingChild, "SHORT-NAME",s.Xml);
				}
				// Level is popped after every child block, matched or not, so it returns to its
				// value before the block.
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "SHORT-NAME-FRAGMENTS";
				// An optional child that does not match consumes nothing. The position stays put
				// for the next child's test, here LONG-NAME.
				s.Confirm(22);
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='S'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0052004F00480053ul)) == 0
						&&((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x0041004E002D0054ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+9)*2)))^(0x0046002D0045004Dul)) == 0
						&& ((*(UInt64*)(s.Add+((s.Position+13)*2)))^(0x004D004700410052ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+17)*2)))^(0x00530054004E0045ul)) == 0
					&& s.ScanName(21))
				{ s.Position += 21; 
					bool bScanEndTagchild;
					r.m_SHORT_NAME_FRAGMENTS = ALLOCATORSHORT_NAME_FRAGMENTS._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(23);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0052004F00480053ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x0041004E002D0054ul)) != 0 | ((*(UInt64*)(s.Add+((s.Position+10)*2)))^(0x0046002D0045004Dul)) != 0
							| ((*(UInt64*)(s.Add+((s.Position+14)*2)))^(0x004D004700410052ul)) != 0 | ((*(UInt64*)(s.Add+((s.Position+18)*2)))^(0x00530054004E0045ul)) != 0
							) {
							s.UnrecognisedEndTag("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "LONG-NAME";
				s.Confirm(11);
				// Position += 10 is '<' plus the 9 characters of LONG-NAME. The last character is
				// checked with a separate 16-bit XOR after the two 64-bit reads.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='L'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0047004E004F004Cul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x004D0041004E002Dul)) == 0
						&&(UInt16)((*(UInt16*)(s.Add+((s.Position+9)*2)))^0x45) == 0
					&& s.ScanName(10))
				{ s.Position += 10; 
					bool bScanEndTagchild;
					r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(12);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0047004E004F004Cul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x004D0041004E002Dul)) != 0 | (UInt16)((*(UInt16*)(s.Add+((s.Position+10)*2)))^0x45) != 0
							) {
							s.UnrecognisedEndTag("LONG-NAME");
						}
						s.Position += 11;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "DESC";
				s.Confirm(6);
				// The 4-character name fits in one 64-bit read, so Confirm(6) and Position += 5
				// are enough.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='D'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0043005300450044ul)) == 0
					&& s.ScanName(5))
				{ s.Position += 5; 
					bool bScanEndTagchild;
					r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(7);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0043005300450044ul)) != 0 
							) {
							s.UnrecognisedEndTag("DESC");
						}
						s.Position += 6;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "CATEGORY";
				s.Confirm(10);
				// Two 64-bit reads cover the 8-character name, so Position += 9 includes the '<'.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='C'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0045005400410043ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x00590052004F0047ul)) == 0
					&& s.ScanName(9))
				{ s.Position += 9; 
					bool bScanEndTagchild;
					r.m_CATEGORY = CATEGORY_STRING._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(11);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0045005400410043ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x00590052004F0047ul)) != 0
							) {
							s.UnrecognisedEndTag("CATEGORY");
						}
						s.Position += 10;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "ADMIN-DATA";
				s.Confirm(12);
				// Uses two 64-bit reads plus one 32-bit read, giving '<' plus 10 characters, hence
				// Position += 11.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='A'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0049004D00440041ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x00410044002D004Eul)) == 0
						&&((*(UInt32*)(s.Add+((s.Position+9)*2)))^0x00410054u) == 0
					&& s.ScanName(11))
				{ s.Position += 11; 
					bool bScanEndTagchild;
					r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(13);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0049004D00440041ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x00410044002D004Eul)) != 0 | ((*(UInt32*)(s.Add+((s.Position+10)*2)))^(0x00410054u)) != 0
							) {
							s.UnrecognisedEndTag("ADMIN-DATA");
						}
						s.Position += 12;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "INTRODUCTION";
				s.Confirm(14);
				// Three 64-bit reads cover the 12-character name, so the tag takes 13 units
				// including '<'.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='I'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x00520054004E0049ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x004300550044004Ful)) == 0
						&&((*(UInt64*)(s.Add+((s.Position+9)*2)))^(0x004E004F00490054ul)) == 0
					&& s.ScanName(13))
				{ s.Position += 13; 
					bool bScanEndTagchild;
					r.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(15);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x00520054004E0049ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x004300550044004Ful)) != 0 | ((*(UInt64*)(s.Add+((s.Position+10)*2)))^(0x004E004F00490054ul)) != 0
							) {
							s.UnrecognisedEndTag("INTRODUCTION");
						}
						s.Position += 14;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "ANNOTATIONS";
				s.Confirm(13);
				// The name is 11 characters: two 64-bit reads, one 32-bit read and one final
				// 16-bit check, hence Position += 12.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='A'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x004F004E004E0041ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x0049005400410054ul)) == 0
						&&((*(UInt32*)(s.Add+((s.Position+9)*2)))^(0x004E004Fu)) == 0 &&(UInt16)((*(UInt16*)(s.Add+((s.Position+11)*2)))^'S') == 0
					&& s.ScanName(12))
				{ s.Position += 12; 
					bool bScanEndTagchild;
					r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(14);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x004F004E004E0041ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x0049005400410054ul)) != 0 | ((*(UInt32*)(s.Add+((s.Position+10)*2)))^(0x004E004Fu)) != 0
							 | (UInt16)((*(UInt16*)(s.Add+((s.Position+12)*2)))^'S') != 0
							) {
							s.UnrecognisedEndTag("ANNOTATIONS");
						}
						s.Position += 13;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "VARIATION-POINT";
				s.Confirm(17);
				// The 15-character name takes the longest comparison among these children apart
				// from SHORT-NAME-FRAGMENTS, and Confirm(17) covers '<', the name and one spare
				// unit.
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='V'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0049005200410056ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x004F004900540041ul)) == 0
						&&((*(UInt64*)(s.Add+((s.Position+9)*2)))^(0x004F0050002D004Eul)) == 0 && ((*(UInt32*)(s.Add+((s.Position+13)*2)))^(0x004E0049u)) == 0
						&& (UInt16)((*(UInt16*)(s.Add+((s.Position+15)*2)))^'T') == 0
					&& s.ScanName(16))
				{ s.Position += 16; 
					bool bScanEndTagchild;
					r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(18);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0049005200410056ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x004F004900540041ul)) != 0 | ((*(UInt64*)(s.Add+((s.Position+10)*2)))^(0x004F0050002D004Eul)) != 0
							 | ((*(UInt32*)(s.Add+((s.Position+14)*2)))^(0x004E0049u)) != 0
							 | (UInt16)((*(UInt16*)(s.Add+((s.Position+16)*2)))^'T') != 0
							) {
							s.UnrecognisedEndTag("VARIATION-POINT");
						}
						s.Position += 17;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "HEADER-FILE";
				s.Confirm(13);
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='H'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0044004100450048ul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x0046002D00520045ul)) == 0
						&&((*(UInt32*)(s.Add+((s.Position+9)*2)))^(0x004C0049u)) == 0
						&& (UInt16)((*(UInt16*)(s.Add+((s.Position+11)*2)))^'E') == 0
					&& s.ScanName(12))
				{ s.Position += 12; 
					bool bScanEndTagchild;
					// HEADER-FILE content is parsed as STRING, the same type name ToXml passes
					// when writing it.
					r.m_HEADER_FILE = STRING._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(14);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0044004100450048ul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x0046002D00520045ul)) != 0 | ((*(UInt32*)(s.Add+((s.Position+10)*2)))^(0x004C0049u)) != 0
							 | (UInt16)((*(UInt16*)(s.Add+((s.Position+12)*2)))^'E') != 0
							) {
							s.UnrecognisedEndTag("HEADER-FILE");
						}
						s.Position += 13;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;

				s.NoBlank();
				s.LevelStack[++s.Level] = "NAMESPACES";
				s.Confirm(12);
				if (*(UInt16*)(s.Add+(s.Position*2))=='<' && *(UInt16*)(s.Add+((s.Position+1)*2))=='N'
					&&((*(UInt64*)(s.Add+((s.Position+1)*2)))^(0x0045004D0041004Eul)) == 0 && ((*(UInt64*)(s.Add+((s.Position+5)*2)))^(0x0043004100500053ul)) == 0
						&& ((*(UInt32*)(s.Add+((s.Position+9)*2)))^(0x00530045u)) == 0
					&& s.ScanName(11))
				{ s.Position += 11; 
					bool bScanEndTagchild;
					// Last child in the fixed order. Any child tag that appears before an earlier
					// one in the input has already been passed by and is not read.
					r.m_NAMESPACES = ALLOCATORNAMESPACES._FromXml(s, out bScanEndTagchild);
					if (bScanEndTagchild) {		// end tag not yet scanned
						s.Confirm(13);
						if (*(UInt32*)(s.Add+(s.Position*2))!=0x2f003cu  | ((*(UInt64*)(s.Add+((s.Position+2)*2)))^(0x0045004D0041004Eul)) != 0 
							| ((*(UInt64*)(s.Add+((s.Position+6)*2)))^(0x0043004100500053ul)) != 0 | ((*(UInt32*)(s.Add+((s.Position+10)*2)))^(0x00530045u)) != 0
							) {
							s.UnrecognisedEndTag("NAMESPACES");
						}
						s.Position += 12;
						if (*(UInt16*)(s.Add+(s.Position*2))=='>') { s.Position++; }
						else { s.EatRestOfEndTag(); }		// cope with redundant attributes in end tag
					}
				}
				s.Level--;
				// The position is left on the next non-blank character, where the caller expects
				// this element's end tag. For the children parsed in this file, an unexpected tag
				// at that point leads to UnrecognisedEndTag.
				s.NoBlank();
			}
			else {
				// The element had no content, so only blanks are skipped and every child stays
				// null.
				s.NoBlank();
			}
			// Returns r with absent attributes and unmatched optional children left null.
			return r;
		}

#endregion

#endregion
	}
}
