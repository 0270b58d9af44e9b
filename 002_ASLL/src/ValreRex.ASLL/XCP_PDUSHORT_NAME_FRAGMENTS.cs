/*
 * Converts an XML element that holds a repeated list of SHORT-NAME-FRAGMENT children to and from
 * this object, using one list field as the only state. ToXml writes the open tag, has each
 * non-null list entry write itself through SHORT_NAME_FRAGMENT.ToXml, then writes the close tag
 * and a line break. FromXml wraps a string in a native scanner and passes it to the internal
 * overload. That overload reads child elements one after another by comparing raw UTF-16 code
 * units at the scanner's pointer, parses each one through SHORT_NAME_FRAGMENT.FromXml, and checks
 * each child's end tag. Both directions call VToolbox.INSTANCE.require() before doing any work.
 */
using ValreRex.Xml.Dialects.File_XCP_PDUSHORT_NAME_FRAGMENTS;
#region Project: Using Statements.
using System;
using System.Collections.Generic;

using ValreRex.Toolbox.DevTools;
#endregion

#region ASAM ASAP2 XSD Namespace.
namespace ValreRex.ASLL
{
#endregion

#region class XCP_PDUSHORT_NAME_FRAGMENTS
    /// <summary>
    /// class XCP_PDUSHORT_NAME_FRAGMENTS 
    /// </summary>
    public partial class XCP_PDUSHORT_NAME_FRAGMENTS
    {
        #region Properties.
        #region SHORT_NAME_FRAGMENT : List<SHORT_NAME_FRAGMENT>
        /// <summary>
        /// <br/>
        /// Contains 0..* occurences of type XCP_PDUSHORT_NAME_FRAGMENTS Property SHORT_NAME_FRAGMENT, no differentiator.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// <br/>
        /// Occurences : 0..*<br/>
        /// Get or Set.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                // Stores the caller's list reference as given. A null list makes ToXmlDefaultTag
                // write an element with no children, and FromXml leaves the field null when it
                // finds no child.
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        #endregion
        #endregion


        #region ToXml Methods
        /// <summary>
        /// Schreibt den aktuellen Inhalt der Klasse in die übergebene XmlStreamWriter-Klasse.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter zum schreiben des Strings.</param>
        /// <param name="sTag">XML-Tag.</param>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            #region Default-Tag Ausgabe.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // Der aktuelle Knoten wird in den Xml-String geschrieben.
            ToXmlDefaultTag(sbXml, sTag);
            // Nach der Nodeausgabe einen Zeilenumbruch ausgeben.
            sbXml.WriteChars((char)0x0D, (char)0x0A);
            #endregion
        }

        /// <summary>
        /// Writes the element without a trailing line break; ToXml adds that break.
        /// </summary>
        internal void ToXmlDefaultTag(Xml.Helper.XmlStreamWriter sbXml, String sTag)

