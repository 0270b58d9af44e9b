/*
 * Writes and reads a reference element whose text content is kept in Value and whose DEST
 * attribute is required. WriteXml reserves an estimated size, then writes the tag with an optional
 * xsi:type, DEST, and the escaped S, T, BASE, BLUEPRINT-VALUE and INDEX attributes that are
 * non-null, followed by the escaped text and a close tag. ParseXml reads attributes in any order,
 * rejects duplicates, skips unknown ones and throws if DEST is missing; it then reads the text
 * content. FromXml sets up a scanner for the expected root name and calls ParseXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Holds an index into EnumStringTables.HW_ELEMENT__SUBTYPES; ParseXml fills it by matching
        /// the attribute text against that table.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        public HW_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        /// <summary>
        /// Element text; when it is null the element is written with an empty body.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts 8 bytes per character of each string attribute plus fixed
            // markup. For example, an S of 3 characters adds 5 + 24 = 29, and an absent attribute
            // adds only its fixed part.
            int bytesReserve = 5 + sTag.Length
                + 8 + 10
                + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0)
                + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0)
                + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0)
                + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0)
                + 43 + 12;
            sbXml.AddBytes((uint)bytesReserve);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // element's own type name, so a reference written into a slot of its own type carries
            // no type attribute.
            if (sType != "SWC-TO-ECU-MAPPINGCONTROLLED-HW-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-TO-ECU-MAPPINGCONTROLLED-HW-ELEMENT-REF\"");
            }
            // DEST is written on every call, so the output always has the attribute that ParseXml
            // requires.
            sbXml.Append(" DEST=\"");
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStringTables.HW_ELEMENT__SUBTYPES[(int)this.m_DEST]);
            }
            sbXml.Append('"');
            // Optional attributes are written only when non-null; an empty string still gives an
            // attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.CloseTag(sTag);
        }

        static new public SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF FromXml(string sXml)
        {
            LibraryGuard.Check();
            using (XmlScanner oScan = new XmlScanner(sXml, "CONTROLLED-HW-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                return ParseXml(oScan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just past the element name in the opening tag. bScanEndTag reports
        /// whether text content and an end tag follow the attributes.
        /// </summary>
        internal unsafe static SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF
            ParseXml(XmlScanner _js, out bool bScanEndTag)
        {
            SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF _jo
                = new SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF();

            // One flag per attribute catches duplicates; the DEST flag is also checked after the
            // loop because DEST is mandatory.
            bool
            boolHaveMANDATORYATTRIBUTE_DEST = false,
            boolHaveATTRIBUTE_S = false,
            boolHaveATTRIBUTE_T = false,
            boolHaveATTRIBUTE_BASE = false,
            boolHaveATTRIBUTE_BLUEPRINT_VALUE = false,
            boolHaveATTRIBUTE_INDEX = false;
            // Each pass skips whitespace, makes 16 characters readable, and tries the known
            // attribute names in a fixed order. The first name that matches has its value read,
            // and the loop starts over.
            while (true) {
            _js.SkipWhiteSpace();
            _js.GrowBlock(16);
            // CurrentFieldName is set before each attribute test and cleared to null once the loop
            // ends.
            _js.CurrentFieldName = "DEST";
            // One character is checked first as a quick filter. Then a window covering the name
            // and '=' is XOR-compared with constants, and the results are ORed, so any differing
            // bit makes the test fail.
            if (*(char*)(_js._ps + _js.idx + 1) == 'E' && (*(ulong*)(_js._ps + _js.idx) ^ 23644254530502724UL | (ulong)(*(ushort*)(_js._ps + _js.idx + 4) ^ '=')) == 0) {
                _js.idx += 5;
                if (boolHaveMANDATORYATTRIBUTE_DEST) {
                    // A second DEST throws DUPLICATE_ATTR, passing _nGrown as the position.
                    throw new XmlScanException(Error.DUPLICATE_ATTR, "DEST", _js._nGrown);
                }

                _jo.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)_js.EnumFromStringTable(
                    EnumStringTables.HW_ELEMENT__SUBTYPES);
                boolHaveMANDATORYATTRIBUTE_DEST = true;
            }
            else {
            _js.CurrentFieldName = "S";
            // Single-letter names are matched with one 32-bit read that covers the letter and the
            // following character, which is why only 2 characters are skipped.
            if (*(uint*)(_js._ps + _js.idx) == 3997779u) {
                _js.idx += 2;
                if (boolHaveATTRIBUTE_S) {
                    throw new XmlScanException(Error.DUPLICATE_ATTR, "S", _js._nGrown);
                }

                _jo.m_S = _js.ReadAttribValue();
                boolHaveATTRIBUTE_S = true;
            }
            else {
            _js.CurrentFieldName = "T";
            if (*(uint*)(_js._ps + _js.idx) == 3997780u) {
                _js.idx += 2;
                if (boolHaveATTRIBUTE_T) {
                    throw new XmlScanException(Error.DUPLICATE_ATTR, "T", _js._nGrown);
                }

                _jo.m_T = _js.ReadAttribValue();
                boolHaveATTRIBUTE_T = true;
            }
            else {
            _js.CurrentFieldName = "BASE";
            if (*(char*)(_js._ps + _js.idx + 1) == 'A' && (*(ulong*)(_js._ps + _js.idx) ^ 19422129879580738UL | (ulong)(*(ushort*)(_js._ps + _js.idx + 4) ^ '=')) == 0) {
                _js.idx += 5;
                if (boolHaveATTRIBUTE_BASE) {
                    throw new XmlScanException(Error.DUPLICATE_ATTR, "BASE", _js._nGrown);
                }

                _jo.m_BASE = _js.ReadAttribValue();
                boolHaveATTRIBUTE_BASE = true;
            }
            else {
            _js.CurrentFieldName = "BLUEPRINT-VALUE";
            if (*(char*)(_js._ps + _js.idx + 1) == 'L' && (*(ulong*)(_js._ps + _js.idx) ^ 19422138470236226UL | *(ulong*)(_js._ps + _js.idx + 4) ^ 21955361721417808UL | *(ulong*)(_js._ps + _js.idx + 8) ^ 18296242856329300UL | *(ulong*)(_js._ps + _js.idx + 12) ^ 17170269937664076UL) == 0) {
                _js.idx += 16;
                if (boolHaveATTRIBUTE_BLUEPRINT_VALUE) {
                    throw new XmlScanException(Error.DUPLICATE_ATTR, "BLUEPRINT-VALUE", _js._nGrown);
                }

                _jo.m_BLUEPRINT_VALUE = _js.ReadAttribValue();
                boolHaveATTRIBUTE_BLUEPRINT_VALUE = true;
            }
            else {
            _js.CurrentFieldName = "INDEX";
            if (*(char*)(_js._ps + _js.idx + 1) == 'N' && (*(ulong*)(_js._ps + _js.idx) ^ 19422065455923273UL | *(uint*)(_js._ps + _js.idx + 4) ^ 3997784u) == 0) {
                _js.idx += 6;
                if (boolHaveATTRIBUTE_INDEX) {
                    throw new XmlScanException(Error.DUPLICATE_ATTR, "INDEX", _js._nGrown);
                }

                _jo.m_INDEX = _js.ReadAttribValue();
                boolHaveATTRIBUTE_INDEX = true;
            }
            else {
            // No known name matched: '>' or '/>' ends the attribute list; otherwise ReadAttribStr
            // consumes the unknown attribute, so unknown attributes are tolerated.
            if (*(char*)(_js._ps+_js.idx)=='>'||*(char*)(_js._ps+_js.idx)=='/'&&*(char*)(_js._ps+_js.idx+1)=='>') {break;}
            _js.ReadAttribStr ();
            }
            }
            }
            }
            }
            }
            }    //end of while (true) loop
            _js.CurrentFieldName = null;
            // The exception names the element type instead of the attribute.
            if ( ! boolHaveMANDATORYATTRIBUTE_DEST) { throw new XmlScanException (Error.ATTR_NOT_FOUND, "SWC-TO-ECU-MAPPINGCONTROLLED-HW-ELEMENT-REF", _js._nGrown); }
            bScanEndTag = true;
            // '>' means content follows; otherwise bReadAfterAttributes decides whether content
            // and an end tag follow.
            if (*(char*)(_js._ps + _js.idx) == '>') {
                _js.idx++;
            }
            else {
                bScanEndTag = _js.bReadAfterAttributes();
            }
            if (bScanEndTag)
            {
            // Text the scanner has already buffered is joined with the rest of the content read by
            // ReadContentString.
            string sBuf = _js.sExtractIntroText();
            _jo.m_Value = sBuf + _js.ReadContentString ();                            
            _js.SkipWhiteSpace();
                }
            else
            {
            // With no content to read, Value stays null.
            _js.SkipWhiteSpace();
            }
            return _jo;
        }
    }
}
