/*
 * Converts between a SHORT-NAME-FRAGMENTS container element and a List<SHORT_NAME_FRAGMENT>, in
 * the same shape as the key-slot container. Writing emits the start tag and a CRLF, then each
 * non-null fragment through its own ToXml, then the end tag. Reading walks the child start tags in
 * document order and hands each to SHORT_NAME_FRAGMENT.ParseElement. It then consumes the matching
 * closing tag itself when the child reports that one follows. Both public entry points begin with
 * a license check.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using Licensing;
namespace ValreRex.ASLL
	{
		public partial class CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS
		{
            /// <summary>
            /// Reading keeps the order of the document, and writing keeps the order of the list;
            /// the field stays null until the first fragment is parsed.
            /// </summary>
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


            /// <summary>
            /// The caller supplies the tag name; the output always ends with a CRLF after the end
            /// tag.
            /// </summary>
            public void ToXml(XmlStreamWriter sbXml, string sTag)
            {
                LicenseGuard.Verify();
                WriteElement(sbXml, sTag);
                sbXml.Append(new char[2]
                {
                    '\r',
                    '\n'
                });
            }

            internal void WriteElement(XmlStreamWriter sbXml, string sTag)
            {
                // Reserves 5 plus the tag length; for "SHORT-NAME-FRAGMENTS", which has 20
                // characters, this is 25.
                int num = 5 + sTag.Length;
                sbXml.EnsureCapacity((uint)num);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                // A null list, or one holding only null entries, yields a container with just its
                // start tag, line break and end tag.
                if (m_SHORT_NAME_FRAGMENT != null)
                {
                    foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                    {
                        if (item != null)
                        {
                            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }

                sbXml.AppendEndTag(sTag);
            }

            public static CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS FromXml(string sXml)
            {
                LicenseGuard.Verify();
                // The scanner is given the element name and is disposed after ParseElement
                // returns; only the parsed object is passed back.
                using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                {
                    bool bScanEndTag;
                    return ParseElement(scanner, out bScanEndTag);
                }
            }

            /// <summary>
            /// Entered with the position just after the container's name. It returns with the
            /// position at the container's end tag, or wherever the first content that is not a
            /// fragment starts, since that tag is not consumed here.
            /// </summary>
            internal static unsafe CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS ParseElement(XmlScanner s, out bool bScanEndTag)
            {
                CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS = new CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                if (s.Buffer[s.Position] == '>')
                {
                    s.Position++;
                }
                else
                {
                    bScanEndTag = s.ScanStartTagEnd();
                }

                if (bScanEndTag)
                {
                    s.Depth++;
                    s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                    while (true)
                    {
                        s.SkipWhitespace();
                        s.EnsureCapacity(21);
                        // Matching needs 20 characters for "<SHORT-NAME-FRAGMENT" plus one for
                        // IsNameEnd, hence 21; a name such as "<SHORT-NAME-FRAGMENTS" fails the
                        // name-end check and ends the loop.
                        if (!Matches(s.Buffer + s.Position, "<SHORT-NAME-FRAGMENT") || !s.IsNameEnd(20u))
                        {
                            break;
                        }

                        s.Position += 20u;
                        if (cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        {
                            cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool bScanEndTag2;
                        cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseElement(s, out bScanEndTag2));
                        // A child that has no end tag to scan leaves nothing for this loop to
                        // consume.
                        if (!bScanEndTag2)
                        {
                            continue;
                        }

                        s.EnsureCapacity(22);
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, and a capacity of 22 lets the
                        // next step test for '>' directly; a different closing name throws through
                        // ThrowEndTagMismatch.
                        if (!Matches(s.Buffer + s.Position, "</SHORT-NAME-FRAGMENT"))
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }

                        s.Position += 21u;
                        if (s.Buffer[s.Position] == '>')
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }

                    if (cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    {
                        cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }

                    // Undoes the Depth increment made before the loop.
                    s.Depth--;
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }

                return cRYPTO_PROVIDERSHORT_NAME_FRAGMENTS;
            }

            /// <summary>
            /// Does a prefix compare on raw buffer characters; it stops at the first mismatch and
            /// never reads past text.Length characters, so the EnsureCapacity calls above must
            /// cover the pattern length.
            /// </summary>
            private static unsafe bool Matches(char* p, string text)
            {
                for (int i = 0; i < text.Length; i++)
                {
                    if (p[i] != text[i])
                    {
                        return false;
                    }
                }

                return true;
            }

		}
	}
