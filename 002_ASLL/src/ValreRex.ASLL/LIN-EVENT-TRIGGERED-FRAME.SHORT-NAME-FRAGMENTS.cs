/*
 * Holds and serializes a list of SHORT-NAME-FRAGMENT elements inside a wrapper element whose
 * attributes are not kept. ToXml writes the wrapper and then each non-null entry in list order.
 * FromXml_contract skips the wrapper's attributes and reads consecutive SHORT-NAME-FRAGMENT
 * children until the next element does not match, handing each entry to
 * SHORT_NAME_FRAGMENT.FromXml_contract. The list is created only when a first child is read, so a
 * wrapper written from an empty list reads back with a null list.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_EVENT_TRIGGERED_FRAME_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();

            ToXml_contract(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXml_contract(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag needs space here: 5 fixed characters plus its length, which is 25 for
            // SHORT-NAME-FRAGMENTS.
            int _nMinSize = 5 + sTag.Length;

            sbXml.MinSize((uint)_nMinSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');


            // A null list and an empty list both produce the start tag followed directly by the
            // end tag; null entries are dropped.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (_SHORT_NAME_FRAGMENT != null)
                    {
                        _SHORT_NAME_FRAGMENT.ToXml(sbXml, @"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS _result;
            bool _bScanEndTag;

            RuntimeGuard.Check();

            using (XmlScan _x = new XmlScan(sXml, @"SHORT-NAME-FRAGMENTS", false))
            {
                _result = FromXml_contract(_x, out _bScanEndTag);
                return _result;
            }
        }

        /// <summary>
        /// The out flag has the same meaning as in LIN_ERROR_RESPONSE: it tells the caller whether
        /// a closing tag still has to be consumed.
        /// </summary>
        internal static LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS FromXml_contract(XmlScan x, out bool bScanEndTag)
        {
            unsafe
            {
                LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS _result = new LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS();

                bScanEndTag = true;

                if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>')
                {
                    x.nPos++;
                }
                else
                {
                    // SkipAttributesAndScanEndTag passes over any attributes on the wrapper
                    // without storing them and supplies the flag.
                    bScanEndTag = x.SkipAttributesAndScanEndTag();
                }

                if (bScanEndTag)
                {
                    x.nTagLevel++;
                    x.sTags[x.nTagLevel] = @"SHORT-NAME-FRAGMENT";
                    // One pass per child. The first element that is not a SHORT-NAME-FRAGMENT
                    // start tag ends the loop, and the scanner is left on that element.
                    for (; ; )
                    {
                        x.Skip();
                        x.MinSize(21);

                        // The character at nPos+1 is tested alone as a quick reject before the
                        // packed comparison of the 19-character name (four 64-bit, one 32-bit and
                        // one 16-bit read). MinSize(21) covers those reads and the IsTagEnd(20)
                        // look-ahead.
                        if (*(ushort*)(x.pBuffer + (x.nPos << 1)) != '<' || *(ushort*)(x.pBuffer + ((x.nPos + 1) << 1)) != 'S'
                            || (*(long*)(x.pBuffer + ((x.nPos + 1) << 1)) - 0x0052004f00480053L
                            | *(long*)(x.pBuffer + ((x.nPos + 5) << 1)) - 0x0041004e002d0054L
                            | *(long*)(x.pBuffer + ((x.nPos + 9) << 1)) - 0x0046002d0045004dL
                            | *(long*)(x.pBuffer + ((x.nPos + 13) << 1)) - 0x004d004700410052L
                            | *(uint*)(x.pBuffer + ((x.nPos + 17) << 1)) - 0x004e0045u
                            | *(ushort*)(x.pBuffer + ((x.nPos + 19) << 1)) - 0x0054u) != 0L
                            || !x.IsTagEnd(20))
                        {
                            break;
                        }
                        // Moves past '<' and the 19-character name, so the child parser starts on
                        // its attributes.
                        x.nPos += 20;

                        // Created lazily, so a wrapper with no children leaves the property null.
                        if (_result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            _result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool _bChildEndTag;
                        _result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_contract(x, out _bChildEndTag));
                        if (_bChildEndTag)
                        {

                            // '</' plus the name is 21 characters, hence nPos += 21. MinSize(22)
                            // also covers the '>' test that follows the step.
                            x.MinSize(22);

                            if ((*(uint*)(x.pBuffer + (x.nPos << 1)) - 0x002f003cu
                                | *(long*)(x.pBuffer + ((x.nPos + 2) << 1)) - 0x0052004f00480053L
                                | *(long*)(x.pBuffer + ((x.nPos + 6) << 1)) - 0x0041004e002d0054L
                                | *(long*)(x.pBuffer + ((x.nPos + 10) << 1)) - 0x0046002d0045004dL
                                | *(long*)(x.pBuffer + ((x.nPos + 14) << 1)) - 0x004d004700410052L
                                | *(uint*)(x.pBuffer + ((x.nPos + 18) << 1)) - 0x004e0045u
                                | *(ushort*)(x.pBuffer + ((x.nPos + 20) << 1)) - 0x0054u) != 0L)
                            {
                                x.ScanEndTag("SHORT-NAME-FRAGMENT");
                            }
                            
                            x.nPos += 21;

                            if (*(ushort*)(x.pBuffer + (x.nPos << 1)) == '>')
                            {
                                x.nPos++;
                            }
                            else
                            {
                                x.SkipToTagClose();
                            }
                        }
                    }

                    // TrimExcess drops spare capacity once the number of entries is final.
                    if (_result.m_SHORT_NAME_FRAGMENT != null)
                    {
                        _result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }

                    // Returns to the wrapper's level before skipping to whatever follows it.
                    x.nTagLevel--;
                    x.Skip();
                }
                else
                {
                    x.Skip();
                }

                return _result;
            }
        }

    }
}
