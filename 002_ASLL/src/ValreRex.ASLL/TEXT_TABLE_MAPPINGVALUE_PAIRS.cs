/*
 * Holds an optional list of TEXT_TABLE_VALUE_PAIR elements and converts it to and from XML.
 * ToXmlEx writes an attribute-free open tag, each non-null entry as a TEXT-TABLE-VALUE-PAIR child,
 * then the end tag. FromXmlEx skips attributes and reads repeated TEXT-TABLE-VALUE-PAIR children
 * until the next tag differs, sharing the scanner position with each child's own FromXmlEx.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TEXT_TABLE_MAPPINGVALUE_PAIRS;
using ValreRex.Xml.Helper;

using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class TEXT_TABLE_MAPPINGVALUE_PAIRS {
		#region Properties
		protected List<TEXT_TABLE_VALUE_PAIR> m_TEXT_TABLE_VALUE_PAIR;
		public List<TEXT_TABLE_VALUE_PAIR> TEXT_TABLE_VALUE_PAIR { get { return m_TEXT_TABLE_VALUE_PAIR; } set { m_TEXT_TABLE_VALUE_PAIR = value; } }
		#endregion

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(sTag != null);
			ToXmlEx(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
		{
			// Open tag
			int iMaxLen = 5 + sTag.Length;
			// Only the open tag's size is reserved here; each pair's ToXml writes its own child
			// element.
			sbXml.EnsureFreeCapacity((uint)iMaxLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// A null list, or null entries in it, write no children.
			sbXml.Append('>', '\r', '\n');

			// Output sequence/choice
			if(m_TEXT_TABLE_VALUE_PAIR != null)
				for (int i = 0; i < m_TEXT_TABLE_VALUE_PAIR.Count; i++)
					if(m_TEXT_TABLE_VALUE_PAIR[i] != null)
						m_TEXT_TABLE_VALUE_PAIR[i].ToXml(sbXml, "TEXT-TABLE-VALUE-PAIR", "TEXT-TABLE-VALUE-PAIR");

			// Close tag
			sbXml.AppendEndTag(sTag);
		}

		public static TEXT_TABLE_MAPPINGVALUE_PAIRS FromXml(string sXml)
		{
			using (XmlReader s = new XmlReader(sXml, "VALUE-PAIRS", false))
			{
				bool bScanEndTag;
				return TEXT_TABLE_MAPPINGVALUE_PAIRS.FromXmlEx(s, out bScanEndTag);
			}
		}

		internal unsafe static TEXT_TABLE_MAPPINGVALUE_PAIRS FromXmlEx(XmlReader s, out bool bScanEndTag)
		{
			TEXT_TABLE_MAPPINGVALUE_PAIRS result = new TEXT_TABLE_MAPPINGVALUE_PAIRS();
			bScanEndTag = true;
			if (s.m_pChars[s.m_ixObjects] == 62 /* > */)
			{
				s.m_ixObjects++;
			}
			else
			{
				// Attributes are not kept; SkipAttributesAndTestName passes over them and its
				// result decides whether a body is scanned.
				bScanEndTag = s.SkipAttributesAndTestName();
			}

			if (bScanEndTag)
			{
				// Find body tags or scan end tag
				s.m_iScope++;
				s.m_asScopeTags[s.m_iScope] = "TEXT-TABLE-VALUE-PAIR";
				// Runs once per child; each pass requests 23 characters, '<' plus the 21-character
				// name plus one more, and the first tag that fails the test ends the loop, the
				// parent's own '</' end tag included.
				while (true)
				{
					s.ScanBeginTag();
					s.EnsureMore(23);

					// The ORed chunk differences are zero only on an exact name match, so any
					// mismatch breaks out.
					if (s.m_pChars[s.m_ixObjects] != 60 /* < */ || s.m_pChars[s.m_ixObjects + 1] != 84 /* T */ || (*(long*)(s.m_pChars + 1 + s.m_ixObjects) - 0x0054005800450054 /* TEXT */ | *(long*)(s.m_pChars + 5 + s.m_ixObjects) - 0x004200410054002D /* -TAB */ | *(long*)(s.m_pChars + 9 + s.m_ixObjects) - 0x0056002D0045004C /* LE-V */ | *(long*)(s.m_pChars + 13 + s.m_ixObjects) - 0x00450055004C0041 /* ALUE */ | *(long*)(s.m_pChars + 17 + s.m_ixObjects) - 0x004900410050002D /* -PAI */ | (uint)(*(s.m_pChars + 21 + s.m_ixObjects) - 82)) != 0 || !s.hasNext(22))
						break;

					//Body tag element TEXT_TABLE_VALUE_PAIR:TEXT_TABLE_VALUE_PAIR - Min 0, Max unbounded
					s.m_ixObjects += 22;
					// The list is created on the first matching child, so zero children leave the
					// property null rather than empty.
					if (result.m_TEXT_TABLE_VALUE_PAIR == null) result.m_TEXT_TABLE_VALUE_PAIR = new List<TEXT_TABLE_VALUE_PAIR>();
					bool bTestEndTag;
					result.m_TEXT_TABLE_VALUE_PAIR.Add(ValreRex.ASLL.TEXT_TABLE_VALUE_PAIR.FromXmlEx(s, out bTestEndTag));

					// Scan end tag of TEXT_TABLE_VALUE_PAIR
					if (bTestEndTag)
					{
						s.EnsureMore(24);
						// '</' plus the 21-character name is 23 characters, the amount skipped
						// next; a mismatch goes to ScanEndTag first.
						if (((uint)(*(uint*)(s.m_pChars + s.m_ixObjects) - 0x2F003C /* </ */) | *(long*)(s.m_pChars + 2 + s.m_ixObjects) - 0x0054005800450054 /* TEXT */ | *(long*)(s.m_pChars + 6 + s.m_ixObjects) - 0x004200410054002D /* -TAB */ | *(long*)(s.m_pChars + 10 + s.m_ixObjects) - 0x0056002D0045004C /* LE-V */ | *(long*)(s.m_pChars + 14 + s.m_ixObjects) - 0x00450055004C0041 /* ALUE */ | *(long*)(s.m_pChars + 18 + s.m_ixObjects) - 0x004900410050002D /* -PAI */ | (uint)(*(s.m_pChars + 22 + s.m_ixObjects) - 82)) != 0) s.ScanEndTag("TEXT-TABLE-VALUE-PAIR");
						s.m_ixObjects += 23;
						if (s.m_pChars[s.m_ixObjects] == 62 /* > */)
							s.m_ixObjects += 1;
						else
							s.ScanEndTagWithMissingEmbeddedEndTag();
					}
				}
				//End Body tag element TEXT_TABLE_VALUE_PAIR:TEXT_TABLE_VALUE_PAIR
				if (result.m_TEXT_TABLE_VALUE_PAIR != null) result.m_TEXT_TABLE_VALUE_PAIR.TrimExcess();
				s.m_iScope--;

				s.ScanBeginTag();
			}
			else
			{
				// With no body, the scan moves straight on and the list stays null.
				s.ScanBeginTag();
			}
			return result;
		}
	}
}
