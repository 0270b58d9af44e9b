/*
 * Holds one reference element: a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes that are declared in ARRefBase or above it, and a
 * text value. ToXml writes these as one element. __FromXmlFragments reads attributes in any order
 * and requires DEST. It then reads the text content and reports through bScanEndTag whether the
 * caller must check a closing tag. The list class's parser calls it on a scanner it shares, and
 * FromXml calls it on a scanner of its own.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF;
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF : ARRefBase
    {
        /// <summary>
        /// Until it is set, DEST holds the enum's zero value, and ToXml still looks that value up
        /// and writes it.
        /// </summary>
        protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST = default(ECU_INSTANCE__SUBTYPES_ENUM);
        protected string m_Value = null;

        public ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

       public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
       {
           global::ValreRex.ASLL.VToolbox.INSTANCE.require();
           __ToXml(sbXml, sTag, sType);
           sbXml.Append('\r', '\n');
       }
       internal void __ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
       {
           // Estimates the worst-case size. Each optional attribute reserves a fixed overhead plus
           // 8 per character of its value, and 62 + 12 covers the optional xsi:type text and the
           // end. For example, S = "AB" adds 5 + 2*8 = 21. A null attribute adds only its
           // overhead.
           int iCntLen =  5 + sTag.Length
                        + 8 + 12     // DEST
                        + 5 + (m_S != null ? m_S.Length * 8 : 0)     // S
                        + 5 + (m_T != null ? m_T.Length * 8 : 0)     // T
                        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)     // BASE
                        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)     // BLUEPRINT-VALUE
                        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)     // INDEX
                        + 62 + 12;
           sbXml.CheckBlockSize((uint)(iCntLen));
           sbXml.Append('<');
           sbXml.Append(sTag);
           // xsi:type is written only when the caller's expected type differs from this class's
           // name. The list class passes the same name, so it is omitted there.
           if (sType != "DIAGNOSTIC-ECU-INSTANCE-PROPSECU-INSTANCE-REFSECU-INSTANCE-REF")
           {
               sbXml.Append(" xsi:type=\"DIAGNOSTIC-ECU-INSTANCE-PROPSECU-INSTANCE-REFSECU-INSTANCE-REF\"");
           }
           sbXml.Append(" DEST=\"");
           // The table lookup runs only for values below 1. For values of 1 or more, nothing is
           // written between the quotes.
           if ((int)m_DEST < 1)
           {
              sbXml.AppendValue(EnumXmlValues.ECU_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]);
           }
           sbXml.Append('"');
           // Each optional attribute appears only when it is non-null; an empty string still
           // writes the attribute with empty quotes.
           if (m_S != null)
           {
               sbXml.Append(" S=\"");
               sbXml.AppendAttrValue(m_S);
               sbXml.Append('"');
           }
           if (m_T != null)
           {
               sbXml.Append(" T=\"");
               sbXml.AppendAttrValue(m_T);
               sbXml.Append('"');
           }
           if (m_BASE != null)
           {
               sbXml.Append(" BASE=\"");
               sbXml.AppendAttrValue(m_BASE);
               sbXml.Append('"');
           }
           if (m_BLUEPRINT_VALUE != null)
           {
               sbXml.Append(" BLUEPRINT-VALUE=\"");
               sbXml.AppendAttrValue(m_BLUEPRINT_VALUE);
               sbXml.Append('"');
           }
           if (m_INDEX != null)
           {
               sbXml.Append(" INDEX=\"");
               sbXml.AppendAttrValue(m_INDEX);
               sbXml.Append('"');
           }
           sbXml.Append('>');
           // A null Value writes no text, but the element still gets separate start and end tags.
           if (m_Value != null)
           {
               sbXml.AppendAttrValue(m_Value);
           }
           sbXml.AppendEndtag(sTag);
       }
       public static ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF FromXml(string sXml)
       {
           global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECU-INSTANCE-REF", false))
            {
                bool bScanEndTag;
                return __FromXmlFragments(s, out bScanEndTag);
            }
        }
        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF __FromXmlFragments(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
           ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF tmp = new ValreRex.ASLL.DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFSECU_INSTANCE_REF();
            // Each no* flag becomes true once its attribute has been read, and a second occurrence
            // of the same attribute throws DuplicateAttribute.
            bool noDEST = false, noS = false, noT = false, noBASE = false, noBLUEPRINT_VALUE = false, noINDEX = false;
            while (true)
            {
                s.SkipWhitespaces();
                 s.CheckBlockSize(16);
                // ScanCurrentAttribute is set before each test so the scanner knows which
                // attribute is current. It is cleared to null once the attribute loop ends.
                s.ScanCurrentAttribute = "DEST";
                // The name is found by comparing characters at the scan position with constants; a
                // match advances past 5 characters, to where the value is read.
                if (*(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) == 69 && (*(long*)(s.ScanPos + s.ScanOffset * 2) - 23644254530502724L
                    | (long)(ulong)(uint)(*(ushort*)(s.ScanPos + (s.ScanOffset + 4) * 2) - 61)) == 0L)
                {
                    s.ScanOffset += 5;
                    if (noDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.ScanLocation);
                    }
                    // ScanIntRef matches the attribute text against the same EnumXmlValues table
                    // that ToXml uses, and the resulting index is cast to the enum.
                    tmp.m_DEST =  (ECU_INSTANCE__SUBTYPES_ENUM) s.ScanIntRef(EnumXmlValues.ECU_INSTANCE__SUBTYPES_ENUM);
                    noDEST = true;
                    // Continuing restarts at the whitespace skip, so attributes may come in any
                    // order. Each test also sets ScanCurrentAttribute again.
                    continue;
                }
                s.ScanCurrentAttribute = "S";
                // One 32-bit comparison covers two characters, which is why a match advances by 2;
                // the T test works the same way.
                if (*(uint*)(s.ScanPos + s.ScanOffset * 2) == 3997779)
                {
                    s.ScanOffset += 2;
                    if (noS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.ScanLocation);
                    }
                    tmp.m_S = s.ScanAttributeValueString();
                    noS = true;
                    continue;
                }
                s.ScanCurrentAttribute = "T";
                if (*(uint*)(s.ScanPos + s.ScanOffset * 2) == 3997780)
                {
                    s.ScanOffset += 2;
                    if (noT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.ScanLocation);
                    }
                    tmp.m_T = s.ScanAttributeValueString();
                    noT = true;
                    continue;
                }
                s.ScanCurrentAttribute = "BASE";
                if (*(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) == 65 && (*(long*)(s.ScanPos + s.ScanOffset * 2) - 19422129879580738L
                    | (long)(ulong)(uint)(*(ushort*)(s.ScanPos + (s.ScanOffset + 4) * 2) - 61)) == 0L)
                {
                    s.ScanOffset += 5;
                    if (noBASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.ScanLocation);
                    }
                    tmp.m_BASE = s.ScanAttributeValueString();
                    noBASE = true;
                    continue;
                }
                s.ScanCurrentAttribute = "BLUEPRINT-VALUE";
                if (*(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) == 76 && (*(long*)(s.ScanPos + s.ScanOffset * 2) - 19422138470236226L
                    | *(long*)(s.ScanPos + (s.ScanOffset + 4) * 2) - 21955361721417808L
                    | *(long*)(s.ScanPos + (s.ScanOffset + 8) * 2) - 18296242856329300L
                    | *(long*)(s.ScanPos + (s.ScanOffset + 12) * 2) - 17170269937664076L) == 0L)
                {
                    s.ScanOffset += 16;
                    if (noBLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ScanLocation);
                    }
                    tmp.m_BLUEPRINT_VALUE = s.ScanAttributeValueString();
                    noBLUEPRINT_VALUE = true;
                    continue;
                }
                s.ScanCurrentAttribute = "INDEX";
                if (*(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) == 78 && (*(long*)(s.ScanPos + s.ScanOffset * 2) - 19422065455923273L
                    | (long)(ulong)(*(uint*)(s.ScanPos + (s.ScanOffset + 4) * 2) - 3997784u)) == 0L)
                {
                    s.ScanOffset += 6;
                    if (noINDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.ScanLocation);
                    }
                    tmp.m_INDEX = s.ScanAttributeValueString();
                    noINDEX = true;
                    continue;
                }
                
                // When no known name matched, the loop stops if the next one or two characters
                // match these constants. Otherwise SkipAttribute discards the attribute, so
                // unknown attributes are ignored rather than rejected.
                if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) == 62 || (*(ushort*)(s.ScanPos + s.ScanOffset * 2) == 47 && *(ushort*)(s.ScanPos + (s.ScanOffset + 1) * 2) == 62))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.ScanCurrentAttribute = null;
            // DEST is mandatory; without it the parse fails with MissingXml, naming this type.
            if (!noDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingXml, "DIAGNOSTIC-ECU-INSTANCE-PROPSECU-INSTANCE-REFSECU-INSTANCE-REF", s.ScanLocation);
            }
            bScanEndTag = true;
            // A single matching character is consumed and content follows. Otherwise CheckEmptyTag
            // decides, and false means no text and no closing tag for the caller to verify.
            if (*(ushort*)(s.ScanPos + s.ScanOffset * 2) == 62)
            {
                s.ScanOffset += 1;
            }
            else
            {
                bScanEndTag = s.CheckEmptyTag();
            }
            if (bScanEndTag)
            {
                // Value is ScanCurrentValue followed by ScanTextReference. The closing tag is left
                // for the caller, which checks it when bScanEndTag is true.
                string sSavePos = s.ScanCurrentValue();
                tmp.m_Value = sSavePos + s.ScanTextReference();
                s.SkipWhitespaces();
            }
            else
            {
                 s.SkipWhitespaces();
            }
            return tmp;
        }

    }
}
