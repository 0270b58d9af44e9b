/*
 * Holds a list of DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM items and
 * converts it to and from a wrapper element with one SUBFUNCTION child per item. Writing hands
 * each item to its own ToXml. Reading matches each child start tag in the scanner's UTF-16 buffer,
 * lets the item type parse the child body, then checks the end tag itself.
 */
using xsr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS;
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
   public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS
	{

		#region Attributes

		
		/// <summary>
		/// Stays null when no SUBFUNCTION child is read, and an empty wrapper is then written.
		/// </summary>
		protected System.Collections.Generic.List<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM> m_SUBFUNCTION;
		public System.Collections.Generic.List<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM> SUBFUNCTION { get {return m_SUBFUNCTION;} set { m_SUBFUNCTION = value;}}

		#endregion

		#region Method ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
			oop.AddReference();
			_ToXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
			
			// Reserves room for '<', the tag, '>' and CRLF. Each item reserves its own space.
			int nLen = 5+sTag.Length;
			sbXml.AppendCapacity((uint)nLen);
            // stag
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // SUBFUNCTION
            if(m_SUBFUNCTION != null) {
                // Null entries are skipped. Each item is written with tag SUBFUNCTION and its
                // expected type name.
                foreach(var obj in m_SUBFUNCTION) {
if(obj != null) {
            obj.ToXml(sbXml, "SUBFUNCTION", "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-SUBFUNCTION-ENUM");
}
                 }
            }
		sbXml.WriteEndtag(sTag);
        }

		#endregion

		#region Method FromXml

		public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS FromXml(string sXml) {
			oop.AddReference();
			using (xsr s = new xsr(sXml, "SUBFUNCTIONS", false)) {
                return _FromXml(s, out bool b);
			}
        }

        internal static unsafe DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS
                    _FromXml(xsr s, out bool bScanEndTag) {
            // variable declarations
			DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS obj = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSUBFUNCTIONS();
              
			// This wrapper has no attributes. A '>' is consumed directly; otherwise sck decides
			// whether children follow.
			bScanEndTag = true;
            if(*((ushort*)(s.m + 2 * s.i)) == '>') {
                s.i++;
            } else {
				bScanEndTag = s.sck();
            }
            if(bScanEndTag) {
				// The s.e increment here and the decrement after the loop must stay paired.
				s.e++;s.d[s.e] = "SUBFUNCTION";
                while(true) {
					s.spc();
                    // "<SUBFUNCTION" is 12 chars read from s.i. For "<SUBFUNCTION>" the test
                    // matches, and s.i moves 12 so the child's parser starts at '>'.
                    s.EnoughChars(13);
                    if(*((ushort*)(s.m + 2 * s.i)) != '<' 
                    || *((ushort*)(s.m + 2 * (s.i + 1))) != 'S' 
                    || ((ulong*)(s.m + 2 * (s.i+1)))[0] - 0x0046004200550053ul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+5)))[0] - 0x00540043004E0055ul != 0ul
                    || ((uint*)(s.m + 2 * (s.i + 9)))[0] - 0x004F0049u != 0u || ((ushort*)(s.m + 2 * (s.i + 11)))[0] - 0x004Eu != 0u || !s.Enough(12)) {
						break;
                    }
					s.i+=12;
                    // The list is created only when the first child is found.
                    if(obj.m_SUBFUNCTION == null) {
					obj.m_SUBFUNCTION = new System.Collections.Generic.List<DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM>();
					}
                bool b;
                obj.m_SUBFUNCTION.Add(DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM._FromXml(s, out b));
                    if(b) {
                        // "</SUBFUNCTION" is 13 chars. A mismatch goes to s.er; otherwise s.i
                        // skips it, and then either '>' is consumed or espc_sck is called.
                        s.EnoughChars(14);
                        if(((uint*)(s.m + 2 * s.i))[0] - 0x002F003Cu != 0u 
                    || ((ulong*)(s.m + 2 * (s.i+2)))[0] - 0x0046004200550053ul != 0ul
                    || ((ulong*)(s.m + 2 * (s.i+6)))[0] - 0x00540043004E0055ul != 0ul
                    || ((uint*)(s.m + 2 * (s.i + 10)))[0] - 0x004F0049u != 0u || ((ushort*)(s.m + 2 * (s.i + 12)))[0] - 0x004Eu != 0u ) {
							s.er("SUBFUNCTION");
						}
					    s.i += 13;
						if(*((ushort*)(s.m + 2 * s.i)) == '>') {
                            s.i++;
                        } else {
							s.espc_sck();
                        }
                    }
                }
                if(obj.m_SUBFUNCTION != null) {
				// Drops spare list capacity once all children have been read.
				obj.m_SUBFUNCTION.TrimExcess();}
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
