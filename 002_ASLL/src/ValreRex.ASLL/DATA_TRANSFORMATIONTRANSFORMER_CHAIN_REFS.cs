/*
 * Writes and reads a container element that holds a list of TRANSFORMER-CHAIN-REF children. Each
 * child is a reference carrying a DEST attribute and text content. ToXml writes the opening tag,
 * has each non-null child write itself, then writes the end tag. FromXmlInternal does the reverse.
 * It pushes the child name onto the scanner's EndTags stack, reads child after child through
 * DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF.FromXmlInternal, checks each
 * closing tag, and pops the stack when no further child start tag is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS;
using ValreRex.Xml.Helper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS
    {
        /// <summary>
        /// Created lazily on the first parsed child, so a container with no children leaves it
        /// null.
        /// </summary>
        protected List<DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF> m_TRANSFORMER_CHAIN_REF;

        public List<DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF> TRANSFORMER_CHAIN_REF { get { return m_TRANSFORMER_CHAIN_REF; } set { m_TRANSFORMER_CHAIN_REF = value; } }

		/// <summary>
		/// Adds CR LF after the end tag, unlike the internal writer that nested callers use.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {

            ToXmlInternal(sbXml, sTag);
            
            sbXml.Append('\r', '\n');
        }
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Space for the opening tag is the tag length plus 5. For the 22-character
            // "TRANSFORMER-CHAIN-REFS" that is 27.
            int nLength = 5 + sTag.Length;

            sbXml.ReserveCapacity((uint)nLength);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // The type name passed here equals the child's own type name, so the child writes no
            // xsi:type attribute. Null entries produce no output.
            if(m_TRANSFORMER_CHAIN_REF != null) foreach(DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF iObj in m_TRANSFORMER_CHAIN_REF) if(iObj != null) iObj.ToXml(sbXml, "TRANSFORMER-CHAIN-REF", "DATA-TRANSFORMATIONTRANSFORMER-CHAIN-REFSTRANSFORMER-CHAIN-REF");

            sbXml.AppendEndTag(sTag);
        }

        public static DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS FromXml(string sXml)
        {

            // The scanner is disposed when parsing finishes or throws. Only the object is returned
            // to the caller.
            using (XmlScanner xScanner = new XmlScanner(sXml, "TRANSFORMER-CHAIN-REFS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(xScanner, out bScanEndTag);
            }
        }

		/// <summary>
		/// Called with the scanner just past the container's tag name. When no '&gt;' follows,
		/// ScanEndTag decides whether there is content. Its result is also handed back through
		/// bScanEndTag.
		/// </summary>
		internal unsafe static DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS FromXmlInternal(XmlScanner xScanner, out bool bScanEndTag)
        {
            DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS iObj = new DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS();
            bScanEndTag = true;
            if (*((char*)(xScanner.Start) + xScanner.Index) == '>')
            {
                xScanner.Index++;
            }
            else bScanEndTag = xScanner.ScanEndTag();

            if (bScanEndTag)
            {
                // This entry must be popped on the way out. Otherwise an outer parser would check
                // end tags against the wrong name.
                xScanner.EndTags[++xScanner.EndTagIndex] = "TRANSFORMER-CHAIN-REF";
                while (true)
                {
                    xScanner.TrimStart();
                    xScanner.ReserveCapacity(23);
                    // ReserveCapacity(23) makes the following wide reads safe. The first two
                    // character tests and the fixed-constant reads screen the text, and
                    // ScanBeginSignIfEqual(22) gives the final confirmation. Any failure ends the
                    // loop and leaves the cursor untouched.
                    if (*((char*)(xScanner.Start) + xScanner.Index) != '<' || *((char*)(xScanner.Start) + xScanner.Index + 1) != 'T' || *((long*)((char*)(xScanner.Start) + xScanner.Index + 1)) != 21955327361679444L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 5)) != 23081287397277779L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 9)) != 12666726143819853L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 13)) != 20547952477470787L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 17)) != 19422125583302734L || *((short*)((char*)(xScanner.Start) + xScanner.Index + 21)) != 70 || !xScanner.ScanBeginSignIfEqual(22))
                    {
                        break;
                    }
                    // Moves past the 22 matched characters so that the child parser starts at its
                    // attributes.
                    xScanner.Index += 22;
                    if (iObj.m_TRANSFORMER_CHAIN_REF == null) iObj.m_TRANSFORMER_CHAIN_REF = new List<DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF>();
                    // The child fills in DEST, its other attributes and its text. Its out flag
                    // says whether a closing tag is still pending.
                    iObj.m_TRANSFORMER_CHAIN_REF.Add(DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFSTRANSFORMER_CHAIN_REF.FromXmlInternal(xScanner, out bool bScanEndTag_TRANSFORMER_CHAIN_REF));
                    if (bScanEndTag_TRANSFORMER_CHAIN_REF)
                    {
                        xScanner.ReserveCapacity(24);
                        // Checks the 24 reserved characters against the constants for the closing
                        // tag. A difference throws a mismatch error naming the child.
                        if ((*((uint*)((char*)(xScanner.Start) + xScanner.Index)) != 3080252u || *((long*)((char*)(xScanner.Start) + xScanner.Index + 2)) != 21955327361679444L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 6)) != 23081287397277779L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 10)) != 12666726143819853L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 14)) != 20547952477470787L || *((long*)((char*)(xScanner.Start) + xScanner.Index + 18)) != 19422125583302734L || *((short*)((char*)(xScanner.Start) + xScanner.Index + 22)) != 70))
                        {
                            xScanner.ThrowMandatoryEndTagMismatch("TRANSFORMER-CHAIN-REF");
                        }
                        xScanner.Index += 23;
                        // After the 23 closing characters, a '>' is mandatory.
                        if (*((char*)(xScanner.Start) + xScanner.Index) == '>')
                        {
                            xScanner.Index++;
                        }
                        else xScanner.ThrowEndTagMissing();
                    }
                }
                // Trims unused capacity. This happens only when at least one child was read.
                if (iObj.m_TRANSFORMER_CHAIN_REF != null) iObj.m_TRANSFORMER_CHAIN_REF.TrimExcess();
                xScanner.EndTagIndex--;
                xScanner.TrimStart();
            }
            else xScanner.TrimStart();

            return iObj;
        }
    }
}
