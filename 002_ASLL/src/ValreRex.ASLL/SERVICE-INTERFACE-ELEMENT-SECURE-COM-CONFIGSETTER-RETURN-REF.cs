/*
 * Maps one XML element to an object with a required DEST enum attribute, optional string
 * attributes and text content, and back again. ToXml and ToXmlBody write the start tag,
 * attributes, escaped text and end tag to an XmlStreamWriter. FromXml wraps the string in a
 * scanner and hands it to lfm. lfm reads attributes by comparing raw UTF-16 code units at the
 * scanner position, then reads the element text.
 */
using XmlScanST = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
  public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF : ARRefBase
  {
    /// <summary>
    /// Starts at enum value 0 until set; lfm requires the DEST attribute, so parsed objects always
    /// have it assigned from the input.
    /// </summary>
    protected SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content; stays null when the parsed element is self-closing, and is then
    /// omitted on output.
    /// </summary>
    protected string m_Value;

    public SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }

    /// <summary>
    /// Unlike ToXmlBody, ends the element with a CR LF pair, so callers writing several siblings
    /// get one per line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlBody(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity hint: fixed overhead plus eight units per character of each optional attribute;
      // e.g. a 10-character tag with all optionals null gives 5+10+8+29+5+5+8+19+9+60+12 = 170.
      int iLen = 5 + sTag.Length + 8 + 29 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 60 + 12;
      sbXml.EnsureCapacity((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this one, so a
      // matching sType yields a bare tag.
      if (sType != "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-RETURN-REF")
      {
        sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-RETURN-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // Only values below 4 have a name in the lookup table; any other value produces an empty
      // DEST="" attribute.
      if ((int)m_DEST < 4)
        sbXml.AppendName(Const.cSERVICE_FIELD_DEPLOYMENT__SUBTYPES[(int)m_DEST]);
      sbXml.Append('"');
      // Optional attributes are emitted only when non-null and always in this fixed order,
      // regardless of the order they were read in.
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    public static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF FromXml(string sXml)
    {
      using (XmlScanST scan = new XmlScanST(sXml, "SETTER-RETURN-REF", false))
        return lfm(scan, out bool _);
    }

    /// <summary>
    /// Loops over attributes in any order until the start tag ends; bScanEndTag reports whether
    /// text and an end tag follow rather than a self-closing tag.
    /// </summary>
    internal static unsafe SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF lfm(XmlScanST s, out bool bScanEndTag)
    {
      SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF _this = new SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF();
      // One flag per attribute, used to reject repeats and, for DEST, to enforce presence after
      // the loop.
      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
      for (; ; ) {
        s.SkipWhitespace();
        // The widest test below reads 16 code units from Position, which matches this request.
        s.EnsureCapacity((uint)16);
        s.CurrentAttribute = "DEST";
        // Buffer holds 16-bit code units, hence the *2 offsets; a single-unit check filters
        // cheaply first, then multi-unit words are subtracted from constants and OR-ed so the
        // match holds only when every difference is zero.
        if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 69
         && ((*(long*)((long)s.Buffer + (long)s.Position * 2) - 23644254530502724L
         | (long)*(ushort*)((long)s.Buffer + (long)(s.Position + 4) * 2) - 61) == 0)) {
          // Position moves past the matched characters before the duplicate check, so the
          // exception location points after the attribute name.
          s.Position += 5; if (bDEST) throw new XmlScanException(Error.AttributeDuplication, "DEST", s.Location);
          _this.m_DEST = (SERVICE_FIELD_DEPLOYMENT__SUBTYPES_ENUM)s.ReadEnum(Const.cSERVICE_FIELD_DEPLOYMENT__SUBTYPES);
          bDEST = true;
        }
        else {
          s.CurrentAttribute = "S";
          if (*(uint*)((long)s.Buffer + (long)s.Position * 2) == 3997779) {
            s.Position += 2; if (bS) throw new XmlScanException(Error.AttributeDuplication, "S", s.Location);
            _this.m_S = s.ReadAttributeValue();
            bS = true;
          }
          else {
            s.CurrentAttribute = "T";
            if (*(uint*)((long)s.Buffer + (long)s.Position * 2) == 3997780) {
              s.Position += 2; if (bT) throw new XmlScanException(Error.AttributeDuplication, "T", s.Location);
              _this.m_T = s.ReadAttributeValue();
              bT = true;
            }
            else {
              s.CurrentAttribute = "BASE";
              if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 65
               && ((*(long*)((long)s.Buffer + (long)s.Position * 2) - 19422129879580738L
               | (long)*(ushort*)((long)s.Buffer + (long)(s.Position + 4) * 2) - 61) == 0)) {
                s.Position += 5; if (bBASE) throw new XmlScanException(Error.AttributeDuplication, "BASE", s.Location);
                _this.m_BASE = s.ReadAttributeValue();
                bBASE = true;
              }
              else {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 76
                 && ((*(long*)((long)s.Buffer + (long)s.Position * 2) - 19422138470236226L
                 | *(long*)((long)s.Buffer + (long)(s.Position + 4) * 2) - 21955361721417808L
                 | *(long*)((long)s.Buffer + (long)(s.Position + 8) * 2) - 18296242856329300L
                 | *(long*)((long)s.Buffer + (long)(s.Position + 12) * 2) - 17170269937664076L) == 0)) {
                  s.Position += 16; if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.AttributeDuplication, "BLUEPRINT-VALUE", s.Location);
                  _this.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  bBLUEPRINT_VALUE = true;
                }
                else {
                  s.CurrentAttribute = "INDEX";
                  if (*(ushort*)((long)s.Buffer + (long)((s.Position + 1) * 2)) == 78
                   && ((*(long*)((long)s.Buffer + (long)s.Position * 2) - 19422065455923273L
                   | (long)*(uint*)((long)s.Buffer + (long)(s.Position + 4) * 2) - 3997784) == 0)) {
                    s.Position += 6; if (bINDEX) throw new XmlScanException(Error.AttributeDuplication, "INDEX", s.Location);
                    _this.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                  }
                  else {
                    // No known attribute matched: the loop ends at the end of the start tag,
                    // otherwise the unrecognised attribute is skipped and scanning continues.
                    if (*(ushort*)((long)s.Buffer + (long)s.Position * 2) == '>' || (*(ushort*)((long)s.Buffer + (long)s.Position * 2) == '/' && *(ushort*)((long)s.Buffer + (long)(s.Position + 1) * 2) == '>'))
                      break;
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      // Cleared so later errors are not attributed to the last attribute tried.
      s.CurrentAttribute = null;
      if (!bDEST) throw new XmlScanException(Error.ElementAttributeMissing, "SERVICE-INTERFACE-ELEMENT-SECURE-COM-CONFIGSETTER-RETURN-REF", s.Location);
      bScanEndTag = true;
      // One code unit is consumed directly; any other case is resolved by ScanStartTagEnd, which
      // also decides whether content follows.
      if (*(ushort*)((long)s.Buffer + (long)s.Position * 2) == 62)
        s.Position++;
      else bScanEndTag = s.ScanStartTagEnd();
      if (bScanEndTag) {
        // The element text is the concatenation of both reads; with no content, Value remains null
        // rather than empty.
        string sVal1 = s.ReadText();
        string sVal2 = s.ReadRemainingText();
        _this.m_Value = sVal1 + sVal2;
        s.SkipWhitespace();
      }
      else s.SkipWhitespace();
      return _this;
    }
  }
}
