/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from a wrapper element that
 * contains them. ToXml goes through SerializeParentTag_, which writes the wrapper tags and has
 * each non-null child write itself under the fixed tag SHORT-NAME-FRAGMENT. FromXml builds a
 * scanner and calls FromXml_. FromXml_ reads consecutive child elements through
 * SHORT_NAME_FRAGMENT.FromXml_ until the next element is something else, and checks a child's
 * closing tag whenever the child asks for it. The list stays null when no child is read.
 */
using StreamXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

using SC = System.Collections.Generic;
using SCI = System.Collections;
using System.Xml.XPath;
using System.Collections.Generic;


namespace ValreRex.ASLL  {
public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS {
		//##################################################################################################################
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return m_SHORT_NAME_FRAGMENT;
			} // End of getting SHORT_NAME_FRAGMENT
			set{
				m_SHORT_NAME_FRAGMENT = value;
			} //End of setting SHORT_NAME_FRAGMENT
		}




		//##################################################################################################################
		public void ToXml(XmlStreamWriter sbXml, string sTag){
			HotCache.Move();

			SerializeParentTag_(sbXml, sTag);


			sbXml.Append('\r', '\n');
		}//End of ToXml

		internal void SerializeParentTag_(XmlStreamWriter sbXml, string sTag){
			// Only the wrapper tag is counted here; e.g. sTag "SHORT-NAME-FRAGMENTS" (20 chars)
			// gives 25, and each child's ToXml handles its own size.
			var lenBaseStream = 							5 + sTag.Length;

			sbXml.PreAppend((uint)lenBaseStream);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// A null list or null entries produce an empty wrapper element with no error, and the
			// child type's name is passed as sType, so children carry no xsi:type.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT itm in m_SHORT_NAME_FRAGMENT)
					if (itm != null)
						itm.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

			sbXml.Append('<', '/');
			sbXml.Append(sTag);
			sbXml.Append('>');
		}//End of SerializeParentTag_



		public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS FromXml(string sXml){
			HotCache.Move();
			using (StreamXmlScanner ss = new StreamXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)){
				Boolean bScanEndTagX;
				return FromXml_(ss, out bScanEndTagX);
			} // End of using streams
		}//End of FromXml

		unsafe internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS FromXml_(StreamXmlScanner ss, out Boolean bScanEndTagX){
			var ox = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS();

			bScanEndTagX = true;
			// The opening tag is consumed here; when LocalScanEndOfOpeningTag returns false, the
			// element has no content, and the child loop is skipped.
			if (ss.src[ss.index] == '>')	++ss.index;
			else						bScanEndTagX = ss.LocalScanEndOfOpeningTag();


			if (bScanEndTagX) {
				// The nesting level is raised, and the expected child name is recorded in tagStack
				// for the scanner while the children are read; the level is lowered again after
				// the loop.
				++ss.elementlevel;
				ss.tagStack[ss.elementlevel] = "SHORT-NAME-FRAGMENT";

				while (true) {
					ss.SkipBlanks();
					// Twenty-one bytes cover the 20-byte child opening sequence plus the position
					// checked by IsTagNameEnd.
					ss.EnsureBuffer(21);

					// Anything other than a child opening tag ends the loop, so the wrapper's own
					// closing tag is left for the caller, which is signalled through bScanEndTagX.
					if (ss.src[ss.index+ 0]!=60 || ss.src[ss.index+ 1]!=83 || ss.src[ss.index+ 2]!=72 || ss.src[ss.index+ 3]!=79 || ss.src[ss.index+ 4]!=82 || ss.src[ss.index+ 5]!=84 || ss.src[ss.index+ 6]!=45 || ss.src[ss.index+ 7]!=78 || ss.src[ss.index+ 8]!=65 || ss.src[ss.index+ 9]!=77 || ss.src[ss.index+ 10]!=69 || ss.src[ss.index+ 11]!=45 || ss.src[ss.index+ 12]!=70 || ss.src[ss.index+ 13]!=82 || ss.src[ss.index+ 14]!=65 || ss.src[ss.index+ 15]!=71 || ss.src[ss.index+ 16]!=77 || ss.src[ss.index+ 17]!=69 || ss.src[ss.index+ 18]!=78 || ss.src[ss.index+ 19]!=84 || !ss.IsTagNameEnd(20))
						break;

					ss.index += 20;  

					// The list is created lazily, so a wrapper with no children keeps
					// m_SHORT_NAME_FRAGMENT null.
					if (ox.m_SHORT_NAME_FRAGMENT == null)	ox.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					Boolean bScanEndTag;
					ox.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_(ss, out bScanEndTag));
					// When the child reports that its closing tag is still pending, the 21-byte
					// closing sequence must follow, otherwise ThrowScanTagException is raised.
					if (bScanEndTag) {
						ss.EnsureBuffer(22);
						if (ss.src[ss.index+ 0]!=60 || ss.src[ss.index+ 1]!=47 || ss.src[ss.index+ 2]!=83 || ss.src[ss.index+ 3]!=72 || ss.src[ss.index+ 4]!=79 || ss.src[ss.index+ 5]!=82 || ss.src[ss.index+ 6]!=84 || ss.src[ss.index+ 7]!=45 || ss.src[ss.index+ 8]!=78 || ss.src[ss.index+ 9]!=65 || ss.src[ss.index+ 10]!=77 || ss.src[ss.index+ 11]!=69 || ss.src[ss.index+ 12]!=45 || ss.src[ss.index+ 13]!=70 || ss.src[ss.index+ 14]!=82 || ss.src[ss.index+ 15]!=65 || ss.src[ss.index+ 16]!=71 || ss.src[ss.index+ 17]!=77 || ss.src[ss.index+ 18]!=69 || ss.src[ss.index+ 19]!=78 || ss.src[ss.index+ 20]!=84)
							ss.ThrowScanTagException("SHORT-NAME-FRAGMENT");
						ss.index += 21;

						// A closing tag followed directly by its end is consumed in one step;
						// otherwise SkipEndTag handles the rest.
						if (ss.src[ss.index]=='>') ++ss.index; else ss.SkipEndTag();
					}
				}  // End of while more elements

				// TrimExcess shrinks the list's capacity to its count after the last child has
				// been added.
				if (ox.m_SHORT_NAME_FRAGMENT != null) ox.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--ss.elementlevel;
				ss.SkipBlanks();
			}
			else ss.SkipBlanks();  // End tag found 

			return ox;
		}//End of FromXml_
	}  // End of class DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICESHORT-NAME-FRAGMENTS
//##################################################################################################################

}  // End of Namespace
