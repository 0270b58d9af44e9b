using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS;
namespace ValreRex.ASLL
{

    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Element of type CLIENT-SERVER-TO-SIGNAL-MAPPING-EVENT-GROUP-REFS
    /// </summary>
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        protected List<CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> m_EVENT_GROUP_REF;

        public List<CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF> EVENT_GROUP_REF
        {
            get
            {
                return this.m_EVENT_GROUP_REF;
            }
            set
            {
                this.m_EVENT_GROUP_REF = value;
            }
        }

        /// <summary>
        /// Append this instance into a string using a specified tag name, followed by a line break
        /// </summary>
        /// <param name="sbXml">The string to append to</param>
        /// <param name="sTag">The tag name</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ModuleGuard.Check();
            this.ToXmlDerivable(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Append this instance into a string using a specified tag name
        /// </summary>
        /// <param name="sbXml">The string to append to</param>
        /// <param name="sTag">The tag name</param>
        internal void ToXmlDerivable(XmlStreamWriter sbXml, string sTag)
        {
            int nXmlCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nXmlCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_EVENT_GROUP_REF != null)
            {
                foreach (CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF objValue in this.m_EVENT_GROUP_REF)
                {
                    if (objValue != null)
                    {
                        objValue.ToXml(sbXml, "EVENT-GROUP-REF", "CLIENT-SERVER-TO-SIGNAL-MAPPINGEVENT-GROUP-REFSEVENT-GROUP-REF");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create an instance from a piece of XML
        /// </summary>        
        /// <returns>Element of type CLIENT-SERVER-TO-SIGNAL-MAPPING-EVENT-GROUP-REFS</returns>
        public static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml(string sXml)
        {
            ModuleGuard.Check();
            using (Scanner scn = new Scanner(sXml, "EVENT-GROUP-REFS", false))
            {
                bool bScanEndTag;                
                return CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS.FromXml(scn, out bScanEndTag);               
            }
        }

        /// <summary>
        /// Create an instance from a piece of XML scanner was positioned AFTER the '&lt;' at the beginning of this elements tag
        /// </summary>
        /// <param name="scn">The XML scanner. On entry the <paramref name="scn"/> must be positioned AFTER the '&lt;' at the beginning of this elements tag. On successfull exit the <paramref name="scn"/> will be positioned AT the first character that is not part of this element</param>
        /// <param name="bScanEndTag">Bool set if end tag scanned</param>
        /// <returns>Element of type CLIENT-SERVER-TO-SIGNAL-MAPPING-EVENT-GROUP-REFS</returns>
        internal static unsafe CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml(Scanner scn, out bool bScanEndTag)
        {
            CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS objRet = new CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS();
            bScanEndTag = true;
            if (*(ushort*)(scn.m_pStart + scn.m_nPtr) == 62)
            {
                scn.m_nPtr++;                
            }
            else
            {
                bScanEndTag = scn.ScanAfterTag();               
            }

            if (bScanEndTag)
            {
                scn.m_nCurrentDepth++;
                scn.m_pszTags[scn.m_nCurrentDepth] = "EVENT-GROUP-REF";
                do
                {
                    scn.ScanWhitespace();
                    scn.EnsureCapacity(17);
                    if (*(ushort*)(scn.m_pStart + scn.m_nPtr) != 60 || *(ushort*)(scn.m_pStart + scn.m_nPtr + 1) != 69 || (*(long*)(scn.m_pStart + scn.m_nPtr + 1) - 21955344541810757) != 0 || (*(long*)(scn.m_pStart + scn.m_nPtr + 5) - 23081253035901012) != 0 || (*(long*)(scn.m_pStart + scn.m_nPtr + 9) - 12666717554933839) != 0 || ((*(uint*)(scn.m_pStart + scn.m_nPtr + 13)) - 4522066) != 0 || ((*(ushort*)(scn.m_pStart + scn.m_nPtr + 15)) - 70) != 0 || !scn.EnsureChar(16))
                    {
                        break;
                    }

                    scn.m_nPtr += 16;
                    if (objRet.m_EVENT_GROUP_REF == null)
                    {
                        objRet.m_EVENT_GROUP_REF = new List<CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF>();
                    }

                    bool bChildScanEndTag;
                    objRet.m_EVENT_GROUP_REF.Add(CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFSEVENT_GROUP_REF.FromXml(scn, out bChildScanEndTag));                    
                    if (bChildScanEndTag)
                    {
                        scn.EnsureCapacity(18);
                        if ((((ulong)(*(uint*)(scn.m_pStart + scn.m_nPtr)) - 3080252) | ((ulong)(*(long*)(scn.m_pStart + scn.m_nPtr + 2)) - 21955344541810757) | ((ulong)(*(long*)(scn.m_pStart + scn.m_nPtr + 6)) - 23081253035901012) | ((ulong)(*(long*)(scn.m_pStart + scn.m_nPtr + 10)) - 12666717554933839) | ((ulong)(*(uint*)(scn.m_pStart + scn.m_nPtr + 14)) - 4522066) | ((ulong)(*(ushort*)(scn.m_pStart + scn.m_nPtr + 16)) - 70)) != 0)
                        {
                            scn.ThrowWrongEndTag("EVENT-GROUP-REF");
                        }

                        scn.m_nPtr += 17;
                        if (*(ushort*)(scn.m_pStart + scn.m_nPtr) == 62)
                        {
                            scn.m_nPtr++;                            
                        }
                        else
                        {
                            scn.ScanAfterEndTag();                            
                        }
                    }
                }
                while (true);

                if (objRet.m_EVENT_GROUP_REF != null)
                {
                    objRet.m_EVENT_GROUP_REF.TrimExcess();
                }

                scn.m_nCurrentDepth--;
                scn.ScanWhitespace();                
            }
            else
            {
                scn.ScanWhitespace();          
            }

            return objRet;

        }

    }
}
