/*
 * Maps one DATA-PROTOTYPE-TRANSFORMATION-PROPS XML element to and from an object with two string
 * attributes, S and T, and five optional child parts. ToXml and ToXmlSkeleton write the start tag,
 * the attributes, each non-null child, and the close tag. FromXml wraps a string in the scanner
 * and hands it to ReadXml. ReadXml first loops over the attributes, then tries each child element
 * once, in the same fixed order the writer uses. So a child that appears out of that order is not
 * picked up by its own block.
 */
using SimpleXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_TRANSFORMATION_PROPS;
using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPS : ARObjectBase
    {
        /// <summary>
        /// Each of the five children is optional: ToXmlSkeleton writes only the non-null ones, and
        /// ReadXml assigns a field only when its start tag matches.
        /// </summary>
        protected DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF m_DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF;
        protected DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF m_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF;
        protected DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF m_DATA_PROTOTYPE_REF;
        protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION_PROPS;
        protected DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF m_TRANSFORMATION_PROPS_REF;
        /// <summary>
        /// Maps to the element DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF. It has the same type as the
        /// next property, which maps to DATA-PROTOTYPE-IN-PORT-INTERFACE-REF, so the two are told
        /// apart only by tag name.
        /// </summary>
        public DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF
        {
            get
            {
                return m_DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF;
            }
            set
            {
                m_DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF = value;
            }
        }
        public DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF DATA_PROTOTYPE_IN_PORT_INTERFACE_REF
        {
            get
            {
                return m_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF;
            }
            set
            {
                m_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF = value;
            }
        }
        public DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF DATA_PROTOTYPE_REF
        {
            get
            {
                return m_DATA_PROTOTYPE_REF;
            }
            set
            {
                m_DATA_PROTOTYPE_REF = value;
            }
        }
        /// <summary>
        /// Unlike the reference children, this child has the type SW_DATA_DEF_PROPS and is written
        /// and read through that type's own ToXml and ReadXml.
        /// </summary>
        public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION_PROPS
        {
            get
            {
                return m_NETWORK_REPRESENTATION_PROPS;
            }
            set
            {
                m_NETWORK_REPRESENTATION_PROPS = value;
            }
        }
        public DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF TRANSFORMATION_PROPS_REF
        {
            get
            {
                return m_TRANSFORMATION_PROPS_REF;
            }
            set
            {
                m_TRANSFORMATION_PROPS_REF = value;
            }
        }
        /// <summary>
        /// Public entry point for writing; it adds a line break after the element, which
        /// ToXmlSkeleton itself leaves to the caller.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced, as it also does in FromXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlSkeleton(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Writes the element under the caller's tag name sTag, so the same content can sit under
        /// different parent tags.
        /// </summary>
        internal void ToXmlSkeleton(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound size reserved before appending, allowing eight output characters per
            // character of S and T for escaping. For example, sTag "X", S "ab" and T null give
            // 5+1+5+16+5+0+35+12 = 79.
            int nMaxLen = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length*8) + 5 + (m_T==null ? 0 : m_T.Length*8) + "DATA-PROTOTYPE-TRANSFORMATION-PROPS".Length + 12;
            sbXml.EnsureCapacity((uint)nMaxLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's sType differs from this
            // element's own type name.
            if (sType!="DATA-PROTOTYPE-TRANSFORMATION-PROPS") 
            { 
                sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-TRANSFORMATION-PROPS\""); 
            }
            // S and T are written only when non-null, and go through AppendEscaped so their text
            // stays valid inside the quoted attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            sbXml.Append("\r\n");
            // Children are written in this fixed order, which is the order ReadXml looks for them.
            if (m_DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF != null) 
            { 
                m_DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF.ToXml(sbXml, "DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF"); 
            }
            if (m_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF != null) 
            { 
                m_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF.ToXml(sbXml, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF"); 
            }
            if (m_DATA_PROTOTYPE_REF != null) 
            { 
                m_DATA_PROTOTYPE_REF.ToXml(sbXml, "DATA-PROTOTYPE-REF"); 
            }
            if (m_NETWORK_REPRESENTATION_PROPS != null) 
            { 
                m_NETWORK_REPRESENTATION_PROPS.ToXml(sbXml, "NETWORK-REPRESENTATION-PROPS", "SW-DATA-DEF-PROPS"); 
            }
            if (m_TRANSFORMATION_PROPS_REF != null) 
            { 
                // This child is passed its own combined type name as sType.
                m_TRANSFORMATION_PROPS_REF.ToXml(sbXml, "TRANSFORMATION-PROPS-REF", "DATA-PROTOTYPE-TRANSFORMATION-PROPSTRANSFORMATION-PROPS-REF"); 
            }
            sbXml.AppendClose(sTag);
        }
        /// <summary>
        /// Parses a whole string. The scanner is disposed by the using block, and the end-tag flag
        /// from ReadXml is discarded.
        /// </summary>
        public static DATA_PROTOTYPE_TRANSFORMATION_PROPS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (SimpleXmlReader reader = new SimpleXmlReader(sXml, "DATA-PROTOTYPE-TRANSFORMATION-PROPS", false))
            {
                return ReadXml(reader, out _);
            }
        }
        /// <summary>
        /// Expects the scanner positioned at the attribute list of the start tag. s.pInput is read
        /// as 2-byte units, so every offset is multiplied by 2, and s.nInput counts units consumed.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_TRANSFORMATION_PROPS ReadXml(SimpleXmlReader s, out bool bScanEndTag)
        {
            // Children whose tags are not found are simply not assigned by this method.
            DATA_PROTOTYPE_TRANSFORMATION_PROPS obj = new DATA_PROTOTYPE_TRANSFORMATION_PROPS();
            bool fIsSet_S = false;
            bool fIsSet_T = false;
            // Attribute loop: each pass skips blanks, then tries S, then T, then the end-of-tag
            // test, and otherwise skips one unknown attribute.
            while (true)
            {
                s.SkipBlanksAndDoctypes();
                // Guarantees two units are readable, because the tests below read two units at
                // once as one 32-bit value.
                s.EnsureCapacity(2);
                // sFieldName names the attribute being tried, for the scanner's use while the
                // value is read. It is cleared once the loop ends.
                s.sFieldName = "S";
                if (*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 3997779U)
                {
                    s.nInput += 2U;
                    // A second S attribute raises DuplicateAttribute instead of silently
                    // overwriting the first value.
                    if (fIsSet_S) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.oSource); }
                    obj.m_S = s.ReadXmlAttValue();
                    fIsSet_S = true;
                    continue;
                }
                s.sFieldName = "T";
                if (*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 3997780U)
                {
                    s.nInput += 2U;
                    if (fIsSet_T) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.oSource); }
                    obj.m_T = s.ReadXmlAttValue();
                    fIsSet_T = true;
                    continue;
                }
                // The loop ends when the current unit matches one value, or when the current pair
                // matches another. Neither case is consumed here.
                if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62 ||
                    *(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 47 && *(ushort*)((sbyte*)s.pInput + ((nint)s.nInput + 1) * (nint)2L) == 62) { break; }
                // Any attribute other than S or T is skipped, so unknown attributes do not stop
                // the parse.
                s.SkipSingleXmlAttribute();
            }
            s.sFieldName = null;
            // bScanEndTag starts true. It stays true when the single-unit test matches and that
            // unit is consumed. Otherwise IsEmptyTagWithoutSlash decides it.
            bScanEndTag = true;
            if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62) 
                { s.nInput++; }
            else 
                { bScanEndTag = s.IsEmptyTagWithoutSlash(); }
            // Only when bScanEndTag is true are children searched for. Otherwise the object is
            // returned with just S and T.
            if (bScanEndTag) 
            { 
                s.SkipBlanksAndDoctypes();
                // Pushes the expected child name onto the scanner's dotnetType stack at a new
                // level. The s.nLevel-- after the block pops it whether or not the child was
                // found.
                s.dotnetType[++s.nLevel] = "DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF";
                // Makes 40 units readable before the wide compare below reads up to that far past
                // nInput.
                s.EnsureCapacity(40);
                // Matches the start tag in stages. It first checks the first unit and the unit at
                // offset 16 as a cheap filter. It then ORs the differences of 8-byte reads (four
                // units each) against constants, so the OR is zero only if every chunk is equal.
                // SkipXmlStartTag(39) is only reached when all of that holds.
                if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 60 && *(ushort*)((sbyte*)s.pInput + ((nint)s.nInput + 16) * (nint)2L) == 69 && ((*(long*)((sbyte*)s.pInput + ((nint)s.nInput + 1) * (nint)2L) - 18296234267705412L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 5) * (nint)2L) - 22236875352703021L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 9) * (nint)2L) - 22236883942572116L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 13) * (nint)2L) - 19422116996251732L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 17) * (nint)2L) - 12666708964212781L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 21) * (nint)2L) - 23644250236190800L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 25) * (nint)2L) - 23644233055928365L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 29) * (nint)2L) - 18296174139277381L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 33) * (nint)2L) - 23081141368324163L | *(uint*)((sbyte*)s.pInput + ((nint)s.nInput + 37) * (nint)2L) - 4587589U) == 0) && s.SkipXmlStartTag(39))
                { 
                    // 39 is one lead unit plus the 38 characters of
                    // DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF, leaving the scanner just past the
                    // name.
                    s.nInput += 39U;
                    // The child's own ReadXml parses its attributes and content and reports
                    // through bScanEndTag whether a closing tag still follows.
                    obj.m_DATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF = DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTOTYPE_IN_PORT_INTERFACE_REF.ReadXml(s, out bScanEndTag);
                    if (bScanEndTag) 
                    { 
                        // The close-tag check compares 40 units: a 2-unit prefix read as one
                        // 32-bit value, then the 38-character name. One more unit is ensured for
                        // the final test.
                        s.EnsureCapacity(41);
                        // If the close tag does not match exactly, SkipElement is used to move
                        // past the remaining content of this child.
                        if ((*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) - 3080252U | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 2) * (nint)2L) - 18296234267705412L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 6) * (nint)2L) - 22236875352703021L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 10) * (nint)2L) - 22236883942572116L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 14) * (nint)2L) - 19422116996251732L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 18) * (nint)2L) - 12666708964212781L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 22) * (nint)2L) - 23644250236190800L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 26) * (nint)2L) - 23644233055928365L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 30) * (nint)2L) - 18296174139277381L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 34) * (nint)2L) - 23081141368324163L | *(uint*)((sbyte*)s.pInput + ((nint)s.nInput + 38) * (nint)2L) - 4587589U) != 0) 
                            { s.SkipElement("DATA-PROTOTOTYPE-IN-PORT-INTERFACE-REF"); }
                        s.nInput += 40U;
                        // After the name, a matching unit is consumed directly. Anything else,
                        // such as blanks, is handled by SkipSeCloseAngle.
                        if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62) 
                            { s.nInput++; }
                        else 
                            { s.SkipSeCloseAngle(); }
                    }
                }
                s.nLevel--;
                s.SkipBlanksAndDoctypes();
                // Same pattern as the previous child. The name is 36 characters, so the start tag
                // spans 37 units and the close-tag compare spans 38.
                s.dotnetType[++s.nLevel] = "DATA-PROTOTYPE-IN-PORT-INTERFACE-REF";
                s.EnsureCapacity(38);
                if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 60 && *(ushort*)((sbyte*)s.pInput + ((nint)s.nInput + 16) * (nint)2L) == 73 && ((*(long*)((sbyte*)s.pInput + ((nint)s.nInput + 1) * (nint)2L) - 18296234267705412L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 5) * (nint)2L) - 22236875352703021L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 9) * (nint)2L) - 25051633709678676L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 13) * (nint)2L) - 20547866577928272L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 17) * (nint)2L) - 22236866760474702L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 21) * (nint)2L) - 20547866578911314L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 25) * (nint)2L) - 23081244448522318L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 29) * (nint)2L) - 19422061160104006L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 33) * (nint)2L) - 19703544727863341L) == 0) && s.SkipXmlStartTag(37))
                { 
                    s.nInput += 37U;
                    obj.m_DATA_PROTOTYPE_IN_PORT_INTERFACE_REF = DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_IN_PORT_INTERFACE_REF.ReadXml(s, out bScanEndTag);
                    if (bScanEndTag) 
                    { 
                        s.EnsureCapacity(39);
                        if ((*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) - 3080252U | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 2) * (nint)2L) - 18296234267705412L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 6) * (nint)2L) - 22236875352703021L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 10) * (nint)2L) - 25051633709678676L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 14) * (nint)2L) - 20547866577928272L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 18) * (nint)2L) - 22236866760474702L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 22) * (nint)2L) - 20547866578911314L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 26) * (nint)2L) - 23081244448522318L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 30) * (nint)2L) - 19422061160104006L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 34) * (nint)2L) - 19703544727863341L) != 0) 
                            { s.SkipElement("DATA-PROTOTYPE-IN-PORT-INTERFACE-REF"); }
                        s.nInput += 38U;
                        if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62) 
                            { s.nInput++; }
                        else 
                            { s.SkipSeCloseAngle(); }
                    }
                }
                s.nLevel--;
                s.SkipBlanksAndDoctypes();
                // Same pattern for the 18-character DATA-PROTOTYPE-REF: a start tag of 19 units
                // and a close-tag compare of 20 units.
                s.dotnetType[++s.nLevel] = "DATA-PROTOTYPE-REF";
                s.EnsureCapacity(20);
                if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 60 && *(ushort*)((sbyte*)s.pInput + ((nint)s.nInput + 16) * (nint)2L) == 82 && ((*(long*)((sbyte*)s.pInput + ((nint)s.nInput + 1) * (nint)2L) - 18296234267705412L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 5) * (nint)2L) - 22236875352703021L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 9) * (nint)2L) - 25051633709678676L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 13) * (nint)2L) - 23081141368324176L | *(uint*)((sbyte*)s.pInput + ((nint)s.nInput + 17) * (nint)2L) - 4587589U) == 0) && s.SkipXmlStartTag(19))
                { 
                    s.nInput += 19U;
                    obj.m_DATA_PROTOTYPE_REF = DATA_PROTOTYPE_TRANSFORMATION_PROPSDATA_PROTOTYPE_REF.ReadXml(s, out bScanEndTag);
                    if (bScanEndTag) 
                    { 
                        s.EnsureCapacity(21);
                        if ((*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) - 3080252U | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 2) * (nint)2L) - 18296234267705412L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 6) * (nint)2L) - 22236875352703021L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 10) * (nint)2L) - 25051633709678676L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 14) * (nint)2L) - 23081141368324176L | *(uint*)((sbyte*)s.pInput + ((nint)s.nInput + 18) * (nint)2L) - 4587589U) != 0) 
                            { s.SkipElement("DATA-PROTOTYPE-REF"); }
                        s.nInput += 20U;
                        if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62) 
                            { s.nInput++; }
                        else 
                            { s.SkipSeCloseAngle(); }
                    }
                }
                s.nLevel--;
                s.SkipBlanksAndDoctypes();
                // Same pattern for the 28-character NETWORK-REPRESENTATION-PROPS: a start tag of
                // 29 units and a close of 30. Its content is parsed by SW_DATA_DEF_PROPS.ReadXml.
                s.dotnetType[++s.nLevel] = "NETWORK-REPRESENTATION-PROPS";
                s.EnsureCapacity(30);
                if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 60 && *(ushort*)((sbyte*)s.pInput + ((nint)s.nInput + 16) * (nint)2L) == 78 && ((*(long*)((sbyte*)s.pInput + ((nint)s.nInput + 1) * (nint)2L) - 24488683755601998L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 5) * (nint)2L) - 12666696079900751L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 9) * (nint)2L) - 23081291692179538L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 13) * (nint)2L) - 21955344541614149L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 17) * (nint)2L) - 20548034081390676L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 21) * (nint)2L) - 22518191415492687L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 25) * (nint)2L) - 23362766669545554L) == 0) && s.SkipXmlStartTag(29))
                { 
                    s.nInput += 29U;
                    obj.m_NETWORK_REPRESENTATION_PROPS = SW_DATA_DEF_PROPS.ReadXml(s, out bScanEndTag);
                    if (bScanEndTag) 
                    { 
                        s.EnsureCapacity(31);
                        if ((*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) - 3080252U | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 2) * (nint)2L) - 24488683755601998L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 6) * (nint)2L) - 12666696079900751L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 10) * (nint)2L) - 23081291692179538L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 14) * (nint)2L) - 21955344541614149L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 18) * (nint)2L) - 20548034081390676L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 22) * (nint)2L) - 22518191415492687L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 26) * (nint)2L) - 23362766669545554L) != 0) 
                            { s.SkipElement("NETWORK-REPRESENTATION-PROPS"); }
                        s.nInput += 30U;
                        if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62) 
                            { s.nInput++; }
                        else 
                            { s.SkipSeCloseAngle(); }
                    }
                }
                s.nLevel--;
                s.SkipBlanksAndDoctypes();
                // Last child, TRANSFORMATION-PROPS-REF, with 24 characters: a start tag of 25
                // units and a close of 26.
                s.dotnetType[++s.nLevel] = "TRANSFORMATION-PROPS-REF";
                s.EnsureCapacity(26);
                if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 60 && *(ushort*)((sbyte*)s.pInput + ((nint)s.nInput + 16) * (nint)2L) == 80 && ((*(long*)((sbyte*)s.pInput + ((nint)s.nInput + 1) * (nint)2L) - 21955327361679444L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 5) * (nint)2L) - 23081287397277779L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 9) * (nint)2L) - 20548034081390669L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 13) * (nint)2L) - 22518191415492687L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 17) * (nint)2L) - 23362766669545554L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 21) * (nint)2L) - 19703544727863341L) == 0) && s.SkipXmlStartTag(25))
                { 
                    s.nInput += 25U;
                    obj.m_TRANSFORMATION_PROPS_REF = DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF.ReadXml(s, out bScanEndTag);
                    if (bScanEndTag) 
                    { 
                        s.EnsureCapacity(27);
                        if ((*(uint*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) - 3080252U | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 2) * (nint)2L) - 21955327361679444L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 6) * (nint)2L) - 23081287397277779L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 10) * (nint)2L) - 20548034081390669L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 14) * (nint)2L) - 22518191415492687L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 18) * (nint)2L) - 23362766669545554L | *(long*)((sbyte*)s.pInput + ((nint)s.nInput + 22) * (nint)2L) - 19703544727863341L) != 0) 
                            { s.SkipElement("TRANSFORMATION-PROPS-REF"); }
                        s.nInput += 26U;
                        if (*(ushort*)((sbyte*)s.pInput + (nint)s.nInput * (nint)2L) == 62) 
                            { s.nInput++; }
                        else 
                            { s.SkipSeCloseAngle(); }
                    }
                }
                s.nLevel--;
                // Skips trailing blanks so the caller resumes at this element's own closing
                // markup.
                s.SkipBlanksAndDoctypes();
            }
            else
            {
                // Without content to scan, only the blanks after the tag are skipped.
                s.SkipBlanksAndDoctypes();
            }
            return obj;
        }
    }
}
