/*
 * Converts a container element to and from XML text that holds a list of SWC_EXCLUSIVE_AREA_POLICY
 * children. ToXml writes the opening tag, has each non-null child write itself under a fixed tag
 * name, then closes the element. FromXml wraps a string in a scanner, and FromXml_Internal walks
 * it with a char pointer, parsing one child for each matching start tag until other content
 * appears. The scanner's cursor nIndex and its name stack txtParents/nParentIndex are shared with
 * each child's parser, so every call must leave the cursor just past what it consumed and pop
 * whatever it pushed.
 */
using XmlCharBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS
    {
        /// <summary>SWC_EXCLUSIVE_AREA_POLICY: EXCLUSIVE-AREA-POLICY-BASE Class</summary>
		protected List<SWC_EXCLUSIVE_AREA_POLICY> m_SWC_EXCLUSIVE_AREA_POLICY;

        /// <summary>SWC_EXCLUSIVE_AREA_POLICY: EXCLUSIVE-AREA-POLICY-BASE Class</summary>
		public List<SWC_EXCLUSIVE_AREA_POLICY> SWC_EXCLUSIVE_AREA_POLICY {get {return m_SWC_EXCLUSIVE_AREA_POLICY;} set {m_SWC_EXCLUSIVE_AREA_POLICY = value;} }

        /// <summary>
        /// Adds a CRLF after the element so top-level output ends on a new line; ToXml_Internal
        /// leaves it out so that it can be nested inside other elements.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
#pragma warning disable 618
            Toolbox.NotUsed();
#pragma warning restore 618
            ToXml_Internal(sbXml, sTag);
            sbXml.Append((char)13, (char)10); // new line for readability of Xml file
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before appending: one for '<' plus four more plus the tag length; for
            // "EXCLUSIVE-AREA-POLICYS" (22 chars) that is 1 + 4 + 22 = 27.
            int nTagLenght = 1 + 4 /* bracket left + bracket right + backslash + new line */+ sTag.Length;
            sbXml.AssureBuffer((uint)nTagLenght);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append((char)62, (char)13, (char)10); // end tag + new line
            // A null list writes only the opening and end tags; null entries are skipped, so they
            // are not there when the text is read back.
            if (m_SWC_EXCLUSIVE_AREA_POLICY != null)
            {
                foreach(SWC_EXCLUSIVE_AREA_POLICY val in m_SWC_EXCLUSIVE_AREA_POLICY)
                {
                    if (val != null)
                    {
                        val.ToXml(sbXml, "SWC-EXCLUSIVE-AREA-POLICY", "SWC-EXCLUSIVE-AREA-POLICY");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS FromXml(string sXml)
        {
#pragma warning disable 618
            Toolbox.NotUsed();
#pragma warning restore 618
            // The scanner is disposed when parsing returns, and whether the root had a closing tag
            // to consume is not passed back to the caller.
            using (XmlCharBuffer r = new XmlCharBuffer(sXml, "EXCLUSIVE-AREA-POLICYS", false))
            {
                bool bScanEndTag;
                return FromXml_Internal(r, out bScanEndTag);
            }
        }

        internal static unsafe SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS FromXml_Internal(XmlCharBuffer r, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS item = new SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_POLICYS();
            bScanEndTag = true; // default if any error occurds and we return before this was set

            if (*(r.orgFile + r.nIndex) == '>') { r.nIndex += 1; } else { bScanEndTag = r.ScanEndTag(); } // no scan needed if tag is closed directly (i.e. '>' immediately follows tag name)
            // When ScanEndTag gives false, the item is returned with a null list and nothing
            // pushed, so no pop is needed.
            if (bScanEndTag == false) { r.SkipWhiteSpaces(); return item; }
            r.nParentIndex += 1; r.txtParents[r.nParentIndex] = @"SWC-EXCLUSIVE-AREA-POLICY";

            while (true)
            {
                r.SkipWhiteSpaces();
                r.AssureBuffer(27); //minimal length: <SWC-EXCLUSIVE-AREA-POLICY  x >                    
                // Matches '<' and then 25 chars: six 8-byte reads cover four UTF-16 chars each at
                // offsets 1 to 24, a 2-byte read covers offset 25, and IsEndOfTagName(26) must
                // accept the char after them. Anything else, including the container's own closing
                // tag, ends the loop.
                if ((*(ushort*)(r.orgFile + r.nIndex) == '<') && (*(long*)(r.orgFile + r.nIndex + 1) == 0x002D004300570053)
            && (*(long*)(r.orgFile + r.nIndex + 5) == 0x004C004300580045) 
            && (*(long*)(r.orgFile + r.nIndex + 9) == 0x0056004900530055) 
            && (*(long*)(r.orgFile + r.nIndex + 13) == 0x00520041002D0045) 
            && (*(long*)(r.orgFile + r.nIndex + 17) == 0x0050002D00410045) 
            && (*(long*)(r.orgFile + r.nIndex + 21) == 0x00430049004C004F) && (*(ushort*)(r.orgFile + r.nIndex + 25) == 89) 
            && (r.IsEndOfTagName(26))
                )
                {
                    // 26 = '<' plus the 25 matched chars, which leaves the cursor after the
                    // child's name, where the child parser starts.
                    r.nIndex += 26; // tag is equal, so skip
                    if (item.m_SWC_EXCLUSIVE_AREA_POLICY == null)
                    {
                        item.m_SWC_EXCLUSIVE_AREA_POLICY = new List<SWC_EXCLUSIVE_AREA_POLICY>();
                    }

                    bool tmpScanTag;
                    // The child parser moves the shared cursor through its content; a true
                    // tmpScanTag means its closing tag still lies ahead and is consumed here.
                    item.m_SWC_EXCLUSIVE_AREA_POLICY.Add(ValreRex.ASLL.SWC_EXCLUSIVE_AREA_POLICY.FromXml_Internal(r, out tmpScanTag));
                    if (tmpScanTag == true)
                    {
                        r.AssureBuffer(28);  // '</' + max tag len + '>';
                        // The uint read checks '<' and '/' together, with '<' in the low half as
                        // on little-endian hosts; the long and ushort reads recheck the name at
                        // offsets 2 to 26.
                        if (  (*(uint*)(r.orgFile + r.nIndex) != 60 + (47 << 16) /* '<' + '/' */)
						    || *(long*)(r.orgFile + r.nIndex + 2) != 0x002D004300570053
                            || *(long*)(r.orgFile + r.nIndex + 6) != 0x004C004300580045
                            || *(long*)(r.orgFile + r.nIndex + 10) != 0x0056004900530055
                            || *(long*)(r.orgFile + r.nIndex + 14) != 0x00520041002D0045
                            || *(long*)(r.orgFile + r.nIndex + 18) != 0x0050002D00410045
                            || *(long*)(r.orgFile + r.nIndex + 22) != 0x00430049004C004F
                            || *(ushort*)(r.orgFile + r.nIndex + 26) != 89
                            )
                        {
                            // On any mismatch, ScanUntil moves the cursor using the child name,
                            // and the step below then skips as if the closing tag starts there.
                            r.ScanUntil("SWC-EXCLUSIVE-AREA-POLICY");
                        }
                        // 27 = 2 for '</' plus 25 name chars; a '>' right after is taken in one
                        // step, and otherwise SkipEndTag handles it.
                        r.nIndex += 27;
                        //expected ending of xml '</' + max tag len + '>';
                        if (*(ushort*)(r.orgFile + r.nIndex) == '>') { r.nIndex += 1; } else { r.SkipEndTag(); }
                    }
                }
                else
                {
                    break;
                }
            } // while
            
                if (item.m_SWC_EXCLUSIVE_AREA_POLICY != null)
                {
                    item.m_SWC_EXCLUSIVE_AREA_POLICY.TrimExcess();
                }
            
            // Pops the name pushed before the loop so the caller's stack depth is unchanged.
            r.nParentIndex -= 1; r.SkipWhiteSpaces();
            return item;
        } // FromXml
    } // class
}
