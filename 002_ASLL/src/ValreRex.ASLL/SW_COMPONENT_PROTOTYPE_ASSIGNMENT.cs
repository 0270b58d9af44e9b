/*
 * Reads and writes one SW-COMPONENT-PROTOTYPE-ASSIGNMENT XML element with optional S and T
 * attributes and two optional children, SW-COMPONENT-IREF and VARIATION-POINT. ToXml and FromXml
 * are the public entry points: each calls VToolbox.INSTANCE.require() and then the internal ToXml3
 * or FromXml3, which parent types can also call on a shared writer or scanner. FromXml3 moves a
 * cursor through the scanner's buffer, reading attributes first and then children in a fixed
 * order, and passes each child's body to that child type's FromXml3. It does not consume its own
 * end tag; the caller checks that tag, just as this method checks its children's end tags.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COMPONENT_PROTOTYPE_ASSIGNMENT;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    public partial class SW_COMPONENT_PROTOTYPE_ASSIGNMENT : ARObjectBase
    {
        /// <summary>
        /// Null when the element had no SW-COMPONENT-IREF child, and ToXml3 then writes none.
        /// </summary>
        protected COMPONENT_IN_SYSTEM_INSTANCE_REF m_SW_COMPONENT_IREF;
        /// <summary>
        /// Null when no VARIATION-POINT child was read, and ToXml3 then writes none.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public COMPONENT_IN_SYSTEM_INSTANCE_REF SW_COMPONENT_IREF
        {
            get { return m_SW_COMPONENT_IREF; }
            set { m_SW_COMPONENT_IREF = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }


        /// <summary>
        /// Writes the SW_COMPONENT_PROTOTYPE_ASSIGNMENT to an XML stream
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter</param>
        /// <param name="sTag">element name</param>
        /// <param name="sType">Type name</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml3(sbXml, sTag, sType);
            sbXml.AppendChar('\r', '\n');
        }

        /// <summary>
        /// Writes attributes and children in the same order FromXml3 reads them: S, T, then
        /// SW-COMPONENT-IREF, then VARIATION-POINT. Null values are left out.
        /// </summary>
        internal void ToXml3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds the tag length, eight for each character of S and T, and fixed amounts. For tag
            // "X", S null and T "ab", the value is 5+1+5+0+5+16+33+12 = 77. It is passed to Append
            // before any of the element's text.
            int I = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 33 + 12;
            sbXml.Append((uint)I);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            // Parents pass the declared type name. When it already equals this element's type, the
            // xsi:type attribute is left out.
            if (sType != "SW-COMPONENT-PROTOTYPE-ASSIGNMENT")
            {
                sbXml.AppendString(@" xsi:type=""SW-COMPONENT-PROTOTYPE-ASSIGNMENT""");
            }

            if (m_S != null)
            {
                sbXml.AppendString(@" S=""");
                sbXml.AppendAttribString(m_S);
                sbXml.AppendChar('"');
            }
            if (m_T != null)
            {
                sbXml.AppendString(@" T=""");
                sbXml.AppendAttribString(m_T);
                sbXml.AppendChar('"');
            }
            sbXml.AppendChar('>', '\r', '\n');
            // Children follow the start tag's '>' and CR LF, and each is written with fixed
            // element and type names.
            if (m_SW_COMPONENT_IREF != null)
            {
               m_SW_COMPONENT_IREF.ToXml(sbXml, "SW-COMPONENT-IREF", "COMPONENT-IN-SYSTEM-INSTANCE-REF");
            }

            if (m_VARIATION_POINT != null)
            {
               m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be SW-COMPONENT-PROTOTYPE-ASSIGNMENT.
        /// The using block disposes the scanner even when parsing throws, and the end-tag flag from
        /// FromXml3 is discarded.
        /// </summary>
        public static SW_COMPONENT_PROTOTYPE_ASSIGNMENT FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStringScanner scanner = new XmlStringScanner(sXml, "SW-COMPONENT-PROTOTYPE-ASSIGNMENT", false))
            {
                bool bScanEndTag;
                return FromXml3(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name inside its start tag. It returns with the
        /// cursor after the children and whitespace, at the element's own end tag, which the caller
        /// verifies when bScanEndTag is true.
        /// </summary>
        internal unsafe static SW_COMPONENT_PROTOTYPE_ASSIGNMENT FromXml3(XmlStringScanner scanner, out bool bScanEndTag)
        {
            SW_COMPONENT_PROTOTYPE_ASSIGNMENT obj = new SW_COMPONENT_PROTOTYPE_ASSIGNMENT();
            // These flags record which attributes were already read, so a second S or T throws
            // DuplicateAttribute instead of overwriting the first value.
            bool bReadAgainS = false;
            bool bReadAgainT = false;
            // Attributes may come in any order. Each pass skips whitespace, tries S and then T,
            // and leaves the loop at '>' or '/>'.
            while (true)
            {
                scanner.IgnoreWhite();

                scanner.Mark(2);
                scanner.m_sExpected = "S";
                    // Compares the uint at the cursor with a constant in a single read. On a match
                    // the cursor moves two positions and ScanString_Attribute reads the value.
                    if (*((uint*)(scanner.m_iBuffer + scanner.iCurrent)) == 3997779)
                    {
                        scanner.iCurrent += 2;
                        if (bReadAgainS)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.m_sXml);
                        }
                        obj.m_S = scanner.ScanString_Attribute();
                        bReadAgainS = true;
                        continue;
                    }    
                scanner.m_sExpected = "T";
                    if (*((uint*)(scanner.m_iBuffer + scanner.iCurrent)) == 3997780)
                    {
                        scanner.iCurrent += 2;
                        if (bReadAgainT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.m_sXml);
                        }
                        obj.m_T = scanner.ScanString_Attribute();
                        bReadAgainT = true;
                        continue;
                    }    
                    else if (*(scanner.m_iBuffer + scanner.iCurrent) == 62 || 
                             (*(scanner.m_iBuffer + scanner.iCurrent) == 47 && *(scanner.m_iBuffer + scanner.iCurrent + 1) == 62)
                             )
                    {
                        break;
                    }
                
                // Any other content at the cursor is passed to UnexpectedAttributeFound.
                scanner.UnexpectedAttributeFound();
            }
            scanner.m_sExpected = null;

            // A plain '>' means the start tag is open and children follow. Otherwise
            // ScanEndOfStartTag decides, and a false result skips the children and is passed back
            // to the caller.
            bScanEndTag = true;
            if (*(scanner.m_iBuffer+scanner.iCurrent) == 62)
            {
                scanner.iCurrent += 1;
            }
            else
            {
                bScanEndTag = scanner.ScanEndOfStartTag();
            }
            if (bScanEndTag)
            {
                scanner.IgnoreWhite();

                // Pushes the child name onto the scanner's path at a new depth. The matching
                // decrement below restores the depth whether or not the child was present.
                scanner.iChilds += 1;
                scanner.arPath[scanner.iChilds] = "SW-COMPONENT-IREF";
                scanner.Mark(19);
                        // XOR-ing each buffer block with its constant and OR-ing the results gives
                        // zero only when every block matches, so one test checks the whole
                        // start-tag pattern. IsMatch(18) must then also hold.
                        if (*(scanner.m_iBuffer + scanner.iCurrent) == 60 && *(scanner.m_iBuffer + scanner.iCurrent + 1) == 83 
			                && ((*((long*)(scanner.m_iBuffer + scanner.iCurrent + 1)) ^ 18859016718843987)| 
				                (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 5)) ^ 22236866762571855)| 
                                (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 9)) ^ 23644233055666254)| 
                                (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 13)) ^ 19422125585137709)| 
                                (*(scanner.m_iBuffer + scanner.iCurrent + 17) ^ 70))==0 
			                && scanner.IsMatch(18))
                        {
                            // Skips the 18 matched positions so that the child's FromXml3 starts
                            // inside its start tag.
                            scanner.iCurrent += 18;
                            bool _bScanEndTag;
                                obj.m_SW_COMPONENT_IREF = COMPONENT_IN_SYSTEM_INSTANCE_REF.FromXml3(scanner, out _bScanEndTag);
                            // The end tag only needs checking here when the child had a body; the
                            // child leaves the cursor at that end tag.
                            if (_bScanEndTag)
                            {
                                scanner.Mark(20);
                                        // Uses the same XOR-and-OR test over 19 positions for the
                                        // closing tag, and a mismatch goes to
                                        // UnexpectedEndTagFound.
                                        if ((((*((uint*)(scanner.m_iBuffer + scanner.iCurrent)) ^ 3080252))| 
					                        (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 2)) ^ 18859016718843987)| 
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 6)) ^ 22236866762571855)| 
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 10)) ^ 23644233055666254)| 
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 14)) ^ 19422125585137709)| 
                                            (*(scanner.m_iBuffer + scanner.iCurrent + 18) ^ 70))!=0)
                                {
                                    scanner.UnexpectedEndTagFound("SW-COMPONENT-IREF");
                                }
                                scanner.iCurrent += 19;
                                // If '>' follows at once, the cursor steps over it; otherwise
                                // ScanForEndTag moves on.
                                if (*(scanner.m_iBuffer+scanner.iCurrent) == 62)
                                {
                                    scanner.iCurrent += 1;
                                }
                                else
                                {
                                    scanner.ScanForEndTag();
                                }
                            }
                        }
                scanner.iChilds -= 1;
                scanner.IgnoreWhite();

                // VARIATION-POINT is tried only after SW-COMPONENT-IREF, so the two children are
                // read in this order and each at most once. A missing child leaves its field null.
                scanner.iChilds += 1;
                scanner.arPath[scanner.iChilds] = "VARIATION-POINT";
                scanner.Mark(17);
                        if (*(scanner.m_iBuffer + scanner.iCurrent) == 60 && *(scanner.m_iBuffer + scanner.iCurrent + 1) == 86 
			                && ((*((long*)(scanner.m_iBuffer + scanner.iCurrent + 1)) ^ 20548025491456086)| 
				                (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 5)) ^ 22236836698259521)| 
                                (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 9)) ^ 22236866760474702)| 
                                (*((uint*)(scanner.m_iBuffer + scanner.iCurrent + 13)) ^ 5111881)| 
                                (*(scanner.m_iBuffer + scanner.iCurrent + 15) ^ 84))==0 
			                && scanner.IsMatch(16))
                        {
                            // For this child the start pattern covers 16 positions and the closing
                            // pattern 17.
                            scanner.iCurrent += 16;
                            bool _bScanEndTag;
                                obj.m_VARIATION_POINT = VARIATION_POINT.FromXml3(scanner, out _bScanEndTag);
                            if (_bScanEndTag)
                            {
                                scanner.Mark(18);
                                        if ((((*((uint*)(scanner.m_iBuffer + scanner.iCurrent)) ^ 3080252))| 
					                        (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 2)) ^ 20548025491456086)| 
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 6)) ^ 22236836698259521)| 
                                            (*((long*)(scanner.m_iBuffer + scanner.iCurrent + 10)) ^ 22236866760474702)| 
                                            (*((uint*)(scanner.m_iBuffer + scanner.iCurrent + 14)) ^ 5111881)| 
                                            (*(scanner.m_iBuffer + scanner.iCurrent + 16) ^ 84))!=0)
                                {
                                    scanner.UnexpectedEndTagFound("VARIATION-POINT");
                                }
                                scanner.iCurrent += 17;
                                if (*(scanner.m_iBuffer+scanner.iCurrent) == 62)
                                {
                                    scanner.iCurrent += 1;
                                }
                                else
                                {
                                    scanner.ScanForEndTag();
                                }
                            }
                        }
                scanner.iChilds -= 1;

                // Skips trailing whitespace so the cursor sits at this element's end tag for the
                // caller.
                scanner.IgnoreWhite();
            }
            else
            {
                // Without a body there are no children to read, and both fields stay null.
                scanner.IgnoreWhite();
            }

            return obj;
        }
     }
}
