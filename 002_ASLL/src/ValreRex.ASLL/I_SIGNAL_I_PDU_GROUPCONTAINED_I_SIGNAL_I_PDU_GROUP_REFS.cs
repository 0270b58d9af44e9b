/*
 * Serialises and parses three wrapper elements, each holding a repeated child element: contained
 * group references, conditional I-PDU references and conditional NM PDU references. Each ToXml
 * writes the wrapper's opening tag, asks every non-null list item to write itself, then closes the
 * wrapper. Each FromXml reads from a shared XmlStreamScanner, repeatedly matches the child's
 * opening tag, hands the scanner to the child's FromXml, checks the child's closing tag, and stops
 * at the first text that is not a child opening tag. The scanner's cursor s.i and its name stack
 * und are shared state that every nested FromXml advances, with pushes and pops kept balanced.
 */
using ValreRex.Xml.Dialects.File_I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS;
using System.Collections.Generic;



namespace ValreRex.ASLL
{
public partial class I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS
{
    /// <summary>
    /// Stays null until a child element is parsed or a caller assigns a list; ToXml treats null as
    /// no children and FromXml creates the list only when the first child appears.
    /// </summary>
    protected System.Collections.Generic.List<I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF> m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF;
    public System.Collections.Generic.List<I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF> CONTAINED_I_SIGNAL_I_PDU_GROUP_REF { get => m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF; set => m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF = value; }
    /// <summary>
    /// Public entry: supplies the default sub-tag name and adds a line break after the closing tag,
    /// which the internal overload leaves to its caller.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) { ToXml(sbXml, sTag, "I-SIGNAL-I-PDU-GROUPCONTAINED-I-SIGNAL-I-PDU-GROUP-REFSCONTAINED-I-SIGNAL-I-PDU-GROUP-REF"); sbXml.Append('\r', '\n'); }
    /// <summary>
    /// Writes the opening tag and a line break, then each item, then the end tag. Null items are
    /// skipped, so the output can have fewer children than the list has entries. The sub-tag string
    /// is not used here, only passed on to each child.
    /// </summary>
    internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sSubTagContainedISignalIPduGroupRef)
    {
        // Sizes the writer's copy window from the tag length before the opening tag and its line
        // break are appended.
        int iLength = 5 + sTag.Length;
        sbXml.SetCountOfCharactersToCopy((uint)iLength);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF != null)
        {
            foreach (I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF i in m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF)
            {
                if (i != null)
                {
                    // The child element name is fixed here; only the sub-tag name comes from the
                    // caller.
                    i.ToXml(sbXml, "CONTAINED-I-SIGNAL-I-PDU-GROUP-REF", sSubTagContainedISignalIPduGroupRef);
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone string whose root is the wrapper element; the end-tag flag from the
    /// inner parse is discarded, so this overload does not itself check the wrapper's closing tag.
    /// </summary>
    public static I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS FromXml(string sXml)
    {
        using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "CONTAINED-I-SIGNAL-I-PDU-GROUP-REFS", false))
        {
            bool bScanEndTag;
            return FromXml(xs, out bScanEndTag);
        }
    }
    /// <summary>
    /// Expects s.i on the character right after the wrapper's element name. A '&gt;' there is
    /// consumed directly; otherwise ScanToEndOfTag reads the rest of the tag and its result decides
    /// whether child content is read. bScanEndTag reports that result, and callers read a closing
    /// tag only when it is true, as this method does for its children; when false an empty object
    /// is returned.
    /// </summary>
    internal static unsafe I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS o = new I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFS();
        bScanEndTag = true;
        if (*(s.cF + s.i) == '>')
        {
            ++s.i;
        }
        else
        {
            bScanEndTag = s.ScanToEndOfTag();
        }
        if (bScanEndTag)
        {
            // Pushes the expected child name onto the scanner's name stack for the duration of the
            // loop; it is popped after the loop so nesting stays balanced for the caller.
            ++s.UndIndex;
            s.und[s.UndIndex] = "CONTAINED-I-SIGNAL-I-PDU-GROUP-REF";
            do
            {
                s.UndIndexChecker();
                // One more than the 35 characters the opening-tag test below reads.
                s.SetCountOfCharactersToScan(36);
                // Matches the child opening tag without building strings: '<' and the first letter
                // are tested, then eight 8-byte reads (four chars each, offsets 1 to 29) and one
                // 4-byte read (offset 33) are subtracted from constants and ORed, so the result is
                // zero only when every chunk matches. Together they cover characters i through
                // i+34, which is why the cursor then advances by 35.
                if ((*(s.cF + s.i) == '<') && (*(s.cF + s.i + 1) == 'C') && (((*(long*)(s.cF + s.i + 1) - 23644233056321603L) | (*(long*)(s.cF + s.i + 5) - 19422108405268545L) | (*(long*)(s.cF + s.i + 9) - 12666687487541316L) | (*(long*)(s.cF + s.i + 13) - 21955353130893395L) | (*(long*)(s.cF + s.i + 17) - 20547866578387009L) | (*(long*)(s.cF + s.i + 21) - 23925665083424813L) | (*(long*)(s.cF + s.i + 25) - 22236875352113197L) | (*(long*)(s.cF + s.i + 29) - 23081141369045077L) | ((uint)(*(uint*)(s.cF + s.i + 33) - 4587589))) == 0) && s.CheckSufficientCharacters(35))
                {
                    // Leaves s.i just after the child name, the position at which a FromXml in
                    // this file begins its own parse.
                    s.i += 35;
                    if (o.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF == null)
                    {
                        o.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF = new System.Collections.Generic.List<I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF>();
                    }
                    bool bSETdummy;
                    // The child parser advances s.i past its own content; bSETdummy says whether
                    // its closing tag must follow.
                    o.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF.Add(I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF.FromXml(s, out bSETdummy));
                    if (bSETdummy)
                    {
                        s.SetCountOfCharactersToScan(37);
                        // Closing-tag test over 36 characters: a 4-byte read at offset 0, eight
                        // 8-byte reads from offset 2 to 30 and a 4-byte read at offset 34; any
                        // nonzero difference ends the parse through ErrorExit.
                        if ((((((uint)(*(uint*)(s.cF + s.i) - 3080252)) | (*(long*)(s.cF + s.i + 2) - 23644233056321603L) | (*(long*)(s.cF + s.i + 6) - 19422108405268545L) | (*(long*)(s.cF + s.i + 10) - 12666687487541316L) | (*(long*)(s.cF + s.i + 14) - 21955353130893395L) | (*(long*)(s.cF + s.i + 18) - 20547866578387009L) | (*(long*)(s.cF + s.i + 22) - 23925665083424813L) | (*(long*)(s.cF + s.i + 26) - 22236875352113197L) | (*(long*)(s.cF + s.i + 30) - 23081141369045077L) | ((uint)(*(uint*)(s.cF + s.i + 34) - 4587589))) != 0)))
                        {
                            s.ErrorExit("CONTAINED-I-SIGNAL-I-PDU-GROUP-REF");
                        }
                        // Skips the 36 matched characters; '>' must follow at once, since no
                        // whitespace is skipped before the check.
                        s.i += 36;
                        if (*(s.cF + s.i) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.EndAngleBracketError();
                        }
                    }
                }
                else
                {
                    // Any other text, including the wrapper's own closing tag, ends the loop
                    // without being consumed, leaving it to the caller.
                    break;
                }
            }
            while (true);
            if (o.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF != null)
            {
                // Releases spare list capacity once this parse can add no more children.
                o.m_CONTAINED_I_SIGNAL_I_PDU_GROUP_REF.TrimExcess();
            }
            --s.UndIndex;
            // Runs the scanner's stack check again after the pop, so it sees the depth the caller
            // expects.
            s.UndIndexChecker();
        }
        else
        {
            // No body was read and nothing was pushed, so only the stack check runs.
            s.UndIndexChecker();
        }
        return o;
    }
}

