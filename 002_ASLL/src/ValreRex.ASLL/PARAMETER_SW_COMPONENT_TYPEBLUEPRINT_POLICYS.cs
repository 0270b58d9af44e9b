/*
 * Reads and writes a container element whose children come from a fixed set of three element
 * types, kept in document order in one list of ARObjectBase. ToXml wraps ToXmlEx, which writes the
 * start tag, serializes each list entry by its runtime type and closes the element. Parsing goes
 * through FromXml(string), which opens a scanner and hands it to the unsafe FromXml overload. That
 * overload compares the raw UTF-16 buffer at the scanner position against each allowed child tag
 * and delegates the child's body to that type's own FromXml. Every step keeps the scanner's m_nPos
 * and m_nTagIndex consistent for the enclosing parser.
 */
using SmartXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS;
using System;

using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable

namespace ValreRex.ASLL
{
    public partial class PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS
    {

        //
        // 1..* ( BLUEPRINT-POLICY-LIST|BLUEPRINT-POLICY-NOT-MODIFIABLE|BLUEPRINT-POLICY-SINGLE )
        //
        protected List<ARObjectBase> m_Choice;
        /// <summary>
        /// Holds the parsed or assigned children in document order; it stays null when parsing
        /// finds no child, and the setter stores the given list reference as is.
        /// </summary>
        public List<ARObjectBase> Choice
        {
            get
            {
                return this.m_Choice;
            }

            set
            {
                this.m_Choice = value;
            }
        }


        //
        // ToXml
        //
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The public entry runs the global check before delegating, then ends the whole
            // element with CR LF after ToXmlEx has written it.
            Global.VerifyBlockCheckSum();
            ToXmlEx(sbXml, sTag);
            sbXml.AppendChar_UnSafe('\r');
            sbXml.AppendChar_UnSafe('\n');
        }


        //
        // ToXmlEx
        //
        internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
        {
            //
            // Set indentation
            //
            int nIndent = 4 + 1 + sTag.Length;
            // The indent grows with the tag length: for a tag of 17 characters nIndent is 4 + 1 +
            // 17 = 22.
            sbXml.AlignIncrementalToIndent((uint)nIndent);


            // The start tag is written with no attributes and is followed by CR LF, so children
            // begin on their own line.
            sbXml.AppendChar_UnSafe('<');
            sbXml.AppendString_UnSafe(sTag);
            sbXml.AppendChar_UnSafe('>');
            sbXml.AppendChar_UnSafe('\r');
            sbXml.AppendChar_UnSafe('\n');

            //
            // 1..* CHOICE GROUP
            // ( BLUEPRINT-POLICY-LIST|BLUEPRINT-POLICY-NOT-MODIFIABLE|BLUEPRINT-POLICY-SINGLE )
            //
            if (m_Choice != null)
            {
                // Each entry is tested against all three types with as, and only a match is
                // written, using the same text for both tag arguments; an entry of any other type,
                // or a null entry, writes nothing.
                foreach (ARObjectBase ClassMember in m_Choice)
                {
                    // is BLUEPRINT-POLICY-LIST?
                    {
                        var cl = ClassMember as BLUEPRINT_POLICY_LIST;
                        if (cl != null)
                        {
                            cl.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                        }
                    }
                    // is BLUEPRINT-POLICY-NOT-MODIFIABLE?
                    {
                        var cl = ClassMember as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                        if (cl != null)
                        {
                            cl.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                        }
                    }
                    // is BLUEPRINT-POLICY-SINGLE?
                    {
                        var cl = ClassMember as BLUEPRINT_POLICY_SINGLE;
                        if (cl != null)
                        {
                            cl.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                        }
                    }
                }
            }


            //
            // Append EndTag
            //
            sbXml.AppendEndTag(sTag);
        }


        //
        // static FromXml
        //
        public static PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // Runs the same global check as ToXml before any parsing starts.
            Global.VerifyBlockCheckSum();

