using XmlStackParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS
    {
        /// <summary>
        /// Stays null until the first child element is parsed, so a parsed element without children
        /// leaves it null rather than empty.
        /// </summary>
        protected List<ANY_INSTANCE_REF> m_SECOND_ELEMENT_INSTANCE_IREF;

        public List<ANY_INSTANCE_REF> SECOND_ELEMENT_INSTANCE_IREF
        {
            get { return m_SECOND_ELEMENT_INSTANCE_IREF; }
            set { m_SECOND_ELEMENT_INSTANCE_IREF = value; }
        }

        /// <summary>
        /// Writes the whole element through ToXml_all and then appends a single trailing line
        /// break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_all(sbXml, sTag);
            sbXml.AppendNewLine();
        }
        internal void ToXml_all(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag name plus five more characters. For example, a
            // 29-character tag needs 34.
            int uiLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)uiLen);
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            sbXml.AppendCharsNewLine('>');
            // A null list still produces the opening and closing tags with nothing between them.
            // Null entries inside the list are skipped.
            if (m_SECOND_ELEMENT_INSTANCE_IREF != null)
            {
                foreach (var info in m_SECOND_ELEMENT_INSTANCE_IREF)
                {
                    if (info != null)
                    {
                        info.ToXml(sbXml, "SECOND-ELEMENT-INSTANCE-IREF", "ANY-INSTANCE-REF");
                    }
                }
            }
            sbXml.Append_EndTag_NewLine(sTag);
		}
        public static VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS FromXml(string sXml)
        {
            // The parser is set up with the root tag name and is disposed when parsing ends. The
            // end-tag flag from FromXml_all is ignored here.
            using (XmlStackParser xslp = new XmlStackParser(sXml, "SECOND-ELEMENT-INSTANCE-IREFS", false))
            {
                bool bEndTagScanned;
                return FromXml_all(xslp, out bEndTagScanned);
            }
        }
        /// <summary>
        /// Expects the parser positioned just after the opening tag name. It returns with the index
        /// past the element's content and any matched closing tags.
        /// </summary>
        internal unsafe static VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS FromXml_all(XmlStackParser xslp, out bool bScanEndTag)
        {
            VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS ti = new VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS();
            bScanEndTag = true;
            // Reads the UTF-16 character at nCharIndex; the byte offset is the index times 2. When
            // it is not '>', FindEndOfTagChar decides whether child content follows.
            if (*(ushort*)(xslp.cBufSrc + (xslp.nCharIndex * 2)) == '>')// >
            {
                ++xslp.nCharIndex;
            }
            else
            {
                bScanEndTag = xslp.FindEndOfTagChar();
            }
            if (bScanEndTag == true)
            {
                xslp.m_uiLogTagLen++; xslp.m_LogTag[xslp.m_uiLogTagLen] = "SECOND-ELEMENT-INSTANCE-IREF";
                while (true)
                {
                    xslp.SkipWhiteSpaces();
                    // Makes 30 characters readable before the match reads up to offset 28 and
                    // checks the tag-name end at 29. Each long compares four characters at once.
                    // The loop ends at the first position that is not this exact child start tag.
                    xslp.EnsureDataInBuffer(30);
                    //<SECOND-ELEMENT-INSTANCE-IREF
                    if (*(ushort*)(xslp.cBufSrc + (xslp.nCharIndex * 2)) != '<' ||
                        *(ushort*)(xslp.cBufSrc + ((xslp.nCharIndex + 1) * 2)) != 'S' ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 1) * 2)) != 22236810927472723L ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 5) * 2)) != 19421966671020110L ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 9) * 2)) != 19422104110039116L ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 13) * 2)) != 20547866578911310L ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 17) * 2)) != 18296234268885070L ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 21) * 2)) != 12666670309113934L ||
                        *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 25) * 2)) != 19703544727863369L ||
                        !xslp.IsEndOfTagName(29))
                        break;

                    // Steps past '<' and the 28-character child tag name.
                    xslp.nCharIndex += 29;
                    if (ti.m_SECOND_ELEMENT_INSTANCE_IREF == null)
                    {
                        ti.m_SECOND_ELEMENT_INSTANCE_IREF = new List<ANY_INSTANCE_REF>();
                    }
                    bool bScan;
                    // bScan reports whether the child's content was read, so a matching closing
                    // tag must follow.
                    ti.m_SECOND_ELEMENT_INSTANCE_IREF.Add(ANY_INSTANCE_REF.all(xslp, out bScan));
                    if (bScan == true)
                    {
                        // Needs 31 characters, covering "</", the 28-character name and '>'. The
                        // uint compares the first two characters at once. Any mismatch raises a
                        // scan exception naming the child tag.
                        xslp.EnsureDataInBuffer(31);//</SECOND-ELEMENT-INSTANCE-IREF>
                        if (*(uint*)(xslp.cBufSrc + (xslp.nCharIndex * 2)) != 3080252u ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 2) * 2)) != 22236810927472723L ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 6) * 2)) != 19421966671020110L ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 10) * 2)) != 19422104110039116L ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 14) * 2)) != 20547866578911310L ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 18) * 2)) != 18296234268885070L ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 22) * 2)) != 12666670309113934L ||
                            *(long*)(xslp.cBufSrc + ((xslp.nCharIndex + 26) * 2)) != 19703544727863369L)
                        {
                            xslp.ScanException("SECOND-ELEMENT-INSTANCE-IREF");
                        }

                        // Skips "</" plus the name. A '>' is consumed directly; otherwise
                        // FindEndOfTagChar locates it.
                        xslp.nCharIndex += 30;
                        if (*(ushort*)(xslp.cBufSrc + (xslp.nCharIndex * 2)) == '>')// >
                        {
                            ++xslp.nCharIndex;
                        }
                        else
                        {
                            xslp.FindEndOfTagChar();
                        }
                    }
                }
                if (ti.m_SECOND_ELEMENT_INSTANCE_IREF != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    ti.m_SECOND_ELEMENT_INSTANCE_IREF.TrimExcess();
                }
                xslp.m_uiLogTagLen--;
                xslp.SkipWhiteSpaces();
            }
            else
            {
                // With no content to read, the element is returned empty, after skipping
                // whitespace.
                xslp.SkipWhiteSpaces();
            }
            return ti;
        }
    }
}
