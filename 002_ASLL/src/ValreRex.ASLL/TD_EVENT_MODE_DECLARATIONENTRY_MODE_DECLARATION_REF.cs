/*
 * Writes and reads one XML element that has a required DEST attribute holding a
 * MODE_DECLARATION__SUBTYPES_ENUM value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * inherited from ARRefBase, and text content kept in Value. ToXml calls ToXmlMe, which writes a
 * computed size figure and then the start tag, attributes, encoded text and end tag into an
 * XmlStreamWriter. FromXml(string) opens a scanner over the string and passes it to the scanner
 * overload, which matches attribute names by comparing raw 16-bit characters in place, rejects
 * duplicates, requires DEST and reads the text when the element is not empty. The same XmlArrays
 * table maps DEST to text and back.
 */
using XmlScanObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.IO;
    using ValreRex.Xml.Helper;

    public class TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF: ARRefBase
    {
        protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public MODE_DECLARATION__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            TraceObject o = TraceObject.Create();
            // ToXmlMe writes the element but never calls WriteBufferAsLine, so only this public
            // wrapper adds that final call.
            ToXmlMe(sbXml, sTag, sType);
            sbXml.WriteBufferAsLine();
        }

        internal void ToXmlMe(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The total adds fixed counts for the tag and each attribute, plus 8 per character of
            // each non-null optional attribute; with sTag "REF" and every optional attribute null
            // it comes to 5+3+24+5+5+8+19+9+51+12 = 141.
            int iSizeTotal = 5+sTag.Length+
                                                   (8+16)+
                                                   (5+(this.m_S != null ? this.m_S.Length * 8 : 0))+
                                                   (5+(this.m_T != null ? this.m_T.Length * 8 : 0))+
                                                   (8+(this.m_BASE != null ? this.m_BASE.Length * 8 : 0))+
                                                   (19+(this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0))+
                                                   (9+(this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0))+
                                                   51+
                                                   12;

            // The figure is written as a uint before the opening '<'.
            sbXml.Write((uint)iSizeTotal);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);
            // xsi:type is emitted only when the caller's expected type name differs from this
            // element's own type name.
            if (sType != "TD-EVENT-MODE-DECLARATIONENTRY-MODE-DECLARATION-REF")
            {
                sbXml.WriteString(@" xsi:type=""TD-EVENT-MODE-DECLARATIONENTRY-MODE-DECLARATION-REF""");
            } 
            sbXml.WriteString(@" DEST=""");
            // Only an enum value below 1 is looked up as text; for any higher value DEST is
            // written as an empty attribute.
            if ((int) this.m_DEST < 1)
            {
                sbXml.WriteString(XmlArrays.MODE_DECLARATION__SUBTYPES_ENUM[(int) this.m_DEST]);
            }

            sbXml.WriteChar('"');
            // Each optional attribute is written only when non-null, and its value is XML-encoded
            // between the quotes.
            if (this.m_S != null)
            {
                sbXml.WriteString(@" S=""");
                sbXml.XmlTextEncodeWrite(this.m_S);
                sbXml.WriteChar('"');
            }
            if (this.m_T != null)
            {
                sbXml.WriteString(@" T=""");
                sbXml.XmlTextEncodeWrite(this.m_T);
                sbXml.WriteChar('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.WriteString(@" BASE=""");
                sbXml.XmlTextEncodeWrite(this.m_BASE);
                sbXml.WriteChar('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteString(@" BLUEPRINT-VALUE=""");
                sbXml.XmlTextEncodeWrite(this.m_BLUEPRINT_VALUE);
                sbXml.WriteChar('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.WriteString(@" INDEX=""");
                sbXml.XmlTextEncodeWrite(this.m_INDEX);
                sbXml.WriteChar('"');
            }

            sbXml.WriteChar('>');
            // A null Value produces an element with no text between the start and end tags.
            if (this.m_Value != null)
            {
                sbXml.XmlTextEncodeWrite(this.m_Value);
            }
            sbXml.WriteStringEndTag(sTag);
        }
        public static TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF FromXml(string sXml)
        {
            TraceObject o = TraceObject.Create();
            // The scanner is disposed when parsing finishes, whether the parse returns or throws.
            using (var xso = new XmlScanObject(sXml,"ENTRY-MODE-DECLARATION-REF",false))
            {
                bool bScanEndTag;
                return FromXml(xso, out bScanEndTag);
            }
        }
        internal unsafe static TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF FromXml(XmlScanObject xso, out bool bScanEndTag)
        {
            var rCurent = new TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF();
            // One flag per attribute lets the loop detect a repeated attribute and lets the code
            // after the loop check that DEST was present.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;

            // Each pass skips whitespace and aligns the scanner, then tries each known attribute
            // in turn. A match consumes the name and its value and restarts the loop. '>' or '/>'
            // ends the loop, and any other attribute is skipped by NextAttr.
            while (true)
            {
                xso.SkipWhites();
                xso.Align(16);

                xso.AttrName = "DEST";
                // The check tests the second character and an '=' at offset 4, then compares the
                // first four 16-bit characters as one 64-bit read against a constant. On a match
                // the cursor advances past those five characters.
                if (xso.p[xso.Index+1] == (ushort)'E' && (((*(long*)(xso.p+xso.Index)) ^ 0x0054005300450044L) | (xso.p[xso.Index + 4] ^ '=')) == 0)
                {
                    xso.Index += 5;
                    if (DEST)
                    {
                        throw new XmlScanException(Error.ER3008_DuplicateAttr, "DEST", xso.s);
                    }
                    // ScanEnum returns an index into the same XmlArrays table that ToXmlMe uses
                    // for output, and the code casts that index to the enum.
                    rCurent.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM) xso.ScanEnum(XmlArrays.MODE_DECLARATION__SUBTYPES_ENUM);
                    DEST = true;
                    continue;
                }
                xso.AttrName = "S";
                // The check reads two 16-bit characters as a single uint, with 'S' in the low half
                // and '=' in the high half, so a match consumes exactly two characters.
                if ((*(uint*)(xso.p+xso.Index)) == (uint)'S' + ((uint)'=' << 16))
                {
                    xso.Index += 2;
                    if (S)
                    {
                        throw new XmlScanException(Error.ER3008_DuplicateAttr,"S",xso.s);
                    }               
                    rCurent.m_S = xso.ScanStringRq();
                    S = true;
                    continue;
                }
                xso.AttrName = "T";
                if ((*(uint*)(xso.p+xso.Index)) == (uint)'T' + ((uint)'=' << 16))
                {
                    xso.Index += 2;
                    if (T)
                    {
                        throw new XmlScanException(Error.ER3008_DuplicateAttr,"T",xso.s);
                    }               
                    rCurent.m_T = xso.ScanStringRq();
                    T = true;
                    continue;
                }
                xso.AttrName = "BASE";
                if (xso.p[xso.Index + 1] == (ushort)'A' && (((*(long*)(xso.p+xso.Index)) ^ 0x0045005300410042L) | (xso.p[xso.Index + 4] ^ '=')) == 0)
                {
                    xso.Index += 5;
                    if (BASE)
                    {
                        throw new XmlScanException(Error.ER3008_DuplicateAttr, "BASE", xso.s);
                    }
                    rCurent.m_BASE = xso.ScanStringRq();
                    BASE = true;
                    continue;
                }
                xso.AttrName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover sixteen characters, so the cursor advances by 16 on a
                // match.
                if (xso.p[xso.Index + 1] == (ushort)'L' && (((*(long*)(xso.p+xso.Index)) ^ 0x00450055004C0042L) | ((*(long*)(xso.p+xso.Index+4)) ^ 0x004E004900520050L) | ((*(long*)(xso.p+xso.Index+8)) ^ 0x00410056002D0054L) | ((*(long*)(xso.p+xso.Index+12)) ^ 0x003D00450055004CL)) == 0)
                {
                    xso.Index += 16;
                    if (BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.ER3008_DuplicateAttr, "BLUEPRINT-VALUE", xso.s);
                    }
                    rCurent.m_BLUEPRINT_VALUE = xso.ScanStringRq();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                xso.AttrName = "INDEX";
                // A 64-bit read plus a 32-bit read cover six characters, so the cursor advances by
                // 6 on a match.
                if (xso.p[xso.Index + 1] == (ushort)'N' && (((*(long*)(xso.p+xso.Index)) ^ 0x00450044004E0049L) | ((*(uint*)(xso.p+xso.Index+4)) ^ 0x003D0058u)) == 0)
                {
                    xso.Index += 6;
                    if (INDEX)
                    {
                        throw new XmlScanException(Error.ER3008_DuplicateAttr, "INDEX", xso.s);
                    }
                    rCurent.m_INDEX = xso.ScanStringRq();
                    INDEX = true;
                    continue;
                }
                if (xso.p[xso.Index] == '>' || (xso.p[xso.Index] == '/' && xso.p[xso.Index + 1] == '>')) break;
                xso.NextAttr();
            }
            xso.AttrName = null;

            // DEST is the only required attribute, and a missing DEST raises ER3001 with this
            // type's name.
            if (!DEST) throw new XmlScanException(Error.ER3001_AttributeRequired,"TD-EVENT-MODE-DECLARATIONENTRY-MODE-DECLARATION-REF",xso.s);
            // A plain '>' is consumed and means content follows. Otherwise IsEndOfEmptyTag decides
            // whether there is content to scan.
            bScanEndTag = true;
            if (xso.p[xso.Index] == '>') xso.Index++;
            else bScanEndTag = xso.IsEndOfEmptyTag();

            if (bScanEndTag)
            {
                var sVal = xso.ScanValueStr();
                // Value is built by joining the scanned text with the string that ScanEndTagString
                // returns. An empty element leaves Value null.
                rCurent.m_Value = sVal + xso.ScanEndTagString();
                xso.SkipWhites();
            }
            else xso.SkipWhites();

            return rCurent;
        }

    }
}
