/*
 * Converts a reference element between its object form and XML text. The element carries an
 * enum-valued DEST attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and
 * INDEX, and a text body. ToXml and ToXmlContent write these with the project's XmlStreamWriter.
 * FromXml and ScanTag_... read them back with XmlStreamScanner, which works on a raw character
 * buffer and a shared read index. ScanTag_... is also called from the collection class to read
 * each child element, so it must leave the scanner where the caller expects to continue.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF;
using System.Xml.Serialization;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX values are in fields that this class does not
    /// declare; they come from the ARRefBase base class.
    /// </summary>
    public class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF : ARRefBase
    {
        /// <summary>
        /// DEST is mandatory when reading: ScanTag_... throws if it is missing. The value is parsed
        /// through EnumMaps.Map_EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM.
        /// </summary>
        protected EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM m_DEST; // DEST
        /// <summary>
        /// Holds the element's text body. When it is null, ToXmlContent writes an empty body
        /// between the start and end tags.
        /// </summary>
        protected string m_Value;

        public EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes the element through ToXmlContent and then a CR LF pair. The collection class uses
        /// this method for every child it writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            InitGuard.Verify();

            this.ToXmlContent(sbXml, sTag, sType);
            sbXml.AppendGetBuffer('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer size up front: fixed markup counts plus eight units for each
            // character of every non-null attribute string. For example, with sTag
            // "TARGET-EEC-REF" (14 characters) and all five strings null, the estimate is
            // 5+14+8+31+5+5+8+19+9+61+12 = 177.
            int nLength = 5 + sTag.Length + 8 + 31 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
              + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 61 + 12;
            sbXml.EnsureCapacity((uint)nLength);
            sbXml.AppendGetBuffer('<');
            sbXml.AppendGetBuffer(sTag);
            // An xsi:type attribute is added only when the caller's sType differs from this type's
            // own name. The collection class passes exactly that name, so its children are written
            // without xsi:type.
            if (sType != "SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EEC-REFSTARGET-EEC-REF")
            {
                sbXml.AppendGetBuffer(" xsi:type=\"SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EEC-REFSTARGET-EEC-REF\"");
            }
            sbXml.AppendGetBuffer(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumMaps.Map_EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.AppendGetBuffer('"');

            // Each optional attribute is written only when its field is non-null, so an empty
            // string still produces an attribute with an empty value. AppendEscaped writes the
            // value itself.
            if (m_S != null)
            {
                sbXml.AppendGetBuffer(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.AppendGetBuffer('"');
            }
            if (m_T != null)
            {
                sbXml.AppendGetBuffer(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.AppendGetBuffer('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendGetBuffer(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.AppendGetBuffer('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendGetBuffer(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.AppendGetBuffer('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendGetBuffer(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.AppendGetBuffer('"');
            }
            sbXml.AppendGetBuffer('>');

            // Content
            if (m_Value != null)
            {
                // The body goes through AppendEscaped, like the attribute values.
                sbXml.AppendEscaped(m_Value);
            }

            // End Tag
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Reads a single element from a complete string. The scanner is created for the root name
        /// "TARGET-EEC-REF" and is disposed by the using block. The end-tag flag returned by
        /// ScanTag_... is discarded here.
        /// </summary>
        public static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF FromXml(string sXml)
        {
            InitGuard.Verify();

            using (XmlStreamScanner oScanner = new XmlStreamScanner(sXml, "TARGET-EEC-REF", false))
            {
                bool bScanEndTag;
                return ScanTag_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF(oScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// The scanner must already be past the element name; the collection class skips the
        /// 15-character "&lt;TARGET-EEC-REF" before calling. Attributes may appear in any order.
        /// The loop ends at "&gt;" or "/&gt;". bScanEndTag tells the caller whether a body and end
        /// tag followed.
        /// </summary>
        internal static unsafe SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF ScanTag_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF(XmlStreamScanner s, out bool bScanEndTag)
        {
            var result = new SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFSTARGET_EEC_REF();
            // One flag per attribute. A repeated attribute throws DuplicateAttribute, and the DEST
            // flag is also used for the mandatory check after the loop.
            bool bHaveDEST = false;
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveBASE = false;
            bool bHaveBLUEPRINT_VALUE = false;
            bool bHaveINDEX = false;

            while (true)
            {
                // skip White Spaces
                s.SkipWhiteSpaces();
                // Every test below reads at fixed offsets from the index, up to offset 15 for
                // BLUEPRINT-VALUE. This call makes 16 units available first.
                s.EnsureScanBufferMinSpace(16);

                // Context is set before each test, so an exception thrown while reading names the
                // attribute that was being handled.
                s.Context = "DEST";
                if(s.m_pxScanBuffer[s.m_nScanBufferIndex] == 0x44 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == 0x45 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 2] == 0x53 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 3] == 0x54 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 4] == 0x3D)
                {
                    // Moves the index past the five characters just compared. The scan that
                    // follows then starts at the value.
                    s.m_nScanBufferIndex += 5;
                    if (bHaveDEST)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.CopyOfScanBuffer);
                    // The attribute text is turned into its enum value through the same map that
                    // ToXmlContent uses when writing.
                    result.m_DEST = (EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM)s.ScanAttribute_XmlIdString_FromMap(EnumMaps.Map_EOC_EXECUTABLE_ENTITY_REF_GROUP__SUBTYPES_ENUM);
                    bHaveDEST = true;
                }
                else
                {
                s.Context = "S";
                if(s.m_pxScanBuffer[s.m_nScanBufferIndex] == 0x53 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == 0x3D)
                {
                    s.m_nScanBufferIndex += 2;
                    if (bHaveS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.CopyOfScanBuffer);
                    result.m_S = s.ScanAttributeString();
                    bHaveS = true;
                }
                else
                {
                s.Context = "T";
                if(s.m_pxScanBuffer[s.m_nScanBufferIndex] == 0x54 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == 0x3D)
                {
                    s.m_nScanBufferIndex += 2;
                    if (bHaveT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.CopyOfScanBuffer);
                    result.m_T = s.ScanAttributeString();
                    bHaveT = true;
                }
                else
                {
                s.Context = "BASE";
                if(s.m_pxScanBuffer[s.m_nScanBufferIndex] == 0x42 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == 0x41 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 2] == 0x53 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 3] == 0x45 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 4] == 0x3D)
                {
                    s.m_nScanBufferIndex += 5;
                    if (bHaveBASE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.CopyOfScanBuffer);
                    result.m_BASE = s.ScanAttributeString();
                    bHaveBASE = true;
                }
                else
                {
                s.Context = "BLUEPRINT-VALUE";
                if(s.m_pxScanBuffer[s.m_nScanBufferIndex] == 0x42 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == 0x4C && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 1] == 0x55 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 2] == 0x45 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 3] == 0x50 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 4] == 0x52 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 5] == 0x49 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 6] == 0x4E && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 7] == 0x54 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 8] == 0x2D && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 9] == 0x56 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 10] == 0x41 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 11] == 0x4C && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 12] == 0x55 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 13] == 0x45 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1 + 14] == 0x3D)
                {
                    // Moves the index past all 16 compared characters, offsets 0 through 15.
                    s.m_nScanBufferIndex += 16;
                    if (bHaveBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.CopyOfScanBuffer);
                    result.m_BLUEPRINT_VALUE = s.ScanAttributeString();
                    bHaveBLUEPRINT_VALUE = true;
                }
                else
                {
                s.Context = "INDEX";
                if(s.m_pxScanBuffer[s.m_nScanBufferIndex] == 0x49 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == 0x4E && s.m_pxScanBuffer[s.m_nScanBufferIndex + 2] == 0x44 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 3] == 0x45 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 4] == 0x58 && s.m_pxScanBuffer[s.m_nScanBufferIndex + 5] == 0x3D)
                {
                    s.m_nScanBufferIndex += 6;
                    if (bHaveINDEX)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.CopyOfScanBuffer);
                    result.m_INDEX = s.ScanAttributeString();
                    bHaveINDEX = true;
                }
                else
                {
                    // Reading offset 1 for "/>" stays inside the 16 units ensured above.
                    if (s.m_pxScanBuffer[s.m_nScanBufferIndex] == (ushort)'>' || (s.m_pxScanBuffer[s.m_nScanBufferIndex + 0] == (ushort)'/' && s.m_pxScanBuffer[s.m_nScanBufferIndex + 1] == (ushort)'>'))
                        break;
                    // An unrecognised attribute is skipped rather than rejected. The loop then
                    // tries the next attribute.
                    s.SkipAttribute();
                }
                }
                }
                }
                }
                }
            }
            // Context is cleared once the attributes are done, so later errors are not tied to an
            // attribute name.
            s.Context = null;

            // Thrown after all attributes are read, so a DEST that appears late in the element
            // still counts.
            if (!bHaveDEST)
                throw new XmlScanException(Error.MandatoryAttributeMissing, "SYNCHRONIZATION-POINT-CONSTRAINTTARGET-EEC-REFSTARGET-EEC-REF", s.CopyOfScanBuffer);
            
            bScanEndTag = true;
            // A bare ">" means a body and end tag follow. Any other ending is left to
            // EndTagScanner, and its result sets bScanEndTag.
            if (s.m_pxScanBuffer[s.m_nScanBufferIndex] == (ushort)'>')
                s.m_nScanBufferIndex++;
            else
                bScanEndTag = s.EndTagScanner();
            if (bScanEndTag)
            {
                var s1 = s.ScanTillTag();
                // Value is the concatenation of whatever ScanTillTag and ScanTillEndTag return.
                result.m_Value = s1 + s.ScanTillEndTag();
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return result;
        }
    }
}
