/*
 * Converts one reference element between the object model and XML: a required DEST enum attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element text as Value.
 * ToXml hands off to WriteXml, which estimates and reserves output space and then appends the
 * start tag, the non-null attributes, the escaped text and the end tag. FromXml wraps a string in
 * a scanner and passes it to ReadElement. ReadElement reads attributes in any order until '>' or
 * '/>' and then reads the text content. Attributes left null after reading are omitted when the
 * object is written again.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// class for Unknown
    /// </summary>
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF : ARRefBase
    {
        #region fields
        /// <summary>
        /// DEST in class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
        /// </summary>
        protected IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Value in class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
        /// </summary>
        protected string m_Value;

        #endregion
        #region properties

        /// <summary>
        /// When read from XML this value must be present, because ReadElement throws MissingElement
        /// if no DEST attribute was seen.
        /// </summary>
        public IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM DEST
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
        /// Contents of this element
        /// </summary>
        public string Value
        {
            // A null Value makes WriteXml put nothing between the start and end tags, and
            // ReadElement leaves Value null when ScanTagEnd reports no content.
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
        #region methods

        /// <summary>
        /// Creates XML serialization of this object
        /// </summary>
        /// <param name="sbXml">Stream to add the serialization</param>
        /// <param name="sTag">Tag to use to enclose this serialization</param>
        /// <param name="sType">Name of the type of this member (used in xsi:type);if not relevant use the name of the class</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The toolbox check runs before any output is produced, and FromXml makes the same
            // call before it reads.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            // The CR LF follows the end tag only on this public path, so a direct WriteXml call
            // emits the element with no line break.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate is 5, plus twice the tag length with 3 added, plus 64 for DEST,
            // plus a fixed cost and twice the length for each non-null attribute, plus 72. For
            // example, a 25-character tag with only S = "abc" gives 5 + 56 + 64 + 11 + 72 = 208.
            int len = 5;
            len += 2 * (sTag.Length + 3);
            len += 2 * 32;    // m_DEST
            if (m_S != null)
                len += 5 + 2 * m_S.Length;
            if (m_T != null)
                len += 5 + 2 * m_T.Length;
            if (m_BASE != null)
                len += 8 + 2 * m_BASE.Length;
            if (m_BLUEPRINT_VALUE != null)
                len += 19 + 2 * m_BLUEPRINT_VALUE.Length;
            if (m_INDEX != null)
                len += 9 + 2 * m_INDEX.Length;
            len += 36 + 36;
            // The estimate is reserved in one step before anything is appended.
            sbXml.EnsureCapacity((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's type name differs from this element's
            // type name, so a member declared with another type records the concrete type.
            if (sType != "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF")
            {
                sbXml.Append(" xsi:type=\"AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumNames.ImplementationDataTypeElementSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is escaped and is written only when non-null. They always
            // appear in the order S, T, BASE, BLUEPRINT-VALUE, INDEX, whatever order they were
            // read in.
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
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            // The start tag always ends with '>' and an end tag always follows, so output never
            // uses the self-closing form, even when Value is null.
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Deserialize from an XML string
        /// </summary>
        /// <param name="sXml">XML string to deserialize</param>
        /// <returns>A new object initialized with contents of the XML</returns>
        public static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner after ReadElement returns or throws.
            using (XmlStreamReader s = new XmlStreamReader(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
            {
                bool scanEndTag;
                // The end-tag flag is not needed here, and the object is returned as soon as
                // ReadElement finishes.
                return ReadElement(s, out scanEndTag);
            }
        }

        internal static unsafe AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF ReadElement(XmlStreamReader s, out bool bScanEndTag)
        {
            // The new object starts with DEST at its default value and every string field null.
            // Fields are filled only by the attributes that are found.
            AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF x = new AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF();
            // required element, with no default.
            bool hasDEST = false;
            // The has-flags mark attributes already seen, so a repeated attribute throws
            // CollectionOverflow instead of overwriting the earlier value.
            bool hasS = false;
            bool hasT = false;
            bool hasBASE = false;
            bool hasBLUEPRINT_VALUE = false;
            bool hasINDEX = false;
            // Each pass either consumes one known attribute and continues, skips an unknown one,
            // or breaks at the end of the start tag.
            while (true)
            {
                s.SkipWhitespace();
                // The BLUEPRINT-VALUE test reads characters up to offset 15 from the cursor.
                // Capacity for 16 characters is therefore requested before any of the pointer
                // reads below.
                s.EnsureCapacity(16);
                //  check for DEST
                s.CurrentAttribute = "DEST";
                // The cursor's characters are checked against the constant, the single-character
                // test, and '=' at offset 4. On a match the cursor moves 5 characters, onto the
                // attribute value.
                if (((s.Buffer[((int)s.Position) + 1]) == 'E') &&
                    ((*((long*)&s.Buffer[((int)s.Position)])) == 23644254530502724) &&
                    ((s.Buffer[((int)s.Position) + 4]) == '='))
                {
                    s.Position += 5;
                    if (hasDEST)
                        throw new XmlScanException(Error.CollectionOverflow, "DEST", s.Location);
                    // ReadEnumValue looks the value up in the same name table that WriteXml uses,
                    // and the result is cast to the enum.
                    x.m_DEST = (IMPLEMENTATION_DATA_TYPE_ELEMENT__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.ImplementationDataTypeElementSubtypes);
                    hasDEST = true;
                    continue;
                }
                //  check for S
                s.CurrentAttribute = "S";
                // A single 32-bit compare covers both the one-character name and its '='. On a
                // match the cursor moves 2 characters.
                if (((*((int*)&s.Buffer[((int)s.Position)]))) == 3997779)
                {
                    s.Position += 2;
                    if (hasS)
                        throw new XmlScanException(Error.CollectionOverflow, "S", s.Location);
                    x.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                //  check for T
                s.CurrentAttribute = "T";
                if (((*((int*)&s.Buffer[((int)s.Position)]))) == 3997780)
                {
                    s.Position += 2;
                    if (hasT)
                        throw new XmlScanException(Error.CollectionOverflow, "T", s.Location);
                    x.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                //  check for BASE
                s.CurrentAttribute = "BASE";
                if (((s.Buffer[((int)s.Position) + 1]) == 'A') &&
                    ((*((long*)&s.Buffer[((int)s.Position)])) == 19422129879580738) &&
                    ((s.Buffer[((int)s.Position) + 4]) == '='))
                {
                    s.Position += 5;
                    if (hasBASE)
                        throw new XmlScanException(Error.CollectionOverflow, "BASE", s.Location);
                    x.m_BASE = s.ReadAttributeValue();
                    hasBASE = true;
                    continue;
                }
                //  check for BLUEPRINT_VALUE
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // This is the longest name, checked with four 64-bit compares at offsets 0, 4, 8
                // and 12. On a match the cursor moves 16 characters.
                if (((s.Buffer[((int)s.Position) + 1]) == 'L') &&
                    ((*((long*)&s.Buffer[((int)s.Position)])) == 19422138470236226) &&
                    ((*((long*)&s.Buffer[((int)s.Position) + 4])) == 21955361721417808) &&
                    ((*((long*)&s.Buffer[((int)s.Position) + 8])) == 18296242856329300) &&
                    ((*((long*)&s.Buffer[((int)s.Position) + 12])) == 17170269937664076))
                {
                    s.Position += 16;
                    if (hasBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.CollectionOverflow, "BLUEPRINT-VALUE", s.Location);
                    x.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    hasBLUEPRINT_VALUE = true;
                    continue;
                }
                //  check for INDEX
                s.CurrentAttribute = "INDEX";
                // One 64-bit compare plus one 32-bit compare at offset 4 test six characters, and
                // on a match the cursor moves 6.
                if (((s.Buffer[((int)s.Position) + 1]) == 'N') &&
                    ((*((long*)&s.Buffer[((int)s.Position)])) == 19422065455923273) &&
                    ((*((int*)&s.Buffer[((int)s.Position) + 4]))) == 3997784)
                {
                    s.Position += 6;
                    if (hasINDEX)
                        throw new XmlScanException(Error.CollectionOverflow, "INDEX", s.Location);
                    x.m_INDEX = s.ReadAttributeValue();
                    hasINDEX = true;
                    continue;
                }
                // The loop stops at '>' or '/>', leaving the cursor on that character.
                if (s.Buffer[((int)s.Position)] == '>' ||
                    (s.Buffer[((int)s.Position)] == '/' &&
                    s.Buffer[((int)s.Position) + 1] == '>'))
                    break;
                // Any attribute that none of the tests match is passed over, so parsing continues
                // past it.
                s.SkipAttribute();
            }
            // CurrentAttribute still holds the last name tested, so it is cleared once the loop
            // ends.
            s.CurrentAttribute = null;
            // The absence of DEST is checked only after all attributes have been read, so DEST may
            // appear in any position.
            if (!hasDEST)
                throw new XmlScanException(Error.MissingElement, "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF", s.Location);
            bScanEndTag = true;
            // A '>' means content may follow and the cursor steps past it. Otherwise ScanTagEnd's
            // result decides whether text is read.
            if (s.Buffer[((int)s.Position)] == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                string sValue = s.ReadText();
                // The text read before ReadToEndTag is joined with what ReadToEndTag returns, and
                // the combined string becomes Value.
                x.m_Value = sValue + s.ReadToEndTag();
                s.SkipWhitespace();
            }
            else
            {
                // With no content to read, Value stays null and only trailing whitespace is
                // consumed.
                s.SkipWhitespace();
            }
            return x;
        }  // ReadElement

        #endregion
    }  // class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF

} // ValreRex.ASLL
