/*
 * Converts an element that holds a list of SHORT-NAME-FRAGMENT children to XML text and back. When
 * writing, ToXml calls lgm, which writes the opening tag, hands each non-null fragment to that
 * fragment's own ToXml, and then writes the end tag. ToXml then adds a line break after the
 * element. When reading, FromXml wraps a string in a scanner and passes it to lgn. lgn starts just
 * past the element name. It reads child elements one at a time for as long as the next tag
 * matches, and leaves the list null when there are none.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
  #region class SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS
  public partial class SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS
  {
    #region Member variables
    #region [optional]: [element name=SHORT-NAME-FRAGMENT min=0 max=*], represented as List<SHORT_NAME_FRAGMENT>, direct collection class  ==> SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT
    /// <summary>
    /// Stays null until the first child is parsed or a list is assigned. Serialization treats a
    /// null list like an empty one and writes no children.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    #endregion
    #endregion

    #region Member properties
    #region [optional]: [element name=SHORT-NAME-FRAGMENT min=0 max=*], represented as List<SHORT_NAME_FRAGMENT>, direct collection class  ==> SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
        get { return this.m_SHORT_NAME_FRAGMENT; }
           
        set { this.m_SHORT_NAME_FRAGMENT = value; }
    }
    #endregion
    #endregion

    #region Member methods
    #region Member methods - Serialization (ToXML)
    #region ToXml()
    /// <param name="sbXml">Serialization destination</param>
    /// <param name="sTag">XML tag name for Serializion</param>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Called before anything is written. FromXml makes the same call before it scans.
      oop.AssertInitialized();
      // lgm writes only the element itself. The trailing line break is added here, so callers of
      // lgm decide their own line endings.
      this.lgm(sbXml, sTag);
      //Add a good default line terminator
      sbXml.Write('\r', '\n');
    }
    /// <param name="sbXml">Serialization destination</param>
    /// <param name="sTag">XML tag name for Serializion</param>
    internal void lgm(XmlStreamWriter sbXml, string sTag)
    { 
      // Ensure capacity
      int nLengthProduct = 5 + sTag.Length;
      // Reserves room for the opening tag and its line break only. Child output and the end tag
      // grow the buffer through later writes.
      sbXml.EnsureCapacity(((uint)nLengthProduct));
      sbXml.Write('<');
      //STag
      sbXml.Write(sTag);//XML encoding not needed
      sbXml.Write('>');

      // Simple entity
      // Element is an embedded array or collection
      sbXml.Write('\r', '\n');
      // A null list produces an element that holds just a line break.
      if (this.m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(var fragment in this.m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped without error, so a list of [a, null, b] writes two children.
          if (fragment != null)
          {
            //Recursive call
            fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }

      // </SERVICE-INTERFACE-METHOD-MAPPINGSHORT-NAME-FRAGMENTS>
      sbXml.WriteEndTag(sTag);//XML encoding not needed
    }
    #endregion
    #endregion

    #region Member methods - Serialization (FromXML)
    #region FromXml()
    /// <summary>
    /// Deserialize SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    /// </summary>
    /// <param name="sXml">XML to be scanned</param>
    /// <returns>Deserialized SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS item</returns>
    public static SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      oop.AssertInitialized();
      using (var scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) //sScanName argument for Exception context only
      {
        bool __bScanEndTag;
        // The end-tag flag is not needed at the top level and is discarded.
        return lgn(scanner, out __bScanEndTag);
      }
    }
    /// <param name="scanner">Scanner object</param>
    /// <param name="bScanEndTag">Scanner had to parse the end tag of the object</param>
    /// <returns>Deserialized SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS item</returns>
    internal static unsafe SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS lgn(XmlScanner scanner, out bool bScanEndTag)
    {
      var result = new SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS();

      bScanEndTag = true;
      // If the start tag ends at once, the children follow. Otherwise IsClosed decides, and a
      // false result skips the child loop, leaving the list null.
      if (*(scanner.m_pchData + scanner.m_nStreamPosition) == 62)
      {
        //“>”
        scanner.m_nStreamPosition++;
      }
      else //Scan for unknown attributes, or check if the tag is immediately closed
      {
        bScanEndTag = scanner.IsClosed();
      }

      if(bScanEndTag)
      {
        //Scan sequence elements
        scanner.m_nElementStackDepth++;
        // Pushes the child name onto the scanner's element stack for the whole loop. It is popped
        // again once the loop ends.
        scanner.m_rgElementStack[scanner.m_nElementStackDepth] = "SHORT-NAME-FRAGMENT";

        //Scan element: SHORT-NAME-FRAGMENT as List<SHORT-NAME-FRAGMENT>
        while (true)
        {
          scanner.ScanWhitespaceAndComment();
          // The match below reads characters up to offset 20, so at least 21 must be buffered.
          scanner.EnsureDataAvailable(21);
          // Compares the opening bracket and the child tag name in packed chunks by subtracting
          // constants and OR-ing the differences. The total is zero only if every chunk matches.
          // Anything else ends the list.
          if (*(scanner.m_pchData + scanner.m_nStreamPosition) == 60 && *(scanner.m_pchData + scanner.m_nStreamPosition + 1) == 83 && ((*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 1)) - /*SHOR*/23081287397408851) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 5)) - /*T-NA*/18296208496590932) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 9)) - /*ME-F*/19703441647796301) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 13)) - /*RAGM*/21673878153658450) | (*((uint*)(scanner.m_pchData + scanner.m_nStreamPosition + 17)) - 5111877) | (*((ushort*)(scanner.m_pchData + scanner.m_nStreamPosition + 19)) - 84)) == 0 && scanner.isSafe(20))
          {
            // Skips the bracket and the tag name, leaving the scanner where the child parser
            // expects to begin.
            scanner.m_nStreamPosition += 20;
            if(result.m_SHORT_NAME_FRAGMENT == null)
            {
              result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            // aef parses one child and reports through its out flag whether a separate end tag
            // still has to be consumed.
            result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(scanner, out bool bFragmentEndTag));
            if(bFragmentEndTag)
            {
              scanner.EnsureDataAvailable(22);
              // Checks the closing tag in the same packed way. Any mismatch throws, naming the
              // expected tag.
              if (((*((uint*)(scanner.m_pchData + scanner.m_nStreamPosition)) - /*</*/3080252) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 2)) - /*SHOR*/23081287397408851) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 6)) - /*T-NA*/18296208496590932) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 10)) - /*ME-F*/19703441647796301) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 14)) - /*RAGM*/21673878153658450) | (*((uint*)(scanner.m_pchData + scanner.m_nStreamPosition + 18)) - 5111877) | (*((ushort*)(scanner.m_pchData + scanner.m_nStreamPosition + 20)) - 84)) != 0)
              {
                scanner.ThrowInvalidClosingTag("SHORT-NAME-FRAGMENT");
              }
              // After skipping the end-tag name, either a plain closing bracket is consumed or
              // ScanClose handles what follows.
              scanner.m_nStreamPosition += 21;
              //“>”
              if (*(scanner.m_pchData + scanner.m_nStreamPosition) == 62)
              {
                scanner.m_nStreamPosition++;

              }
              else
              {
                scanner.ScanClose();
              }
            }
          }
          else
          {
            break;
          }
        }
        //Trim
        if(result.m_SHORT_NAME_FRAGMENT != null)
        {
          // Trims the list's spare capacity once parsing is finished.
          result.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Pops the child name pushed before the loop, keeping the stack depth balanced for the
        // caller.
        scanner.m_nElementStackDepth--;
        scanner.ScanWhitespaceAndComment();
      }
      else
      {
        scanner.ScanWhitespaceAndComment();
      }
      return result;
    }
    #endregion
    #endregion
    #endregion
  }
  #endregion
}
