/*
 * Writes and reads the XML element for a conditional group-reference object. ToXml and ToXmlInner
 * emit a start tag with optional S and T attributes, then two optional children in a fixed order,
 * then the end tag. FromXml wraps a string in an XmlStreamScanner and passes it to FromXmlScan.
 * FromXmlScan reads the attributes in any order, then each child in the writer's order. It hands
 * each child's tag body to that child type's FromXmlScan and checks the child's end tag itself.
 * Every nested scan shares one scanner's cursor (cpPut, iPut) and tag stack (sLastTags, iLastTag),
 * so each step must leave iPut just past what it consumed.
 */
using XmlScanStruct = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL;
using ValreRex.Xml.Helper;
using System;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL:ARObjectBase
    {
        /// <summary>
        /// Both child fields are null when the element is absent; ToXmlInner skips null children
        /// and FromXmlScan leaves them null when the child tag is not found.
        /// </summary>
        protected CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF { get { return m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF; } set { m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        /// <summary>
        /// Guard.Check runs before anything is written, and a line break follows the end tag so the
        /// next sibling starts on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append('\r','\n');
        }
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size reserved before writing: fixed parts plus eight per character of S and T, which
            // go through AppendEscape. For a 10-character tag, S "ab" and no T:
            // 5+10+5+16+5+0+56+12 = 109.
            int iMaxLen=5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+56+12;
            sbXml.MaxLen((uint)iMaxLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type string, so a caller passing that exact string gets a bare tag.
            if(sType!= "CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL") {
                sbXml.Append(" xsi:type=\"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL\"");
            }
            if(m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append('"');
            }
            if(m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append('"');
            }
            // Children are written on their own lines because each child's ToXml appends its own
            // line break.
            sbXml.Append('>','\r','\n');
            if(m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF!=null) {
                // This type string equals the one the child compares against, so the child is
                // written without an xsi:type attribute.
                m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF.ToXml(sbXml,"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF","CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONALCONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF");
            }
            if(m_VARIATION_POINT!=null) {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL FromXml(string sXml)
        {
            Guard.Check();
            // The out flag from FromXmlScan is not needed at the top level and is discarded; the
            // using block disposes the scanner after the parse.
            using(XmlScanStruct cxsXml=new XmlScanStruct(sXml,"CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF-CONDITIONAL",false)) {
                bool bScanEndTag;
                return FromXmlScan(cxsXml,out bScanEndTag);
            }
        }
        internal unsafe static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL FromXmlScan(XmlScanStruct cxsXml,out bool bScanEndTag)
        {
            // Entered with the cursor just after the element name. Returns the filled object and
            // reports through bScanEndTag whether a body and end tag follow the start tag.
            CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL Class=new CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL();
            // Flags that let each attribute appear at most once, in any order.
            bool b_S=false,b_T=false;
            while(true) {
                cxsXml.SkipBlanks();
                cxsXml.MaxLen(2);
                // sLastAttrName is set before each attribute test and cleared once the loop ends.
                cxsXml.sLastAttrName="S";
                // One 32-bit read compares two characters at once; on a match the cursor skips
                // both and the quoted value is read.
                if(*(uint*)(cxsXml.cpPut+cxsXml.iPut*2)==3997779) {
                    cxsXml.iPut+=2;
                    // A repeated attribute throws with the current column.
                    if(b_S) {
                        throw new XmlScanException(Error.Attribute,"S",cxsXml.iColumn);
                    }
                    Class.m_S=cxsXml.GetAttributeValue();
                    b_S=true;
                }
                else{
                    cxsXml.sLastAttrName="T";
                    if(*(uint*)(cxsXml.cpPut+cxsXml.iPut*2)==3997780) {
                        cxsXml.iPut+=2;
                        if(b_T) {
                            throw new XmlScanException(Error.Attribute,"T",cxsXml.iColumn);
                        }
                        Class.m_T=cxsXml.GetAttributeValue();
                        b_T=true;
                    }
                    else{
                        // The loop ends only at one of the two fixed start-tag endings, tested as
                        // one character or as a pair. Any other text goes to Invalid.
                        if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==62||(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==47&&*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==62)) {
                            break;
                        }
                        cxsXml.Invalid();
                    }
                }
            }
            cxsXml.sLastAttrName=null;
            bScanEndTag=true;
            // With the single-character ending the body follows directly. Otherwise ScanToTagEnd
            // decides whether a body and end tag follow.
            if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==62) {
                cxsXml.iPut++;
            }
            else{
                bScanEndTag=cxsXml.ScanToTagEnd();
            }
            if(bScanEndTag) {
                cxsXml.SkipBlanks();
                // The expected child name is pushed on the tag stack before the attempt and popped
                // afterwards, whether or not the child was found.
                cxsXml.iLastTag++;
                cxsXml.sLastTags[cxsXml.iLastTag]="CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF";
                // MaxLen is called with a count before the wide multi-character reads below.
                cxsXml.MaxLen(46);
                // The tag is matched by OR-ing the differences of several 64-bit reads against
                // constants: any mismatch leaves a nonzero bit, so zero means every word matched.
                // The cursor then moves 45, one plus the 44-character tag name.
                if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==60&&*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==67&&(((*(long*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)-23362758079610947L|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+5)*2)-19140594774114389L))|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+9)*2)-22236875352703021L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+13)*2)-19422065455595606L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+17)*2)-19422129878270020L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+21)*2)-18859136977862738L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+25)*2)-21955361718992965L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+29)*2)-21955327361810515L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+33)*2)-19984916624506947L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+37)*2)-22518363214250066L)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+41)*2)-19703544727863341L))==0)&&cxsXml.IsAvailable(45)) {
                    cxsXml.iPut+=45;
                    bool bScanEndTagCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF;
                    // The child type reads its own attributes and text. The end tag is checked
                    // here only when the child reports that one follows.
                    Class.m_CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF=CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONALCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF.FromXmlScan(cxsXml,out bScanEndTagCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF);
                    if(bScanEndTagCONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF) {
                        cxsXml.MaxLen(47);
                        // The same constants as the start-tag test, shifted one character later
                        // because this tag opens with a two-character prefix. 46 is that prefix
                        // plus the 44-character name.
                        if((((*(uint*)(cxsXml.cpPut+cxsXml.iPut*2)-3080252)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+2)*2)-23362758079610947))|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+6)*2)-19140594774114389)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+10)*2)-22236875352703021)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+14)*2)-19422065455595606)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+18)*2)-19422129878270020)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+22)*2)-18859136977862738)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+26)*2)-21955361718992965)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+30)*2)-21955327361810515)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+34)*2)-19984916624506947)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+38)*2)-22518363214250066)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+42)*2)-19703544727863341))!=0) {
                            cxsXml.MissingEndTag("CONSUMED-PROVIDED-SERVICE-INSTANCE-GROUP-REF");
                        }
                        cxsXml.iPut+=46;
                        // After the end-tag name, exactly one closing character is expected;
                        // anything else goes to InvalidTagEnd.
                        if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==62) {
                            cxsXml.iPut++;
                        }
                        else{
                            cxsXml.InvalidTagEnd();
                        }
                    }
                }
                // Children are only recognised in this order, so a group reference placed after
                // VARIATION-POINT is left unread by this method.
                cxsXml.iLastTag--;
                cxsXml.SkipBlanks();
                cxsXml.iLastTag++;
                cxsXml.sLastTags[cxsXml.iLastTag]="VARIATION-POINT";
                cxsXml.MaxLen(17);
                // Same OR-of-differences match. 16 is one plus the 15-character name
                // VARIATION-POINT.
                if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==60&&*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)==86&&(((*(long*)(cxsXml.cpPut+(cxsXml.iPut+1)*2)-20548025491456086L|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+5)*2)-22236836698259521L))|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+9)*2)-22236866760474702L)|(*(uint*)(cxsXml.cpPut+(cxsXml.iPut+13)*2)-5111881)|(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+15)*2)-84))==0)&&cxsXml.IsAvailable(16)) {
                    cxsXml.iPut+=16;
                    bool bScanEndTagVARIATION_POINT;
                    Class.m_VARIATION_POINT=VARIATION_POINT.FromXmlScan(cxsXml,out bScanEndTagVARIATION_POINT);
                    if(bScanEndTagVARIATION_POINT) {
                        cxsXml.MaxLen(18);
                        if((((*(uint*)(cxsXml.cpPut+cxsXml.iPut*2)-3080252)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+2)*2)-20548025491456086))|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+6)*2)-22236836698259521)|(*(long*)(cxsXml.cpPut+(cxsXml.iPut+10)*2)-22236866760474702)|(*(uint*)(cxsXml.cpPut+(cxsXml.iPut+14)*2)-5111881)|(*(ushort*)(cxsXml.cpPut+(cxsXml.iPut+16)*2)-84))!=0) {
                            cxsXml.MissingEndTag("VARIATION-POINT");
                        }
                        // Skips the two-character prefix plus the 15-character name.
                        cxsXml.iPut+=17;
                        if(*(ushort*)(cxsXml.cpPut+cxsXml.iPut*2)==62) {
                            cxsXml.iPut++;
                        }
                        else{
                            cxsXml.InvalidTagEnd();
                        }
                    }
                }
                cxsXml.iLastTag--;
                cxsXml.SkipBlanks();
            }
            else{
                // With no body, both children stay null.
                cxsXml.SkipBlanks();
            }
            return Class;
        }
        public CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL() { }
    }
}
