/*
 * Writes and reads an XML element that holds zero or more RECEIVER-REF children. ToXml and FromXml
 * are the public entry points and pass their writer or scanner on to WriteXml and ParseXml.
 * ParseXml loops over successive "<RECEIVER-REF" openings and hands each one to the child type's
 * ParseXml. When the child reports that a closing tag is pending, ParseXml checks for that closing
 * tag itself. IsAt compares text against the scanner's buffer at its cursor.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONRECEIVER_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary><para>Class/Type for element FLEXRAY-TP-CONNECTIONRECEIVER-REFS with inner content structure: RECEIVER-REF,? (FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF)</para><para>Element 'FLEXRAY-TP-CONNECTIONRECEIVER-REFS' Aggregates the minOccurs 0 maxOccurs undefined receivers of this connection.</para></summary>
    public class FLEXRAY_TP_CONNECTIONRECEIVER_REFS
    {
      #region public properties/indexers/events.

      /// <summary>Property RECEIVER-REF is a sequence of 'minOccurs=0:maxOccurs=null'</summary>
      public List<FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> RECEIVER_REF
      {
        get { return m_RECEIVER_REF; } 
        set { m_RECEIVER_REF = value; }
      } // End of RECEIVER-REF
      /// <summary>
      /// Stays null until parsing meets the first child. WriteXml skips both a null list and null
      /// entries.
      /// </summary>
      protected List<FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> m_RECEIVER_REF;
      #endregion
      #region private and public methods.

      public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        WriteXml(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }
      
      /// <summary>Writes the element with all its receiver references.</summary>
      internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
      {
        // The length is passed to the writer before the opening tag is written; for a 13-character
        // tag it is 18.
        int nLength = 5 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        if (m_RECEIVER_REF != null)
          foreach (FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF oReceiverRef in m_RECEIVER_REF)
            if (oReceiverRef != null)
              oReceiverRef.ToXml(sbXml, "RECEIVER-REF", "FLEXRAY-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF");
        // The closing tag uses the same sTag as the opening one.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }

      /// <summary>Deserializes the XML in sXml according to the model obtained and returns the resultant object.</summary>
      public static FLEXRAY_TP_CONNECTIONRECEIVER_REFS FromXml(string sXml)
      {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner is constructed with "RECEIVER-REFS" rather than the full element name.
        using (global::Native.XmlStreamScanner oParser = new global::Native.XmlStreamScanner(sXml, "RECEIVER-REFS", false))
        {
          bool bScanEndTag;
          return ParseXml(oParser, out bScanEndTag);
        }
      }

      /// <summary>Reads the content of the element at the parser's cursor, collecting every RECEIVER-REF child.</summary>
      internal static FLEXRAY_TP_CONNECTIONRECEIVER_REFS ParseXml(global::Native.XmlStreamScanner p, out bool bScanEndTag)
      {
        FLEXRAY_TP_CONNECTIONRECEIVER_REFS AR_PKG = new FLEXRAY_TP_CONNECTIONRECEIVER_REFS();
        bScanEndTag = true;
        // A '>' at the cursor is stepped over and content is parsed; otherwise the scanner call
        // decides whether content and an end tag follow.
        if (IsAt(p, 0u, ">"))
          p.__nfbf985a0b409cfd823ca7453++;
        else
          bScanEndTag = p.__nb20b79d72fb45f4d02c9b038();
        if (bScanEndTag)
        {
          // The depth counter goes up and the child name is stored at the new depth; the decrement
          // after the loop keeps this balanced.
          p.__n422bc3492ff34cb974613531++;
          p.__n47583fe7b7ca5a7c666238e6[p.__n422bc3492ff34cb974613531] = "RECEIVER-REF";
          while (true)
          {
            p.__n5e747b5623309ecb8547ce49();
            p.__n25847212264bcb4a2fbc2383(14);
            // 13 is the length of "<RECEIVER-REF", so the second call looks at the character just
            // after the name; any other text ends the loop.
            if (!IsAt(p, 0u, "<RECEIVER-REF") || (p.__nc8d19c0233e2ff22d8e08c18(13u) == false))
              break;
            p.__nfbf985a0b409cfd823ca7453 += 13u;
            if (AR_PKG.m_RECEIVER_REF == null)
              AR_PKG.m_RECEIVER_REF = new List<FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF>();
            // The child parser starts with the cursor just past the child's name.
            AR_PKG.m_RECEIVER_REF.Add(FLEXRAY_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF.ParseXml(p, out bool bScanEndTag_));
            if (bScanEndTag_)
            {
              p.__n25847212264bcb4a2fbc2383(15);
              if (!IsAt(p, 0u, "</RECEIVER-REF"))
                p.__ne0e72642323c3b9944a1ee93("RECEIVER-REF");
              // 14 is the length of "</RECEIVER-REF"; the '>' after it is handled separately.
              p.__nfbf985a0b409cfd823ca7453 += 14u;
              if (IsAt(p, 0u, ">"))
                p.__nfbf985a0b409cfd823ca7453++;
              else
                p.__nf4a8642634f5dd9ed1159f35();
            }
          }
          // Shrinks the list's capacity to its count once no more children can be added.
          if (AR_PKG.m_RECEIVER_REF != null)
            AR_PKG.m_RECEIVER_REF.TrimExcess();
          p.__n422bc3492ff34cb974613531--;
          p.__n5e747b5623309ecb8547ce49();
        }
        else
          p.__n5e747b5623309ecb8547ce49();
        return AR_PKG;
      }

      /// <summary>Tells whether sText stands at the given offset from the parser's cursor.</summary>
      private static unsafe bool IsAt(global::Native.XmlStreamScanner p, uint nOffset, string sText)
      {
        // Compares one char at a time from cursor plus offset and returns false at the first
        // mismatch; an empty sText returns true.
        char* pBuffer = (char*)p.__nc02178d24f5ed778c06f45b1;
        ulong nPos = p.__nfbf985a0b409cfd823ca7453 + nOffset;
        foreach (char ch in sText)
          if (pBuffer[nPos++] != ch)
            return false;
        return true;
      }
      #endregion
    } // End of /ASLL/FLEXRAY-TP-CONNECTIONRECEIVER-REFS
}
