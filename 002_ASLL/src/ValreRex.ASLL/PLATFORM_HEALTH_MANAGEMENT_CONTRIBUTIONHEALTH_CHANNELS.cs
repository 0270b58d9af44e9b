/*
 * Converts a HEALTH-CHANNELS element to and from XML text, holding its children as one ordered
 * list of HEALTH-CHANNEL-EXTERNAL-STATUS and HEALTH-CHANNEL-SUPERVISION objects. On output, ToXml
 * hands the writer to jnt, which writes the opening tag and then every list entry of either type
 * in list order. On input, FromXml opens a scanner on the string and passes it to jnu, which reads
 * child elements one after another until the next one matches neither name. An element with no
 * matching children parses back with a null list.
 */
using ValreRex.Xml.Dialects.File_PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
  public partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS
  {
    /// <summary>
    /// Backing list for Choice. It stays null until it is set or until jnu reads a first child.
    /// </summary>
    protected global::System.Collections.Generic.List<ARIdentifiable> m_Choice;
    public global::System.Collections.Generic.List<ARIdentifiable> Choice
    {
      get
      {
        return m_Choice;
      }
      set
      {
        m_Choice = value;
      }
    }
    /// <summary>
    /// Writes the element through jnt, then a carriage return and line feed after it.
    /// </summary>
    public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      oop.__n27e57941036901c1dd22e0d4();
      jnt(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void jnt(XmlStreamWriter sbXml, string sTag)
    {
      // The count passed before the opening tag grows with the tag name: for "HEALTH-CHANNELS" (15
      // characters) it is 20.
      int num = 5 + sTag.Length;
      sbXml.__n25847212264bcb4a2fbc2383((uint)num);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // A null list writes the element with no children.
      if (m_Choice != null)
      {
        foreach (ARIdentifiable element in m_Choice)
        {
          // Each entry is tested against both types in turn. An entry that matches neither type
          // writes nothing.
          HEALTH_CHANNEL_EXTERNAL_STATUS externalStatus = element as HEALTH_CHANNEL_EXTERNAL_STATUS;
          if (externalStatus != null)
          {
            externalStatus.ToXml(sbXml, "HEALTH-CHANNEL-EXTERNAL-STATUS", "HEALTH-CHANNEL-EXTERNAL-STATUS");
          }
          HEALTH_CHANNEL_SUPERVISION supervision = element as HEALTH_CHANNEL_SUPERVISION;
          if (supervision != null)
          {
            supervision.ToXml(sbXml, "HEALTH-CHANNEL-SUPERVISION", "HEALTH-CHANNEL-SUPERVISION");
          }
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }
    public static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS FromXml(string sXml)
    {
      global::d.h.oop.__n27e57941036901c1dd22e0d4();

      // The scanner is given the expected tag name and is disposed on return. The end-tag flag
      // from jnu is discarded.
      using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "HEALTH-CHANNELS", false))
      {
        return jnu(reader, out bool _);
      }
    }

    internal unsafe static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS jnu(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
    {
      PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS result = new PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS();
      // This stays true when the opening tag ends in a plain '>'. Otherwise the reader call
      // decides, and a false result means no children are read.
      bScanEndTag = true;
      if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
      {
        reader.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = reader.__nb20b79d72fb45f4d02c9b038();
      }
      if (bScanEndTag)
      {
        while (true)
        {
          reader.__n5e747b5623309ecb8547ce49();
          ARIdentifiable choice = null;
          // This pairs with the decrement after the attempt, so the child name sits at the raised
          // index of the reader's array only while this match runs.
          reader.__n422bc3492ff34cb974613531++;
          reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "HEALTH-CHANNEL-EXTERNAL-STATUS";
          reader.__n25847212264bcb4a2fbc2383(32u);
          char* text = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
          // The test checks '<' and one fixed character first. It then compares the following
          // characters with constants in 8- and 4-byte blocks, OR-ing the differences together, so
          // any block that differs makes the result nonzero and the match fails.
          if (text[0] == '<' && text[16] == 'E' && (*(long*)(text + 1) - 21392377407406152L | *(long*)(text + 5) - 18859016717860948L | *(long*)(text + 9) - 21955383195140168L | *(long*)(text + 13) - 19421966671544389L | *(long*)(text + 17) - 23081244448522328L | *(long*)(text + 21) - 12666700373753934L | *(long*)(text + 25) - 23644177222074451L | (long)(*(uint*)(text + 29) - 5439573u)) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(31u))
          {
            // 31 skips '<' plus the 30-character name.
            reader.__nfbf985a0b409cfd823ca7453 += 31u;
            choice = HEALTH_CHANNEL_EXTERNAL_STATUS.hfk(reader, out bool bScanEndTag2);
            if (bScanEndTag2)
            {
              reader.__n25847212264bcb4a2fbc2383(33u);
              text = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
              // This closing-tag check covers '</' and the name. On a mismatch the name is passed
              // to the reader call for that case, and 32 then skips '</' plus the name before the
              // final '>'.
              if (((long)(*(uint*)text - 3080252u) | *(long*)(text + 2) - 21392377407406152L | *(long*)(text + 6) - 18859016717860948L | *(long*)(text + 10) - 21955383195140168L | *(long*)(text + 14) - 19421966671544389L | *(long*)(text + 18) - 23081244448522328L | *(long*)(text + 22) - 12666700373753934L | *(long*)(text + 26) - 23644177222074451L | (long)(*(uint*)(text + 30) - 5439573u)) != 0L)
              {
                reader.__ne0e72642323c3b9944a1ee93("HEALTH-CHANNEL-EXTERNAL-STATUS");
              }
              reader.__nfbf985a0b409cfd823ca7453 += 32u;
              if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
              {
                reader.__nfbf985a0b409cfd823ca7453++;
              }
              else
              {
                reader.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          reader.__n422bc3492ff34cb974613531--;
          // Supervision is tried only when the external-status match failed, so each pass of the
          // loop reads at most one child.
          if (choice == null)
          {
            reader.__n422bc3492ff34cb974613531++;
            reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "HEALTH-CHANNEL-SUPERVISION";
            reader.__n25847212264bcb4a2fbc2383(28u);
            text = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
            if (text[0] == '<' && text[16] == 'S' && (*(long*)(text + 1) - 21392377407406152L | *(long*)(text + 5) - 18859016717860948L | *(long*)(text + 9) - 21955383195140168L | *(long*)(text + 13) - 23362616345493573L | *(long*)(text + 17) - 23081244448260181L | *(long*)(text + 21) - 20548029786947670L | (long)(*(uint*)(text + 25) - 5111887u)) == 0L && reader.__nc8d19c0233e2ff22d8e08c18(27u))
            {
              // 27 is '<' plus the 26-character name; the 28 below adds the slash of the closing
              // tag.
              reader.__nfbf985a0b409cfd823ca7453 += 27u;
              choice = HEALTH_CHANNEL_SUPERVISION.hfo(reader, out bool bScanEndTag3);
              if (bScanEndTag3)
              {
                reader.__n25847212264bcb4a2fbc2383(29u);
                text = reader.__nc02178d24f5ed778c06f45b1 + reader.__nfbf985a0b409cfd823ca7453;
                if (((long)(*(uint*)text - 3080252u) | *(long*)(text + 2) - 21392377407406152L | *(long*)(text + 6) - 18859016717860948L | *(long*)(text + 10) - 21955383195140168L | *(long*)(text + 14) - 23362616345493573L | *(long*)(text + 18) - 23081244448260181L | *(long*)(text + 22) - 20548029786947670L | (long)(*(uint*)(text + 26) - 5111887u)) != 0L)
                {
                  reader.__ne0e72642323c3b9944a1ee93("HEALTH-CHANNEL-SUPERVISION");
                }
                reader.__nfbf985a0b409cfd823ca7453 += 28u;
                if (reader.__nc02178d24f5ed778c06f45b1[reader.__nfbf985a0b409cfd823ca7453] == '>')
                {
                  reader.__nfbf985a0b409cfd823ca7453++;
                }
                else
                {
                  reader.__nf4a8642634f5dd9ed1159f35();
                }
              }
            }
            reader.__n422bc3492ff34cb974613531--;
          }
          // A position that matches neither child name ends the loop.
          if (choice == null)
          {
            break;
          }
          // The list is created lazily, so a parsed element without children keeps Choice null.
          if (result.m_Choice == null)
          {
            result.m_Choice = new global::System.Collections.Generic.List<ARIdentifiable>();
          }
          result.m_Choice.Add(choice);
        }
        if (result.m_Choice != null)
        {
          // Drops unused capacity once reading has finished.
          result.m_Choice.TrimExcess();
        }
        reader.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        reader.__n5e747b5623309ecb8547ce49();
      }
      return result;
    }
  }
}
