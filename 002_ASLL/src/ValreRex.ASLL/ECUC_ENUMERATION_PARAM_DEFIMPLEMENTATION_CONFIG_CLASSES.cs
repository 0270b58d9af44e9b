/*
 * Converts an element holding a repeated list of ECUC-IMPLEMENTATION-CONFIGURATION-CLASS children
 * between objects and XML text. Writing emits the open tag, then each non-null item through its
 * own ToXml, then the close tag. Reading builds a scanner over the string and walks its buffer by
 * offset. It hands each matched child to that type's reader, which moves the same shared cursor,
 * depth counter and tag stack. Both public entry points call Validator.Validate first.
 */
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
  {
    /// <summary>
    /// Stays null until it is set or until the reader meets a first child, so an element with no
    /// children reads back as null rather than an empty list.
    /// </summary>
    protected System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = null;
    public System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS> ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
    {
      get { return (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS); }
      set { m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      Validator.Validate();
      __toXmlEcucEnumerationParamdefImplementationConfigClasses(sbXml, sTag);
      // Only this public path adds the trailing CRLF; the internal writer stops at the close tag.
      sbXml.Append('\r', '\n');
    }

    internal void __toXmlEcucEnumerationParamdefImplementationConfigClasses(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>' and CRLF, with one to spare: a 10-character tag gives
      // 15.
      int nSize = 5 + sTag.Length;
      sbXml.AddCapacity((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      if (m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
      {
        foreach (var item in m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS)
        {
          if (item != null)
            item.ToXml(sbXml, "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
        }
      }

      sbXml.AppendCloseTag(sTag);
    }

    public static ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(string sXml)
    {
      Validator.Validate();
      // The reader's end-tag flag is discarded, and the scanner is disposed once parsing returns.
      using (global::Native.XmlStreamScanner stack = new global::Native.XmlStreamScanner(sXml, "IMPLEMENTATION-CONFIG-CLASSES", false))
      {
        bool bScanEndTag;
        return (__fromXmlEcucEnumerationParamdefImplementationConfigClasses(stack, out bScanEndTag));
      }
    }

    internal static unsafe ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES __fromXmlEcucEnumerationParamdefImplementationConfigClasses(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES ecucEnumerationParamdefImplementationConfigClasses = new ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES();

      bScanEndTag = true;
      // A '>' here ends the open tag; otherwise __SkipTag consumes the rest, and its result
      // decides whether any children are read.
      if (s.pData[s.uOffsetXml] == '>')
        s.uOffsetXml += 1;
      else
        bScanEndTag = s.__SkipTag();
      
      if (bScanEndTag == true)
      {
        // This push onto the tag stack is undone after the loop, so the depth seen by the caller
        // is left unchanged.
        ++s.nTagDepth; s.stkTag[s.nTagDepth] = "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS";
        while (true)
        {
          s.__MakeTagValueCopy();

          s.AddCapacity(41);
          // Ends the loop unless the cursor is at this child's open tag and __CopyTag(40)
          // succeeds; 40 is the '<' plus the 39-character name, and the reserve of 41 adds one
          // character beyond it.
          if (s.pData[s.uOffsetXml] != '<' || s.pData[s.uOffsetXml + 1] != 'E' || *(ulong*)&s.pData[s.uOffsetXml + 1] != 0x0043005500430045uL || *(ulong*)&s.pData[s.uOffsetXml + 5] != 0x0050004d0049002duL || *(ulong*)&s.pData[s.uOffsetXml + 9] != 0x0045004d0045004cuL || *(ulong*)&s.pData[s.uOffsetXml + 13] != 0x005400410054004euL || *(ulong*)&s.pData[s.uOffsetXml + 17] != 0x002d004e004f0049uL || *(ulong*)&s.pData[s.uOffsetXml + 21] != 0x0046004e004f0043uL || *(ulong*)&s.pData[s.uOffsetXml + 25] != 0x0052005500470049uL || *(ulong*)&s.pData[s.uOffsetXml + 29] != 0x004f004900540041uL || *(ulong*)&s.pData[s.uOffsetXml + 33] != 0x004c0043002d004euL || *(uint*)&s.pData[s.uOffsetXml + 37] != 0x00530041u || s.pData[s.uOffsetXml + 39] != 'S' || !s.__CopyTag(40))
            break;

          s.uOffsetXml += 40;

          if (ecucEnumerationParamdefImplementationConfigClasses.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS == null)
            ecucEnumerationParamdefImplementationConfigClasses.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_IMPLEMENTATION_CONFIGURATION_CLASS>();
          bool bSub;
          ecucEnumerationParamdefImplementationConfigClasses.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.__fromXmlEcucImplementationConfigurationClass(s, out bSub));
          if (bSub == true)
          {
            s.AddCapacity(42);
            // The expected close tag is '</' plus the name, 41 characters; the reserve of 42 also
            // covers the character read after it, and a mismatch goes to __TagMissing.
            if (*(uint*)&s.pData[s.uOffsetXml] != 0x002f003cu || *(ulong*)&s.pData[s.uOffsetXml + 2] != 0x0043005500430045uL || *(ulong*)&s.pData[s.uOffsetXml + 6] != 0x0050004d0049002duL || *(ulong*)&s.pData[s.uOffsetXml + 10] != 0x0045004d0045004cuL || *(ulong*)&s.pData[s.uOffsetXml + 14] != 0x005400410054004euL || *(ulong*)&s.pData[s.uOffsetXml + 18] != 0x002d004e004f0049uL || *(ulong*)&s.pData[s.uOffsetXml + 22] != 0x0046004e004f0043uL || *(ulong*)&s.pData[s.uOffsetXml + 26] != 0x0052005500470049uL || *(ulong*)&s.pData[s.uOffsetXml + 30] != 0x004f004900540041uL || *(ulong*)&s.pData[s.uOffsetXml + 34] != 0x004c0043002d004euL || *(uint*)&s.pData[s.uOffsetXml + 38] != 0x00530041u || s.pData[s.uOffsetXml + 40] != 'S')
              s.__TagMissing("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS");
            s.uOffsetXml += 41;

            if (s.pData[s.uOffsetXml] == '>')
              s.uOffsetXml += 1;
            else
              s.__AnyTag();
          }
        }
        
        if (ecucEnumerationParamdefImplementationConfigClasses.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS != null)
          ecucEnumerationParamdefImplementationConfigClasses.m_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS.TrimExcess();
        --s.nTagDepth;

        s.__MakeTagValueCopy();
      }
      else
      {
        // With no children read, the returned object keeps a null list.
        s.__MakeTagValueCopy();
      }

      return (ecucEnumerationParamdefImplementationConfigClasses);
    }
  }
}
