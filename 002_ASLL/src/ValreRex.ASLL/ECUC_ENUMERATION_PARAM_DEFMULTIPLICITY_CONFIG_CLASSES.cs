/*
 * Maps an element made of repeated ECUC-MULTIPLICITY-CONFIGURATION-CLASS children to and from XML,
 * keeping them in a list that may be null. ToXml validates, writes the open tag, delegates each
 * non-null entry to its own ToXml and closes the tag. FromXml validates, wraps the string in a
 * scanner rooted at MULTIPLICITY-CONFIG-CLASSES and calls the internal reader. That reader loops
 * over the children and shares the scanner's cursor and tag stack with each child's reader.
 */
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES
  {
    protected System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = null;
    /// <summary>
    /// Hands out and replaces the stored list itself; a null list writes only the open and close
    /// tags.
    /// </summary>
    public System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS> ECUC_MULTIPLICITY_CONFIGURATION_CLASS
    {
      get { return (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS); }
      set { m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      Validator.Validate();
      __toXmlEcucEnumerationParamdefMultiplicityConfigClasses(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void __toXmlEcucEnumerationParamdefMultiplicityConfigClasses(XmlStreamWriter sbXml, string sTag)
    {
      // Counts '<', the tag, '>', CR and LF, plus one; for a 27-character tag such as
      // MULTIPLICITY-CONFIG-CLASSES that is 32.
      int nSize = 5 + sTag.Length;
      sbXml.AddCapacity((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');

      if (m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
      {
        foreach (var item in m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS)
        {
          // Null entries are skipped, so they leave no trace in the output.
          if (item != null)
            item.ToXml(sbXml, "ECUC-MULTIPLICITY-CONFIGURATION-CLASS", "ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
        }
      }

      sbXml.AppendCloseTag(sTag);
    }

    public static ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES FromXml(string sXml)
    {
      Validator.Validate();
      using (global::Native.XmlStreamScanner stack = new global::Native.XmlStreamScanner(sXml, "MULTIPLICITY-CONFIG-CLASSES", false))
      {
        bool bScanEndTag;
        return (__fromXmlEcucEnumerationParamdefMultiplicityConfigClasses(stack, out bScanEndTag));
      }
    }

    internal static unsafe ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES __fromXmlEcucEnumerationParamdefMultiplicityConfigClasses(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES ecucEnumerationParamdefMultiplicityConfigClasses = new ECUC_ENUMERATION_PARAM_DEFMULTIPLICITY_CONFIG_CLASSES();

      bScanEndTag = true;
      // A '>' completes the open tag and children follow; any other character is left to
      // __SkipTag, and a false result from it skips the child loop.
      if (s.pData[s.uOffsetXml] == '>')
        s.uOffsetXml += 1;
      else
        bScanEndTag = s.__SkipTag();
      
      if (bScanEndTag == true)
      {
        ++s.nTagDepth; s.stkTag[s.nTagDepth] = "ECUC-MULTIPLICITY-CONFIGURATION-CLASS";
        // Each pass first calls __MakeTagValueCopy, then tries to match one more child; the break
        // below is the loop's only exit in this code.
        while (true)
        {
          s.__MakeTagValueCopy();

          s.AddCapacity(39);
          // 38 is the '<' plus the 37-character child name, and the reserve of 39 adds one
          // character beyond it; a mismatch or a failed __CopyTag ends the list.
          if (s.pData[s.uOffsetXml] != '<' || s.pData[s.uOffsetXml + 1] != 'E' || *(ulong*)&s.pData[s.uOffsetXml + 1] != 0x0043005500430045uL || *(ulong*)&s.pData[s.uOffsetXml + 5] != 0x004c0055004d002duL || *(ulong*)&s.pData[s.uOffsetXml + 9] != 0x004c005000490054uL || *(ulong*)&s.pData[s.uOffsetXml + 13] != 0x0054004900430049uL || *(ulong*)&s.pData[s.uOffsetXml + 17] != 0x004f0043002d0059uL || *(ulong*)&s.pData[s.uOffsetXml + 21] != 0x004700490046004euL || *(ulong*)&s.pData[s.uOffsetXml + 25] != 0x0054004100520055uL || *(ulong*)&s.pData[s.uOffsetXml + 29] != 0x002d004e004f0049uL || *(ulong*)&s.pData[s.uOffsetXml + 33] != 0x005300410043004cuL || s.pData[s.uOffsetXml + 37] != 'S' || !s.__CopyTag(38))
            break;

          s.uOffsetXml += 38;

          // Created lazily, so the list exists only once a child has been matched.
          if (ecucEnumerationParamdefMultiplicityConfigClasses.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS == null)
            ecucEnumerationParamdefMultiplicityConfigClasses.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS = new System.Collections.Generic.List<ECUC_MULTIPLICITY_CONFIGURATION_CLASS>();
          bool bSub;
          ecucEnumerationParamdefMultiplicityConfigClasses.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.Add(ValreRex.ASLL.ECUC_MULTIPLICITY_CONFIGURATION_CLASS.__fromXmlEcucMultiplicityConfigurationClass(s, out bSub));
          if (bSub == true)
          {
            s.AddCapacity(40);
            // Checks for '</' plus the name, 39 characters, and reports __TagMissing on a
            // mismatch; the reserve of 40 includes the character tested after the cursor moves.
            if (*(uint*)&s.pData[s.uOffsetXml] != 0x002f003cu || *(ulong*)&s.pData[s.uOffsetXml + 2] != 0x0043005500430045uL || *(ulong*)&s.pData[s.uOffsetXml + 6] != 0x004c0055004d002duL || *(ulong*)&s.pData[s.uOffsetXml + 10] != 0x004c005000490054uL || *(ulong*)&s.pData[s.uOffsetXml + 14] != 0x0054004900430049uL || *(ulong*)&s.pData[s.uOffsetXml + 18] != 0x004f0043002d0059uL || *(ulong*)&s.pData[s.uOffsetXml + 22] != 0x004700490046004euL || *(ulong*)&s.pData[s.uOffsetXml + 26] != 0x0054004100520055uL || *(ulong*)&s.pData[s.uOffsetXml + 30] != 0x002d004e004f0049uL || *(ulong*)&s.pData[s.uOffsetXml + 34] != 0x005300410043004cuL || s.pData[s.uOffsetXml + 38] != 'S')
              s.__TagMissing("ECUC-MULTIPLICITY-CONFIGURATION-CLASS");
            s.uOffsetXml += 39;

            if (s.pData[s.uOffsetXml] == '>')
              s.uOffsetXml += 1;
            else
              s.__AnyTag();
          }
        }
        
        // Trims only a list that was created, dropping unused growth capacity.
        if (ecucEnumerationParamdefMultiplicityConfigClasses.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS != null)
          ecucEnumerationParamdefMultiplicityConfigClasses.m_ECUC_MULTIPLICITY_CONFIGURATION_CLASS.TrimExcess();
        --s.nTagDepth;

        s.__MakeTagValueCopy();
      }
      else
      {
        s.__MakeTagValueCopy();
      }

      return (ecucEnumerationParamdefMultiplicityConfigClasses);
    }
  }
}
