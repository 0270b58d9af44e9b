/*
 * Writes and reads two XML wrapper elements, each holding a list of child objects. Writing goes
 * from ToXml to ToXmlElement, which emits the start tag, each non-null child through the child's
 * own ToXml, and then the end tag. Reading starts in the string FromXml, which builds a scanner
 * and calls the internal FromXml. That method consumes the rest of the start tag, then loops:
 * while the next characters match, it hands each child to the child type's FromXml and consumes
 * that child's closing tag. Every call shares the scanner's position s.s and its element stack,
 * and each call advances them.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until it is assigned or until the parser finds a first child. The writer
		/// treats null and empty alike and emits only the wrapper tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// Same output as ToXmlElement, plus a line break after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ProtectionRuntime.Check();
			this.ToXmlElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			// The reservation covers '<', the tag, '>' and CRLF. For example, a 20-character tag
			// reserves 25.
			int num = 5 + sTag.Length;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Null entries are skipped, so a write followed by a parse drops them from the list.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ProtectionRuntime.Check();
			// The end-tag flag from the internal parse is discarded, and the scanner is disposed
			// when parsing finishes.
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS.FromXml(xmlStreamReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just after the element name in a start tag. The out flag tells the
		/// caller whether a closing tag still has to be consumed. When ScanEndTag returns false, no
		/// children are parsed and the list stays null.
		/// </summary>
		internal static unsafe FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS result = new FLEXRAY_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.xml[s.s] == '>')
			{
				s.s += 1u;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// Pushes the child name for the length of the loop. The only exit is the break, so
				// the pop below always runs.
				s.stackDepth++;
				s.stack[s.stackDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.TrimWhiteSpace();
					// The reads below cover indices 0 through 19, which is 20 characters from the
					// position.
					s.Reserve(21u);
					// Subtracts fixed constants from 8-, 4- and 2-byte reads and ORs the
					// differences, so the result is zero only if every read matches. A missing
					// '<', any other first character, or a failed end-of-document check ends the
					// loop. For example, a closing tag fails because '/' is not 'S'.
					bool noMatch = s.xml[s.s] != '<' || s.xml[s.s + 1u] != 'S' ||
						(*(long*)(s.xml + s.s + 1u) - 23081287397408851L
						| *(long*)(s.xml + s.s + 5u) - 18296208496590932L
						| *(long*)(s.xml + s.s + 9u) - 19703441647796301L
						| *(long*)(s.xml + s.s + 13u) - 21673878153658450L
						| (long)(ulong)(*(uint*)(s.xml + s.s + 17u) - 5111877u)
						| (long)(ulong)(uint)(*(ushort*)(s.xml + s.s + 19u) - 84)) != 0L ||
						!s.ReserveWithCheckEndOfDocument(20u);
					if (noMatch)
					{
						break;
					}
					// Skips the 20 matched characters, leaving the scanner where the child's
					// FromXml expects to start.
					s.s += 20u;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool item;
					// item is true when the child has content whose closing tag must be consumed
					// here.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out item));
					if (item)
					{
						s.Reserve(22u);
						// Same scheme over indices 0 through 20, which is why 22 characters are
						// reserved. A mismatch reports EndTagError with the child name.
						bool wrongEndTag = ((long)(ulong)(*(uint*)(s.xml + s.s) - 3080252u)
							| *(long*)(s.xml + s.s + 2u) - 23081287397408851L
							| *(long*)(s.xml + s.s + 6u) - 18296208496590932L
							| *(long*)(s.xml + s.s + 10u) - 19703441647796301L
							| *(long*)(s.xml + s.s + 14u) - 21673878153658450L
							| (long)(ulong)(*(uint*)(s.xml + s.s + 18u) - 5111877u)
							| (long)(ulong)(uint)(*(ushort*)(s.xml + s.s + 20u) - 84)) != 0L;
						if (wrongEndTag)
						{
							s.EndTagError("SHORT-NAME-FRAGMENT");
						}
						s.s += 21u;
						// A '>' ends the closing tag right away; anything else is passed to
						// ScanEndTagLoop.
						if (s.xml[s.s] == '>')
						{
							s.s += 1u;
						}
						else
						{
							s.ScanEndTagLoop();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks capacity to the final count once all children have been read.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.stackDepth--;
				s.TrimWhiteSpace();
			}
			else
			{
				// The start tag had no content, so only whitespace is skipped.
				s.TrimWhiteSpace();
			}
			return result;
		}
	}
	public partial class FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS
	{
		/// <summary>
		/// Same null-versus-empty behaviour as the list in the first class.
		/// </summary>
		protected List<FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL> m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL;

		public List<FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL> FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL
		{
			get
			{
				return this.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL;
			}
			set
			{
				this.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ProtectionRuntime.Check();
			this.ToXmlElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Same layout as the first writer. A tag of 40 characters reserves 45.
		/// </summary>
		internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length;
			sbXml.Reserve((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
			{
				foreach (FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL conditional in this.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL)
				{
					if (conditional != null)
					{
						conditional.ToXml(sbXml, "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL", "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS FromXml(string sXml)
		{
			ProtectionRuntime.Check();
			using (XmlStreamReader xmlStreamReader = new XmlStreamReader(sXml, "FLEXRAY-COMMUNICATION-CONTROLLER-VARIANTS", false))
			{
				bool bScanEndTag;
				return FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS.FromXml(xmlStreamReader, out bScanEndTag);
			}
		}

		/// <summary>
		/// Same protocol as the first parser, with a longer child name.
		/// </summary>
		internal static unsafe FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
			FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS result = new FLEXRAY_COMMUNICATION_CONTROLLERFLEXRAY_COMMUNICATION_CONTROLLER_VARIANTS();
			bScanEndTag = true;
			if (s.xml[s.s] == '>')
			{
				s.s += 1u;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				s.stackDepth++;
				s.stack[s.stackDepth] = "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL";
				while (true)
				{
					s.TrimWhiteSpace();
					s.Reserve(46u);
					// The reads span indices 0 through 44 (the last long starts at 41), and a
					// match advances the position by 45.
					bool noMatch = s.xml[s.s] != '<' || s.xml[s.s + 1u] != 'F' ||
						(*(long*)(s.xml + s.s + 1u) - 24770094308261958L
						| *(long*)(s.xml + s.s + 5u) - 12666756208328786L
						| *(long*)(s.xml + s.s + 9u) - 21673903924379715L
						| *(long*)(s.xml + s.s + 13u) - 18859136977338453L
						| *(long*)(s.xml + s.s + 17u) - 22236836698259521L
						| *(long*)(s.xml + s.s + 21u) - 22236810925899854L
						| *(long*)(s.xml + s.s + 25u) - 22236875352965198L
						| *(long*)(s.xml + s.s + 29u) - 23081244447998028L
						| *(long*)(s.xml + s.s + 33u) - 21955387490238509L
						| *(long*)(s.xml + s.s + 37u) - 20548034081914948L
						| *(long*)(s.xml + s.s + 41u) - 21392377407995983L) != 0L ||
						!s.ReserveWithCheckEndOfDocument(45u);
					if (noMatch)
					{
						break;
					}
					s.s += 45u;
					if (result.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL == null)
					{
						result.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL = new List<FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL>();
					}
					bool item;
					result.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL.Add(ValreRex.ASLL.FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL.FromXml(s, out item));
					if (item)
					{
						s.Reserve(47u);
						// The end-tag reads span indices 0 through 45, which is why 47 characters
						// are reserved and the position advances by 46.
						bool wrongEndTag = ((long)(ulong)(*(uint*)(s.xml + s.s) - 3080252u)
							| *(long*)(s.xml + s.s + 2u) - 24770094308261958L
							| *(long*)(s.xml + s.s + 6u) - 12666756208328786L
							| *(long*)(s.xml + s.s + 10u) - 21673903924379715L
							| *(long*)(s.xml + s.s + 14u) - 18859136977338453L
							| *(long*)(s.xml + s.s + 18u) - 22236836698259521L
							| *(long*)(s.xml + s.s + 22u) - 22236810925899854L
							| *(long*)(s.xml + s.s + 26u) - 22236875352965198L
							| *(long*)(s.xml + s.s + 30u) - 23081244447998028L
							| *(long*)(s.xml + s.s + 34u) - 21955387490238509L
							| *(long*)(s.xml + s.s + 38u) - 20548034081914948L
							| *(long*)(s.xml + s.s + 42u) - 21392377407995983L) != 0L;
						if (wrongEndTag)
						{
							s.EndTagError("FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL");
						}
						s.s += 46u;
						if (s.xml[s.s] == '>')
						{
							s.s += 1u;
						}
						else
						{
							s.ScanEndTagLoop();
						}
					}
				}
				// Trims capacity only when at least one child was read.
				if (result.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL != null)
				{
					result.m_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL.TrimExcess();
				}
				s.stackDepth--;
				s.TrimWhiteSpace();
			}
			else
			{
				s.TrimWhiteSpace();
			}
			return result;
		}
	}
}
