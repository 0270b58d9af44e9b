/*
 * Maps an XML pin-reference list to objects and back, writing with an XmlStreamWriter and reading
 * with a pointer-based XmlStreamScanner. The collection class writes its own start tag and then
 * asks each non-null item to write itself. On reading, it loops over matching child start tags and
 * hands each one to the item's scanner-level FromXml, which reads the attributes and the text. The
 * item then reports through bScanEndTag whether the collection must still match that child's end
 * tag. A tag stack on the scanner is pushed while the children are read and popped afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// One pin reference: a required DEST enum attribute and optional text content. The optional S,
    /// T, BASE, BLUEPRINT-VALUE and INDEX strings are not declared here, so they come from
    /// ARRefBase.
    /// </summary>
    public class HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF : ARRefBase
    {
        /// <summary>
        /// Required on input: FromXml throws MissingRequiredAttribute when the element has no DEST
        /// attribute.
        /// </summary>
        protected HW_PIN__SUBTYPES_ENUM m_DEST;
        public HW_PIN__SUBTYPES_ENUM DEST
        {
        get { return m_DEST; }
        set { m_DEST = value; }
        }

        /// <summary>
        /// Element text. When null, the element is written with no content between its tags.
        /// </summary>
        protected string m_Value;
        public string Value
        {
        get { return m_Value; }
        set { m_Value = value; }
        }

        /// <summary>
        /// Adds a CRLF after the element; ToXml_Internal writes the element alone.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXml_Internal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space for the fixed markup plus 8 units per character of each optional
            // attribute. For example, with sTag "HW-PIN-REF" (10 chars), S "ab" and the other
            // strings null, the estimate is 5+10+8+6+5+16+5+8+19+9+37+12 = 140.
            int nLengthNeeded = 5 + sTag.Length + 8 +
                6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
                37 + 12;
            sbXml.ReserveMore((uint)nLengthNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this class's type name. The collection passes the matching name, so its items carry
            // no xsi:type.
            if (sType != "HW-PIN-CONNECTORHW-PIN-REFSHW-PIN-REF")
            {
                sbXml.Append(" xsi:type=\"HW-PIN-CONNECTORHW-PIN-REFSHW-PIN-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendUnescaped(EnumStrings.HwPinSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null. An empty string still
            // produces the attribute with an empty value, and values go through AppendEscaped.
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
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone fragment whose root tag is HW-PIN-REF. The bScanEndTag result is
        /// discarded, and the scanner is disposed when the call returns.
        /// </summary>
        public static HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner xmlHelper = new XmlScanner(sXml, "HW-PIN-REF", false))
            {
                bool bScanEndTag;
                return FromXml(xmlHelper, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the element's tag name, at the start of its
        /// attributes, as the collection parser leaves it.
        /// </summary>
        internal unsafe static HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF FromXml(XmlScanner xmlHelper, out bool bScanEndTag)
        {
            HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF objRes = new HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF();
            // Each flag records that its attribute was already read, so a repeated attribute
            // throws DuplicateAttribute instead of silently overwriting the earlier value.
            bool bFound_DEST = false, bFound_S = false, bFound_T = false, bFound_BASE = false, bFound_BLUEPRINT_VALUE = false, bFound_INDEX = false;
            while (true)
            {
                xmlHelper.SkipWhitespace();
                // Makes sure the widest byte comparison below stays inside buffered data before
                // any pointer read.
                xmlHelper.ReserveMore(16);
                xmlHelper.CurrentAttribute = "DEST";
                // The single-element test runs first, and && short-circuits, so the wide pointer
                // compares run only when that element already matches.
                if (xmlHelper.Buffer[xmlHelper.Position + 1] == 69 && ((*(long*)(xmlHelper.Buffer + xmlHelper.Position)) == 23644254530502724L && xmlHelper.Buffer[xmlHelper.Position + 4] == 61))
                {
                    xmlHelper.Position += 5;
                    // The position has already moved past the name when the duplicate is detected,
                    // so the reported Location is after it.
                    if (bFound_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", xmlHelper.Location);
                    }
                    // The enum is read as an index into EnumStrings.HwPinSubtypes, the same table
                    // ToXml uses to write it.
                    objRes.m_DEST = (HW_PIN__SUBTYPES_ENUM)xmlHelper.ReadEnumAttribute(EnumStrings.HwPinSubtypes);
                    bFound_DEST = true;
                    continue;
                }
                xmlHelper.CurrentAttribute = "S";
                // S and T are short enough that a single uint comparison covers the whole match.
                if ((*(uint*)(xmlHelper.Buffer + xmlHelper.Position)) == 3997779)
                {
                    xmlHelper.Position += 2;
                    if (bFound_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", xmlHelper.Location);
                    }
                    objRes.m_S = xmlHelper.ReadAttributeValue();
                    bFound_S = true;
                    continue;
                }
                xmlHelper.CurrentAttribute = "T";
                if ((*(uint*)(xmlHelper.Buffer + xmlHelper.Position)) == 3997780)
                {
                    xmlHelper.Position += 2;
                    if (bFound_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", xmlHelper.Location);
                    }
                    objRes.m_T = xmlHelper.ReadAttributeValue();
                    bFound_T = true;
                    continue;
                }
                xmlHelper.CurrentAttribute = "BASE";
                if (xmlHelper.Buffer[xmlHelper.Position + 1] == 65 && ((*(long*)(xmlHelper.Buffer + xmlHelper.Position)) == 19422129879580738L && xmlHelper.Buffer[xmlHelper.Position + 4] == 61))
                {
                    xmlHelper.Position += 5;
                    if (bFound_BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", xmlHelper.Location);
                    }
                    objRes.m_BASE = xmlHelper.ReadAttributeValue();
                    bFound_BASE = true;
                    continue;
                }
                xmlHelper.CurrentAttribute = "BLUEPRINT-VALUE";
                // The longest name needs four overlapping long comparisons.
                if (xmlHelper.Buffer[xmlHelper.Position + 1] == 76 && ((*(long*)(xmlHelper.Buffer + xmlHelper.Position)) == 19422138470236226L && (*(long*)(xmlHelper.Buffer + xmlHelper.Position + 4)) == 21955361721417808 && (*(long*)(xmlHelper.Buffer + xmlHelper.Position + 8)) == 18296242856329300 && (*(long*)(xmlHelper.Buffer + xmlHelper.Position + 12)) == 17170269937664076))
                {
                    xmlHelper.Position += 16;
                    if (bFound_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xmlHelper.Location);
                    }
                    objRes.m_BLUEPRINT_VALUE = xmlHelper.ReadAttributeValue();
                    bFound_BLUEPRINT_VALUE = true;
                    continue;
                }
                xmlHelper.CurrentAttribute = "INDEX";
                if (xmlHelper.Buffer[xmlHelper.Position + 1] == 78 && ((*(long*)(xmlHelper.Buffer + xmlHelper.Position)) == 19422065455923273L && ((*(uint*)(xmlHelper.Buffer + xmlHelper.Position + 4)) == 3997784)))
                {
                    xmlHelper.Position += 6;
                    if (bFound_INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xmlHelper.Location);
                    }
                    objRes.m_INDEX = xmlHelper.ReadAttributeValue();
                    bFound_INDEX = true;
                    continue;
                }
                // The loop stops only at the end of the start tag. Anything that is neither a
                // known attribute nor that end is passed to SkipAttribute, so unknown attributes
                // are ignored.
                if (xmlHelper.Buffer[xmlHelper.Position] == 62 ||
                    (xmlHelper.Buffer[xmlHelper.Position] == 47 && xmlHelper.Buffer[xmlHelper.Position + 1] == 62))
                {
                    break;
                }
                xmlHelper.SkipAttribute();
            }
            xmlHelper.CurrentAttribute = null;
            // The error reports the type name rather than the attribute name.
            if (!bFound_DEST)
            {
                throw new XmlScanException(Error.MissingRequiredAttribute, "HW-PIN-CONNECTORHW-PIN-REFSHW-PIN-REF", xmlHelper.Location);
            }
            // When the start tag ends with the plain close byte, content follows. Otherwise
            // FinishStartTag decides whether there is content and an end tag to scan.
            bScanEndTag = true;
            if (xmlHelper.Buffer[xmlHelper.Position] == 62)
            {
                xmlHelper.Position += 1;
            }
            else
            {
                bScanEndTag = xmlHelper.FinishStartTag();
            }
            if (bScanEndTag)
            {
                // Value is the leading text joined with the text ReadTextAndEndTag returns.
                string sBefore = xmlHelper.ReadLeadingText();

                objRes.m_Value = sBefore + xmlHelper.ReadTextAndEndTag();
                xmlHelper.SkipWhitespace();
            }
            else
            {
                xmlHelper.SkipWhitespace();
            }
            return objRes;
        }
    }
    public partial class HW_PIN_CONNECTORHW_PIN_REFS
    {
        /// <summary>
        /// Stays null when no child was parsed. ToXml treats null the same as an empty list.
        /// </summary>
        protected List<HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF> m_HW_PIN_REF;
        public List<HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF> HW_PIN_REF
        {
        get { return m_HW_PIN_REF; }
        set { m_HW_PIN_REF = value; }
        }
        /// <summary>
        /// Adds a CRLF after the closing tag of the list.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            ToXml_Internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Reserves only the start tag; each child reserves its own space in its ToXml_Internal.
        /// </summary>
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            int nLengthNeeded = 5 + sTag.Length;
            sbXml.ReserveMore((uint)nLengthNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_HW_PIN_REF != null)
            {
                foreach (HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF oHW_PIN_REF in m_HW_PIN_REF)
                {
                    // Null entries are skipped, so they leave no trace in the output.
                    if (oHW_PIN_REF != null)
                    {
                        oHW_PIN_REF.ToXml(sbXml, "HW-PIN-REF", "HW-PIN-CONNECTORHW-PIN-REFSHW-PIN-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone fragment whose root tag is HW-PIN-REFS, discarding the end-tag flag.
        /// </summary>
        public static HW_PIN_CONNECTORHW_PIN_REFS FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner xmlHelper = new XmlScanner(sXml, "HW-PIN-REFS", false))
            {
                bool bScanEndTag;
                return FromXml(xmlHelper, out bScanEndTag);
            }
        }
        /// <summary>
        /// Attributes of the list element are not read. They are skipped by
        /// SkipAttributesAndFinishStartTag unless the start tag closes at once.
        /// </summary>
        internal unsafe static HW_PIN_CONNECTORHW_PIN_REFS FromXml(XmlScanner xmlHelper, out bool bScanEndTag)
        {
            HW_PIN_CONNECTORHW_PIN_REFS objRes = new HW_PIN_CONNECTORHW_PIN_REFS();
            bScanEndTag = true;
            if (xmlHelper.Buffer[xmlHelper.Position] == 62)
            {
                xmlHelper.Position += 1;
            }
            else
            {
                bScanEndTag = xmlHelper.SkipAttributesAndFinishStartTag();
            }
            if (bScanEndTag)
            {
                // The child name is pushed for the duration of the loop and popped at the end, so
                // TagStackDepth returns to its value on entry.
                xmlHelper.TagStackDepth += 1;
                xmlHelper.TagStack[xmlHelper.TagStackDepth] = "HW-PIN-REF";
                while (true)
                {
                    xmlHelper.SkipWhitespace();
                    xmlHelper.ReserveMore(12);
                    // Matches the child start tag byte by byte. IsTagNameEnd(11) rejects a longer
                    // tag name that merely starts with the same bytes.
                    if (xmlHelper.Buffer[xmlHelper.Position] == 60 && xmlHelper.Buffer[xmlHelper.Position + 1] == 72 && ((*(long*)(xmlHelper.Buffer + xmlHelper.Position + 1)) == 22518191416082504 && (*(long*)(xmlHelper.Buffer + xmlHelper.Position + 5)) == 23081141368913993 && ((*(uint*)(xmlHelper.Buffer + xmlHelper.Position + 9)) == 4587589))
                        && xmlHelper.IsTagNameEnd(11))
                    {
                        // Advances past the tag name only, leaving the scanner on the attributes
                        // as the child FromXml expects.
                        xmlHelper.Position += 11;
                        if (objRes.m_HW_PIN_REF == null)
                        {
                            objRes.m_HW_PIN_REF = new List<HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF>();
                        }
                        bool bI;
                        objRes.m_HW_PIN_REF.Add(HW_PIN_CONNECTORHW_PIN_REFSHW_PIN_REF.FromXml(xmlHelper, out bI));
                        // The child leaves its end tag for the parent. When bI is true, the end
                        // tag must follow here, or ThrowUnexpectedEndTag is raised.
                        if (bI)
                        {
                            xmlHelper.ReserveMore(13);
                            if (!((*(uint*)(xmlHelper.Buffer + xmlHelper.Position) == 3080252 &&
                                (*(long*)(xmlHelper.Buffer + xmlHelper.Position + 2)) == 22518191416082504 && (*(long*)(xmlHelper.Buffer + xmlHelper.Position + 6)) == 23081141368913993 &&
                                ((*(uint*)(xmlHelper.Buffer + xmlHelper.Position + 10)) == 4587589))))
                            {
                                xmlHelper.ThrowUnexpectedEndTag("HW-PIN-REF");
                            }
                            xmlHelper.Position += 12;
                            // The end tag may contain whitespace before its close byte;
                            // SkipToTagClose handles that case.
                            if (xmlHelper.Buffer[xmlHelper.Position] == 62)
                            {
                                xmlHelper.Position += 1;
                            }
                            else
                            {
                                xmlHelper.SkipToTagClose();
                            }
                        }
                        continue;
                    }
                    // The first thing that is not a matching child start tag ends the list. Any
                    // such content is left for the caller to scan.
                    break;
                }
                if (objRes.m_HW_PIN_REF != null)
                {
                    // Releases spare list capacity after parsing, because no more items will be
                    // added.
                    objRes.m_HW_PIN_REF.TrimExcess();
                }
                xmlHelper.TagStackDepth -= 1;
                xmlHelper.SkipWhitespace();
            }
            else
            {
                xmlHelper.SkipWhitespace();
            }
            return objRes;
        }
    }
}
