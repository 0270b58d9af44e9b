/*
 * Serializes and parses three XML list containers, SHORT-NAME-FRAGMENTS,
 * RPT-EXECUTABLE-ENTITY-EVENTS and RPT-READS, each holding a list of one child element type.
 * Writing emits the container's opening tag, each non-null child through the child's own ToXml,
 * then the closing tag. Reading runs over a shared XmlStreamScanner whose index s.n moves through
 * a UTF-16 character buffer. The container consumes the rest of its own start tag and pushes the
 * child name onto the scanner's open-tag stack. It then repeatedly matches a child start tag,
 * hands off to the child's FromXmlFragment and checks the child's end tag, before popping the
 * stack and leaving its own end tag for the caller.
 */
using ValreRex.Xml.Dialects.File_RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


using System.Xml.Serialization;
using System.Xml.Schema;

using ValreRex.Xml.Helper;
using d.h;

#pragma warning disable 1591, 1574

namespace ValreRex.ASLL
{
        public partial class RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS
        {
                /// <summary>
                /// Complextype: SHORT-NAME-FRAGMENTS
                /// </summary>
                protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
                /// <summary>
                /// Gets or sets SHORT-NAME-FRAGMENT.
                /// </summary>
                public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
                { 
                        // Hands out the stored list itself, so edits made through it appear in the
                        // next ToXml; after parsing it stays null when no SHORT-NAME-FRAGMENT
                        // child was found.
                        get { return m_SHORT_NAME_FRAGMENT; }
                        set { m_SHORT_NAME_FRAGMENT = value; }
                } 
                /// <summary>
                /// *****  ToXml                                                        *****
                /// </summary>
                public void ToXml( XmlStreamWriter sbXml, string sTag )
                {
                        oop.ThrowExceptionsForUnitTests();    

                        ToXmlFragment( sbXml, sTag );
                        // The line break follows the closing tag only here; ToXmlFragment stops
                        // right after the closing '>', so children written by it sit back to back
                        // except for breaks their own ToXml adds.
                        sbXml.Append('\r','\n'); // just for readability - strip this out if size is an issue.
                }
                internal void ToXmlFragment( XmlStreamWriter sbXml, string sTag )
                {
                        const int OPEN_CLOSE_TAG_BYTE_HELPER = 5;     // <tag></tag>
                        int nNameLenBytes = OPEN_CLOSE_TAG_BYTE_HELPER  + (sTag.Length) ; // Just to allocate space

                        // Reserves buffer space sized from the tag name before the appends below.
                        sbXml.EnsureCapacity( (uint)nNameLenBytes );

                        sbXml.Append('<');
                        sbXml.Append(sTag);
                        // The line break after the opening tag makes the first child start on its
                        // own line.
                        sbXml.Append('>','\r','\n');

                            // A null list and an empty list give the same output,
                            // "<SHORT-NAME-FRAGMENTS>\r\n</SHORT-NAME-FRAGMENTS>" for that tag,
                            // and either one reads back as a null list.
                            if (this.m_SHORT_NAME_FRAGMENT != null)
                            {
                                foreach( var el in this.m_SHORT_NAME_FRAGMENT )
                                {
                                        // Null entries are skipped, so a list of three with one
                                        // null writes two elements and reads back with two
                                        // entries.
                                        if (el != null)
                                        {
                                        // Each child writes its own element, with the element name
                                        // passed for both name arguments.
                                        el.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                                        }
                                }
                            }
                          // Writes "</", the tag and ">" in one call; no line break is added here.
                          sbXml.Append("</",sTag,">");
                }
               /// <summary>
                /// *****  FromXml                                                      *****
                /// </summary>
                public static RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS FromXml( string sXml )
                {
                  oop.ThrowExceptionsForUnitTests();
                           // The scanner covers the whole string and is named after the root
                           // element; the using block disposes it when parsing returns or throws.
                           using (var xmlScanner                          = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS", false ))
                           {
                                  bool bScanEndTag;
                                  // Whether a root end tag follows is reported in bScanEndTag but
                                  // not checked on this path.
                                  return FromXml( xmlScanner, out bScanEndTag );
                           }
                }

               /// <summary>
               //  FromXml recursive method.
               /// </summary>
                internal static RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
                 {
                 unsafe{

                         RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS _this = new RPT_EXECUTABLE_ENTITYSHORT_NAME_FRAGMENTS();
                          // Starts true because a start tag closed by a plain '>' must be followed
                          // by content and an end tag that the caller consumes.
                          bScanEndTag = true;

                            // On entry s.n points just past this element's tag name, as the child
                            // loop below leaves it with s.n += 20 before calling FromXmlFragment.
                            if (s.pScan[ s.n ] == '>') 
                             { 
                                s.n++; // found end tag( ">"  ), break out.
                             }
                            else
                             {
                                // Any other text before the tag closes is handled by
                                // ScanForRemainingTag; if it returns false, no children are read
                                // and the empty instance comes back with bScanEndTag false, so the
                                // caller looks for no end tag.
                                bScanEndTag = s.ScanForRemainingTag();
                             }
                         if (bScanEndTag)
                         {
                                // Pushes the child name onto the open-tag stack; the decrement
                                // after the loop pops it again.
                                s.m_nLengthOpenTags++; s.OpenTag[ s.m_nLengthOpenTags ]            = "SHORT-NAME-FRAGMENT";

                                 // The loop ends only through the break, when the next
                                 // non-whitespace text is not a SHORT-NAME-FRAGMENT start tag.
                                 while( true ) // assumed as many allowed.
                                 {
                                        s.ScanWhiteSpace();
                                        // 21 covers '<', the 19 name characters and the one
                                        // character IsTagNameEnd(20) examines. Each long read
                                        // compares four UTF-16 characters and the uint read two,
                                        // so reads at +1, +5, +9, +13 and +17 cover name
                                        // characters 1 to 18 and the char test at +19 the last.
                                        // The single 'S' test rejects most other tags first.
                                        // IsTagNameEnd(20) keeps a longer name that shares this
                                        // prefix from matching.
                                        s.EnsureFuturePosition(21); // could end file
                                        // Compare "<SHORT-NAME-FRAGMENT" in blocks of UTF-16 characters.
                                        if (   s.pScan[ s.n ] != '<'
                                            || s.pScan[ s.n + 1 ] != 'S'
                                            || *(long *)(s.pScan + s.n + 1) != 23081287397408851L
                                            || *(long *)(s.pScan + s.n + 5) != 18296208496590932L
                                            || *(long *)(s.pScan + s.n + 9) != 19703441647796301L
                                            || *(long *)(s.pScan + s.n + 13) != 21673878153658450L
                                            || *(uint *)(s.pScan + s.n + 17) != 5111877u
                                            || s.pScan[ s.n + 19 ] != 'T'
                                            || !s.IsTagNameEnd( 20 )
                                           )
                                        {
                                            // s.n is left on the unmatched text, normally the
                                            // container's own end tag, for the caller to check.
                                            break;
                                        }
                                        // Skips '<' and the 19-character name, giving the child
                                        // the same starting position this method expects.
                                        s.n += 20;

                                        // The list is created lazily, so a container without
                                        // children keeps a null list.
                                        if (_this.m_SHORT_NAME_FRAGMENT == null) _this.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                                        bool bElementEndTag;
                                        // The child reads the rest of its start tag and its
                                        // content, advances s.n, and reports in bElementEndTag
                                        // whether its end tag is still to be consumed.
                                        _this.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlFragment( s, out bElementEndTag ) );

                                        // When false, the child's start tag ended the element and
                                        // nothing more belongs to it.
                                        if (bElementEndTag)
                                        {
                                            // 22 covers "</", the 19 name characters and the
                                            // character tested at s.n + 21 afterwards.
                                            s.EnsureFuturePosition(22);
                                            // If this isn't our end tag "</SHORT-NAME-FRAGMENT" report it.
                                            if (   *(uint *)(s.pScan + s.n) != 3080252u // "</"
                                                || *(long *)(s.pScan + s.n + 2) != 23081287397408851L
                                                || *(long *)(s.pScan + s.n + 6) != 18296208496590932L
                                                || *(long *)(s.pScan + s.n + 10) != 19703441647796301L
                                                || *(long *)(s.pScan + s.n + 14) != 21673878153658450L
                                                || *(uint *)(s.pScan + s.n + 18) != 5111877u
                                                || s.pScan[ s.n + 20 ] != 'T'
                                               )
                                            {
                                                // A mismatch is reported with the expected name; if
                                                // ReportError returns, the code still skips 21
                                                // characters as though the tag matched.
                                                s.ReportError( "SHORT-NAME-FRAGMENT" );
                                            }
                                            // Skips "</" and the 19-character name.
                                            s.n += 21;
                                            if (s.pScan[ s.n ] == '>') 
                                            { 
                                             s.n++; // found end tag( ">"  ), break out.
                                            }
                                            else
                                            {
                                                // Text between the name and '>' is passed over by
                                                // SkipRemainingTag.
                                                s.SkipRemainingTag();
                                            }
                                        }
                                 } // End while on complex type: SHORT_NAME_FRAGMENT.
                             // Shrinks the list's capacity to its count.
                             if (_this.m_SHORT_NAME_FRAGMENT != null) _this.m_SHORT_NAME_FRAGMENT.TrimExcess();
                             // Pops the child name pushed before the loop, so the stack depth
                             // matches what it was on entry.
                             s.m_nLengthOpenTags--;

                             // Skipping trailing whitespace leaves s.n on the container's end tag
                             // for the caller.
                             s.ScanWhiteSpace();
                            } // if (bScanEndTag)
                           else 
                           {
                            // Only whitespace is skipped here; no children were read and the list
                            // stays null.
                            s.ScanWhiteSpace();
                           }
                            // The same instance comes back on both paths; only bScanEndTag tells
                            // the caller whether an end tag follows.
                            return _this;
                        }// unsafe
                } // FromXml
        }
        public partial class RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS
        {
                /// <summary>
                /// Complextype: RPT-EXECUTABLE-ENTITY-EVENTS
                /// </summary>
                protected List< RPT_EXECUTABLE_ENTITY_EVENT > m_RPT_EXECUTABLE_ENTITY_EVENT;
                /// <summary>
                /// Gets or sets RPT-EXECUTABLE-ENTITY-EVENT.
                /// </summary>
                public List<RPT_EXECUTABLE_ENTITY_EVENT> RPT_EXECUTABLE_ENTITY_EVENT
                { 
                        // Returns the stored list itself; it is null after parsing when no
                        // RPT-EXECUTABLE-ENTITY-EVENT child appeared.
                        get { return m_RPT_EXECUTABLE_ENTITY_EVENT; }
                        set { m_RPT_EXECUTABLE_ENTITY_EVENT = value; }
                } 
                /// <summary>
                /// *****  ToXml                                                        *****
                /// </summary>
                public void ToXml( XmlStreamWriter sbXml, string sTag )
                {
                        oop.ThrowExceptionsForUnitTests();    

                        ToXmlFragment( sbXml, sTag );
                        // Only the outer call appends this line break after the closing tag.
                        sbXml.Append('\r','\n'); // just for readability - strip this out if size is an issue.
                }
                internal void ToXmlFragment( XmlStreamWriter sbXml, string sTag )
                {
                        const int OPEN_CLOSE_TAG_BYTE_HELPER = 5;     // <tag></tag>
                        int nNameLenBytes = OPEN_CLOSE_TAG_BYTE_HELPER  + (sTag.Length) ; // Just to allocate space

                        sbXml.EnsureCapacity( (uint)nNameLenBytes );

                        sbXml.Append('<');
                        sbXml.Append(sTag);
                        sbXml.Append('>','\r','\n');

                            // A null or empty event list writes just the opening tag, a line break
                            // and the closing tag.
                            if (this.m_RPT_EXECUTABLE_ENTITY_EVENT != null)
                            {
                                foreach( var el in this.m_RPT_EXECUTABLE_ENTITY_EVENT )
                                {
                                        // Null events are dropped from the output, so the list
                                        // read back omits them.
                                        if (el != null)
                                        {
                                        // Each event writes its own RPT-EXECUTABLE-ENTITY-EVENT
                                        // element.
                                        el.ToXml( sbXml, "RPT-EXECUTABLE-ENTITY-EVENT", "RPT-EXECUTABLE-ENTITY-EVENT");
                                        }
                                }
                            }
                          sbXml.Append("</",sTag,">");
                }
               /// <summary>
                /// *****  FromXml                                                      *****
                /// </summary>
                public static RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS FromXml( string sXml )
                {
                  oop.ThrowExceptionsForUnitTests();
                           // Scanner over the whole string, disposed when the using block ends.
                           using (var xmlScanner                          = new global::Native.XmlStreamScanner(sXml,"RPT-EXECUTABLE-ENTITY-EVENTS", false ))
                           {
                                  bool bScanEndTag;
                                  return FromXml( xmlScanner, out bScanEndTag );
                           }
                }

