/*
 * Writes and reads an XML element whose children are repeated SHORT-NAME-FRAGMENT elements held in
 * a typed list. ToXml → kch writes the start tag, lets each non-null item write itself, and ends
 * with FinishElement. FromXml → kci scans the scanner's character buffer by raw pointer and parses
 * consecutive SHORT-NAME-FRAGMENT children, in document order, until the next text is not that
 * tag.
 */
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
     /* It is REQUIRED that this element occurs in case of a short name on */
     /* aggregating level. If none of the ARPACKAGE objects referenced by */
     /* variation points is referencing a shortname fragment, no fragments */
     /* are defined.                                                      */ 
    public partial class RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS {
    
        /// <summary>
        /// Null both when never set and when parsing found no child, because the list is created
        /// only on the first parsed item.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    
        /// <summary>
        /// Returns and replaces the list reference itself, not a copy.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
            return this.m_SHORT_NAME_FRAGMENT;
            }
            set {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
  
        /// <summary>
        /// Same framing as the other writers: the VToolbox check, then the element, then a CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) 
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            kch(sbXml, sTag);
            sbXml.Add((int)'\r', (int)'\n');
        }

        internal void kch(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 plus the tag length. For "SHORT-NAME-FRAGMENTS" (20 chars) that is 25,
            // while '<', the tag, '>' and CR LF take 24.
            int _kch__INT2 = 5 + sTag.Length;
            sbXml.Reserve((uint)_kch__INT2);
            sbXml.Add((int)'<');
            sbXml.Add(sTag);
            sbXml.Add((int)'>', (int)'\r', (int)'\n');

            /* Optional container for defining SHORT-NAME fragments for */ 
            /* appending them to the SHORT-NAME of the AUTOSAR         */  
            /* aggregating elements (ECUs, Systems, …) containing the  */  
            /* variation points                                       */ 
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach ( var _Item in m_SHORT_NAME_FRAGMENT )
                {
                    // Null entries are skipped, so a list containing nulls writes fewer children
                    // than its Count.
                    if (_Item != null)
                        _Item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.FinishElement(sTag);
        }

        /// <summary>
        /// Expects the root "SHORT-NAME-FRAGMENTS". The end-tag flag is discarded, and the scanner
        /// is disposed when the using block ends.
        /// </summary>
        public static RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml) 
        {
           global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
           using (global::Native.XmlStreamScanner fScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
           {
                bool bScanEndTag;
                return RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS.kci(fScanner, out bScanEndTag);  
           }
        }

        /// <summary>
        /// Same contract as the sibling readers: s.Index is just past the start tag's name.
        /// bScanEndTag false means the short form, which is returned with a null list and no
        /// children scanned.
        /// </summary>
        internal static unsafe RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS kci(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
        {
            var liResult = new RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '>')
            {
                s.Index ++;
            }
            else  
            {
                bScanEndTag = s.TryShortEndTag();
            }

            if (bScanEndTag) 
            {
                // Only one child tag is possible here, so its name is recorded at a single new
                // ProtocollLevel for the whole loop and dropped after the loop.
                s.ProtocollLevel ++;
                s.ProtocollSize[s.ProtocollLevel] = "SHORT-NAME-FRAGMENT";
                while (true) 
                {
                    s.SkipSpace();
                    // Reserve(21) covers the 20 chars read: '<' plus the 19-char name. The char at
                    // offset 1 is checked before the wide XOR/OR compare, which is zero only when
                    // every compared char equals its constant.
                    s.Reserve(21);
                    if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '<' && *((char*)s.ASCIIOrUnicodePChar + s.Index + 1) == 'S' && (*((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 1)) ^ 23081287397408851 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 5)) ^ 18296208496590932 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 9)) ^ 19703441647796301 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 13)) ^ 21673878153658450 | (long)(*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index + 17)) ^ 5111877u) | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 19) ^ 84u))== 0 && s.ReserveBytes(20))
                    {
                        // Consumes the opening name, leaving aef at '>' or the short end form.
                        s.Index += 20;
                        if (liResult.m_SHORT_NAME_FRAGMENT == null) liResult.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        liResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bItemEndTag));
                        if (bItemEndTag) 
                        {
                            // The closing form is '</' plus the name, 21 chars. A mismatch is only
                            // recorded by AddErrorForEndTag and the index advances anyway; a
                            // missing '>' after it then goes to CallParseError.
                            s.Reserve(22);
                            if ((*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index))^3080252u | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 2))^23081287397408851 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 6))^18296208496590932 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 10))^19703441647796301 | *((long*)((char*)s.ASCIIOrUnicodePChar + s.Index + 14))^21673878153658450 | (long)(*((uint*)((char*)s.ASCIIOrUnicodePChar + s.Index + 18))^5111877u) | (long)(*((char*)s.ASCIIOrUnicodePChar + s.Index + 20))^84u)!= 0)
                            {
                                s.AddErrorForEndTag("SHORT-NAME-FRAGMENT");
                            }
                            s.Index += 21;
                            if (*((char*)s.ASCIIOrUnicodePChar + s.Index) == '>')
                            {
                                s.Index ++;
                            }
                            else  
                            {
                                s.CallParseError(); 
                            }
                        } 
                    }
                    else
                    {
                        // Any other text ends the loop, and s.Index is left on that text after the
                        // whitespace skip.
                        break;
                    }
                }

                 /* Optional container for defining SHORT-NAME fragments for */ 
                 /* appending them to the SHORT-NAME of the AUTOSAR         */  
                 /* aggregating elements (ECUs, Systems, …) containing the  */  
                 /* variation points                                       */ 
                if (liResult.m_SHORT_NAME_FRAGMENT != null) liResult.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // Pops the level pushed before the loop, then skips trailing whitespace before
                // returning.
                s.ProtocollLevel --;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return liResult;
        }
    }
}
