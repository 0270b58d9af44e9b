/*
 * Represents the HW-ELEMENT-REF child of a conditional hardware element reference: a DEST enum
 * attribute, several optional string attributes and the element's text. ToXml2 writes all of this
 * on one line, and ToXml appends a line break. FromXml parses a standalone string through
 * FromXml2. FromXml2 accepts attributes in any order, rejects duplicates and requires DEST. When
 * the element has content, it then fills Value from the scanner.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF : ARRefBase
    {

        /// <summary>
        /// Converted to and from text through the EnumTexts.HwElementSubtypes table, indexed by the
        /// enum's integer value.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        public HW_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        /// <summary>
        /// Element text; when it is null nothing is written between the tags.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {

            this.ToXml2( sbXml, sTag, sType );

            // Append a newline for pretty XML printing.
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2( XmlStreamWriter sbXml, string sTag, string sType )
        {

            // Try to save an expensive capacity expansion check.

            int iByteCounter = 5 + sTag.Length + 8 + 10 + 5 + (m_S==null ? 0 : m_S.Length * 8) + 5 + (m_T==null ? 0 : m_T.Length * 8) + 8 + (m_BASE==null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX==null ? 0 : m_INDEX.Length * 8) + 40 + 12;

            // The estimate counts fixed overhead per attribute plus eight per character of each
            // non-null attribute, but not Value. For a 14-character tag with every optional
            // attribute null, it is 5+14+8+10+5+5+8+19+9+40+12 = 135.
            sbXml.MinCapacity((uint)iByteCounter);

            sbXml.Append('<');
            sbXml.Append(sTag);
            
            // Same rule as the parent type: xsi:type appears only when sType differs from this
            // class's type name.
            if (sType != "HW-ELEMENT-REF-CONDITIONALHW-ELEMENT-REF")
            {
                sbXml.Append(" xsi:type=\"HW-ELEMENT-REF-CONDITIONALHW-ELEMENT-REF\"");
            }
            // The DEST quotes are written every time, unlike the optional attributes below.
            sbXml.Append(" DEST=\"");
            if (m_DEST < (HW_ELEMENT__SUBTYPES_ENUM)1)
                sbXml.AppendEnumValue(EnumTexts.HwElementSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // The remaining attributes follow in a fixed order and are written only when non-null.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendValue(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendValue(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendValue(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendValue(m_INDEX);
                sbXml.Append('"');
            }
            // No line break follows '>' here, so the text sits directly between the start and end
            // tags.
            sbXml.Append('>');

            if ( m_Value != null )
                sbXml.AppendValue( m_Value );

            sbXml.AppendEndTag( sTag );
        }

        public static HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF FromXml(string sXml)
        {
            using (XmlStringScanner scn = new XmlStringScanner(sXml, "HW-ELEMENT-REF", false))
                return FromXml2(scn, out bool bScanEndTag);
        }

        /// <summary>
        /// Called after the caller has matched the start tag name. bScanEndTag reports whether the
        /// element had content after its start tag.
        /// </summary>
        internal static unsafe HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF FromXml2( XmlStringScanner __xscn, out bool bScanEndTag )
        {
            HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF __o = new HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF();
            // bclDest also drives the required-attribute check after the loop, not only the
            // duplicate check.
            bool bclDest = false;
            bool bclS = false;
            bool bclT = false;
            bool bclBase = false;
            bool bclBlueprint_Value = false;
            bool bclIndex = false;
            for (;;)
            {
                __xscn.Bla();

                // Sixteen characters covers the longest comparison in this loop: BLUEPRINT-VALUE
                // ends with a 64-bit read at offset 12, which spans characters 12 through 15.
                __xscn.MinRest( 16 /*D*/ );
                __xscn.NameOfAttributeOrElementCurrentlyScanned = "DEST" /*D*/;
                // Longer names are tested with one single-character compare first, then packed
                // reads minus constants OR-ed together. The result is zero only when every
                // compared character matches.
                if ( (__xscn.Pwsz[__xscn.I + 1] == 69)
                  && (((*((/*L*/long*)(__xscn.Pwsz+__xscn.I)) - 23644254530502724)
                  | (__xscn.Pwsz[__xscn.I+4] - 61)) == 0) )
                {
                    __xscn.I += 5;
                    if ( bclDest ) throw new XmlScanException( Error.SemanticError, "DEST", __xscn.Xml );
                    // ScanFromArray matches the value against EnumTexts.HwElementSubtypes, and the
                    // position it returns is cast to the enum.
                    __o.DEST = (HW_ELEMENT__SUBTYPES_ENUM)__xscn.ScanFromArray( EnumTexts.HwElementSubtypes );
                    bclDest = true;
                    continue;
                }

                __xscn.NameOfAttributeOrElementCurrentlyScanned = "S" /*D*/;
                // A two-character pattern is compared with a single 32-bit read.
                if ( *((uint*)(__xscn.Pwsz+__xscn.I)) == 3997779u )
                {
                    __xscn.I += 2;
                    if ( bclS ) throw new XmlScanException( Error.SemanticError, "S", __xscn.Xml );
                    __o.S = __xscn.ScanToSpaceOrSlashOrCloseInline();
                    bclS = true;
                    continue;
                }

                __xscn.NameOfAttributeOrElementCurrentlyScanned = "T" /*D*/;
                if ( *((uint*)(__xscn.Pwsz+__xscn.I)) == 3997780u )
                {
                    __xscn.I += 2;
                    if ( bclT ) throw new XmlScanException( Error.SemanticError, "T", __xscn.Xml );
                    __o.T = __xscn.ScanToSpaceOrSlashOrCloseInline();
                    bclT = true;
                    continue;
                }

                __xscn.NameOfAttributeOrElementCurrentlyScanned = "BASE" /*D*/;
                if ( (__xscn.Pwsz[__xscn.I + 1] == 65)
                  && (((*((/*L*/long*)(__xscn.Pwsz+__xscn.I)) - 19422129879580738)
                  | (__xscn.Pwsz[__xscn.I+4] - 61)) == 0) )
                {
                    __xscn.I += 5;
                    if ( bclBase ) throw new XmlScanException( Error.SemanticError, "BASE", __xscn.Xml );
                    __o.BASE = __xscn.ScanToSpaceOrSlashOrCloseInline();
                    bclBase = true;
                    continue;
                }

                __xscn.NameOfAttributeOrElementCurrentlyScanned = "BLUEPRINT-VALUE" /*D*/;
                // Four 64-bit reads cover 16 characters, which matches the advance of 16 below.
                if ( (__xscn.Pwsz[__xscn.I + 1] == 76)
                  && (((*((/*L*/long*)(__xscn.Pwsz+__xscn.I)) - 19422138470236226)
                  |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+4))) - 21955361721417808
                  |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+8))) - 18296242856329300
                  |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+12))) - 17170269937664076) == 0) )
                {
                    __xscn.I += 16;
                    if ( bclBlueprint_Value ) throw new XmlScanException( Error.SemanticError, "BLUEPRINT-VALUE", __xscn.Xml );
                    __o.BLUEPRINT_VALUE = __xscn.ScanToSpaceOrSlashOrCloseInline();
                    bclBlueprint_Value = true;
                    continue;
                }

                __xscn.NameOfAttributeOrElementCurrentlyScanned = "INDEX" /*D*/;
                // One 64-bit read (four characters) plus one 32-bit read (two characters) gives
                // the advance of 6.
                if ( (__xscn.Pwsz[__xscn.I + 1] == 78)
                  && (((*((/*L*/long*)(__xscn.Pwsz+__xscn.I)) - 19422065455923273)
                  | (*((uint*)(__xscn.Pwsz+__xscn.I+4)) - 3997784u)) == 0) )
                {
                    __xscn.I += 6;
                    if ( bclIndex ) throw new XmlScanException( Error.SemanticError, "INDEX", __xscn.Xml );
                    __o.INDEX = __xscn.ScanToSpaceOrSlashOrCloseInline();
                    bclIndex = true;
                    continue;
                }

                // We did not find any of the attributes we look for. Now we must skip
                // over the equal-sign and the attribute value.
                if ( (__xscn.Pwsz[__xscn.I] == (ushort)'>') || ((__xscn.Pwsz[__xscn.I] == (ushort)'/') && (__xscn.Pwsz[__xscn.I + 1] == (ushort)'>')) )
                    break;
                // Attributes that are not recognized are skipped rather than rejected.
                __xscn.AttributeSkip();
            }

            // Reset field name used by the scanner to refer to the current XML attribute.
            __xscn.NameOfAttributeOrElementCurrentlyScanned = null;

            // DEST is the only attribute whose absence is an error. It is checked before the end
            // of the start tag is examined, so a self-closing element without DEST is also
            // rejected.
            if ( !bclDest )
                throw new XmlScanException( Error.DataMissingForRequiredField, "HW-ELEMENT-REF-CONDITIONALHW-ELEMENT-REF", __xscn.Xml );

            bScanEndTag = true;
            if ( __xscn.Pwsz[__xscn.I] == (ushort)'>' ) ++__xscn.I;
            else bScanEndTag = __xscn.FindCloseBeak();

            if ( bScanEndTag )
            {
                // With content, the strings from ScanToOpenBeak and ScanCloseTag are joined into
                // Value; without content, Value stays null.
                string sz = __xscn.ScanToOpenBeak();
                __o.Value = sz + __xscn.ScanCloseTag();
                __xscn.Bla();
            }
            else
            {
                __xscn.Bla();
            }

            // Optional attributes that did not appear stay null on the returned object.
            return __o;
        }

    }
}