               /// <summary>
               //  FromXml recursive method.
               /// </summary>
                internal static RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
                 {
                 unsafe{

                         RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS _this = new RPT_EXECUTABLE_ENTITYRPT_EXECUTABLE_ENTITY_EVENTS();
                          bScanEndTag = true;

                            // Requires s.n just past the container's name; the event loop below
                            // follows the same rule with s.n += 28.
                            if (s.pScan[ s.n ] == '>') 
                             { 
                                s.n++; // found end tag( ">"  ), break out.
                             }
                            else
                             {
                                // A false result means no children or end tag follow; the events
                                // list then stays null.
                                bScanEndTag = s.ScanForRemainingTag();
                             }
                         if (bScanEndTag)
                         {
                                // Pushes the event name for the duration of the loop; the
                                // decrement after the loop pops it.
                                s.m_nLengthOpenTags++; s.OpenTag[ s.m_nLengthOpenTags ]            = "RPT-EXECUTABLE-ENTITY-EVENT";

                                 while( true ) // assumed as many allowed.
                                 {
                                        s.ScanWhiteSpace();
                                        // 29 is '<' plus the 27-character name plus one for
                                        // IsTagNameEnd(28); longs at +1 to +21 cover name
                                        // characters 1 to 24, the uint 25 and 26, and the char
                                        // test 27.
                                        s.EnsureFuturePosition(29); // could end file
                                        // Compare "<RPT-EXECUTABLE-ENTITY-EVENT" in blocks of UTF-16 characters.
                                        if (   s.pScan[ s.n ] != '<'
                                            || s.pScan[ s.n + 1 ] != 'R'
                                            || *(long *)(s.pScan + s.n + 1) != 12666734734475346L
                                            || *(long *)(s.pScan + s.n + 5) != 18859119798124613L
                                            || *(long *)(s.pScan + s.n + 9) != 18577627641282645L
                                            || *(long *)(s.pScan + s.n + 13) != 19421966671085644L
                                            || *(long *)(s.pScan + s.n + 17) != 23644211581812814L
                                            || *(long *)(s.pScan + s.n + 21) != 24207144352809049L
                                            || *(uint *)(s.pScan + s.n + 25) != 5111877u
                                            || s.pScan[ s.n + 27 ] != 'T'
                                            || !s.IsTagNameEnd( 28 )
                                           )
                                        {
                                            // Anything other than an event start tag, such as the
                                            // container's end tag, ends the list and stays at s.n.
                                            break;
                                        }
                                        // Skips '<' and the 27-character name.
                                        s.n += 28;

                                        // Lazy creation keeps the list null until the first event.
                                        if (_this.m_RPT_EXECUTABLE_ENTITY_EVENT == null) _this.m_RPT_EXECUTABLE_ENTITY_EVENT = new List<ValreRex.ASLL.RPT_EXECUTABLE_ENTITY_EVENT>();
                                        bool bElementEndTag;
                                        // The event parser advances s.n through its content and
                                        // reports whether its end tag remains.
                                        _this.m_RPT_EXECUTABLE_ENTITY_EVENT.Add( ValreRex.ASLL.RPT_EXECUTABLE_ENTITY_EVENT.FromXmlFragment( s, out bElementEndTag ) );

                                        if (bElementEndTag)
                                        {
                                            // 30 is "</", the 27 name characters and the character
                                            // checked at s.n + 28.
                                            s.EnsureFuturePosition(30);
                                            // If this isn't our end tag "</RPT-EXECUTABLE-ENTITY-EVENT" report it.
                                            if (   *(uint *)(s.pScan + s.n) != 3080252u // "</"
                                                || *(long *)(s.pScan + s.n + 2) != 12666734734475346L
                                                || *(long *)(s.pScan + s.n + 6) != 18859119798124613L
                                                || *(long *)(s.pScan + s.n + 10) != 18577627641282645L
                                                || *(long *)(s.pScan + s.n + 14) != 19421966671085644L
                                                || *(long *)(s.pScan + s.n + 18) != 23644211581812814L
                                                || *(long *)(s.pScan + s.n + 22) != 24207144352809049L
                                                || *(uint *)(s.pScan + s.n + 26) != 5111877u
                                                || s.pScan[ s.n + 28 ] != 'T'
                                               )
                                            {
                                                // Reports a wrong end tag by the expected name, then
                                                // continues to skip as if it matched.
                                                s.ReportError( "RPT-EXECUTABLE-ENTITY-EVENT" );
                                            }
                                            // Skips "</" and the name, landing on '>' or on extra
                                            // text before it.
                                            s.n += 29;
                                            if (s.pScan[ s.n ] == '>') 
                                            { 
                                             s.n++; // found end tag( ">"  ), break out.
                                            }
                                            else
                                            {
                                                s.SkipRemainingTag();
                                            }
                                        }
                                 } // End while on complex type: RPT_EXECUTABLE_ENTITY_EVENT.
                             // Shrinks the event list's capacity to its count.
                             if (_this.m_RPT_EXECUTABLE_ENTITY_EVENT != null) _this.m_RPT_EXECUTABLE_ENTITY_EVENT.TrimExcess();
                             // Pops the event name pushed before the loop.
                             s.m_nLengthOpenTags--;

                             s.ScanWhiteSpace();
                            } // if (bScanEndTag)
                           else 
                           {
                            s.ScanWhiteSpace();
                           }
                            // Returns the container, with an empty or null list when no events
                            // were matched.
                            return _this;
                        }// unsafe
                } // FromXml
        }
        public partial class RPT_EXECUTABLE_ENTITYRPT_READS
        {
                /// <summary>
                /// Complextype: RPT-READS
                /// </summary>
                protected List< ROLE_BASED_MC_DATA_ASSIGNMENT > m_ROLE_BASED_MC_DATA_ASSIGNMENT;
                /// <summary>
                /// Gets or sets ROLE-BASED-MC-DATA-ASSIGNMENT.
                /// </summary>
                public List<ROLE_BASED_MC_DATA_ASSIGNMENT> ROLE_BASED_MC_DATA_ASSIGNMENT
                { 
                        // Returns the stored list itself; it is null after parsing when no
                        // ROLE-BASED-MC-DATA-ASSIGNMENT child was found.
                        get { return m_ROLE_BASED_MC_DATA_ASSIGNMENT; }
                        set { m_ROLE_BASED_MC_DATA_ASSIGNMENT = value; }
                } 
                /// <summary>
                /// *****  ToXml                                                        *****
                /// </summary>
                public void ToXml( XmlStreamWriter sbXml, string sTag )
                {
                        oop.ThrowExceptionsForUnitTests();    

                        ToXmlFragment( sbXml, sTag );
                        sbXml.Append('\r','\n'); // just for readability - strip this out if size is an issue.
                }
                internal void ToXmlFragment( XmlStreamWriter sbXml, string sTag )
                {
                        const int OPEN_CLOSE_TAG_BYTE_HELPER = 5;     // <tag></tag>
                        int nNameLenBytes = OPEN_CLOSE_TAG_BYTE_HELPER  + (sTag.Length) ; // Just to allocate space

                        sbXml.EnsureCapacity( (uint)nNameLenBytes );

                        sbXml.Append('<');
                        sbXml.Append(sTag);
                        sbXml.Append('>','\r','\n');

                            // A null or empty assignment list writes "<" tag ">", a line break and
                            // "</" tag ">" with nothing between.
                            if (this.m_ROLE_BASED_MC_DATA_ASSIGNMENT != null)
                            {
                                foreach( var el in this.m_ROLE_BASED_MC_DATA_ASSIGNMENT )
                                {
                                        // Null assignments are skipped and vanish on a round trip.
                                        if (el != null)
                                        {
                                        // Each assignment writes its own
                                        // ROLE-BASED-MC-DATA-ASSIGNMENT element.
                                        el.ToXml( sbXml, "ROLE-BASED-MC-DATA-ASSIGNMENT", "ROLE-BASED-MC-DATA-ASSIGNMENT");
                                        }
                                }
                            }
                          sbXml.Append("</",sTag,">");
                }
               /// <summary>
                /// *****  FromXml                                                      *****
                /// </summary>
                public static RPT_EXECUTABLE_ENTITYRPT_READS FromXml( string sXml )
                {
                  oop.ThrowExceptionsForUnitTests();
                           // The root name here is RPT-READS, while the children are
                           // ROLE-BASED-MC-DATA-ASSIGNMENT elements.
                           using (var xmlScanner                          = new global::Native.XmlStreamScanner(sXml,"RPT-READS", false ))
                           {
                                  bool bScanEndTag;
                                  return FromXml( xmlScanner, out bScanEndTag );
                           }
                }

