/*
 * Converts one mapping element between an in-memory object and XML text, in both directions. The
 * writer emits the start tag with optional S, T and UUID attributes, then any non-null children in
 * a fixed order, then the end tag. The reader, lge, works on a shared scanner: it consumes
 * attributes, then children in the same fixed order, comparing raw two-byte units at the scanner's
 * cursor and handing each child to its own type's reader. The element-name array and depth counter
 * on the scanner are raised and lowered around every child, so reader calls must stay balanced.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SERVICE_INTERFACE_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Holds the parsed or assigned fragments child; null means the child is neither present
		/// after reading nor written by the serializer.
		/// </summary>
		protected SERVICE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Composite reference child; it is written and read after ANNOTATIONS and before the
		/// source references.
		/// </summary>
		protected SERVICE_INTERFACE_MAPPINGCOMPOSITE_SERVICE_INTERFACE_REF m_COMPOSITE_SERVICE_INTERFACE_REF;

		/// <summary>
		/// Source references child; it is the last child in both the write and the read order.
		/// </summary>
		protected SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS m_SOURCE_SERVICE_INTERFACE_REFS;

		/// <summary>
		/// None of these accessors validate anything. Assigning null removes the child from the
		/// next serialization, because the writer skips null members.
		/// </summary>
		public SERVICE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public SERVICE_INTERFACE_MAPPINGCOMPOSITE_SERVICE_INTERFACE_REF COMPOSITE_SERVICE_INTERFACE_REF
		{
			get
			{
				return m_COMPOSITE_SERVICE_INTERFACE_REF;
			}
			set
			{
				m_COMPOSITE_SERVICE_INTERFACE_REF = value;
			}
		}

		public SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS SOURCE_SERVICE_INTERFACE_REFS
		{
			get
			{
				return m_SOURCE_SERVICE_INTERFACE_REFS;
			}
			set
			{
				m_SOURCE_SERVICE_INTERFACE_REFS = value;
			}
		}

		/// <summary>
		/// Delegates the element body to the internal writer and then appends two line-break
		/// characters after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the whole element, so nested writers can embed it without the trailing line break
		/// that ToXml adds. It reads m_S, m_T, m_UUID and the base-identity children, which are not
		/// declared in this part of the class.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size up front. It adds fixed overheads plus the tag length, and
			// counts each present attribute string at eight units per character. For example, with
			// sTag of 25 characters, S and T null and a 36-character UUID, the estimate is
			// 5+25+5+0+5+0+8+288+25+12 = 373.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 25 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type attribute is emitted only when the caller's expected type differs from this
			// element's own type name, for example when the element sits in a slot declared with a
			// more general type.
			if (sType != "SERVICE-INTERFACE-MAPPING")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SERVICE-INTERFACE-MAPPING\"");
			}
			// Each attribute is optional and written only when non-null. The value goes through a
			// separate writer call from the literal pieces around it.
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
			// Closes the start tag and starts a new line before the children. Even an element with
			// no children gets a separate end tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The child order below must match the order lge reads them in. The reader accepts
			// children only in this sequence, so reordering here would produce output it rejects
			// or partly skips.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// Fragments, annotations and source references are written with a tag name only,
			// without the type argument that the other children pass.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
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
			// The type string passed here joins the parent and child element names; it is what
			// decides whether that child writes its own type attribute.
			if (m_COMPOSITE_SERVICE_INTERFACE_REF != null)
			{
				m_COMPOSITE_SERVICE_INTERFACE_REF.ToXml(sbXml, "COMPOSITE-SERVICE-INTERFACE-REF", "SERVICE-INTERFACE-MAPPINGCOMPOSITE-SERVICE-INTERFACE-REF");
			}
			if (m_SOURCE_SERVICE_INTERFACE_REFS != null)
			{
				m_SOURCE_SERVICE_INTERFACE_REFS.ToXml(sbXml, "SOURCE-SERVICE-INTERFACE-REFS");
			}
			// Emits the end tag using the same tag name that opened the element.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a standalone XML string whose root is expected to be this element. It creates a
		/// scanner, runs lge on it, and disposes the scanner when done.
		/// </summary>
		public static SERVICE_INTERFACE_MAPPING FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner receives the input text, the expected root element name and a false
			// flag. The end-tag result from lge is discarded because nothing follows the root.
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SERVICE-INTERFACE-MAPPING", false))
			{
				return lge(scanner, out bool _);
			}
		}

		/// <summary>
		/// Reads one element starting at the scanner's cursor, which must sit just after the
		/// element name, inside the start tag. All positions are counted in two-byte units, since
		/// every read takes the buffer pointer plus the cursor times two. The out flag reports
		/// whether the start tag ended with a content-bearing form and so needed its own end tag.
		/// </summary>
		internal static unsafe SERVICE_INTERFACE_MAPPING lge(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			SERVICE_INTERFACE_MAPPING mapping = new SERVICE_INTERFACE_MAPPING();
			// One flag per known attribute, so a repeated attribute can be rejected instead of
			// silently overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			while (true)
			{
				// Each pass handles one attribute or stops at the end of the start tag. It first
				// calls the scanner's step method, then requests five units, which covers the
				// widest comparison in the loop (the UUID test reads units 0 through 4).
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5u);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 32-bit read compares two units at the cursor with a fixed value. On a
				// match, the cursor skips those two units and the value reader takes over from
				// there.
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						// A second occurrence throws DuplicateAttribute02 naming the attribute,
						// with the scanner's position value attached.
						throw new XmlScanException(Error.DuplicateAttribute02, "S", s.__nc56c8504fd170a4b9af90909);
					}
					mapping.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					// Restarts the loop so that every attribute is matched from the top, whatever
					// order the attributes appear in.
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute02, "T", s.__nc56c8504fd170a4b9af90909);
					}
					mapping.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// The single-unit test on unit 0 rejects most inputs cheaply. Only then does a
				// 64-bit read over units 0 to 3 and a 16-bit read of unit 4 run; their differences
				// are ORed, so the result is zero only if every part matches exactly.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 85 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 19140611954507861L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) - 61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(Error.DuplicateAttribute02, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					mapping.m_UUID = s.__n895a7a184db74916e849a5ff();
					// This branch has no continue, but it reaches the loop end anyway, so control
					// returns to the top exactly as in the other two branches.
					hasUuid = true;
				}
				else
				{
					// Leaves the loop when the cursor sits on one of two terminating patterns: a
					// single unit equal to 62, or 47 followed by 62. Any other text goes to the
					// scanner call below, and the loop then repeats.
					if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) == 62))
					{
						break;
					}
					s.__n81a45d805e05f83160c284ff();
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// Defaults to true. It is replaced only when the cursor is not on a lone 62 unit, in
			// which case the scanner call at 204 decides.
			bScanEndTag = true;
			// When the cursor sits on a lone 62 unit, the start tag is consumed by one unit and
			// child content is expected.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				// The scanner call determines whether children follow. If it returns false, no
				// child is parsed, and every child field stays null after the call at 496.
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// Requests 12 units, matching the farthest unit the test below touches: units 0
				// through 10 in the comparisons, plus the count of 11 passed to the extra scanner
				// check.
				s.__n25847212264bcb4a2fbc2383(12u);
				// Opening-tag test. The && stops at the first failing single-unit test on units 0
				// and 4, so the 64-bit reads run only when those units already match. The final
				// scanner call must also return true for the 11-unit opening length.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18296208496590932L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 4522061)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					// Skips the matched opening pattern, leaving the cursor where the child reader
					// expects it.
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool shortNameEndTag;
					// The child reader returns the parsed value and reports through its out flag
					// whether a separate end tag must now be consumed.
					mapping.m_SHORT_NAME = IDENTIFIER.aed(s, out shortNameEndTag);
					if (shortNameEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						// End-tag test over 12 units: a fixed leading 32-bit value shared by every
						// end-tag check in this method, then the same 64-bit and 32-bit values as
						// the opening test. Any difference makes the OR non-zero.
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18296208496590932L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 4522061)) != 0)
						{
							// On a mismatch, the scanner's handler is called with the expected
							// element name.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						// The cursor advances past the 12 units even after the mismatch handler is
						// called. After that, a lone 62 unit is consumed directly; anything else
						// goes to the other scanner call.
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
					// SHORT-NAME is the only mandatory child. If its opening pattern is absent, an
					// UnexpectedElement09 is thrown, and the depth counter is left raised.
					throw new XmlScanException(Error.UnexpectedElement09, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22u);
				// The fragments child is optional. With no else branch, a mismatch leaves the
				// field null and parsing moves on to LONG-NAME at the same cursor position.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18296208496590932L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 19703441647796301L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 21673878153658450L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					bool fragmentsEndTag;
					// Same pattern as SHORT-NAME, but with a 21-unit opening and a 22-unit end
					// tag. The end-tag length is always one more than the opening length, for the
					// leading unit that comes before the name.
					mapping.m_SHORT_NAME_FRAGMENTS = SERVICE_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.lfz(s, out fragmentsEndTag);
					if (fragmentsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081287397408851L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18296208496590932L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 19703441647796301L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 21673878153658450L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 23362783849349189L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n25847212264bcb4a2fbc2383(11u);
				// Optional LONG-NAME: requests 11 units, compares units 0 and 4 first, then two
				// 64-bit reads and one trailing unit, with a 10-unit opening length.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 71 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19985058359083084L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 21673852384706605L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					bool longNameEndTag;
					mapping.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out longNameEndTag);
					if (longNameEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19985058359083084L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 21673852384706605L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n25847212264bcb4a2fbc2383(6u);
				// Optional DESC: the shortest check, a 5-unit opening compared through a single
				// 64-bit read after the tests on units 0 and 4.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 67 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					bool descEndTag;
					mapping.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out descEndTag);
					if (descEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 18859179926421572L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n25847212264bcb4a2fbc2383(10u);
				// Optional CATEGORY: a 9-unit opening made of two 64-bit reads. A found child is
				// handed to the string reader, and its end tag is checked over 10 units.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 69 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 19422134174548035L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					bool categoryEndTag;
					mapping.m_CATEGORY = CATEGORY_STRING.afb(s, out categoryEndTag);
					if (categoryEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 19422134174548035L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 25051625119744071L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n25847212264bcb4a2fbc2383(12u);
				// Optional ADMIN-DATA: an 11-unit opening; the end tag is checked over 12 units,
				// with the same trailing 32-bit value as in the opening test.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 73 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 20548004016816193L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18296165546917966L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 4259924)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool adminDataEndTag;
					mapping.m_ADMIN_DATA = ADMIN_DATA.agd(s, out adminDataEndTag);
					if (adminDataEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 20548004016816193L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18296165546917966L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 4259924)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n25847212264bcb4a2fbc2383(14u);
				// Optional INTRODUCTION: a 13-unit opening made of three 64-bit reads after the
				// two single-unit tests.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081308872638537L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 18859188516290639L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					bool introductionEndTag;
					mapping.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out introductionEndTag);
					if (introductionEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081308872638537L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 18859188516290639L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 21955387490631764L) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n25847212264bcb4a2fbc2383(13u);
				// Optional ANNOTATIONS: a 12-unit opening. The last unit, at index 11, is checked
				// by a separate 16-bit comparison outside the ORed group, and the end-tag check
				// folds the matching unit 12 into its OR.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 79 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 22236858172702785L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 20548034081390676L | *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 5111887) == 0L && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11u) * 2u)) - 83 == 0 && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool annotationsEndTag;
					mapping.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out annotationsEndTag);
					if (annotationsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 22236858172702785L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 20548034081390676L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 5111887) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12u) * 2u)) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMPOSITE-SERVICE-INTERFACE-REF";
				s.__n25847212264bcb4a2fbc2383(33u);
				// Optional composite reference: a 32-unit opening. The ORed group covers units 1
				// through 30, and unit 31 is checked on its own, so both must match.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 80 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 22518328854511683L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23644211581747279L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 19422129878270021L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 18859136977862738L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 21955361718992965L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 19703600561586260L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 12666670309113921L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2u)) - 4522066)) == 0L && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 31u) * 2u)) - 70 == 0 && s.__nc8d19c0233e2ff22d8e08c18(32u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 32u;
					bool compositeRefEndTag;
					mapping.m_COMPOSITE_SERVICE_INTERFACE_REF = SERVICE_INTERFACE_MAPPINGCOMPOSITE_SERVICE_INTERFACE_REF.lga(s, out compositeRefEndTag);
					if (compositeRefEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(34u);
						// The end-tag check covers 33 units. Unit 32 is tested separately and
						// joined with || so that either part failing calls the mismatch handler.
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 22518328854511683L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23644211581747279L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 19422129878270021L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 18859136977862738L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 21955361718992965L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 19703600561586260L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 12666670309113921L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2u)) - 4522066)) != 0L || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 32u) * 2u)) - 70 != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("COMPOSITE-SERVICE-INTERFACE-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 33u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SOURCE-SERVICE-INTERFACE-REFS";
				s.__n25847212264bcb4a2fbc2383(31u);
				// Optional source references: a 30-unit opening. This is the last child, so no
				// further children are looked for after it.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 60 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4u) * 2u)) == 82 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) * 2u)) - 23081313167671379L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) * 2u)) - 23362616345034819L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) * 2u)) - 20548042672439365L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) * 2u)) - 20547866577928259L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) * 2u)) - 23081244448522318L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 21u) * 2u)) - 19422061160104006L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 25u) * 2u)) - 19703544727863341L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 29u) * 2u)) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(30u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 30u;
					bool sourceRefsEndTag;
					mapping.m_SOURCE_SERVICE_INTERFACE_REFS = SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS.lgd(s, out sourceRefsEndTag);
					if (sourceRefsEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(32u);
						if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) * 2u)) - 23081313167671379L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) * 2u)) - 23362616345034819L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) * 2u)) - 20548042672439365L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) * 2u)) - 20547866577928259L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) * 2u)) - 23081244448522318L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 22u) * 2u)) - 19422061160104006L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 26u) * 2u)) - 19703544727863341L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 30u) * 2u)) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SOURCE-SERVICE-INTERFACE-REFS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 31u;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 * 2u)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The final decrement balances the first increment at 209, returning the depth to
				// its value on entry. The scanner step call that follows comes after the last
				// child is handled.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no content to parse, only the scanner step call runs, and the returned
				// object carries just the attributes read above.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Returns the populated object. Any child whose opening pattern did not match remains
			// null.
			return mapping;
		}
	}
}
