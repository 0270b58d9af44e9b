/*
 * Holds a mandatory DEST enumeration value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes and a text Value, and converts them to and from one XML element. Those five attribute
 * fields are not declared in this class, so they come from ARRefBase. ToXml2 reserves an estimated
 * buffer size, then writes the attributes and the text in one pass. FromXml2 loops over attributes
 * on a shared XmlStreamScanner: it matches known names with packed character comparisons, rejects
 * duplicates and skips unknown names, then reads the text. Through bScanEndTag it tells the caller
 * whether an end tag is still left to read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF : ARRefBase
    {
        /// <summary>
        /// Mandatory when parsing: FromXml2 throws if it is missing, and ToXml2 writes the DEST
        /// attribute for every object.
        /// </summary>
        protected DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text. It stays null after parsing only for an element without content.
        /// </summary>
        protected string m_Value;
        public DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        /// <summary>
        /// Writes this object as an XML element, followed by a line break.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter receiving the XML characters.</param>
        /// <param name="sTag">The XML tag to write.</param>
        /// <param name="sType">The expected type name; if it differs, an xsi:type attribute is written.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            this.ToXml2(sbXml, sTag, sType);
            sbXml.Write((char)0x0D);
            sbXml.Write((char)0x0A);
        }
        /// <summary>
        /// Writes this object as an XML element.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to receive the output</param>
        /// <param name="sTag">The XML tag to write.</param>
        /// <param name="sType">The expected type name; if it differs, an xsi:type attribute is written.</param>
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds a fixed allowance for each part plus 8 characters for every character of each
            // non-null attribute value; m_Value is not counted. With a 1-character tag and every
            // optional attribute null: 5 + 1 + 8 + 22 + 5 + 5 + 8 + 19 + 9 + 73 + 12 = 167.
            var nNeeded = 5 + sTag.Length
                + 8
                + 22
                + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0)
                + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0)
                + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0)
                + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0)
                + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0)
                + 73 + 12;
            sbXml.Ensure((uint)nNeeded);
            // Tag start
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The collection class passes exactly this name, so xsi:type appears only when a
            // caller expects a different type.
            if (sType != "ROUGH-ESTIMATE-OF-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF")
            {
                sbXml.Write(" xsi:type=\"ROUGH-ESTIMATE-OF-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF\"");
            }
            // DEST is written unconditionally, matching the parser's rule that it must be present.
            sbXml.Write(" DEST=\"");
            if ((int)this.m_DEST < 1)
            {
                sbXml.WriteRaw(c.e.bd[(int)this.m_DEST]);
            }
            sbXml.Write('"');
            // Optional attributes are written only when non-null. The parser accepts them in any
            // order.
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.UnsafeWrite(this.m_S);
                sbXml.Write('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.UnsafeWrite(this.m_T);
                sbXml.Write('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.UnsafeWrite(this.m_BASE);
                sbXml.Write('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.UnsafeWrite(this.m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.UnsafeWrite(this.m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // The text goes between '>' and the end tag; a null Value writes no content.
            if (this.m_Value != null)
            {
                sbXml.UnsafeWrite(this.m_Value);
            }
            sbXml.WriteEndTag(sTag);
            // Tag end
        }
        /// <summary>
        /// Parses the specified XML string into an instance of this class.
        /// </summary>
        /// <param name="sXml">The XML string to parse.</param>
        /// <remarks>Malformed XML raises a <see cref="XmlScanException" /> with additional information.</remarks>
        public static ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF FromXml(string sXml)
        {
            // The scanner is disposed on return or exception; the end-tag flag has no consumer
            // here and is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "INCLUDED-LIBRARY-REF", false))
            {
                return ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF.FromXml2(s, out _);
            }
        }
        internal static unsafe ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            // One flag per known attribute. Each flag rejects a repeat of its attribute, and for
            // DEST it also enforces presence after the loop.
            bool bFound_DEST = false;
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX = false;
            ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF item = new ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF();
            while (true)
            {
                s.SkipWhitespace();
                // 16 characters cover the widest test, the BLUEPRINT-VALUE branch, which reads
                // four 8-byte blocks from nIndex.
                s.Ensure(16);
                // Each test first stores the name it is trying in sAttribute; the field is cleared
                // to null once the loop ends.
                s.sAttribute = "DEST";
                // A cheap check on the character at nIndex + 1 rejects most non-matches before the
                // packed comparison. That comparison is zero only when every compared character
                // matches.
                if (*(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) == 69 && ((*(long*)(s.pbData + (s.nIndex * 2)) - 23644254530502724L) | (long)(*(ushort*)(s.pbData + ((s.nIndex + 4) * 2)) - 61)) == 0)
                {
                    // Skips the matched name and the character after it, so the value reader
                    // starts directly after them.
                    s.nIndex += 5;
                    if (bFound_DEST)
                    {
                        // A repeated attribute fails with the scanner's current position rather
                        // than overwriting the first value.
                        throw new XmlScanException(Error.Duplicate, "DEST", s.Position);
                    }
                    // ToXml2 indexes the same c.e.bd by the enum's integer value, so both
                    // directions rely on one table.
                    item.m_DEST = (DEPENDENCY_ON_ARTIFACT__SUBTYPES_ENUM)s.FindEnumeration(c.e.bd);
                    bFound_DEST = true;
                    continue;
                }
                s.sAttribute = "S";
                // Single-letter names are matched with one 32-bit read that covers the letter and
                // '=' together.
                if (*(uint*)(s.pbData + (s.nIndex * 2)) == ('S' | '=' << 16))
                {
                    s.nIndex += 2;
                    if (bFound_S)
                    {
                        throw new XmlScanException(Error.Duplicate, "S", s.Position);
                    }
                    item.m_S = s.DecodeAttribute();
                    bFound_S = true;
                    continue;
                }
                s.sAttribute = "T";
                if (*(uint*)(s.pbData + (s.nIndex * 2)) == ('T' | '=' << 16))
                {
                    s.nIndex += 2;
                    if (bFound_T)
                    {
                        throw new XmlScanException(Error.Duplicate, "T", s.Position);
                    }
                    item.m_T = s.DecodeAttribute();
                    bFound_T = true;
                    continue;
                }
                s.sAttribute = "BASE";
                if (*(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) == 65 && ((*(long*)(s.pbData + (s.nIndex * 2)) - 19422129879580738L) | (long)(*(ushort*)(s.pbData + ((s.nIndex + 4) * 2)) - 61)) == 0)
                {
                    s.nIndex += 5;
                    if (bFound_BASE)
                    {
                        throw new XmlScanException(Error.Duplicate, "BASE", s.Position);
                    }
                    item.m_BASE = s.DecodeAttribute();
                    bFound_BASE = true;
                    continue;
                }
                s.sAttribute = "BLUEPRINT-VALUE";
                // The longest name here: four packed blocks are compared, and a match advances
                // nIndex by 16.
                if (*(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) == 76 && ((*(long*)(s.pbData + (s.nIndex * 2)) - 19422138470236226L) | (*(long*)(s.pbData + ((s.nIndex + 4) * 2)) - 21955361721417808L) | (*(long*)(s.pbData + ((s.nIndex + 8) * 2)) - 18296242856329300L) | (*(long*)(s.pbData + ((s.nIndex + 12) * 2)) - 17170269937664076L)) == 0)
                {
                    s.nIndex += 16;
                    if (bFound_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.Position);
                    }
                    item.m_BLUEPRINT_VALUE = s.DecodeAttribute();
                    bFound_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sAttribute = "INDEX";
                // An 8-byte and a 4-byte read together cover this name, and a match advances
                // nIndex by 6.
                if (*(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) == 78 && ((*(long*)(s.pbData + (s.nIndex * 2)) - 19422065455923273L) | (*(uint*)(s.pbData + ((s.nIndex + 4) * 2)) - 3997784u)) == 0)
                {
                    s.nIndex += 6;
                    if (bFound_INDEX)
                    {
                        throw new XmlScanException(Error.Duplicate, "INDEX", s.Position);
                    }
                    item.m_INDEX = s.DecodeAttribute();
                    bFound_INDEX = true;
                    continue;
                }
                else if (*(ushort*)(s.pbData + (s.nIndex * 2)) == '>' || *(ushort*)(s.pbData + (s.nIndex * 2)) == '/' && *(ushort*)(s.pbData + ((s.nIndex + 1) * 2)) == '>')
                {
                    // '>' or "/>" ends the attribute list; nIndex is left on that character for
                    // the checks below.
                    break;
                }
                // Attributes with no matching branch are skipped, so extra attributes do not make
                // parsing fail.
                s.SkipUnknownAttribute();
            }
            s.sAttribute = null;
            if (!bFound_DEST)
            {
                // The error names the element type because DEST is required on every such element.
                throw new XmlScanException(Error.NoMandatoryAttribute, "ROUGH-ESTIMATE-OF-EXECUTION-TIMEINCLUDED-LIBRARY-REFSINCLUDED-LIBRARY-REF", s.Position);
            }
            bScanEndTag = true;
            // '>' means content follows; otherwise SkipAttributesAndEndOfTag decides, and its
            // false result marks a self-closing element.
            if (*(ushort*)(s.pbData + (s.nIndex * 2)) == '>')
            {
                s.nIndex += 1;
            }
            else
            {
                bScanEndTag = s.SkipAttributesAndEndOfTag();
            }
            if (bScanEndTag == true)
            {
                // Value is the text from FindText followed by the result of FindTag. The end tag
                // is left for the caller, which reads it only because bScanEndTag is true.
                string s1 = s.FindText();
                item.m_Value = s1 + s.FindTag();
                s.SkipWhitespace();
            }
            else
            {
                // Self-closing element: Value stays null, and the caller skips end-tag matching
                // because bScanEndTag is false.
                s.SkipWhitespace();
            }
            return (ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFSINCLUDED_LIBRARY_REF)item;
        }
    }
}
