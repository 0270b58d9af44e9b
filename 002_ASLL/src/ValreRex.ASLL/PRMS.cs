/*
 * Holds one PRMS element's attributes (S, T, SI, VIEW, BREAK, KEEP-WITH-PREVIOUS) and its children
 * (an optional LABEL and a list of PRM) and converts them to and from XML text. ToXml hands off to
 * an internal writer. That writer emits the start tag with each present attribute, then LABEL and
 * each PRM through their own ToXml, and finally passes the tag name to the writer again. FromXml
 * wraps the text in a scanner and calls __xmlScan. __xmlScan reads the attributes in any order,
 * rejects duplicates, and then reads LABEL before the PRM elements. The BREAK and
 * KEEP-WITH-PREVIOUS values are paired with Specified flags that decide whether they are written.
 * Both directions use the same tables, c.e.ez and c.e.fa.
 */
using ValreRex.Xml.Dialects.File_PRMS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
namespace ValreRex.ASLL
{
  /// <summary>
  /// Data element representing a [PRMS] with all contained data
  /// </summary>
  public partial class PRMS : ARObjectBase
  {
    #region Fields
    protected string m_SI;
    /// <summary>
    /// Only the VIEW setter checks this value against VIEWCheck; __xmlScan assigns parsed text to
    /// this field directly, so parsed values are stored without that check.
    /// </summary>
    protected string m_VIEW;
    /// <summary>
    /// Written as the BREAK attribute only while m_BREAKSpecified is true, so the enum's default
    /// value alone never produces output.
    /// </summary>
    protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
    protected bool m_BREAKSpecified;
    protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
    protected bool m_KEEP_WITH_PREVIOUSSpecified;
    protected MULTILANGUAGE_LONG_NAME m_LABEL;
    /// <summary>
    /// Null when no PRM was read or assigned, because __xmlScan creates the list on the first PRM
    /// only; in that case the writer emits no PRM elements.
    /// </summary>
    protected List<GENERAL_PARAMETER> m_PRM;
    #endregion
    #region Properties
    public string SI
    {
      get
      {
        return this.m_SI;
      }
      set
      {
        this.m_SI = value;
      }
    }
		/// <summary>
		/// Unanchored form of the expression in VIEWCheck; VIEWCheck adds ^ and $ itself and does
		/// not read this property.
		/// </summary>
		public string VIEWPattern { get { return @"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*"; } }
    public string VIEW
    {
      get
      {
        return this.m_VIEW;
      }
      set
      {
        // The check runs only for a non-null value while the XmlSettings flag is true; null is
        // always stored, and with the flag off any text is stored unchecked.
        if((null != value) && XmlSettings.__nd32ea63659cba952bf5db52a)
          {
          if(!VIEWCheck(value))
          {
            throw new XmlScanException(Error.XMLScan_InvalidPropertyValue, "VIEW");
          }
        }
        this.m_VIEW = value;
      }
    }
		/// <summary>
		/// Accepts one or more words of ASCII letters or underscores, each optionally led by a
		/// single '-', separated by one or more plain spaces. For example, "a -b_c" matches, but
		/// "a1", "a " (trailing space), a tab separator or the empty string do not. A new Regex is
		/// built on every call.
		/// </summary>
		public bool VIEWCheck(string s)
    {
      System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
      return re.IsMatch(s);
    }

    public CHAPTER_ENUM_BREAK__SIMPLE BREAK
    {
      get
      {
        return this.m_BREAK;
      }
      set
      {
        this.m_BREAK = value;
        // Assigning any value marks it present, so the writer emits it even when it equals the
        // enum's default.
        this.m_BREAKSpecified = true;
      }
    }
    public bool BREAKSpecified
    {
      get
      {
        return this.m_BREAKSpecified;
      }
      set
      {
        // Setting false keeps m_BREAK unchanged but stops the writer from emitting the attribute;
        // setting true emits whatever m_BREAK currently holds.
        this.m_BREAKSpecified = value;
      }
    }

