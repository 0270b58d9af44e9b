/*
 * Converts a container element holding repeated SHORT-NAME-FRAGMENT children between XML text and
 * a list of SHORT_NAME_FRAGMENT objects. WriteXml emits the open tag, each non-null child and the
 * close tag, and ToXml adds a trailing line break. Parsing reads a UTF-16 buffer by raw pointer
 * and hands each child to SHORT_NAME_FRAGMENT.FromXml, which leaves the scanner positioned for the
 * next comparison.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	
	public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS {
	
		#region Properties
		/// <summary>
		/// Stays null until the parser finds a child, so an element with no children reads back as
		/// null and writes only its open and close tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; } 
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion //Properties
	
		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
	
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			// Reserves the tag length plus five characters, which is the size of the closing form:
			// "</", the tag, ">" and CR LF.
			int l = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)l);
	
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
	
			#region Serialize SHORT_NAME_FRAGMENT
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT i in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so they are silently dropped from the output.
					if (i != null) i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			#endregion //Serialize SHORT_NAME_FRAGMENT
	
			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
		}
	
		public static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			// The out flag is discarded because this top-level call has no parent whose end tag
			// depends on it.
			using (XmlScanner i = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS.FromXml(i, out bScanEndTag);
			}
		}
	
		#endregion //Methods
	
		#region Fromxml
		internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag) {
	
			BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS item = new BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS();
			//Element: SHORT-NAME-FRAGMENTS
			//Attributes: 
			//Child: SHORT-NAME-FRAGMENT
			bScanEndTag = true;
			// The buffer holds two bytes per character, hence the "* 2" byte offset.
			if (*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) != '>') {
				bScanEndTag = s.ScanAttributes();
			} else {
				s.CurrentPos++;
			}
	
			// When this is false, no children are read and the item is returned with a null list.
			if (bScanEndTag) {
				// The pushed name must be popped again before leaving this block, so the stack
				// stays balanced for the caller.
				s.StartElementStack++;
				s.ElementStack[s.StartElementStack] = "SHORT-NAME-FRAGMENT";
				#region Case: SHORT-NAME-FRAGMENT
				while (true) {
					s.SkipWhitespaceOrBeginComment();
					// Ensures that characters 0 through 20 past the current position are loaded
					// before the pointer reads.
					s.CheckCapacity(21);
					// Each difference is zero only on an exact match, so OR-ing them gives one
					// zero test for the whole span.
					if (
						(*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '<') &&
						(*((char *)(s.BufferPtr + (s.CurrentPos + 1) * 2)) == 'S') &&
						((((
						(*((long *)(s.BufferPtr + (s.CurrentPos + 1) * 2))) - 23081287397408851L) |
						((*((long *)(s.BufferPtr + (s.CurrentPos + 5) * 2))) - 18296208496590932L)|
						((*((long *)(s.BufferPtr + (s.CurrentPos + 9) * 2))) - 19703441647796301L)|
						((*((long *)(s.BufferPtr + (s.CurrentPos + 13) * 2))) - 21673878153658450L)|
						((*((int *)(s.BufferPtr + (s.CurrentPos + 17) * 2))) - 5111877L)|
						(((int)(*((short *)(s.BufferPtr + (s.CurrentPos + 19) * 2))) - 84L)))) == 0)
					) {
						// A failed scan ends the loop, keeping the children collected so far.
						if (!s.ScanElementChars(20)) break;
						s.CurrentPos += 20;
						#region Element SHORT-NAME-FRAGMENT
						bool b_SHORT_NAME_FRAGMENT;
						if (item.m_SHORT_NAME_FRAGMENT == null) item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out b_SHORT_NAME_FRAGMENT));
						if (b_SHORT_NAME_FRAGMENT) {
							// The close-tag check reads 21 characters, one more than the open tag
							// because of the slash.
							s.CheckCapacity(22);
							if (
								(((
								((*((int *)(s.BufferPtr + (s.CurrentPos) * 2))) - 3080252L) |
								((*((long *)(s.BufferPtr + (s.CurrentPos + 2) * 2))) - 23081287397408851L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 6) * 2))) - 18296208496590932L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 10) * 2))) - 19703441647796301L)|
								((*((long *)(s.BufferPtr + (s.CurrentPos + 14) * 2))) - 21673878153658450L)|
								((*((int *)(s.BufferPtr + (s.CurrentPos + 18) * 2))) - 5111877L)|
								(((int)(*((short *)(s.BufferPtr + (s.CurrentPos + 20) * 2))) - 84L)))) != 0)
							)
								s.ErrorUnexpectedCloseTag("SHORT-NAME-FRAGMENT");
							s.CurrentPos += 21;
							// Anything other than an immediate '>' is handed to ScanForcedEndTag.
							if (*((char *)(s.BufferPtr + (s.CurrentPos) * 2)) == '>') s.CurrentPos++; else s.ScanForcedEndTag();
						} //Element has been processed by parser
						#endregion //Element SHORT_NAME_FRAGMENT
					} else break;
				} //while loop
				if (item.m_SHORT_NAME_FRAGMENT != null) item.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.StartElementStack--;
				#endregion //Case: SHORT-NAME-FRAGMENT
				s.SkipWhitespaceOrBeginComment();
	
			} else { //if end tag already found
				s.SkipWhitespaceOrBeginComment();
			}
			return item;
		}
		#endregion //Fromxml
	
	} // BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS class
	
}
