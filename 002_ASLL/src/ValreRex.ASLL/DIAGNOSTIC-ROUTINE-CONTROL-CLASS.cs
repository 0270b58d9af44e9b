/*
 * Maps a DIAGNOSTIC-ROUTINE-CONTROL-CLASS XML element to and from an object. The object adds a
 * short-name-fragments child, a variation point, an access-permission reference and an
 * access-permission validity to the identifiable members it inherits. ToXml writes the start tag
 * with the optional S, T and UUID attributes, then each non-null child in a fixed order, then the
 * closing tag. FromXml opens a scanner on a string and passes it to FromXmlEnsureEnded. That
 * method reads the attributes in any order, then expects the children in the same fixed order,
 * hands each one to its type's own FromXmlEnsureEnded and checks the matching closing tag itself.
 * Both directions share this child order, so it must stay the same in each.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ROUTINE_CONTROL_CLASS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// <para>Class: DIAGNOSTIC-ROUTINE-CONTROL-CLASS</para>
    /// </summary>
    public class DIAGNOSTIC_ROUTINE_CONTROL_CLASS : ARIdentifiable
    {
        /// <summary>
        /// Children specific to this class. A null field means the element was absent when parsed,
        /// and ToXmlInBuffType skips it when writing.
        /// </summary>
        protected DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

        #region Singular Property SHORT_NAME_FRAGMENTS

        /// <summary>
        /// Plain pass-through with no validation; assigning null makes ToXml omit the
        /// SHORT-NAME-FRAGMENTS element.
        /// </summary>
        public DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }

        #endregion

        #region Singular Property VARIATION_POINT

        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }

        #endregion

        #region Singular Property ACCESS_PERMISSION_REF

        /// <summary>
        /// Plain pass-through; a null reference omits ACCESS-PERMISSION-REF on output and is what
        /// parsing leaves when that element is absent.
        /// </summary>
        public DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get => m_ACCESS_PERMISSION_REF;
            set => m_ACCESS_PERMISSION_REF = value;
        }

        #endregion

        #region Singular Property ACCESS_PERMISSION_VALIDITY

        /// <summary>
        /// Plain pass-through; null omits ACCESS-PERMISSION-VALIDITY on output.
        /// </summary>
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
        {
            get => m_ACCESS_PERMISSION_VALIDITY;
            set => m_ACCESS_PERMISSION_VALIDITY = value;
        }

        #endregion

        /// <summary>
        /// Writes the whole element and then a CR LF pair, so the next sibling written into the
        /// same stream begins on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInBuffType(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        /// <summary>
        /// Reserves space for the start tag and attributes, then writes the element. The estimate
        /// counts each attribute value at eight units per character plus fixed overheads. For
        /// example, a 10-character tag, null S and T, and a 36-character UUID give
        /// 5+10+5+5+8+288+32+12 = 365. Child elements are written by their own ToXml calls and are
        /// not part of this estimate.
        /// </summary>
        internal void ToXmlInBuffType(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iBuffLen = 5 + sTag.Length
            + 5 + (m_S != null? m_S.Length*8 : 0)
            + 5 + (m_T != null? m_T.Length*8 : 0)
            + 8 + (m_UUID != null? m_UUID.Length*8 : 0)
            + 32 + 12
            ;

            // Allocate completely!
            sbXml.AllocBytes( (uint)iBuffLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type
            // name. When the element is written under its own type name, the attribute is left
            // out.
            if ( sType != "DIAGNOSTIC-ROUTINE-CONTROL-CLASS" )
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-ROUTINE-CONTROL-CLASS\"");
            }
            // Only null suppresses an attribute; an empty string is still written as an empty
            // attribute value. Values go through AppendEscaped so that characters such as quotes
            // do not end the attribute early.
            if( m_S != null )
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if( m_T != null )
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if( m_UUID != null )
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }


            // The start tag is always closed with '>' and a line break. The element is therefore
            // never written in self-closing form, even when every child is null.
            sbXml.Append('>','\r','\n');


            
            // Children are written in the same order FromXmlEnsureEnded checks for them. The
            // parser visits each slot once and does not go back, so a child moved earlier or later
            // here would not be picked up at its slot when read back.
            if( m_SHORT_NAME != null ) 
            { 
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); 
            } 
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with the tag-only ToXml overload,
            // so no expected type name is passed for them.
            if( m_SHORT_NAME_FRAGMENTS != null ) 
            { 
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); 
            } 
            if( m_LONG_NAME != null ) 
            { 
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); 
            } 
            if( m_DESC != null ) 
            { 
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); 
            } 
            if( m_CATEGORY != null ) 
            { 
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); 
            } 
            if( m_ADMIN_DATA != null ) 
            { 
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); 
            } 
            if( m_INTRODUCTION != null ) 
            { 
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); 
            } 
            if( m_ANNOTATIONS != null ) 
            { 
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); 
            } 
            if( m_VARIATION_POINT != null ) 
            { 
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); 
            } 
            if( m_ACCESS_PERMISSION_REF != null ) 
            { 
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-ROUTINE-CONTROL-CLASSACCESS-PERMISSION-REF"); 
            } 
            if( m_ACCESS_PERMISSION_VALIDITY != null ) 
            { 
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM"); 
            } 

            // Writes the closing tag for sTag, pairing with the start tag opened above.
            sbXml.Close(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root must be this element; the flag saying whether a
        /// closing tag follows is discarded.
        /// </summary>
        public static DIAGNOSTIC_ROUTINE_CONTROL_CLASS FromXml(string sXml)
        {
            // The using block disposes the scanner on return and also when parsing throws an
            // XmlScanException.
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-ROUTINE-CONTROL-CLASS", false))
            {
                return FromXmlEnsureEnded(s, out _);
            }
        }

        /// <summary>
        /// Expects the cursor just past the element name. Returns a new object filled from the
        /// attributes and children, leaving the cursor after the last recognised child. bScanEndTag
        /// tells the caller whether the element had content, and so whether it must check a closing
        /// tag.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ROUTINE_CONTROL_CLASS FromXmlEnsureEnded(XmlScanner s, out bool bScanEndTag)
        {
            #region Sub-classesAttributes
            // One flag per attribute, so a second occurrence of the same name is rejected instead
            // of silently overwriting the first value.
            DIAGNOSTIC_ROUTINE_CONTROL_CLASS x = new DIAGNOSTIC_ROUTINE_CONTROL_CLASS();
            bool Deserialized_S = false;
            bool Deserialized_T = false;
            bool Deserialized_UUID = false;
            #endregion
            
            #region Sub-classesAttributes (XML)
            
            // Attributes may come in any order. Each pass handles one attribute, and the loop ends
            // only when the start tag's '>' or '/>' is reached.
            while (true)
            {
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                // CurrentProcessedXmlInstance only names the attribute being tried, for error
                // reporting; it does not affect matching.
                s.SkipBlanks();
                s.AllocStackStr(5);
                s.CurrentProcessedXmlInstance = "S";
                #endregion
                // Reads the two characters at the cursor as one 32-bit value and compares them in
                // a single test instead of character by character.
                if (*(UInt32*)(s.sXmlPtr + s.iOffs) == 0x003d0053) 
                {
                    // Moves past the two matched characters, then rejects a repeated S before its
                    // value is read.
                    s.iOffs += 2; if( Deserialized_S )
                    {
                        throw new XmlScanException(Error.MustNotOccurMore,"S", s.sErrInParentheses);
                    }
                    // ProcessAttribValue reads the quoted value and moves the cursor past it.
                    x.m_S = s.ProcessAttribValue();
                    Deserialized_S = true;
                }
                else
                {
                    #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                    s.CurrentProcessedXmlInstance = "T";
                    #endregion
                    // Same two-character packed test as for S, with a different constant.
                    if (*(UInt32*)(s.sXmlPtr + s.iOffs) == 0x003d0054) 
                    {
                        s.iOffs += 2; if( Deserialized_T )
                        {
                            throw new XmlScanException(Error.MustNotOccurMore,"T", s.sErrInParentheses);
                        }
                        x.m_T = s.ProcessAttribValue();
                        Deserialized_T = true;
                    }
                    else
                    {
                        #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                        s.CurrentProcessedXmlInstance = "UUID";
                        #endregion
                        // Testing the first character first rejects most non-matching names
                        // cheaply before the 64-bit read. The 64-bit read covers four characters,
                        // and the character at offset 4 must be '='. Five characters are consumed
                        // on a match.
                        if ((s.sXmlPtr[s.iOffs] == 'U') && ((*(long*)(s.sXmlPtr + s.iOffs) - (long)(0x0044004900550055L)) == 0 && s.sXmlPtr[s.iOffs + 4] == '=') )
                        {
                            s.iOffs += 5; if( Deserialized_UUID )
                            {
                                throw new XmlScanException(Error.MustNotOccurMore,"UUID", s.sErrInParentheses);
                            }
                            x.m_UUID = s.ProcessAttribValue();
                            Deserialized_UUID = true;
                        }
                        else
                        {
                            // Reaching '>' or '/>' ends the attribute list; the cursor is left on
                            // it for the code after the loop.
                            if ((s.sXmlPtr[s.iOffs] == '>') || ((s.sXmlPtr[s.iOffs] == '/') && (s.sXmlPtr[s.iOffs + 1] == '>')))
                            {
                                break;
                            }
                            // Any other attribute name is handed to ScanNamedAttrib, and the loop
                            // continues with the next attribute.
                            s.ScanNamedAttrib();
                        }
                    }
                }
            }
            #endregion
            s.CurrentProcessedXmlInstance = null;
            // Defaults to true for the plain '>' case, which is consumed here. For '/>',
            // ProcessRemainingXmlStart decides whether any content follows.
            bScanEndTag = true;
            if ((s.sXmlPtr[s.iOffs] == '>'))
            {
                s.iOffs += 1;
            }
            else
            {
                bScanEndTag = s.ProcessRemainingXmlStart();
            }
            // Children are read only when the start tag left content open. Otherwise the object is
            // returned holding only its attributes.
            if (bScanEndTag)
            {
                #region SHORT-NAME(Mandatory Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                // Each child slot pushes its tag name on the scanner's nesting list for error
                // messages and pops it afterwards. This happens whether or not the optional child
                // is present.
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "SHORT-NAME";
                // AllocStackStr is given the tag length plus two before the opening match, and the
                // tag length plus three before the closing-tag check.
                s.AllocStackStr(12);
                #endregion
                // The opening match covers 11 characters: '<' plus the ten-character tag name. It
                // uses two 64-bit reads and one 32-bit read, each covering four or two UTF-16
                // characters, and the whole condition must hold, including s.Scan(11), before the
                // cursor moves. The separate test on offset 1 is a cheap first-character reject.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'S') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0052004f00480053L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x0041004e002d0054L)) == 0 && (*(int*)(s.sXmlPtr + s.iOffs + 9) - (int)0x0045004d) == 0 && s.Scan(11)))
                {
                    // After the child parser returns, a true flag means a closing tag must follow.
                    // Its pieces are subtracted from their expected constants, and the differences
                    // are ORed, so any mismatch gives a nonzero result and ErrantXml. The 12
                    // consumed characters are the two before the name plus the name. A '>' is then
                    // consumed, or anything else is passed to ScanSingleAttrib.
                    s.iOffs += 11; bool Deserialized_SHORT_NAME = false; x.m_SHORT_NAME = IDENTIFIER.FromXmlEnsureEnded(s,out Deserialized_SHORT_NAME); if (Deserialized_SHORT_NAME) { s.AllocStackStr(13); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0052004f00480053L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x0041004e002d0054L)) | (*(int*)(s.sXmlPtr + s.iOffs + 10) - (int)0x0045004d) ) != 0 ) { s.ErrantXml("SHORT-NAME"); }s.iOffs += 12; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. When the element has content and the
                    // next tag is not SHORT-NAME, parsing stops with MissingInstanceTag.
                    throw new XmlScanException(Error.MissingInstanceTag, "SHORT-NAME", s.sErrInParentheses);
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                // Popped even when the child was absent, keeping the nesting list in step with the
                // slots visited.
                s.iInstanceNesting--;
#endregion
                #endregion
                #region SHORT-NAME-FRAGMENTS(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "SHORT-NAME-FRAGMENTS";
                s.AllocStackStr(22);
                #endregion
                // An optional slot: with no match there is no else branch, so the field stays null
                // and the cursor is not moved. The 21 matched characters are '<' plus a
                // 20-character name, built from five 64-bit reads.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'S') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0052004f00480053L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x0041004e002d0054L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 9) - (long)(0x0046002d0045004dL)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 13) - (long)(0x004d004700410052L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 17) - (long)(0x00530054004e0045L)) == 0 && s.Scan(21)))
                {
                    // Same closing-tag check as for SHORT-NAME, over 22 characters, using the tag
                    // length plus three for AllocStackStr.
                    s.iOffs += 21; bool Deserialized_SHORT_NAME_FRAGMENTS = false; x.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS.FromXmlEnsureEnded(s,out Deserialized_SHORT_NAME_FRAGMENTS); if (Deserialized_SHORT_NAME_FRAGMENTS) { s.AllocStackStr(23); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0052004f00480053L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x0041004e002d0054L)) | (*(long*)(s.sXmlPtr + s.iOffs + 10) - (long)(0x0046002d0045004dL)) | (*(long*)(s.sXmlPtr + s.iOffs + 14) - (long)(0x004d004700410052L)) | (*(long*)(s.sXmlPtr + s.iOffs + 18) - (long)(0x00530054004e0045L)) ) != 0 ) { s.ErrantXml("SHORT-NAME-FRAGMENTS"); }s.iOffs += 22; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region LONG-NAME(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "LONG-NAME";
                s.AllocStackStr(11);
                #endregion
                // A nine-character name does not split evenly into four-character reads, so after
                // the two 64-bit reads the remaining character at offset 9 is compared on its own.
                // The total matched is 10.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'L') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0047004e004f004cL)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x004d0041004e002dL)) == 0 && s.sXmlPtr[s.iOffs + 9] == 'E' && s.Scan(10)))
                {
                    s.iOffs += 10; bool Deserialized_LONG_NAME = false; x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlEnsureEnded(s,out Deserialized_LONG_NAME); if (Deserialized_LONG_NAME) { s.AllocStackStr(12); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0047004e004f004cL)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x004d0041004e002dL)) | (s.sXmlPtr[s.iOffs + 10] - 'E') ) != 0 ) { s.ErrantXml("LONG-NAME"); }s.iOffs += 11; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region DESC(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "DESC";
                s.AllocStackStr(6);
                #endregion
                // One 64-bit read covers the four-character name; '<' plus the name makes five
                // characters consumed.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'D') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0043005300450044L)) == 0 && s.Scan(5)))
                {
                    s.iOffs += 5; bool Deserialized_DESC = false; x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlEnsureEnded(s,out Deserialized_DESC); if (Deserialized_DESC) { s.AllocStackStr(7); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0043005300450044L)) ) != 0 ) { s.ErrantXml("DESC"); }s.iOffs += 6; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region CATEGORY(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "CATEGORY";
                s.AllocStackStr(10);
                #endregion
                // Two 64-bit reads cover the eight-character name, for nine characters consumed
                // with '<'.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'C') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0045005400410043L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x00590052004f0047L)) == 0 && s.Scan(9)))
                {
                    s.iOffs += 9; bool Deserialized_CATEGORY = false; x.m_CATEGORY = CATEGORY_STRING.FromXmlEnsureEnded(s,out Deserialized_CATEGORY); if (Deserialized_CATEGORY) { s.AllocStackStr(11); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0045005400410043L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x00590052004f0047L)) ) != 0 ) { s.ErrantXml("CATEGORY"); }s.iOffs += 10; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region ADMIN-DATA(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "ADMIN-DATA";
                s.AllocStackStr(12);
                #endregion
                // ADMIN-DATA, ANNOTATIONS and both ACCESS-PERMISSION tags pass the same
                // first-character test. The packed reads that follow are what tell them apart.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'A') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0049004d00440041L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x00410044002d004eL)) == 0 && (*(int*)(s.sXmlPtr + s.iOffs + 9) - (int)0x00410054) == 0 && s.Scan(11)))
                {
                    s.iOffs += 11; bool Deserialized_ADMIN_DATA = false; x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlEnsureEnded(s,out Deserialized_ADMIN_DATA); if (Deserialized_ADMIN_DATA) { s.AllocStackStr(13); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0049004d00440041L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x00410044002d004eL)) | (*(int*)(s.sXmlPtr + s.iOffs + 10) - (int)0x00410054) ) != 0 ) { s.ErrantXml("ADMIN-DATA"); }s.iOffs += 12; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region INTRODUCTION(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "INTRODUCTION";
                s.AllocStackStr(14);
                #endregion
                // Three 64-bit reads cover the twelve-character name.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'I') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x00520054004e0049L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x004300550044004fL)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 9) - (long)(0x004e004f00490054L)) == 0 && s.Scan(13)))
                {
                    s.iOffs += 13; bool Deserialized_INTRODUCTION = false; x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlEnsureEnded(s,out Deserialized_INTRODUCTION); if (Deserialized_INTRODUCTION) { s.AllocStackStr(15); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x00520054004e0049L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x004300550044004fL)) | (*(long*)(s.sXmlPtr + s.iOffs + 10) - (long)(0x004e004f00490054L)) ) != 0 ) { s.ErrantXml("INTRODUCTION"); }s.iOffs += 14; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region ANNOTATIONS(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "ANNOTATIONS";
                s.AllocStackStr(13);
                #endregion
                // The 11-character name is covered by two 64-bit reads, one 32-bit read and a
                // final single character at offset 11.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'A') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x004f004e004e0041L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x0049005400410054L)) == 0 && (*(int*)(s.sXmlPtr + s.iOffs + 9) - (int)0x004e004f) == 0 && s.sXmlPtr[s.iOffs + 11] == 'S' && s.Scan(12)))
                {
                    s.iOffs += 12; bool Deserialized_ANNOTATIONS = false; x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlEnsureEnded(s,out Deserialized_ANNOTATIONS); if (Deserialized_ANNOTATIONS) { s.AllocStackStr(14); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x004f004e004e0041L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x0049005400410054L)) | (*(int*)(s.sXmlPtr + s.iOffs + 10) - (int)0x004e004f) | (s.sXmlPtr[s.iOffs + 12] - 'S') ) != 0 ) { s.ErrantXml("ANNOTATIONS"); }s.iOffs += 13; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region VARIATION-POINT(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "VARIATION-POINT";
                s.AllocStackStr(17);
                #endregion
                // Uses 64-bit, 32-bit and single-character reads to cover the 15-character name,
                // for 16 characters consumed.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'V') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0049005200410056L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x004f004900540041L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 9) - (long)(0x004f0050002d004eL)) == 0 && (*(int*)(s.sXmlPtr + s.iOffs + 13) - (int)0x004e0049) == 0 && s.sXmlPtr[s.iOffs + 15] == 'T' && s.Scan(16)))
                {
                    s.iOffs += 16; bool Deserialized_VARIATION_POINT = false; x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlEnsureEnded(s,out Deserialized_VARIATION_POINT); if (Deserialized_VARIATION_POINT) { s.AllocStackStr(18); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0049005200410056L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x004f004900540041L)) | (*(long*)(s.sXmlPtr + s.iOffs + 10) - (long)(0x004f0050002d004eL)) | (*(int*)(s.sXmlPtr + s.iOffs + 14) - (int)0x004e0049) | (s.sXmlPtr[s.iOffs + 16] - 'T') ) != 0 ) { s.ErrantXml("VARIATION-POINT"); }s.iOffs += 17; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region ACCESS-PERMISSION-REF(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "ACCESS-PERMISSION-REF";
                s.AllocStackStr(23);
                #endregion
                // The first four 64-bit reads use the same constants as the
                // ACCESS-PERMISSION-VALIDITY test below, because the two names share a prefix. The
                // read at offset 17 separates them, so a validity element at this point fails here
                // and falls through to the next slot.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'A') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0045004300430041L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x0050002d00530053L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 9) - (long)(0x0049004d00520045L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 13) - (long)(0x004f004900530053L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 17) - (long)(0x00450052002d004eL)) == 0 && s.sXmlPtr[s.iOffs + 21] == 'F' && s.Scan(22)))
                {
                    s.iOffs += 22; bool Deserialized_ACCESS_PERMISSION_REF = false; x.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF.FromXmlEnsureEnded(s,out Deserialized_ACCESS_PERMISSION_REF); if (Deserialized_ACCESS_PERMISSION_REF) { s.AllocStackStr(24); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0045004300430041L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x0050002d00530053L)) | (*(long*)(s.sXmlPtr + s.iOffs + 10) - (long)(0x0049004d00520045L)) | (*(long*)(s.sXmlPtr + s.iOffs + 14) - (long)(0x004f004900530053L)) | (*(long*)(s.sXmlPtr + s.iOffs + 18) - (long)(0x00450052002d004eL)) | (s.sXmlPtr[s.iOffs + 22] - 'F') ) != 0 ) { s.ErrantXml("ACCESS-PERMISSION-REF"); }s.iOffs += 23; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                #region ACCESS-PERMISSION-VALIDITY(0..1 Instance) 
                #region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.SkipBlanks();
                s.iInstanceNesting++;
                s.cInstneseting[s.iInstanceNesting] = "ACCESS-PERMISSION-VALIDITY";
                s.AllocStackStr(28);
                #endregion
                // Matches 27 characters: '<' plus the 26-character name, using six 64-bit reads
                // and one 32-bit read.
                if ((s.sXmlPtr[s.iOffs] == '<') && (s.sXmlPtr[s.iOffs + 1] == 'A') && ((*(long*)(s.sXmlPtr + s.iOffs + 1) - (long)(0x0045004300430041L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 5) - (long)(0x0050002d00530053L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 9) - (long)(0x0049004d00520045L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 13) - (long)(0x004f004900530053L)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 17) - (long)(0x00410056002d004eL)) == 0 && (*(long*)(s.sXmlPtr + s.iOffs + 21) - (long)(0x004900440049004cL)) == 0 && (*(int*)(s.sXmlPtr + s.iOffs + 25) - (int)0x00590054) == 0 && s.Scan(27)))
                {
                    // The closing-tag check consumes 28 characters, and AllocStackStr receives 29,
                    // following the tag-length-plus-two and plus-three rule.
                    s.iOffs += 27; bool Deserialized_ACCESS_PERMISSION_VALIDITY = false; x.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXmlEnsureEnded(s,out Deserialized_ACCESS_PERMISSION_VALIDITY); if (Deserialized_ACCESS_PERMISSION_VALIDITY) { s.AllocStackStr(29); if ( ((*(int*)(s.sXmlPtr + s.iOffs) - (int)0x002f003c) | (*(long*)(s.sXmlPtr + s.iOffs + 2) - (long)(0x0045004300430041L)) | (*(long*)(s.sXmlPtr + s.iOffs + 6) - (long)(0x0050002d00530053L)) | (*(long*)(s.sXmlPtr + s.iOffs + 10) - (long)(0x0049004d00520045L)) | (*(long*)(s.sXmlPtr + s.iOffs + 14) - (long)(0x004f004900530053L)) | (*(long*)(s.sXmlPtr + s.iOffs + 18) - (long)(0x00410056002d004eL)) | (*(long*)(s.sXmlPtr + s.iOffs + 22) - (long)(0x004900440049004cL)) | (*(int*)(s.sXmlPtr + s.iOffs + 26) - (int)0x00590054) ) != 0 ) { s.ErrantXml("ACCESS-PERMISSION-VALIDITY"); }s.iOffs += 28; if( s.sXmlPtr[s.iOffs] == '>') { s.iOffs++;} else { s.ScanSingleAttrib(); } }
                }
#region Debugging data for ValreRex.Xml.Helper.XmlScanner
                s.iInstanceNesting--;
#endregion
                #endregion
                // Blanks after the last child are skipped, so the caller's closing-tag check
                // starts on a tag character.
                s.SkipBlanks();
            }
            else
            {
                // With no content to read, only trailing blanks are skipped before returning.
                s.SkipBlanks();
            }
            
            // Children that were not found keep their default null values.
            return x;
        }
    }
}
