using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TBODY;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


using static ValreRex.ASLL.Tables;

namespace ValreRex.ASLL {
    public partial class TBODY : ARObjectBase {

        protected VALIGN_ENUM__SIMPLE m_VALIGN;

        protected bool m_VALIGNSpecified;

        protected List<ROW> m_ROW;

        public VALIGN_ENUM__SIMPLE VALIGN {
            get {
                return this.m_VALIGN;
            }
            set {
                this.m_VALIGN = value;
                this.m_VALIGNSpecified = true;
            }
        }

        /// <summary>
        /// Indicates that the <see cref="VALIGN" /> property or field has a value set.
        /// </summary>
        /// <returns>
        /// true if a value for <see cref="VALIGN" /> has been set; otherwise, false.
        /// </returns>
        public bool VALIGNSpecified {
            get {
                return this.m_VALIGNSpecified;
            }
            set {
                this.m_VALIGNSpecified = value;
            }
        }

        public List<ROW> ROW {
            get {
                return this.m_ROW;
            }
            set {
                this.m_ROW = value;
            }
        }

        /// <summary>
        /// Converts a <see cref="TBODY"/> to an XML string.
        /// The maximum storage requirements for the string are calculated in advance
        /// and the memory block for the string is allocated in advance.
        /// </summary>
        /// <param name="sbXml"> Text output. </param>
        /// <param name="sTag">  Tag for the toplevel element. </param>
        /// <param name="sType"> XML schema type which <paramref name="sTag"/> must have. </param>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType) {
            XmlRuntime.Require();

