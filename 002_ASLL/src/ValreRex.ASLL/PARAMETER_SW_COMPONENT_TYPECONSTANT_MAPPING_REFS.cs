/*
 * Maps a constant-mapping-ref container and its child reference elements to and from XML text. The
 * child type holds a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes kept in fields of ARRefBase, and a text value. Writing goes ToXml → WriteXml into an
 * XmlStreamWriter, and the container writes each child in turn. Reading goes FromXml → ReadXml
 * over an XmlScanner, and the container's ReadXml calls the child's ReadXml once per matching
 * start tag. The readers move the scanner's shared cursor/m_Increment position forward by
 * comparing raw UTF-16 characters through unsafe pointer reads.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS;
#region Using

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

#endregion Using

namespace ValreRex.ASLL
{
    /// <summary>
    /// Represents an element of type C_CONSTANT_MAPPING_REF.
    /// </summary>
    public class PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF : ARRefBase
    {
        #region Fields

        /// <summary>
        /// An element of type T_<see cref = "CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM" />
        /// containing the actual value.
        /// </summary>
        protected CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// An arbitrary <see cref = "string" /> value.
        /// </summary>
        protected string m_Value;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the Dest. Gets or sets the Dest.
        /// </summary>
        public CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM DEST
        {
            // Plain accessor with no validation; ReadXml writes the field directly rather than
            // through this setter.
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        /// <summary>
        /// Gets or sets the string value. Gets or sets the string value.
        /// </summary>
        public string Value
        {
            // Holds the element's text content; null means no text is written between the start
            // and end tags.
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Produce an Xml string based on the data structure.
        /// </summary>
        /// <param name="sbXml">     The <see cref="XmlStreamWriter"/>
        /// that receives the result.</param>
        /// <param name="sTag">      An arbitrary string that is used in the
        /// Xml as a start and end tag.</param>
        /// <param name="sType">     An arbitrary string that is used in the
        /// Start tag if not <see langword="null"/></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reference LightWeightPerformanceCountersDispenser to avoid
            // optimizing this dependency away.
            global::ValreRex.ASLL.Primitive.LightWeightPerformanceCountersDispenser.PerformanceCounter.Dummy();
            // The CR/LF goes after the closing tag, so each child written by the container ends up
            // on its own line.
            this.WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves writer space in advance: fixed counts for the tag and attribute markup,
            // plus 8 units per character of each optional attribute string. For example, with sTag
            // "CONSTANT-MAPPING-REF" (20 characters) and every optional attribute null, the total
            // is 5+20+8+34+5+5+8+19+9+68+12 = 193.
            int nCapacity = 5 + sTag.Length + 8 + 34+ 5 + (null == this.m_S ? 0 : (this.m_S.Length << 3)) + 5 + (null == this.m_T ? 0 : (this.m_T.Length << 3)) + 8 + (null == this.m_BASE ? 0 : (this.m_BASE.Length << 3)) + 19 + (null == this.m_BLUEPRINT_VALUE ? 0 : (this.m_BLUEPRINT_VALUE.Length << 3)) + 9 + (null == this.m_INDEX ? 0 : (this.m_INDEX.Length << 3)) + 68 + 12;
            sbXml.EnsureCapacity((uint)nCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The container passes exactly this type name as sType, so children it writes get no
            // xsi:type attribute; any other sType, null included, adds one.
            if ("PARAMETER-SW-COMPONENT-TYPECONSTANT-MAPPING-REFSCONSTANT-MAPPING-REF" != sType)
            {
                sbXml.Append(" xsi:type=\"PARAMETER-SW-COMPONENT-TYPECONSTANT-MAPPING-REFSCONSTANT-MAPPING-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)this.m_DEST < 1)
            {
                sbXml.AppendRaw(Data.CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUMString[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, and its value goes through
            // AppendEscaped. An empty string still produces the attribute with an empty value.
            if (null != this.m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (null != this.m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (null != this.m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(this.m_BASE);
                sbXml.Append('"');
            }
            if (null != this.m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (null != this.m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(this.m_INDEX);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and never self-closed, even when there is no
            // text.
            sbXml.Append('>');
            if (null != this.m_Value)
            {
                sbXml.AppendEscaped(this.m_Value);
            }
            sbXml.End(sTag);
        }

        /// <summary>
        /// Create the data structure based on a XML string.
        /// </summary>
        /// <param name="sXml">      The Xml string.</param>
        /// <returns>The created instance of type <see lang="this"/>.</returns>
        public static PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.Primitive.LightWeightPerformanceCountersDispenser.PerformanceCounter.Dummy();
            // The scanner gets the whole string and the expected element name; the using block
            // disposes it even if parsing throws.
            using (XmlScanner scanner = new XmlScanner(sXml, "CONSTANT-MAPPING-REF", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not needed here because nothing is read after the single
                // element.
                return ReadXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor to be just past the element name, at the attributes. It returns with
        /// the cursor after the element's text, and sets bScanEndTag to tell the caller whether a
        /// closing tag still has to be consumed.
        /// </summary>
        internal unsafe static PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF element = new PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF();
            // One flag per known attribute. A second occurrence of the same name throws
            // DuplicateAttribute, and the DEST flag is checked again after the loop.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;

            while (true)
            {
                s.SkipWhite();
                // Sixteen characters are the longest look-ahead in this loop: the BLUEPRINT-VALUE
                // check reads a long at offset 12, which covers characters 12 to 15.
                s.EnsureScanCapacity(16);
                // ignore unknown attributes
                s.CurrentName = "DEST";
                // A cheap single-character test comes first to reject most names, then wider reads
                // compare the whole name and the following '='. "DEST=" is five characters, so the
                // cursor moves by 5 before the value is read.
                if (*(ushort*)(s.cursor + s.m_Increment + 1) == (ushort)'E' && *(long*)(s.cursor + s.m_Increment) == 0x0054005300450044L && *(ushort*)(s.cursor + s.m_Increment + 4) == (ushort)'=')
                {
                    s.m_Increment += 5;
                    if (DEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_LineCol);
                    // GetEnum maps the quoted text through the same name table WriteXml uses, and
                    // the result is cast to the enum.
                    element.m_DEST = (CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUM)s.GetEnum(Data.CONSTANT_SPECIFICATION_MAPPING_SET__SUBTYPES_ENUMString);
                    DEST = true;
                    continue;
                }
                s.CurrentName = "S";
                // One uint compare covers both characters of the one-letter name and '=', which is
                // why the cursor advances by 2.
                if (*(uint*)(s.cursor + s.m_Increment) == 0x003D0053u)
                {
                    s.m_Increment += 2;
                    if (S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_LineCol);
                    element.m_S = s.GetASAttribute();
                    S = true;
                    continue;
                }
                s.CurrentName = "T";
                if (*(uint*)(s.cursor + s.m_Increment) == 0x003D0054u)
                {
                    s.m_Increment += 2;
                    if (T)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_LineCol);
                    element.m_T = s.GetASAttribute();
                    T = true;
                    continue;
                }
                s.CurrentName = "BASE";
                // Same shape as the DEST test: "BASE=" is five characters, so the increment is 5.
                if (*(ushort*)(s.cursor + s.m_Increment + 1) == (ushort)'A' && *(long*)(s.cursor + s.m_Increment) == 0x0045005300410042L && *(ushort*)(s.cursor + s.m_Increment + 4) == (ushort)'=')
                {
                    s.m_Increment += 5;
                    if (BASE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_LineCol);
                    element.m_BASE = s.GetASAttribute();
                    BASE = true;
                    continue;
                }
                s.CurrentName = "BLUEPRINT-VALUE";
                // Four long reads cover the 16 characters "BLUEPRINT-VALUE=", and the cursor then
                // advances by 16.
                if (*(ushort*)(s.cursor + s.m_Increment + 1) == (ushort)'L' && *(long*)(s.cursor + s.m_Increment) == 0x00450055004C0042L && *(long*)(s.cursor + s.m_Increment + 4) == 0x004E004900520050L && *(long*)(s.cursor + s.m_Increment + 8) == 0x00410056002D0054L && *(long*)(s.cursor + s.m_Increment + 12) == 0x003D00450055004CL)
                {
                    s.m_Increment += 16;
                    if (BLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_LineCol);
                    element.m_BLUEPRINT_VALUE = s.GetASAttribute();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                s.CurrentName = "INDEX";
                // A long read for the five-letter name plus a uint read for its last letter and
                // '=' give six characters in all, hence the increment of 6.
                if (*(ushort*)(s.cursor + s.m_Increment + 1) == (ushort)'N' && *(long*)(s.cursor + s.m_Increment) == 0x00450044004E0049L && *(uint*)(s.cursor + s.m_Increment + 4) == 0x003D0058u)
                {
                    s.m_Increment += 6;
                    if (INDEX)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_LineCol);
                    element.m_INDEX = s.GetASAttribute();
                    INDEX = true;
                    continue;
                }
                // Attribute scanning stops at '>' or "/>"; the cursor is left on that character.
                if (*(ushort*)(s.cursor + s.m_Increment) == (ushort)'>' ||
                    (*(ushort*)(s.cursor + s.m_Increment) == (ushort)'/' && *(ushort*)(s.cursor + s.m_Increment + 1) == (ushort)'>'))
                {
                    break;
                }
                // Any attribute that none of the tests above matched is passed to IgnoreAttribute
                // and the loop continues, so unknown attributes do not fail the parse.
                s.IgnoreAttribute();
            }
            s.CurrentName = null;

            // DEST is mandatory. An element without it throws MissingElement, while all other
            // attributes may be absent.
            if (!DEST)
                throw new XmlScanException(Error.MissingElement, "PARAMETER-SW-COMPONENT-TYPECONSTANT-MAPPING-REFSCONSTANT-MAPPING-REF", s.m_LineCol);
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise HandleEndOfStartTag decides, and a
            // false result means there is no body and no end tag to consume.
            if (*(ushort*)(s.cursor + s.m_Increment) == (ushort)'>')
                ++s.m_Increment;
            else
                bScanEndTag = s.HandleEndOfStartTag();

            if (bScanEndTag)
            {
                string sValue;
                sValue = s.ScanUpToEndTag();
                // The stored value is the text scanned up to the end tag joined with
                // GetCurrentCDATA's result.
                element.m_Value = sValue + s.GetCurrentCDATA();
                s.SkipWhite();
            }
            else
                s.SkipWhite();
            return element;
        }

        #endregion Methods
    }

    /// <summary>
    /// Represents an element of type PARAMETER_SW_COMPONENT_TYPEConstantMappingRefs.
    /// </summary>
    public partial class PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS
    {
        #region Fields

        /// <summary>
        /// A list of elements of type <see cref="PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF"/>.
        /// </summary>
        protected System.Collections.Generic.List<PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF> m_CONSTANT_MAPPING_REF;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the Constant mapping ref. Gets or sets the Constant mapping ref.
        /// </summary>
        public System.Collections.Generic.List<PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF> CONSTANT_MAPPING_REF
        {
            get { return this.m_CONSTANT_MAPPING_REF; }
            set { this.m_CONSTANT_MAPPING_REF = value; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Produce an Xml string based on the data structure.
        /// </summary>
        /// <param name="sbXml">     The <see cref="XmlStreamWriter"/>
        /// that receives the result.</param>
        /// <param name="sTag">      An arbitrary string that is used in the
        /// Xml as a start and end tag.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reference LightWeightPerformanceCountersDispenser to avoid
            // optimizing this dependency away.
            global::ValreRex.ASLL.Primitive.LightWeightPerformanceCountersDispenser.PerformanceCounter.Dummy();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is reserved here; each child's WriteXml reserves its own space.
            int nCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nCapacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag is followed by a line break, so an empty or null list still writes an
            // open/close pair with a line break between them.
            sbXml.Append('>', '\r', '\n');
            if (null != this.m_CONSTANT_MAPPING_REF)
            {
                foreach (PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF element in this.m_CONSTANT_MAPPING_REF)
                {
                    // Null entries in the list are skipped silently and do not cause a failure.
                    if (null != element)
                        element.ToXml(sbXml, "CONSTANT-MAPPING-REF", "PARAMETER-SW-COMPONENT-TYPECONSTANT-MAPPING-REFSCONSTANT-MAPPING-REF");
                }
            }
            sbXml.End(sTag);
        }

        /// <summary>
        /// Create the data structure based on a XML string.
        /// </summary>
        /// <param name="sXml">      The Xml string.</param>
        /// <returns>The created instance of type <see lang="this"/>.</returns>
        public static PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.Primitive.LightWeightPerformanceCountersDispenser.PerformanceCounter.Dummy();
            // Same pattern as the child FromXml, but with the container element name as the
            // expected root.
            using (XmlScanner scanner = new XmlScanner(sXml, "CONSTANT-MAPPING-REFS", false))
            {
                bool bScanEndTag;
                return ReadXml(scanner, out bScanEndTag);
            }
        }

        internal unsafe static PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS element = new PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS();

            bScanEndTag = true;
            // A plain '>' means children may follow. Otherwise HandleEndOfComplexStartTag decides
            // whether there is a body to read.
            if (*(ushort*)(s.cursor + s.m_Increment) == (ushort)'>')
                ++s.m_Increment;
            else
                bScanEndTag = s.HandleEndOfComplexStartTag();

            if (bScanEndTag)
            {
                // The level is raised and the expected child name stored for that level before
                // scanning children, and the level is lowered again after the loop, so the
                // scanner's tag stack stays balanced.
                ++s.CurrentLevel;
                s.CurrentTags[s.CurrentLevel] = "CONSTANT-MAPPING-REF";
                while (true)
                {
                    s.SkipWhite();
                    // Twenty-two characters cover '<' plus the 20-character child name and the
                    // character after it that IsNameChar(21) examines.
                    s.EnsureScanCapacity(22);
                    // Leaves the loop at the first position that is not a matching child start
                    // tag; the first-character test rejects most mismatches cheaply.
                    if (*(ushort*)(s.cursor + s.m_Increment) != (ushort)'<' ||
                        *(ushort*)(s.cursor + s.m_Increment + 1) != (ushort)'C' ||
                        *(long*)(s.cursor + s.m_Increment + 1) != 0x0053004E004F0043L ||
                        *(long*)(s.cursor + s.m_Increment + 5) != 0x0054004E00410054L ||
                        *(long*)(s.cursor + s.m_Increment + 9) != 0x00500041004D002DL ||
                        *(long*)(s.cursor + s.m_Increment + 13) != 0x0047004E00490050L ||
                        *(long*)(s.cursor + s.m_Increment + 17) != 0x004600450052002DL
                        || !s.IsNameChar(21)) break;
                    // Skips '<' and the 20-character name "CONSTANT-MAPPING-REF", leaving the
                    // cursor at the child's attributes as the child ReadXml expects.
                    s.m_Increment += 21;

                    // The list is created only when the first child is found, so a container
                    // without children keeps a null list.
                    if (null == element.CONSTANT_MAPPING_REF)
                        element.CONSTANT_MAPPING_REF = new System.Collections.Generic.List<PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF>();
                    bool bElement;
                    element.CONSTANT_MAPPING_REF.Add(PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFSCONSTANT_MAPPING_REF.ReadXml(s, out bElement));
                    // Only a child that has a body must be followed by its own closing tag; a
                    // self-closed child needs nothing more here.
                    if (bElement)
                    {
                        // Twenty-three characters cover "</" plus the 20-character name and one
                        // more character for the '>' check below.
                        s.EnsureScanCapacity(23);
                        // If the closing tag does not match directly, the call is passed to
                        // HandleEndTag with the expected name.
                        if (*(uint*)(s.cursor + s.m_Increment) != 0x002F003Cu ||
                            *(long*)(s.cursor + s.m_Increment + 2) != 0x0053004E004F0043L ||
                            *(long*)(s.cursor + s.m_Increment + 6) != 0x0054004E00410054L ||
                            *(long*)(s.cursor + s.m_Increment + 10) != 0x00500041004D002DL ||
                            *(long*)(s.cursor + s.m_Increment + 14) != 0x0047004E00490050L ||
                            *(long*)(s.cursor + s.m_Increment + 18) != 0x004600450052002DL)
                            s.HandleEndTag("CONSTANT-MAPPING-REF");
                        // Skips "</" and the name, 22 characters in all, so the cursor is at '>'
                        // or at whatever precedes it.
                        s.m_Increment += 22;

                        // skip to the end of the end tag
                        if (*(ushort*)(s.cursor + s.m_Increment) == (ushort)'>')
                            ++s.m_Increment;
                        else s.WhileSkipToGreaterThen();
                    }
                }

                // TrimExcess shrinks the list's capacity to the number of children read.
                if (null != element.CONSTANT_MAPPING_REF)
                    element.CONSTANT_MAPPING_REF.TrimExcess();
                --s.CurrentLevel;
                s.SkipWhite();
            }
            else s.SkipWhite();
            return element;
        }
        #endregion Methods
    }
}
