/*
 * Reads and writes one XML element holding two optional child elements: an INTRODUCTION
 * documentation block and an EXPRESSION verbatim string. ToXml writes the start tag with the
 * inherited S and T attributes, then each child that is set, then the end tag. FromXml(XmlScanner)
 * reads the same layout back by comparing the scanner's UTF-16 buffer in place. It reads
 * attributes first, then the children in the same fixed order the writer uses. The string overload
 * wraps that method with a new scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_GENERATOR;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BLUEPRINT_GENERATOR : ARObjectBase
  {
    protected DOCUMENTATION_BLOCK m_INTRODUCTION;
    protected VERBATIM_STRING m_EXPRESSION;
    public DOCUMENTATION_BLOCK INTRODUCTION
    { get { return m_INTRODUCTION; } set { m_INTRODUCTION = value; } }
    public VERBATIM_STRING EXPRESSION
    { get { return m_EXPRESSION; } set { m_EXPRESSION = value; } }
    /// <summary>
    /// Ends the element with a CR LF pair so the next sibling begins on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml,String sTag, String sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlHeader(sbXml, sTag, sType);
      sbXml.Append((char)0x0d); sbXml.Append((char)0x0a);
    }

    internal void ToXmlHeader(XmlStreamWriter sbXml,String sTag, String sType)
    {
      // Only the start tag's attribute text and the end tag are counted; child elements are not.
      // Example: tag "GEN" (3), S null, T "ab" (2) gives 5+3+5+0+5+16+19+12 = 65.
      UInt32 uiLength = (UInt32)(
      5 + sTag.Length
      + 5 + (null==m_S ? 0 : m_S.Length*8)
      + 5 + (null==m_T ? 0 : m_T.Length*8)
      + 19 + 12
      );
      sbXml.CheckCapacity(uiLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type, so a reader can still identify the concrete class.
      if(sType != "BLUEPRINT-GENERATOR")
      {
        sbXml.Append(" xsi:type=\"BLUEPRINT-GENERATOR\"");
      }
      if(null != m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.Append(m_S);
        sbXml.Append('\"');
      }
      if(null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.Append(m_T);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      // The CR LF after the start tag puts each child on its own line.
      sbXml.Append((char)0x0d); sbXml.Append((char)0x0a); 
      // INTRODUCTION must come before EXPRESSION, because FromXml looks for them in that order and
      // will not find one written out of place. A null child is simply omitted.
      if (null != m_INTRODUCTION)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (null != m_EXPRESSION)
      {
        m_EXPRESSION.ToXml(sbXml, "EXPRESSION", "VERBATIM-STRING");
      }
      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append(">");
    }

    public static BLUEPRINT_GENERATOR FromXml(String sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed when parsing ends. bScanEndTag is not needed here, because no
      // enclosing element has to be closed.
      using (XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-GENERATOR", false))
      {
        bool bScanEndTag;
        return BLUEPRINT_GENERATOR.FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// The scanner must sit just after the element name. This method consumes the attributes and
    /// children but not this element's own end tag, which is left for the caller, in the same way
    /// this method closes its children's end tags itself.
    /// </summary>
    internal static unsafe BLUEPRINT_GENERATOR FromXml(XmlScanner s, out bool bScanEndTag)
    {
      BLUEPRINT_GENERATOR o = new BLUEPRINT_GENERATOR();
      bool b_S = false;
      bool b_T = false;
      while(true)
      {
        s.SkipWhitespaces();
        s.EnsureCapacity(2);
        s.m_sCurrentTag = "S";
        // Reads two UTF-16 code units at once as one uint, so a single compare tests both the
        // attribute name and the character after it; m_pos then skips those 2 units.
        if(0x003D0053u == *(uint*)&s.m_pwBuff[s.m_pos])
        {
          // A repeated attribute is an error rather than a silent overwrite.
          s.m_pos+=2; if(b_S) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "S", s.m_sFilename); }
          o.m_S = s.ScanString();
          b_S = true;
        }
        else
        {
          s.m_sCurrentTag = "T";
          if(0x003D0054u == *(uint*)&s.m_pwBuff[s.m_pos])
          {
            s.m_pos+=2; if(b_T) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "T", s.m_sFilename); }
            o.m_T = s.ScanString();
            b_T = true;
          }
          else
          {
            // The loop stops at the end of the start tag, in either its plain one-character form
            // or its two-character self-closing form.
            if(62 == *(ushort*)&s.m_pwBuff[s.m_pos]
            || (47 == *(ushort*)&s.m_pwBuff[s.m_pos]
              && 62 == *(ushort*)&s.m_pwBuff[s.m_pos+1]))
            {
              break;
            }
            // Attributes that are not recognised are consumed and discarded, so the loop moves
            // forward.
            s.ScanSingleAttr();
          }
        }
      }
      s.m_sCurrentTag = null;
      // bScanEndTag stays true when the start tag closed normally. Otherwise ScanTagEnd decides,
      // and when it is false no children or end tag are read.
      bScanEndTag = true;
      if(62 == *(ushort*)&s.m_pwBuff[s.m_pos])
      {
        s.m_pos++;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      if(bScanEndTag)
      {
        s.SkipWhitespaces();
        // The child name is pushed on the scanner's tag stack before it is tried and popped
        // afterwards, whether or not the child was there, so the stack stays balanced.
        s.m_activeTags[++s.m_iTagsLevel]="INTRODUCTION";
        s.EnsureCapacity(14);
        // The first unit is tested alone, then three 4-unit reads from pos+1 cover units 1 to 12.
        // Subtracting the expected values and OR-ing gives 0 only when all match, and IsTagEnd(13)
        // checks that the name stops there.
        if(60 == *(ushort*)&s.m_pwBuff[s.m_pos]
          && 73 == *(ushort*)&s.m_pwBuff[s.m_pos+1]
          && 0L ==
          (
          (*(long*)&s.m_pwBuff[s.m_pos+1] - 0x00520054004E0049L)
          | (*(long*)&s.m_pwBuff[s.m_pos+5] - 0x004300550044004FL)
          | (*(long*)&s.m_pwBuff[s.m_pos+9] - 0x004E004F00490054L)
          )
          && s.IsTagEnd(13))
        {
          s.m_pos += 13;
          bool bIos_ScanEndTag;
          o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out  bIos_ScanEndTag);
          // The end tag is checked only when the child's start tag was not self-closing.
          if(bIos_ScanEndTag)
          {
            s.EnsureCapacity(15);
            // 2 + 4 + 4 + 4 = 14 units of end-tag prefix must match, or ScanTagEndErr reports the
            // mismatch.
            if(0L !=
            (
            (long)(*(uint*)&s.m_pwBuff[s.m_pos] - 0x002F003Cu)
            | (*(long*)&s.m_pwBuff[s.m_pos+2] - 0x00520054004E0049L)
            | (*(long*)&s.m_pwBuff[s.m_pos+6] - 0x004300550044004FL)
            | (*(long*)&s.m_pwBuff[s.m_pos+10] - 0x004E004F00490054L)
            ))
            {
              s.ScanTagEndErr("INTRODUCTION");
            }
            s.m_pos += 14;
            if(62 == *(ushort*)&s.m_pwBuff[s.m_pos])
            {
              s.m_pos++;
            }
            else
            {
              // This handles the case where the closing character does not follow the name
              // directly.
              s.ScanChartoker_GreaterThan();
            }
          }
        }
        s.m_iTagsLevel--;
        s.SkipWhitespaces();
        s.m_activeTags[++s.m_iTagsLevel]="EXPRESSION";
        s.EnsureCapacity(12);
        // Same pattern with a shorter name: units 1 to 10 are compared, so 11 units are consumed
        // and the end-tag prefix is 12.
        if(60 == *(ushort*)&s.m_pwBuff[s.m_pos]
          && 69 == *(ushort*)&s.m_pwBuff[s.m_pos+1]
          && 0L ==
          (
          (*(long*)&s.m_pwBuff[s.m_pos+1] - 0x0052005000580045L)
          | (*(long*)&s.m_pwBuff[s.m_pos+5] - 0x0049005300530045L)
          | (long)(*(uint*)&s.m_pwBuff[s.m_pos+9] - 0x004E004Fu)
          )
          && s.IsTagEnd(11))
        {
          s.m_pos += 11;
          bool bEx_ScanEndTag;
          o.m_EXPRESSION = VERBATIM_STRING.FromXml(s, out  bEx_ScanEndTag);
          if(bEx_ScanEndTag)
          {
            s.EnsureCapacity(13);
            if(0L !=
            (
            (long)(*(uint*)&s.m_pwBuff[s.m_pos] - 0x002F003Cu)
            | (*(long*)&s.m_pwBuff[s.m_pos+2] - 0x0052005000580045L)
            | (*(long*)&s.m_pwBuff[s.m_pos+6] - 0x0049005300530045L)
            | (long)(*(uint*)&s.m_pwBuff[s.m_pos+10] - 0x004E004Fu)
            ))
            {
              s.ScanTagEndErr("EXPRESSION");
            }
            s.m_pos += 12;
            if(62 == *(ushort*)&s.m_pwBuff[s.m_pos])
            {
              s.m_pos++;
            }
            else
            {
              s.ScanChartoker_GreaterThan();
            }
          }
        }
        s.m_iTagsLevel--;
        s.SkipWhitespaces();
      }
      else
      {
        s.SkipWhitespaces();
      }
      // Children that were absent stay null on the returned object.
      return o;
    }
  }
}
