/*
 * Writes and reads one XML element that has a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content, along with a container element that holds
 * a list of such elements. On output, ToXml calls an inline writer that emits tags, attributes and
 * text into a shared XmlStreamWriter, and the container calls ToXml for each item. On input,
 * FromXml wraps the string in a scanner and ParseInline walks the scanner's buffer through raw
 * pointers. The container calls the item's ParseInline for each child and uses its bScanEndTag
 * result to decide whether a closing tag follows.
 */
using ValreRex.Xml.Dialects.File_DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
using XmlStringScanner = global::Native.XmlStreamScanner;

    /// <summary>
    /// DEST is checked only on read, where ParseInline throws if it is absent; writing never checks
    /// it.
    /// </summary>
    public  class DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF : ARRefBase
    {
        /// <summary>
        /// The inline writer always emits DEST as an attribute but takes its text from c.e.lo only
        /// for int values below 1, so the default zero value gets text from c.e.lo[0].
        /// </summary>
        protected SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. When null, no text is written, and it stays null after parsing an
        /// element for which the scanner reports no end tag to scan.
        /// </summary>
        protected String m_Value= null;

        public  SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST= value;
            }
        }

        public  String Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value= value;
            }
        }


        
        /// <summary>
        /// Writes the element followed by a CR LF pair, so successive items land on separate lines;
        /// d.h.oop is called before any output.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag with its attributes, then the text, then the end tag, with no
        /// trailing line break. Null attributes and null text are left out entirely.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure is a set of fixed character counts plus eight per character of each
            // non-null attribute string; m_Value is not counted. For sTag "DOIP-CONNECTION-REF"
            // (19 characters) with every optional attribute null, it is 5+19+8+24+5+5+8+19+9+54+12
            // = 168.
            int xmlLength = 5+sTag.Length+8+ 24+5+(m_S!= null ? (m_S.Length * 8): 0)+5+(m_T!= null ? (m_T.Length * 8): 0)+8+(m_BASE!= null ? (m_BASE.Length * 8): 0)+19+(m_BLUEPRINT_VALUE!= null ? (m_BLUEPRINT_VALUE.Length * 8): 0)+9+(m_INDEX!= null ? (m_INDEX.Length * 8): 0)+54+12;
            sbXml.__n25847212264bcb4a2fbc2383((uint)xmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added only when the caller's declared type differs from this class's
            // name. The container passes exactly this name, so the items it writes carry no
            // xsi:type.
            if (sType != "DO-IP-INTERFACEDOIP-CONNECTION-REFSDOIP-CONNECTION-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DO-IP-INTERFACEDOIP-CONNECTION-REFSDOIP-CONNECTION-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // For any int value of 1 or more the attribute is written empty, as DEST="".
            if ((int)this.m_DEST < 1)
            {
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.lo[(int) this.m_DEST]);
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            // S, T, BASE, BLUEPRINT-VALUE and INDEX are inherited fields. Each is written in this
            // fixed order through __n3a49d911419a67196df561c9, and only when it is non-null.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9 (m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9 (m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9 (m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9 (m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9 (m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
            // Text between the tags is written only when m_Value is set; a null value still
            // produces separate start and end tags.
            if (m_Value != null)
            {
                sbXml.__n3a49d911419a67196df561c9 (m_Value);
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        /// <summary>
        /// Parses a string whose root element is expected to be DOIP-CONNECTION-REF. The scanner is
        /// disposed when parsing ends, and the end-tag flag from ParseInline is discarded.
        /// </summary>
        public static DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlStringScanner xs = new XmlStringScanner(sXml, "DOIP-CONNECTION-REF", false))
            {
                bool bScanEndTag;
                return ParseInline(xs, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to be positioned just after the element name. It reads attributes
        /// until '&gt;' or '/&gt;' and then reads the text content; bScanEndTag tells the caller
        /// whether it still has to consume a closing tag.
        /// </summary>
        internal unsafe static DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF ParseInline(XmlStringScanner xs, out bool bScanEndTag)
        {
            DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF doip_connection_ref = new DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF();
            // There is one flag per attribute, so a repeated name throws DuplicateAttribute
            // instead of overwriting the first value.
            bool bDESTFlag= false;
            bool bSFlag= false;
            bool bTFlag= false;
            bool bBASEFlag= false;
            bool bBLUEPRINT_VALUEFlag= false;
            bool bINDEXFlag= false;
            char* cur;
            while (true)
            {
                xs.__n5e747b5623309ecb8547ce49();
                // The count 16 equals the longest comparison made below (BLUEPRINT-VALUE plus
                // '='), and every pointer read in this iteration comes after this call.
                xs.__n25847212264bcb4a2fbc2383(16);
                cur = (char*)xs.__nc02178d24f5ed778c06f45b1 + xs.__nfbf985a0b409cfd823ca7453;
                // The name under test is stored in the scanner before each comparison and is reset
                // to null once the loop ends.
                xs.__n24ab43d3dfc57203cd8291af = "DEST";
                // attribute names are compared as packed UTF-16 code units, followed by '='
                if (cur[1] == 'E' && ((*(long*)cur - 0x0054005300450044L) | (long)(uint)(cur[4] - '=')) == 0)
                {
                    // Moves past the four name characters and '=' before the value is read, since
                    // 5 = 4 + 1.
                    xs.__nfbf985a0b409cfd823ca7453 += 5;
                    if (bDESTFlag)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", xs.__nc56c8504fd170a4b9af90909);
                    }
                    // The scanner matches DEST's value against the c.e.lo table, and the result is
                    // cast to the enum.
                    doip_connection_ref.m_DEST = (SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM)xs.__n94e3eb4631c0de35e1c1c7c6(c.e.lo);
                    bDESTFlag= true;
                }
                else
                {
                    xs.__n24ab43d3dfc57203cd8291af = "S";
                    // A one-letter name is checked by reading the letter and '=' together as a
                    // single 32-bit value.
                    if (*(uint*)cur == 0x003D0053u)
                    {
                        // Moves past the two characters 'S='.
                        xs.__nfbf985a0b409cfd823ca7453 += 2;
                        if (bSFlag)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "S", xs.__nc56c8504fd170a4b9af90909);
                        }
                        doip_connection_ref.m_S = xs.__n895a7a184db74916e849a5ff();
                        bSFlag= true;
                    }
                    else
                    {
                        xs.__n24ab43d3dfc57203cd8291af = "T";
                        if (*(uint*)cur == 0x003D0054u)
                        {
                            xs.__nfbf985a0b409cfd823ca7453 += 2;
                            if (bTFlag)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "T", xs.__nc56c8504fd170a4b9af90909);
                            }
                            doip_connection_ref.m_T = xs.__n895a7a184db74916e849a5ff();
                            bTFlag= true;
                        }
                        else
                        {
                            xs.__n24ab43d3dfc57203cd8291af = "BASE";
                            // cur[1] is tested first as a cheap filter. Only then are the four
                            // name characters and '=' compared together, and any difference makes
                            // the OR non-zero.
                            if (cur[1] == 'A' && ((*(long*)cur - 0x0045005300410042L) | (long)(uint)(cur[4] - '=')) == 0)
                            {
                                xs.__nfbf985a0b409cfd823ca7453 += 5;
                                if (bBASEFlag)
                                {
                                    throw new XmlScanException(Error.DuplicateAttribute, "BASE", xs.__nc56c8504fd170a4b9af90909);
                                }
                                doip_connection_ref.m_BASE = xs.__n895a7a184db74916e849a5ff();
                                bBASEFlag= true;
                            }
                            else
                            {
                                xs.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                if (cur[1] == 'L' && ((*(long*)cur - 0x00450055004C0042L) | (*(long*)(cur + 4) - 0x004E004900520050L) | (*(long*)(cur + 8) - 0x00410056002D0054L) | (*(long*)(cur + 12) - 0x003D00450055004CL)) == 0)
                                {
                                    // Advances 16 characters: fifteen for the name plus one for
                                    // '='.
                                    xs.__nfbf985a0b409cfd823ca7453 += 16;
                                    if (bBLUEPRINT_VALUEFlag)
                                    {
                                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xs.__nc56c8504fd170a4b9af90909);
                                    }
                                    doip_connection_ref.m_BLUEPRINT_VALUE = xs.__n895a7a184db74916e849a5ff();
                                    bBLUEPRINT_VALUEFlag= true;
                                }
                                else
                                {
                                    xs.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // INDEX is compared as four characters in a long and as the
                                    // fifth character plus '=' in a 32-bit value, and then the
                                    // position advances by 6.
                                    if (cur[1] == 'N' && ((*(long*)cur - 0x00450044004E0049L) | (long)(*(uint*)(cur + 4) - 0x003D0058u)) == 0)
                                    {
                                        xs.__nfbf985a0b409cfd823ca7453 += 6;
                                        if (bINDEXFlag)
                                        {
                                            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xs.__nc56c8504fd170a4b9af90909);
                                        }
                                        doip_connection_ref.m_INDEX = xs.__n895a7a184db74916e849a5ff();
                                        bINDEXFlag= true;
                                    }
                                    else
                                    {
                                        // A start tag ends at '>' or '/>'. Anything else that
                                        // matched no known name is passed to
                                        // __n81a45d805e05f83160c284ff and the loop continues, so
                                        // an unrecognised attribute does not stop parsing.
                                        if (cur[0] == '>' || (cur[0] == '/' && cur[1] == '>'))
                                        {
                                            break;
                                        }
                                        xs.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xs.__n24ab43d3dfc57203cd8291af= null;
            // DEST is the only required attribute. The exception carries the element's type name,
            // not the attribute name.
            if (!bDESTFlag)
            {
                throw new XmlScanException(Error.MissingAttribute, "DO-IP-INTERFACEDOIP-CONNECTION-REFSDOIP-CONNECTION-REF", xs.__nc56c8504fd170a4b9af90909);
            }
            bScanEndTag = true;
            cur = (char*)xs.__nc02178d24f5ed778c06f45b1 + xs.__nfbf985a0b409cfd823ca7453;
            // If the tag ended with '>', the element has content and the position moves past '>'.
            // Otherwise the tag ended with '/', and the result of __nfe493f531edc16447b242354
            // decides whether content follows.
            if (*cur == '>')
            {
                xs.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = xs.__nfe493f531edc16447b242354();
            }
            if (bScanEndTag)
            {
                // m_Value joins the two scanner results with string.Concat; when no end tag is
                // scanned, m_Value keeps its null default.
                string text = xs.__n07a82d4871b7af9b64a27f37();
                doip_connection_ref.m_Value = string.Concat(text, xs.__n2b556f842dd784d15915e97c());
                xs.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                xs.__n5e747b5623309ecb8547ce49();
            }
            return doip_connection_ref;
        }
    }
    /// <summary>
    /// Holds a list of the items above. The list stays null until a child is parsed or a caller
    /// sets it.
    /// </summary>
    public  class DO_IP_INTERFACEDOIP_CONNECTION_REFS
    {
        protected List<DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF> m_DOIP_CONNECTION_REF= null;

        public  List<DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF> DOIP_CONNECTION_REF
        {
            get
            {
                return m_DOIP_CONNECTION_REF;
            }
            set
            {
                m_DOIP_CONNECTION_REF= value;
            }
        }



        /// <summary>
        /// Follows the same sequence as the item's ToXml: d.h.oop first, then the inline writer,
        /// then CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            this.WriteInline(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        
        internal void WriteInline(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag length is counted here, for example 5 + 20 = 25 for
            // "DOIP-CONNECTION-REFS"; each item supplies its own figure when it is written.
            int xmlLength = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)xmlLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The start tag is followed by CR LF so that each item starts on its own line.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // A null list and null entries are skipped, so a null list produces just the start
            // tag, the line break and the end tag.
            if (m_DOIP_CONNECTION_REF != null)
            {
                foreach (DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF item in m_DOIP_CONNECTION_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "DOIP-CONNECTION-REF", "DO-IP-INTERFACEDOIP-CONNECTION-REFSDOIP-CONNECTION-REF");
                    }
                }
            }
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        
        public static DO_IP_INTERFACEDOIP_CONNECTION_REFS FromXml(String sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (XmlStringScanner xs = new XmlStringScanner(sXml, "DOIP-CONNECTION-REFS", false))
            {
                bool bScanEndTag;
                return ParseInline(xs, out bScanEndTag);
            }
        }
        
        internal unsafe static DO_IP_INTERFACEDOIP_CONNECTION_REFS ParseInline(XmlStringScanner xs, out bool bScanEndTag)
        {
            DO_IP_INTERFACEDOIP_CONNECTION_REFS doip_connection_refs = new DO_IP_INTERFACEDOIP_CONNECTION_REFS();
            // The container reads no attributes. A '>' means children follow; any other character
            // is resolved by __nb20b79d72fb45f4d02c9b038.
            bScanEndTag = true;
            char* cur = (char*)xs.__nc02178d24f5ed778c06f45b1 + xs.__nfbf985a0b409cfd823ca7453;
            if (*cur == '>')
            {
                xs.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = xs.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag)
            {
                // Increments the scanner's index and records the expected child name at that slot.
                // The decrement after the loop must run for every increment, so any early return
                // added to this branch has to keep the two paired.
                xs.__n422bc3492ff34cb974613531++;
                xs.__n47583fe7b7ca5a7c666238e6[xs.__n422bc3492ff34cb974613531] = "DOIP-CONNECTION-REF";
                while (true)
                {
                    xs.__n5e747b5623309ecb8547ce49();
                    // The count 21 covers the 20-character '<DOIP-CONNECTION-REF' prefix plus the
                    // check at offset 20.
                    xs.__n25847212264bcb4a2fbc2383(21);
                    cur = (char*)xs.__nc02178d24f5ed778c06f45b1 + xs.__nfbf985a0b409cfd823ca7453;
                    // "<DOIP-CONNECTION-REF" compared as packed UTF-16 code units
                    if (cur[0] != '<' || cur[1] != 'D' || ((*(long*)(cur + 1) - 0x00500049004F0044L) | (*(long*)(cur + 5) - 0x004E004F0043002DL) | (*(long*)(cur + 9) - 0x005400430045004EL) | (*(long*)(cur + 13) - 0x002D004E004F0049L) | (long)(*(uint*)(cur + 17) - 0x00450052u) | (long)(uint)(cur[19] - 'F')) != 0 || !xs.__nc8d19c0233e2ff22d8e08c18(20))
                    {
                        // The loop ends at the first content that is not this start tag. Because
                        // the prefix also matches longer names that begin the same way, the
                        // __nc8d19c0233e2ff22d8e08c18 check at offset 20 must pass as well.
                        break;
                    }
                    // Moves past '<' and the 19-character name, leaving the position where the
                    // item's ParseInline expects attributes.
                    xs.__nfbf985a0b409cfd823ca7453 += 20;
                    // The list is created on the first child only, so a container with no children
                    // parses to a null list.
                    if (doip_connection_refs.m_DOIP_CONNECTION_REF == null)
                    {
                        doip_connection_refs.m_DOIP_CONNECTION_REF = new List<DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF>();
                    }
                    bool bScanEndTag2;
                    doip_connection_refs.m_DOIP_CONNECTION_REF.Add(DO_IP_INTERFACEDOIP_CONNECTION_REFSDOIP_CONNECTION_REF.ParseInline(xs, out bScanEndTag2));
                    // When the item did not scan into a body (the self-closing form), no closing
                    // tag is looked for.
                    if (!bScanEndTag2)
                    {
                        continue;
                    }
                    // The count 22 covers the 21-character '</DOIP-CONNECTION-REF' plus the
                    // character after it.
                    xs.__n25847212264bcb4a2fbc2383(22);
                    cur = (char*)xs.__nc02178d24f5ed778c06f45b1 + xs.__nfbf985a0b409cfd823ca7453;
                    // "</DOIP-CONNECTION-REF" compared as packed UTF-16 code units
                    if (((long)(*(uint*)cur - 0x002F003Cu) | (*(long*)(cur + 2) - 0x00500049004F0044L) | (*(long*)(cur + 6) - 0x004E004F0043002DL) | (*(long*)(cur + 10) - 0x005400430045004EL) | (*(long*)(cur + 14) - 0x002D004E004F0049L) | (long)(*(uint*)(cur + 18) - 0x00450052u) | (long)(uint)(cur[20] - 'F')) != 0)
                    {
                        // A mismatched closing tag is reported through __ne0e72642323c3b9944a1ee93
                        // with the expected name.
                        xs.__ne0e72642323c3b9944a1ee93("DOIP-CONNECTION-REF");
                    }
                    xs.__nfbf985a0b409cfd823ca7453 += 21;
                    // cur still points at the start of the closing tag, so cur[21] is the
                    // character after the name. A '>' there is consumed directly; anything else
                    // goes to __nf4a8642634f5dd9ed1159f35.
                    if (cur[21] == '>')
                    {
                        xs.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        xs.__nf4a8642634f5dd9ed1159f35();
                    }
                }
                if (doip_connection_refs.m_DOIP_CONNECTION_REF != null)
                {
                    // Shrinks the list's capacity to its count once all children are read.
                    doip_connection_refs.m_DOIP_CONNECTION_REF.TrimExcess();
                }
                // Balances the increment made before the loop.
                xs.__n422bc3492ff34cb974613531--;
                xs.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                xs.__n5e747b5623309ecb8547ce49();
            }
            return doip_connection_refs;
        }
    }
}