public partial class I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS
{
    /// <summary>
    /// Null when no conditional I-PDU reference was parsed or assigned; ToXml then writes an empty
    /// wrapper.
    /// </summary>
    protected System.Collections.Generic.List<I_SIGNAL_I_PDU_REF_CONDITIONAL> m_I_SIGNAL_I_PDU_REF_CONDITIONAL;
    public System.Collections.Generic.List<I_SIGNAL_I_PDU_REF_CONDITIONAL> I_SIGNAL_I_PDU_REF_CONDITIONAL { get => m_I_SIGNAL_I_PDU_REF_CONDITIONAL; set => m_I_SIGNAL_I_PDU_REF_CONDITIONAL = value; }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) { ToXml(sbXml, sTag, "I-SIGNAL-I-PDU-REF-CONDITIONAL"); sbXml.Append('\r', '\n'); }
    internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sSubTagISignalIPduRefConditional)
    {
        int iLength = 5 + sTag.Length;
        sbXml.SetCountOfCharactersToCopy((uint)iLength);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_I_SIGNAL_I_PDU_REF_CONDITIONAL != null)
        {
            foreach (I_SIGNAL_I_PDU_REF_CONDITIONAL i in m_I_SIGNAL_I_PDU_REF_CONDITIONAL)
            {
                if (i != null)
                {
                    // Each item writes itself under the fixed child name, with the sub-tag name
                    // passed through unchanged.
                    i.ToXml(sbXml, "I-SIGNAL-I-PDU-REF-CONDITIONAL", sSubTagISignalIPduRefConditional);
                }
            }
        }
        sbXml.AppendEndTag(sTag);
    }

    public static I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS FromXml(string sXml)
    {
        using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-I-PDUS", false))
        {
            bool bScanEndTag;
            return FromXml(xs, out bScanEndTag);
        }
    }
    internal static unsafe I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS o = new I_SIGNAL_I_PDU_GROUPI_SIGNAL_I_PDUS();
        bScanEndTag = true;
        if (*(s.cF + s.i) == '>')
        {
            ++s.i;
        }
        else
        {
            bScanEndTag = s.ScanToEndOfTag();
        }
        if (bScanEndTag)
        {
            ++s.UndIndex;
            // Name pushed for the loop below and popped after it, as in the first class.
            s.und[s.UndIndex] = "I-SIGNAL-I-PDU-REF-CONDITIONAL";
            do
            {
                s.UndIndexChecker();
                s.SetCountOfCharactersToScan(32);
                // Same chunked match as in the first class for a shorter name: seven 8-byte reads
                // from offset 1 and a 4-byte read at offset 29 cover characters i through i+30,
                // giving CheckSufficientCharacters(31) and the advance of 31.
                if ((*(s.cF + s.i) == '<') && (*(s.cF + s.i + 1) == 'I') && (((*(long*)(s.cF + s.i + 1) - 20548029785112649L) | (*(long*)(s.cF + s.i + 5) - 21392377407995975L) | (*(long*)(s.cF + s.i + 9) - 22518191415164973L) | (*(long*)(s.cF + s.i + 13) - 23081141369372740L) | (*(long*)(s.cF + s.i + 17) - 18859016717729861L) | (*(long*)(s.cF + s.i + 21) - 20547965362765903L) | (*(long*)(s.cF + s.i + 25) - 21955387490631764L) | ((uint)(*(uint*)(s.cF + s.i + 29) - 4980801))) == 0) && s.CheckSufficientCharacters(31))
                {
                    s.i += 31;
                    if (o.m_I_SIGNAL_I_PDU_REF_CONDITIONAL == null)
                    {
                        o.m_I_SIGNAL_I_PDU_REF_CONDITIONAL = new System.Collections.Generic.List<I_SIGNAL_I_PDU_REF_CONDITIONAL>();
                    }
                    bool bSETdummy;
                    o.m_I_SIGNAL_I_PDU_REF_CONDITIONAL.Add(ValreRex.ASLL.I_SIGNAL_I_PDU_REF_CONDITIONAL.FromXml(s, out bSETdummy));
                    if (bSETdummy)
                    {
                        s.SetCountOfCharactersToScan(33);
                        // The closing tag spans 32 characters: a 4-byte read at offset 0, seven
                        // 8-byte reads from offset 2 to 26 and a 4-byte read at offset 30, hence
                        // the advance of 32 before the '>' check.
                        if ((((((uint)(*(uint*)(s.cF + s.i) - 3080252)) | (*(long*)(s.cF + s.i + 2) - 20548029785112649L) | (*(long*)(s.cF + s.i + 6) - 21392377407995975L) | (*(long*)(s.cF + s.i + 10) - 22518191415164973L) | (*(long*)(s.cF + s.i + 14) - 23081141369372740L) | (*(long*)(s.cF + s.i + 18) - 18859016717729861L) | (*(long*)(s.cF + s.i + 22) - 20547965362765903L) | (*(long*)(s.cF + s.i + 26) - 21955387490631764L) | ((uint)(*(uint*)(s.cF + s.i + 30) - 4980801))) != 0)))
                        {
                            s.ErrorExit("I-SIGNAL-I-PDU-REF-CONDITIONAL");
                        }
                        s.i += 32;
                        if (*(s.cF + s.i) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.EndAngleBracketError();
                        }
                    }
                }
                else
                {
                    // Text that is not this child's opening tag is left for the caller.
                    break;
                }
            }
            while (true);
            if (o.m_I_SIGNAL_I_PDU_REF_CONDITIONAL != null)
            {
                // Runs only when at least one child was read, since the list is created lazily.
                o.m_I_SIGNAL_I_PDU_REF_CONDITIONAL.TrimExcess();
            }
            --s.UndIndex;
            s.UndIndexChecker();
        }
        else
        {
            s.UndIndexChecker();
        }
        return o;
    }
}

