/*
 * Converts an element holding a sequence of SHORT-NAME-FRAGMENT children to and from XML text.
 * ToXml and ToXmlI write the opening tag, each non-null child and the end tag into an
 * XmlStreamWriter. FromXml opens an XmlStreamScanner on a string, and FromXmlI reads from its
 * UTF-16 buffer by pointer at index ti, collecting children until the next tag is not a matching
 * start tag. FromXmlI can also be called with a scanner positioned just after an opening tag name.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{

    public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed, so an element read with no children leaves it null,
        /// not empty.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // In debug builds, requires a thread with one specific name.
            System.Diagnostics.Debug.Assert(System.Threading.Thread.CurrentThread.Name == "{BC1FB8E2-9A96-4EE8-B70E-894524609035}");
            this.ToXmlI(sbXml, sTag);
            sbXml.WriteLine();
        }

        internal void ToXmlI(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF; a 20-character tag reserves 25 units.
            int rRequiredCapacity = 5 + sTag.Length;
            sbXml.Reserve((uint)rRequiredCapacity);
            sbXml.WriteAsciiChar('<');
            sbXml.WriteAscii(sTag);
            sbXml.WriteAsciiChars('>', '\r', '\n');
            // A null list writes only the opening and end tags, and null items are skipped.
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT rSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (rSHORT_NAME_FRAGMENT != null)
                    {
                        rSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteAsciiEndTag(sTag);
        }

        public static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(System.Threading.Thread.CurrentThread.Name == "{BC1FB8E2-9A96-4EE8-B70E-894524609035}");
            using (var rScanContext = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                // The end-tag flag is not used, since the scanner is disposed right after.
                return DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS.FromXmlI(rScanContext, out bScanEndTag);
            }
        }

        internal unsafe static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS FromXmlI(global::Native.XmlStreamScanner rScanContext, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS rObj = new DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Each character takes two bytes, so (ti + k) << 1 is the byte offset of character k;
            // when ti is 10 and k is 5 that is byte 30. A '>' right after the tag name means
            // children follow; otherwise ScanI's result decides.
            if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == (byte)'>')
            {
                rScanContext.ti++;
            }
            else
            {
                bScanEndTag = rScanContext.ScanI();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's ae stack at level te; it is
                // popped once the loop ends.
                rScanContext.te++;
                rScanContext.ae[rScanContext.te] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    rScanContext.SkipWhiteSpaceAsciiI();
                    // Makes 21 characters readable: the 20 compared below plus the one
                    // IsEndOfNameI(20) inspects.
                    rScanContext.PrepareToScan(21);
                    // Compares the next characters, one, two or four at a time, against fixed
                    // values, and requires the name to end right after them; any mismatch stops
                    // the loop, leaving the scanner at that tag.
                    if (
                        ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) != (byte)'<') ||
                        ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) != (byte)'S') ||
                        ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 1) << 1))) != 0x0052004F00480053UL) ||
                        ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 5) << 1))) != 0x0041004E002D0054UL) ||
                        ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 9) << 1))) != 0x0046002D0045004DUL) ||
                        ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 13) << 1))) != 0x004D004700410052UL) ||
                        ((*(uint*)((byte*)rScanContext.p + ((rScanContext.ti + 17) << 1))) != 0x004E0045) ||
                        ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 19) << 1))) != (byte)'T') ||
                        !rScanContext.IsEndOfNameI(20)
                    )
                    {
                        break;
                    }
                    // Moves past '<' and the name, leaving the rest of the child's opening tag to
                    // SHORT_NAME_FRAGMENT.FromXmlI.
                    rScanContext.ti += 20;
                    if (rObj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        rObj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bScanEndTagItem;
                    SHORT_NAME_FRAGMENT rTempSHORT_NAME_FRAGMENT = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlI(rScanContext, out bScanEndTagItem);
                    rObj.m_SHORT_NAME_FRAGMENT.Add(rTempSHORT_NAME_FRAGMENT);
                    if (bScanEndTagItem)
                    {
                        // Covers the 21 characters of "</" and the name plus the one after them
                        // checked for '>'.
                        rScanContext.PrepareToScan(22);
                        if (
                            ((*(uint*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) != 0x002F003C) ||
                            ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 2) << 1))) != 0x0052004F00480053UL) ||
                            ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 6) << 1))) != 0x0041004E002D0054UL) ||
                            ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 10) << 1))) != 0x0046002D0045004DUL) ||
                            ((*(ulong*)((byte*)rScanContext.p + ((rScanContext.ti + 14) << 1))) != 0x004D004700410052UL) ||
                            ((*(uint*)((byte*)rScanContext.p + ((rScanContext.ti + 18) << 1))) != 0x004E0045) ||
                            ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 20) << 1))) != (byte)'T')
                        )
                        {
                            // A mismatched closing tag is reported through FailEndTag with the
                            // child's name.
                            rScanContext.FailEndTag("SHORT-NAME-FRAGMENT");
                        }
                        rScanContext.ti += 21;
                        if ((*(ushort*)((byte*)rScanContext.p + ((rScanContext.ti + 0) << 1))) == (byte)'>')
                        {
                            rScanContext.ti++;
                        }
                        else
                        {
                            // Anything other than '>' right after the end-tag name is left to
                            // ScanEndTagI.
                            rScanContext.ScanEndTagI();
                        }
                    }
                }
                if (rObj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Frees unused list capacity once parsing of the children is complete.
                    rObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                rScanContext.te--;
                rScanContext.SkipWhiteSpaceAsciiI();
            }
            else
            {
                // Without children the list stays null and only trailing whitespace is consumed.
                rScanContext.SkipWhiteSpaceAsciiI();
            }
            return rObj;
        }

        public DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS()
            : base()
        {
        }
    }

}
