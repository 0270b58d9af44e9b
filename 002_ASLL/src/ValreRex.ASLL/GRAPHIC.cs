/*
 * Reads and writes one GRAPHIC element as XML, with its attributes held in string and enum fields
 * and up to four child objects nested inside. ToXml and ToXmlElement write the start tag with each
 * attribute that is set, hand each non-null child to its own ToXml, then close the tag. FromXml
 * wraps the input string in a scanner and passes it to FromXml_GRAPHIC. That method accepts
 * attributes in any order by comparing raw UTF-16 code units, then reads the children in a fixed
 * order. Each enum field has a Specified flag that decides whether it is written, and that flag is
 * set when the attribute is read or the property is assigned.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GRAPHIC;
using System;
using System.Numerics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GRAPHIC : ARObjectBase
    {
        /// <summary>
        /// The string attributes stay null until read or assigned, and a null value leaves the
        /// attribute out of the output.
        /// </summary>
        protected string m_EDIT_HEIGHT;
        protected string m_EDIT_WIDTH;
        /// <summary>
        /// An enum cannot be null, so m_EDITFITSpecified below records whether this value counts;
        /// the same pairing holds for m_FIT, m_HTML_FIT and m_NOTATION.
        /// </summary>
        protected GRAPHIC_FIT_ENUM__SIMPLE m_EDITFIT;
        protected bool m_EDITFITSpecified;
        protected string m_EDITSCALE;
        protected string m_FILENAME;
        protected GRAPHIC_FIT_ENUM__SIMPLE m_FIT;
        protected bool m_FITSpecified;
        protected string m_GENERATOR;
        protected string m_HEIGHT;
        protected GRAPHIC_FIT_ENUM__SIMPLE m_HTML_FIT;
        protected bool m_HTML_FITSpecified;
        protected string m_HTML_HEIGHT;
        protected string m_HTML_SCALE;
        protected string m_HTML_WIDTH;
        protected GRAPHIC_NOTATION_ENUM__SIMPLE m_NOTATION;
        protected bool m_NOTATIONSpecified;
        protected string m_SCALE;
        protected string m_WIDTH;
        /// <summary>
        /// The child objects stay null when their element is absent from the input, and a null
        /// child is not written.
        /// </summary>
        protected NMTOKEN_STRING m_SHORT_LABEL;
        protected NMTOKEN_STRING m_CATEGORY;
        protected GRAPHICREVISION_LABELS m_REVISION_LABELS;
        protected NMTOKEN_STRING m_DOMAIN;

        public string EDIT_HEIGHT
        {
            get { return m_EDIT_HEIGHT; }
            set { m_EDIT_HEIGHT = value; }
        }
        public string EDIT_WIDTH
        {
            get { return m_EDIT_WIDTH; }
            set { m_EDIT_WIDTH = value; }
        }
        /// <summary>
        /// The setter also raises m_EDITFITSpecified, so assigning the enum's default value still
        /// writes the attribute.
        /// </summary>
        public GRAPHIC_FIT_ENUM__SIMPLE EDITFIT
        {
            get { return m_EDITFIT; }
            set { m_EDITFIT = value; m_EDITFITSpecified = true; }
        }

        /// <summary>
        /// Clearing this flag suppresses the EDITFIT attribute on output while keeping the stored
        /// enum value.
        /// </summary>
        public bool EDITFITSpecified
        {
            get { return m_EDITFITSpecified; }
            set { m_EDITFITSpecified = value; }
        }

        public string EDITSCALE
        {
            get { return m_EDITSCALE; }
            set { m_EDITSCALE = value; }
        }
        public string FILENAME
        {
            get { return m_FILENAME; }
            set { m_FILENAME = value; }
        }
        /// <summary>
        /// The setter raises m_FITSpecified, so any assignment makes FIT appear in the output.
        /// </summary>
        public GRAPHIC_FIT_ENUM__SIMPLE FIT
        {
            get { return m_FIT; }
            set { m_FIT = value; m_FITSpecified = true; }
        }

        public bool FITSpecified
        {
            get { return m_FITSpecified; }
            set { m_FITSpecified = value; }
        }

        public string GENERATOR
        {
            get { return m_GENERATOR; }
            set { m_GENERATOR = value; }
        }

        public string HEIGHT
        {
            get { return m_HEIGHT; }
            set { m_HEIGHT = value; }
        }
        /// <summary>
        /// As with FIT, assigning HTML_FIT marks it specified, and only HTML_FITSpecified controls
        /// whether it is written.
        /// </summary>
        public GRAPHIC_FIT_ENUM__SIMPLE HTML_FIT
        {
            get { return m_HTML_FIT; }
            set { m_HTML_FIT = value; m_HTML_FITSpecified = true; }
        }

        public bool HTML_FITSpecified
        {
            get { return m_HTML_FITSpecified; }
            set { m_HTML_FITSpecified = value; }
        }

        public string HTML_HEIGHT
        {
            get { return m_HTML_HEIGHT; }
            set { m_HTML_HEIGHT = value; }
        }
        public string HTML_SCALE
        {
            get { return m_HTML_SCALE; }
            set { m_HTML_SCALE = value; }
        }
        public string HTML_WIDTH
        {
            get { return m_HTML_WIDTH; }
            set { m_HTML_WIDTH = value; }
        }
        /// <summary>
        /// Assigning NOTATION marks it specified; NOTATIONSpecified can later be cleared to omit it
        /// again.
        /// </summary>
        public GRAPHIC_NOTATION_ENUM__SIMPLE NOTATION
        {
            get { return m_NOTATION; }
            set { m_NOTATION = value; m_NOTATIONSpecified = true; }
        }

        public bool NOTATIONSpecified
        {
            get { return m_NOTATIONSpecified; }
            set { m_NOTATIONSpecified = value; }
        }

        public string SCALE
        {
            get { return m_SCALE; }
            set { m_SCALE = value; }
        }

        public string WIDTH
        {
            get { return m_WIDTH; }
            set { m_WIDTH = value; }
        }
        public NMTOKEN_STRING SHORT_LABEL
        {
            get { return m_SHORT_LABEL; }
            set { m_SHORT_LABEL = value; }
        }
        public NMTOKEN_STRING CATEGORY
        {
            get { return m_CATEGORY; }
            set { m_CATEGORY = value; }
        }
        public GRAPHICREVISION_LABELS REVISION_LABELS
        {
            get { return m_REVISION_LABELS; }
            set { m_REVISION_LABELS = value; }
        }
        public NMTOKEN_STRING DOMAIN
        {
            get { return m_DOMAIN; }
            set { m_DOMAIN = value; }
        }

        /// <summary>
        /// Calls RuntimeGuard.Check before writing, and ends the element with a CR LF pair that
        /// ToXmlElement alone does not add.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlElement(sbXml, sTag, sType);
            sbXml.AppendStringUtf32('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with the attributes in a fixed order, whatever order they were read
        /// in, then the children and the end tag.
        /// </summary>
        internal override void ToXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate: a fixed count per attribute plus 8 per character of each non-null
            // string, with fixed 27 or 4 for enum values whether or not they are specified.
            // Children are not counted. Example: with sTag "GRAPHIC" and only a five-character
            // FILENAME set, the fixed parts add to 299, plus 7 for the tag and 40 for the file
            // name, giving 346.
            int l = 5 + sTag.Length
                + 5 + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 15 + (m_EDIT_HEIGHT != null ? m_EDIT_HEIGHT.Length * 8 : 0)
                + 14 + (m_EDIT_WIDTH != null ? m_EDIT_WIDTH.Length * 8 : 0)
                + 11 + 27
                + 13 + (m_EDITSCALE != null ? m_EDITSCALE.Length * 8 : 0)
                + 12 + (m_FILENAME != null ? m_FILENAME.Length * 8 : 0)
                + 7 + 27
                + 13 + (m_GENERATOR != null ? m_GENERATOR.Length * 8 : 0)
                + 10 + (m_HEIGHT != null ? m_HEIGHT.Length * 8 : 0)
                + 12 + 27
                + 15 + (m_HTML_HEIGHT != null ? m_HTML_HEIGHT.Length * 8 : 0)
                + 14 + (m_HTML_SCALE != null ? m_HTML_SCALE.Length * 8 : 0)
                + 14 + (m_HTML_WIDTH != null ? m_HTML_WIDTH.Length * 8 : 0)
                + 12 + 4
                + 9 + (m_SCALE != null ? m_SCALE.Length * 8 : 0)
                + 9 + (m_WIDTH != null ? m_WIDTH.Length * 8 : 0)
                + 7 + 12;
            // The estimate is handed to the writer before the first append, as a uint.
            sbXml.SetXmlSize((uint)l);
            sbXml.AppendStringUtf32('<');
            sbXml.AppendStringUtf32(sTag);
            // Any sType other than exactly "GRAPHIC" adds the xsi:type attribute, including a null
            // sType, because != on strings compares values and null differs from "GRAPHIC".
            if (sType != "GRAPHIC")
            {
                sbXml.AppendStringUtf32(" xsi:type=\"GRAPHIC\"");
            }
            // m_S and m_T are written first, as S and T, under the same null-means-omit rule as
            // the other strings.
            if (m_S != null)
            {
                sbXml.AppendStringUtf32(" S=\"");
                sbXml.AppendStringUtf16(m_S);
                sbXml.AppendStringUtf32('"');
            }
            if (m_T != null)
            {
                sbXml.AppendStringUtf32(" T=\"");
                sbXml.AppendStringUtf16(m_T);
                sbXml.AppendStringUtf32('"');
            }
            if (m_EDIT_HEIGHT != null)
            {
                sbXml.AppendStringUtf32(" EDIT-HEIGHT=\"");
                sbXml.AppendStringUtf16(m_EDIT_HEIGHT);
                sbXml.AppendStringUtf32('"');
            }
            if (m_EDIT_WIDTH != null)
            {
                sbXml.AppendStringUtf32(" EDIT-WIDTH=\"");
                sbXml.AppendStringUtf16(m_EDIT_WIDTH);
                sbXml.AppendStringUtf32('"');
            }
            // The Specified flag, not the enum value, decides whether EDITFIT is written.
            if (m_EDITFITSpecified)
            {
                sbXml.AppendStringUtf32(" EDITFIT=\"");
                // Values 0 to 12 index the 13-entry GraphicFit name table; a value of 13 or more
                // writes the attribute with nothing between the quotes.
                if ((int)m_EDITFIT < 13)
                    sbXml.AppendEnumName(EnumNames.GraphicFit[(int)m_EDITFIT]);
                sbXml.AppendStringUtf32('"');
            }
            if (m_EDITSCALE != null)
            {
                sbXml.AppendStringUtf32(" EDITSCALE=\"");
                sbXml.AppendStringUtf16(m_EDITSCALE);
                sbXml.AppendStringUtf32('"');
            }
            if (m_FILENAME != null)
            {
                sbXml.AppendStringUtf32(" FILENAME=\"");
                sbXml.AppendStringUtf16(m_FILENAME);
                sbXml.AppendStringUtf32('"');
            }
            if (m_FITSpecified)
            {
                sbXml.AppendStringUtf32(" FIT=\"");
                // This uses the same 13-entry table and bound as EDITFIT.
                if ((int)m_FIT < 13)
                    sbXml.AppendEnumName(EnumNames.GraphicFit[(int)m_FIT]);
                sbXml.AppendStringUtf32('"');
            }
            if (m_GENERATOR != null)
            {
                sbXml.AppendStringUtf32(" GENERATOR=\"");
                sbXml.AppendStringUtf16(m_GENERATOR);
                sbXml.AppendStringUtf32('"');
            }
            if (m_HEIGHT != null)
            {
                sbXml.AppendStringUtf32(" HEIGHT=\"");
                sbXml.AppendStringUtf16(m_HEIGHT);
                sbXml.AppendStringUtf32('"');
            }
            if (m_HTML_FITSpecified)
            {
                sbXml.AppendStringUtf32(" HTML-FIT=\"");
                // HTML-FIT shares the GraphicFit table and its bound of 13.
                if ((int)m_HTML_FIT < 13)
                    sbXml.AppendEnumName(EnumNames.GraphicFit[(int)m_HTML_FIT]);
                sbXml.AppendStringUtf32('"');
            }
            if (m_HTML_HEIGHT != null)
            {
                sbXml.AppendStringUtf32(" HTML-HEIGHT=\"");
                sbXml.AppendStringUtf16(m_HTML_HEIGHT);
                sbXml.AppendStringUtf32('"');
            }
            if (m_HTML_SCALE != null)
            {
                sbXml.AppendStringUtf32(" HTML-SCALE=\"");
                sbXml.AppendStringUtf16(m_HTML_SCALE);
                sbXml.AppendStringUtf32('"');
            }
            if (m_HTML_WIDTH != null)
            {
                sbXml.AppendStringUtf32(" HTML-WIDTH=\"");
                sbXml.AppendStringUtf16(m_HTML_WIDTH);
                sbXml.AppendStringUtf32('"');
            }
            if (m_NOTATIONSpecified)
            {
                sbXml.AppendStringUtf32(" NOTATION=\"");
                // NOTATION uses its own table, GraphicNotation, with 8 entries, so values 0 to 7
                // are written by name.
                if ((int)m_NOTATION < 8)
                    sbXml.AppendEnumName(EnumNames.GraphicNotation[(int)m_NOTATION]);
                sbXml.AppendStringUtf32('"');
            }
            if (m_SCALE != null)
            {
                sbXml.AppendStringUtf32(" SCALE=\"");
                sbXml.AppendStringUtf16(m_SCALE);
                sbXml.AppendStringUtf32('"');
            }
            if (m_WIDTH != null)
            {
                sbXml.AppendStringUtf32(" WIDTH=\"");
                sbXml.AppendStringUtf16(m_WIDTH);
                sbXml.AppendStringUtf32('"');
            }
            // The start tag is closed and a line break follows before the children are written.
            sbXml.AppendStringUtf32('>', '\r', '\n');
            // Children are written in the same order that FromXml_GRAPHIC expects them:
            // SHORT-LABEL, CATEGORY, REVISION-LABELS, DOMAIN.
            if (m_SHORT_LABEL != null)
            {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "NMTOKEN-STRING");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "NMTOKEN-STRING");
            }
            if (m_REVISION_LABELS != null)
            {
                // GRAPHICREVISION_LABELS.ToXml takes only the tag, with no type argument, unlike
                // the NMTOKEN_STRING children.
                m_REVISION_LABELS.ToXml(sbXml, "REVISION-LABELS");
            }
            if (m_DOMAIN != null)
            {
                m_DOMAIN.ToXml(sbXml, "DOMAIN", "NMTOKEN-STRING");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Calls RuntimeGuard.Check before building the scanner. The using block disposes the
        /// scanner even when parsing throws. The end-tag flag returned by FromXml_GRAPHIC is
        /// discarded here.
        /// </summary>
        public static GRAPHIC FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (ScanState s = new ScanState(sXml, "GRAPHIC", false))
            {
                bool scanEndTag;
                return GRAPHIC.FromXml_GRAPHIC(s, out scanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past the element name, which is how FromXml sets it up
        /// and how the child blocks below call their own parsers. The out flag tells the caller
        /// whether it must match a closing tag, as this method does with b for each child.
        /// </summary>
        internal unsafe static GRAPHIC FromXml_GRAPHIC(ScanState s, out bool bScanEndTag)
        {
            GRAPHIC o = new GRAPHIC();
            // One flag per attribute, so a second occurrence of the same attribute throws
            // MultipleOccurrences instead of overwriting the first value.
            bool fS = false;
            bool fT = false;
            bool fEDIT_HEIGHT = false;
            bool fEDIT_WIDTH = false;
            bool fEDITFIT = false;
            bool fEDITSCALE = false;
            bool fFILENAME = false;
            bool fFIT = false;
            bool fGENERATOR = false;
            bool fHEIGHT = false;
            bool fHTML_FIT = false;
            bool fHTML_HEIGHT = false;
            bool fHTML_SCALE = false;
            bool fHTML_WIDTH = false;
            bool fNOTATION = false;
            bool fSCALE = false;
            bool fWIDTH = false;
            // Each pass either consumes one known attribute and continues, consumes an unknown
            // one, or breaks once the attribute list ends.
            while (true)
            {
                s.XmlIndent();
                // Twelve code units cover the longest comparison below: EDIT-HEIGHT and
                // HTML-HEIGHT read three Int64 values at offsets 0, 4 and 8.
                s.EnsureChars(12);
                // ScanTag is set to the candidate name before each test, so the scanner holds the
                // name being tried at that moment.
                s.ScanTag = "S";
                // A single UInt32 read covers two UTF-16 code units, which is why a match advances
                // iNext by 2.
                if (*(UInt32*)(&s.pNext[s.iNext * 2]) == 3997779u)
                {
                    s.iNext += 2;
                    // The duplicate check runs after iNext has moved past the name. The exception
                    // carries s.sXml.
                    if (fS) throw new XmlScanException(Error.MultipleOccurrences, "S", s.sXml);
                    o.m_S = s.ScanStringUtf16();
                    fS = true;
                    continue;
                }
                s.ScanTag = "T";
                if (*(UInt32*)(&s.pNext[s.iNext * 2]) == 3997780u)
                {
                    s.iNext += 2;
                    if (fT) throw new XmlScanException(Error.MultipleOccurrences, "T", s.sXml);
                    o.m_T = s.ScanStringUtf16();
                    fT = true;
                    continue;
                }
                s.ScanTag = "EDIT-HEIGHT";
                // The first-unit UInt16 test is a quick filter before the wider reads. Three Int64
                // reads cover 12 units, matching the advance of 12.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 69
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 23644211580764229L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 20547969657339949L
                    && *(Int64*)(&s.pNext[(s.iNext + 8) * 2]) == 17170334361321543L)
                {
                    s.iNext += 12;
                    if (fEDIT_HEIGHT) throw new XmlScanException(Error.MultipleOccurrences, "EDIT-HEIGHT", s.sXml);
                    o.m_EDIT_HEIGHT = s.ScanStringUtf16();
                    fEDIT_HEIGHT = true;
                    continue;
                }
                s.ScanTag = "EDIT-WIDTH";
                // Two Int64 reads, one UInt32 and one UInt16 cover 4+4+2+1 = 11 units, hence the
                // advance of 11.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 69
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 23644211580764229L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 19140611954638893L
                    && *(UInt32*)(&s.pNext[(s.iNext + 8) * 2]) == 4718676u
                    && *(UInt16*)(&s.pNext[(s.iNext + 10) * 2]) == 61)
                {
                    s.iNext += 11;
                    if (fEDIT_WIDTH) throw new XmlScanException(Error.MultipleOccurrences, "EDIT-WIDTH", s.sXml);
                    o.m_EDIT_WIDTH = s.ScanStringUtf16();
                    fEDIT_WIDTH = true;
                    continue;
                }
                s.ScanTag = "EDITFIT";
                // EDITFIT shares its first four-unit word with EDIT-HEIGHT and EDIT-WIDTH and
                // differs in the second, so the earlier tests cannot swallow it. It is 8 units in
                // all.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 69
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 23644211580764229L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 17170334361387078L)
                {
                    s.iNext += 8;
                    if (fEDITFIT) throw new XmlScanException(Error.MultipleOccurrences, "EDITFIT", s.sXml);
                    // ScanEnum reads the quoted value against the GraphicFit names, and the result
                    // is cast to the enum. The Specified flag is raised too, so a round trip
                    // writes the attribute back.
                    o.m_EDITFIT = (GRAPHIC_FIT_ENUM__SIMPLE)s.ScanEnum(EnumNames.GraphicFit);
                    o.m_EDITFITSpecified = true;
                    fEDITFIT = true;
                    continue;
                }
                s.ScanTag = "EDITSCALE";
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 69
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 23644211580764229L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 21392377407275091L
                    && *(UInt32*)(&s.pNext[(s.iNext + 8) * 2]) == 3997765u)
                {
                    s.iNext += 10;
                    if (fEDITSCALE) throw new XmlScanException(Error.MultipleOccurrences, "EDITSCALE", s.sXml);
                    o.m_EDITSCALE = s.ScanStringUtf16();
                    fEDITSCALE = true;
                    continue;
                }
                s.ScanTag = "FILENAME";
                // The 4+4+1 units compared give the advance of 9.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 70
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 19422099815333958L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 19422104109776974L
                    && *(UInt16*)(&s.pNext[(s.iNext + 8) * 2]) == 61)
                {
                    s.iNext += 9;
                    if (fFILENAME) throw new XmlScanException(Error.MultipleOccurrences, "FILENAME", s.sXml);
                    o.m_FILENAME = s.ScanStringUtf16();
                    fFILENAME = true;
                    continue;
                }
                s.ScanTag = "FIT";
                // A single Int64 covers all 4 compared units. The first-unit test keeps this
                // branch apart from the EDIT names checked above.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 70
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 17170334361387078L)
                {
                    s.iNext += 4;
                    if (fFIT) throw new XmlScanException(Error.MultipleOccurrences, "FIT", s.sXml);
                    o.m_FIT = (GRAPHIC_FIT_ENUM__SIMPLE)s.ScanEnum(EnumNames.GraphicFit);
                    o.m_FITSpecified = true;
                    fFIT = true;
                    continue;
                }
                s.ScanTag = "GENERATOR";
                // Two Int64 reads and a UInt32 make 10 units, matching the advance of 10.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 71
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 19422108405006407L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 22236883941654610L
                    && *(UInt32*)(&s.pNext[(s.iNext + 8) * 2]) == 3997778u)
                {
                    s.iNext += 10;
                    if (fGENERATOR) throw new XmlScanException(Error.MultipleOccurrences, "GENERATOR", s.sXml);
                    o.m_GENERATOR = s.ScanStringUtf16();
                    fGENERATOR = true;
                    continue;
                }
                s.ScanTag = "HEIGHT";
                // The reads cover 4+2+1 = 7 units.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 72
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 19985036883591240L
                    && *(UInt32*)(&s.pNext[(s.iNext + 4) * 2]) == 5505096u
                    && *(UInt16*)(&s.pNext[(s.iNext + 6) * 2]) == 61)
                {
                    s.iNext += 7;
                    if (fHEIGHT) throw new XmlScanException(Error.MultipleOccurrences, "HEIGHT", s.sXml);
                    o.m_HEIGHT = s.ScanStringUtf16();
                    fHEIGHT = true;
                    continue;
                }
                s.ScanTag = "HTML-FIT";
                // All four HTML-prefixed attributes share this first Int64 word and differ from
                // the second one on.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 72
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 21392428947996744L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 23644211580895277L
                    && *(UInt16*)(&s.pNext[(s.iNext + 8) * 2]) == 61)
                {
                    s.iNext += 9;
                    if (fHTML_FIT) throw new XmlScanException(Error.MultipleOccurrences, "HTML-FIT", s.sXml);
                    // Read like EDITFIT, against the same GraphicFit name table.
                    o.m_HTML_FIT = (GRAPHIC_FIT_ENUM__SIMPLE)s.ScanEnum(EnumNames.GraphicFit);
                    o.m_HTML_FITSpecified = true;
                    fHTML_FIT = true;
                    continue;
                }
                s.ScanTag = "HTML-HEIGHT";
                // This has the same unit layout as EDIT-HEIGHT, and its third Int64 constant is
                // identical, so only the first eight units tell the two apart.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 72
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 21392428947996744L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 20547969657339949L
                    && *(Int64*)(&s.pNext[(s.iNext + 8) * 2]) == 17170334361321543L)
                {
                    s.iNext += 12;
                    if (fHTML_HEIGHT) throw new XmlScanException(Error.MultipleOccurrences, "HTML-HEIGHT", s.sXml);
                    o.m_HTML_HEIGHT = s.ScanStringUtf16();
                    fHTML_HEIGHT = true;
                    continue;
                }
                s.ScanTag = "HTML-SCALE";
                // The reads cover 4+4+2+1 = 11 units, the same layout as HTML-WIDTH below.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 72
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 21392428947996744L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 18296161254441005L
                    && *(UInt32*)(&s.pNext[(s.iNext + 8) * 2]) == 4522060u
                    && *(UInt16*)(&s.pNext[(s.iNext + 10) * 2]) == 61)
                {
                    s.iNext += 11;
                    if (fHTML_SCALE) throw new XmlScanException(Error.MultipleOccurrences, "HTML-SCALE", s.sXml);
                    o.m_HTML_SCALE = s.ScanStringUtf16();
                    fHTML_SCALE = true;
                    continue;
                }
                s.ScanTag = "HTML-WIDTH";
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 72
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 21392428947996744L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 19140611954638893L
                    && *(UInt32*)(&s.pNext[(s.iNext + 8) * 2]) == 4718676u
                    && *(UInt16*)(&s.pNext[(s.iNext + 10) * 2]) == 61)
                {
                    s.iNext += 11;
                    if (fHTML_WIDTH) throw new XmlScanException(Error.MultipleOccurrences, "HTML-WIDTH", s.sXml);
                    o.m_HTML_WIDTH = s.ScanStringUtf16();
                    fHTML_WIDTH = true;
                    continue;
                }
                s.ScanTag = "NOTATION";
                // The reads cover 4+4+1 = 9 units, after which the value is read as an enum.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 78
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 18296234268622926L
                    && *(Int64*)(&s.pNext[(s.iNext + 4) * 2]) == 21955387490631764L
                    && *(UInt16*)(&s.pNext[(s.iNext + 8) * 2]) == 61)
                {
                    s.iNext += 9;
                    if (fNOTATION) throw new XmlScanException(Error.MultipleOccurrences, "NOTATION", s.sXml);
                    // The value is read against GraphicNotation, the table used when writing
                    // NOTATION.
                    o.m_NOTATION = (GRAPHIC_NOTATION_ENUM__SIMPLE)s.ScanEnum(EnumNames.GraphicNotation);
                    o.m_NOTATIONSpecified = true;
                    fNOTATION = true;
                    continue;
                }
                s.ScanTag = "SCALE";
                // An Int64 and a UInt32 cover 6 units. The same constants appear in the EDITSCALE
                // test at offset 4, but the first-unit test separates the two.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 83
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 21392377407275091L
                    && *(UInt32*)(&s.pNext[(s.iNext + 4) * 2]) == 3997765u)
                {
                    s.iNext += 6;
                    if (fSCALE) throw new XmlScanException(Error.MultipleOccurrences, "SCALE", s.sXml);
                    o.m_SCALE = s.ScanStringUtf16();
                    fSCALE = true;
                    continue;
                }
                s.ScanTag = "WIDTH";
                // An Int64 and a UInt32 cover 6 units.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 87
                    && *(Int64*)(&s.pNext[s.iNext * 2]) == 23644190106255447L
                    && *(UInt32*)(&s.pNext[(s.iNext + 4) * 2]) == 3997768u)
                {
                    s.iNext += 6;
                    if (fWIDTH) throw new XmlScanException(Error.MultipleOccurrences, "WIDTH", s.sXml);
                    o.m_WIDTH = s.ScanStringUtf16();
                    fWIDTH = true;
                    continue;
                }
                // No known name matched. The loop ends when the next code units match either of
                // the two terminating patterns, one unit or a two-unit pair; anything else is
                // treated as an attribute.
                if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 62 || (*(UInt16*)(&s.pNext[s.iNext * 2]) == 47 && *(UInt16*)(&s.pNext[(s.iNext + 1) * 2]) == 62))
                    break;
                // Unrecognised attributes are consumed here and the loop continues, so unknown
                // attributes do not stop parsing.
                s.ScanUnknownXmlAttribute();
            }
            // ScanTag is cleared once the attributes are done, so it no longer names an attribute
            // during child parsing.
            s.ScanTag = null;
            // The flag starts true. The single-unit ending is skipped here and children are then
            // scanned; the two-unit ending goes to ScanEndTag, whose result decides.
            bScanEndTag = true;
            if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 62)
                ++s.iNext; // Skip the end tag
            else
                bScanEndTag = s.ScanEndTag();
            // Children are tried in a fixed order, and each is optional; a child that appears out
            // of order is not matched by its block.
            if (bScanEndTag)
            {
                {
                    // <OBJECT name="SHORT_LABEL" type="NMTOKEN_STRING">
                    s.XmlIndent();
                    // Each child block pushes its element name onto NextNames and pops it at the
                    // end whether or not it matched, keeping iNextName balanced.
                    s.iNextName++;
                    s.NextNames[s.iNextName] = "SHORT-LABEL";
                    // Thirteen units cover one leading unit, the 11-character name and one unit
                    // after it.
                    s.EnsureChars(13);
                    // The first two units are tested singly, then wider reads from offset 1 cover
                    // up to unit 11. AreXmlChars(12u) must also pass before the branch is taken.
                    if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 60
                        && *(UInt16*)(&s.pNext[(s.iNext + 1) * 2]) == 83
                        && *(Int64*)(&s.pNext[(s.iNext + 1) * 2]) == 23081287397408851L
                        && *(Int64*)(&s.pNext[(s.iNext + 5) * 2]) == 18296199906656340L
                        && *(UInt32*)(&s.pNext[(s.iNext + 9) * 2]) == 4522050u
                        && *(UInt16*)(&s.pNext[(s.iNext + 11) * 2]) == 76
                        && s.AreXmlChars(12u))
                    {
                        // The advance of 12 skips the opening name, leaving the child parser at
                        // its first attribute, the same entry state this method expects.
                        s.iNext += 12;
                        bool b;
                        o.m_SHORT_LABEL = NMTOKEN_STRING.FromXml_NMTOKEN_STRING(s, out b);
                        // b follows this method's own out-flag contract: when true, a closing tag
                        // for SHORT-LABEL must follow.
                        if (b)
                        {
                            // Fourteen units cover the two-unit prefix, the 11-character name and
                            // one more unit.
                            s.EnsureChars(14);
                            if (*(UInt32*)(&s.pNext[s.iNext * 2]) != 3080252u
                                || *(Int64*)(&s.pNext[(s.iNext + 2) * 2]) != 23081287397408851L
                                || *(Int64*)(&s.pNext[(s.iNext + 6) * 2]) != 18296199906656340L
                                || *(UInt32*)(&s.pNext[(s.iNext + 10) * 2]) != 4522050u
                                || *(UInt16*)(&s.pNext[(s.iNext + 12) * 2]) != 76)
                            {
                                // On a mismatch ExpectedClosingTag is called with the name; the
                                // advance below still assumes the expected 13 units.
                                s.ExpectedClosingTag("SHORT-LABEL");
                            }
                            // The advance of 13 passes the prefix and the name, then the tag end
                            // is handled.
                            s.iNext += 13;
                            // A single terminating unit is skipped directly; anything else, such
                            // as whitespace before it, goes to ScanClosingTagEnd.
                            if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 62)
                                ++s.iNext;
                            else
                                s.ScanClosingTagEnd();
                        }
                    }
                    // This pops the name pushed above; it runs on every path out of the block.
                    s.iNextName--;
                }
                {
                    // <OBJECT name="CATEGORY" type="NMTOKEN_STRING">
                    s.XmlIndent();
                    s.iNextName++;
                    s.NextNames[s.iNextName] = "CATEGORY";
                    // CATEGORY has 8 characters: 1 + 8 + 1 = 10 units are ensured, the opening
                    // match advances 9, and the closing check needs 11 and advances 10.
                    s.EnsureChars(10);
                    if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 60
                        && *(UInt16*)(&s.pNext[(s.iNext + 1) * 2]) == 67
                        && *(Int64*)(&s.pNext[(s.iNext + 1) * 2]) == 19422134174548035L
                        && *(Int64*)(&s.pNext[(s.iNext + 5) * 2]) == 25051625119744071L
                        && s.AreXmlChars(9u))
                    {
                        s.iNext += 9;
                        bool b;
                        // CATEGORY is read by the same NMTOKEN_STRING parser as SHORT-LABEL and
                        // DOMAIN, under the same closing-tag contract.
                        o.m_CATEGORY = NMTOKEN_STRING.FromXml_NMTOKEN_STRING(s, out b);
                        if (b)
                        {
                            s.EnsureChars(11);
                            if (*(UInt32*)(&s.pNext[s.iNext * 2]) != 3080252u
                                || *(Int64*)(&s.pNext[(s.iNext + 2) * 2]) != 19422134174548035L
                                || *(Int64*)(&s.pNext[(s.iNext + 6) * 2]) != 25051625119744071L)
                            {
                                s.ExpectedClosingTag("CATEGORY");
                            }
                            s.iNext += 10;
                            if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 62)
                                ++s.iNext;
                            else
                                s.ScanClosingTagEnd();
                        }
                    }
                    s.iNextName--;
                }
                {
                    // <OBJECT name="REVISION_LABELS" type="GRAPHICREVISION_LABELS">
                    s.XmlIndent();
                    s.iNextName++;
                    s.NextNames[s.iNextName] = "REVISION-LABELS";
                    // REVISION-LABELS has 15 characters: 17 units are ensured, the opening match
                    // advances 16, and the closing check needs 18 and advances 17.
                    s.EnsureChars(17);
                    if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 60
                        && *(UInt16*)(&s.pNext[(s.iNext + 1) * 2]) == 82
                        && *(Int64*)(&s.pNext[(s.iNext + 1) * 2]) == 20548042671587410L
                        && *(Int64*)(&s.pNext[(s.iNext + 5) * 2]) == 21955387490631763L
                        && *(Int64*)(&s.pNext[(s.iNext + 9) * 2]) == 18577627640758317L
                        && *(UInt32*)(&s.pNext[(s.iNext + 13) * 2]) == 4980805u
                        && *(UInt16*)(&s.pNext[(s.iNext + 15) * 2]) == 83
                        && s.AreXmlChars(16u))
                    {
                        s.iNext += 16;
                        bool b;
                        // This child has its own parser type, but the same out-flag contract
                        // applies.
                        o.m_REVISION_LABELS = GRAPHICREVISION_LABELS.FromXml_GRAPHICREVISION_LABELS(s, out b);
                        if (b)
                        {
                            s.EnsureChars(18);
                            if (*(UInt32*)(&s.pNext[s.iNext * 2]) != 3080252u
                                || *(Int64*)(&s.pNext[(s.iNext + 2) * 2]) != 20548042671587410L
                                || *(Int64*)(&s.pNext[(s.iNext + 6) * 2]) != 21955387490631763L
                                || *(Int64*)(&s.pNext[(s.iNext + 10) * 2]) != 18577627640758317L
                                || *(UInt32*)(&s.pNext[(s.iNext + 14) * 2]) != 4980805u
                                || *(UInt16*)(&s.pNext[(s.iNext + 16) * 2]) != 83)
                            {
                                s.ExpectedClosingTag("REVISION-LABELS");
                            }
                            s.iNext += 17;
                            if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 62)
                                ++s.iNext;
                            else
                                s.ScanClosingTagEnd();
                        }
                    }
                    s.iNextName--;
                }
                {
                    // <OBJECT name="DOMAIN" type="NMTOKEN_STRING">
                    s.XmlIndent();
                    s.iNextName++;
                    s.NextNames[s.iNextName] = "DOMAIN";
                    // DOMAIN has 6 characters: 8 units are ensured, the opening match advances 7,
                    // and the closing check needs 9 and advances 8.
                    s.EnsureChars(8);
                    if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 60
                        && *(UInt16*)(&s.pNext[(s.iNext + 1) * 2]) == 68
                        && *(Int64*)(&s.pNext[(s.iNext + 1) * 2]) == 18296204203851844L
                        && *(UInt32*)(&s.pNext[(s.iNext + 5) * 2]) == 5111881u
                        && s.AreXmlChars(7u))
                    {
                        s.iNext += 7;
                        bool b;
                        o.m_DOMAIN = NMTOKEN_STRING.FromXml_NMTOKEN_STRING(s, out b);
                        if (b)
                        {
                            s.EnsureChars(9);
                            if (*(UInt32*)(&s.pNext[s.iNext * 2]) != 3080252u
                                || *(Int64*)(&s.pNext[(s.iNext + 2) * 2]) != 18296204203851844L
                                || *(UInt32*)(&s.pNext[(s.iNext + 6) * 2]) != 5111881u)
                            {
                                // This mirrors the other children: a mismatch reports the name,
                                // then the scan advances as if it had matched.
                                s.ExpectedClosingTag("DOMAIN");
                            }
                            s.iNext += 8;
                            if (*(UInt16*)(&s.pNext[s.iNext * 2]) == 62)
                                ++s.iNext;
                            else
                                s.ScanClosingTagEnd();
                        }
                    }
                    s.iNextName--;
                }
                // The indentation after the last child is skipped, leaving the caller at the
                // closing tag.
                s.XmlIndent();
            }
            else
            {
                // When ScanEndTag reports no content, no children are scanned and all four child
                // fields stay null.
                s.XmlIndent();
            }
            // Attributes that were absent stay null, or have their Specified flag false, in the
            // returned object.
            return o;
        }
    }
}
