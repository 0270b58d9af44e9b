/*
 * Holds a list of mixed-type choice elements and writes the element as XML: initializes runtime
 * support, hands the writer and tag to aqu, then ends the line.
 */
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class AR_PACKAGEELEMENTS
    {
        protected List<Object> m_Choice;
        public List<Object> Choice
        {
            get { return this.m_Choice; }
            set { this.m_Choice = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            RuntimeSupport.EnsureInitialized();
            this.aqu(sbXml, sTag);
            // Terminates the written element with a CRLF pair.
            sbXml.WriteChars('\r', '\n');
        }
    }
}
