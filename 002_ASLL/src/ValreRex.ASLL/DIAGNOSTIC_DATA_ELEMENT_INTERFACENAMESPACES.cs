/*
 * Reads and writes a list of SYMBOL_PROPS children as XML under a tag that the caller chooses.
 * ToXml adds a CRLF after what ToXmlI writes. ToXmlI writes the opening tag, then each non-null
 * child, then the closing tag. FromXml opens a scanner over a string and hands it to FromXmlI.
 * FromXmlI moves the scanner's position forward past the start tag, then reads consecutive
 * SYMBOL-PROPS elements. During that loop it holds one extra tag level on the scanner's tag list.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Toolbox;
using ValreRex.Toolbox.Diagnostics;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES
    {
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS; 
        public List<SYMBOL_PROPS> SYMBOL_PROPS 
        {
            get { return m_SYMBOL_PROPS; } 
            set { m_SYMBOL_PROPS = value; } 
        } 
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlI(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } 
        internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
        {
            // Counts the opening tag's characters: '<', the tag, '>', CR and LF. For a ten-letter
            // tag this is 5 + 10 = 15.
            sbXml.AddLength((uint) (5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag); 
            sbXml.Append('>', '\r', '\n');             
            // A null list still produces an empty element with only the opening and closing tags.
            if (m_SYMBOL_PROPS!= null)
            {
            foreach (SYMBOL_PROPS l_SYMBOL_PROPS in m_SYMBOL_PROPS) 
            { 
                // Null entries are skipped, so they are lost when the XML is read back.
                if (l_SYMBOL_PROPS != null) 
                {
                    l_SYMBOL_PROPS.ToXml(sbXml,"SYMBOL-PROPS","SYMBOL-PROPS");
                } 
            } 
            }
            sbXml.FinishTagWithCR(sTag); 
        } 
        static public DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES FromXml(string sXml)
        {
            using(XmlParser parser = new XmlParser( sXml, "NAMESPACES", false))
            {
                bool bScanEndTag;
                return FromXmlI(parser, out bScanEndTag);
            }
        } 
                internal unsafe static DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES FromXmlI(XmlParser parserLibrary, out bool bScanEndTag)
        {
            DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES retObj = new DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES();
            // If the start tag already ends at '>', the body is read. Otherwise the result of
            // ScanFwdEndTag decides whether any children are read.
            bScanEndTag = true;
            // Remove '>' 
            if (*(parserLibrary.m_pStart + parserLibrary.nPos) == '>')
            {
                parserLibrary.nPos++;
            }
            else
            {
                bScanEndTag = parserLibrary.ScanFwdEndTag();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name as a new tag level. It is popped after the loop
                // ends.
                parserLibrary.nTagLevels++;
                parserLibrary.garrTagList[parserLibrary.nTagLevels] = "SYMBOL-PROPS";
                while (true)
                {
                    parserLibrary.ScanFwdStartTag();
                    // Makes sure enough characters are available for the tag-name comparison
                    // below.
                    parserLibrary.mRequireCurrentBuffer(14); 
                    // "<SYMBOL-PROPS"
                    if ((*(parserLibrary.m_pStart + parserLibrary.nPos) != '<') 
                        || (*(parserLibrary.m_pStart + parserLibrary.nPos + 1) != 'S') 
                        || ((*((long*) (parserLibrary.m_pStart + parserLibrary.nPos + 1)) - 18577679181217875L) 
                        | (*((long*) (parserLibrary.m_pStart + parserLibrary.nPos + 5)) - 22518191415361615L) 
                        | (*((long*) (parserLibrary.m_pStart + parserLibrary.nPos + 9)) - 23362766669545554L)) != 0
                        || !parserLibrary.BufOverlap(13))
                    {
                        // The first start tag that does not match, or a failing BufOverlap(13),
                        // ends the list.
                        break;
                    }
                    // Steps past the matched "<SYMBOL-PROPS".
                    parserLibrary.nPos += 13; 
                    if (retObj.m_SYMBOL_PROPS == null) 
                    { 
                        // Created lazily, so the list stays null when no child is present.
                        retObj.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>(); 
                    }
                    bool x;
                    // x reports whether the child's closing tag still has to be consumed here.
                    retObj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlI(parserLibrary,out x)); 
                    if (x)
                    {
                        
                        parserLibrary.mRequireCurrentBuffer(15); 
                        // "</SYMBOL-PROPS"
                        if (((*((uint*) (parserLibrary.m_pStart + parserLibrary.nPos)) - 3080252u) 
                            | (*((long*) (parserLibrary.m_pStart + parserLibrary.nPos + 2)) - 18577679181217875L) 
                            | (*((long*) (parserLibrary.m_pStart + parserLibrary.nPos + 6)) - 22518191415361615L) 
                            | (*((long*) (parserLibrary.m_pStart + parserLibrary.nPos + 10)) - 23362766669545554L)) != 0)
                        {
                            // A wrong closing tag throws instead of being skipped.
                            parserLibrary.ThrowEndTagExceptionMisMatch("SYMBOL-PROPS");
                        }
                         // Steps past "</SYMBOL-PROPS".
                         parserLibrary.nPos += 14;
                        if (*(parserLibrary.m_pStart + parserLibrary.nPos)!= '>')
                        {
                            // Anything before '>' is skipped by SkipFwdEndTag.
                            parserLibrary.SkipFwdEndTag();
                        }
                        else
                        {
                            parserLibrary.nPos++;
                        }
                    }
                }

                if (retObj.m_SYMBOL_PROPS != null) 
                { 
                    // Drops spare list capacity once reading is done.
                    retObj.m_SYMBOL_PROPS.TrimExcess(); 
                } 
                parserLibrary.nTagLevels --; 
                // Moves the scanner to the next start tag for the caller, matching the path taken
                // when there is no body.
                parserLibrary.ScanFwdStartTag();
            }
            else
            {
                parserLibrary.ScanFwdStartTag();
            }
            return retObj; 
        } 



    }
}
