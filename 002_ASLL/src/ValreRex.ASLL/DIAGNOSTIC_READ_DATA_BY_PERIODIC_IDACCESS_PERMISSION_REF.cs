/*
 * Writes and parses an XML reference element with a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml wraps
 * ToXml_Fields and adds a line break; ToXml_Fields writes the start tag, the attributes and the
 * encoded content, then the end tag. FromXml builds a scanner over a string and passes it to Scan.
 * Scan reads the attributes in any order, rejects repeats and requires DEST, then reads the
 * content and ends by calling ScanLeftAngleBracket_MaybeSpaces so the caller resumes at a tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF;
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// ACCESS-PERMISSION-REF
	/// </summary>
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// DEST is always written and must be present on input; Scan stores the index that
        /// ReadAttributeEnumIndex returns from the enum's name table.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the tags. Null gives empty content on output, and Scan fills it only when
        /// the element is not self-closing.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        { get { return m_DEST; } set { m_DEST = value; } }

        public string Value
        { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Appends CR LF after the element so consecutive elements land on separate lines;
        /// ToXml_Fields is the variant without that break.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            ToXml_Fields( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n' );
        }

        internal void ToXml_Fields( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // This is only a capacity hint: fixed tag and attribute overhead plus eight per
            // character of each present optional attribute. With tag "ACCESS-PERMISSION-REF" (21
            // chars) and all optional attributes null it is 5+21+8+28+5+5+8+19+9+56+12 = 176;
            // longer output is still written.
            int lengthGuess = (5 + sTag.Length + 8 + 28 + 5 + (this.m_S is null ? 0 : (this.m_S.Length * 8)) + 5 + (this.m_T is null ? 0 : (this.m_T.Length * 8)) + 8 + (this.m_BASE is null ? 0 : (this.m_BASE.Length * 8)) + 19 + (this.m_BLUEPRINT_VALUE is null ? 0 : (this.m_BLUEPRINT_VALUE.Length * 8)) + 9 + (this.m_INDEX is null ? 0 : (this.m_INDEX.Length * 8)) + 56 + 12);
            sbXml.EnsureCapacity( (uint)lengthGuess );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            // When the caller expects a different declared type, the concrete type is recorded in
            // xsi:type so a reader can choose this class.
            if( sType != "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDACCESS-PERMISSION-REF" ) sbXml.Append( " xsi:type=\"DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDACCESS-PERMISSION-REF\"");
            sbXml.Append( (" DEST=\""));
            if((int)this.m_DEST < 1) sbXml.AppendRaw( EnumNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_names[(int)this.m_DEST]);
            sbXml.Append( '"');

            // Each optional attribute is left out entirely when null, and the rest appear in the
            // fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, with values passed through
            // AppendEncodedContent.
            if( m_S is not null )
            {
                sbXml.Append( (" S=\""));
                sbXml.AppendEncodedContent( m_S  );
                sbXml.Append( '"');
            }

            if( m_T is not null )
            {
                sbXml.Append( (" T=\""));
                sbXml.AppendEncodedContent( m_T  );
                sbXml.Append( '"');
            }

            if( m_BASE is not null )
            {
                sbXml.Append( (" BASE=\""));
                sbXml.AppendEncodedContent( m_BASE  );
                sbXml.Append( '"');
            }

            if( m_BLUEPRINT_VALUE is not null )
            {
                sbXml.Append( (" BLUEPRINT-VALUE=\""));
                sbXml.AppendEncodedContent( m_BLUEPRINT_VALUE  );
                sbXml.Append( '"');
            }

            if( m_INDEX is not null )
            {
                sbXml.Append( (" INDEX=\""));
                sbXml.AppendEncodedContent( m_INDEX  );
                sbXml.Append( '"');
            }

            // The start tag is always closed with '>' and followed by an explicit end tag, even
            // when Value is null, so the self-closing form is never written.
            sbXml.Append( '>' );
            if( m_Value is not null )
                sbXml.AppendEncodedContent( m_Value  );

            sbXml.AppendEndTag( sTag );
        }

        public static DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends, and the end-tag flag from Scan is not
            // needed at top level.
            using(var scanner = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes and content of one element. bScanEndTag comes back true when the
        /// element had content, and the caller must then consume the closing tag, as the
        /// SHORT-NAME-FRAGMENTS list scanner does with its children.
        /// </summary>
        internal static unsafe DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF Scan(XmlScanner s, out bool bScanEndTag)
        {
            var item = new DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDACCESS_PERMISSION_REF();

            // Each attribute has one flag, so a repeat throws DuplicateAttribute instead of
            // overwriting the earlier value.
            bool bAttrDESTFound = false;
            bool bAttrSFound = false;
            bool bAttrTFound = false;
            bool bAttrBASEFound = false;
            bool bAttrBLUEPRINTVALUEFound = false;
            bool bAttrINDEXFound = false;

            while(true)
            {
                // Each pass skips whitespace, then tries the known names one after another; a
                // match consumes the name, reads the value and restarts the loop.
                s.ScanLeftAngleBracket_MaybeSpaces();
                // Ensures buffered input is available before the wide unaligned pointer reads in
                // the comparisons below.
                s.AssertLength(16);
                s.AttributeName = "DEST";
                // A one-character check at offset 1 rejects most non-matches cheaply before the
                // wider reads compare the rest against fixed constants. AttributeName is set
                // before each attempt so it names the attribute being tried.
                if (s.Here[1] == 'E' && ((*(long*)(s.Buffer + s.Current) ^ 23644254530502724L) | (*(ushort*)(s.Buffer + s.Current + 4) ^ 61)) == 0)
                {
                    // Moves past the matched characters so ReadAttributeEnumIndex starts at the
                    // value.
                    s.Current += 5;
                    if(bAttrDESTFound)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorPos);
                    }
                    // The value must be one of the enum's names; its position in the name table is
                    // cast directly to the enum.
                    item.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ReadAttributeEnumIndex(EnumNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_names);
                    bAttrDESTFound = true;
                    continue;
                }
                else
                {
                    s.AttributeName = "S";
                    // Single-letter names are matched with one 32-bit read and no separate
                    // first-character check.
                    if (*(uint*)(s.Buffer + s.Current) == 3997779)
                    {
                        s.Current += 2;
                        if(bAttrSFound)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorPos);
                        }
                        // ScanAssertFinalRefString reads the value as a string, and the same call
                        // serves every optional attribute.
                        item.m_S = s.ScanAssertFinalRefString();
                        bAttrSFound = true;
                        continue;
                    }
                    else
                    {
                        s.AttributeName = "T";
                        if (*(uint*)(s.Buffer + s.Current) == 3997780)
                        {
                            s.Current += 2;
                            if(bAttrTFound)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorPos);
                            }
                            item.m_T = s.ScanAssertFinalRefString();
                            bAttrTFound = true;
                            continue;
                        }
                        else
                        {
                            s.AttributeName = "BASE";
                            if (s.Here[1] == 'A' && ((*(long*)(s.Buffer + s.Current) ^ 19422129879580738L) | (*(ushort*)(s.Buffer + s.Current + 4) ^ 61)) == 0)
                            {
                                s.Current += 5;
                                if(bAttrBASEFound)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorPos);
                                }
                                item.m_BASE = s.ScanAssertFinalRefString();
                                bAttrBASEFound = true;
                                continue;
                            }
                            else
                            {
                                s.AttributeName = "BLUEPRINT-VALUE";
                                // The longest name needs four overlapping 64-bit reads to cover
                                // all its characters.
                                if (s.Here[1] == 'L' && ((*(long*)(s.Buffer + s.Current) ^ 19422138470236226L) | (*(long*)(s.Buffer + s.Current + 4) ^ 21955361721417808L) | (*(long*)(s.Buffer + s.Current + 8) ^ 18296242856329300L) | (*(long*)(s.Buffer + s.Current + 12) ^ 17170269937664076L)) == 0)
                                {
                                    s.Current += 16;
                                    if(bAttrBLUEPRINTVALUEFound)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorPos);
                                    }
                                    item.m_BLUEPRINT_VALUE = s.ScanAssertFinalRefString();
                                    bAttrBLUEPRINTVALUEFound = true;
                                    continue;
                                }
                                else
                                {
                                    s.AttributeName = "INDEX";
                                    if (s.Here[1] == 'N' && ((*(long*)(s.Buffer + s.Current) ^ 19422065455923273L) | (*(uint*)(s.Buffer + s.Current + 4) ^ 3997784)) == 0)
                                    {
                                        s.Current += 6;
                                        if(bAttrINDEXFound)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorPos);
                                        }
                                        item.m_INDEX = s.ScanAssertFinalRefString();
                                        bAttrINDEXFound = true;
                                        continue;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Any other
                                        // unrecognized attribute goes to ExpectEqualSign and the
                                        // loop continues without storing anything.
                                        if (s.Here[0] == '>' || (s.Here[0] == '/' && s.Here[1] == '>'))
                                        {
                                            break;
                                        }
                                        s.ExpectEqualSign();
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.AttributeName = null;
            // DEST may appear in any position, so its presence is checked only after all
            // attributes are read.
            if(!bAttrDESTFound)
            {
                throw new XmlScanException(Error.AttributeNotFound, "DIAGNOSTIC-READ-DATA-BY-PERIODIC-IDACCESS-PERMISSION-REF", s.ErrorPos);
            }
            bScanEndTag = true;
            // '>' means the element has content, so the cursor steps past it; otherwise
            // ScanAssert_EndTag_MaybeSpaces decides, and its result is the flag returned to the
            // caller.
            if (s.Here[0] == '>') s.Current++; else bScanEndTag = s.ScanAssert_EndTag_MaybeSpaces();

            if (bScanEndTag)
            {
                var u = s.ScanRawString();
                // Content is read in two parts, a raw run and then encoded content, which are
                // joined into one string.
                item.m_Value = u + s.Scan_EncodedContent();
                // Both branches end at the next left angle bracket, so the caller always resumes
                // at a tag.
                s.ScanLeftAngleBracket_MaybeSpaces();
            } else s.ScanLeftAngleBracket_MaybeSpaces();

            return item;
        }

    }
}
