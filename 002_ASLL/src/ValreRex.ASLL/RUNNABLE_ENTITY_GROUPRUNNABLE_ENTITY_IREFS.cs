/*
 * Converts the RUNNABLE-ENTITY-IREFS element to and from XML text, keeping its child references in
 * one list that stays null when there are none. ToXml writes the opening tag, has each non-null
 * child write itself as RUNNABLE-ENTITY-IREF, finishes the element and appends CR LF; ToXml_1 does
 * the same without that trailing line break. FromXml wraps the text in a scanner, and FromXml_1
 * walks it with raw pointer reads, matching child start tags in a loop, handing each child to
 * FromXml_3 and checking its end tag when required. The scanner's current index and tag stack are
 * shared state that every step advances.
 */
using SeXmlToObjConverter = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS
    {
        protected List<RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF>  m_RUNNABLE_ENTITY_IREF; 
        public List<RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF>  RUNNABLE_ENTITY_IREF
        { 
            get { return m_RUNNABLE_ENTITY_IREF; } 
            set { m_RUNNABLE_ENTITY_IREF = value; } 
        } 

        #region XmlSupport
        /// <summary>
        /// Generate the spooled RUNNABLE-ENTITY-IREFS element.
        /// </summary>
        /// <param name="sTag">RUNNABLE-ENTITY-IREFS</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Records a timestamp in the trace field before any output is spooled.
            SeTrace._zRes1 = SeDevTools.Timestamp();
            ToXml_1(sbXml, sTag);
            sbXml.m_cXml += SeMetaData.cCR;
            sbXml.m_cXml += SeMetaData.cLF;
        }

        internal void ToXml_1(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag line; for the 21-character tag
            // RUNNABLE-ENTITY-IREFS this is 5 + 21 = 26.
            int nAlloc = 5 + sTag.Length;
            sbXml.EnsureSpooling((uint)(nAlloc));
            sbXml.m_cXml += SeMetaData.cBra;
            sbXml.m_cXml += sTag;
            sbXml.m_cXml += SeMetaData.cKet;
            sbXml.m_cXml += SeMetaData.cCR;
            sbXml.m_cXml += SeMetaData.cLF;

            // A null list writes an element with no children.
            if (m_RUNNABLE_ENTITY_IREF != null)
            {
                foreach (RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF _myRUNNABLE_ENTITY_IREF in m_RUNNABLE_ENTITY_IREF)
                {
                    // Null entries are skipped, so they do not survive a write and re-read.
                    if (_myRUNNABLE_ENTITY_IREF != null)
                    {
                        _myRUNNABLE_ENTITY_IREF.ToXml(sbXml, "RUNNABLE-ENTITY-IREF", "RUNNABLE-ENTITY-IN-COMPOSITION-INSTANCE-REF");
                    }
                }
            }

            // The writer receives sTag again to finish the element after its children.
            sbXml.FinalizeSpooling(sTag);
        }

        // XML Deserialization

        public static RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS FromXml(string sXml)
        {
            SeTrace._zRes1 = SeDevTools.Timestamp();
            // The using block disposes the scanner once parsing returns.
            using (SeXmlToObjConverter _s = new SeXmlToObjConverter(sXml, "RUNNABLE-ENTITY-IREFS", false))
            {
                // The end-tag flag is not needed at the top level and is discarded.
                return FromXml_1(_s, out _); ;
            }
        }

        internal static unsafe RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS FromXml_1(SeXmlToObjConverter s, out bool bScanEndTag)
        {
            // Next code section generated while processing complex type: tRUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS
            RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS _e = new RUNNABLE_ENTITY_GROUPRUNNABLE_ENTITY_IREFS();
            bScanEndTag = true;

            // A '>' here ends the opening tag and is consumed; otherwise ScanToPatternEnd decides
            // whether child content follows, and when it returns false no children are read.
            if (s.m_X[s.m_nCurrX] == '>')
            {
                s.m_nCurrX++;
            }
            else
            {
                bScanEndTag = s.ScanToPatternEnd();
            }

            if (bScanEndTag)
            {
                // Next code section generated while processing tag: RUNNABLE-ENTITY-IREF
                s.m_nTagStacker++;
                // Pushes the child tag name onto the scanner's tag stack; the matching pop comes
                // after the loop.
                s.m_aStackedTags[s.m_nTagStacker] = "RUNNABLE-ENTITY-IREF";
                while (true)
                {
                    s.ScanToChars();
                    s.EnsureScanning(22);
                    // Checking for start pattern: <RUNNABLE-ENTITY-IREF
                    if (s.m_X[s.m_nCurrX] == '<' && s.m_X[s.m_nCurrX + 1] == 'R' && (*(long*)(s.m_S + (s.m_nCurrX + 1) * 2) - 0x4E004E00550052L == 0 && *(long*)(s.m_S + (s.m_nCurrX + 5) * 2) - 0x45004C00420041L == 0 && *(long*)(s.m_S + (s.m_nCurrX + 9) * 2) - 0x54004E0045002DL == 0 && *(long*)(s.m_S + (s.m_nCurrX + 13) * 2) - 0x2D005900540049L == 0 && *(long*)(s.m_S + (s.m_nCurrX + 17) * 2) - 0x46004500520049L == 0) && s.EnsureFeasibleScanning(21))
                    {
                        // Skips '<' plus the 20-character child tag name.
                        s.m_nCurrX += 21;
                        // The list is created only on the first match, so an element with no
                        // children leaves the property null.
                        if (_e.m_RUNNABLE_ENTITY_IREF == null)
                        {
                            _e.m_RUNNABLE_ENTITY_IREF = new List<RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF>();
                        }

                        _e.m_RUNNABLE_ENTITY_IREF.Add(RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF.FromXml_3(s, out bool _s0x20basicType));

                        // Only when the child parser reports that an end tag is still due is the
                        // closing tag checked and consumed.
                        if (_s0x20basicType)
                        {
                            s.EnsureScanning(23);
                            // Checking for end tag </RUNNABLE-ENTITY-IREF>
                            if (*(uint*)(s.m_S + s.m_nCurrX * 2) - 0x2F003CU != 0 || *(long*)(s.m_S + (s.m_nCurrX + 2) * 2) - 0x4E004E00550052L != 0 || *(long*)(s.m_S + (s.m_nCurrX + 6) * 2) - 0x45004C00420041L != 0 || *(long*)(s.m_S + (s.m_nCurrX + 10) * 2) - 0x54004E0045002DL != 0 || *(long*)(s.m_S + (s.m_nCurrX + 14) * 2) - 0x2D005900540049L != 0 || *(long*)(s.m_S + (s.m_nCurrX + 18) * 2) - 0x46004500520049L != 0)
                            {
                                s.EndTagError("RUNNABLE-ENTITY-IREF");
                            }

                            // Skips "</" plus the 20-character name, then consumes '>' directly or
                            // scans to the tag's end.
                            s.m_nCurrX += 22;
                            if (s.m_X[s.m_nCurrX] == '>')
                            {
                                s.m_nCurrX++;
                            }
                            else
                            {
                                s.ScanToTagEnd();
                            }
                        }
                    }
                    else
                    {
                        // Any text that is not a child start tag ends the loop.
                        break;
                    }
                }

                if (_e.m_RUNNABLE_ENTITY_IREF != null)
                {
                    // Shrinks the list's capacity to its count once parsing is done.
                    _e.m_RUNNABLE_ENTITY_IREF.TrimExcess();
                }

                s.m_nTagStacker--;
                s.ScanToChars();
            }
            else
            {
                s.ScanToChars();
            }

            return _e;
        }
        #endregion
    }
}
