/*
 * Converts a list of child objects to XML text and back, for an element whose children may be any
 * of seven element kinds, in any order and any number. Writing enters through ToXml, which wraps
 * WriteXml: the open tag is written, then each list entry is matched by runtime type against the
 * seven kinds and asked to write itself, then the close tag. Reading enters through FromXml, which
 * opens a scanner on the string and passes it to ReadXml. ReadXml moves the scanner's shared
 * cursor (iIndex) over raw characters with unsafe pointer reads and hands each recognised child's
 * body to that kind's own ReadXml. The list behind Choice is the only state.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEPROVIDED_COM_SPECS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class P_PORT_PROTOTYPEPROVIDED_COM_SPECS 
    {

        /// <summary>
        /// Stays null until ReadXml meets a first child or a caller assigns a list, so both
        /// WriteXml and ReadXml test for null rather than for an empty list.
        /// </summary>
        protected List<ARObjectBase> m_Choice = null;
        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }



        /// <summary>
        /// Public write entry: the element is written by WriteXml and then followed by a carriage
        /// return and line feed.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            RuntimeGuard.Check( ) ;
            #region ToXml
            WriteXml( sbXml, sTag );
            // The line break is added only here and not in WriteXml, so output produced by calling
            // WriteXml directly does not end with it.
            sbXml.Append('\r','\n');
            #endregion ToXml
        }
        /// <summary>
        /// Writes "&lt;sTag&gt;" and a line break, then every entry of m_Choice in list order, then
        /// the end tag through WriteEndTag. Each child is written under a fixed element name chosen
        /// by its runtime type, and sTag only names the outer element.
        /// </summary>
        internal void WriteXml( XmlStreamWriter sbXml, string sTag )
        {
            #region ToXml
            // Reserves room for the open tag before the Append calls. For a tag of 18 characters
            // this asks validateChars for 23 characters.
            int iReqBufSize = 2+ 1+ 2+ sTag.Length;
            sbXml.validateChars((uint)iReqBufSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
        
            // A null list writes only the open and close tags. ReadXml produces the same null list
            // when it reads an element with no known children.
            if( m_Choice != null )
            {
                // The type tests run in the same order that ReadXml tries the element names. The
                // first `as` cast that succeeds writes the entry, and `continue` moves to the next
                // entry.
                foreach( ARObjectBase el in m_Choice )
                {
                    // Each child's ToXml gets its element name twice. This method only supplies
                    // the names; what the two arguments do is up to the child class.
                    NV_PROVIDE_COM_SPEC nv_provide_com_spec = el as NV_PROVIDE_COM_SPEC ;
                    if( nv_provide_com_spec != null )
                    {
                        nv_provide_com_spec.ToXml( sbXml, "NV-PROVIDE-COM-SPEC", "NV-PROVIDE-COM-SPEC" ); 
                        continue;
                    }

                    QUEUED_SENDER_COM_SPEC queued_sender_com_spec = el as QUEUED_SENDER_COM_SPEC ;
                    if( queued_sender_com_spec != null )
                    {
                        queued_sender_com_spec.ToXml( sbXml, "QUEUED-SENDER-COM-SPEC", "QUEUED-SENDER-COM-SPEC" ); 
                        continue;
                    }

                    MODE_SWITCH_SENDER_COM_SPEC mode_switch_sender_com_spec = el as MODE_SWITCH_SENDER_COM_SPEC ;
                    if( mode_switch_sender_com_spec != null )
                    {
                        mode_switch_sender_com_spec.ToXml( sbXml, "MODE-SWITCH-SENDER-COM-SPEC", "MODE-SWITCH-SENDER-COM-SPEC" ); 
                        continue;
                    }

                    SERVER_COM_SPEC server_com_spec = el as SERVER_COM_SPEC ;
                    if( server_com_spec != null )
                    {
                        server_com_spec.ToXml( sbXml, "SERVER-COM-SPEC", "SERVER-COM-SPEC" ); 
                        continue;
                    }

                    NONQUEUED_SENDER_COM_SPEC nonqueued_sender_com_spec = el as NONQUEUED_SENDER_COM_SPEC ;
                    if( nonqueued_sender_com_spec != null )
                    {
                        nonqueued_sender_com_spec.ToXml( sbXml, "NONQUEUED-SENDER-COM-SPEC", "NONQUEUED-SENDER-COM-SPEC" ); 
                        continue;
                    }

                    FIELD_SENDER_COM_SPEC field_sender_com_spec = el as FIELD_SENDER_COM_SPEC ;
                    if( field_sender_com_spec != null )
                    {
                        field_sender_com_spec.ToXml( sbXml, "FIELD-SENDER-COM-SPEC", "FIELD-SENDER-COM-SPEC" ); 
                        continue;
                    }

                    PARAMETER_PROVIDE_COM_SPEC parameter_provide_com_spec = el as PARAMETER_PROVIDE_COM_SPEC ;
                    if( parameter_provide_com_spec != null )
                    {
                        parameter_provide_com_spec.ToXml( sbXml, "PARAMETER-PROVIDE-COM-SPEC", "PARAMETER-PROVIDE-COM-SPEC" ); 
                        // An entry whose runtime type matches none of the seven casts reaches this
                        // point and is passed over without writing anything, so it does not appear
                        // in the output.
                        continue;
                    }


                }
            }
            
            // The close tag is written after all children, so it closes the tag opened at the
            // start even when no child was written.
            sbXml.WriteEndTag(sTag);
            #endregion ToXml
        

        }

        /// <summary>
        /// Public read entry. The scanner is created for the whole string with "PROVIDED-COM-SPECS"
        /// as its element name, and it is disposed when ReadXml returns or throws.
        /// </summary>
        public static P_PORT_PROTOTYPEPROVIDED_COM_SPECS FromXml( string sXml )
        {
            RuntimeGuard.Check( ) ;
            #region FromXml
            
            using( XmlStreamReader s = new XmlStreamReader( sXml, "PROVIDED-COM-SPECS", false ) )
            {
                bool bScanEndTag = false;
                // Callers of FromXml get only the object. The end-tag flag that ReadXml reports is
                // discarded here.
                return  ReadXml( s, out bScanEndTag );
            }
            #endregion FromXml

        }
        /// <summary>
        /// Reads the element body from the scanner's current position and returns a new object. The
        /// caller must leave iIndex just after the element name of the open tag. bScanEndTag always
        /// comes back true when the start tag ends directly in '&gt;'; otherwise it carries the
        /// result of resolveTagAndAttributes, and it tells a parent whether an explicit close tag
        /// follows.
        /// </summary>
        internal static unsafe P_PORT_PROTOTYPEPROVIDED_COM_SPECS ReadXml( XmlStreamReader s, out bool bScanEndTag )
        {
            #region FromXml
            // Built empty, so m_Choice stays null unless a child element is recognised below.
            P_PORT_PROTOTYPEPROVIDED_COM_SPECS ret = new P_PORT_PROTOTYPEPROVIDED_COM_SPECS() ;
            bScanEndTag = true;

            // The character at the cursor is read straight from the buffer. A '>' ends a start tag
            // that has no attributes, so stepping over it is enough; any other character hands the
            // rest of the tag to resolveTagAndAttributes.
            if (*((char*)s.pBuffer + s.iIndex) == '>' )
            {
                s.iIndex++;
            }
            else
            {
                bScanEndTag = s.resolveTagAndAttributes();
            }

            // Child elements are scanned only when the start tag leaves content to read. Otherwise
            // only resolveEndTag runs and the object is returned with a null list.
            if( bScanEndTag == true )
            { 

                // Each pass reads at most one child. The seven kinds are tried in a fixed order,
                // and a match appends the child and restarts the loop, so children of mixed kinds
                // can follow one another in any order until a pass matches none.
                while( true )  // once for each element out of the order of xml schema
                {
                    // Runs at the start of every pass, before the cursor is compared with any
                    // element name.
                    s.resolveEndTag();
                    // Reset to null on every pass. Each successful branch ends with `continue`, so
                    // a branch never sees a child read by an earlier branch of the same pass.
                    ARObjectBase arObject = null;
            
                    //  Scan NV-PROVIDE-COM-SPEC
                    if( true )
                    {
                        {
                            // The expected name is pushed onto the scanner's tag stack at a new
                            // depth while this alternative is tried. The depth is popped again
                            // whether the name matched or not.
                            s.iDepth++; s.cTags[s.iDepth] = "NV-PROVIDE-COM-SPEC"; 
                            // The count 21 covers the 20 characters read directly from the cursor
                            // by the test below, plus one more.
                            s.validateChars(21) ;

                            // Matches only when the character at the cursor is '<', the character
                            // at offset 4 has the given value, every packed long, uint and char
                            // read differs from its constant by zero (all differences are OR-ed,
                            // so any mismatch leaves a non-zero result), and validateNameEnd(20)
                            // accepts what follows. The packed reads are unaligned, and `&&` makes
                            // the cheap single-character tests run first.
                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'P' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 22518191416016974L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 20548042672242770L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 18859016717664324L | *((long*)((char*)s.pBuffer + s.iIndex + 13)) - 23362616345559119L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 17)) - 4522064u) | (long)(*((char*)s.pBuffer + s.iIndex + 19) - 'C')) == 0 && s.validateNameEnd(20))
                            {
                                // 20 is '<' plus the 19 characters of "NV-PROVIDE-COM-SPEC". The
                                // cursor now stands where the child's ReadXml expects it.
                                s.iIndex += 20;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "NV-PROVIDE-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                // The child reads its own attributes and content and reports,
                                // through bChildScanEndTag, whether an explicit close tag still
                                // follows.
                                arObject = NV_PROVIDE_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    // 22 characters are available for the close-tag check: "</",
                                    // 19 name characters and one more for the '>' test after it.
                                    s.validateChars(22) ;

                                    // Compares the 21 characters at the cursor against fixed
                                    // constants, using the same zero-difference method as the
                                    // open-tag test. Any difference calls ended_on_failure with
                                    // this element's name.
                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 22518191416016974L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 20548042672242770L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 18859016717664324L | *((long*)((char*)s.pBuffer + s.iIndex + 14)) - 23362616345559119L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 18)) - 4522064u) | (long)(*((char*)s.pBuffer + s.iIndex + 20) - 'C')) != 0)
                                    {
                                        s.ended_on_failure("NV-PROVIDE-COM-SPEC");
                                    }
                                    // 21 is "</" plus the 19 name characters. The tag is then
                                    // closed by a direct '>', or by skipToTagEnd when other
                                    // characters come before it.
                                    s.iIndex += 21;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            // Pops the depth pushed above on every path except an exception, so
                            // the tag stack has the same height for the next alternative.
                            s.iDepth--;
                        }
                     

                        // A null result, either because the name did not match or because the
                        // child's ReadXml returned null, falls through to the next alternative.
                        if( arObject != null )
                        {
                            // The list is created lazily on the first child, which keeps m_Choice
                            // null for an element without known children.
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            // Appends in document order and restarts the loop, so the list order
                            // equals the reading order and WriteXml writes the children back in
                            // that order.
                            continue;
                        }

                    }

                    //  Scan QUEUED-SENDER-COM-SPEC
                    if( true )
                    {
                        {
                            // Second alternative; its steps match the first one. The name has 22
                            // characters, so the open-tag test reads 23 characters after
                            // validateChars(24).
                            s.iDepth++; s.cTags[s.iDepth] = "QUEUED-SENDER-COM-SPEC"; 
                            s.validateChars(24) ;

                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'U' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 23925669378719825L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 23362616344969285L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 19422065455923269L | *((long*)((char*)s.pBuffer + s.iIndex + 13)) - 22236810925899858L | *((long*)((char*)s.pBuffer + s.iIndex + 17)) - 22518354622087245L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 21)) - 4390981u)) == 0 && s.validateNameEnd(23))
                            {
                                // 23 is '<' plus 22 name characters. The close tag below is
                                // checked over 24 characters after validateChars(25).
                                s.iIndex += 23;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "QUEUED-SENDER-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                arObject = QUEUED_SENDER_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    s.validateChars(25) ;

                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 23925669378719825L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 23362616344969285L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 19422065455923269L | *((long*)((char*)s.pBuffer + s.iIndex + 14)) - 22236810925899858L | *((long*)((char*)s.pBuffer + s.iIndex + 18)) - 22518354622087245L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 22)) - 4390981u)) != 0)
                                    {
                                        s.ended_on_failure("QUEUED-SENDER-COM-SPEC");
                                    }
                                    s.iIndex += 24;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            s.iDepth--;
                        }
                     

                        if( arObject != null )
                        {
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            continue;
                        }

                    }

                    //  Scan MODE-SWITCH-SENDER-COM-SPEC
                    if( true )
                    {
                        {
                            // Third alternative. The name has 27 characters, giving an open-tag
                            // advance of 28, a close-tag advance of 29 and buffer requests of 29
                            // and 30.
                            s.iDepth++; s.cTags[s.iDepth] = "MODE-SWITCH-SENDER-COM-SPEC"; 
                            s.validateChars(29) ;

                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'E' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 19422065455988813L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 20548046967472173L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 12666683194015828L | *((long*)((char*)s.pBuffer + s.iIndex + 13)) - 19140633428295763L | *((long*)((char*)s.pBuffer + s.iIndex + 17)) - 18859016718516293L | *((long*)((char*)s.pBuffer + s.iIndex + 21)) - 23362616345559119L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 25)) - 4522064u) | (long)(*((char*)s.pBuffer + s.iIndex + 27) - 'C')) == 0 && s.validateNameEnd(28))
                            {
                                s.iIndex += 28;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "MODE-SWITCH-SENDER-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                arObject = MODE_SWITCH_SENDER_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    s.validateChars(30) ;

                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 19422065455988813L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 20548046967472173L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 12666683194015828L | *((long*)((char*)s.pBuffer + s.iIndex + 14)) - 19140633428295763L | *((long*)((char*)s.pBuffer + s.iIndex + 18)) - 18859016718516293L | *((long*)((char*)s.pBuffer + s.iIndex + 22)) - 23362616345559119L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 26)) - 4522064u) | (long)(*((char*)s.pBuffer + s.iIndex + 28) - 'C')) != 0)
                                    {
                                        s.ended_on_failure("MODE-SWITCH-SENDER-COM-SPEC");
                                    }
                                    s.iIndex += 29;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            s.iDepth--;
                        }
                     

                        if( arObject != null )
                        {
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            continue;
                        }

                    }

                    //  Scan SERVER-COM-SPEC
                    if( true )
                    {
                        {
                            // Fourth alternative. The name has 15 characters, giving an open-tag
                            // advance of 16, a close-tag advance of 17 and buffer requests of 17
                            // and 18.
                            s.iDepth++; s.cTags[s.iDepth] = "SERVER-COM-SPEC"; 
                            s.validateChars(17) ;

                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'V' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 24207200188956755L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 18859016718516293L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 23362616345559119L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 13)) - 4522064u) | (long)(*((char*)s.pBuffer + s.iIndex + 15) - 'C')) == 0 && s.validateNameEnd(16))
                            {

                                s.iIndex += 16;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "SERVER-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                arObject = SERVER_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    s.validateChars(18) ;

                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 24207200188956755L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 18859016718516293L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 23362616345559119L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 14)) - 4522064u) | (long)(*((char*)s.pBuffer + s.iIndex + 16) - 'C')) != 0)
                                    {
                                        s.ended_on_failure("SERVER-COM-SPEC");
                                    }
                                    s.iIndex += 17;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            s.iDepth--;
                        }
                     

                        if( arObject != null )
                        {
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            continue;
                        }

                    }

                    //  Scan NONQUEUED-SENDER-COM-SPEC
                    if( true )
                    {
                        {
                            // Fifth alternative. The name has 25 characters, giving an open-tag
                            // advance of 26, a close-tag advance of 27 and buffer requests of 27
                            // and 28.
                            s.iDepth++; s.cTags[s.iDepth] = "NONQUEUED-SENDER-COM-SPEC"; 
                            s.validateChars(27) ;

                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'Q' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 22799808126189646L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 19422138469777493L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 19422129878270020L | *((long*)((char*)s.pBuffer + s.iIndex + 13)) - 23081244447473742L | *((long*)((char*)s.pBuffer + s.iIndex + 17)) - 21673912513527853L | *((long*)((char*)s.pBuffer + s.iIndex + 21)) - 19422116995858477L | (long)(*((char*)s.pBuffer + s.iIndex + 25) - 'C')) == 0 && s.validateNameEnd(26))
                            {

                                s.iIndex += 26;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "NONQUEUED-SENDER-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                arObject = NONQUEUED_SENDER_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    s.validateChars(28) ;

                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 22799808126189646L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 19422138469777493L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 19422129878270020L | *((long*)((char*)s.pBuffer + s.iIndex + 14)) - 23081244447473742L | *((long*)((char*)s.pBuffer + s.iIndex + 18)) - 21673912513527853L | *((long*)((char*)s.pBuffer + s.iIndex + 22)) - 19422116995858477L | (long)(*((char*)s.pBuffer + s.iIndex + 26) - 'C')) != 0)
                                    {
                                        s.ended_on_failure("NONQUEUED-SENDER-COM-SPEC");
                                    }
                                    s.iIndex += 27;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            s.iDepth--;
                        }
                     

                        if( arObject != null )
                        {
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            continue;
                        }

                    }

                    //  Scan FIELD-SENDER-COM-SPEC
                    if( true )
                    {
                        {
                            // Sixth alternative. The name has 21 characters, giving an open-tag
                            // advance of 22, a close-tag advance of 23 and buffer requests of 23
                            // and 24.
                            s.iDepth++; s.cTags[s.iDepth] = "FIELD-SENDER-COM-SPEC"; 
                            s.validateChars(23) ;

                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'L' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 21392394587537478L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 19422129878270020L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 23081244447473742L | *((long*)((char*)s.pBuffer + s.iIndex + 13)) - 21673912513527853L | *((long*)((char*)s.pBuffer + s.iIndex + 17)) - 19422116995858477L | (long)(*((char*)s.pBuffer + s.iIndex + 21) - 'C')) == 0 && s.validateNameEnd(22))
                            {
                                s.iIndex += 22;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "FIELD-SENDER-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                arObject = FIELD_SENDER_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    s.validateChars(24) ;

                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 21392394587537478L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 19422129878270020L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 23081244447473742L | *((long*)((char*)s.pBuffer + s.iIndex + 14)) - 21673912513527853L | *((long*)((char*)s.pBuffer + s.iIndex + 18)) - 19422116995858477L | (long)(*((char*)s.pBuffer + s.iIndex + 22) - 'C')) != 0)
                                    {
                                        s.ended_on_failure("FIELD-SENDER-COM-SPEC");
                                    }
                                    s.iIndex += 23;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            s.iDepth--;
                        }
                     

                        if( arObject != null )
                        {
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            continue;
                        }

                    }

                    //  Scan PARAMETER-PROVIDE-COM-SPEC
                    if( true )
                    {
                        {
                            // Seventh and last alternative. The name has 26 characters, giving an
                            // open-tag advance of 27, a close-tag advance of 28 and buffer
                            // requests of 28 and 29.
                            s.iDepth++; s.cTags[s.iDepth] = "PARAMETER-PROVIDE-COM-SPEC"; 
                            s.validateChars(28) ;

                            if (*((char*)s.pBuffer + s.iIndex) == '<' && *((char*)s.pBuffer + s.iIndex + 4) == 'A' && (*((long*)((char*)s.pBuffer + s.iIndex + 1)) - 18296225677770832L | *((long*)((char*)s.pBuffer + s.iIndex + 5)) - 19422134174810189L | *((long*)((char*)s.pBuffer + s.iIndex + 9)) - 23081291690606674L | *((long*)((char*)s.pBuffer + s.iIndex + 13)) - 19140611954573391L | *((long*)((char*)s.pBuffer + s.iIndex + 17)) - 22236810925899845L | *((long*)((char*)s.pBuffer + s.iIndex + 21)) - 22518354622087245L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 25)) - 4390981u)) == 0 && s.validateNameEnd(27))
                            {
                                s.iIndex += 27;
                                if( arObject != null) throw new XmlScanException( Error.eMultipleChoiceSpecified, "PARAMETER-PROVIDE-COM-SPEC", s.xmlScanState );

                                bool bChildScanEndTag; 
                                arObject = PARAMETER_PROVIDE_COM_SPEC.ReadXml( s, out bChildScanEndTag);
                                if ( bChildScanEndTag == true )
                                {
                                    s.validateChars(29) ;

                                    if ((*((uint*)((char*)s.pBuffer + s.iIndex)) - 3080252u | *((long*)((char*)s.pBuffer + s.iIndex + 2)) - 18296225677770832L | *((long*)((char*)s.pBuffer + s.iIndex + 6)) - 19422134174810189L | *((long*)((char*)s.pBuffer + s.iIndex + 10)) - 23081291690606674L | *((long*)((char*)s.pBuffer + s.iIndex + 14)) - 19140611954573391L | *((long*)((char*)s.pBuffer + s.iIndex + 18)) - 22236810925899845L | *((long*)((char*)s.pBuffer + s.iIndex + 22)) - 22518354622087245L | (long)(*((uint*)((char*)s.pBuffer + s.iIndex + 26)) - 4390981u)) != 0)
                                    {
                                        s.ended_on_failure("PARAMETER-PROVIDE-COM-SPEC");
                                    }
                                    s.iIndex += 28;
                                    if (*((char*)s.pBuffer + s.iIndex) == '>' )
                                    {
                                        s.iIndex++;
                                    }
                                    else
                                    {
                                        s.skipToTagEnd();
                                    }
                                }
                            }
                            s.iDepth--;
                        }
                     

                        if( arObject != null )
                        {
                            if( ret.m_Choice == null )
                            {
                                ret.m_Choice = new List<ARObjectBase>();
                            }
                            ret.m_Choice.Add( arObject );
                            continue;
                        }

                    }


                    // Reached only when none of the seven names matched at the cursor, which ends
                    // the child loop. Whatever stands there, usually this element's own close tag,
                    // is left to resolveEndTag below.
                    break; // no further known element found

                }
          
                if( ret.m_Choice != null )
                {
                    // Shrinks the list's capacity to its count once reading has finished, since
                    // nothing more is added during this read.
                    ret.m_Choice.TrimExcess();
                }
                // Consumes this element's own end after the children. It runs on both branches, so
                // the scanner is past the element whether or not content was scanned.
                s.resolveEndTag();
            }
            else
            {
              s.resolveEndTag();
            }

            // Returned with m_Choice either null or holding at least one child in document order.
            return ret;
            #endregion FromXml

        }
    }
}
