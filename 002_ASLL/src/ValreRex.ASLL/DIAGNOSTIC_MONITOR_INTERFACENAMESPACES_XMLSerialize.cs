/*
 * Writes a list of SYMBOL_PROPS child elements as XML under a caller-chosen tag, and reads such a
 * list back from a scanner. ToXml wraps __MakeXml, which hands each non-null child to
 * SYMBOL_PROPS.ToXml. FromXml opens a scanner over the string and passes it to __ParseXml, which
 * loops over repeated child elements and calls SYMBOL_PROPS.__ParseXml for each one; both parsers
 * advance the same shared scanner position. The list stays null until a child is parsed or the
 * property is set.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MONITOR_INTERFACENAMESPACES_XMLSerialize;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_MONITOR_INTERFACENAMESPACES
  {
    /// <summary>
    /// Backing list: it stays null when no child element was read, and serializing a null list
    /// writes an element with no children.
    /// </summary>
    protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;


    /// <summary>
    /// The setter stores the given reference as is, so the caller and this object share one list.
    /// </summary>
    public List<SYMBOL_PROPS> SYMBOL_PROPS
    {
      set { this.m_SYMBOL_PROPS = value; }
      get { return this.m_SYMBOL_PROPS; }
    }


    /// <summary>
    /// Writes the whole element under sTag, then ends it with a line break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.__MakeXml(sbXml, sTag);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }


    internal void __MakeXml(XmlStreamWriter sbXml, String sTag)
    {
const int aiInsert0 = (5);
// The size hint grows with the tag length: for example, a 10-character tag gives 15.
int aiInsert1=aiInsert0+sTag.Length;
sbXml.__n25847212264bcb4a2fbc2383((uint)aiInsert1);

      sbXml.__n34ba19e9bfdbd1b774bd8080('<');

      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

      if (this.m_SYMBOL_PROPS != null)
      {
        foreach (SYMBOL_PROPS x in this.m_SYMBOL_PROPS)
        {

          // Null entries are skipped, so they leave no trace in the output.
          if (x != null)
          {

            x.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");

          }
          else continue;


        }


      }




      sbXml.__n6d83278b37037cb5896dce68(sTag);

    }


    /// <summary>
    /// The scanner is created for a NAMESPACES root and is disposed by the using block when parsing
    /// returns.
    /// </summary>
    public static DIAGNOSTIC_MONITOR_INTERFACENAMESPACES FromXml(String sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();

using(var fb=new global::Native.XmlStreamScanner(sXml, "NAMESPACES", false))
      {
unsafe{
                bool bl;
                return __ParseXml(fb,out bl);

}

      }

    }


    /// <summary>
    /// Starts right after the start tag's name. bScanEndTag is true when the next character closes
    /// the start tag; otherwise the scanner's call decides it.
    /// </summary>
    unsafe internal static DIAGNOSTIC_MONITOR_INTERFACENAMESPACES __ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {


      DIAGNOSTIC_MONITOR_INTERFACENAMESPACES obj = new DIAGNOSTIC_MONITOR_INTERFACENAMESPACES();

      bScanEndTag = true;


      if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
      {

       s.__nfbf985a0b409cfd823ca7453++;

      }
      else
      {

        bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();

      }




      if (bScanEndTag)
      {


        // Moves one level deeper and records the expected child tag there; the decrement after the
        // loop restores the depth.
        s.__n422bc3492ff34cb974613531++;

       s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL-PROPS";


        {

          while (true)
          {


            s.__n5e747b5623309ecb8547ce49();




          s.__n25847212264bcb4a2fbc2383(14);

            // Tests the buffer several characters at a time against fixed constants; any content
            // that does not match ends the loop.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '<' &&
                s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'S' &&
                (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) ^ 0X0042004D00590053L
                | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5) ^ 0X0050002D004C004FL
                | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9) ^ 0X00530050004F0052L
                ) == 0 &&
                s.__nc8d19c0233e2ff22d8e08c18(13))
            {

              s.__nfbf985a0b409cfd823ca7453 += 13;

              if (obj.m_SYMBOL_PROPS == null)
              {
                obj.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
              }
              bool bActiveEndTag;
              // The child parser continues from the shared position and reports whether its own
              // closing tag still has to be consumed here.
              obj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.__ParseXml(s, out bActiveEndTag));

              if (bActiveEndTag)
              {
              s.__n25847212264bcb4a2fbc2383(15);

              // A closing tag that does not match makes the scanner act on the expected tag name.
              if ((s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ '<'
                  |s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453+1] ^ '/'
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) ^ 0X0042004D00590053L
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6) ^ 0X0050002D004C004FL
                  | *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10) ^ 0X00530050004F0052L
                  ) != 0)
              {


                s.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");


              }


              s.__nfbf985a0b409cfd823ca7453 += 14;

              // A closing character right after the end tag's name is skipped directly; anything
              // else is left to the scanner.
              if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
              {

                s.__nfbf985a0b409cfd823ca7453++;

              }
              else
              {

                s.__nf4a8642634f5dd9ed1159f35();

              }
              }






            }

            else
            {

              break;


            }





          }

          if (obj.m_SYMBOL_PROPS != null)
          {
            // Once all children are read, spare capacity is released.
            obj.m_SYMBOL_PROPS.TrimExcess();
          }


        }



        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();

      }

      else
      {

        // With no body to read, the scanner is still advanced before the empty object is returned.
        s.__n5e747b5623309ecb8547ce49();


      }




      return obj;


    }


  }


}

#pragma warning restore 1591
