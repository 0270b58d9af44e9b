/*
 * Converts a REST-ELEMENT-DEF element between XML text and an object, in both directions. ToXml
 * and ToXmlCore write a start tag with the optional S, T and UUID attributes, then each non-null
 * child in a fixed order. FromXml wraps a string in a scanner and hands it to ScanXml. ScanXml
 * reads attributes in any order, then expects the children in that same fixed order, with
 * SHORT-NAME required. The parser shares the scanner's Position, Depth, TagStack and
 * ScopedAttribute with the child ScanXml methods it calls, so every step leaves Position just past
 * what it consumed.
 */
using ValreRex.Xml.Dialects.File_REST_ELEMENT_DEF;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REST_ELEMENT_DEF : ARIdentifiable
    {
        /// <summary>
        /// Child collections that only this class declares; each stays null unless set or found
        /// while parsing, and a null one is left out of the output.
        /// </summary>
        protected REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected REST_ELEMENT_DEFENDPOINTS m_ENDPOINTS;
        protected REST_ELEMENT_DEFPROPERTYS m_PROPERTYS;
        public REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public REST_ELEMENT_DEFENDPOINTS ENDPOINTS { get { return m_ENDPOINTS; } set { m_ENDPOINTS = value; } }
        public REST_ELEMENT_DEFPROPERTYS PROPERTYS { get { return m_PROPERTYS; } set { m_PROPERTYS = value; } }
        /// <summary>
        /// Writes the whole element followed by a CR LF pair; sType is the type the caller expects
        /// at this place, which decides whether xsi:type is emitted.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append((Char)13, (Char)10);
        }
        /// <summary>
        /// Writes the element without a trailing line break, so nested callers can control spacing;
        /// children are written in the same order that ScanXml expects when reading them back.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag only: tag name plus fixed overhead per attribute,
            // with 8 units per attribute character to allow for escaping. For tag
            // "REST-ELEMENT-DEF" (16 chars), no S or T, and a 36-char UUID: 5+16 + 5 + 5 + 8+288 +
            // 16 + 12 = 355.
            Int32 iLength = (
                  5 + sTag.Length    // 5 = </*>
                + 5 + (m_S == null    ? 0 : m_S.Length     * 8)
                + 5 + (m_T == null    ? 0 : m_T.Length     * 8)
                + 8 + (m_UUID == null    ? 0 : m_UUID.Length    * 8)
                + 16
                + 12);                 // security addition

             // The estimate is handed to the writer before any start-tag text is appended.
             sbXml.WriteStartTag((UInt32)iLength);
             sbXml.Append((Char)'<');
             sbXml.Append((String)sTag);

            // An xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type, e.g. when sType is null or names another type, so the
            // element still reads back as REST-ELEMENT-DEF.
            if (sType != "REST-ELEMENT-DEF")
                sbXml.Append((String)" xsi:type=\"REST-ELEMENT-DEF\"");

            // Each attribute is written only when its value is non-null; values go through
            // AppendEscaped so quotes and markup characters cannot break the attribute.
            if (m_S  != null)
            {
                sbXml.Append((String)" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((Char)'"');
            }

            if (m_T  != null)
            {
                sbXml.Append((String)" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((Char)'"');
            }

            if (m_UUID  != null)
            {
                sbXml.Append((String)" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append((Char)'"');
            }

             // The start tag is always closed with '>' and a line break, even when no child
             // follows; an empty element is written as a start and end tag pair, never
             // self-closing.
             sbXml.Append((Char)'>', (Char)13, (Char)10);

            // Each child is passed its own tag name, and where one is given, the expected type
            // name so the child can decide on xsi:type in turn.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            if (m_ENDPOINTS != null)
                m_ENDPOINTS.ToXml(sbXml, "ENDPOINTS");

            if (m_PROPERTYS != null)
                m_PROPERTYS.ToXml(sbXml, "PROPERTYS");

            // Closes the element with the same tag name that opened it.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Hides the base FromXml so callers get a REST_ELEMENT_DEF rather than the base type.
        /// </summary>
        public static new REST_ELEMENT_DEF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends or throws, because the using block
            // surrounds the whole scan.
            using (var rsXml = new global::Native.XmlStreamScanner(sXml, "REST-ELEMENT-DEF", false))
            {
                Boolean bFound;
                // Whether the top-level element had content is not needed here, so bFound is
                // discarded.
                return ScanXml(rsXml, out bFound);
            }
        }

        /// <summary>
        /// Expects Position to sit just after the tag name, at the attributes. On return, Position
        /// is past the start tag and all recognised children, but before the element's own end tag.
        /// The out value tells the caller whether an end tag must still follow.
        /// </summary>
        internal unsafe static REST_ELEMENT_DEF ScanXml(global::Native.XmlStreamScanner xmls, out Boolean bScanEndTag)
        {
            // A fresh object is filled field by field; anything not found stays null.
            REST_ELEMENT_DEF xObject = new REST_ELEMENT_DEF();
            // These flags let each attribute be accepted once; a second occurrence throws
            // DuplicateAttribute.
            Boolean b_found_S = false;
            Boolean b_found_T = false;
            Boolean b_found_UUID = false;
            // One attribute is handled per pass; the loop ends only on '>' or "/>".
            while(true)
            {
                xmls.ScanWhiteSpace();
                // Five units of lookahead cover the longest test below, "UUID=", so the pointer
                // reads cannot pass the loaded data.
                xmls.EnsureLookahead(5);
                xmls.ScopedAttribute = "S";
                // Position counts 2-byte units, hence the scaling by 2; one 32-bit read compares
                // two units against the text in the trailing comment. Because '=' is part of the
                // match, "S =" with a space does not match and falls through to SkipAttribute.
                if ( ((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] == 3997779 )  // S=
                {
                    // Skips the attribute name and '=', so ScanAttributeValue starts at the quoted
                    // value.
                    xmls.Position += 2;
                    if (b_found_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", xmls.Location);
                    xObject.m_S = xmls.ScanAttributeValue();
                    b_found_S = true;
                    continue;
                } // END ATTRIBUTE S
                xmls.ScopedAttribute = "T";
                if ( ((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] == 3997780 )  // T=
                {
                    xmls.Position += 2;
                    if (b_found_T)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", xmls.Location);
                    xObject.m_T = xmls.ScanAttributeValue();
                    b_found_T = true;
                    continue;
                } // END ATTRIBUTE T
                xmls.ScopedAttribute = "UUID";
                // A single-unit test rejects most other attributes cheaply. A 64-bit read then
                // compares four units, and a final 16-bit compare checks the fifth. ORing the
                // differences gives zero only if every part matches.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 85 && (((Int64*)(xmls.pBuffer + xmls.Position*2))[0] - 19140611954507861 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 4)*2))[0] - 61)) == 0 ) // s 85 U U I D 61 =
                {
                    // Advances over the five units just matched.
                    xmls.Position += 5;
                    if (b_found_UUID)
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", xmls.Location);
                    xObject.m_UUID = xmls.ScanAttributeValue();
                    b_found_UUID = true;
                    continue;
                } // END ATTRIBUTE UUID
                // Ends attribute scanning at '>' or at "/" followed by '>'; both forms leave
                // Position on the first of those characters.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 || ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 47 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 62 ) //s > /s /s >
                    break;
                // An attribute not listed above is skipped rather than rejected, so unknown
                // attributes are tolerated.
                xmls.SkipAttribute();
            } // while(true)
            // Clears the attribute name recorded during the loop, now that attribute parsing is
            // finished.
            xmls.ScopedAttribute = null;
            // Assumes content follows, which holds when the tag ends in a plain '>'.
            bScanEndTag = true; // Default
            // A plain '>' is consumed here. Otherwise the tag ends in "/>", and ScanTagClose's
            // result decides whether children are read.
            if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 )
                xmls.Position++;
            else
                bScanEndTag = xmls.ScanTagClose();
            // Without content, SHORT-NAME is not required and the object keeps only its
            // attributes.
            if (bScanEndTag)
            {
                xmls.ScanWhiteSpace();
                // Depth is raised before each child test and lowered after it, so TagStack records
                // the child name being looked for one level below this element.
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "SHORT-NAME";
                // Twelve units cover '<', the ten name units and one more unit, which
                // IsTagNameEnd(11) inspects.
                xmls.EnsureLookahead(12);
                // Matches '<' plus the exact name, then requires the name to end at offset 11, so
                // a longer name that starts the same way is not taken as SHORT-NAME. If this test
                // fails, MissingElement is thrown because this child is required.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 83 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 23081287397408851 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 18296208496590932 | (((UInt32*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 4522061)) == 0 && xmls.IsTagNameEnd(11) ) /*s < S H O R T - N A M E >*/
                {
                    // Moves past '<' and the name; the child scanner then starts at its own
                    // attributes.
                    xmls.Position += 11;
                    xObject.m_SHORT_NAME = IDENTIFIER.ScanXml(xmls, out Boolean bNotMissed1);
                    // When the child reports no end tag is due, for example a self-closing child,
                    // nothing more is consumed here.
                    if (bNotMissed1)
                    {
                        // Thirteen units cover "</", the ten name units and the unit after them.
                        xmls.EnsureLookahead(13);
                        // Compares "</" and the name in the same packed way; any difference makes
                        // the OR non-zero.
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 23081287397408851 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 18296208496590932 | (((UInt32*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 4522061)) != 0 ) // s < / S H O R T - N A M E >
                        {
                            // A different end tag is passed to FailEndTag with the expected name.
                            xmls.FailEndTag("SHORT-NAME");
                        }
                        // Moves past "</" and the name: 2 + 10 = 12 units.
                        xmls.Position += 12;
                        // A '>' straight after the name is consumed directly; anything else is
                        // left to SkipToTagEnd.
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag SHORT-NAME
                }
                else
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", xmls.Location);

                // Whitespace between children is skipped at this element's depth before the next
                // child is tried.
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "SHORT-NAME-FRAGMENTS";
                xmls.EnsureLookahead(22);
                // Optional child: when it is absent, Position is left unchanged and the next child
                // name is tried at the same spot.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 83 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 23081287397408851 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 18296208496590932 | ((Int64*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 19703441647796301 | ((Int64*)(xmls.pBuffer + (xmls.Position + 13)*2))[0] - 21673878153658450 | ((Int64*)(xmls.pBuffer + (xmls.Position + 17)*2))[0] - 23362783849349189) == 0 && xmls.IsTagNameEnd(21) ) /*s < S H O R T - N A M E - F R A G M E N T S >*/
                {
                    xmls.Position += 21;
                    // The child's scanner determines the collection's content; the out flag again
                    // says whether its end tag must be checked here.
                    xObject.m_SHORT_NAME_FRAGMENTS = REST_ELEMENT_DEFSHORT_NAME_FRAGMENTS.ScanXml(xmls, out Boolean bNotMissed2);
                    if (bNotMissed2)
                    {
                        xmls.EnsureLookahead(23);
                        // End-tag check for the 20-unit name: "</" plus five 64-bit reads, with 23
                        // units of lookahead to include the following unit.
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 23081287397408851 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 18296208496590932 | ((Int64*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 19703441647796301 | ((Int64*)(xmls.pBuffer + (xmls.Position + 14)*2))[0] - 21673878153658450 | ((Int64*)(xmls.pBuffer + (xmls.Position + 18)*2))[0] - 23362783849349189) != 0 ) // s < / S H O R T - N A M E - F R A G M E N T S >
                        {
                            xmls.FailEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        xmls.Position += 22;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag SHORT-NAME-FRAGMENTS
                }
                // Children must appear in the listed order. One found in a later slot is matched
                // there, but one placed before an earlier slot's element is not consumed by this
                // method.
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "LONG-NAME";
                xmls.EnsureLookahead(11);
                // LONG-NAME is nine units: two 64-bit reads and one 16-bit read, then the name
                // must end at offset 10.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 76 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 19985058359083084 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 21673852384706605 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 69)) == 0 && xmls.IsTagNameEnd(10) ) /*s < L O N G - N A M E >*/
                {
                    xmls.Position += 10;
                    xObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(xmls, out Boolean bNotMissed3);
                    if (bNotMissed3)
                    {
                        xmls.EnsureLookahead(12);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 19985058359083084 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 21673852384706605 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 69)) != 0 ) // s < / L O N G - N A M E >
                        {
                            xmls.FailEndTag("LONG-NAME");
                        }
                        xmls.Position += 11;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag LONG-NAME
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "DESC";
                xmls.EnsureLookahead(6);
                // DESC is four units and fits in one 64-bit read after the single-unit test.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 68 && ((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 18859179926421572 == 0 && xmls.IsTagNameEnd(5) ) /*s < D E S C >*/
                {
                    xmls.Position += 5;
                    xObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(xmls, out Boolean bNotMissed4);
                    if (bNotMissed4)
                    {
                        xmls.EnsureLookahead(7);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 18859179926421572) != 0 ) // s < / D E S C >
                        {
                            xmls.FailEndTag("DESC");
                        }
                        xmls.Position += 6;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag DESC
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "CATEGORY";
                xmls.EnsureLookahead(10);
                // CATEGORY is eight units, exactly two 64-bit reads.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 67 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 19422134174548035 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 25051625119744071) == 0 && xmls.IsTagNameEnd(9) ) /*s < C A T E G O R Y >*/
                {
                    xmls.Position += 9;
                    xObject.m_CATEGORY = CATEGORY_STRING.ScanXml(xmls, out Boolean bNotMissed5);
                    if (bNotMissed5)
                    {
                        xmls.EnsureLookahead(11);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 19422134174548035 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 25051625119744071) != 0 ) // s < / C A T E G O R Y >
                        {
                            xmls.FailEndTag("CATEGORY");
                        }
                        xmls.Position += 10;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag CATEGORY
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "ADMIN-DATA";
                xmls.EnsureLookahead(12);
                // ADMIN-DATA uses the same layout as SHORT-NAME: two 64-bit reads plus one 32-bit
                // read, for ten units.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 65 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 20548004016816193 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 18296165546917966 | (((UInt32*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 4259924)) == 0 && xmls.IsTagNameEnd(11) ) /*s < A D M I N - D A T A >*/
                {
                    xmls.Position += 11;
                    // Qualified with the namespace, since ADMIN_DATA is also a member name in
                    // scope here.
                    xObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(xmls, out Boolean bNotMissed6);
                    if (bNotMissed6)
                    {
                        xmls.EnsureLookahead(13);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 20548004016816193 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 18296165546917966 | (((UInt32*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 4259924)) != 0 ) // s < / A D M I N - D A T A >
                        {
                            xmls.FailEndTag("ADMIN-DATA");
                        }
                        xmls.Position += 12;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag ADMIN-DATA
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "INTRODUCTION";
                xmls.EnsureLookahead(14);
                // INTRODUCTION is twelve units, three 64-bit reads, and must end at offset 13.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 73 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 23081308872638537 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 18859188516290639 | ((Int64*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 21955387490631764) == 0 && xmls.IsTagNameEnd(13) ) /*s < I N T R O D U C T I O N >*/
                {
                    xmls.Position += 13;
                    xObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(xmls, out Boolean bNotMissed7);
                    if (bNotMissed7)
                    {
                        xmls.EnsureLookahead(15);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 23081308872638537 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 18859188516290639 | ((Int64*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 21955387490631764) != 0 ) // s < / I N T R O D U C T I O N >
                        {
                            xmls.FailEndTag("INTRODUCTION");
                        }
                        xmls.Position += 14;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag INTRODUCTION
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "ANNOTATIONS";
                xmls.EnsureLookahead(13);
                // ANNOTATIONS is eleven units: two 64-bit reads, one 32-bit read and one 16-bit
                // read.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 65 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 22236858172702785 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 20548034081390676 | (((UInt32*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 5111887) | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 11)*2))[0] - 83)) == 0 && xmls.IsTagNameEnd(12) ) /*s < A N N O T A T I O N S >*/
                {
                    xmls.Position += 12;
                    xObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(xmls, out Boolean bNotMissed8);
                    if (bNotMissed8)
                    {
                        xmls.EnsureLookahead(14);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 22236858172702785 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 20548034081390676 | (((UInt32*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 5111887) | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 12)*2))[0] - 83)) != 0 ) // s < / A N N O T A T I O N S >
                        {
                            xmls.FailEndTag("ANNOTATIONS");
                        }
                        xmls.Position += 13;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag ANNOTATIONS
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "ENDPOINTS";
                xmls.EnsureLookahead(11);
                // ENDPOINTS is nine units, matched like LONG-NAME.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 69 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 22518290199740485 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 23644233055928399 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 83)) == 0 && xmls.IsTagNameEnd(10) ) /*s < E N D P O I N T S >*/
                {
                    xmls.Position += 10;
                    xObject.m_ENDPOINTS = REST_ELEMENT_DEFENDPOINTS.ScanXml(xmls, out Boolean bNotMissed9);
                    if (bNotMissed9)
                    {
                        xmls.EnsureLookahead(12);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 22518290199740485 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 23644233055928399 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 83)) != 0 ) // s < / E N D P O I N T S >
                        {
                            xmls.FailEndTag("ENDPOINTS");
                        }
                        xmls.Position += 11;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag ENDPOINTS
                }
                xmls.Depth--;
                xmls.ScanWhiteSpace();
                xmls.Depth++;
                xmls.TagStack[xmls.Depth] = "PROPERTYS";
                xmls.EnsureLookahead(11);
                // PROPERTYS is the last child tried; anything after it is left for the caller,
                // which expects this element's end tag.
                if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 60 && ((UInt16*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] == 80 && (((Int64*)(xmls.pBuffer + (xmls.Position + 1)*2))[0] - 22518337444642896 | ((Int64*)(xmls.pBuffer + (xmls.Position + 5)*2))[0] - 25051633709875269 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 9)*2))[0] - 83)) == 0 && xmls.IsTagNameEnd(10) ) /*s < P R O P E R T Y S >*/
                {
                    xmls.Position += 10;
                    xObject.m_PROPERTYS = REST_ELEMENT_DEFPROPERTYS.ScanXml(xmls, out Boolean bNotMissed10);
                    if (bNotMissed10)
                    {
                        xmls.EnsureLookahead(12);
                        if ( (((UInt32*)(xmls.pBuffer + xmls.Position*2))[0] - 3080252 | ((Int64*)(xmls.pBuffer + (xmls.Position + 2)*2))[0] - 22518337444642896 | ((Int64*)(xmls.pBuffer + (xmls.Position + 6)*2))[0] - 25051633709875269 | (UInt32)(((UInt16*)(xmls.pBuffer + (xmls.Position + 10)*2))[0] - 83)) != 0 ) // s < / P R O P E R T Y S >
                        {
                            xmls.FailEndTag("PROPERTYS");
                        }
                        xmls.Position += 11;
                        if ( ((UInt16*)(xmls.pBuffer + xmls.Position*2))[0] == 62 ){ xmls.Position++; }
                        else    { xmls.SkipToTagEnd(); }  //s >

                    } // END tag PROPERTYS
                }
                // Restores the depth raised for the last child and skips trailing whitespace, so
                // the caller finds the end tag next.
                xmls.Depth--;
                xmls.ScanWhiteSpace();
            } // startNotEmpty
            else
            {
                // A self-closing element still has trailing whitespace skipped, so both paths
                // leave Position at the same kind of spot.
                xmls.ScanWhiteSpace();
            }// startNotEmpty
            // Returned even when only attributes were read; bScanEndTag tells the caller whether
            // to match an end tag.
            return xObject;
        } // FromXml
    } // CLS REST_ELEMENT_DEF
}
