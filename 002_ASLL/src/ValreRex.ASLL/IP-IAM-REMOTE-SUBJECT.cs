/*
 * Maps one remote-subject XML element to an object and back: three child properties are declared
 * here, and the identity attributes (S, T, UUID) plus SHORT-NAME, LONG-NAME, DESC, CATEGORY,
 * ADMIN-DATA, INTRODUCTION and ANNOTATIONS are inherited fields. AppendXml writes the start tag
 * with its attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps
 * a string in a scanner and hands it to ScanXml, which reads the attributes in a loop and then the
 * children in that same order, delegating each child to its own type's ScanXml. The scanner's
 * cursor (m_iNextChar), nesting depth (m_iLevel and m_levels) and m_sMemberName are shared across
 * these calls, so every child scan must leave the cursor just past its own end tag.
 */
using XmlMemoryScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_IAM_REMOTE_SUBJECT;
using Base;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    ///<remarks>
    ///  <para>
    ///Represents a Remote Subject in a IAM connection.
    ///</para>
    ///</remarks>
    public class IP_IAM_REMOTE_SUBJECT : ARIdentifiable
    {
        /// <summary>
        /// Optional child; when non-null it is written, and when present in input it is read,
        /// directly after SHORT-NAME.
        /// </summary>
        protected IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child; it is written and read after ANNOTATIONS and before
        /// AUTHENTIC-CONNECTION-PROPSS.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Optional child; it is the last element written inside this element and the last one
        /// ScanXml looks for.
        /// </summary>
        protected IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS m_AUTHENTIC_CONNECTION_PROPSS;
        // Properties

        public IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS AUTHENTIC_CONNECTION_PROPSS
        {
            get { return m_AUTHENTIC_CONNECTION_PROPSS; }
            set { m_AUTHENTIC_CONNECTION_PROPSS = value; }
        }

        // Methods

        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // The check runs before any output is written, so nothing reaches the writer if it
            // does not return.
            ITest.DevelopmentSystemRequired();
            // This public entry point differs from AppendXml only by the check above and the
            // newline appended after the end tag.
            AppendXml(sbXml,sTag,sType);
            sbXml.AppendNewLine();
        }

        /// <summary>
        /// The tag name comes from the caller, and sType is the type name the caller expects;
        /// xsi:type is written only when the two types differ. Children are written in the same
        /// fixed order that ScanXml expects, so changing one order without the other breaks round
        /// trips.
        /// </summary>
        internal void AppendXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Capacity estimate for the start tag only: fixed parts plus the tag length, plus
            // eight units per character of each non-null attribute. For sTag
            // "IP-IAM-REMOTE-SUBJECT" (21 chars), null S and T, and a 36-char UUID:
            // 5+21+5+5+8+288+21+12 = 365. Child elements are not counted here.
            int iLen = 5+sTag.Length+5+ (m_S!=null ? m_S.Length*8 : 0)+5+ (m_T!=null ? m_T.Length*8 : 0)+8+ (m_UUID!=null ? m_UUID.Length*8 : 0)+21+12;
            // Reserves the estimate once so the appends below do not grow the buffer piece by
            // piece.
            sbXml.IncreaseCapacity((uint)iLen);
            sbXml.Append<char>('<');
            sbXml.Append<string>(sTag);
            // When the caller expects a different type, the element states its concrete type so a
            // reader can tell which class to build.
            if (sType!="IP-IAM-REMOTE-SUBJECT")
            {
                sbXml.Append<string>(" xsi:type=\"IP-IAM-REMOTE-SUBJECT\"");
            }
            // Each attribute is omitted entirely when its field is null. The value passes through
            // AppendEscaped so that quotes and markup in it do not end the attribute.
            if (m_S!=null)
            {
                sbXml.Append<string>(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append<char>('"');
            }
            if (m_T!=null)
            {
                sbXml.Append<string>(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append<char>('"');
            }
            if (m_UUID!=null)
            {
                sbXml.Append<string>(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append<char>('"');
            }
            // The start tag is always closed with a full '>' followed by a newline, even when no
            // children follow; the self-closing form is never written here.
            sbXml.Append<char>('>');
            sbXml.AppendNewLine();
            // SHORT-NAME goes first. It is the only child that ScanXml requires, but writing it is
            // still skipped when the field is null.
            if (m_SHORT_NAME!=null)
            {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
            }
            // Some children are written with just a tag, others with a tag and a type name; which
            // form is used follows each child type's own ToXml signature.
            if (m_SHORT_NAME_FRAGMENTS!=null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!=null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!=null)
            {
                m_DESC.ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!=null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!=null)
            {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
            }
            if (m_INTRODUCTION!=null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS!=null)
            {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            // VARIATION-POINT comes after all the inherited identity children and before this
            // type's last child.
            if (m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            // This is the last child, matching the last slot that ScanXml checks.
            if (m_AUTHENTIC_CONNECTION_PROPSS!=null)
            {
                m_AUTHENTIC_CONNECTION_PROPSS.ToXml(sbXml,"AUTHENTIC-CONNECTION-PROPSS");
            }
            // The end tag uses the same caller-supplied tag as the start tag, so parent and child
            // agree on the element name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is expected to be IP-IAM-REMOTE-SUBJECT. The
        /// scanner is created here and disposed when parsing ends, including when ScanXml throws.
        /// </summary>
        public static IP_IAM_REMOTE_SUBJECT FromXml(string sXml)
        {
            ITest.DevelopmentSystemRequired();
            // The root element name and the false flag are fixed for this entry point.
            using( var xmsIn=new XmlMemoryScanner(sXml,"IP-IAM-REMOTE-SUBJECT",false) )
            {
                bool bScanEndTag;
                // The end-tag flag only matters to a parent scanner, so it is discarded here.
                return ScanXml(xmsIn,out bScanEndTag);
            }
        }

        /// <summary>
        /// The scanner's cursor is expected to sit just after the element name in the start tag.
        /// Characters are read as UTF-16 units through m_pNextChar at byte offset m_iNextChar×2;
        /// 32- and 64-bit reads compare two or four characters at a time. In the multi-word tests,
        /// each read is XORed with its expected value and the results are ORed together, so the
        /// total is zero only when every character matches.
        /// </summary>
        internal static unsafe IP_IAM_REMOTE_SUBJECT ScanXml(XmlMemoryScanner xmsIn,out bool bScanEndTag)
        {
            var obj=new IP_IAM_REMOTE_SUBJECT();
            // One flag per attribute (S, T, UUID), so the same attribute appearing twice throws
            // DuplicateAttribute instead of silently overwriting the value read first.
            bool flag3=false;
            bool flag4=false;
            bool flag5=false;
            while (true)
            {
                // Each pass moves to the next token; the pass then tries each attribute name and
                // finally the end of the start tag.
                xmsIn.GetNextChar();
                xmsIn.BindNextMember(5);
                // m_sMemberName is set before each test so the scanner knows which member is being
                // scanned; it is cleared after the loop.
                xmsIn.m_sMemberName="S";
                // One 32-bit read takes two characters at the cursor. The S and T tests both
                // compare against this same value, as their trailing comments mark.
                uint num=*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                if (num==3997779) //S
                {
                    // Skips the two characters just matched, so ReadAttributeValue starts right
                    // after them.
                    xmsIn.m_iNextChar+=2;
                    if (flag3)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,"S",xmsIn.m_sXml);
                    }
                    obj.m_S=xmsIn.ReadAttributeValue();
                    flag3=true;
                    continue;
                }
                xmsIn.m_sMemberName="T";
                if (num==3997780) //T
                {
                    xmsIn.m_iNextChar+=2;
                    if (flag4)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,"T",xmsIn.m_sXml);
                    }
                    obj.m_T=xmsIn.ReadAttributeValue();
                    flag4=true;
                    continue;
                }
                // UUID needs five characters: the four name characters read as one 64-bit word,
                // and the next character read separately.
                xmsIn.m_sMemberName="UUID";
                ushort num2=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                ulong num3=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                // The single-character test runs first, so the wide comparison is evaluated only
                // when the first character already fits.
                if (num2==0x55 && ((num3 ^ 0x0044004900550055UL)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+4) << 1)) ^ 0x3Du))==0) //UUID
                {
                    // Five characters are consumed here, compared with two for S and T, because
                    // five were matched.
                    xmsIn.m_iNextChar+=5;
                    if (flag5)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,"UUID",xmsIn.m_sXml);
                    }
                    obj.m_UUID=xmsIn.ReadAttributeValue();
                    flag5=true;
                    continue;
                }
                // No attribute name matched. A value of 62 ends the start tag; anything else must
                // be the two-character self-closing form, or it is rejected.
                num2=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                if (num2!=62)
                {
                    // A first character of 0x2F followed by 0x3E is the self-closing form, and it
                    // leaves the loop without consuming those characters.
                    if ((int)(num2 ^ 0x2F)==0)
                    {
                        num2=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                        if ((int)(num2 ^ 0x3E)==0)
                        {
                            break;
                        }
                    }
                    // The continue after this call is reached only if the call returns.
                    xmsIn.ThrowUnexpectedTagException();
                    continue;
                }
                break; // end of start tag
            }
            // The attribute phase is over, so the member name is cleared before the children are
            // scanned.
            xmsIn.m_sMemberName=null;
            // The flag defaults to true. It stays true when the start tag ended with a plain
            // closing character (62), and it is decided by NextIndentIsClosingTag in the
            // self-closing case.
            bScanEndTag=true;
            // The cursor still points at the character that ended the loop; in the plain case it
            // is consumed here.
            if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==62)
            {
                xmsIn.m_iNextChar++;
            }
            else
            {
                bScanEndTag=xmsIn.NextIndentIsClosingTag();
            }
            // When the flag is false, no children are read at all and every property keeps its
            // default null.
            if (bScanEndTag)
            {
                // Every child slot below follows one pattern: move to the next token, raise
                // m_iLevel and record the expected name in m_levels, compare the cursor against
                // the tag, and call the child's ScanXml if it matches. If the child reports an end
                // tag to scan, the closing tag is checked and consumed; then m_iLevel is lowered
                // again.
                xmsIn.GetNextChar();
                // m_iLevel and m_levels act as a stack of open element names; each increment here
                // is paired with the decrement that follows the slot.
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="SHORT-NAME";
                // The count passed here is one more than the number of characters consumed on a
                // match: "<" plus "SHORT-NAME" is 11 characters, bound as 12.
                xmsIn.BindNextMember(12);
                // The wide reads start one character past the cursor, so they cover the tag name
                // after its opening character.
                ulong num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                ulong num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                ushort num5;
                // A match needs the two single-character tests, the packed name comparison and
                // NextMemberIs(11) to all hold. The && chain stops at the first one that fails.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==83 && ((num6 ^ 0x0052004F00480053UL)|(num7 ^ 0x0041004E002D0054UL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1)) ^ 0x0045004Du))==0 && xmsIn.NextMemberIs(11))
                {
                    // Consumes "<SHORT-NAME" (1 + 10 = 11 characters), leaving the cursor where
                    // the child type expects to begin.
                    xmsIn.m_iNextChar+=11;
                    // The child's own ScanXml reads its attributes and content, and it reports
                    // through the out flag whether this element's closing tag still has to be
                    // read.
                    obj.m_SHORT_NAME=IDENTIFIER.ScanXml(xmsIn,out bool bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        // The end-tag check covers "</" plus the name, 12 characters, with a bound
                        // of 13, again one more than the count consumed.
                        xmsIn.BindNextMember(13);
                        // The first 32-bit word covers the two opening characters of the end tag,
                        // and the name words follow at offsets 2, 6 and 10. If any of them
                        // differs, the mismatch is handed to ScanEndTag.
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0052004F00480053UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x0041004E002D0054UL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x0045004Du))!=0)
                        {
                            xmsIn.ScanEndTag("SHORT-NAME");
                        }
                        // Skips the 12 characters of "</SHORT-NAME", leaving the cursor on the
                        // character that should close the tag.
                        xmsIn.m_iNextChar+=12;
                        // If that character is 62 it is consumed directly; otherwise
                        // ScanExpectedTag handles whatever stands there.
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child, so a missing or misplaced one aborts
                    // the scan. All the later slots simply skip when their tag does not match.
                    throw new XmlScanException(Error.MissingMandatoryElement,"SHORT-NAME",xmsIn.m_sXml);
                }
                // The level is lowered before the next slot raises it again, so m_iLevel comes
                // back to its entry value between slots.
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="SHORT-NAME-FRAGMENTS";
                // Every optional slot is tested once, in this order, so input children must follow
                // the same order that AppendXml writes.
                xmsIn.BindNextMember(22);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                ulong num8=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1));
                ulong num9=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+13) << 1));
                ulong num10=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+17) << 1));
                // SHORT-NAME-FRAGMENTS has 20 characters; with the opening character it is matched
                // as 21 and bound as 22. The first two tests are shared with the SHORT-NAME slot,
                // and the five packed words tell the two names apart.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==83 && ((num6 ^ 0x0052004F00480053UL)|(num7 ^ 0x0041004E002D0054UL)|(num8 ^ 0x0046002D0045004DUL)|(num9 ^ 0x004D004700410052UL)|(num10 ^ 0x00530054004E0045UL))==0 && xmsIn.NextMemberIs(21))
                {
                    xmsIn.m_iNextChar+=21;
                    // The three flag names are local to their slots; each only decides whether
                    // that slot's closing tag is scanned.
                    obj.m_SHORT_NAME_FRAGMENTS=IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS.ScanXml(xmsIn,out bool bFragmentsEnd);
                    if (bFragmentsEnd)
                    {
                        xmsIn.BindNextMember(23);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0052004F00480053UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x0041004E002D0054UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x0046002D0045004DUL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+14) << 1)) ^ 0x004D004700410052UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+18) << 1)) ^ 0x00530054004E0045UL))!=0)
                        {
                            xmsIn.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        xmsIn.m_iNextChar+=22;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                // If the fragments tag did not match, nothing was consumed, so the next slot
                // re-examines the same token.
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="LONG-NAME";
                xmsIn.BindNextMember(11);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                // LONG-NAME is 9 characters, so 10 are consumed and 11 bound. The final
                // single-character read at offset 9 finishes the name comparison.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==76 && ((num6 ^ 0x0047004E004F004CUL)|(num7 ^ 0x004D0041004E002DUL)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1)) ^ 0x45u))==0 && xmsIn.NextMemberIs(10))
                {
                    xmsIn.m_iNextChar+=10;
                    obj.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.ScanXml(xmsIn,out bool bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        xmsIn.BindNextMember(12);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0047004E004F004CUL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x004D0041004E002DUL)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x45u))!=0)
                        {
                            xmsIn.ScanEndTag("LONG-NAME");
                        }
                        xmsIn.m_iNextChar+=11;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="DESC";
                xmsIn.BindNextMember(6);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                // DESC is short enough that one 64-bit read covers the whole name; a match
                // consumes 5 characters and the end tag 6.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==68 && (num6 ^ 0x0043005300450044UL)==0 && xmsIn.NextMemberIs(5))
                {
                    xmsIn.m_iNextChar+=5;
                    obj.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(xmsIn,out bool bDescEnd);
                    if (bDescEnd)
                    {
                        xmsIn.BindNextMember(7);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0043005300450044UL))!=0)
                        {
                            xmsIn.ScanEndTag("DESC");
                        }
                        xmsIn.m_iNextChar+=6;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="CATEGORY";
                xmsIn.BindNextMember(10);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                // CATEGORY uses two 64-bit reads for its 8 characters, consuming 9 on a match and
                // 10 for the end tag.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==67 && ((num6 ^ 0x0045005400410043UL)|(num7 ^ 0x00590052004F0047UL))==0 && xmsIn.NextMemberIs(9))
                {
                    xmsIn.m_iNextChar+=9;
                    obj.m_CATEGORY=CATEGORY_STRING.ScanXml(xmsIn,out bool bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        xmsIn.BindNextMember(11);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0045005400410043UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x00590052004F0047UL))!=0)
                        {
                            xmsIn.ScanEndTag("CATEGORY");
                        }
                        xmsIn.m_iNextChar+=10;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="ADMIN-DATA";
                xmsIn.BindNextMember(12);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                // ADMIN-DATA is 10 characters: two 64-bit reads and one 32-bit read, consuming 11
                // on a match.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==65 && ((num6 ^ 0x0049004D00440041UL)|(num7 ^ 0x00410044002D004EUL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1)) ^ 0x00410054u))==0 && xmsIn.NextMemberIs(11))
                {
                    xmsIn.m_iNextChar+=11;
                    obj.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.ScanXml(xmsIn,out bool bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        xmsIn.BindNextMember(13);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0049004D00440041UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x00410044002D004EUL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x00410054u))!=0)
                        {
                            xmsIn.ScanEndTag("ADMIN-DATA");
                        }
                        xmsIn.m_iNextChar+=12;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="INTRODUCTION";
                xmsIn.BindNextMember(14);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                num8=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1));
                // INTRODUCTION is 12 characters, which three 64-bit reads cover exactly, so it
                // needs no trailing smaller read.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==73 && ((num6 ^ 0x00520054004E0049UL)|(num7 ^ 0x004300550044004FUL)|(num8 ^ 0x004E004F00490054UL))==0 && xmsIn.NextMemberIs(13))
                {
                    xmsIn.m_iNextChar+=13;
                    obj.m_INTRODUCTION=DOCUMENTATION_BLOCK.ScanXml(xmsIn,out bool bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        xmsIn.BindNextMember(15);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x00520054004E0049UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x004300550044004FUL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x004E004F00490054UL))!=0)
                        {
                            xmsIn.ScanEndTag("INTRODUCTION");
                        }
                        xmsIn.m_iNextChar+=14;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="ANNOTATIONS";
                xmsIn.BindNextMember(13);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                // ANNOTATIONS starts with the same single character as ADMIN-DATA, so only the
                // packed name words separate the two slots.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==65 && ((num6 ^ 0x004F004E004E0041UL)|(num7 ^ 0x0049005400410054UL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1)) ^ 0x004E004Fu)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+11) << 1)) ^ 0x53u))==0 && xmsIn.NextMemberIs(12))
                {
                    xmsIn.m_iNextChar+=12;
                    obj.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ScanXml(xmsIn,out bool bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        xmsIn.BindNextMember(14);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x004F004E004E0041UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x0049005400410054UL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x004E004Fu)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+12) << 1)) ^ 0x53u))!=0)
                        {
                            xmsIn.ScanEndTag("ANNOTATIONS");
                        }
                        xmsIn.m_iNextChar+=13;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="VARIATION-POINT";
                xmsIn.BindNextMember(17);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                num8=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1));
                // VARIATION-POINT is 15 characters: three 64-bit reads, one 32-bit read and one
                // 16-bit read, consuming 16 on a match.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==86 && ((num6 ^ 0x0049005200410056UL)|(num7 ^ 0x004F004900540041UL)|(num8 ^ 0x004F0050002D004EUL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+13) << 1)) ^ 0x004E0049u)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+15) << 1)) ^ 0x54u))==0 && xmsIn.NextMemberIs(16))
                {
                    xmsIn.m_iNextChar+=16;
                    obj.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.ScanXml(xmsIn,out bool bVariationPointEnd);
                    if (bVariationPointEnd)
                    {
                        xmsIn.BindNextMember(18);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0049005200410056UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x004F004900540041UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x004F0050002D004EUL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+14) << 1)) ^ 0x004E0049u)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+16) << 1)) ^ 0x54u))!=0)
                        {
                            xmsIn.ScanEndTag("VARIATION-POINT");
                        }
                        xmsIn.m_iNextChar+=17;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
                xmsIn.m_iLevel++;
                xmsIn.m_levels[xmsIn.m_iLevel]="AUTHENTIC-CONNECTION-PROPSS";
                xmsIn.BindNextMember(29);
                num6=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1));
                num7=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+5) << 1));
                num8=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+9) << 1));
                num9=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+13) << 1));
                num10=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+17) << 1));
                ulong num11=*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+21) << 1));
                // AUTHENTIC-CONNECTION-PROPSS is 27 characters: six 64-bit reads, one 32-bit read
                // and one 16-bit read, consuming 28 on a match and 29 for the end tag.
                if (*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1))==60 && *(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+1) << 1))==65 && ((num6 ^ 0x0048005400550041UL)|(num7 ^ 0x00490054004E0045UL)|(num8 ^ 0x004F0043002D0043UL)|(num9 ^ 0x00430045004E004EUL)|(num10 ^ 0x004E004F00490054UL)|(num11 ^ 0x004F00520050002DUL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+25) << 1)) ^ 0x00530050u)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+27) << 1)) ^ 0x53u))==0 && xmsIn.NextMemberIs(28))
                {
                    xmsIn.m_iNextChar+=28;
                    // After this last slot no further child names are checked here, so anything
                    // left before this element's closing tag is dealt with by what follows.
                    obj.m_AUTHENTIC_CONNECTION_PROPSS=IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS.ScanXml(xmsIn,out bool bConnectionPropssEnd);
                    if (bConnectionPropssEnd)
                    {
                        xmsIn.BindNextMember(30);
                        if (((*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1)) ^ 0x002F003Cu)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+2) << 1)) ^ 0x0048005400550041UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+6) << 1)) ^ 0x00490054004E0045UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+10) << 1)) ^ 0x004F0043002D0043UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+14) << 1)) ^ 0x00430045004E004EUL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+18) << 1)) ^ 0x004E004F00490054UL)|(*(ulong*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+22) << 1)) ^ 0x004F00520050002DUL)|(*(uint*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+26) << 1)) ^ 0x00530050u)|(*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)((xmsIn.m_iNextChar+28) << 1)) ^ 0x53u))!=0)
                        {
                            xmsIn.ScanEndTag("AUTHENTIC-CONNECTION-PROPSS");
                        }
                        xmsIn.m_iNextChar+=29;
                        num5=*(ushort*)((long)xmsIn.m_pNextChar + (long)(nuint)(uint)(xmsIn.m_iNextChar << 1));
                        if (num5==62)
                        {
                            xmsIn.m_iNextChar++;
                        }
                        else
                        {
                            xmsIn.ScanExpectedTag();
                        }
                    }
                }
                // This decrement closes the last slot's level, so the parent finds m_iLevel as it
                // left it.
                xmsIn.m_iLevel--;
                xmsIn.GetNextChar();
            }
            else
            {
                // The no-children path also advances to the next token, so in both branches the
                // caller resumes at the same kind of position.
                xmsIn.GetNextChar();
            }
            // Children that were absent, or that did not match their slot, stay null in the
            // returned object.
            return obj;
        }
    }
}
