/*
 * Converts one COMMUNICATION-CONTROLLER-MAPPING element between an object and XML text. _ToXml
 * writes the start tag with optional S and T attributes, then each non-null reference child, then
 * the end tag; ToXml adds the thread guard and a trailing CRLF. FromXml wraps a string in an
 * XmlScanStream and passes it to Scan. Scan reads the attributes, then at most one
 * COMMUNICATION-CONTROLLER-REF followed by at most one HW-COMMUNICATION-CONTROLLER-REF, and hands
 * each child's body to that child type's own Scan. Scan moves the shared cursor s.uOfs forward and
 * checks its children's end tags, leaving its own end tag for the caller to check.
 */
using XmlScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMMUNICATION_CONTROLLER_MAPPING;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/// <summary>
/// Adds two optional reference children to ARObjectBase; m_S and m_T are not declared here, so they
/// come from the base.
/// </summary>
public class
           COMMUNICATION_CONTROLLER_MAPPING : ARObjectBase
{
    /// <summary>
    /// Null means the child is absent: _ToXml then omits it, and Scan leaves it null when the
    /// element does not appear.
    /// </summary>
    protected COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF
                                                   m_COMMUNICATION_CONTROLLER_REF;
    public COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF COMMUNICATION_CONTROLLER_REF
           {
                  get { return m_COMMUNICATION_CONTROLLER_REF; }
                  set { m_COMMUNICATION_CONTROLLER_REF = value; }
           }
    protected COMMUNICATION_CONTROLLER_MAPPINGHW_COMMUNICATION_CONTROLLER_REF
                                                   m_HW_COMMUNICATION_CONTROLLER_REF;
    public COMMUNICATION_CONTROLLER_MAPPINGHW_COMMUNICATION_CONTROLLER_REF HW_COMMUNICATION_CONTROLLER_REF
           {
                  get { return m_HW_COMMUNICATION_CONTROLLER_REF; }
                  set { m_HW_COMMUNICATION_CONTROLLER_REF = value; }
           }
    /// <summary>
    /// Adds a CRLF after the end tag, which _ToXml leaves out so that it can be called directly for
    /// nested output.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        ThrowIf.NotOnMainThread();
        _ToXml(sbXml, sTag, sType);
        sbXml.Write('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {           
        // Sizes the start tag and attributes, counting each S and T character eight times; for
        // sTag "COMMUNICATION-CONTROLLER-MAPPING" (32 characters) with S and T null, 5 + 32 + 5 +
        // 5 + 32 + 12 = 91.
        uint size = (uint)(
                   5 + sTag.Length
                     + 5 + (m_S != null ? m_S.Length * 8 : 0)
                     + 5 + (m_T != null ? m_T.Length * 8 : 0)
                     + 32 + 12);
        sbXml.Need(size);
        sbXml.Write('<'); sbXml.Write(sTag);
        // xsi:type is written only when the caller expected a different type, so a parent that
        // passes this exact string gets a plain tag.
        if (sType != "COMMUNICATION-CONTROLLER-MAPPING") { sbXml.Write(" xsi:type=\"COMMUNICATION-CONTROLLER-MAPPING\""); }
        if (m_S != null)
        {
                sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"');
        }
        if (m_T != null)
        {
                sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"');
        }
        sbXml.Write('>', '\r', '\n');
       // Children are written in the same order that Scan reads them, each with the tag and type
       // name this element expects.
       if (m_COMMUNICATION_CONTROLLER_REF != null)
        { m_COMMUNICATION_CONTROLLER_REF.ToXml(sbXml, "COMMUNICATION-CONTROLLER-REF", "COMMUNICATION-CONTROLLER-MAPPINGCOMMUNICATION-CONTROLLER-REF"); }
       if (m_HW_COMMUNICATION_CONTROLLER_REF != null)
        { m_HW_COMMUNICATION_CONTROLLER_REF.ToXml(sbXml, "HW-COMMUNICATION-CONTROLLER-REF", "COMMUNICATION-CONTROLLER-MAPPINGHW-COMMUNICATION-CONTROLLER-REF"); }
        sbXml.WriteEndTagFor(sTag);
    }
    /// <summary>
    /// The using declaration disposes the scanner after Scan returns; the end-tag flag is
    /// discarded, so the root element's closing tag is not checked here.
    /// </summary>
    public static COMMUNICATION_CONTROLLER_MAPPING FromXml(string sXml)
    {
        ThrowIf.NotOnMainThread();
        using XmlScanStream ss = new XmlScanStream(sXml, "COMMUNICATION-CONTROLLER-MAPPING", false);
        return Scan(ss, out _);
    }
    /// <summary>
    /// Expects s.uOfs to sit just past the element name, since callers skip '&lt;' and the name
    /// before calling; bScanEndTag tells the caller whether content and an end tag follow.
    /// </summary>
    internal static unsafe
           COMMUNICATION_CONTROLLER_MAPPING Scan(XmlScanStream s, out bool bScanEndTag)
    {
        COMMUNICATION_CONTROLLER_MAPPING c = new COMMUNICATION_CONTROLLER_MAPPING();
        // bS and bT make a repeated S or T attribute throw Error.AlreadyDefined instead of
        // overwriting the first value.
        bool bS = false;
        bool bT = false;

        while (true)
        {
            s.Advance();
            s.Need(2);
            s.CurrentContext = "S";
            // uOfs counts two-byte characters, and shifting it left by one gives the byte offset
            // from pXml; a uint read compares two characters at once.
            if (*(uint*)(s.pXml + (s.uOfs << 1)) == 3997779 /* S= */)
            {
                // Skips the two matched characters so that _String starts at the value.
                s.uOfs += 2;
                if (bS) { throw new XmlScanException(Error.AlreadyDefined, "S", s._Line); }
                c.m_S = s._String();
                bS = true;
            }
            else
            {
                s.CurrentContext = "T";
                if (*(uint*)(s.pXml + (s.uOfs << 1)) == 3997780 /* T= */)
                {
                    s.uOfs += 2;
                    if (bT) { throw new XmlScanException(Error.AlreadyDefined, "T", s._Line); }
                    c.m_T = s._String();
                    bT = true;
                }
                else
                {
                    // The attribute loop ends only at '>' or '/>'; anything else goes to
                    // UnknownAttribute, and if that returns, the loop tries again.
                    if (
                        *(ushort*)(s.pXml + (s.uOfs << 1)) == 62 /* > */
                        || (
                                 *(ushort*)(s.pXml + (s.uOfs << 1)) == 47 /* / */
                                 && *(ushort*)(s.pXml + ((s.uOfs + 1) << 1)) == 62 /* > */
                           )
                       ) { break; }
                    s.UnknownAttribute();
                }
            }
        }
        s.CurrentContext = null;

        bScanEndTag = true;
        // '>' means the element has content, so it is consumed and bScanEndTag stays true;
        // otherwise _CloseTag decides, and a false result skips all child scanning.
        if (*(ushort*)(s.pXml + (s.uOfs << 1)) == 62 /* > */) { s.uOfs++; }
        else
        {
            bScanEndTag = s._CloseTag();
        }

        if (bScanEndTag)
        {
            s.Advance();
            // Pushes the child name onto pContext while this child is tried; the matching
            // nContext-- pops it whether or not the child was found.
            s.nContext++;
            s.pContext[s.nContext] = "COMMUNICATION-CONTROLLER-REF";
            // 30 covers '<', the 28-character name and one more for bUnnamed(29); the single 'C'
            // test rejects other elements before the eight-byte reads, each of which compares four
            // characters.
            s.Need(30);
            if (
                 *(ushort*)(s.pXml + (s.uOfs << 1)) == 60 /* < */
              && *(ushort*)(s.pXml + ((s.uOfs + 1) << 1)) == 67 /* C */
              && *(long*)(s.pXml + ((s.uOfs +  1) << 1)) == 21673903924379715 /* COMM */
              && *(long*)(s.pXml + ((s.uOfs +  5) << 1)) == 18859136977338453 /* UNIC */
              && *(long*)(s.pXml + ((s.uOfs +  9) << 1)) == 22236836698259521 /* ATIO */
              && *(long*)(s.pXml + ((s.uOfs + 13) << 1)) == 22236810925899854 /* N-CO */
              && *(long*)(s.pXml + ((s.uOfs + 17) << 1)) == 22236875352965198 /* NTRO */
              && *(long*)(s.pXml + ((s.uOfs + 21) << 1)) == 23081244447998028 /* LLER */
              && *(long*)(s.pXml + ((s.uOfs + 25) << 1)) == 19703544727863341 /* -REF */
              && s.bUnnamed(29)
               )
            {
                // Skips '<' plus the name (1 + 28 = 29), so the child's Scan starts where this
                // Scan itself expects to start.
                s.uOfs += 29;
                bool bCOMMUNICATION_CONTROLLER_REFClosed;
                c.m_COMMUNICATION_CONTROLLER_REF = COMMUNICATION_CONTROLLER_MAPPINGCOMMUNICATION_CONTROLLER_REF.Scan(s, out bCOMMUNICATION_CONTROLLER_REFClosed);
                // Only a child with content has an end tag, and it is checked here because the
                // child's Scan leaves it alone.
                if (bCOMMUNICATION_CONTROLLER_REFClosed)
                {
                    // 31 = '</' (2) + name (28) + one for the '>' test after uOfs += 30.
                    s.Need(31);
                    if (!(
                         *(uint*)(s.pXml + (s.uOfs << 1)) == 3080252 /* </ */
                      && *(long*)(s.pXml + ((s.uOfs +  2) << 1)) == 21673903924379715 /* COMM */
                      && *(long*)(s.pXml + ((s.uOfs +  6) << 1)) == 18859136977338453 /* UNIC */
                      && *(long*)(s.pXml + ((s.uOfs + 10) << 1)) == 22236836698259521 /* ATIO */
                      && *(long*)(s.pXml + ((s.uOfs + 14) << 1)) == 22236810925899854 /* N-CO */
                      && *(long*)(s.pXml + ((s.uOfs + 18) << 1)) == 22236875352965198 /* NTRO */
                      && *(long*)(s.pXml + ((s.uOfs + 22) << 1)) == 23081244447998028 /* LLER */
                      && *(long*)(s.pXml + ((s.uOfs + 26) << 1)) == 19703544727863341 /* -REF */
                       ))
                    {
                        s.SyntaxException("COMMUNICATION-CONTROLLER-REF");
                    }
                    s.uOfs += 30;
                    if (*(ushort*)(s.pXml + (s.uOfs << 1)) == 62 /* > */) { s.uOfs++; }
                    else
                    {
                        s._SkipToTagEnd();
                    }
                }
            }
            // Children are tried once each in a fixed order: an HW reference placed before the
            // plain one, or a second copy of either, is not consumed and is still at uOfs when
            // Scan returns.
            s.nContext--;
            s.Advance();
            s.nContext++;
            s.pContext[s.nContext] = "HW-COMMUNICATION-CONTROLLER-REF";
            // 33 = '<' + the 31-character name + one for bUnnamed(32); the name is checked as
            // seven four-character reads, one two-character read and one single character.
            s.Need(33);
            if (
                 *(ushort*)(s.pXml + (s.uOfs << 1)) == 60 /* < */
              && *(ushort*)(s.pXml + ((s.uOfs + 1) << 1)) == 72 /* H */
              && *(long*)(s.pXml + ((s.uOfs +  1) << 1)) == 18859016718843976 /* HW-C */
              && *(long*)(s.pXml + ((s.uOfs +  5) << 1)) == 23925703737933903 /* OMMU */
              && *(long*)(s.pXml + ((s.uOfs +  9) << 1)) == 18296161253785678 /* NICA */
              && *(long*)(s.pXml + ((s.uOfs + 13) << 1)) == 21955387490631764 /* TION */
              && *(long*)(s.pXml + ((s.uOfs + 17) << 1)) == 21955387490238509 /* -CON */
              && *(long*)(s.pXml + ((s.uOfs + 21) << 1)) == 21392437537800276 /* TROL */
              && *(long*)(s.pXml + ((s.uOfs + 25) << 1)) == 12666726143819852 /* LER- */
              && *(uint*)(s.pXml + ((s.uOfs + 29) << 1)) == 4522066 /* RE */
              && *(ushort*)(s.pXml + ((s.uOfs + 31) << 1)) == 70 /* F */
              && s.bUnnamed(32)
               )
            {
                // Skips '<' plus the 31-character name, 32 characters in all.
                s.uOfs += 32;
                bool bHW_COMMUNICATION_CONTROLLER_REFClosed;
                c.m_HW_COMMUNICATION_CONTROLLER_REF = COMMUNICATION_CONTROLLER_MAPPINGHW_COMMUNICATION_CONTROLLER_REF.Scan(s, out bHW_COMMUNICATION_CONTROLLER_REFClosed);
                if (bHW_COMMUNICATION_CONTROLLER_REFClosed)
                {
                    // 34 = '</' (2) + 31 + one for the '>' test after uOfs += 33.
                    s.Need(34);
                    if (!(
                         *(uint*)(s.pXml + (s.uOfs << 1)) == 3080252 /* </ */
                      && *(long*)(s.pXml + ((s.uOfs +  2) << 1)) == 18859016718843976 /* HW-C */
                      && *(long*)(s.pXml + ((s.uOfs +  6) << 1)) == 23925703737933903 /* OMMU */
                      && *(long*)(s.pXml + ((s.uOfs + 10) << 1)) == 18296161253785678 /* NICA */
                      && *(long*)(s.pXml + ((s.uOfs + 14) << 1)) == 21955387490631764 /* TION */
                      && *(long*)(s.pXml + ((s.uOfs + 18) << 1)) == 21955387490238509 /* -CON */
                      && *(long*)(s.pXml + ((s.uOfs + 22) << 1)) == 21392437537800276 /* TROL */
                      && *(long*)(s.pXml + ((s.uOfs + 26) << 1)) == 12666726143819852 /* LER- */
                      && *(uint*)(s.pXml + ((s.uOfs + 30) << 1)) == 4522066 /* RE */
                      && *(ushort*)(s.pXml + ((s.uOfs + 32) << 1)) == 70 /* F */
                       ))
                    {
                        s.SyntaxException("HW-COMMUNICATION-CONTROLLER-REF");
                    }
                    s.uOfs += 33;
                    if (*(ushort*)(s.pXml + (s.uOfs << 1)) == 62 /* > */) { s.uOfs++; }
                    else
                    {
                        s._SkipToTagEnd();
                    }
                }
            }
            s.nContext--;
            // The caller checks this element's own end tag after Scan returns.
            s.Advance();
        }
        else
        {
            s.Advance();
        }
        return c;
    }
}
}
