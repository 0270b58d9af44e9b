/*
 * Writes and reads an XML element that has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content, and also a container element that holds a
 * list of such elements. On output, the container's ToXmlCore calls ToXml on each child, and all
 * markup goes into the shared XmlStreamWriter. On input, the container's FromXml finds each child
 * start tag with the shared XmlStreamScanner and hands it to the child's FromXml. The child reads
 * its attributes and content but leaves its end tag for the container to consume. Both parsers
 * read characters directly at s.ip, so each match must advance s.ip by exactly the matched length.
 */
using ValreRex.Xml.Dialects.File_TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;


using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL {
    /// <summary>
    /// Holds the DEST value and the text content; the S, T, BASE, BLUEPRINT-VALUE and INDEX fields
    /// come from ARRefBase.
    /// </summary>
    public class TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ValreRex.ASLL.ARRefBase {
        protected ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Adds a CRLF after the element, so each child written by the container sits on its own
        /// line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            Guard.Verify();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves eight units for each character of each attribute that is not null, plus
            // fixed overhead. With tag SERVICE-INSTANCE-REF (20 characters) and all attributes
            // null, that comes to 182. The text in m_Value is not part of this sum.
            sbXml.CheckCapacity((uint)(5 + sTag.Length + 8 + 25 + 5 + (this.m_S != null ? this.m_S.Length << 3 : 0) + 5 + (this.m_T != null ? this.m_T.Length << 3 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length << 3 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length << 3 : 0) + 66 + 12));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The container passes exactly this type name, so elements written from the list carry
            // no xsi:type attribute.
            if (sType != "TRIGGER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF")
                sbXml.Append(" xsi:type=\"TRIGGER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\"");
            sbXml.Append(" DEST=\"");
            // Only an index below 3 is looked up in the literal table; a larger value writes DEST
            // as an empty string.
            if ((int)this.m_DEST < 3)
                sbXml.AppendLiteral(EnumLiterals.ABSTRACT_SERVICE_INSTANCE__SUBTYPES[(int)this.m_DEST]);
            sbXml.Append('"');
            if (this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.Append_DM(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.Append_DM(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.Append_DM(this.m_BASE);
                sbXml.Append('"');
            }
            if (this.m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append_DM(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (this.m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.Append_DM(this.m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value still writes an open and a close tag with nothing between them.
            if (this.m_Value != null)
                sbXml.Append_DM(this.m_Value);
            sbXml.AppendEndTag(sTag);
        }
        public static TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml) {
            Guard.Verify();
            // The scanner is told to expect a SERVICE-INSTANCE-REF root, and the end-tag flag is
            // discarded.
            using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REF", false)) {
                return TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml(sc, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Expects s.ip just past the tag name. Returns with bScanEndTag true when content was
        /// read, and the caller must then consume the matching end tag.
        /// </summary>
        internal unsafe static TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF _Value = new TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();
            // One flag per attribute, used to reject repeats and to check afterwards that DEST was
            // present.
            bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
            while (true) {
                s.NextTag();
                // Sixteen characters cover the widest comparison below, the BLUEPRINT-VALUE test,
                // which reads characters 0 to 15 from s.ip.
                s.AssertDataAvailable(16);
                s.dbg = "DEST";
                // A single-character check at offset 1 screens out most names cheaply. The packed
                // comparison then ORs the differences of each chunk, and the result is zero only
                // when every chunk matched, including the trailing '='.
                if (*(ushort*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) == 'E' && (((*(long*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) - 23644254530502724L) | (*(ushort*)((byte*)s.pCharData + ((s.ip + 4ul) << 1)) - '=')) == 0L)) {
                    s.ip += 5u;
                    if (bDEST)
                        throw new XmlScanException(Error.E29, "DEST", s.pTag);
                    _Value.m_DEST = (ABSTRACT_SERVICE_INSTANCE__SUBTYPES_ENUM)s.ScanEnumToken(EnumLiterals.ABSTRACT_SERVICE_INSTANCE__SUBTYPES);
                    bDEST = true;
                    continue;
                }
                s.dbg = "S";
                // Name and '=' are compared as one 32-bit value, so an S that starts a longer
                // attribute name is not taken as S.
                if (*(uint*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == (('=' << 16) | 'S')) {
                    s.ip += 2u;
                    if (bS)
                        throw new XmlScanException(Error.E29, "S", s.pTag);
                    _Value.m_S = s.ScanDataModeWsString();
                    bS = true;
                    continue;
                }
                s.dbg = "T";
                if (*(uint*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == (('=' << 16) | 'T')) {
                    s.ip += 2u;
                    if (bT)
                        throw new XmlScanException(Error.E29, "T", s.pTag);
                    _Value.m_T = s.ScanDataModeWsString();
                    bT = true;
                    continue;
                }
                s.dbg = "BASE";
                // s.ip skips the four-character name plus '=', for five in all, and then lands on
                // the value.
                if (*(ushort*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) == 'A' && (((*(long*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) - 19422129879580738L) | (*(ushort*)((byte*)s.pCharData + ((s.ip + 4ul) << 1)) - '=')) == 0L)) {
                    s.ip += 5u;
                    if (bBASE)
                        throw new XmlScanException(Error.E29, "BASE", s.pTag);
                    _Value.m_BASE = s.ScanDataModeWsString();
                    bBASE = true;
                    continue;
                }
                s.dbg = "BLUEPRINT-VALUE";
                // Four 64-bit chunks cover all sixteen characters of the name and its '=', so s.ip
                // moves by 16.
                if (*(ushort*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) == 'L' && (((*(long*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) - 19422138470236226L) | (*(long*)((byte*)s.pCharData + ((s.ip + 4ul) << 1)) - 21955361721417808L) | (*(long*)((byte*)s.pCharData + ((s.ip + 8ul) << 1)) - 18296242856329300L) | (*(long*)((byte*)s.pCharData + ((s.ip + 12ul) << 1)) - 17170269937664076L)) == 0L)) {
                    s.ip += 16u;
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.E29, "BLUEPRINT-VALUE", s.pTag);
                    _Value.m_BLUEPRINT_VALUE = s.ScanDataModeWsString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.dbg = "INDEX";
                // A 64-bit chunk plus a 32-bit chunk match the five-letter name and '=', six
                // characters in all.
                if (*(ushort*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) == 'N' && (((*(long*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) - 19422065455923273L) | (*(uint*)((byte*)s.pCharData + ((s.ip + 4ul) << 1)) - (('=' << 16) | 'X'))) == 0L)) {
                    s.ip += 6u;
                    if (bINDEX)
                        throw new XmlScanException(Error.E29, "INDEX", s.pTag);
                    _Value.m_INDEX = s.ScanDataModeWsString();
                    bINDEX = true;
                    continue;
                }
                // The end of the start tag stops the loop, whether it is '>' or '/>'.
                if (*(ushort*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == '>' || (*(ushort*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == '/' && *(ushort*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) == '>'))
                    break;
                // Unrecognised attributes are skipped rather than rejected.
                s.SkipAttribute();
            }
            s.dbg = null;
            // DEST is the only required attribute. Its absence raises E8 after the whole start tag
            // has been read.
            if (!bDEST)
                throw new XmlScanException(Error.E8, "TRIGGER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.pTag);
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise FinishStartTag's result decides whether
            // content and an end tag are scanned.
            if (*(ushort*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == '>')
                s.ip++;
            else
                bScanEndTag = s.FinishStartTag();
            if (bScanEndTag) {
                // The content is the trimmed literal part joined with the character data that
                // follows, CDATA included.
                string sTemp = s.ScanLiteralTrimDem();
                _Value.m_Value = sTemp + s.ScanCharDataWithCdataMs();
                s.NextTag();
            } else
                s.NextTag();
            return _Value;
        }
    }
    public partial class TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS {
        /// <summary>
        /// Stays null when parsing finds no child, and ToXml then writes an empty container.
        /// </summary>
        protected List<TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> m_SERVICE_INSTANCE_REF;
        public List<TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF> SERVICE_INSTANCE_REF { get { return m_SERVICE_INSTANCE_REF; } set { m_SERVICE_INSTANCE_REF = value; } }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            Guard.Verify();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // Reserves only the start tag and its line break. Each child reserves its own space.
            sbXml.CheckCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SERVICE_INSTANCE_REF != null) {
                foreach (TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF x in this.m_SERVICE_INSTANCE_REF) {
                    // Null entries in the list are skipped silently.
                    if (x != null)
                        x.ToXml(sbXml, "SERVICE-INSTANCE-REF", "TRIGGER-TO-SIGNAL-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF");
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml(string sXml) {
            Guard.Verify();
            // The scanner is told to expect a SERVICE-INSTANCE-REFS root.
            using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "SERVICE-INSTANCE-REFS", false)) {
                return TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS.FromXml(sc, out bool bScanEndTag);
            }
        }
        internal unsafe static TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS _Value = new TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS();
            bScanEndTag = true;
            // A plain '>' opens content. Otherwise SkipToTagEnd decides whether there is a body to
            // scan.
            if (*(ushort*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == '>')
                s.ip++;
            else
                bScanEndTag = s.SkipToTagEnd();
            if (bScanEndTag) {
                // Pushes the expected child tag name for the scanner at one level deeper. It is
                // popped after the loop.
                s.nLevel++;
                s.arsTags[s.nLevel] = "SERVICE-INSTANCE-REF";
                while (true) {
                    s.NextTag();
                    // Enough characters for '<' plus the 20-character child name compared below.
                    s.AssertDataAvailable(22);
                    // Any tag other than a SERVICE-INSTANCE-REF start tag ends the list. That
                    // includes the container's own end tag and any name that bNextTagMatches
                    // rejects.
                    if (*(ushort*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) != '<' || *(ushort*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) != 'S' || (((*(long*)((byte*)s.pCharData + ((s.ip + 1ul) << 1)) - 24207200188956755L) | (*(long*)((byte*)s.pCharData + ((s.ip + 5ul) << 1)) - 12666670309113929L) | (*(long*)((byte*)s.pCharData + ((s.ip + 9ul) << 1)) - 23644254531092553L) | (*(long*)((byte*)s.pCharData + ((s.ip + 13ul) << 1)) - 19422061160955969L) | (*(long*)((byte*)s.pCharData + ((s.ip + 17ul) << 1)) - 19703544727863341L)) != 0L) || !s.bNextTagMatches(21))
                        break;
                    // Moves past '<' and the 20-character name, so the child parser starts at its
                    // attributes.
                    s.ip += 21u;
                    // The list is created on the first child, so a container without children
                    // keeps a null list.
                    if (_Value.m_SERVICE_INSTANCE_REF == null)
                        _Value.m_SERVICE_INSTANCE_REF = new List<TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF>();
                    bool _bScanEndTag1;
                    _Value.m_SERVICE_INSTANCE_REF.Add(TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF.FromXml(s, out _bScanEndTag1));
                    // Only a child that reported content has an end tag left to consume here.
                    if (_bScanEndTag1) {
                        s.AssertDataAvailable(23);
                        // Compares '</' plus the child name, 22 characters in all. A mismatch goes
                        // to OnWrongLiteralError.
                        if (((*(uint*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) - (('/' << 16) | '<')) | (*(long*)((byte*)s.pCharData + ((s.ip + 2ul) << 1)) - 24207200188956755L) | (*(long*)((byte*)s.pCharData + ((s.ip + 6ul) << 1)) - 12666670309113929L) | (*(long*)((byte*)s.pCharData + ((s.ip + 10ul) << 1)) - 23644254531092553L) | (*(long*)((byte*)s.pCharData + ((s.ip + 14ul) << 1)) - 19422061160955969L) | (*(long*)((byte*)s.pCharData + ((s.ip + 18ul) << 1)) - 19703544727863341L)) != 0L) {
                            s.OnWrongLiteralError("SERVICE-INSTANCE-REF");
                        }
                        // Moves past '</' and the name, then takes either '>' directly or whatever
                        // SkipEndTag consumes.
                        s.ip += 22u;
                        if (*(ushort*)((byte*)s.pCharData + ((s.ip + 0ul) << 1)) == '>')
                            s.ip++;
                        else
                            s.SkipEndTag();
                    }
                }
                // Releases spare list capacity once parsing of the children is done.
                if (_Value.m_SERVICE_INSTANCE_REF != null)
                    _Value.m_SERVICE_INSTANCE_REF.TrimExcess();
                // Restores the tag level to match the earlier increment before moving on to the
                // next tag.
                s.nLevel--;
                s.NextTag();
            } else
                s.NextTag();
            return _Value;
        }
    }
}
