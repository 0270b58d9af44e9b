/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children. WriteXml
 * writes the start tag, then each non-null item in list order, then the end tag. ScanXml reads
 * child elements in sequence and hands each to SHORT_NAME_FRAGMENT.ScanXml. It checks each child's
 * closing tag and stops when something other than a child start tag appears.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
	{
		#region Properties

		/// <summary>
		/// Null until the first child is scanned, so an element with no children reads back as null
		/// rather than as an empty list. WriteXml writes the same output for both.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		#endregion

		#region ToXml

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.oop.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag and its markup; the size of the items is not
			// counted.
			int i = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var vItem in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they are not written and do not come back on
					// reading.
					if (vItem != null)
						vItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml

		public static CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Guard.oop.Check();
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool r; return ScanXml(s, out r);
			}
		}

		internal unsafe static CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var result = new CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A plain '>' means children may follow. Otherwise ScanStartTagEnd decides, and a
			// false result skips the child loop and leaves the list null.
			if (*(ushort*)(s.__pText + s.__iPos) == '>')
				s.__iPos++;
			else
				bScanEndTag = s.ScanStartTagEnd();
			if (bScanEndTag)
			{
				// Pushes the child name onto the scanner's path for the length of the loop; it is
				// popped again after the loop.
				s.__iPath++; s.m_XmlPath[s.__iPath] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// The start-tag test reads 21 characters: '<', the child name, and one more
					// character that IsNameEnd checks so that a longer name with the same start is
					// not taken as a child.
					s.EnsureLength(21);
					// Anything other than a child start tag ends the loop.
					if (*(ushort*)(s.__pText + s.__iPos) != '<' || *(ushort*)(s.__pText + s.__iPos + 1) != 'S'
					  || (*(long*)(s.__pText + s.__iPos + 1) - 23081287397408851L | *(long*)(s.__pText + s.__iPos + 5) - 18296208496590932L | *(long*)(s.__pText + s.__iPos + 9) - 19703441647796301L | *(long*)(s.__pText + s.__iPos + 13) - 21673878153658450L | (*(uint*)(s.__pText + s.__iPos + 17) - 5111877u) | (*(ushort*)(s.__pText + s.__iPos + 19) - 'T')) != 0
					  || !s.IsNameEnd(20u))
						break;
					s.__iPos += 20;
					if (result.m_SHORT_NAME_FRAGMENT == null)
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bItemEndTag;
					// The item scanner reports whether an end tag still has to be read, and only
					// then does this loop check for the closing child tag.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bItemEndTag));
					if (bItemEndTag)
					{
						// The closing-tag test spans 21 characters, and the character after them
						// is checked for '>'. When something else stands there, ScanEndTagClose
						// handles the rest.
						s.EnsureLength(22);
						if ((*(uint*)(s.__pText + s.__iPos) - 3080252u | *(long*)(s.__pText + s.__iPos + 2) - 23081287397408851L | *(long*)(s.__pText + s.__iPos + 6) - 18296208496590932L | *(long*)(s.__pText + s.__iPos + 10) - 19703441647796301L | *(long*)(s.__pText + s.__iPos + 14) - 21673878153658450L | (*(uint*)(s.__pText + s.__iPos + 18) - 5111877u) | (*(ushort*)(s.__pText + s.__iPos + 20) - 'T')) != 0)
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						s.__iPos += 21;
						if (*(ushort*)(s.__pText + s.__iPos) == '>')
							s.__iPos++;
						else
							s.ScanEndTagClose();
					}
				}
				// Drops spare list capacity once all children have been read.
				if (result.m_SHORT_NAME_FRAGMENT != null)
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.__iPath--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return result;
		}
		#endregion
	}
}
