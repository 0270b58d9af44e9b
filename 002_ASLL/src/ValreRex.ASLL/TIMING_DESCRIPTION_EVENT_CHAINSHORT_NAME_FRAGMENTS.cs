/*
 * Converts a container element holding a sequence of SHORT-NAME-FRAGMENT children between XML text
 * and an object whose only state is the list of those children. ToXml writes the start tag,
 * delegates each non-null entry to SHORT_NAME_FRAGMENT.ToXml and closes the tag. FromXml wraps the
 * input string in a scanner and calls _FromXml. _FromXml reads child elements in a loop, letting
 * SHORT_NAME_FRAGMENT._FromXml parse each one's body, and stops at the first thing that is not a
 * SHORT-NAME-FRAGMENT start tag. The container's own closing tag is not consumed here.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;



	public partial class TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS {

		/// <summary>
		/// Stays null when parsing finds no child, so null and an empty list both serialize to an
		/// empty container.
		/// </summary>
		protected	List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;
		public		List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT {
			get => m_SHORT_NAME_FRAGMENT;
			set => m_SHORT_NAME_FRAGMENT = value;
		}

		/// <summary>
		/// Public entry point; unlike _ToXml, it adds a CR LF line break after the closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			RuntimeCheck.Verify();
			_ToXml(sbXml, sTag);
			sbXml.Append((char) 0x0D, (char) 0x0A);
		}
		internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			// Reserves room for '<', '>', CR, LF and the tag name up front; the child elements
			// grow the writer on their own calls.
			int nCapacity =
				5 +
				sTag.Length;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			sbXml.Append((char) '>', (char) 0x0D, (char) 0x0A);
			// A null list writes no children, and null entries inside the list are skipped rather
			// than written as empty elements.
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT) {
					if (o != null) {
						o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is disposed when parsing ends, even if _FromXml throws.
		/// </summary>
		public static TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS FromXml(
			string	sXml) {
			RuntimeCheck.Verify();
			using(XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return _FromXml(s, out bScanEndTag);
			}
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code path doesn't depend on special conversion")]
		internal unsafe static TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS _FromXml(
			XmlScanner	s,
			out bool	bScanEndTag) {
			TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS o = new TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the UTF-16 character at nIndex: each char takes two bytes, so the byte offset
			// is nIndex * 2. A '>' means the start tag ended with content to follow; otherwise
			// EndTag() decides whether any content is scanned.
			if (*(ushort*)((nint)s.pXml + (nint)((ulong)s.nIndex * (ulong)2u)) == (ushort)0x3E /*'>'*/) {
				s.nIndex++;
			} else {
				bScanEndTag = s.EndTag();
			}
			if (bScanEndTag) {
				// Pushes the expected child tag onto the scanner's element-tag stack; it is popped
				// again after the loop.
				s.nElementTagIndex++;
				s.uaszElementTag[s.nElementTagIndex] = "SHORT-NAME-FRAGMENT";
				for(;;) {
					s.ScanBlanks();
					// The start-tag test reads 21 chars: "<SHORT-NAME-FRAGMENT" is 20 chars, and
					// IsNameEnd looks at the one after it.
					s.EnsureCapacity(21);
					if (	/* <SHORT-NAME-FRAGMENT */
						*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)0u) * 2u)) == (ushort)0x3C && *(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)1u) * 2u)) == (ushort)0x53 &&
						((*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)1u) * (ulong)2u)) ^ (long)0x0052004F00480053LU) | // SHOR
						(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)5u) * (ulong)2u)) ^ (long)0x0041004E002D0054LU) | // T-NA
						(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)9u) * (ulong)2u)) ^ (long)0x0046002D0045004DLU) | // ME-F
						(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)13u) * (ulong)2u)) ^ (long)0x004D004700410052LU) | // RAGM
						(long)(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)17u) * 2u)) ^ (uint)0x004E0045U) | // EN
						(long)(*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex + (ulong)19u) * 2u)) ^ (ushort)0x0054U)) == 0 && // T
						s.IsNameEnd(20u)
					) {
						s.nIndex += 20;
						// The list is created only for the first matching child, so it remains
						// null when none is found.
						if (o.m_SHORT_NAME_FRAGMENT == null) {
							o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bool bScanEndTagOfEntry));
						// The entry reports whether it still has a closing tag to read. If so,
						// "</SHORT-NAME-FRAGMENT" (21 chars) must follow, and then '>'. That makes
						// 22 chars, which is why EnsureCapacity(22) is called first.
						if (bScanEndTagOfEntry) {
							s.EnsureCapacity(22);
							if (
								((long)(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)0u) * 2u)) ^ (uint)0x002F003CU) | // </
								(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)2u) * (ulong)2u)) ^ (long)0x0052004F00480053LU) | // SHOR
								(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)6u) * (ulong)2u)) ^ (long)0x0041004E002D0054LU) | // T-NA
								(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)10u) * (ulong)2u)) ^ (long)0x0046002D0045004DLU) | // ME-F
								(*(long*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)14u) * (ulong)2u)) ^ (long)0x004D004700410052LU) | // RAGM
								(long)(*(uint*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)18u) * (ulong)2u)) ^ (uint)0x004E0045U) | // EN
								(long)(*(ushort*)((nint)s.pXml + (nint)(((ulong)s.nIndex+(ulong)20u) * (ulong)2u)) ^ (ushort)0x0054U)) != 0 // T
							) {
								s.ScanEndTagError("SHORT-NAME-FRAGMENT");
							}
							s.nIndex += 21;
							if (*(ushort*)((nint)s.pXml + (nint)((ulong)s.nIndex * (ulong)2u)) == (ushort)0x3E /*'>'*/) {
								s.nIndex++;
							} else {
								s.EndTagError();
							}
						}
					} else {
						break;
					}
				}
				// Shrinks the list's capacity to its final count once all entries have been added.
				if (o.m_SHORT_NAME_FRAGMENT != null) {
					o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Pops the tag that was pushed before the loop.
				s.nElementTagIndex--;
				s.ScanBlanks();
			} else {
				s.ScanBlanks();
			}
			return(o);
		}
	}
}
