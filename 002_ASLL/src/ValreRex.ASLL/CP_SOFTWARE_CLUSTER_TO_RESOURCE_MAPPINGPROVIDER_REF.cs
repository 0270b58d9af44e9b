/*
 * Converts a reference element to and from XML: a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml and WriteXmlContent reserve
 * writer capacity, then write the start tag with its attributes, the escaped text and the end tag.
 * FromXml opens a scanner over a string and hands it to Parse. Parse expects the scanner to sit
 * just after the element name and reads attributes in any order until '>' or '/>'. It rejects
 * duplicate attributes and a missing DEST, then reads text when the tag is not closed yet, and
 * reports that case through bScanEndTag.
 */
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF;
using System;
using ValreRex.Xml.Helper;

#region Disable warnings
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 1570
#pragma warning disable RECS0020
#pragma warning disable SYSLIB6001
#pragma warning disable SYSLIB0021
#pragma warning disable SYSLIB0011
#pragma warning disable SYSLIB0012
#pragma warning disable SYSLIB0013
#pragma warning disable SYSLIB0014
#pragma warning disable SYSLIB0003
#pragma warning disable SYSLIB0001
#pragma warning disable CA1416
#endregion

namespace ValreRex.ASLL
{
#pragma warning disable 108, 109, 114, 628, 1591
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF : ARRefBase
    {
         /// <summary>
         /// Backing field for DEST; Parse must find this attribute, and WriteXmlContent always
         /// writes a DEST attribute.
         /// </summary>
         protected CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM m_DEST;
         /// <summary>
         /// Gets and sets the DEST.
         /// </summary>
         public CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM DEST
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
         /// Element text; on write, null produces empty content, and Parse sets a non-null string
         /// whenever the element has content.
         /// </summary>
         protected string m_Value;
         /// <summary>
         /// Gets and sets the value of the element.
         /// </summary>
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
        
        /// <summary>
        /// Writes the element followed by CR LF; WriteXmlContent writes the same markup without the
        /// line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before writing: tag length plus fixed markup counts, and for each
            // attribute its overhead plus eight per character when it is non-null. Example: a
            // 12-character tag with only S = "ab" gives 17+8+19+21+5+8+19+9+51+12 = 169.
            int requiredSize = 	(5+sTag.Length)+
	8+
	19+
	(5+((m_S != null)?m_S.Length*8:0))+
	(5+((m_T != null)?m_T.Length*8:0))+
	(8+((m_BASE != null)?m_BASE.Length*8:0))+
	(19+((m_BLUEPRINT_VALUE != null)?m_BLUEPRINT_VALUE.Length*8:0))+
	(9+((m_INDEX != null)?m_INDEX.Length*8:0))+
	51+
	12;
            sbXml.RequireAdditionalCapacity((uint)requiredSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // sType is the type name the caller expects at this position; when it differs from
            // this element's own type name, an xsi:type attribute is added.
            if ("CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGPROVIDER-REF" != sType) { sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGPROVIDER-REF\""); }
            sbXml.Append(" DEST=\"");
            // The name is looked up by the enum's integer value in
            // EnumNames.SoftwareClusterSubtypes, and only values below 1 get written; any other
            // value leaves DEST="" empty.
            if ((int)m_DEST < 1) { sbXml.AppendRaw(EnumNames.SoftwareClusterSubtypes[(int)m_DEST]); }
            sbXml.Append('"');
            // Optional attributes are written only when non-null, in this fixed order, with their
            // values escaped.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            sbXml.Append('>');
            if (m_Value != null) { sbXml.AppendEscaped(m_Value); }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// The scanner is disposed after parsing; the end-tag flag is dropped because no enclosing
        /// parser needs it.
        /// </summary>
        public static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PROVIDER-REF", false))
            {
                bool bDummy;
                return Parse(scanner, out bDummy);
            }
        }
        /// <summary>
        /// Attribute names are matched by reading raw UTF-16 code units at scanner.Position through
        /// pointers, so each test relies on the capacity reserved at the top of the loop.
        /// </summary>
        internal static unsafe CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF Parse(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF result = new CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF();
            // One flag per attribute, so a second occurrence throws DuplicateAttribute and the
            // missing-DEST check can run once the loop ends.
            bool hasDest=false, hasS=false, hasT=false, hasBase=false, hasBlueprintValue=false, hasIndex=false;
            while (true)
            {
                scanner.SkipWhitespace();
                // Guarantees 16 characters past Position, which covers the widest read below: the
                // BLUEPRINT-VALUE test reads longs at offsets 0, 4, 8 and 12.
                scanner.RequireAdditionalCapacity(16);
                // Each test first stores its attribute name in CurrentAttribute; it is cleared to
                // null once the attribute loop ends.
                scanner.CurrentAttribute = "DEST";
                // A one-character pre-check at Position+1 rejects most non-matches cheaply. The
                // full test subtracts fixed constants from a four-character long read and from one
                // further character, then ORs the differences, so the result is zero only if every
                // character matches.
                if (*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) == unchecked((ushort)'E') && (*(long*)((ulong)scanner.Buffer + scanner.Position * 2UL) - 23644254530502724L | (long)(*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 4) * 2UL) - 61U)) == 0)
                {
                    // Skips the five matched characters; ReadEnumAttribute maps the value through
                    // the same name table used when writing.
                    scanner.Position+=5;
                    if (hasDest) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", scanner.Location); }
                    result.m_DEST = (CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM)scanner.ReadEnumAttribute(EnumNames.SoftwareClusterSubtypes);
                    hasDest = true;
                    continue;
                }
                scanner.CurrentAttribute = "S";
                // One 4-byte read spans two characters, so S and T each match with a single
                // comparison and advance by 2.
                if (*(uint*)((ulong)scanner.Buffer + scanner.Position * 2UL) == 3997779U)
                {
                    scanner.Position+=2;
                    if (hasS) { throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.Location); }
                    result.m_S = scanner.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                scanner.CurrentAttribute = "T";
                if (*(uint*)((ulong)scanner.Buffer + scanner.Position * 2UL) == 3997780U)
                {
                    scanner.Position+=2;
                    if (hasT) { throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.Location); }
                    result.m_T = scanner.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                scanner.CurrentAttribute = "BASE";
                // Same pattern as DEST: pre-check, then five characters, advancing 5 on a match.
                if (*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) == unchecked((ushort)'A') && (*(long*)((ulong)scanner.Buffer + scanner.Position * 2UL) - 19422129879580738L | (long)(*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 4) * 2UL) - 61U)) == 0)
                {
                    scanner.Position+=5;
                    if (hasBase) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", scanner.Location); }
                    result.m_BASE = scanner.ReadAttributeValue();
                    hasBase = true;
                    continue;
                }
                scanner.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four long reads cover sixteen characters, which matches the 16-character
                // advance.
                if (*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) == unchecked((ushort)'L') && (*(long*)((ulong)scanner.Buffer + scanner.Position * 2UL) - 19422138470236226L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 4) * 2UL) - 21955361721417808L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 8) * 2UL) - 18296242856329300L | *(long*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 12) * 2UL) - 17170269937664076L) == 0)
                {
                    scanner.Position+=16;
                    if (hasBlueprintValue) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scanner.Location); }
                    result.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                scanner.CurrentAttribute = "INDEX";
                // A long plus a uint covers six characters, advancing 6 on a match.
                if (*(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) == unchecked((ushort)'N') && (*(long*)((ulong)scanner.Buffer + scanner.Position * 2UL) - 19422065455923273L | (long)(*(uint*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 4) * 2UL) - 3997784U)) == 0)
                {
                    scanner.Position+=6;
                    if (hasIndex) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scanner.Location); }
                    result.m_INDEX = scanner.ReadAttributeValue();
                    hasIndex = true;
                    continue;
                }
                // Attributes end at '>' or '/>'; anything else that matched no known name is
                // skipped, not rejected.
                if (*(ushort*)((ulong)scanner.Buffer + scanner.Position * 2UL) == '>' || *(ushort*)((ulong)scanner.Buffer + scanner.Position * 2UL) == '/' && *(ushort*)((ulong)scanner.Buffer + ((ulong)scanner.Position + 1) * 2UL) == '>')
                {
                    break;
                }
                scanner.SkipUnknownAttribute();
            }
            scanner.CurrentAttribute = null;
            // The error carries the element name rather than "DEST".
            if (!hasDest) { throw new XmlScanException(Error.MissingRequiredAttribute, "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGPROVIDER-REF", scanner.Location); }
            bScanEndTag = true;
            // With a plain '>', content follows; otherwise ScanTagEnd decides, and a false result
            // means no text is read.
            if (*(ushort*)((ulong)scanner.Buffer + scanner.Position * 2UL) == '>')
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.ScanTagEnd();
            }
            if (bScanEndTag) {
                string text = scanner.ReadText();
                // The two reads are concatenated, so m_Value becomes "" rather than null for empty
                // content.
                result.m_Value = text + scanner.ReadTextToEndTag();
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return result;
        }
        
    }
}
#pragma warning restore 108, 109, 114, 628, 1591
