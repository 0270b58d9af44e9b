/*
 * Writes and reads one XML element that carries optional S and T attributes and up to four
 * optional child reference elements. ToXml writes the start tag, the escaped attributes and each
 * non-null child in a fixed order, then the end tag. FromXml wraps the string in a scanner and
 * passes it to Scan. Scan reads the attributes, then the children in that same order, hands each
 * child's content to that child type's own Scan, and checks the child's end tag itself. Scan
 * reports through bScanEndTag whether its caller still has a closing tag to read.
 */
using ValreRex.Xml.Dialects.File_AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF;
namespace ValreRex.ASLL;
using Xml.Helper;

public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF : ARObjectBase
{
    /// <summary>
    /// Each of the four child fields stays null when Scan finds no matching element, and ToXmlInner
    /// writes a child only when its field is non-null.
    /// </summary>
    protected AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS m_CONTEXT_DATA_PROTOTYPE_REFS;

    protected AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;

    protected AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
        m_ROOT_PARAMETER_DATA_PROTOTYPE_REF;

    protected AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
        m_TARGET_DATA_PROTOTYPE_REF;

    /// <summary>
    /// The properties read and write the fields directly with no checks, so assigning null drops
    /// that child from the next ToXml output.
    /// </summary>
    public AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS CONTEXT_DATA_PROTOTYPE_REFS
    {
        get => m_CONTEXT_DATA_PROTOTYPE_REFS;
        set => m_CONTEXT_DATA_PROTOTYPE_REFS = value;
    }

    public AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF
    {
        get => m_PORT_PROTOTYPE_REF;
        set => m_PORT_PROTOTYPE_REF = value;
    }

    public AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
        ROOT_PARAMETER_DATA_PROTOTYPE_REF
    {
        get => m_ROOT_PARAMETER_DATA_PROTOTYPE_REF;
        set => m_ROOT_PARAMETER_DATA_PROTOTYPE_REF = value;
    }

    public AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
    {
        get => m_TARGET_DATA_PROTOTYPE_REF;
        set => m_TARGET_DATA_PROTOTYPE_REF = value;
    }

    /// <summary>
    /// ToXml calls AsllGuard.Assert, lets ToXmlInner write the element, then adds a line break
    /// after the end tag; ToXmlInner on its own leaves the break off.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        AsllGuard.Assert();
        ToXmlInner(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The estimate adds the tag length, 8 per character of S and T, and fixed amounts; for a
        // one-character tag with S of length 3 and no T it is 5 + 1 + 5 + 24 + 5 + 0 + 48 + 12 =
        // 100.
        var initial_capacity = 5 + sTag.Length + 5 + (m_S != null
            ? m_S.Length * 8
            : 0) + 5 + (m_T != null
            ? m_T.Length * 8
            : 0) + 48 +
                               12;
        sbXml.Preset((uint)initial_capacity);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is written only when the caller's expected type differs from this
        // element's own type name.
        if (sType != "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REF")
        {
            sbXml.Append(" xsi:type=\"AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REF\"");
        }

        // A null S writes no attribute at all, while an empty S still writes S="" because only
        // null is tested.
        if (m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
        }

        if (m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
        }

        // The start tag is always closed with '>' and a line break, even with no children, and
        // AppendEndTag always closes it, so the element is never written in short form.
        sbXml.Append('>', '\r', '\n');
        // Children are written in this fixed order, the same order Scan expects them in, so output
        // from ToXml scans back into the same fields.
        if (m_CONTEXT_DATA_PROTOTYPE_REFS != null)
        {
            m_CONTEXT_DATA_PROTOTYPE_REFS.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REFS");
        }

        if (m_PORT_PROTOTYPE_REF != null)
        {
            // The other three children receive their own type name as the expected type, while the
            // context refs child is called with only a tag name.
            m_PORT_PROTOTYPE_REF.ToXml(sbXml, "PORT-PROTOTYPE-REF",
                "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFPORT-PROTOTYPE-REF");
        }

        if (m_ROOT_PARAMETER_DATA_PROTOTYPE_REF != null)
        {
            m_ROOT_PARAMETER_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-PARAMETER-DATA-PROTOTYPE-REF",
                "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFROOT-PARAMETER-DATA-PROTOTYPE-REF");
        }

        if (m_TARGET_DATA_PROTOTYPE_REF != null)
        {
            m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF",
                "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
        }

        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The scanner is created for the expected root element name and disposed by the using
    /// declaration once Scan returns; the end-tag flag from Scan is discarded here.
    /// </summary>
    public static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF FromXml(string sXml)
    {
        AsllGuard.Assert();
        using var s = new global::Native.XmlStreamScanner(sXml,
            "AR-PARAMETER-IN-IMPLEMENTATION-DATA-INSTANCE-REF", false);
        return Scan(s, out _);
    }

    internal static unsafe AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF
        Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        // The new object starts with every field null, and only elements that are found below are
        // filled in.
        var AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF =
            new AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF();
        // These flags catch an attribute that appears twice in the same start tag.
        var has_S = false;
        var has_T = false;
        while (true)
        {
            // Each pass skips whitespace, then tests for S, for T, then for the end of the start
            // tag, and skips anything else.
            s.SkipWhiteSpace();
            s.Preset(2);
            s.CurrentAttribute = "S";
            // The four bytes at the position are compared against a constant; on a match the
            // position moves past the attribute name and next_attribute_value_as_UTF8 reads the
            // value.
            if (*(uint*)(s.Buffer + s.Pos) == 3997779u)
            {
                s.Pos += 2;
                // A second S in the same start tag throws instead of overwriting the first value.
                if (has_S)
                {
                    throw new XmlScanException(Xml.Helper.Error.ATTRIBUTE_ALREADY_SCANNED, "S", s.Dump);
                }

                AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.m_S = s.next_attribute_value_as_UTF8();
                has_S = true;
                continue;
            }

            s.CurrentAttribute = "T";
            if (*(uint*)(s.Buffer + s.Pos) == 3997780u)
            {
                s.Pos += 2;
                if (has_T)
                {
                    throw new XmlScanException(Xml.Helper.Error.ATTRIBUTE_ALREADY_SCANNED, "T", s.Dump);
                }

                AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.m_T = s.next_attribute_value_as_UTF8();
                has_T = true;
                continue;
            }

            // This ends the attribute loop; the first form leaves the position at '>' so it can be
            // stepped over below.
            if (s.Buffer[s.Pos] == 62 ||
                s.Buffer[s.Pos] == 47 && s.Buffer[s.Pos + 1] == 62)
            {
                break;
            }

            // Any attribute other than S or T is skipped rather than rejected, so unknown
            // attributes never stop the loop.
            s.SkipUnknownOrUnexpectedAttribute();
        }

        // CurrentAttribute is set to null once attributes are done, so it no longer names S or T
        // while children are scanned.
        s.CurrentAttribute = null;
        // bScanEndTag stays true when the start tag ends in '>'; otherwise it takes the result of
        // inner_ReadToFollowingCompleted.
        bScanEndTag = true;
        //reading end of '>' of the start tag
        if (s.Buffer[s.Pos] == 62)
        {
            s.Pos++;
        }
        else
        {
            bScanEndTag = s.inner_ReadToFollowingCompleted();
        }

        // When bScanEndTag is false no children are scanned, and only whitespace is skipped before
        // returning.
        if (bScanEndTag)
        {
            s.SkipWhiteSpace();
            //if(wstr.eq('<CONTEXT-DATA-PROTOTYPE-REFS'))
            s.Depth++;
            // Depth is raised and the expected name recorded before the test; the matching
            // decrement runs whether or not the element is present, so Depth is back to its entry
            // value afterwards.
            s.ElementNames[s.Depth] = "CONTEXT-DATA-PROTOTYPE-REFS";
            // The count passed to Preset equals the number of bytes the pointer reads below reach,
            // here 29 from the current position.
            s.Preset(29);
            // The differences are OR-ed, so the test is zero only when every window equals its
            // constant; the long windows step by 4 bytes while each reads 8, so they overlap.
            // IsNameEnd is then checked at the offset just past the compared bytes.
            if (s.Buffer[s.Pos] == 60 &&
                s.Buffer[s.Pos + 1] == 67 &&
                (*(long*)(s.Buffer + s.Pos + 1) - 23644233056321603L |
                 *(long*)(s.Buffer + s.Pos + 5) - 12666734734999621L |
                 *(long*)(s.Buffer + s.Pos + 9) - 18296234267705412L |
                 *(long*)(s.Buffer + s.Pos + 13) - 22236875352703021L |
                 *(long*)(s.Buffer + s.Pos + 17) - 25051633709678676L |
                 *(long*)(s.Buffer + s.Pos + 21) - 23081141368324176L |
                 *(uint*)(s.Buffer + s.Pos + 25) - 4587589 |
                 *(ushort*)(s.Buffer + s.Pos + 27) - 83) == 0L &&
                s.IsNameEnd(28u))
            {
                // After the name, the child type's Scan reads the rest of the child, and its out
                // flag says whether an end tag follows.
                s.Pos += 28;
                AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.m_CONTEXT_DATA_PROTOTYPE_REFS =
                    AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REFS.Scan(s,
                        out var bScanTag);
                // The end tag is checked only when the child reports one; otherwise the position
                // is already past the child.
                if (bScanTag)
                {
                    // The end-tag comparison reaches one byte further than the start-tag one, so
                    // Preset gets 30 here.
                    s.Preset(30);
                    //if(!WSTR.eq('</CONTEXT-DATA-PROTOTYPE-REFS'))
                    if ((*(uint*)(s.Buffer + s.Pos) - 3080252 |
                         *(long*)(s.Buffer + s.Pos + 2) - 23644233056321603L |
                         *(long*)(s.Buffer + s.Pos + 6) - 12666734734999621L |
                         *(long*)(s.Buffer + s.Pos + 10) - 18296234267705412L |
                         *(long*)(s.Buffer + s.Pos + 14) - 22236875352703021L |
                         *(long*)(s.Buffer + s.Pos + 18) - 25051633709678676L |
                         *(long*)(s.Buffer + s.Pos + 22) - 23081141368324176L |
                         *(uint*)(s.Buffer + s.Pos + 26) - 4587589 |
                         *(ushort*)(s.Buffer + s.Pos + 28) - 83) != 0L)
                    {
                        s.ErrorMissingEndTag("CONTEXT-DATA-PROTOTYPE-REFS");
                    }

                    // After the end-tag name, a '>' right at the position is stepped over;
                    // anything else goes to SkipToTagEnd.
                    s.Pos += 29;
                    //reading end of '>' of the end tag
                    if (s.Buffer[s.Pos] == 62)
                    {
                        s.Pos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }

            // The decrement and whitespace skip keep the scanner ready for the next child test,
            // whether or not this child matched.
            s.Depth--;
            s.SkipWhiteSpace();
            //if(wstr.eq('<PORT-PROTOTYPE-REF'))
            s.Depth++;
            s.ElementNames[s.Depth] = "PORT-PROTOTYPE-REF";
            s.Preset(20);
            // The port ref is tested the same way: a leading byte pair, OR-ed window differences
            // over 20 bytes, then IsNameEnd at 19.
            if (s.Buffer[s.Pos] == 60 &&
                s.Buffer[s.Pos + 1] == 80 &&
                (*(long*)(s.Buffer + s.Pos + 1) - 23644250236190800L |
                 *(long*)(s.Buffer + s.Pos + 5) - 22236875352703021L |
                 *(long*)(s.Buffer + s.Pos + 9) - 25051633709678676L |
                 *(long*)(s.Buffer + s.Pos + 13) - 23081141368324176L |
                 *(uint*)(s.Buffer + s.Pos + 17) - 4587589) == 0L &&
                s.IsNameEnd(19u))
            {
                s.Pos += 19;
                AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.m_PORT_PROTOTYPE_REF =
                    AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF.Scan(s,
                        out var bScanTag);
                if (bScanTag)
                {
                    s.Preset(21);
                    //if(!WSTR.eq('</PORT-PROTOTYPE-REF'))
                    if ((*(uint*)(s.Buffer + s.Pos) - 3080252 |
                         *(long*)(s.Buffer + s.Pos + 2) - 23644250236190800L |
                         *(long*)(s.Buffer + s.Pos + 6) - 22236875352703021L |
                         *(long*)(s.Buffer + s.Pos + 10) - 25051633709678676L |
                         *(long*)(s.Buffer + s.Pos + 14) - 23081141368324176L |
                         *(uint*)(s.Buffer + s.Pos + 18) - 4587589) != 0L)
                    {
                        s.ErrorMissingEndTag("PORT-PROTOTYPE-REF");
                    }

                    s.Pos += 20;
                    //reading end of '>' of the end tag
                    if (s.Buffer[s.Pos] == 62)
                    {
                        s.Pos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }

            s.Depth--;
            s.SkipWhiteSpace();
            //if(wstr.eq('<ROOT-PARAMETER-DATA-PROTOTYPE-REF'))
            s.Depth++;
            s.ElementNames[s.Depth] = "ROOT-PARAMETER-DATA-PROTOTYPE-REF";
            s.Preset(35);
            // The root parameter ref uses the same pattern over 35 bytes, with IsNameEnd at 34 and
            // a 36-byte end-tag check.
            if (s.Buffer[s.Pos] == 60 &&
                s.Buffer[s.Pos + 1] == 82 &&
                (*(long*)(s.Buffer + s.Pos + 1) - 23644237351288914L |
                 *(long*)(s.Buffer + s.Pos + 5) - 23081227268390957L |
                 *(long*)(s.Buffer + s.Pos + 9) - 23644194401484865L |
                 *(long*)(s.Buffer + s.Pos + 13) - 19140491695226949L |
                 *(long*)(s.Buffer + s.Pos + 17) - 12666653130358849L |
                 *(long*)(s.Buffer + s.Pos + 21) - 23644237351485520L |
                 *(long*)(s.Buffer + s.Pos + 25) - 22518380394446927L |
                 *(long*)(s.Buffer + s.Pos + 29) - 19422125583302725L |
                 *(ushort*)(s.Buffer + s.Pos + 33) - 70) == 0L &&
                s.IsNameEnd(34u))
            {
                s.Pos += 34;
                AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.m_ROOT_PARAMETER_DATA_PROTOTYPE_REF =
                    AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
                        .Scan(s, out var bScanTag);
                if (bScanTag)
                {
                    s.Preset(36);
                    //if(!WSTR.eq('</ROOT-PARAMETER-DATA-PROTOTYPE-REF'))
                    if ((*(uint*)(s.Buffer + s.Pos) - 3080252 |
                         *(long*)(s.Buffer + s.Pos + 2) - 23644237351288914L |
                         *(long*)(s.Buffer + s.Pos + 6) - 23081227268390957L |
                         *(long*)(s.Buffer + s.Pos + 10) - 23644194401484865L |
                         *(long*)(s.Buffer + s.Pos + 14) - 19140491695226949L |
                         *(long*)(s.Buffer + s.Pos + 18) - 12666653130358849L |
                         *(long*)(s.Buffer + s.Pos + 22) - 23644237351485520L |
                         *(long*)(s.Buffer + s.Pos + 26) - 22518380394446927L |
                         *(long*)(s.Buffer + s.Pos + 30) - 19422125583302725L |
                         *(ushort*)(s.Buffer + s.Pos + 34) - 70) != 0L)
                    {
                        s.ErrorMissingEndTag("ROOT-PARAMETER-DATA-PROTOTYPE-REF");
                    }

                    s.Pos += 35;
                    //reading end of '>' of the end tag
                    if (s.Buffer[s.Pos] == 62)
                    {
                        s.Pos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }

            s.Depth--;
            s.SkipWhiteSpace();
            //if(wstr.eq('<TARGET-DATA-PROTOTYPE-REF'))
            s.Depth++;
            s.ElementNames[s.Depth] = "TARGET-DATA-PROTOTYPE-REF";
            s.Preset(27);
            // The target ref, the last child tested, uses the same pattern over 27 bytes, with
            // IsNameEnd at 26.
            if (s.Buffer[s.Pos] == 60 &&
                s.Buffer[s.Pos + 1] == 84 &&
                (*(long*)(s.Buffer + s.Pos + 1) - 19985075538034772L |
                 *(long*)(s.Buffer + s.Pos + 5) - 19140491695358021L |
                 *(long*)(s.Buffer + s.Pos + 9) - 12666653130358849L |
                 *(long*)(s.Buffer + s.Pos + 13) - 23644237351485520L |
                 *(long*)(s.Buffer + s.Pos + 17) - 22518380394446927L |
                 *(long*)(s.Buffer + s.Pos + 21) - 19422125583302725L |
                 *(ushort*)(s.Buffer + s.Pos + 25) - 70) == 0L &&
                s.IsNameEnd(26u))
            {
                s.Pos += 26;
                AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF.m_TARGET_DATA_PROTOTYPE_REF =
                    AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.Scan(s,
                        out var bScanTag);
                if (bScanTag)
                {
                    s.Preset(28);
                    //if(!WSTR.eq('</TARGET-DATA-PROTOTYPE-REF'))
                    if ((*(uint*)(s.Buffer + s.Pos) - 3080252 |
                         *(long*)(s.Buffer + s.Pos + 2) - 19985075538034772L |
                         *(long*)(s.Buffer + s.Pos + 6) - 19140491695358021L |
                         *(long*)(s.Buffer + s.Pos + 10) - 12666653130358849L |
                         *(long*)(s.Buffer + s.Pos + 14) - 23644237351485520L |
                         *(long*)(s.Buffer + s.Pos + 18) - 22518380394446927L |
                         *(long*)(s.Buffer + s.Pos + 22) - 19422125583302725L |
                         *(ushort*)(s.Buffer + s.Pos + 26) - 70) != 0L)
                    {
                        s.ErrorMissingEndTag("TARGET-DATA-PROTOTYPE-REF");
                    }

                    s.Pos += 27;
                    //reading end of '>' of the end tag
                    if (s.Buffer[s.Pos] == 62)
                    {
                        s.Pos++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }

            // After the last child, only whitespace is skipped, so the position is left at
            // whatever follows, normally the closing tag the caller checks.
            s.Depth--;
            s.SkipWhiteSpace();
        }
        else
        {
            s.SkipWhiteSpace();
        }

        // A child that appears out of the fixed order is not consumed here, and the position is
        // left at its start tag for the caller.
        return AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REF;
    }
}
