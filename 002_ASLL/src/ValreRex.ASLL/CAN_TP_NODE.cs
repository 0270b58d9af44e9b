/*
 * Converts a CAN_TP_NODE object to XML text and back. ToXml writes a start tag with an optional
 * xsi:type and optional S, T and UUID attributes, then each non-null child element in one fixed
 * order, then the end tag. FromXml wraps the input string in a scanner and hands it to bzu, which
 * reads the attributes in a loop and then the children in that same order. bzu works directly on
 * the scanner's shared state: a position index into a buffer of 2-byte units, a depth counter with
 * an array of expected element names, and a current attribute name; it returns the depth counter
 * to its entry value. Each child is read by the child type's own static parser on the same
 * scanner, which reports through an out flag whether a closing tag is still to be matched here.
 * Writing and reading use the same element order, so changing the order on one side needs the same
 * change on the other.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_TP_NODE;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class CAN_TP_NODE : ARIdentifiable
	{
		/// <summary>
		/// Written as SHORT-NAME-FRAGMENTS, the second child after SHORT-NAME, through the
		/// two-argument ToXml overload with no type string, and read back by
		/// CAN_TP_NODESHORT_NAME_FRAGMENTS.bzr; it stays null when the element is absent, and null
		/// keeps it out of the output.
		/// </summary>
		protected CAN_TP_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Written as CONNECTOR-REF with type string CAN-TP-NODECONNECTOR-REF and read by
		/// CAN_TP_NODECONNECTOR_REF.bzs; it follows ANNOTATIONS in the child order.
		/// </summary>
		protected CAN_TP_NODECONNECTOR_REF m_CONNECTOR_REF;

		/// <summary>
		/// Written as MAX-FC-WAIT with type string INTEGER and read by INTEGER.obl; optional on
		/// both sides.
		/// </summary>
		protected INTEGER m_MAX_FC_WAIT;

		/// <summary>
		/// The first of three TIME_VALUE fields; ST-MIN, TIMEOUT-AR and TIMEOUT-AS are all written
		/// with type string TIME-VALUE and all read by the same TIME_VALUE.oha, so they differ only
		/// in element name and in their fixed position, ST-MIN coming first.
		/// </summary>
		protected TIME_VALUE m_ST_MIN;

		/// <summary>
		/// Written as TIMEOUT-AR directly after ST-MIN; its name shares its first nine characters
		/// with TIMEOUT-AS, so the reader's name tests for the two differ only in their last
		/// compared block.
		/// </summary>
		protected TIME_VALUE m_TIMEOUT_AR;

		/// <summary>
		/// Written as TIMEOUT-AS directly after TIMEOUT-AR and before TP-ADDRESS-REF.
		/// </summary>
		protected TIME_VALUE m_TIMEOUT_AS;

		/// <summary>
		/// Written as TP-ADDRESS-REF with type string CAN-TP-NODETP-ADDRESS-REF and read by
		/// CAN_TP_NODETP_ADDRESS_REF.bzt.
		/// </summary>
		protected CAN_TP_NODETP_ADDRESS_REF m_TP_ADDRESS_REF;

		/// <summary>
		/// The last child in both the writer and the reader; read by VARIATION_POINT.afy.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// This and every property below only read or replace the backing field, with no check;
		/// setting one to null makes the writer leave that element out.
		/// </summary>
		public CAN_TP_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public CAN_TP_NODECONNECTOR_REF CONNECTOR_REF
		{
			get
			{
				return m_CONNECTOR_REF;
			}
			set
			{
				m_CONNECTOR_REF = value;
			}
		}

		public INTEGER MAX_FC_WAIT
		{
			get
			{
				return m_MAX_FC_WAIT;
			}
			set
			{
				m_MAX_FC_WAIT = value;
			}
		}

		public TIME_VALUE ST_MIN
		{
			get
			{
				return m_ST_MIN;
			}
			set
			{
				m_ST_MIN = value;
			}
		}

		public TIME_VALUE TIMEOUT_AR
		{
			get
			{
				return m_TIMEOUT_AR;
			}
			set
			{
				m_TIMEOUT_AR = value;
			}
		}

		public TIME_VALUE TIMEOUT_AS
		{
			get
			{
				return m_TIMEOUT_AS;
			}
			set
			{
				m_TIMEOUT_AS = value;
			}
		}

		public CAN_TP_NODETP_ADDRESS_REF TP_ADDRESS_REF
		{
			get
			{
				return m_TP_ADDRESS_REF;
			}
			set
			{
				m_TP_ADDRESS_REF = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Writes the whole node as one element named sTag and then a CR LF pair. The element
		/// itself comes from __n2db1beb22c24b1d2b270bcc3, so code that calls that method directly
		/// gets the same element without this trailing line break. sType only controls whether an
		/// xsi:type attribute is added.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Made before anything is written; FromXml makes the same call before it builds its
			// scanner.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes start tag, attributes, children and end tag. Every child, SHORT-NAME included, is
		/// simply skipped when null. bzu throws XmlMissingElement when it reads a start tag with
		/// content but no SHORT-NAME, and this method never writes a self-closing start tag, so
		/// SHORT_NAME must be set for the result to be readable by FromXml.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// A length estimate computed before writing: fixed counts plus the tag length, and 8
			// per character of each attribute value that is present. With sTag CAN-TP-NODE (11
			// characters) and S, T and UUID all null it is 5+11+5+5+8+11+12 = 57; a
			// three-character S adds 24, giving 81. The 5, 5 and 8 next to the attributes match
			// the wrappers written for them, such as the four characters before an S value plus
			// its closing quote.
			int num = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 11 + 12;
			// The estimate is handed to the writer as a uint before the first character; it is not
			// stored anywhere in this class.
			sbXml.__n25847212264bcb4a2fbc2383((uint)num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// Ordinal, case-sensitive comparison: a caller that passes CAN-TP-NODE as sType gets
			// no type attribute, while one passing any other name, or null, gets an xsi:type
			// attribute naming CAN-TP-NODE.
			if (sType != "CAN-TP-NODE")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CAN-TP-NODE\"");
			}
			// Each attribute appears only when its field is non-null; an empty string still
			// produces an attribute with an empty value. Values go through
			// __n3a49d911419a67196df561c9, while the fixed markup around them goes through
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
			// The start tag is always closed with its own line break, even when no child follows,
			// so this method never writes a self-closing tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in the same order in which bzu tests for them. bzu looks for
			// each name once and only at its fixed position, so a child moved here without moving
			// its block in bzu is not picked up by any later test.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through the two-argument overload,
			// without a type string; the other children pass both element name and type name.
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
			// The remaining children all come from fields declared in this class, written in the
			// order CONNECTOR-REF, MAX-FC-WAIT, ST-MIN, TIMEOUT-AR, TIMEOUT-AS, TP-ADDRESS-REF,
			// VARIATION-POINT.
			if (m_CONNECTOR_REF != null)
			{
				m_CONNECTOR_REF.ToXml(sbXml, "CONNECTOR-REF", "CAN-TP-NODECONNECTOR-REF");
			}
			if (m_MAX_FC_WAIT != null)
			{
				m_MAX_FC_WAIT.ToXml(sbXml, "MAX-FC-WAIT", "INTEGER");
			}
			if (m_ST_MIN != null)
			{
				m_ST_MIN.ToXml(sbXml, "ST-MIN", "TIME-VALUE");
			}
			if (m_TIMEOUT_AR != null)
			{
				m_TIMEOUT_AR.ToXml(sbXml, "TIMEOUT-AR", "TIME-VALUE");
			}
			if (m_TIMEOUT_AS != null)
			{
				m_TIMEOUT_AS.ToXml(sbXml, "TIMEOUT-AS", "TIME-VALUE");
			}
			if (m_TP_ADDRESS_REF != null)
			{
				m_TP_ADDRESS_REF.ToXml(sbXml, "TP-ADDRESS-REF", "CAN-TP-NODETP-ADDRESS-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a string into a CAN_TP_NODE. The scanner is created with the element name
		/// CAN-TP-NODE and is disposed by the using block even when bzu throws, for example on a
		/// duplicate attribute or a missing SHORT-NAME. The out flag from bzu is not needed at this
		/// level and is dropped.
		/// </summary>
		public static CAN_TP_NODE FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using __n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "CAN-TP-NODE", false);
			bool bScanEndTag;
			return bzu(scanner, out bScanEndTag);
		}

		/// <summary>
		/// Reads one CAN-TP-NODE element from the scanner's current position: first its attributes,
		/// then, when the start tag has content, its children in fixed order, and returns the new
		/// object. Like the child parsers it calls, it begins right after the element name, so
		/// callers must already have moved the cursor past it. This element's own end tag is not
		/// read here; when bScanEndTag is true the caller matches it, as bzu itself does for each
		/// child.
		/// </summary>
		internal unsafe static CAN_TP_NODE bzu(__n6045912dfca806d1449910ff scanner, out bool bScanEndTag)
		{
			// Filled field by field while scanning and returned as is, so when bScanEndTag ends up
			// false only S, T and UUID can be set.
			CAN_TP_NODE temp = new CAN_TP_NODE();
			// Per-call flags that turn a second S, T or UUID into an XmlDuplicateAttribute error
			// instead of a silent overwrite.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Attribute loop. It leaves only through one of the two breaks below or an exception,
			// and attributes may come in any order because each match jumps back to the top.
			while (true)
			{
				scanner.__n5e747b5623309ecb8547ce49();
				// The count 5 equals the widest read in this loop: the UUID test looks at units 0
				// through 4 from the cursor, while the S and T tests look at two units.
				scanner.__n25847212264bcb4a2fbc2383(5);
				// Set before each test so the scanner's field names the attribute being tried; it
				// is reset to null once the loop ends.
				scanner.__n24ab43d3dfc57203cd8291af = "S";
				// Reads the two units at the cursor as one 32-bit value (the byte offset is the
				// index times 2) and compares them with a fixed constant. On a match the cursor
				// moves past both units and the value is read by __n895a7a184db74916e849a5ff.
				if (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					// The duplicate check comes after the cursor has moved but before the value is
					// read, so a repeated S throws whatever its value.
					if (bHasS)
					{
						throw new XmlScanException(Error.XmlDuplicateAttribute, "S", scanner.__nc56c8504fd170a4b9af90909);
					}
					temp.m_S = scanner.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				// Same shape as the S test, with its own constant and flag.
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.XmlDuplicateAttribute, "T", scanner.__nc56c8504fd170a4b9af90909);
					}
					temp.m_T = scanner.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "UUID";
				// Unit 0 is checked against 85 first, so the wider reads happen only when it
				// matches. Then units 0 to 3 as one 64-bit value and unit 4 as a 16-bit value are
				// each XORed with their constant and the results ORed, which gives zero only when
				// every unit matched; the cursor then moves 5 units.
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 85 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x44004900550055L) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ 0x3D)) == 0)
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.XmlDuplicateAttribute, "UUID", scanner.__nc56c8504fd170a4b9af90909);
					}
					temp.m_UUID = scanner.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}
				// No known attribute matched. The loop ends at a unit of 62, or at 47 directly
				// followed by 62; these are its only exits besides exceptions.
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
				{
					break;
				}
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62)
				{
					break;
				}
				// Any other input goes to __n81a45d805e05f83160c284ff and the loop tries again.
				// Nothing else in the loop moves the cursor in this case, so that call must
				// advance it or throw for the loop to end.
				scanner.__n81a45d805e05f83160c284ff();
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;
			// Defaults to true for the 62 exit; the other exit overwrites it.
			bScanEndTag = true;
			// With only two loop exits, a unit of 62 here means the start tag has content, and the
			// cursor steps past it. Otherwise the cursor sits at the 47, 62 pair and
			// __nfe493f531edc16447b242354 decides the flag.
			if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				scanner.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}
			// Content branch: children are tried one by one, in the order the writer emits them.
			if (bScanEndTag)
			{
				scanner.__n5e747b5623309ecb8547ce49();
				// The depth counter goes up and the new slot of the name array records the child
				// being looked for. Each block below repeats decrement,
				// __n5e747b5623309ecb8547ce49, increment, store name, so the slot one above the
				// entry depth always names the current child and the counter is back at its entry
				// value after the last block.
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// 12 is one more than the 11 units the open test consumes. Every child follows
				// this rule, and the call before its close test also uses one more than the units
				// that test consumes (13 for 12 here).
				scanner.__n25847212264bcb4a2fbc2383(12);
				// Open test: unit 0 must be 60 and unit 4 a fixed value, checked first so the
				// wider 64-bit and 32-bit compares run only when both hold. Those compares are
				// XORed and ORed, so a zero result means all 11 units matched, and
				// __nc8d19c0233e2ff22d8e08c18 is then called with that length as a last condition.
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 82 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x52004F00480053L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x41004E002D0054L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x45004Du)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					// 11 units: the leading unit plus the 10 characters of SHORT-NAME.
					scanner.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag2;
					// The child parser continues from inside the start tag; its flag says whether
					// this block must match the child's end tag.
					temp.m_SHORT_NAME = IDENTIFIER.aed(scanner, out bScanEndTag2);
					if (bScanEndTag2)
					{
						scanner.__n25847212264bcb4a2fbc2383(13);
						// Close test: two units, then the name compared from unit 2. A mismatch is
						// passed to __ne0e72642323c3b9944a1ee93 with the expected name; after that
						// the cursor moves 12 units, the two leading units plus the 10 name
						// characters.
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x52004F00480053L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x41004E002D0054L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x45004Du)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 12u;
						// After the end tag name, a unit of 62 is stepped over directly; anything
						// else is left to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws; every later child is
					// optional and simply stays null.
					throw new XmlScanException(Error.XmlMissingElement, "SHORT-NAME", scanner.__nc56c8504fd170a4b9af90909);
				}
				// Undoes the increment made for SHORT-NAME before the next child is set up.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				scanner.__n25847212264bcb4a2fbc2383(22);
				// 21 units: the leading unit plus the 20 characters of SHORT-NAME-FRAGMENTS. The
				// first 11 units compared here use the same values as the SHORT-NAME test, so the
				// character compares alone cannot tell the two names apart; only the length passed
				// to __nc8d19c0233e2ff22d8e08c18 differs.
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 82 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x52004F00480053L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x41004E002D0054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x46002D0045004DL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 0x4D004700410052L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17) * 2) ^ 0x530054004E0045L)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 21u;
					bool bScanEndTag3;
					// Read by CAN_TP_NODESHORT_NAME_FRAGMENTS.bzr on the same scanner.
					temp.m_SHORT_NAME_FRAGMENTS = CAN_TP_NODESHORT_NAME_FRAGMENTS.bzr(scanner, out bScanEndTag3);
					if (bScanEndTag3)
					{
						scanner.__n25847212264bcb4a2fbc2383(23);
						// Close test over 22 units, the two leading units plus the name; the call
						// before it uses 23.
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x52004F00480053L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x41004E002D0054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x46002D0045004DL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 0x4D004700410052L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18) * 2) ^ 0x530054004E0045L)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// LONG-NAME: 10 units to open (1 plus 9 characters) and 11 to close, read by
				// MULTILANGUAGE_LONG_NAME.aeo; optional, like every child after SHORT-NAME.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "LONG-NAME";
				scanner.__n25847212264bcb4a2fbc2383(11);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 71 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x47004E004F004CL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x4D0041004E002DL) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x45)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 10u;
					bool bScanEndTag4;
					temp.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(scanner, out bScanEndTag4);
					if (bScanEndTag4)
					{
						scanner.__n25847212264bcb4a2fbc2383(12);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x47004E004F004CL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x4D0041004E002DL) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x45)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 11u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// DESC: 5 units to open and 6 to close, read by
				// MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "DESC";
				scanner.__n25847212264bcb4a2fbc2383(6);
				// Units 1 to 4 fit in one 64-bit read, so unit 4 is checked both by the quick test
				// and again inside that read.
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 67 && (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x43005300450044L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					bool bScanEndTag5;
					temp.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(scanner, out bScanEndTag5);
					if (bScanEndTag5)
					{
						scanner.__n25847212264bcb4a2fbc2383(7);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x43005300450044L)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("DESC");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 6u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// CATEGORY: 9 units to open and 10 to close, read by CATEGORY_STRING.afb; the two
				// 64-bit reads cover units 1 through 8.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CATEGORY";
				scanner.__n25847212264bcb4a2fbc2383(10);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 69 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x45005400410043L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x590052004F0047L)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 9u;
					bool bScanEndTag6;
					temp.m_CATEGORY = CATEGORY_STRING.afb(scanner, out bScanEndTag6);
					if (bScanEndTag6)
					{
						scanner.__n25847212264bcb4a2fbc2383(11);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x45005400410043L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x590052004F0047L)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 10u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// ADMIN-DATA: 11 units to open and 12 to close, read by ADMIN_DATA.agd.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				scanner.__n25847212264bcb4a2fbc2383(12);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 73 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x49004D00440041L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x410044002D004EL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x410054u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag7;
					temp.m_ADMIN_DATA = ADMIN_DATA.agd(scanner, out bScanEndTag7);
					if (bScanEndTag7)
					{
						scanner.__n25847212264bcb4a2fbc2383(13);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x49004D00440041L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x410044002D004EL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x410054u)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// INTRODUCTION: 13 units to open and 14 to close, read by DOCUMENTATION_BLOCK.afx;
				// three 64-bit reads cover units 1 through 12.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				scanner.__n25847212264bcb4a2fbc2383(14);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 82 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x520054004E0049L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x4300550044004FL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x4E004F00490054L)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 13u;
					bool bScanEndTag8;
					temp.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(scanner, out bScanEndTag8);
					if (bScanEndTag8)
					{
						scanner.__n25847212264bcb4a2fbc2383(15);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x520054004E0049L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x4300550044004FL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x4E004F00490054L)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 14u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// ANNOTATIONS: 12 units to open and 13 to close, read by ANNOTATIONS.ohw; the
				// writer emits it without a type string.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				scanner.__n25847212264bcb4a2fbc2383(13);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 79 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x4F004E004E0041L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x49005400410054L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x4E004Fu) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11) * 2) ^ 0x53)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bScanEndTag9;
					temp.m_ANNOTATIONS = ANNOTATIONS.ohw(scanner, out bScanEndTag9);
					if (bScanEndTag9)
					{
						scanner.__n25847212264bcb4a2fbc2383(14);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x4F004E004E0041L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x49005400410054L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x4E004Fu) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) ^ 0x53)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// CONNECTOR-REF, right after ANNOTATIONS: 14 units to open and 15 to close, read
				// by CAN_TP_NODECONNECTOR_REF.bzs.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CONNECTOR-REF";
				scanner.__n25847212264bcb4a2fbc2383(15);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 78 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x4E004E004F0043L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x4F005400430045L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x450052002D0052L) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 0x46)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(14u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 14u;
					bool bScanEndTag10;
					temp.m_CONNECTOR_REF = CAN_TP_NODECONNECTOR_REF.bzs(scanner, out bScanEndTag10);
					if (bScanEndTag10)
					{
						scanner.__n25847212264bcb4a2fbc2383(16);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x4E004E004F0043L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x4F005400430045L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x450052002D0052L) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 0x46)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("CONNECTOR-REF");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 15u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// MAX-FC-WAIT: 12 units to open and 13 to close, read by INTEGER.obl.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MAX-FC-WAIT";
				scanner.__n25847212264bcb4a2fbc2383(13);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 45 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x2D00580041004DL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x57002D00430046L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x490041u) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11) * 2) ^ 0x54)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bScanEndTag11;
					temp.m_MAX_FC_WAIT = INTEGER.obl(scanner, out bScanEndTag11);
					if (bScanEndTag11)
					{
						scanner.__n25847212264bcb4a2fbc2383(14);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x2D00580041004DL) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x57002D00430046L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x490041u) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) ^ 0x54)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("MAX-FC-WAIT");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// ST-MIN: 7 units to open and 8 to close; this and the next two children all use
				// TIME_VALUE.oha.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ST-MIN";
				scanner.__n25847212264bcb4a2fbc2383(8);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 77 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x4D002D00540053L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x4E0049u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(7u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 7u;
					bool bScanEndTag12;
					temp.m_ST_MIN = TIME_VALUE.oha(scanner, out bScanEndTag12);
					if (bScanEndTag12)
					{
						scanner.__n25847212264bcb4a2fbc2383(9);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x4D002D00540053L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x4E0049u)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("ST-MIN");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 8u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// TIMEOUT-AR: 11 units to open and 12 to close.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-AR";
				scanner.__n25847212264bcb4a2fbc2383(12);
				// Shares the quick test on unit 4 and both 64-bit constants with the TIMEOUT-AS
				// test; only the last 32-bit constant tells the two apart.
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 69 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x45004D00490054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x2D00540055004FL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x520041u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag13;
					temp.m_TIMEOUT_AR = TIME_VALUE.oha(scanner, out bScanEndTag13);
					if (bScanEndTag13)
					{
						scanner.__n25847212264bcb4a2fbc2383(13);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x45004D00490054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x2D00540055004FL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x520041u)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-AR");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// TIMEOUT-AS: same lengths as TIMEOUT-AR and the same parser.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TIMEOUT-AS";
				scanner.__n25847212264bcb4a2fbc2383(12);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 69 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x45004D00490054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x2D00540055004FL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x530041u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag14;
					temp.m_TIMEOUT_AS = TIME_VALUE.oha(scanner, out bScanEndTag14);
					if (bScanEndTag14)
					{
						scanner.__n25847212264bcb4a2fbc2383(13);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x45004D00490054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x2D00540055004FL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x530041u)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("TIMEOUT-AS");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// TP-ADDRESS-REF: 15 units to open and 16 to close, read by
				// CAN_TP_NODETP_ADDRESS_REF.bzt.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TP-ADDRESS-REF";
				scanner.__n25847212264bcb4a2fbc2383(16);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 65 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x41002D00500054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x45005200440044L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x52002D00530053L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 0x460045u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(15u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 15u;
					bool bScanEndTag15;
					temp.m_TP_ADDRESS_REF = CAN_TP_NODETP_ADDRESS_REF.bzt(scanner, out bScanEndTag15);
					if (bScanEndTag15)
					{
						scanner.__n25847212264bcb4a2fbc2383(17);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x41002D00500054L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x45005200440044L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x52002D00530053L) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 0x460045u)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("TP-ADDRESS-REF");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 16u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				// VARIATION-POINT, the last child: 16 units to open and 17 to close, read by
				// VARIATION_POINT.afy.
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				scanner.__n25847212264bcb4a2fbc2383(17);
				if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) == 73 && ((*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) ^ 0x49005200410056L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) ^ 0x4F004900540041L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) ^ 0x4F0050002D004EL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) ^ 0x4E0049u) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 15) * 2) ^ 0x54)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					scanner.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bScanEndTag16;
					temp.m_VARIATION_POINT = VARIATION_POINT.afy(scanner, out bScanEndTag16);
					if (bScanEndTag16)
					{
						scanner.__n25847212264bcb4a2fbc2383(18);
						if (((*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x2F003Cu) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) ^ 0x49005200410056L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) ^ 0x4F004900540041L) | (*(long*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) ^ 0x4F0050002D004EL) | (*(uint*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) ^ 0x4E0049u) | (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 16) * 2) ^ 0x54)) != 0L)
						{
							scanner.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 17u;
						if (*(ushort*)((byte*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							scanner.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The final decrement brings the depth counter back to its value on entry to bzu,
				// before the closing __n5e747b5623309ecb8547ce49 call.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Without content no child is read, so SHORT-NAME is not required and only the
				// attributes are set.
				scanner.__n5e747b5623309ecb8547ce49();
			}
			// The caller receives the object together with bScanEndTag and, when that is true,
			// matches this element's end tag itself.
			return temp;
		}
	}
}
