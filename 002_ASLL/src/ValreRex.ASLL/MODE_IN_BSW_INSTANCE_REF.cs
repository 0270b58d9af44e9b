using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MODE_IN_BSW_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  /// <summary>
  /// This class/object reflects the AUTOSAR Element <c>MODE-IN-BSW-INSTANCE-REF</c> <br/>
  /// Factory: <c>FromXml (string sXml)</c> <br/>
  /// <param name="CONTEXT_BSW_IMPLEMENTATION_REF" type="MODE-IN-BSW-INSTANCE-REFCONTEXT-BSW-IMPLEMENTATION-REF">The attribute <c>CONTEXT-BSW-IMPLEMENTATION-REF</c> at pos 0 <br/></param>
  /// <param name="CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF" type="MODE-IN-BSW-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF">The attribute <c>CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF</c> at pos 1 <br/></param>
  /// <param name="TARGET_MODE_DECLARATION_REF" type="MODE-IN-BSW-INSTANCE-REFTARGET-MODE-DECLARATION-REF">The attribute <c>TARGET-MODE-DECLARATION-REF</c> at pos 2 <br/></param>
  /// </summary>
  public partial class MODE_IN_BSW_INSTANCE_REF : ARObjectBase
  {

    public MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF CONTEXT_BSW_IMPLEMENTATION_REF
    {
      get { return m_CONTEXT_BSW_IMPLEMENTATION_REF; }
      set { m_CONTEXT_BSW_IMPLEMENTATION_REF = value; }
    }
    public MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
      get { return m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF; }
      set { m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = value; }
    }
    public MODE_IN_BSW_INSTANCE_REFTARGET_MODE_DECLARATION_REF TARGET_MODE_DECLARATION_REF
    {
      get { return m_TARGET_MODE_DECLARATION_REF; }
      set { m_TARGET_MODE_DECLARATION_REF = value; }
    }
    protected MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF m_CONTEXT_BSW_IMPLEMENTATION_REF;
    protected MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF;
    protected MODE_IN_BSW_INSTANCE_REFTARGET_MODE_DECLARATION_REF m_TARGET_MODE_DECLARATION_REF;

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
#if DEBUG
      if (!TypeCheckActive) { TypeCheckActive = true;  ValreRex.Toolbox.DevTools.ClassTypeValidator.Validate(this); }
