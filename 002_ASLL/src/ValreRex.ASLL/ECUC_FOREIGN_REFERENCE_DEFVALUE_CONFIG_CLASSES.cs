/*
 * Converts a container of ECUC_VALUE_CONFIGURATION_CLASS entries to and from XML text. Writing
 * emits the caller's tag, every non-null entry through its own ToXml, and the closing tag. Reading
 * walks a shared scanner: this parser matches each child start tag, lets the child type parse the
 * body, and matches the closing tag. It stops at the first element it does not recognise.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES {
        /// <summary>
        /// Null means no children were read or assigned; a parse that finds no children never
        /// creates a list.
        /// </summary>
        protected List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS;
    //********************* Properties *********************
        public List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS {
            get { return m_ECUC_VALUE_CONFIGURATION_CLASS; }
            set { m_ECUC_VALUE_CONFIGURATION_CLASS = value;}
        }
    //********************* ToXml *********************
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Debug.Assert(XmlHelper.ValidXmlTag(sTag));
            ToXml_Private(sbXml, sTag);
            // The extra line break follows the closing tag written by ToXml_Private.
            sbXml.Append ('\r', '\n');
        }

        internal void ToXml_Private(XmlStreamWriter sbXml, string sTag) {
            // Room for the tag plus five is reserved before writing; a 20-character tag reserves
            // 25.
            int iNeeded = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iNeeded);
            sbXml.Append ('<');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
            if (m_ECUC_VALUE_CONFIGURATION_CLASS != null) {
                foreach (ECUC_VALUE_CONFIGURATION_CLASS o in m_ECUC_VALUE_CONFIGURATION_CLASS) {
                    if (o != null) {
                        // Null entries are skipped, so they are left out of the output instead of
                        // being written.
                        o.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.Append ('<', '/');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
        }
    //********************* FromXml *********************

        public static ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml(string sXml) {
            Debug.Assert (sXml != null);
            using (XmlScanner scan = new XmlScanner (sXml, "VALUE-CONFIG-CLASSES", false)) {
                return FromXml_Private (scan, out var _);
            }
        }

        /// <summary>
        /// Returns a new object parsed from the scanner's current index. bScanEndTag is true when
        /// the start tag opened a body, which tells a calling parser to match a closing tag.
        /// </summary>
        internal static unsafe ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES FromXml_Private(XmlScanner s, out bool bScanEndTag) {
            ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES v = new ECUC_FOREIGN_REFERENCE_DEFVALUE_CONFIG_CLASSES ();
            bScanEndTag = true;
            if (*((ushort*)&s.Pointer [s.index]) == 62) {
                s.index += 1;
            }
            else {
                bScanEndTag = s.ScanStartEnd();
            }

            if (bScanEndTag) {
                s.indent += 1;
                s.track [s.indent] = "ECUC-VALUE-CONFIGURATION-CLASS";
                while (true) {
                    s.SkipBlanks ();
                //*************** Start ELEMENT ************
                    s.EnsureCapacity (32);
                    // Reads starting at index through index+29 are compared against fixed
                    // constants by ORing their differences, which is zero only on a full match.
                    // Scan(31) must also succeed before the 31 positions are consumed.
                    if ((*((ushort*)&s.Pointer[s.index]) == 60) && (*((ushort*)&s.Pointer [s.index + 1]) == 69) && (((*((long*)&s.Pointer [s.index + 1]) - 18859188516225093L) | (*((long*)&s.Pointer [s.index + 5]) - 21392377408520237L) | (*((long*)&s.Pointer [s.index + 9]) - 18859016717664341L) | (*((long*)&s.Pointer [s.index + 13]) - 20547973952700495L) | (*((long*)&s.Pointer [s.index + 17]) - 18296225679081543L) | (*((long*)&s.Pointer [s.index + 21]) - 21955387490631764L) | (*((long*)&s.Pointer [s.index + 25]) - 18296199908098093L) | ((uint)(*((uint*)&s.Pointer [s.index + 29])) - 5439571)) == 0)
                    && s.Scan (31)) {
                        s.index += 31;
                        if (v.m_ECUC_VALUE_CONFIGURATION_CLASS == null) {
                            v.m_ECUC_VALUE_CONFIGURATION_CLASS = new List<ECUC_VALUE_CONFIGURATION_CLASS> ();
                        }
                        v.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.FromXml_Private(s, out var bScanTag));
                        if (bScanTag) {
                            s.EnsureCapacity (33);
                            // Only a mismatch here calls ScanEndTag with the expected name. The
                            // index then moves 32 positions, and the next position decides between
                            // a one-step finish and ScanEndFwdSlash.
                            if(((*((uint*)&s.Pointer[s.index]) - 3080252U) | (*((long*)&s.Pointer [s.index + 2]) - 18859188516225093L) | (*((long*)&s.Pointer [s.index + 6]) - 21392377408520237L) | (*((long*)&s.Pointer [s.index + 10]) - 18859016717664341L) | (*((long*)&s.Pointer [s.index + 14]) - 20547973952700495L) | (*((long*)&s.Pointer [s.index + 18]) - 18296225679081543L) | (*((long*)&s.Pointer [s.index + 22]) - 21955387490631764L) | (*((long*)&s.Pointer [s.index + 26]) - 18296199908098093L) | ((uint)(*((uint*)&s.Pointer [s.index + 30])) - 5439571)) != 0)
                                s.ScanEndTag ("ECUC-VALUE-CONFIGURATION-CLASS");

                            s.index += 32;
                            if (*((ushort*)&s.Pointer [s.index]) == 62)
                                s.index += 1;
                            else
                                s.ScanEndFwdSlash ();
                        }
                        continue;
                    }
                    // Leaving the loop on the first unrecognised element leaves that markup, such
                    // as the parent's closing tag, for the caller.
                    break;
                }
                if (v.m_ECUC_VALUE_CONFIGURATION_CLASS !=null )
                    v.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess ();

                // Undoes the depth increase so the parent's entry in track is current again.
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
