/*
 * Serializes and parses a SHORT-NAME-FRAGMENTS wrapper that holds a list of SHORT-NAME-FRAGMENT
 * children. WriteXml writes the start tag, each non-null item under the tag and type
 * SHORT-NAME-FRAGMENT, then the end tag, and ToXml adds a line break. The scanner FromXml starts
 * where the start tag closes and reads child elements until the next one does not match. The list
 * is created only when the first child is found, so an empty wrapper leaves it null.
 */
using ValreRex.Xml.Dialects.File_SPORADIC_EVENT_TRIGGERING_SHORT_NAME_FRAGMENTS_Generated;
using System;
using System.Collections.Generic;
using ValreRex.Xml;

namespace ValreRex.ASLL
{
	/// <summary>
	/// This class represents SHORT-NAME-FRAGMENTS
	/// </summary>
	public partial class SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
	{
		/// <summary>Backing field</summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>Content element: SHORT-NAME-FRAGMENT</summary>
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// Serialization
		/// </summary>
		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Xml tag</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		/// <param name="sbXml">XmlStreamWriter</param>
		/// <param name="sTag">Xml tag</param>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the tag plus five characters; a 20-character tag reserves 25.
			var E_Len = 2 + sTag.Length + 3;
			sbXml.EnsureCapacity((uint)E_Len);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list yields an empty element, and null items are skipped.
			if (m_SHORT_NAME_FRAGMENT != null)
			foreach (var x in m_SHORT_NAME_FRAGMENT)
			{
				if (x != null) x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <param name="sXml">Xml source</param>
		/// <returns>SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS</returns>
		public static SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <param name="s">Xml reader</param>
		/// <returns>SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS</returns>
		internal static unsafe SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var m = new ValreRex.ASLL.SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS();
			// No attributes are read; at '>' content follows, otherwise Cont decides whether to
			// parse children.
			bScanEndTag = true;
			if (s._Buffer[s._Offset] == '>') s._Offset++;
			else bScanEndTag = s.Cont();
			if (bScanEndTag)
			{
				s._Depth++;
				s._TagStack[s._Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.TrimStart();
					s.EnsureCapacity(21);
					char* p = s._Buffer + s._Offset;
					// The loop's only exit is when the next element does not match the child tag,
					// compared as 64-bit and 32-bit blocks against fixed constants and then
					// checked by Match(20).
					if (p[0] != '<' || p[1] != 'S' || (*(long*)(p + 1) ^ 23081287397408851) != 0 || (*(long*)(p + 5) ^ 18296208496590932) != 0 || (*(long*)(p + 9) ^ 19703441647796301) != 0 || (*(long*)(p + 13) ^ 21673878153658450) != 0 || *(uint*)(p + 17) != 5111877 || p[19] != 'T' || !s.Match(20))
						break;
					s._Offset += 20;
					// The list is created on the first match, so it stays null if there are no
					// children.
					if (m.m_SHORT_NAME_FRAGMENT == null)
					{
						m.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool SCAN;
					m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out SCAN));
					// SCAN false means the child had no end tag to consume.
					if (SCAN)
					{
						s.EnsureCapacity(22);
						p = s._Buffer + s._Offset;
						// The 21-character end tag is compared in blocks; a mismatch goes to
						// ReportIllegalTag before the offset moves past it.
						if (*(uint*)p != 3080252 || (*(long*)(p + 2) ^ 23081287397408851) != 0 || (*(long*)(p + 6) ^ 18296208496590932) != 0 || (*(long*)(p + 10) ^ 19703441647796301) != 0 || (*(long*)(p + 14) ^ 21673878153658450) != 0 || *(uint*)(p + 18) != 5111877 || p[20] != 'T') s.ReportIllegalTag("SHORT-NAME-FRAGMENT");
						s._Offset += 21;
						if (s._Buffer[s._Offset] == '>') s._Offset++;
						else s.FindReplaceCloseTag();
					}
				}
				if (m.m_SHORT_NAME_FRAGMENT != null)
				{
					// Releases unused list capacity once all children are read.
					m.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Restores the depth raised before the loop, keeping the tag stack aligned with
				// the caller.
				s._Depth--;
				s.TrimStart();
			}
			else
			{
				s.TrimStart();
			}
			return m;
		}

	}
}
