using ValreRex.Xml.Dialects.File_PORT_API_OPTIONPORT_ARG_VALUES;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class PORT_API_OPTIONPORT_ARG_VALUES {
      protected List<PORT_DEFINED_ARGUMENT_VALUE> m_PORT_DEFINED_ARGUMENT_VALUE;

      /// <summary>
      /// PORT DEFINED ARGUMENT VALUE
      /// </summary>
      public List<PORT_DEFINED_ARGUMENT_VALUE> PORT_DEFINED_ARGUMENT_VALUE { get { return m_PORT_DEFINED_ARGUMENT_VALUE; } set { m_PORT_DEFINED_ARGUMENT_VALUE = value; } }

      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
        RuntimeGuard.Validate();
        __Write_ToXml(sbXml, sTag);
        sbXml.Append("\r\n");
      }

      internal void __Write_ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
        var nOff = 5 + sTag.Length;
        sbXml.AppendCheckCapacity((uint)nOff); // est.
        sbXml.Append("<");
        sbXml.Append(sTag);
        sbXml.Append(">\r\n");

        if (m_PORT_DEFINED_ARGUMENT_VALUE != null) {
          foreach (var vs in m_PORT_DEFINED_ARGUMENT_VALUE) {
            if (vs != null) {
              vs.ToXml(sbXml, "PORT-DEFINED-ARGUMENT-VALUE", "PORT-DEFINED-ARGUMENT-VALUE");
            }
          }
        }

        sbXml.Append("</");
        sbXml.Append(sTag);
        sbXml.Append(">");
      }

      public static PORT_API_OPTIONPORT_ARG_VALUES FromXml(string sXml) {
        RuntimeGuard.Validate();
        using (var oScanner = new global::Native.XmlStreamScanner(sXml, "PORT-ARG-VALUES", false)) {
          return __Read_FromXml(oScanner, out var bFoundEnd);
        }
      }

      internal unsafe static PORT_API_OPTIONPORT_ARG_VALUES __Read_FromXml(global::Native.XmlStreamScanner oScanner, out bool bScanEndTag) {
        var obj = new PORT_API_OPTIONPORT_ARG_VALUES();
        bScanEndTag = true;

        if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
          oScanner.m_nPoi++;
        }
        else {
          bScanEndTag = oScanner.ScanTemplate_Tag();
        }
        if (bScanEndTag) {
          oScanner.m_nLevel++;
          oScanner.m_sLevel[oScanner.m_nLevel] = "PORT-DEFINED-ARGUMENT-VALUE"; // Element/Attribute

          // Daten lesen und der aufrufenden Ebene zuweisen:

          while (true) {
            oScanner.ScanAndSkipWhiteSpace();
            oScanner.CheckEnoughMem(29); // "<PORT-DEFINED-ARGUMENT-VALUE" + 1
            var pc = oScanner.m_csXml + oScanner.m_nPoi;
            if (!(*((ushort*)pc) == 0x3C/* '<' */ && *((ushort*)(pc + 1)) == 0x50/* 'P' */
                  && *((long*)(pc + 1)) == 0x00540052004F0050L/* "PORT" */ && *((long*)(pc + 5)) == 0x004600450044002DL/* "-DEF" */
                  && *((long*)(pc + 9)) == 0x00440045004E0049L/* "INED" */ && *((long*)(pc + 13)) == 0x004700520041002DL/* "-ARG" */
                  && *((long*)(pc + 17)) == 0x004E0045004D0055L/* "UMEN" */ && *((long*)(pc + 21)) == 0x00410056002D0054L/* "T-VA" */
                  && *((uint*)(pc + 25)) == 0x0055004Cu/* "LU" */ && *((ushort*)(pc + 27)) == 0x45/* 'E' */
                  && oScanner.EnoughMem(28))) {
              break;
            }
            oScanner.m_nPoi += 28;

            if (obj.m_PORT_DEFINED_ARGUMENT_VALUE == null) {
              obj.m_PORT_DEFINED_ARGUMENT_VALUE = new List<PORT_DEFINED_ARGUMENT_VALUE>();
            }
            bool xObjEndTag;
            obj.m_PORT_DEFINED_ARGUMENT_VALUE.Add(ValreRex.ASLL.PORT_DEFINED_ARGUMENT_VALUE.__Read_FromXml(oScanner, out xObjEndTag));
            if (xObjEndTag) {
              oScanner.CheckEnoughMem(30); // "</PORT-DEFINED-ARGUMENT-VALUE" + 1
              pc = oScanner.m_csXml + oScanner.m_nPoi;
              if (!(*((uint*)pc) == 0x002F003Cu/* "</" */
                    && *((long*)(pc + 2)) == 0x00540052004F0050L/* "PORT" */ && *((long*)(pc + 6)) == 0x004600450044002DL/* "-DEF" */
                    && *((long*)(pc + 10)) == 0x00440045004E0049L/* "INED" */ && *((long*)(pc + 14)) == 0x004700520041002DL/* "-ARG" */
                    && *((long*)(pc + 18)) == 0x004E0045004D0055L/* "UMEN" */ && *((long*)(pc + 22)) == 0x00410056002D0054L/* "T-VA" */
                    && *((uint*)(pc + 26)) == 0x0055004Cu/* "LU" */ && *((ushort*)(pc + 28)) == 0x45/* 'E' */)) {
                oScanner.ScanException_Tag("PORT-DEFINED-ARGUMENT-VALUE");
              }
              oScanner.m_nPoi += 29;
              if (*((ushort*)(oScanner.m_csXml + oScanner.m_nPoi)) == 0x3E/* '>' */) {
                oScanner.m_nPoi++;
              }
              else {
                oScanner.EndOfDataException();
              }
            }
          }

          if (obj.m_PORT_DEFINED_ARGUMENT_VALUE != null) {
            obj.m_PORT_DEFINED_ARGUMENT_VALUE.TrimExcess();
          }
          oScanner.m_nLevel--;
          oScanner.ScanAndSkipWhiteSpace();
        }
        else {
          oScanner.ScanAndSkipWhiteSpace();
        }
        return obj;
      } // end method

      public PORT_API_OPTIONPORT_ARG_VALUES() { }
    } // end class
}
