/*
 * Reads and writes a list of RUNNABLE_ENTITY_GROUP items as XML. Serialising writes an opening
 * tag, lets each non-null item write itself, then closes the tag. Parsing advances a shared
 * XmlStreamScanner cursor, delegates each child element to RUNNABLE_ENTITY_GROUP.FromXmlPrivate,
 * and consumes that child's closing tag when the child says it had a body. The scanner depth is
 * raised for the children and lowered again before returning.
 */
using XmlScanRecursive = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS
    {
        /// <summary>
        /// Null until a child is parsed or a list is assigned; null is written as an empty element.
        /// </summary>
        protected List<RUNNABLE_ENTITY_GROUP> m_RUNNABLE_ENTITY_GROUP;
 
        public List<RUNNABLE_ENTITY_GROUP> RUNNABLE_ENTITY_GROUP
        {
            get { return m_RUNNABLE_ENTITY_GROUP; }
            set { m_RUNNABLE_ENTITY_GROUP = value; }
        }
 
        /// <summary>
        /// Appends a CRLF after the ToXmlPrivate output.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPrivate(sbXml, sTag);
            sbXml.AppendData('\r', '\n');
        }
 
        internal void ToXmlPrivate(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus five characters; a 12-character tag reserves 17.
            int iToAppend = sTag.Length * 1  +5/* <></>\r\n */ ;
            sbXml.AdjustCurrentDataOffset((uint)iToAppend);
            sbXml.AppendData('<');
            sbXml.AppendData(sTag);
            sbXml.AppendData('>', '\r', '\n');
            // Null entries are skipped, so they leave no trace in the output.
            if (m_RUNNABLE_ENTITY_GROUP != null)
            {
                foreach (var v in m_RUNNABLE_ENTITY_GROUP)
                {
                    if (v != null)
                    {
                        v.ToXml(sbXml, "RUNNABLE-ENTITY-GROUP", "RUNNABLE-ENTITY-GROUP");
                    }
                }
            }
            sbXml.Close(sTag);
        }
 
        public static CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS FromXml(string sXml)
        {
            // Disposal of the scanner ends the parse; whether the root had a body is dropped.
            using (var s = new XmlScanRecursive(sXml, "REG-DOES-NOT-REQUIRE-STABILITYS", false))
            {
                bool bScanEndTag;
                return FromXmlPrivate(s, out bScanEndTag);
            }
        }
 
        /// <summary>
        /// The cursor must sit just after the element name. A true out flag tells the caller that
        /// this element's closing tag is still ahead of the cursor.
        /// </summary>
        internal unsafe static CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS FromXmlPrivate(
            XmlScanRecursive s, out bool bScanEndTag)
        {
            var xParent = new CONSISTENCY_NEEDSREG_DOES_NOT_REQUIRE_STABILITYS();
            bScanEndTag = true;
            // A '>' right after the name means content follows. Otherwise attribute skipping runs,
            // and a false result skips the body entirely, so the list stays null.
            if (s.StP[s.CurrentPos] != '>')
            {
                bScanEndTag = s.SkipAttrsAndTestClose(); 
            }
            else
            {
                s.CurrentPos++;
            }
            if (bScanEndTag)
            {
                // Pushes the child tag name so the scanner knows the current nesting.
                s.ParentIndex++;
                s.IndexList[s.ParentIndex] = "RUNNABLE-ENTITY-GROUP";
                while (true)
                {
                    s.SkipWhiteSpace();
    
                    // The advance of 22 matches '<' plus the 21-character name. Whatever else
                    // appears, this element's closing tag included, stops the loop for the caller
                    // to handle.
                    if (s.TestUnsafeTag("RUNNABLE-ENTITY-GROUP", 23))
                    {
                        s.CurrentPos += 22;
                        if (xParent.m_RUNNABLE_ENTITY_GROUP == null)
                        {
                            xParent.m_RUNNABLE_ENTITY_GROUP = new List<RUNNABLE_ENTITY_GROUP>();
                        }
                        bool bScaned;
                        xParent.m_RUNNABLE_ENTITY_GROUP.Add(ValreRex.ASLL.RUNNABLE_ENTITY_GROUP.FromXmlPrivate(s, out bScaned));
                        // The child's closing tag remains only when it reported a body.
                        if( bScaned )
                        {
                            // When the closing tag is not at the cursor, scanning forward keeps
                            // the fixed advance below correct.
                            if (!s.TestUnsafeTago("RUNNABLE-ENTITY-GROUP", 24))
                            {
                                s.ScanForClosingTag("RUNNABLE-ENTITY-GROUP");
                            }
                            // 23 matches "</" plus the name.
                            s.CurrentPos += 23;
                            // skip >
                            if (s.StP[s.CurrentPos] == '>')
                            {
                                s.CurrentPos++;
                            }
                            else
                            {
                                s.SkipToTagEnd(); 
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Drops unused capacity once all children are read.
                if (xParent.m_RUNNABLE_ENTITY_GROUP != null)
                {
                    xParent.m_RUNNABLE_ENTITY_GROUP.TrimExcess();
                }
                // Pops the depth pushed above.
                s.ParentIndex--;//Close
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return xParent;
        }
    }
}
