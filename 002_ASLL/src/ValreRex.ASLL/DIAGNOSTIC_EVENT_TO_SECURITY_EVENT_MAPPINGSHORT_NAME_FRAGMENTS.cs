/*
 * Wraps a list of SHORT_NAME_FRAGMENT children in a container element. ToXml writes the opening
 * tag with a line break, then each non-null item, then the end tag. ecy reads consecutive
 * SHORT-NAME-FRAGMENT start tags, passes each item to SHORT_NAME_FRAGMENT.aef, checks its close
 * tag, and stops at the first element that is not one. The list is created on the first item, so
 * an empty container parses to a null list, and the list is trimmed when scanning ends.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
	{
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

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			ecx(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ecx(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the opening tag; with tag "SHORT-NAME-FRAGMENTS" (20 chars)
			// that is 25.
			int xmlLength =
				5 + sTag.Length;
			sbXml.EnsureCapacity((uint)xmlLength);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENTitem in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, and a null list writes an empty container.
					if (SHORT_NAME_FRAGMENTitem != null)
						SHORT_NAME_FRAGMENTitem.ToXml(sbXml,
							"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}

			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (var scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS r =
					ecy(scanner, out bool bScanEndTag_
					);

				return r;
			}
		}

		internal static unsafe DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS ecy(XmlScanner s, out bool bScanEndTag)
		{
			var xml = new DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS();

			// Parameter initialization
			bScanEndTag = true;

			// Scanning attributes (none)

			if (s.c[s.p] == '>') s.p++;
			else
				bScanEndTag = s.TransitionToEndTag();

			if (bScanEndTag)
			{
				// --------------------------------
				// Embedding a recurrent structure
				s.rmii++;
				// s.rmii is raised here and lowered after the loop, so on normal return it is left
				// as it was found.
				s.rec[s.rmii] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWsc();
					// Checking for the buffer length
					s.MinBufferLength(21);

					// Break out of loop unless the next element is
					//   a SHORT-NAME-FRAGMENT start tag.
					if (s.c[s.p] != '<' ||
						s.c[s.p + 1] != 'S' ||
						*(long*)&s.c[s.p + 1] != 23081287397408851L ||
						*(long*)&s.c[s.p + 5] != 18296208496590932L ||
						*(long*)&s.c[s.p + 9] != 19703441647796301L ||
						*(long*)&s.c[s.p + 13] != 21673878153658450L ||
						*(uint*)&s.c[s.p + 17] != 5111877 ||
						*(ushort*)&s.c[s.p + 19] != 84 ||
						!s.LastElement(20))
						break;
					// Skips '<' and the element name, which leaves aef positioned at the item's
					// attributes.
					s.p += 20;

					if (xml.m_SHORT_NAME_FRAGMENT == null)
						xml.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					xml.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool 
						__bScanEndTag_));

					if (__bScanEndTag_)
					{
						// The closing-tag test reads up to s.p + 21. A mismatch throws an error
						// naming SHORT-NAME-FRAGMENT, and a missing '>' after the name also
						// throws.
						s.MinBufferLength(22);

						if (*(uint*)&s.c[s.p] != 3080252 ||
							*(long*)&s.c[s.p + 2] != 23081287397408851L ||
							*(long*)&s.c[s.p + 6] != 18296208496590932L ||
							*(long*)&s.c[s.p + 10] != 19703441647796301L ||
							*(long*)&s.c[s.p + 14] != 21673878153658450L ||
							*(uint*)&s.c[s.p + 18] != 5111877 ||
							*(ushort*)&s.c[s.p + 20] != 84)
							s.ThrowTagMismatch("SHORT-NAME-FRAGMENT");

						s.p += 21;

						if (s.c[s.p] == '>') s.p++;
						else s.ThrowRequireGtExceptError();
					}
				}


				// End of embedding a recurrent structure
				// --------------------------------
				// Trim list of array
				if (xml.m_SHORT_NAME_FRAGMENT != null)
					xml.m_SHORT_NAME_FRAGMENT.TrimExcess();

				s.rmii--;
				s.SkipWsc();
			} // bScanEndTag
			else
				s.SkipWsc();


			return xml;
		}
	}
}
