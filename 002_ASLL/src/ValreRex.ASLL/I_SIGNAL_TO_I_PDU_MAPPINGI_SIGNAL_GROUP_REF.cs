/*
 * Writes and reads the XML form of a reference element with a required DEST attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml wraps the internal writer
 * method, which puts the start tag, the text and the closing tag on one line. FromXml creates a
 * scanner for an I-SIGNAL-GROUP-REF root and calls ScanXml. ScanXml matches attributes in any
 * order by pointer reads of 16-bit units, rejects any attribute that appears twice, requires DEST,
 * and then reads the text content.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF;
using System;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF : ARRefBase
    {
        /// <summary>
        /// DEST is stored as an enum. ToXml turns it into text by indexing c.e.ml, and ScanXml
        /// parses it by passing the same c.e.ml to the scanner.
        /// </summary>
        protected I_SIGNAL_GROUP__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The element's text content. When it is null, ToXml writes nothing between the tags, and
        /// ScanXml sets it only when content follows the start tag.
        /// </summary>
        protected string m_Value;

        public I_SIGNAL_GROUP__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        } // DEST

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }


        /// <summary>
        /// Writes the element, then passes CR and LF so that it ends its line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }


        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure is 5 plus the tag length, plus 8 + 14 for DEST, plus each optional
            // attribute's frame (5 for S and T, 8 for BASE, 19 for BLUEPRINT-VALUE, 9 for INDEX,
            // each counting the space, name, equals sign and quotes) with 8 per value character,
            // plus 43 + 12 for the type name and the xsi:type text. Example: a 15-character tag
            // with INDEX of 2 characters and everything else null gives 20 + 22 + 5 + 5 + 8 + 19 +
            // 25 + 55 = 159.
            int _iBackPatch = 5 + sTag.Length;

            _iBackPatch += 8 + 14;
            _iBackPatch += 5 + ((m_S != null) ? m_S.Length*8 : 0);
            _iBackPatch += 5 + ((m_T != null) ? m_T.Length*8 : 0);
            _iBackPatch += 8 + ((m_BASE != null) ? m_BASE.Length*8 : 0);
            _iBackPatch += 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8 : 0);
            _iBackPatch += 9 + ((m_INDEX != null) ? m_INDEX.Length*8 : 0);
            _iBackPatch += 43 + 12;

            sbXml.__n25847212264bcb4a2fbc2383((uint) _iBackPatch);

            sbXml.__n34ba19e9bfdbd1b774bd8080("<");
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written unless sType equals this class's type name exactly, which is
            // longer than the root name FromXml scans for.
            if (sType != "I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-GROUP-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-GROUP-REF\"");
            }

            // DEST is written on every call because it is required when parsing.
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // Only an integer value below 1 is turned into text through c.e.ml. For 1 or more the
            // quotes stay empty, giving DEST="".
            if ((int) m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ml[(int) m_DEST]);
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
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
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080("\"");
            }

            // No line break follows the start tag, so the text and the closing tag share its line.
            sbXml.__n34ba19e9bfdbd1b774bd8080(">");
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9(m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);

        }

        public static I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // The scanner's root name is I-SIGNAL-GROUP-REF. The end flag from ScanXml is dropped.
            using (__n6045912dfca806d1449910ff _Scanner = new __n6045912dfca806d1449910ff(sXml, "I-SIGNAL-GROUP-REF", false))
            {
                bool _endFlag;
                return ScanXml(_Scanner, out _endFlag);
            }
        }


        /// <summary>
        /// Matches attributes until an end pattern, checks that DEST was seen, and reads text only
        /// when the element has content.
        /// </summary>
        internal static I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF ScanXml(__n6045912dfca806d1449910ff _Scanner, out bool bScanEndTag)
        {
            I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF _Object = new I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF();
            unsafe
            {
                // Every attribute has a flag so that a second occurrence throws
                // SingleItemOccuresTwice. _hasDEST is also checked after the loop.
                bool _hasDEST = false;
                bool _hasS = false;
                bool _hasT = false;
                bool _hasBASE = false;
                bool _hasBLUEPRINT_VALUE = false;
                bool _hasINDEX = false;



                for (; ;)
                {
                    _Scanner.__n5e747b5623309ecb8547ce49();

                    // 16 matches the widest span tested below, the four longs of the
                    // BLUEPRINT-VALUE test.
                    _Scanner.__n25847212264bcb4a2fbc2383(16);
                    _Scanner.__n24ab43d3dfc57203cd8291af = "DEST";
                    // A one-unit check at offset 1 runs first, and only if it passes are the wider
                    // reads compared. The long covers units 0 to 3 and the ushort covers unit 4,
                    // so a match spans the 5 units that the position then skips.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 69 &&
                        (*(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) -
                               23644254530502724L | *(ushort*)
                               ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 4)*2)) - 61) == 0)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 5;
                        if (_hasDEST)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "DEST", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
                        // The scanner reads the value against c.e.ml, and the result is cast to
                        // the enum.
                        _Object.m_DEST = (I_SIGNAL_GROUP__SUBTYPES_ENUM) _Scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.ml);
                        _hasDEST = true;
                        continue;
                    }
                    _Scanner.__n24ab43d3dfc57203cd8291af = "S";
                    if (*(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 3997779u)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 2;
                        if (_hasS)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "S", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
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
                    _Scanner.__n24ab43d3dfc57203cd8291af = "BASE";
                    // Follows the DEST pattern: a pre-check at unit 1, then a long and one unit, 5
                    // units in all.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 65 && (*(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) - 19422129879580738L | *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 4)*2)) - 61) == 0)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 5;
                        if (_hasBASE)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "BASE", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
                        _Object.m_BASE = _Scanner.__n895a7a184db74916e849a5ff();
                        _hasBASE = true;
                        continue;
                    }
                    _Scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                    // Four longs cover units 0 to 15, so a match advances the position by 16.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 76 && (*(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) - 19422138470236226L | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 4)*2)) - 21955361721417808L | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 8)*2)) - 18296242856329300L | *(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 12)*2)) - 17170269937664076L) == 0)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 16;
                        if (_hasBLUEPRINT_VALUE)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "BLUEPRINT-VALUE", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
                        _Object.m_BLUEPRINT_VALUE = _Scanner.__n895a7a184db74916e849a5ff();
                        _hasBLUEPRINT_VALUE = true;
                        continue;
                    }
                    _Scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
                    // A long and a uint cover units 0 to 5, so a match advances the position by 6.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 78 && (*(long*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) - 19422065455923273L | *(uint*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 4)*2)) - 3997784u) == 0)
                    {
                        _Scanner.__nfbf985a0b409cfd823ca7453 += 6;
                        if (_hasINDEX)
                        {
                            throw new XmlScanException(Error.SingleItemOccuresTwice, "INDEX", _Scanner.__nc56c8504fd170a4b9af90909);
                        }
                        _Object.m_INDEX = _Scanner.__n895a7a184db74916e849a5ff();
                        _hasINDEX = true;
                        continue;
                    }
                    // The same two end patterns as the other types. Anything else goes to the
                    // scanner call, and the loop runs again.
                    if (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2))== 62 || (*(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) (_Scanner.__nfbf985a0b409cfd823ca7453*2)) == 47 && *(ushort*) ((nint) _Scanner.__nc02178d24f5ed778c06f45b1 + (nint) ((_Scanner.__nfbf985a0b409cfd823ca7453 + 1)*2)) == 62))
                        break;
                    _Scanner.__n81a45d805e05f83160c284ff();
                }

                _Scanner.__n24ab43d3dfc57203cd8291af = null;

                // Because DEST is checked only after the loop, it may appear anywhere among the
                // attributes. If it is missing, XmlScanException with ItemIsNotOptional names the
                // element type.
                if (!_hasDEST)
                {
                    throw new XmlScanException(Error.ItemIsNotOptional, "I-SIGNAL-TO-I-PDU-MAPPINGI-SIGNAL-GROUP-REF", _Scanner.__nc56c8504fd170a4b9af90909);
                }

                // If the single-unit end ended the loop, the position steps past it. Otherwise a
                // scanner call decides whether content follows.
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
                    // The value joins the results of two scanner calls, the second appended to the
                    // first.
                    string _sValue = _Scanner.__n07a82d4871b7af9b64a27f37();

                    _Object.m_Value = _sValue + _Scanner.__n2b556f842dd784d15915e97c();
                    _Scanner.__n5e747b5623309ecb8547ce49();
                }
                else
                {
                    // With no content, m_Value stays null.
                    _Scanner.__n5e747b5623309ecb8547ce49();
                }
            }
            return _Object;
        }


    }
}
