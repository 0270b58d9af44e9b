/*
 * Serializes and parses one conditional element made of the S and T attribute values, an optional
 * timing-config reference child and an optional VARIATION-POINT child. ToXml runs Guard.Check,
 * delegates to ToXmlWorker and then ends the line. The worker writes the start tag with its
 * attributes, then each non-null child through that child's own ToXml, then the end tag. FromXml
 * wraps a string in a scanner and hands it to FromXmlScanner. That method reads the attributes,
 * then the children in the same fixed order the writer uses, sharing the scanner's Position, Depth
 * and TagStack with the child parsers it calls.
 */
using XmlDocumentScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL;
using System;
using System.Diagnostics;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL : ARObjectBase
{
    /// <summary>
    /// Optional child. When it is null, ToXmlWorker writes no element for it, and FromXmlScanner
    /// leaves it null when the matching start tag is not found first.
    /// </summary>
    protected SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF;
    public SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF { get => m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF; set => m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF = value; }
    /// <summary>
    /// Optional child, which is written and read only after the timing-config reference.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
    /// <summary>
    /// The trailing CRLF comes after the end tag written by ToXmlWorker, so this element, and any
    /// nested child written through its own ToXml, ends on its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlWorker(sbXml,sTag,sType);
            sbXml.WriteFast('\r', '\n');
        }
        internal void ToXmlWorker(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is an estimate for the start tag only, reserving eight units per attribute
            // character for escaping. Example: an sTag of length 1 with S and T null gives
            // 5+1+5+5+2+25+30+1+12 = 86.
            int nLen=
               5+sTag.Length
               +5+(m_S!=null ? m_S.Length*8 : 0)
               +5+(m_T!=null ? m_T.Length*8 : 0)
               +2+25+30+1+12;
            sbXml.EnsureFree((uint)nLen);
            sbXml.WriteFast('<');
            sbXml.WriteFast(sTag);
            // xsi:type is emitted only when sType differs from this element's own type name, so
            // passing that name suppresses it.
            if(sType != "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL")
            {
                sbXml.WriteFast(" xsi:type=\"SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL\"");
            }
            // Null attributes are omitted, and values pass through WriteFastEscaped.
            if(m_S!=null)
            {
              sbXml.WriteFast(" S=\"");
              sbXml.WriteFastEscaped(m_S);
              sbXml.WriteFast('"');
            }
            if(m_T!=null)
            {
              sbXml.WriteFast(" T=\"");
              sbXml.WriteFastEscaped(m_T);
              sbXml.WriteFast('"');
            }
            sbXml.WriteFast('>','\r','\n');


            // Children are written in this order, which FromXmlScanner relies on when reading them
            // back.
            if(m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF != null)
            {
                m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF.ToXml(sbXml, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF","SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF");
            }
            if(m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT","VARIATION-POINT");
            }
            sbXml.WriteFastEndTag(sTag);
        }
        /// <summary>
        /// Generate an instance of YourClass from an XML string
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL FromXml(string sXml)
        {
            Guard.Check();
            // The scanner is disposed whether parsing returns or throws. The end-tag flag is not
            // needed at top level.
            using (XmlDocumentScanner xds=new XmlDocumentScanner(sXml, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return FromXmlScanner(xds, out bScanEndTag);
            }   // using Scanner
        }
        /// <summary>
        /// Generate an instance of YourClass from an XmlDocumentScanner.
        /// </summary>
        /// <param name="xds"></param>
        /// <returns></returns>
        internal static unsafe SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL FromXmlScanner(XmlDocumentScanner xds, out bool bScanEndTag)
        {
               // Starts with the scanner positioned just after the element name and reads the
               // attributes, the rest of the start tag, and then the optional children.
               // bScanEndTag tells the caller whether an end tag still has to be matched.
               SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL a = new SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL();
               bool bAttrS=false;
               bool bAttrT=false;
               // Each pass of this loop does one of three things: it consumes S= or T=, it stops
               // at '>' or '/>', or it skips one other attribute. Two characters are buffered
               // before the lookahead.
               while(true)
               {
                xds.SkipWhitespace();
                xds.EnsureBuffered(2);
                xds.Tag="S";
                if(xds.Buffer[xds.Position+0]=='S' && xds.Buffer[xds.Position+1]=='=')
                {
                    xds.Position+=2;
                    // A second S or T on the same element throws AttributeRepeated instead of
                    // overwriting the first value.
                    if (bAttrS)
                    {
                        throw new XmlScanException(Error.AttributeRepeated, "S", xds.Location);
                    }
                    a.m_S = xds.ReadAttributeValue();
                    bAttrS=true;
                    continue;   // while(true)
                }
                xds.Tag="T";
                if(xds.Buffer[xds.Position+0]=='T' && xds.Buffer[xds.Position+1]=='=')
                {
                    xds.Position+=2;
                    if (bAttrT)
                    {
                        throw new XmlScanException(Error.AttributeRepeated, "T", xds.Location);
                    }
                    a.m_T = xds.ReadAttributeValue();
                    bAttrT=true;
                    continue;   // while(true)
                }
                if(((xds.Buffer[xds.Position+0]=='>') 
                  || (xds.Buffer[xds.Position+0]=='/' 
                  && xds.Buffer[xds.Position+1]=='>')))
                {
                    break;
                }
                // Unrecognised attributes are skipped, so they do not stop parsing.
                xds.SkipAttribute();
            }   // while(true)
            // The attribute name recorded on the scanner is cleared once attribute matching ends.
            xds.Tag=null;
            // Process few child objects following
            bScanEndTag=true;
            // A '>' means content follows. Otherwise FinishStartTag consumes the rest of the tag,
            // and its result decides whether children and an end tag are read.
            if(xds.Buffer[xds.Position+0]=='>')
            {
                xds.Position++;
            }
            else
            {
                bScanEndTag = xds.FinishStartTag();
            }
            if(bScanEndTag)
            {
                xds.SkipWhitespace();
                // Depth is raised and the TagStack entry at that depth is set to the child's name
                // before the child is tried, and Depth is lowered afterwards.
                xds.Depth++;
                xds.TagStack[xds.Depth]="SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF";
                // Ensures the buffer holds enough characters for the raw pointer reads below.
                xds.EnsureBuffered(48);
                
                // Checks for '<' and a first letter, then compares 64-bit words and one 32-bit
                // word at fixed offsets against constants. The differences are OR-ed together, so
                // the result is zero only when every chunk matches. IsTagEnd then checks that the
                // name ends at that point.
                if(xds.Buffer[xds.Position+0]=='<' 
                && xds.Buffer[xds.Position+1]=='S' 
                && (*(long*)(xds.Buffer + xds.Position+1)-19422104110694483L 
                | *(long*)(xds.Buffer + xds.Position+5)-23362616345755721L
                | *(long*)(xds.Buffer + xds.Position+9)-21392385995767876L
                | *(long*)(xds.Buffer + xds.Position+13)-23644233055666249L
                | *(long*)(xds.Buffer + xds.Position+17)-19422142764744749L
                | *(long*)(xds.Buffer + xds.Position+21)-19984916625489998L
                | *(long*)(xds.Buffer + xds.Position+25)-22518363214250066L
                | *(long*)(xds.Buffer + xds.Position+29)-21673886744838189L
                | *(long*)(xds.Buffer + xds.Position+33)-12666678899769417L
                | *(long*)(xds.Buffer + xds.Position+37)-19703583382372419L
                | *(long*)(xds.Buffer + xds.Position+41)-23081141368455241L
                | *(int*)(xds.Buffer + xds.Position+45)-4587589)==0 
                && xds.IsTagEnd(47))
                {
                   // Moves past the matched characters so the child parser starts right after the
                   // name.
                   xds.Position+=47;
                    bool SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_Scanned;
                    a.m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF = SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF.FromXmlScanner(xds,out SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_Scanned);
                    // When the child reports that an end tag follows, the closing tag is compared
                    // the same way and a mismatch is reported with the expected name. The position
                    // then moves past the closing name and either its '>' or, through
                    // SkipToTagClose, to the tag close.
                    if(SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_Scanned)
                    {
                        xds.EnsureBuffered(49);
                        
                        if(((*(int*)(xds.Buffer + xds.Position+0)-3080252
                        | *(long*)(xds.Buffer + xds.Position+2)-19422104110694483L
                        | *(long*)(xds.Buffer + xds.Position+6)-23362616345755721L
                        | *(long*)(xds.Buffer + xds.Position+10)-21392385995767876L
                        | *(long*)(xds.Buffer + xds.Position+14)-23644233055666249L
                        | *(long*)(xds.Buffer + xds.Position+18)-19422142764744749L
                        | *(long*)(xds.Buffer + xds.Position+22)-19984916625489998L
                        | *(long*)(xds.Buffer + xds.Position+26)-22518363214250066L
                        | *(long*)(xds.Buffer + xds.Position+30)-21673886744838189L
                        | *(long*)(xds.Buffer + xds.Position+34)-12666678899769417L
                        | *(long*)(xds.Buffer + xds.Position+38)-19703583382372419L
                        | *(long*)(xds.Buffer + xds.Position+42)-23081141368455241L
                        | *(int*)(xds.Buffer + xds.Position+46)-4587589))!=0)
                        {
                            xds.ReportEndTagMismatch("SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF");
                        }
                        xds.Position+=48;
                        
                        if( xds.Buffer[xds.Position+0]=='>' )
                        {
                           xds.Position++;
                        }
                        else
                        {
                            xds.SkipToTagClose();
                        }
                    }
                }
                // Depth is lowered and raised again around the whitespace skip so that
                // VARIATION-POINT takes this level's TagStack slot. A VARIATION-POINT that comes
                // before the timing-config reference leaves the reference unread by this method.
                xds.Depth--;
                xds.SkipWhitespace();
                xds.Depth++;
                xds.TagStack[xds.Depth]="VARIATION-POINT";
                xds.EnsureBuffered(17);
                
                // Uses the same matching scheme as the first child. If the child is absent, the
                // scanner is left at the next tag for the caller.
                if(xds.Buffer[xds.Position+0]=='<' 
                && xds.Buffer[xds.Position+1]=='V' 
                && (*(long*)(xds.Buffer + xds.Position+1)-20548025491456086L 
                | *(long*)(xds.Buffer + xds.Position+5)-22236836698259521L
                | *(long*)(xds.Buffer + xds.Position+9)-22236866760474702L
                | *(int*)(xds.Buffer + xds.Position+13)-5111881
                | *(short*)(xds.Buffer + xds.Position+15)-84)==0 
                && xds.IsTagEnd(16))
                {
                   xds.Position+=16;
                    bool VARIATION_POINT_Scanned;
                    a.m_VARIATION_POINT = VARIATION_POINT.FromXmlScanner(xds,out VARIATION_POINT_Scanned);
                    if(VARIATION_POINT_Scanned)
                    {
                        xds.EnsureBuffered(18);
                        
                        if(((*(int*)(xds.Buffer + xds.Position+0)-3080252
                        | *(long*)(xds.Buffer + xds.Position+2)-20548025491456086L
                        | *(long*)(xds.Buffer + xds.Position+6)-22236836698259521L
                        | *(long*)(xds.Buffer + xds.Position+10)-22236866760474702L
                        | *(int*)(xds.Buffer + xds.Position+14)-5111881
                        | *(short*)(xds.Buffer + xds.Position+16)-84))!=0)
                        {
                            xds.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        xds.Position+=17;
                        
                        if( xds.Buffer[xds.Position+0]=='>' )
                        {
                           xds.Position++;
                        }
                        else
                        {
                            xds.SkipToTagClose();
                        }
                    }
                }
                // Restores Depth to this element's level and skips whitespace, so the caller
                // reaches this element's end tag next.
                xds.Depth--;
                xds.SkipWhitespace();
            }
            else
            {
                // With no content to read, the object is returned with only its attributes set and
                // both children null.
                xds.SkipWhitespace();
            }
            return a;
        }

}

}
