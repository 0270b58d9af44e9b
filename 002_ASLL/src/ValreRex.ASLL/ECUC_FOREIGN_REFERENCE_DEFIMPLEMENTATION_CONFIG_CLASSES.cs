/*
 * Converts a container of ECUC_IMPLEMENTATION_CONFIGURATION_CLASS entries to and from XML text.
 * ToXml_Private writes the caller's tag around each non-null entry's own ToXml output.
 * FromXml_Private reads repeated child elements by matching raw scanner input against fixed
 * constants. It hands each child body to the child type's FromXml_Private on the same scanner, and
 * every nested call shares and advances that scanner's index, indent and track.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned, so an element with no
        /// children gives a null list.
        /// </summary>
        protected List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS;
    //********************* Properties *********************
        public List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS {
            get { return m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS; }
            set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value;}
        }
    //********************* ToXml *********************
        public void ToXml(XmlStreamWriter sbXml, string sTag) {

            ToXml_Private(sbXml, sTag);
            sbXml.Append ('\r', '\n');
        }

        internal void ToXml_Private(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the tag plus five; a 29-character tag reserves 34.
            int iNeeded = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iNeeded);
            sbXml.Append ('<');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
            // A null list and null entries write nothing, leaving just the opening and closing
            // tags.
            if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null) {
                foreach (ECUC_IMPLEMENTATION_CONFIGURATION_CLASS o in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS) {
                    if (o != null) {
                        o.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.Append ('<', '/');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
        }
    //********************* FromXml *********************

        public static ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml) {
            Debug.Assert (sXml != null);
            using (XmlScanner scan = new XmlScanner (sXml, "IMPLEMENTATION-CONFIG-CLASSES", false)) {
                return FromXml_Private (scan, out var _);
            }
        }

        /// <summary>
        /// Starts at the scanner's current index and returns a new object. bScanEndTag tells the
        /// caller whether the start tag opened a body that needs a closing tag; when it is false,
        /// no children are read.
        /// </summary>
        internal static unsafe ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml_Private(XmlScanner s, out bool bScanEndTag) {
            ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES v = new ECUC_FOREIGN_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES ();
            bScanEndTag = true;
            // If the fixed character code is here, the start tag ends in one step; otherwise
            // ScanStartEnd decides whether a body follows.
            if (*((ushort*)&s.Pointer [s.index]) == 62) {
                s.index += 1;
            }
            else {
                bScanEndTag = s.ScanStartEnd();
            }

            if (bScanEndTag) {
                s.indent += 1;
                s.track [s.indent] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
                while (true) {
                    s.SkipBlanks ();
                //*************** Start ELEMENT ************
                    s.EnsureCapacity (41);
                    // The two single-position checks turn away non-matching input before the wide
                    // check. That check ORs the differences between fixed constants and reads
                    // starting at index through index+39, so the result is zero only when every
                    // read matches. Scan(40) must also succeed.
                    if ((*((ushort*)&s.Pointer[s.index]) == 60) && (*((ushort*)&s.Pointer [s.index + 1]) == 69) && (((*((long*)&s.Pointer [s.index + 1]) - 18859188516225093L) | (*((long*)&s.Pointer [s.index + 5]) - 22518328854118445L) | (*((long*)&s.Pointer [s.index + 9]) - 19422104110039116L) | (*((long*)&s.Pointer [s.index + 13]) - 23644177222074446L) | (*((long*)&s.Pointer [s.index + 17]) - 12666708964606025L) | (*((long*)&s.Pointer [s.index + 21]) - 19703583382372419L) | (*((long*)&s.Pointer [s.index + 25]) - 23081313167147081L) | (*((long*)&s.Pointer [s.index + 29]) - 22236836698259521L) | (*((long*)&s.Pointer [s.index + 33]) - 21392385995767886L) | ((uint)(*((uint*)&s.Pointer [s.index + 37])) - 5439553) | (*((ushort*)&s.Pointer [s.index + 39]) - 83)) == 0)
                    && s.Scan (40)) {
                        s.index += 40;
                        if (v.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null) {
                            v.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ();
                        }
                        v.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.FromXml_Private(s, out var bScanTag));
                        if (bScanTag) {
                            s.EnsureCapacity (42);
                            // Only a mismatching closing tag calls ScanEndTag with the expected
                            // name; either way the index then moves 41 positions, and the end of
                            // the tag is handled next.
                            if(((*((uint*)&s.Pointer[s.index]) - 3080252U) | (*((long*)&s.Pointer [s.index + 2]) - 18859188516225093L) | (*((long*)&s.Pointer [s.index + 6]) - 22518328854118445L) | (*((long*)&s.Pointer [s.index + 10]) - 19422104110039116L) | (*((long*)&s.Pointer [s.index + 14]) - 23644177222074446L) | (*((long*)&s.Pointer [s.index + 18]) - 12666708964606025L) | (*((long*)&s.Pointer [s.index + 22]) - 19703583382372419L) | (*((long*)&s.Pointer [s.index + 26]) - 23081313167147081L) | (*((long*)&s.Pointer [s.index + 30]) - 22236836698259521L) | (*((long*)&s.Pointer [s.index + 34]) - 21392385995767886L) | ((uint)(*((uint*)&s.Pointer [s.index + 38])) - 5439553) | (*((ushort*)&s.Pointer [s.index + 40]) - 83)) != 0)
                                s.ScanEndTag ("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");

                            s.index += 41;
                            if (*((ushort*)&s.Pointer [s.index]) == 62)
                                s.index += 1;
                            else
                                s.ScanEndFwdSlash ();
                        }
                        continue;
                    }
                    // The first non-matching element, such as the parent's closing tag, ends the
                    // loop and stays unread for the caller.
                    break;
                }
                if (v.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS !=null )
                    v.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess ();

                // Restores the depth raised before the loop so the parent's track entry applies
                // again.
                s.indent -= 1;
                s.SkipBlanks ();
            }
            else {
               s.SkipBlanks ();
            }
            return v;
        }

    }
}
