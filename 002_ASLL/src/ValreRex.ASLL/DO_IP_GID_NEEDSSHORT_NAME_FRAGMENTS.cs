using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
#if !MONOGAME && !UNITY
using ValreRex.Xml.Helper;

#endif

namespace ValreRex.ASLL
{
    public partial class DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        #region To-/FromXml
        /// <summary>
        /// Writes the data of current instance to the XML string builder using the specified tag name.
        /// </summary>
        /// <param name="sbXml">XML string builder to append XML line to</param>
        /// <param name="sTag">XML tag for this DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS instance</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlCore(sbXml, sTag);
            sbXml.AppendCore('\r', '\n');
        } // ToXml(...)

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            int iFinalCapacity = 5 + sTag.Length;

            sbXml.IncreaseCapacityCore((uint)iFinalCapacity);
            sbXml.AppendCore('<');
            sbXml.AppendCore(sTag);
            sbXml.AppendCore('>', '\r', '\n');
            if (SHORT_NAME_FRAGMENT is not null)
            {
                foreach (SHORT_NAME_FRAGMENT _curSHORT_NAME_FRAGMENT in SHORT_NAME_FRAGMENT)
                {
                    if (_curSHORT_NAME_FRAGMENT is not null)
                    {
                        _curSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendCoreXmlEndTag(sTag);
        } // ToXmlCore(...)


        /// <summary>
        /// Parses the XML string and returns a DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS instance. This function always returns a valid DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS instance.
        /// </summary>
        /// <param name="sXml">XML string to parse data from</param>
        /// <returns>New DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS instance</returns>
        public static DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner sXmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlCore(sXmlScanner, out bool bScanEndTag);
            } // using (XmlScanner sXmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        } // FromXml(...)

        internal unsafe static DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS FromXmlCore(XmlScanner sXmlScanner, out bool bScanEndTag)
        {
            DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS _DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject = new DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            if (*(char*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex) == '>')
            {
                sXmlScanner.iCurrentIndex++;
            }
            else
            {
                bScanEndTag = sXmlScanner.SkipParameters();
            }

            if (bScanEndTag)
            {

                // ...add own tag onto XML tag stack

                sXmlScanner.iTagStackIndex++;
                sXmlScanner.aszTagStack[sXmlScanner.iTagStackIndex] = "SHORT-NAME-FRAGMENT";

                // Loop through all content and read all contained tags

                while (true)
                {
                    // Skip whitespaces

                    sXmlScanner.SkipWhitespaces();

                    // SHORT-NAME-FRAGMENT List ?

                    sXmlScanner.EnsureScan(21);

                    if (*(char*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex) == '<' &&
                        *(char*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 1) == 'S' &&
                        *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 1) == 23081287397408851UL &&
                        *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 5) == 18296208496590932UL &&
                        *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 9) == 19703441647796301UL &&
                        *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 13) == 21673878153658450UL &&
                        *(uint*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 17) == 5111877U &&
                        *(char*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 19) == 'T' &&
                        sXmlScanner.IsTagEnd(20U))
                    {
                        sXmlScanner.iCurrentIndex += 20;

                        // Create instance of SHORT_NAME_FRAGMENT?

                        if (_DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject.SHORT_NAME_FRAGMENT is null)
                        {
                            _DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        _DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlCore(sXmlScanner, out bool bScanFragmentEndTag));

                        if (bScanFragmentEndTag)
                        {
                            // Skip SHORT-NAME-FRAGMENT end tag

                            sXmlScanner.EnsureScan(22);
                            if (*(uint*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex) != 3080252U ||
                                *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 2) != 23081287397408851UL ||
                                *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 6) != 18296208496590932UL ||
                                *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 10) != 19703441647796301UL ||
                                *(ulong*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 14) != 21673878153658450UL ||
                                *(uint*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 18) != 5111877U ||
                                *(char*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex + 20) != 'T')
                            {
                                sXmlScanner.ProcessEndTagSkippingFailed("SHORT-NAME-FRAGMENT");
                            }

                            sXmlScanner.iCurrentIndex += 21;

                            if (*(char*)(sXmlScanner.szXml + sXmlScanner.iCurrentIndex) == '>')
                            {
                                sXmlScanner.iCurrentIndex++;
                            }
                            else
                            {
                                sXmlScanner.SkipEndTagParameters();
                            }
                        } // if (bScanFragmentEndTag)
                    } // if (*(char*)(...) == '<' && ...)
                    else
                    {
                        // ...end of loop

                        break;
                    }
                } // while (true)

                if (_DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject.SHORT_NAME_FRAGMENT is not null)
                {
                    _DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject.SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // ...remove tag from stack

                sXmlScanner.iTagStackIndex--;

                sXmlScanner.SkipWhitespaces();
            } // if (bScanEndTag)
            else
            {
                sXmlScanner.SkipWhitespaces();
            }
            return _DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTSObject;
        } // FromXmlCore(...)
        #endregion To-/FromXml
    } // public class DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
