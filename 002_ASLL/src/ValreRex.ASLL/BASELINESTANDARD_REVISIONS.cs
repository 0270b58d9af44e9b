/*
 * Reads and writes three XML element shapes: a list of STANDARD-REVISION STRING children, a
 * CUSTOM-SPECIFICATION-REF element with attributes and text, and a list of those reference
 * elements. Each public ToXml calls RuntimeCheck.Verify, writes the element through its unsafe
 * block and ends the line with CR LF. Each public FromXml opens an XmlScanner on the given text
 * and root tag name and hands it to FromXml_UnsafeBlock. Parsing shares one scanner whose
 * iPosition, iLevel, StackTag and AttrName each nested call moves or sets. A child's bScanEndTag
 * output tells the list parser whether it must still consume that child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BASELINESTANDARD_REVISIONS;
#region Using directives

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;


#endregion

namespace ValreRex.ASLL
{
    public partial class BASELINESTANDARD_REVISIONS : object
    {

        #region Properties

        /// <summary>
        /// The list stays null until the parser meets the first child, so an element with no
        /// children reads back as null rather than as an empty list.
        /// </summary>
        protected List<STRING> m_STANDARD_REVISION = default;
        public List<STRING> STANDARD_REVISION
        {
            get
            {
                return m_STANDARD_REVISION;
            }
            set
            {
                m_STANDARD_REVISION = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks RuntimeCheck first, writes the element, then appends a CR LF so the next sibling
        /// element starts on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            ToXml_UnsafeBlock(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal unsafe void ToXml_UnsafeBlock(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag before its characters are appended; each child
            // reserves its own space when it writes.
            int capacity = 5 + sTag.Length;
            sbXml.Require((uint) capacity);            sbXml.Append('<');
            sbXml.Append(sTag);
            // The opening tag is closed at once and followed by CR LF, so no attributes are ever
            // written for this element and each child begins on a new line.
            sbXml.Append('>', '\r', '\n');
            if (m_STANDARD_REVISION is object)
            {
                foreach (var item in m_STANDARD_REVISION)
                {
                    var enumSTANDARD_REVISION = item;
                    // Null entries are passed over, so the output can hold fewer children than the
                    // list has items.
                    if (enumSTANDARD_REVISION is object)
                    {
                        enumSTANDARD_REVISION.ToXml(sbXml, "STANDARD-REVISION", "STRING");
                    }
                }
            }

            // AppendEndTag uses the same sTag as the opening tag, so the pair always matches.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is opened for the root tag name STANDARD-REVISIONS and disposed when parsing
        /// ends; the end-tag flag is not needed at top level and is discarded.
        /// </summary>
        public static BASELINESTANDARD_REVISIONS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (var xr = new XmlScanner(sXml, "STANDARD-REVISIONS", false))
            {
                return FromXml_UnsafeBlock(xr, out bool unused);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past this element's tag name. On return bScanEndTag is
        /// true when the element had a body, which means its closing tag still lies ahead for the
        /// caller to check.
        /// </summary>
        internal static unsafe BASELINESTANDARD_REVISIONS FromXml_UnsafeBlock(XmlScanner xr, out bool bScanEndTag)
        {
            BASELINESTANDARD_REVISIONS result = default;
            result = new BASELINESTANDARD_REVISIONS();
            bScanEndTag = true;
            // A '>' here means the start tag ended with no attributes, so the body follows
            // directly; anything else goes to ScanBeyondTag, which moves past the rest of the tag
            // and reports whether a body follows.
            if (*(xr.pXmlText + (int)xr.iPosition) == '>')
            {
                xr.iPosition++;                                                   
            }
            
            else
            {
                bScanEndTag = xr.ScanBeyondTag();                                      
            }
            
            if (bScanEndTag)
            {
                // Raises the nesting depth and records the child tag name expected at that depth;
                // the depth is lowered again after the loop so the parent's level is restored.
                xr.iLevel++;
                xr.StackTag[xr.iLevel] = "STANDARD-REVISION";
                while (true)
                {
                    // Skips text between children, then Require makes enough characters available
                    // for the fixed-width reads in the check below.
                    xr.TrySkipText();                    xr.Require(19);
                    // Checks for a child start tag: '<' and the first letter are tested first,
                    // then fixed constants are compared in several wide reads whose differences
                    // are ORed so any mismatch gives a nonzero result, then StringsEqual is
                    // called. Any other content, such as the parent's own closing tag, ends the
                    // loop.
                    if (*(xr.pXmlText + (int)xr.iPosition) != '<' || *(xr.pXmlText + (int)xr.iPosition + 1) != 'S' || ((*(long*) (xr.pXmlText + (int)xr.iPosition + 1) - 21955327361810515L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 5) - 19140650607902788L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 9) - 24207144355233837L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 13) - 22236836698193993L) | (long)(uint)(*(xr.pXmlText + (int)xr.iPosition + 17) - 78)) != 0L || !xr.StringsEqual(18u))
                    {
                        break;
                    }

                    // Moves past the matched '<' and tag name, so the child parser starts just
                    // after its name, the same position this method expects for itself.
                    xr.iPosition += 18u;
                    // Created lazily so that when no child appears the property stays null.
                    if (result.m_STANDARD_REVISION is null)
                    {
                        result.m_STANDARD_REVISION = new List<STRING>();
                    }

                    // The child parses its own attributes and body; bScanTag reports whether its
                    // closing tag still has to be read here.
                    result.m_STANDARD_REVISION.Add(STRING.FromXml_UnsafeBlock(xr, out bool bScanTag));                  
                    if (bScanTag)
                    {
                        xr.Require(20);
                        // Compares the text against the child's closing tag with the same
                        // ORed-difference check; a mismatch raises an end-tag error naming
                        // STANDARD-REVISION.
                        if (((long)(*(uint*) (xr.pXmlText + (int)xr.iPosition) - 3080252u) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 2) - 21955327361810515L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 6) - 19140650607902788L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 10) - 24207144355233837L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 14) - 22236836698193993L) | (long)(uint)(*(xr.pXmlText + (int)xr.iPosition + 18) - 78)) != 0L)                    
                        {
                            xr.ThrowEndTagExpected("STANDARD-REVISION");
                        }

                        // After the closing tag name only '>' is accepted; any other character,
                        // including whitespace, goes to ThrowMissingEndTag.
                        xr.iPosition += 19u;
                        if (*(xr.pXmlText + (int)xr.iPosition) == '>')
                        {
                            xr.iPosition++;                                     
                        }
                        
                        else
                        {
                            xr.ThrowMissingEndTag();                              
                        }
                    }
                }

                if (result.m_STANDARD_REVISION is object)
                {
                    // Shrinks the list's capacity to its count once all children are read.
                    result.m_STANDARD_REVISION.TrimExcess();
                }

                // Restores the parent's depth and skips text after this element's body.
                xr.iLevel -= 1;
                xr.TrySkipText();            }
            
            else
            {
                // No body was found, so the result keeps a null list.
                xr.TrySkipText();            }
            
            return result;
        }

        #endregion

    }


    /// <summary>
    /// Holds one CUSTOM-SPECIFICATION-REF entry: a required DEST enum attribute, optional S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's text in Value.
    /// </summary>
    public class BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF : ARRefBase
    {

        #region Properties

        /// <summary>
        /// Starts at the enum's default value; the parser throws when DEST is absent, so a parsed
        /// object always has it set from the input.
        /// </summary>
        protected DOCUMENTATION__SUBTYPES_ENUM m_DEST = default;
        public DOCUMENTATION__SUBTYPES_ENUM DEST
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
        /// <summary>
        /// The element's text content: the text before the closing tag joined with what ReadCDATA
        /// returns; null when the element has no body.
        /// </summary>
        protected string m_Value = default;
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

        #endregion

        #region Methods

        /// <summary>
        /// sType is the type name the caller expects, and it decides whether an xsi:type attribute
        /// is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXml_UnsafeBlock(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal unsafe void ToXml_UnsafeBlock(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed amounts, the tag length and eight times the length of each non-null
            // attribute string, and reserves that total before writing; a null attribute adds only
            // its fixed amount.
            int capacity = 5 + sTag.Length + 8 + 13 + 5 + (m_S is object ? m_S.Length * 8 : 0) + 5 + (m_T is object ? m_T.Length * 8 : 0) + 8 + (m_BASE is object ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE is object ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX is object ? m_INDEX.Length * 8 : 0) + 57 + 12;
            sbXml.Require((uint) capacity);            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller expects another type name; the list class
            // passes this exact name, so its entries carry no xsi:type.
            if (sType != "BASELINECUSTOM-SPECIFICATION-REFSCUSTOM-SPECIFICATION-REF")
            {
                sbXml.Append(" xsi:type=\"BASELINECUSTOM-SPECIFICATION-REFSCUSTOM-SPECIFICATION-REF\"");
            }

            // DEST is written on every element, even with an empty value; its name is looked up in
            // EnumStrings.DocumentationSubtypes by the enum's integer value, and only when that
            // value is below 1.
            sbXml.Append(" DEST=\"");
            if ((int) m_DEST < 1)
            {
                sbXml.AppendEnumValue(EnumStrings.DocumentationSubtypes[(int) m_DEST]);
            }

            sbXml.Append('"');
            // Each optional attribute is written only when its string is non-null, escaped, in the
            // fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S is object)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            if (m_T is object)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            if (m_BASE is object)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }

            if (m_BLUEPRINT_VALUE is object)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (m_INDEX is object)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');
            // A null Value gives an element with nothing between its tags.
            if (m_Value is object)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is opened on the root tag name CUSTOM-SPECIFICATION-REF and disposed
        /// afterwards; the end-tag flag is not needed at top level.
        /// </summary>
        public static BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (var xr = new XmlScanner(sXml, "CUSTOM-SPECIFICATION-REF", false))
            {
                return FromXml_UnsafeBlock(xr, out bool unused);
            }
        }

        /// <summary>
        /// Starts just past the element's tag name, reads attributes until '&gt;' or "/&gt;", then
        /// the text body; bScanEndTag tells the list parser whether the closing tag is still ahead.
        /// </summary>
        internal static unsafe BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF FromXml_UnsafeBlock(XmlScanner xr, out bool bScanEndTag)
        {
            BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF result = default;
            result = new BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF();
            // One flag per attribute records that it was seen, so a second occurrence throws
            // DuplicateAttribute and a missing DEST can be detected after the loop.
            bool b_DEST = default;
            bool b_S = default;
            bool b_T = default;
            bool b_BASE = default;
            bool b_BLUEPRINT_VALUE = default;
            bool b_INDEX = default;
            while (true)
            {
                // Skips whitespace before each attribute; Require makes enough characters
                // available for the fixed-width name checks below.
                xr.TrySkipText();                    xr.Require(16);
                // AttrName is set to the name being tried before each check and cleared after the
                // loop ends.
                xr.AttrName = "DEST";
                // Each attribute name is matched with one letter test and packed-constant
                // comparisons whose differences are ORed, so only an exact match gives zero; the
                // position then moves past the matched text.
                if (*(xr.pXmlText + (int)xr.iPosition + 1) == 'E' && ((*(long*) (xr.pXmlText + (int)xr.iPosition) - 23644254530502724L) | (long)(uint)(*(xr.pXmlText + (int)xr.iPosition + 4) - 61)) == 0L)
                {
                    xr.iPosition += 5u;
                    if (b_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", xr.Location);                                                                                         
                    }

                    // The value is read against the EnumStrings.DocumentationSubtypes table and
                    // the returned number is cast to the enum.
                    result.m_DEST = (DOCUMENTATION__SUBTYPES_ENUM)xr.ReadBloxEnum(EnumStrings.DocumentationSubtypes);
                    b_DEST = true;
                }
                else
                {
                    xr.AttrName = "S";
                    // S and T are short enough to be tested with a single 32-bit read at the
                    // current position.
                    if (*(uint*) (xr.pXmlText + (int)xr.iPosition) == 3997779u)
                    {
                        xr.iPosition += 2u;
                        if (b_S)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", xr.Location);                                                                                         
                        }

                        result.m_S = xr.ReadValue();                        
                        b_S = true;
                    }
                    else
                    {
                        xr.AttrName = "T";
                        if (*(uint*) (xr.pXmlText + (int)xr.iPosition) == 3997780u)
                        {
                            xr.iPosition += 2u;
                            if (b_T)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", xr.Location);                                                                                         
                            }

                            result.m_T = xr.ReadValue();                        
                            b_T = true;
                        }
                        else
                        {
                            xr.AttrName = "BASE";
                            if (*(xr.pXmlText + (int)xr.iPosition + 1) == 'A' && ((*(long*) (xr.pXmlText + (int)xr.iPosition) - 19422129879580738L) | (long)(uint)(*(xr.pXmlText + (int)xr.iPosition + 4) - 61)) == 0L)
                            {
                                xr.iPosition += 5u;
                                if (b_BASE)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", xr.Location);                                                                                         
                                }

                                result.m_BASE = xr.ReadValue();                        
                                b_BASE = true;
                            }
                            else
                            {
                                xr.AttrName = "BLUEPRINT-VALUE";
                                if (*(xr.pXmlText + (int)xr.iPosition + 1) == 'L' && ((*(long*) (xr.pXmlText + (int)xr.iPosition) - 19422138470236226L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 4) - 21955361721417808L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 8) - 18296242856329300L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 12) - 17170269937664076L)) == 0L)
                                {
                                    xr.iPosition += 16u;
                                    if (b_BLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xr.Location);                                                                                         
                                    }

                                    result.m_BLUEPRINT_VALUE = xr.ReadValue();                        
                                    b_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    xr.AttrName = "INDEX";
                                    if (*(xr.pXmlText + (int)xr.iPosition + 1) == 'N' && ((*(long*) (xr.pXmlText + (int)xr.iPosition) - 19422065455923273L) | (long)(*(uint*) (xr.pXmlText + (int)xr.iPosition + 4) - 3997784u)) == 0L)
                                    {
                                        xr.iPosition += 6u;
                                        if (b_INDEX)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xr.Location);                                                                                         
                                        }

                                        result.m_INDEX = xr.ReadValue();                        
                                        b_INDEX = true;
                                    }
                                    else
                                    {
                                        // No known name matched: '>' or "/>" ends the attribute
                                        // list, and any other attribute is passed over by
                                        // SkipAttrValue, so unknown attributes are ignored rather
                                        // than rejected.
                                        if (*(xr.pXmlText + (int)xr.iPosition) == '>' || *(xr.pXmlText + (int)xr.iPosition) == '/' && *(xr.pXmlText + (int)xr.iPosition + 1) == '>')
                                        {
                                            break;
                                        }

                                        xr.SkipAttrValue();                    
                                    }
                                }
                            }
                        }
                    }
                }
            }

            xr.AttrName = null;                                             
            // DEST is the only required attribute; its absence throws MissingAttribute naming the
            // element type.
            if (!b_DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "BASELINECUSTOM-SPECIFICATION-REFSCUSTOM-SPECIFICATION-REF", xr.Location);                                                 
            }

            bScanEndTag = true;
            // A '>' here means a body follows; otherwise ScanBeyondValueTag moves past the rest of
            // the tag and reports whether a body follows.
            if (*(xr.pXmlText + (int)xr.iPosition) == '>')
            {
                xr.iPosition++;                                                   
            }
            
            else
            {
                bScanEndTag = xr.ScanBeyondValueTag();                                      
            }
            
            if (bScanEndTag)
            {
                // Reads text up to the closing tag, then appends what ReadCDATA returns, so Value
                // holds both parts in that order.
                string s = xr.ReadToEndTag();              
                result.m_Value = s + xr.ReadCDATA();                                            
                xr.TrySkipText();            }
            
            else
            {
                xr.TrySkipText();            }
            
            // An element without a body keeps Value null.
            return result;
        }

        #endregion

    }

    public partial class BASELINECUSTOM_SPECIFICATION_REFS : object
    {

        #region Properties

        /// <summary>
        /// Null until the first child is parsed; null entries are skipped when writing.
        /// </summary>
        protected List<BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF> m_CUSTOM_SPECIFICATION_REF = default;
        public List<BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF> CUSTOM_SPECIFICATION_REF
        {
            get
            {
                return m_CUSTOM_SPECIFICATION_REF;
            }
            set
            {
                m_CUSTOM_SPECIFICATION_REF = value;
            }
        }

        #endregion

        #region Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            ToXml_UnsafeBlock(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal unsafe void ToXml_UnsafeBlock(XmlStreamWriter sbXml, string sTag)
        {
            // Same shape as the STANDARD-REVISIONS writer: an opening tag with no attributes, a CR
            // LF, each child, then the end tag.
            int capacity = 5 + sTag.Length;
            sbXml.Require((uint) capacity);            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_CUSTOM_SPECIFICATION_REF is object)
            {
                foreach (var item in m_CUSTOM_SPECIFICATION_REF)
                {
                    var enumCUSTOM_SPECIFICATION_REF = item;
                    if (enumCUSTOM_SPECIFICATION_REF is object)
                    {
                        // Passing the child's own type name means no xsi:type attribute is added
                        // to the entries.
                        enumCUSTOM_SPECIFICATION_REF.ToXml(sbXml, "CUSTOM-SPECIFICATION-REF", "BASELINECUSTOM-SPECIFICATION-REFSCUSTOM-SPECIFICATION-REF");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Opens the scanner on CUSTOM-SPECIFICATION-REFS and discards the end-tag flag.
        /// </summary>
        public static BASELINECUSTOM_SPECIFICATION_REFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (var xr = new XmlScanner(sXml, "CUSTOM-SPECIFICATION-REFS", false))
            {
                return FromXml_UnsafeBlock(xr, out bool unused);
            }
        }

        /// <summary>
        /// Mirrors the STANDARD-REVISIONS parser: on a body it raises iLevel, reads
        /// CUSTOM-SPECIFICATION-REF children while the next tag matches, checks each child's
        /// closing tag when the child reports one, and restores the level.
        /// </summary>
        internal static unsafe BASELINECUSTOM_SPECIFICATION_REFS FromXml_UnsafeBlock(XmlScanner xr, out bool bScanEndTag)
        {
            BASELINECUSTOM_SPECIFICATION_REFS result = default;
            result = new BASELINECUSTOM_SPECIFICATION_REFS();
            bScanEndTag = true;
            if (*(xr.pXmlText + (int)xr.iPosition) == '>')
            {
                xr.iPosition++;                                                   
            }
            
            else
            {
                bScanEndTag = xr.ScanBeyondTag();                                      
            }
            
            if (bScanEndTag)
            {
                xr.iLevel++;
                xr.StackTag[xr.iLevel] = "CUSTOM-SPECIFICATION-REF";
                while (true)
                {
                    xr.TrySkipText();                    xr.Require(26);
                    // Tests for the child start tag with the same ORed-difference comparisons and
                    // StringsEqual; anything else, such as this element's own closing tag, ends
                    // the list.
                    if (*(xr.pXmlText + (int)xr.iPosition) != '<' || *(xr.pXmlText + (int)xr.iPosition + 1) != 'C' || ((*(long*) (xr.pXmlText + (int)xr.iPosition + 1) - 23644254531551299L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 5) - 23362616345559119L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 9) - 20547961067208784L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 13) - 18296161253785670L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 17) - 21955387490631764L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 21) - 19703544727863341L)) != 0L || !xr.StringsEqual(25u))
                    {
                        break;
                    }

                    xr.iPosition += 25u;
                    if (result.m_CUSTOM_SPECIFICATION_REF is null)
                    {
                        result.m_CUSTOM_SPECIFICATION_REF = new List<BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF>();
                    }

                    // The child reads its attributes and text; bScanTag says whether its closing
                    // tag must be matched here.
                    result.m_CUSTOM_SPECIFICATION_REF.Add(BASELINECUSTOM_SPECIFICATION_REFSCUSTOM_SPECIFICATION_REF.FromXml_UnsafeBlock(xr, out bool bScanTag));      
                    if (bScanTag)
                    {
                        xr.Require(27);
                        // A child with a body must end with the matching closing tag name;
                        // otherwise ThrowEndTagExpected reports CUSTOM-SPECIFICATION-REF.
                        if (((long)(*(uint*) (xr.pXmlText + (int)xr.iPosition) - 3080252u) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 2) - 23644254531551299L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 6) - 23362616345559119L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 10) - 20547961067208784L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 14) - 18296161253785670L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 18) - 21955387490631764L) | (*(long*) (xr.pXmlText + (int)xr.iPosition + 22) - 19703544727863341L)) != 0L)            
                        {
                            xr.ThrowEndTagExpected("CUSTOM-SPECIFICATION-REF");                                                 
                        }

                        xr.iPosition += 26u;
                        // Only '>' may follow the closing tag name; anything else goes to
                        // ThrowMissingEndTag.
                        if (*(xr.pXmlText + (int)xr.iPosition) == '>')
                        {
                            xr.iPosition++;                                     
                        }
                        
                        else
                        {
                            xr.ThrowMissingEndTag();                              
                        }
                    }
                }

                if (result.m_CUSTOM_SPECIFICATION_REF is object)
                {
                    // Trims spare capacity after the last child.
                    result.m_CUSTOM_SPECIFICATION_REF.TrimExcess();
                }

                // Restores the depth raised before the loop and skips text after the body.
                xr.iLevel -= 1;
                xr.TrySkipText();            }
            
            else
            {
                xr.TrySkipText();            }
            
            return result;
        }

        #endregion

    }
}
