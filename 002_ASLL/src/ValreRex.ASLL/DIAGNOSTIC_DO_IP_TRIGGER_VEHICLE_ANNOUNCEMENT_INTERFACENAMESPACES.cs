/*
 * Serializes and parses a NAMESPACES element holding a list of SYMBOL-PROPS children. ToXml and
 * WriteXml write the opening tag, each non-null child, then the closing tag. FromXml wraps the
 * string in a scanner and hands it to ParseXml, which reads children one by one while the
 * scanner's nesting level and expected end tag are set.
 */
using XmlCharParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL 
{
    public partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES
	{
        //
        // A list of SYMBOL-PROPS properties.
        //
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        /// <summary>
        /// May be null; WriteXml then writes an empty element, and ParseXml leaves it null when no
        /// child is found.
        /// </summary>
        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }

        //
        // Write a XML document of the class for save purpose
        //
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Every public entry runs Protection.Check before any work.
            Protection.Check();
            this.WriteXml(sbXml, sTag);
            //
            // Write a new line char to separate a serial classes
            //
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Each child's own ToXml adds its trailing line break, so children come out one per line.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            uint ikLen = (uint)(5 + sTag.Length);
            sbXml.Reserve(ikLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');
            //
            // Save list of SYMBOL-PROPS data
            //      
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS classRef in m_SYMBOL_PROPS)
                {
                    // Null entries are skipped instead of being written as empty elements.
                    if(classRef!=null)classRef.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        //
        // Read a XML document into the class properties
        //
        public static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES FromXml(string sXml)
        {
            Protection.Check();
            // The using block disposes the scanner once parsing returns or throws.
            using (XmlCharParser cCP = new XmlCharParser(sXml, "NAMESPACES", false))
            {
                bool bScanEndTag_unused;
                // The end-tag flag only matters to a parent parser, so it is dropped here.
                return ParseXml(cCP, out bScanEndTag_unused);
            }
        }

        internal unsafe static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES ParseXml(XmlCharParser xmlP, out bool bScanEndTag)
        {
            DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES classRef = new DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES();
            bScanEndTag = true;
            // 62 is '>': when the tag closes at once, the body follows. Otherwise ScanAttributes
            // reads the attributes, and its result decides whether children are parsed.
            if (xmlP.m_pData[xmlP.m_ikRef] != 62)
            {   
                bScanEndTag = xmlP.ScanAttributes();
            }
            else
                xmlP.m_ikRef++;
            if (bScanEndTag)
            {
                xmlP.m_iLevel++;
                xmlP.m_asScanEnd[xmlP.m_iLevel] = "SYMBOL-PROPS";
                while(true)
                {
                    xmlP.SkipWhitespace();
                    // Makes offsets 0 through 13 readable, since IsTagEnd(13) looks one past the
                    // 13 characters matched below.
                    xmlP.Reserve(14);
                    // The three 64-bit reads are each compared with a constant, and the
                    // differences are ORed together, so a single zero test confirms all the
                    // characters. Any mismatch ends the loop.
                    if (xmlP.m_pData[xmlP.m_ikRef] == '<' && xmlP.m_pData[xmlP.m_ikRef + 1] == 'S' &&
                        (*(long*)(xmlP.m_pData + xmlP.m_ikRef + 1) - 18577679181217875L
                            | *(long*)(xmlP.m_pData + xmlP.m_ikRef + 5) - 22518191415361615L
                            | *(long*)(xmlP.m_pData + xmlP.m_ikRef + 9) - 23362766669545554L) == 0L &&
                        xmlP.IsTagEnd(13))
                    {
                        xmlP.m_ikRef += 13;
                        // The list is created lazily, so an element with no children keeps it
                        // null.
                        if (classRef.m_SYMBOL_PROPS == null) classRef.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        bool bScanEndTag2;
                        classRef.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.ParseXml(xmlP, out bScanEndTag2));
                        if (bScanEndTag2)
                        {
                            // 15 so that, after the 14 characters of the end tag are checked and
                            // skipped, the next character can be tested for '>'.
                            xmlP.Reserve(15);
                            if (((long)(*(uint*)(xmlP.m_pData + xmlP.m_ikRef) - 3080252U)
                                    | *(long*)(xmlP.m_pData + xmlP.m_ikRef + 2) - 18577679181217875L
                                    | *(long*)(xmlP.m_pData + xmlP.m_ikRef + 6) - 22518191415361615L
                                    | *(long*)(xmlP.m_pData + xmlP.m_ikRef + 10) - 23362766669545554L) != 0L)
                                xmlP.ThrowEndTagMismatch("SYMBOL-PROPS");
                            xmlP.m_ikRef += 14;
                            // Anything other than '>' after the end tag name is skipped up to the
                            // close of the tag.
                            if(xmlP.m_pData[xmlP.m_ikRef] != 62) 
                                xmlP.ScanToTagClose();
                            else 
                                xmlP.m_ikRef++;
                        }
                    }
                    else
                        break;
                }
                // Drops the spare capacity left over from the list's growth while adding children.
                if (classRef.m_SYMBOL_PROPS!=null) 
                    classRef.m_SYMBOL_PROPS.TrimExcess();
                xmlP.m_iLevel--;
                xmlP.SkipWhitespace();
            }
            else
                xmlP.SkipWhitespace();

            return classRef;
        }

        //
        // default constructor of the class
        //
        public DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES()
        {
        }  
	}
}
