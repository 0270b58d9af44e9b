/*
 * Serializes and parses a wrapper element that holds a list of child elements, each of which reads
 * and writes itself through ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL. WriteXml writes the
 * wrapper start tag, then each non-null child, then the end tag, and ToXml adds a trailing line
 * break after it. ReadXml works directly on the scanner's UTF-16 buffer, starting just after the
 * wrapper's tag name. It collects children until it meets something that is not a matching child
 * start tag. FromXml builds a scanner over a string and runs ReadXml once.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALUE_COLLECTIONECUC_VALUES;
using System;
using ValreRex.ASLL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_VALUE_COLLECTIONECUC_VALUES
	{
		/// <summary>
		/// Stays null when no child was read, so a parsed instance never holds an empty list;
		/// WriteXml writes null and empty lists the same way.
		/// </summary>
		protected System.Collections.Generic.List<ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL> m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL;

		public System.Collections.Generic.List<ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL> ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL
		{
			get
			{
				return m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL;
			}
			set
			{
				m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Sizes only the opening part (bracket, tag name, bracket and line break); children
			// and the end tag are written after this single reservation.
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL != null)
			{
				foreach (ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL item in m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL)
				{
					// Null entries are skipped rather than written, so they do not survive a write
					// and re-read.
					if (item != null)
					{
						item.ToXml(sbXml, "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL", "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static ECUC_VALUE_COLLECTIONECUC_VALUES FromXml(string sXml)
		{
			Guard.Check();
			// The using block disposes the scanner whether parsing returns or throws.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "ECUC-VALUES", false))
			{
				return ReadXml(xmlScanner, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Precondition: Position sits right after the element name in the start tag. The out flag
		/// tells the caller whether a body followed, so the caller knows to consume the end tag;
		/// this method never reads its own end tag, just as it consumes each child's end tag below
		/// on the child's behalf.
		/// </summary>
		internal unsafe static ECUC_VALUE_COLLECTIONECUC_VALUES ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			ECUC_VALUE_COLLECTIONECUC_VALUES result = new ECUC_VALUE_COLLECTIONECUC_VALUES();
			bScanEndTag = true;
			// Reads one UTF-16 unit at Position; if it is 62 it is consumed directly, otherwise
			// CloseStartTag takes over and its result decides whether a body follows.
			if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				// Depth and ExpectedTags are set before any child is read and Depth is restored
				// afterwards; these steps must stay paired or later nesting levels are off by one.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhitespace();
					// The test below reads characters Position through Position+48, and
					// IsNameEndAt(49) looks one further, so 50 characters must be buffered.
					s.EnsureAvailable(50);
					// Each 64-bit read covers four UTF-16 characters. Subtracting the expected
					// packed value and OR-ing all the differences gives zero only when every
					// character matches, so one test replaces a per-character loop. The two
					// single-character checks reject most tags cheaply, and IsNameEndAt(49) stops
					// a longer name that shares the prefix from matching. Any mismatch, including
					// the wrapper's own end tag, ends the loop.
					if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) != 60 || *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) != 69 || ((*(long*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) - 18859188516225093L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 5) * 2) - 19140637723787309L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 9) * 2) - 12666670309703765L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 13) * 2) - 19703583382372419L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 17) * 2) - 23081313167147081L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 21) * 2) - 22236836698259521L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 25) * 2) - 18296242856329294L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 29) * 2) - 23362719425298508L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 33) * 2) - 19703544727863341L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 37) * 2) - 21955387490238509L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 41) * 2) - 20548034081914948L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 45) * 2) - 21392377407995983L)) != 0L || !s.IsNameEndAt(49))
					{
						break;
					}
					// Moves past the 49 matched characters so the child's ReadXml starts right
					// after its name, as it requires.
					s.Position += 49;
					if (result.m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL == null)
					{
						result.m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL = new System.Collections.Generic.List<ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL>();
					}
					bool bForwardList;
					// The child reports through bForwardList whether its end tag is still waiting
					// to be consumed here.
					result.m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL.Add(ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL.ReadXml(s, out bForwardList));
					if (bForwardList)
					{
						s.EnsureAvailable(51);
						// Same packed comparison against a 50-character end-tag form: one 32-bit
						// read for the first two characters, then twelve 64-bit reads from
						// Position+2.
						if (((long)(*(uint*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252u) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 2) * 2) - 18859188516225093L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 6) * 2) - 19140637723787309L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 10) * 2) - 12666670309703765L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 14) * 2) - 19703583382372419L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 18) * 2) - 23081313167147081L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 22) * 2) - 22236836698259521L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 26) * 2) - 18296242856329294L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 30) * 2) - 23362719425298508L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 34) * 2) - 19703544727863341L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 38) * 2) - 21955387490238509L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 42) * 2) - 20548034081914948L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 46) * 2) - 21392377407995983L)) != 0L)
						{
							s.ReportMismatchedEndTag("ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL");
						}
						s.Position += 50;
						// After the matched run, a 62 is consumed directly; anything else is
						// passed over by SkipToTagEnd.
						if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				if (result.m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL != null)
				{
					// Drops spare list capacity once no more children can be added.
					result.m_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
