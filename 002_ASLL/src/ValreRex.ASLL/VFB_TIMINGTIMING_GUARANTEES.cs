/*
 * Writes and reads an XML element whose children are a mixed, ordered sequence of constraint and
 * event-triggering objects, all held in one ARIdentifiable list. Writing emits the opening tag,
 * hands each list item to its own type's ToXml under a fixed element name, then emits the closing
 * tag. Reading goes through the scanner overload of FromXml. On each pass it tries the known child
 * tags in a fixed order at the scanner's current position, parses the first match with that type's
 * FromXml, checks and skips its closing tag, and appends the result. It stops at the first
 * position where no child tag matches. The scanner's Index, TagStack and idxTagStack are shared
 * state that this code and every child parser advance and restore in turn.
 */
using ValreRex.Xml.Dialects.File_VFB_TIMINGTIMING_GUARANTEES;
using System.Xml;
using System.Collections.Generic;

namespace ValreRex.ASLL {

public partial class VFB_TIMINGTIMING_GUARANTEES
{
    /// <summary>
    /// Backing list for Choice. It stays null until the first child is parsed or a list is
    /// assigned, and ToXmlNoSpace treats null the same as an empty list.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;

/// <summary>
/// Hands out and replaces the list reference itself, so changes made through the getter show up in
/// later ToXml output. Items whose runtime type is not one of the twelve tested in ToXmlNoSpace are
/// kept in the list but never written.
/// </summary>
public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }

/// <summary>
/// Public writer that appends CR LF after the closing tag. For example, with sTag
/// "TIMING-GUARANTEES" and a list holding one EXECUTION_TIME_CONSTRAINT and then one
/// PERIODIC_EVENT_TRIGGERING, the output is "&lt;TIMING-GUARANTEES&gt;", CR LF, the two children in
/// that order, "&lt;/TIMING-GUARANTEES&gt;", then CR LF.
/// </summary>
public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
{
    ToXmlNoSpace( sbXml, sTag );
    sbXml.WriteChar( '\r', '\n' );

}

/// <summary>
/// Variant that stops right after the closing '&gt;' so that a caller embedding this element
/// decides what follows it.
/// </summary>
internal void ToXmlNoSpace( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
{
    // The value passed grows with the tag name, for example 5 + 17 = 22 for "TIMING-GUARANTEES".
    sbXml.AlignIndentation( (uint)( 5 + sTag.Length ) );
    sbXml.WriteChar( '<' );
    sbXml.WriteChar( sTag );
    // The opening tag is written without attributes and is followed by a line break, so the first
    // child starts on a fresh line.
    sbXml.WriteChar( '>',  '\r', '\n' );

    // A null list yields an element with only its opening and closing tags and nothing between
    // them.
    if( m_Choice != null )
	{
        // Children are written in list order, not grouped by type, so the order produced by
        // FromXml survives a read and write round trip.
        foreach( var itemOfChoice in m_Choice )
		{
            // Each item is tested with a separate "as" cast against every listed type, one
            // independent if after another with no else. An item matching none of them produces no
            // output at all.
            AGE_CONSTRAINT asAGE_CONSTRAINT = itemOfChoice as AGE_CONSTRAINT;
            if( asAGE_CONSTRAINT != null )
			{
                // The element name each child gets is fixed here by the branch taken, not by
                // anything stored in the item.
                asAGE_CONSTRAINT.ToXml( sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT" );
            }
            ARBITRARY_EVENT_TRIGGERING asARBITRARY_EVENT_TRIGGERING = itemOfChoice as ARBITRARY_EVENT_TRIGGERING;
            if( asARBITRARY_EVENT_TRIGGERING != null )
			{
                asARBITRARY_EVENT_TRIGGERING.ToXml( sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING" );
            }
            BURST_PATTERN_EVENT_TRIGGERING asBURST_PATTERN_EVENT_TRIGGERING = itemOfChoice as BURST_PATTERN_EVENT_TRIGGERING;
            if( asBURST_PATTERN_EVENT_TRIGGERING != null )
			{
                asBURST_PATTERN_EVENT_TRIGGERING.ToXml( sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING" );
            }
            CONCRETE_PATTERN_EVENT_TRIGGERING asCONCRETE_PATTERN_EVENT_TRIGGERING = itemOfChoice as CONCRETE_PATTERN_EVENT_TRIGGERING;
            if( asCONCRETE_PATTERN_EVENT_TRIGGERING != null )
			{
                asCONCRETE_PATTERN_EVENT_TRIGGERING.ToXml( sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING" );
            }
            EXECUTION_ORDER_CONSTRAINT asEXECUTION_ORDER_CONSTRAINT = itemOfChoice as EXECUTION_ORDER_CONSTRAINT;
            if( asEXECUTION_ORDER_CONSTRAINT != null )
			{
                asEXECUTION_ORDER_CONSTRAINT.ToXml( sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT" );
            }
            EXECUTION_TIME_CONSTRAINT asEXECUTION_TIME_CONSTRAINT = itemOfChoice as EXECUTION_TIME_CONSTRAINT;
            if( asEXECUTION_TIME_CONSTRAINT != null )
			{
                asEXECUTION_TIME_CONSTRAINT.ToXml( sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT" );
            }
            LATENCY_TIMING_CONSTRAINT asLATENCY_TIMING_CONSTRAINT = itemOfChoice as LATENCY_TIMING_CONSTRAINT;
            if( asLATENCY_TIMING_CONSTRAINT != null )
			{
                asLATENCY_TIMING_CONSTRAINT.ToXml( sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT" );
            }
            OFFSET_TIMING_CONSTRAINT asOFFSET_TIMING_CONSTRAINT = itemOfChoice as OFFSET_TIMING_CONSTRAINT;
            if( asOFFSET_TIMING_CONSTRAINT != null )
			{
                asOFFSET_TIMING_CONSTRAINT.ToXml( sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT" );
            }
            PERIODIC_EVENT_TRIGGERING asPERIODIC_EVENT_TRIGGERING = itemOfChoice as PERIODIC_EVENT_TRIGGERING;
            if( asPERIODIC_EVENT_TRIGGERING != null )
			{
                asPERIODIC_EVENT_TRIGGERING.ToXml( sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING" );
            }
            SPORADIC_EVENT_TRIGGERING asSPORADIC_EVENT_TRIGGERING = itemOfChoice as SPORADIC_EVENT_TRIGGERING;
            if( asSPORADIC_EVENT_TRIGGERING != null )
			{
                asSPORADIC_EVENT_TRIGGERING.ToXml( sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING" );
            }
            SYNCHRONIZATION_POINT_CONSTRAINT asSYNCHRONIZATION_POINT_CONSTRAINT = itemOfChoice as SYNCHRONIZATION_POINT_CONSTRAINT;
            if( asSYNCHRONIZATION_POINT_CONSTRAINT != null )
			{
                asSYNCHRONIZATION_POINT_CONSTRAINT.ToXml( sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT" );
            }
            SYNCHRONIZATION_TIMING_CONSTRAINT asSYNCHRONIZATION_TIMING_CONSTRAINT = itemOfChoice as SYNCHRONIZATION_TIMING_CONSTRAINT;
            if( asSYNCHRONIZATION_TIMING_CONSTRAINT != null )
			{
                asSYNCHRONIZATION_TIMING_CONSTRAINT.ToXml( sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT" );
            }
        }
    }

    // The closing tag reuses sTag, so the caller's tag name must be the same on both ends. No line
    // break follows here; ToXml adds it.
    sbXml.WriteChar( "</", sTag, '>' );
}

/// <summary>
/// Parses a complete XML string. A scanner is built over the text with the expected root name, and
/// the out flag of the inner overload is discarded. The using block disposes the scanner once
/// parsing returns or throws.
/// </summary>
public static VFB_TIMINGTIMING_GUARANTEES FromXml( string sXml )
{
    using( var s = new global::Native.XmlStreamScanner( sXml, "TIMING-GUARANTEES", false ) )
    {
        bool bScanEndTag;
        return VFB_TIMINGTIMING_GUARANTEES.FromXml( s, out bScanEndTag );
    }
}

/// <summary>
/// Reads the rest of an element whose name the caller has already consumed; s.Index must sit right
/// after that name. It always returns a new instance, even when no children are found. bScanEndTag
/// reports whether the element body and children were scanned here. It is true for a plain '&gt;'
/// and otherwise whatever ScanTagEnd returns.
/// </summary>
internal static VFB_TIMINGTIMING_GUARANTEES FromXml( global::Native.XmlStreamScanner s, out bool bScanEndTag )
{
    var This = new VFB_TIMINGTIMING_GUARANTEES();
    bScanEndTag = true;
    // A '>' right after the name is consumed directly as the common case. Any other character
    // leaves the rest of the opening tag to ScanTagEnd, whose result decides whether children are
    // read at all.
    char cNext = s.CharAt( s.Index );
    switch( cNext )
	{
        case '>':
            ++s.Index;
            break;
        default:
            bScanEndTag = s.ScanTagEnd();
            break;
    }

    if( bScanEndTag )
	{
        // Each pass reads at most one child. For example, with two children followed by the
        // closing "</TIMING-GUARANTEES>", passes one and two append an item each. On pass three
        // the character at Index+2 is 'T', which none of the pre-checks accepts, so the loop ends.
        while( true )
        {
            // Skipped before every attempt so the character tests below look at the next markup
            // rather than at whitespace left after the previous child.
            s.SkipIgnore();

            // Reset on every pass. A non-null value both ends the alternative chain and marks the
            // pass as successful.
            ARIdentifiable parsed = null;
            // This loop body runs exactly once, since the counter goes from 1 to 1. It exists so
            // that each "break" below can jump past the remaining alternatives as soon as one has
            // produced a value.
            for( uint scan_item = 1; scan_item <= 1; ++scan_item )
			{
                // Pushes the expected child name onto the scanner's tag stack before matching, so
                // the name is in place while the child parser runs. The matching pop below happens
                // whether or not the tag matched.
                s.TagStack[ ++s.idxTagStack ] = "AGE-CONSTRAINT";
                // The argument is the 14-character name plus 2, for 16. Every alternative below
                // follows the same rule.
                s.AlignIndentation( 16 );
                // The cheap two-character pre-check ('<' at Index and one fixed letter at Index+2)
                // rejects most positions before the wider packed-character comparisons run.
                // Because && short-circuits, Match(15) is evaluated only after all chunk
                // comparisons succeed.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'G' )
			    {
                    if ( s.GetULongBitsFromChars(s.Index + 1) == 12666670309376065UL && s.GetULongBitsFromChars(s.Index + 5) == 23362758079610947UL && s.GetULongBitsFromChars(s.Index + 9) == 20547952478126164UL && s.GetUIntBitsFromChars(s.Index + 13) == 5505102U && s.Match(15) )
				    {
					    // Skips '<' plus the 14 name characters, leaving Index where a child
					    // FromXml expects it, just as this method's own scanner overload does.
					    s.Index += 15;
                        if ( parsed != null )
					    {
                            throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "AGE-CONSTRAINT", s.sXml );
                        }
                        bool bScanned;
                        // The child parser consumes the rest of its opening tag and its body. Its
                        // bScanned flag has the same meaning as this method's bScanEndTag, so the
                        // closing tag is checked only when it is true.
                        parsed = AGE_CONSTRAINT.FromXml( s, out bScanned );
                        if( bScanned )
					    {
                            // Closing-tag check size: the name length plus 3, here 14 + 3 = 17.
                            s.AlignIndentation( 17 );
                            // A mismatch against the expected closing-tag characters is only
                            // logged through LogBadClosingTag. No exception is thrown, and parsing
                            // continues with the value already obtained.
                            if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 12666670309376065UL || s.GetULongBitsFromChars(s.Index + 6) != 23362758079610947UL || s.GetULongBitsFromChars(s.Index + 10) != 20547952478126164UL || s.GetUIntBitsFromChars(s.Index + 14) != 5505102U ) )
						    {
							    s.LogBadClosingTag( "AGE-CONSTRAINT" );
                            }
                            // Advances over "</" and the 14 name characters even when the check
                            // above failed, so a wrong closing tag of the same length is consumed
                            // as if it matched.
                            s.Index += 16;
                            // Same ending as the opening tag: a direct '>' is consumed here, and
                            // otherwise ScanTagEnd handles the rest, with its return value
                            // ignored.
                            if( s.CharAt( s.Index ) == '>' )
						    {
							    ++s.Index;
						    }
						    else
						    {
							    s.ScanTagEnd();
                            }
                        }
                    }
                }
                // Pops the pushed name before testing the result, so the stack depth is restored
                // whether this alternative matched or not.
                --s.idxTagStack;
                if( parsed != null )
                {
                    // Leaves the single-pass loop, skipping every later alternative for this
                    // position.
                    break;
                }
                // Re-pushes at the same depth the previous alternative used. The increment and the
                // store are separate statements here but have the same effect as the combined form
                // used first.
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "ARBITRARY-EVENT-TRIGGERING";
                // ARBITRARY-EVENT-TRIGGERING is 26 characters, so 26 + 2 = 28. The match then
                // advances by 27 and the closing tag by 28.
                s.AlignIndentation( 28 );
                // The letter pre-check and every chunk comparison sit in a single condition here.
                // A failure anywhere simply moves on to the next alternative with parsed still
                // null.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'R' && s.GetULongBitsFromChars(s.Index + 1) == 20547956773093441UL && s.GetULongBitsFromChars(s.Index + 5) == 23081227268522068UL && s.GetULongBitsFromChars(s.Index + 9) == 24207144352809049UL && s.GetULongBitsFromChars(s.Index + 13) == 12666734734344261UL && s.GetULongBitsFromChars(s.Index + 17) == 19985036884443220UL && s.GetULongBitsFromChars(s.Index + 21) == 20548025491718215UL && s.GetUIntBitsFromChars(s.Index + 25) == 4653134U && s.Match(27) )
				{
					s.Index += 27;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "ARBITRARY-EVENT-TRIGGERING", s.sXml );
                    }
                    bool bScanned;
                    parsed = ARBITRARY_EVENT_TRIGGERING.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 29 );
                        // On a mismatch, the log call below receives the same name that was pushed
                        // onto TagStack for this alternative.
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 20547956773093441UL || s.GetULongBitsFromChars(s.Index + 6) != 23081227268522068UL || s.GetULongBitsFromChars(s.Index + 10) != 24207144352809049UL || s.GetULongBitsFromChars(s.Index + 14) != 12666734734344261UL || s.GetULongBitsFromChars(s.Index + 18) != 19985036884443220UL || s.GetULongBitsFromChars(s.Index + 22) != 20548025491718215UL || s.GetUIntBitsFromChars(s.Index + 26) != 4653134U ) )
						{
							s.LogBadClosingTag( "ARBITRARY-EVENT-TRIGGERING" );
                        }
                        s.Index += 28;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                // Pop and break follow the same pattern as the first alternative. Order matters
                // only for speed, because each alternative needs a full match.
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "BURST-PATTERN-EVENT-TRIGGERING";
                // BURST-PATTERN-EVENT-TRIGGERING has 30 characters, so this gives 32. The opening
                // match skips 31 and the closing tag 32.
                s.AlignIndentation( 32 );
                // The chunks at Index+17 through Index+29 use the same constants as the tail of
                // the ARBITRARY-EVENT-TRIGGERING test at Index+13 through Index+25. Only the
                // leading chunks and the Index+2 letter tell the two apart.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'U' && s.GetULongBitsFromChars(s.Index + 1) == 23362775259873346UL && s.GetULongBitsFromChars(s.Index + 5) == 18296217086525524UL && s.GetULongBitsFromChars(s.Index + 9) == 23081244448522324UL && s.GetULongBitsFromChars(s.Index + 13) == 24207144352809038UL && s.GetULongBitsFromChars(s.Index + 17) == 12666734734344261UL && s.GetULongBitsFromChars(s.Index + 21) == 19985036884443220UL && s.GetULongBitsFromChars(s.Index + 25) == 20548025491718215UL && s.GetUIntBitsFromChars(s.Index + 29) == 4653134U && s.Match(31) )
				{
					s.Index += 31;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "BURST-PATTERN-EVENT-TRIGGERING", s.sXml );
                    }
                    bool bScanned;
                    parsed = BURST_PATTERN_EVENT_TRIGGERING.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 33 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 23362775259873346UL || s.GetULongBitsFromChars(s.Index + 6) != 18296217086525524UL || s.GetULongBitsFromChars(s.Index + 10) != 23081244448522324UL || s.GetULongBitsFromChars(s.Index + 14) != 24207144352809038UL || s.GetULongBitsFromChars(s.Index + 18) != 12666734734344261UL || s.GetULongBitsFromChars(s.Index + 22) != 19985036884443220UL || s.GetULongBitsFromChars(s.Index + 26) != 20548025491718215UL || s.GetUIntBitsFromChars(s.Index + 30) != 4653134U ) )
						{
							s.LogBadClosingTag( "BURST-PATTERN-EVENT-TRIGGERING" );
                        }
                        // 32 = "</" plus the 30 name characters, consumed whether or not the
                        // closing-tag comparison passed.
                        s.Index += 32;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
                // CONCRETE-PATTERN-EVENT-TRIGGERING has 33 characters, so 35. The advances are 34
                // for the opening tag and 35 for the closing tag.
                s.AlignIndentation( 35 );
                // The last character is compared as a 16-bit value at Index+33 rather than as part
                // of a wider chunk, and Match(34) is checked after it.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'O' && s.GetULongBitsFromChars(s.Index + 1) == 18859158452240451UL && s.GetULongBitsFromChars(s.Index + 5) == 19422134174810194UL && s.GetULongBitsFromChars(s.Index + 9) == 23644177221812269UL && s.GetULongBitsFromChars(s.Index + 13) == 21955400375271508UL && s.GetULongBitsFromChars(s.Index + 17) == 19422142764744749UL && s.GetULongBitsFromChars(s.Index + 21) == 23644091322728526UL && s.GetULongBitsFromChars(s.Index + 25) == 19985028293918802UL && s.GetULongBitsFromChars(s.Index + 29) == 21955361721417797UL && s.GetUShortBitsFromChars(s.Index + 33) == 71 && s.Match(34) )
				{
					s.Index += 34;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.sXml );
                    }
                    bool bScanned;
                    parsed = CONCRETE_PATTERN_EVENT_TRIGGERING.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 36 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 18859158452240451UL || s.GetULongBitsFromChars(s.Index + 6) != 19422134174810194UL || s.GetULongBitsFromChars(s.Index + 10) != 23644177221812269UL || s.GetULongBitsFromChars(s.Index + 14) != 21955400375271508UL || s.GetULongBitsFromChars(s.Index + 18) != 19422142764744749UL || s.GetULongBitsFromChars(s.Index + 22) != 23644091322728526UL || s.GetULongBitsFromChars(s.Index + 26) != 19985028293918802UL || s.GetULongBitsFromChars(s.Index + 30) != 21955361721417797UL || s.GetUShortBitsFromChars(s.Index + 34) != 71 ) )
						{
							s.LogBadClosingTag( "CONCRETE-PATTERN-EVENT-TRIGGERING" );
                        }
                        // 35 = "</" plus 33 name characters.
                        s.Index += 35;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "EXECUTION-ORDER-CONSTRAINT";
                // EXECUTION-ORDER-CONSTRAINT has 26 characters, so 28, with advances of 27 and 28.
                s.AlignIndentation( 28 );
                // This test and the EXECUTION-TIME-CONSTRAINT test below share the letter at
                // Index+2 and the chunks at Index+1 and Index+5. They first differ at Index+9, so
                // a tag that fails here is fully re-examined by the next alternative.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'X' && s.GetULongBitsFromChars(s.Index + 1) == 18859119798124613UL && s.GetULongBitsFromChars(s.Index + 5) == 22236836698259541UL && s.GetULongBitsFromChars(s.Index + 9) == 23081287395639374UL && s.GetULongBitsFromChars(s.Index + 13) == 12666726143819844UL && s.GetULongBitsFromChars(s.Index + 17) == 23362758079610947UL && s.GetULongBitsFromChars(s.Index + 21) == 20547952478126164UL && s.GetUIntBitsFromChars(s.Index + 25) == 5505102U && s.Match(27) )
				{
					s.Index += 27;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "EXECUTION-ORDER-CONSTRAINT", s.sXml );
                    }
                    bool bScanned;
                    parsed = EXECUTION_ORDER_CONSTRAINT.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 29 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 18859119798124613UL || s.GetULongBitsFromChars(s.Index + 6) != 22236836698259541UL || s.GetULongBitsFromChars(s.Index + 10) != 23081287395639374UL || s.GetULongBitsFromChars(s.Index + 14) != 12666726143819844UL || s.GetULongBitsFromChars(s.Index + 18) != 23362758079610947UL || s.GetULongBitsFromChars(s.Index + 22) != 20547952478126164UL || s.GetUIntBitsFromChars(s.Index + 26) != 5505102U ) )
						{
							s.LogBadClosingTag( "EXECUTION-ORDER-CONSTRAINT" );
                        }
                        // 28 = "</" plus 26 name characters.
                        s.Index += 28;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "EXECUTION-TIME-CONSTRAINT";
                // EXECUTION-TIME-CONSTRAINT has 25 characters, so 27. The match advances 26 and
                // the closing tag 27.
                s.AlignIndentation( 27 );
                // Reached only when the EXECUTION-ORDER-CONSTRAINT test failed. Because it repeats
                // the shared leading comparisons, it works no matter which alternative precedes
                // it.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'X' && s.GetULongBitsFromChars(s.Index + 1) == 18859119798124613UL && s.GetULongBitsFromChars(s.Index + 5) == 22236836698259541UL && s.GetULongBitsFromChars(s.Index + 9) == 20548034080079950UL && s.GetULongBitsFromChars(s.Index + 13) == 18859016717664333UL && s.GetULongBitsFromChars(s.Index + 17) == 23644254531092559UL && s.GetULongBitsFromChars(s.Index + 21) == 21955361720303698UL && s.GetUShortBitsFromChars(s.Index + 25) == 84 && s.Match(26) )
				{
					s.Index += 26;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "EXECUTION-TIME-CONSTRAINT", s.sXml );
                    }
                    bool bScanned;
                    parsed = EXECUTION_TIME_CONSTRAINT.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 28 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 18859119798124613UL || s.GetULongBitsFromChars(s.Index + 6) != 22236836698259541UL || s.GetULongBitsFromChars(s.Index + 10) != 20548034080079950UL || s.GetULongBitsFromChars(s.Index + 14) != 18859016717664333UL || s.GetULongBitsFromChars(s.Index + 18) != 23644254531092559UL || s.GetULongBitsFromChars(s.Index + 22) != 21955361720303698UL || s.GetUShortBitsFromChars(s.Index + 26) != 84 ) )
						{
							s.LogBadClosingTag( "EXECUTION-TIME-CONSTRAINT" );
                        }
                        // 27 = "</" plus 25 name characters.
                        s.Index += 27;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "LATENCY-TIMING-CONSTRAINT";
                // LATENCY-TIMING-CONSTRAINT also has 25 characters, giving the same 27, 26 and 27
                // as the previous alternative.
                s.AlignIndentation( 27 );
                // The chunks from Index+17 onward, and the final 16-bit check, use the same
                // constants as the EXECUTION-TIME-CONSTRAINT test. The earlier chunks and the
                // Index+2 letter are what separate the two.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'A' && s.GetULongBitsFromChars(s.Index + 1) == 19422134174548044UL && s.GetULongBitsFromChars(s.Index + 5) == 12666756208459854UL && s.GetULongBitsFromChars(s.Index + 9) == 20548004017143892UL && s.GetULongBitsFromChars(s.Index + 13) == 18859016717795406UL && s.GetULongBitsFromChars(s.Index + 17) == 23644254531092559UL && s.GetULongBitsFromChars(s.Index + 21) == 21955361720303698UL && s.GetUShortBitsFromChars(s.Index + 25) == 84 && s.Match(26) )
				{
					s.Index += 26;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "LATENCY-TIMING-CONSTRAINT", s.sXml );
                    }
                    bool bScanned;
                    parsed = LATENCY_TIMING_CONSTRAINT.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 28 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 19422134174548044UL || s.GetULongBitsFromChars(s.Index + 6) != 12666756208459854UL || s.GetULongBitsFromChars(s.Index + 10) != 20548004017143892UL || s.GetULongBitsFromChars(s.Index + 14) != 18859016717795406UL || s.GetULongBitsFromChars(s.Index + 18) != 23644254531092559UL || s.GetULongBitsFromChars(s.Index + 22) != 21955361720303698UL || s.GetUShortBitsFromChars(s.Index + 26) != 84 ) )
						{
							s.LogBadClosingTag( "LATENCY-TIMING-CONSTRAINT" );
                        }
                        // 27 = "</" plus 25 name characters.
                        s.Index += 27;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "OFFSET-TIMING-CONSTRAINT";
                // OFFSET-TIMING-CONSTRAINT has 24 characters, so 26, with advances of 25 and 26.
                s.AlignIndentation( 26 );
                // The name ends exactly on a 64-bit chunk at Index+21, so no trailing 32-bit or
                // 16-bit comparison is needed before Match(25).
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'F' && s.GetULongBitsFromChars(s.Index + 1) == 23362723719282767UL && s.GetULongBitsFromChars(s.Index + 5) == 23644091322728517UL && s.GetULongBitsFromChars(s.Index + 9) == 21955361721090121UL && s.GetULongBitsFromChars(s.Index + 13) == 22236810925899847UL && s.GetULongBitsFromChars(s.Index + 17) == 23081308872966222UL && s.GetULongBitsFromChars(s.Index + 21) == 23644233055928385UL && s.Match(25) )
				{
					s.Index += 25;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "OFFSET-TIMING-CONSTRAINT", s.sXml );
                    }
                    bool bScanned;
                    parsed = OFFSET_TIMING_CONSTRAINT.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 27 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 23362723719282767UL || s.GetULongBitsFromChars(s.Index + 6) != 23644091322728517UL || s.GetULongBitsFromChars(s.Index + 10) != 21955361721090121UL || s.GetULongBitsFromChars(s.Index + 14) != 22236810925899847UL || s.GetULongBitsFromChars(s.Index + 18) != 23081308872966222UL || s.GetULongBitsFromChars(s.Index + 22) != 23644233055928385UL ) )
						{
							s.LogBadClosingTag( "OFFSET-TIMING-CONSTRAINT" );
                        }
                        // 26 = "</" plus 24 name characters.
                        s.Index += 26;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "PERIODIC-EVENT-TRIGGERING";
                // PERIODIC-EVENT-TRIGGERING has 25 characters, so 27, with advances of 26 and 27.
                s.AlignIndentation( 27 );
                // The chunks from Index+9 onward match those of SPORADIC-EVENT-TRIGGERING below.
                // The Index+2 letter and the first two chunks decide between the two.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'E' && s.GetULongBitsFromChars(s.Index + 1) == 20548025491718224UL && s.GetULongBitsFromChars(s.Index + 5) == 18859136976683087UL && s.GetULongBitsFromChars(s.Index + 9) == 19422142764744749UL && s.GetULongBitsFromChars(s.Index + 13) == 23644091322728526UL && s.GetULongBitsFromChars(s.Index + 17) == 19985028293918802UL && s.GetULongBitsFromChars(s.Index + 21) == 21955361721417797UL && s.GetUShortBitsFromChars(s.Index + 25) == 71 && s.Match(26) )
				{
					s.Index += 26;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "PERIODIC-EVENT-TRIGGERING", s.sXml );
                    }
                    bool bScanned;
                    parsed = PERIODIC_EVENT_TRIGGERING.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 28 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 20548025491718224UL || s.GetULongBitsFromChars(s.Index + 6) != 18859136976683087UL || s.GetULongBitsFromChars(s.Index + 10) != 19422142764744749UL || s.GetULongBitsFromChars(s.Index + 14) != 23644091322728526UL || s.GetULongBitsFromChars(s.Index + 18) != 19985028293918802UL || s.GetULongBitsFromChars(s.Index + 22) != 21955361721417797UL || s.GetUShortBitsFromChars(s.Index + 26) != 71 ) )
						{
							s.LogBadClosingTag( "PERIODIC-EVENT-TRIGGERING" );
                        }
                        // 27 = "</" plus 25 name characters.
                        s.Index += 27;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "SPORADIC-EVENT-TRIGGERING";
                // SPORADIC-EVENT-TRIGGERING has 25 characters, giving the same 27, 26 and 27 as
                // PERIODIC-EVENT-TRIGGERING.
                s.AlignIndentation( 27 );
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'P' && s.GetULongBitsFromChars(s.Index + 1) == 23081287397933139UL && s.GetULongBitsFromChars(s.Index + 5) == 18859136976683073UL && s.GetULongBitsFromChars(s.Index + 9) == 19422142764744749UL && s.GetULongBitsFromChars(s.Index + 13) == 23644091322728526UL && s.GetULongBitsFromChars(s.Index + 17) == 19985028293918802UL && s.GetULongBitsFromChars(s.Index + 21) == 21955361721417797UL && s.GetUShortBitsFromChars(s.Index + 25) == 71 && s.Match(26) )
				{
					s.Index += 26;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "SPORADIC-EVENT-TRIGGERING", s.sXml );
                    }
                    bool bScanned;
                    parsed = SPORADIC_EVENT_TRIGGERING.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 28 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 23081287397933139UL || s.GetULongBitsFromChars(s.Index + 6) != 18859136976683073UL || s.GetULongBitsFromChars(s.Index + 10) != 19422142764744749UL || s.GetULongBitsFromChars(s.Index + 14) != 23644091322728526UL || s.GetULongBitsFromChars(s.Index + 18) != 19985028293918802UL || s.GetULongBitsFromChars(s.Index + 22) != 21955361721417797UL || s.GetUShortBitsFromChars(s.Index + 26) != 71 ) )
						{
							s.LogBadClosingTag( "SPORADIC-EVENT-TRIGGERING" );
                        }
                        // 27 = "</" plus 25 name characters.
                        s.Index += 27;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "SYNCHRONIZATION-POINT-CONSTRAINT";
                // SYNCHRONIZATION-POINT-CONSTRAINT has 32 characters, so 34, with advances of 33
                // and 34.
                s.AlignIndentation( 34 );
                // This test and the SYNCHRONIZATION-TIMING-CONSTRAINT test share the letter and
                // the chunks through Index+13 and diverge at Index+17. Each alternative therefore
                // needs its full chain of comparisons.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'Y' && s.GetULongBitsFromChars(s.Index + 1) == 18859158452895827UL && s.GetULongBitsFromChars(s.Index + 5) == 21955387491221576UL && s.GetULongBitsFromChars(s.Index + 9) == 23644177222467657UL && s.GetULongBitsFromChars(s.Index + 13) == 12666708964606025UL && s.GetULongBitsFromChars(s.Index + 17) == 21955361721221200UL && s.GetULongBitsFromChars(s.Index + 21) == 22236810925899860UL && s.GetULongBitsFromChars(s.Index + 25) == 23081308872966222UL && s.GetULongBitsFromChars(s.Index + 29) == 23644233055928385UL && s.Match(33) )
				{
					s.Index += 33;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "SYNCHRONIZATION-POINT-CONSTRAINT", s.sXml );
                    }
                    bool bScanned;
                    parsed = SYNCHRONIZATION_POINT_CONSTRAINT.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 35 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 18859158452895827UL || s.GetULongBitsFromChars(s.Index + 6) != 21955387491221576UL || s.GetULongBitsFromChars(s.Index + 10) != 23644177222467657UL || s.GetULongBitsFromChars(s.Index + 14) != 12666708964606025UL || s.GetULongBitsFromChars(s.Index + 18) != 21955361721221200UL || s.GetULongBitsFromChars(s.Index + 22) != 22236810925899860UL || s.GetULongBitsFromChars(s.Index + 26) != 23081308872966222UL || s.GetULongBitsFromChars(s.Index + 30) != 23644233055928385UL ) )
						{
							s.LogBadClosingTag( "SYNCHRONIZATION-POINT-CONSTRAINT" );
                        }
                        // 34 = "</" plus 32 name characters.
                        s.Index += 34;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    break;
                }
                ++s.idxTagStack;
                s.TagStack[ s.idxTagStack ] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
                // SYNCHRONIZATION-TIMING-CONSTRAINT has 33 characters, so 35, with advances of 34
                // and 35.
                s.AlignIndentation( 35 );
                // This is the last alternative. If it fails, parsed is still null when the
                // single-pass loop ends, and the outer loop stops.
                if( s.CharAt( s.Index ) == '<' && s.CharAt( s.Index + 2 ) == 'Y' && s.GetULongBitsFromChars(s.Index + 1) == 18859158452895827UL && s.GetULongBitsFromChars(s.Index + 5) == 21955387491221576UL && s.GetULongBitsFromChars(s.Index + 9) == 23644177222467657UL && s.GetULongBitsFromChars(s.Index + 13) == 12666708964606025UL && s.GetULongBitsFromChars(s.Index + 17) == 20548004017143892UL && s.GetULongBitsFromChars(s.Index + 21) == 18859016717795406UL && s.GetULongBitsFromChars(s.Index + 25) == 23644254531092559UL && s.GetULongBitsFromChars(s.Index + 29) == 21955361720303698UL && s.GetUShortBitsFromChars(s.Index + 33) == 84 && s.Match(34) )
				{
					s.Index += 34;
					if( parsed != null )
					{
						throw new ValreRex.Xml.Helper.XmlScanException( ValreRex.Xml.Helper.Error.ManyInstances, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.sXml );
                    }
                    bool bScanned;
                    parsed = SYNCHRONIZATION_TIMING_CONSTRAINT.FromXml( s, out bScanned );
                    if( bScanned )
					{
                        s.AlignIndentation( 36 );
                        if( ( s.GetUIntBitsFromChars(s.Index) != 3080252U || s.GetULongBitsFromChars(s.Index + 2) != 18859158452895827UL || s.GetULongBitsFromChars(s.Index + 6) != 21955387491221576UL || s.GetULongBitsFromChars(s.Index + 10) != 23644177222467657UL || s.GetULongBitsFromChars(s.Index + 14) != 12666708964606025UL || s.GetULongBitsFromChars(s.Index + 18) != 20548004017143892UL || s.GetULongBitsFromChars(s.Index + 22) != 18859016717795406UL || s.GetULongBitsFromChars(s.Index + 26) != 23644254531092559UL || s.GetULongBitsFromChars(s.Index + 30) != 21955361720303698UL || s.GetUShortBitsFromChars(s.Index + 34) != 84 ) )
						{
							s.LogBadClosingTag( "SYNCHRONIZATION-TIMING-CONSTRAINT" );
                        }
                        // 35 = "</" plus 33 name characters.
                        s.Index += 35;
                        if( s.CharAt( s.Index ) == '>' )
						{
							++s.Index;
						}
						else
						{
							s.ScanTagEnd();
                        }
                    }
                }
                --s.idxTagStack;
                if( parsed != null )
                {
                    // This break and running off the end of the loop lead to the same place; the
                    // null test below decides what happens next.
                    break;
                }
            }
            // No known child starts here, so reading children ends. Index is left at the unmatched
            // markup, normally this element's closing tag, which the caller checks the same way
            // this method checks its own children's closing tags.
            if( parsed == null )
            {
                break;
            }
            // The list is created lazily, so an element with no recognised children yields a null
            // Choice rather than an empty list.
            if( This.Choice == null )
            {
                This.Choice = new List<ARIdentifiable>();
            }
            // Items are appended in document order, and the same type may appear any number of
            // times.
            This.Choice.Add( parsed );
        }
        // Once parsing ends, capacity is shrunk to the final count, since the list is not grown
        // further here.
        if( This.Choice != null )
        {
            This.Choice.TrimExcess();
        }

        // Whitespace after the last child is skipped so the caller's closing-tag comparison starts
        // at the '<'.
        s.SkipIgnore();
    }

    else
	{
        // No children are read on this path. Only ignorable content is skipped, and Choice stays
        // null.
        s.SkipIgnore();
	}

    // The instance is returned even when it has no children. Callers tell the two cases apart by
    // checking Choice for null.
    return This;
}

}
}
