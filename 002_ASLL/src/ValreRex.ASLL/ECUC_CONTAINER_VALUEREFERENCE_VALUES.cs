/*
 * Reads and writes a REFERENCE-VALUES style XML element whose children are a mixed sequence of
 * ECUC_INSTANCE_REFERENCE_VALUE and ECUC_REFERENCE_VALUE objects, kept in one list in document
 * order. ToXml writes the start tag, each child in list order under its own element name, and then
 * the end tag. FromXml wraps a string in an XmlStreamScanner; __FromXml reads the start tag's
 * closer and then loops, trying each subtype in turn at the current position until neither
 * matches. __FromXml leaves its own end tag to the caller, and reports through bScanEndTag whether
 * one is expected.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUEREFERENCE_VALUES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    public partial class ECUC_CONTAINER_VALUEREFERENCE_VALUES
    {
        /// <summary>
        /// Children in document order, mixing both subtypes; stays null after parsing when no child
        /// element was found, rather than becoming an empty list.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice
        {
            get{ return this.m_Choice;}
            set{ this.m_Choice = value;}
        }

        /// <summary>
        /// Same as __ToXml but adds CRLF after the end tag; __ToXml itself ends right after the
        /// '&gt;'.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.__ToXml(sbXml, sTag);
            sbXml.cUnsafe('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Calculate raw string length for remarkable performance improvement 
            int iLength = 5 + sTag.Length;
            // Reserves room for '<', the tag, '>' and CRLF in one call so the cUnsafe writes below
            // can skip per-character capacity checks.
            sbXml.AssureThisManyBytesCanBeWritten((uint)iLength);
            sbXml.cUnsafe( '<');
            sbXml.cUnsafe( sTag );
            sbXml.cUnsafe( '>');
            sbXml.cUnsafe( '\r');
            sbXml.cUnsafe( '\n');


            // A null list writes only the start and end tags, which parse back to a null list.
            if ( this.m_Choice != null )
            {
                // Not a reference: ECUC-INSTANCE-REFERENCE-VALUE Subtype: ECUC_INSTANCE_REFERENCE_VALUE


                // Not a reference: ECUC-INSTANCE-REFERENCE-VALUE Subtype: ECUC_INSTANCE_REFERENCE_VALUE
                foreach ( ARObjectBase o in this.m_Choice )
                {
                    // Each item is tested against both subtypes; an item of neither type writes
                    // nothing and is silently dropped.
                    ECUC_INSTANCE_REFERENCE_VALUE oe = o as ECUC_INSTANCE_REFERENCE_VALUE;
                    if (oe != null)
                    {
                        oe.ToXml(sbXml, "ECUC-INSTANCE-REFERENCE-VALUE", "ECUC-INSTANCE-REFERENCE-VALUE");
                    }

                    ECUC_REFERENCE_VALUE oec = o as ECUC_REFERENCE_VALUE;
                    if (oec != null)
                    {
                        oec.ToXml(sbXml, "ECUC-REFERENCE-VALUE", "ECUC-REFERENCE-VALUE");
                    }
                }
            }

            sbXml.Append("</" + sTag + ">");
        }

        /// <summary>
        /// The scanner is disposed on return; the end-tag flag from __FromXml is discarded, so this
        /// entry point does not check the closing tag itself.
        /// </summary>
        public static ECUC_CONTAINER_VALUEREFERENCE_VALUES FromXml(string sXml)
        {
            using (XmlScanner xs = new XmlScanner(sXml, "REFERENCE-VALUES", false))
            {
                bool v;
                return __FromXml(xs, out v);
            }
        }

        internal static unsafe ECUC_CONTAINER_VALUEREFERENCE_VALUES __FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            ECUC_CONTAINER_VALUEREFERENCE_VALUES oObject = new ECUC_CONTAINER_VALUEREFERENCE_VALUES();
            bScanEndTag = true;
            // A '>' here means the start tag is complete and children follow; otherwise
            // ScanTagCloser decides, and when it returns false no children are read.
            if ( *(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '>') { xs.m_iTail += 1; }
            else { bScanEndTag = xs.ScanTagCloser(); }

            if (bScanEndTag)
            {
                // Each pass yields at most one child; a pass in which neither subtype matches ends
                // the loop.
                while (true)
                {
                    xs.__ScanSpace();
                    ARObjectBase obj = null;

                    // try to obtain an instance of the SubType: ECUC_INSTANCE_REFERENCE_VALUE

                    xs.m_iParents += 1; xs.m_pParents[xs.m_iParents]="ECUC-INSTANCE-REFERENCE-VALUE";
                    // The test below reads characters from m_iTail through m_iTail + 30
                    // (ScanCompareSpace(30) reads the last one), so 31 characters must be
                    // buffered.
                    xs.AssureThisManyCharsCanBeScanned(31);
                    // Packed 64-bit reads are compared against fixed constants, and the
                    // differences are ORed so that any mismatched character makes the result
                    // nonzero; the cheap '<' and single-character checks reject most inputs before
                    // the long reads.
                    if ( *(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '<' && *(((char*)xs.m_pData) + (nint)(xs.m_iTail + 6)) == 'I' && (((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 1))) - (18859188516225093L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 5))) - (23362758079217709L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 9))) - (18859158451322964L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 13))) - (19422125583302725L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 17))) - (19422125584875590L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 21))) - (12666670309113934L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 25))) - (23925699442180182L))|(long)(ulong)(uint)(*(((ushort*)xs.m_pData) + (nint)((xs.m_iTail + 29)))-'E')) == 0 && xs.ScanCompareSpace(30))
                    {
                        // Steps past the 30 characters just matched; the child's __FromXml starts
                        // at its own tag closer.
                        xs.m_iTail += 30;

                        if (obj != null) { throw new XmlScanException(Error.ERR_MULTIPLE_CLOSED_ELEMENTS, "ECUC-INSTANCE-REFERENCE-VALUE", xs.m_iLineNumber); }
                        bool v;
                        obj = ECUC_INSTANCE_REFERENCE_VALUE.__FromXml(xs, out v);
                        // When the child reports an end tag, its closing tag is checked here; 32
                        // characters are buffered, covering the 31-character compare plus the
                        // final '>'.
                        if (v)
                        {
                            xs.AssureThisManyCharsCanBeScanned(32);
                            // The first two characters are read as one uint, then packed longs
                            // follow; any difference raises an element error.
                            if ( ((*(uint*)(((char*)xs.m_pData) + (nint)(xs.m_iTail))) - (3080252U) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 2))) - (18859188516225093L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 6))) - (23362758079217709L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 10))) - (18859158451322964L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 14))) - (19422125583302725L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 18))) - (19422125584875590L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 22))) - (12666670309113934L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 26))) - (23925699442180182L) | (long)(ulong)(uint)(*(((ushort*)xs.m_pData) + (nint)((xs.m_iTail + 30))) - ('E'))) != 0) { xs.ErrorAtElementWithPossibilityOfUnexpectedSeparatingText("ECUC-INSTANCE-REFERENCE-VALUE"); }

                            xs.m_iTail += 31;
                            if (*(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '>') { xs.m_iTail += 1; }
                            else { xs.ErrorAtElementWithBadCharacter(); }
                        }
                    }

                    // Pops the parent name pushed before the attempt, so the stack stays balanced
                    // whether or not the subtype matched.
                    xs.m_iParents -= 1;

                    // try to obtain an instance of the SubType: ECUC_REFERENCE_VALUE

                    if (obj == null)
                    {

                    // Tried only when the instance-reference subtype did not match at this
                    // position.
                    xs.m_iParents += 1; xs.m_pParents[xs.m_iParents]="ECUC-REFERENCE-VALUE";
                    // 21 characters for the compare plus the one read by ScanCompareSpace(21).
                    xs.AssureThisManyCharsCanBeScanned(22);
                    if ( *(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '<' && *(((char*)xs.m_pData) + (nint)(xs.m_iTail + 6)) == 'R' && (((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 1))) - (18859188516225093L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 5))) - (19703544727863341L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 9))) - (21955344541548613L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 13))) - (24207041275166787L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 17))) - (19422138470236225L))) == 0 && xs.ScanCompareSpace(21))
                    {
                        xs.m_iTail += 21;

                        if (obj != null) { throw new XmlScanException(Error.ERR_MULTIPLE_CLOSED_ELEMENTS, "ECUC-REFERENCE-VALUE", xs.m_iLineNumber); }
                        bool v;
                        obj = ECUC_REFERENCE_VALUE.__FromXml(xs, out v);
                        if (v)
                        {
                            // 22 characters for the closing-tag compare plus the '>' checked after
                            // it.
                            xs.AssureThisManyCharsCanBeScanned(23);
                            if ( ((*(uint*)(((char*)xs.m_pData) + (nint)(xs.m_iTail))) - (3080252U) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 2))) - (18859188516225093L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 6))) - (19703544727863341L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 10))) - (21955344541548613L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 14))) - (24207041275166787L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 18))) - (19422138470236225L)) != 0) { xs.ErrorAtElementWithPossibilityOfUnexpectedSeparatingText("ECUC-REFERENCE-VALUE"); }

                            xs.m_iTail += 22;
                            if (*(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '>') { xs.m_iTail += 1; }
                            else { xs.ErrorAtElementWithBadCharacter(); }
                        }
                    }

                    xs.m_iParents -= 1;
                    }
                    if (obj == null)
                    {
                        break;
                    }

                    // The list is created lazily, so an element with no children keeps m_Choice
                    // null.
                    if (oObject.m_Choice == null) { oObject.m_Choice = new List<ARObjectBase>(); }
                    oObject.m_Choice.Add(obj);
                }

                // Drops spare capacity once the final count is known.
                if (oObject.m_Choice != null) { oObject.m_Choice.TrimExcess(); }

                // Skips whitespace so the caller finds this element's end tag at m_iTail.
                xs.__ScanSpace();
            }
            else
            {
                xs.__ScanSpace();
            }

            return oObject;
        }
    }
}