               /// <summary>
               //  FromXml recursive method.
               /// </summary>
                internal static RPT_EXECUTABLE_ENTITYRPT_READS FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
                 {
                 unsafe{

                         RPT_EXECUTABLE_ENTITYRPT_READS _this = new RPT_EXECUTABLE_ENTITYRPT_READS();
                          bScanEndTag = true;

                            // s.n must sit just past the RPT-READS name, as the assignment loop
                            // below leaves it for each child with s.n += 30.
                            if (s.pScan[ s.n ] == '>') 
                             { 
                                s.n++; // found end tag( ">"  ), break out.
                             }
                            else
                             {
                                // When this returns false, the method returns at once after
                                // whitespace with a null list.
                                bScanEndTag = s.ScanForRemainingTag();
                             }
                         if (bScanEndTag)
                         {
                                // Pushes the child name; the decrement after the loop pops it.
                                s.m_nLengthOpenTags++; s.OpenTag[ s.m_nLengthOpenTags ]            = "ROLE-BASED-MC-DATA-ASSIGNMENT";

                                 while( true ) // assumed as many allowed.
                                 {
                                        s.ScanWhiteSpace();
                                        // 31 is '<' plus the 29-character name plus one for
                                        // IsTagNameEnd(30); seven long reads at +1 to +25 cover
                                        // name characters 1 to 28 and the char test the 29th.
                                        s.EnsureFuturePosition(31); // could end file
                                        // Compare "<ROLE-BASED-MC-DATA-ASSIGNMENT" in blocks of UTF-16 characters.
                                        if (   s.pScan[ s.n ] != '<'
                                            || s.pScan[ s.n + 1 ] != 'R'
                                            || *(long *)(s.pScan + s.n + 1) != 19422099815727186L
                                            || *(long *)(s.pScan + s.n + 5) != 23362702244184109L
                                            || *(long *)(s.pScan + s.n + 9) != 21673766484705349L
                                            || *(long *)(s.pScan + s.n + 13) != 18296165546917955L
                                            || *(long *)(s.pScan + s.n + 17) != 18296066763980884L
                                            || *(long *)(s.pScan + s.n + 21) != 19985036884508755L
                                            || *(long *)(s.pScan + s.n + 25) != 21955344541220942L
                                            || s.pScan[ s.n + 29 ] != 'T'
                                            || !s.IsTagNameEnd( 30 )
                                           )
                                        {
                                            // Leaves s.n on the first text that is not an
                                            // assignment start tag.
                                            break;
                                        }
                                        // Skips '<' and the 29-character name.
                                        s.n += 30;

                                        if (_this.m_ROLE_BASED_MC_DATA_ASSIGNMENT == null) _this.m_ROLE_BASED_MC_DATA_ASSIGNMENT = new List<ValreRex.ASLL.ROLE_BASED_MC_DATA_ASSIGNMENT>();
                                        bool bElementEndTag;
                                        // The assignment parser reads its own start-tag remainder
                                        // and content, advancing s.n.
                                        _this.m_ROLE_BASED_MC_DATA_ASSIGNMENT.Add( ValreRex.ASLL.ROLE_BASED_MC_DATA_ASSIGNMENT.FromXmlFragment( s, out bElementEndTag ) );

                                        if (bElementEndTag)
                                        {
                                            // 32 is "</", the 29 name characters and the character
                                            // checked at s.n + 30.
                                            s.EnsureFuturePosition(32);
                                            // If this isn't our end tag "</ROLE-BASED-MC-DATA-ASSIGNMENT" report it.
                                            if (   *(uint *)(s.pScan + s.n) != 3080252u // "</"
                                                || *(long *)(s.pScan + s.n + 2) != 19422099815727186L
                                                || *(long *)(s.pScan + s.n + 6) != 23362702244184109L
                                                || *(long *)(s.pScan + s.n + 10) != 21673766484705349L
                                                || *(long *)(s.pScan + s.n + 14) != 18296165546917955L
                                                || *(long *)(s.pScan + s.n + 18) != 18296066763980884L
                                                || *(long *)(s.pScan + s.n + 22) != 19985036884508755L
                                                || *(long *)(s.pScan + s.n + 26) != 21955344541220942L
                                                || s.pScan[ s.n + 30 ] != 'T'
                                               )
                                            {
                                                // Reports a mismatched end tag, then skips 31
                                                // characters regardless.
                                                s.ReportError( "ROLE-BASED-MC-DATA-ASSIGNMENT" );
                                            }
                                            // Skips "</" plus the 29-character name.
                                            s.n += 31;
                                            if (s.pScan[ s.n ] == '>') 
                                            { 
                                             s.n++; // found end tag( ">"  ), break out.
                                            }
                                            else
                                            {
                                                s.SkipRemainingTag();
                                            }
                                        }
                                 } // End while on complex type: ROLE_BASED_MC_DATA_ASSIGNMENT.
                             // Shrinks the assignment list's capacity to its count.
                             if (_this.m_ROLE_BASED_MC_DATA_ASSIGNMENT != null) _this.m_ROLE_BASED_MC_DATA_ASSIGNMENT.TrimExcess();
                             // Pops the name pushed before the loop.
                             s.m_nLengthOpenTags--;

                             s.ScanWhiteSpace();
                            } // if (bScanEndTag)
                           else 
                           {
                            s.ScanWhiteSpace();
                           }
                            // Returns the parsed container.
                            return _this;
                        }// unsafe
                } // FromXml
        }
}
