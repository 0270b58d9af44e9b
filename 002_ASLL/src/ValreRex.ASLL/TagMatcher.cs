/*
 * Serializes and parses two XML wrapper elements, each holding a repeated list of one kind of
 * child element, over a scanner that moves forward through a character buffer. ToXml writes the
 * opening tag, each non-null child through the child's own ToXml, then the end tag and a CRLF.
 * FromXml builds a scanner for the named root and passes it to ParseElement, which consumes
 * attributes or '>', loops over child start tags, and hands each child body to that child's
 * ParseElement before consuming its end tag. The parse methods share the scanner's Position, Depth
 * and ExpectedTags, raising Depth on entry and lowering it again on exit.
 */
using ValreRex.Xml.Dialects.File_TagMatcher;
namespace ValreRex.ASLL {
	using System;

	internal static class TagMatcher {

        /// <summary>
        /// Reads the buffer as UTF-16 chars starting at Position plus offset and compares them one
        /// by one with text; an empty text matches. It reads without checking the length, so
        /// callers first make sure enough characters are buffered, as the EnsureBuffered calls
        /// before each match do.
        /// </summary>
        internal static unsafe bool MatchesAt(global::Native.XmlStreamScanner scanner, uint offset, string text) {
            char* p = (char*)(void*)scanner.Buffer + scanner.Position + offset;
            for (int i = 0; i < text.Length; i++) {
                if (p[i] != text[i]) {
                    return false;
                }
            }
            return true;
        }
	}