            // The scanner is created for the root tag and disposed by the using block even when
            // parsing throws; the end-tag flag is discarded because no enclosing parser needs it.
            using (SmartXmlScanner xs = new SmartXmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                return FromXml(xs, out var _);
            }
        }


        /// <summary>
        /// Expects m_nPos to sit just past the element name inside its start tag, and on return
        /// reports through bScanEndTag whether the content and closing tag were consumed.
        /// </summary>
        internal unsafe static PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS FromXml(SmartXmlScanner xs, out bool bScanEndTag)
        {
            PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS obj = new PARAMETER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS();


            bScanEndTag = true;
            // A '>' right at the position means the start tag has no attributes, so the scanner
            // steps over it; otherwise ParseAttributes reads the attributes, and its result
            // decides whether content and a closing tag must follow.
            if (*(char*)(((byte*)xs.m_Buffer) + xs.m_nPos * sizeof(Char)) == '>')
            {
                xs.m_nPos++;
            }
            else
            {
                bScanEndTag = xs.ParseAttributes();
            }
            if (bScanEndTag)
            {
                // Each pass consumes at most one child: the three alternatives are tried in a
                // fixed order and the first that matches ends the attempts for that pass.
                while (true)
                {
                    xs.ScanSpaceOrCRLF();
                    // Reset on every pass so that a null after all three attempts means nothing
                    // matched at this position.
                    ARObjectBase cl = null;


                    //
                    // 0..1 BLUEPRINT-POLICY-LIST
                    //
                    ++xs.m_nTagIndex;
                    // Pushes the candidate tag name onto the scanner's tag stack before the
                    // attempt, and it is popped right after the attempt whether or not it matched.
                    xs.m_stag[xs.m_nTagIndex] = "BLUEPRINT-POLICY-LIST";
                    xs.AlignPos_DEBUG(23);
                    // The single character at offset 18 is compared early and differs between the
                    // three alternatives, so most mismatches fail fast; the 8-byte reads each
                    // compare four UTF-16 characters, and CheckTagEnd(22) checks what follows the
                    // 21-character name.
                    if ((*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char)) == '<')
                        && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char)) == 'L')
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 1) * sizeof(Char))) == 0x00450055004c0042)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 5) * sizeof(Char))) == 0x004e004900520050)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 9) * sizeof(Char))) == 0x004f0050002d0054)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 13) * sizeof(Char))) == 0x005900430049004c)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 17) * sizeof(Char))) == 0x00530049004c002d)
                        && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 21) * sizeof(Char)) == 'T')
                        && xs.CheckTagEnd(22))
                    {
                        // 22 is the '<' plus the 21 characters of the name.
                        xs.m_nPos += 22;	// move the pointer to the end of the start tag
                        if(cl != null)
                        {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.InvalidType, "BLUEPRINT-POLICY-LIST", xs.m_nErrorPos);
                        }
                        
                        bool _bScanEndTag;
                        // The child parser consumes the child's attributes and content and reports
                        // whether its closing tag still has to be read here.
                        cl = BLUEPRINT_POLICY_LIST.FromXml(xs, out _bScanEndTag);


                        // has BLUEPRINT-POLICY-LIST an end tag ?
                        if (_bScanEndTag)
                        {
                            xs.AlignPos_DEBUG(24);
                            // Each read minus its expected constant is ORed into one value, so any
                            // differing character makes the result nonzero and raises a tag
                            // mismatch naming the expected element.
                            if ((((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char))) - 0x2f003c)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 2) * sizeof(Char))) - 0x00450055004c0042)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 6) * sizeof(Char))) - 0x004e004900520050)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 10) * sizeof(Char))) - 0x004f0050002d0054)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 14) * sizeof(Char))) - 0x005900430049004c)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char))) - 0x00530049004c002d)
                                | ((long)*(UInt16*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 22) * sizeof(Char)) - 'T'))
                                != 0x0)
                                xs.ThrowTagMismatch("BLUEPRINT-POLICY-LIST");
                            // Steps over the closing tag up to where its '>' is expected: 23 here,
                            // since the two opening characters of the tag come before the
                            // 21-character name.
                            xs.m_nPos += 23;

                            // scan end tag
                            if (*(xs.m_Buffer + xs.m_nPos) == '>')
                            {
                                xs.m_nPos++;
                            }
                            else
                            {
                                // Anything other than a '>' right after the name is left to
                                // ScanEndTag.
                                xs.ScanEndTag();
                            }
                        }
                    }
                    // Pops the name pushed before the attempt, keeping the stack balanced on both
                    // paths.
                    --xs.m_nTagIndex;

                    // Only tried when the first alternative did not match, so a single pass never
                    // yields two children.
                    if (cl == null)
                    {

                        //
                        // 0..1 BLUEPRINT-POLICY-NOT-MODIFIABLE
                        //
                        ++xs.m_nTagIndex;
                        xs.m_stag[xs.m_nTagIndex] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        xs.AlignPos_DEBUG(33);
                        // The same pattern for a 31-character name, ending with CheckTagEnd(32); a
                        // smaller 4-byte read covers the two characters that a full 8-byte read
                        // would overrun.
                        if ((*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char)) == '<')
                            && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char)) == 'N')
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 1) * sizeof(Char))) == 0x00450055004c0042)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 5) * sizeof(Char))) == 0x004e004900520050)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 9) * sizeof(Char))) == 0x004f0050002d0054)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 13) * sizeof(Char))) == 0x005900430049004c)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 17) * sizeof(Char))) == 0x0054004f004e002d)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 21) * sizeof(Char))) == 0x0044004f004d002d)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 25) * sizeof(Char))) == 0x0041004900460049)
                            && (*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 29) * sizeof(Char))) == 0x004c0042)
                            && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 31) * sizeof(Char)) == 'E')
                            && xs.CheckTagEnd(32))
                        {
                            // 32 is the '<' plus the 31 characters of the name.
                            xs.m_nPos += 32;	// move the pointer to the end of the start tag
                            if(cl != null)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.InvalidType, "BLUEPRINT-POLICY-NOT-MODIFIABLE", xs.m_nErrorPos);
                            }
                            
                            bool _bScanEndTag;
                            cl = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(xs, out _bScanEndTag);


                            // has BLUEPRINT-POLICY-NOT-MODIFIABLE an end tag ?
                            if (_bScanEndTag)
                            {
                                xs.AlignPos_DEBUG(34);
                                // The same subtract-and-OR comparison of the closing tag, here
                                // across 33 characters.
                                if ((((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char))) - 0x2f003c)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 2) * sizeof(Char))) - 0x00450055004c0042)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 6) * sizeof(Char))) - 0x004e004900520050)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 10) * sizeof(Char))) - 0x004f0050002d0054)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 14) * sizeof(Char))) - 0x005900430049004c)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char))) - 0x0054004f004e002d)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 22) * sizeof(Char))) - 0x0044004f004d002d)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 26) * sizeof(Char))) - 0x0041004900460049)
                                    | ((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 30) * sizeof(Char))) - 0x004c0042)
                                    | ((long)*(UInt16*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 32) * sizeof(Char)) - 'E'))
                                    != 0x0)
                                    xs.ThrowTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                // 33 covers the two opening characters of the closing tag plus the
                                // 31-character name.
                                xs.m_nPos += 33;

                                // scan end tag
                                if (*(xs.m_Buffer + xs.m_nPos) == '>')
                                {
                                    xs.m_nPos++;
                                }
                                else
                                {
                                    xs.ScanEndTag();
                                }
                            }
                        }
                        --xs.m_nTagIndex;
                    }

                    if (cl == null)
                    {

                        //
                        // 0..1 BLUEPRINT-POLICY-SINGLE
                        //
                        ++xs.m_nTagIndex;
                        xs.m_stag[xs.m_nTagIndex] = "BLUEPRINT-POLICY-SINGLE";
                        xs.AlignPos_DEBUG(25);
                        // The same pattern for a 23-character name, ending with CheckTagEnd(24).
                        if ((*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char)) == '<')
                            && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char)) == 'S')
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 1) * sizeof(Char))) == 0x00450055004c0042)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 5) * sizeof(Char))) == 0x004e004900520050)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 9) * sizeof(Char))) == 0x004f0050002d0054)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 13) * sizeof(Char))) == 0x005900430049004c)
                            && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 17) * sizeof(Char))) == 0x004e00490053002d)
                            && (*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 21) * sizeof(Char))) == 0x004c0047)
                            && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 23) * sizeof(Char)) == 'E')
                            && xs.CheckTagEnd(24))
                        {
                            // 24 is the '<' plus the 23 characters of the name.
                            xs.m_nPos += 24;	// move the pointer to the end of the start tag
                            if(cl != null)
                            {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.InvalidType, "BLUEPRINT-POLICY-SINGLE", xs.m_nErrorPos);
                            }
                            
                            bool _bScanEndTag;
                            cl = BLUEPRINT_POLICY_SINGLE.FromXml(xs, out _bScanEndTag);


                            // has BLUEPRINT-POLICY-SINGLE an end tag ?
                            if (_bScanEndTag)
                            {
                                xs.AlignPos_DEBUG(26);
                                // The same subtract-and-OR comparison of the closing tag, here
                                // across 25 characters.
                                if ((((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char))) - 0x2f003c)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 2) * sizeof(Char))) - 0x00450055004c0042)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 6) * sizeof(Char))) - 0x004e004900520050)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 10) * sizeof(Char))) - 0x004f0050002d0054)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 14) * sizeof(Char))) - 0x005900430049004c)
                                    | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char))) - 0x004e00490053002d)
                                    | ((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 22) * sizeof(Char))) - 0x004c0047)
                                    | ((long)*(UInt16*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 24) * sizeof(Char)) - 'E'))
                                    != 0x0)
                                    xs.ThrowTagMismatch("BLUEPRINT-POLICY-SINGLE");
                                // 25 covers the two opening characters of the closing tag plus the
                                // 23-character name.
                                xs.m_nPos += 25;

                                // scan end tag
                                if (*(xs.m_Buffer + xs.m_nPos) == '>')
                                {
                                    xs.m_nPos++;
                                }
                                else
                                {
                                    xs.ScanEndTag();
                                }
                            }
                        }

                        --xs.m_nTagIndex;
                    }

                    // No alternative matched, so the loop stops and leaves the position untouched
                    // for the enclosing parser, typically at this element's own closing tag.
                    if (cl == null)
                    {
                        break;
                    }
                    else
                    {
                        // The list is created only once the first child is found, so an element
                        // without children keeps m_Choice null and is written back with no
                        // children.
                        if (obj.m_Choice == null)
                        {
                            obj.m_Choice = new List<ARObjectBase>();
                        }
                        obj.m_Choice.Add(cl);
                    }
                }
                if (obj.m_Choice != null)
                {
                    // Drops spare capacity once the list has reached its final size.
                    obj.m_Choice.TrimExcess();
                }

                // Skips whitespace after the last child so the caller's closing-tag check starts
                // on markup.
                xs.ScanSpaceOrCRLF();
            }
            else
            {
                // Without content only the whitespace after the tag is skipped.
                xs.ScanSpaceOrCRLF();
                // No EndTag to scan on a simple Type
            }
            return obj;
        }
    }
}
#pragma warning restore
