/*
 * Represents a reference element whose DEST attribute holds an enumeration value and whose text
 * content is kept as a string, with optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held
 * in fields not declared in this class. ToXml sizes the buffer, then writes the start tag with the
 * attributes that are set, the text and the end tag. FromXml wraps the string in a scanner and
 * calls FromXmlImpl, which reads attributes in any order from the shared scanner, rejects
 * duplicates and a missing DEST, then reads the element text. FromXmlImpl expects the scan
 * position to be just after the tag name.
 */
using System.Diagnostics.Contracts;
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // Simple Type

    public partial class HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum's zero value until assigned; FromXmlImpl rejects input that lacks DEST.
        /// </summary>
        protected GLOBAL_SUPERVISION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; when null, no text is written between the tags.
        /// </summary>
        protected string m_Value;

        public GLOBAL_SUPERVISION__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Contract.Requires(sbXml != null);
            ToXmlImpl(sbXml, sTag, sType);
            // Only this public entry adds CR LF after the end tag.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate XML size
            int nMaxLength =
                5 + sTag.Length +
                " DEST=\"\"".Length + 18 +
                " S=\"\"".Length + (m_S == null ? 0 : (m_S.Length * 8)) +
                " T=\"\"".Length + (m_T == null ? 0 : (m_T.Length * 8)) +
                " BASE=\"\"".Length + (m_BASE == null ? 0 : (m_BASE.Length * 8)) +
                " BLUEPRINT-VALUE=\"\"".Length + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) +
                " INDEX=\"\"".Length + (m_INDEX == null ? 0 : (m_INDEX.Length * 8)) +
                41 + " xsi:type=\"\"".Length;
            // Each optional string is counted at 8 positions per character, DEST text at a fixed
            // 18, and 41 matches the length of the type name written in xsi:type; e.g. an S of 3
            // characters adds 5 + 24 when set and just 5 when null.
            sbXml.EnsureCapacity((uint)(nMaxLength));

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects a different type name, so an
            // element written under its own type name carries none.
            if (sType != "HEALTH-CHANNEL-SUPERVISIONSUPERVISION-REF")
            {
                sbXml.Append(" xsi:type=\"HEALTH-CHANNEL-SUPERVISIONSUPERVISION-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 are looked up in asXmlStrings; any other value leaves DEST
            // written as an empty string.
            if ((int)m_DEST < (int)0x00000001)
            {
                sbXml.AppendRaw(GLOBAL_SUPERVISION__SUBTYPES_ENUMModel.asXmlStrings[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Each optional attribute appears only when its field is non-null, and its value is
            // attribute-encoded.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEncodeForAttribute(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEncodeForAttribute(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEncodeForAttribute(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEncodeForAttribute(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEncodeForAttribute(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                // The text content is also written with attribute encoding.
                sbXml.AppendEncodeForAttribute(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        // Xml Deserialization

        public static HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF FromXml(string sXml)
        {
            Contract.Requires(sXml != null);

            // The scanner is disposed on exit, and the end-tag flag is not needed at top level.
            using (XmlScanner xs = new XmlScanner(sXml, "SUPERVISION-REF", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(xs, out bScanEndTag);
            }
        }

        internal static unsafe HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF FromXmlImpl(XmlScanner s, out bool bScanEndTag)
        {
            HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF t = new HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF();
            // One flag per attribute catches repeats; DEST's flag also shows whether the required
            // attribute was seen.
            bool bParsed_DEST = false;
            bool bParsed_S = false;
            bool bParsed_T = false;
            bool bParsed_BASE = false;
            bool bParsed_BLUEPRINT_VALUE = false;
            bool bParsed_INDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Ensures 16 positions remain, enough for the longest raw name comparison below.
                s.RequiredRemaining(16);
                // sCullAttributeName records which attribute is being tried and is reset before
                // each test; it is cleared once the start tag ends.
                s.sCullAttributeName = "DEST";
                // Each name test subtracts packed constants from overlapping chunks at the scan
                // position and ORs the differences, so it is zero only on an exact match. The
                // advance then moves past the matched characters, and the value reader starts from
                // there. Tests run in a fixed order and the first match wins.
                if (((((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 1]))) - (long)69) | (((*((long*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)23644254530502724))) | ((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 4]))) - (long)61)) == (long)0)
                {
                    s.nScanPosition += 5;
                    if (bParsed_DEST)
                    {
                        throw new XmlScanException(Error.XmlParse_DuplicatedAttribute, "DEST", s.SnapshotScan);
                    }
                    // uhGetEnumValue maps the attribute text through asXmlStrings to an index,
                    // which is cast to the enum.
                    t.m_DEST = (GLOBAL_SUPERVISION__SUBTYPES_ENUM)s.uhGetEnumValue(GLOBAL_SUPERVISION__SUBTYPES_ENUMModel.asXmlStrings);
                    bParsed_DEST = true;
                }
                else
                {
                    s.sCullAttributeName = "S";
                    // Single-letter names are tested with one 32-bit chunk and advance 2
                    // positions.
                    if (((long)(ulong)(*((uint*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)3997779) == (long)0)
                    {
                        s.nScanPosition += 2;
                        if (bParsed_S)
                        {
                            throw new XmlScanException(Error.XmlParse_DuplicatedAttribute, "S", s.SnapshotScan);
                        }
                        // S, T, BASE, BLUEPRINT-VALUE and INDEX values are all read with
                        // GetNCName.
                        t.m_S = s.GetNCName();
                        bParsed_S = true;
                    }
                    else
                    {
                        s.sCullAttributeName = "T";
                        if (((long)(ulong)(*((uint*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)3997780) == (long)0)
                        {
                            s.nScanPosition += 2;
                            if (bParsed_T)
                            {
                                throw new XmlScanException(Error.XmlParse_DuplicatedAttribute, "T", s.SnapshotScan);
                            }
                            t.m_T = s.GetNCName();
                            bParsed_T = true;
                        }
                        else
                        {
                            s.sCullAttributeName = "BASE";
                            if (((((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 1]))) - (long)65) | (((*((long*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)19422129879580738))) | ((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 4]))) - (long)61)) == (long)0)
                            {
                                s.nScanPosition += 5;
                                if (bParsed_BASE)
                                {
                                    throw new XmlScanException(Error.XmlParse_DuplicatedAttribute, "BASE", s.SnapshotScan);
                                }
                                t.m_BASE = s.GetNCName();
                                bParsed_BASE = true;
                            }
                            else
                            {
                                s.sCullAttributeName = "BLUEPRINT-VALUE";
                                if (((((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 1]))) - (long)76) | (((*((long*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)19422138470236226)) | (((*((long*)(&s.pBuffer[s.nScanPosition + 4]))) - (long)21955361721417808)) | (((*((long*)(&s.pBuffer[s.nScanPosition + 8]))) - (long)18296242856329300)) | ((*((long*)(&s.pBuffer[s.nScanPosition + 12]))) - (long)17170269937664076))) == (long)0)
                                {
                                    s.nScanPosition += 16;
                                    if (bParsed_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.XmlParse_DuplicatedAttribute, "BLUEPRINT-VALUE", s.SnapshotScan);
                                    }
                                    t.m_BLUEPRINT_VALUE = s.GetNCName();
                                    bParsed_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sCullAttributeName = "INDEX";
                                    if (((((long)(ulong)(*((ushort*)(&s.pBuffer[s.nScanPosition + 1]))) - (long)78) | (((*((long*)(&s.pBuffer[s.nScanPosition + 0]))) - (long)19422065455923273)) | ((long)(ulong)(*((uint*)(&s.pBuffer[s.nScanPosition + 4]))) - (long)3997784))) == (long)0)
                                    {
                                        s.nScanPosition += 6;
                                        if (bParsed_INDEX)
                                        {
                                            throw new XmlScanException(Error.XmlParse_DuplicatedAttribute, "INDEX", s.SnapshotScan);
                                        }
                                        t.m_INDEX = s.GetNCName();
                                        bParsed_INDEX = true;
                                    }
                                    else
                                        if (
                                        s.pBuffer[s.nScanPosition] == /*>*/62 ||
                                        (s.pBuffer[s.nScanPosition] == /*/*/47 && s.pBuffer[s.nScanPosition + 1] == /*>*/62)
                                        )
                                        {
                                            // Reaching '>' or '/>' ends the loop without consuming
                                            // it, so the checks below still see that character.
                                            s.sCullAttributeName = null;
                                            break;
                                        }
                                        else
                                        {
                                            // Any other attribute is skipped by XmlCullAttribute,
                                            // so unknown attributes do not fail the parse.
                                            s.XmlCullAttribute(); // Skip unknown attributes
                                        }
                                }
                            }
                        }
                    }
                }
            }

            // Checked after the loop so DEST may appear anywhere among the attributes; the error
            // names the type, not the attribute.
            if (!bParsed_DEST)
            {
                throw new XmlScanException(Error.XmlParse_MissingRequiredAttribute, "HEALTH-CHANNEL-SUPERVISIONSUPERVISION-REF", s.SnapshotScan);
            }

            bScanEndTag = true;

            // '>' is consumed as the start of content; otherwise NextMaybe4 reports whether
            // content follows, and false leaves m_Value null.
            if (s.pBuffer[s.nScanPosition] == /*>*/62)
            {
                s.nScanPosition += 1;
            }
            else
            {
                bScanEndTag = s.NextMaybe4();
            }

            if (bScanEndTag)
            {
                string sText = s.GetElementText();
                // Value joins the element text with GetReferenceValue's result; e.g. text "a"
                // followed by a returned "b" gives "ab".
                t.m_Value = string.Concat(sText, s.GetReferenceValue());

                // Whitespace is skipped, but the end tag is left to the caller, which bScanEndTag
                // tells to read it.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return t;
        }
    }
}
