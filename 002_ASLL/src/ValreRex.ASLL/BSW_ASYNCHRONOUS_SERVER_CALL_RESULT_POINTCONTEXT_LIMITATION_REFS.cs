/*
 * Writes and parses a container element that holds a list of CONTEXT-LIMITATION-REF children. Each
 * child is handled by the child class's own ToXml and FromXml. Writing emits the open tag, then
 * every non-null child in list order, then the close tag. Parsing works on a shared XmlScanner:
 * after the open tag it pushes the child name onto the scanner's element stack, matches child
 * start tags one after another, hands each to the child parser, consumes the child's close tag,
 * and finally pops the stack. The list stays null when no child is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS;
namespace ValreRex.ASLL {
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	
	public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS {
	
		#region Properties
		protected List<BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
		public List<BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF {
			get { return m_CONTEXT_LIMITATION_REF; } 
			set { m_CONTEXT_LIMITATION_REF = value; }
		}
		#endregion //Properties
	
		#region Methods
		/// <summary>
		/// Public entry point; it adds CR LF after the element that WriteXml produced.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			// Reserves room for '<', the tag, '>', CR and LF; for example, the tag
			// "CONTEXT-LIMITATION-REFS" (23 chars) gives 28. Each child reserves its own space
			// when it is written.
			int l = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)l);
	
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
	
			#region Serialize CONTEXT_LIMITATION_REF
			// A null list and null entries are skipped, so an empty container is still written.
			// The type name passed equals the child's own, so the child omits xsi:type.
			if (m_CONTEXT_LIMITATION_REF != null) {
				foreach (BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF i in m_CONTEXT_LIMITATION_REF) {
					if (i != null) i.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
				}
			}
			#endregion //Serialize CONTEXT_LIMITATION_REF
	
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
		}
	
		public static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS FromXml(string sXml) {
			// Wraps the string in a scanner that is disposed on return; the end-tag flag is not
			// needed at top level and is discarded.
			using (XmlScanner i = new XmlScanner(sXml, "CONTEXT-LIMITATION-REFS", false)) {
				bool bScanEndTag;
				return BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS.FromXml(i, out bScanEndTag);
			}
		}
	
		#endregion //Methods
	
		#region Fromxml
		internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS FromXml(XmlScanner s, out bool bScanEndTag) {
	
			BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS item = new BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS();
			//Element: CONTEXT-LIMITATION-REFS
			//Attributes: 
			//Child: CONTEXT-LIMITATION-REF
			bScanEndTag = true;
			// Reads the UTF-16 char at CurrentPos straight from the raw buffer, at 2 bytes per
			// char. If it is not '>', attributes follow, and ScanAttributes then reports whether
			// content and a close tag remain.
			if (*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) != '>') {
				bScanEndTag = s.ScanAttributes();
			} else {
				s.CurrentPos++;
			}
	
			if (bScanEndTag) {
				// The push happens before the loop and the pop after it, so nested parsing sees
				// the expected child name; the push and pop must stay paired on every path through
				// the loop.
				s.StartElementStack++;
				s.ElementStack[s.StartElementStack] = "CONTEXT-LIMITATION-REF";
				#region Case: CONTEXT-LIMITATION-REF
				while (true) {
					s.SkipWhitespaceOrBeginComment();
					// Makes sure 24 chars are in the buffer before the unchecked pointer reads
					// below, which reach char index 22.
					s.CheckCapacity(24);
					// Packed compare: each 64-bit read covers four chars, its constant is
					// subtracted, and all differences are ORed, so the result is zero only when
					// every word matches. Any other text ends the child loop.
					if (
						(*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '<') &&
						(*((char *)(s.BufferPtr + (s.CurrentPos + 1) * 2)) == 'C') &&
						((((
						(*((long *)(s.BufferPtr + (s.CurrentPos + 1) * 2))) - 23644233056321603L) |
						((*((long *)(s.BufferPtr + (s.CurrentPos + 5) * 2))) - 12666734734999621L)|
						((*((long *)(s.BufferPtr + (s.CurrentPos + 9) * 2))) - 20548004017143884L)|
						((*((long *)(s.BufferPtr + (s.CurrentPos + 13) * 2))) - 20548034081390676L)|
						((*((long *)(s.BufferPtr + (s.CurrentPos + 17) * 2))) - 23081141368913999L)|
						((*((int *)(s.BufferPtr + (s.CurrentPos + 21) * 2))) - 4587589L))) == 0)
					) {
						if (!s.ScanElementChars(23)) break;
						s.CurrentPos += 23;
						#region Element CONTEXT_LIMITATION_REF
						bool b_CONTEXT_LIMITATION_REF;
						// The list is created only when the first child appears, so an element
						// with no children leaves it null.
						if (item.m_CONTEXT_LIMITATION_REF == null) item.m_CONTEXT_LIMITATION_REF = new List<BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
						item.m_CONTEXT_LIMITATION_REF.Add(BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXml(s, out b_CONTEXT_LIMITATION_REF));
						// True when the child left its close tag for this loop to consume.
						if (b_CONTEXT_LIMITATION_REF) {
							s.CheckCapacity(25);
							// The same packed compare, over chars 0 to 23 from CurrentPos; a
							// nonzero result is reported through ErrorUnexpectedCloseTag.
							if (
								(((
								((*((int *)(s.BufferPtr + (s.CurrentPos) * 2))) - 3080252L) |
								((*((long *)(s.BufferPtr + (s.CurrentPos + 2) * 2))) - 23644233056321603L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 6) * 2))) - 12666734734999621L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 10) * 2))) - 20548004017143884L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 14) * 2))) - 20548034081390676L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 18) * 2))) - 23081141368913999L)|
								((*((int *)(s.BufferPtr + (s.CurrentPos + 22) * 2))) - 4587589L))) != 0)
							)
								s.ErrorUnexpectedCloseTag("CONTEXT-LIMITATION-REF");
							s.CurrentPos += 24;
							// A '>' finishes the close tag directly; otherwise ScanForcedEndTag
							// handles whatever follows.
							if (*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '>') s.CurrentPos++; else s.ScanForcedEndTag();
						} //Element has been processed by parser
						#endregion //Element CONTEXT_LIMITATION_REF
					} else break;
				} //while loop
				// Shrinks the list's capacity to its count once all children have been added.
				if (item.m_CONTEXT_LIMITATION_REF != null) item.m_CONTEXT_LIMITATION_REF.TrimExcess();
				s.StartElementStack--;
				#endregion //Case: CONTEXT-LIMITATION-REF
				s.SkipWhitespaceOrBeginComment();
	
			} else { //if end tag already found
				s.SkipWhitespaceOrBeginComment();
			}
			return item;
		}
		#endregion //Fromxml
	
	} // BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS class
	
}
