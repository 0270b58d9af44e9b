/*
 * Converts a PNC-MAPPINGS element to and from XML text, keeping its PNC-MAPPING children as a
 * typed list in document order. Writing goes ToXml → mph, which writes each non-null child through
 * that child's own ToXml. Reading goes FromXml → mpi, which loops over consecutive PNC-MAPPING
 * tags and hands each one to PNC_MAPPING.jpa, sharing the scanner's index and depth with it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGPNC_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;
using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;


namespace ValreRex.ASLL
{
    public partial class SYSTEM_MAPPINGPNC_MAPPINGS {
        /// <summary>
        /// Null rather than empty when no child was read, because mpi creates the list on the first
        /// match.
        /// </summary>
        protected List<PNC_MAPPING> m_PNC_MAPPING;  

        public List<PNC_MAPPING> PNC_MAPPING { get { return m_PNC_MAPPING; } set { m_PNC_MAPPING = value; } }



        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Debug.Assert(true);
            mph(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void mph(XmlStreamWriter sbXml, string sTag) {
            int nLen = 5 + sTag.Length;
            sbXml.Reset((uint)nLen);   // Reduce buffer resizing
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            if (m_PNC_MAPPING != null) {
                foreach (var arElm in m_PNC_MAPPING) {
                    // Null entries are skipped, so they do not survive a write-then-read round
                    // trip.
                    if (arElm != null)
                        arElm.ToXml(sbXml, "PNC-MAPPING", "PNC-MAPPING");
                }
            }


            sbXml.FreeTo(sTag);
        }

        public static SYSTEM_MAPPINGPNC_MAPPINGS FromXml(string sXml) {
            Debug.Assert(true);
            using (var stream = new XmlScanner(sXml, "PNC-MAPPINGS", false)) {
                return mpi(stream, out bool _);
            }
        }

        [SuppressMessage("Style", "IDE0056:Use index operator", Justification = "Don't want any additional range checking for performance reasons")]
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "Nice trick for expressions")]
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "Nice trick for expressions")]
        [SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Bugger off")]
        unsafe internal static SYSTEM_MAPPINGPNC_MAPPINGS mpi(XmlScanner s, out bool bScanEndTag) {
            SYSTEM_MAPPINGPNC_MAPPINGS arObj = new SYSTEM_MAPPINGPNC_MAPPINGS();
            bScanEndTag = true;
            if (s.XmlData[s.XmlIdx] == '>')
                s.XmlIdx++;
            else
                bScanEndTag = s.ScanEndTag();

            // Empty element: the list stays null.
            if (bScanEndTag == false) {  // Empty element?
                s.SkipWsp();
                return arObj;
            }

            // Only one child name is possible, so it is pushed once for the whole loop. The break
            // leaves the loop with Depth still raised, and the Depth-- after the loop pops it.
            s.Depth++; s.Elements[s.Depth]="PNC-MAPPING";
            while (true) {
                s.SkipWsp();
                s.Reset(13);
                // Reset(13) covers '<', the 11-char name and one more char. Two long reads compare
                // chars 1 to 8, a uint read compares chars 9 and 10, and a single compare checks
                // char 11. Any difference, or a failed StartsWith(12), ends the loop and leaves
                // that tag for the caller.
                if (s.XmlData[s.XmlIdx]!='<' || s.XmlData[s.XmlIdx+1]!='P' || (*(long*)(&s.XmlData[s.XmlIdx+1])-('P'+'N'*65536L+'C'*4294967296L+'-'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+5])-('M'+'A'*65536L+'P'*4294967296L+'P'*281474976710656L) | (*(uint*)(&s.XmlData[s.XmlIdx+9])-('I'+'N'*65536u)) | (uint)(s.XmlData[s.XmlIdx+11]-'G')) != 0 || !s.StartsWith(12)) break;
                s.XmlIdx+=12;
                if (arObj.m_PNC_MAPPING == null) {
                    arObj.m_PNC_MAPPING = new List<PNC_MAPPING>();
                }
                arObj.m_PNC_MAPPING.Add(ValreRex.ASLL.PNC_MAPPING.jpa(s, out bool bVoid));
                // True means the child had content, so its closing tag is matched here: a two-char
                // prefix, the name, then '>', giving 14 = 2 + 11 + 1.
                if (bVoid) {
                    s.Reset(14);
                    if (((*(uint*)(&s.XmlData[s.XmlIdx])-3080252u) | *(long*)(&s.XmlData[s.XmlIdx+2])-('P'+'N'*65536L+'C'*4294967296L+'-'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+6])-('M'+'A'*65536L+'P'*4294967296L+'P'*281474976710656L) | (*(uint*)(&s.XmlData[s.XmlIdx+10])-('I'+'N'*65536u)) | (uint)(s.XmlData[s.XmlIdx+12]-'G')) != 0) s.ElementMismatch("PNC-MAPPING");
                    s.XmlIdx += 13;

                    if (s.XmlData[s.XmlIdx] == '>')
                        s.XmlIdx++;
                    else 
                        s.ScanFailed(); // Missing end of tag >
                }
            }

            if (arObj.m_PNC_MAPPING != null) {
                arObj.m_PNC_MAPPING.TrimExcess();
            }
            s.Depth--;

            s.SkipWsp();
            return arObj;
        }


    }
}
