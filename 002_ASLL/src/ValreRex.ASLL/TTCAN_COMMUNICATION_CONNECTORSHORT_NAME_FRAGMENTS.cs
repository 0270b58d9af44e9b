/*
 * Reads and writes a container element whose children are SHORT-NAME-FRAGMENT elements, each
 * delegated to SHORT_NAME_FRAGMENT's own ToXml and FromXmlInternal. Writing emits the start tag,
 * every non-null list entry, then the end tag. Reading takes consecutive SHORT-NAME-FRAGMENT
 * children, pushes the child tag name on the scanner's tag stack while they are parsed, and stops
 * at the first other tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
	{
		#region Properties
		/// <summary>
		/// Remains null after reading when no child element is found; writing treats null as an
		/// empty element.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		#region ToXml
		/// <summary>
		/// Creates the Xml from this object
		/// </summary>
		/// <param name="sbXml">The writer to which the xml will be appended</param>
		/// <param name="sTag">The Xml-Tag to use</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int __nASLLTotalLength = 5 + sTag.Length;
			sbXml.EnsureEncoder((uint)(__nASLLTotalLength));
			sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT anObject in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the written count can be smaller than the list
					// count.
					if (anObject != null) { anObject.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"/*SHORT-NAME-FRAGMENT*/); }
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		#region FromXml
		/// <summary>
		/// Creates the object from Xml
		/// </summary>
		/// <param name="sXml">The Xml to scan</param>
		/// <returns>The object</returns>
		public static TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LibraryGuard.Check();
			unsafe
			{
				using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					bool bScanEndTag;
					return TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out bScanEndTag);
				}
			}
		}
		internal unsafe static TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS anObject = new TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// No attributes are read here; a plain '>' opens a body, and otherwise ScanEndTag
			// decides whether children follow.
			if (s.pBuffer[s.nPos] == '>') { s.nPos++; } else											//<NODENAME>
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				#region Scan SHORT-NAME-FRAGMENT
				// Push the child tag name; the matching pop comes after the loop, so the push and
				// pop must stay paired.
				s.nCurrentTag++;
				s.pTagStack[s.nCurrentTag] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipNonTagChars();																//<SHORT-NAME-FRAGMENT
					s.EnsureBlock(21);
					char* p = s.pBuffer + s.nPos;
					// IsTagEnd(20u) rejects longer tag names that only begin with the same 20
					// characters.
					if (p[0] == '<' && p[1] == 'S'
						&& ((*(long*)(p + 1) - 23081287397408851L)
							| (*(long*)(p + 5) - 18296208496590932L)
							| (*(long*)(p + 9) - 19703441647796301L)
							| (*(long*)(p + 13) - 21673878153658450L)
							| (long)(*(uint*)(p + 17) - 5111877u)
							| (long)(uint)(p[19] - 'T')) == 0L
						&& s.IsTagEnd(20u))
					{
						s.nPos += 20;
						// The list is created on the first match, so an element without children
						// keeps a null list.
						if (anObject.m_SHORT_NAME_FRAGMENT == null) { anObject.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
						bool bScanEnd;
						anObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEnd));
						// The closing tag is checked only when the child reported a body; a
						// self-closed child needs no check.
						if (bScanEnd)
						{
							s.EnsureBlock(22);
							p = s.pBuffer + s.nPos;
							// These 21 characters must form the child's closing tag; anything else
							// is reported through EndTagError before the trailing '>' is required.
							if (((long)(*(uint*)p - 3080252u)
								| (*(long*)(p + 2) - 23081287397408851L)
								| (*(long*)(p + 6) - 18296208496590932L)
								| (*(long*)(p + 10) - 19703441647796301L)
								| (*(long*)(p + 14) - 21673878153658450L)
								| (long)(*(uint*)(p + 18) - 5111877u)
								| (long)(uint)(p[20] - 'T')) != 0L)
							{
								s.EndTagError("SHORT-NAME-FRAGMENT");
							}
							s.nPos += 21;
							if (s.pBuffer[s.nPos] == '>') { s.nPos++; } else							//>
							{
								s.ScanXmlError();
							}
						}
					}
					else break;
				}
				// TrimExcess drops spare list capacity, and the tag stack is popped before
				// trailing text is skipped.
				if (anObject.m_SHORT_NAME_FRAGMENT != null) { anObject.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.nCurrentTag--;
				s.SkipNonTagChars();
				#endregion
			}
			else s.SkipNonTagChars();
			return anObject;
		}
		#endregion
	}
}