        {
            // Länge für den Zeilenumbruch ist 5 + Tag-Länge. 
            Int32 iNewLength = 5 + sTag.Length;
            // Check the Length.
            sbXml.CheckBufSize((UInt32)iNewLength);

            // Write Open-Tag.
            sbXml.WriteChars((char)0x3C);
            sbXml.WriteChars(sTag);
            sbXml.WriteChars((char)0x3E, (char)0x0D, (char)0x0A);

            // Write everything from SHORT_NAME_FRAGMENT-array.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Entries are written in list order; null entries are skipped and produce no
                // output.
                foreach (SHORT_NAME_FRAGMENT tmp in m_SHORT_NAME_FRAGMENT)
                {
                    if (tmp != null)
                    {
                        // The child name is passed as both tag arguments of the child's writer.
                        tmp.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Write Close-Tag.
            sbXml.WriteATag(sTag);

        }
        #endregion

        #region FromXml Methods
        /// <summary>
        /// Liest Xml-Daten aus einem Xml-String und initialisiert die Klasse.
        /// </summary>
        /// <param name="sXml">Xml-String mit den zuinitialisierenden Klassendaten.</param>
        /// <returns>Die initialisierte Klasse.</returns>
        public static XCP_PDUSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the expected root name and is disposed by the using block once
            // parsing returns.
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded, so the public overload returns only the parsed
                // object.
                return FromXml(sbXml, out bool bScanEndTag);
            }
        }
        internal static unsafe XCP_PDUSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner c, out bool bScanEndTag)
        {
            // A new instance is returned even when the element has no children.
            XCP_PDUSHORT_NAME_FRAGMENTS vRet = new XCP_PDUSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A single expected code unit here means the start tag closes immediately and content
            // follows; otherwise ScanEndTag decides whether the element has any content.
            if (*((UInt16*)c.oData + c.iPtr) == 0x3E)
            {
                c.iPtr += 1;
            }
            else
            {
                bScanEndTag = c.ScanEndTag();
            }

            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's tag stack for the nested parser; the
                // matching pop comes after the loop.
                c.depth += 1;
                c.stackTags[c.depth] = "SHORT-NAME-FRAGMENT";
                #region Recourse... SHORT_NAME_FRAGMENTS SHORT-NAME-FRAGMENT
                while (true)
                {
                    c.SwitchToFromXmlSubTagInLoop();
                    // Makes sure 21 code units can be read before the unaligned multi-unit reads
                    // below.
                    c.CheckBufSize(21);
                    // Checks 20 code units starting at iPtr: two single-unit tests, then 64-, 32-
                    // and 16-bit reads with their expected values subtracted. The differences are
                    // OR-ed together, so the result is zero only when every block matches.
                    // CheckClosedTag(20) then confirms that the name ends at that point.
                    if ((*((UInt16*)c.oData + c.iPtr) == 0x3C) && (*((UInt16*)c.oData + c.iPtr + 1) == 0x53) && ((*((Int64*)((byte*)c.oData + (c.iPtr + 1) * 2)) - (Int64)0x0052004F00480053) |
                                                                                                               (*((Int64*)((byte*)c.oData + (c.iPtr + 5) * 2)) - (Int64)0x0041004E002D0054) |
                                                                                                               (*((Int64*)((byte*)c.oData + (c.iPtr + 9) * 2)) - (Int64)0x0046002D0045004D) |
                                                                                                               (*((Int64*)((byte*)c.oData + (c.iPtr + 13) * 2)) - (Int64)0x004D004700410052) |
                                                                                                               (*((UInt32*)((byte*)c.oData + (c.iPtr + 17) * 2)) - (UInt32)0x004E0045) |
                                                                                                               (*((UInt16*)c.oData + c.iPtr + 19) - 0x54)) == 0 && (c.CheckClosedTag(20)))
                    {
                        // Skips the matched 20 units so the child parser starts right after the
                        // name.
                        c.iPtr += 20;
                        #region Parse SHORT_NAME_FRAGMENT : SHORT_NAME_FRAGMENT
                        // The list is created only when the first child appears, so an element
                        // with no children keeps a null list.
                        if(vRet.m_SHORT_NAME_FRAGMENT == null)
                        {
                            vRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bSubScanEndTag;
                        vRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(c, out bSubScanEndTag));
                        // An explicit end tag follows only when the child reported content;
                        // children with no content skip this check.
                        if(bSubScanEndTag)
                        {
                            // Reserves 22 units: 21 for the end-tag comparison plus the single
                            // unit read after it.
                            c.CheckBufSize(22);
                            if ((((UInt32)(*((UInt32*)((byte*)c.oData + c.iPtr * 2))) - (UInt32)0x002F003C) |
                                (*((Int64*)((byte*)c.oData + (c.iPtr + 2) * 2)) - (Int64)0x0052004F00480053) |
                                (*((Int64*)((byte*)c.oData + (c.iPtr + 6) * 2)) - (Int64)0x0041004E002D0054) |
                                (*((Int64*)((byte*)c.oData + (c.iPtr + 10) * 2)) - (Int64)0x0046002D0045004D) |
                                (*((Int64*)((byte*)c.oData + (c.iPtr + 14) * 2)) - (Int64)0x004D004700410052) |
                                (*((UInt32*)((byte*)c.oData + (c.iPtr + 18) * 2)) - (UInt32)0x004E0045) |
                                (*((UInt16*)c.oData + c.iPtr + 20) - 0x54)) != 0)
                            {   
                                // A mismatch is reported through FromXmlErrorWrongEndTag with the
                                // expected child name.
                                c.FromXmlErrorWrongEndTag("SHORT-NAME-FRAGMENT");
                            }
                            c.iPtr += 21;
                            if (*((UInt16*)c.oData + c.iPtr) == 0x3E)
                            {
                                c.iPtr += 1;
                            }
                            else
                            {
                                c.FromXmlErrorAttributeMissing();
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // The first position that is not a matching child start ends the loop, and
                        // the scanner stays at that position.
                        break;
                    }
                }
                #endregion
                if (vRet.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its element count once parsing is done.
                    vRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                c.depth -= 1;

                c.SwitchToFromXmlSubTagInLoop();
                
            }
            else
            {
                // On both paths the scanner is switched back with SwitchToFromXmlSubTagInLoop
                // before the object is returned.
                c.SwitchToFromXmlSubTagInLoop();
            }
            return vRet;
        }
        #endregion
    } 
#endregion
}
