/*
 * Parses one BINARY-MANIFEST-ITEM-DEFINITION element from a character-by-character XML scanner,
 * starting just after the element name. It first reads the S, T and UUID attributes in any order.
 * If the element has a body, it then reads child elements in one fixed order, passing each to that
 * child type's own FromXmlContent and checking the matching closing tag itself. The scanner's
 * position s.i, its ExpectingTags stack and its OnAttr field are shared state: each step moves s.i
 * past what it matched, and the pushed tag name or attribute name is what is current when an error
 * is raised. Whether this element's own closing tag still has to be read is passed back to the
 * caller through bScanEndTag.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM_DEFINITION_FromXml;
namespace ValreRex.ASLL
{
    public partial class BINARY_MANIFEST_ITEM_DEFINITION
    {
        /// <summary>
        /// The caller must already have moved s.i past "&lt;" and the tag name. The method returns
        /// the filled object, and bScanEndTag tells the caller whether to check a closing tag for
        /// this element, just as this method does for its children.
        /// </summary>
        internal static unsafe BINARY_MANIFEST_ITEM_DEFINITION FromXmlContent(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_ITEM_DEFINITION o = new BINARY_MANIFEST_ITEM_DEFINITION();
            // There is one flag per attribute, so a second occurrence of the same attribute throws
            // a Bad error instead of overwriting the first value.
            bool bS = false, bT = false, bUUID = false;

            while (true)
            {
                s.Expecting();

                // Five characters cover the longest test in this loop, "UUID=", which is read from
                // s.i to s.i + 4.
                s.Ensure(5);

                // OnAttr is updated before each attempt, so it names the last attribute tried when
                // an exception leaves this loop.
                s.OnAttr = "S";
                if (s.p[s.i + 0] == (ulong)'S' && s.p[s.i + 1] == (ulong)'=')
                {
                    // This skips the two characters "S=", and ScanString then reads the value from
                    // the new position.
                    s.i += 2;
                    if (bS == true)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Bad, "S", s.sTag);
                    }
                    o.m_S = s.ScanString();
                    bS = true;
                    continue;
                }

                s.OnAttr = "T";
                if (s.p[s.i + 0] == (ulong)'T' && s.p[s.i + 1] == (ulong)'=')
                {
                    s.i += 2;
                    if (bT == true)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Bad, "T", s.sTag);
                    }
                    o.m_T = s.ScanString();
                    bT = true;
                    continue;
                }

                s.OnAttr = "UUID";
                // Only the name and "=" are compared, with no whitespace allowed between them, so
                // "UUID =" does not match here and reaches ReportBadAttr.
                if (s.p[s.i + 0] == (ulong)'U' && s.p[s.i + 1] == (ulong)'U' && s.p[s.i + 2] == (ulong)'I' && s.p[s.i + 3] == (ulong)'D' && s.p[s.i + 4] == (ulong)'=')
                {
                    s.i += 5;
                    if (bUUID == true)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Bad, "UUID", s.sTag);
                    }
                    o.m_UUID = s.ScanString();
                    bUUID = true;
                    continue;
                }

                // Either "/>" or ">" ends the attribute list, and the loop leaves s.i on the first
                // character of that marker.
                if (
                    (s.p[s.i] == (ulong)'/' && s.p[s.i + 1] == (ulong)'>') ||
                    (s.p[s.i] == (ulong)'>')
                   )
                {
                    break;
                }

                // Any other text at this point is passed to ReportBadAttr.
                s.ReportBadAttr();
            }

            // Attribute scanning is finished, so OnAttr is cleared before children are read.
            s.OnAttr = null;
            bScanEndTag = true;
            // With ">" the element has a body, so s.i steps past it and bScanEndTag stays true.
            // Otherwise s.i sits at "/>", and ScanForSlashE sets bScanEndTag, which both controls
            // the child scan below and is returned to the caller.
            if (s.p[s.i] == (ulong)'>')
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanForSlashE();
            }

            //
            // Scan for: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME, 
            //			 DESC, CATEGORY, ADMIN-DATA, 
            //			 INTRODUCTION, ANNOTATIONS, AUXILIARY-FIELD-DEFINITIONS, 
            //			 SIZE
            //
            if (bScanEndTag)
            {
                s.Expecting();

                // Every child follows the same pattern: push its tag name onto ExpectingTags, test
                // for "<NAME", let the child parse, check "</NAME", then pop. Because the push and
                // pop bracket only that child, ExpectingStack is back at its entry value before
                // the next child is tried.
                s.ExpectingStack++;
                s.ExpectingTags[s.ExpectingStack] = "SHORT-NAME";
                // 12 is the 11 characters of "<SHORT-NAME" plus one; each later Ensure before an
                // opening-tag test follows the same rule of tag length plus one.
                s.Ensure(12);

// "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so the character tests alone match
// both, and HasChars(11) is the only further condition in this test.
if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'S') && (s.p[s.i + 2] == (ulong)'H') && (s.p[s.i + 3] == (ulong)'O') && (s.p[s.i + 4] == (ulong)'R') && (s.p[s.i + 5] == (ulong)'T') && (s.p[s.i + 6] == (ulong)'-') && (s.p[s.i + 7] == (ulong)'N') && (s.p[s.i + 8] == (ulong)'A') && (s.p[s.i + 9] == (ulong)'M') && (s.p[s.i + 10] == (ulong)'E') && s.HasChars(11) )
)
{
s.i += 11;
bool bScanChildEndTag;
// The child's FromXmlContent starts right after "<SHORT-NAME" and reports through bScanChildEndTag
// whether its closing tag still has to be read here.
o.m_SHORT_NAME = IDENTIFIER.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
// Worked example: "</SHORT-NAME" is 12 characters, compared from s.i to s.i + 11, and s.i += 12
// then lands on the next character, which is read to look for ">". That makes 13.
s.Ensure(13);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'S') || (s.p[s.i + 3] != (ulong)'H') || (s.p[s.i + 4] != (ulong)'O') || (s.p[s.i + 5] != (ulong)'R') || (s.p[s.i + 6] != (ulong)'T') || (s.p[s.i + 7] != (ulong)'-') || (s.p[s.i + 8] != (ulong)'N') || (s.p[s.i + 9] != (ulong)'A') || (s.p[s.i + 10] != (ulong)'M') || (s.p[s.i + 11] != (ulong)'E'))
)
{
s.AssertError("SHORT-NAME");
}
s.i += 12;

// A ">" directly after the name is consumed; anything else is handled by SkipEndTag.
if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
else
{
// SHORT-NAME is the only required child, so without it parsing stops with a Missing error. Each
// child below is optional and is simply left unset when absent.
throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Missing, "SHORT-NAME", s.sTag);
}
s.ExpectingStack--;
s.Expecting();

// Children must come in this order. An element that appears after a later one has already been
// read is not tested again and stays at s.i for the enclosing closing-tag check.
s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "SHORT-NAME-FRAGMENTS";
s.Ensure(22);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'S') && (s.p[s.i + 2] == (ulong)'H') && (s.p[s.i + 3] == (ulong)'O') && (s.p[s.i + 4] == (ulong)'R') && (s.p[s.i + 5] == (ulong)'T') && (s.p[s.i + 6] == (ulong)'-') && (s.p[s.i + 7] == (ulong)'N') && (s.p[s.i + 8] == (ulong)'A') && (s.p[s.i + 9] == (ulong)'M') && (s.p[s.i + 10] == (ulong)'E') && (s.p[s.i + 11] == (ulong)'-') && (s.p[s.i + 12] == (ulong)'F') && (s.p[s.i + 13] == (ulong)'R') && (s.p[s.i + 14] == (ulong)'A') && (s.p[s.i + 15] == (ulong)'G') && (s.p[s.i + 16] == (ulong)'M') && (s.p[s.i + 17] == (ulong)'E') && (s.p[s.i + 18] == (ulong)'N') && (s.p[s.i + 19] == (ulong)'T') && (s.p[s.i + 20] == (ulong)'S') && s.HasChars(21) )
)
{
s.i += 21;
bool bScanChildEndTag;
o.m_SHORT_NAME_FRAGMENTS = BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
// 23 is the 22 characters of "</SHORT-NAME-FRAGMENTS" plus the character checked for ">".
s.Ensure(23);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'S') || (s.p[s.i + 3] != (ulong)'H') || (s.p[s.i + 4] != (ulong)'O') || (s.p[s.i + 5] != (ulong)'R') || (s.p[s.i + 6] != (ulong)'T') || (s.p[s.i + 7] != (ulong)'-') || (s.p[s.i + 8] != (ulong)'N') || (s.p[s.i + 9] != (ulong)'A') || (s.p[s.i + 10] != (ulong)'M') || (s.p[s.i + 11] != (ulong)'E') || (s.p[s.i + 12] != (ulong)'-') || (s.p[s.i + 13] != (ulong)'F') || (s.p[s.i + 14] != (ulong)'R') || (s.p[s.i + 15] != (ulong)'A') || (s.p[s.i + 16] != (ulong)'G') || (s.p[s.i + 17] != (ulong)'M') || (s.p[s.i + 18] != (ulong)'E') || (s.p[s.i + 19] != (ulong)'N') || (s.p[s.i + 20] != (ulong)'T') || (s.p[s.i + 21] != (ulong)'S'))
)
{
s.AssertError("SHORT-NAME-FRAGMENTS");
}
s.i += 22;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "LONG-NAME";
s.Ensure(11);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'L') && (s.p[s.i + 2] == (ulong)'O') && (s.p[s.i + 3] == (ulong)'N') && (s.p[s.i + 4] == (ulong)'G') && (s.p[s.i + 5] == (ulong)'-') && (s.p[s.i + 6] == (ulong)'N') && (s.p[s.i + 7] == (ulong)'A') && (s.p[s.i + 8] == (ulong)'M') && (s.p[s.i + 9] == (ulong)'E') && s.HasChars(10) )
)
{
s.i += 10;
bool bScanChildEndTag;
// As with every child, the field is assigned only when the opening tag matched, so an absent
// LONG-NAME leaves m_LONG_NAME unchanged.
o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(12);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'L') || (s.p[s.i + 3] != (ulong)'O') || (s.p[s.i + 4] != (ulong)'N') || (s.p[s.i + 5] != (ulong)'G') || (s.p[s.i + 6] != (ulong)'-') || (s.p[s.i + 7] != (ulong)'N') || (s.p[s.i + 8] != (ulong)'A') || (s.p[s.i + 9] != (ulong)'M') || (s.p[s.i + 10] != (ulong)'E'))
)
{
s.AssertError("LONG-NAME");
}
s.i += 11;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "DESC";
s.Ensure(6);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'D') && (s.p[s.i + 2] == (ulong)'E') && (s.p[s.i + 3] == (ulong)'S') && (s.p[s.i + 4] == (ulong)'C') && s.HasChars(5) )
)
{
s.i += 5;
bool bScanChildEndTag;
o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(7);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'D') || (s.p[s.i + 3] != (ulong)'E') || (s.p[s.i + 4] != (ulong)'S') || (s.p[s.i + 5] != (ulong)'C'))
)
{
// A closing tag that does not spell "</DESC" is reported through AssertError with the expected
// name.
s.AssertError("DESC");
}
s.i += 6;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "CATEGORY";
s.Ensure(10);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'C') && (s.p[s.i + 2] == (ulong)'A') && (s.p[s.i + 3] == (ulong)'T') && (s.p[s.i + 4] == (ulong)'E') && (s.p[s.i + 5] == (ulong)'G') && (s.p[s.i + 6] == (ulong)'O') && (s.p[s.i + 7] == (ulong)'R') && (s.p[s.i + 8] == (ulong)'Y') && s.HasChars(9) )
)
{
s.i += 9;
bool bScanChildEndTag;
o.m_CATEGORY = CATEGORY_STRING.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(11);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'C') || (s.p[s.i + 3] != (ulong)'A') || (s.p[s.i + 4] != (ulong)'T') || (s.p[s.i + 5] != (ulong)'E') || (s.p[s.i + 6] != (ulong)'G') || (s.p[s.i + 7] != (ulong)'O') || (s.p[s.i + 8] != (ulong)'R') || (s.p[s.i + 9] != (ulong)'Y'))
)
{
s.AssertError("CATEGORY");
}
s.i += 10;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "ADMIN-DATA";
s.Ensure(12);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'A') && (s.p[s.i + 2] == (ulong)'D') && (s.p[s.i + 3] == (ulong)'M') && (s.p[s.i + 4] == (ulong)'I') && (s.p[s.i + 5] == (ulong)'N') && (s.p[s.i + 6] == (ulong)'-') && (s.p[s.i + 7] == (ulong)'D') && (s.p[s.i + 8] == (ulong)'A') && (s.p[s.i + 9] == (ulong)'T') && (s.p[s.i + 10] == (ulong)'A') && s.HasChars(11) )
)
{
s.i += 11;
bool bScanChildEndTag;
o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(13);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'A') || (s.p[s.i + 3] != (ulong)'D') || (s.p[s.i + 4] != (ulong)'M') || (s.p[s.i + 5] != (ulong)'I') || (s.p[s.i + 6] != (ulong)'N') || (s.p[s.i + 7] != (ulong)'-') || (s.p[s.i + 8] != (ulong)'D') || (s.p[s.i + 9] != (ulong)'A') || (s.p[s.i + 10] != (ulong)'T') || (s.p[s.i + 11] != (ulong)'A'))
)
{
s.AssertError("ADMIN-DATA");
}
s.i += 12;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "INTRODUCTION";
s.Ensure(14);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'I') && (s.p[s.i + 2] == (ulong)'N') && (s.p[s.i + 3] == (ulong)'T') && (s.p[s.i + 4] == (ulong)'R') && (s.p[s.i + 5] == (ulong)'O') && (s.p[s.i + 6] == (ulong)'D') && (s.p[s.i + 7] == (ulong)'U') && (s.p[s.i + 8] == (ulong)'C') && (s.p[s.i + 9] == (ulong)'T') && (s.p[s.i + 10] == (ulong)'I') && (s.p[s.i + 11] == (ulong)'O') && (s.p[s.i + 12] == (ulong)'N') && s.HasChars(13) )
)
{
s.i += 13;
bool bScanChildEndTag;
o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(15);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'I') || (s.p[s.i + 3] != (ulong)'N') || (s.p[s.i + 4] != (ulong)'T') || (s.p[s.i + 5] != (ulong)'R') || (s.p[s.i + 6] != (ulong)'O') || (s.p[s.i + 7] != (ulong)'D') || (s.p[s.i + 8] != (ulong)'U') || (s.p[s.i + 9] != (ulong)'C') || (s.p[s.i + 10] != (ulong)'T') || (s.p[s.i + 11] != (ulong)'I') || (s.p[s.i + 12] != (ulong)'O') || (s.p[s.i + 13] != (ulong)'N'))
)
{
s.AssertError("INTRODUCTION");
}
s.i += 14;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "ANNOTATIONS";
s.Ensure(13);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'A') && (s.p[s.i + 2] == (ulong)'N') && (s.p[s.i + 3] == (ulong)'N') && (s.p[s.i + 4] == (ulong)'O') && (s.p[s.i + 5] == (ulong)'T') && (s.p[s.i + 6] == (ulong)'A') && (s.p[s.i + 7] == (ulong)'T') && (s.p[s.i + 8] == (ulong)'I') && (s.p[s.i + 9] == (ulong)'O') && (s.p[s.i + 10] == (ulong)'N') && (s.p[s.i + 11] == (ulong)'S') && s.HasChars(12) )
)
{
s.i += 12;
bool bScanChildEndTag;
o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(14);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'A') || (s.p[s.i + 3] != (ulong)'N') || (s.p[s.i + 4] != (ulong)'N') || (s.p[s.i + 5] != (ulong)'O') || (s.p[s.i + 6] != (ulong)'T') || (s.p[s.i + 7] != (ulong)'A') || (s.p[s.i + 8] != (ulong)'T') || (s.p[s.i + 9] != (ulong)'I') || (s.p[s.i + 10] != (ulong)'O') || (s.p[s.i + 11] != (ulong)'N') || (s.p[s.i + 12] != (ulong)'S'))
)
{
s.AssertError("ANNOTATIONS");
}
s.i += 13;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "AUXILIARY-FIELD-DEFINITIONS";
// 29 is the 28 characters of "<AUXILIARY-FIELD-DEFINITIONS" plus one. The closing form is one
// character longer at 29, and Ensure(30) adds room for the ">" check.
s.Ensure(29);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'A') && (s.p[s.i + 2] == (ulong)'U') && (s.p[s.i + 3] == (ulong)'X') && (s.p[s.i + 4] == (ulong)'I') && (s.p[s.i + 5] == (ulong)'L') && (s.p[s.i + 6] == (ulong)'I') && (s.p[s.i + 7] == (ulong)'A') && (s.p[s.i + 8] == (ulong)'R') && (s.p[s.i + 9] == (ulong)'Y') && (s.p[s.i + 10] == (ulong)'-') && (s.p[s.i + 11] == (ulong)'F') && (s.p[s.i + 12] == (ulong)'I') && (s.p[s.i + 13] == (ulong)'E') && (s.p[s.i + 14] == (ulong)'L') && (s.p[s.i + 15] == (ulong)'D') && (s.p[s.i + 16] == (ulong)'-') && (s.p[s.i + 17] == (ulong)'D') && (s.p[s.i + 18] == (ulong)'E') && (s.p[s.i + 19] == (ulong)'F') && (s.p[s.i + 20] == (ulong)'I') && (s.p[s.i + 21] == (ulong)'N') && (s.p[s.i + 22] == (ulong)'I') && (s.p[s.i + 23] == (ulong)'T') && (s.p[s.i + 24] == (ulong)'I') && (s.p[s.i + 25] == (ulong)'O') && (s.p[s.i + 26] == (ulong)'N') && (s.p[s.i + 27] == (ulong)'S') && s.HasChars(28) )
)
{
s.i += 28;
bool bScanChildEndTag;
o.m_AUXILIARY_FIELD_DEFINITIONS = BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(30);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'A') || (s.p[s.i + 3] != (ulong)'U') || (s.p[s.i + 4] != (ulong)'X') || (s.p[s.i + 5] != (ulong)'I') || (s.p[s.i + 6] != (ulong)'L') || (s.p[s.i + 7] != (ulong)'I') || (s.p[s.i + 8] != (ulong)'A') || (s.p[s.i + 9] != (ulong)'R') || (s.p[s.i + 10] != (ulong)'Y') || (s.p[s.i + 11] != (ulong)'-') || (s.p[s.i + 12] != (ulong)'F') || (s.p[s.i + 13] != (ulong)'I') || (s.p[s.i + 14] != (ulong)'E') || (s.p[s.i + 15] != (ulong)'L') || (s.p[s.i + 16] != (ulong)'D') || (s.p[s.i + 17] != (ulong)'-') || (s.p[s.i + 18] != (ulong)'D') || (s.p[s.i + 19] != (ulong)'E') || (s.p[s.i + 20] != (ulong)'F') || (s.p[s.i + 21] != (ulong)'I') || (s.p[s.i + 22] != (ulong)'N') || (s.p[s.i + 23] != (ulong)'I') || (s.p[s.i + 24] != (ulong)'T') || (s.p[s.i + 25] != (ulong)'I') || (s.p[s.i + 26] != (ulong)'O') || (s.p[s.i + 27] != (ulong)'N') || (s.p[s.i + 28] != (ulong)'S'))
)
{
s.AssertError("AUXILIARY-FIELD-DEFINITIONS");
}
s.i += 29;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();

s.ExpectingStack++;
s.ExpectingTags[s.ExpectingStack] = "SIZE";
s.Ensure(6);

if (
((s.p[s.i] == (ulong)'<') && (s.p[s.i + 1] == (ulong)'S') && (s.p[s.i + 2] == (ulong)'I') && (s.p[s.i + 3] == (ulong)'Z') && (s.p[s.i + 4] == (ulong)'E') && s.HasChars(5) )
)
{
s.i += 5;
bool bScanChildEndTag;
// SIZE is the last child. After it is popped, s.i is left for the caller's check of this element's
// own closing tag.
o.m_SIZE = POSITIVE_INTEGER.FromXmlContent(s, out bScanChildEndTag);

if (bScanChildEndTag)
{
s.Ensure(7);

if (
((s.p[s.i] != (ulong)'<') || (s.p[s.i + 1] != (ulong)'/') || (s.p[s.i + 2] != (ulong)'S') || (s.p[s.i + 3] != (ulong)'I') || (s.p[s.i + 4] != (ulong)'Z') || (s.p[s.i + 5] != (ulong)'E'))
)
{
s.AssertError("SIZE");
}
s.i += 6;

if (s.p[s.i] == (ulong)'>')
{
s.i++;
}
else
{
s.SkipEndTag();
}
}
}
s.ExpectingStack--;
s.Expecting();
}
else
{
// When bScanEndTag is false no child is read, so only the attributes read above are set.
s.Expecting();
}

		// A missing attribute or optional child leaves its field at null in the returned object.
		return o;
	}
}
}
