/*
 * Serializes and parses a wrapper element that has no attributes and contains a repeated list of
 * SHORT-NAME-FRAGMENT children. The writer emits the start tag, a CRLF, each non-null fragment in
 * order, and the end tag. The parser steps past the start tag, then reads fragments one after
 * another until the next tag is not a fragment start tag. The wrapper's own closing tag is left
 * for the caller.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

		public class INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
    {
				/// <summary>
				/// Null when no fragments were parsed. The writer skips null entries.
				/// </summary>
				protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
				public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {get {return m_SHORT_NAME_FRAGMENT;} set {m_SHORT_NAME_FRAGMENT = value;}}
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
 SelfTest.validate(); 

						_ToXml(sbXml, sTag);
						sbXml.XWrite('\r','\n');
				}

				internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
						// Reserves room only for the start tag and its line break. Fragment output
						// is not counted here.
						int CAPACITY =  5 + sTag.Length;
						sbXml.XEnsureCapacity((uint)CAPACITY);
						sbXml.XWrite('<');
						sbXml.XWrite(sTag);
						sbXml.XWrite('>','\r','\n');
						if (m_SHORT_NAME_FRAGMENT != null) {
								foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT) {
										if (x != null) {
												x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
										}
								}
						}

						sbXml.XWriteEndTag(sTag);
				}

				public static INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml) { SelfTest.validate(); 

						// The root name passed to the scanner is the element name, which differs
						// from the class name.
						using (ScanXml S = new ScanXml(sXml,"SHORT-NAME-FRAGMENTS", false))
						{
								bool bScanEndTag;
								return FromXml(S, out bScanEndTag);
						}
				}

				/// <summary>
				/// No attributes are read. A plain '&gt;' is consumed and yields true; otherwise
				/// XESkipToEndTag decides the flag.
				/// </summary>
				internal static INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(ScanXml S, out bool bScanEndTag) {
						unsafe {
								INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS X = new INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS();

								if ((bScanEndTag = (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) == '>'))) ++S.XBufPos;
								else bScanEndTag = S.XESkipToEndTag();
						  
								if (bScanEndTag)
								{
										// A single stack entry covers the whole repetition and is
										// popped once after the loop ends.
										S.XSDepth++;
										S.XSStack[S.XSDepth] = "SHORT-NAME-FRAGMENT";
										for (; ; ) {
												S.XEFillBuffer();
												S.XEEnsureLength(21);
												// Stops at the first tag that is not a fragment
												// start tag, such as the wrapper's closing tag. The
												// check needs '<', the full name, and a tag end at
												// offset 20, with 21 characters ensured first. The
												// early single-character test rejects most
												// mismatches cheaply.
												if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) != '<' || *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) != 'S' || ((*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 1) * 2)) - 0x0052004F00480053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 5) * 2)) - 0x0041004E002D0054L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 9) * 2)) - 0x0046002D0045004DL) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 13) * 2)) - 0x004D004700410052L)) != 0 || *(uint*)((IntPtr)S.XBuf + (int)((S.XBufPos + 17) * 2)) != 0x004E0045U || *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 19) * 2)) != 'T' || !S.XEIsTagEnd(20)) break;

											 	bool bScanEndTag2;
												S.XBufPos += 20;
												if (X.m_SHORT_NAME_FRAGMENT == null) X.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
												// Each fragment is parsed by its own FromXml and
												// appended in document order. The list is created
												// only when the first fragment appears.
												X.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(S, out bScanEndTag2));
												if (bScanEndTag2) {
														S.XEEnsureLength(22);
														// When a fragment has content, its closing tag must
														// follow directly; otherwise XEExpectedEndTag is
														// called. Twenty-two characters are ensured to cover
														// the closing slash, the name and the following
														// character.
														if (*(uint*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2)) != 3080252U || ((*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 2) * 2)) - 0x0052004F00480053L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 6) * 2)) - 0x0041004E002D0054L) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 10) * 2)) - 0x0046002D0045004DL) | (*(long*)((IntPtr)S.XBuf + (int)((S.XBufPos + 14) * 2)) - 0x004D004700410052L)) != 0 || *(uint*)((IntPtr)S.XBuf + (int)((S.XBufPos + 18) * 2)) != 0x004E0045U || *(char*)((IntPtr)S.XBuf + (int)((S.XBufPos + 20) * 2)) != 'T') S.XEExpectedEndTag("SHORT-NAME-FRAGMENT");

														 S.XBufPos += 21;
														 if (*(char*)((IntPtr)S.XBuf + (int)(S.XBufPos * 2))=='>') ++S.XBufPos;
														 else S.XEReadTag();
												}
										} // END of Xml:rep
										if (X.m_SHORT_NAME_FRAGMENT != null) X.m_SHORT_NAME_FRAGMENT.TrimExcess();
										S.XSDepth--;
										// Refills the buffer so that the caller's end-tag check
										// starts on buffered data.
										S.XEFillBuffer();
								}
								else S.XEFillBuffer();
								return X;
						}
				}

		}
}