	public partial class TTCAN_CLUSTERSHORT_NAME_FRAGMENTS {
		
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return this.m_SHORT_NAME_FRAGMENT; }
				set { this.m_SHORT_NAME_FRAGMENT = value; }
		}
        
        
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            global::RuntimeSupport.EnsureInitialized();
			this.WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
        
        internal void WriteElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// Reserves capacity from the tag length before writing the opening tag and its line
			// break.
			int length = (5 + sTag.Length);
			sbXml.EnsureCapacity(((uint)(length)));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
            // A null list still writes an opening and end tag with nothing between them, and null
            // items inside the list are skipped.
            if ((this.m_SHORT_NAME_FRAGMENT != null)) {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT) {
                    if ((item != null)) {
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
        
        public static TTCAN_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            global::RuntimeSupport.EnsureInitialized();
			// The scanner is disposed when parsing returns; the result keeps only the parsed
			// lists.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool scanEndTag;
				return global::ValreRex.ASLL.TTCAN_CLUSTERSHORT_NAME_FRAGMENTS.ParseElement(scanner, out scanEndTag);
			}
		}

       internal static TTCAN_CLUSTERSHORT_NAME_FRAGMENTS ParseElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            TTCAN_CLUSTERSHORT_NAME_FRAGMENTS result = new TTCAN_CLUSTERSHORT_NAME_FRAGMENTS();
            // True means the element has content to scan and an end tag for the caller to consume.
            // If ScanAttributes returns false, the child loop is skipped, and the caller consumes
            // no end tag.
            bScanEndTag = true;
            if (TagMatcher.MatchesAt(scanner, 0u, ">")) {
				scanner.Position++;
            } else {
				bScanEndTag = scanner.ScanAttributes();
			}
            if (bScanEndTag) {
				scanner.Depth++;
				scanner.ExpectedTags[scanner.Depth] = "SHORT-NAME-FRAGMENT";
				while (true) {
                    scanner.SkipWhitespace();
					// Twenty-one chars is the 20-char "<SHORT-NAME-FRAGMENT" plus the one after it
					// that IsNameEnd(20u) inspects, so a longer name beginning the same way is not
					// taken.
					scanner.EnsureBuffered(21);
                    if (!TagMatcher.MatchesAt(scanner, 0u, "<SHORT-NAME-FRAGMENT") || !scanner.IsNameEnd(20u)) {
						break;
					}
					scanner.Position += 20u;
                    // The list is created only when the first child appears, so an element with no
                    // children leaves the property null.
                    if ((result.m_SHORT_NAME_FRAGMENT == null)) {
						result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool childScanEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseElement(scanner, out childScanEndTag));
                    if (childScanEndTag) {
						// Twenty-two chars is the 21-char "</SHORT-NAME-FRAGMENT" plus one for the
						// '>' check that follows.
						scanner.EnsureBuffered(22);
						if (!TagMatcher.MatchesAt(scanner, 0u, "</SHORT-NAME-FRAGMENT")) {
							scanner.UnexpectedEndTag("SHORT-NAME-FRAGMENT");
						}
						scanner.Position += 21u;
                        // A '>' right after the name is consumed directly; anything else is left
                        // for SkipToTagEnd.
                        if (TagMatcher.MatchesAt(scanner, 0u, ">")) {
							scanner.Position++;
                        } else {
							scanner.SkipToTagEnd();
						}
					}
				}
                // Capacity is trimmed once all children are added, since the list only grows while
                // parsing.
                if ((result.m_SHORT_NAME_FRAGMENT != null)) {
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Depth is lowered before returning so the parent's ExpectedTags entry applies
				// again.
				scanner.Depth--;
				scanner.SkipWhitespace();
            } else {
				scanner.SkipWhitespace();
			}
			return result;
		}
	}

    
    public partial class TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS {
		
        /// <summary>
        /// Null until a child is parsed or the setter assigns a list; WriteElement accepts either
        /// state.
        /// </summary>
        protected System.Collections.Generic.List<TTCAN_CLUSTER_CONDITIONAL> m_TTCAN_CLUSTER_CONDITIONAL;
        
        public System.Collections.Generic.List<TTCAN_CLUSTER_CONDITIONAL> TTCAN_CLUSTER_CONDITIONAL {
			get { return this.m_TTCAN_CLUSTER_CONDITIONAL; }
				set { this.m_TTCAN_CLUSTER_CONDITIONAL = value; }
		}
        
        
        public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            global::RuntimeSupport.EnsureInitialized();
			this.WriteElement(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
        
        internal void WriteElement(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			int length = (5 + sTag.Length);
			sbXml.EnsureCapacity(((uint)(length)));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
            if ((this.m_TTCAN_CLUSTER_CONDITIONAL != null)) {
                foreach (TTCAN_CLUSTER_CONDITIONAL item in this.m_TTCAN_CLUSTER_CONDITIONAL) {
                    if ((item != null)) {
						// The child's ToXml receives the element name twice.
						item.ToXml(sbXml, "TTCAN-CLUSTER-CONDITIONAL", "TTCAN-CLUSTER-CONDITIONAL");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
        
        public static TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS FromXml(string sXml) {
            global::RuntimeSupport.EnsureInitialized();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TTCAN-CLUSTER-VARIANTS", false)) {
                bool scanEndTag;
				return global::ValreRex.ASLL.TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS.ParseElement(scanner, out scanEndTag);
			}
		}

       internal static TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS ParseElement(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
            TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS result = new TTCAN_CLUSTERTTCAN_CLUSTER_VARIANTS();
            bScanEndTag = true;
            if (TagMatcher.MatchesAt(scanner, 0u, ">")) {
				scanner.Position++;
            } else {
				bScanEndTag = scanner.ScanAttributes();
			}
            if (bScanEndTag) {
				scanner.Depth++;
				scanner.ExpectedTags[scanner.Depth] = "TTCAN-CLUSTER-CONDITIONAL";
				while (true) {
                    scanner.SkipWhitespace();
					// Twenty-seven chars is the 26-char "<TTCAN-CLUSTER-CONDITIONAL" plus the one
					// IsNameEnd(26u) inspects.
					scanner.EnsureBuffered(27);
                    if (!TagMatcher.MatchesAt(scanner, 0u, "<TTCAN-CLUSTER-CONDITIONAL") || !scanner.IsNameEnd(26u)) {
						break;
					}
					scanner.Position += 26u;
                    if ((result.m_TTCAN_CLUSTER_CONDITIONAL == null)) {
						result.m_TTCAN_CLUSTER_CONDITIONAL = new System.Collections.Generic.List<TTCAN_CLUSTER_CONDITIONAL>();
					}
					bool childScanEndTag;
					result.m_TTCAN_CLUSTER_CONDITIONAL.Add(global::ValreRex.ASLL.TTCAN_CLUSTER_CONDITIONAL.ParseElement(scanner, out childScanEndTag));
                    if (childScanEndTag) {
						// Twenty-eight chars is the 27-char "</TTCAN-CLUSTER-CONDITIONAL" plus one
						// for the '>' check.
						scanner.EnsureBuffered(28);
						if (!TagMatcher.MatchesAt(scanner, 0u, "</TTCAN-CLUSTER-CONDITIONAL")) {
							scanner.UnexpectedEndTag("TTCAN-CLUSTER-CONDITIONAL");
						}
						scanner.Position += 27u;
                        if (TagMatcher.MatchesAt(scanner, 0u, ">")) {
							scanner.Position++;
                        } else {
							scanner.SkipToTagEnd();
						}
					}
				}
                if ((result.m_TTCAN_CLUSTER_CONDITIONAL != null)) {
					result.m_TTCAN_CLUSTER_CONDITIONAL.TrimExcess();
				}
				// Restoring Depth here keeps the caller's expected tag in force after this element
				// ends.
				scanner.Depth--;
				scanner.SkipWhitespace();
            } else {
				scanner.SkipWhitespace();
			}
			return result;
		}
	}
}
