/*
 * Converts a choice element holding one condition object to and from text markup. ToXml writes an
 * opening tag, lets whichever of five condition classes matches the stored object write its own
 * element, and then writes the closing tag. FromXml wraps the text in a scanner and hands it to
 * FromXml_Renamed. FromXml_Renamed checks for each of the five child start tags in a fixed order
 * by comparing raw buffer blocks, parses at most one matching child, and stores it as the choice.
 * The scanner's position index and its name stack are shared with the child parsers, so each step
 * must leave them where the next step expects them.
 */
using ValreRex.Xml.Dialects.File_CLASS_CONTENT_CONDITIONALCONDITION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

public partial class CLASS_CONTENT_CONDITIONALCONDITION
{
    /// <summary>
    /// Holds the single selected condition. It stays null when nothing has been set or when parsing
    /// found no recognised child element; in that case ToXml writes an empty wrapper element.
    /// </summary>
    protected ARObjectBase m_Choice = null;
    //
    // the chosen element, an object of a class that derives from ARObjectBase:
    //  AGGREGATION_CONDITION
    //  INVERT_CONDITION
    //  PRIMITIVE_ATTRIBUTE_CONDITION
    //  REFERENCE_CONDITION
    //  TEXTUAL_CONDITION
    //
    public ARObjectBase Choice
    {
        get { return m_Choice; }
        set { m_Choice = value; }
    }
    //
    // function to generate an XML representation
    //
    public void    ToXml(XmlStreamWriter sbXml, string  sTag)
    {
        // The call on d.h.oop runs before the work that ToXml_Renamed does. Callers that skip this
        // entry point and call ToXml_Renamed directly do not make this call.
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // Writes the full element, from the opening tag through the closing tag.
        this.ToXml_Renamed(sbXml, sTag);
        // A line break follows the closing tag, so consecutive top-level elements each start on a
        // new line.
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    // version without class initializer
    internal void ToXml_Renamed(XmlStreamWriter sbXml, string  sTag)
    {
        // The requested capacity is the tag length plus five. For a nine-character tag nWant is
        // 14, while the opening line written below ('<', the tag, '>', CR, LF) is 13 characters.
        System.Int32 nWant = 5
                    + sTag.Length;
        // The capacity is passed as an unsigned value before any writes, sized for the opening-tag
        // line only; the child content is written by the child classes.
        sbXml.__n25847212264bcb4a2fbc2383((System.UInt32)nWant);

        // The opening tag is written as '<', the tag text, and then '>' with CR LF, so the child
        // element starts on its own line.
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
                                        
		// Each of the five types is tested in turn with 'as'. Only the one matching the runtime
		// type of m_Choice writes anything. If m_Choice is null or of another type derived from
		// ARObjectBase, no child content appears between the tags.
		AGGREGATION_CONDITION aggregationCondition = m_Choice as AGGREGATION_CONDITION;
		if (aggregationCondition != null)
		{
			// The child gets the same hyphenated name in both string arguments; the four branches
			// below follow the same pattern with their own names.
			aggregationCondition.ToXml(sbXml, "AGGREGATION-CONDITION", "AGGREGATION-CONDITION");
		}
									
		INVERT_CONDITION invertCondition = m_Choice as INVERT_CONDITION;
		if (invertCondition != null)
		{
			invertCondition.ToXml(sbXml, "INVERT-CONDITION", "INVERT-CONDITION");
		}
									
		PRIMITIVE_ATTRIBUTE_CONDITION primitiveAttributeCondition = m_Choice as PRIMITIVE_ATTRIBUTE_CONDITION;
		if (primitiveAttributeCondition != null)
		{
			primitiveAttributeCondition.ToXml(sbXml, "PRIMITIVE-ATTRIBUTE-CONDITION", "PRIMITIVE-ATTRIBUTE-CONDITION");
		}
									
		REFERENCE_CONDITION referenceCondition = m_Choice as REFERENCE_CONDITION;
		if (referenceCondition != null)
		{
			referenceCondition.ToXml(sbXml, "REFERENCE-CONDITION", "REFERENCE-CONDITION");
		}
									
		TEXTUAL_CONDITION textualCondition = m_Choice as TEXTUAL_CONDITION;
		if (textualCondition != null)
		{
			textualCondition.ToXml(sbXml, "TEXTUAL-CONDITION", "TEXTUAL-CONDITION");
		}
									
        // Receives the same sTag as the opening tag, so the element is closed under the name it
        // was opened with.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    //
    // function to create an instance from an XML representation
    //
    public static CLASS_CONTENT_CONDITIONALCONDITION FromXml(string  sXml)
    {
        // Same leading call as in ToXml, made before the scanner is created.
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The 'using' block disposes the scanner whether parsing returns normally or throws
        // XmlScanException.
        using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CONDITION", false))
        {
            // The end-tag flag from the parse is discarded here because nothing after the wrapper
            // element is scanned.
            return CLASS_CONTENT_CONDITIONALCONDITION.FromXml_Renamed(scanner, out var bScanEndTag);
        }
    }

    // version without class initializer
    internal static unsafe CLASS_CONTENT_CONDITIONALCONDITION FromXml_Renamed(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
    {
        // A fresh object is always returned, even for an empty element, so callers never receive
        // null from this method.
        CLASS_CONTENT_CONDITIONALCONDITION obj = new CLASS_CONTENT_CONDITIONALCONDITION();
        // Defaults to true so that the '>' case below counts as "content follows"; only the else
        // branch can turn it false.
        bScanEndTag = true;
        // __nc02178d24f5ed778c06f45b1 is the character buffer and __nfbf985a0b409cfd823ca7453 is
        // the current index into it; every check in this method reads at that index and then
        // advances it.
        if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')       // specialize for end of start tag
        {
            ++scanner.__nfbf985a0b409cfd823ca7453;
        } // if

        else
        {
            // The returned flag decides the path. False goes to the quick-out branch, which leaves
            // m_Choice null.
            bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();        // skip trailing whitespace
        } // else

        // Content is scanned only when the start tag ended so that a body follows.
        if (bScanEndTag)
        {   // scan rest of rule; 
            scanner.__n5e747b5623309ecb8547ce49();      // ignore end-of-line after start tag

            // Accumulates the parsed child. A later branch that finds it already set throws
            // error_choice_redefined.
            ARObjectBase o1Choice = null;

            // construct branch function for AGGREGATION_CONDITION
            scanner.__n422bc3492ff34cb974613531++;
            // __n422bc3492ff34cb974613531 acts as a depth index into the name array
            // __n47583fe7b7ca5a7c666238e6. Each branch raises it, records its tag name at the new
            // depth, and lowers it again afterwards, so it is unchanged when the next branch
            // starts.
            scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] =
                "AGGREGATION-CONDITION";
            // The count passed is one more than the 22 buffer elements the start-tag test reads:
            // '<' plus 21 name characters.
            scanner.__n25847212264bcb4a2fbc2383(23);
            // The test checks '<' and a single letter first, so most non-matching input is
            // rejected before the wide reads. It then subtracts a constant from each 8-byte block
            // (four elements per block, hence the offsets 1, 5, 9, 13, 17) and from the last
            // element, and ORs the results. The total is zero only if every block matches. The
            // final call receives the matched length of 22.
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '<'
                && scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
                && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1) - 23081253037604929L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5) - 23644177221222469L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9) - 12666708964606025L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13) - 19140633428951107L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 17) - 22236836698259529L
                     | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 21] - 78)) == 0
                && scanner.__nc8d19c0233e2ff22d8e08c18(22))
            {   // parse branch
                // Advances past '<' and the 21-character name, so the child parser starts where
                // its attributes or '>' begin.
                scanner.__nfbf985a0b409cfd823ca7453 += 22;  // skip branch tag
                // Since the branches run once each in a fixed order, this throws when a child
                // element from an earlier branch has already been parsed.
                if (o1Choice != null)
                {   // handle error
                    throw new XmlScanException
                        (Error.error_choice_redefined, "AGGREGATION-CONDITION", scanner.__nc56c8504fd170a4b9af90909);
                } // if

                bool bScanEndTag1;
                // The child parser advances the shared index and reports through bScanEndTag1
                // whether a closing tag still has to be consumed.
                o1Choice                                    = AGGREGATION_CONDITION.FromXml_Renamed(
                    scanner, out bScanEndTag1);
                // When the child ends without a separate closing tag, the flag is false and no
                // end-tag scan takes place.
                if (bScanEndTag1)
                {   // scan end tag

                    // 24 is one more than the 23 elements the end-tag comparison reads: the name's
                    // 21 characters plus two.
                    scanner.__n25847212264bcb4a2fbc2383(24);
                    // This uses the same zero-OR technique as the start tag. A 4-byte block covers
                    // the first two elements, five 8-byte blocks cover elements 2 to 21, and one
                    // element at offset 22 finishes the check. Any difference makes the total
                    // non-zero.
                    if ((*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2) - 23081253037604929L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6) - 23644177221222469L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10) - 12666708964606025L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14) - 19140633428951107L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 18) - 22236836698259529L
                             | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 22] - 78)) != 0) 
                    {   // invalid end tag
                        // On a mismatch this receives the expected name; the code that follows
                        // still advances as if the tag matched.
                        scanner.__ne0e72642323c3b9944a1ee93("AGGREGATION-CONDITION");
                    } // if

                    // Skips the 23 compared elements so the index rests on '>' or on whatever
                    // follows the name.
                    scanner.__nfbf985a0b409cfd823ca7453 += 23;

                    // After the closing tag, a directly following '>' is consumed here; anything
                    // else goes to __nf4a8642634f5dd9ed1159f35.
                    if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')         // specialize for end of start tag
                    {
                        ++scanner.__nfbf985a0b409cfd823ca7453;
                    } // if

                    else
                    {
                        scanner.__nf4a8642634f5dd9ed1159f35();      // skip trailing whitespace
                    } // else
                } // if
            } // if

            // Lowering the depth here restores it, so the next branch writes its name into the
            // same slot.
            scanner.__n422bc3492ff34cb974613531--;
            // end construct branch function for AGGREGATION_CONDITION
            // construct branch function for INVERT_CONDITION
            scanner.__n422bc3492ff34cb974613531++;
            scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] =
                "INVERT-CONDITION";
            // "INVERT-CONDITION" has 16 characters. The start test reads 17 elements (so 18 is
            // passed), and the end test reads 18 (so 19 is passed at the end-tag step).
            scanner.__n25847212264bcb4a2fbc2383(18);
            // The block layout matches the first branch but with four 8-byte blocks at offsets 1
            // to 13 covering elements 1 to 16, and no separate trailing element.
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '<'
                && scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'I'
                && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1) - 19422142765334601L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5) - 18859016718647378L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9) - 20547965362765903L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13) - 21955387490631764L) == 0
                && scanner.__nc8d19c0233e2ff22d8e08c18(17))
            {   // parse branch
                // 17 is '<' plus the 16-character name.
                scanner.__nfbf985a0b409cfd823ca7453 += 17;  // skip branch tag
                if (o1Choice != null)
                {   // handle error
                    throw new XmlScanException
                        (Error.error_choice_redefined, "INVERT-CONDITION", scanner.__nc56c8504fd170a4b9af90909);
                } // if

                bool bScanEndTag2;
                // INVERT_CONDITION parses its own content at the shared index, using the same
                // out-flag contract as the other children.
                o1Choice                                    = INVERT_CONDITION.FromXml_Renamed(
                    scanner, out bScanEndTag2);
                if (bScanEndTag2)
                {   // scan end tag

                    // 19 is one more than the 18 elements compared: two leading ones plus the 16
                    // name characters.
                    scanner.__n25847212264bcb4a2fbc2383(19);
                    if ((*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2) - 19422142765334601L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6) - 18859016718647378L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10) - 20547965362765903L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14) - 21955387490631764L) != 0) 
                    {   // invalid end tag
                        scanner.__ne0e72642323c3b9944a1ee93("INVERT-CONDITION");
                    } // if

                    // Moves past all 18 compared elements of the closing tag.
                    scanner.__nfbf985a0b409cfd823ca7453 += 18;

                    if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')         // specialize for end of start tag
                    {
                        ++scanner.__nfbf985a0b409cfd823ca7453;
                    } // if

                    else
                    {
                        scanner.__nf4a8642634f5dd9ed1159f35();      // skip trailing whitespace
                    } // else
                } // if
            } // if

            // Returns the depth to its pre-branch value.
            scanner.__n422bc3492ff34cb974613531--;
            // end construct branch function for INVERT_CONDITION
            // construct branch function for PRIMITIVE_ATTRIBUTE_CONDITION
            scanner.__n422bc3492ff34cb974613531++;
            scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] =
                "PRIMITIVE-ATTRIBUTE-CONDITION";
            // "PRIMITIVE-ATTRIBUTE-CONDITION" has 29 characters. The start test reads 30 elements
            // and the end test 31, so 31 and 32 are passed respectively.
            scanner.__n25847212264bcb4a2fbc2383(31);
            // Seven 8-byte blocks at offsets 1 to 25 cover elements 1 to 28, and a single compare
            // checks element 29.
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '<'
                && scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'P'
                && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1) - 21673886744707152L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5) - 24207161535234121L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9) - 23644177219518533L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13) - 18577662000889940L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 17) - 12666670310228053L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 21) - 19140633428951107L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 25) - 22236836698259529L
                     | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 29] - 78)) == 0
                && scanner.__nc8d19c0233e2ff22d8e08c18(30))
            {   // parse branch
                // 30 is '<' plus the 29-character name.
                scanner.__nfbf985a0b409cfd823ca7453 += 30;  // skip branch tag
                if (o1Choice != null)
                {   // handle error
                    throw new XmlScanException
                        (Error.error_choice_redefined, "PRIMITIVE-ATTRIBUTE-CONDITION", scanner.__nc56c8504fd170a4b9af90909);
                } // if

                bool bScanEndTag3;
                o1Choice                                    = PRIMITIVE_ATTRIBUTE_CONDITION.FromXml_Renamed(
                    scanner, out bScanEndTag3);
                if (bScanEndTag3)
                {   // scan end tag

                    // 32 is one more than the 31 elements of the end-tag comparison.
                    scanner.__n25847212264bcb4a2fbc2383(32);
                    if ((*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2) - 21673886744707152L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6) - 24207161535234121L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10) - 23644177219518533L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14) - 18577662000889940L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 18) - 12666670310228053L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 22) - 19140633428951107L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 26) - 22236836698259529L
                             | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 30] - 78)) != 0) 
                    {   // invalid end tag
                        scanner.__ne0e72642323c3b9944a1ee93("PRIMITIVE-ATTRIBUTE-CONDITION");
                    } // if

                    // Skips the 31 compared elements.
                    scanner.__nfbf985a0b409cfd823ca7453 += 31;

                    if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')         // specialize for end of start tag
                    {
                        ++scanner.__nfbf985a0b409cfd823ca7453;
                    } // if

                    else
                    {
                        scanner.__nf4a8642634f5dd9ed1159f35();      // skip trailing whitespace
                    } // else
                } // if
            } // if

            // Restores the depth for the next branch.
            scanner.__n422bc3492ff34cb974613531--;
            // end construct branch function for PRIMITIVE_ATTRIBUTE_CONDITION
            // construct branch function for REFERENCE_CONDITION
            scanner.__n422bc3492ff34cb974613531++;
            scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] =
                "REFERENCE-CONDITION";
            // "REFERENCE-CONDITION" has 19 characters, so the start test reads 20 elements and 21
            // is passed.
            scanner.__n25847212264bcb4a2fbc2383(21);
            // The length is not a multiple of four, so after four 8-byte blocks (elements 1 to
            // 16), a 4-byte block covers elements 17 and 18 and a single compare checks element
            // 19.
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '<'
                && scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'R'
                && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1) - 19422074045268050L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5) - 18859158451585106L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9) - 22236810925899845L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13) - 23644211580764238L
                     | *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 17) - 5177417u
                     | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 19] - 78)) == 0
                && scanner.__nc8d19c0233e2ff22d8e08c18(20))
            {   // parse branch
                // 20 is '<' plus the 19-character name.
                scanner.__nfbf985a0b409cfd823ca7453 += 20;  // skip branch tag
                if (o1Choice != null)
                {   // handle error
                    throw new XmlScanException
                        (Error.error_choice_redefined, "REFERENCE-CONDITION", scanner.__nc56c8504fd170a4b9af90909);
                } // if

                bool bScanEndTag4;
                o1Choice                                    = REFERENCE_CONDITION.FromXml_Renamed(
                    scanner, out bScanEndTag4);
                if (bScanEndTag4)
                {   // scan end tag

                    // 22 is one more than the 21 elements of the end-tag check.
                    scanner.__n25847212264bcb4a2fbc2383(22);
                    // Layout is a 4-byte block at 0, four 8-byte blocks from 2 to 17, a 4-byte
                    // block at 18, and a single element at 20, for 21 elements in all.
                    if ((*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2) - 19422074045268050L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6) - 18859158451585106L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10) - 22236810925899845L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14) - 23644211580764238L
                             | *(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 18) - 5177417u
                             | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 20] - 78)) != 0) 
                    {   // invalid end tag
                        scanner.__ne0e72642323c3b9944a1ee93("REFERENCE-CONDITION");
                    } // if

                    // Skips the 21 compared elements.
                    scanner.__nfbf985a0b409cfd823ca7453 += 21;

                    if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')         // specialize for end of start tag
                    {
                        ++scanner.__nfbf985a0b409cfd823ca7453;
                    } // if

                    else
                    {
                        scanner.__nf4a8642634f5dd9ed1159f35();      // skip trailing whitespace
                    } // else
                } // if
            } // if

            // Restores the depth for the next branch.
            scanner.__n422bc3492ff34cb974613531--;
            // end construct branch function for REFERENCE_CONDITION
            // construct branch function for TEXTUAL_CONDITION
            scanner.__n422bc3492ff34cb974613531++;
            scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] =
                "TEXTUAL-CONDITION";
            // "TEXTUAL-CONDITION" has 17 characters. The start test reads 18 elements (so 19 is
            // passed), and the end test reads 19 (so 20 is passed).
            scanner.__n25847212264bcb4a2fbc2383(19);
            // Four 8-byte blocks cover elements 1 to 16 and a single compare checks element 17.
            if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '<'
                && scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 1] == 'T'
                && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 1) - 23644276005339220L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 5) - 12666700373753941L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 9) - 19140633428951107L
                     | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 13) - 22236836698259529L
                     | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 17] - 78)) == 0
                && scanner.__nc8d19c0233e2ff22d8e08c18(18))
            {   // parse branch
                // 18 is '<' plus the 17-character name.
                scanner.__nfbf985a0b409cfd823ca7453 += 18;  // skip branch tag
                if (o1Choice != null)
                {   // handle error
                    throw new XmlScanException
                        (Error.error_choice_redefined, "TEXTUAL-CONDITION", scanner.__nc56c8504fd170a4b9af90909);
                } // if

                bool bScanEndTag5;
                o1Choice                                    = TEXTUAL_CONDITION.FromXml_Renamed(
                    scanner, out bScanEndTag5);
                if (bScanEndTag5)
                {   // scan end tag

                    // 20 is one more than the 19 elements of the end-tag check.
                    scanner.__n25847212264bcb4a2fbc2383(20);
                    if ((*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453) - 3080252u
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 2) - 23644276005339220L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 6) - 12666700373753941L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 10) - 19140633428951107L
                             | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 + 14) - 22236836698259529L
                             | (uint)(scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453 + 18] - 78)) != 0) 
                    {   // invalid end tag
                        scanner.__ne0e72642323c3b9944a1ee93("TEXTUAL-CONDITION");
                    } // if

                    // Skips the 19 compared elements.
                    scanner.__nfbf985a0b409cfd823ca7453 += 19;

                    if (scanner.__nc02178d24f5ed778c06f45b1[scanner.__nfbf985a0b409cfd823ca7453] == '>')         // specialize for end of start tag
                    {
                        ++scanner.__nfbf985a0b409cfd823ca7453;
                    } // if

                    else
                    {
                        scanner.__nf4a8642634f5dd9ed1159f35();      // skip trailing whitespace
                    } // else
                } // if
            } // if

            // This is the last branch. After it the depth is back to its value on entry, and
            // o1Choice is null if no branch matched.
            scanner.__n422bc3492ff34cb974613531--;
            // end construct branch function for TEXTUAL_CONDITION

            obj.m_Choice = o1Choice;
            // This runs after the choice is stored, following whatever the last matching branch
            // consumed.
            scanner.__n5e747b5623309ecb8547ce49();      // ignore end-of-line after end tag
                        

        } // if

        else
        {   // quick out

            // This path is taken when the start tag closed the element itself, so no children were
            // scanned and the returned object keeps a null choice.
            scanner.__n5e747b5623309ecb8547ce49();      // ignore end-of-line after empty tag

        } // else

        // The returned object carries at most one condition: whichever branch matched, or null.
        return obj;
    }

/// <summary>
/// The parameterless constructor leaves m_Choice null; FromXml_Renamed fills it afterwards through
/// the field.
/// </summary>
public CLASS_CONTENT_CONDITIONALCONDITION()
{
}
}
}
