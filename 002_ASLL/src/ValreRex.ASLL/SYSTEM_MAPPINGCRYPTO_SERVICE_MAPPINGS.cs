using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS;
using System.Collections.Generic;
using System.Xml;
namespace ValreRex.ASLL {
  public partial class SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS {
    protected List<ARIdentifiable> m_Choice;
    public List<ARIdentifiable> Choice {
      get {
        return m_Choice;
      }
      set {
        m_Choice = value;
      }
    }
    /// <summary>
    /// Generate an XML stream containing a serialized representation of this class using the schema tag names.
    /// </summary>
    /// <param name="sbXml">Output stream to receive XML.  Can be a StringBuilder or FileStream.</param>
    /// <param name="sTag">Use this tag instead of default one.</param>
    public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      oS.DesignFlaw();
      ToXmlInternal(sbXml,sTag);
      sbXml.AppendLine();
    }
    ///<summary>Writes a serialized representation of this class and subclasses to the XML stream.</summary>
    internal void ToXmlInternal(Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      const int nExtraChars = 4 + 1; // Increase this number by the number of non-variable characters in the XML we're going to generate.
      uint nNecessaryChars = (uint)nExtraChars + (uint)sTag.Length; // these are the "xml" tags minus the data!
      sbXml.Ensure(nNecessaryChars);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>');
      sbXml.AppendLine();
      if(m_Choice != null) {
        foreach (ARIdentifiable oChoice in m_Choice) {
          SEC_OC_CRYPTO_SERVICE_MAPPING SEC_OC_CRYPTO_SERVICE_MAPPING_oChoice = oChoice as SEC_OC_CRYPTO_SERVICE_MAPPING;
          if (SEC_OC_CRYPTO_SERVICE_MAPPING_oChoice != null) {
            SEC_OC_CRYPTO_SERVICE_MAPPING_oChoice.ToXml(sbXml,"SEC-OC-CRYPTO-SERVICE-MAPPING","SEC-OC-CRYPTO-SERVICE-MAPPING");
          }
          TLS_CRYPTO_SERVICE_MAPPING TLS_CRYPTO_SERVICE_MAPPING_oChoice = oChoice as TLS_CRYPTO_SERVICE_MAPPING;
          if (TLS_CRYPTO_SERVICE_MAPPING_oChoice != null) {
            TLS_CRYPTO_SERVICE_MAPPING_oChoice.ToXml(sbXml,"TLS-CRYPTO-SERVICE-MAPPING","TLS-CRYPTO-SERVICE-MAPPING");
          }
        }
      }
      // Closing tag.
      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append('>');
    }
    /// <summary>Creates an object from an XML stream.</summary>
    /// <param name="sXml">The XML stream to be deserialized.</param>
    /// <returns>Reference to the new object generated from the XML input stream.</returns>
    public static SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS FromXml(string sXml) {
      oS.DesignFlaw();
      using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner(sXml,"CRYPTO-SERVICE-MAPPINGS",false)) {
        bool bUseless;
        return FromXmlInternal(oScanner,out bUseless);
      }
    }
    /// <summary>
    /// Constructs a new instance of the <code>SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS</code> class from an XML
    /// repersentation optimized for internal use.
    /// </summary>
    /// <param name="s">an opened scanner already assessed to the head of the data to deserialize</param>
    /// <param name="bScanEndTag">true if the trailing tag should be scanned -- false if it will be handled elsewhere.</param>
    /// <returns>a new instance containing does the deserialized data in <c>s</c></returns>
    internal static unsafe SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS oReturn = new SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS();
      bScanEndTag = true;
      if (s.InternalCharPointer[s.InternalCharIndex] == '>') { // Faster to avoid the function call when not necessary.
        ++s.InternalCharIndex;
      } else {
        bScanEndTag = s.ScanNonEmptyTag(); // Deals with an empty tag!
      } // if ('>')
      if (bScanEndTag) {
        while (true) {
          s.ScanWhitespaceInTags();
          ARIdentifiable oChoice = null;
          ++s.TagNumber;
          s.Tags[s.TagNumber] = "SEC-OC-CRYPTO-SERVICE-MAPPING"; s.Ensure(31);
          if (s.InternalCharPointer[s.InternalCharIndex] == '<' && s.InternalCharPointer[s.InternalCharIndex + 1] == 'S' && (
                (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 1) - 0x002D004300450053L)
              | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 5) - 0x0043002D0043004FL)
              | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 9) - 0x0054005000590052L)
              | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 13) - 0x00450053002D004FL)
              | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 17) - 0x0043004900560052L)
              | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 21) - 0x0041004D002D0045L)
              | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 25) - 0x004E004900500050L)
              | (uint)(s.InternalCharPointer[s.InternalCharIndex + 29] - 'G')) == 0L && s.EnsureElement(30)) {
            s.InternalCharIndex += 30;
            if (oChoice != null) {
              throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlSucessfullyScanedButNotConsumed, "SEC-OC-CRYPTO-SERVICE-MAPPING", s.LocationInfo);
            }
            bool bScanEndTag_SEC_OC_CRYPTO_SERVICE_MAPPING;
            oChoice = SEC_OC_CRYPTO_SERVICE_MAPPING.FromXmlInternal(s,out bScanEndTag_SEC_OC_CRYPTO_SERVICE_MAPPING);
            if (bScanEndTag_SEC_OC_CRYPTO_SERVICE_MAPPING) {
              s.Ensure(32);
              if (((*(uint*)(s.InternalCharPointer + s.InternalCharIndex) - 0x002F003Cu)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 2) - 0x002D004300450053L)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 6) - 0x0043002D0043004FL)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 10) - 0x0054005000590052L)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 14) - 0x00450053002D004FL)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 18) - 0x0043004900560052L)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 22) - 0x0041004D002D0045L)
                  | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 26) - 0x004E004900500050L)
                  | (uint)(s.InternalCharPointer[s.InternalCharIndex + 30] - 'G')) != 0L) {
                s.GenerateErrorDueToMismatchClosingTag("SEC-OC-CRYPTO-SERVICE-MAPPING");
              }
              s.InternalCharIndex += 31;
              if (s.InternalCharPointer[s.InternalCharIndex] == '>') { // Faster to avoid the function call when not necessary.
                ++s.InternalCharIndex;
              } else {
                s.ScanEndTagLogic();
              } // if ('>')
            } // if (bScanEndTag_SEC_OC_CRYPTO_SERVICE_MAPPING)
          } // if (match)
          --s.TagNumber;
          if(oChoice == null) {
            ++s.TagNumber;
            s.Tags[s.TagNumber] = "TLS-CRYPTO-SERVICE-MAPPING"; s.Ensure(28);
            if (s.InternalCharPointer[s.InternalCharIndex] == '<' && s.InternalCharPointer[s.InternalCharIndex + 1] == 'T' && (
                  (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 1) - 0x002D0053004C0054L)
                | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 5) - 0x0050005900520043L)
                | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 9) - 0x0053002D004F0054L)
                | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 13) - 0x0049005600520045L)
                | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 17) - 0x004D002D00450043L)
                | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 21) - 0x0049005000500041L)
                | (*(uint*)(s.InternalCharPointer + s.InternalCharIndex + 25) - 0x0047004Eu)) == 0L && s.EnsureElement(27)) {
              s.InternalCharIndex += 27;
              if (oChoice != null) {
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.XmlSucessfullyScanedButNotConsumed, "TLS-CRYPTO-SERVICE-MAPPING", s.LocationInfo);
              }
              bool bScanEndTag_TLS_CRYPTO_SERVICE_MAPPING;
              oChoice = TLS_CRYPTO_SERVICE_MAPPING.FromXmlInternal(s,out bScanEndTag_TLS_CRYPTO_SERVICE_MAPPING);
              if (bScanEndTag_TLS_CRYPTO_SERVICE_MAPPING) {
                s.Ensure(29);
                if (((*(uint*)(s.InternalCharPointer + s.InternalCharIndex) - 0x002F003Cu)
                    | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 2) - 0x002D0053004C0054L)
                    | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 6) - 0x0050005900520043L)
                    | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 10) - 0x0053002D004F0054L)
                    | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 14) - 0x0049005600520045L)
                    | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 18) - 0x004D002D00450043L)
                    | (*(long*)(s.InternalCharPointer + s.InternalCharIndex + 22) - 0x0049005000500041L)
                    | (*(uint*)(s.InternalCharPointer + s.InternalCharIndex + 26) - 0x0047004Eu)) != 0L) {
                  s.GenerateErrorDueToMismatchClosingTag("TLS-CRYPTO-SERVICE-MAPPING");
                }
                s.InternalCharIndex += 28;
                if (s.InternalCharPointer[s.InternalCharIndex] == '>') { // Faster to avoid the function call when not necessary.
                  ++s.InternalCharIndex;
                } else {
                  s.ScanEndTagLogic();
                } // if ('>')
              } // if (bScanEndTag_TLS_CRYPTO_SERVICE_MAPPING)
            } // if (match)
            --s.TagNumber;
          }
          if (oChoice == null)
            break;
          if (oReturn.m_Choice == null)
            oReturn.m_Choice = new List<ARIdentifiable>();
          oReturn.m_Choice.Add(oChoice);
        } // while (bool)
        if(oReturn.m_Choice != null)
          oReturn.m_Choice.TrimExcess();
        s.ScanWhitespaceInTags();
      } else {
        s.ScanWhitespaceInTags();
      }
      return oReturn;
    }
  } // class SYSTEM_MAPPINGCRYPTO_SERVICE_MAPPINGS
}
