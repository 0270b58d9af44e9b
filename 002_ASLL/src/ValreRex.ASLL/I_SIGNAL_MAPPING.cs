using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_MAPPING;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
/** Class I_SIGNAL_MAPPING
  * <U>I-SIGNAL-MAPPING</U>
  * <B>Model version:</B> 49.0.0<BR>
  * <I>CP Release</I>
  */
public class I_SIGNAL_MAPPING : ARObjectBase
{
    //Generic members
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;
    protected I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF m_SOURCE_SIGNAL_REF;
    protected I_SIGNAL_MAPPINGTARGET_SIGNAL_REF m_TARGET_SIGNAL_REF;
    protected VARIATION_POINT m_VARIATION_POINT;
/** Parameterless constructor. Note that all constructors MUST be parameterless for logistical reasons.
  **/
public I_SIGNAL_MAPPING()
{
}
/** Getter and setter to manipulate DOCUMENTATION_BLOCK.
  */
public DOCUMENTATION_BLOCK INTRODUCTION
{
get { return m_INTRODUCTION; }
set { m_INTRODUCTION = value; }
}
/** Getter and setter to manipulate I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF.
  */
public I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF SOURCE_SIGNAL_REF
{
get { return m_SOURCE_SIGNAL_REF; }
set { m_SOURCE_SIGNAL_REF = value; }
}
/** Getter and setter to manipulate I_SIGNAL_MAPPINGTARGET_SIGNAL_REF.
  */
public I_SIGNAL_MAPPINGTARGET_SIGNAL_REF TARGET_SIGNAL_REF
{
get { return m_TARGET_SIGNAL_REF; }
set { m_TARGET_SIGNAL_REF = value; }
}
/** Getter and setter to manipulate VARIATION_POINT.
  */
public VARIATION_POINT VARIATION_POINT
{
get { return m_VARIATION_POINT; }
set { m_VARIATION_POINT = value; }
}
/** Serializer that writes the current object into an XML format.
  **/
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
    RuntimeGuard.Check();
    WriteTag(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
}
/// Serializer that associates a certain tag to the current object and writes it into an XML format.
internal void WriteTag(XmlStreamWriter sbXml, string sTag, string sType)
{
    int i =
        //Start tag
        5 + sTag.Length +
        //Attributes
        5 + (m_S != null ? m_S.Length << 3 : 0) +
        5 + (m_T != null ? m_T.Length << 3 : 0) +
        //Class members
        16 + 12;
    sbXml.EnsureCapacity((uint)i); //Ensure capacity for entire line
    sbXml.Append('<'); sbXml.Append(sTag); 
    if((sType != "I-SIGNAL-MAPPING"))
        {sbXml.Append(" xsi:type=\"I-SIGNAL-MAPPING\"");}
    if(m_S != null)
        {sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');}
    if(m_T != null)
        {sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');}
    sbXml.Append('>', '\r', '\n');
    //Class members
    if(m_INTRODUCTION != null)
        {m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");}
    if(m_SOURCE_SIGNAL_REF != null)
        {m_SOURCE_SIGNAL_REF.ToXml(sbXml, "SOURCE-SIGNAL-REF", "I-SIGNAL-MAPPINGSOURCE-SIGNAL-REF");}
    if(m_TARGET_SIGNAL_REF != null)
        {m_TARGET_SIGNAL_REF.ToXml(sbXml, "TARGET-SIGNAL-REF", "I-SIGNAL-MAPPINGTARGET-SIGNAL-REF");}
    if(m_VARIATION_POINT != null)
        {m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");}
    sbXml.AppendEndTag(sTag); //</SimpleTag>
}
/** Generated XML scanner that translates XML input back into this class.
  * @return Result as an instance of this class cast to its type if valid.
  **/
public static I_SIGNAL_MAPPING FromXml(string sXml)
{
    RuntimeGuard.Check();
    using(XmlScanner s =  new XmlScanner(sXml, "I-SIGNAL-MAPPING", false))
    {
        bool b;
        return FromScanner(s, out b);
    }
}
/** Implementation of FromXml.
  */
internal static unsafe I_SIGNAL_MAPPING FromScanner(XmlScanner s, out bool bScanEndTag)
{
    I_SIGNAL_MAPPING co = new I_SIGNAL_MAPPING();
    bool bSS = false;
    bool bST = false;
    while(true)
    {
        s.MarkPosition(); //Point at nice code when exceptions caught
        s.EnsureCapacity(2);
        s.CurrentAttribute = "S";
        if(((s.Buffer)[s.Position] == 0x53 && (s.Buffer)[s.Position + 1] == 0x3D))
        {
            s.Position += 2;
            if(bSS)
                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.Location);
            co.m_S = s.ReadAttributeValue();
            bSS = true;
        }
        else
        {
        s.CurrentAttribute = "T";
        if(((s.Buffer)[s.Position] == 0x54 && (s.Buffer)[s.Position + 1] == 0x3D))
        {
            s.Position += 2;
            if(bST)
                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.Location);
            co.m_T = s.ReadAttributeValue();
            bST = true;
        }
        else
        {
        if( (s.Buffer)[s.Position] == '>' || (((s.Buffer)[s.Position] == '/' && (s.Buffer)[s.Position+1] == '>')))
            break;
        s.SkipAttribute();
        }
        }
    }
    s.CurrentAttribute = null;
    bScanEndTag = true;
    if((s.Buffer)[s.Position] == '>')
    {
        s.Position++;
    }
    else
    {
        bScanEndTag = s.ScanStartTagClose();
    }
    if(bScanEndTag)
    {
        //Embedded values can be null if bereft of elements...
        s.MarkPosition(); //Point at nice code when exceptions caught
        s.Depth++;
        s.TagStack[s.Depth] = "INTRODUCTION";
        s.EnsureCapacity(14);
        if( ((s.Buffer)[s.Position] == '<' && (s.Buffer)[s.Position + 1] == 'I' &&
            (((*(long*)(s.Buffer + (s.Position + 1))) - 0x00520054004E0049L) |
            ((*(long*)(s.Buffer + (s.Position + 5))) - 0x004300550044004FL) |
            ((*(long*)(s.Buffer + (s.Position + 9))) - 0x004E004F00490054L)) == 0 &&
            s.IsNameEnd(13)))
        {
            s.Position += 13;
            bool bEDB;
            co.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromScanner(s, out bEDB);
            if(bEDB)
            {
                s.EnsureCapacity(15);
                if(((*(uint*)(s.Buffer + s.Position)
                    - (uint)3080252U) |
                    ((*(long*)(s.Buffer + (s.Position + 2))) - 0x00520054004E0049L) |
                    ((*(long*)(s.Buffer + (s.Position + 6))) - 0x004300550044004FL) |
                    ((*(long*)(s.Buffer + (s.Position + 10))) - 0x004E004F00490054L)) != 0)
                    s.ThrowEndTagMismatch("INTRODUCTION");
                s.Position += 14;
                if((s.Buffer)[s.Position] == '>')
                {
                    s.Position++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }
        }
        //Embedded values can be null if bereft of elements...
        s.Depth--;
        s.MarkPosition(); //Point at nice code when exceptions caught
        s.Depth++;
        s.TagStack[s.Depth] = "SOURCE-SIGNAL-REF";
        s.EnsureCapacity(19);
        if( ((s.Buffer)[s.Position] == '<' && (s.Buffer)[s.Position + 1] == 'S' &&
            (((*(long*)(s.Buffer + (s.Position + 1))) - 0x00520055004F0053L) |
            ((*(long*)(s.Buffer + (s.Position + 5))) - 0x0053002D00450043L) |
            ((*(long*)(s.Buffer + (s.Position + 9))) - 0x0041004E00470049L) |
            ((*(long*)(s.Buffer + (s.Position + 13))) - 0x00450052002D004CL) |
            ((uint)(*(char*)(s.Buffer + (s.Position + 17)) - 0x46 /*F*/))) == 0 &&
            s.IsNameEnd(18)))
        {
            s.Position += 18;
            bool bESSR;
            co.m_SOURCE_SIGNAL_REF = I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF.FromScanner(s, out bESSR);
            if(bESSR)
            {
                s.EnsureCapacity(20);
                if(((*(uint*)(s.Buffer + s.Position)
                    - (uint)3080252U) |
                    ((*(long*)(s.Buffer + (s.Position + 2))) - 0x00520055004F0053L) |
                    ((*(long*)(s.Buffer + (s.Position + 6))) - 0x0053002D00450043L) |
                    ((*(long*)(s.Buffer + (s.Position + 10))) - 0x0041004E00470049L) |
                    ((*(long*)(s.Buffer + (s.Position + 14))) - 0x00450052002D004CL) |
                    ((uint)(*(char*)(s.Buffer + (s.Position + 18)) - 0x46 /*F*/))) != 0)
                    s.ThrowEndTagMismatch("SOURCE-SIGNAL-REF");
                s.Position += 19;
                if((s.Buffer)[s.Position] == '>')
                {
                    s.Position++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }
        }
        //Embedded values can be null if bereft of elements...
        s.Depth--;
        s.MarkPosition(); //Point at nice code when exceptions caught
        s.Depth++;
        s.TagStack[s.Depth] = "TARGET-SIGNAL-REF";
        s.EnsureCapacity(19);
        if( ((s.Buffer)[s.Position] == '<' && (s.Buffer)[s.Position + 1] == 'T' &&
            (((*(long*)(s.Buffer + (s.Position + 1))) - 0x0047005200410054L) |
            ((*(long*)(s.Buffer + (s.Position + 5))) - 0x0053002D00540045L) |
            ((*(long*)(s.Buffer + (s.Position + 9))) - 0x0041004E00470049L) |
            ((*(long*)(s.Buffer + (s.Position + 13))) - 0x00450052002D004CL) |
            ((uint)(*(char*)(s.Buffer + (s.Position + 17)) - 0x46 /*F*/))) == 0 &&
            s.IsNameEnd(18)))
        {
            s.Position += 18;
            bool bETSR;
            co.m_TARGET_SIGNAL_REF = I_SIGNAL_MAPPINGTARGET_SIGNAL_REF.FromScanner(s, out bETSR);
            if(bETSR)
            {
                s.EnsureCapacity(20);
                if(((*(uint*)(s.Buffer + s.Position)
                    - (uint)3080252U) |
                    ((*(long*)(s.Buffer + (s.Position + 2))) - 0x0047005200410054L) |
                    ((*(long*)(s.Buffer + (s.Position + 6))) - 0x0053002D00540045L) |
                    ((*(long*)(s.Buffer + (s.Position + 10))) - 0x0041004E00470049L) |
                    ((*(long*)(s.Buffer + (s.Position + 14))) - 0x00450052002D004CL) |
                    ((uint)(*(char*)(s.Buffer + (s.Position + 18)) - 0x46 /*F*/))) != 0)
                    s.ThrowEndTagMismatch("TARGET-SIGNAL-REF");
                s.Position += 19;
                if((s.Buffer)[s.Position] == '>')
                {
                    s.Position++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }
        }
        //Embedded values can be null if bereft of elements...
        s.Depth--;
        s.MarkPosition(); //Point at nice code when exceptions caught
        s.Depth++;
        s.TagStack[s.Depth] = "VARIATION-POINT";
        s.EnsureCapacity(17);
        if( ((s.Buffer)[s.Position] == '<' && (s.Buffer)[s.Position + 1] == 'V' &&
            (((*(long*)(s.Buffer + (s.Position + 1))) - 0x0049005200410056L) |
            ((*(long*)(s.Buffer + (s.Position + 5))) - 0x004F004900540041L) |
            ((*(long*)(s.Buffer + (s.Position + 9))) - 0x004F0050002D004EL) |
            ((*(uint*)(s.Buffer + (s.Position + 13)))
            - (uint)5111881U) |
            ((uint)(*(char*)(s.Buffer + (s.Position + 15)) - 0x54 /*T*/))) == 0 &&
            s.IsNameEnd(16)))
        {
            s.Position += 16;
            bool bEVP;
            co.m_VARIATION_POINT = VARIATION_POINT.FromScanner(s, out bEVP);
            if(bEVP)
            {
                s.EnsureCapacity(18);
                if(((*(uint*)(s.Buffer + s.Position)
                    - (uint)3080252U) |
                    ((*(long*)(s.Buffer + (s.Position + 2))) - 0x0049005200410056L) |
                    ((*(long*)(s.Buffer + (s.Position + 6))) - 0x004F004900540041L) |
                    ((*(long*)(s.Buffer + (s.Position + 10))) - 0x004F0050002D004EL) |
                    ((*(uint*)(s.Buffer + (s.Position + 14)))
                    - (uint)5111881U) |
                    ((uint)(*(char*)(s.Buffer + (s.Position + 16)) - 0x54 /*T*/))) != 0)
                    s.ThrowEndTagMismatch("VARIATION-POINT");
                s.Position += 17;
                if((s.Buffer)[s.Position] == '>')
                {
                    s.Position++;
                }
                else
                {
                    s.SkipToTagClose();
                }
            }
        }
        //Embedded values can be null if bereft of elements...
        s.Depth--;
        s.MarkPosition(); //Point at nice code when exceptions caught
    }
    else
        s.MarkPosition(); //Point at nice code when exceptions caught
    return co;
}
} //class I_SIGNAL_MAPPING

/** Class I_SIGNAL_PORTSHORT_NAME_FRAGMENTS
  * <U>I-SIGNAL-PORTSHORT-NAME-FRAGMENTS</U>
  * <B>Model version:</B> 49.0.0<BR>
  * <I>CP Release</I>
  */
public partial class I_SIGNAL_PORTSHORT_NAME_FRAGMENTS
{
    //Generic members
    /**<U>Optional.</U>
    * List to shortname for port.
    */
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
/** Parameterless constructor. Note that all constructors MUST be parameterless for logistical reasons.
  **/
public I_SIGNAL_PORTSHORT_NAME_FRAGMENTS()
{
}
/** Getter and setter to manipulate SHORT_NAME_FRAGMENT.
  *<U>Optional.</U>
  * List to shortname for port.
  */
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
{
get { return m_SHORT_NAME_FRAGMENT; }
set { m_SHORT_NAME_FRAGMENT = value; }
}
/** Serializer that writes the current object into an XML format.
  **/
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
    RuntimeGuard.Check();
    WriteTag(sbXml, sTag);
    sbXml.Append('\r', '\n');
}
/// Serializer that associates a certain tag to the current object and writes it into an XML format.
internal void WriteTag(XmlStreamWriter sbXml, string sTag)
{
    int i =
        //Start tag
        5 + sTag.Length;
    sbXml.EnsureCapacity((uint)i); //Ensure capacity for entire line
    sbXml.Append('<'); sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
    //Class members
    if(m_SHORT_NAME_FRAGMENT != null)
    {
        for (int iSHORT_NAME_FRAGMENT = 0; iSHORT_NAME_FRAGMENT < m_SHORT_NAME_FRAGMENT.Count; iSHORT_NAME_FRAGMENT++)
        {
            SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_elem;
            SHORT_NAME_FRAGMENT_elem = m_SHORT_NAME_FRAGMENT[iSHORT_NAME_FRAGMENT] as SHORT_NAME_FRAGMENT;
            if( SHORT_NAME_FRAGMENT_elem != null ) {
                SHORT_NAME_FRAGMENT_elem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            }
        }
    }
    sbXml.AppendEndTag(sTag); //</SimpleTag>
}
/** Generated XML scanner that translates XML input back into this class.
  * @return Result as an instance of this class cast to its type if valid.
  **/
public static I_SIGNAL_PORTSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
    RuntimeGuard.Check();
    using(XmlScanner s =  new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
    {
        bool b;
        return FromScanner(s, out b);
    }
}
/** Implementation of FromXml.
  */
internal static unsafe I_SIGNAL_PORTSHORT_NAME_FRAGMENTS FromScanner(XmlScanner s, out bool bScanEndTag)
{
    I_SIGNAL_PORTSHORT_NAME_FRAGMENTS co = new I_SIGNAL_PORTSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    if((s.Buffer)[s.Position] == '>')
    {
        s.Position++;
    }
    else
    {
        bScanEndTag = s.SkipAttributesAndScanStartTagClose();
    }
    if(bScanEndTag)
    {
            s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
        while(true)
        {
            s.MarkPosition(); //Point at nice code when exceptions caught
            s.EnsureCapacity(21);
            if( ((s.Buffer)[s.Position] == '<' && (s.Buffer)[s.Position + 1] == 'S' &&
                (((*(long*)(s.Buffer + (s.Position + 1))) - 0x0052004F00480053L) |
                ((*(long*)(s.Buffer + (s.Position + 5))) - 0x0041004E002D0054L) |
                ((*(long*)(s.Buffer + (s.Position + 9))) - 0x0046002D0045004DL) |
                ((*(long*)(s.Buffer + (s.Position + 13))) - 0x004D004700410052L) |
                ((*(uint*)(s.Buffer + (s.Position + 17)))
                - (uint)5111877U) |
                ((uint)(*(char*)(s.Buffer + (s.Position + 19)) - 0x54 /*T*/))) == 0 &&
                s.IsNameEnd(20)))
            {
                s.Position += 20;
                if(co.m_SHORT_NAME_FRAGMENT == null)
                    co.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                bool bESNF;
                co.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(s, out bESNF));
                if(bESNF)
                {
                    s.EnsureCapacity(22);
                    if(((*(uint*)(s.Buffer + s.Position)
                        - (uint)3080252U) |
                        ((*(long*)(s.Buffer + (s.Position + 2))) - 0x0052004F00480053L) |
                        ((*(long*)(s.Buffer + (s.Position + 6))) - 0x0041004E002D0054L) |
                        ((*(long*)(s.Buffer + (s.Position + 10))) - 0x0046002D0045004DL) |
                        ((*(long*)(s.Buffer + (s.Position + 14))) - 0x004D004700410052L) |
                        ((*(uint*)(s.Buffer + (s.Position + 18)))
                        - (uint)5111877U) |
                        ((uint)(*(char*)(s.Buffer + (s.Position + 20)) - 0x54 /*T*/))) != 0)
                        s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                    s.Position += 21;
                    if((s.Buffer)[s.Position] == '>')
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagClose();
                    }
                }
            }
            else
            {
            break;
            }
        }
        if(co.m_SHORT_NAME_FRAGMENT != null)
            co.m_SHORT_NAME_FRAGMENT.TrimExcess();
        //Embedded values can be null if bereft of elements...
        s.Depth--;
        s.MarkPosition(); //Point at nice code when exceptions caught
    }
    else
        s.MarkPosition(); //Point at nice code when exceptions caught
    return co;
}
} //class I_SIGNAL_PORTSHORT_NAME_FRAGMENTS
} //namespace ASLL
