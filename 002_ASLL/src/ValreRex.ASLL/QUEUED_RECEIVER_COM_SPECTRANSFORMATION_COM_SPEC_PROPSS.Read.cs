/*
 * Reads a container element whose children are a sequence of two alternative element kinds.
 * FromXml wraps the string in a scanner and calls jzw. jzw finishes the start tag and then, if
 * content follows, loops: each pass tries the END-TO-END child, then the USER-DEFINED child. A
 * child is parsed by that type's own reader, after which its closing tag is checked. Children are
 * appended to m_Choice in document order. The loop stops at the first position where neither kind
 * matches.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS_Read;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
    {
        public static QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS FromXml(string sXml)
        {
            using (XmlStreamReader z = new XmlStreamReader(sXml, "TRANSFORMATION-COM-SPEC-PROPSS", false))
            {
                bool bScanEndTag;
                return jzw(z, out bScanEndTag);
            }
        }

        /// <summary>
        /// On return, bScanEndTag is true when content was read; the container's own closing tag is
        /// left at the scanner position.
        /// </summary>
        internal static unsafe QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS jzw(XmlStreamReader z, out bool bScanEndTag)
        {
            QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS obj = new QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS();
            {
                // Anything between the current position and the close character goes to
                // ScanLastTagAnyAttribUntilCloseChar, whose result decides whether children are
                // read.
                bScanEndTag = true;
                if (*((char*)z.m_pbSrc + z.m_nPos) == '>')
                {
                    z.m_nPos++;
                }
                else
                {
                    bScanEndTag = z.ScanLastTagAnyAttribUntilCloseChar();
                }
            }
            if (bScanEndTag)
            {
                // Example: content holding two END-TO-END children and then one USER-DEFINED child
                // gives three passes that add [E, E, U]. The fourth pass matches neither kind and
                // breaks.
                while (true)
                {
                    z.SkipSpc();
                    // Reset on each pass, so a pass yields at most one child and the null test
                    // below detects a failed match.
                    ARObjectBase tempVar60 = null;
                    // Pushes the candidate tag name onto m_psSubTags. The decrement at 348 pops it
                    // whether or not the child matched, which keeps the nesting count balanced.
                    z.m_nSubTagNestingCount++;
                    z.m_psSubTags[z.m_nSubTagNestingCount] = "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS";
                    z.PushSkip(42);
                    // Requires '<' and a one-char pre-test, then ORs the differences of ten packed
                    // 64-bit comparisons, which must all be zero. PeekTagStartChar(41) must also
                    // accept the position after the compared run.
                    if (*((char*)z.m_pbSrc + z.m_nPos) == '<'
                        && *((char*)z.m_pbSrc + (z.m_nPos + 1)) == 'E'
                        && ((*(long*)((char*)z.m_pbSrc + (z.m_nPos + 1)) - 12666666014867525L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 5)) - 19421966671741012L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 9)) - 23644091321679950L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 13)) - 23362758078693458L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 17)) - 21673925399216198L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 21)) - 22236836698259521L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 25)) - 22236810925899854L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 29)) - 22518354622087245L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 33)) - 22518191414771781L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 37)) - 23362766669545554L)) == 0L
                        && z.PeekTagStartChar(41)
                    )
                    {
                        // Moves past the matched opening text so the child's reader continues from
                        // inside its start tag.
                        z.m_nPos += 41;
                        if (tempVar60 != null) throw new XmlScanException(Error.DuplicateSubElem, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", z.m_pDocument);
                        bool tempVar61;
                        // The child's reader sets tempVar61 when the child has content, and only
                        // then is a closing tag expected here.
                        tempVar60 = END_TO_END_TRANSFORMATION_COM_SPEC_PROPS.gdj(z, out tempVar61);
                        if (tempVar61)
                        {
                            z.PushSkip(43);
                            // The leading uint and the name are compared in one OR'd expression; a
                            // nonzero result means the closing tag differs and
                            // ScanErrFrameSubTagEndsHere is called.
                            if ((((*(uint*)((char*)z.m_pbSrc + z.m_nPos)) - 3080252u) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 2)) - 12666666014867525L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 6)) - 19421966671741012L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 10)) - 23644091321679950L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 14)) - 23362758078693458L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 18)) - 21673925399216198L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 22)) - 22236836698259521L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 26)) - 22236810925899854L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 30)) - 22518354622087245L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 34)) - 22518191414771781L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 38)) - 23362766669545554L)) != 0L)
                            {
                                z.ScanErrFrameSubTagEndsHere("END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
                            }
                            // Moves past the closing text. A '>' is then consumed directly, or
                            // ScanLastEndTagUntilCloseChar handles what lies before it.
                            z.m_nPos += 42;
                            if (*((char*)z.m_pbSrc + z.m_nPos) == '>')
                            {
                                z.m_nPos++;
                            }
                            else
                            {
                                z.ScanLastEndTagUntilCloseChar();
                            }
                        }
                    }
                    z.m_nSubTagNestingCount--;
                    // The second alternative is tried only when the first did not match.
                    if (tempVar60 == null)
                    {
                        z.m_nSubTagNestingCount++;
                        z.m_psSubTags[z.m_nSubTagNestingCount] = "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS";
                        z.PushSkip(44);
                        if (*((char*)z.m_pbSrc + z.m_nPos) == '<'
                            && *((char*)z.m_pbSrc + (z.m_nPos + 1)) == 'U'
                            && ((*(long*)((char*)z.m_pbSrc + (z.m_nPos + 1)) - 23081244448456789L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 5)) - 19703544726945837L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 9)) - 19140594774179913L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 13)) - 18296225679015981L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 17)) - 22236823813292110L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 21)) - 23644177221615698L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 25)) - 12666708964606025L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 29)) - 12666704669638723L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 33)) - 18859119797600339L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 37)) - 22236875352703021L) | ((*(uint*)((char*)z.m_pbSrc + (z.m_nPos + 41))) - 5439568u)) == 0L
                            && z.PeekTagStartChar(43)
                        )
                        {
                            z.m_nPos += 43;
                            if (tempVar60 != null) throw new XmlScanException(Error.DuplicateSubElem, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", z.m_pDocument);
                            bool tempVar62;
                            tempVar60 = USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS.nov(z, out tempVar62);
                            if (tempVar62)
                            {
                                z.PushSkip(45);
                                if ((((*(uint*)((char*)z.m_pbSrc + z.m_nPos)) - 3080252u) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 2)) - 23081244448456789L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 6)) - 19703544726945837L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 10)) - 19140594774179913L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 14)) - 18296225679015981L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 18)) - 22236823813292110L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 22)) - 23644177221615698L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 26)) - 12666708964606025L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 30)) - 12666704669638723L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 34)) - 18859119797600339L) | (*(long*)((char*)z.m_pbSrc + (z.m_nPos + 38)) - 22236875352703021L) | ((*(uint*)((char*)z.m_pbSrc + (z.m_nPos + 42))) - 5439568u)) != 0L)
                                {
                                    z.ScanErrFrameSubTagEndsHere("USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
                                }
                                z.m_nPos += 44;
                                if (*((char*)z.m_pbSrc + z.m_nPos) == '>')
                                {
                                    z.m_nPos++;
                                }
                                else
                                {
                                    z.ScanLastEndTagUntilCloseChar();
                                }
                            }
                        }
                        z.m_nSubTagNestingCount--;
                    }
                    // Neither kind matched, for example at the container's own closing tag or at
                    // an unlisted child, so reading stops.
                    if (tempVar60 == null)
                    {
                        break;
                    }
                    // Created lazily, so a container with no children leaves m_Choice null; the
                    // writer skips a null list.
                    if (obj.m_Choice == null)
                    {
                        obj.m_Choice = new List<ARObjectBase>();
                    }
                    obj.m_Choice.Add(tempVar60);
                }
                if (obj.m_Choice != null)
                {
                    // Shrinks the list's capacity to its count once no more children will be
                    // added.
                    obj.m_Choice.TrimExcess();
                }
                z.SkipSpc();
            }
            else
            {
                z.SkipSpc();
            }
            return obj;
        }
    }
}