#endif
        ToXmlInternal(sbXml, sTag, sType);
        sbXml.Append("\r\n");
    }
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 24 + 12;
      sbXml.CheckCapacity((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "MODE-IN-BSW-INSTANCE-REF")
      {
        sbXml.Append(" xsi:type=\"MODE-IN-BSW-INSTANCE-REF\"");
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendQuot(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendQuot(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      if (m_CONTEXT_BSW_IMPLEMENTATION_REF != null)
      {
        m_CONTEXT_BSW_IMPLEMENTATION_REF.ToXml(sbXml,"CONTEXT-BSW-IMPLEMENTATION-REF", "MODE-IN-BSW-INSTANCE-REFCONTEXT-BSW-IMPLEMENTATION-REF");
      }
      if (m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF != null)
      {
        m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.ToXml(sbXml,"CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", "MODE-IN-BSW-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
      }
      if (m_TARGET_MODE_DECLARATION_REF != null)
      {
        m_TARGET_MODE_DECLARATION_REF.ToXml(sbXml,"TARGET-MODE-DECLARATION-REF", "MODE-IN-BSW-INSTANCE-REFTARGET-MODE-DECLARATION-REF");
      }
      sbXml.Append("</", sTag, ">");
      if(ARObject.Identifier)sbXml.AppendID(this);
    }
    public static MODE_IN_BSW_INSTANCE_REF FromXml(string sXml)
    {
      using (XmlScanner sXml_ = new XmlScanner(sXml, "MODE-IN-BSW-INSTANCE-REF", false))
      {
        bool bScanEndTag_;
        return FromXml(sXml_, out bScanEndTag_);
      }
    }
    internal static unsafe MODE_IN_BSW_INSTANCE_REF FromXml(XmlScanner s, out bool bScanEndTag) 
    {
      MODE_IN_BSW_INSTANCE_REF Res = new MODE_IN_BSW_INSTANCE_REF();
      bool bS = false;
      bool bT = false;
      // Attributes
      // 1/2 (U) Attribute S: ST_ARIdentifier
      while (true)
      {
        s.AttributeGuard();
        s.Require(2);
        s.LastAttributeName = "S";
        if (*(uint*)(s.pu + s.Pos) == 0x3D0053u) 
        {
          s.Pos += 2u;
          if (bS) { throw new XmlScanException(Error.AttributeTwice, "S", s.CurrentLocation); }
          Res.m_S = s.ScanARIdentifier();
          bS = true;
          continue; // Attribute
        }
        // 2/2 (U) Attribute T: ST_ARIdentifier
        s.LastAttributeName = "T";
        if (*(uint*)(s.pu + s.Pos) == 0x3D0054u) 
        {
          s.Pos += 2u;
          if (bT) { throw new XmlScanException(Error.AttributeTwice, "T", s.CurrentLocation); }
          Res.m_T = s.ScanARIdentifier();
          bT = true;
          continue; // Attribute
        }
        if (*(ushort*)(s.pu + s.Pos) == 0x3Eu || *(ushort*)(s.pu + s.Pos) == 0x2F && *(ushort*)(s.pu + s.Pos + 1u) == 0x3Eu) break;
        s.UnknownOrWrongAttribute();
      }
      s.LastAttributeName = null;
      bScanEndTag = true;
      if (*(ushort*)(s.pu + s.Pos) == 0x3Eu) s.Pos += 1u; else bScanEndTag = s.ScanTagEndsAstra(); // Scan '>'   
      if (bScanEndTag) // otherwise <TAG/>
      {
        s.AssertNotEof();
        s.pushPath("CONTEXT-BSW-IMPLEMENTATION-REF");
        s.RequireXpos(32);
        if (*(ushort*)(s.pu + s.Pos) == 0x3Cu && *(ushort*)(s.pu + s.Pos + 9u) == 0x42u && (Compare9UpperLetter("CONTEXT-BSW-IMPLEMENTATION-REF", s.pu + s.Pos + 1u)) 
          && s.IsNextTagAligned(31u))
        {
          s.Pos += 0x1Fu;
          bool b;
          Res.m_CONTEXT_BSW_IMPLEMENTATION_REF = MODE_IN_BSW_INSTANCE_REFCONTEXT_BSW_IMPLEMENTATION_REF.FromXml(s, out b);
          if (b) 
          {
            s.RequireXpos(33);
            if (*(uint*)(s.pu + s.Pos) != 0x2F003Cu || !Compare9UpperLetter("CONTEXT-BSW-IMPLEMENTATION-REF", s.pu + s.Pos + 2u))
                s.ScanEndTagError("CONTEXT-BSW-IMPLEMENTATION-REF");
            s.Pos += 0x20u;
            if (*(ushort*)(s.pu + s.Pos) == 0x3Eu) s.Pos++; else s.ScanTagEnd();
          }
        }
        s.popPath();
        s.pushPath("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
        s.RequireXpos(46);
        if (*(ushort*)(s.pu + s.Pos) == 0x3Cu && *(ushort*)(s.pu + s.Pos + 9u) == 0x4Du && (Compare9UpperLetter("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", s.pu + s.Pos + 1u)) 
          && s.IsNextTagAligned(45u))
        {
          s.Pos += 0x2Du;
          bool b;
          Res.m_CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF = MODE_IN_BSW_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.FromXml(s, out b);
          if (b) 
          {
            s.RequireXpos(47);
            if (*(uint*)(s.pu + s.Pos) != 0x2F003Cu || !Compare9UpperLetter("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", s.pu + s.Pos + 2u))
                s.ScanEndTagError("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF");
            s.Pos += 0x2Eu;
            if (*(ushort*)(s.pu + s.Pos) == 0x3Eu) s.Pos++; else s.ScanTagEnd();
          }
        }
        s.popPath();
        s.pushPath("TARGET-MODE-DECLARATION-REF");
        s.RequireXpos(29);
        if (*(ushort*)(s.pu + s.Pos) == 0x3Cu && *(ushort*)(s.pu + s.Pos + 9u) == 0x4Fu && (Compare9UpperLetter("TARGET-MODE-DECLARATION-REF", s.pu + s.Pos + 1u)) 
          && s.IsNextTagAligned(28u))
        {
          s.Pos += 0x1Cu;
          bool b;
          Res.m_TARGET_MODE_DECLARATION_REF = MODE_IN_BSW_INSTANCE_REFTARGET_MODE_DECLARATION_REF.FromXml(s, out b);
          if (b) 
          {
            s.RequireXpos(30);
            if (*(uint*)(s.pu + s.Pos) != 0x2F003Cu || !Compare9UpperLetter("TARGET-MODE-DECLARATION-REF", s.pu + s.Pos + 2u))
                s.ScanEndTagError("TARGET-MODE-DECLARATION-REF");
            s.Pos += 0x1Du;
            if (*(ushort*)(s.pu + s.Pos) == 0x3Eu) s.Pos++; else s.ScanTagEnd();
          }
        }
        s.popPath();
      } // if (bScanEndTag_)
      else s.AssertNotEof(); // otherwise <TAG/>
      return Res;
    }
  }
} // ValreRex.ASLL
