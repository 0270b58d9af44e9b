/*
 * Writes and parses the two annotation containers of an R_PORT_PROTOTYPE element. One container
 * holds an ordered mix of receiver and sender annotations; the other holds a list of trigger-port
 * annotations. Writing emits the container tag, passes each child to that child's own ToXml and
 * closes the tag. Reading runs the other way through a shared XmlStreamScanner: it matches child
 * start tags directly in the scanner's UTF-16 buffer, hands each child to the child's ReadXml,
 * then consumes that child's end tag. Scanner Depth and TagStack are raised around each child
 * attempt and lowered after it, and child lists stay null until a first child is read.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS;
#region Header
/******************************************************************************
*** File:        R_PORT_PROTOTYPE.cs ***
*** Description: Defines the annotation classes of R_PORT_PROTOTYPE.
***              These classes handle the XML format of the subtags 
***              SENDER-RECEIVER-ANNOTATIONS and TRIGGER-PORT-ANNOTATIONS. ***
***              
*******************************************************************************/
#endregion
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
    {
        #region Data fields
        /// <summary>
        /// Holds RECEIVER_ANNOTATION and SENDER_ANNOTATION objects in document order. WriteXml
        /// emits only those two types, and ReadXml leaves the list null when no child was read.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        { get { return ( m_Choice ); } set { m_Choice = value; } }
        #endregion // Data fields

        #region ToXml
        /// <summary>
        /// Runs EntryCheck, writes the element, then adds the trailing CR LF, which WriteXml itself
        /// does not write.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            EntryCheck.Run();
            WriteXml( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        } // ToXml.
        
        internal void WriteXml( XmlStreamWriter sbXml, string sTag )
        {
            // Capacity reserved before the opening tag; for the 27-character tag
            // "SENDER-RECEIVER-ANNOTATIONS", j = 1 + 2 + 2 + 27 = 32.
            int j = 1 + 2 + 2 + sTag.Length;
            
            sbXml.EnsureCapacity( (uint) j );

            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
            
            // A null list still produces an element: the opening tag and line break followed
            // directly by the end tag.
            if ( m_Choice != null )
            {
                // Each item is tested against both types, so a null item or an item of any other
                // type writes nothing and is dropped from the output.
                foreach ( ARObjectBase item in m_Choice )
                {
                    RECEIVER_ANNOTATION receiver = item as RECEIVER_ANNOTATION;
                    if ( receiver != null )
                    {
                        receiver.ToXml( sbXml, "RECEIVER-ANNOTATION",
                                         "RECEIVER-ANNOTATION" );
                    }

                    SENDER_ANNOTATION sender = item as SENDER_ANNOTATION;
                    if ( sender != null )
                    {
                        sender.ToXml( sbXml, "SENDER-ANNOTATION",
                                         "SENDER-ANNOTATION" );
                    }

                }
            }

            sbXml.AppendEndTag( sTag );
        } // R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS::WriteXml.
        #endregion // ToXml

        #region FromXml
        /// <summary>
        /// Parses a fragment whose root is given to the scanner as SENDER-RECEIVER-ANNOTATIONS. The
        /// scanner is disposed on return, and the end-tag flag is discarded, so the root's closing
        /// tag is not checked here.
        /// </summary>
        public static R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
            FromXml( string sXml )
        {
            EntryCheck.Run();
            using ( global::Native.XmlStreamScanner s
                    = new global::Native.XmlStreamScanner(
                    sXml, "SENDER-RECEIVER-ANNOTATIONS", false ) )
            {
                bool bDummy;
                return ( ReadXml( s, out bDummy ) );
            }
        }
        
        /// <summary>
        /// The callers in this file advance the scanner past '&lt;' and the tag name before
        /// calling, so parsing starts at attributes or '&gt;'. The out flag is true when the start
        /// tag ended with a plain '&gt;' or ScanTagEnd returned true; the caller must then consume
        /// the matching end tag. When it is false, no children are read.
        /// </summary>
        internal static unsafe
            R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS
            ReadXml(
                global::Native.XmlStreamScanner s,
                out bool bScanEndTag )
        {
            R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS obj = new R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS();

            bScanEndTag = true;
            // Buffer holds UTF-16 characters, so character index Position lies at byte offset
            // Position * 2. A '>' here ends the start tag and is stepped over.
            if ( *((ushort*) ( (long) s.Buffer +
                 (long) ( s.Position * 2 ) ) ) == '>' )
            {
                s.Position++;
            }
            else { bScanEndTag = s.ScanTagEnd(); }

            if ( bScanEndTag )
            {
                // Each pass reads at most one child, trying RECEIVER-ANNOTATION first and
                // SENDER-ANNOTATION only if that fails. The loop ends at the first position where
                // neither start tag matches.
                for ( ;; )
                {
                    s.SkipWhitespace();

                    ARObjectBase o2;
                    o2 = null;

                    // The candidate child name is pushed on the scanner's tag stack before the
                    // match attempt and popped after it, whether or not it matched.
                    s.Depth++;
                    s.TagStack[
                        s.Depth ] = "RECEIVER-ANNOTATION";

                    // Sized for '<', the 19-character name and one more character: 1 + 19 + 1 =
                    // 21. This is the span the reads below and IsNameEnd(20) touch.
                    s.EnsureCapacity( (uint) ( 1 +
                        "RECEIVER-ANNOTATION".Length + 1 ) );
                    // '<' and 'R' are checked first; the following characters are then compared in
                    // 64-, 32- and 16-bit reads. Each read minus its constant is OR-ed into one
                    // value, which is zero only when every read equals its constant. IsNameEnd(20)
                    // is then consulted at the character after '<' and the 19-character name.
                    if ( ( *((ushort*) ( (long) s.Buffer + (long) ( s.Position * 2 ) ) ) ) == '<' &&
                        ( *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 1u ) * 2 ) ) ) == 'R' &&
                         ( ( *((long*) ( (long) s.Buffer + (long) ( s.Position + 1u ) * 2 ) ) - 0x0045004300450052L |
                         *((long*) ( (long) s.Buffer + (long) ( s.Position + 5u ) * 2 ) ) - 0x0052004500560049L |
                         *((long*) ( (long) s.Buffer + (long) ( s.Position + 9u ) * 2 ) ) - 0x004E004E0041002DL |
                         *((long*) ( (long) s.Buffer + (long) ( s.Position + 13u ) * 2 ) ) - 0x005400410054004FL |
                         *((uint*) ( (long) s.Buffer + (long) ( s.Position + 17u ) * 2 ) ) - 0x004F0049u |
                         (long) *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 19u ) * 2 ) ) - (long) 'N' ) == 0 ) && s.IsNameEnd( 20 ) )
                    {
                        // Skips '<' and the name (1 + 19 = 20 characters), leaving the scanner
                        // where the child's ReadXml starts.
                        s.Position =
                            (uint) ( s.Position + 1 +
                        "RECEIVER-ANNOTATION".Length );
                        if ( o2 != null )
                        {
                            throw new XmlScanException( Error.Unique,
                                "RECEIVER-ANNOTATION",
                                s.Location );
                        }

                        bool bDummy;
                        // The child parses its own start-tag ending and content; bDummy reports
                        // whether its end tag still has to be consumed here.
                        o2 = RECEIVER_ANNOTATION.ReadXml( s, out bDummy );

                        if ( bDummy )
                        {
                            s.EnsureCapacity( (uint) ( 2 +
                            "RECEIVER-ANNOTATION".Length + 1 ) );
                            // The first 32-bit read covers the two characters before the name, and
                            // the other reads compare the name with the same OR-of-differences
                            // test. Any mismatch goes to ThrowEndTagExpected.
                            if ( ( (long) *((uint*) ( (long) s.Buffer + (long) ( s.Position * 2 ) ) ) - 0x002F003CL |
                                *((long*) ( (long) s.Buffer + (long) ( s.Position + 2u ) * 2 ) ) - 0x0045004300450052L |
                                *((long*) ( (long) s.Buffer + (long) ( s.Position + 6u ) * 2 ) ) - 0x0052004500560049L |
                                *((long*) ( (long) s.Buffer + (long) ( s.Position + 10u ) * 2 ) ) - 0x004E004E0041002DL |
                                *((long*) ( (long) s.Buffer + (long) ( s.Position + 14u ) * 2 ) ) - 0x005400410054004FL |
                                *((uint*) ( (long) s.Buffer + (long) ( s.Position + 18u ) * 2 ) ) - 0x004F0049u |
                                (long) *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 20u ) * 2 ) ) - (long) 'N' ) != 0 )
                            {
                                s.ThrowEndTagExpected(
                                    "RECEIVER-ANNOTATION" );
                            }

                            // Skips the two leading characters and the name (2 + 19 = 21), then
                            // steps over '>' or lets SkipToTagEnd move past what precedes it.
                            s.Position =
                                (uint) ( s.Position + 2 +
                            "RECEIVER-ANNOTATION".Length );
                            if ( *((ushort*) ( (long) s.Buffer +
                                (long) ( s.Position * 2 ) ) ) == '>' )
                            {
                                ( s.Position )++;
                            }
                            else { s.SkipToTagEnd(); }
                        }
                    }

                    s.Depth--;

                    // SENDER-ANNOTATION is tried only when no receiver was read in this pass, so
                    // one pass yields one child. Its checks mirror the receiver branch for a
                    // 17-character name: capacity 1 + 17 + 1 = 19, IsNameEnd(18), and skips of 18
                    // and then 19 characters.
                    if ( o2 == null )
                    {
                        s.Depth++;
                        s.TagStack[
                            s.Depth ] = "SENDER-ANNOTATION";

                        s.EnsureCapacity( (uint) ( 1 +
                            "SENDER-ANNOTATION".Length + 1 ) );
                        if ( ( *((ushort*) ( (long) s.Buffer + (long) ( s.Position * 2 ) ) ) ) == '<' &&
                            ( *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 1u ) * 2 ) ) ) == 'S' &&
                             ( ( *((long*) ( (long) s.Buffer + (long) ( s.Position + 1u ) * 2 ) ) - 0x0044004E00450053L |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 5u ) * 2 ) ) - 0x0041002D00520045L |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 9u ) * 2 ) ) - 0x0054004F004E004EL |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 13u ) * 2 ) ) - 0x004F004900540041L |
                             (long) *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 17u ) * 2 ) ) - (long) 'N' ) == 0 ) && s.IsNameEnd( 18 ) )
                        {
                            s.Position =
                                (uint) ( s.Position + 1 +
                            "SENDER-ANNOTATION".Length );
                            if ( o2 != null )
                            {
                                throw new XmlScanException( Error.Unique,
                                    "SENDER-ANNOTATION",
                                    s.Location );
                            }

                            bool bDummy;
                            o2 = SENDER_ANNOTATION.ReadXml( s, out bDummy );

                            if ( bDummy )
                            {
                                s.EnsureCapacity( (uint) ( 2 +
                                "SENDER-ANNOTATION".Length + 1 ) );
                                if ( ( (long) *((uint*) ( (long) s.Buffer + (long) ( s.Position * 2 ) ) ) - 0x002F003CL |
                                    *((long*) ( (long) s.Buffer + (long) ( s.Position + 2u ) * 2 ) ) - 0x0044004E00450053L |
                                    *((long*) ( (long) s.Buffer + (long) ( s.Position + 6u ) * 2 ) ) - 0x0041002D00520045L |
                                    *((long*) ( (long) s.Buffer + (long) ( s.Position + 10u ) * 2 ) ) - 0x0054004F004E004EL |
                                    *((long*) ( (long) s.Buffer + (long) ( s.Position + 14u ) * 2 ) ) - 0x004F004900540041L |
                                    (long) *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 18u ) * 2 ) ) - (long) 'N' ) != 0 )
                                {
                                    s.ThrowEndTagExpected(
                                        "SENDER-ANNOTATION" );
                                }

                                s.Position =
                                    (uint) ( s.Position + 2 +
                                "SENDER-ANNOTATION".Length );
                                if ( *((ushort*) ( (long) s.Buffer +
                                    (long) ( s.Position * 2 ) ) ) == '>' )
                                {
                                    ( s.Position )++;
                                }
                                else { s.SkipToTagEnd(); }
                            }
                        }

                        s.Depth--;
                    }

                    // Neither child name matched, so parsing of children stops with the scanner at
                    // whatever follows the last child.
                    if ( o2 == null ) { break; }

                    // The list is created on the first child, so an element without children
                    // leaves Choice null rather than empty.
                    if ( obj.m_Choice == null )
                    {
                        obj.m_Choice = new List<ARObjectBase>();
                    }
                    obj.m_Choice.Add( o2 );
                }

                if ( obj.m_Choice != null )
                {
                    // Drops spare capacity once no more children will be added.
                    obj.m_Choice.TrimExcess();
                }
                // Whitespace after the content is consumed before returning, on both the
                // child-reading and the no-children path.
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }

            return ( obj );
        } // R_PORT_PROTOTYPESENDER_RECEIVER_ANNOTATIONS::ReadXml.
        #endregion // FromXml
    }




    public partial class R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
        #region Data fields
        /// <summary>
        /// Trigger-port annotations in document order; null when none were read.
        /// </summary>
        protected List<TRIGGER_PORT_ANNOTATION> m_TRIGGER_PORT_ANNOTATION;
        public List<TRIGGER_PORT_ANNOTATION> TRIGGER_PORT_ANNOTATION
        {
            get { return ( m_TRIGGER_PORT_ANNOTATION ); }
            set { m_TRIGGER_PORT_ANNOTATION = value; }
        }
        #endregion // Data fields

        #region ToXml
        /// <summary>
        /// Same pattern as the sender-receiver ToXml: EntryCheck, the element, then the trailing CR
        /// LF.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            EntryCheck.Run();
            WriteXml( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        } // ToXml.
        
        internal void WriteXml( XmlStreamWriter sbXml, string sTag )
        {
            // For the 24-character tag "TRIGGER-PORT-ANNOTATIONS", j = 1 + 2 + 2 + 24 = 29.
            int j = 1 + 2 + 2 + sTag.Length;
            
            sbXml.EnsureCapacity( (uint) j );

            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );
            
            if ( m_TRIGGER_PORT_ANNOTATION != null )
            {
                foreach ( TRIGGER_PORT_ANNOTATION annotation in m_TRIGGER_PORT_ANNOTATION )
                {
                    // Null entries are skipped, so they do not appear in the output.
                    if ( annotation != null )
                    {
                        annotation.ToXml( sbXml, "TRIGGER-PORT-ANNOTATION",
                                          "TRIGGER-PORT-ANNOTATION" );
                    }
                    
                }
            }

            sbXml.AppendEndTag( sTag );
        } // R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS::WriteXml.
        #endregion // ToXml

        

        #region FromXml
        /// <summary>
        /// Parses a fragment whose root is given to the scanner as TRIGGER-PORT-ANNOTATIONS; as
        /// above, the root's end-tag flag is discarded.
        /// </summary>
        public static R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
            FromXml( string sXml )
        {
            EntryCheck.Run();
            using ( global::Native.XmlStreamScanner s
                    = new global::Native.XmlStreamScanner(
                    sXml, "TRIGGER-PORT-ANNOTATIONS", false ) )
            {
                bool bDummy;
                return ( ReadXml( s, out bDummy ) );
            }
        }
        
        /// <summary>
        /// Start-tag handling matches the sender-receiver reader. Only one child name is possible
        /// here, so it is pushed on the tag stack once for the whole loop and popped after it.
        /// </summary>
        internal static unsafe
            R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
            ReadXml(
                global::Native.XmlStreamScanner s,
                out bool bScanEndTag )
        {
            R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS obj = new R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS();

            bScanEndTag = true;
            if ( *((ushort*) ( (long) s.Buffer +
                 (long) ( s.Position * 2 ) ) ) == '>' )
            {
                s.Position++;
            }
            else { bScanEndTag = s.ScanTagEnd(); }

            if ( bScanEndTag )
            {
                s.Depth++;
                s.TagStack[
                    s.Depth ] = "TRIGGER-PORT-ANNOTATION";

                for ( ;; )
                {
                    s.SkipWhitespace();

                    
                    s.EnsureCapacity( (uint) ( 1 +
                        "TRIGGER-PORT-ANNOTATION".Length + 1 ) );
                    // This is the negated match, so any failed check ends the loop: a character
                    // other than '<' or 'T', a differing packed read, or IsNameEnd(24) returning
                    // false. The offset 24 is 1 + 23, the length of "TRIGGER-PORT-ANNOTATION", and
                    // the capacity request is 1 + 23 + 1 = 25.
                    if ( ( (
                        *((ushort*) ( (long) s.Buffer +
                        (long) ( s.Position * 2 ) ) )
                        ) != '<' ) || ( ( *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 1u ) * 2 ) ) ) != 'T' ) || ( ( *((long*) ( (long) s.Buffer + (long) ( s.Position + 1u ) * 2 ) ) - 0x0047004900520054L |
                        *((long*) ( (long) s.Buffer + (long) ( s.Position + 5u ) * 2 ) ) - 0x002D005200450047L |
                        *((long*) ( (long) s.Buffer + (long) ( s.Position + 9u ) * 2 ) ) - 0x00540052004F0050L |
                        *((long*) ( (long) s.Buffer + (long) ( s.Position + 13u ) * 2 ) ) - 0x004E004E0041002DL |
                        *((long*) ( (long) s.Buffer + (long) ( s.Position + 17u ) * 2 ) ) - 0x005400410054004FL |
                        *((uint*) ( (long) s.Buffer + (long) ( s.Position + 21u ) * 2 ) ) - 0x004F0049u |
                        (long) *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 23u ) * 2 ) ) - (long) 'N' ) != 0 ) || !s.IsNameEnd( 24 ) )
                    {
                        break;
                    }
                    
                    // Skips '<' and the 23-character name, 24 characters in all.
                    s.Position =
                        (uint) ( s.Position + 1 +
                        "TRIGGER-PORT-ANNOTATION".Length );
                    // Created on the first match, so an element without children leaves the
                    // property null.
                    if ( obj.m_TRIGGER_PORT_ANNOTATION == null )
                    {
                        obj.m_TRIGGER_PORT_ANNOTATION = new List<TRIGGER_PORT_ANNOTATION>();
                    }

                    
                    bool __ScanEndTag;
                    // The value returned by the child's ReadXml is added without a null check.
                    obj.m_TRIGGER_PORT_ANNOTATION.Add(
                        ValreRex.ASLL.TRIGGER_PORT_ANNOTATION.ReadXml( s,
                        out __ScanEndTag ) );
                    // The end tag is consumed only when the child reported it still open: capacity
                    // 2 + 23 + 1 = 26, then a skip of 2 + 23 = 25 characters before '>' or
                    // SkipToTagEnd.
                    if ( __ScanEndTag )
                    {
                        s.EnsureCapacity( (uint) ( 2 +
                        "TRIGGER-PORT-ANNOTATION".Length + 1 ) );
                        if ( ( (long) *((uint*) ( (long) s.Buffer + (long) ( s.Position * 2 ) ) ) - 0x002F003CL |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 2u ) * 2 ) ) - 0x0047004900520054L |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 6u ) * 2 ) ) - 0x002D005200450047L |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 10u ) * 2 ) ) - 0x00540052004F0050L |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 14u ) * 2 ) ) - 0x004E004E0041002DL |
                             *((long*) ( (long) s.Buffer + (long) ( s.Position + 18u ) * 2 ) ) - 0x005400410054004FL |
                             *((uint*) ( (long) s.Buffer + (long) ( s.Position + 22u ) * 2 ) ) - 0x004F0049u |
                             (long) *((ushort*) ( (long) s.Buffer + (long) ( s.Position + 24u ) * 2 ) ) - (long) 'N' ) != 0 )
                        {
                            s.ThrowEndTagExpected(
                                "TRIGGER-PORT-ANNOTATION" );
                        }

                        s.Position =
                            (uint) ( s.Position + 2 +
                        "TRIGGER-PORT-ANNOTATION".Length );
                        if ( *((ushort*) ( (long) s.Buffer +
                            (long) ( s.Position * 2 ) ) ) == '>' )
                        {
                            ( s.Position )++;
                        }
                        else { s.SkipToTagEnd(); }
                    }
                }

                if ( obj.m_TRIGGER_PORT_ANNOTATION != null )
                {
                    obj.m_TRIGGER_PORT_ANNOTATION.TrimExcess();
                }
                // Pops the child name pushed before the loop, once no further child matches.
                s.Depth--;
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }

            return ( obj );
        } // R_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS::ReadXml.
        #endregion // FromXml
    }
}
