/*
 * Reads and writes a wrapper element whose children are SHORT-NAME-FRAGMENT elements, held as a
 * list of SHORT_NAME_FRAGMENT. ToXml writes the start tag, the non-null entries under that tag and
 * type name, and the end tag. FromXml, entered just after the wrapper's tag name, collects
 * children until the next element has another name. It hands each child to
 * SHORT_NAME_FRAGMENT.FromXml and consumes the child's closing tag when that reader reports
 * content. The wrapper's own end tag is left for the caller.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
  {
  #region Fields

    /// <summary>
    /// Null until the first child is read or a caller sets it; writing treats null like an empty
    /// list.
    /// </summary>
    protected List <SHORT_NAME_FRAGMENT>
      m_SHORT_NAME_FRAGMENT;

  #endregion ////////////////////////////////////////////////////// Fields
  //
  #region Properties

    public List <SHORT_NAME_FRAGMENT>
      SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }
      set
      {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }

  #endregion ////////////////////////////////////////////////////// Properties
  //
  #region ToXml

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeCheck.Verify ();
      ToXml0 (sbXml, sTag);
      sbXml.Write ('\r', '\n');
    }
    internal void ToXml0(XmlStreamWriter sbXml, string sTag)
    {
      int len;
      // For the tag "SHORT-NAME-FRAGMENTS" (20 characters) this reserves 25.
      len = 5+ sTag.Length;
      sbXml.GrowBufferToContain ((uint)len);
      sbXml.Write ('<');
      sbXml.Write (sTag);
      sbXml.Write ('>', '\r', '\n');
#region SHORT-NAME-FRAGMENT list

      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT subObj in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped, so a list read back can be shorter than the one written.
          if (subObj != null)
            subObj.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }

#endregion
      sbXml.WriteEndTag (sTag);
    }

  #endregion ////////////////////////////////////////////////////// ToXml
  //
  #region FromXml
  #region DocFromXml

    public static OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml
    (string sXml)
    {
      RuntimeCheck.Verify ();
      // The scanner covers the whole string with the expected root tag and is disposed after
      // parsing; the end-tag flag is not used.
      using (XmlReader s = new XmlReader
      (sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXml (s, out bScanEndTag);
      }
    }

  #endregion
  #region FromXml

    unsafe
    internal static OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml
    (XmlReader s, out bool bScanEndTag)
    {
      OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS myObj;
      myObj = new OBD_RATIO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ();
      bScanEndTag = true; 
      // A '>' is consumed inline; otherwise ScanStartTagEnd decides whether children are read.
      if (*(ushort*)((byte*)s.oStringData + s.oStringTail*
      sizeof(ushort)) == 62/*>*/) s.oStringTail++; else
      bScanEndTag = s.ScanStartTagEnd ();
      if (bScanEndTag)
      {
        // Pushed here and popped by the ST-- after the loop; the two must stay paired.
        s.StartTags[++s.ST] = "SHORT-NAME-FRAGMENT";
        for (;;)
        {
          s.SkipBlanks ();

          // Room for the 20 characters of "<SHORT-NAME-FRAGMENT" and one more.
          s.GrowBufferToContain (21);
          // After '<' the 19-character name is compared as four 64-bit reads of four characters,
          // one 32-bit read of two and one 16-bit read; any difference ends the list.
          if (*(ushort*)((byte*)s.oStringData + s.oStringTail*
          sizeof(ushort)) != 60/*<*/ ||
          *(ushort*)((byte*)s.oStringData + (s.oStringTail+1)*
          sizeof(ushort)) != 83/*S*/ ||
          ((*(long*)((byte*)s.oStringData +(s.oStringTail+1)*
          sizeof(ushort)) ^ 23081287397408851L) |              // "SHOR"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+5)*
          sizeof(ushort)) ^ 18296208496590932L) |              // "T-NA"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+9)*
          sizeof(ushort)) ^ 19703441647796301L) |              // "ME-F"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+13)*
          sizeof(ushort)) ^ 21673878153658450L) |              // "RAGM"
          (*(uint*)((byte*)s.oStringData +(s.oStringTail+17)*
          sizeof(ushort)) ^ 5111877u) |                        // "EN"
          (*(ushort*)((byte*)s.oStringData +(s.oStringTail+19)*
          sizeof(ushort)) ^ 84)) != 0 ||                       // "T"
          !s.GrowUntil (20)) break;
          // Skips '<' and the name so the child reader starts just after its tag name.
          s.oStringTail += 20;
#region SHORT-NAME-FRAGMENT List

        if (myObj.m_SHORT_NAME_FRAGMENT == null)
            myObj.m_SHORT_NAME_FRAGMENT = new List
            <SHORT_NAME_FRAGMENT> ();
        bool bScanSHORT_NAME_FRAGMENTEndTag;
        // The type is named in full because inside this class the simple name refers to the
        // property of the same name.
        myObj.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml
        (s, out bScanSHORT_NAME_FRAGMENTEndTag));
#endregion /* SHORT_NAME_FRAGMENT List */
        // Only a child that reported content has a closing tag to consume here.
        if (bScanSHORT_NAME_FRAGMENTEndTag)
        {
          // Twenty-two characters cover the 21 of "</SHORT-NAME-FRAGMENT" plus the '>' tested
          // below.
          s.GrowBufferToContain (22);
          if (((*(uint*)((byte*)s.oStringData +
          s.oStringTail*sizeof(ushort))) ^ 3080252u |                       // "</"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+2)*sizeof(ushort))) ^
            23081287397408851L |                                            // "SHOR"
          (*(long*)((byte*)s.oStringData +(s.oStringTail+6)*sizeof(ushort))) ^
            18296208496590932L |                                            // "T-NA"
          (*(long*)((byte*)s.oStringData+(s.oStringTail+10)*sizeof(ushort))) ^
            19703441647796301L |                                            // "ME-F"
          (*(long*)((byte*)s.oStringData+(s.oStringTail+14)*sizeof(ushort))) ^
            21673878153658450L |                                            // "RAGM"
          (*(uint*)((byte*)s.oStringData+(s.oStringTail+18)*sizeof(ushort))) ^
            5111877u |                                                      // "EN"
          (*(ushort*)((byte*)s.oStringData +(s.oStringTail+20)*
          sizeof(ushort)) ^ 84)) != 0)                                      // "T"
            s.ScanEndTag ("SHORT-NAME-FRAGMENT");
          // Moves past "</" and the 19-character name.
          s.oStringTail+=21; 
          if (*(ushort*)((byte*)s.oStringData +
          s.oStringTail*sizeof(ushort)) == 62/*>*/) s.oStringTail++;
          else
          s.ScanEndTagEnd ();
        }
        }
        // Drops spare capacity once the list is complete.
        if (myObj.m_SHORT_NAME_FRAGMENT != null)
          myObj.m_SHORT_NAME_FRAGMENT.TrimExcess ();
        s.ST--;
        s.SkipBlanks ();
      } else
      s.SkipBlanks ();
      // The list is still null when no child element was found.
      return myObj;
    }

  #endregion ////////////////////////////////////////////////////// FromXml
  #endregion ////////////////////////////////////////////////////// FromXml
  }
}
