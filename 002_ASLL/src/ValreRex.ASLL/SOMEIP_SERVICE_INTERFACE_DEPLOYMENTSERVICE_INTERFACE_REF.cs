/*
 * Writes and reads a reference element whose text is kept in Value. It has a required DEST
 * attribute holding a SERVICE_INTERFACE__SUBTYPES_ENUM and optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX string attributes. ToXml calls __n2db1beb22c24b1d2b270bcc3, which writes the start tag
 * with its attributes, the text and the end tag, and then appends a CRLF. FromXml opens a scanner
 * that expects SERVICE-INTERFACE-REF, and lut reads the attributes in any order and then the text.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF;
using XmlNs = ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL {
    public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF:ARRefBase {
        /// <summary>
        /// Required on read: lut throws MissingAttribute when DEST is absent.
        /// </summary>
        protected SERVICE_INTERFACE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; when it is null no text is written, and on read it is the concatenation of
        /// two scanner results.
        /// </summary>
        protected string m_Value;

        public SERVICE_INTERFACE__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }

        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }

        public override void ToXml(XmlNs.XmlStreamWriter sbXml, string sTag,string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlNs.XmlStreamWriter sbXml, string sTag,string sType) {
            // The constants match literal pieces written below: 8 is " DEST=" with its opening
            // quote (7) plus the closing quote, 5 each for S and T, 8 for BASE, 19 for
            // BLUEPRINT-VALUE and 9 for INDEX; 56+12 is the 56-char type name plus the 11-char
            // xsi:type prefix and the closing quote. A null attribute adds 0.
            int nLength = (5 + sTag.Length+ 8+17+5 + (null==this.m_S ? 0:this.m_S.Length*8)+5 + (null==this.m_T ? 0:this.m_T.Length*8)+8 + (null==this.m_BASE ? 0:this.m_BASE.Length*8)+19 + (null==this.m_BLUEPRINT_VALUE ? 0:this.m_BLUEPRINT_VALUE.Length*8)+9 + (null==this.m_INDEX ? 0:this.m_INDEX.Length*8)+56+12);
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);

            /* Start Tag */
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when sType differs from this class's type
            // name, so a caller passing that exact name gets no xsi:type.
            if (sType!="SOMEIP-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SOMEIP-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF\"");
            }

            /* Attribute: DEST */
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            {
                // Only an enum value whose integer is below 1 gets name text between the quotes;
                // any other value leaves the quotes empty, and the closing quote is written either
                // way.
                if ((int)this.m_DEST < 1) {
                    sbXml.__nb34cdb7d35bdf9c33b336216(c.e.hs[(int)this.m_DEST]);
                }
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            /* Attribute: S */
            if (null!=this.m_S) {
                // Each optional attribute is written only when its field is non-null, in the fixed
                // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            /* Attribute: T */
            if (null!=this.m_T) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            /* Attribute: BASE */
            if (null!=this.m_BASE) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            /* Attribute: BLUEPRINT-VALUE */
            if (null!=this.m_BLUEPRINT_VALUE) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            /* Attribute: INDEX */
            if (null!=this.m_INDEX) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');

            /* Text */
            if (this.m_Value!=null) {
                // The text follows the start tag's '>' directly, with no line break inserted here.
                sbXml.__n3a49d911419a67196df561c9(this.m_Value);
            }

            /* End Tag */
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner expects SERVICE-INTERFACE-REF and is disposed on return or exception;
            // lut's end-tag flag is discarded.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"SERVICE-INTERFACE-REF",false)) {
                bool bScanEndTag;
        		return lut(s,out bScanEndTag);
            }
        }
        /// <summary>
        /// The same char-by-char prefix test as in the event-groups class, returning false at the
        /// first mismatch.
        /// </summary>
        private static unsafe bool IsAt(void* pBuffer, uint nPos, string sText) {
            char* p = (char*)pBuffer + nPos;
            for (int i = 0; i < sText.Length; i++) {
                if (p[i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
        internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF lut(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
            SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF obj = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF();
            // One seen-flag per attribute lets the loop accept the attributes in any order while
            // rejecting any repeat with DuplicateAttribute.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;

            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(16);
                // This scanner field is set to each candidate name before its test and is reset to
                // null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af= "DEST";
                // A match advances past the name and '=' (5 chars for "DEST=", 2 for "S=", 16 for
                // "BLUEPRINT-VALUE=") before the duplicate check and the value read.
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "DEST=")) {
                    s.__nfbf985a0b409cfd823ca7453+= 5;
                    if (bDEST) { throw new XmlNs.XmlScanException(XmlNs.Error.DuplicateAttribute,"DEST",s.__nc56c8504fd170a4b9af90909); }
                	// DEST's value is read through a scanner call given the same table that the
                	// writer indexes, and the result is cast to the enum.
                	obj.m_DEST = (SERVICE_INTERFACE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.hs);
                    bDEST = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af= "S";
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "S=")){
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bS) { throw new XmlNs.XmlScanException(XmlNs.Error.DuplicateAttribute,"S",s.__nc56c8504fd170a4b9af90909); }
                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    bS = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af= "T";
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "T=")){
                    s.__nfbf985a0b409cfd823ca7453+=2;
                    if (bT) { throw new XmlNs.XmlScanException(XmlNs.Error.DuplicateAttribute,"T",s.__nc56c8504fd170a4b9af90909); }
                    obj.m_T = s.__n895a7a184db74916e849a5ff();
                    bT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af= "BASE";
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "BASE=")) {
                    s.__nfbf985a0b409cfd823ca7453+= 5;
                    if (bBASE) { throw new XmlNs.XmlScanException(XmlNs.Error.DuplicateAttribute,"BASE",s.__nc56c8504fd170a4b9af90909); }
                    obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                    bBASE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af= "BLUEPRINT-VALUE";
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "BLUEPRINT-VALUE=")) {
                    s.__nfbf985a0b409cfd823ca7453+= 16;
                    if (bBLUEPRINT_VALUE) { throw new XmlNs.XmlScanException(XmlNs.Error.DuplicateAttribute,"BLUEPRINT-VALUE",s.__nc56c8504fd170a4b9af90909); }
                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af= "INDEX";
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "INDEX=")) {
                    s.__nfbf985a0b409cfd823ca7453+= 6;
                    if (bINDEX) { throw new XmlNs.XmlScanException(XmlNs.Error.DuplicateAttribute,"INDEX",s.__nc56c8504fd170a4b9af90909); }
                    obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                    bINDEX = true;
                    continue;
                }
                // '>' or '/>' ends the attribute list without being consumed; any other text goes
                // to __n81a45d805e05f83160c284ff, and the loop tries again.
                if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, ">") || IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "/>")) {
                    break;
                }
                s.__n81a45d805e05f83160c284ff();
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // Only DEST is mandatory; the five string attributes may all be absent and then stay
            // null.
            if ((bDEST) == false) { throw new XmlNs.XmlScanException(XmlNs.Error.MissingAttribute,"SOMEIP-SERVICE-INTERFACE-DEPLOYMENTSERVICE-INTERFACE-REF",s.__nc56c8504fd170a4b9af90909); }

            /* Value */
            bScanEndTag = true;
            // '>' is consumed, and content is read; otherwise the scanner call decides
            // bScanEndTag, and when it is false Value stays null.
            if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, ">")) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag) {
                string sText = s.__n07a82d4871b7af9b64a27f37();
                // Value joins the two scanner results in this order: the text read first, then the
                // second call's result.
                obj.m_Value = sText+s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            return obj;
        }
        public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF() {
        }
    }
}
