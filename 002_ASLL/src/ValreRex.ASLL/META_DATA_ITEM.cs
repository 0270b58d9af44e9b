/*
 * Converts a META-DATA-ITEM element to and from XML text, holding an optional LENGTH number and an
 * optional META-DATA-ITEM-TYPE text value. Writing emits the start tag, the S and T attributes and
 * each non-null child in a fixed order. Reading goes through Scan, which handles the attributes,
 * then tries LENGTH and then META-DATA-ITEM-TYPE, and leaves its own end tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_META_DATA_ITEM;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// AR44-I-Foundation::META-DATA-ITEM - 
/// This meta-class specifies a single meta-data item of the module in the
/// binary file.
/// </summary>
public partial class META_DATA_ITEM : ARObjectBase
    {
    // Length of the meta data item in bytes. The limit is specified by the
    // formula size=2^(8+mdiSize) where mdiSize is the case label of
    // META_DATA_SIZE. Example: case label 4 defines that the size can be
    // 0 <= size < 4096.
    protected POSITIVE_INTEGER	m_LENGTH;
    public	POSITIVE_INTEGER	LENGTH
    	{
    	get { return(m_LENGTH); }
    	set { m_LENGTH = value; }
	    }
    
    protected TEXT_VALUE_SPECIFICATION	m_META_DATA_ITEM_TYPE;
    public	TEXT_VALUE_SPECIFICATION	META_DATA_ITEM_TYPE
    	{
    	get { return(m_META_DATA_ITEM_TYPE); }
    	set { m_META_DATA_ITEM_TYPE = value; }
	    }

    /// <summary>
    /// Adds CR LF after the inline form written by ToXmlInline.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
        {
        ToXmlInline(sbXml,sTag,sType);
        sbXml.Append('\r','\n');
        }

    internal void ToXmlInline(XmlStreamWriter sbXml,string sTag,string sType)
        {
        // For tag META-DATA-ITEM (14 characters) with no S or T this gives 5+14+5+0+5+0+14+12 =
        // 55; each character of S or T adds 8.
        int len=5+sTag.Length+5+(m_S==null?0:(m_S.Length*8))+5+(m_T==null?0:(m_T.Length*8))+14+12;
        sbXml.SetLength((uint)len);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type appears only when the expected type name differs, so a default read needs no
        // type attribute.
        if(sType!="META-DATA-ITEM")
            {
            sbXml.Append(" xsi:type=\"META-DATA-ITEM\"");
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
        // Children are written in the order Scan expects them, and null ones are omitted.
        if(m_LENGTH!=null)
            {
            m_LENGTH.ToXml(sbXml,"LENGTH","POSITIVE-INTEGER");
            }
        if(m_META_DATA_ITEM_TYPE!=null)
            {
            m_META_DATA_ITEM_TYPE.ToXml(sbXml,"META-DATA-ITEM-TYPE","TEXT-VALUE-SPECIFICATION");
            }
        sbXml.AppendEndTag(sTag);
        }

    /// <summary>
    /// Only the returned object is kept; the end-tag flag from Scan is not used.
    /// </summary>
    public static META_DATA_ITEM FromXml(string sXml)
        {
        using(XmlScanner xs=new XmlScanner(sXml,"META-DATA-ITEM",/*XmlCataloge*/false))
            {
            return(Scan(xs,out bool bScanEndTag));
            }
        }
    

    /// <summary>
    /// Returns a new object whose children are null when their tags are absent; bScanEndTag tells
    /// the caller whether an end tag for this element still follows.
    /// </summary>
    internal static unsafe META_DATA_ITEM Scan(XmlScanner xs,out bool bScanEndTag)
        {
        META_DATA_ITEM obj=new META_DATA_ITEM();
        bool bSSet=false;
        bool bTSet=false;
        // The attribute loop accepts S and T in any order and ends at '>' or "/>".
        while(true)//attributes
            {
            xs.SkipWhite();
            xs.PosCheck(2);
            xs.ecn="S";
            //S=
            if(*(uint*)(xs.pC+xs.pos*2)==3997779u)
                {
                xs.pos+=2;
                // Repeating S is rejected with an exception instead of overwriting the first
                // value.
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
            // Unrecognized attributes are skipped so that reading can continue.
            xs.SkipUnknownAttribute();
            }

        xs.ecn=null;
        bScanEndTag=true;
        if(*(ushort*)(xs.pC+xs.pos*2)==62)  //full tag (else empty tag)
            {
            xs.pos++;   //skip '>'
            }
        else
            {
            // For a self-closing tag the scanner reports whether an end tag is still expected, and
            // the children are read only when it is.
            bScanEndTag=xs.ScanEmptyTagEnd();
            }

        if(bScanEndTag==true) //full tag
            {
            xs.SkipWhite();
            xs.RPush("LENGTH");

            // LENGTH is 6 characters, so 8 covers '<', the name and one more character.
            xs.PosCheck(8);
            //<LENGTH
            if(*(ushort*)(xs.pC+xs.pos*2)==60 &&
               *(ushort*)(xs.pC+(xs.pos+1)*2)==76 &&
               (*(long*)(xs.pC+(xs.pos+1)*2)-19985058358427724L|
                (long)(*(uint*)(xs.pC+(xs.pos+5)*2)-4718676u))==0L &&
               xs.Check(7))
                {
                // The name is matched as one 4-character long and one 2-character uint after '<';
                // any difference makes the OR nonzero and skips this child.
                xs.pos+=7;
                bool bChildEndTag;
                // The number's own Scan reads the element body and reports whether a separate end
                // tag follows.
                obj.m_LENGTH=POSITIVE_INTEGER.Scan(xs,out bChildEndTag);
                if(bChildEndTag==true) //full tag
                    {
                    // The closing tag is checked with "</" read as one uint, and the OR of the
                    // differences must be zero or reading throws.
                    xs.PosCheck(9);
                    //</LENGTH
                    if(((long)(*(uint*)(xs.pC+xs.pos*2)-3080252u)|
                        *(long*)(xs.pC+(xs.pos+2)*2)-19985058358427724L|
                        (long)(*(uint*)(xs.pC+(xs.pos+6)*2)-4718676u))!=0L)
                        {
                        xs.ThrowScanException("LENGTH");
                        }
                    // 8 is "</" plus the six letters of LENGTH.
                    xs.pos+=8;//  </LENGTH>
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
            xs.RPush("META-DATA-ITEM-TYPE");

            // 21 allows for '<', the 19-character META-DATA-ITEM-TYPE name and one more character.
            xs.PosCheck(21);
            //<META-DATA-ITEM-TYPE
            if(*(ushort*)(xs.pC+xs.pos*2)==60 &&
               *(ushort*)(xs.pC+(xs.pos+1)*2)==77 &&
               (*(long*)(xs.pC+(xs.pos+1)*2)-18296234267967565L|
                *(long*)(xs.pC+(xs.pos+5)*2)-23644177221025837L|
                *(long*)(xs.pC+(xs.pos+9)*2)-23644211579256897L|
                *(long*)(xs.pC+(xs.pos+13)*2)-23644091322269765L|
                (long)(*(uint*)(xs.pC+(xs.pos+17)*2)-5242969u)|*(ushort*)(xs.pC+(xs.pos+19)*2)-69)==0L &&
               xs.Check(20))
                {
                xs.pos+=20;
                bool bChildEndTag;
                // META-DATA-ITEM-TYPE is tried only after LENGTH, so it must come second in the
                // input to be matched.
                obj.m_META_DATA_ITEM_TYPE=TEXT_VALUE_SPECIFICATION.Scan(xs,out bChildEndTag);
                if(bChildEndTag==true) //full tag
                    {
                    xs.PosCheck(22);
                    //</META-DATA-ITEM-TYPE
                    if(((long)(*(uint*)(xs.pC+xs.pos*2)-3080252u)|
                        *(long*)(xs.pC+(xs.pos+2)*2)-18296234267967565L|
                        *(long*)(xs.pC+(xs.pos+6)*2)-23644177221025837L|
                        *(long*)(xs.pC+(xs.pos+10)*2)-23644211579256897L|
                        *(long*)(xs.pC+(xs.pos+14)*2)-23644091322269765L|
                        (long)(*(uint*)(xs.pC+(xs.pos+18)*2)-5242969u)|*(ushort*)(xs.pC+(xs.pos+20)*2)-69)!=0L)
                        {
                        xs.ThrowScanException("META-DATA-ITEM-TYPE");
                        }
                    // 21 is "</" plus the 19-character name.
                    xs.pos+=21;//  </META-DATA-ITEM-TYPE>
                    //tag end
                    //>
                    if(*(ushort*)(xs.pC+xs.pos*2)==62)
                        {
                        xs.pos++;
                        }
                    else
                        {
                        // Anything between the name and '>' is left to the scanner to skip.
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
        // The cursor now sits on this element's end tag, which the caller consumes.
        return(obj);
        }
    }
}
