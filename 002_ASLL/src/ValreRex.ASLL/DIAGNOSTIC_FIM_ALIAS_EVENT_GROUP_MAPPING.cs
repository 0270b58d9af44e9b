/*
 * Maps one XML element, DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING, to and from an object that holds
 * the optional attributes S, T and UUID and a fixed sequence of optional child elements. ToXml and
 * ToXmlInternal write the start tag with its attributes, then each non-null child in a fixed
 * order, then the end tag. FromXml wraps a string in a scanner and calls OneIn. OneIn reads the
 * attributes in any order and, unless the element is empty, probes the children in that same
 * order, handing each to its own type's OneIn. One scanner's position, buffer and tag stack are
 * shared by every nested OneIn call, so each step must leave Pos just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Element type that adds the short-name fragments, variation point and the two event references to
/// the identifiable base. The identity attributes and the common children (SHORT-NAME, LONG-NAME,
/// DESC and the rest) are written and read here through base-class fields.
/// </summary>
public class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING : ARIdentifiable
{

    #region Attributes
    /// <summary>
    /// Optional child, written and read as SHORT-NAME-FRAGMENTS; null means the element is absent.
    /// </summary>
    protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Optional VARIATION-POINT child; null means it is neither written nor was it found when
    /// reading.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    /// <summary>
    /// Optional ACTUAL-EVENT-REF child. It is the second-to-last child in both write and read
    /// order.
    /// </summary>
    protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF m_ACTUAL_EVENT_REF;
    /// <summary>
    /// Optional ALIAS-EVENT-REF child. It is the last child in both write and read order.
    /// </summary>
    protected DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF m_ALIAS_EVENT_REF;
	#endregion Attributes


	#region Properties
	public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
		
	public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
		
	public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF ACTUAL_EVENT_REF { get => m_ACTUAL_EVENT_REF; set => m_ACTUAL_EVENT_REF = value; }
		
	public DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF ALIAS_EVENT_REF { get => m_ALIAS_EVENT_REF; set => m_ALIAS_EVENT_REF = value; }
		
	#endregion Properties
	
	#region Serialization
	/// <summary>
	/// Writes the whole element and then a CR LF pair, so that consecutive siblings each start on a
	/// new line.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }
    	/// <summary>
    	/// Writes the element without a trailing newline. The children are emitted in the same
    	/// order in which OneIn probes for them, and a document written here only reads back if
    	/// that order is kept.
    	/// </summary>
    	internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space needed for the start tag: the tag length plus fixed overhead for
            // the brackets and attribute names, and eight units per character of each present
            // attribute value. For example, tag "X" with only T = "ab" gives 5+1 + 5 + 5+16 + 8 +
            // 40 + 12 = 92.
            int lSize = 5 + sTag.Length
    			+ 5 + ((m_S != null) ? m_S.Length * 8 : 0)
    			+ 5 + ((m_T != null) ? m_T.Length * 8 : 0)
    			+ 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0)
    			+ 40
    			+ 12;
    		// Reserves the estimated space before any Append calls for the start tag.
    		sbXml.CheckBufSpace((uint)lSize);
    		sbXml.Append('<');
    		sbXml.Append(sTag);
    		// Adds an xsi:type attribute only when the caller's expected type differs from this
    		// element's own type name. When the types match, the attribute is left out.
    		if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING"){
    			sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING\"");
    		}
    		// Each attribute is written only when non-null, and its value goes through
    		// AppendEscaped. An empty string still produces an attribute with an empty value.
    		if (m_S != null){
    			sbXml.Append(" S=\"");
    			sbXml.AppendEscaped(m_S);
    			sbXml.Append('"');
    		}
    		if (m_T != null){
    			sbXml.Append(" T=\"");
    			sbXml.AppendEscaped(m_T);
    			sbXml.Append('"');
    		}
    		if (m_UUID != null){
    			sbXml.Append(" UUID=\"");
    			sbXml.AppendEscaped(m_UUID);
    			sbXml.Append('"');
    		}
    		// Closes the start tag and breaks the line even when no child follows, so an element
    		// with no children is written as an open tag and an end tag, never as "/>".
    		sbXml.Append('>', (char)13, (char)10);
    		// Every child is null-checked and skipped when absent. That matches OneIn, where every
    		// child except SHORT-NAME is optional.
    		if (m_SHORT_NAME != null) {
                         m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                     }
    		if (m_SHORT_NAME_FRAGMENTS != null) {
                         m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                     }
    		if (m_LONG_NAME != null) {
                         m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                     }
    		if (m_DESC != null) {
                         m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                     }
    		if (m_CATEGORY != null) {
                         m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                     }
    		if (m_ADMIN_DATA != null) {
                         m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                     }
    		if (m_INTRODUCTION != null) {
                         m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                     }
    		if (m_ANNOTATIONS != null) {
                         m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                     }
    		// From here on the children are this class's own fields; the ones above come from the
    		// base class.
    		if (m_VARIATION_POINT != null) {
                         m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                     }
    		if (m_ACTUAL_EVENT_REF != null) {
                         m_ACTUAL_EVENT_REF.ToXml(sbXml, "ACTUAL-EVENT-REF", "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGACTUAL-EVENT-REF");
                     }
    		if (m_ALIAS_EVENT_REF != null) {
                         m_ALIAS_EVENT_REF.ToXml(sbXml, "ALIAS-EVENT-REF", "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPINGALIAS-EVENT-REF");
                     }
            // Closes the element with the tag name the caller supplied, which need not be the type
            // name.
            sbXml.AppendEndTag(sTag);
        }

		/// <summary>
		/// Parses a string whose root is this element. The flag returned by OneIn is discarded
		/// because nothing is read after the root.
		/// </summary>
		public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner even when OneIn throws XmlScanException.
            using (var xr = new XmlScanner(sXml, "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUP-MAPPING", false))
            {
                return OneIn(xr, out bool _);
            }
        }
#pragma warning disable 162
		/// <summary>
		/// Expects Pos just past the start tag name. Returns the filled object; bScanEndTag is true
		/// when the element had content and its end tag is still unread by the caller.
		/// </summary>
		internal static unsafe DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING OneIn(XmlScanner s, out bool bScanEndTag)
        {
            // Duplicate detection is tracked per call through these flags, because the attribute
            // fields start out null anyway.
            var obj = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPING();
			var bHas_S = false;
			var bHas_T = false;
			var bHas_UUID = false;
            // Attribute loop: each pass tries every attribute name at Pos and continues on a
            // match, so the attributes may come in any order.
            while (true) {
				s.ScanArrayEnd();
				s.CheckBufSpace(5);
				// LastScan records the name currently being tried and is cleared once the
				// attribute loop ends.
				s.LastScan = "S";
				// Reads four bytes at Pos as one integer and compares them with a fixed constant.
				// On a match the two chars it consumes are skipped.
				if (*(uint*)(s.m_pBuf + s.Pos) == 3997779) {
					s.Pos += 2;
					// A second occurrence of the same attribute throws instead of overwriting the
					// first value.
					if (bHas_S) throw new XmlScanException(Error.TAG_F_MISSING_R, "S", s.Text);
					obj.m_S = s.ScanAttrValue();
					bHas_S = true;
					continue;
				}
				s.LastScan = "T";
				if (*(uint*)(s.m_pBuf + s.Pos) == 3997780) {
					s.Pos += 2;
					if (bHas_T) throw new XmlScanException(Error.TAG_F_MISSING_R, "T", s.Text);
					obj.m_T = s.ScanAttrValue();
					bHas_T = true;
					continue;
				}
				s.LastScan = "UUID";
				// Cheap first-char test, then the ulong at Pos (four UTF-16 chars shifted by 16
				// bits each) minus the packed 'U','U','I','D', ORed with the fifth char minus '='.
				// The OR is zero only if all five chars match.
				if ((s.m_pBuf[s.Pos] == 'U') && ((((*(ulong*)(s.m_pBuf + s.Pos)) - (((ulong)'U')|(((ulong)'U')<<(16*1))|(((ulong)'I')<<(16*2))|(((ulong)'D')<<(16*3))))
						| (ulong)(uint)(s.m_pBuf[s.Pos + 4] - '=')
						) == 0)) {
					// Skips the five matched chars, so ScanAttrValue starts at the value.
					s.Pos += 5;
					if (bHas_UUID) throw new XmlScanException(Error.TAG_F_MISSING_R, "UUID", s.Text);
					obj.m_UUID = s.ScanAttrValue();
					bHas_UUID = true;
					continue;
				}
				// A '>' or "/>" ends the attribute list without being consumed; the code after the
				// loop handles it.
				if (s.m_pBuf[s.Pos] == '>') break;
				if ((s.m_pBuf[s.Pos] == '/') && (s.m_pBuf[s.Pos + 1] == '>')) break;
				// Any other character, such as whitespace between attributes, is left to
				// CheckXmlSpace before the next pass.
				s.CheckXmlSpace();
			}
            s.LastScan = null;
			bScanEndTag = true;
			// For '>' the element has content, so the child section runs. For "/>"
			// IsEmptyXmlElement decides the flag instead.
			if (s.m_pBuf[s.Pos] == '>') {
				++s.Pos;
			} else {
				bScanEndTag = s.IsEmptyXmlElement();
			}
			// The child section runs only when content follows. An empty element skips it, so even
			// the required SHORT-NAME is not demanded there.
			if (bScanEndTag) {
			s.ScanArrayEnd();
			// Pushes the expected child name onto the scanner's tag stack for the length of this
			// probe; it is popped after the probe. Each push must have a pop or the depth drifts
			// for the enclosing parsers.
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "SHORT-NAME";
			s.CheckBufSpace(12);
			// Matches "<SHORT-NAME" (11 chars): '<' at Pos, then S,H,O,R at Pos+1, T,-,N,A at
			// Pos+5 and M,E at Pos+9. The Pos+2 test rejects most mismatches before the wide
			// reads.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'H') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'S')|(((ulong)'H')<<(16*1))|(((ulong)'O')<<(16*2))|(((ulong)'R')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'T')|(((ulong)'-')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'A')<<(16*3))))
				| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 9)) - (((uint)'M')|(((uint)'E')<<(16*1))))
				) == 0) && s.IsAvailable(11)) {
				// Skips the 11-char opening name so the child's OneIn starts at its attributes.
				s.Pos+=11;
				var bcIncomplete = false;
				// The child parser reports through bcIncomplete whether its end tag is still
				// unread; if so, it is consumed below.
				obj.m_SHORT_NAME = IDENTIFIER.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(13);
					// Expects "</SHORT-NAME" (12 chars; 13 with '>', which is why 13 chars of
					// buffer are asked for). Any mismatch goes to MakeFEx with the child name.
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'S')|(((ulong)'H')<<(16*1))|(((ulong)'O')<<(16*2))|(((ulong)'R')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'T')|(((ulong)'-')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'A')<<(16*3))))
						| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 10)) - (((uint)'M')|(((uint)'E')<<(16*1))))) != 0) {
						s.MakeFEx("SHORT-NAME");
					}
					// Skips "</" plus the name; the next char must be '>', otherwise MakeDEx is
					// called.
					s.Pos += 12;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			} else {
				// SHORT-NAME is the only required child. If the element has content but does not
				// start with it, parsing stops with TAG_F_READ_EXPECTING.
				throw new XmlScanException(Error.TAG_F_READ_EXPECTING, "SHORT-NAME", s.Text);
			}
			// Pops SHORT-NAME before probing the next optional child.
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "SHORT-NAME-FRAGMENTS";
			s.CheckBufSpace(22);
			// Same probe pattern for the 21-char "<SHORT-NAME-FRAGMENTS", using four 8-byte reads
			// after '<'. If it does not match, the field stays null and Pos is left unchanged for
			// the next probe.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'H') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'S')|(((ulong)'H')<<(16*1))|(((ulong)'O')<<(16*2))|(((ulong)'R')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'T')|(((ulong)'-')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'A')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 9)) - (((ulong)'M')|(((ulong)'E')<<(16*1))|(((ulong)'-')<<(16*2))|(((ulong)'F')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 13)) - (((ulong)'R')|(((ulong)'A')<<(16*1))|(((ulong)'G')<<(16*2))|(((ulong)'M')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 17)) - (((ulong)'E')|(((ulong)'N')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'S')<<(16*3))))
				) == 0) && s.IsAvailable(21)) {
				s.Pos+=21;
				var bcIncomplete = false;
				// Uses this class's own nested fragments type, not a shared one, so its parsing
				// stays separate from that of other elements.
				obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(23);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'S')|(((ulong)'H')<<(16*1))|(((ulong)'O')<<(16*2))|(((ulong)'R')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'T')|(((ulong)'-')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'A')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 10)) - (((ulong)'M')|(((ulong)'E')<<(16*1))|(((ulong)'-')<<(16*2))|(((ulong)'F')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 14)) - (((ulong)'R')|(((ulong)'A')<<(16*1))|(((ulong)'G')<<(16*2))|(((ulong)'M')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 18)) - (((ulong)'E')|(((ulong)'N')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'S')<<(16*3))))) != 0) {
						s.MakeFEx("SHORT-NAME-FRAGMENTS");
					}
					s.Pos += 22;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			// Every optional child below follows the same steps: push the name, probe the opening
			// tag, parse, consume the end tag if the child left it, pop.
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "LONG-NAME";
			s.CheckBufSpace(11);
			// "<LONG-NAME" is 10 chars: two 4-char reads at Pos+1 and Pos+5 plus the single char
			// 'E' at Pos+9.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'O') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'L')|(((ulong)'O')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'G')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'-')|(((ulong)'N')<<(16*1))|(((ulong)'A')<<(16*2))|(((ulong)'M')<<(16*3))))
				| (ulong)(uint)(s.m_pBuf[s.Pos + 9] - 'E')
				) == 0) && s.IsAvailable(10)) {
				s.Pos+=10;
				var bcIncomplete = false;
				obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(12);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'L')|(((ulong)'O')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'G')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'-')|(((ulong)'N')<<(16*1))|(((ulong)'A')<<(16*2))|(((ulong)'M')<<(16*3))))
						| (ulong)(uint)(s.m_pBuf[s.Pos + 10] - 'E')) != 0) {
						s.MakeFEx("LONG-NAME");
					}
					s.Pos += 11;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "DESC";
			s.CheckBufSpace(6);
			// "<DESC" fits in '<' plus one 4-char read, so only 5 chars are skipped on a match.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'E') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'D')|(((ulong)'E')<<(16*1))|(((ulong)'S')<<(16*2))|(((ulong)'C')<<(16*3))))
				) == 0) && s.IsAvailable(5)) {
				s.Pos+=5;
				var bcIncomplete = false;
				obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(7);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'D')|(((ulong)'E')<<(16*1))|(((ulong)'S')<<(16*2))|(((ulong)'C')<<(16*3))))) != 0) {
						s.MakeFEx("DESC");
					}
					s.Pos += 6;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "CATEGORY";
			s.CheckBufSpace(10);
			// "<CATEGORY" is 9 chars: '<' and two 4-char reads.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'A') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'C')|(((ulong)'A')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'E')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'G')|(((ulong)'O')<<(16*1))|(((ulong)'R')<<(16*2))|(((ulong)'Y')<<(16*3))))
				) == 0) && s.IsAvailable(9)) {
				s.Pos+=9;
				var bcIncomplete = false;
				obj.m_CATEGORY = CATEGORY_STRING.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(11);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'C')|(((ulong)'A')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'E')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'G')|(((ulong)'O')<<(16*1))|(((ulong)'R')<<(16*2))|(((ulong)'Y')<<(16*3))))) != 0) {
						s.MakeFEx("CATEGORY");
					}
					s.Pos += 10;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "ADMIN-DATA";
			s.CheckBufSpace(12);
			// "<ADMIN-DATA" is 11 chars; its last two chars are checked with a 32-bit read at
			// Pos+9.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'D') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'A')|(((ulong)'D')<<(16*1))|(((ulong)'M')<<(16*2))|(((ulong)'I')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'N')|(((ulong)'-')<<(16*1))|(((ulong)'D')<<(16*2))|(((ulong)'A')<<(16*3))))
				| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 9)) - (((uint)'T')|(((uint)'A')<<(16*1))))
				) == 0) && s.IsAvailable(11)) {
				s.Pos+=11;
				var bcIncomplete = false;
				obj.m_ADMIN_DATA = ADMIN_DATA.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(13);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'A')|(((ulong)'D')<<(16*1))|(((ulong)'M')<<(16*2))|(((ulong)'I')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'N')|(((ulong)'-')<<(16*1))|(((ulong)'D')<<(16*2))|(((ulong)'A')<<(16*3))))
						| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 10)) - (((uint)'T')|(((uint)'A')<<(16*1))))) != 0) {
						s.MakeFEx("ADMIN-DATA");
					}
					s.Pos += 12;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "INTRODUCTION";
			s.CheckBufSpace(14);
			// "<INTRODUCTION" is 13 chars: '<' and three 4-char reads.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'N') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'I')|(((ulong)'N')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'R')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'O')|(((ulong)'D')<<(16*1))|(((ulong)'U')<<(16*2))|(((ulong)'C')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 9)) - (((ulong)'T')|(((ulong)'I')<<(16*1))|(((ulong)'O')<<(16*2))|(((ulong)'N')<<(16*3))))
				) == 0) && s.IsAvailable(13)) {
				s.Pos+=13;
				var bcIncomplete = false;
				obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(15);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'I')|(((ulong)'N')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'R')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'O')|(((ulong)'D')<<(16*1))|(((ulong)'U')<<(16*2))|(((ulong)'C')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 10)) - (((ulong)'T')|(((ulong)'I')<<(16*1))|(((ulong)'O')<<(16*2))|(((ulong)'N')<<(16*3))))) != 0) {
						s.MakeFEx("INTRODUCTION");
					}
					s.Pos += 14;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "ANNOTATIONS";
			s.CheckBufSpace(13);
			// "<ANNOTATIONS" is 12 chars: two 4-char reads, one 2-char read at Pos+9 and the
			// single char 'S' at Pos+11.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'N') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'A')|(((ulong)'N')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'O')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'T')|(((ulong)'A')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'I')<<(16*3))))
				| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 9)) - (((uint)'O')|(((uint)'N')<<(16*1))))
				| (ulong)(uint)(s.m_pBuf[s.Pos + 11] - 'S')
				) == 0) && s.IsAvailable(12)) {
				s.Pos+=12;
				var bcIncomplete = false;
				obj.m_ANNOTATIONS = ANNOTATIONS.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(14);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'A')|(((ulong)'N')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'O')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'T')|(((ulong)'A')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'I')<<(16*3))))
						| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 10)) - (((uint)'O')|(((uint)'N')<<(16*1))))
						| (ulong)(uint)(s.m_pBuf[s.Pos + 12] - 'S')) != 0) {
						s.MakeFEx("ANNOTATIONS");
					}
					s.Pos += 13;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "VARIATION-POINT";
			s.CheckBufSpace(17);
			// "<VARIATION-POINT" is 16 chars. Both the opening and closing matches end in a
			// single-char test for 'T'.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'A') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'V')|(((ulong)'A')<<(16*1))|(((ulong)'R')<<(16*2))|(((ulong)'I')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'A')|(((ulong)'T')<<(16*1))|(((ulong)'I')<<(16*2))|(((ulong)'O')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 9)) - (((ulong)'N')|(((ulong)'-')<<(16*1))|(((ulong)'P')<<(16*2))|(((ulong)'O')<<(16*3))))
				| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 13)) - (((uint)'I')|(((uint)'N')<<(16*1))))
				| (ulong)(uint)(s.m_pBuf[s.Pos + 15] - 'T')
				) == 0) && s.IsAvailable(16)) {
				s.Pos+=16;
				var bcIncomplete = false;
				obj.m_VARIATION_POINT = VARIATION_POINT.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(18);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'V')|(((ulong)'A')<<(16*1))|(((ulong)'R')<<(16*2))|(((ulong)'I')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'A')|(((ulong)'T')<<(16*1))|(((ulong)'I')<<(16*2))|(((ulong)'O')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 10)) - (((ulong)'N')|(((ulong)'-')<<(16*1))|(((ulong)'P')<<(16*2))|(((ulong)'O')<<(16*3))))
						| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 14)) - (((uint)'I')|(((uint)'N')<<(16*1))))
						| (ulong)(uint)(s.m_pBuf[s.Pos + 16] - 'T')) != 0) {
						s.MakeFEx("VARIATION-POINT");
					}
					s.Pos += 17;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "ACTUAL-EVENT-REF";
			s.CheckBufSpace(18);
			// "<ACTUAL-EVENT-REF" is 17 chars: '<' and four 4-char reads.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'C') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'A')|(((ulong)'C')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'U')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'A')|(((ulong)'L')<<(16*1))|(((ulong)'-')<<(16*2))|(((ulong)'E')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 9)) - (((ulong)'V')|(((ulong)'E')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'T')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 13)) - (((ulong)'-')|(((ulong)'R')<<(16*1))|(((ulong)'E')<<(16*2))|(((ulong)'F')<<(16*3))))
				) == 0) && s.IsAvailable(17)) {
				s.Pos+=17;
				var bcIncomplete = false;
				obj.m_ACTUAL_EVENT_REF = DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGACTUAL_EVENT_REF.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(19);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'A')|(((ulong)'C')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'U')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'A')|(((ulong)'L')<<(16*1))|(((ulong)'-')<<(16*2))|(((ulong)'E')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 10)) - (((ulong)'V')|(((ulong)'E')<<(16*1))|(((ulong)'N')<<(16*2))|(((ulong)'T')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 14)) - (((ulong)'-')|(((ulong)'R')<<(16*1))|(((ulong)'E')<<(16*2))|(((ulong)'F')<<(16*3))))) != 0) {
						s.MakeFEx("ACTUAL-EVENT-REF");
					}
					s.Pos += 18;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			++s.m_TagStackPos;
			s.m_TagStack[s.m_TagStackPos] = "ALIAS-EVENT-REF";
			s.CheckBufSpace(17);
			// "<ALIAS-EVENT-REF" is 16 chars. It is the last child tried, so anything after it is
			// left at Pos for the caller's end-tag check.
			if ((s.m_pBuf[s.Pos] == '<') && (s.m_pBuf[s.Pos + 2] == 'L') && ((((*(ulong*)(s.m_pBuf + s.Pos + 1)) - (((ulong)'A')|(((ulong)'L')<<(16*1))|(((ulong)'I')<<(16*2))|(((ulong)'A')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 5)) - (((ulong)'S')|(((ulong)'-')<<(16*1))|(((ulong)'E')<<(16*2))|(((ulong)'V')<<(16*3))))
				| ((*(ulong*)(s.m_pBuf + s.Pos + 9)) - (((ulong)'E')|(((ulong)'N')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'-')<<(16*3))))
				| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 13)) - (((uint)'R')|(((uint)'E')<<(16*1))))
				| (ulong)(uint)(s.m_pBuf[s.Pos + 15] - 'F')
				) == 0) && s.IsAvailable(16)) {
				s.Pos+=16;
				var bcIncomplete = false;
				obj.m_ALIAS_EVENT_REF = DIAGNOSTIC_FIM_ALIAS_EVENT_GROUP_MAPPINGALIAS_EVENT_REF.OneIn(s, out bcIncomplete);
				if (bcIncomplete) {
					s.CheckBufSpace(18);
					if (((ulong)((*(uint*)(s.m_pBuf + s.Pos)) - (((uint)'<')|(((uint)'/')<<(16*1))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 2)) - (((ulong)'A')|(((ulong)'L')<<(16*1))|(((ulong)'I')<<(16*2))|(((ulong)'A')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 6)) - (((ulong)'S')|(((ulong)'-')<<(16*1))|(((ulong)'E')<<(16*2))|(((ulong)'V')<<(16*3))))
						| ((*(ulong*)(s.m_pBuf + s.Pos + 10)) - (((ulong)'E')|(((ulong)'N')<<(16*1))|(((ulong)'T')<<(16*2))|(((ulong)'-')<<(16*3))))
						| (ulong)((*(uint*)(s.m_pBuf + s.Pos + 14)) - (((uint)'R')|(((uint)'E')<<(16*1))))
						| (ulong)(uint)(s.m_pBuf[s.Pos + 16] - 'F')) != 0) {
						s.MakeFEx("ALIAS-EVENT-REF");
					}
					s.Pos += 17;
					if (s.m_pBuf[s.Pos] == '>') {
						++s.Pos;
					} else {
						s.MakeDEx();
					}
				}
			}
			// Pops the last child name, so the tag stack depth is back to its value on entry.
			--s.m_TagStackPos;
			s.ScanArrayEnd();
			} else {
				// An empty element still gets the same ScanArrayEnd call before returning, and its
				// object carries only attributes.
				s.ScanArrayEnd();
			}
            // Pos now points at this element's own end tag when bScanEndTag is true; the caller
            // must consume it.
            return obj;
        }
#pragma warning restore 162
	#endregion Serialization

}

}
