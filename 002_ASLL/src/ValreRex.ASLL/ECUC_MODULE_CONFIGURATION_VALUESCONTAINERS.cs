/*
 * Holds an ordered list of ECUC_CONTAINER_VALUE children and converts it to and from XML text. The
 * public ToXml and FromXml methods call LibraryInitializer.Initialize first and then hand off to
 * the internal ToXml__ or FromXml__, which a parent uses when this element is nested. Writing
 * emits an opening tag, then each non-null child through its own ToXml, then an end tag. Reading
 * moves through the scanner's input by pointer. It repeatedly matches a fixed child start tag,
 * parses the child with ECUC_CONTAINER_VALUE.FromXml__ and checks the child's end tag, stopping
 * when the next text no longer matches.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS
    {
        /// <summary>
        /// Stays null when no child was read or assigned, and ToXml__ then writes an element with
        /// no children.
        /// </summary>
        protected List<ECUC_CONTAINER_VALUE> m_ECUC_CONTAINER_VALUE;
        public List<ECUC_CONTAINER_VALUE> ECUC_CONTAINER_VALUE
        {
            get
            {
                return m_ECUC_CONTAINER_VALUE;
            }
            set
            {
                m_ECUC_CONTAINER_VALUE = value;
            }
        }
        /// <summary>
        /// Adds a CR LF after the closing tag, because ToXml__ alone does not write one.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            #region Pre-code
            #endregion
            LibraryInitializer.Initialize();
            ToXml__(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        public static ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS FromXml(System.String sXml)
        {
            #region Variables
            System.Boolean bScanEndTag;
            #endregion
            LibraryInitializer.Initialize();
            // The scanner is disposed whether parsing returns or throws, and the end-tag flag
            // reported by FromXml__ is discarded here.
            using (XmlScanner s = new XmlScanner(sXml, "CONTAINERS", false))
            {
                return FromXml__(s, out bScanEndTag);
            }
        }
        internal unsafe void ToXml__(XmlStreamWriter sbXml, System.String sTag)
        {
            #region Variables
            System.Int32 xmlCount;
            System.Int32 i;
            #endregion
            #region Pre-code
            #endregion
            #region Check capacity
            // Reserves room for the opening tag line before it is appended.
            xmlCount = 5 
                + sTag.Length;
            sbXml.EnsureCapacity((UInt32)xmlCount);
            #endregion
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and null entries are skipped, so the output keeps only the non-null
            // children, in list order.
            if (m_ECUC_CONTAINER_VALUE != null)
            for ( i = 0; i < m_ECUC_CONTAINER_VALUE.Count; ++i)
            {
                if (m_ECUC_CONTAINER_VALUE[i] != null)
                    m_ECUC_CONTAINER_VALUE[i].ToXml(sbXml, "ECUC-CONTAINER-VALUE", "ECUC-CONTAINER-VALUE");
            }
            sbXml.AppendEndTag(sTag);
            #region Post-code
            #endregion
        }
        internal static unsafe ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS FromXml__(XmlScanner s, out System.Boolean bScanEndTag)
        {
            #region Variables
            ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS o = new ECUC_MODULE_CONFIGURATION_VALUESCONTAINERS();
            System.Boolean bChildScanEndTag;
            #endregion
            #region Pre-code
            #endregion
            // A '>' right after the tag name means the element has content. Otherwise
            // ScanGtOrSlashGt decides, and a false result returns the object with a null list.
            bScanEndTag = true;
            // Offsets add Pos twice because each character read here is two bytes wide.
            if (*(UInt16*)(s.InputPtr + s.Pos + s.Pos) == '>')
                ++s.Pos;
            else
                bScanEndTag = s.ScanGtOrSlashGt();
            if (bScanEndTag) {
                // Pushes the expected child tag name, which is popped again after the loop.
                s.TagStack[++s.TagIndex] = "ECUC-CONTAINER-VALUE";
                for (;;) {
                    s.ScanWs();
                    #region Check capacity
                    s.EnsureCapacity(22);
                    #endregion
                    // Breaks out when the next text is not '<' followed by 20 characters compared
                    // in 64-bit chunks against fixed constants, or when fewer than 21 characters
                    // remain. This is the loop's normal exit.
                    if (*(UInt16*)(s.InputPtr + s.Pos + s.Pos) != '<' 
                            || *(UInt16*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) != 'E' 
                            || (*(Int64*)(s.InputPtr + (s.Pos + 1) + (s.Pos + 1)) - 18859188516225093L | *(Int64*)(s.InputPtr + (s.Pos + 5) + (s.Pos + 5)) - 21955387490238509L | *(Int64*)(s.InputPtr + (s.Pos + 9) + (s.Pos + 9)) - 21955361720303700L | *(Int64*)(s.InputPtr + (s.Pos + 13) + (s.Pos + 13)) - 24207041276018757L | *(Int64*)(s.InputPtr + (s.Pos + 17) + (s.Pos + 17)) - 19422138470236225L) != 0 || !s.EnsureCharacters(21))
                        break;
                    s.Pos += 21;
                    // The list is created only when the first matching child is found.
                    if (o.m_ECUC_CONTAINER_VALUE == null)
                        o.m_ECUC_CONTAINER_VALUE = new List<ECUC_CONTAINER_VALUE>();
                    o.m_ECUC_CONTAINER_VALUE.Add(ValreRex.ASLL.ECUC_CONTAINER_VALUE.FromXml__(s, out bChildScanEndTag));
                    
                    // When the child had content, its closing tag must follow. One 32-bit read
                    // covers the first two characters and the chunks cover the remaining 20, 22
                    // characters in all. A mismatch goes to s.Error.
                    if (bChildScanEndTag) {
                        #region Check capacity
                        s.EnsureCapacity(23);
                        #endregion
                        if ((((long)*(UInt32*)(s.InputPtr + s.Pos + s.Pos)) - 3080252 | *(Int64*)(s.InputPtr + (s.Pos + 2) + (s.Pos + 2)) - 18859188516225093L | *(Int64*)(s.InputPtr + (s.Pos + 6) + (s.Pos + 6)) - 21955387490238509L | *(Int64*)(s.InputPtr + (s.Pos + 10) + (s.Pos + 10)) - 21955361720303700L | *(Int64*)(s.InputPtr + (s.Pos + 14) + (s.Pos + 14)) - 24207041276018757L | *(Int64*)(s.InputPtr + (s.Pos + 18) + (s.Pos + 18)) - 19422138470236225L) != 0)
                            s.Error("ECUC-CONTAINER-VALUE");
                        s.Pos += 22;
                        // Steps past a '>' directly after the end-tag name, and otherwise lets
                        // ScanGt find it.
                        if (*(UInt16*)(s.InputPtr + s.Pos + s.Pos) == '>')
                            ++s.Pos;
                        else
                            s.ScanGt();
                    }
                }
                // Releases list capacity beyond the number of children actually read.
                if (o.m_ECUC_CONTAINER_VALUE != null)
                    o.m_ECUC_CONTAINER_VALUE.TrimExcess();
                --s.TagIndex;
                s.ScanWs();
            } else {
                s.ScanWs();
            }
            #region Post-code
            #endregion
            return o;
        }
    }
}
