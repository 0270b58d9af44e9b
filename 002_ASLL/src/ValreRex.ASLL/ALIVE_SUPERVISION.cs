/*
 * Serializes an ALIVE_SUPERVISION element to XML text and parses it back from a scanner over
 * UTF-16 input. ToXml delegates to an internal writer that emits the start tag with optional S, T
 * and UUID attributes, then each non-null child in a fixed order, then the closing tag. FromXml
 * opens a scanner and hands it to akr, which reads the attributes in a loop and then tries each
 * child tag once, in that same fixed order. The writer's order and the reader's order must stay
 * identical, or written documents will not read back in full.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ALIVE_SUPERVISION;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
	public partial class ALIVE_SUPERVISION : ARIdentifiable
	{
		/// <summary>
		/// Each child value stays null until a property setter or akr assigns it. The writer skips
		/// null children, so null means the element is absent rather than empty. The remaining
		/// members used here (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
		/// m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) come from ARIdentifiable or another part of
		/// this partial class.
		/// </summary>
		protected ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected TIME_VALUE m_ALIVE_REFERENCE_CYCLE;
		protected ALIVE_SUPERVISIONCHECKPOINT_REF m_CHECKPOINT_REF;
		protected POSITIVE_INTEGER m_EXPECTED_ALIVE_INDICATIONS;
		protected POSITIVE_INTEGER m_MAX_MARGIN;
		protected POSITIVE_INTEGER m_MIN_MARGIN;
		/// <summary>
		/// The properties are plain pass-throughs with no validation. Assigning null removes that
		/// child from the next ToXml output.
		/// </summary>
		public ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		public TIME_VALUE ALIVE_REFERENCE_CYCLE
		{
			get { return m_ALIVE_REFERENCE_CYCLE; }
			set { m_ALIVE_REFERENCE_CYCLE = value; }
		}
		public ALIVE_SUPERVISIONCHECKPOINT_REF CHECKPOINT_REF
		{
			get { return m_CHECKPOINT_REF; }
			set { m_CHECKPOINT_REF = value; }
		}
		public POSITIVE_INTEGER EXPECTED_ALIVE_INDICATIONS
		{
			get { return m_EXPECTED_ALIVE_INDICATIONS; }
			set { m_EXPECTED_ALIVE_INDICATIONS = value; }
		}
		public POSITIVE_INTEGER MAX_MARGIN
		{
			get { return m_MAX_MARGIN; }
			set { m_MAX_MARGIN = value; }
		}
		public POSITIVE_INTEGER MIN_MARGIN
		{
			get { return m_MIN_MARGIN; }
			set { m_MIN_MARGIN = value; }
		}
		/// <summary>
		/// Writes this object as one element named sTag and then appends a carriage return and line
		/// feed after the closing tag. sType is the type the caller expects at this position and
		/// decides whether an xsi:type attribute is written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Called first in both ToXml and FromXml, before any output or scanning.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Internal writer also used without the trailing line break, so a parent can embed this
		/// element directly.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Computes a size from the tag length plus 8 per character of each attribute value
			// that is present, added to fixed amounts. For example, with a 17-character sTag and
			// S, T and UUID all null, len = 5 + 17 + 5 + 0 + 5 + 0 + 8 + 0 + 17 + 12 = 69. A
			// 10-character UUID would add 80, giving 149.
			int len = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 17 + 12;
			// The cast to uint assumes len is non-negative, which holds because every term is a
			// length or a positive constant.
			sbXml.__n25847212264bcb4a2fbc2383((uint)len);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name. That lets this element stand in a slot declared with
			// another type and still be recognized when it is read back.
			if (sType != "ALIVE-SUPERVISION")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ALIVE-SUPERVISION\"");
			}
			// Each attribute is written only when its value is non-null. The value goes through
			// __n3a49d911419a67196df561c9, while names, quotes and brackets go through
			// __n34ba19e9bfdbd1b774bd8080.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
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
			// Closes the start tag and breaks the line, so each child begins on its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Child order here is SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY,
			// ADMIN-DATA, INTRODUCTION, ANNOTATIONS, then the five supervision values. akr checks
			// for the tags in exactly this sequence.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// The fragments and annotations writers take no type argument. They are never
				// written with an xsi:type choice from here.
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
			// The five children below are the ones this class adds on top of the identifiable base
			// data. Each is passed the tag it must carry and the schema type name of its slot.
			if (m_ALIVE_REFERENCE_CYCLE != null)
			{
				m_ALIVE_REFERENCE_CYCLE.ToXml(sbXml, "ALIVE-REFERENCE-CYCLE", "TIME-VALUE");
			}
			if (m_CHECKPOINT_REF != null)
			{
				m_CHECKPOINT_REF.ToXml(sbXml, "CHECKPOINT-REF", "ALIVE-SUPERVISIONCHECKPOINT-REF");
			}
			if (m_EXPECTED_ALIVE_INDICATIONS != null)
			{
				m_EXPECTED_ALIVE_INDICATIONS.ToXml(sbXml, "EXPECTED-ALIVE-INDICATIONS", "POSITIVE-INTEGER");
			}
			if (m_MAX_MARGIN != null)
			{
				m_MAX_MARGIN.ToXml(sbXml, "MAX-MARGIN", "POSITIVE-INTEGER");
			}
			if (m_MIN_MARGIN != null)
			{
				m_MIN_MARGIN.ToXml(sbXml, "MIN-MARGIN", "POSITIVE-INTEGER");
			}
			// Writes the end tag for the same sTag used in the start tag. Start and end names
			// cannot diverge.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a complete XML string whose root is expected to be this element. The value of
		/// bScanEndTag is not needed at this level and is dropped.
		/// </summary>
		public static ALIVE_SUPERVISION FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is created over sXml with the root name and false, and the using block
			// disposes it even when parsing throws.
			using (__n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "ALIVE-SUPERVISION", false))
			{
				bool bScanEndTag;
				// akr does all the work; FromXml only owns the scanner's lifetime.
				return akr(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads one element from a scanner positioned just after the tag name. The scanner's
		/// buffer is read as 2-byte units through a pointer: the base address plus the unit index
		/// times 2. A ushort compares one unit, a uint two and a long four. bScanEndTag tells the
		/// caller whether the element had a separate end tag that was consumed here.
		/// </summary>
		internal unsafe static ALIVE_SUPERVISION akr(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			// A fresh object is filled in as parts are recognized. Any attribute or child that is
			// absent simply stays null.
			ALIVE_SUPERVISION sRes = new ALIVE_SUPERVISION();
			// These flags detect a repeated S, T or UUID attribute. The first occurrence is stored
			// and a second one throws ATTRIBUTE_DUPLICATED.
			bool bS = false;
			bool bT = false;
			bool bUUID = false;
			// Each pass handles one attribute. The loop ends only through the break on the
			// start-tag terminator checks or through an exception from a duplicate or from the
			// called scanner methods.
			for (; ; )
			{
				s.__n5e747b5623309ecb8547ce49();
				// The argument 5 matches the widest attribute test in this loop, which spans five
				// units (the long plus the ushort in the UUID test).
				s.__n25847212264bcb4a2fbc2383(5);
				// The attribute name being tried is stored on the scanner before each comparison
				// and cleared after the loop. It is changed before every test so the stored name
				// always matches the current candidate.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Compares two units at once by reading them as one uint against a packed
				// constant. This avoids per-character comparisons.
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0053u)
				{
					// Advances past both compared units, so __n895a7a184db74916e849a5ff starts
					// reading right where the value begins.
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// The exception carries the attribute name and the scanner's
					// __nc56c8504fd170a4b9af90909 value.
					if (bS)
						throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "S", s.__nc56c8504fd170a4b9af90909);
					sRes.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
				}
				else
				{
					// Tried only when the S test failed, so each pass matches at most one
					// attribute.
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0054u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bT)
							throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "T", s.__nc56c8504fd170a4b9af90909);
						sRes.m_T = s.__n895a7a184db74916e849a5ff();
						bT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// First checks a single unit, so most non-matching names fail cheaply.
						// Then it subtracts packed constants from a four-unit long and a one-unit
						// ushort and ORs the differences; the result is zero only when every unit
						// matches. The combined span is five units, which is why the cursor moves
						// by 5.
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x55 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0044004900550055L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x3Du)) == 0)
						{
							// Moves past the five compared units to the value start.
							s.__nfbf985a0b409cfd823ca7453 += 5;
							if (bUUID)
								throw new XmlScanException(Error.ATTRIBUTE_DUPLICATED, "UUID", s.__nc56c8504fd170a4b9af90909);
							sRes.m_UUID = s.__n895a7a184db74916e849a5ff();
							bUUID = true;
						}
						else if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x2f && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x3e))
							break;
						else
							s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			// Clears the attribute name once attribute scanning is over, so later reports are not
			// tied to a stale attribute.
			s.__n24ab43d3dfc57203cd8291af = null;
			// Defaults to true. A single terminator unit means the start tag is open and children
			// may follow. Otherwise __nfe493f531edc16447b242354 decides, and its result is what is
			// returned to the caller.
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
				s.__nfbf985a0b409cfd823ca7453++;
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();
			// Children are read only when bScanEndTag is true. With false, the object returns
			// carrying just its attributes.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The counter and the name array form a stack of expected tag names. It is raised
				// and the slot named before each child, and lowered after. Every raise here is
				// paired with a lowering before the next child, so the depth is the same on return
				// as on entry.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The argument is one more than the number of units compared next. For SHORT-NAME
				// the open-tag test spans 11 units and the argument is 12; the close-tag test
				// spans 12 and uses 13.
				s.__n25847212264bcb4a2fbc2383(12);
				// SHORT-NAME is the only child whose opening tag must be present. If this packed
				// comparison or __nc8d19c0233e2ff22d8e08c18(11) fails, TAG_SCAN is thrown. Every
				// later child is optional and skipped when its tag does not match.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x48 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0045004Du)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					// The advance equals the count passed to __nc8d19c0233e2ff22d8e08c18 just
					// above, leaving the cursor after the name for the child reader.
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bRet;
					// The child reader parses from the current cursor and reports in bRet whether
					// a separate closing tag follows. When it is false, no closing tag is checked
					// here.
					sRes.m_SHORT_NAME = IDENTIFIER.aed(s, out bRet);
					if (bRet)
					{
						// Prepares for the closing-tag test, which spans one unit more than the
						// opening test because of the extra character in an end tag.
						s.__n25847212264bcb4a2fbc2383(13);
						// The same subtract-and-OR trick verifies the closing tag. On mismatch
						// __ne0e72642323c3b9944a1ee93 is given the tag name, and the code then
						// continues to the advance below.
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004E002D0054L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0045004Du)) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						// Moves over the end tag's name, then either steps over a single
						// terminator unit or leaves the rest to __nf4a8642634f5dd9ed1159f35.
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
					throw new XmlScanException(Error.TAG_SCAN, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				// Lowering the counter before __n5e747b5623309ecb8547ce49 means that call runs at
				// the parent's depth between children.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// Reuses the same array slot for the next candidate child, overwriting the
				// previous name.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				// Optional child. When any unit differs, nothing is consumed and the field stays
				// null. The 21 compared units mirror the 22 passed to __n25847212264bcb4a2fbc2383.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x48 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0046002D0045004DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004D004700410052L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x00530054004E0045L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					bool bRet;
					// A class-specific reader for the fragments type. Its result is kept even when
					// bRet is false.
					sRes.m_SHORT_NAME_FRAGMENTS = ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS.akp(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004E002D0054L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0046002D0045004DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004D004700410052L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x00530054004E0045L)) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Same lower, run __n5e747b5623309ecb8547ce49, raise and name pattern as before
				// each child. Omitting the lowering would leave the depth one too high for every
				// later child.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				// LONG-NAME: 10 compared units, checked by a single unit, two longs and one
				// ushort.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x4F && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0047004E004F004CL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004D0041004E002DL) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x45u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					// The child reader for MULTILANGUAGE_LONG_NAME receives the cursor just after
					// the name.
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bRet;
					sRes.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0047004E004F004CL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004D0041004E002DL) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x45u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				// DESC is short enough that one long after the first unit covers the rest of the
				// name. The block needs only the single-unit check, one long and a 5-unit advance.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x45 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0043005300450044L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					bool bRet;
					sRes.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						// A uint plus one long gives the 6 units of the DESC end tag, matching the
						// advance by 6 below.
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0043005300450044L)) != 0)
							s.__ne0e72642323c3b9944a1ee93("DESC");
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY: 9 units, compared as one leading unit plus two longs, with 10 passed
				// as the lookahead count.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x41 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0045005400410043L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00590052004F0047L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					bool bRet;
					// The CATEGORY_STRING reader fills m_CATEGORY.
					sRes.m_CATEGORY = CATEGORY_STRING.afb(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0045005400410043L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00590052004F0047L)) != 0)
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				// ADMIN-DATA: 11 units, matched with two longs and a trailing uint.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x44 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0049004D00440041L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00410044002D004EL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00410054u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bRet;
					// The type is named with its full namespace path, which keeps the call bound
					// to the ADMIN_DATA type.
					sRes.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0049004D00440041L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00410044002D004EL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00410054u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				// INTRODUCTION: 13 units, covered exactly by one leading unit and three longs.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x4E && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x00520054004E0049L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004300550044004FL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E004F00490054L)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool bRet;
					// The DOCUMENTATION_BLOCK reader fills m_INTRODUCTION.
					sRes.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x00520054004E0049L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004300550044004FL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E004F00490054L)) != 0)
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS: 12 units, covered by one leading unit, two longs, a uint and a
				// ushort.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x4E && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x004F004E004E0041L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0049005400410054L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E004Fu) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 0x53u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					bool bRet;
					// ANNOTATIONS is also resolved through its full namespace path.
					sRes.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x004F004E004E0041L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0049005400410054L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E004Fu) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 0x53u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ALIVE-REFERENCE-CYCLE";
				s.__n25847212264bcb4a2fbc2383(23);
				// ALIVE-REFERENCE-CYCLE is the longest-but-one tag here: 22 units, checked with
				// five longs and a ushort.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x4C && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x00560049004C0041L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00450052002D0045L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0045005200450046L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x002D00450043004EL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x004C004300590043L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x45u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(22))
				{
					s.__nfbf985a0b409cfd823ca7453 += 22;
					bool bRet;
					// The TIME_VALUE reader fills m_ALIVE_REFERENCE_CYCLE.
					sRes.m_ALIVE_REFERENCE_CYCLE = TIME_VALUE.oha(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(24);
						// 24 units are checked for the end tag, matching the 24 passed to
						// __n25847212264bcb4a2fbc2383 and the advance by 23 plus one possible
						// terminator.
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x00560049004C0041L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00450052002D0045L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0045005200450046L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x002D00450043004EL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x004C004300590043L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x45u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("ALIVE-REFERENCE-CYCLE");
						s.__nfbf985a0b409cfd823ca7453 += 23;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CHECKPOINT-REF";
				s.__n25847212264bcb4a2fbc2383(16);
				// CHECKPOINT-REF: 15 units.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x48 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0043004500480043L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0049004F0050004BL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0052002D0054004EL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x00460045u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(15))
				{
					s.__nfbf985a0b409cfd823ca7453 += 15;
					bool bRet;
					// The reference reader specific to this class fills m_CHECKPOINT_REF.
					sRes.m_CHECKPOINT_REF = ALIVE_SUPERVISIONCHECKPOINT_REF.akq(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(17);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0043004500480043L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0049004F0050004BL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0052002D0054004EL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x00460045u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("CHECKPOINT-REF");
						s.__nfbf985a0b409cfd823ca7453 += 16;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "EXPECTED-ALIVE-INDICATIONS";
				s.__n25847212264bcb4a2fbc2383(28);
				// EXPECTED-ALIVE-INDICATIONS is the longest tag: 27 units, checked with six longs
				// and a uint, with lookahead 28.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x58 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0045005000580045L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0044004500540043L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0049004C0041002DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x0049002D00450056L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x004300490044004EL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x004F004900540041L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 0x0053004Eu)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(27))
				{
					s.__nfbf985a0b409cfd823ca7453 += 27;
					bool bRet;
					// The same POSITIVE_INTEGER reader serves this child and both margins. Only
					// the surrounding tag comparison tells them apart.
					sRes.m_EXPECTED_ALIVE_INDICATIONS = POSITIVE_INTEGER.odk(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(29);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0045005000580045L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0044004500540043L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0049004C0041002DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x0049002D00450056L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x004300490044004EL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x004F004900540041L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 0x0053004Eu)) != 0)
							s.__ne0e72642323c3b9944a1ee93("EXPECTED-ALIVE-INDICATIONS");
						s.__nfbf985a0b409cfd823ca7453 += 28;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MAX-MARGIN";
				s.__n25847212264bcb4a2fbc2383(12);
				// MAX-MARGIN and MIN-MARGIN have the same length (11 units) and share their last
				// two packed constants. They differ only in the single-unit check and the first
				// long, so a change to one block must not be copied blindly into the other.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x41 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x002D00580041004DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004700520041004DL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E0049u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bRet;
					// The result is stored in m_MAX_MARGIN.
					sRes.m_MAX_MARGIN = POSITIVE_INTEGER.odk(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x002D00580041004DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004700520041004DL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E0049u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("MAX-MARGIN");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MIN-MARGIN";
				s.__n25847212264bcb4a2fbc2383(12);
				// The MIN-MARGIN check differs from MAX-MARGIN only in its single-unit test and
				// its first long.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3c && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) == 0x49 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x002D004E0049004DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004700520041004DL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E0049u)) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bRet;
					// The result is stored in m_MIN_MARGIN.
					sRes.m_MIN_MARGIN = POSITIVE_INTEGER.odk(s, out bRet);
					if (bRet)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x002D004E0049004DL) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004700520041004DL) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E0049u)) != 0)
							s.__ne0e72642323c3b9944a1ee93("MIN-MARGIN");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3e)
							s.__nfbf985a0b409cfd823ca7453++;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				// Final lowering returns the counter to its entry depth. The following
				// __n5e747b5623309ecb8547ce49 call then runs at the parent's depth, as it does
				// between children.
				s.__n422bc3492ff34cb974613531--;
				// A child that appears out of the fixed order is not assigned by this method,
				// since each tag is tried only once and in sequence.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();
			// Returns the object even when optional children are missing. Only a missing
			// SHORT-NAME, a duplicate attribute, or whatever the called scanner methods raise will
			// stop the parse.
			return sRes;
		}
	}
}
