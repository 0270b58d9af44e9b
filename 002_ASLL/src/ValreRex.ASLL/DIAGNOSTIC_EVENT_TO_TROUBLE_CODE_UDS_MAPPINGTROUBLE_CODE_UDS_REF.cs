/*
 * Writes and parses an XML reference element that has a required DEST enum attribute and optional
 * string text content. ToXml writes the start tag, an optional xsi:type, DEST, and then whichever
 * of the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are non-null, followed by the encoded
 * text, the end tag and a line break. FromXml wraps a string in a scanner and passes it to
 * FromXmlInternal. That method reads attributes in any order by comparing raw UTF-16 characters at
 * the scan position, rejects duplicate attributes and a missing DEST, and then reads the text.
 * Both public entry points call VToolbox.INSTANCE.require() before doing anything else.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF;
using static ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF.LabelTables;
#pragma warning disable 0183, 0429, 0436, 0612, 1591, 1701, 105, 162, 168, 219
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Classe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF.
    /// </summary>
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF : ARRefBase
    {
    /// <summary>
    /// Gestione proprietà DEST.
    /// </summary>
    protected DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Gestione proprietà Value.
    /// </summary>
    protected string m_Value;

    /// <summary>
    /// Attributo ASLL DEST.
    /// </summary>
    public DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    /// <summary>
    /// Attributo ASLL value.
    /// </summary>
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Metodo ToXml, serializzazione su stream.
    /// </summary>
    /// <param name="sbXml">StringBuilder nel quale verrà serializzata la classe ASLL.</param>
    /// <param name="sTag">Tag xml da usare per il tag generale.</param>
    /// <param name="sType">Valore per il tag di tipo.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // ToXmlForBase does neither the requirement check nor the trailing line break, so both steps
      // happen only through this entry point.
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlForBase(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }

    /// <summary>
    /// Metodo ToXml, serializzazione su stream.
    /// </summary>
    /// <param name="sbXml">StringBuilder nel quale verrà serializzata la classe ASLL.</param>
    /// <param name="sTag">Tag xml da usare per il tag generale.</param>
    /// <param name="sType">Valore per il tag di tipo.</param>
    internal void ToXmlForBase(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The buffer estimate is fixed overhead plus 8 per character of each non-null optional
      // attribute. The constants add up to 162, so a 20-character tag with only a 3-character S
      // gives 162 + 20 + 24 = 206.
      int _stimatedSize = 5 + sTag.Length + 8 + 27 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 64 + 12;

      // The estimate is reserved up front so the writes below can run against one sized buffer.
      sbXml.Reserve((uint)_stimatedSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name.
      if (sType != "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGTROUBLE-CODE-UDS-REF")
      {
        sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGTROUBLE-CODE-UDS-REF\"");
      }
      sbXml.Write(" DEST=\"");
      // Only enum values below 1 are looked up in _mDest. For any other value the attribute is
      // written as DEST="".
      if (m_DEST < ((DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM)1))
      {
        sbXml.Write(_mDest[(int)m_DEST]);
      }
      sbXml.Write('\"');
      // Each optional attribute is left out when its field is null, and is entity-encoded
      // otherwise. The attributes always come out in this fixed order.
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEncoded(m_S);
        sbXml.Write('\"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEncoded(m_T);
        sbXml.Write('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteEncoded(m_BASE);
        sbXml.Write('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
        sbXml.Write('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteEncoded(m_INDEX);
        sbXml.Write('\"');
      }
      sbXml.Write('>');
      // When Value is null the element body is empty, but the start and end tags are still
      // written.
      if (m_Value != null)
      {
        sbXml.WriteEncoded(m_Value);
      }
      sbXml.WriteEndTag(sTag);
    }

    /// <summary>
    /// Metodo FromXml, deserializzazione da stringa.
    /// </summary>
    /// <param name="sXml">Stringa che contiene l'xml da deserializzare.</param>
    public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The using block disposes the scanner after parsing. The end-tag flag is thrown away
      // because only the parsed object is returned.
      using (XmlScan __scan = new XmlScan(sXml, "TROUBLE-CODE-UDS-REF", false))
      {
        bool __scanEndTag;
        return FromXmlInternal(__scan, out __scanEndTag);
      }
    }

    /// <summary>
    /// Metodo FromXml, deserializzazione da stringa.
    /// </summary>
    /// <param name="__scan">Struttura dati che contiene l'xml da scansionare.</param>
    /// <param name="bScanEndTag">Output della funzione.Indica se esiste il tag di fine per questo elemento.</param>
    /// <returns>Ritorna l'oggetto rappresentativo della stringa xml passata come parametro.</returns>
    internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF FromXmlInternal(XmlScan __scan, out bool bScanEndTag)
    {
      DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF _dest = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGTROUBLE_CODE_UDS_REF();
      // One flag per attribute. The flags detect duplicates and let the code check after the loop
      // that DEST was present.
      bool __destFound = false;
      bool __sFound = false;
      bool __tFound = false;
      bool __baseFound = false;
      bool __blueprintValueFound = false;
      bool __indexFound = false;

      while (true)
      {
        __scan.ScanSpaces();
        // Reserving 16 characters lets the raw reads below look up to 16 characters ahead, which
        // is the length of "BLUEPRINT-VALUE=", the longest pattern.
        __scan.Reserve(16); /* Lunghezza dell'attributo più grande */

        // sCurrTag names the attribute currently being tested, and is reset to null once the loop
        // ends.
        __scan.sCurrTag = "DEST";
        // The second character is tested alone first, so most mismatches fail cheaply. Then four
        // characters are compared as one 64-bit word and the fifth as '='. The differences are
        // ORed together, so the result is zero only when every character matches.
        if (*((ushort*)__scan.sScan + __scan.iScanPosition + 1) == 69 && (*((long*)((ushort*)__scan.sScan + __scan.iScanPosition)) - (long)23644254530502724L | (uint)(*((ushort*)__scan.sScan + __scan.iScanPosition + 4) - 61)) == 0) //\0D\0E\0S\0T\0=\0
        {
          // The position moves past the name and '=', so ScanEnum starts at the quoted value.
          __scan.iScanPosition += 5;
          if (__destFound)
          {
            // A repeated DEST throws instead of overwriting the value read earlier.
            throw new XmlScanException(Error.DuplicatedAttribute, "DEST", __scan.lStartOfLastScan);
          }
          // ScanEnum converts the attribute text to an index through the same _mDest table that
          // ToXml uses.
          _dest.m_DEST = (DIAGNOSTIC_TROUBLE_CODE_UDS__SUBTYPES_ENUM)__scan.ScanEnum(_mDest);
          __destFound = true;
        }
        else
        {
          __scan.sCurrTag = "S";
          // The name and '=' together take two characters, so one 32-bit read checks S; T is
          // checked the same way.
          if (*((uint*)((ushort*)__scan.sScan + __scan.iScanPosition)) == (uint)3997779) //\0S\0=\0
          {
            __scan.iScanPosition += 2;
            if (__sFound)
            {
              throw new XmlScanException(Error.DuplicatedAttribute, "S", __scan.lStartOfLastScan);
            }
            _dest.m_S = __scan.ScanString();
            __sFound = true;
          }
          else
          {
            __scan.sCurrTag = "T";
            if (*((uint*)((ushort*)__scan.sScan + __scan.iScanPosition)) == (uint)3997780) //\0T\0=\0
            {
              __scan.iScanPosition += 2;
              if (__tFound)
              {
                throw new XmlScanException(Error.DuplicatedAttribute, "T", __scan.lStartOfLastScan);
              }
              _dest.m_T = __scan.ScanString();
              __tFound = true;
            }
            else
            {
              __scan.sCurrTag = "BASE";
              // BASE= uses the same five-character test as DEST, with its own second character and
              // packed word.
              if (*((ushort*)__scan.sScan + __scan.iScanPosition + 1) == 65 && (*((long*)((ushort*)__scan.sScan + __scan.iScanPosition)) - (long)19422129879580738L | (uint)(*((ushort*)__scan.sScan + __scan.iScanPosition + 4) - 61)) == 0) //\0B\0A\0S\0E\0=\0
              {
                __scan.iScanPosition += 5;
                if (__baseFound)
                {
                  throw new XmlScanException(Error.DuplicatedAttribute, "BASE", __scan.lStartOfLastScan);
                }
                _dest.m_BASE = __scan.ScanString();
                __baseFound = true;
              }
              else
              {
                __scan.sCurrTag = "BLUEPRINT-VALUE";
                // The 16 characters of "BLUEPRINT-VALUE=" are checked as four 64-bit words.
                if (*((ushort*)__scan.sScan + __scan.iScanPosition + 1) == 76 && (*((long*)((ushort*)__scan.sScan + __scan.iScanPosition)) - (long)19422138470236226L | *((long*)((ushort*)__scan.sScan + __scan.iScanPosition + 4)) - (long)21955361721417808L | *((long*)((ushort*)__scan.sScan + __scan.iScanPosition + 8)) - (long)18296242856329300L | *((long*)((ushort*)__scan.sScan + __scan.iScanPosition + 12)) - (long)17170269937664076L) == 0) //\0B\0L\0U\0E\0P\0R\0I\0N\0T\0-\0V\0A\0L\0U\0E\0=\0
                {
                  __scan.iScanPosition += 16;
                  if (__blueprintValueFound)
                  {
                    throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", __scan.lStartOfLastScan);
                  }
                  _dest.m_BLUEPRINT_VALUE = __scan.ScanString();
                  __blueprintValueFound = true;
                }
                else
                {
                  __scan.sCurrTag = "INDEX";
                  // The six characters of "INDEX=" are checked as one 64-bit word plus one 32-bit
                  // word.
                  if (*((ushort*)__scan.sScan + __scan.iScanPosition + 1) == 78 && (*((long*)((ushort*)__scan.sScan + __scan.iScanPosition)) - (long)19422065455923273L | *((uint*)((ushort*)__scan.sScan + __scan.iScanPosition + 4)) - (uint)3997784) == 0) //\0I\0N\0D\0E\0X\0=\0
                  {
                    __scan.iScanPosition += 6;
                    if (__indexFound)
                    {
                      throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", __scan.lStartOfLastScan);
                    }
                    _dest.m_INDEX = __scan.ScanString();
                    __indexFound = true;
                  }
                  else
                  {

                    // The loop stops at '>' or "/>" without consuming them. Any other attribute is
                    // skipped, so unknown attributes are ignored.
                    if (*((ushort*)__scan.sScan + __scan.iScanPosition) == 62 || *((ushort*)__scan.sScan + __scan.iScanPosition) == 47 && *((ushort*)__scan.sScan + __scan.iScanPosition + 1) == 62) //\0>\0/\0>\0
                    {
                      break;
                    }
                    __scan.ScanSkipAttribute();
                  } /* /* se non trovo il primo carattere */
                }
              }
            }
          }
        }
      }

      __scan.sCurrTag = null;
      // DEST is the only required attribute. Every other attribute may be absent and then stays
      // null.
      if (!__destFound)
      {
        throw new XmlScanException(Error.RequiredTag, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-UDS-MAPPINGTROUBLE-CODE-UDS-REF", __scan.lStartOfLastScan);
      }

      bScanEndTag = true;
      // A plain '>' means content follows, so it is consumed and bScanEndTag stays true. In any
      // other case ScanAfterArTags12 decides whether an end tag follows.
      if (*((ushort*)__scan.sScan + __scan.iScanPosition) == 62)
      {
        /* finito subito */
        __scan.iScanPosition++;
      }
      else
      {
        /* non finito leggo quello che segue ... */
        bScanEndTag = __scan.ScanAfterArTags12();
      }
      if (bScanEndTag)
      {
        // The text is whatever ScanStringValueTag returns with any ReadCDATA result appended. With
        // no end tag, m_Value stays null.
        string _startVal = __scan.ScanStringValueTag();
        _dest.m_Value = _startVal + __scan.ReadCDATA();
        __scan.ScanSpaces();
      }
      else
      {
        /* senza valore */
        __scan.ScanSpaces();
      }
      return _dest;
    }
  }
}
#pragma warning restore 0183, 0429, 0436, 0612, 1591, 1701, 105, 162, 168, 219
