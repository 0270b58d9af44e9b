/*
 * Builds a DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS object from XML text by walking a
 * character-stream scanner, reading the scanner's raw pointer and index directly instead of
 * building a DOM. FromXml wraps the string in a scanner and hands it to
 * ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS. That method reads the root's attributes and then
 * loops over repeated child elements, passing each one to
 * SHORT_NAME_FRAGMENT.ScanSHORT_NAME_FRAGMENT with the same scanner. Because of this, the shared
 * idx and element stack must be exactly where the next call expects them.
 */
using DeepScannerDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTSRoot = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS_FromXml;
////////////////////////////////////////////////////////////////////////////////
/// <summary>Version 49.0.0.0
/// created with ValreRex.Toolbox.XmlDomDesigner and XmlGen version 49.0.0.0 
/// file: ValreRex_ASLL/AS4_ATOMICDET_Multimodel/DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS_FromXml.cs
/// generated: 2025-10-21 12:09:24
/// xml2objcs === SHORT-NAME-FRAGMENTS.xml
/// version: 49.0.0.0 - xmlgen (ValreRex.ASLL49_0_0.AS4_ATOMICDET_Multimodel.AR_PACKAGE_CLIENTSHORT_NAME_FRAGMENTS)
/// file with class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
/// ElementCount : 1
/// FromXml()
/// </summary>////////////////////////////////////////////////////////////////////////////


using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
  public partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// FromXml DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS class
    /// </summary>
    /// <param name="sXml">XML-Data as string</param>
    /// <returns>DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS object</returns>
    public static DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      // The using block disposes the scanner as soon as the parse returns or throws.
      using (var ds = new DeepScannerDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTSRoot(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        bool bScanEndTagDmy;
        // The root's end-tag flag is of no use to the top-level caller, so it goes into a
        // throwaway variable.
        return ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS(ds, out bScanEndTagDmy);
      }
    } // end of public static DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    /// <summary>
    /// ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
    /// </summary>
    /// <param name="s">DeepScanner for DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS</param>
    /// <param name="bScanEndTag">bScanEndTag</param>
    /// <returns>DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS object</returns>
    internal static unsafe DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS(DeepScannerDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTSRoot s, out bool bScanEndTag)
    {
      DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS var = new DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' right after the name means the start tag has no attributes. Otherwise ScanAttributes
      // consumes the attributes, and when it returns false the child loop is skipped and an empty
      // object is returned.
      if ((((char*)s.pCharStreamChars)[s.idx] == '>')) {
        s.idx++;
      } else {
        bScanEndTag = s.ScanAttributes();
      }
      if ((bScanEndTag == true)) {
        // The child name is pushed here and popped after the loop, so the stack depth stays
        // balanced for the enclosing scanner.
        s.ElementStack[++s.si] = "SHORT-NAME-FRAGMENT";
        while (true) {
          s.FinBa();
          s.GuaranteeCap(21u);
          if ((((char*)s.pCharStreamChars)[s.idx] != '<') || (((char*)s.pCharStreamChars)[s.idx + 1u] != 'S') || ((*(ulong*)(s.pCharStreamChars + (s.idx + 1u))) != 23081287397408851UL) || ((*(ulong*)(s.pCharStreamChars + (s.idx + 5u))) != 18296208496590932UL) || ((*(ulong*)(s.pCharStreamChars + (s.idx + 9u))) != 19703441647796301UL) || ((*(ulong*)(s.pCharStreamChars + (s.idx + 13u))) != 21673878153658450UL) || ((*(uint*)(s.pCharStreamChars + (s.idx + 17u))) != 5111877) || ((*(ushort*)(s.pCharStreamChars + (s.idx + 19u))) != 84) || !s.IsNotEndOfStreamInCurrentPos(20)) { break;}
          s.idx += 20u;
          // The list is created lazily, so an element with no children keeps a null list rather
          // than an empty one.
          if ((var.m_SHORT_NAME_FRAGMENT == null)) {
            var.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bAEnd;
          var.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanSHORT_NAME_FRAGMENT(s, out bAEnd));
          if ((bAEnd == true)) {
            s.GuaranteeCap(22);
            // Each difference is zero only on an exact match, so OR-ing them all gives zero only
            // when every compared position matches. Any mismatch raises a parse exception naming
            // the child element.
            if (((((*(uint*)(s.pCharStreamChars + s.idx)) - 3080252u) | ((*(ulong*)(s.pCharStreamChars + (s.idx + 2u))) - 23081287397408851UL) | ((*(ulong*)(s.pCharStreamChars + (s.idx + 6u))) - 18296208496590932UL) | ((*(ulong*)(s.pCharStreamChars + (s.idx + 10u))) - 19703441647796301UL) | ((*(ulong*)(s.pCharStreamChars + (s.idx + 14u))) - 21673878153658450UL) | ((*(uint*)(s.pCharStreamChars + (s.idx + 18u))) - 5111877u) | ((*(ushort*)(s.pCharStreamChars + (s.idx + 20u))) - 84u)) != 0)) {
              s.ParseException("SHORT-NAME-FRAGMENT");
            }
            s.idx += 21u;
            if ((((char*)s.pCharStreamChars)[s.idx] == '>')) {
              s.idx++;
            } else {
              s.SeScanAttributes();
            }
          }
        }
        if ((var.m_SHORT_NAME_FRAGMENT != null)) {
          // Once the list is complete, unused capacity is released.
          var.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        --s.si;
        s.FinBa();
      } else {
        s.FinBa();
      }
      return var;
    } // end of internal static DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS(DeepScannerDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTSRoot s, out bool bScanEndTag)
  } // end of public class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
} // end of namespace ValreRex.ASLL
