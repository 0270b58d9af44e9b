/*
 * Reads and writes a SUB-CONTAINERS style XML element that holds a sequence of
 * ECUC_CONTAINER_VALUE children. ToXml writes the start tag, each non-null child, and the end tag.
 * FromXml wraps a string in an XmlStreamScanner; __FromXml consumes the start tag's closer and
 * then appends one child per matching element until the next element does not match. As in the
 * sibling reader, this element's own end tag is left to the caller, and bScanEndTag says whether
 * one is expected.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_CONTAINER_VALUESUB_CONTAINERS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    public partial class ECUC_CONTAINER_VALUESUB_CONTAINERS
    {
        /// <summary>
        /// Children in document order; null after parsing when no child element was found.
        /// </summary>
        protected List<ECUC_CONTAINER_VALUE> m_ECUC_CONTAINER_VALUE;

        public List<ECUC_CONTAINER_VALUE> ECUC_CONTAINER_VALUE
        {
            get{ return this.m_ECUC_CONTAINER_VALUE;}
            set{ this.m_ECUC_CONTAINER_VALUE = value;}
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.__ToXml(sbXml, sTag);
            sbXml.cUnsafe('\r', '\n');
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Calculate raw string length for remarkable performance improvement 
            int iLength = 5 + sTag.Length;
            // One reservation covers '<', the tag, '>' and CRLF, so the following unchecked writes
            // stay in bounds.
            sbXml.AssureThisManyBytesCanBeWritten((uint)iLength);
            sbXml.cUnsafe( '<');
            sbXml.cUnsafe( sTag );
            sbXml.cUnsafe( '>');
            sbXml.cUnsafe( '\r');
            sbXml.cUnsafe( '\n');


            if ( this.m_ECUC_CONTAINER_VALUE != null )
            {
                // Not a reference: ECUC-CONTAINER-VALUE Subtype: ECUC_CONTAINER_VALUE

                // Not a reference: ECUC-CONTAINER-VALUE Subtype: ECUC_CONTAINER_VALUE
                foreach ( ECUC_CONTAINER_VALUE o in this.m_ECUC_CONTAINER_VALUE )
                {
                    // Null entries are skipped, so the written XML can hold fewer children than
                    // the list.
                    if (o != null)
                    {
                        o.ToXml(sbXml, "ECUC-CONTAINER-VALUE", "ECUC-CONTAINER-VALUE");
                    }
                }
            }

            // Reserves exactly "</", the tag and '>'; no CRLF follows here, unlike ToXml.
            sbXml.AssureThisManyBytesCanBeWritten((uint)(3 + sTag.Length));
            sbXml.cUnsafe( '<');
            sbXml.cUnsafe( '/');
            sbXml.cUnsafe( sTag );
            sbXml.cUnsafe( '>');
        }

        public static ECUC_CONTAINER_VALUESUB_CONTAINERS FromXml(string sXml)
        {
            // The end-tag flag is discarded, so the closing tag is not checked from this entry
            // point.
            using (XmlScanner xs = new XmlScanner(sXml, "SUB-CONTAINERS", false))
            {
                bool v;
                return __FromXml(xs, out v);
            }
        }

        internal static unsafe ECUC_CONTAINER_VALUESUB_CONTAINERS __FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            ECUC_CONTAINER_VALUESUB_CONTAINERS oObject = new ECUC_CONTAINER_VALUESUB_CONTAINERS();
            bScanEndTag = true;
            // A '>' means children may follow; otherwise ScanTagCloser decides whether any are
            // read at all.
            if ( *(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '>') { xs.m_iTail += 1; }
            else { bScanEndTag = xs.ScanTagCloser(); }


            if (bScanEndTag)
            {

            // The child name is pushed once for the whole loop and popped after it, not once per
            // child.
            xs.m_iParents += 1; xs.m_pParents[xs.m_iParents]="ECUC-CONTAINER-VALUE";
            while (true)
            {
                xs.__ScanSpace();
                // 22 buffered characters cover the 21-character compare plus the character read by
                // ScanCompareSpace(21).
                xs.AssureThisManyCharsCanBeScanned(22);
                // Any mismatch in the '<', the first-letter check, the packed compares or the
                // following separator ends the child sequence.
                if ( *(((char*)xs.m_pData) + (nint)(xs.m_iTail)) != '<' || *(((char*)xs.m_pData) + (nint)(xs.m_iTail + 1)) != 'E' || (((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 1))) - (18859188516225093L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 5))) - (21955387490238509L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 9))) - (21955361720303700L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 13))) - (24207041276018757L))|((*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 17))) - (19422138470236225L))) != 0 || !xs.ScanCompareSpace(21))
                {
                    break;
                }

                xs.m_iTail += 21;

                if (oObject.m_ECUC_CONTAINER_VALUE == null) { oObject.m_ECUC_CONTAINER_VALUE = new List<ECUC_CONTAINER_VALUE>(); }
                bool v;
                // Each parsed child is appended in order; the scanner is left at its end tag when
                // v is true.
                oObject.m_ECUC_CONTAINER_VALUE.Add(ValreRex.ASLL.ECUC_CONTAINER_VALUE.__FromXml(xs, out v));
                if (v)
                {
                    // The closing-tag compare is 22 characters plus the '>' after it.
                    xs.AssureThisManyCharsCanBeScanned(23);
                    if ( ((*(uint*)(((char*)xs.m_pData) + (nint)(xs.m_iTail))) - (3080252U) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 2))) - (18859188516225093L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 6))) - (21955387490238509L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 10))) - (21955361720303700L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 14))) - (24207041276018757L) | (*(long*)(((char*)xs.m_pData) + (nint)(xs.m_iTail + 18))) - (19422138470236225L)) != 0) { xs.ErrorAtElementWithPossibilityOfUnexpectedSeparatingText("ECUC-CONTAINER-VALUE"); }

                    xs.m_iTail += 22;
                    if (*(((char*)xs.m_pData) + (nint)(xs.m_iTail)) == '>') { xs.m_iTail += 1; }
                    else { xs.ErrorAtElementWithBadCharacter(); }
                }
            }

            // Drops spare capacity once all children are read.
            if (oObject.m_ECUC_CONTAINER_VALUE != null) { oObject.m_ECUC_CONTAINER_VALUE.TrimExcess(); }

            xs.m_iParents -= 1;
            // Leaves m_iTail at this element's end tag for the caller.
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
