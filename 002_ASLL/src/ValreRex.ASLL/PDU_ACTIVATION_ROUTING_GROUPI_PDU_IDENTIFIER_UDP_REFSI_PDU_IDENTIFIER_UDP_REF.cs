/*
 * Writes and reads an XML element with a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content, plus a wrapper element that
 * holds a list of such elements. When writing, the wrapper's ToXml_ opens its tag and calls each
 * item's ToXml with a fixed tag and type name, then closes its tag. When reading, the wrapper's
 * FromXml_ loops over the matching child tags and hands each one to the item's FromXml_. That
 * method reads attributes in any order up to '>' or '/>', then reads the content, and the wrapper
 * then checks the item's closing tag. Both readers share the scanner's buffer s.w, its cursor s.j,
 * the error name s.sn and the tag stack s.m/s.tags.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF : ARRefBase
    {
        protected SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            VDbg.Trace.Enter();
            /* Simple*/
            ToXml_(sbXml, sTag, sType);
            sbXml.W('\r', '\n');
        }
        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: a fixed overhead for each attribute plus eight characters per
            // string character (<<3), which leaves room for escaping; for example, a 10-character
            // S adds 5 + 80 = 85.
            var al = 5 + sTag.Length + 8 + 23
       /* DEST*/
             + 5 + (((m_S != null) ? m_S.Length : 0) << 3)
       /* S*/
             + 5 + (((m_T != null) ? m_T.Length : 0) << 3)
       /* T*/
             + 8 + (((m_BASE != null) ? m_BASE.Length : 0) << 3)
       /* BASE*/
             + 19 + (((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length : 0) << 3)
       /* BLUEPRINT_VALUE*/
             + 9 + (((m_INDEX != null) ? m_INDEX.Length : 0) << 3)
       /* INDEX*/
             + 77 + 12;
            sbXml.Rsv((uint)al);
            sbXml.W('<');
            sbXml.W(sTag);
            // xsi:type is written only when the caller's declared type differs; the wrapper passes
            // this exact name, so list items leave it out.
            if (sType != "PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-UDP-REFSI-PDU-IDENTIFIER-UDP-REF")
            {
                sbXml.W(@" xsi:type=""PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-UDP-REFSI-PDU-IDENTIFIER-UDP-REF""");
            }
            sbXml.W(@" DEST=""");
            // Only enum values below 1 are looked up in the name table by their integer value; any
            // other value leaves the DEST quotes empty.
            if (m_DEST < (SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM)1)
            {
                sbXml.WName(ASLL.EnumNames.SoConIPduIdentifierSubtypes[(int)m_DEST]);
            }sbXml.W('"');
            if (m_S != null)
            {
                sbXml.W(@" S=""");
                sbXml.WEsc(m_S); sbXml.W('"');
            }
            if (m_T != null)
            {
                sbXml.W(@" T=""");
                sbXml.WEsc(m_T); sbXml.W('"');
            }
            if (m_BASE != null)
            {
                sbXml.W(@" BASE=""");
                sbXml.WEsc(m_BASE); sbXml.W('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.W(@" BLUEPRINT-VALUE=""");
                sbXml.WEsc(m_BLUEPRINT_VALUE); sbXml.W('"');
            }
            if (m_INDEX != null)
            {
                sbXml.W(@" INDEX=""");
                sbXml.WEsc(m_INDEX); sbXml.W('"');
            }sbXml.W('>');
            // A null Value gives an element with no content, but the open and end tags are still
            // written.
            if (m_Value != null)
            {
                sbXml.WEsc(m_Value);
            }
            sbXml.WEndTag(sTag);
        }
        public static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF FromXml(string sXml)
        {
            VDbg.Trace.Enter();
            // The scanner is created with the expected root tag and disposed by using; the end-tag
            // flag from FromXml_ is not used here.
            using (XmlScan s = new XmlScan(sXml, "I-PDU-IDENTIFIER-UDP-REF", false))
            {
                bool bEnd;
                return FromXml_(s, out bEnd);
            }
        }
        internal unsafe static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF FromXml_(XmlScan s, out bool bScanEndTag)
        {
            PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF o = new PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF();
            // These flags record which attributes have been seen, so a repeated attribute throws
            // Error.Double and a missing DEST can be detected after the loop.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;
            while (true)
            {
                // Each pass skips whitespace, then reserves enough buffered characters for the
                // widest unaligned read below, which spans 16 characters starting at s.j.
                s.ScanSpace();
                s.Rsv(16u);
                // s.sn is set before each test so that any exception thrown while handling the
                // attribute reports its name.
                s.sn/* Read xml object name.*/ = "DEST";
                // Checks one character first, then a 64-bit read that compares four UTF-16
                // characters at once; the fifth character must be '='. OR-ing the differences
                // gives zero only when every part matches, and the cursor then skips past the name
                // and '='.
                if (s.w[s.j + 1] == 'E' && ((*(long*)&s.w[s.j] - 0x0054005300450044) | (s.w[s.j + 4] - '=')) == 0)
                {
                    s.j += 4 + 1;
                    if (DEST) { throw new XmlScanException(Error.Double, s.sn, s.Pos); }
                    // ScanEnumValueAfterEqual turns the quoted text into its index in the same
                    // name table that ToXml_ uses.
                    o.m_DEST = (SO_CON_I_PDU_IDENTIFIER__SUBTYPES_ENUM)s.ScanEnumValueAfterEqual(ASLL.EnumNames.SoConIPduIdentifierSubtypes); DEST = true;
                }
                else
                {
                    s.sn/* Read xml object name.*/ = "S";
                    // A single 32-bit read covers two UTF-16 characters: the one-letter name and
                    // '='.
                    if (*(uint*)&s.w[s.j] == 0x003D0053u)
                    {
                        s.j += 1 + 1;
                        if (S) { throw new XmlScanException(Error.Double, s.sn, s.Pos); }
                        o.m_S = s.ScanString(); S = true;
                    }
                    else
                    {
                        s.sn/* Read xml object name.*/ = "T";
                        if (*(uint*)&s.w[s.j] == 0x003D0054u)
                        {
                            s.j += 1 + 1;
                            if (T) { throw new XmlScanException(Error.Double, s.sn, s.Pos); }
                            o.m_T = s.ScanString(); T = true;
                        }
                        else
                        {
                            s.sn/* Read xml object name.*/ = "BASE";
                            if (s.w[s.j + 1] == 'A' && ((*(long*)&s.w[s.j] - 0x0045005300410042) | (s.w[s.j + 4] - '=')) == 0)
                            {
                                s.j += 4 + 1;
                                if (BASE) { throw new XmlScanException(Error.Double, s.sn, s.Pos); }
                                o.m_BASE = s.ScanString(); BASE = true;
                            }
                            else
                            {
                                s.sn/* Read xml object name.*/ = "BLUEPRINT-VALUE";
                                // Four 64-bit reads cover sixteen characters, the 15-character
                                // name plus '=', which is why 16 characters are reserved above.
                                if (s.w[s.j + 1] == 'L' && ((*(long*)&s.w[s.j] - 0x00450055004C0042) | (*(long*)&s.w[s.j + 4] - 0x004E004900520050) | (*(long*)&s.w[s.j + 8] - 0x00410056002D0054) | (*(long*)&s.w[s.j + 12] - 0x003D00450055004C)) == 0)
                                {
                                    s.j += 15 + 1;
                                    if (BLUEPRINT_VALUE) { throw new XmlScanException(Error.Double, s.sn, s.Pos); }
                                    o.m_BLUEPRINT_VALUE = s.ScanString(); BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sn/* Read xml object name.*/ = "INDEX";
                                    if (s.w[s.j + 1] == 'N' && ((*(long*)&s.w[s.j] - 0x00450044004E0049) | (*(uint*)&s.w[s.j + 4] - 0x003D0058u)) == 0)
                                    {
                                        s.j += 5 + 1;
                                        if (INDEX) { throw new XmlScanException(Error.Double, s.sn, s.Pos); }
                                        o.m_INDEX = s.ScanString(); INDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list; anything else that
                                        // matches no known name is skipped by ScanUnknown, and the
                                        // loop goes on.
                                        if ((*(ushort*)&s.w[s.j] == '>') || (*(ushort*)&s.w[s.j] == '/' && *(ushort*)&s.w[s.j + 1] == '>'))
                                        { /* end of tag*/
                                            break;
                                        }
                                        else
                                        { // skip unknown
                                            s.ScanUnknown();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // s.sn is cleared so that later errors are not reported against the last attribute
            // tested.
            s.sn/* Read xml object name.*/ = null;
            if (!DEST)
            {
                // DEST is required, so an element without it is rejected with the type name as the
                // field.
                throw new XmlScanException(Error.RequiredFieldMissing, "PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-UDP-REFSI-PDU-IDENTIFIER-UDP-REF", s.Pos);
            }bScanEndTag = true;
            // A plain '>' means content follows; any other case is settled by ScanEndTag. A true
            // result tells the caller that a closing tag still has to be consumed.
            if (*(ushort*)&s.w[s.j] == '>')
            {
                ++s.j;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                var v = s.ScanVMI();
                // The content is the ScanVMI result followed by all text up to the closing tag;
                // the closing tag itself is left for the caller to check.
                o.m_Value = v + s.ScanAllUntilCloseTag();
                s.ScanSpace();
            }
            else
            {
                s.ScanSpace();
            }
            return o;
        }
    }
    public partial class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS
    {
        /// <summary>
        /// The list stays null until the first item is read, and no list is created when the
        /// wrapper is empty.
        /// </summary>
        protected List<PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF> m_I_PDU_IDENTIFIER_UDP_REF;

        public List<PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF> I_PDU_IDENTIFIER_UDP_REF { get { return m_I_PDU_IDENTIFIER_UDP_REF; } set { m_I_PDU_IDENTIFIER_UDP_REF = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            VDbg.Trace.Enter();
            /* Wrapper*/
            ToXml_(sbXml, sTag);
            sbXml.W('\r', '\n');
        }
        internal void ToXml_(XmlStreamWriter sbXml, string sTag)
        {
            // Only the wrapper's own open tag is reserved here; each item reserves its own space
            // in its ToXml_.
            var al = 5 + sTag.Length;
            sbXml.Rsv((uint)al);
            sbXml.W('<');
            sbXml.W(sTag);
            sbXml.W('>', '\r', '\n');
            if (m_I_PDU_IDENTIFIER_UDP_REF != null)
            {
                foreach (var o in m_I_PDU_IDENTIFIER_UDP_REF)
                {
                    // Null entries are skipped; passing the item's own type name keeps xsi:type
                    // out of each item.
                    o?.ToXml(sbXml, @"I-PDU-IDENTIFIER-UDP-REF", "PDU-ACTIVATION-ROUTING-GROUPI-PDU-IDENTIFIER-UDP-REFSI-PDU-IDENTIFIER-UDP-REF");
                }
            }
            sbXml.WEndTag(sTag);
        }
        public static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS FromXml(string sXml)
        {
            VDbg.Trace.Enter();
            using (XmlScan s = new XmlScan(sXml, "I-PDU-IDENTIFIER-UDP-REFS", false))
            {
                bool bEnd;
                return FromXml_(s, out bEnd);
            }
        }
        internal unsafe static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS FromXml_(XmlScan s, out bool bScanEndTag)
        {
            var o = new PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS();
            // This uses the same open-tag handling as the item reader, but ScanListEndTag decides
            // whether a body follows.
            bScanEndTag = true;
            if (*(ushort*)&s.w[s.j] == '>')
            {
                ++s.j;
            }
            else
            {
                bScanEndTag = s.ScanListEndTag();
            }
            if (bScanEndTag)
            {
                // The item tag is pushed onto the scanner's tag stack while the children are read
                // and popped after the loop.
                ++s.m;
                s.tags[s.m] = "I-PDU-IDENTIFIER-UDP-REF";
                while (true)
                {
                    s.ScanSpace();
                    s.Rsv(26u);
                    // The loop continues only while the text at the cursor is '<' followed by the
                    // item tag name and s.Check(25u) succeeds; any other text, including the
                    // wrapper's closing tag, ends the list.
                    if (*(ushort*)&s.w[s.j] != '<' || s.w[s.j + 1] != 'I' || ((*(long*)&s.w[s.j + 1] - 0x00440050002D0049) | (*(long*)&s.w[s.j + 5] - 0x00440049002D0055) | (*(long*)&s.w[s.j + 9] - 0x00490054004E0045) | (*(long*)&s.w[s.j + 13] - 0x0052004500490046) | (*(long*)&s.w[s.j + 17] - 0x005000440055002D) | (*(long*)&s.w[s.j + 21] - 0x004600450052002D)) != 0 || !s.Check(25u)) { break; }
                    // 25 skips the '<' and the 24-character tag name, leaving the cursor on the
                    // item's attributes.
                    s.j += 25u;
                    if (o.m_I_PDU_IDENTIFIER_UDP_REF == null)
                    {
                        o.m_I_PDU_IDENTIFIER_UDP_REF = new List<PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF>();
                    }
                    bool bEnd;
                    o.m_I_PDU_IDENTIFIER_UDP_REF.Add(PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFSI_PDU_IDENTIFIER_UDP_REF.FromXml_(s, out bEnd));
                    // When the item had a body, its closing tag must be '</' plus the name (26
                    // characters); otherwise ThrowEndTag reports it.
                    if (bEnd)
                    {
                        s.Rsv(27);
                        if (((*(uint*)&s.w[s.j] - 0x002F003Cu) | (*(long*)&s.w[s.j + 2] - 0x00440050002D0049) | (*(long*)&s.w[s.j + 6] - 0x00440049002D0055) | (*(long*)&s.w[s.j + 10] - 0x00490054004E0045) | (*(long*)&s.w[s.j + 14] - 0x0052004500490046) | (*(long*)&s.w[s.j + 18] - 0x005000440055002D) | (*(long*)&s.w[s.j + 22] - 0x004600450052002D)) != 0)
                        {
                            s.ThrowEndTag("I-PDU-IDENTIFIER-UDP-REF");
                        }
                        s.j += 26;
                        // A '>' right after the name is consumed directly; otherwise SkipEndTag
                        // consumes the rest of the closing tag.
                        if (*(ushort*)&s.w[s.j] == '>')
                        {
                            ++s.j;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                if (o.m_I_PDU_IDENTIFIER_UDP_REF != null)
                {
                    // TrimExcess releases spare capacity once no more items can be added during
                    // the read.
                    o.m_I_PDU_IDENTIFIER_UDP_REF.TrimExcess();
                }
                --s.m;
                s.ScanSpace();
            }
            else
            {
                s.ScanSpace();
            }
            return o;
        }
    }
}
