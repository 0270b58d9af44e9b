/*
 * Holds one conditional hardware element reference together with its variation point, and converts
 * it to and from XML text. ToXml2 writes the start tag with the optional S and T attributes, then
 * hands each non-null child to that child's own ToXml, and finally writes the end tag. ToXml adds
 * a trailing line break after that. FromXml wraps a string in a scanner and calls FromXml2.
 * FromXml2 reads the attributes in a loop, and then, if the element has content, looks first for
 * an HW-ELEMENT-REF child and then for a VARIATION-POINT child. Each child is parsed by its own
 * FromXml2 on the same scanner.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENT_REF_CONDITIONAL;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Disambiguates a hardware element based on the values of variation points. When starting the software disambiguates one of the hardware elements based of the values of variation points. If none of the conditions hold, no hardware element is instantiated.
    /// </summary>
    public partial class HW_ELEMENT_REF_CONDITIONAL : ARObjectBase
    {

        /// <summary>
        /// Child reference that ToXml2 writes as an HW-ELEMENT-REF element; when this is null the
        /// element is left out of the output.
        /// </summary>
        protected HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF m_HW_ELEMENT_REF;
        public HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF HW_ELEMENT_REF { get { return m_HW_ELEMENT_REF; } set { m_HW_ELEMENT_REF = value; } }

        /// <summary>
        /// Written only when non-null. On input it is checked for only after the HW-ELEMENT-REF
        /// check, so the order of the children in the input matters.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {

            this.ToXml2( sbXml, sTag, sType );

            // Append a newline for pretty XML printing.
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2( XmlStreamWriter sbXml, string sTag, string sType )
        {

            // Try to save an expensive capacity expansion check.

            int iByteCounter = 5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length * 8) + 5 + (m_T==null ? 0 : m_T.Length * 8) + 26 + 12;

            // Reserves an estimate before writing: fixed overhead plus the tag length plus eight
            // per character of S and T. For a 26-character tag, a 3-character S and no T, this is
            // 5+26+5+24+5+0+26+12 = 103.
            sbXml.MinCapacity((uint)iByteCounter);

            sbXml.Append('<');
            sbXml.Append(sTag);
            
            // The xsi:type attribute is written only when sType differs from this class's type
            // name; a caller that passes the matching name gets no type attribute.
            if (sType != "HW-ELEMENT-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"HW-ELEMENT-REF-CONDITIONAL\"");
            }
            // An attribute is skipped only when it is null; an empty string still produces an
            // empty attribute.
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
            // The element is never written as self-closing, even when both children are null.
            sbXml.Append( '>', '\r', '\n' );

            // Children are written in a fixed order, the same order in which FromXml2 looks for
            // them.
            if ( m_HW_ELEMENT_REF != null )
                m_HW_ELEMENT_REF.ToXml( sbXml, "HW-ELEMENT-REF", "HW-ELEMENT-REF-CONDITIONALHW-ELEMENT-REF" );

            if ( m_VARIATION_POINT != null )
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );


            sbXml.AppendEndTag( sTag );
        }

        /// <summary>
        /// The end-tag flag returned by FromXml2 is discarded here, and the scanner is disposed
        /// when the using block exits.
        /// </summary>
        public static HW_ELEMENT_REF_CONDITIONAL FromXml(string sXml)
        {
            using (XmlStringScanner scn = new XmlStringScanner(sXml, "HW-ELEMENT-REF-CONDITIONAL", false))
                return FromXml2(scn, out bool bScanEndTag);
        }

        /// <summary>
        /// Expects the scanner to sit just past the element's tag name and returns with it past the
        /// element. The caller checks a separate closing tag only when bScanEndTag comes back true.
        /// </summary>
        internal static unsafe HW_ELEMENT_REF_CONDITIONAL FromXml2( XmlStringScanner __xscn, out bool bScanEndTag )
        {
            HW_ELEMENT_REF_CONDITIONAL __o = new HW_ELEMENT_REF_CONDITIONAL();
            // These flags record which attributes have been seen, so a repeated attribute raises
            // an error.
            bool bclS = false;
            bool bclT = false;
            for (;;)
            {
                __xscn.Bla();

                __xscn.MinRest( 2 /*D*/ );
                __xscn.NameOfAttributeOrElementCurrentlyScanned = "S" /*D*/;
                if ( *((uint*)(__xscn.Pwsz+__xscn.I)) == 3997779u )
                {
                    __xscn.I += 2;
                    // A second S attribute throws XmlScanException with SemanticError before its
                    // value is read.
                    if ( bclS ) throw new XmlScanException( Error.SemanticError, "S", __xscn.Xml );
                    __o.S = __xscn.ScanToSpaceOrSlashOrCloseInline();
                    bclS = true;
                    // continue restarts the loop, so attributes may appear in any order.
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

                // We did not find any of the attributes we look for. Now we must skip
                // over the equal-sign and the attribute value.
                if ( (__xscn.Pwsz[__xscn.I] == (ushort)'>') || ((__xscn.Pwsz[__xscn.I] == (ushort)'/') && (__xscn.Pwsz[__xscn.I + 1] == (ushort)'>')) )
                    break;
                // Attributes that are not recognized are skipped rather than rejected.
                __xscn.AttributeSkip();
            }

            // Reset field name used by the scanner to refer to the current XML attribute.
            __xscn.NameOfAttributeOrElementCurrentlyScanned = null;

            // If the start tag ends with '>', the index steps past it. Otherwise FindCloseBeak's
            // result sets the flag, and when that result is false no child elements are scanned.
            bScanEndTag = true;
            if ( __xscn.Pwsz[__xscn.I] == (ushort)'>' ) ++__xscn.I;
            else bScanEndTag = __xscn.FindCloseBeak();

            if ( bScanEndTag )
            {
                __xscn.Bla();

                // Before testing for a child, L is incremented and the expected child name is
                // stored in E at that index. The matching decrement follows whether or not the
                // child was found.
                ++__xscn.L;
                __xscn.E[__xscn.L] = "HW-ELEMENT-REF" /*D*/;
                __xscn.MinRest( 16 /*D*/ );
                // Two single characters are checked first. The packed reads minus their constants
                // are then OR-ed together, so the sum is zero only when every compared character
                // matches, and UnsafeHasLength is tested last.
                if (  (__xscn.Pwsz[__xscn.I] == (ushort)'<')
                   && (__xscn.Pwsz[__xscn.I + 1] == 72)
                   && (((*((/*L*/long*)(__xscn.Pwsz+__xscn.I+1))) - 19421966672265288)
                    |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+5))) - 19422104110039116
                    |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+9))) - 23081141369307214
                    |  (*((uint*)(__xscn.Pwsz+__xscn.I+13)) - 4587589u)) == 0 && __xscn.UnsafeHasLength( 15 /*D*/ ) )
                {
                    __xscn.I += 15;
                    bool bScanEndTag2;
                    __o.HW_ELEMENT_REF = HW_ELEMENT_REF_CONDITIONALHW_ELEMENT_REF.FromXml2( __xscn, out bScanEndTag2 );
                    if ( bScanEndTag2 )
                    {
                        __xscn.MinRest( 17 /*D*/ );
                        if (  (__xscn.Pwsz[__xscn.I] != 60)
                           || ( __xscn.Pwsz[__xscn.I + 1] != 47)
                           || ((((*((/*L*/long*)(__xscn.Pwsz+__xscn.I+2))) - 19421966672265288)
                            | (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+6))) - 19422104110039116
                            | (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+10))) - 23081141369307214
                            | (*((uint*)(__xscn.Pwsz+__xscn.I+14)) - 4587589u)) != 0) )
                        {
                            __xscn.ReportEndTagMismatch( "HW-ELEMENT-REF" /*D*/ );
                        }

                        __xscn.I += 16;

                        // A '>' directly after the name is consumed; anything else is handled by
                        // SkipToCloseBeak.
                        if ( __xscn.Pwsz[__xscn.I] == (ushort)'>' ) ++__xscn.I;
                        else __xscn.SkipToCloseBeak();
                    }
                }
                --__xscn.L;

                __xscn.Bla();

                ++__xscn.L;
                __xscn.E[__xscn.L] = "VARIATION-POINT" /*D*/;
                __xscn.MinRest( 17 /*D*/ );
                // The same pattern detects VARIATION-POINT, with one more single-character
                // difference OR-ed in at the end.
                if (  (__xscn.Pwsz[__xscn.I] == (ushort)'<')
                   && (__xscn.Pwsz[__xscn.I + 1] == 86)
                   && (((*((/*L*/long*)(__xscn.Pwsz+__xscn.I+1))) - 20548025491456086)
                    |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+5))) - 22236836698259521
                    |  (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+9))) - 22236866760474702
                    |  (*((uint*)(__xscn.Pwsz+__xscn.I+13)) - 5111881u)
                    |  (__xscn.Pwsz[__xscn.I+15] - 84)) == 0 && __xscn.UnsafeHasLength( 16 /*D*/ ) )
                {
                    __xscn.I += 16;
                    bool bScanEndTag2;
                    __o.VARIATION_POINT = VARIATION_POINT.FromXml2( __xscn, out bScanEndTag2 );
                    if ( bScanEndTag2 )
                    {
                        __xscn.MinRest( 18 /*D*/ );
                        if (  (__xscn.Pwsz[__xscn.I] != 60)
                           || ( __xscn.Pwsz[__xscn.I + 1] != 47)
                           || ((((*((/*L*/long*)(__xscn.Pwsz+__xscn.I+2))) - 20548025491456086)
                            | (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+6))) - 22236836698259521
                            | (*((/*L*/long*)(__xscn.Pwsz+__xscn.I+10))) - 22236866760474702
                            | (*((uint*)(__xscn.Pwsz+__xscn.I+14)) - 5111881u)
                            | (__xscn.Pwsz[__xscn.I+16] - 84)) != 0) )
                        {
                            __xscn.ReportEndTagMismatch( "VARIATION-POINT" /*D*/ );
                        }

                        __xscn.I += 17;

                        if ( __xscn.Pwsz[__xscn.I] == (ushort)'>' ) ++__xscn.I;
                        else __xscn.SkipToCloseBeak();
                    }
                }
                --__xscn.L;

                __xscn.Bla();
            }
            else
            {
                __xscn.Bla();
            }

            // The object is returned even when neither child was found, in which case both
            // properties stay null.
            return __o;
        }
    }
}
