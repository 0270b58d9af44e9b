/*
 * Writes and reads a container element that has no attributes and holds a list of
 * SHORT-NAME-FRAGMENT children. WriteXml writes the start tag on its own line, then each non-null
 * fragment through the fragment's ToXml, then closes the element; ToXml adds a trailing line
 * break. ScanXml first decides whether the start tag has content. It then repeatedly matches a
 * child start, hands the scanner to SHORT_NAME_FRAGMENT.aef, and checks the child's closing tag
 * when aef reports content, stopping at the first position that is not a child start.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until ScanXml finds the first child, so a parsed container with no children
        /// has a null list rather than an empty one. WriteXml writes nothing between its tags for
        /// either case.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        } // SHORT_NAME_FRAGMENT

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            WriteXml(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only 5 plus the tag length is passed, since this element writes neither attributes
            // nor xsi:type.
            int _iBackPatch = 5 + sTag.Length;

            sbXml.__n25847212264bcb4a2fbc2383((uint) _iBackPatch);

            sbXml.__n34ba19e9bfdbd1b774bd8080("<");
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT shORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped instead of written.
                    if (shORT_NAME_FRAGMENT != null)
                    {
                        shORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                } // SHORT_NAME_FRAGMENT

            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);

        }

        public static I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            using (__n6045912dfca806d1449910ff _Scanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool _endFlag;
                return ScanXml(_Scanner, out _endFlag);
            }
        }


        /// <summary>
        /// Unlike the other ScanXml methods there is no attribute loop: the current unit is tested
        /// straight away, and the method is unsafe as a whole.
        /// </summary>
        internal static unsafe I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(__n6045912dfca806d1449910ff _Scanner, out bool bScanEndTag)
        {
            I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS _Object = new I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS();

            // Parse start tag of complex type

            bScanEndTag = true;
            // A single end unit is stepped over and content is assumed. Otherwise a different
            // scanner call from the one the other types use decides.
            if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2))== 62)
            {
                ++_Scanner.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = _Scanner.__nb20b79d72fb45f4d02c9b038();
            }

            if (bScanEndTag)
            {
                // The counter is raised and the child name is stored at that index before the
                // loop. The decrement after the loop balances it.
                ++_Scanner.__n422bc3492ff34cb974613531;
                _Scanner.__n47583fe7b7ca5a7c666238e6[_Scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";

                for (;;)
                {
                    _Scanner.__n5e747b5623309ecb8547ce49();

                    // 21 covers the 20 units that the child start test reads.
                    _Scanner.__n25847212264bcb4a2fbc2383(21);
                    // The loop ends when any part of the 20-unit child start differs or the
                    // scanner check with 20 fails. This raises no error; whatever follows is left
                    // for the scanner call after the loop.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2))!= 60 ||
                        *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) != 83 ||
                        (*(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) -
                                23081287397408851L | *(long*)
                                ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 5)*2)) -
                                18296208496590932L | *(long*)
                                ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 9)*2)) -
                                19703441647796301L | *(long*)
                                ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 13)*2)) -
                                21673878153658450L | *(uint*)
                                ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 17)*2)) - 5111877u | *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 19)*2)) - 84) != 0 || !_Scanner.__nc8d19c0233e2ff22d8e08c18(20))
                        break;
                    // Skips the 20 matched units, so aef starts right after them.
                    _Scanner.__nfbf985a0b409cfd823ca7453 += 2*10;

                    // The list is created on the first match only.
                    if (_Object.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _Object.m_SHORT_NAME_FRAGMENT = new();
                    }
                    bool _T;

                    // aef parses one fragment and reports through _T whether it scanned content
                    // that needs a closing tag.
                    _Object.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(_Scanner, out _T));

                    if (_T)
                    {
                        // The closing tag spans 21 units (a uint, four longs, a uint and one unit)
                        // and is compared the same way. A difference passes the expected name to
                        // the scanner.
                        _Scanner.__n25847212264bcb4a2fbc2383(22);
                        if ((*(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) - 3080252u | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 2)*2)) - 23081287397408851L | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 6)*2)) - 18296208496590932L | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 10)*2)) - 19703441647796301L | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 14)*2)) - 21673878153658450L | *(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 18)*2)) - 5111877u | *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 20)*2)) - 84) != 0)
                        {
                            _Scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
                        }
                        // Skips the 21 units. A following single end unit is stepped over;
                        // anything else goes to the scanner call.
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 21;
                        if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2))== 62)
                        {
                            ++_Scanner.__nfbf985a0b409cfd823ca7453;
                        }
                        else
                        {
                            _Scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // Shrinks the list's capacity to its count, and only when at least one child was
                // added.
                if (_Object.m_SHORT_NAME_FRAGMENT != null)
                {
                    _Object.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                _Scanner.__n422bc3492ff34cb974613531--;
                _Scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no content, the list stays null and only the scanner call runs.
                _Scanner.__n5e747b5623309ecb8547ce49();
            }
            return _Object;
        }
    }
}
