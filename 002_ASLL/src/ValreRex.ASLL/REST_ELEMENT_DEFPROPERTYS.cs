/*
 * Writes and parses an XML element whose children form one ordered list mixing property-definition
 * and object-reference items. ToXml writes the start tag, then each list item under the tag name
 * of its runtime type, then the end tag. FromXml wraps a string in a scanner and passes it to
 * ReadContent. ReadContent calls ReadChoice with each known child tag in a fixed order until none
 * matches. ReadChoice checks the tag name, hands off to that child type's reader and then consumes
 * the matching end tag, using MatchesAt to compare characters in the scanner's buffer.
 */
using ValreRex.Xml.Dialects.File_REST_ELEMENT_DEFPROPERTYS;
using MsXHlp = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class REST_ELEMENT_DEFPROPERTYS {
		/// <summary>
		/// Fits the static ReadContent methods of all six child types, so ReadChoice can call any
		/// of them; the out flag tells ReadChoice whether an end tag still has to be consumed.
		/// </summary>
		private delegate ValreRex.ASLL.ARIdentifiable ElementReader(global::Native.XmlStreamScanner s, out bool bScanEndTag);

		protected System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable> m_Choice;
		public System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable> Choice { get { return m_Choice; }
			set { m_Choice = value; }
		}
		public void ToXml(MsXHlp.XmlStreamWriter sbXml, string sTag) {
			RuntimeGuard.Check();
			WriteContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteContent(MsXHlp.XmlStreamWriter sbXml, string sTag) {
			// Requests room for '<', the tag, '>' and the CR LF pair in one step; for the tag
			// "PROPERTYS" (9 characters) this is 14.
			int length = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)length);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_Choice != null) {
				foreach (ValreRex.ASLL.ARIdentifiable item in m_Choice) {
					// These are separate type tests, not an else chain, so an item of none of the
					// six types writes nothing, and list order is kept in the output.
					if (item is ValreRex.ASLL.REST_ARRAY_PROPERTY_DEF arrayDef) {
						arrayDef.ToXml(sbXml, "REST-ARRAY-PROPERTY-DEF", "REST-ARRAY-PROPERTY-DEF");
					}
					if (item is ValreRex.ASLL.REST_BOOLEAN_PROPERTY_DEF booleanDef) {
						booleanDef.ToXml(sbXml, "REST-BOOLEAN-PROPERTY-DEF", "REST-BOOLEAN-PROPERTY-DEF");
					}
					if (item is ValreRex.ASLL.REST_INTEGER_PROPERTY_DEF integerDef) {
						integerDef.ToXml(sbXml, "REST-INTEGER-PROPERTY-DEF", "REST-INTEGER-PROPERTY-DEF");
					}
					if (item is ValreRex.ASLL.REST_NUMBER_PROPERTY_DEF numberDef) {
						numberDef.ToXml(sbXml, "REST-NUMBER-PROPERTY-DEF", "REST-NUMBER-PROPERTY-DEF");
					}
					if (item is ValreRex.ASLL.REST_OBJECT_REF objectRef) {
						objectRef.ToXml(sbXml, "REST-OBJECT-REF", "REST-OBJECT-REF");
					}
					if (item is ValreRex.ASLL.REST_STRING_PROPERTY_DEF stringDef) {
						stringDef.ToXml(sbXml, "REST-STRING-PROPERTY-DEF", "REST-STRING-PROPERTY-DEF");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ValreRex.ASLL.REST_ELEMENT_DEFPROPERTYS FromXml(string sXml) {
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner __scn = new global::Native.XmlStreamScanner(sXml, "PROPERTYS", false)) {
				bool __b_ScanEndTag;
				return ReadContent(__scn, out __b_ScanEndTag);
			}
		}
		internal static ValreRex.ASLL.REST_ELEMENT_DEFPROPERTYS ReadContent(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			ValreRex.ASLL.REST_ELEMENT_DEFPROPERTYS result = new ValreRex.ASLL.REST_ELEMENT_DEFPROPERTYS();
			bScanEndTag = true;
			// A '>' right after the tag name means there are no attributes; otherwise the result
			// of ScanAttributes decides whether children are read at all.
			if (MatchesAt(s, 0, ">")) {
				s.Position++;
			}
			else {
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag) {
				while (true) {
					s.SkipWhitespace();
					// Each pass tries the six tag names in turn and takes the first that matches
					// at the current position; when none matches the loop ends and the scanner
					// stays at the unmatched text.
					ValreRex.ASLL.ARIdentifiable choice = ReadChoice(s, "REST-ARRAY-PROPERTY-DEF", ValreRex.ASLL.REST_ARRAY_PROPERTY_DEF.ReadContent);
					if (choice == null) {
						choice = ReadChoice(s, "REST-BOOLEAN-PROPERTY-DEF", ValreRex.ASLL.REST_BOOLEAN_PROPERTY_DEF.ReadContent);
					}
					if (choice == null) {
						choice = ReadChoice(s, "REST-INTEGER-PROPERTY-DEF", ValreRex.ASLL.REST_INTEGER_PROPERTY_DEF.ReadContent);
					}
					if (choice == null) {
						choice = ReadChoice(s, "REST-NUMBER-PROPERTY-DEF", ValreRex.ASLL.REST_NUMBER_PROPERTY_DEF.ReadContent);
					}
					if (choice == null) {
						choice = ReadChoice(s, "REST-OBJECT-REF", ValreRex.ASLL.REST_OBJECT_REF.ReadContent);
					}
					if (choice == null) {
						choice = ReadChoice(s, "REST-STRING-PROPERTY-DEF", ValreRex.ASLL.REST_STRING_PROPERTY_DEF.ReadContent);
					}
					if (choice == null) {
						break;
					}
					// The list is created only for the first item, so an element with no
					// recognised children leaves Choice null rather than empty.
					if (result.m_Choice == null) { result.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARIdentifiable>(); };
					result.m_Choice.Add(choice);
				}
				if (result.m_Choice != null) { result.m_Choice.TrimExcess(); };
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}
			return result;
		}
		private static ValreRex.ASLL.ARIdentifiable ReadChoice(global::Native.XmlStreamScanner s, string sTag, ElementReader read) {
			ValreRex.ASLL.ARIdentifiable choice = null;
			uint length = (uint)sTag.Length;
			// The tag is pushed on the scanner's tag stack for this attempt and popped before
			// returning, whether or not it matched.
			s.TagDepth++;
			s.TagStack[s.TagDepth] = sTag;
			s.EnsureCapacity(length + 2u);
			// Requiring a name end after the tag keeps "<REST-OBJECT-REFS" from matching
			// "REST-OBJECT-REF"; skipping length + 1 leaves the child reader at its attributes or
			// '>'.
			if (MatchesAt(s, 0u, "<") && MatchesAt(s, 1u, sTag) && s.IsNameEnd(length + 1u)) {
				s.Position += length + 1u;
				bool bScanEndTag;
				choice = read(s, out bScanEndTag);
				if (bScanEndTag) {
					s.EnsureCapacity(length + 3u);
					// After child content, "</" and the same name must follow, or
					// ThrowEndTagMismatch is called.
					if (!(MatchesAt(s, 0u, "</") && MatchesAt(s, 2u, sTag))) {
						s.ThrowEndTagMismatch(sTag);
					}
					s.Position += length + 2u;
					if (MatchesAt(s, 0u, ">")) {
						s.Position++;
					}
					else {
						s.SkipToTagEnd();
					}
				}
			}
			s.TagDepth--;
			return choice;
		}
		private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text) {
			// Characters are two bytes wide, so the index is scaled by 2; Position 10 with offset
			// 1 starts at byte 22. No length check is made here, and ReadChoice calls
			// EnsureCapacity first.
			ushort* chars = (ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
			for (int i = 0; i < text.Length; i++) {
				if (chars[i] != text[i]) {
					return false;
				}
			}
			return true;
		}
	} //class REST_ELEMENT_DEFPROPERTYS
} //ValreRex.ASLL
