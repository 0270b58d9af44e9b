/*
 * Writes and reads an XML container element whose content is a list of MC_DATA_INSTANCE children.
 * ToXml writes the opening tag, then each non-null child as MC-DATA-INSTANCE, then the end tag.
 * FromXml wraps the string in a scanner, and FromXmlLL reads child elements one after another
 * until the next token is not a matching opening tag. The list stays null when no child was read.
 */
using ValreRex.Xml.Dialects.File_MC_DATA_INSTANCESUB_ELEMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Collection element to handle List type.
    /// </summary>
    public partial class MC_DATA_INSTANCESUB_ELEMENTS
    {
        /// <summary>
        /// Array type property.
        /// </summary>
        protected List<MC_DATA_INSTANCE> m_MC_DATA_INSTANCE;
        /// <summary>  
        /// Array of type MC_DATA_INSTANCE, order 1 element MC-DATA-INSTANCE of type MC_DATA_INSTANCE.
        /// </summary>
        public List<MC_DATA_INSTANCE> MC_DATA_INSTANCE
        {
            get { return m_MC_DATA_INSTANCE; }
            // The reference is stored as given; a null list makes ToXmlLL write an empty
            // container.
            set { m_MC_DATA_INSTANCE = value; }
        }

        /// <summary>
        /// Method to serialize current xml element into a XmlStreamWriter object.  
        /// </summary>
        /// <param name="sbXml">  
        /// XmlStreamWriter type object.
        /// </param>
        /// <param name="sTag">  
        /// The element tag to set.
        /// </param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            GlobalVariablesAccess.AccessToGlobals();
            ToXmlLL(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlLL(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag, its brackets and the line break, e.g. a
            // 12-character tag gives 17.
            int charsNeeded = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)charsNeeded);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_MC_DATA_INSTANCE != null)
            {
                // Null entries are skipped, so a write and read round trip drops them.
                foreach (MC_DATA_INSTANCE m_MC_DATA_INSTANCEx in m_MC_DATA_INSTANCE)
                    if (m_MC_DATA_INSTANCEx != null)
                        m_MC_DATA_INSTANCEx.ToXml(sbXml, "MC-DATA-INSTANCE", "MC-DATA-INSTANCE");
            }
            sbXml.WriteElementEnd(sTag);
        }

        /// <summary>
        /// Static Method to create current xml element from a string.  
        /// </summary>
        /// <param name="sXml">  
        /// Xml element as string.
        /// </param>
        /// <returns>
        /// Returns object of current type.
        /// </returns>
        public static MC_DATA_INSTANCESUB_ELEMENTS FromXml(string sXml)
        {
            GlobalVariablesAccess.AccessToGlobals();
            // The scanner is disposed by the using block once parsing returns or throws.
            using(global::Native.XmlStreamScanner xsr = new global::Native.XmlStreamScanner(sXml, "SUB-ELEMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlLL(xsr, out bScanEndTag);
            }
        }
        internal unsafe static MC_DATA_INSTANCESUB_ELEMENTS FromXmlLL(global::Native.XmlStreamScanner xsr, out bool bScanEndTag)
        {
            MC_DATA_INSTANCESUB_ELEMENTS ret_MC_DATA_INSTANCESUB_ELEMENTS = new MC_DATA_INSTANCESUB_ELEMENTS();
            bScanEndTag = true;

            // MC-DATA-INSTANCE
            if (*(xsr.m_psz + xsr.pos) == '>')
                xsr.pos++;
            else
                bScanEndTag = xsr.ScanEndTag();
            if (bScanEndTag)
            {
                // Pushes one nesting level naming the child element; the decrement after the loop
                // must keep this balanced.
                xsr.depth++;
                xsr.ttag[xsr.depth] = "MC-DATA-INSTANCE";

                do
                {
                    xsr.DropSpace();
                    // Makes sure enough characters are buffered before the unchecked pointer reads
                    // below.
                    xsr.EnsureCapacity(18); 
                    // Compares '<' and four blocks of four UTF-16 characters read as longs, then
                    // the rest through ComparePart. Any mismatch ends the loop, so a closing tag
                    // or other element stops the list.
                    if(*(xsr.m_psz + xsr.pos) != '<' || *((long*)(xsr.m_psz + xsr.pos+1)) != 19140491694243917L || *((long*)(xsr.m_psz + xsr.pos+5)) != 12666653130358849L || *((long*)(xsr.m_psz + xsr.pos+9)) != 23644254531092553L || *((long*)(xsr.m_psz + xsr.pos+13)) != 19422061160955969L || // "<MC-DATA-INSTANCE>
                        xsr.ComparePart(17) == false) break;
                    xsr.pos += 17;
                    // The list is created lazily, so it exists only once a child is found.
                    if (ret_MC_DATA_INSTANCESUB_ELEMENTS.m_MC_DATA_INSTANCE == null) ret_MC_DATA_INSTANCESUB_ELEMENTS.m_MC_DATA_INSTANCE = new List<MC_DATA_INSTANCE>();
                    bool bScanEndTag1;
                    ret_MC_DATA_INSTANCESUB_ELEMENTS.m_MC_DATA_INSTANCE.Add(ValreRex.ASLL.MC_DATA_INSTANCE.FromXmlLL(xsr, out bScanEndTag1));

                    // False means the child was self-closed and has no end tag to consume.
                    if(bScanEndTag1)
                    {
                        xsr.EnsureCapacity(19); 
                        // The closing tag must follow exactly, or a syntax error is thrown.
                        if ((*((uint*)(xsr.m_psz + xsr.pos)) != 0 + (ushort)'<' + ((uint)(ushort)'/' << 16) || // "</MC-DATA-INSTANCE>
                            *((long*)(xsr.m_psz + xsr.pos+2)) != 19140491694243917L || *((long*)(xsr.m_psz + xsr.pos+6)) != 12666653130358849L || *((long*)(xsr.m_psz + xsr.pos+10)) != 23644254531092553L || *((long*)(xsr.m_psz + xsr.pos+14)) != 19422061160955969L))
                            xsr.ThrowAliSyntaxError("MC-DATA-INSTANCE");
                        // Skips the '</' and the 16-character name, leaving '>' or whitespace for
                        // the next step.
                        xsr.pos += 18;
                        if (*(xsr.m_psz + xsr.pos) == '>')
                            xsr.pos++;
                        else
                            xsr.ScanCloseTagEnd();
                    }
                } while (true);
                // Shrinks capacity to the number of children read.
                if (ret_MC_DATA_INSTANCESUB_ELEMENTS.m_MC_DATA_INSTANCE != null) ret_MC_DATA_INSTANCESUB_ELEMENTS.m_MC_DATA_INSTANCE.TrimExcess();
                xsr.depth--;
                xsr.DropSpace();
            }
            else // Empty Tag
                xsr.DropSpace();
            // /MC-DATA-INSTANCE
            return ret_MC_DATA_INSTANCESUB_ELEMENTS;
        }
    }
}
