/*
 * Writes and reads the XML form of I_SIGNAL_PROPS, an element with optional S and T attributes and
 * at most one HANDLE-OUT-OF-RANGE child. ToXml passes a size figure to the writer, writes the
 * start tag and its attributes, lets the child write itself through its own ToXml, and then closes
 * the element. FromXml builds a scanner over a string and hands it to ScanXml, which is internal
 * so that same-assembly code holding a scanner can also call it. ScanXml reads the scanner's
 * character buffer through raw pointers and moves the scanner's position field forward itself, so
 * each match has to advance by exactly the units it compared.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_PROPS;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class I_SIGNAL_PROPS : ARObjectBase
    {
        /// <summary>
        /// Holds the optional child. When it is null, ToXml writes no HANDLE-OUT-OF-RANGE element,
        /// and ScanXml leaves it null unless that child's start matches.
        /// </summary>
        protected HANDLE_OUT_OF_RANGE_ENUM m_HANDLE_OUT_OF_RANGE;

        public HANDLE_OUT_OF_RANGE_ENUM HANDLE_OUT_OF_RANGE
        {
            get { return m_HANDLE_OUT_OF_RANGE; }
            set { m_HANDLE_OUT_OF_RANGE = value; }
        } // HANDLE_OUT_OF_RANGE

        /// <summary>
        /// Writes the element through the internal method, then passes CR and LF to the writer, so
        /// each element written this way ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure is 5 plus the tag length, plus each attribute's fixed text length (5 for
            // ' S=""' and for ' T=""'), plus 8 per value character, plus 14 + 12, the lengths of
            // the type name and of ' xsi:type=""'. Example: tag I-SIGNAL-PROPS (14), S of 3
            // characters and T null give 19 + 29 + 5 + 26 = 79.
            int _iBackPatch = 5 + sTag.Length;

            _iBackPatch += 5 + ((m_S != null) ? m_S.Length*8 : 0);
            _iBackPatch += 5 + ((m_T != null) ? m_T.Length*8 : 0);
            _iBackPatch += 14 + 12;

            // The figure reaches the writer before any text of this element is written. It always
            // counts the xsi:type text and both attribute frames, whether or not they are written.
            sbXml.__n25847212264bcb4a2fbc2383((uint) _iBackPatch);

            sbXml.__n34ba19e9bfdbd1b774bd8080("<");
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // Passing sType equal to I-SIGNAL-PROPS leaves xsi:type out. Any other value, null
            // included, writes it.
            if (sType != "I-SIGNAL-PROPS")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-SIGNAL-PROPS\"");
            }

            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
            }

            // The start tag is followed by CR and LF, so the child written next begins on a new
            // line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

            // The child writes itself under the fixed tag HANDLE-OUT-OF-RANGE with expected type
            // HANDLE-OUT-OF-RANGE-ENUM.
            if (m_HANDLE_OUT_OF_RANGE != null)
            {
                m_HANDLE_OUT_OF_RANGE.ToXml(sbXml, "HANDLE-OUT-OF-RANGE", "HANDLE-OUT-OF-RANGE-ENUM");
            }

            sbXml.__n6d83278b37037cb5896dce68(sTag);

        }

        public static I_SIGNAL_PROPS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // The scanner is built over the whole string with the root element name and is
            // disposed when parsing returns. The end-tag flag from ScanXml is not needed here and
            // is dropped.
            using (__n6045912dfca806d1449910ff _Scanner = new __n6045912dfca806d1449910ff(sXml, "I-SIGNAL-PROPS", false))
            {
                bool _endFlag;
                return ScanXml(_Scanner, out _endFlag);
            }
        }


        /// <summary>
        /// Matches attributes in any order until an end code is reached. Then, if the element has
        /// content, it looks for the optional child. bScanEndTag reports whether that content
        /// branch ran.
        /// </summary>
        internal static I_SIGNAL_PROPS ScanXml(__n6045912dfca806d1449910ff _Scanner, out bool bScanEndTag)
        {
            I_SIGNAL_PROPS _Object = new I_SIGNAL_PROPS();


            // Pointers are needed because every test reads the buffer directly. The position
            // counts 16-bit units, so it is doubled to get a byte offset, and a ushort, uint or
            // long read compares one, two or four units at once.
            unsafe
            {
                // These flags reject a repeated attribute: a second S or a second T throws
                // XmlScanException with SingleItemOccuresTwice.
                bool _hasS = false;
                bool _hasT = false;

                for (; ;)
                {
                    _Scanner.__n5e747b5623309ecb8547ce49();

                    // The count 2 matches the two units that the S and T tests below read.
                    _Scanner.__n25847212264bcb4a2fbc2383(2);
                    // This scanner field is set to the name of the attribute about to be tested
                    // and is cleared after the loop, so it names an attribute only while matching
                    // is under way.
                    _Scanner.__n24ab43d3dfc57203cd8291af = "S";
                    // One four-byte read compares two units against a fixed code. On a match the
                    // position moves past both units before the value is read.
                    if (*(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 3997779u)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_hasS)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "S", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
                        // After the value is stored the loop restarts from the top, which is what
                        // lets attributes come in any order.
                        _Object.m_S = _Scanner.__n895a7a184db74916e849a5ff();
                        _hasS = true;
                        continue;
                    }
                    _Scanner.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 3997780u)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_hasT)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "T", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
                        _Object.m_T = _Scanner.__n895a7a184db74916e849a5ff();
                        _hasT = true;
                        continue;
                    }

                    // Two patterns end the attribute section: a single unit, or a pair whose
                    // second unit is that same code. Any other text falls through to the scanner
                    // call below, and the loop runs again.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 62 || (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 47 && *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 62))
                        break;
                    // Reached when no attribute test matches and no end pattern is found.
                    _Scanner.__n81a45d805e05f83160c284ff();
                }

                _Scanner.__n24ab43d3dfc57203cd8291af = null;

                // If the single-unit pattern ended the loop, the position steps past it and
                // content is assumed. With the pair, a scanner call decides, and a false result
                // skips the child entirely.
                bScanEndTag = true;
                if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 62)
                {
                    ++_Scanner.__nfbf985a0b409cfd823ca7453;
                }
                else
                {
                    bScanEndTag = _Scanner.__nfe493f531edc16447b242354();
                }

                if (bScanEndTag)
                {
                    _Scanner.__n5e747b5623309ecb8547ce49();
                    // The counter is raised and the child's element name is stored at that index.
                    // The decrement after the child block lowers it again whether or not the child
                    // matched.
                    ++_Scanner.__n422bc3492ff34cb974613531;
                    _Scanner.__n47583fe7b7ca5a7c666238e6[_Scanner.__n422bc3492ff34cb974613531] = "HANDLE-OUT-OF-RANGE";
                    _Scanner.__n25847212264bcb4a2fbc2383(21);
                    // This test checks the child's whole 20-unit start: units 0 and 1 singly, four
                    // longs covering units 1 to 16, a uint for 17 and 18, and one unit at 19.
                    // ORing the differences yields zero only if every part matches, and the
                    // scanner check with 20 must also pass.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 60 && *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 72 &&
                        (*(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) -
                               19140633428033608L | *(long*)
                               ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 5)*2)) -
                               22236716438192204L | *(long*)
                               ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 9)*2)) -
                               22236716439175253L | *(long*)
                               ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 13)*2)) -
                               18296225676460102L | *(uint*)
                               ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 17)*2)) - 4653134u | *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 19)*2)) - 69) == 0 && _Scanner.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        // 2*10 steps over exactly the 20 units just matched, leaving the position
                        // where HANDLE_OUT_OF_RANGE_ENUM.oay starts reading.
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 2*10;

                        bool _bEndTag;

                        _Object.m_HANDLE_OUT_OF_RANGE =  HANDLE_OUT_OF_RANGE_ENUM.oay(_Scanner, out _bEndTag);

                        // When oay reports that it scanned content, the closing tag is checked
                        // here. That comparison spans 21 units (a uint, four longs, a uint and one
                        // unit), and the count passed before it is 22.
                        if (_bEndTag)
                        {
                             _Scanner.__n25847212264bcb4a2fbc2383(22);
                             if ((*(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) -
                                 3080252u | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 2)*2)) -
                                 19140633428033608L | *(long*)
                                 ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 6)*2)) -
                                 22236716438192204L | *(long*)
                                 ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 10)*2)) -
                                 22236716439175253L | *(long*)
                                 ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 14)*2)) -
                                 18296225676460102L | *(uint*)
                                 ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 18)*2)) - 4653134u | *(ushort*)
                                 ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 20)*2)) - 69) != 0)
                             {
                                // On any difference, the expected element name is passed to the
                                // scanner.
                                _Scanner.__ne0e72642323c3b9944a1ee93("HANDLE-OUT-OF-RANGE");
                             }
                            // Skips the 21 compared units. A following single end unit is stepped
                            // over; anything else goes to the scanner call.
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
                    _Scanner.__n422bc3492ff34cb974613531--;
                    _Scanner.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                    // With no content, only the scanner call runs, so the returned object keeps a
                    // null HANDLE_OUT_OF_RANGE.
                    _Scanner.__n5e747b5623309ecb8547ce49();
                }
            }
            return _Object;
        }
    }
}
