/*
 * Serializes and parses an XML element that holds a list of reference children, each with a
 * required DEST enum attribute, optional string attributes and text content. Writing runs from the
 * collection's ToXml_Internal through each item's public ToXml, which writes the element and then
 * a line break. Reading shares one XmlStreamScanner. The collection matches each child start tag
 * and hands the scanner to the item's FromXml_Internal, which reads attributes and text. When the
 * item reports that one follows, the collection then consumes the child's closing tag. The
 * scanner's Pos is the only state passed between them, so each step must leave it just past what
 * it consumed.
 */
using ValreRex.Xml.Dialects.File_PNC_MAPPINGWAKEUP_FRAME_REFS;
using System;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    /// <summary>
    /// A reference element: an enum DEST attribute that parsing requires, the S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX strings held in inherited fields, and escaped text content.
    /// </summary>
    public class PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF : ARRefBase
    {
        #region data
        /// <summary>
        /// Written as EnumToString[(int)m_DEST]; only values below 5 produce a name.
        /// </summary>
        protected FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; parsing leaves it null when the element has no content.
        /// </summary>
        protected string m_Value;
        #endregion
        #region properties
        public FRAME_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion


        #region methods
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            //protection line
            AslDebug.Protection.Check();

            ToXml_Internal(sbXml, sTag, sType);
            // The trailing CRLF puts each list item on its own line, since the collection calls
            // this public method.
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            //conservative estimation of XML length in bytes
            int nReserveLength = 5 + sTag.Length + 8 + 25 + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0) + 8 + ((this.m_BASE != null) ? this.m_BASE.Length * 8 : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((this.m_INDEX != null) ? this.m_INDEX.Length * 8 : 0) + 44 + 12;
            // Adds fixed overheads to 8 per character of each non-null string; with tag
            // WAKEUP-FRAME-REF (16 chars) and all strings null this is 5+16+8+25+5+5+8+19+9+44+12
            // = 156. Text content is not counted.
            sbXml.Ensure( (UInt32)(nReserveLength));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's type name differs from this class's; the
            // collection passes the exact name, so its items omit it.
            if (sType != "PNC-MAPPINGWAKEUP-FRAME-REFSWAKEUP-FRAME-REF") sbXml.Write(" xsi:type=\"PNC-MAPPINGWAKEUP-FRAME-REFSWAKEUP-FRAME-REF\"");
            // For an enum value of 5 or more, nothing is written between the quotes, giving
            // DEST="".
            sbXml.Write(" DEST=\"");if ((int)this.m_DEST < 5) { sbXml.WriteToken(PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF_DEST_EstrType.EnumToString[(int)this.m_DEST]); }
            sbXml.Write('"');
            // Null attributes are left out entirely; non-null ones, even empty, are written
            // escaped.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(this.m_BASE);
                sbXml.Write('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(this.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write( '>');

            // The start tag is always ended with '>' before CloseTag, even when Value is null.
            if (this.m_Value != null) sbXml.WriteEscaped(this.m_Value);

            sbXml.CloseTag(sTag);
        }

        static public PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF FromXml(string sXml)
        {
            //protection line
            AslDebug.Protection.Check();

            // Parses a standalone document whose root is expected to be WAKEUP-FRAME-REF; the
            // end-tag flag is discarded.
            using (var doc = new global::Native.XmlStreamScanner(sXml, "WAKEUP-FRAME-REF", false))
            {
                bool bScanEndTag = false;
                return FromXml_Internal(doc, out bScanEndTag);
            }
        }

        /// <summary>
        /// Starts with Pos inside the start tag, reads attributes and then text. bScanEndTag tells
        /// the caller whether content was entered, in which case the caller must still consume the
        /// closing tag.
        /// </summary>
        static internal unsafe PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF FromXml_Internal(global::Native.XmlStreamScanner doc, out bool bScanEndTag)
        {
            PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF me = new PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;

            // Each pass either consumes one known attribute, skips an unknown one, or stops at '>'
            // or '/>'.
            while (true)
            {
                doc.EatWhiteSpace();

                // Sixteen characters is the most any test below reads: the BLUEPRINT-VALUE test
                // reads four 64-bit words of four UTF-16 characters each.
                doc.Require(16);
                doc.Whichtag = "DEST";
                // The single-character check is a cheap filter before the wide test; the OR of
                // differences is zero only when every compared word and the trailing character
                // match the constants.
                if (doc.Chars[doc.Pos + 1] == 'E' /*69*/
                    && ((*((Int64*)(doc.Chars + doc.Pos)) - 23644254530502724L) | (long)(doc.Chars[doc.Pos + 4] - 61 /*'='*/)) == 0)
                {
                    // Pos skips the matched name and '=' so GetEnum starts at the quoted value.
                    doc.Pos += 5;

                    // A repeated attribute throws MultipleTags, located at TagStart.
                    if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleTags, "DEST", doc.TagStart);
                    me.m_DEST = (FRAME_TRIGGERING__SUBTYPES_ENUM)(doc.GetEnum(PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF_DEST_EstrType.EnumToString));
                    bDEST = true;
                    continue;
                }

                doc.Whichtag = "S";
                // Two UTF-16 characters are read as one 32-bit word and compared in a single test.
                if (*((Int32*)(doc.Chars + doc.Pos)) == 3997779 /*((int)'S')+(((int)'=')<<16)*/)
                {
                    doc.Pos += 2;

                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleTags, "S", doc.TagStart);
                    me.m_S = doc.TakeString();
                    bS = true;
                    continue;
                }

                doc.Whichtag = "T";
                if (*((Int32*)(doc.Chars + doc.Pos)) == 3997780 /*((int)'T')+(((int)'=')<<16)*/)
                {
                    doc.Pos += 2;

                    if (bT) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleTags, "T", doc.TagStart);
                    me.m_T = doc.TakeString();
                    bT = true;
                    continue;
                }

                doc.Whichtag = "BASE";
                if (doc.Chars[doc.Pos + 1] == 'A' /*65*/
                    && ((*((Int64*)(doc.Chars + doc.Pos)) - 19422129879580738L) | (long)(doc.Chars[doc.Pos + 4] - 61 /*'='*/)) == 0)
                {
                    doc.Pos += 5;

                    if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleTags, "BASE", doc.TagStart);
                    me.m_BASE = doc.TakeString();
                    bBASE = true;
                    continue;
                }

                doc.Whichtag = "BLUEPRINT-VALUE";
                if (doc.Chars[doc.Pos + 1] == 'L' /*76*/
                    && ((*((Int64*)(doc.Chars + doc.Pos)) - 19422138470236226L) | (*((Int64*)(doc.Chars + doc.Pos + 4))) - 21955361721417808L | (*((Int64*)(doc.Chars + doc.Pos + 8))) - 18296242856329300L | (*((Int64*)(doc.Chars + doc.Pos + 12))) - 17170269937664076L) == 0)
                {
                    // Sixteen characters are consumed here, matching the four words compared.
                    doc.Pos += 16;

                    if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleTags, "BLUEPRINT-VALUE", doc.TagStart);
                    me.m_BLUEPRINT_VALUE = doc.TakeString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }

                doc.Whichtag = "INDEX";
                if (doc.Chars[doc.Pos + 1] == 'N' /*78*/
                    && ((*((Int64*)(doc.Chars + doc.Pos)) - 19422065455923273L) | (long)(*((UInt32*)(doc.Chars + doc.Pos + 4)) - 3997784u)) == 0)
                {
                    doc.Pos += 6;

                    if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleTags, "INDEX", doc.TagStart);
                    me.m_INDEX = doc.TakeString();
                    bINDEX = true;
                    continue;
                }

                // Anything not recognized and not ending the tag goes to SkipAttribute, so unknown
                // attributes are ignored rather than rejected.
                if (doc.Chars[doc.Pos] == '>' || doc.Chars[doc.Pos] == '/' && doc.Chars[doc.Pos + 1] == '>') break;
                doc.SkipAttribute();
            }
            doc.Whichtag = null;
            // DEST is the only required attribute; a missing S, T, BASE, BLUEPRINT-VALUE or INDEX
            // stays null.
            if (bDEST == false) throw new ValreRex.Xml.Helper.XmlScanException(Xml.Helper.Error.RequiredTagMissing, "PNC-MAPPINGWAKEUP-FRAME-REFSWAKEUP-FRAME-REF", doc.TagStart);


            // A plain '>' means content follows; otherwise SkipToContent decides, and a false
            // result leaves Value null.
            bScanEndTag = true;
            if (doc.Chars[doc.Pos] == '>')
                doc.Pos++;
            else
                bScanEndTag = doc.SkipToContent();

            if (bScanEndTag)
            {
                string sTmpValue1 = doc.ReadText();
                // Text is read in two parts, ReadText and ReadTextTail, and joined into one
                // string.
                me.m_Value = sTmpValue1 + doc.ReadTextTail();

                // The closing tag is left unread for the caller, which bScanEndTag signals.
                doc.EatWhiteSpace();
            }
            else
            {
                doc.EatWhiteSpace();
            }
            return me;
        }

        #endregion

    } // PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF



    public partial class PNC_MAPPINGWAKEUP_FRAME_REFS
    {
        #region data
        /// <summary>
        /// Null until the first child is parsed; writing skips a null list and null entries.
        /// </summary>
        protected List<PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF> m_WAKEUP_FRAME_REF;
        #endregion
        #region properties
        public List<PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF> WAKEUP_FRAME_REF { get { return m_WAKEUP_FRAME_REF; } set { m_WAKEUP_FRAME_REF = value; } }
        #endregion


        #region methods
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            //protection line
            AslDebug.Protection.Check();

            ToXml_Internal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            //conservative estimation of XML length in bytes
            int nReserveLength = 5 + sTag.Length;
            // Reserves only for the open tag; each item reserves its own space when written.
            sbXml.Ensure( (UInt32)(nReserveLength));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The CRLF after the open tag starts the first child on its own line.
            sbXml.Write('>', '\r', '\n');
            if (this.m_WAKEUP_FRAME_REF != null)
            {
                foreach (var m in this.m_WAKEUP_FRAME_REF)
                {
                    // Passing the exact type name keeps items from writing xsi:type.
                    if (m != null) m.ToXml(sbXml, "WAKEUP-FRAME-REF", "PNC-MAPPINGWAKEUP-FRAME-REFSWAKEUP-FRAME-REF");
                }
            }
            sbXml.CloseTag(sTag);
        }
        #endregion



        #region methods_static

        static public PNC_MAPPINGWAKEUP_FRAME_REFS FromXml(string sXml)
        {
            //protection line
            AslDebug.Protection.Check();

            // Parses a standalone document whose root is expected to be WAKEUP-FRAME-REFS; the
            // end-tag flag is discarded.
            using (var doc = new global::Native.XmlStreamScanner(sXml, "WAKEUP-FRAME-REFS", false))
            {
                bool bScanEndTag = false;
                return FromXml_Internal(doc, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads WAKEUP-FRAME-REF children in sequence until the next token is not such a start
        /// tag. The collection's own closing tag is left for the caller, with bScanEndTag true when
        /// content was entered.
        /// </summary>
        static internal unsafe PNC_MAPPINGWAKEUP_FRAME_REFS FromXml_Internal(global::Native.XmlStreamScanner doc, out bool bScanEndTag)
        {
            PNC_MAPPINGWAKEUP_FRAME_REFS me = new PNC_MAPPINGWAKEUP_FRAME_REFS();

            bScanEndTag = true;
            if (doc.Chars[doc.Pos] == '>')
                doc.Pos++;
            else
                bScanEndTag = doc.SkipToChildren();

            if (bScanEndTag)
            {
                // Pushes the child name at the next depth for the whole loop; it is popped after
                // the loop.
                doc.TagStack[++doc.Depth] = "WAKEUP-FRAME-REF";
                while (true)
                {
                    doc.EatWhiteSpace();

                    // The test reads up to index 16 from Pos, so enough characters must be
                    // buffered first.
                    doc.Require(18);
                    // Stops when the next token is not '<' plus the child name or when Try(17u)
                    // fails, ending the list without an error.
                    if (doc.Chars[doc.Pos] != '<' || doc.Chars[doc.Pos + 1] != 'W'
                      || ((*((Int64*)(doc.Chars + doc.Pos + 1)) - 19422095519842391L) | (*((Int64*)(doc.Chars + doc.Pos + 5))) - 19703441648517205L | (*((Int64*)(doc.Chars + doc.Pos + 9))) - 19422104109776978L | (*((Int64*)(doc.Chars + doc.Pos + 13))) - 19703544727863341L) != 0
                      || !doc.Try(17u)
                      ) break;
                    // Skips '<' and the 16-character name, leaving Pos on the child's attributes.
                    doc.Pos += 17;
                    // Created lazily, so an element with no children leaves the list null rather
                    // than empty.
                    if (me.m_WAKEUP_FRAME_REF == null) me.m_WAKEUP_FRAME_REF = new List<PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF>();
                    bool bScannedEndTagHolder;
                    me.m_WAKEUP_FRAME_REF.Add(PNC_MAPPINGWAKEUP_FRAME_REFSWAKEUP_FRAME_REF.FromXml_Internal(doc, out bScannedEndTagHolder));
                    // Only a child with content leaves its closing tag unread; a self-closed child
                    // needs no more work.
                    if (bScannedEndTagHolder)
                    {
                        doc.Require(19);
                        // When the text is not '</' plus the child name, RequireCloseTag is called
                        // with that name.
                        if (((long)(*((UInt32*)(doc.Chars + doc.Pos)) - 3080252u /*((int)'<')+(((int)'/')<<16)*/) | (*((Int64*)(doc.Chars + doc.Pos + 2))) - 19422095519842391L | (*((Int64*)(doc.Chars + doc.Pos + 6))) - 19703441648517205L | (*((Int64*)(doc.Chars + doc.Pos + 10))) - 19422104109776978L | (*((Int64*)(doc.Chars + doc.Pos + 14))) - 19703544727863341L) != 0) doc.RequireCloseTag("WAKEUP-FRAME-REF");
                        // Skips '</' and the name; a '>' is consumed directly, otherwise
                        // SkipToTagClose moves past the rest of the tag.
                        doc.Pos += 18;
                        if (doc.Chars[doc.Pos] == '>')
                            doc.Pos++;
                        else
                            doc.SkipToTagClose();
                    }
                }
                // Frees spare list capacity once parsing is done.
                if (me.m_WAKEUP_FRAME_REF != null) me.m_WAKEUP_FRAME_REF.TrimExcess();
                // Pops the child name pushed before the loop.
                doc.Depth--;
                doc.EatWhiteSpace();
            }
            else
            {
                doc.EatWhiteSpace();
            }
            return me;
        }

        #endregion

    } // PNC_MAPPINGWAKEUP_FRAME_REFS

} // ASLL
