/*
 * Reads and writes one XML element that has a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. The public ToXml wraps
 * ToXml_Intern, which writes the start tag, the attributes in a fixed order, the escaped Value and
 * the end tag into a shared XmlStreamWriter. The string FromXml opens a scanner over the text and
 * hands it to the scanner overload. That overload reads attributes straight from the scanner's
 * character buffer at its current index, fills the fields, and tells its caller through
 * bScanEndTag whether text content and a closing tag follow. It starts by reading attributes, so
 * the scanner must stand just after the element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        #region Datenmember
        /// <summary>
        /// Written as the required DEST attribute; parsing throws if the attribute is missing.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the start and end tag. It stays null after parsing when the start
        /// tag has no content section.
        /// </summary>
        protected string m_Value;
        #endregion
        #region Eigenschaften
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
        #region XML Input/Output
        #region ToXml
        /// <include file='../doc/ValreRex.ASLL.xml' path='ValreRex/ASLL/BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF/ToXml/XmlStreamWriter' />
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            RuntimeGuard.Check();
            this.ToXml_Intern( sbXml, sTag, sType );
            // Only the public overload appends CRLF; ToXml_Intern leaves the writer directly after
            // the closing tag.
            sbXml.Append( "\r\n" );
        }
        internal void ToXml_Intern( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Reserves writer space before writing. Fixed counts cover the tag and the attribute
            // markup, and each optional attribute value is counted at 8 per character. For
            // example, tag "X" with only S = "ab" adds 5 + 1 + 8 + 35 + 5 + 16 + 5 + 8 + 19 + 9 +
            // 52 + 12 = 175.
            sbXml.MinLength( (uint)(5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                                                            + 5 + (m_T != null ? m_T.Length * 8 : 0)
                                                            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
                                                            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                                                            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                                                            + 52 + 12) );
            // Start-Tag schreiben
            sbXml.Append( '<' ).Append( sTag );
            // xsi:type is written only when the type name the caller expects differs from this
            // element's own type name.
            if( sType != "BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF" )
            {
                sbXml.Append( " xsi:type=\"BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF\"" );
            }
            // Pflichtattribut
            sbXml.Append( " DEST=\"" );
            {
                string sAttr;
                // The DEST text is found by using the enum's integer value as an index into the
                // shared text table. Only values below 1 are looked up, and a null text leaves the
                // attribute as DEST="".
                if( (int)m_DEST < 1 && (sAttr = EnumTexts.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM[(int)m_DEST]) != null )
                {
                    sbXml.Append( sAttr );
                }
            }
            sbXml.Append( '"' );
            // Each optional attribute is written only when it is non-null. An empty string still
            // produces the attribute with empty quotes, for example S="".
            if( m_S != null )
            {
                sbXml.Append( " S=\"" ).AppendEscaped( m_S ).Append( '"' );
            }
            if( m_T != null )
            {
                sbXml.Append( " T=\"" ).AppendEscaped( m_T ).Append( '"' );
            }
            if( m_BASE != null )
            {
                sbXml.Append( " BASE=\"" ).AppendEscaped( m_BASE ).Append( '"' );
            }
            if( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Append( " BLUEPRINT-VALUE=\"" ).AppendEscaped( m_BLUEPRINT_VALUE ).Append( '"' );
            }
            if( m_INDEX != null )
            {
                sbXml.Append( " INDEX=\"" ).AppendEscaped( m_INDEX ).Append( '"' );
            }
            sbXml.Append( '>' );
            if( m_Value != null )
            {
                sbXml.AppendEscaped( m_Value );
            }
            // The element never self-closes: a null Value still produces an open tag followed
            // directly by a close tag.
            sbXml.Append( "</" ).Append( sTag ).Append( '>' );
        }
        #endregion
        #region FromXml
        /// <include file='../doc/ValreRex.ASLL.xml' path='ValreRex/ASLL/BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF/FromXml/String' />
        public static BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Wraps the text in a scanner for the scanner overload and discards bScanEndTag,
            // because no enclosing element has to consume a closing tag.
            using( XmlScanner Scanner = new XmlScanner( sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false ) )
            {
                bool bScanEndTag;
                return FromXml( Scanner, out bScanEndTag );
            }
        }
        internal static unsafe BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml( XmlScanner s, out bool bScanEndTag )
        {
            BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF x = new BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // One flag per attribute records whether that attribute has been read, so a repeated
            // attribute can be rejected.
            bool fDEST = false;
            bool fS = false;
            bool fT = false;
            bool fBASE = false;
            bool fBLUEPRINT_VALUE = false;
            bool fINDEX = false;
            while( true )
            {
                s.SkipWS();
                // At least 16 characters are made available before the comparisons. That matches
                // "BLUEPRINT-VALUE=", the longest pattern tested, so every index up to iIndex + 15
                // can be read.
                s.MinLength( 16 );
                s.ItemName = "DEST" /* Länge 4 */;
                // The trailing '=' is part of the match, so a name that only begins with DEST is
                // not taken as DEST. For example, "DESTX=" fails here, falls through the other
                // tests and reaches UnknownAttribut.
                if( s.pText[s.iIndex] == 'D' && s.pText[s.iIndex + 1] == 'E' && s.pText[s.iIndex + 2] == 'S' && s.pText[s.iIndex + 3] == 'T' && s.pText[s.iIndex + 4] == '=' )
                {
                    s.iIndex += 5;
                    if( fDEST )
                    {
                        throw new XmlScanException( Error.xmlAttribut, "DEST", s.pos );
                    }
                    // EnumAttribut reads the quoted value and maps it through the same text table
                    // that ToXml uses.
                    x.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.EnumAttribut( EnumTexts.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM );
                    fDEST = true;
                }
                else
                {
                    s.ItemName = "S";
                    if( s.pText[s.iIndex] == 'S' && s.pText[s.iIndex + 1] == '=' )
                    {
                        s.iIndex += 2;
                        if( fS )
                        {
                            throw new XmlScanException( Error.xmlAttribut, "S", s.pos );
                        }
                        x.m_S = s.StringAttribut();
                        fS = true;
                    }
                    else
                    {
                        s.ItemName = "T";
                        if( s.pText[s.iIndex] == 'T' && s.pText[s.iIndex + 1] == '=' )
                        {
                            s.iIndex += 2;
                            if( fT )
                            {
                                throw new XmlScanException( Error.xmlAttribut, "T", s.pos );
                            }
                            x.m_T = s.StringAttribut();
                            fT = true;
                        }
                        else
                        {
                            s.ItemName = "BASE";
                            // BASE and BLUEPRINT-VALUE both start with 'B'; their second character
                            // decides between them.
                            if( s.pText[s.iIndex] == 'B' && s.pText[s.iIndex + 1] == 'A' && s.pText[s.iIndex + 2] == 'S' && s.pText[s.iIndex + 3] == 'E' && s.pText[s.iIndex + 4] == '=' )
                            {
                                s.iIndex += 5;
                                if( fBASE )
                                {
                                    throw new XmlScanException( Error.xmlAttribut, "BASE", s.pos );
                                }
                                x.m_BASE = s.StringAttribut();
                                fBASE = true;
                            }
                            else
                            {
                                s.ItemName = "BLUEPRINT-VALUE";
                                if( s.pText[s.iIndex] == 'B' && s.pText[s.iIndex + 1] == 'L' && s.pText[s.iIndex + 2] == 'U' && s.pText[s.iIndex + 3] == 'E' && s.pText[s.iIndex + 4] == 'P' && s.pText[s.iIndex + 5] == 'R' && s.pText[s.iIndex + 6] == 'I' && s.pText[s.iIndex + 7] == 'N' && s.pText[s.iIndex + 8] == 'T' && s.pText[s.iIndex + 9] == '-' && s.pText[s.iIndex + 10] == 'V' && s.pText[s.iIndex + 11] == 'A' && s.pText[s.iIndex + 12] == 'L' && s.pText[s.iIndex + 13] == 'U' && s.pText[s.iIndex + 14] == 'E' && s.pText[s.iIndex + 15] == '=' )
                                {
                                    s.iIndex += 16;
                                    if( fBLUEPRINT_VALUE )
                                    {
                                        throw new XmlScanException( Error.xmlAttribut, "BLUEPRINT-VALUE", s.pos );
                                    }
                                    x.m_BLUEPRINT_VALUE = s.StringAttribut();
                                    fBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.ItemName = "INDEX";
                                    if( s.pText[s.iIndex] == 'I' && s.pText[s.iIndex + 1] == 'N' && s.pText[s.iIndex + 2] == 'D' && s.pText[s.iIndex + 3] == 'E' && s.pText[s.iIndex + 4] == 'X' && s.pText[s.iIndex + 5] == '=' )
                                    {
                                        s.iIndex += 6;
                                        if( fINDEX )
                                        {
                                            throw new XmlScanException( Error.xmlAttribut, "INDEX", s.pos );
                                        }
                                        x.m_INDEX = s.StringAttribut();
                                        fINDEX = true;
                                    }
                                    else if( s.pText[s.iIndex] == '>' || s.pText[s.iIndex] == '/' && s.pText[s.iIndex + 1] == '>' )
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Anything that is not a known attribute name or the end
                                        // of the start tag is passed to the scanner's
                                        // UnknownAttribut.
                                        s.UnknownAttribut();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.ItemName = null;
            // DEST is checked only after the whole attribute list has been read, because it may
            // appear in any position.
            if( !fDEST )
            {
                throw new XmlScanException( Error.xmlInStartTagFehlt, "BACKGROUND-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.pos );
            }
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here. For anything else,
            // NotClosedStartTag decides whether content and a closing tag follow.
            if( s.pText[s.iIndex] == '>' )
            {
                s.iIndex += 1;
            }
            else
            {
                bScanEndTag = s.NotClosedStartTag();
            }
            if( bScanEndTag )
            {
                string v = s.EndTag();
                // Value is the string EndTag returns followed by the string Value() returns.
                x.m_Value = v + s.Value();
                s.SkipWS();
            }
            else
            {
                s.SkipWS();
            }
            // This method does not check the closing tag name; when bScanEndTag is true, the
            // caller must do that.
            return x;
        }
        #endregion
        #endregion
    }
}
