/*
 * Three list wrappers convert groups of repeated child elements to and from XML text. Writing goes
 * through ToXml, which calls WriteTo to emit the opening tag, each non-null list item through the
 * item's own ToXml, and the closing tag, then adds a CRLF. Reading goes through FromXml, which
 * wraps the string in a scanner and calls ReadFrom. ReadFrom reads the scanner's character buffer
 * directly at its cursor iCT and hands each matched child to that child type's ReadFrom. All three
 * share the scanner's cursor and its group stack (iGroupCT with sGroupTag), which ReadFrom pushes
 * before its child loop and pops after it.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is read, so a group with no children parses to a null
		/// list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// Writes the element followed by a CRLF; WriteTo alone leaves out that final line break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteTo(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteTo(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for 5 + tag length characters before the opening tag is written, for
			// example 25 for a 20-character tag.
			int num = 5 + sTag.Length;
			sbXml.CheckArray((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list produces an element with only its opening and closing tags, and null
			// entries inside the list are skipped without output.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					item?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The using block disposes the scanner when parsing ends, and the end-tag flag
			// returned by ReadFrom is discarded.
			using (Scanner scanner = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ReadFrom(scanner, out var _);
			}
		}

		/// <summary>
		/// Expects the scanner cursor just past the group's tag name. On return the cursor is past
		/// the group's content, and all consecutive child elements have been collected in order.
		/// </summary>
		internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS ReadFrom(Scanner s, out bool bScanEndTag)
		{
			REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS result = new REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the current UTF-16 unit at byte offset iCT * 2. When it is 62 the cursor steps
			// over it; otherwise ScanEndTag decides whether there is content to read.
			if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) == 62)
			{
				s.iCT++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			// When there is no content, the child loop does not run and the result keeps a null
			// list.
			if (bScanEndTag)
			{
				// Pushes the child tag name onto the scanner's group stack for the duration of the
				// loop; the pop after the loop must stay paired with this push.
				s.iGroupCT++;
				s.sGroupTag[s.iGroupCT] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.Check0Char();
					// Makes at least 21 units readable before the block compare below reads them.
					s.CheckArray(21);
					// Compares the buffer at the cursor against fixed constants in 8-, 4- and
					// 2-byte blocks. XOR gives zero for each matching block, and OR-ing all the
					// differences lets one zero test cover every block. Any mismatch, or a failed
					// CompareTag, means the next element is not another child, and the loop ends.
					if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) != 60 || *(ushort*)((byte*)s.Addr + (s.iCT + 1u) * 2ul) != 83 || ((*(long*)((byte*)s.Addr + (s.iCT + 1u) * 2ul) ^ 23081287397408851L) | (*(long*)((byte*)s.Addr + (s.iCT + 5u) * 2ul) ^ 18296208496590932L) | (*(long*)((byte*)s.Addr + (s.iCT + 9u) * 2ul) ^ 19703441647796301L) | (*(long*)((byte*)s.Addr + (s.iCT + 13u) * 2ul) ^ 21673878153658450L) | (*(uint*)((byte*)s.Addr + (s.iCT + 17u) * 2ul) ^ 5111877u) | ((uint)(*(ushort*)((byte*)s.Addr + (s.iCT + 19u) * 2ul) ^ 84))) != 0L || !s.CompareTag(20u))
					{
						break;
					}
					// Advances 20 units, one more than the 19-character child name, so the child
					// reader starts just past its tag name.
					s.iCT += 20u;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					// The child reader moves the cursor through the child's content. It reports
					// through bItemEndTag whether a closing tag still has to be consumed here.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadFrom(s, out bool bItemEndTag));
					// When no closing tag is pending, the loop goes straight on to look for the
					// next sibling.
					if (!bItemEndTag)
					{
						continue;
					}
					s.CheckArray(22);
					// Checks 21 units for the child's closing tag with the same XOR and OR scheme,
					// with the blocks starting two units later. A mismatch goes to ScanBadTag with
					// the expected child name.
					if (((*(uint*)((byte*)s.Addr + s.iCT * 2ul) ^ 3080252u) | (*(long*)((byte*)s.Addr + (s.iCT + 2u) * 2ul) ^ 23081287397408851L) | (*(long*)((byte*)s.Addr + (s.iCT + 6u) * 2ul) ^ 18296208496590932L) | (*(long*)((byte*)s.Addr + (s.iCT + 10u) * 2ul) ^ 19703441647796301L) | (*(long*)((byte*)s.Addr + (s.iCT + 14u) * 2ul) ^ 21673878153658450L) | (*(uint*)((byte*)s.Addr + (s.iCT + 18u) * 2ul) ^ 5111877u) | ((uint)(*(ushort*)((byte*)s.Addr + (s.iCT + 20u) * 2ul) ^ 84))) != 0L)
					{
						s.ScanBadTag("SHORT-NAME-FRAGMENT");
					}
					// Steps over those 21 units, then either consumes a single unit 62 or lets
					// ScanTagEnd find where the tag ends.
					s.iCT += 21u;
					if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) == 62)
					{
						s.iCT++;
					}
					else
					{
						s.ScanTagEnd();
					}
				}
				// Once no more children follow, TrimExcess shrinks the list's capacity to its
				// count.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the entry pushed before the loop, so the stack depth on return matches the
				// depth on entry.
				s.iGroupCT--;
				s.Check0Char();
			}
			else
			{
				s.Check0Char();
			}
			return result;
		}
	}

	public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
	{
		/// <summary>
		/// Follows the same rule as the fragment list: the list stays null until a first child is
		/// read.
		/// </summary>
		protected List<END_2_END_EVENT_PROTECTION_PROPS> m_END_2_END_EVENT_PROTECTION_PROPS;

		public List<END_2_END_EVENT_PROTECTION_PROPS> END_2_END_EVENT_PROTECTION_PROPS
		{
			get
			{
				return m_END_2_END_EVENT_PROTECTION_PROPS;
			}
			set
			{
				m_END_2_END_EVENT_PROTECTION_PROPS = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteTo(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteTo(XmlStreamWriter sbXml, string sTag)
		{
			// Uses the same reservation as the fragment writer, for example 37 for a 32-character
			// tag.
			int num = 5 + sTag.Length;
			sbXml.CheckArray((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_END_2_END_EVENT_PROTECTION_PROPS != null)
			{
				foreach (END_2_END_EVENT_PROTECTION_PROPS item in m_END_2_END_EVENT_PROTECTION_PROPS)
				{
					item?.ToXml(sbXml, "END-2-END-EVENT-PROTECTION-PROPS", "END-2-END-EVENT-PROTECTION-PROPS");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (Scanner scanner = new Scanner(sXml, "E-2-E-EVENT-PROTECTION-PROPSS", false))
			{
				return ReadFrom(scanner, out var _);
			}
		}

		/// <summary>
		/// Follows the same steps as the fragment reader. Only the child name and the scan widths
		/// differ, and those widths must stay consistent with each other.
		/// </summary>
		internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS ReadFrom(Scanner s, out bool bScanEndTag)
		{
			REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS result = new REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS();
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) == 62)
			{
				s.iCT++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				s.iGroupCT++;
				s.sGroupTag[s.iGroupCT] = "END-2-END-EVENT-PROTECTION-PROPS";
				while (true)
				{
					s.Check0Char();
					// The opening compare reads units 0 through 32, so at least 34 units must be
					// readable.
					s.CheckArray(34);
					if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) != 60 || *(ushort*)((byte*)s.Addr + (s.iCT + 1u) * 2ul) != 69 || ((*(long*)((byte*)s.Addr + (s.iCT + 1u) * 2ul) ^ 12666666014867525L) | (*(long*)((byte*)s.Addr + (s.iCT + 5u) * 2ul) ^ 21955344539123762L) | (*(long*)((byte*)s.Addr + (s.iCT + 9u) * 2ul) ^ 24207144352809028L) | (*(long*)((byte*)s.Addr + (s.iCT + 13u) * 2ul) ^ 12666734734344261L) | (*(long*)((byte*)s.Addr + (s.iCT + 17u) * 2ul) ^ 23644237351485520L) | (*(long*)((byte*)s.Addr + (s.iCT + 21u) * 2ul) ^ 20548034081521733L) | (*(long*)((byte*)s.Addr + (s.iCT + 25u) * 2ul) ^ 22518191415492687L) | (*(long*)((byte*)s.Addr + (s.iCT + 29u) * 2ul) ^ 23362766669545554L)) != 0L || !s.CompareTag(33u))
					{
						break;
					}
					// Advances 33 units, one more than the 32-character child name.
					s.iCT += 33u;
					if (result.m_END_2_END_EVENT_PROTECTION_PROPS == null)
					{
						result.m_END_2_END_EVENT_PROTECTION_PROPS = new List<END_2_END_EVENT_PROTECTION_PROPS>();
					}
					result.m_END_2_END_EVENT_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_EVENT_PROTECTION_PROPS.ReadFrom(s, out bool bItemEndTag));
					if (!bItemEndTag)
					{
						continue;
					}
					// The closing compare spans 34 units, two more than the name, and one more
					// unit is read after them, hence 35.
					s.CheckArray(35);
					if (((*(uint*)((byte*)s.Addr + s.iCT * 2ul) ^ 3080252u) | (*(long*)((byte*)s.Addr + (s.iCT + 2u) * 2ul) ^ 12666666014867525L) | (*(long*)((byte*)s.Addr + (s.iCT + 6u) * 2ul) ^ 21955344539123762L) | (*(long*)((byte*)s.Addr + (s.iCT + 10u) * 2ul) ^ 24207144352809028L) | (*(long*)((byte*)s.Addr + (s.iCT + 14u) * 2ul) ^ 12666734734344261L) | (*(long*)((byte*)s.Addr + (s.iCT + 18u) * 2ul) ^ 23644237351485520L) | (*(long*)((byte*)s.Addr + (s.iCT + 22u) * 2ul) ^ 20548034081521733L) | (*(long*)((byte*)s.Addr + (s.iCT + 26u) * 2ul) ^ 22518191415492687L) | (*(long*)((byte*)s.Addr + (s.iCT + 30u) * 2ul) ^ 23362766669545554L)) != 0L)
					{
						s.ScanBadTag("END-2-END-EVENT-PROTECTION-PROPS");
					}
					s.iCT += 34u;
					if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) == 62)
					{
						s.iCT++;
					}
					else
					{
						s.ScanTagEnd();
					}
				}
				// Unlike the fragment list, this list holds a different child type, but it is
				// trimmed the same way.
				if (result.m_END_2_END_EVENT_PROTECTION_PROPS != null)
				{
					result.m_END_2_END_EVENT_PROTECTION_PROPS.TrimExcess();
				}
				s.iGroupCT--;
				s.Check0Char();
			}
			else
			{
				s.Check0Char();
			}
			return result;
		}
	}

	public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
	{
		protected List<END_2_END_METHOD_PROTECTION_PROPS> m_END_2_END_METHOD_PROTECTION_PROPS;

		public List<END_2_END_METHOD_PROTECTION_PROPS> END_2_END_METHOD_PROTECTION_PROPS
		{
			get
			{
				return m_END_2_END_METHOD_PROTECTION_PROPS;
			}
			set
			{
				m_END_2_END_METHOD_PROTECTION_PROPS = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteTo(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteTo(XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length;
			sbXml.CheckArray((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_END_2_END_METHOD_PROTECTION_PROPS != null)
			{
				foreach (END_2_END_METHOD_PROTECTION_PROPS item in m_END_2_END_METHOD_PROTECTION_PROPS)
				{
					item?.ToXml(sbXml, "END-2-END-METHOD-PROTECTION-PROPS", "END-2-END-METHOD-PROTECTION-PROPS");
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using (Scanner scanner = new Scanner(sXml, "E-2-E-METHOD-PROTECTION-PROPSS", false))
			{
				return ReadFrom(scanner, out var _);
			}
		}

		/// <summary>
		/// Mirrors the event-protection reader for a 33-character child name, so every width grows
		/// by one: 35 to open and 36 to close.
		/// </summary>
		internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS ReadFrom(Scanner s, out bool bScanEndTag)
		{
			REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS result = new REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS();
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) == 62)
			{
				s.iCT++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				s.iGroupCT++;
				s.sGroupTag[s.iGroupCT] = "END-2-END-METHOD-PROTECTION-PROPS";
				while (true)
				{
					s.Check0Char();
					s.CheckArray(35);
					// Eight 8-byte blocks starting at unit 1 reach unit 32, so a final 2-byte
					// block checks unit 33 and completes the 34-unit span.
					if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) != 60 || *(ushort*)((byte*)s.Addr + (s.iCT + 1u) * 2ul) != 69 || ((*(long*)((byte*)s.Addr + (s.iCT + 1u) * 2ul) ^ 12666666014867525L) | (*(long*)((byte*)s.Addr + (s.iCT + 5u) * 2ul) ^ 21955344539123762L) | (*(long*)((byte*)s.Addr + (s.iCT + 9u) * 2ul) ^ 19422104108466244L) | (*(long*)((byte*)s.Addr + (s.iCT + 13u) * 2ul) ^ 19140637723459668L) | (*(long*)((byte*)s.Addr + (s.iCT + 17u) * 2ul) ^ 22236875352703021L) | (*(long*)((byte*)s.Addr + (s.iCT + 21u) * 2ul) ^ 23644185811026004L) | (*(long*)((byte*)s.Addr + (s.iCT + 25u) * 2ul) ^ 12666708964606025L) | (*(long*)((byte*)s.Addr + (s.iCT + 29u) * 2ul) ^ 22518337444642896L) | ((uint)(*(ushort*)((byte*)s.Addr + (s.iCT + 33u) * 2ul) ^ 83))) != 0L || !s.CompareTag(34u))
					{
						break;
					}
					// Advances 34 units, one more than the 33-character child name.
					s.iCT += 34u;
					if (result.m_END_2_END_METHOD_PROTECTION_PROPS == null)
					{
						result.m_END_2_END_METHOD_PROTECTION_PROPS = new List<END_2_END_METHOD_PROTECTION_PROPS>();
					}
					result.m_END_2_END_METHOD_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_METHOD_PROTECTION_PROPS.ReadFrom(s, out bool bItemEndTag));
					if (!bItemEndTag)
					{
						continue;
					}
					s.CheckArray(36);
					// Checks the closing tag over 35 units with the same block layout, shifted by
					// one unit.
					if (((*(uint*)((byte*)s.Addr + s.iCT * 2ul) ^ 3080252u) | (*(long*)((byte*)s.Addr + (s.iCT + 2u) * 2ul) ^ 12666666014867525L) | (*(long*)((byte*)s.Addr + (s.iCT + 6u) * 2ul) ^ 21955344539123762L) | (*(long*)((byte*)s.Addr + (s.iCT + 10u) * 2ul) ^ 19422104108466244L) | (*(long*)((byte*)s.Addr + (s.iCT + 14u) * 2ul) ^ 19140637723459668L) | (*(long*)((byte*)s.Addr + (s.iCT + 18u) * 2ul) ^ 22236875352703021L) | (*(long*)((byte*)s.Addr + (s.iCT + 22u) * 2ul) ^ 23644185811026004L) | (*(long*)((byte*)s.Addr + (s.iCT + 26u) * 2ul) ^ 12666708964606025L) | (*(long*)((byte*)s.Addr + (s.iCT + 30u) * 2ul) ^ 22518337444642896L) | ((uint)(*(ushort*)((byte*)s.Addr + (s.iCT + 34u) * 2ul) ^ 83))) != 0L)
					{
						s.ScanBadTag("END-2-END-METHOD-PROTECTION-PROPS");
					}
					// Steps over the 35 units checked above before the terminating unit is
					// handled.
					s.iCT += 35u;
					if (*(ushort*)((byte*)s.Addr + s.iCT * 2ul) == 62)
					{
						s.iCT++;
					}
					else
					{
						s.ScanTagEnd();
					}
				}
				if (result.m_END_2_END_METHOD_PROTECTION_PROPS != null)
				{
					result.m_END_2_END_METHOD_PROTECTION_PROPS.TrimExcess();
				}
				// Restores the group stack to its depth on entry, as the other two readers do.
				s.iGroupCT--;
				s.Check0Char();
			}
			else
			{
				s.Check0Char();
			}
			return result;
		}
	}
}
