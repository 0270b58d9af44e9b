/*
 * Writes and reads an element that holds a list of COUPLED-CLUSTER-REF children. ToXmlInternal
 * writes the opening tag under the caller's tag name, hands each child to the child's own ToXml,
 * then writes the closing tag. FromXml wraps the string in a scanner and calls
 * FromXmlAsLinkedObject, which a parent parser can also call on a scanner it shares. The parser
 * reads children in a loop for as long as the next input matches a child start tag, passes each
 * one to the child parser, and then checks that child's end tag.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    public partial class FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS {
        /// <summary>
        /// Stays null until the parser finds a first child, and ToXmlInternal writes only the
        /// opening and closing tags for both null and an empty list.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF> m_COUPLED_CLUSTER_REF;
        public System.Collections.Generic.List<ValreRex.ASLL.FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF> COUPLED_CLUSTER_REF {
            get {
                return m_COUPLED_CLUSTER_REF;
            }
            set {
                m_COUPLED_CLUSTER_REF=value;
            }
        }

        /// <summary>
        /// Appends a CRLF after the element, which ToXmlInternal itself does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag) {
            Guard.Check();
            ToXmlInternal(sbXml,sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag) {
            // The reservation is sized from the tag name only; each child reserves its own space
            // when its ToXmlInternal runs.
            int l=5 + sTag.Length;
            sbXml.ReserveAdditionalChars((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(m_COUPLED_CLUSTER_REF!=null) {
                foreach(FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF x in m_COUPLED_CLUSTER_REF) {
                    // Null entries are skipped, so they are lost on a round trip. The child gets
                    // its own type name as sType, so it writes no xsi:type attribute.
                    if(x!=null)
                        x.ToXml(sbXml,"COUPLED-CLUSTER-REF","FLEXRAY-NM-CLUSTER-COUPLINGCOUPLED-CLUSTER-REFSCOUPLED-CLUSTER-REF");
                }
            }

            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        public static FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXml(string sXml) {
            Guard.Check();
            bool _dummy;
            using(var scan = new global::Native.XmlStreamScanner(sXml,"COUPLED-CLUSTER-REFS",false)) {
                return FromXmlAsLinkedObject(scan,out _dummy);
            }
        }

        internal unsafe static FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXmlAsLinkedObject(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
            FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS xo=new FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS();
            bScanEndTag=true;
            // If the current position holds the tested value, the scanner steps past it; otherwise
            // SkipToEndOfStartTag decides. When the result is false, the object comes back with a
            // null list.
            if(*((ushort*)&s.data[s.iPos]) == 62)
                s.iPos++;
            else
                bScanEndTag=s.SkipToEndOfStartTag();
            if(bScanEndTag) {
                s.iLevel++;
                // Pushes this tag onto the scanner's tag stack at the new level; the decrement
                // after the loop must pair with this increment.
                s.eTagStack[s.iLevel]="COUPLED-CLUSTER-REFS";
                while(true) {
                    s.LocalSynchronise();
                    s.EnsureBuffer(21);
                    // EnsureBuffer(21) covers the reads in this comparison against packed
                    // constants. The loop stops at the first input that is not a matching child
                    // start or fails MayStartContainingElement(20).
                    if(s.data[s.iPos] != 60 || s.data[s.iPos+1] != 67 || ((*((ulong*)&s.data[s.iPos+1]) - 22518363214250051UL ) |  (*((ulong*)&s.data[s.iPos+5]) - 12666666014277708UL ) |  (*((ulong*)&s.data[s.iPos+9]) - 23362788144185411UL ) |  (*((ulong*)&s.data[s.iPos+13]) - 12666726143819860UL ) |  (uint)(*((uint*)&s.data[s.iPos+17])- 4522066 ) |  (uint)(s.data[s.iPos+19]- 70 ) ) != 0UL || !s.MayStartContainingElement(20))
                        break;
                    // Skips the 20 matched characters so the child parser begins at its
                    // attributes.
                    s.iPos+=20;
                    if(xo.m_COUPLED_CLUSTER_REF == null)
                        xo.m_COUPLED_CLUSTER_REF=new System.Collections.Generic.List<FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF>();
                    // bParsed tells whether the child read content and so left a separate end tag
                    // to check here.
                    xo.m_COUPLED_CLUSTER_REF.Add(FLEXRAY_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFSCOUPLED_CLUSTER_REF.FromXmlAsLinkedObject(s,out var bParsed));
                    if(bParsed) {
                        s.EnsureBuffer(22);
                        // If the 21 characters here do not match the child's end tag,
                        // ThrowEndElementException reports it by the child's name.
                        if(( (uint)(*((uint*)&s.data[s.iPos])- 3080252 ) | (  *((ulong*)&s.data[s.iPos+2]) - 22518363214250051UL ) |  (  *((ulong*)&s.data[s.iPos+6]) - 12666666014277708UL ) |  (  *((ulong*)&s.data[s.iPos+10]) - 23362788144185411UL ) |  (  *((ulong*)&s.data[s.iPos+14]) - 12666726143819860UL ) |  (uint)(*((uint*)&s.data[s.iPos+18])- 4522066 ) |  (uint)(s.data[s.iPos+20]- 70 ) ) != 0UL)
                            s.ThrowEndElementException("COUPLED-CLUSTER-REF");
                        s.iPos+=21;
                        // After the end-tag name, either the tested character is consumed or
                        // ForceEndOfStartTag is called.
                        if(s.data[s.iPos] == 62)
                            s.iPos++;
                        else
                            s.ForceEndOfStartTag();
                    }
                }

                // Drops spare list capacity once all children are read.
                if(xo.m_COUPLED_CLUSTER_REF!=null)
                    xo.m_COUPLED_CLUSTER_REF.TrimExcess();
                // Restores the level raised before the loop.
                s.iLevel--;
                s.LocalSynchronise();
            } else
                s.LocalSynchronise();
            return xo;
        }
    }
}
