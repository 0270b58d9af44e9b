/*
 * Maps two XML reference elements, one for a context component and one for a target component, to
 * objects and back. To write, ToXml calls CheckModified, which reserves an estimated size and
 * writes the start tag with its attributes, the escaped text value and the end tag; ToXml then
 * adds CR LF. To read, FromXml builds a scanner from the string and the expected tag name and
 * hands it to FromXmlWork. FromXmlWork matches attribute names by comparing raw UTF-16 memory,
 * fills the fields, requires DEST and reads the text content. The two classes differ only in the
 * element and type names they use.
 */
using XmlExpressScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

using System.CodeDom.Compiler;

namespace ValreRex.ASLL
{
    public partial class COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// The kind of component prototype the reference points to. The DEST attribute is always
        /// written and must be present when reading.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Text content between the start and end tags; when null, the element is written with no
        /// text.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Writes one complete element and ends it with CR LF. sType is the type the caller expects
        /// at this position, and it decides whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.CheckModified(sbXml, (string)sTag, (string)sType);
            sbXml.Add('\r');
            sbXml.Add('\n');
        }
        /// <summary>
        /// Writes in a fixed order: size reservation, start tag, xsi:type, DEST, then the optional
        /// S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the content and the end tag.
        /// </summary>
        internal void CheckModified(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Buffer estimate. Each attribute adds a fixed count for its name and quotes, and each
            // present string adds its length times eight (the << 3), leaving room for escaped
            // characters. For example, an S of 10 characters adds 5 + 80 = 85, and a null S adds
            // only 5.
            int _LenXmlTxt = 5/*<></>*/ + sTag.Length + 8/* DEST=""*/ + 22/*DEST value*/ + 5/* S=""*/ + (m_S != null ? m_S.Length << 3 : 0) + 5/* T=""*/ + (m_T != null ? m_T.Length << 3 : 0) + 8/* BASE=""*/ + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19/* BLUEPRINT-VALUE=""*/ + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9/* INDEX=""*/ + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 58/*COMPONENT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF*/ + 12/* xsi:type=""*/;
            // Reserves the estimate before any text is appended.
            sbXml.AddSizeToExpand((uint)_LenXmlTxt);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller expected another type, so an element
            // already at its own type goes without it.
            if (sType != "COMPONENT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF")
                sbXml.Add(@" xsi:type=""COMPONENT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF""");
            sbXml.Add(@" DEST=""");
            // Only enum values below 1 are looked up in the name table and written raw; for any
            // other value the attribute is written empty, as DEST="".
            if ((int)m_DEST < 1)
                sbXml.AddRaw(ARXML_Enumeration.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Add('"');
            // Each optional string attribute is written only when non-null and is always escaped;
            // an empty string still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Add(@" S=""");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(@" T=""");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(@" BASE=""");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(@" BLUEPRINT-VALUE=""");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(@" INDEX=""");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // Content is escaped like the attributes, and AddEndTag closes with the same sTag used
            // to open.
            if (m_Value != null) sbXml.AddEscaped(m_Value);
            sbXml.AddEndTag((string)sTag);
        }
        /// <summary>
        /// Parses one element from a whole string. The using block disposes the scanner whether
        /// parsing returns or throws, and the end-tag flag from FromXmlWork is not passed on.
        /// </summary>
        public static COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml)
        {
            bool _bStatisticVariables;
            COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF _xoComponent;
            using (var _xScan = new XmlExpressScan(sXml, /*Tag:*/@"CONTEXT-COMPONENT-REF", (bool)false))
            {
                _bStatisticVariables = false;
                _xoComponent = FromXmlWork(_xScan, out _bStatisticVariables);
            }
            return _xoComponent;
        }
        /// <summary>
        /// Reads the attributes of the start tag at the scanner's position, then the content. pS
        /// points at UTF-16 text and iS counts characters, so each read uses the byte offset (iS +
        /// k) * 2. bScanEndTag tells the caller how the start tag was closed and whether content
        /// was read.
        /// </summary>
        internal static unsafe COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF FromXmlWork(XmlExpressScan _xxScan, out bool bScanEndTag)
        {
            // Indexes into _xInfo, one slot per attribute, used to reject a repeated attribute.
            const int _SeenDEST = 0x0000;
            const int _SeenS = 0x0001;
            const int _SeenT = 0x0002;
            const int _SeenBASE = 0x0003;
            const int _SeenBLUEPRINT_VALUE = 0x0004;
            const int _SeenINDEX = 0x0005;
            COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF _xReturn = new COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF();
            bool[] _xInfo = new bool[6];
            while (true)
            {
                // Each pass handles one attribute. It skips whitespace and tries each known name
                // in turn; a match consumes the name and its '=', reads the value and starts the
                // next pass.
                _xxScan.SkipWhiteSpace();
                // 16 characters is the longest span compared below: BLUEPRINT-VALUE followed by
                // '='.
                _xxScan.SizeCheck(16);
                // ScanningTag holds the attribute name under test while it is checked and read.
                _xxScan.ScanningTag = "DEST";
                // The second character is tested first to reject quickly. Then one long read
                // compares four characters at once, and a ushort read checks the fifth for '='.
                // Subtracting the expected values and OR-ing the differences gives zero only when
                // every part matches, so 'DESTX=' fails on the fifth character.
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'E' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x0054005300450044L) | (*(ushort*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - '=')) == 0)
                {
                    // Skips 'DEST=' (five characters), so the scanner sits on the value.
                    _xxScan.iS += 5;
                    // A second DEST in the same start tag throws ASLL029 naming the attribute.
                    if (_xInfo[(int)_SeenDEST])
                        throw new XmlScanException(Error.ASLL029, @"DEST", _xxScan.Scanner);
                    // GetEnum resolves the value against the same name table that CheckModified
                    // uses for writing.
                    _xReturn.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)_xxScan.GetEnum(ARXML_Enumeration.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM);
                    _xInfo[(int)_SeenDEST] = true;
                    continue;
                }
                _xxScan.ScanningTag = "S";
                // One uint read covers two characters, with the letter in the low half and '=' in
                // the high half. In little-endian memory this matches 'S=', so a longer name such
                // as 'SX=' does not match.
                if (*(uint*)(_xxScan.pS + _xxScan.iS * 2) == (uint)(('=' << 16) + 'S'))
                {
                    _xxScan.iS += 2;
                    if (_xInfo[(int)_SeenS])
                        throw new XmlScanException(Error.ASLL029, @"S", _xxScan.Scanner);
                    _xReturn.m_S = _xxScan.ScanString();
                    _xInfo[(int)_SeenS] = true;
                    continue;
                }
                _xxScan.ScanningTag = "T";
                if (*(uint*)(_xxScan.pS + _xxScan.iS * 2) == (uint)(('=' << 16) + 'T'))
                {
                    _xxScan.iS += 2;
                    if (_xInfo[(int)_SeenT])
                        throw new XmlScanException(Error.ASLL029, @"T", _xxScan.Scanner);
                    _xReturn.m_T = _xxScan.ScanString();
                    _xInfo[(int)_SeenT] = true;
                    continue;
                }
                _xxScan.ScanningTag = "BASE";
                // Same pattern as DEST: the second character first, then four characters plus '=';
                // the match advances past five characters.
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'A' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x0045005300410042L) | (*(ushort*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - '=')) == 0)
                {
                    _xxScan.iS += 5;
                    if (_xInfo[(int)_SeenBASE])
                        throw new XmlScanException(Error.ASLL029, @"BASE", _xxScan.Scanner);
                    _xReturn.m_BASE = _xxScan.ScanString();
                    _xInfo[(int)_SeenBASE] = true;
                    continue;
                }
                _xxScan.ScanningTag = "BLUEPRINT-VALUE";
                // Four long reads cover all 16 characters, the name and its '='.
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'L' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x00450055004C0042L) | (*(long*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - 0x004E004900520050L) | (*(long*)(_xxScan.pS + (_xxScan.iS + 8) * 2) - 0x00410056002D0054L) | (*(long*)(_xxScan.pS + (_xxScan.iS + 12) * 2) - 0x003D00450055004CL)) == 0)
                {
                    _xxScan.iS += 16;
                    if (_xInfo[(int)_SeenBLUEPRINT_VALUE])
                        throw new XmlScanException(Error.ASLL029, @"BLUEPRINT-VALUE", _xxScan.Scanner);
                    _xReturn.m_BLUEPRINT_VALUE = _xxScan.ScanString();
                    _xInfo[(int)_SeenBLUEPRINT_VALUE] = true;
                    continue;
                }
                _xxScan.ScanningTag = "INDEX";
                // A long read covers the first four characters, and a uint read covers the last
                // letter with '=', six characters in all.
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'N' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x00450044004E0049L) | (*(uint*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - (uint)(('=' << 16) + 'X'))) == 0)
                {
                    _xxScan.iS += 6;
                    if (_xInfo[(int)_SeenINDEX])
                        throw new XmlScanException(Error.ASLL029, @"INDEX", _xxScan.Scanner);
                    _xReturn.m_INDEX = _xxScan.ScanString();
                    _xInfo[(int)_SeenINDEX] = true;
                    continue;
                }
                // The loop ends at the '>' or '/>' that closes the start tag. '&&' binds before
                // '||', so a '/' followed by anything but '>' does not end it.
                if (*(ushort*)(_xxScan.pS + _xxScan.iS * 2) == '>' || *(ushort*)(_xxScan.pS + _xxScan.iS * 2) == '/' && *(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == '>')
                    break;
                // Any other attribute name is skipped rather than rejected.
                _xxScan.SkipAttribute();
                continue;
            }
            _xxScan.ScanningTag = null;
            // DEST is the only required attribute; without it ASLL008 is thrown naming the type.
            if (!_xInfo[(int)_SeenDEST])
                throw new XmlScanException(Error.ASLL008, @"COMPONENT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF", _xxScan.Scanner);
            // After '>', content follows and the flag stays true. Otherwise the position is at
            // '/>', and the result of ScanEndTag becomes the flag.
            bScanEndTag = true;
            if (*(ushort*)(_xxScan.pS + _xxScan.iS * 2) == '>')
                ++_xxScan.iS;
            else
                bScanEndTag = _xxScan.ScanEndTag();
            string _sTemp;
            // When the flag is true, Value is the text read up to the next tag joined with the
            // result of ScanEndTagName; otherwise Value stays null. Whitespace after the element
            // is skipped on both paths.
            if (bScanEndTag)
            {
                _sTemp = _xxScan.ScanUntilStartTag();
                _xReturn.m_Value = _sTemp + _xxScan.ScanEndTagName();
                _xxScan.SkipWhiteSpace();
            }
            else _xxScan.SkipWhiteSpace();
            return _xReturn;
        }
        /// <summary>
        /// Used by FromXmlWork. DEST holds the enum's zero value until an attribute sets it.
        /// </summary>
        public COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF() : base() { }
    }

    public partial class COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// Same role as in the context reference: the prototype kind written as DEST.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Text content; when null, the element body is written empty.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Same output shape as the context reference, with the TARGET type name.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.CheckModified(sbXml, (string)sTag, (string)sType);
            sbXml.Add('\r');
            sbXml.Add('\n');
        }
        internal void CheckModified(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same estimate as the context reference; only the fixed type-name count differs, 57
            // here against 58 there, matching a name one character shorter.
            int _LenXmlTxt = 5/*<></>*/ + sTag.Length + 8/* DEST=""*/ + 22/*DEST value*/ + 5/* S=""*/ + (m_S != null ? m_S.Length << 3 : 0) + 5/* T=""*/ + (m_T != null ? m_T.Length << 3 : 0) + 8/* BASE=""*/ + (m_BASE != null ? m_BASE.Length << 3 : 0) + 19/* BLUEPRINT-VALUE=""*/ + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0) + 9/* INDEX=""*/ + (m_INDEX != null ? m_INDEX.Length << 3 : 0) + 57/*COMPONENT-IN-COMPOSITION-INSTANCE-REFTARGET-COMPONENT-REF*/ + 12/* xsi:type=""*/;
            sbXml.AddSizeToExpand((uint)_LenXmlTxt);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is added only when the expected type differs from this one.
            if (sType != "COMPONENT-IN-COMPOSITION-INSTANCE-REFTARGET-COMPONENT-REF")
                sbXml.Add(@" xsi:type=""COMPONENT-IN-COMPOSITION-INSTANCE-REFTARGET-COMPONENT-REF""");
            sbXml.Add(@" DEST=""");
            // Only values below 1 are written by name; for others DEST is written empty.
            if ((int)m_DEST < 1)
                sbXml.AddRaw(ARXML_Enumeration.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Add('"');
            if (m_S != null)
            {
                sbXml.Add(@" S=""");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(@" T=""");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(@" BASE=""");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(@" BLUEPRINT-VALUE=""");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(@" INDEX=""");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            if (m_Value != null) sbXml.AddEscaped(m_Value);
            sbXml.AddEndTag((string)sTag);
        }
        /// <summary>
        /// Like the context variant, but the scanner is built for TARGET-COMPONENT-REF, and the
        /// discarded flag is not returned.
        /// </summary>
        public static COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF FromXml(string sXml)
        {
            bool _bStatisticVariables;
            COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF _xoComponent;
            using (var _xScan = new XmlExpressScan(sXml, /*Tag:*/@"TARGET-COMPONENT-REF", (bool)false))
            {
                _bStatisticVariables = false;
                _xoComponent = FromXmlWork(_xScan, out _bStatisticVariables);
            }
            return _xoComponent;
        }
        /// <summary>
        /// Attribute matching is the same as in the context reader; only the type named in the
        /// missing-DEST error differs.
        /// </summary>
        internal static unsafe COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF FromXmlWork(XmlExpressScan _xxScan, out bool bScanEndTag)
        {
            const int _SeenDEST = 0x0000;
            const int _SeenS = 0x0001;
            const int _SeenT = 0x0002;
            const int _SeenBASE = 0x0003;
            const int _SeenBLUEPRINT_VALUE = 0x0004;
            const int _SeenINDEX = 0x0005;
            COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF _xReturn = new COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF();
            // One flag per attribute index; a repeated attribute throws ASLL029.
            bool[] _xInfo = new bool[6];
            while (true)
            {
                _xxScan.SkipWhiteSpace();
                _xxScan.SizeCheck(16);
                _xxScan.ScanningTag = "DEST";
                // Name test by raw memory comparison, as in the context reader; any mismatch falls
                // through to the next name.
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'E' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x0054005300450044L) | (*(ushort*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - '=')) == 0)
                {
                    _xxScan.iS += 5;
                    if (_xInfo[(int)_SeenDEST])
                        throw new XmlScanException(Error.ASLL029, @"DEST", _xxScan.Scanner);
                    _xReturn.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)_xxScan.GetEnum(ARXML_Enumeration.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM);
                    _xInfo[(int)_SeenDEST] = true;
                    continue;
                }
                _xxScan.ScanningTag = "S";
                // The two-character 'S=' test; longer names beginning with S fall through.
                if (*(uint*)(_xxScan.pS + _xxScan.iS * 2) == (uint)(('=' << 16) + 'S'))
                {
                    _xxScan.iS += 2;
                    if (_xInfo[(int)_SeenS])
                        throw new XmlScanException(Error.ASLL029, @"S", _xxScan.Scanner);
                    _xReturn.m_S = _xxScan.ScanString();
                    _xInfo[(int)_SeenS] = true;
                    continue;
                }
                _xxScan.ScanningTag = "T";
                if (*(uint*)(_xxScan.pS + _xxScan.iS * 2) == (uint)(('=' << 16) + 'T'))
                {
                    _xxScan.iS += 2;
                    if (_xInfo[(int)_SeenT])
                        throw new XmlScanException(Error.ASLL029, @"T", _xxScan.Scanner);
                    _xReturn.m_T = _xxScan.ScanString();
                    _xInfo[(int)_SeenT] = true;
                    continue;
                }
                _xxScan.ScanningTag = "BASE";
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'A' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x0045005300410042L) | (*(ushort*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - '=')) == 0)
                {
                    _xxScan.iS += 5;
                    if (_xInfo[(int)_SeenBASE])
                        throw new XmlScanException(Error.ASLL029, @"BASE", _xxScan.Scanner);
                    _xReturn.m_BASE = _xxScan.ScanString();
                    _xInfo[(int)_SeenBASE] = true;
                    continue;
                }
                _xxScan.ScanningTag = "BLUEPRINT-VALUE";
                // All 16 characters of 'BLUEPRINT-VALUE=' must match before the value is read.
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'L' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x00450055004C0042L) | (*(long*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - 0x004E004900520050L) | (*(long*)(_xxScan.pS + (_xxScan.iS + 8) * 2) - 0x00410056002D0054L) | (*(long*)(_xxScan.pS + (_xxScan.iS + 12) * 2) - 0x003D00450055004CL)) == 0)
                {
                    _xxScan.iS += 16;
                    if (_xInfo[(int)_SeenBLUEPRINT_VALUE])
                        throw new XmlScanException(Error.ASLL029, @"BLUEPRINT-VALUE", _xxScan.Scanner);
                    _xReturn.m_BLUEPRINT_VALUE = _xxScan.ScanString();
                    _xInfo[(int)_SeenBLUEPRINT_VALUE] = true;
                    continue;
                }
                _xxScan.ScanningTag = "INDEX";
                if (*(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == 'N' && ((*(long*)(_xxScan.pS + _xxScan.iS * 2) - 0x00450044004E0049L) | (*(uint*)(_xxScan.pS + (_xxScan.iS + 4) * 2) - (uint)(('=' << 16) + 'X'))) == 0)
                {
                    _xxScan.iS += 6;
                    if (_xInfo[(int)_SeenINDEX])
                        throw new XmlScanException(Error.ASLL029, @"INDEX", _xxScan.Scanner);
                    _xReturn.m_INDEX = _xxScan.ScanString();
                    _xInfo[(int)_SeenINDEX] = true;
                    continue;
                }
                // Stops at the end of the start tag, either '>' or '/>'.
                if (*(ushort*)(_xxScan.pS + _xxScan.iS * 2) == '>' || *(ushort*)(_xxScan.pS + _xxScan.iS * 2) == '/' && *(ushort*)(_xxScan.pS + (_xxScan.iS + 1) * 2) == '>')
                    break;
                // Unknown attributes are skipped.
                _xxScan.SkipAttribute();
                continue;
            }
            _xxScan.ScanningTag = null;
            // A missing DEST throws ASLL008 with this type's name.
            if (!_xInfo[(int)_SeenDEST])
                throw new XmlScanException(Error.ASLL008, @"COMPONENT-IN-COMPOSITION-INSTANCE-REFTARGET-COMPONENT-REF", _xxScan.Scanner);
            // Flag and content handling match the context reader.
            bScanEndTag = true;
            if (*(ushort*)(_xxScan.pS + _xxScan.iS * 2) == '>')
                ++_xxScan.iS;
            else
                bScanEndTag = _xxScan.ScanEndTag();
            string _sTemp;
            if (bScanEndTag)
            {
                _sTemp = _xxScan.ScanUntilStartTag();
                _xReturn.m_Value = _sTemp + _xxScan.ScanEndTagName();
                _xxScan.SkipWhiteSpace();
            }
            else _xxScan.SkipWhiteSpace();
            return _xReturn;
        }
        /// <summary>
        /// Used by FromXmlWork; DEST starts at the enum's zero value.
        /// </summary>
        public COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF() : base() { }
    }
}