    public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
    {
      get
      {
        return this.m_KEEP_WITH_PREVIOUS;
      }
      set
      {
        this.m_KEEP_WITH_PREVIOUS = value;
        // Same pairing as BREAK: assigning a value makes KEEP-WITH-PREVIOUS appear in the output.
        this.m_KEEP_WITH_PREVIOUSSpecified = true;
      }
    }
    public bool KEEP_WITH_PREVIOUSSpecified
    {
      get
      {
        return this.m_KEEP_WITH_PREVIOUSSpecified;
      }
      set
      {
        this.m_KEEP_WITH_PREVIOUSSpecified = value;
      }
    }
    public MULTILANGUAGE_LONG_NAME LABEL
    {
      get
      {
        return this.m_LABEL;
      }
      set
      {
        this.m_LABEL = value;
      }
    }
    public List<GENERAL_PARAMETER> PRM
    {
      get
      {
        return this.m_PRM;
      }
      set
      {
        this.m_PRM = value;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Create XML from data element.
    /// </summary>
    /// <param name="sbXml">Xml in string representation</param>
    /// <param name="sTag">Tag name for XML node</param>
    /// <param name="sType">Type for xsi:type attribute</param>
    public override void ToXml(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      // Only this public entry appends CR LF after the element; children are written through their
      // own ToXml calls.
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }
    /// <summary>
    /// internal implementation of ToXml
    /// </summary>
    /// <param name="sbXml"></param>
    /// <param name="sTag"></param>
    /// <param name="sType"></param>
    internal void __n2db1beb22c24b1d2b270bcc3(
      XmlStreamWriter sbXml,
      string sTag,
      string sType)
    {
      // Fixed amounts per attribute plus eight per character of each non-null string. The 5, 6, 8,
      // 9 and 22 equal the markup of S, SI, VIEW, BREAK and KEEP-WITH-PREVIOUS with both quotes,
      // e.g. " SI=\"" is five chars plus the closing quote. Example: tag "PRMS" with all strings
      // null gives 5+4+5+5+6+8+9+8+22+7+4+12 = 95; setting SI to "ab" adds 16, giving 111.
      // Children are not counted.
      int cBuffer =
          5 + sTag.Length
                      + 5 + ((null != this.m_S) ? this.m_S.Length * 8: 0)
                                  + 5 + ((null != this.m_T) ? this.m_T.Length * 8: 0)
                                              + 6 + ((null != this.m_SI) ? this.m_SI.Length * 8: 0)
                                                          + 8 + ((null != this.m_VIEW) ? this.m_VIEW.Length * 8: 0)
                                                                      + 9
                                                                      + 8
                                                                      + 22
                                                                      + 7
                                                                      + 4
                                                                      + 12
                                                                      ;

      sbXml.__n25847212264bcb4a2fbc2383((uint)cBuffer);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // Plain string comparison: xsi:type="PRMS" is written whenever the caller's type argument is
      // anything other than "PRMS".
      if("PRMS" != sType)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PRMS\"");
      }
      // Each string attribute is written only when non-null, so an empty string still yields S="".
      // Values go to a different writer call than the fixed markup around them.
      if(null != this.m_S)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(null != this.m_T)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(null != this.m_SI)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" SI=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_SI);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(null != this.m_VIEW)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" VIEW=\"");
        sbXml.__n3a49d911419a67196df561c9(this.m_VIEW);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // Written only when the Specified flag is set. The int value indexes c.e.ez only when it is
      // at most 1; a larger value leaves BREAK with empty quotes.
      if(this.m_BREAKSpecified)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BREAK=\"");
          if((int)this.m_BREAK <= 1)
          {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ez[(int)this.m_BREAK]);
          }
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // Same scheme as BREAK, indexing c.e.fa.
      if(this.m_KEEP_WITH_PREVIOUSSpecified)
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" KEEP-WITH-PREVIOUS=\"");
          if((int)this.m_KEEP_WITH_PREVIOUS <= 1)
          {
            sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fa[(int)this.m_KEEP_WITH_PREVIOUS]);
          }
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
     // The start tag is always closed with '>' and a line break, even with no children; no
     // self-closing form is written.
     sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Children are written in a fixed order, LABEL before every PRM, which is the order
      // __xmlScan reads them in.
      if(null != this.m_LABEL)
      {
        this.m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
      }
      if(null != this.m_PRM)
      {
        foreach (GENERAL_PARAMETER item in this.m_PRM)
        {
          // Null list entries are skipped, not written as empty elements.
          if(null != item)
          {
            item.ToXml(sbXml, "PRM", "GENERAL-PARAMETER");
          }
        }
      }
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// Create data element object from Xml stream.
    /// </summary>
    /// <param name="sXml">Xml in string representation</param>
    /// <returns>Data element bject</returns>
    /// <remarks>Must be the root element of the XML document</remarks>
    public static PRMS FromXml(string sXml)
    {
      d.h.oop.__n27e57941036901c1dd22e0d4();
      // The scanner is built with the expected root name "PRMS" and disposed by using, also when
      // scanning throws; the end-tag flag is not needed at the root.
      using (global::Native.XmlStreamScanner parse = new global::Native.XmlStreamScanner(sXml, "PRMS", false ))
      {
        bool bDummy;
        return PRMS.__xmlScan(parse, out bDummy);
      }
    }
    /// <summary>
    /// internal implementation of FromXml.
    /// </summary>
    /// <param name="parse">XmlScanner</param>
    /// <param name="bScanEndTag">passing back to call - reading ScanEndTag or EndTag</param>
    /// <returns>Data element bject</returns>
    internal static unsafe PRMS __xmlScan(
      global::Native.XmlStreamScanner parse,
      out bool bScanEndTag)
    {
      char *td;
      PRMS obj;
      // One flag per attribute records that it was already seen, so a repeated attribute throws
      // DuplicMember instead of overwriting the first value.
      bool bS;
      bool bT;
      bool bSI;
      bool bVIEW;
      bool bBREAK;
      bool bKEEP_WITH_PREVIOUS;
      obj = new PRMS();
      bS = false;
      bT = false;
      bSI = false;
      bVIEW = false;
      bBREAK = false;
      bKEEP_WITH_PREVIOUS = false;
      // Attributes are accepted in any order. Each pass tests the text at the current position
      // against every known name and consumes the name and '=' on a match.
      for (; ; )
      {
        parse.__n5e747b5623309ecb8547ce49();
        // 19 equals the length of the longest text tested below, 'KEEP-WITH-PREVIOUS='.
        parse.__n25847212264bcb4a2fbc2383(19);
        // td points at the current char. The tests read two or four chars at once as a uint or
        // ulong and compare them to constants, matching the texts in the trailing comments.
        td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
        // The name being tried is stored on the scanner before each test and reset to null after
        // the loop.
        parse.__n24ab43d3dfc57203cd8291af = "S";
        if (*(uint *)td == 3997779U) /* 'S=' */
        {
          // The position moves past 'S=' (two chars) before the value is read, so the following
          // read starts at the value itself.
          parse.__nfbf985a0b409cfd823ca7453 += 2U;
          if (bS)
          {
              throw new XmlScanException(Error.XMLScan_DuplicMember, "S",
                parse.__nc56c8504fd170a4b9af90909);
          }
          obj.m_S = parse.__n895a7a184db74916e849a5ff();
          bS = true;
        }
        else
        {
          parse.__n24ab43d3dfc57203cd8291af = "T";
          if (*(uint *)td == 3997780U) /* 'T=' */
          {
            parse.__nfbf985a0b409cfd823ca7453 += 2U;
            if (bT)
            {
              throw new XmlScanException(Error.XMLScan_DuplicMember,
                "T", parse.__nc56c8504fd170a4b9af90909);
            }
            obj.m_T = parse.__n895a7a184db74916e849a5ff();
            bT = true;
          }
          else
          {
            parse.__n24ab43d3dfc57203cd8291af = "SI";
            // A uint covers only two chars, so td[2] supplies the third.
            if (*(uint *)td == 4784211U && td[2] == '=') /* 'SI=' */
            {
              parse.__nfbf985a0b409cfd823ca7453 += 3U;
              if (bSI)
              {
                throw new XmlScanException(Error.XMLScan_DuplicMember, "SI",
                  parse.__nc56c8504fd170a4b9af90909);
              }
              obj.m_SI = parse.__n895a7a184db74916e849a5ff();
              bSI = true;
            }
            else
            {
              parse.__n24ab43d3dfc57203cd8291af = "VIEW";
              // Testing td[0] first rejects most other text before the 8-byte read.
              if (td[0] == 'V' &&
                *(ulong *)td == 24488619331354710UL &&
                td[4] == '=') /* 'VIEW=' */
              {
                parse.__nfbf985a0b409cfd823ca7453 += 5U;
                if (bVIEW)
                {
                  throw new XmlScanException(Error.XMLScan_DuplicMember,
                    "VIEW", parse.__nc56c8504fd170a4b9af90909);
                }
                obj.m_VIEW = parse.__n895a7a184db74916e849a5ff();
                bVIEW = true;
              }
              else
              {
                parse.__n24ab43d3dfc57203cd8291af = "BREAK";
                if (td[0] == 'B' &&
                  *(ulong *)td == 18296169844310082UL &&
                  *(uint *)(td + 4) == 3997771U) /* 'BREAK=' */
                {
                  parse.__nfbf985a0b409cfd823ca7453 += 6U;
                  if (bBREAK)
                  {
                    throw new XmlScanException(Error.XMLScan_DuplicMember,
                      "BREAK", parse.__nc56c8504fd170a4b9af90909);
                  }
                  // The number returned from the lookup in c.e.ez, the table the writer indexes,
                  // becomes the enum value. The Specified flag is set so the attribute is written
                  // again on output.
                  obj.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)parse.__n94e3eb4631c0de35e1c1c7c6(c.e.ez);
                  obj.m_BREAKSpecified = true;
                  bBREAK = true;
                }
                else
                {
                  parse.__n24ab43d3dfc57203cd8291af = "KEEP-WITH-PREVIOUS";
                  if (td[0] == 'K' &&
                    *(ulong *)td == 22518294494117963UL &&
                    *(ulong *)(td + 4) == 23644211582009389UL &&
                    *(ulong *)(td + 8) == 23081291690606664UL &&
                    *(ulong *)(td + 12) == 22236836698390597UL &&
                    *(uint *)(td + 16) == 5439573U &&
                    td[18] == '=') /* 'KEEP-WITH-PREVIOUS=' */
                  {
                    parse.__nfbf985a0b409cfd823ca7453 += 19U;
                    if (bKEEP_WITH_PREVIOUS)
                    {
                      throw new XmlScanException(Error.XMLScan_DuplicMember,
                        "KEEP-WITH-PREVIOUS", parse.__nc56c8504fd170a4b9af90909);
                    }
                    obj.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)parse.__n94e3eb4631c0de35e1c1c7c6(c.e.fa);
                    obj.m_KEEP_WITH_PREVIOUSSpecified = true;
                    bKEEP_WITH_PREVIOUS = true;
                  }
                  else
                  {
                    // '>' or '/>' ends the attribute list. Any other text goes to
                    // __n81a45d805e05f83160c284ff and the loop continues, so unknown attributes do
                    // not stop the scan.
                    if (td[0] == '>' || (td[0] == '/' && td[1] == '>'))
                    {
                      break;
                    }
                    parse.__n81a45d805e05f83160c284ff();
                  }
                }
              }
            }
          }
        }
      }
      parse.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // '>' is consumed here and children are read. Otherwise __nfe493f531edc16447b242354 decides
      // bScanEndTag, and false leaves the object with attributes only.
      if (td[0] == '>')
      {
        parse.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        bScanEndTag = parse.__nfe493f531edc16447b242354();
      }
      if (bScanEndTag)
      {
        parse.__n5e747b5623309ecb8547ce49();
        // The depth counter is raised and the child name is recorded at that level while children
        // are read; the level is lowered again after the PRM loop.
        parse.__n422bc3492ff34cb974613531++;
        parse.__n47583fe7b7ca5a7c666238e6[
          parse.__n422bc3492ff34cb974613531] = "LABEL";
        parse.__n25847212264bcb4a2fbc2383(7);
        td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
        // LABEL is optional. Unless the text is '<LABEL' and __nc8d19c0233e2ff22d8e08c18(6U)
        // returns true, m_LABEL stays null and scanning moves on to PRM.
        if (td[0] == '<' && td[1] == 'L' &&
          *(ulong *)(td + 1) == 19422056865136716UL &&
          td[5] == 'L' && parse.__nc8d19c0233e2ff22d8e08c18(6U)) /* '<LABEL' */
        {
          parse.__nfbf985a0b409cfd823ca7453 += 6U;
          bool bRead;
          obj.m_LABEL = MULTILANGUAGE_LONG_NAME.aeo(parse, out bRead);
          // When bRead is true, '</LABEL' must follow; otherwise __ne0e72642323c3b9944a1ee93 is
          // called with "LABEL".
          if (bRead)
          {
            parse.__n25847212264bcb4a2fbc2383(8);
            td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
            if (*(uint *)td != 3080252U ||
              *(ulong *)(td + 2) != 19422056865136716UL ||
              td[6] != 'L') /* '</LABEL' */
            {
              parse.__ne0e72642323c3b9944a1ee93("LABEL");
            }
            parse.__nfbf985a0b409cfd823ca7453 += 7U;
            // After the closing name, a '>' is consumed directly; any other char goes to
            // __nf4a8642634f5dd9ed1159f35.
            if (parse.__nc02178d24f5ed778c06f45b1[parse.__nfbf985a0b409cfd823ca7453] == '>')
            {
              parse.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              parse.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // Decrement then increment leaves the depth unchanged and replaces the name stored at that
        // level with "PRM".
        parse.__n422bc3492ff34cb974613531--;
        parse.__n422bc3492ff34cb974613531++;
        parse.__n47583fe7b7ca5a7c666238e6[
          parse.__n422bc3492ff34cb974613531] = "PRM";
        // Reads consecutive PRM elements until the text is not '<PRM', so a LABEL placed after PRM
        // elements ends this loop.
        for (; ; )
        {
          parse.__n5e747b5623309ecb8547ce49();
          parse.__n25847212264bcb4a2fbc2383(5);
          td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
          if (td[0] != '<' || td[1] != 'P' ||
            *(uint *)(td + 1) != 5374032U || td[3] != 'M' ||
            !parse.__nc8d19c0233e2ff22d8e08c18(4U))
            /* '<PRM' */
          {
            break;
          }
          parse.__nfbf985a0b409cfd823ca7453 += 4U;
          // The list is created on the first PRM, so with no PRM elements m_PRM stays null rather
          // than empty.
          if (obj.m_PRM == null)
          {
            obj.m_PRM = new List<GENERAL_PARAMETER>();
          }
          bool bRead;
          obj.m_PRM.Add(GENERAL_PARAMETER.hbg(parse, out bRead));
          if (bRead)
          {
            parse.__n25847212264bcb4a2fbc2383(6);
            td = parse.__nc02178d24f5ed778c06f45b1 + parse.__nfbf985a0b409cfd823ca7453;
            if (*(uint *)td != 3080252U ||
              *(uint *)(td + 2) != 5374032U ||
              td[4] != 'M') /* '</PRM' */
            {
              parse.__ne0e72642323c3b9944a1ee93("PRM");
            }
            parse.__nfbf985a0b409cfd823ca7453 += 5U;
            if (parse.__nc02178d24f5ed778c06f45b1[parse.__nfbf985a0b409cfd823ca7453] == '>')
            {
              parse.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              parse.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        if (obj.m_PRM != null)
        {
          // Shrinks the list's capacity to its element count once reading is done.
          obj.m_PRM.TrimExcess();
        }
        parse.__n422bc3492ff34cb974613531--;
        parse.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        parse.__n5e747b5623309ecb8547ce49();
      }
      return obj;
    }
    #endregion
  }

}
