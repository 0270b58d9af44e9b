/*
 * Serializes and parses an HTTP-TP XML element. ToXml and ToXmlA write a start tag with optional S
 * and T attributes, then each non-null child element in a fixed order (CONTENT-TYPE,
 * PROTOCOL-VERSION, REQUEST-METHOD, TCP-TP-CONFIG, URI), then the end tag. FromXml wraps a string
 * in a scanner. FromXmlA reads the attributes and then tries each child once, in that same order.
 * It hands each child body to that child type's FromXmlA and checks the child's end tag itself.
 * All scanning shares the scanner's position s.ui and its path stack with the nested types, so a
 * child that appears out of order is left unread for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HTTP_TP;
using System;
using System.Runtime.InteropServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    public partial class HTTP_TP : ARObjectBase {

        /// <summary>
        /// Each child field stays null when its element is absent. ToXmlA omits null children, and
        /// FromXmlA leaves unmatched children null.
        /// </summary>
        protected STRING m_CONTENT_TYPE;
        protected STRING m_PROTOCOL_VERSION;
        protected REQUEST_METHOD_ENUM m_REQUEST_METHOD;
        protected TCP_TP m_TCP_TP_CONFIG;
        protected URI_STRING m_URI;

        public STRING CONTENT_TYPE {
            get { return m_CONTENT_TYPE; }
            set { m_CONTENT_TYPE = value; }
        }
        public STRING PROTOCOL_VERSION {
            get { return m_PROTOCOL_VERSION; }
            set { m_PROTOCOL_VERSION = value; }
        }
        public REQUEST_METHOD_ENUM REQUEST_METHOD {
            get { return m_REQUEST_METHOD; }
            set { m_REQUEST_METHOD = value; }
        }
        public TCP_TP TCP_TP_CONFIG {
            get { return m_TCP_TP_CONFIG; }
            set { m_TCP_TP_CONFIG = value; }
        }
        public URI_STRING URI {
            get { return m_URI; }
            set { m_URI = value; }
        }

        /// <summary>
        /// Runs VToolbox.INSTANCE.require() before anything is written. ToXmlA already ends its end
        /// tag with CRLF, so the extra CRLF here adds a second line break after the element.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlA(sbXml, sTag, sType);
            sbXml.Write((char)'\r', (char)'\n');
        }

        internal void ToXmlA(XmlStreamWriter sbXml, string sTag, string sType) {
            // The size hint covers the tag, the attribute text at eight times each attribute's
            // length, the punctuation and the end tag. Example: sTag "HTTP-TP" (7), m_S of length
            // 4, m_T null gives 5+7 + 5+32 + 5+0 + 7 + 12 = 73. Children are not included; each
            // child writes its own element.
            int capacity = 5 + sTag.Length
                + 5 + (m_S == null ? 0 : m_S.Length << 3)
                + 5 + (m_T == null ? 0 : m_T.Length << 3)
                + 7 /* > & \r \n */
                + 12 /* </sTag\r\n */;
            sbXml.Reserve((uint)capacity);
            sbXml.Write((char)'<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's declared type differs from HTTP-TP, so a
            // slot typed more generally records the concrete type.
            if (sType != "HTTP-TP") { sbXml.Write(" xsi:type=\"HTTP-TP\""); }
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.Append(m_S);
                sbXml.Write((char)'\"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.Append(m_T);
                sbXml.Write((char)'\"');
            }
            // The order of these child writes is the order FromXmlA expects. If the order here
            // changes, parsing will leave later children unread.
            sbXml.Write((char)'>', (char)'\r', (char)'\n');
            if (m_CONTENT_TYPE != null) { m_CONTENT_TYPE.ToXml(sbXml, "CONTENT-TYPE", "STRING"); }
            if (m_PROTOCOL_VERSION != null) { m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING"); }
            if (m_REQUEST_METHOD != null) { m_REQUEST_METHOD.ToXml(sbXml, "REQUEST-METHOD", "REQUEST-METHOD-ENUM"); }
            if (m_TCP_TP_CONFIG != null) { m_TCP_TP_CONFIG.ToXml(sbXml, "TCP-TP-CONFIG", "TCP-TP"); }
            if (m_URI != null) { m_URI.ToXml(sbXml, "URI", "URI-STRING"); }
            sbXml.Write((char)'<', (char)'/');
            sbXml.Write(sTag);
            sbXml.Write((char)'>', (char)'\r', (char)'\n');
        }

        /// <summary>
        /// The scanner is created for root tag HTTP-TP and disposed by the using block once
        /// FromXmlA returns. The end-tag flag is discarded here.
        /// </summary>
        public static HTTP_TP FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "HTTP-TP", false)) {
                return FromXmlA(s, out _);
            }
        }

        /// <summary>
        /// Expects s.ui just after the element name in the start tag. Sets bScanEndTag to true when
        /// the start tag closed with '&gt;' and content follows; in that case the caller must still
        /// match the end tag, just as this method does for its own children. When the flag is
        /// false, no child is read.
        /// </summary>
        internal unsafe static HTTP_TP FromXmlA(XmlScanner s, out bool bScanEndTag) {
            HTTP_TP rv = new HTTP_TP();
            // These flags record whether S and T were already read, so that a repeated attribute
            // throws ERROR_TAG_DUPLICATED instead of overwriting the first value.
            Boolean _x_1_CONTENT_TYPE = false;
            Boolean _x_2_PROTOCOL_VERSION = false;

            // <HTTP-TP @S? @T? >
            while (true) {
                s.ScanWhiteSpace();
                s.CheckLength(2);
                s.oBoundedString = "S";
                // Reads the next two UTF-16 units as one 32-bit value and compares them in a
                // single test. A match means the attribute name is followed directly by '='. The
                // two units are skipped before the value is scanned.
                if (*(uint*)(&((char*)s.pcEndDocument)[s.ui] /* @S? */) == 3997779 /* 0x003d0053 S= */) {
                    s.ui += 2;
                    if (_x_1_CONTENT_TYPE) { throw new XmlScanException(Error.ERROR_TAG_DUPLICATED, "S", s.oCurrentDocument); }
                    rv.m_S = s.ScanAttributeValue();
                    _x_1_CONTENT_TYPE = true;
                }
                else {
                    s.oBoundedString = "T";
                    if (*(uint*)(&((char*)s.pcEndDocument)[s.ui] /* @T? */) == 3997780 /* 0x003d0054 T= */) {
                        s.ui += 2;
                        if (_x_2_PROTOCOL_VERSION) { throw new XmlScanException(Error.ERROR_TAG_DUPLICATED, "T", s.oCurrentDocument); }
                        rv.m_T = s.ScanAttributeValue();
                        _x_2_PROTOCOL_VERSION = true;
                    }
                    else if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) || ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* / */) == 47) && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* > */) == 62)))
                    {
                        // The loop stops at '>' or at '/>' and leaves s.ui on that character. Any
                        // other attribute is passed over by SkipUnsupportedAttribute, so unknown
                        // attributes do not fail the parse.
                        break;
                    }
                    else {
                        s.SkipUnsupportedAttribute();
                    }
                }
            } // ~while
            s.oBoundedString = null;

            bScanEndTag = true;
            // A plain '>' means content follows, and it is consumed here. Otherwise
            // ScanEndTagIfNeeded consumes the rest of the tag and reports whether content follows.
            if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui]/* > */) == 62) { s.ui++; } else { bScanEndTag = s.ScanEndTagIfNeeded(); }

            // Each child below follows one pattern. Push the tag name onto oPathScanned and ensure
            // enough characters remain. Check '<' and the first letter. XOR packed 64-bit words
            // against constants and OR the results, which gives zero only if every character
            // matches. Then IsTagNameEnd checks that the name is not the prefix of a longer one.
            if (bScanEndTag) {
                s.ScanWhiteSpace();
                /* HTTP_TP::CONTENT_TYPE */
                s.oPathScanned[++s.iPath] = "CONTENT-TYPE";
                // 14 = '<' + the 12-character name + 1 character for IsTagNameEnd(13) to inspect.
                s.CheckLength(14);
                if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* < */) == 60)
                    && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* C */) == 67)
                    && (((*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 1] /* CONT */) ^ 23644233056321603) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 5] /* ENT- */) ^ 12666734734344261) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 9] /* TYPE */) ^ 19422116996251732)) == 0)
                    && s.IsTagNameEnd(13))
                {
                    // Skips '<' and the name, leaving attributes or '>' for STRING.FromXmlA.
                    s.ui += 13;
                    Boolean _t;
                    // The child parser reads its own attributes and content. _t true means its end
                    // tag is still pending and must be matched here.
                    rv.m_CONTENT_TYPE = STRING.FromXmlA(s, out _t);
                    if (_t) {
                        // 15 = '</' + 12 name characters + '>'. A mismatch reports the expected
                        // tag through ScanEndTagError. Then s.ui moves 14 characters and must land
                        // on '>'.
                        s.CheckLength(15);
                        if ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 0] /* </ */) ^ 3080252u)) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 2] /* CONT */) ^ 23644233056321603) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 6] /* ENT- */) ^ 12666734734344261) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 10] /* TYPE */) ^ 19422116996251732)) != 0) {
                            s.ScanEndTagError("CONTENT-TYPE");
                        }
                        s.ui += 14;
                        if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) { s.ui++; } else { s.ScanEndTagError(); }
                    }
                }
                // The path entry is popped whether or not the child matched. An absent child
                // leaves its field null and s.ui unchanged.
                s.iPath--;
                s.ScanWhiteSpace();
                /* HTTP_TP::PROTOCOL_VERSION */
                s.oPathScanned[++s.iPath] = "PROTOCOL-VERSION";
                // The name is 16 characters: 1 + 16 + 1 = 18 characters checked. The end tag needs
                // 19.
                s.CheckLength(18);
                if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* < */) == 60)
                    && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* P */) == 80)
                    && (((*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 1] /* PROT */) ^ 23644237351485520) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 5] /* OCOL */) ^ 21392437536817231) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 9] /* -VER */) ^ 23081244448653357) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 13] /* SION */) ^ 21955387490631763)) == 0)
                    && s.IsTagNameEnd(17))
                {
                    s.ui += 17;
                    Boolean _t;
                    rv.m_PROTOCOL_VERSION = STRING.FromXmlA(s, out _t);
                    if (_t) {
                        s.CheckLength(19);
                        if ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 0] /* </ */) ^ 3080252u)) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 2] /* PROT */) ^ 23644237351485520) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 6] /* OCOL */) ^ 21392437536817231) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 10] /* -VER */) ^ 23081244448653357) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 14] /* SION */) ^ 21955387490631763)) != 0) {
                            s.ScanEndTagError("PROTOCOL-VERSION");
                        }
                        s.ui += 18;
                        if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) { s.ui++; } else { s.ScanEndTagError(); }
                    }
                }
                s.iPath--;
                s.ScanWhiteSpace();
                /* HTTP_TP::REQUEST_METHOD */
                s.oPathScanned[++s.iPath] = "REQUEST-METHOD";
                // The name is 14 characters, so 16 characters are needed for the start check and
                // 17 for the end tag.
                s.CheckLength(16);
                if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* < */) == 60)
                    && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* R */) == 82)
                    && (((*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 1] /* REQU */) ^ 23925720917278802) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 5] /* EST- */) ^ 12666734734671941) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 9] /* METH */) ^ 20266559104942157) | ((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 13] /* OD */) ^ 4456527u))) == 0)
                    && s.IsTagNameEnd(15))
                {
                    s.ui += 15;
                    Boolean _t;
                    // The enum child is parsed by REQUEST_METHOD_ENUM's own FromXmlA, with the
                    // same end-tag contract.
                    rv.m_REQUEST_METHOD = REQUEST_METHOD_ENUM.FromXmlA(s, out _t);
                    if (_t) {
                        s.CheckLength(17);
                        if ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 0] /* </ */) ^ 3080252u)) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 2] /* REQU */) ^ 23925720917278802) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 6] /* EST- */) ^ 12666734734671941) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 10] /* METH */) ^ 20266559104942157) | ((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 14] /* OD */) ^ 4456527u))) != 0) {
                            s.ScanEndTagError("REQUEST-METHOD");
                        }
                        s.ui += 16;
                        if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) { s.ui++; } else { s.ScanEndTagError(); }
                    }
                }
                s.iPath--;
                s.ScanWhiteSpace();
                /* HTTP_TP::TCP_TP_CONFIG */
                s.oPathScanned[++s.iPath] = "TCP-TP-CONFIG";
                // The name is 13 characters, so the start check needs 15 characters and the end
                // tag needs 16.
                s.CheckLength(15);
                if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* < */) == 60)
                    && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* T */) == 84)
                    && (((*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 1] /* TCP- */) ^ 12666717553754196) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 5] /* TP-C */) ^ 18859016718385236) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 9] /* ONFI */) ^ 20547973952700495) | ((UInt32)(*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 13] /* G */) ^ 71))) == 0)
                    && s.IsTagNameEnd(14))
                {
                    s.ui += 14;
                    Boolean _t;
                    // The nested TCP_TP element is parsed recursively and shares this scanner's
                    // position and path stack.
                    rv.m_TCP_TP_CONFIG = TCP_TP.FromXmlA(s, out _t);
                    if (_t) {
                        s.CheckLength(16);
                        if ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 0] /* </ */) ^ 3080252u)) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 2] /* TCP- */) ^ 12666717553754196) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 6] /* TP-C */) ^ 18859016718385236) | (*(Int64*)(&((char*)s.pcEndDocument)[s.ui + 10] /* ONFI */) ^ 20547973952700495) | ((UInt32)(*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 14] /* G */) ^ 71))) != 0) {
                            s.ScanEndTagError("TCP-TP-CONFIG");
                        }
                        s.ui += 15;
                        if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) { s.ui++; } else { s.ScanEndTagError(); }
                    }
                }
                s.iPath--;
                s.ScanWhiteSpace();
                /* HTTP_TP::URI */
                s.oPathScanned[++s.iPath] = "URI";
                // The name is 3 characters, so the start check needs 5 characters and the end tag
                // needs 6.
                s.CheckLength(5);
                if ((*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* < */) == 60)
                    && (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 1] /* U */) == 85)
                    && ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 1] /* UR */) ^ 5374037u)) | ((UInt32)(*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 3] /* I */) ^ 73))) == 0)
                    && s.IsTagNameEnd(4))
                {
                    s.ui += 4;
                    Boolean _t;
                    rv.m_URI = URI_STRING.FromXmlA(s, out _t);
                    if (_t) {
                        s.CheckLength(6);
                        if ((((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 0] /* </ */) ^ 3080252u)) | ((UInt32)(*(UInt32*)(&((char*)s.pcEndDocument)[s.ui + 2] /* UR */) ^ 5374037u)) | ((UInt32)(*(UInt16*)(&((char*)s.pcEndDocument)[s.ui + 4] /* I */) ^ 73))) != 0) {
                            s.ScanEndTagError("URI");
                        }
                        s.ui += 5;
                        if (*(UInt16*)(&((char*)s.pcEndDocument)[s.ui] /* > */) == 62) { s.ui++; } else { s.ScanEndTagError(); }
                    }
                }
                s.iPath--;
                // Trailing whitespace is skipped so that s.ui rests on the parent's end tag, or on
                // whatever unread element follows.
                s.ScanWhiteSpace();
            }
            else { s.ScanWhiteSpace(); } // if (!bScanEndTag)
            // When the element had no content, only S and T can be set, and every child field is
            // null.
            return rv;
        }

    } // HTTP_TP

} // ValreRex.ASLL
