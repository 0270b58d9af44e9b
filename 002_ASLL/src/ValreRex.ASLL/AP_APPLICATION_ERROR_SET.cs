/*
 * Writes and reads one XML element type: three optional attributes plus ten possible children,
 * seven of them held in fields of ARIdentifiable. ToXml opens the tag and adds xsi:type when the
 * caller expects a different type. It then writes S, T and UUID, each non-null child in a fixed
 * order, and the closing tag. FromXml wraps the string in a scanner and calls ama, which reads the
 * attributes in any order and then the children in the writer's order, handing each child to its
 * own type's static reader. Writer and reader must keep that order in step, because ama tests each
 * child only once, at its own slot.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERROR_SET;
using ValreRex.Xml.Helper;

using static d.h.oop;
using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The base class supplies m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
	/// m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS, which the writer and ama read and set
	/// directly on the instance.
	/// </summary>
	public class AP_APPLICATION_ERROR_SET : ARIdentifiable
	{
		/// <summary>
		/// Optional. It is written second among the children and read in the slot right after
		/// SHORT-NAME; null leaves the element out.
		/// </summary>
		protected AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Optional. It is written and read between ANNOTATIONS and AP-APPLICATION-ERROR-REFS.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Last child in both the write order and the read order; null leaves the element out.
		/// </summary>
		protected AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS m_AP_APPLICATION_ERROR_REFS;

		public AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS AP_APPLICATION_ERROR_REFS
		{
			get
			{
				return m_AP_APPLICATION_ERROR_REFS;
			}
			set
			{
				m_AP_APPLICATION_ERROR_REFS = value;
			}
		}

		/// <summary>
		/// Public writer. sTag is the element name used for both tags, and sType is the type name
		/// the caller expects at this position, compared below to decide whether xsi:type is
		/// written.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Both public entry points run this require call before doing any work.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The CR LF is added after the closing tag here, so callers of the internal writer get
			// the element without a trailing break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate adds fixed allowances to eight per character of each present attribute
			// value, and it is passed to the writer as a uint before any text is written. Example:
			// tag "AP-APPLICATION-ERROR-SET" (24 chars), S and T null and a 36-char UUID give
			// 5+24+5+0+5+0+8+288+24+12 = 371. Child content is not counted.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 24 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// A parent that passes "AP-APPLICATION-ERROR-SET" gets a plain tag; any other sType,
			// including null, adds the xsi:type attribute.
			if (sType != "AP-APPLICATION-ERROR-SET")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"AP-APPLICATION-ERROR-SET\"");
			}
			// Each attribute is written only when non-null. The value goes through
			// __n3a49d911419a67196df561c9, while the name and the quotes go through the plain
			// append.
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
			// The start tag always ends with '>' and a CR LF, even when no child follows, so the
			// writer never emits the self-closing form.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The children follow in the same order in which ama tests for them, and each one is
			// skipped when null.
			if (m_SHORT_NAME != null)
			{
				// Each child receives its element name and, where its writer takes one, the
				// expected type name; the fragments, annotations and refs writers take only a
				// name.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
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
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_AP_APPLICATION_ERROR_REFS != null)
			{
				m_AP_APPLICATION_ERROR_REFS.ToXml(sbXml, "AP-APPLICATION-ERROR-REFS");
			}
			// The element is closed with the same sTag used to open it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a whole XML string whose root is this element. The using block disposes the
		/// scanner whether ama returns or throws.
		/// </summary>
		public static AP_APPLICATION_ERROR_SET FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (__n6045912dfca806d1449910ff xmlFromXmlState = new __n6045912dfca806d1449910ff(sXml, "AP-APPLICATION-ERROR-SET", false))
			{
				// The flag ama reports through bScanEndTag is discarded here.
				AP_APPLICATION_ERROR_SET result = ama(xmlFromXmlState, out _);
				return result;
			}
		}

		/// <summary>
		/// Child readers in this method are called after the cursor has passed '&lt;' and the tag
		/// name, so a reader of this shape begins at the attribute area. bScanEndTag true tells the
		/// caller that children were read and that a closing tag must now be matched at the cursor.
		/// </summary>
		internal unsafe static AP_APPLICATION_ERROR_SET ama(__n6045912dfca806d1449910ff state, out bool bScanEndTag)
		{
			AP_APPLICATION_ERROR_SET errorSet = new AP_APPLICATION_ERROR_SET();
			// These flags record which attributes have been seen, so that a repeated attribute
			// throws instead of overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// Each pass tests the candidate attributes in turn. A match reads the value and starts
			// the next pass; an unrecognised character goes to __n81a45d805e05f83160c284ff; the
			// loop ends only at '>' or "/>".
			for (; ; )
			{
				state.__n5e747b5623309ecb8547ce49();
				state.__n25847212264bcb4a2fbc2383(5);
				// __n24ab43d3dfc57203cd8291af holds the candidate name while it is tested and
				// read, and is reset to null once the loop ends.
				state.__n24ab43d3dfc57203cd8291af = "S";
				// Two UTF-16 chars at the cursor are read as one uint: the buffer base plus the
				// cursor times two bytes, so cursor 7 reads bytes 14 to 17. On a match the cursor
				// skips those two chars and the value is read.
				if (*(uint*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == 3997779)
				{
					state.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						// A second S throws DuplicateAttribute, which also receives
						// __nc56c8504fd170a4b9af90909 from the scanner.
						throw new XmlScanException(Error.DuplicateAttribute, "S", state.__nc56c8504fd170a4b9af90909);
					}
					errorSet.m_S = state.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				state.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == 3997780)
				{
					state.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", state.__nc56c8504fd170a4b9af90909);
					}
					errorSet.m_T = state.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				state.__n24ab43d3dfc57203cd8291af = "UUID";
				// The first char must be 'U'; four chars are then compared as one long and the
				// fifth as a char. Each expected value is subtracted and the differences are
				// OR-ed, so the result is zero only when every part matches. The 'U' test
				// short-circuits, so the wider reads are skipped for other starts.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) != 'U' || ((*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 19140611954507861L) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 4u) * 2u) - 61L)) != 0L)
				{
					// The loop exits only at '>' or at the pair "/>"; any other char is handed to
					// __n81a45d805e05f83160c284ff and the loop repeats.
					if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) != '>' && (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) != '/' || *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) != '>'))
					{
						state.__n81a45d805e05f83160c284ff();
					}
					else
					{
						break;
					}
				}
				else
				{
					// Five chars matched for UUID, so the cursor moves five before the value is
					// read.
					state.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", state.__nc56c8504fd170a4b9af90909);
					}
					errorSet.m_UUID = state.__n895a7a184db74916e849a5ff();
					hasUuid = true;
				}
			}
			// The cursor now sits on '>' or on the '/' of "/>".
			state.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A '>' is consumed and bScanEndTag stays true, so the children are read. In the "/>"
			// case, the result of __nfe493f531edc16447b242354 decides whether children are read.
			if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
			{
				state.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = state.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Every child uses the same steps. Call __n5e747b5623309ecb8547ce49, store the
				// expected name in __n47583fe7b7ca5a7c666238e6 at depth
				// __n422bc3492ff34cb974613531, and pass the length of the full opening tag to
				// __n25847212264bcb4a2fbc2383. Then test '<', the first letter and the packed
				// name, and require __nc8d19c0233e2ff22d8e08c18 to accept the length of '<' plus
				// the name. Here 12 is the length of "<SHORT-NAME>" and 11 that of "<SHORT-NAME".
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				state.__n25847212264bcb4a2fbc2383(12);
				// The single-char test on the first letter rejects most other tags before the
				// wider packed reads run; the OR of the differences is zero only on a full match.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'S' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 23081287397408851L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 18296208496590932L | *(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 4522061) == 0 && state.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					// The cursor moves past '<' and the ten name chars, so the child reader starts
					// at its attributes.
					state.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag2;
					IDENTIFIER shortName = IDENTIFIER.aed(state, out bScanEndTag2);
					errorSet.m_SHORT_NAME = shortName;
					// When the child read content, its closing tag must come next. 13 is the
					// length of "</SHORT-NAME>", and the name is checked with the same constants
					// as the opening test, each read one char later because of the extra leading
					// char.
					if (bScanEndTag2)
					{
						state.__n25847212264bcb4a2fbc2383(13);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 23081287397408851L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 18296208496590932L) | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 4522061)) != 0)
						{
							// On a mismatch, __ne0e72642323c3b9944a1ee93 is called with the
							// expected name.
							state.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						// "</" plus the ten name chars make 12, which leaves the cursor on what
						// follows the name.
						state.__nfbf985a0b409cfd823ca7453 += 12u;
						// A '>' is consumed directly; any other char is handed to
						// __nf4a8642634f5dd9ed1159f35.
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. When the start tag ended with '>' and
					// the next tag is not SHORT-NAME, parsing stops with MissingElement. The later
					// children have no else branch and stay null when absent.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", state.__nc56c8504fd170a4b9af90909);
				}
				// The depth drops back after each child and rises again for the next, so each
				// child's name overwrites the same slot of __n47583fe7b7ca5a7c666238e6.
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				state.__n25847212264bcb4a2fbc2383(22);
				// 22 is the length of "<SHORT-NAME-FRAGMENTS>" and 21 that of the part before '>'.
				// The first two packed constants are the same as in the SHORT-NAME test.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'S' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 23081287397408851L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 18296208496590932L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 19703441647796301L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 13u) * 2u) - 21673878153658450L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 17u) * 2u) - 23362783849349189L) == 0L && state.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 21u;
					bool bScanEndTag3;
					// The child is stored before its closing tag is checked, so a closing-tag
					// mismatch reported below comes after the assignment.
					AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS shortNameFragments = AP_APPLICATION_ERROR_SETSHORT_NAME_FRAGMENTS.alw(state, out bScanEndTag3);
					errorSet.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
					if (bScanEndTag3)
					{
						state.__n25847212264bcb4a2fbc2383(23);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 23081287397408851L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 18296208496590932L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 19703441647796301L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 14u) * 2u) - 21673878153658450L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 18u) * 2u) - 23362783849349189L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						state.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "LONG-NAME";
				state.__n25847212264bcb4a2fbc2383(11);
				// LONG-NAME has nine chars: two longs cover eight and one char covers the last.
				// The lengths used are 11 for "<LONG-NAME>", 10 before '>', 12 for the closing tag
				// and 11 to skip it.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'L' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 19985058359083084L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 21673852384706605L | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 69L)) == 0L && state.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 10u;
					bool bScanEndTag4;
					MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.aeo(state, out bScanEndTag4);
					errorSet.m_LONG_NAME = longName;
					if (bScanEndTag4)
					{
						state.__n25847212264bcb4a2fbc2383(12);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 19985058359083084L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 21673852384706605L) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 69L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						state.__nfbf985a0b409cfd823ca7453 += 11u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "DESC";
				state.__n25847212264bcb4a2fbc2383(6);
				// DESC's four chars fit in one long, so a single packed compare follows the letter
				// test. The lengths are 6, 5, 7 and 6.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'D' && *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 18859179926421572L == 0L && state.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 5u;
					bool bScanEndTag5;
					MULTI_LANGUAGE_OVERVIEW_PARAGRAPH description = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(state, out bScanEndTag5);
					errorSet.m_DESC = description;
					if (bScanEndTag5)
					{
						state.__n25847212264bcb4a2fbc2383(7);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 18859179926421572L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("DESC");
						}
						state.__nfbf985a0b409cfd823ca7453 += 6u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "CATEGORY";
				state.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY's eight chars fit in two longs. The lengths are 10, 9, 11 and 10.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'C' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 19422134174548035L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 25051625119744071L) == 0L && state.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 9u;
					bool bScanEndTag6;
					CATEGORY_STRING category = CATEGORY_STRING.afb(state, out bScanEndTag6);
					errorSet.m_CATEGORY = category;
					if (bScanEndTag6)
					{
						state.__n25847212264bcb4a2fbc2383(11);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 19422134174548035L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 25051625119744071L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						state.__nfbf985a0b409cfd823ca7453 += 10u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				state.__n25847212264bcb4a2fbc2383(12);
				// ADMIN-DATA has ten chars: two longs plus one int covering two chars. The lengths
				// are 12, 11, 13 and 12.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'A' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 20548004016816193L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 18296165546917966L | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 4259924L)) == 0L && state.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag7;
					ADMIN_DATA adminData = ADMIN_DATA.agd(state, out bScanEndTag7);
					errorSet.m_ADMIN_DATA = adminData;
					if (bScanEndTag7)
					{
						state.__n25847212264bcb4a2fbc2383(13);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 20548004016816193L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 18296165546917966L) | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 4259924)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						state.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				state.__n25847212264bcb4a2fbc2383(14);
				// INTRODUCTION's twelve chars fit in three longs, at offsets 1, 5 and 9. The
				// lengths are 14, 13, 15 and 14.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'I' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 23081308872638537L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 18859188516290639L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 21955387490631764L) == 0L && state.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 13u;
					bool bScanEndTag8;
					DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.afx(state, out bScanEndTag8);
					errorSet.m_INTRODUCTION = introduction;
					if (bScanEndTag8)
					{
						state.__n25847212264bcb4a2fbc2383(15);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 23081308872638537L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 18859188516290639L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 21955387490631764L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						state.__nfbf985a0b409cfd823ca7453 += 14u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				state.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS has eleven chars, split as 4 + 4 + 2 + 1 across two longs, an int
				// and a char. The lengths are 13, 12, 14 and 13.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'A' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 22236858172702785L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 20548034081390676L | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 5111887) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 11u) * 2u) - 83L)) == 0L && state.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bScanEndTag9;
					ANNOTATIONS annotations = ANNOTATIONS.ohw(state, out bScanEndTag9);
					errorSet.m_ANNOTATIONS = annotations;
					if (bScanEndTag9)
					{
						state.__n25847212264bcb4a2fbc2383(14);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 22236858172702785L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 20548034081390676L) | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 5111887) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 12u) * 2u) - 83L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						state.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				state.__n25847212264bcb4a2fbc2383(17);
				// VARIATION-POINT has fifteen chars, split as 4 + 4 + 4 + 2 + 1. The lengths are
				// 17, 16, 18 and 17.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'V' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 20548025491456086L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 22236836698259521L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 22236866760474702L | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 13u) * 2u) - 5111881) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 15u) * 2u) - 84L)) == 0L && state.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bScanEndTag10;
					VARIATION_POINT variationPoint = VARIATION_POINT.afy(state, out bScanEndTag10);
					errorSet.m_VARIATION_POINT = variationPoint;
					if (bScanEndTag10)
					{
						state.__n25847212264bcb4a2fbc2383(18);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 20548025491456086L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 22236836698259521L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 22236866760474702L) | (*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 14u) * 2u) - 5111881) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 16u) * 2u) - 84L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						state.__nfbf985a0b409cfd823ca7453 += 17u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
				state.__n422bc3492ff34cb974613531++;
				state.__n47583fe7b7ca5a7c666238e6[state.__n422bc3492ff34cb974613531] = "AP-APPLICATION-ERROR-REFS";
				state.__n25847212264bcb4a2fbc2383(27);
				// AP-APPLICATION-ERROR-REFS has twenty-five chars: six longs cover 24 and one char
				// covers the last. The lengths are 27, 26, 28 and 27.
				if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '<' && *(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) == 'A' && (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 1u) * 2u) - 18296066764963905L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 5u) * 2u) - 20547999722635344L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 9u) * 2u) - 20548034081390659L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 13u) * 2u) - 19421966671675471L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 17u) * 2u) - 23081287398064210L | *(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 21u) * 2u) - 19703544727863341L | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 25u) * 2u) - 83L)) == 0L && state.__nc8d19c0233e2ff22d8e08c18(26u))
				{
					state.__nfbf985a0b409cfd823ca7453 += 26u;
					bool bScanEndTag11;
					AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS errorRefs = AP_APPLICATION_ERROR_SETAP_APPLICATION_ERROR_REFS.alz(state, out bScanEndTag11);
					errorSet.m_AP_APPLICATION_ERROR_REFS = errorRefs;
					if (bScanEndTag11)
					{
						state.__n25847212264bcb4a2fbc2383(28);
						if (((*(int*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) - 3080252L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 2u) * 2u) - 18296066764963905L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 6u) * 2u) - 20547999722635344L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 10u) * 2u) - 20548034081390659L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 14u) * 2u) - 19421966671675471L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 18u) * 2u) - 23081287398064210L) | (*(long*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 22u) * 2u) - 19703544727863341L) | (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)(state.__nfbf985a0b409cfd823ca7453 + 26u) * 2u) - 83L)) != 0L)
						{
							state.__ne0e72642323c3b9944a1ee93("AP-APPLICATION-ERROR-REFS");
						}
						state.__nfbf985a0b409cfd823ca7453 += 27u;
						if (*(char*)((nint)state.__nc02178d24f5ed778c06f45b1 + (nint)state.__nfbf985a0b409cfd823ca7453 * 2u) == '>')
						{
							state.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							state.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The last decrement returns the depth to this element's own level before the
				// final __n5e747b5623309ecb8547ce49 call. The cursor is left where the caller's
				// closing-tag check begins.
				state.__n422bc3492ff34cb974613531--;
				state.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// When no children are read, only this call runs, and SHORT-NAME is not demanded.
				state.__n5e747b5623309ecb8547ce49();
			}
			// Returns the new instance; any attribute or child that was not found stays null.
			return errorSet;
		}
	}
}
