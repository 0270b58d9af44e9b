/*
 * Converts one reference element to and from XML text: a required DEST enumeration attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text content
 * held in Value. ToXml writes through ToXmlI and then ends the line. FromXml wraps the string in
 * an XmlStreamScanner and hands it to FromXmlI, which reads attributes in any order, rejects
 * repeats, insists on DEST and then reads the content. In debug builds, both public entry points
 * assert that the current thread carries one fixed name.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{

    public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF : ARRefBase
    {
        /// <summary>
        /// Written and parsed as the DEST attribute, using the text table in Constants indexed by
        /// the numeric enum value.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. Null writes an empty element body; the parser sets it only when it
        /// reads content.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }

        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(System.Threading.Thread.CurrentThread.Name == "{BC1FB8E2-9A96-4EE8-B70E-894524609035}");
            // ToXmlI writes no trailing newline, which lets other code embed this element inline;
            // only this public form adds one.
            this.ToXmlI(sbXml, sTag, sType);
            sbXml.WriteLine();
        }

        internal void ToXmlI(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worst-case size in bytes: fixed text lengths plus eight bytes per character of each
            // non-null string. For a one-character tag with every optional string null this comes
            // to 168; an S of three characters adds 24. Value's length is not part of this sum.
            int rRequiredCapacity = 5 + sTag.Length + 8 + 28 + 5 + (this.m_S != null ? this.m_S.Length << 3 : 0) + 5 + (this.m_T != null ? this.m_T.Length << 3 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length << 3 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length << 3 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length << 3 : 0) + 68 + 12;
            sbXml.Reserve((uint)rRequiredCapacity);
            sbXml.WriteAsciiChar('<');
            sbXml.WriteAscii(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAACCESS-PERMISSION-REF")
            {
                sbXml.WriteAscii(" xsi:type=\"DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAACCESS-PERMISSION-REF\"");
            }
            sbXml.WriteAscii(" DEST=\"");
            // The enum text is written only when the numeric value is below 1. Any other value
            // leaves DEST as an empty quoted attribute.
            if ((int)this.m_DEST < 1)
            {
                sbXml.WriteAscii(ValreRex.ASLL.Constants.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_EnumTexts[(int)this.m_DEST]);
            }
            sbXml.WriteAsciiChar('"');
            // Each optional attribute is written only when its string is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (this.m_S != null)
            {
                sbXml.WriteAscii(" S=\"");
                sbXml.Write(this.m_S);
                sbXml.WriteAsciiChar('"');
            }
            if (this.m_T != null)
            {
                sbXml.WriteAscii(" T=\"");
                sbXml.Write(this.m_T);
                sbXml.WriteAsciiChar('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.WriteAscii(" BASE=\"");
                sbXml.Write(this.m_BASE);
                sbXml.WriteAsciiChar('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteAscii(" BLUEPRINT-VALUE=\"");
                sbXml.Write(this.m_BLUEPRINT_VALUE);
                sbXml.WriteAsciiChar('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.WriteAscii(" INDEX=\"");
                sbXml.Write(this.m_INDEX);
                sbXml.WriteAsciiChar('"');
            }
            sbXml.WriteAsciiChar('>');
            if (this.m_Value != null)
            {
                sbXml.Write(this.m_Value);
            }
            // The closing tag reuses sTag, so the element opens and closes with the same name.
            sbXml.WriteAsciiEndTag(sTag);
        }

        public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(System.Threading.Thread.CurrentThread.Name == "{BC1FB8E2-9A96-4EE8-B70E-894524609035}");
            // The scanner is disposed when parsing ends, even when an XmlScanException leaves this
            // method.
            using (var rScanContext = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                // FromXmlI reports through bScanEndTag whether content was read. A top-level
                // caller has no use for it, so it is discarded.
                return DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF.FromXmlI(rScanContext, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF FromXmlI(global::Native.XmlStreamScanner rScanContext, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF rObj = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF();
            // One flag per attribute, so that a second occurrence throws DuplicateAttribute and a
            // missing DEST can be found after the loop.
            bool bMatchedDEST = false;
            bool bMatchedS = false;
            bool bMatchedT = false;
            bool bMatchedBASE = false;
            bool bMatchedBLUEPRINT_VALUE = false;
            bool bMatchedINDEX = false;
            // One attribute is matched per pass. Every match advances ti past the name and '=',
            // reads the value and continues. The loop ends only at '>' or "/>".
            while (true)
            {
                rScanContext.SkipWhiteSpaceAsciiI();
                // The raw reads below look up to 16 characters ahead of ti (the widest test covers
                // ti+12 to ti+15), so this precedes them.
                rScanContext.PrepareToScan(16);
                // sCheck names the attribute being tested while the scanner is in that state. It
                // is reset to null once the loop ends.
                rScanContext.sCheck = "DEST";
                // ti counts UTF-16 characters, so it is shifted left by one to get a byte offset.
                // A single-character check runs first; then packed 64-bit and 16-bit reads are
                // XORed with constants, and all of them must come to zero for a match.
                if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) == (byte)'E' && (
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) ^ 0x0054005300450044UL) |
                    ((ulong)(*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 4) << 1))) ^ (byte)'=')
                ) == 0)
                {
                    rScanContext.ti += 5;
                    if (bMatchedDEST)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", rScanContext.pti);
                    }
                    // ScanEnumI maps the quoted text to a position in the same table ToXmlI writes
                    // from, and that position is cast back to the enum.
                    rObj.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)rScanContext.ScanEnumI(ValreRex.ASLL.Constants.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_EnumTexts);
                    bMatchedDEST = true;
                    continue;
                }
                rScanContext.sCheck = "S";
                // A single 32-bit read tests two characters, the name plus '=', which is why ti
                // then advances by 2.
                if ((*(uint*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == 0x003D0053
                )
                {
                    rScanContext.ti += 2;
                    if (bMatchedS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", rScanContext.pti);
                    }
                    rObj.m_S = rScanContext.ScanString();
                    bMatchedS = true;
                    continue;
                }
                rScanContext.sCheck = "T";
                if ((*(uint*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == 0x003D0054
                )
                {
                    rScanContext.ti += 2;
                    if (bMatchedT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", rScanContext.pti);
                    }
                    rObj.m_T = rScanContext.ScanString();
                    bMatchedT = true;
                    continue;
                }
                rScanContext.sCheck = "BASE";
                if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) == (byte)'A' && (
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) ^ 0x0045005300410042UL) |
                    ((ulong)(*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 4) << 1))) ^ (byte)'=')
                ) == 0)
                {
                    rScanContext.ti += 5;
                    if (bMatchedBASE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", rScanContext.pti);
                    }
                    rObj.m_BASE = rScanContext.ScanString();
                    bMatchedBASE = true;
                    continue;
                }
                rScanContext.sCheck = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, matching the advance of ti by 16 below.
                if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) == (byte)'L' && (
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) ^ 0x00450055004C0042UL) |
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 4) << 1))) ^ 0x004E004900520050UL) |
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 8) << 1))) ^ 0x00410056002D0054UL) |
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 12) << 1))) ^ 0x003D00450055004CUL)
                ) == 0)
                {
                    rScanContext.ti += 16;
                    if (bMatchedBLUEPRINT_VALUE)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", rScanContext.pti);
                    }
                    rObj.m_BLUEPRINT_VALUE = rScanContext.ScanString();
                    bMatchedBLUEPRINT_VALUE = true;
                    continue;
                }
                rScanContext.sCheck = "INDEX";
                if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) == (byte)'N' && (
                    ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) ^ 0x00450044004E0049UL) |
                    ((ulong)(*(uint*)((byte*)rScanContext.p + ((rScanContext.ti + 4) << 1))) ^ 0x003D0058UL)
                ) == 0)
                {
                    rScanContext.ti += 6;
                    if (bMatchedINDEX)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", rScanContext.pti);
                    }
                    rObj.m_INDEX = rScanContext.ScanString();
                    bMatchedINDEX = true;
                    continue;
                }
                // A '>' or "/>" ends the attribute list. Anything else is passed to FailAttribute.
                if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == (byte)'>' || (*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == (byte)'/' && (*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) == (byte)'>')
                {
                    break;
                }
                rScanContext.FailAttribute();
            }
            rScanContext.sCheck = null;
            // DEST is the only required attribute. Any of the others may be left null.
            if (!bMatchedDEST)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "DIAGNOSTIC-REQUEST-POWERTRAIN-FREEZE-FRAME-DATAACCESS-PERMISSION-REF", rScanContext.pti);
            }
            bScanEndTag = true;
            // A '>' means the start tag stays open, so ti steps past it. Otherwise the tag ended
            // with "/>", and the result of ScanEndTagSimpleI decides whether text content is read.
            if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == (byte)'>')
            {
                rScanContext.ti++;
            }
            else
            {
                bScanEndTag = rScanContext.ScanEndTagSimpleI();
            }
            if (bScanEndTag)
            {
                string sContentText = rScanContext.ScanStringContent();
                // The plain text run and any escaped remainder are joined. The result is set as
                // Value only on this path, so Value stays null otherwise.
                rObj.m_Value = sContentText + rScanContext.ScanStringEscapesI();
                rScanContext.SkipWhiteSpaceAsciiI();
            }
            else
            {
                rScanContext.SkipWhiteSpaceAsciiI();
            }
            return rObj;
        }

        /// <summary>
        /// The parser fills this empty object field by field. Until then, DEST keeps the enum's
        /// default value and every string is null.
        /// </summary>
        public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF()
            : base()
        {
        }
    }

}
