/*
 * Maps an XML element holding a repeated END-2-END-METHOD-PROTECTION-PROPS child to and from a
 * list. Writing goes start tag, each non-null item's own ToXml, end tag. Reading matches each
 * child start tag by wide character compares, passes the shared scanner to the child's FromXml,
 * and then checks that child's closing tag. The loop stops at the first tag that does not match.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
        /// <summary>
        /// Created on the first parsed child, so an element without children leaves this null.
        /// </summary>
        protected List<END_2_END_METHOD_PROTECTION_PROPS> m_END_2_END_METHOD_PROTECTION_PROPS;
        public List<END_2_END_METHOD_PROTECTION_PROPS> END_2_END_METHOD_PROTECTION_PROPS { get { return m_END_2_END_METHOD_PROTECTION_PROPS; } set { m_END_2_END_METHOD_PROTECTION_PROPS = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_Create(sbXml, sTag);
            sbXml.Write("\r\n");
        }

        internal void ToXml_Create(XmlStreamWriter sbXml, string sTag)
        {
            // The buffer must hold '<', the tag, '>' and CR LF; a 20-character tag reserves 25.
            int iSize = 5 + sTag.Length;
            sbXml.EnsureBytes((uint)iSize);
            sbXml.Write('<'); sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.Write('\r');
            sbXml.Write('\n');
            // Null items are skipped rather than written as empty elements.
            if (m_END_2_END_METHOD_PROTECTION_PROPS != null) {
                foreach (var child in m_END_2_END_METHOD_PROTECTION_PROPS) {
                    if (child != null)
                    {
                        child.ToXml(sbXml, "END-2-END-METHOD-PROTECTION-PROPS", "END-2-END-METHOD-PROTECTION-PROPS");
                    }
                }
            }
            sbXml.EndElement(sTag);
        }

        unsafe public static PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(string sXml)
        {
            // The using block disposes the scanner on every exit; the top-level caller has no use
            // for the closing-tag flag.
            using (ScanState s = new ScanState(sXml, "E-2-E-METHOD-PROTECTION-PROPSS", false))
            {
            bool bScanEndTag;
            return FromXml(s, out bScanEndTag);
            }
        }

        internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(ScanState s, out bool bScanEndTag)
        {
            PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS target = new PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS();
            bScanEndTag = true;
            // A '>' right after the name means there are no attributes; otherwise
            // ScanToGreaterThan skips them and decides whether content follows.
            if (*(s.pXml + s.iStart) == '>') s.iStart++;
            else
            {
                bScanEndTag = s.ScanToGreaterThan();
            }
            // Without content, the loop and the stack push are both skipped, and only whitespace
            // is consumed.
            if (bScanEndTag)
            {
            s.ipcStack++;
            s.vcStack[s.ipcStack] = "END-2-END-METHOD-PROTECTION-PROPS";

            for (;;)
            {
                s.SkipWhiteSpace();
                // 35 characters: '<', the 33-character name and one more for IsNameEnd.
                s.EnsureBytes(35);
                // The name is 33 characters, so eight four-character UInt64 compares cover 32 of
                // them, and a UInt16 read at +33 checks the final 'S'. IsNameEnd(34) then requires
                // the name to stop there.
                if ((*(s.pXml + s.iStart) != '<') ||
                    (*(s.pXml + s.iStart + 1) != 'E') ||
                    ((*((UInt64*)(s.pXml + s.iStart + 1)) ^ 0x002D0044004E0045) /*END-*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 5)) ^ 0x004E0045002D0032) /*2-EN*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 9)) ^ 0x0045004D002D0044) /*D-ME*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 13)) ^ 0x0044004F00480054) /*THOD*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 17)) ^ 0x004F00520050002D) /*-PRO*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 21)) ^ 0x0054004300450054) /*TECT*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 25)) ^ 0x002D004E004F0049) /*ION-*/ |
                    (*((UInt64*)(s.pXml + s.iStart + 29)) ^ 0x0050004F00520050) /*PROP*/ |
                    ((ulong)*((UInt16*)(s.pXml + s.iStart + 33)) ^ 0x0053) /*S*/) != 0 || !s.IsNameEnd(34))
                {
                    // The first non-matching tag, normally this element's own closing tag, is left
                    // for the caller.
                    break;
                }
                // Past '<' and the 33-character name; the child parser handles its attributes and
                // '>'.
                s.iStart += 34;
                if (target.m_END_2_END_METHOD_PROTECTION_PROPS == null) target.m_END_2_END_METHOD_PROTECTION_PROPS = new List<END_2_END_METHOD_PROTECTION_PROPS>();
                bool bScanEndTag_11;
		        // The child parser consumes the child's content and stops on its closing tag when
		        // it reports one.
		        target.m_END_2_END_METHOD_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_METHOD_PROTECTION_PROPS.FromXml(s, out bScanEndTag_11));
                if (bScanEndTag_11)
                {
                // 36 characters: '</', the 33-character name and the '>' test that follows.
                s.EnsureBytes(36);
                if ( ((ulong)(*(uint*)(s.pXml + s.iStart + 0) ^ 0x002F003C) |
                         (*(ulong*)(s.pXml + s.iStart + 2) ^ 0x002D0044004E0045) |
                         (*(ulong*)(s.pXml + s.iStart + 6) ^ 0x004E0045002D0032) |
                         (*(ulong*)(s.pXml + s.iStart + 10) ^ 0x0045004D002D0044) |
                         (*(ulong*)(s.pXml + s.iStart + 14) ^ 0x0044004F00480054) |
                         (*(ulong*)(s.pXml + s.iStart + 18) ^ 0x004F00520050002D) |
                         (*(ulong*)(s.pXml + s.iStart + 22) ^ 0x0054004300450054) |
                         (*(ulong*)(s.pXml + s.iStart + 26) ^ 0x002D004E004F0049) |
                         (*(ulong*)(s.pXml + s.iStart + 30) ^ 0x0050004F00520050) |
                         (ulong)(*(ushort*)(s.pXml + s.iStart + 34) ^ 0x0053)) != 0 )
                {
                    // Raised when the text at iStart is not this child's closing tag.
                    s.ScanEndTagFailed("END-2-END-METHOD-PROTECTION-PROPS");
                }
                // 2 + 33 = 35 characters of '</' and name.
                s.iStart += 35;
                if (*(s.pXml + s.iStart) == '>') s.iStart++;
                else
                {
                    s.SkipToGreaterThan();
                }
                }
            }
            if (target.m_END_2_END_METHOD_PROTECTION_PROPS != null) {
                // Frees unused list capacity now that no more children will be added.
                target.m_END_2_END_METHOD_PROTECTION_PROPS.TrimExcess();
            }
            s.ipcStack--;

            // Consumes trailing whitespace so the caller's closing-tag compare starts on '<'.
            s.SkipWhiteSpace();
            }
            else s.SkipWhiteSpace();
            return target;
        }
    }
}
