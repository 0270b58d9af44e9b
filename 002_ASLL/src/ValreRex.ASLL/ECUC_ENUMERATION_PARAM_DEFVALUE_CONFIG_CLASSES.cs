/*
 * Serializes and parses an element whose content is a sequence of ECUC-VALUE-CONFIGURATION-CLASS
 * children, stored in a list that is null when none were read. The writer pair emits the open tag,
 * each non-null child and the close tag, and the public ToXml adds a final CRLF. The reader pair
 * creates a scanner rooted at VALUE-CONFIG-CLASSES and repeatedly matches the child open tag. It
 * delegates each child to the child's reader on the shared scanner and checks the close tag when
 * the child reports one.
 */
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES
  {
    /// <summary>
    /// Left null by a parse that finds no children, so readers of the property see null, not an
    /// empty list.
    /// </summary>
    protected System.Collections.Generic.List<ECUC_VALUE_CONFIGURATION_CLASS> m_ECUC_VALUE_CONFIGURATION_CLASS = null;
    public System.Collections.Generic.List<ECUC_VALUE_CONFIGURATION_CLASS> ECUC_VALUE_CONFIGURATION_CLASS
    {
      get { return (m_ECUC_VALUE_CONFIGURATION_CLASS); }
      set { m_ECUC_VALUE_CONFIGURATION_CLASS = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      Validator.Validate();
      __toXmlEcucEnumerationParamdefValueConfigClasses(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void __toXmlEcucEnumerationParamdefValueConfigClasses(XmlStreamWriter sbXml, string sTag)
    {
      // With a 20-character tag such as VALUE-CONFIG-CLASSES this reserves 25 characters: four for
      // '<', '>', CR and LF, and one spare.
      int nSize = 5 + sTag.Length;
      sbXml.AddCapacity((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      if (m_ECUC_VALUE_CONFIGURATION_CLASS != null)
      {
        foreach (var item in m_ECUC_VALUE_CONFIGURATION_CLASS)
        {
          if (item != null)
            item.ToXml(sbXml, "ECUC-VALUE-CONFIGURATION-CLASS", "ECUC-VALUE-CONFIGURATION-CLASS");
        }
      }

      sbXml.AppendCloseTag(sTag);
    }

    public static ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES FromXml(string sXml)
    {
      // Validation runs before the scanner is created, and the scanner is disposed when the using
      // block exits.
      Validator.Validate();
      using (global::Native.XmlStreamScanner stack = new global::Native.XmlStreamScanner(sXml, "VALUE-CONFIG-CLASSES", false))
      {
        bool bScanEndTag;
        return (__fromXmlEcucEnumerationParamdefValueConfigClasses(stack, out bScanEndTag));
      }
    }

    internal static unsafe ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES __fromXmlEcucEnumerationParamdefValueConfigClasses(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES ecucEnumerationParamdefValueConfigClasses = new ECUC_ENUMERATION_PARAM_DEFVALUE_CONFIG_CLASSES();

      bScanEndTag = true;
      if (s.pData[s.uOffsetXml] == '>')
        s.uOffsetXml += 1;
      else
        bScanEndTag = s.__SkipTag();
      
      if (bScanEndTag == true)
      {
        // Pushes the expected child name onto the shared tag stack; the pop after the loop must
        // stay paired with it.
        ++s.nTagDepth; s.stkTag[s.nTagDepth] = "ECUC-VALUE-CONFIGURATION-CLASS";
        while (true)
        {
          s.__MakeTagValueCopy();

          s.AddCapacity(32);
          // Matches '<' plus the 30-character child name (31 characters) and requires
          // __CopyTag(31) to succeed; any failure means no further child and ends the loop.
          if (s.pData[s.uOffsetXml] != '<' || s.pData[s.uOffsetXml + 1] != 'E' || *(ulong*)&s.pData[s.uOffsetXml + 1] != 0x0043005500430045uL || *(ulong*)&s.pData[s.uOffsetXml + 5] != 0x004c00410056002duL || *(ulong*)&s.pData[s.uOffsetXml + 9] != 0x0043002d00450055uL || *(ulong*)&s.pData[s.uOffsetXml + 13] != 0x00490046004e004fuL || *(ulong*)&s.pData[s.uOffsetXml + 17] != 0x0041005200550047uL || *(ulong*)&s.pData[s.uOffsetXml + 21] != 0x004e004f00490054uL || *(ulong*)&s.pData[s.uOffsetXml + 25] != 0x0041004c0043002duL || *(uint*)&s.pData[s.uOffsetXml + 29] != 0x00530053u || !s.__CopyTag(31))
            break;

          s.uOffsetXml += 31;

          if (ecucEnumerationParamdefValueConfigClasses.m_ECUC_VALUE_CONFIGURATION_CLASS == null)
            ecucEnumerationParamdefValueConfigClasses.m_ECUC_VALUE_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_VALUE_CONFIGURATION_CLASS>();
          bool bSub;
          // bSub from the child's reader says whether a close tag follows its content at the
          // cursor.
          ecucEnumerationParamdefValueConfigClasses.m_ECUC_VALUE_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_VALUE_CONFIGURATION_CLASS.__fromXmlEcucValueConfigurationClass(s, out bSub));
          if (bSub == true)
          {
            s.AddCapacity(33);
            // The close tag is '</' plus the name, 32 characters; AddCapacity(33) covers it and
            // the single character checked next.
            if (*(uint*)&s.pData[s.uOffsetXml] != 0x002f003cu || *(ulong*)&s.pData[s.uOffsetXml + 2] != 0x0043005500430045uL || *(ulong*)&s.pData[s.uOffsetXml + 6] != 0x004c00410056002duL || *(ulong*)&s.pData[s.uOffsetXml + 10] != 0x0043002d00450055uL || *(ulong*)&s.pData[s.uOffsetXml + 14] != 0x00490046004e004fuL || *(ulong*)&s.pData[s.uOffsetXml + 18] != 0x0041005200550047uL || *(ulong*)&s.pData[s.uOffsetXml + 22] != 0x004e004f00490054uL || *(ulong*)&s.pData[s.uOffsetXml + 26] != 0x0041004c0043002duL || *(uint*)&s.pData[s.uOffsetXml + 30] != 0x00530053u)
              s.__TagMissing("ECUC-VALUE-CONFIGURATION-CLASS");
            s.uOffsetXml += 32;

            // After the name, a bare '>' is consumed directly; other text is handed to __AnyTag.
            if (s.pData[s.uOffsetXml] == '>')
              s.uOffsetXml += 1;
            else
              s.__AnyTag();
          }
        }
        
        if (ecucEnumerationParamdefValueConfigClasses.m_ECUC_VALUE_CONFIGURATION_CLASS != null)
          ecucEnumerationParamdefValueConfigClasses.m_ECUC_VALUE_CONFIGURATION_CLASS.TrimExcess();
        --s.nTagDepth;

        s.__MakeTagValueCopy();
      }
      else
      {
        // When __SkipTag returned false, no child is read and the returned object keeps a null
        // list.
        s.__MakeTagValueCopy();
      }

      return (ecucEnumerationParamdefValueConfigClasses);
    }
  }
}
