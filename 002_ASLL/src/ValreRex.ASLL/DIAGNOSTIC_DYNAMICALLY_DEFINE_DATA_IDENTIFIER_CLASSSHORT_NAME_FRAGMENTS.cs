/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from a wrapper element with one
 * SHORT-NAME-FRAGMENT child per item. Writing hands each item to its own ToXml. Reading matches
 * each child start tag in the scanner's UTF-16 buffer and passes the child body to
 * SHORT_NAME_FRAGMENT._FromXml. It then checks the matching end tag itself.
 */
using xsr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS;
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573


using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{

   /// <summary>
   /// Class    : DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS
   /// </summary>
   public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
	{

		#region Attributes

		
		/// <summary>
		/// Stays null after parsing when no child element is found, and ToXml then writes an empty
		/// wrapper.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get {return m_SHORT_NAME_FRAGMENT;} set { m_SHORT_NAME_FRAGMENT = value;}}

		#endregion

		#region Method ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
			oop.AddReference();
			_ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			
			// Reserves room for '<', the tag, '>' and CRLF. Each child reserves its own space.
			int nLen = 5+sTag.Length;
			sbXml.AppendCapacity((uint)nLen);
            // stag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME-FRAGMENT
            if(m_SHORT_NAME_FRAGMENT != null) {
                // Null entries are skipped, so they are lost on a round trip.
                foreach(var obj in m_SHORT_NAME_FRAGMENT) {
if(obj != null) {
            obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
}
                 }
            }
		sbXml.WriteEndtag(sTag);
        }

		#endregion

		#region Method FromXml

		public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			oop.AddReference();
			using (xsr s = new xsr(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                return _FromXml(s, out bool b);
			}
        }

        /// <summary>
        /// This wrapper has no attributes. A '&gt;' is consumed directly; otherwise sck decides
        /// whether children follow.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
                    _FromXml(xsr s, out bool bScanEndTag) {
            // variable declarations
			DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS obj = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS();
              
			bScanEndTag = true;
            if(*((ushort*)(s.m + 2 * s.i)) == '>') {
                s.i++;
            } else {
				bScanEndTag = s.sck();
            }
            if(bScanEndTag) {
				// s.e is incremented and s.d[s.e] set before the loop, and s.e is decremented
				// after it, so these steps must stay paired.
				s.e++;s.d[s.e] = "SHORT-NAME-FRAGMENT";
                while(true) {
					s.spc();
                    // The start-tag test reads '<' plus the 19-char name, 20 chars from s.i. The
                    // loop ends at the first element that is not a SHORT-NAME-FRAGMENT.
                    s.EnoughChars(21);
                    if(*((ushort*)(s.m + 2 * s.i)) != '<' 
                    || *((ushort*)(s.m + 2 * (s.i + 1))) != 'S' 
                    || ((ulong*)(s.m + 2 * (s.i+1)))[0] - 0x0052004F00480053ul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+5)))[0] - 0x0041004E002D0054ul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+9)))[0] - 0x0046002D0045004Dul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+13)))[0] - 0x004D004700410052ul != 0ul
                    || ((uint*)(s.m + 2 * (s.i + 17)))[0] - 0x004E0045u != 0u || ((ushort*)(s.m + 2 * (s.i + 19)))[0] - 0x0054u != 0u || !s.Enough(20)) {
						break;
                    }
					s.i+=20;
                    // The list is created only when the first child is found.
                    if(obj.m_SHORT_NAME_FRAGMENT == null) {
					obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
                bool b;
                obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out b));
                    // b reports whether the child had content and an end tag. Self-closed children
                    // skip the end-tag check.
                    if(b) {
                        // "</" plus the name is 21 chars. A mismatch goes to s.er with the
                        // expected name.
                        s.EnoughChars(22);
                        if(((uint*)(s.m + 2 * s.i))[0] - 0x002F003Cu != 0u 
                    || ((ulong*)(s.m + 2 * (s.i+2)))[0] - 0x0052004F00480053ul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+6)))[0] - 0x0041004E002D0054ul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+10)))[0] - 0x0046002D0045004Dul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+14)))[0] - 0x004D004700410052ul != 0ul
                    || ((uint*)(s.m + 2 * (s.i + 18)))[0] - 0x004E0045u != 0u || ((ushort*)(s.m + 2 * (s.i + 20)))[0] - 0x0054u != 0u ) {
							s.er("SHORT-NAME-FRAGMENT");
						}
					    s.i += 21;
						// A '>' closes the end tag directly; otherwise espc_sck is called.
						if(*((ushort*)(s.m + 2 * s.i)) == '>') {
                            s.i++;
                        } else {
							s.espc_sck();
                        }
                    }
                }
                if(obj.m_SHORT_NAME_FRAGMENT != null) {
				// Drops spare list capacity once all children have been read.
				obj.m_SHORT_NAME_FRAGMENT.TrimExcess();}
			s.e--;
			s.spc();
        } else {
            s.spc();
            }
				return obj;
		}

		#endregion
	}
}
