/*
 * Converts a MEMORY-SECTION-LOCATION element to and from XML text, holding two optional reference
 * children. ToXml and ToXmlInline write the start tag, any S and T attributes, each non-null child
 * and the end tag. FromXml wraps the string in a scanner and hands it to Scan, which reads the
 * attributes, then matches each child tag in a fixed order and delegates the child's body to that
 * child type's own Scan. The child order in ToXmlInline and in Scan is the same, so written output
 * can be read back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEMORY_SECTION_LOCATION;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// AR44-I-Foundation::MEMORY-SECTION-LOCATION - 
/// References to source code Software Units that shall be placed by the linker
/// script into the memory section that exists on the provided memory.
/// </summary>
public partial class MEMORY_SECTION_LOCATION : ARObjectBase
    {
    // Reference to place source code Software Units into a memory section
    // This association is NOT mandatory, because the memory section may be
    // placed automatically by the linker script generator using other rules.
    protected MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF	m_PROVIDED_MEMORY_REF;
    public	MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF	PROVIDED_MEMORY_REF
    	{
    	get { return(m_PROVIDED_MEMORY_REF); }
    	set { m_PROVIDED_MEMORY_REF = value; }
	    }
    
    // Reference to code Software Units that shall be placed into a memory
    // section by the linker script.
    // The adjacent ordering within the added memory section is based on
    // further rules. This association is mandatory for all Software Units
    // specified in SwClusters of category PART_OF_OS_APPLICATION.
    protected MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF	m_SOFTWARE_MEMORY_SECTION_REF;
    public	MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF	SOFTWARE_MEMORY_SECTION_REF
    	{
    	get { return(m_SOFTWARE_MEMORY_SECTION_REF); }
    	set { m_SOFTWARE_MEMORY_SECTION_REF = value; }
	    }

    /// <summary>
    /// Writes the element through ToXmlInline and then ends the line with CR LF.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
        ToXmlInline(sbXml,sTag,sType);
        sbXml.Append('\r','\n');
        }

    /// <summary>
    /// Writes the element without a trailing line break, so callers can place it inline.
    /// </summary>
    internal void ToXmlInline(XmlStreamWriter sbXml,string sTag,string sType)
        {
        // The value passed to SetLength adds fixed counts to the tag length and counts 8 per
        // character of S and T. For example, tag MEMORY-SECTION-LOCATION (23 characters) with no S
        // or T gives 5+23+5+0+5+0+23+12 = 73, and a 3-character S adds 24 more.
        int len=5+sTag.Length+5+(m_S==null?0:(m_S.Length*8))+5+(m_T==null?0:(m_T.Length*8))+23+12;
        sbXml.SetLength((uint)len);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // The xsi:type attribute is written only when the type the caller expects differs from
        // this element's own type name.
        if(sType!="MEMORY-SECTION-LOCATION")
            {
            sbXml.Append(" xsi:type=\"MEMORY-SECTION-LOCATION\"");
            }
        if(m_S!=null)
            {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('\"');
            }
        if(m_T!=null)
            {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('\"');
            }
        sbXml.Append('>','\r','\n');
        // A null child is skipped, so it is simply absent from the output; Scan leaves such a
        // child null when reading.
        if(m_PROVIDED_MEMORY_REF!=null)
            {
            m_PROVIDED_MEMORY_REF.ToXml(sbXml,"PROVIDED-MEMORY-REF","MEMORY-SECTION-LOCATIONPROVIDED-MEMORY-REF");
            }
        if(m_SOFTWARE_MEMORY_SECTION_REF!=null)
            {
            m_SOFTWARE_MEMORY_SECTION_REF.ToXml(sbXml,"SOFTWARE-MEMORY-SECTION-REF","MEMORY-SECTION-LOCATIONSOFTWARE-MEMORY-SECTION-REF");
            }
        sbXml.AppendEndTag(sTag);
        }

    /// <summary>
    /// The end-tag flag from Scan is discarded here, and the using block disposes the scanner once
    /// the object is built.
    /// </summary>
    public static MEMORY_SECTION_LOCATION FromXml(string sXml)
        {
        using(XmlScanner xs=new XmlScanner(sXml,"MEMORY-SECTION-LOCATION",/*XmlCataloge*/false))
            {
            return(Scan(xs,out bool bScanEndTag));
            }
        }
    

    /// <summary>
    /// Reads from just after the tag name up to this element's end tag and stops there; the caller
    /// consumes that end tag, the same way this method consumes the end tags of its children.
    /// bScanEndTag is false for a self-closing element, which has no children.
    /// </summary>
    internal static unsafe MEMORY_SECTION_LOCATION Scan(XmlScanner xs,out bool bScanEndTag)
        {
        MEMORY_SECTION_LOCATION obj=new MEMORY_SECTION_LOCATION();
        bool bSSet=false;
        bool bTSet=false;
        // Reads attributes until '>' or "/>", in any order, with unknown ones skipped.
        while(true)//attributes
            {
            xs.SkipWhite();
            // Two characters are read together as one uint at the cursor below, so they are
            // checked for availability first.
            xs.PosCheck(2);
            xs.ecn="S";
            //S=
            if(*(uint*)(xs.pC+xs.pos*2)==3997779u)
                {
                xs.pos+=2;
                // A second S attribute throws; the bSSet flag lets each attribute be accepted only
                // once.
                if(bSSet==true)
                    {
                    throw(new XmlScanException(Error.XML_ADS,"S",xs.sXml));
                    }
                obj.m_S=xs.GetAttributeValue();
                bSSet=true;
                continue;
                }
            xs.ecn="T";
            //T=
            if(*(uint*)(xs.pC+xs.pos*2)==3997780u)
                {
                xs.pos+=2;
                if(bTSet==true)
                    {
                    throw(new XmlScanException(Error.XML_ADS,"T",xs.sXml));
                    }
                obj.m_T=xs.GetAttributeValue();
                bTSet=true;
                continue;
                }
            //tag end
            //>
            if(*(ushort*)(xs.pC+xs.pos*2)==62)
                {
                break;
                }
            //empty tag end
            //\s/>
            if(*(ushort*)(xs.pC+xs.pos*2)==47 &&
               *(ushort*)(xs.pC+(xs.pos+1)*2)==62)
                {
                break;
                }
            // Anything that is neither S, T nor a tag end is passed over as an unknown attribute,
            // and the loop continues.
            xs.SkipUnknownAttribute();
            }

        xs.ecn=null;
        bScanEndTag=true;
        // At this point the cursor sits on '>' or on "/", since the loop breaks only on those.
        if(*(ushort*)(xs.pC+xs.pos*2)==62)  //full tag (else empty tag)
            {
            xs.pos++;   //skip '>'
            }
        else
            {
            // The scanner decides whether this is a self-closing tag; when it is, no children are
            // read.
            bScanEndTag=xs.ScanEmptyTagEnd();
            }

        if(bScanEndTag==true) //full tag
            {
            xs.SkipWhite();
            // The child name is pushed before the lookup and popped after it, bracketing that
            // child's scan.
            xs.RPush("PROVIDED-MEMORY-REF");

            // Room for '<', the 19-character name and one more character is checked before the
            // unaligned reads.
            xs.PosCheck(21);
            //<PROVIDED-MEMORY-REF
            if(*(ushort*)(xs.pC+xs.pos*2)==60 &&
               *(ushort*)(xs.pC+(xs.pos+1)*2)==80 &&
               (*(long*)(xs.pC+(xs.pos+1)*2)-24207187304906832L|
                *(long*)(xs.pC+(xs.pos+5)*2)-19140594773524553L|
                *(long*)(xs.pC+(xs.pos+9)*2)-21673869564510253L|
                *(long*)(xs.pC+(xs.pos+13)*2)-12666756209442895L|
                (long)(*(uint*)(xs.pC+(xs.pos+17)*2)-4522066u)|*(ushort*)(xs.pC+(xs.pos+19)*2)-70)==0L &&
               xs.Check(20))
                {
                // Matching compares '<' and the first letter first, then ORs the differences of
                // wide reads over the rest of the name, so any mismatch leaves a nonzero result
                // and the child is left null.
                xs.pos+=20;
                bool bChildEndTag;
                // The child parses its own attributes and content, and reports through
                // bChildEndTag whether it had a separate end tag.
                obj.m_PROVIDED_MEMORY_REF=MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF.Scan(xs,out bChildEndTag);
                // A self-closing child has no closing tag, so the closing-tag check is skipped.
                if(bChildEndTag==true) //full tag
                    {
                    // The closing tag is compared the same way, with the leading "</" read as one
                    // uint and the name blocks shifted by one character; a mismatch throws.
                    xs.PosCheck(22);
                    //</PROVIDED-MEMORY-REF
                    if(((long)(*(uint*)(xs.pC+xs.pos*2)-3080252u)|
                        *(long*)(xs.pC+(xs.pos+2)*2)-24207187304906832L|
                        *(long*)(xs.pC+(xs.pos+6)*2)-19140594773524553L|
                        *(long*)(xs.pC+(xs.pos+10)*2)-21673869564510253L|
                        *(long*)(xs.pC+(xs.pos+14)*2)-12666756209442895L|
                        (long)(*(uint*)(xs.pC+(xs.pos+18)*2)-4522066u)|*(ushort*)(xs.pC+(xs.pos+20)*2)-70)!=0L)
                        {
                        xs.ThrowScanException("PROVIDED-MEMORY-REF");
                        }
                    // 21 covers "</" plus the 19-character name, leaving the cursor on '>' or on
                    // whitespace before it.
                    xs.pos+=21;//  </PROVIDED-MEMORY-REF>
                    //tag end
                    //>
                    if(*(ushort*)(xs.pC+xs.pos*2)==62)
                        {
                        xs.pos++;
                        }
                    else
                        {
                        // When '>' does not follow the name directly, the scanner is left to skip
                        // to the expected tag end.
                        xs.SkipExpectedTagEnd();
                        }
                    }
                }
            xs.RPop();

            xs.SkipWhite();
            // The second child is looked for only after the first, so it must come after
            // PROVIDED-MEMORY-REF to be matched.
            xs.RPush("SOFTWARE-MEMORY-SECTION-REF");

            xs.PosCheck(29);
            //<SOFTWARE-MEMORY-SECTION-REF
            if(*(ushort*)(xs.pC+xs.pos*2)==60 &&
               *(ushort*)(xs.pC+(xs.pos+1)*2)==83 &&
               (*(long*)(xs.pC+(xs.pos+1)*2)-23644198696583251L|
                *(long*)(xs.pC+(xs.pos+5)*2)-19422125584613463L|
                *(long*)(xs.pC+(xs.pos+9)*2)-21673869564510253L|
                *(long*)(xs.pC+(xs.pos+13)*2)-12666756209442895L|
                *(long*)(xs.pC+(xs.pos+17)*2)-23644185811026003L|
                *(long*)(xs.pC+(xs.pos+21)*2)-12666708964606025L|
                (long)(*(uint*)(xs.pC+(xs.pos+25)*2)-4522066u)|*(ushort*)(xs.pC+(xs.pos+27)*2)-70)==0L &&
               xs.Check(28))
                {
                xs.pos+=28;
                bool bChildEndTag;
                // Both children are optional; when the tag does not match, the field keeps its
                // default null.
                obj.m_SOFTWARE_MEMORY_SECTION_REF=MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF.Scan(xs,out bChildEndTag);
                if(bChildEndTag==true) //full tag
                    {
                    xs.PosCheck(30);
                    //</SOFTWARE-MEMORY-SECTION-REF
                    if(((long)(*(uint*)(xs.pC+xs.pos*2)-3080252u)|
                        *(long*)(xs.pC+(xs.pos+2)*2)-23644198696583251L|
                        *(long*)(xs.pC+(xs.pos+6)*2)-19422125584613463L|
                        *(long*)(xs.pC+(xs.pos+10)*2)-21673869564510253L|
                        *(long*)(xs.pC+(xs.pos+14)*2)-12666756209442895L|
                        *(long*)(xs.pC+(xs.pos+18)*2)-23644185811026003L|
                        *(long*)(xs.pC+(xs.pos+22)*2)-12666708964606025L|
                        (long)(*(uint*)(xs.pC+(xs.pos+26)*2)-4522066u)|*(ushort*)(xs.pC+(xs.pos+28)*2)-70)!=0L)
                        {
                        xs.ThrowScanException("SOFTWARE-MEMORY-SECTION-REF");
                        }
                    // 29 covers "</" plus the 27-character name.
                    xs.pos+=29;//  </SOFTWARE-MEMORY-SECTION-REF>
                    //tag end
                    //>
                    if(*(ushort*)(xs.pC+xs.pos*2)==62)
                        {
                        xs.pos++;
                        }
                    else
                        {
                        xs.SkipExpectedTagEnd();
                        }
                    }
                }
            xs.RPop();
            xs.SkipWhite();
            }
        else       //empty tag
            {
            xs.SkipWhite();
            }
        // The cursor is left on this element's own end tag, or past the self-closing tag, for the
        // caller to handle.
        return(obj);
        }
    }
}
