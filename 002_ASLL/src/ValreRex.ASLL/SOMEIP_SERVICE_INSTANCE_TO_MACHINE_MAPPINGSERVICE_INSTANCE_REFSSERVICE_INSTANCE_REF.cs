/*
 * Holds one reference and converts it to and from XML: a mandatory DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the element text as Value. ToXmlImpl
 * reserves buffer room, then writes the start tag with its attributes, followed by the escaped
 * text and the end of the element. Read is called from the parent's Read with the scanner placed
 * after the tag name. It loops over the attributes, rejects any repeats, requires DEST, and then
 * reads the content. Its out flag tells the caller whether a closing tag follows that the caller
 * must consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>PARENT-TAG       : SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFS</para>
    /// <para>ROOT-NODE        : SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF</para>
    /// <para>------------------------------------------------------</para>
    /// <para>XML-ELEMENT-TYPE : SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF</para>
    /// <para>ADMIN-DATA       : 1</para>
    /// </summary>
    public class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF : ARRefBase
    {
        #region ATTRIBUTES

        /// <summary>
        /// Written by indexing C.E.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM and parsed by
        /// EnumVal against the same table, so enum order and table order must agree.
        /// </summary>
        protected ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM m_DEST;
        public ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        #endregion

        #region INNER CONTENT PROPERTIES

        /// <summary>
        /// Stays null for a self-closing element; otherwise it holds the text plus any inner
        /// content read by Read.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// type: SERVICE-INSTANCE-REFS 
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        #endregion

        #region XML(STATIC) / TO XML
        /// <summary>
        /// Create an XML-Representation of the object:<para />
        /// XML-Tag                : SERVICE-INSTANCE-REF<para />
        /// XML-Element-Type       : SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF<para />
        /// <para />Description            : Reference to ServiceInstance in ServiceInstanceToMachine, which is mapped to a certain Machine.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Fixed amounts plus eight units per character of each non-null string attribute. For
            // example, with a 20-character tag and only S = "ab" set, l =
            // 5+20+8+38+5+16+5+8+19+9+83+12 = 228.
            int l = 5 + sTag.Length + 8 + 38 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 83 + 12;
            sbXml.CheckBufLenPlus((uint)l);
            sbXml.Add('<'); sbXml.Add(sTag);
            // xsi:type is written only when the caller expects a different type; the parent list
            // passes exactly this name, so it is normally omitted.
            if (sType != "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF") { sbXml.Add(" xsi:type=\"SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF\""); }
            // DEST is always written, but enum values of 9 or more produce DEST="".
            sbXml.Add(" DEST=\""); if ((int)m_DEST < 9) { sbXml.Add(C.E.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM[(int)m_DEST]); }
            sbXml.Add('"');
            // Null attributes are omitted entirely, and present ones are escaped by AddAndEnc; the
            // same pattern follows for T, BASE, BLUEPRINT-VALUE and INDEX.
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddAndEnc(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddAndEnc(m_T); sbXml.Add('"'); }
            if (m_BASE != null) { sbXml.Add(" BASE=\""); sbXml.AddAndEnc(m_BASE); sbXml.Add('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddAndEnc(m_BLUEPRINT_VALUE); sbXml.Add('"'); }
            if (m_INDEX != null) { sbXml.Add(" INDEX=\""); sbXml.AddAndEnc(m_INDEX); sbXml.Add('"'); }
            // A null Value and an empty Value both produce an element with nothing between its
            // tags.
            sbXml.Add('>'); if (m_Value != null) { sbXml.AddAndEnc(m_Value); } sbXml.Rewind(sTag);
        }
        #endregion XML(STATIC)

        #region XML(STATIC) / FROM XML
        /// <summary>
        ///  Create an SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF object from a value.<para />
        /// XML-Tag                : SERVICE-INSTANCE-REF<para />
        /// XML-Element-Type       : SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF<para />
        /// <para />Description            : Reference to ServiceInstance in ServiceInstanceToMachine, which is mapped to a certain Machine.
        /// </summary>
        public static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF FromXml(string sXml) { 
            using (XmlScanner scanner = new XmlScanner(sXml, "SERVICE-INSTANCE-REF", false)) { return Read(scanner, out _); } }
        
        internal unsafe static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF Read(XmlScanner s, out bool bScanEndTag) {
            SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF obj = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFSSERVICE_INSTANCE_REF();

            // One flag per attribute catches duplicates, and the DEST flag also enforces that DEST
            // is present after the loop.
            bool __bIsSeen_DEST = false;
            bool __bIsSeen_S = false;
            bool __bIsSeen_T = false;
            bool __bIsSeen_BASE = false;
            bool __bIsSeen_BLUEPRINT_VALUE = false;
            bool __bIsSeen_INDEX = false;

            for (; ;) {
                s.SkipBlanks();
                s.CheckBufLenPlus(16);
                // ErrorAt names the attribute being tested so that scanner errors raised while
                // reading its value point to it; it is cleared once the loop ends.
                s.ErrorAt = "DEST";
                // The character at offset 1 acts as a cheap filter before the 8-byte compare, and
                // the character at offset 4 must be '=', so a match consumes five characters
                // including the '='.
                if (*(s.Buf16 + (s.Pos + 1)) == 'E' &&
                    (*(long*)(s.Buf16 + s.Pos) - (23644254530502724L) |
                    *(s.Buf16 + (s.Pos + 4)) - '=') == 0) {
                    s.Pos += 5;
                    if (__bIsSeen_DEST) { throw new XmlScanException(Error._10_ATTRIBUTE_ALLREADY_EXISTS, "DEST", s.Line); }
                    obj.m_DEST = (ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM)s.EnumVal(C.E.ADAPTIVE_PLATFORM_SERVICE_INSTANCE__SUBTYPES_ENUM);
                    __bIsSeen_DEST = true;
                    continue;
                }
                s.ErrorAt = "S";
                // For a one-letter name, a single 32-bit read checks the letter and '=' together,
                // and a match skips both characters.
                if (*(int*)(s.Buf16 + s.Pos) == ((int)'S' | '=' << 16)) {
                    s.Pos += 2;
                    if (__bIsSeen_S) { throw new XmlScanException(Error._10_ATTRIBUTE_ALLREADY_EXISTS, "S", s.Line); }
                    obj.m_S =  s.GetValueAndIncPos();
                    __bIsSeen_S = true;
                    continue;
                }
                s.ErrorAt = "T";
                if (*(int*)(s.Buf16 + s.Pos) == ((int)'T' | '=' << 16)) {
                    s.Pos += 2;
                    if (__bIsSeen_T) { throw new XmlScanException(Error._10_ATTRIBUTE_ALLREADY_EXISTS, "T", s.Line); }
                    obj.m_T =  s.GetValueAndIncPos();
                    __bIsSeen_T = true;
                    continue;
                }
                s.ErrorAt = "BASE";
                if (*(s.Buf16 + (s.Pos + 1)) == 'A' &&
                    (*(long*)(s.Buf16 + s.Pos) - (19422129879580738L) |
                    *(s.Buf16 + (s.Pos + 4)) - '=') == 0) {
                    s.Pos += 5;
                    if (__bIsSeen_BASE) { throw new XmlScanException(Error._10_ATTRIBUTE_ALLREADY_EXISTS, "BASE", s.Line); }
                    obj.m_BASE =  s.GetValueAndIncPos();
                    __bIsSeen_BASE = true;
                    continue;
                }
                s.ErrorAt = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover the 16 characters
                // that a match skips.
                if (*(s.Buf16 + (s.Pos + 1)) == 'L' &&
                    (*(long*)(s.Buf16 + s.Pos) - (19422138470236226L) |
                    *(long*)(s.Buf16 + s.Pos + 4) - (21955361721417808L) |
                    *(long*)(s.Buf16 + s.Pos + 8) - (18296242856329300L) |
                    *(long*)(s.Buf16 + s.Pos + 12) - (17170269937664076L)) == 0) {
                    s.Pos += 16;
                    if (__bIsSeen_BLUEPRINT_VALUE) { throw new XmlScanException(Error._10_ATTRIBUTE_ALLREADY_EXISTS, "BLUEPRINT-VALUE", s.Line); }
                    obj.m_BLUEPRINT_VALUE =  s.GetValueAndIncPos();
                    __bIsSeen_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.ErrorAt = "INDEX";
                // An 8-byte read plus a 4-byte read ending in 'X' and '=' cover the six characters
                // skipped on a match.
                if (*(s.Buf16 + (s.Pos + 1)) == 'N' &&
                    (*(long*)(s.Buf16 + s.Pos) - (19422065455923273L) |
                    *(int*)(s.Buf16 + s.Pos + 4) - ((int)'X' | '=' << 16)) == 0) {
                    s.Pos += 6;
                    if (__bIsSeen_INDEX) { throw new XmlScanException(Error._10_ATTRIBUTE_ALLREADY_EXISTS, "INDEX", s.Line); }
                    obj.m_INDEX =  s.GetValueAndIncPos();
                    __bIsSeen_INDEX = true;
                    continue;
                }
                // A '>' or '/>' ends the attribute list; anything else unrecognised is skipped by
                // IgnoreAttribute.
                if (*(s.Buf16 + s.Pos) == '>' || *(s.Buf16 + s.Pos) == '/' && *(s.Buf16 + s.Pos + 1) == '>') { break; }
                s.IgnoreAttribute();
            }
            s.ErrorAt = null;

            // A missing DEST is reported with the element type name rather than the attribute
            // name.
            if (!__bIsSeen_DEST) { throw new XmlScanException(Error._09_MANDATORY_ATTRIBUTE_MISSING, "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSERVICE-INSTANCE-REFSSERVICE-INSTANCE-REF", s.Line); }
            bScanEndTag = true;
            // A false result from BlankScanTagEnd marks a self-closing tag, so Value stays null
            // and the parent does not look for a closing tag.
            if (*(s.Buf16 + s.Pos) == '>') { s.Pos++; } else { bScanEndTag = s.BlankScanTagEnd(); }
            if (bScanEndTag) {
                string _sVal = s.ScanInnerText();
                // The leading text and the remaining inner content are joined into Value; the
                // closing tag itself is left for the parent's Read.
                obj.m_Value =  _sVal + s.ScanInnerContent();
                s.SkipBlanks();
            } else {
                s.SkipBlanks();
            }

            return obj;
        }
        #endregion XML(STATIC)
    }
}
