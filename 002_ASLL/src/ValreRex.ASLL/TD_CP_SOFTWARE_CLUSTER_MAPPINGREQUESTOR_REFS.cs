/*
 * Reads and writes a container element holding zero or more REQUESTOR-REF children, each handled
 * by TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF. ToXml writes the open tag, then
 * each non-null list entry, then the end tag. FromXml wraps the string in a scanner and calls
 * ScanXml, which expects the tag name to be consumed already. ScanXml reads children in order
 * until it meets anything other than a child start tag, and leaves the container's own end tag for
 * its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // <xsd:complexType name="TD-CP-SOFTWARE-CLUSTER-MAPPINGREQUESTOR-REFS">
    //  <xsd:sequence minOccurs="0" maxOccurs="1">
    //    <xsd:element name="REQUESTOR-REF" type="TD-CP-SOFTWARE-CLUSTER-MAPPINGREQUESTOR-REFSREQUESTOR-REF" minOccurs="0" maxOccurs="unbounded"/>
    //  </xsd:sequence>
    //</xsd:complexType>
    public class TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; writing treats null as an
        /// empty sequence.
        /// </summary>
        protected List<TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF> m_REQUESTOR_REF;

        public List<TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF> REQUESTOR_REF { set { m_REQUESTOR_REF = value; } get { return m_REQUESTOR_REF; } }

        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            Protection.RuntimeGuard.Check();

            WriteXmlBody(sbXml,sTag);
            sbXml.Append('\r','\n');
        }

        internal void WriteXmlBody(XmlStreamWriter sbXml,string sTag)
        {
            // Example: the tag "REQUESTOR-REFS" has 14 characters, so 19 are reserved; each child
            // reserves its own space.
            int nNumBytes = 5+sTag.Length;

            sbXml.Reserve((uint)nNumBytes);
               
            sbXml.Append('<');    
            sbXml.Append(sTag);   
            sbXml.Append('>','\r','\n');    
            if(m_REQUESTOR_REF != null)
            {
                foreach (var o in m_REQUESTOR_REF)
                {
                    if(o != null) o.ToXml(sbXml,"REQUESTOR-REF","TD-CP-SOFTWARE-CLUSTER-MAPPINGREQUESTOR-REFSREQUESTOR-REF");
                }
            }
    
            sbXml.AppendEndTag(sTag);         
        }

        public static TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS FromXml(string sXml)
        {
            Protection.RuntimeGuard.Check();

            using (var xms = new XmlScanner(sXml,"REQUESTOR-REFS",false))
            {
                return(ScanXml(xms,out _));
            }
        }
        internal static unsafe TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS ScanXml(XmlScanner scan,out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS o = new TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFS();

            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanElementTagClose handles the rest of
            // the tag, and a false result skips the child loop, so the list comes back null.
            if(scan.Buffer[scan.Pos] == '>') scan.Pos++;
            else
            {
                bScanEndTag = scan.ScanElementTagClose();              
            }
            if(bScanEndTag)
            {
                // Depth is raised for the children and lowered after the loop, so the two must
                // stay paired on every path that does not throw.
                scan.Depth++;
                scan.TagStack[scan.Depth] = "REQUESTOR-REF"; 

                while (true) 
                { 
                    scan.SkipWhitespace(); 
                    scan.Ensure(15); 
                    // Each pointer read compares several characters against a packed constant, and
                    // the OR of all differences is zero only if every block matches. IsNameEnd
                    // rejects longer names with the same prefix, and Ensure(15) keeps the reads
                    // inside the buffer.
                    if(scan.Buffer[scan.Pos] == '<' && scan.Buffer[scan.Pos+1] == 'R' && (*(long*)(scan.Buffer+scan.Pos+1)-23925720917278802 | *(long*)(scan.Buffer+scan.Pos+5)-22236883942834245 | *(long*)(scan.Buffer+scan.Pos+9)-19422125583302738 | scan.Buffer[scan.Pos+13]-'F'  )==0 && scan.IsNameEnd(14)) 
                    {
                        scan.Pos+=14;
                        if (o.m_REQUESTOR_REF == null) o.m_REQUESTOR_REF = new List<TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF>();
                        o.m_REQUESTOR_REF.Add(TD_CP_SOFTWARE_CLUSTER_MAPPINGREQUESTOR_REFSREQUESTOR_REF.ScanXml(scan,out bool bScan));
                        // When the child reports content, its closing tag is still unread here and
                        // must match exactly, or ThrowEndTagMismatch fires.
                        if (bScan)
                        {
                            scan.Ensure(16);
                            if((*(uint*)(scan.Buffer+scan.Pos)-3080252|*(long*)(scan.Buffer+scan.Pos+2)-23925720917278802 | *(long*)(scan.Buffer+scan.Pos+6)-22236883942834245 | *(long*)(scan.Buffer+scan.Pos+10)-19422125583302738 | scan.Buffer[scan.Pos+14]-'F')!=0) scan.ThrowEndTagMismatch("REQUESTOR-REF");
                            scan.Pos+=15;
                            if(scan.Buffer[scan.Pos] == '>') scan.Pos++;
                            else scan.SkipToTagEnd();
                        }
                    }
                    else break;
                } 
    
                // Releases spare list capacity once all children are in.
                if(o.m_REQUESTOR_REF != null) o.m_REQUESTOR_REF.TrimExcess();              
                scan.Depth--;
                scan.SkipWhitespace();
            }
            else scan.SkipWhitespace();

            return(o);
        }

    }
}
