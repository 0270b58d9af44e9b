/*
 * Reads and writes a wrapper element whose children are AUDIENCE elements, each parsed and written
 * by DIAGNOSTIC_AUDIENCE_ENUM. ToXml writes the start tag, then the non-null list entries, then
 * the end tag. FromXml starts on a scanner positioned just after the wrapper's tag name and reads
 * AUDIENCE children until the next element has another name; it leaves the wrapper's own end tag
 * to the caller. The list stays null when no child was read, and both directions accept that.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSAUDIENCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class OBD_RATIO_SERVICE_NEEDSAUDIENCES
  {
  #region Fields

    /// <summary>
    /// Null until the reader meets the first AUDIENCE child or a caller sets it; ToXml0 writes no
    /// children for null or empty alike.
    /// </summary>
    protected List <DIAGNOSTIC_AUDIENCE_ENUM>
      m_AUDIENCE;

  #endregion ////////////////////////////////////////////////////// Fields
  //
  #region Properties

    public List <DIAGNOSTIC_AUDIENCE_ENUM>
      AUDIENCE
    {
      get
      {
        return m_AUDIENCE;
      }
      set
      {
        m_AUDIENCE = value;
      }
    }

  #endregion ////////////////////////////////////////////////////// Properties
  //
  #region ToXml

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeCheck.Verify ();
      ToXml0 (sbXml, sTag);
      // The public entry adds a line break after the end tag; ToXml0 writes the element alone.
      sbXml.Write ('\r', '\n');
    }
    internal void ToXml0(XmlStreamWriter sbXml, string sTag)
    {
      int len;
      // Reserves room for '<', the tag, '>' and the line break; for the tag "AUDIENCES" (nine
      // characters) this is 14.
      len = 5+ sTag.Length;
      sbXml.GrowBufferToContain ((uint)len);
      sbXml.Write ('<');
      sbXml.Write (sTag);
      sbXml.Write ('>', '\r', '\n');
#region AUDIENCE list

      if (m_AUDIENCE != null)
      {
        foreach (DIAGNOSTIC_AUDIENCE_ENUM subObj in m_AUDIENCE)
        {
          // Null entries are skipped, so a list read back from this output can be shorter than the
          // one written.
          if (subObj != null)
            subObj.ToXml (sbXml, "AUDIENCE", 
            "DIAGNOSTIC-AUDIENCE-ENUM");
        }
      }

#endregion
      sbXml.WriteEndTag (sTag);
    }

  #endregion ////////////////////////////////////////////////////// ToXml
  //
  #region FromXml
  #region DocFromXml

    public static OBD_RATIO_SERVICE_NEEDSAUDIENCES FromXml
    (string sXml)
    {
      RuntimeCheck.Verify ();
      // The scanner is built over the whole string with the expected root tag and is disposed once
      // parsing ends; the end-tag flag from the inner FromXml is not used.
      using (XmlReader s = new XmlReader
      (sXml, "AUDIENCES", false))
      {
        bool bScanEndTag;
        return FromXml (s, out bScanEndTag);
      }
    }

  #endregion
  #region FromXml

    unsafe
    internal static OBD_RATIO_SERVICE_NEEDSAUDIENCES FromXml
    (XmlReader s, out bool bScanEndTag)
    {
      OBD_RATIO_SERVICE_NEEDSAUDIENCES myObj;
      myObj = new OBD_RATIO_SERVICE_NEEDSAUDIENCES ();
      bScanEndTag = true; 
      // A '>' right after the tag name is consumed inline; anything else goes to ScanStartTagEnd,
      // whose result decides whether child content is read.
      if (*(ushort*)((byte*)s.oStringData + s.oStringTail*
      sizeof(ushort)) == 62/*>*/) s.oStringTail++; else
      bScanEndTag = s.ScanStartTagEnd ();
      if (bScanEndTag)
      {
        // Pushes the child name onto the scanner's tag stack; the pop is the ST-- after the loop,
        // and the two must stay paired.
        s.StartTags[++s.ST] = "AUDIENCE";
        for (;;)
        {
          s.SkipBlanks ();

          s.GrowBufferToContain (10);
          // The '<' and 'A' tests reject other elements cheaply before two 64-bit reads, four
          // UTF-16 characters each, are XOR-compared; any nonzero bit means a different name and
          // ends the list.
          if (*(ushort*)((byte*)s.oStringData + s.oStringTail*
          sizeof(ushort)) != 60/*<*/ ||
          *(ushort*)((byte*)s.oStringData + (s.oStringTail+1)*
          sizeof(ushort)) != 65/*A*/ ||
          ((*(long*)((byte*)s.oStringData +(s.oStringTail+1)*
          sizeof(ushort)) ^ 20547965363224641L) |              // "AUDI"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+5)*
          sizeof(ushort)) ^ 19422061160955973L)) != 0 ||       // "ENCE"
          !s.GrowUntil (9)) break;
          // Skips '<' and the eight-letter name, so the child reader starts just after its tag
          // name.
          s.oStringTail += 9;
#region AUDIENCE List

        if (myObj.m_AUDIENCE == null)
            myObj.m_AUDIENCE = new List
            <DIAGNOSTIC_AUDIENCE_ENUM> ();
        bool bScanAUDIENCEEndTag;
        myObj.m_AUDIENCE.Add (DIAGNOSTIC_AUDIENCE_ENUM.FromXml
        (s, out bScanAUDIENCEEndTag));
#endregion /* AUDIENCE List */
        // The child's flag says whether it had content and so a closing tag that must be consumed
        // here.
        if (bScanAUDIENCEEndTag)
        {
          // Eleven characters cover the ten of "</AUDIENCE" plus the '>' tested below.
          s.GrowBufferToContain (11);
          if (((*(uint*)((byte*)s.oStringData +
          s.oStringTail*sizeof(ushort))) ^ 3080252u |                       // "</"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+2)*sizeof(ushort))) ^
            20547965363224641L |                                            // "AUDI"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+6)*sizeof(ushort))) ^
            19422061160955973L) != 0)                                       // "ENCE"
            s.ScanEndTag ("AUDIENCE");
          s.oStringTail+=10; 
          if (*(ushort*)((byte*)s.oStringData +
          s.oStringTail*sizeof(ushort)) == 62/*>*/) s.oStringTail++;
          else
          s.ScanEndTagEnd ();
        }
        }
        // Drops spare capacity once no more children can be added.
        if (myObj.m_AUDIENCE != null)
          myObj.m_AUDIENCE.TrimExcess ();
        s.ST--;
        s.SkipBlanks ();
      } else
      s.SkipBlanks ();
      return myObj;
    }

  #endregion ////////////////////////////////////////////////////// FromXml
  #endregion ////////////////////////////////////////////////////// FromXml
  }
}
