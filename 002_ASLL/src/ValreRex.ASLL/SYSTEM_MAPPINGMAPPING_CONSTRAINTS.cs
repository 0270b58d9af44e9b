/*
 * Converts a MAPPING-CONSTRAINTS element to and from XML text, keeping its children as one ordered
 * list of mixed objects. Writing goes ToXml → mpf, which opens the tag and lets each known child
 * type write itself. Reading goes FromXml → mpg, which repeatedly probes the next tag against
 * three child names and hands a match to that type's own parser. The scanner's index, depth and
 * element-name stack are shared with the child parsers, so each probe must restore Depth and leave
 * XmlIdx just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGMAPPING_CONSTRAINTS;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.XPath;
using ValreRex.Xml.Helper;
using System.Diagnostics.CodeAnalysis;


namespace ValreRex.ASLL
{
    public partial class SYSTEM_MAPPINGMAPPING_CONSTRAINTS {
        /// <summary>
        /// Holds the parsed children in document order. It stays null, not empty, when the element
        /// had no children, because mpg only creates the list on the first match.
        /// </summary>
        protected List<ARObjectBase> m_Choice;  

        public List<ARObjectBase> Choice { get { return m_Choice; } set { m_Choice = value; } }



        /// <summary>
        /// Public entry for writing: mpf emits the element, then a line break is appended after it.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Debug.Assert(true);
            mpf(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void mpf(XmlStreamWriter sbXml, string sTag) {
            // The buffer hint grows with the tag: for sTag "MAPPING-CONSTRAINTS" (19 chars) it
            // asks for 24.
            int nLen = 5 + sTag.Length;
            sbXml.Reset((uint)nLen);   // Reduce buffer resizing
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // Items are written in list order. An item that is null, or of none of the three types
            // below, writes nothing, so it does not survive a write-then-read round trip.
            if (m_Choice != null) {
                foreach (var arElm in m_Choice) {
                if (arElm is COMPONENT_CLUSTERING) {
                    ((COMPONENT_CLUSTERING)arElm).ToXml(sbXml, "COMPONENT-CLUSTERING", "COMPONENT-CLUSTERING");
                }
                if (arElm is COMPONENT_SEPARATION) {
                    ((COMPONENT_SEPARATION)arElm).ToXml(sbXml, "COMPONENT-SEPARATION", "COMPONENT-SEPARATION");
                }
                if (arElm is SWC_TO_ECU_MAPPING_CONSTRAINT) {
                    ((SWC_TO_ECU_MAPPING_CONSTRAINT)arElm).ToXml(sbXml, "SWC-TO-ECU-MAPPING-CONSTRAINT", "SWC-TO-ECU-MAPPING-CONSTRAINT");
                }
                }
            }


            sbXml.FreeTo(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be MAPPING-CONSTRAINTS. The end-tag flag
        /// is not needed at top level and is discarded.
        /// </summary>
        public static SYSTEM_MAPPINGMAPPING_CONSTRAINTS FromXml(string sXml) {
            Debug.Assert(true);
            using (var stream = new XmlScanner(sXml, "MAPPING-CONSTRAINTS", false)) {
                return mpg(stream, out bool _);
            }
        }

        [SuppressMessage("Style", "IDE0056:Use index operator", Justification = "Don't want any additional range checking for performance reasons")]
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "Nice trick for expressions")]
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "Nice trick for expressions")]
        [SuppressMessage("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Bugger off")]
        unsafe internal static SYSTEM_MAPPINGMAPPING_CONSTRAINTS mpg(XmlScanner s, out bool bScanEndTag) {
            // Expects the scanner to sit just after the element name. If the next char is '>',
            // content follows and its end tag must be scanned; otherwise ScanEndTag decides. A
            // false result, which is also passed out to the caller, means the element had no
            // content.
            SYSTEM_MAPPINGMAPPING_CONSTRAINTS arObj = new SYSTEM_MAPPINGMAPPING_CONSTRAINTS();
            bScanEndTag = true;
            if (s.XmlData[s.XmlIdx] == '>')
                s.XmlIdx++;
            else
                bScanEndTag = s.ScanEndTag();

            // An empty element returns an object whose Choice stays null.
            if (bScanEndTag == false) {  // Empty element?
                s.SkipWsp();
                return arObj;
            }

            // Each pass reads at most one child. The three names are tried in order and the first
            // match wins. A pass that matches none ends the loop, leaving any other tag unconsumed
            // for the caller.
            while (true) {
                s.SkipWsp();
                ARObjectBase arChoice = null;
                // The candidate name is pushed at Depth+1 while probing, and the Depth-- after the
                // test pops it whether or not it matched. Reset gets the length read next: '<'
                // plus the 20-char name plus one char gives 22.
                s.Depth++; s.Elements[s.Depth]="COMPONENT-CLUSTERING"; s.Reset(22);
                // A single char is checked first for a fast reject: offset 11 is 'C' here, 'S' for
                // COMPONENT-SEPARATION and '-' for the SWC name. Each long read covers four UTF-16
                // chars, matched against four chars packed at 16-bit steps (multiples of 65536).
                // The five OR-ed differences are zero only when chars 1 to 20 spell the name.
                if (s.XmlData[s.XmlIdx]=='<' && s.XmlData[s.XmlIdx+11]=='C' && (*(long*)(&s.XmlData[s.XmlIdx+1])-('C'+'O'*65536L+'M'*4294967296L+'P'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+5])-('O'+'N'*65536L+'E'*4294967296L+'N'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+9])-('T'+'-'*65536L+'C'*4294967296L+'L'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+13])-('U'+'S'*65536L+'T'*4294967296L+'E'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+17])-('R'+'I'*65536L+'N'*4294967296L+'G'*281474976710656L)) == 0 && s.StartsWith(21)) {
                    // Skips '<' and the 20-char name, leaving the child parser at its attributes
                    // or at the '>'.
                    s.XmlIdx+=21;
                    if (arChoice != null)
                        throw new XmlScanException(Error.DuplicateParsedElement, "COMPONENT-CLUSTERING", s.XmlString);
                    arChoice = COMPONENT_CLUSTERING.clj(s, out bool bVoid);
                    // A true flag from the child parser means its element had content, so its
                    // closing tag is still pending and is matched here. The check covers a fixed
                    // two-char prefix, then the name, then '>', so 23 = 2 + 20 + 1.
                    if (bVoid) {
                        s.Reset(23);
                        if (((*(uint*)(&s.XmlData[s.XmlIdx])-3080252u) | *(long*)(&s.XmlData[s.XmlIdx+2])-('C'+'O'*65536L+'M'*4294967296L+'P'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+6])-('O'+'N'*65536L+'E'*4294967296L+'N'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+10])-('T'+'-'*65536L+'C'*4294967296L+'L'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+14])-('U'+'S'*65536L+'T'*4294967296L+'E'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+18])-('R'+'I'*65536L+'N'*4294967296L+'G'*281474976710656L)) != 0) s.ElementMismatch("COMPONENT-CLUSTERING");
                        // Moves past the prefix and the name so only the '>' remains.
                        s.XmlIdx += 22;

                        if (s.XmlData[s.XmlIdx] == '>')
                            s.XmlIdx++;
                        else 
                            s.ScanFailed(); // Missing end of tag >
                    }
                }
                s.Depth--;
                if (arChoice == null) {
                    s.Depth++; s.Elements[s.Depth]="COMPONENT-SEPARATION"; s.Reset(22);
                    if (s.XmlData[s.XmlIdx]=='<' && s.XmlData[s.XmlIdx+11]=='S' && (*(long*)(&s.XmlData[s.XmlIdx+1])-('C'+'O'*65536L+'M'*4294967296L+'P'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+5])-('O'+'N'*65536L+'E'*4294967296L+'N'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+9])-('T'+'-'*65536L+'S'*4294967296L+'E'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+13])-('P'+'A'*65536L+'R'*4294967296L+'A'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+17])-('T'+'I'*65536L+'O'*4294967296L+'N'*281474976710656L)) == 0 && s.StartsWith(21)) {
                        s.XmlIdx+=21;
                        if (arChoice != null)
                            throw new XmlScanException(Error.DuplicateParsedElement, "COMPONENT-SEPARATION", s.XmlString);
                        arChoice = COMPONENT_SEPARATION.clt(s, out bool bVoid);
                        if (bVoid) {
                            s.Reset(23);
                            if (((*(uint*)(&s.XmlData[s.XmlIdx])-3080252u) | *(long*)(&s.XmlData[s.XmlIdx+2])-('C'+'O'*65536L+'M'*4294967296L+'P'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+6])-('O'+'N'*65536L+'E'*4294967296L+'N'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+10])-('T'+'-'*65536L+'S'*4294967296L+'E'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+14])-('P'+'A'*65536L+'R'*4294967296L+'A'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+18])-('T'+'I'*65536L+'O'*4294967296L+'N'*281474976710656L)) != 0) s.ElementMismatch("COMPONENT-SEPARATION");
                            s.XmlIdx += 22;

                            if (s.XmlData[s.XmlIdx] == '>')
                                s.XmlIdx++;
                            else 
                                s.ScanFailed(); // Missing end of tag >
                        }
                    }
                    s.Depth--;
                }
                if (arChoice == null) {
                    s.Depth++; s.Elements[s.Depth]="SWC-TO-ECU-MAPPING-CONSTRAINT"; s.Reset(31);
                    // The 29-char name takes seven long reads for chars 1 to 28 and one
                    // single-char compare for char 29.
                    if (s.XmlData[s.XmlIdx]=='<' && s.XmlData[s.XmlIdx+11]=='-' && (*(long*)(&s.XmlData[s.XmlIdx+1])-('S'+'W'*65536L+'C'*4294967296L+'-'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+5])-('T'+'O'*65536L+'-'*4294967296L+'E'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+9])-('C'+'U'*65536L+'-'*4294967296L+'M'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+13])-('A'+'P'*65536L+'P'*4294967296L+'I'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+17])-('N'+'G'*65536L+'-'*4294967296L+'C'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+21])-('O'+'N'*65536L+'S'*4294967296L+'T'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+25])-('R'+'A'*65536L+'I'*4294967296L+'N'*281474976710656L) | (uint)(s.XmlData[s.XmlIdx+29]-'T')) == 0 && s.StartsWith(30)) {
                        s.XmlIdx+=30;
                        if (arChoice != null)
                            throw new XmlScanException(Error.DuplicateParsedElement, "SWC-TO-ECU-MAPPING-CONSTRAINT", s.XmlString);
                        arChoice = SWC_TO_ECU_MAPPING_CONSTRAINT.mkt(s, out bool bVoid);
                        if (bVoid) {
                            // A 2-char prefix, the 29-char name and '>' give 32; XmlIdx then moves
                            // 31 to reach the '>'.
                            s.Reset(32);
                            if (((*(uint*)(&s.XmlData[s.XmlIdx])-3080252u) | *(long*)(&s.XmlData[s.XmlIdx+2])-('S'+'W'*65536L+'C'*4294967296L+'-'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+6])-('T'+'O'*65536L+'-'*4294967296L+'E'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+10])-('C'+'U'*65536L+'-'*4294967296L+'M'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+14])-('A'+'P'*65536L+'P'*4294967296L+'I'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+18])-('N'+'G'*65536L+'-'*4294967296L+'C'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+22])-('O'+'N'*65536L+'S'*4294967296L+'T'*281474976710656L) | *(long*)(&s.XmlData[s.XmlIdx+26])-('R'+'A'*65536L+'I'*4294967296L+'N'*281474976710656L) | (uint)(s.XmlData[s.XmlIdx+30]-'T')) != 0) s.ElementMismatch("SWC-TO-ECU-MAPPING-CONSTRAINT");
                            s.XmlIdx += 31;

                            if (s.XmlData[s.XmlIdx] == '>')
                                s.XmlIdx++;
                            else 
                                s.ScanFailed(); // Missing end of tag >
                        }
                    }
                    s.Depth--;
                }
                // Every child is kept in the order read, including several of the same type.
                if (arChoice != null) {
                    if (arObj.m_Choice == null) {
                        arObj.m_Choice = new List<ARObjectBase>();
                    }
                    arObj.m_Choice.Add(arChoice);
                } else {
                    break;
                }
            }

            // Drops spare capacity, since the list no longer grows after parsing.
            if (arObj.m_Choice != null) {
                arObj.m_Choice.TrimExcess();
            }

            // Leaves the scanner on the next significant char for the caller.
            s.SkipWsp();
            return arObj;
        }


    }
}
