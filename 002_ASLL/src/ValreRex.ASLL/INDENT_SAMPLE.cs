/*
 * Holds an indent sample with an optional ITEM-LABEL-POS enumeration attribute and a list of L-2
 * paragraph children, and converts it to and from XML. ToXml writes the start tag, then S and T,
 * then the enum attribute only when it is flagged as specified. It then writes each non-null list
 * entry as an L-2 element. FromXml passes a scanner over the string to _FromXml. _FromXml reads
 * the attributes in any order, rejecting repeats, and then collects consecutive L-2 elements until
 * some other markup appears.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INDENT_SAMPLE;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INDENT_SAMPLE : ARObjectBase
    {

        #region Member

        protected ITEM_LABEL_POS_ENUM__SIMPLE m_ITEM_LABEL_POS;
        /// <summary>
        /// An enum field cannot be null, so this flag records whether ITEM-LABEL-POS is present.
        /// The ITEM_LABEL_POS setter sets the flag, and clearing the flag suppresses the attribute
        /// while keeping the value.
        /// </summary>
        protected bool m_ITEM_LABEL_POSSpecified = false;
        /// <summary>
        /// Null until an L-2 is parsed or a list is assigned; a null list and an empty list both
        /// write no children.
        /// </summary>
        protected List<L_OVERVIEW_PARAGRAPH> m_L_2;

        #endregion


        #region Public Property

        public ITEM_LABEL_POS_ENUM__SIMPLE ITEM_LABEL_POS
        {
            get
            {
                return this.m_ITEM_LABEL_POS;
            }

            set
            {
                this.m_ITEM_LABEL_POS = value;
                m_ITEM_LABEL_POSSpecified = true;
            }
        }

        public bool ITEM_LABEL_POSSpecified
        {
            get
            {
                return this.m_ITEM_LABEL_POSSpecified;
            }

            set
            {
                this.m_ITEM_LABEL_POSSpecified = value;
            }
        }

        public List<L_OVERVIEW_PARAGRAPH> L_2
        {
            get
            {
                return this.m_L_2;
            }

            set
            {
                this.m_L_2 = value;
            }
        }
        
        #endregion


        #region Public Method

        /// <summary>
        /// Writes the element through _ToXml and then ends the line with CR LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AttachMethod.SetLicenseKey();

            _ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint with 8 units per attribute character for escaping; e.g. sTag "X", S null
            // and T "a" give 5+1+5+0+5+8+18+20+13+12 = 87.
            int iLen = 5 + sTag.Length + 5
                + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5
                + (this.m_T != null ? this.m_T.Length * 8 : 0) + 18
                + 20 + 13 + 12;

            sbXml.Reserve((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the expected type name differs from this class's element
            // name.
            if (sType != "INDENT-SAMPLE")
                sbXml.Write(" xsi:type=\"INDENT-SAMPLE\"");
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('\"');
            }

            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('\"');
            }

            if (this.m_ITEM_LABEL_POSSpecified == true)
            {
                sbXml.Write(" ITEM-LABEL-POS=\"");
                // The table is indexed only for values below 3; any other value, such as one cast
                // from a larger integer, writes an empty attribute value.
                if ((int)this.m_ITEM_LABEL_POS < 3)
                    sbXml.WriteEnum(XmlEnumTable.ITEM_LABEL_POS_ENUM__SIMPLE[(int)m_ITEM_LABEL_POS]);
                sbXml.Write('\"');
            }
            
            sbXml.Write('>', '\r', '\n');

            if (this.m_L_2 != null)
            {
                // Null entries are skipped, so fewer L-2 elements can be written than the list
                // holds.
                foreach (L_OVERVIEW_PARAGRAPH obj in this.m_L_2)
                {
                    if (obj != null)
                        obj.ToXml(sbXml, "L-2", "L-OVERVIEW-PARAGRAPH");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        
        public static INDENT_SAMPLE FromXml(string sXml)
        {
            AttachMethod.SetLicenseKey();
            
            // The root element is expected to be INDENT-SAMPLE, and the scanner is disposed when
            // parsing returns or throws.
            using (XmlScanner scan = new XmlScanner(sXml, "INDENT-SAMPLE", false))
            {
                bool bScanEndTag;
                INDENT_SAMPLE obj = _FromXml(scan, out bScanEndTag);
                return obj;
            }
        }
        
        internal static unsafe INDENT_SAMPLE _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            INDENT_SAMPLE obj = new INDENT_SAMPLE();
            bool bS = false;
            bool bT = false;
            bool bITEM_LABEL_POS = false;

            for ( ; ; )
            {
                s.Skip();
                // 15 covers the longest name tested here: "ITEM-LABEL-POS=" is 15 characters.
                s.Reserve(15);
                s.to_Area = "S";
                if (*(uint*)(s.buffer + s.pos) == 0x003D0053u) // "S="
                {
                    s.pos += 2;
                    if (bS)
                        throw new XmlScanException(Error.AttributeAlreadyAppearedInTag, "S", s.emsg);
                    obj.m_S = s.GetAttribute(); bS = true;
                }
                else
                {
                    s.to_Area = "T";
                    if (*(uint*)(s.buffer + s.pos) == 0x003D0054u) // "T="
                    {
                        s.pos += 2;
                        if (bT)
                            throw new XmlScanException(Error.AttributeAlreadyAppearedInTag, "T", s.emsg);
                        obj.m_T = s.GetAttribute(); bT = true;
                    }
                    else
                    {
                        s.to_Area = "ITEM-LABEL-POS";
                        // The single 'I' is tested first, so the wider comparisons run only when
                        // it matches.
                        if (*(ushort*)(s.buffer + s.pos) == 'I'
                            && *(long*)(s.buffer + s.pos) == 0x004D_0045_0054_0049L // "ITEM"
                            && *(long*)(s.buffer + s.pos + 4) == 0x0042_0041_004C_002DL // "-LAB"
                            && *(long*)(s.buffer + s.pos + 8) == 0x0050_002D_004C_0045L // "EL-P"
                            && *(uint*)(s.buffer + s.pos + 12) == 0x0053_004Fu // "OS"
                            && *(ushort*)(s.buffer + s.pos + 14) == '=')
                        {
                            s.pos += 15;
                            if (bITEM_LABEL_POS)
                                throw new XmlScanException(
                                    Error.AttributeAlreadyAppearedInTag, "ITEM-LABEL-POS", s.emsg);
                            // GetAttributeShortList maps the text through the same table that
                            // ToXml uses. Setting the specified flag makes a round trip write the
                            // attribute back.
                            obj.m_ITEM_LABEL_POS = (ITEM_LABEL_POS_ENUM__SIMPLE)
                                s.GetAttributeShortList(XmlEnumTable.ITEM_LABEL_POS_ENUM__SIMPLE);
                            obj.m_ITEM_LABEL_POSSpecified = true;
                            bITEM_LABEL_POS = true;
                        }
                        else
                        {
                            // Reaching ">" or "/>" ends the attribute loop; any other unmatched
                            // name goes to UnknownChild.
                            if (*(ushort*)(s.buffer + s.pos) == '>'
                                || *(ushort*)(s.buffer + s.pos) == '/' && *(ushort*)(s.buffer + s.pos + 1) == '>')
                                break;
                            
                            s.UnknownChild();
                        }
                    }
                }
            }
            
            s.to_Area = null;
            // True means content and an end tag follow; for "/>" the value comes from
            // CheckEndOfOpenTag and the list stays null.
            bScanEndTag = true;
            if (*(ushort*)(s.buffer + s.pos) == '>')
                s.pos++;
            else
                bScanEndTag = s.CheckEndOfOpenTag();
            
            if (bScanEndTag == true)
            {
                ++s.depth;
                s.tag[s.depth] = "L-2";

                // Each pass takes one L-2 element, and the first markup that is not L-2 ends the
                // loop. The list is created only when an L-2 element is found.
                for ( ; ; )
                {
                    s.Skip();
                    // 5 covers "<L-2" and one more character.
                    s.Reserve(5);
                    if (*(ushort*)(s.buffer + s.pos) == '<' && *(ushort*)(s.buffer + s.pos + 1) == 'L'
                        && *(uint*)(s.buffer + s.pos + 1) == 0x002D_004Cu // "L-"
                        && *(ushort*)(s.buffer + s.pos + 3) == '2'
                        && s.GetStartDirect(4))
                    {
                        s.pos += 4;
                        if (obj.m_L_2 == null)
                            obj.m_L_2 = new List<L_OVERVIEW_PARAGRAPH>();
                        bool b;
                        obj.m_L_2.Add(L_OVERVIEW_PARAGRAPH._FromXml(s, out b));
                        if (b == true)
                        {
                            // "</L-2" is 5 characters, checked as "</", "L-" and "2" and then
                            // skipped, after which ">" must follow.
                            s.Reserve(6);
                            if (*(uint*)(s.buffer + s.pos) != 0x002F003Cu // "</"
                                || *(uint*)(s.buffer + s.pos + 2) != 0x002D_004Cu
                                || *(ushort*)(s.buffer + s.pos + 4) != '2')
                                s.ThrowEndTagMismatchException("L-2");
                            s.pos += 5;
                            if (*(ushort*)(s.buffer + s.pos) == '>')
                                s.pos++;
                            else
                                s.ErrorInEndTag();
                        }
                    }
                    else
                        break;
                }

                // Drops the spare capacity left by growth during Add.
                if (obj.m_L_2 != null)
                    obj.m_L_2.TrimExcess();
                // Restores depth for the caller, which then checks this element's end tag.
                --s.depth;
                s.Skip();
            }
            else
                s.Skip();
            
            return obj;
        }
        #endregion
    }
}
