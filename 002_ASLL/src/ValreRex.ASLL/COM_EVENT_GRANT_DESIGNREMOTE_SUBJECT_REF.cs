/*
 * Converts one reference element to and from XML text. The element has a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and escaped text
 * content. ToXml builds the output through ToXmlInner, which sizes the writer first and then
 * appends the start tag, attributes, text and end tag. FromXml wraps the input string in a scanner
 * and lets che read attributes in any order by comparing raw characters at the scanner's position,
 * then read the element text. Both entry points call Lib.Start before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    
    public partial class COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF : ARRefBase
    {
        /// <summary>
        /// Written as the DEST attribute; ToXmlInner looks up a name only when the integer value is
        /// below 4, otherwise it writes DEST="".
        /// </summary>
        protected ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null writes nothing between the tags, and che sets it only when
        /// the tag is not closed without content.
        /// </summary>
        protected string m_Value;
        public ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }
        /// <summary>
        /// Same output as ToXmlInner followed by CR LF, so consecutive elements land on separate
        /// lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Lib.Start();
            this.ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }
        
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound size: fixed overhead plus 8 per character of each optional string.
            // Example: sTag "X" with all strings null gives 5+1+8+27=41, then
            // 41+5+5+8+19+9+40+12=139.
            int num = ((5 + sTag.Length) + 8) + 27;
            num = ((num + 5) + ((this.m_S != null) ? (this.m_S.Length * 8) : 0));
            num = (num + 5) + ((this.m_T != null) ? (this.m_T.Length * 8) : 0)
                + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) 
                + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 40 + 12;
            // Reserving the estimate up front lets the appends below proceed without growing the
            // buffer midway.
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type, so the concrete type is recorded.
            if ((sType != "COM-EVENT-GRANT-DESIGNREMOTE-SUBJECT-REF"))
            {
                sbXml.Append(" xsi:type=\"COM-EVENT-GRANT-DESIGNREMOTE-SUBJECT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if (((int)(this.m_DEST) < 4))
            {
                sbXml.AppendRaw(ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM_Names.Values[((int)(this.m_DEST))]);
            }
            sbXml.Append('\"');
            // Each optional attribute appears only when its field is non-null; an empty string
            // still produces an attribute with empty quotes.
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if ((this.m_BASE != null))
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('\"');
            }
            if ((this.m_BLUEPRINT_VALUE != null))
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if ((this.m_INDEX != null))
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if ((this.m_Value != null))
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// The scanner is opened for the tag "REMOTE-SUBJECT-REF". The end-tag flag from che is
        /// discarded, and the using block disposes the scanner.
        /// </summary>
        public static COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF FromXml(string sXml)
        {
            Lib.Start();
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "REMOTE-SUBJECT-REF", false))
            {
                bool flag;
                return COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.che(xmlScanner, out flag);
            }
        }
        
        /// <summary>
        /// Starts right after the tag name and returns a new instance. bScanEndTag reports whether
        /// text and an end tag follow, so a caller parsing nested content knows whether to consume
        /// them.
        /// </summary>
        internal static unsafe COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF che(
            XmlScanner s, out bool bScanEndTag)
        {
            
            COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF = new COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF();
            
            // One flag per attribute: a repeated attribute throws ATTR_DUP, and a missing DEST is
            // rejected after the loop.
            bool arg_DEST = default(bool);
            bool arg_S = default(bool);
            bool arg_T = default(bool);
            bool arg_BASE = default(bool);
            bool arg_BLUEPRINT_VALUE = default(bool);
            bool arg_INDEX = default(bool);
        
            while (true) {
                s.ScanWhiteSpace();
                // The widest match below, "BLUEPRINT-VALUE=", reads 16 characters from the current
                // position, so at least that many must be buffered.
                s.EnsureCapacity(16);

                s.m_NextExJarg = ("DEST");
                // The second character is checked first as a cheap filter. Then four characters
                // read as one long are subtracted from packed "DEST" and OR-ed with the fifth
                // character minus '='. The result is zero only on an exact match, so "DEST="
                // matches but "DESTX=" or "DEST =" does not.
                if ((*(ushort*)(((byte*)s.pb) + (s.m_ib + 1) * sizeof(char)) == 'E') && ((*(long*)(((byte*)s.pb) + (s.m_ib + 0) * sizeof(char))-('D' | ('E' << 16) | (((long)'S') << 32) | (((long)'T') << 48)) | (long)(*(ushort*)(((byte*)s.pb) + (s.m_ib + 4) * sizeof(char))-'=')) == 0)) {
                    // Skips the five characters of "DEST=" so the value scanner starts at the
                    // opening quote.
                    s.m_ib += 5;
                    if (arg_DEST) {
                        throw new XmlScanException(Error.ATTR_DUP, "DEST", s.m_lineCurr);
                    }
                    cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_DEST = ((ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM)(s.ScanEnumJarg(ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM_Names.Values)));
                    arg_DEST = true;
                    continue;
                }

                s.m_NextExJarg = ("S");
                // Both characters are packed into one uint, with the first character in the low 16
                // bits, matching the little-endian layout the pointer read assumes.
                if (*(uint*)(((byte*)s.pb) + s.m_ib * sizeof(char)) == ('S' | ('=' << 16))) {
                    s.m_ib += 2;
                    if (arg_S) {
                        throw new XmlScanException(Error.ATTR_DUP, "S", s.m_lineCurr);
                    }
                    cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_S = s.Scan_XSKEY();
                    arg_S = true;
                    continue;
                }

                s.m_NextExJarg = ("T");
                if (*(uint*)(((byte*)s.pb) + s.m_ib * sizeof(char)) == ('T' | ('=' << 16))) {
                    s.m_ib += 2;
                    if (arg_T) {
                        throw new XmlScanException(Error.ATTR_DUP, "T", s.m_lineCurr);
                    }
                    cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_T = s.Scan_XSKEY();
                    arg_T = true;
                    continue;
                }

                s.m_NextExJarg = ("BASE");
                if ((*(ushort*)(((byte*)s.pb) + (s.m_ib + 1) * sizeof(char)) == 'A') && ((*(long*)(((byte*)s.pb) + (s.m_ib + 0) * sizeof(char))-('B' | ('A' << 16) | (((long)'S') << 32) | (((long)'E') << 48)) | (long)(*(ushort*)(((byte*)s.pb) + (s.m_ib + 4) * sizeof(char))-'=')) == 0)) {
                    s.m_ib += 5;
                    if (arg_BASE) {
                        throw new XmlScanException(Error.ATTR_DUP, "BASE", s.m_lineCurr);
                    }
                    cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_BASE = s.Scan_XSKEY();
                    arg_BASE = true;
                    continue;
                }

                s.m_NextExJarg = ("BLUEPRINT-VALUE");
                // Four 8-byte compares cover all 16 characters, including the trailing '='; any
                // difference leaves a nonzero OR.
                if ((*(ushort*)(((byte*)s.pb) + (s.m_ib + 1) * sizeof(char)) == 'L') && ((*(long*)(((byte*)s.pb) + (s.m_ib + 0) * sizeof(char))-('B' | ('L' << 16) | (((long)'U') << 32) | (((long)'E') << 48)) | (*(long*)(((byte*)s.pb) + (s.m_ib + 4) * sizeof(char))-('P' | ('R' << 16) | (((long)'I') << 32) | (((long)'N') << 48))) | (*(long*)(((byte*)s.pb) + (s.m_ib + 8) * sizeof(char))-('T' | ('-' << 16) | (((long)'V') << 32) | (((long)'A') << 48))) | (*(long*)(((byte*)s.pb) + (s.m_ib + 12) * sizeof(char))-('L' | ('U' << 16) | (((long)'E') << 32) | (((long)'=') << 48)))) == 0)) {
                    s.m_ib += 16;
                    if (arg_BLUEPRINT_VALUE) {
                        throw new XmlScanException(Error.ATTR_DUP, "BLUEPRINT-VALUE", s.m_lineCurr);
                    }
                    cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_BLUEPRINT_VALUE = s.Scan_XSKEY();
                    arg_BLUEPRINT_VALUE = true;
                    continue;
                }

                s.m_NextExJarg = ("INDEX");
                // A long compare covers "INDE", and a uint compare covers "X=", which is six
                // characters in all.
                if ((*(ushort*)(((byte*)s.pb) + (s.m_ib + 1) * sizeof(char)) == 'N') && ((*(long*)(((byte*)s.pb) + (s.m_ib + 0) * sizeof(char))-('I' | ('N' << 16) | (((long)'D') << 32) | (((long)'E') << 48)) | (long)(*(uint*)(((byte*)s.pb) + (s.m_ib + 4) * sizeof(char))-('X' | ('=' << 16)))) == 0)) {
                    s.m_ib += 6;
                    if (arg_INDEX) {
                        throw new XmlScanException(Error.ATTR_DUP, "INDEX", s.m_lineCurr);
                    }
                    cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_INDEX = s.Scan_XSKEY();
                    arg_INDEX = true;
                    continue;
                }

                // Attribute scanning ends at '>' or "/>". Any other unrecognised attribute is
                // skipped, so unknown attributes are tolerated.
                if ((*(ushort*)(((byte*)s.pb) + s.m_ib * sizeof(char)) == '>') || ((*(ushort*)(((byte*)s.pb) + s.m_ib * sizeof(char)) == '/') && (*(ushort*)(((byte*)s.pb) + (s.m_ib + 1) * sizeof(char)) == '>')))
                    break;

                s.SkipAttribute();
            }
        
            s.m_NextExJarg = null;
            // DEST is the only required attribute; without it parsing fails, with the element name
            // and current line in the exception.
            if (!(arg_DEST))
            {
                throw new XmlScanException(Error.ELEMENT_EXPECTED, "COM-EVENT-GRANT-DESIGNREMOTE-SUBJECT-REF", s.m_lineCurr);
            }
            // For '>' the scanner steps past it and text follows. For "/>" ScanTagEnd decides
            // whether content follows.
            bScanEndTag = true;
            if (*(ushort*)(((byte*)s.pb) + s.m_ib * sizeof(char)) == '>') {
                s.m_ib++;
            } else {
                bScanEndTag = s.ScanTagEnd();
            }
            if (bScanEndTag)
            {
                string sVal = s.ScanTagText();
                // Text is concatenated with its continuation, so content split by the scanner's
                // text handling is rejoined into one value.
                cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF.m_Value = (sVal + s.ScanTagTextContinuation());
                s.ScanWhiteSpace();
            }
            else
            {
                s.ScanWhiteSpace();
            }
            return cOM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF;
        }
        
        /// <summary>
        /// Leaves DEST at its zero value and every string null, so a default instance serializes
        /// only DEST.
        /// </summary>
        public COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF()
        {
        }
    }
}