            this.ToXmlCore(sbXml, sTag, sType);

            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Converts <see cref="TBODY"/> to an XML string without the initialization check.
        /// </summary>
        /// <param name="sbXml"> Text output. </param>
        /// <param name="sTag">  Tag for the toplevel element. </param>
        /// <param name="sType"> XML schema type which <paramref name="sTag"/> must have. </param>
        internal void ToXmlCore(
            XmlStreamWriter sbXml,
            string sTag,
            string sType) {
            // Specified xml type to indicate the exact type of an object.
            string sXsiType;

            int nMaxLen =
                5 + sTag.Length + // «<tag»
                5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + // « S=""»
                5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + // « T=""»
                10 + 6 + // « VALIGN=""» with the longest value
                5 + 12; // « xsi:type="TBODY"»

            sbXml.EnsureCapacity((uint)nMaxLen);

            sbXml.Append('<');
            sbXml.Append(sTag);

            sXsiType = sType;
            if (sXsiType != "TBODY") {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append("TBODY");
                sbXml.Append('"');
            }
            if(this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if(this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_VALIGNSpecified) {
                sbXml.Append(" VALIGN=\"");
                if((int)m_VALIGN < 3)
                    sbXml.AppendRaw(EnumHelper.s_sVALIGN_ENUM__SIMPLE[(int)m_VALIGN]);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');

            if(this.m_ROW != null) {
                foreach(ROW o in this.m_ROW) {
                    if(o != null)
                        o.ToXml(sbXml, "ROW", "ROW");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Converts an XML string to a <see cref="TBODY"/>.
        /// </summary>
        /// <param name="sXml">
        /// XML string that contains the data. It must start with the element
        /// <c><![CDATA[<TBODY]]></c> ... <c><![CDATA[</TBODY>]]></c>
        /// and can include other elements within it.
        /// The comparison of element and attribute names is case-sensitive.
        /// </param>
        /// <returns> Object with data from <paramref name="sXml"/>. </returns>
        /// <exception cref="XmlScanException"> Error in <paramref name="sXml"/>. </exception>
        public static TBODY FromXml(string sXml) {
            XmlRuntime.Require();

            using(XmlStreamScanner s = new XmlStreamScanner(sXml, "TBODY", false)) {
                bool bScanEndTag;
                return FromXmlScanner(s, out bScanEndTag);
            }
        }

        internal static unsafe TBODY FromXmlScanner(
            XmlStreamScanner s,
            out bool bScanEndTag) {
            TBODY oTBODYRet;

            oTBODYRet = new TBODY();

            // Temporary variables for scanning attributes

            bool nameSSpecified = false;

            bool nameTSpecified = false;

            bool nameVALIGNSpecified = false;

            for(;;) {
                s.SkipWhitespace();

                s.EnsureCapacity(7);

                s.CurrentAttribute = "S";

                if(*(uint*)((nint)s.Buffer + (nint)s.Position * 2) == 3997779u) {
                    s.Position += 2u;

                    if(nameSSpecified)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

                    oTBODYRet.m_S = s.ReadAttributeValue();
                    nameSSpecified = true;
                } else {
                    s.CurrentAttribute = "T";

                    if(*(uint*)((nint)s.Buffer + (nint)s.Position * 2) == 3997780u) {
                        s.Position += 2u;

                        if(nameTSpecified)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

                        oTBODYRet.m_T = s.ReadAttributeValue();
                        nameTSpecified = true;
                    } else {
                        s.CurrentAttribute = "VALIGN";

                        if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 86 && ((*(long*)((nint)s.Buffer + (nint)s.Position * 2) - 20547999721652310L | (long)*(uint*)((nint)s.Buffer + (nint)(s.Position + 4u) * 2) - 5111879u | *(ushort*)((nint)s.Buffer + (nint)(s.Position + 6u) * 2) - 61) == 0L)) {
                            s.Position += 7u;

                            if(nameVALIGNSpecified)
                                throw new XmlScanException(Error.DuplicateAttribute, "VALIGN", s.Location);

                            oTBODYRet.m_VALIGN = (VALIGN_ENUM__SIMPLE)s.ReadEnumAttribute(EnumHelper.s_sVALIGN_ENUM__SIMPLE);
                            oTBODYRet.m_VALIGNSpecified = true;

                            nameVALIGNSpecified = true;
                        } else {
                            if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62 || *(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 47 && *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) == 62)
                                break;
                            else
                                s.SkipAttribute();
                            continue;
                        }
                        continue;
                    }
                    continue;
                }
            }

            s.CurrentAttribute = null;
            bScanEndTag = true;

            if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62) {
                s.Position++;
            } else {
                bScanEndTag = s.ScanTagClose();
            }

            if(bScanEndTag) {
                {
                    ++s.Depth;
                    s.ElementStack[s.Depth] = "ROW";

                    for(;;) {
                        s.SkipWhitespace();
                        s.EnsureCapacity(5);

                        if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) != 60 || *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) != 82 || ((int)(*(uint*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) - 5177426u | *(ushort*)((nint)s.Buffer + (nint)(s.Position + 3u) * 2) - 87) != 0 || !s.IsNameEnd(4u)))
                            break;

                        s.Position += 4u;

                        if(oTBODYRet.m_ROW == null) {
                            oTBODYRet.m_ROW = new List<ROW>();
                        }

                        bool bRowEndTag;
                        oTBODYRet.m_ROW.Add(ValreRex.ASLL.ROW.FromXmlScanner(s, out bRowEndTag));

                        if(bRowEndTag) {
                            s.EnsureCapacity(6);
                            if(((int)*(uint*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252 |
                                *(uint*)((nint)s.Buffer + (nint)(s.Position + 2u) * 2) - 5177426u |
                                *(ushort*)((nint)s.Buffer + (nint)(s.Position + 4u) * 2) - 87) != 0) {
                                s.ThrowEndTagMismatch("ROW");
                            }

                            s.Position += 5u;

                            if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62) {
                                s.Position++;
                            } else {
                                s.ScanEndTagClose();
                            }
                        }
                    }

                    if(oTBODYRet.m_ROW != null) {
                        oTBODYRet.m_ROW.TrimExcess();
                    }

                    --s.Depth;

                    s.SkipWhitespace();
                }
            } else {
                s.SkipWhitespace();
            }

            return oTBODYRet;
        }

    }
}
