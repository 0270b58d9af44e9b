/*
 * Converts a container of ECUC_MULTIPLICITY_CONFIGURATION_CLASS entries to and from XML text.
 * ToXml checks the tag in debug builds and writes through ToXml_Private, which wraps each non-null
 * entry's output in the caller's tag. FromXml_Private parses child elements one after another from
 * a scanner. That scanner's position and nesting state are shared with each child parser.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES {
        /// <summary>
        /// Null until a child is parsed or a list is assigned; ToXml_Private treats null as no
        /// children.
        /// </summary>
        protected List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS;
    //********************* Properties *********************
        public List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS {
            get { return m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS; }
            set { m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value;}
        }
    //********************* ToXml *********************
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // Debug.Assert runs only in debug builds, so release builds skip this tag check.
            Debug.Assert(XmlHelper.ValidXmlTag(sTag));
            ToXml_Private(sbXml, sTag);
            sbXml.Append ('\r', '\n');
        }

        internal void ToXml_Private(XmlStreamWriter sbXml, string sTag) {
            int iNeeded = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iNeeded);
            sbXml.Append ('<');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
            if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null) {
                foreach (ECUC_MULTIPLICITY_CONFIGURATION_CLASS o in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS) {
                    if (o != null) {
                        o.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
                    }
                }
            }
            sbXml.Append ('<', '/');
            sbXml.Append (sTag);
            sbXml.Append ('>', '\r', '\n');
        }
    //********************* FromXml *********************

        public static ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml) {
            Debug.Assert (sXml != null);
            // The scanner is created over the whole string and disposed when parsing returns; the
            // end-tag flag is dropped because no enclosing parser acts on it.
            using (XmlScanner scan = new XmlScanner (sXml, "MULTIPLICITY-CONFIG-CLASSES", false)) {
                return FromXml_Private (scan, out var _);
            }
        }

        internal static unsafe ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES FromXml_Private(XmlScanner s, out bool bScanEndTag) {
            ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES v = new ECUC_FOREIGN_REFERENCE_DEFMULTIPLICITY_CONFIG_CLASSES ();
            bScanEndTag = true;
            if (*((ushort*)&s.Pointer [s.index]) == 62) {
                s.index += 1;
            }
            else {
                // ScanStartEnd decides whether the start tag opened a body; a false result skips
                // the child loop and leaves the list null.
                bScanEndTag = s.ScanStartEnd();
            }

            if (bScanEndTag) {
                // Depth rises and the expected child name is recorded at that depth before any
                // child is read; both are undone after the loop.
                s.indent += 1;
                s.track [s.indent] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
                while (true) {
                    s.SkipBlanks ();
                //*************** Start ELEMENT ************
                    s.EnsureCapacity (39);
                    // Reads starting at index through index+37, minus fixed constants, are ORed
                    // together, which gives zero only when every read matches. Scan(38) must also
                    // succeed before the 38 positions are consumed.
                    if ((*((ushort*)&s.Pointer[s.index]) == 60) && (*((ushort*)&s.Pointer [s.index + 1]) == 69) && (((*((long*)&s.Pointer [s.index + 1]) - 18859188516225093L) | (*((long*)&s.Pointer [s.index + 5]) - 21392463307276333L) | (*((long*)&s.Pointer [s.index + 9]) - 21392441832177748L) | (*((long*)&s.Pointer [s.index + 13]) - 23644211580698697L) | (*((long*)&s.Pointer [s.index + 17]) - 22236810925899865L) | (*((long*)&s.Pointer [s.index + 21]) - 19985036883656782L) | (*((long*)&s.Pointer [s.index + 25]) - 23644177221943381L) | (*((long*)&s.Pointer [s.index + 29]) - 12666708964606025L) | (*((long*)&s.Pointer [s.index + 33]) - 23362702244839491L) | (*((ushort*)&s.Pointer [s.index + 37]) - 83)) == 0)
                    && s.Scan (38)) {
                        s.index += 38;
                        if (v.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null) {
                            v.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ();
                        }
                        // The child parser moves the shared index over the child's content and
                        // reports through bScanTag whether a closing tag follows.
                        v.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.FromXml_Private(s, out var bScanTag));
                        if (bScanTag) {
                            s.EnsureCapacity (40);
                            // The closing tag is matched by reads starting at index through
                            // index+38; ScanEndTag is called only on a mismatch, and the index
                            // then moves 39 positions either way.
                            if(((*((uint*)&s.Pointer[s.index]) - 3080252U) | (*((long*)&s.Pointer [s.index + 2]) - 18859188516225093L) | (*((long*)&s.Pointer [s.index + 6]) - 21392463307276333L) | (*((long*)&s.Pointer [s.index + 10]) - 21392441832177748L) | (*((long*)&s.Pointer [s.index + 14]) - 23644211580698697L) | (*((long*)&s.Pointer [s.index + 18]) - 22236810925899865L) | (*((long*)&s.Pointer [s.index + 22]) - 19985036883656782L) | (*((long*)&s.Pointer [s.index + 26]) - 23644177221943381L) | (*((long*)&s.Pointer [s.index + 30]) - 12666708964606025L) | (*((long*)&s.Pointer [s.index + 34]) - 23362702244839491L) | (*((ushort*)&s.Pointer [s.index + 38]) - 83)) != 0)
                                s.ScanEndTag ("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");

                            s.index += 39;
                            if (*((ushort*)&s.Pointer [s.index]) == 62)
                                s.index += 1;
                            else
                                s.ScanEndFwdSlash ();
                        }
                        continue;
                    }
                    break;
                }
                // Trims the list's spare capacity once no further children can be added.
                if (v.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS !=null )
                    v.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess ();

                s.indent -= 1;
                s.SkipBlanks ();
            }
            else {
               // A start tag without a body still skips trailing blanks, so the caller sees the
               // index at the next markup.
               s.SkipBlanks ();
            }
            return v;
        }

    }
}
