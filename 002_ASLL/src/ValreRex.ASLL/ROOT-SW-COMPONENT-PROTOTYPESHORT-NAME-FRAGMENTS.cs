/*
 * Converts a container element holding a list of SHORT-NAME-FRAGMENT children to and from XML.
 * Writing emits the start tag, each non-null child through that child's own ToXml, and then the
 * end tag. Reading takes no attributes. It pushes the child tag name onto the scanner's tag stack,
 * parses SHORT-NAME-FRAGMENT children one by one through SHORT_NAME_FRAGMENT.FromXml, and consumes
 * each child's closing tag itself whenever that child reports one is pending.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
			protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
			public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
				get { return m_SHORT_NAME_FRAGMENT; }
				set { m_SHORT_NAME_FRAGMENT = value; }
			}

			/// <summary>
			///	Serializes the complete object tree as XML document.
			/// </summary>
			public  void ToXml (XmlStreamWriter sbXml, string sTag)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				ToXmlInternal (sbXml, sTag);
				sbXml.Append ('\r', '\n');
			}
			internal void ToXmlInternal (XmlStreamWriter sbXml, string sTag)
			{
				// The reserve covers only the opening tag line, '<', the tag and '>' plus CRLF;
				// each child writes its own output.
				int	iSizeMax = 5+sTag.Length;

				// preallocate the buffer ...
				sbXml.Reserve ((uint)iSizeMax);

				sbXml.Append ('<');
				sbXml.Append (sTag);
				sbXml.Append ('>', '\r', '\n');
				
				// A null list and null entries are both skipped, so an empty list produces just
				// the start and end tags.
				if (m_SHORT_NAME_FRAGMENT != null) {
					foreach (var it in m_SHORT_NAME_FRAGMENT) {
						if (it != null) {
							it.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
				sbXml.AppendEndTag (sTag);
			}

			/// <summary>
			///	Deserializes the complete object tree from XML.
			/// </summary>
			public static ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml (string sXml)
			{
				global::ValreRex.ASLL.VToolbox.INSTANCE.require();
				using (XmlScanner s = new XmlScanner (sXml, "SHORT-NAME-FRAGMENTS", false)) {

					bool	bScanEndTag;
					return FromXml (s, out bScanEndTag);
				}
			}
			internal static unsafe ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml (XmlScanner s, out bool bScanEndTag)
			{
				ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS rv = new ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS();
				
				
				// scan the opening tag...
				bScanEndTag = true;
				if (s.chars [s.iI] == (ushort)'>') {
					s.iI++;
				} else {
					// No attributes are recognized here; anything other than an immediate '>' goes
					// to ScanTagEnd, whose result says whether child content follows.
					bScanEndTag = s.ScanTagEnd();
				}



				if (bScanEndTag) {
					s.iDepth++;
					s.aTag [s.iDepth] = "SHORT-NAME-FRAGMENT";

					// child element SHORT-NAME-FRAGMENT
					while (true) {
						// skip xml comments and whitespaces
						s.SkipWhitespaceAndComments ();
						// Twenty-one characters cover '<', the 19-character name at offsets 1 to
						// 19, and offset 20, which IsNameEnd checks so that a longer name with the
						// same prefix does not match.
						s.Reserve (21);
						if (s.chars [s.iI] == (ushort)'<' &&
                                                 s.chars [s.iI+1] == (ushort)'S' &&
                                                 s.chars [s.iI+2] == (ushort)'H' &&
                                                 s.chars [s.iI+3] == (ushort)'O' &&
                                                 s.chars [s.iI+4] == (ushort)'R' &&
                                                 s.chars [s.iI+5] == (ushort)'T' &&
                                                 s.chars [s.iI+6] == (ushort)'-' &&
                                                 s.chars [s.iI+7] == (ushort)'N' &&
                                                 s.chars [s.iI+8] == (ushort)'A' &&
                                                 s.chars [s.iI+9] == (ushort)'M' &&
                                                 s.chars [s.iI+10] == (ushort)'E' &&
                                                 s.chars [s.iI+11] == (ushort)'-' &&
                                                 s.chars [s.iI+12] == (ushort)'F' &&
                                                 s.chars [s.iI+13] == (ushort)'R' &&
                                                 s.chars [s.iI+14] == (ushort)'A' &&
                                                 s.chars [s.iI+15] == (ushort)'G' &&
                                                 s.chars [s.iI+16] == (ushort)'M' &&
                                                 s.chars [s.iI+17] == (ushort)'E' &&
                                                 s.chars [s.iI+18] == (ushort)'N' &&
                                                 s.chars [s.iI+19] == (ushort)'T' &&
                                                 s.IsNameEnd (20)) {

							// Moving 20 characters past '<' and the name leaves the cursor on the
							// child's attributes, where the child's FromXml expects to start.
							s.iI += 20;
							// The list is created only when the first child is found, so an
							// element without children leaves the property null.
							if (rv.m_SHORT_NAME_FRAGMENT == null) {
								rv.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							}
							
							bool bScanEndTag2;
							rv.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml (s, out bScanEndTag2));

							if (bScanEndTag2) {
								// Twenty-two characters are reserved because the closing tag, '</'
								// plus the 19-character name, fills 21, and the '>' test reads one
								// more.
								s.Reserve (22);
                                                                if (((long)(ulong)(*(uint*)(s.chars + s.iI) - 0x002F003Cu) |
                                                                        (*(long*)(s.chars + s.iI + 2) - 0x0052004F00480053L) |
                                                                        (*(long*)(s.chars + s.iI + 6) - 0x0041004E002D0054L) |
                                                                        (*(long*)(s.chars + s.iI + 10) - 0x0046002D0045004DL) |
                                                                        (*(long*)(s.chars + s.iI + 14) - 0x004D004700410052L) |
                                                                        (long)(ulong)(*(uint*)(s.chars + s.iI + 18) - 0x004E0045u) |
                                                                        (long)(ulong)(uint)(*(ushort*)(s.chars + s.iI + 20) - (ushort)'T')) != 0L) {
                                                                        // The packed comparison is zero only when all 21
                                                                        // characters match the child's closing tag; anything
                                                                        // else throws.
                                                                        s.ThrowEndTagExpected ("SHORT-NAME-FRAGMENT");
                                                                }
                                                                s.iI += 21;

								if (s.chars [s.iI] == (ushort)'>') {
									s.iI++;
								} else {
									// If the character after the closing tag name is not '>',
									// SkipToTagEnd advances the scanner.
									s.SkipToTagEnd ();
								}
							}
						} else {
							// ignore unknown or invalid tags
							break;
						}
					}
					// The loop stops at the first thing that is not a SHORT-NAME-FRAGMENT start
					// tag, including this element's own end tag, which is left to the caller
					// because bScanEndTag is true. TrimExcess then drops the unused list capacity.
					if (rv.m_SHORT_NAME_FRAGMENT != null)
                                                rv.m_SHORT_NAME_FRAGMENT.TrimExcess();
					s.iDepth--;

					s.SkipWhitespaceAndComments ();
				} else {
					// skip xml comments and whitespaces
					s.SkipWhitespaceAndComments ();
				}

				return rv;
			}

    }
}
