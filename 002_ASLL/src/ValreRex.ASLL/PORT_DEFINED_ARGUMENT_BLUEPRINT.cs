/*
 * Converts a port-defined argument blueprint to and from XML, holding up to three optional child
 * elements: a mapping guide, a value type reference and a variation point. ToXml and WriteXml
 * write the start tag with the optional S and T attributes, then each non-null child in a fixed
 * order. FromXml opens a scanner over a string and hands it to Scan. Scan reads the attributes,
 * then looks for each child once, in the same fixed order, and delegates its content to that child
 * type's own Scan.
 */
using ARXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_BLUEPRINT;
using ValreRex.Xml.Helper;

using System;
namespace ValreRex.ASLL
{
   public partial class PORT_DEFINED_ARGUMENT_BLUEPRINT : ARObjectBase
   {
    /// <summary> 
    ///             Defines how the argument has to be mapped to the target
    ///             stack.
    ///           </summary>
    protected DOCUMENTATION_BLOCK m_BLUEPRINT_MAPPING_GUIDE; 
    /// <summary>
    /// Reference to the argument's value type; when null, no VALUE-TYPE-REF element is written.
    /// </summary>
    protected PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF m_VALUE_TYPE_REF; 
    /// <summary> Optional component declaring explicit variability. </summary>
    protected VARIATION_POINT m_VARIATION_POINT; 
    /// <summary>
    /// The accessors do no validation, and a null value simply means WriteXml omits that child
    /// element.
    /// </summary>
    public DOCUMENTATION_BLOCK BLUEPRINT_MAPPING_GUIDE
    {
       get
       {
          return(this.m_BLUEPRINT_MAPPING_GUIDE);
       }
       set
       {
          this.m_BLUEPRINT_MAPPING_GUIDE=value;
       }
    }
    public PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF VALUE_TYPE_REF
    {
       get
       {
          return(this.m_VALUE_TYPE_REF);
       }
       set
       {
          this.m_VALUE_TYPE_REF=value;
       }
    }
    public VARIATION_POINT VARIATION_POINT
    {
       get
       {
          return(this.m_VARIATION_POINT);
       }
       set
       {
          this.m_VARIATION_POINT=value;
       }
    }
    /// <summary>
    /// ARLibrary.Initialize runs before writing, and a CRLF follows the closing tag, so this suits
    /// writing a top-level element. Nested children go through their own ToXml instead.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
       ARLibrary.Initialize();
       this.WriteXml(sbXml,sTag,sType);
       sbXml.Append('\r','\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
       // Pre-sizes the buffer from the tag length plus eight units per attribute character and
       // fixed allowances. For example, tag "PORT-DEFINED-ARGUMENT-BLUEPRINT" (31 chars) with no S
       // or T gives 5+31+5+0+5+0+31+12 = 89.
       int l=5+sTag.Length+5+(this.m_S==null?0:this.m_S.Length*8)+5+(this.m_T==null?0:this.m_T.Length*8)+31+12;
       sbXml.EnsureCapacity((uint)l);
       sbXml.Append('<');
       sbXml.Append(sTag);
       // xsi:type is written only when the caller's expected type differs from this class's type
       // name, so the actual type can be recovered on read.
       if (sType!="PORT-DEFINED-ARGUMENT-BLUEPRINT")sbXml.Append(" xsi:type=\"PORT-DEFINED-ARGUMENT-BLUEPRINT\"");
       if (this.m_S!=null)
       {
          sbXml.Append(" S=\"");
          sbXml.AppendEscaped(this.m_S);
          sbXml.Append('"');
       }
       if (this.m_T!=null)
       {
          sbXml.Append(" T=\"");
          sbXml.AppendEscaped(this.m_T);
          sbXml.Append('"');
       }
       sbXml.Append('>','\r','\n');
       // Children are written in this order because Scan recognises each child only in its own
       // place in the sequence.
       if (this.m_BLUEPRINT_MAPPING_GUIDE!=null)this.m_BLUEPRINT_MAPPING_GUIDE.ToXml(sbXml,"BLUEPRINT-MAPPING-GUIDE","DOCUMENTATION-BLOCK");
       if (this.m_VALUE_TYPE_REF!=null)this.m_VALUE_TYPE_REF.ToXml(sbXml,"VALUE-TYPE-REF","PORT-DEFINED-ARGUMENT-BLUEPRINTVALUE-TYPE-REF");
       if (this.m_VARIATION_POINT!=null)this.m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
       sbXml.AppendEndTag(sTag);
    }
    public static PORT_DEFINED_ARGUMENT_BLUEPRINT FromXml(string sXml)
    {
       ARLibrary.Initialize();
       // The using block disposes the parser after scanning, and the flag that says whether an end
       // tag was read is thrown away here.
       using (ARXmlParser s=new ARXmlParser(sXml,"PORT-DEFINED-ARGUMENT-BLUEPRINT",false))return PORT_DEFINED_ARGUMENT_BLUEPRINT.Scan(s, out bool bScanEndTag);
    }

