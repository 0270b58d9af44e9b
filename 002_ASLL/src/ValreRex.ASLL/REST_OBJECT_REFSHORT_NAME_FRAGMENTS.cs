/*
 * Uses the same write and read scheme as the OBJECT-REF list, here for SHORT-NAME-FRAGMENT
 * children, whose bodies are handled by SHORT_NAME_FRAGMENT's own ToXml and FromXml. Reading
 * pushes the child name onto the scanner's element stack for the length of the child loop and pops
 * it afterwards, so the depth is unchanged when control returns to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_OBJECT_REFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_OBJECT_REFSHORT_NAME_FRAGMENTS
	{

		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string /** ReadOnly **/ sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal /** Not ReadOnly **/ void WriteXml(XmlStreamWriter sbXml, string /** ReadOnly **/ sTag)
		{
			int iCapacity = 5 + sTag.Length;
			// Reserves buffer room for '<', the tag, '>' and the line break before those appends.
			sbXml.Ensure((uint)iCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null or empty list writes only the start and end tags, and null items are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT oItem in m_SHORT_NAME_FRAGMENT)
				{
					if (oItem != null) { oItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
				}
			}
			sbXml.EndTag(sTag);
		}

		public static REST_OBJECT_REFSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		internal static unsafe REST_OBJECT_REFSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			REST_OBJECT_REFSHORT_NAME_FRAGMENTS oRead = new REST_OBJECT_REFSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 62 /** > **/) { s.p_iScanIndex++; }
			else { bScanEndTag = s.ScanEndTag(); }
			if (bScanEndTag)
			{
				s.p_iElementDepth++;
				s.p_psElementStack[s.p_iElementDepth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.ScanSpace();
					// Guarantees that enough characters are buffered for the unchecked pointer
					// reads below; the start tag match spans 20 characters.
					s.Ensure(21);
					if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 60 /** < **/ && *(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 1) == 83 /** S **/ && ((*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 1) ^ 23081287397408851L /** S H O R **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 5) ^ 18296208496590932L /** T - N A **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 9) ^ 19703441647796301L /** M E - F **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 13) ^ 21673878153658450L /** R A G M **/) | (*(uint*)(s.p_pszScanPointer + s.p_iScanIndex + 17) ^ 5111877u /** E N **/) | (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 19) ^ 84 /** T **/)) == 0 && s.ScanNamespace(20u))
					{
						// Skips '<' plus the 19-character name, so the child's FromXml starts
						// right after the tag name.
						s.p_iScanIndex += 20u;
						if (oRead.m_SHORT_NAME_FRAGMENT == null) { oRead.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
						bool bScanEndTagObject;
						oRead.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTagObject));
						if (bScanEndTagObject)
						{
							// The end tag is '</' plus 19 name characters, 21 in all, followed by
							// '>'. So 22 characters are ensured, the index advances by 21, and the
							// next character must be '>'.
							s.Ensure(22);
							if (((*(uint*)(s.p_pszScanPointer + s.p_iScanIndex) ^ 3080252u /** < / **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 2) ^ 23081287397408851L /** S H O R **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 6) ^ 18296208496590932L /** T - N A **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 10) ^ 19703441647796301L /** M E - F **/) | (*(long*)(s.p_pszScanPointer + s.p_iScanIndex + 14) ^ 21673878153658450L /** R A G M **/) | (*(uint*)(s.p_pszScanPointer + s.p_iScanIndex + 18) ^ 5111877u /** E N **/) | (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex + 20) ^ 84 /** T **/)) != 0) { s.ErrorEndTagExpectedName("SHORT-NAME-FRAGMENT"); }
							s.p_iScanIndex += 21u;

							// '>'
							if (*(ushort*)(s.p_pszScanPointer + s.p_iScanIndex) == 62 /** > **/) { s.p_iScanIndex++; }
							else { s.ErrorTokenExpected(); }
						}
					}
					else
					{
						break;
					}
				}

				if (oRead.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops unused list capacity once the number of children is known.
					oRead.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.p_iElementDepth--;

				s.ScanSpace();
			}
			else
			{
				// Without content the list stays null and the depth is not changed.
				s.ScanSpace();
			}

			return oRead;
		}
	}
}
