/*
 * Holds one reference element: a mandatory DEST enumeration attribute, the optional attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX stored in fields it inherits, and a text value. WriteXml
 * emits DEST, then each optional attribute that is set, then the escaped text. ReadXml accepts
 * attributes in any order, rejects repeats and a missing DEST, and then reads the text if the tag
 * has a body. The TX container calls these methods once per child and reads the child's end tag
 * itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF : ARRefBase
  {
    /// <summary>
    /// Required when reading; when writing, its integer value indexes NM_PDU__SUBTYPES_ENUMMap to
    /// get the written name.
    /// </summary>
    protected NM_PDU__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Null when the element had no body. When a body was read it is at least an empty string,
    /// because C# string concatenation never yields null.
    /// </summary>
    protected string m_Value;

		public NM_PDU__SUBTYPES_ENUM DEST
    {
			get { return m_DEST; }
			set { m_DEST = value; }
    }
		/// <summary>
		/// The Value
		/// </summary>
		public string Value
    {
			get { return m_Value; }
			set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Tag-Summe berechnen
      int uWLen = 2 + 3 + sTag.Length + 8 + 6 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 38 + 12;
      sbXml.EnsureCapacity((uint)uWLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The container passes exactly this type name, so no xsi:type is written there; any other
      // sType marks the element's type explicitly.
      if (sType != "UDP-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF")
      {
        sbXml.Append(" xsi:type=\"UDP-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF\"");
      }
      sbXml.Append(" DEST=\"");
			// Only enum values below 1 are looked up in the map; for any other value DEST is still
			// written, with nothing between the quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.AppendName(XmlNativeSerializer.NM_PDU__SUBTYPES_ENUMMap[(int)m_DEST]);
			}
      sbXml.Append('"');
      // Attribute S
      if (m_S != null)
      {
        // Each optional attribute appears only when non-null, escaped, always in the order S, T,
        // BASE, BLUEPRINT-VALUE, INDEX.
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      // Attribute T
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      // Attribute BASE
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      // Attribute BLUEPRINT-VALUE
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      // Attribute INDEX
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
			// Write Value
			if (m_Value != null)
			{
				// A null Value and an empty one both leave the body empty.
				sbXml.AppendEscaped(m_Value);
			}
      sbXml.AppendEndTag(sTag);
    }

    public static UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      bool bScanEndTag;
      using (XmlScanner oScanner = new XmlScanner(sXml, "TX-NM-PDU-REF", false))
      {
        return ReadXml(oScanner, out bScanEndTag);
      }
    }

    unsafe internal static UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF ReadXml(XmlScanner s, out bool bScanEndTag)
    {
      UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF obj = new UDP_NM_NODETX_NM_PDU_REFSTX_NM_PDU_REF();
      bool attrib_DEST = false;
      bool attrib__S = false;
      bool attrib__T = false;
      bool attrib__BASE = false;
      bool attrib_BLUEPRINT_VALUE = false;
      bool attrib__INDEX = false;

      // Read Attributes
      while (true)
      {
        s.ScanTextUpToMarkup();
        // The longest candidate, "BLUEPRINT-VALUE=", is 16 characters, matching the 16 buffered
        // here.
        s.ScanBuffer(16);
        s.nHash = "DEST";
        // One character is checked first as a quick filter. Then the expected constants are
        // subtracted and the differences ORed; the result is zero only if every difference is
        // zero, so both "DEST" and '=' must match before iPos skips these 5 characters.
        if ((*(ushort*)(s.p + (s.iPos + 1)) == 0x45) && // "E"
            (*(long*)(s.p + (s.iPos + 0)) - 0x0054005300450044L |  // "DEST"
              (*(ushort*)(s.p + (s.iPos + 4)) - 0x3dL)) == 0) // "="
        {
          s.iPos += 5;
          // A repeated attribute throws, so each attribute is accepted at most once.
          if (attrib_DEST == true) throw new XmlScanException(Error.ConstantAttribute, "DEST", s.ErrorOffset);
          obj.m_DEST = (NM_PDU__SUBTYPES_ENUM)s.ScanEnum(XmlNativeSerializer.NM_PDU__SUBTYPES_ENUMMap);
          attrib_DEST = true;
        }
        else
        {
          s.nHash = "S";
          // Two characters are compared at once, so "S" matches only when '=' follows directly; a
          // longer name starting with S falls through to the later tests.
          if (*(uint*)(s.p + (s.iPos + 0)) == 0x3d0053) // "S="
          {
            s.iPos += 2;
            if (attrib__S == true) throw new XmlScanException(Error.ConstantAttribute, "S", s.ErrorOffset);
            obj.m_S = s.Scan_CDATA();
            attrib__S = true;
          }
          else
          {
            s.nHash = "T";
            if (*(uint*)(s.p + (s.iPos + 0)) == 0x3d0054) // "T="
            {
              s.iPos += 2;
              if (attrib__T == true) throw new XmlScanException(Error.ConstantAttribute, "T", s.ErrorOffset);
              obj.m_T = s.Scan_CDATA();
              attrib__T = true;
            }
            else
            {
              s.nHash = "BASE";
              if (*(ushort*)(s.p + (s.iPos + 1)) == 0x41 // "A"
                  && ((*(long*)(s.p + (s.iPos + 0)) - 0x0045005300410042L |  // "BASE"
                      (*(ushort*)(s.p + (s.iPos + 4)) - 0x3dL))) == 0) // "="
              {
                s.iPos += 5;
                if (attrib__BASE == true) throw new XmlScanException(Error.ConstantAttribute, "BASE", s.ErrorOffset);
                obj.m_BASE = s.Scan_CDATA();
                attrib__BASE = true;
              }
              else
              {
                s.nHash = "BLUEPRINT-VALUE";
                // The 16 characters are compared as four 4-character blocks, and iPos then skips
                // the whole name with its '='.
                if (*(ushort*)(s.p + (s.iPos + 1)) == 0x4c // "L"
                    && (((*(long*)(s.p + (s.iPos + 0)) - 0x00450055004C0042L |  // "BLUE"
                          (*(long*)(s.p + (s.iPos + 4)) - 0x004E004900520050L)) |  // "PRIN"
                         (*(long*)(s.p + (s.iPos + 8)) - 0x00410056002D0054L)) |  // "T-VA"
                        (*(long*)(s.p + (s.iPos + 12)) - 0x003D00450055004CL)) == 0)  // "LUE="
                {
                  s.iPos += 16;
                  if (attrib_BLUEPRINT_VALUE == true) throw new XmlScanException(Error.ConstantAttribute, "BLUEPRINT-VALUE", s.ErrorOffset);
                  obj.m_BLUEPRINT_VALUE = s.Scan_CDATA();
                  attrib_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.nHash = "INDEX";
                  // "INDE" is compared as a long and "X=" as a uint, so 6 characters are skipped
                  // on a match.
                  if ((*(ushort*)(s.p + (s.iPos + 1)) == (long)0x4e) // "N"
                      && ((*(long*)(s.p + (s.iPos + 0)) - 0x00450044004E0049L |  // "INDE"
                          ((long)(ulong)(*(uint*)(s.p + (s.iPos + 4)) - 0x3d0058u)))) == 0)  // "X="
                  {
                    s.iPos += 6;
                    if (attrib__INDEX == true) throw new XmlScanException(Error.ConstantAttribute, "INDEX", s.ErrorOffset);
                    obj.m_INDEX = s.Scan_CDATA();
                    attrib__INDEX = true;
                  }
                  else
                  {
                    // The loop ends at '>' or "/>"; any other name that matched none of the tests
                    // goes to ScanUnknownAttribute, and scanning continues.
                    if (*(ushort*)(s.p + (s.iPos + 0)) == 0x3e || // ">"
                        (*(ushort*)(s.p + (s.iPos + 0)) == 0x2f && // "/"
                        *(ushort*)(s.p + (s.iPos + 1)) == 0x3e))  // ">"
                    {
                      break;
                    }
                    else
                    {
                      s.ScanUnknownAttribute();
                    }
                  }
                }
              }
            }
          }
        }
      }
      s.nHash = null;
      // DEST is checked after the loop, so it may appear anywhere among the attributes; the error
      // names the element type, not the attribute.
      if (attrib_DEST == false) throw new XmlScanException(Error.MissingMandatoryAttribute, "UDP-NM-NODETX-NM-PDU-REFSTX-NM-PDU-REF", s.ErrorOffset);

      bScanEndTag = true;
      // As in the containers, '>' means a body follows; otherwise ScanAttributesEnd decides, and a
      // false result leaves Value null.
      if (*(ushort*)(s.p + (s.iPos)) == 0x3E) // ">"
      {
        s.iPos += 1;
      }
      else
      {
        bScanEndTag = s.ScanAttributesEnd();
      }
      if (bScanEndTag == true)
      {
        string interim = s.ScanText();
        // The text is read in two parts, ScanText and ScanTextTail, and joined. The element's end
        // tag is left to the caller, which checks it when the out flag is true.
        obj.m_Value = interim + s.ScanTextTail();
        s.ScanTextUpToMarkup();
      }
      else
      {
        s.ScanTextUpToMarkup();
      }
      return obj;
    }
  }
}
