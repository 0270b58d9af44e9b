/*
 * Converts a DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS element to and from XML text. ToXml writes the S
 * and T attributes when set, then the child elements in a fixed order, skipping null ones. FromXml
 * wraps the string in a scanner and hands it to dvr. dvr reads the attributes, then looks for the
 * children in the same order ToXml writes them, delegating each child's content to that child
 * type's own reader. A child that is not where the order expects it is left null, except
 * SHORT-NAME, which must come first.
 */
using ValreRex.Xml.Dialects.File_diagnostic_debounce_algorithm_props;
using System;
using System.Dynamic;
using System.Xml;
using System.Xml.XPath;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS : ARReferrable
	{
		/// <summary>
		/// Each child field stays null when its element was absent from the input, and ToXml then
		/// writes nothing for it, so a null here round-trips as a missing element.
		/// </summary>
		protected DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM m_DEBOUNCE_ALGORITHM;
		protected DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT m_DEBOUNCE_BEHAVIOR;
		protected BOOLEAN m_DEBOUNCE_COUNTER_STORAGE;
		public DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
		public DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM DEBOUNCE_ALGORITHM
		{
			get
			{
				return m_DEBOUNCE_ALGORITHM;
			}
			set
			{
				m_DEBOUNCE_ALGORITHM = value;
			}
		}
		public DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT DEBOUNCE_BEHAVIOR
		{
			get
			{
				return m_DEBOUNCE_BEHAVIOR;
			}
			set
			{
				m_DEBOUNCE_BEHAVIOR = value;
			}
		}
		public BOOLEAN DEBOUNCE_COUNTER_STORAGE
		{
			get
			{
				return m_DEBOUNCE_COUNTER_STORAGE;
			}
			set
			{
				m_DEBOUNCE_COUNTER_STORAGE = value;
			}
		}
		/// <summary>
		/// Writes the whole element through __n2db1beb22c24b1d2b270bcc3 and then appends a CR LF
		/// pair after it.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the start tag with attributes, each non-null child in the order SHORT-NAME,
		/// SHORT-NAME-FRAGMENTS, DEBOUNCE-ALGORITHM, DEBOUNCE-BEHAVIOR, DEBOUNCE-COUNTER-STORAGE,
		/// and finally passes sTag to __n6d83278b37037cb5896dce68. dvr expects the same order, so
		/// reordering the child writes here would break reading the output back.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The figure is built from the tag length plus eight per character of m_S and m_T,
			// plus fixed amounts. For example, sTag "ABC" with m_S and m_T both null gives
			// 5+3+5+0+5+0+35+12 = 65.
			int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 35 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name. When a parent passes exactly "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS",
			// no type attribute appears.
			if (sType != "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS\"");
			}
			// An attribute is emitted only for a non-null value. An empty string still yields S=""
			// because only null is tested.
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
			// The start tag is closed with '>' and a line break even when every child is null, so
			// this writer never produces the self-closing form that dvr also accepts.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// SHORT-NAME and the last two children pass an explicit type name to their writer.
			// SHORT-NAME-FRAGMENTS and DEBOUNCE-ALGORITHM are written with the tag alone.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_DEBOUNCE_ALGORITHM != null)
			{
				m_DEBOUNCE_ALGORITHM.ToXml(sbXml, "DEBOUNCE-ALGORITHM");
			}
			if (m_DEBOUNCE_BEHAVIOR != null)
			{
				m_DEBOUNCE_BEHAVIOR.ToXml(sbXml, "DEBOUNCE-BEHAVIOR", "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT");
			}
			if (m_DEBOUNCE_COUNTER_STORAGE != null)
			{
				m_DEBOUNCE_COUNTER_STORAGE.ToXml(sbXml, "DEBOUNCE-COUNTER-STORAGE", "BOOLEAN");
			}
			// The closing step gets the same sTag used for the start tag, so start and end names
			// always match.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Parses a standalone string whose root element is expected to be
		/// DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS. The using block disposes the scanner on return or
		/// on a thrown XmlScanException.
		/// </summary>
		public static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-DEBOUNCE-ALGORITHM-PROPS", false))
			{
				bool scanEndTag;
				// The end-tag flag from dvr is not needed here and is discarded.
				return dvr(scanner, out scanEndTag);
			}
		}
		/// <summary>
		/// Reads one element from the scanner's current position. The scanner's position field
		/// __nfbf985a0b409cfd823ca7453 counts 16-bit characters, which is why every read scales it
		/// by 2 from the base pointer __nc02178d24f5ed778c06f45b1. bScanEndTag tells the caller
		/// whether the element had content and a separate end tag, as opposed to a self-closing
		/// start tag.
		/// </summary>
		internal unsafe static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS dvr(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
		{
			DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS result = new DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPS();
			// These flags let the attribute loop reject a second S or a second T with error 29
			// instead of silently overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			// Each pass handles one attribute. It stops at '>' or "/>", so attributes may appear
			// in any order.
			while (true)
			{
				reader.__n5e747b5623309ecb8547ce49();
				reader.__n25847212264bcb4a2fbc2383(2);
				// The name stored in __n24ab43d3dfc57203cd8291af is set before each test and
				// cleared after the loop.
				reader.__n24ab43d3dfc57203cd8291af = "S";
				// A single 32-bit read compares two characters at the cursor against a constant in
				// one step. On a match, the cursor skips those two characters before the value is
				// read.
				if (*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
				{
					reader.__nfbf985a0b409cfd823ca7453 += 2u;
					// A duplicate is caught only after the two matched characters are consumed, so
					// the error carries the scanner position just past them.
					if (hasS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", reader.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = reader.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				reader.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
				{
					reader.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", reader.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = reader.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				// The loop ends at the start-tag terminator. "/>" is recognised by checking two
				// consecutive characters, and neither is consumed here.
				if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>' || (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '/' && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == '>'))
				{
					break;
				}
				// Anything that is neither S, T nor a terminator is passed to
				// __n81a45d805e05f83160c284ff, and the loop then tries again at the new position.
				reader.__n81a45d805e05f83160c284ff();
			}
			reader.__n24ab43d3dfc57203cd8291af = null;
			// For a plain '>' the element has content, so the flag stays true and the cursor steps
			// past the '>'. Otherwise the "/>" case is settled by __nfe493f531edc16447b242354,
			// whose result decides whether any children are scanned.
			bScanEndTag = true;
			if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
			{
				reader.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = reader.__nfe493f531edc16447b242354();
			}
			// Children are matched strictly in the order ToXml writes them. Each optional child is
			// tried exactly once at the current position, so an out-of-order child is not found in
			// its slot.
			if (bScanEndTag)
			{
				reader.__n5e747b5623309ecb8547ce49();
				// __n422bc3492ff34cb974613531 is a depth index into the name array
				// __n47583fe7b7ca5a7c666238e6. It is raised and the slot named before each child,
				// then lowered after, so every child block leaves the depth where it started.
				reader.__n422bc3492ff34cb974613531++;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The number passed before each probe is one more than the tag prefix it may
				// consume. "<SHORT-NAME" is 11 characters, and 12 is passed here.
				reader.__n25847212264bcb4a2fbc2383(12);
				// The match needs '<' first, a fixed letter at offset 10, and zero from several
				// packed reads each minus a constant. OR-ing the differences gives zero only when
				// every difference is zero, so one test checks all of the characters.
				// __nc8d19c0233e2ff22d8e08c18 must then also accept the character after the name.
				if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '<' && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) == 'E' && (*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 4522061u)) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					reader.__nfbf985a0b409cfd823ca7453 += 11u;
					bool shortNameHasEndTag;
					// The cursor now sits just after "<SHORT-NAME". IDENTIFIER.aed reads the rest
					// of that element and reports whether a separate end tag follows.
					result.m_SHORT_NAME = IDENTIFIER.aed(reader, out shortNameHasEndTag);
					if (shortNameHasEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383(13);
						// The same packed comparison checks the closing tag, shifted by one
						// character because "</" adds a slash. On a mismatch,
						// __ne0e72642323c3b9944a1ee93 is called with the expected name.
						if (((long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 4522061u)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						// The cursor moves past the 12 characters of "</SHORT-NAME". A '>' right
						// after is consumed; otherwise __nf4a8642634f5dd9ed1159f35 handles
						// whatever is there.
						reader.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If it is not the first thing inside
					// the element, parsing stops with error 9 and nothing after it is read.
					throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)9, "SHORT-NAME", reader.__nc56c8504fd170a4b9af90909);
				}
				// Lowering the depth and then raising it again reuses the same slot, which is
				// overwritten with the next child's name before that child is probed.
				reader.__n422bc3492ff34cb974613531--;
				reader.__n5e747b5623309ecb8547ce49();
				reader.__n422bc3492ff34cb974613531++;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				reader.__n25847212264bcb4a2fbc2383(22);
				// SHORT-NAME-FRAGMENTS shares its first ten characters with SHORT-NAME, so the
				// letter at offset 10 and the longer comparison tell the two apart. With no match
				// the field stays null and the cursor does not move.
				if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '<' && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) == 'E' && (*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 23362783849349189L) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					reader.__nfbf985a0b409cfd823ca7453 += 21u;
					bool fragmentsHaveEndTag;
					// After the 21-character prefix "<SHORT-NAME-FRAGMENTS", dvo reads the
					// content. A false flag from dvo means no closing-tag check is made for this
					// child.
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS.dvo(reader, out fragmentsHaveEndTag);
					if (fragmentsHaveEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383(23);
						if (((long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 23362783849349189L) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				reader.__n422bc3492ff34cb974613531--;
				reader.__n5e747b5623309ecb8547ce49();
				reader.__n422bc3492ff34cb974613531++;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "DEBOUNCE-ALGORITHM";
				reader.__n25847212264bcb4a2fbc2383(20);
				// DEBOUNCE-ALGORITHM, DEBOUNCE-BEHAVIOR and DEBOUNCE-COUNTER-STORAGE start with
				// the same packed reads. Each is distinguished by its letter at offset 10 and by
				// its remaining characters.
				if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '<' && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) == 'A' && (*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 22236806632505412L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19422061160955989L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19985049768230957L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23644211581681743L | (long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5046344u)) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(19u))
				{
					reader.__nfbf985a0b409cfd823ca7453 += 19u;
					bool algorithmHasEndTag;
					// The cursor moves past the 19-character prefix before dvq reads the child's
					// content.
					result.m_DEBOUNCE_ALGORITHM = DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSDEBOUNCE_ALGORITHM.dvq(reader, out algorithmHasEndTag);
					if (algorithmHasEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383(21);
						if (((long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 22236806632505412L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19422061160955989L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19985049768230957L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23644211581681743L | (long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5046344u)) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("DEBOUNCE-ALGORITHM");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 20u;
						if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				reader.__n422bc3492ff34cb974613531--;
				reader.__n5e747b5623309ecb8547ce49();
				reader.__n422bc3492ff34cb974613531++;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "DEBOUNCE-BEHAVIOR";
				reader.__n25847212264bcb4a2fbc2383(19);
				// The final piece here is a single 16-bit character compared with 'R', because the
				// name leaves one character after the last full 64-bit read.
				if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '<' && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) == 'B' && (*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 22236806632505412L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19422061160955989L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 20266494680236077L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 22236836698390593L | (long)(ulong)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 'R')) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(18u))
				{
					reader.__nfbf985a0b409cfd823ca7453 += 18u;
					bool behaviorHasEndTag;
					// The 18-character prefix is skipped first, then dvs reads the content and
					// reports whether a closing tag must follow.
					result.m_DEBOUNCE_BEHAVIOR = DIAGNOSTIC_DEBOUNCE_BEHAVIOR_ENUM_VALUE_VARIATION_POINT.dvs(reader, out behaviorHasEndTag);
					if (behaviorHasEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383(20);
						if (((long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 22236806632505412L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19422061160955989L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 20266494680236077L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 22236836698390593L | (long)(ulong)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 'R')) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("DEBOUNCE-BEHAVIOR");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 19u;
						if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				reader.__n422bc3492ff34cb974613531--;
				reader.__n5e747b5623309ecb8547ce49();
				reader.__n422bc3492ff34cb974613531++;
				reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "DEBOUNCE-COUNTER-STORAGE";
				reader.__n25847212264bcb4a2fbc2383(26);
				// For this 24-character name the prefix "<DEBOUNCE-COUNTER-STORAGE" is 25
				// characters, matching the advance below and the 26 passed beforehand.
				if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '<' && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) == 'C' && (*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 22236806632505412L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19422061160955989L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23925712327213101L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23081244448522318L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 22236883942834221L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 19422078339973202L) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(25u))
				{
					reader.__nfbf985a0b409cfd823ca7453 += 25u;
					bool counterStorageHasEndTag;
					// The cursor is past the prefix here, and BOOLEAN.nvw reads the value and its
					// end-tag flag.
					result.m_DEBOUNCE_COUNTER_STORAGE = BOOLEAN.nvw(reader, out counterStorageHasEndTag);
					if (counterStorageHasEndTag)
					{
						reader.__n25847212264bcb4a2fbc2383(27);
						if (((long)(ulong)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 22236806632505412L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19422061160955989L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23925712327213101L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23081244448522318L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 22236883942834221L | *(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)((reader.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 19422078339973202L) != 0L)
						{
							reader.__ne0e72642323c3b9944a1ee93("DEBOUNCE-COUNTER-STORAGE");
						}
						reader.__nfbf985a0b409cfd823ca7453 += 26u;
						if (*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 * 2ul)) == '>')
						{
							reader.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							reader.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// After the last child the depth is back to its value on entry. The call that
				// follows runs before returning, whether or not children were scanned.
				reader.__n422bc3492ff34cb974613531--;
				reader.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				reader.__n5e747b5623309ecb8547ce49();
			}
			// Fields that were not matched are returned as null, including all five children when
			// the start tag was self-closing.
			return result;
		}
	}
}
