/*
 * Reads and writes a container element that holds a list of SHORT_NAME_FRAGMENT children in
 * document order. ToXml wraps ToXmlEx, which writes the start tag, lets each non-null entry
 * serialize itself and then closes the element. FromXml(string) opens a scanner and passes it to
 * the unsafe overload, which checks the raw UTF-16 buffer for the child start tag, hands each
 * child's body to SHORT_NAME_FRAGMENT.FromXml and checks its closing tag. Parsing stops at the
 * first position that does not hold this child tag.
 */
using SmartXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS;
using System;

using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable

namespace ValreRex.ASLL
{
    public partial class PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {

        //
        // 0..* SHORT-NAME-FRAGMENT
        //
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Null until a child is parsed or a list is assigned; the setter stores the given
        /// reference.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }


        //
        // ToXml
        //
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Runs the global check before writing and ends the element with CR LF.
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
            // For a 20-character tag the indent is 4 + 1 + 20 = 25.
            sbXml.AlignIncrementalToIndent((uint)nIndent);


            sbXml.AppendChar_UnSafe('<');
            sbXml.AppendString_UnSafe(sTag);
            sbXml.AppendChar_UnSafe('>');
            sbXml.AppendChar_UnSafe('\r');
            sbXml.AppendChar_UnSafe('\n');

            //
            // 0..* SHORT-NAME-FRAGMENT
            //
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT ClassMember in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they produce no output.
                    if (ClassMember != null)
                    {
                        ClassMember.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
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
        public static PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Global.VerifyBlockCheckSum();

            // The scanner is bound to the root tag and disposed by the using block even on
            // failure.
            using (SmartXmlScanner xs = new SmartXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(xs, out var _);
            }
        }


        internal unsafe static PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(SmartXmlScanner xs, out bool bScanEndTag)
        {
            PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS obj = new PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS();


            bScanEndTag = true;
            // A '>' here ends an attribute-free start tag; otherwise ParseAttributes reads the
            // attributes and decides whether content and a closing tag follow.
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
                // The child tag name is pushed once for the whole loop, since only one child type
                // is possible, and popped after the loop.
                ++xs.m_nTagIndex;
                xs.m_stag[xs.m_nTagIndex] = "SHORT-NAME-FRAGMENT";


                while (true)
                {
                    xs.ScanSpaceOrCRLF();
                    // The start tag is matched as a '<', an early check of offset 1, reads that
                    // compare four characters at a time across the 19-character name, and
                    // CheckTagEnd(20) on what follows it.
                    xs.AlignPos_DEBUG(21);


                    //
                    // 0..* SHORT-NAME-FRAGMENT
                    //
                    if ((*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char)) == '<')
                        && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 1) * sizeof(Char)) == 'S')
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 1) * sizeof(Char))) == 0x0052004f00480053)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 5) * sizeof(Char))) == 0x0041004e002d0054)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 9) * sizeof(Char))) == 0x0046002d0045004d)
                        && (*((UInt64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 13) * sizeof(Char))) == 0x004d004700410052)
                        && (*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 17) * sizeof(Char))) == 0x004e0045)
                        && (*(char*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 19) * sizeof(Char)) == 'T')
                        && xs.CheckTagEnd(20))
                    {
                        // 20 is the '<' plus the 19-character name.
                        xs.m_nPos += 20;	// move the pointer to the end of the start tag
                        //
                        // Is Array? => New Instance
                        //
                        if (obj.m_SHORT_NAME_FRAGMENT == null)
                        {
                            // The list is created with the first matching child, so zero children
                            // leave it null.
                            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        // The child is parsed and appended at once, which keeps document order.
                        obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xs, out var _bScanEndTag));


                        // has SHORT-NAME-FRAGMENT an end tag ?
                        if (_bScanEndTag)
                        {
                            xs.AlignPos_DEBUG(22);
                            // Each read minus its expected constant is ORed together, so any
                            // differing character of the closing tag gives a nonzero value and a
                            // mismatch error.
                            if ((((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 0) * sizeof(Char))) - 0x2f003c)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 2) * sizeof(Char))) - 0x0052004f00480053)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 6) * sizeof(Char))) - 0x0041004e002d0054)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 10) * sizeof(Char))) - 0x0046002d0045004d)
                                | (*((Int64*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 14) * sizeof(Char))) - 0x004d004700410052)
                                | ((long)*((UInt32*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 18) * sizeof(Char))) - 0x004e0045)
                                | ((long)*(UInt16*)(((byte*)xs.m_Buffer) + (xs.m_nPos + 20) * sizeof(Char)) - 'T'))
                                != 0x0)
                                xs.ThrowTagMismatch("SHORT-NAME-FRAGMENT");
                            // 21 covers the two opening characters of the closing tag plus the
                            // 19-character name.
                            xs.m_nPos += 21;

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
                    else
                    {
                        // Any other content, including this container's closing tag, ends the loop
                        // and is left in place for the caller.
                        break;
                    }

                }

                if (obj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims spare capacity once no more children can be added.
                    obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the name pushed before the loop, restoring the caller's stack depth.
                --xs.m_nTagIndex;
                xs.ScanSpaceOrCRLF();
            }
            else
            {
                // An element without content only has its trailing whitespace skipped.
                xs.ScanSpaceOrCRLF();
                // No EndTag to scan on a simple Type
            }
            return obj;
        }
    }
}
