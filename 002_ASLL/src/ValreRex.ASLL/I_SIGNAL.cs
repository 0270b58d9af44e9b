/*
 * Holds the children of an I-SIGNAL XML element as nullable fields, writes them out as XML and
 * reads them back from a character scanner. WriteXmlElement writes the start tag with the S, T and
 * UUID attributes, then each non-null child through that child's own ToXml in a fixed order, then
 * the end tag. FromXml wraps a string in a scanner and hands it to ScanXml, which reads the
 * attributes and then tries each child in that same order, passing each found child to its type's
 * ScanXml. The scanner's Position, Depth and TagStack are shared with every child reader. Each
 * step pushes the expected tag name before it reads and pops it afterwards, so child readers see a
 * matching depth.
 */
using XmlScanObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Represents the AUTOSAR element I-SIGNAL.
  /// </summary>
  public class I_SIGNAL:ARIdentifiable
  {
     /// <summary>
     /// A null value means the element is absent; WriteXmlElement skips null fields and ScanXml
     /// leaves a field null when its start tag is not found at that step, as with the other child
     /// fields below.
     /// </summary>
     protected I_SIGNALSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
     /// <summary>
     /// Zero-or-more SHORT-NAME-FRAGMENTS
     /// </summary>
     public I_SIGNALSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
     {
        get => m_SHORT_NAME_FRAGMENTS;
        set => m_SHORT_NAME_FRAGMENTS=value;
     }
     protected VARIATION_POINT m_VARIATION_POINT;
     /// <summary>
     /// Optional VARIATION-POINT
     /// </summary>
     public VARIATION_POINT VARIATION_POINT
     {
        get => m_VARIATION_POINT;
        set => m_VARIATION_POINT=value;
     }
     protected I_SIGNALDATA_TRANSFORMATIONS m_DATA_TRANSFORMATIONS;
     /// <summary>
     /// Zero-or-more DATA-TRANSFORMATIONS
     /// </summary>
     public I_SIGNALDATA_TRANSFORMATIONS DATA_TRANSFORMATIONS
     {
        get => m_DATA_TRANSFORMATIONS;
        set => m_DATA_TRANSFORMATIONS=value;
     }
     /// <summary>
     /// Compared with null and called through ToXml and a static ScanXml like the other children,
     /// so a null value here also means DATA-TYPE-POLICY is absent.
     /// </summary>
     protected DATA_TYPE_POLICY_ENUM m_DATA_TYPE_POLICY;
     /// <summary>
     /// zero or one DATA-TYPE-POLICY
     /// </summary>
     public DATA_TYPE_POLICY_ENUM DATA_TYPE_POLICY
     {
        get => m_DATA_TYPE_POLICY;
        set => m_DATA_TYPE_POLICY=value;
     }
     protected I_SIGNAL_PROPS m_I_SIGNAL_PROPS;
     /// <summary>
     /// Zero-or-more I-SIGNAL-PROPS
     /// </summary>
     public I_SIGNAL_PROPS I_SIGNAL_PROPS
     {
        get => m_I_SIGNAL_PROPS;
        set => m_I_SIGNAL_PROPS=value;
     }
     protected I_SIGNAL_TYPE_ENUM m_I_SIGNAL_TYPE;
     /// <summary>
     /// I-SIGNAL-TYPE
     /// </summary>
     public I_SIGNAL_TYPE_ENUM I_SIGNAL_TYPE
     {
        get => m_I_SIGNAL_TYPE;
        set => m_I_SIGNAL_TYPE=value;
     }
     protected I_SIGNALINIT_VALUE m_INIT_VALUE;
     /// <summary>
     /// Optional INIT-VALUE
     /// </summary>
     public I_SIGNALINIT_VALUE INIT_VALUE
     {
        get => m_INIT_VALUE;
        set => m_INIT_VALUE=value;
     }
     protected INTEGER m_LENGTH;
     /// <summary>
     /// Optional LENGTH
     /// </summary>
     public INTEGER LENGTH
     {
        get => m_LENGTH;
        set => m_LENGTH=value;
     }
     protected SW_DATA_DEF_PROPS m_NETWORK_REPRESENTATION_PROPS;
     /// <summary>
     /// Optional NETWORK-REPRESENTATION-PROPS
     /// </summary>
     public SW_DATA_DEF_PROPS NETWORK_REPRESENTATION_PROPS
     {
        get => m_NETWORK_REPRESENTATION_PROPS;
        set => m_NETWORK_REPRESENTATION_PROPS=value;
     }
     /// <summary>
     /// Written with the type name I-SIGNALSYSTEM-SIGNAL-REF rather than a shared reference type
     /// name.
     /// </summary>
     protected I_SIGNALSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
     /// <summary>
     /// zero or one SYSTEM-SIGNAL-REF
     /// </summary>
     public I_SIGNALSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF
     {
        get => m_SYSTEM_SIGNAL_REF;
        set => m_SYSTEM_SIGNAL_REF=value;
     }
     protected I_SIGNALTIMEOUT_SUBSTITUTION_VALUE m_TIMEOUT_SUBSTITUTION_VALUE;
     /// <summary>
     /// zero or one TIMEOUT-SUBSTITUTION-VALUE
     /// </summary>
     public I_SIGNALTIMEOUT_SUBSTITUTION_VALUE TIMEOUT_SUBSTITUTION_VALUE
     {
        get => m_TIMEOUT_SUBSTITUTION_VALUE;
        set => m_TIMEOUT_SUBSTITUTION_VALUE=value;
     }
     protected I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS m_TRANSFORMATION_I_SIGNAL_PROPSS;
     /// <summary>
     /// zero or one TRANSFORMATION-I-SIGNAL-PROPSS
     /// </summary>
     public I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS TRANSFORMATION_I_SIGNAL_PROPSS
     {
        get => m_TRANSFORMATION_I_SIGNAL_PROPSS;
        set => m_TRANSFORMATION_I_SIGNAL_PROPSS=value;
     }
     
     /// <summary>
     /// Write this object as XML to an open XmlStreamWriter
     /// </summary>
     /// <param name="sbXml">Open XmlStreamWriter</param>
     /// <param name="sTag">Tag name to use for this object</param>
     public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
     {
        RuntimeGuard.Check();
        // The element and its children go out first; the line break is added only after the end
        // tag.
        this.WriteXmlElement(sbXml,sTag,sType);
        // Ends the line after the end tag so that the next sibling written to the same writer
        // starts on a new line.
        sbXml.Append('\r','\n');
     }
     
     /// <summary>
     /// Write the element of this object to an open XmlStreamWriter
     /// </summary>
     /// <param name="sbXml">Open XmlStreamWriter</param>
     /// <param name="sTag">Tag name to use for this object</param>
     internal void WriteXmlElement(XmlStreamWriter sbXml,string sTag,string sType)
     {
        // Estimates the start-tag size and counts eight units for each attribute character, so
        // escaped values fit; for example, an 8-character tag, no S or T and a 36-character UUID
        // gives 5+8+5+0+5+0+8+288+8+12 = 339.
        uint u=(uint)(5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+8+12);
        sbXml.Reserve(u);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is added only when the caller's expected type name differs from I-SIGNAL, so a
        // reader of that slot can tell the concrete type; ScanXml below passes over it through
        // SkipAttribute.
        if(sType!="I-SIGNAL")
        {
           sbXml.Append(" xsi:type=\"I-SIGNAL\"");
        }
        if(m_S!=null)
        {
           sbXml.Append(" S=\"");
           sbXml.AppendEscaped(m_S);
           sbXml.Append('"');
        }
        if(m_T!=null)
        {
           sbXml.Append(" T=\"");
           sbXml.AppendEscaped(m_T);
           sbXml.Append('"');
        }
        if(m_UUID!=null)
        {
           sbXml.Append(" UUID=\"");
           sbXml.AppendEscaped(m_UUID);
           sbXml.Append('"');
        }
        // The start tag ends with its own line break, so each child begins on a fresh line.
        sbXml.Append('>','\r','\n');
        // Children are written in the same order that ScanXml tries them. ScanXml looks for each
        // name only once and in sequence, so a changed order here would leave later children
        // unread. SHORT-NAME is the one child ScanXml requires, so m_SHORT_NAME must be set for
        // the output to read back.
        if(m_SHORT_NAME!=null)
        {
           m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME",@"IDENTIFIER");
        }
        if(m_SHORT_NAME_FRAGMENTS!=null)
        {
           m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
        }
        if(m_LONG_NAME!=null)
        {
           m_LONG_NAME.ToXml(sbXml,"LONG-NAME",@"MULTILANGUAGE-LONG-NAME");
        }
        if(m_DESC!=null)
        {
           m_DESC.ToXml(sbXml,"DESC",@"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }
        if(m_CATEGORY!=null)
        {
           m_CATEGORY.ToXml(sbXml,"CATEGORY",@"CATEGORY-STRING");
        }
        if(m_ADMIN_DATA!=null)
        {
           m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA",@"ADMIN-DATA");
        }
        if(m_INTRODUCTION!=null)
        {
           m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION",@"DOCUMENTATION-BLOCK");
        }
        if(m_ANNOTATIONS!=null)
        {
           m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
        }
        if(m_VARIATION_POINT!=null)
        {
           m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT",@"VARIATION-POINT");
        }
        if(m_DATA_TRANSFORMATIONS!=null)
        {
           m_DATA_TRANSFORMATIONS.ToXml(sbXml,"DATA-TRANSFORMATIONS");
        }
        if(m_DATA_TYPE_POLICY!=null)
        {
           m_DATA_TYPE_POLICY.ToXml(sbXml,"DATA-TYPE-POLICY",@"DATA-TYPE-POLICY-ENUM");
        }
        if(m_I_SIGNAL_PROPS!=null)
        {
           m_I_SIGNAL_PROPS.ToXml(sbXml,"I-SIGNAL-PROPS",@"I-SIGNAL-PROPS");
        }
        if(m_I_SIGNAL_TYPE!=null)
        {
           m_I_SIGNAL_TYPE.ToXml(sbXml,"I-SIGNAL-TYPE",@"I-SIGNAL-TYPE-ENUM");
        }
        if(m_INIT_VALUE!=null)
        {
           m_INIT_VALUE.ToXml(sbXml,"INIT-VALUE");
        }
        if(m_LENGTH!=null)
        {
           m_LENGTH.ToXml(sbXml,"LENGTH",@"INTEGER");
        }
        if(m_NETWORK_REPRESENTATION_PROPS!=null)
        {
           m_NETWORK_REPRESENTATION_PROPS.ToXml(sbXml,"NETWORK-REPRESENTATION-PROPS",@"SW-DATA-DEF-PROPS");
        }
        if(m_SYSTEM_SIGNAL_REF!=null)
        {
           m_SYSTEM_SIGNAL_REF.ToXml(sbXml,"SYSTEM-SIGNAL-REF",@"I-SIGNALSYSTEM-SIGNAL-REF");
        }
        if(m_TIMEOUT_SUBSTITUTION_VALUE!=null)
        {
           m_TIMEOUT_SUBSTITUTION_VALUE.ToXml(sbXml,"TIMEOUT-SUBSTITUTION-VALUE");
        }
        if(m_TRANSFORMATION_I_SIGNAL_PROPSS!=null)
        {
           m_TRANSFORMATION_I_SIGNAL_PROPSS.ToXml(sbXml,"TRANSFORMATION-I-SIGNAL-PROPSS");
        }
        // The end tag reuses sTag, so it matches whatever name the caller chose for the start tag.
        sbXml.AppendEndTag(sTag);
     }
     
     /// <summary>
     ///  Decode an XML string to a new object of type I_SIGNAL
     /// </summary>
     /// <returns>New I_SIGNAL object</returns>
     public static I_SIGNAL FromXml(string sXml)
     {
        RuntimeGuard.Check();
        // The scanner is built over the whole string with I-SIGNAL as the root name, and the using
        // block disposes it once the object is built or an XmlScanException escapes.
        using(XmlScanObject s=new XmlScanObject(sXml,"I-SIGNAL",false))
        {
           bool bScanEndTag;
           // The out flag is discarded, so this method does not itself scan the closing tag of the
           // root element.
           return ScanXml(s,out bScanEndTag);
        }
     }
     
     /// <summary>
     /// Returns the character at the given offset from the scanner position
     /// </summary>
     private static unsafe char CharAt(XmlScanObject s,uint nOffset)
     {
        // Reads one UTF-16 character with no bounds check, and Position and nOffset count
        // characters. Each caller first calls s.Reserve with a count that covers every offset it
        // will read.
        char* p=(char*)(void*)s.Buffer+s.Position+nOffset;
        return *p;
     }
     
     /// <summary>
     /// Returns TRUE if the text at the given offset from the scanner position equals sText
     /// </summary>
     private static unsafe bool TextAt(XmlScanObject s,uint nOffset,string sText)
     {
        // Compares character by character and returns false at the first difference. An empty
        // sText returns true without reading anything.
        char* p=(char*)(void*)s.Buffer+s.Position+nOffset;
        for(int i=0;i<sText.Length;i++)
        {
           if(p[i]!=sText[i]) return false;
        }
        return true;
     }
     
     /// <summary>
     /// Scans the start tag of a child element; advances past the tag name if found
     /// </summary>
     private static bool ScanStartTag(XmlScanObject s,string sTag)
     {
        // The name starts one character in, after the '<'. For SHORT-NAME, nLength is 11: offset 0
        // holds '<', offsets 1 to 10 hold the name, and IsTagEnd tests offset 11, so
        // SHORT-NAME-FRAGMENTS is not taken for SHORT-NAME. This is why callers reserve the name
        // length plus 2.
        uint nLength=(uint)(sTag.Length+1);
        if(CharAt(s,0)=='<'&&TextAt(s,1,sTag)&&s.IsTagEnd(nLength))
        {
           // Moves past '<' and the name only, leaving any attributes and the closing '>' for the
           // child's ScanXml.
           s.Position+=nLength;
           return true;
        }
        return false;
     }
     
     /// <summary>
     /// Scans the end tag of a child element
     /// </summary>
     private static void ScanEndTag(XmlScanObject s,string sTag)
     {
        // The text must begin with "</" followed by the name; anything else goes to
        // ThrowEndTagMismatch with the expected tag.
        if(!TextAt(s,0,"</")||!TextAt(s,2,sTag))
        {
           s.ThrowEndTagMismatch(sTag);
        }
        // Skips "</" and the name, for example 2+6 = 8 characters for LENGTH. This is why callers
        // reserve the name length plus 3 before calling.
        s.Position+=(uint)(sTag.Length+2);
        // A '>' right after the name is consumed here, and any other text before the end of the
        // tag is left to SkipEndTag.
        if(CharAt(s,0)=='>')
        {
           s.Position+=1;
        }
        else
        {
           s.SkipEndTag();
        }
     }
     
     /// <summary>
     ///  Create a new object and assign the scanned XML elements to its properties
     /// </summary>
     /// <param name="s">XML scanner object</param>
     /// <param name="bScanEndTag">Returns TRUE if the caller has to scan the end tag</param>
     /// <returns>New object</returns>
     internal static I_SIGNAL ScanXml(XmlScanObject s,out bool bScanEndTag)
     {
        // Fields not set by the scan below stay null, which WriteXmlElement treats as absent.
        I_SIGNAL oResult=new I_SIGNAL();
        // These flags reject a second S, T or UUID attribute on the same element with
        // Error.DuplicateAttribute.
        bool bSawS=false;
        bool bSawT=false;
        bool bSawUUID=false;
        while(true)
        {
           // Each pass handles one attribute or stops at the end of the start tag.
           s.SkipWhitespace();
           // Five characters cover the longest prefix tested, "UUID=", and the two characters read
           // by the end-of-tag test.
           s.Reserve(5);
           // CurrentAttribute is set before each test so the scanner holds the name of the
           // attribute being read while its value is parsed.
           s.CurrentAttribute="S";
           if(TextAt(s,0,"S="))
           {
              s.Position+=2;
              // The position has already moved past "S=", so the error location points at the
              // value of the repeated attribute.
              if(bSawS) throw new XmlScanException(Error.DuplicateAttribute,"S",s.Location);
              oResult.m_S=s.ReadAttributeValue();
              bSawS=true;
              continue;
           }
           s.CurrentAttribute="T";
           if(TextAt(s,0,"T="))
           {
              s.Position+=2;
              if(bSawT) throw new XmlScanException(Error.DuplicateAttribute,"T",s.Location);
              oResult.m_T=s.ReadAttributeValue();
              bSawT=true;
              continue;
           }
           s.CurrentAttribute="UUID";
           if(TextAt(s,0,"UUID="))
           {
              s.Position+=5;
              if(bSawUUID) throw new XmlScanException(Error.DuplicateAttribute,"UUID",s.Location);
              oResult.m_UUID=s.ReadAttributeValue();
              bSawUUID=true;
              continue;
           }
           // Because && binds tighter than ||, this stops at '>' or at the pair "/>", but not at a
           // lone '/'.
           if(CharAt(s,0)=='>'||CharAt(s,0)=='/'&&CharAt(s,1)=='>') break;
           // Any other attribute, such as the xsi:type written by WriteXmlElement, is passed over
           // without being stored.
           s.SkipAttribute();
        }
        s.CurrentAttribute=null;
        // '>' means content follows. Otherwise CloseStartTag decides whether an end tag still has
        // to be scanned.
        bScanEndTag=true;
        if(CharAt(s,0)=='>')
        {
           s.Position+=1;
        }
        else
        {
           bScanEndTag=s.CloseStartTag();
        }
        // When the start tag closes without content to scan, no children are read at all, and even
        // SHORT-NAME is not required.
        if(bScanEndTag)
        {
           bool bScanEnd;
           s.SkipWhitespace();
           // Each child step raises Depth and records the expected name in TagStack before
           // reading, then lowers Depth after its end tag. A child that is missing or out of order
           // is not consumed here.
           s.Depth++;
           s.TagStack[s.Depth]="SHORT-NAME";
           s.Reserve(12);
           // Reserve(12) covers '<', the 10-character name and the character IsTagEnd tests. The
           // later Reserve(13) covers "</", the name and '>'.
           if(ScanStartTag(s,"SHORT-NAME"))
           {
              oResult.m_SHORT_NAME=IDENTIFIER.ScanXml(s,out bScanEnd);
              // The child's ScanXml reports through bScanEnd whether its closing tag still has to
              // be read here.
              if(bScanEnd)
              {
                 s.Reserve(13);
                 ScanEndTag(s,"SHORT-NAME");
              }
           }
           else
           {
              // SHORT-NAME is the only child whose absence throws. Every later step simply leaves
              // its field null.
              throw new XmlScanException(Error.MissingElement,"SHORT-NAME",s.Location);
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="SHORT-NAME-FRAGMENTS";
           s.Reserve(22);
           // SHORT-NAME-FRAGMENTS is optional and, like the children after it, is read at most
           // once.
           if(ScanStartTag(s,"SHORT-NAME-FRAGMENTS"))
           {
              oResult.m_SHORT_NAME_FRAGMENTS=I_SIGNALSHORT_NAME_FRAGMENTS.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(23);
                 ScanEndTag(s,"SHORT-NAME-FRAGMENTS");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="LONG-NAME";
           s.Reserve(11);
           if(ScanStartTag(s,"LONG-NAME"))
           {
              oResult.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(12);
                 ScanEndTag(s,"LONG-NAME");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="DESC";
           s.Reserve(6);
           if(ScanStartTag(s,"DESC"))
           {
              oResult.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(7);
                 ScanEndTag(s,"DESC");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="CATEGORY";
           s.Reserve(10);
           if(ScanStartTag(s,"CATEGORY"))
           {
              oResult.m_CATEGORY=CATEGORY_STRING.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(11);
                 ScanEndTag(s,"CATEGORY");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="ADMIN-DATA";
           s.Reserve(12);
           if(ScanStartTag(s,"ADMIN-DATA"))
           {
              oResult.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(13);
                 ScanEndTag(s,"ADMIN-DATA");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="INTRODUCTION";
           s.Reserve(14);
           if(ScanStartTag(s,"INTRODUCTION"))
           {
              oResult.m_INTRODUCTION=DOCUMENTATION_BLOCK.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(15);
                 ScanEndTag(s,"INTRODUCTION");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="ANNOTATIONS";
           s.Reserve(13);
           if(ScanStartTag(s,"ANNOTATIONS"))
           {
              oResult.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(14);
                 ScanEndTag(s,"ANNOTATIONS");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="VARIATION-POINT";
           s.Reserve(17);
           if(ScanStartTag(s,"VARIATION-POINT"))
           {
              // The type is qualified with its namespace because this class has a property of the
              // same name, VARIATION_POINT.
              oResult.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(18);
                 ScanEndTag(s,"VARIATION-POINT");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="DATA-TRANSFORMATIONS";
           s.Reserve(22);
           if(ScanStartTag(s,"DATA-TRANSFORMATIONS"))
           {
              oResult.m_DATA_TRANSFORMATIONS=I_SIGNALDATA_TRANSFORMATIONS.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(23);
                 ScanEndTag(s,"DATA-TRANSFORMATIONS");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="DATA-TYPE-POLICY";
           s.Reserve(18);
           if(ScanStartTag(s,"DATA-TYPE-POLICY"))
           {
              oResult.m_DATA_TYPE_POLICY=DATA_TYPE_POLICY_ENUM.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(19);
                 ScanEndTag(s,"DATA-TYPE-POLICY");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="I-SIGNAL-PROPS";
           s.Reserve(16);
           if(ScanStartTag(s,"I-SIGNAL-PROPS"))
           {
              // The namespace qualification again tells the I_SIGNAL_PROPS type apart from the
              // property of the same name.
              oResult.m_I_SIGNAL_PROPS=ValreRex.ASLL.I_SIGNAL_PROPS.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(17);
                 ScanEndTag(s,"I-SIGNAL-PROPS");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="I-SIGNAL-TYPE";
           s.Reserve(15);
           if(ScanStartTag(s,"I-SIGNAL-TYPE"))
           {
              // I-SIGNAL-TYPE follows I-SIGNAL-PROPS; if it appears earlier in the input, the
              // I-SIGNAL-PROPS step will not find its own tag and this step reads it.
              oResult.m_I_SIGNAL_TYPE=I_SIGNAL_TYPE_ENUM.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(16);
                 ScanEndTag(s,"I-SIGNAL-TYPE");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="INIT-VALUE";
           s.Reserve(12);
           if(ScanStartTag(s,"INIT-VALUE"))
           {
              oResult.m_INIT_VALUE=I_SIGNALINIT_VALUE.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(13);
                 ScanEndTag(s,"INIT-VALUE");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="LENGTH";
           s.Reserve(8);
           // Reserve(8) is '<', the 6-character name and the character after it.
           if(ScanStartTag(s,"LENGTH"))
           {
              oResult.m_LENGTH=INTEGER.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(9);
                 ScanEndTag(s,"LENGTH");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="NETWORK-REPRESENTATION-PROPS";
           // 30 characters: '<', the 28-character name and the character checked by IsTagEnd. The
           // end tag below reserves 31.
           s.Reserve(30);
           if(ScanStartTag(s,"NETWORK-REPRESENTATION-PROPS"))
           {
              oResult.m_NETWORK_REPRESENTATION_PROPS=SW_DATA_DEF_PROPS.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(31);
                 ScanEndTag(s,"NETWORK-REPRESENTATION-PROPS");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="SYSTEM-SIGNAL-REF";
           s.Reserve(19);
           if(ScanStartTag(s,"SYSTEM-SIGNAL-REF"))
           {
              oResult.m_SYSTEM_SIGNAL_REF=I_SIGNALSYSTEM_SIGNAL_REF.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(20);
                 ScanEndTag(s,"SYSTEM-SIGNAL-REF");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="TIMEOUT-SUBSTITUTION-VALUE";
           s.Reserve(28);
           if(ScanStartTag(s,"TIMEOUT-SUBSTITUTION-VALUE"))
           {
              oResult.m_TIMEOUT_SUBSTITUTION_VALUE=I_SIGNALTIMEOUT_SUBSTITUTION_VALUE.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(29);
                 ScanEndTag(s,"TIMEOUT-SUBSTITUTION-VALUE");
              }
           }
           s.Depth--;
           s.SkipWhitespace();
           s.Depth++;
           s.TagStack[s.Depth]="TRANSFORMATION-I-SIGNAL-PROPSS";
           // The 30-character name needs 32 characters here and 33 for the end tag below.
           s.Reserve(32);
           if(ScanStartTag(s,"TRANSFORMATION-I-SIGNAL-PROPSS"))
           {
              oResult.m_TRANSFORMATION_I_SIGNAL_PROPSS=I_SIGNALTRANSFORMATION_I_SIGNAL_PROPSS.ScanXml(s,out bScanEnd);
              if(bScanEnd)
              {
                 s.Reserve(33);
                 ScanEndTag(s,"TRANSFORMATION-I-SIGNAL-PROPSS");
              }
           }
           // Depth returns to this element's own level, and the trailing whitespace is skipped so
           // the caller's end-tag check starts at "</".
           s.Depth--;
           s.SkipWhitespace();
        }
        else
        {
           // With no content, only the whitespace after the start tag is skipped before returning.
           s.SkipWhitespace();
        }
        // This element's own end tag is not read here; bScanEndTag tells the caller whether it
        // must scan it.
        return oResult;
     }
  }
}
