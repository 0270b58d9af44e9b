/*
 * Reads and writes a DATA-ELEMENT-REF reference element: a DEST attribute naming the kind of
 * target, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml emits
 * the attributes that are set, then the encoded text and the end tag. FromXmlInternal loops over
 * attributes in any order, rejects duplicates, skips unrecognised ones and requires DEST. It then
 * reads the text content if the tag was not self-closing and reports through bScanEndTag that the
 * caller must still consume the end tag. DEST is stored as an index into the shared
 * AutosarDataPrototypeSubtypes string table for both directions.
 */
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF;
namespace ValreRex.ASLL
{
    /// <summary>
    ///  Der NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF Typ repräsentiert die DATA-ELEMENT-REF
    /// einer NONQUEUED-RECEIVER-COM-SPEC.
    /// </summary>
    public partial class NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Mandatory when reading: a parse without a DEST attribute throws MissingMandatoryMember.
        /// </summary>
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;
        #region Eigenschaften

        /// <summary>
        ///  Gibt die Art des zu referenzierenden AUTOSAR Datenelementes an (Attribut DEST).
        /// </summary>
        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Der Textinhalt des Elements.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region Saving

        /// <summary>
        /// Saves the XML representation of this instance (and all nested instances) into the given writer. 
        /// </summary>
        /// <param name="sbXml"> The XmlStreamWriter which accepts the serialized data. </param>
        /// <param name="sTag"> The name to be used for the outer tag of this element. </param>
        /// <param name="sType"> The name of the concrete type being serialized when not equal to the base type name. </param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate made of fixed lengths for tag, attribute names and punctuation
            // plus 8 per character of each optional string; for example a 10-character S adds 80.
            int quickLength = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                             + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                             + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                             + 43 + 12;
            sbXml.EnsureCapacity((uint)quickLength);

            sbXml.Write('<');
            sbXml.Write(sTag);

            // The xsi:type attribute is written only when the caller's type name differs from this
            // type's name.
            if (sType != "NONQUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF")
            {
                sbXml.Write(" xsi:type=\"NONQUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF\"");
            }

            sbXml.Write(" DEST=\"");
            // Only values 0 to 5 are looked up in the string table; a value of 6 or above is
            // written as DEST="".
            if ((int)m_DEST < 6)
            {
                sbXml.WriteString(ValreRex.ASLL.EnumStrings.AutosarDataPrototypeSubtypes[(int)m_DEST]);
            }
            sbXml.Write('"');

            // Each optional attribute is written only when non-null, with its value encoded by
            // WriteEncodedString.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncodedString(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncodedString(m_T);
                sbXml.Write('"');
            }

            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEncodedString(m_BASE);
                sbXml.Write('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEncodedString(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }

            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEncodedString(m_INDEX);
                sbXml.Write('"');
            }

            sbXml.Write('>');
            //
            // If we want content, write it out.
            //

            if (m_Value != null)
            {
                sbXml.WriteEncodedString(m_Value);
            }

            sbXml.WriteEndTag(sTag);

        }
        #endregion

        #region Loading

        public static NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // Passes "DEST" in as the expected element name and discards bScanEndTag, so the end
            // tag is not consumed here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DATA-ELEMENT-REF", false))
            {
                bool dummy;

                return FromXmlInternal(s, out dummy);
            }
        }

        /// <summary>
        /// Expects the scanner positioned after the tag name at the first attribute; bScanEndTag is
        /// false for a self-closing tag.
        /// </summary>
        internal unsafe static NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF oThisObject = new NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF();

            // One flag per known attribute, so a second occurrence throws MultipleInstanceFound
            // instead of overwriting the first.
            bool hashedDest = false;
            bool hashedS = false;
            bool hashedT = false;
            bool hashedBase = false;
            bool hashedBluePrintValue = false;
            bool hashedIndex = false;

            while (true)
            {
                s.SkipWhiteSpace();
                // 16 characters covers the longest prefix compared, "BLUEPRINT-VALUE=".
                s.EnsureCapacity(16);
                // s.sA holds the name of the attribute being tried at each check and is reset to
                // null once the loop ends.
                s.sA = "DEST";
                if (IsAt(s, "DEST="))
                {
                    s.Si += 5;
                    if (hashedDest)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceFound, "DEST", s.sName);
                    }
                    // ScanEnum returns a position in the same table ToXml reads from, which is
                    // cast straight to the enum.
                    oThisObject.m_DEST = (ValreRex.ASLL.AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.ScanEnum(ValreRex.ASLL.EnumStrings.AutosarDataPrototypeSubtypes);
                    hashedDest = true;
                    continue;
                }
                s.sA = "S";
                if (IsAt(s, "S="))
                {
                    s.Si += 2;
                    if (hashedS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceFound, "S", s.sName);
                    }
                    oThisObject.m_S = s.ScanAttributeValue();
                    hashedS = true;
                    continue;
                }
                s.sA = "T";
                if (IsAt(s, "T="))
                {
                    s.Si += 2;
                    if (hashedT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceFound, "T", s.sName);
                    }
                    oThisObject.m_T = s.ScanAttributeValue();
                    hashedT = true;
                    continue;
                }
                s.sA = "BASE";
                if (IsAt(s, "BASE="))
                {
                    s.Si += 5;
                    if (hashedBase)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceFound, "BASE", s.sName);
                    }
                    oThisObject.m_BASE = s.ScanAttributeValue();
                    hashedBase = true;
                    continue;
                }
                s.sA = "BLUEPRINT-VALUE";
                if (IsAt(s, "BLUEPRINT-VALUE="))
                {
                    s.Si += 16;
                    if (hashedBluePrintValue)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceFound, "BLUEPRINT-VALUE", s.sName);
                    }
                    oThisObject.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    hashedBluePrintValue = true;
                    continue;
                }
                s.sA = "INDEX";
                if (IsAt(s, "INDEX="))
                {
                    s.Si += 6;
                    if (hashedIndex)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceFound, "INDEX", s.sName);
                    }
                    oThisObject.m_INDEX = s.ScanAttributeValue();
                    hashedIndex = true;
                    continue;
                }
                // Only '>' or "/>" ends the attribute list; any other attribute, such as the
                // xsi:type written by ToXml, is passed over by SkipUnknownAttribute.
                if (IsAt(s, ">") || IsAt(s, "/>"))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.sA = null;
            // Checked after the loop, so DEST may appear at any position among the attributes.
            if (!hashedDest)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryMember, "NONQUEUED-RECEIVER-COM-SPECDATA-ELEMENT-REF", s.sName);
            }
            //
            // The next thing to be scanned is either the > of the opening tag
            // or the /> of an empty tag.
            //
            bScanEndTag = true;

            if (IsAt(s, ">"))
            {
                s.Si++;
            }
            else
            {
                // For "/>" ScanValueTagEnd returns false, leaving m_Value null.
                bScanEndTag = s.ScanValueTagEnd();
            }
            if (bScanEndTag)
            {
                // The text is read in two parts and joined; the closing tag itself is left for the
                // caller, as signalled by bScanEndTag.
                string v = s.ReadText();
                var rest = s.ReadTextRest();
                oThisObject.m_Value = v + rest;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            return oThisObject;
        }

        /// <summary>
        /// Same unchecked buffer comparison as in the other reference types, relying on the
        /// EnsureCapacity calls made beforehand.
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string text)
        {
            char* p = (char*)(void*)s.pBuffer + s.Si;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
