/*
 * Maps a container element to and from XML text, holding its repeated child references in one list
 * field that both directions share. ToXml calls AppendXml and then hands a CR LF pair to the
 * writer. AppendXml passes '<', the tag and '>' CR LF to the writer, then each non-null item's own
 * ToXml with a fixed child tag, then the tag to the writer's closing call. FromXml wraps the
 * string in a scanner and delegates to Scan. Scan reads child elements in a loop for as long as
 * the text at the cursor matches the expected child start tag.
 */
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using System.Diagnostics;

#pragma warning disable 162

namespace ValreRex.ASLL {
	public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS {

		/// <summary>
		/// Null until Scan reads a first child or a caller assigns a list. A null list and an empty
		/// list both give a container with no children in AppendXml.
		/// </summary>
		protected List<BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
		/// <summary>
		/// Occurrence: Many (1:N).
		/// </summary>
		public List<BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF { get { return m_CONTEXT_LIMITATION_REF; } set { m_CONTEXT_LIMITATION_REF = value; } }

		/// <summary>
		/// Writes a single tag-container object to an XML stream.
		/// </summary>
		/// <param name="sbXml"></param>
		/// <param name="sTag">The tag of the container</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			// Both checks are Debug.Assert, so release builds skip them; a null sTag would then
			// fail in AppendXml at sTag.Length.
			Debug.Assert(sbXml != null, "ArgumentNullException");
			Debug.Assert(sTag?.Length > 0, "sTag must not be null or empty");
			AppendXml(sbXml, sTag);
			// AppendXml passes nothing to the writer after its closing call, so the CR LF pair is
			// added only on this public path.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void AppendXml(XmlStreamWriter sbXml, string sTag) {
			// Only the open tag is counted: 5 plus the tag length, e.g. a 22-character tag gives
			// 27. Children are not counted here, since each item's ToXml receives the writer
			// separately.
			int nMaxLength = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			if (m_CONTEXT_LIMITATION_REF != null) {
				foreach (BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF item in m_CONTEXT_LIMITATION_REF) {
					// Null entries are skipped, and Scan never adds null, so a list holding nulls
					// reads back shorter.
					if (item != null) {
						item.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml) {
			Debug.Assert(sXml?.Length > 0, "sXml must not be null or empty");
			// The scanner gets the container tag. The using block disposes it even when Scan
			// throws.
			using (global::Native.XmlStreamScanner ss = new global::Native.XmlStreamScanner(sXml, "CONTEXT-LIMITATION-REFS", false)) {
				// The end-tag flag is discarded because no outer element follows at this level.
				return Scan(ss, out _);
			}
		}

		// Operational context: Container Element with untagged Content 
		internal unsafe static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			// Created first so that a container with no matching children still returns an object,
			// with its list left null.
			BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS _this = new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS();

			bScanEndTag = true;
			// The cursor counts 16-bit characters, so adding it to the ushort pointer reaches the
			// current character. A '>' is stepped over directly; anything else goes to the scanner
			// call whose result decides whether children are read.
			if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '>')
				s.__nfbf985a0b409cfd823ca7453 += 1u;
			else
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			// When the flag is false, no children and no closing tag are scanned; only the single
			// call in the else branch runs.
			if (bScanEndTag) {
				//////////////////////////////////////////////////////////////////////////////////////////
				// Employ a forward tag-container scanning technique resolving many AR-Objects.
				//////////////////////////////////////////////////////////////////////////////////////////
				s.__n422bc3492ff34cb974613531 += 1;
				// Stores the child tag name in the scanner's array at the incremented counter. The
				// counter is decremented after the loop, so this push and that pop must stay
				// paired.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONTEXT-LIMITATION-REF";
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					// The start-tag test below reads 23 characters from the cursor: one '<', five
					// 4-character long reads and one 2-character uint read.
					s.__n25847212264bcb4a2fbc2383(24); // n == 24
					// The first failing check ends the loop, so the container's own close or any
					// other element stops child scanning. The single-character tests short-circuit
					// before the wide reads.
					if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) != '<' ||
							*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1)) != 'C' ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 1))) - 23644233056321603L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 5))) - 12666734734999621L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 9))) - 20548004017143884L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 13))) - 20548034081390676L) != 0L ||
							(*((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 17))) - 23081141368913999L) != 0L ||
							(*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 21))) - 4587589U) != 0U ||
							!s.__nc8d19c0233e2ff22d8e08c18(23u))
						break;
					// Steps past the 23 matched characters so that the child's Scan starts right
					// after the tag name.
					s.__nfbf985a0b409cfd823ca7453 += 23u;
					// Created only on the first match, which keeps the field null for an empty
					// container.
					if (_this.m_CONTEXT_LIMITATION_REF == null) {
						_this.m_CONTEXT_LIMITATION_REF = new List<BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
					}
					_this.m_CONTEXT_LIMITATION_REF.Add(BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.Scan(s, out bool bScanEndTag2));
					// A false flag from the child means it had no closing tag to check, so this
					// block is skipped.
					if (bScanEndTag2) {
						s.__n25847212264bcb4a2fbc2383(25); // n == 25
						// All differences are ORed together, so any single mismatch makes the
						// result non-zero and sends the child tag name to the scanner's error
						// call. The reads span 24 characters (2 + 5×4 + 2), and the 25 passed
						// above leaves one for the character tested after them.
						if ((*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453)) - 3080252U |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 2))) - 23644233056321603L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 6))) - 12666734734999621L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 10))) - 20548004017143884L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 14))) - 20548034081390676L |
							 *((long*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 18))) - 23081141368913999L |
							 (*((uint*)(((ushort*)s.__nc02178d24f5ed778c06f45b1) + (s.__nfbf985a0b409cfd823ca7453 + 22))) - 4587589U)) != 0L)
							s.__ne0e72642323c3b9944a1ee93("CONTEXT-LIMITATION-REF");
						// Skips the 24 compared characters. The next one is either '>' and stepped
						// over, or handed to the scanner's other call.
						s.__nfbf985a0b409cfd823ca7453 += 24u;
						if (*(((ushort*)s.__nc02178d24f5ed778c06f45b1) + s.__nfbf985a0b409cfd823ca7453) == '>')
							s.__nfbf985a0b409cfd823ca7453 += 1u;
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				} // while (true)
				// No more children will be added, so spare list capacity is dropped.
				if (_this.m_CONTEXT_LIMITATION_REF != null)
					_this.m_CONTEXT_LIMITATION_REF.TrimExcess();
				// Pops the depth pushed before the loop; this runs only after the loop has ended
				// normally.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			} else
				s.__n5e747b5623309ecb8547ce49();
			return _this;
		}

	} //   public class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS 
} // namespace ValreRex.ASLL