public partial class I_SIGNAL_I_PDU_GROUPNM_PDUS
{
    /// <summary>
    /// Null when no conditional NM PDU reference was parsed or assigned; ToXml then writes an empty
    /// wrapper.
    /// </summary>
    protected System.Collections.Generic.List<NM_PDU_REF_CONDITIONAL> m_NM_PDU_REF_CONDITIONAL;
    public System.Collections.Generic.List<NM_PDU_REF_CONDITIONAL> NM_PDU_REF_CONDITIONAL { get => m_NM_PDU_REF_CONDITIONAL; set => m_NM_PDU_REF_CONDITIONAL = value; }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) { ToXml(sbXml, sTag, "NM-PDU-REF-CONDITIONAL"); sbXml.Append('\r', '\n'); }
    internal void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sSubTagNmPduRefConditional)
    {
        int iLength = 5 + sTag.Length;
        sbXml.SetCountOfCharactersToCopy((uint)iLength);
        sbXml.Append('<');
        sbXml.Append(sTag);
        sbXml.Append('>', '\r', '\n');
        if (m_NM_PDU_REF_CONDITIONAL != null)
        {
            foreach (NM_PDU_REF_CONDITIONAL i in m_NM_PDU_REF_CONDITIONAL)
            {
                if (i != null)
                {
                    i.ToXml(sbXml, "NM-PDU-REF-CONDITIONAL", sSubTagNmPduRefConditional);
                }
            }
        }
        // The end tag is written even when the list is null, so the wrapper element always
        // appears.
        sbXml.AppendEndTag(sTag);
    }

    public static I_SIGNAL_I_PDU_GROUPNM_PDUS FromXml(string sXml)
    {
        using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "NM-PDUS", false))
        {
            bool bScanEndTag;
            return FromXml(xs, out bScanEndTag);
        }
    }
    internal static unsafe I_SIGNAL_I_PDU_GROUPNM_PDUS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        I_SIGNAL_I_PDU_GROUPNM_PDUS o = new I_SIGNAL_I_PDU_GROUPNM_PDUS();
        bScanEndTag = true;
        if (*(s.cF + s.i) == '>')
        {
            ++s.i;
        }
        else
        {
            bScanEndTag = s.ScanToEndOfTag();
        }
        if (bScanEndTag)
        {
            ++s.UndIndex;
            // Child name pushed for the loop and popped after it.
            s.und[s.UndIndex] = "NM-PDU-REF-CONDITIONAL";
            do
            {
                s.UndIndexChecker();
                s.SetCountOfCharactersToScan(24);
                // Five 8-byte reads from offset 1 and a 4-byte read at offset 21 cover characters
                // i through i+22, hence CheckSufficientCharacters(23) and the advance of 23.
                if ((*(s.cF + s.i) == '<') && (*(s.cF + s.i + 1) == 'N') && (((*(long*)(s.cF + s.i + 1) - 22518191415427150L) | (*(long*)(s.cF + s.i + 5) - 23081141369372740L) | (*(long*)(s.cF + s.i + 9) - 18859016717729861L) | (*(long*)(s.cF + s.i + 13) - 20547965362765903L) | (*(long*)(s.cF + s.i + 17) - 21955387490631764L) | ((uint)(*(uint*)(s.cF + s.i + 21) - 4980801))) == 0) && s.CheckSufficientCharacters(23))
                {
                    s.i += 23;
                    if (o.m_NM_PDU_REF_CONDITIONAL == null)
                    {
                        o.m_NM_PDU_REF_CONDITIONAL = new System.Collections.Generic.List<NM_PDU_REF_CONDITIONAL>();
                    }
                    bool bSETdummy;
                    o.m_NM_PDU_REF_CONDITIONAL.Add(ValreRex.ASLL.NM_PDU_REF_CONDITIONAL.FromXml(s, out bSETdummy));
                    if (bSETdummy)
                    {
                        s.SetCountOfCharactersToScan(25);
                        // The closing tag spans 24 characters: a 4-byte read at offset 0, five
                        // 8-byte reads from offset 2 to 18 and a 4-byte read at offset 22,
                        // matching the advance of 24 before the '>' check.
                        if ((((((uint)(*(uint*)(s.cF + s.i) - 3080252)) | (*(long*)(s.cF + s.i + 2) - 22518191415427150L) | (*(long*)(s.cF + s.i + 6) - 23081141369372740L) | (*(long*)(s.cF + s.i + 10) - 18859016717729861L) | (*(long*)(s.cF + s.i + 14) - 20547965362765903L) | (*(long*)(s.cF + s.i + 18) - 21955387490631764L) | ((uint)(*(uint*)(s.cF + s.i + 22) - 4980801))) != 0)))
                        {
                            s.ErrorExit("NM-PDU-REF-CONDITIONAL");
                        }
                        s.i += 24;
                        if (*(s.cF + s.i) == '>')
                        {
                            ++s.i;
                        }
                        else
                        {
                            s.EndAngleBracketError();
                        }
                    }
                }
                else
                {
                    // The first non-matching text, such as the wrapper's closing tag, stays
                    // unconsumed for the caller.
                    break;
                }
            }
            while (true);
            if (o.m_NM_PDU_REF_CONDITIONAL != null)
            {
                o.m_NM_PDU_REF_CONDITIONAL.TrimExcess();
            }
            // Pops the child name pushed before the loop, restoring the caller's stack depth.
            --s.UndIndex;
            s.UndIndexChecker();
        }
        else
        {
            s.UndIndexChecker();
        }
        return o;
    }
}
}
