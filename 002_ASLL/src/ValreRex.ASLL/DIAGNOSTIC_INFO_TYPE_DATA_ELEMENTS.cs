/*
 * Writes and reads an XML element whose only content is a list of DIAGNOSTIC-PARAMETER children.
 * Writing emits the start tag, then each non-null child through its own ToXml, then the end tag.
 * Reading works directly on the scanner's UTF-16 buffer. It matches each child start tag with
 * pointer reads, hands the child body to DIAGNOSTIC_PARAMETER's scan method, and then consumes the
 * child's end tag. Index, Depth and CurTags live on the scanner and are shared with the child
 * scan, so each step must leave Index just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INFO_TYPE_DATA_ELEMENTS;
using System;
using System.Xml;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS
	{
			

			/// <summary>
			/// Stays null until the first child is parsed, so an element with no children parses to
			/// a null list rather than an empty one.
			/// </summary>
			protected System.Collections.Generic.List<DIAGNOSTIC_PARAMETER> m_DIAGNOSTIC_PARAMETER;

			public System.Collections.Generic.List<DIAGNOSTIC_PARAMETER> DIAGNOSTIC_PARAMETER
			{
				get { return m_DIAGNOSTIC_PARAMETER; }
				set { m_DIAGNOSTIC_PARAMETER = value; }
			}

		/// <summary>
		/// Appends CR LF after the element, so each written element ends its own line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXmlElement(sbXml, sTag);
			sbXml.InsertChar('\x000D', '\x000A');
		}

		internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>', CR and LF plus one more char; for
			// "DATA-ELEMENTS" (13 chars) that is 18.
			int szLen = 5 + sTag.Length;
			sbXml.Require((uint) szLen);
			sbXml.InsertChar('<');
			sbXml.InsertString(sTag);
			sbXml.InsertChar('\x003E', '\x000D', '\x000A');

			if (m_DIAGNOSTIC_PARAMETER != null)
			{
				foreach (DIAGNOSTIC_PARAMETER cur_DIAGNOSTIC_PARAMETER in m_DIAGNOSTIC_PARAMETER)
				{
					// Null entries are skipped, so they are lost when the output is written and
					// then read back.
					if (cur_DIAGNOSTIC_PARAMETER != null)
					{
						cur_DIAGNOSTIC_PARAMETER.ToXml(sbXml, "DIAGNOSTIC-PARAMETER", "DIAGNOSTIC-PARAMETER");
					}
				}
			}

			sbXml.AddEndTag(sTag);
		}

			public static DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS FromXml(string sXml)
			{
				DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS obj = null;

				// The scanner is disposed when parsing ends, and the end-tag flag returned by the
				// scan is discarded.
				using (XmlScanner scanner = new XmlScanner(sXml, "DATA-ELEMENTS", false))
				{
					obj = DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS_Scan(scanner, out _);
				}

				return obj;
			}

			internal static unsafe DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS_Scan(XmlScanner scanner, out bool bScanEndTag)
			{
				DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS ret = new DIAGNOSTIC_INFO_TYPEDATA_ELEMENTS();
				// Assumes a body follows; HasEndSlash decides only when the current char is not
				// '>'.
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
					// Records the expected child name at the new depth; Depth is decreased again
					// after the loop, so the caller's level is restored.
					scanner.CurTags[scanner.Depth] = "DIAGNOSTIC-PARAMETER";

					while (true)
					{
						scanner.SkipSpacesCommentsUntilMore();
						// Covers '<', the 20-char name and one char after it.
						scanner.Require(22);
						// Reads the name four UTF-16 chars at a time through long reads; the
						// single 'D' test rejects most other tags before the wide reads run.
						if (*(ushort*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) == '<' && // <
							*(ushort*)((nint)scanner.BasePtr + (nint)(scanner.Index + 1) * 2) == 'D' && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 1) * 2) - 0x0047004100490044 == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 5) * 2) - 0x00540053004F004E == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 9) * 2) - 0x0050002D00430049 == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 13) * 2) - 0x004D004100520041 == 0 && *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 17) * 2) - 0x0052004500540045 == 0 /* <DIAGNOSTIC-PARAMETER */ &&
							scanner.ArrayBoundCheck(21))
						{
							// Skips '<' and the name, so the child scan starts at the char right
							// after the name.
							scanner.Index += 21;

							if (ret.m_DIAGNOSTIC_PARAMETER == null)
							{
								ret.m_DIAGNOSTIC_PARAMETER = new System.Collections.Generic.List<DIAGNOSTIC_PARAMETER>();
							}

							
							ret.m_DIAGNOSTIC_PARAMETER.Add(ValreRex.ASLL.DIAGNOSTIC_PARAMETER.DIAGNOSTIC_PARAMETER_Scan(scanner, out bool bEndTag));
							// A closing tag is expected here only when the child scan reports one.
							if (bEndTag == true)
							{
								// Pass on '</DIAGNOSTIC-PARAMETER>'
								scanner.Require(23);
								// ORs the differences of every chunk of "</" and the name, so any
								// mismatch gives a non-zero value and goes to AssertEndTag; Index
								// still advances by 22 afterwards.
								if ((*(uint*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) - 0x002F003C | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 2) * 2) - 0x0047004100490044 | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 6) * 2) - 0x00540053004F004E | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 10) * 2) - 0x0050002D00430049 | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 14) * 2) - 0x004D004100520041 | *(long*)((nint)scanner.BasePtr + (nint)(scanner.Index + 18) * 2) - 0x0052004500540045) != 0)
								{
									scanner.AssertEndTag("DIAGNOSTIC-PARAMETER");
								}
								scanner.Index += 22;

								if (*(ushort*)((nint)scanner.BasePtr + (nint)scanner.Index * 2) == '\x003E')
								{
									scanner.Index++;
								}
								else
								{
									// Any char other than '>' after the name is left to
									// SkipUntilEndTag.
									scanner.SkipUntilEndTag();
								}
							}
						}
						else
						{
							// The first node that is not this child ends the list and leaves Index
							// on it for the caller.
							break;
						}
					}
					if (ret.m_DIAGNOSTIC_PARAMETER != null)
					{
						// Releases the spare capacity left over from list growth.
						ret.m_DIAGNOSTIC_PARAMETER.TrimExcess();
					}




					scanner.Depth -= 1;
					scanner.SkipSpacesCommentsUntilMore();
				}
				else
				{
					scanner.SkipSpacesCommentsUntilMore();
				}
				return ret;
			}

	}
}