    /// <summary>
    /// Scans an object of this class.
    /// </summary>
    /// <param name="s"> XML SCAN OBJECT.</param>
    /// <returns>  Object of this class.</returns>
    internal unsafe static PORT_DEFINED_ARGUMENT_BLUEPRINT Scan(ARXmlParser s,out bool bScanEndTag)
    {
       PORT_DEFINED_ARGUMENT_BLUEPRINT t=new PORT_DEFINED_ARGUMENT_BLUEPRINT();
       bool bFoundS=false;
       bool bFoundT=false;
       // Loops over attributes until the tag ends. S and T are stored, and any other attribute is
       // skipped rather than rejected.
       while (true)     // ANALYSE ATTRIBUTES AND END OF TAG.
       {
          s.SkipWhiteSpace();
          // Makes sure two characters are buffered, since the attribute tests below read them as
          // one 32-bit value.
          s.EnsureChars(2);
          s.CurrentAttribute="S";
          if (*(uint*)(s.Buffer+s.Position*2)==3997779U)     // FOUND Attribute S = \"
          {
             s.Position+=2;
             // A second S in the same tag is an error, not an overwrite.
             if (bFoundS)throw new XmlScanException(Error.DuplicateAttribute,"S",s.Location);
             t.m_S=s.ScanExpand();
             bFoundS=true;
             continue;
          }
          s.CurrentAttribute="T";
          if (*(uint*)(s.Buffer+s.Position*2)==3997780U)     // FOUND Attribute T = \"
          {
             s.Position+=2;
             if (bFoundT)throw new XmlScanException(Error.DuplicateAttribute,"T",s.Location);
             t.m_T=s.ScanExpand();
             bFoundT=true;
             continue;
          }
          // Stops at '>' or '/>'. Anything else is treated as an unknown attribute.
          if (*(ushort*)(s.Buffer+s.Position*2)==62 || *(ushort*)(s.Buffer+s.Position*2)==47 && *(ushort*)(s.Buffer+(s.Position+1)*2)==62)break; // Found '>' or '/>', end of attributes.
          s.SkipAttribute(); // Ignore attribute.
       }
       s.CurrentAttribute=null;
       bScanEndTag=true;
       // A plain '>' means content follows. Otherwise ScanTagClose decides, and its result tells
       // this method and its caller whether child elements and a closing tag must be read.
       if (*(ushort*)(s.Buffer+s.Position*2)==62)s.Position++;else bScanEndTag=s.ScanTagClose();
       if (bScanEndTag)
       { // SCAN ELEMENT.
          s.SkipWhiteSpace(); // Skip white chars
          // Records the child name at the next depth while that child is being scanned, and the
          // depth is restored afterwards.
          s.Depth++;
          s.TagStack[s.Depth]="BLUEPRINT-MAPPING-GUIDE";
          s.EnsureChars(25);
          // Compares the buffered characters with constants in chunks. The differences are OR-ed
          // together, so the test is zero only when every chunk matches, and IsNameEnd makes sure
          // the name is not just a prefix of a longer name.
          if (*(ushort*)(s.Buffer+s.Position*2)==60 && *(ushort*)(s.Buffer+(s.Position+3)*2)==85 && (*(long*)(s.Buffer+(s.Position+1)*2)-19422138470236226L|*(long*)(s.Buffer+(s.Position+5)*2)-21955361721417808L|*(long*)(s.Buffer+(s.Position+9)*2)-18296204201623636L|*(long*)(s.Buffer+(s.Position+13)*2)-21955361721286736L|*(long*)(s.Buffer+(s.Position+17)*2)-23925677966032967L|(long)(*(uint*)(s.Buffer+(s.Position+21)*2)-4456521U)|(long)(*(ushort*)(s.Buffer+(s.Position+23)*2)-69))==0 && s.IsNameEnd(24))
          {
             s.Position+=24;
             bool bGuideEndTag;
             t.m_BLUEPRINT_MAPPING_GUIDE=DOCUMENTATION_BLOCK.Scan(s, out bGuideEndTag);
             // The child's Scan reports whether it had content. Only then must its closing tag be
             // matched here.
             if (bGuideEndTag)
             {
                s.EnsureChars(26);
                // The closing tag is checked the same way as the start tag. A mismatch goes to
                // EndTagExpected with the expected name.
                if ( (*(uint*)(s.Buffer+s.Position*2)-3080252U|*(long*)(s.Buffer+(s.Position+2)*2)-19422138470236226L|*(long*)(s.Buffer+(s.Position+6)*2)-21955361721417808L|*(long*)(s.Buffer+(s.Position+10)*2)-18296204201623636L|*(long*)(s.Buffer+(s.Position+14)*2)-21955361721286736L|*(long*)(s.Buffer+(s.Position+18)*2)-23925677966032967L|(long)(*(uint*)(s.Buffer+(s.Position+22)*2)-4456521U)|(long)(*(ushort*)(s.Buffer+(s.Position+24)*2)-69))!=0)s.EndTagExpected("BLUEPRINT-MAPPING-GUIDE");
                s.Position+=25;
                // Consumes '>' directly, or lets SkipToTagClose move past anything before it.
                if (*(ushort*)(s.Buffer+s.Position*2)==62)s.Position++;else s.SkipToTagClose();
             }
          }
          s.Depth--;
          s.SkipWhiteSpace(); // Skip white chars
          s.Depth++;
          s.TagStack[s.Depth]="VALUE-TYPE-REF";
          s.EnsureChars(16);
          // This child is optional: when the match fails, nothing is consumed and scanning goes on
          // to the next child.
          if (*(ushort*)(s.Buffer+s.Position*2)==60 && *(ushort*)(s.Buffer+(s.Position+3)*2)==76 && (*(long*)(s.Buffer+(s.Position+1)*2)-23925699442180182L|*(long*)(s.Buffer+(s.Position+5)*2)-25051633707450437L|*(long*)(s.Buffer+(s.Position+9)*2)-23081141368324176L|(long)(*(uint*)(s.Buffer+(s.Position+13)*2)-4587589U))==0 && s.IsNameEnd(15))
          {
             s.Position+=15;
             bool bValueTypeRefEndTag;
             t.m_VALUE_TYPE_REF=PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF.Scan(s, out bValueTypeRefEndTag);
             if (bValueTypeRefEndTag)
             {
                s.EnsureChars(17);
                if ( (*(uint*)(s.Buffer+s.Position*2)-3080252U|*(long*)(s.Buffer+(s.Position+2)*2)-23925699442180182L|*(long*)(s.Buffer+(s.Position+6)*2)-25051633707450437L|*(long*)(s.Buffer+(s.Position+10)*2)-23081141368324176L|(long)(*(uint*)(s.Buffer+(s.Position+14)*2)-4587589U))!=0)s.EndTagExpected("VALUE-TYPE-REF");
                s.Position+=16;
                if (*(ushort*)(s.Buffer+s.Position*2)==62)s.Position++;else s.SkipToTagClose();
             }
          }
          s.Depth--;
          s.SkipWhiteSpace(); // Skip white chars
          s.Depth++;
          s.TagStack[s.Depth]="VARIATION-POINT";
          s.EnsureChars(17);
          // The last recognised child. Whatever follows it is left at the scanner's position for
          // the caller to handle.
          if (*(ushort*)(s.Buffer+s.Position*2)==60 && *(ushort*)(s.Buffer+(s.Position+3)*2)==82 && (*(long*)(s.Buffer+(s.Position+1)*2)-20548025491456086L|*(long*)(s.Buffer+(s.Position+5)*2)-22236836698259521L|*(long*)(s.Buffer+(s.Position+9)*2)-22236866760474702L|(long)(*(uint*)(s.Buffer+(s.Position+13)*2)-5111881U)|(long)(*(ushort*)(s.Buffer+(s.Position+15)*2)-84))==0 && s.IsNameEnd(16))
          {
             s.Position+=16;
             bool bVariationPointEndTag;
             t.m_VARIATION_POINT=VARIATION_POINT.Scan(s, out bVariationPointEndTag);
             if (bVariationPointEndTag)
             {
                s.EnsureChars(18);
                if ( (*(uint*)(s.Buffer+s.Position*2)-3080252U|*(long*)(s.Buffer+(s.Position+2)*2)-20548025491456086L|*(long*)(s.Buffer+(s.Position+6)*2)-22236836698259521L|*(long*)(s.Buffer+(s.Position+10)*2)-22236866760474702L|(long)(*(uint*)(s.Buffer+(s.Position+14)*2)-5111881U)|(long)(*(ushort*)(s.Buffer+(s.Position+16)*2)-84))!=0)s.EndTagExpected("VARIATION-POINT");
                s.Position+=17;
                if (*(ushort*)(s.Buffer+s.Position*2)==62)s.Position++;else s.SkipToTagClose();
             }
          }
          s.Depth--;
          s.SkipWhiteSpace(); // Skip white chars
       }
       else s.SkipWhiteSpace(); // Skip white chars.
       // Returns the object even when no children were found, with absent ones left null.
       return t;
    }

   }
}
