/*
 * Writes and reads an XML element whose only content is a list of SHORT-NAME-FRAGMENT children,
 * using the same scheme as the other element types. Writing emits the start tag, then each
 * non-null fragment's own XML, then the end tag. Reading scans the raw UTF-16 buffer behind
 * XmlScanner. It recognizes each child start tag by comparing chars through pointers, delegates
 * the child body to SHORT_NAME_FRAGMENT's scan, and then consumes the matching end tag. All
 * parsing state is on the shared scanner, so the child scan and this loop must each leave Index
 * right after what they read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INFO_TYPE_SHORT_NAME_FRAGMENTS;
using System;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS
	{
			

			/// <summary>
			/// Created only when the first fragment is read, so an element with no fragments parses
			/// to null here.
			/// </summary>
			protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

			public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
			{
				get { return m_SHORT_NAME_FRAGMENT; }
				set { m_SHORT_NAME_FRAGMENT = value; }
			}

		/// <summary>
		/// Adds CR LF after the element.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlElement(sbXml, sTag);
			sbXml.InsertChar('\x000D', '\x000A');
		}

		internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>', CR and LF plus one more char; for
			// "SHORT-NAME-FRAGMENTS" (20 chars) that is 25.
			int szLen = 5 + sTag.Length;
			sbXml.Require((uint) szLen);
			sbXml.InsertChar('<');
			sbXml.InsertString(sTag);
			sbXml.InsertChar('\x003E', '\x000D', '\x000A');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT cur_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					// Null fragments are not written, so reading the output back gives a shorter
					// list.
					if (cur_SHORT_NAME_FRAGMENT != null)
					{
						cur_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AddEndTag(sTag);
		}

			public static DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
			{
				DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS obj = null;

				// Disposing the scanner ends its use; the root scan's end-tag flag is discarded.
				using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				{
					obj = DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS_Scan(scanner, out _);
				}

				return obj;
			}

			internal static unsafe DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS_Scan(XmlScanner scanner, out bool bScanEndTag)
			{
				DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS ret = new DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS();
				// Taken as true when '>' is found; otherwise HasEndSlash sets it, and false skips
				// the body entirely.
				bScanEndTag = true;

				// Pass on '>'
				if (*(ushort*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) == '\x003E')
				{
					scanner.Index += 1;
				}
				else
				{
					bScanEndTag = scanner.HasEndSlash();
				}

				if (bScanEndTag == true)
				{
					scanner.Depth += 1;
					// Records the expected child name at the new depth; the depth is decreased
					// after the loop.
					scanner.CurTags[scanner.Depth] = "SHORT-NAME-FRAGMENT";

					while (true)
					{
						scanner.SkipSpacesCommentsUntilMore();
						// Covers '<', the 19-char name and one char after it.
						scanner.Require(21);
						// The name is matched in chunks of 4, 2 and 1 UTF-16 chars (16 + 2 + 1 =
						// 19), with an early 'S' test that rejects other tags on one char.
						if (*(ushort*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) == '<' && // <
							*(ushort*)((nint)scanner.BasePtr + (nint)(scanner.Index + 1) * 2) == 'S' && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 1) * 2) - 0x0052004F00480053 == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 5) * 2) - 0x0041004E002D0054 == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 9) * 2) - 0x0046002D0045004D == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 13) * 2) - 0x004D004700410052 == 0 && *(uint*)((nint)scanner.BasePtr + (nint)(scanner.Index + 17) * 2) - 0x004E0045 == 0 && *(ushort*)((nint)scanner.BasePtr + (nint)(scanner.Index + 19) * 2) - '\x0054' == 0 /* <SHORT-NAME-FRAGMENT */ &&
							scanner.ArrayBoundCheck(20))
						{
							// Skips '<' and the 19-char name; the fragment scan continues from the
							// next char.
							scanner.Index += 20;

							if (ret.m_SHORT_NAME_FRAGMENT == null)
							{
								ret.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
							}

							
							ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.SHORT_NAME_FRAGMENT_Scan(scanner, out bool bEndTag));
							// The closing tag is consumed here only if the fragment scan reports
							// that one follows.
							if (bEndTag == true)
							{
								// Pass on '</SHORT-NAME-FRAGMENT>'
								scanner.Require(22);
								// Any non-zero chunk difference in "</" and the name sends the
								// mismatch to AssertEndTag; Index then moves 21 chars ("</" and
								// the 19-char name).
								if ((*(uint*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) - 0x002F003C | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 2) * 2) - 0x0052004F00480053 | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 6) * 2) - 0x0041004E002D0054 | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 10) * 2) - 0x0046002D0045004D | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 14) * 2) - 0x004D004700410052 | *(uint*)((nint)scanner.BasePtr + (nint)(scanner.Index + 18) * 2) - 0x004E0045 | *(ushort*)((nint)scanner.BasePtr + (nint)(scanner.Index + 20) * 2) - '\x0054') != 0)
								{
									scanner.AssertEndTag("SHORT-NAME-FRAGMENT");
								}
								scanner.Index += 21;

								if (*(ushort*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) == '\x003E')
								{
									scanner.Index++;
								}
								else
								{
									// Chars other than '>' after the closing name go to
									// SkipUntilEndTag.
									scanner.SkipUntilEndTag();
								}
							}
						}
						else
						{
							// Stops at the first node that is not a fragment, leaving Index on it
							// for the caller.
							break;
						}
					}
					if (ret.m_SHORT_NAME_FRAGMENT != null)
					{
						// Shrinks the list's capacity to its count.
						ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
					}




					scanner.Depth -= 1;
					scanner.SkipSpacesCommentsUntilMore();
				}
				else
				{
					// With no body, only trailing spaces and comments are skipped.
					scanner.SkipSpacesCommentsUntilMore();
				}
				return ret;
			}

	}
}
