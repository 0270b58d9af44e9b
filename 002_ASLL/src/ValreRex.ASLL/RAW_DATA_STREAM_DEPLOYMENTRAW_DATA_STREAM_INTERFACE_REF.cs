/*
 * Writes and reads one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml wraps
 * ToXmlInner, which sizes the writer buffer and then writes the start tag, the attributes, the
 * text and the end tag. FromXml opens a scanner over a string and passes it to the static Scan
 * method, which can also be called with an existing scanner. Scan reads attributes until the start
 * tag ends, rejects duplicates, requires DEST, and then reads the text content.
 */
using XmlIntScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF;
using c= d.h.oop;

using ValreRex.Xml.Helper; 

namespace ValreRex.ASLL
{
  public partial class RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF: ARRefBase
	{
    /// <summary>
    /// Required on input: Scan throws ExpectedAttribute when the start tag has no DEST.
    /// </summary>
    protected ABSTRACT_RAW_DATA_STREAM_INTERFACE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Scan sets it only when bScanEndTag turns out true, so an element without a body leaves it
    /// null.
    /// </summary>
    protected string m_Value;
    
    public ABSTRACT_RAW_DATA_STREAM_INTERFACE__SUBTYPES_ENUM DEST
    {
      get {return m_DEST;}
      set {m_DEST =(value);}
    }
    
    public string Value
    {
      get {return m_Value;}
      set {m_Value =(value);}
    }
    
    /// <summary>Dumps the current values to an XML string.</summary>
    /// <param name="sTag">Tag name for this node.</param>
    /// <exception>None.</exception>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInner(sbXml, sTag, sType);
      // Only ToXml adds the line break after the end tag; ToXmlInner writes none.
      sbXml.AppendCrLf();
    }

    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves 160 fixed chars plus the tag length plus 8 per char of each non-null optional
      // string; e.g. a 10-char tag with all five strings null gives 170.
      int capacity = 5 + sTag.Length + 8 + 34 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 55 + 12 ;
      sbXml.EnsureCapacity((uint)capacity);
      sbXml.AppendInternal('<');    // No expand needed
      sbXml.AppendInternal(sTag);
      // xsi:type is written only when the caller passes a different type name, so a matching sType
      // gives a plain element.
      if (sType != "RAW-DATA-STREAM-DEPLOYMENTRAW-DATA-STREAM-INTERFACE-REF")sbXml.AppendInternal(" xsi:type=\"RAW-DATA-STREAM-DEPLOYMENTRAW-DATA-STREAM-INTERFACE-REF\"");
      sbXml.AppendInternal(" DEST=\"");    // No expand needed
      // The unsigned compare rejects negative and too-large enum values in one test; such a DEST
      // is written as an empty quoted value.
      if((uint)this.m_DEST < (uint)c.e.ad.Length)
      {
        sbXml.AppendInternal(c.e.ad[(int)this.m_DEST]);
      }//if
      sbXml.AppendInternal('"');    // No expand needed
      // Each optional attribute is written only when non-null, in the fixed order S, T, BASE,
      // BLUEPRINT-VALUE, INDEX; an empty string still gives an empty attribute.
      if (m_S != null)
      {
        sbXml.AppendInternal(" S=\""); // No expand needed
        sbXml.AppendInternalCopy(m_S);
        sbXml.AppendInternal('"');
      }
      if (m_T != null)
      {
        sbXml.AppendInternal(" T=\""); // No expand needed
        sbXml.AppendInternalCopy(m_T);
        sbXml.AppendInternal('"');
      }
      if (m_BASE != null)
      {
        sbXml.AppendInternal(" BASE=\""); // No expand needed
        sbXml.AppendInternalCopy(m_BASE);
        sbXml.AppendInternal('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.AppendInternal(" BLUEPRINT-VALUE=\""); // No expand needed
        sbXml.AppendInternalCopy(m_BLUEPRINT_VALUE);
        sbXml.AppendInternal('"');
      }
      if (m_INDEX != null)
      {
        sbXml.AppendInternal(" INDEX=\""); // No expand needed
        sbXml.AppendInternalCopy(m_INDEX);
        sbXml.AppendInternal('"');
      }
      sbXml.AppendInternal('>');    // No expand needed
      // A null Value writes nothing between the closing '>' of the start tag and the end tag.
      if(m_Value != null)
        sbXml.AppendInternalCopy(m_Value);
      sbXml.AppendEndTag( sTag );
    }

    /// <summary>Initializes the DataModel values from an XML string. Raises an exception if
    /// an error is detected in the expected data.</summary>
    /// <param name="sXml">XML string encoded data with file version.</param>
    /// <exception>XmlScanException.</exception>
    public static RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF FromXml( string sXml )
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed whether parsing returns or throws; the end-tag flag is dropped
      // here.
      using (XmlIntScanner s = new XmlIntScanner(sXml,"RAW-DATA-STREAM-INTERFACE-REF", false))
      {
        bool bScan;
        return RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REFScan(s, out bScan);
      }
    }

    /// <summary>
    /// Starts at s.mi inside a start tag, past the element name, and returns a new object;
    /// bScanEndTag reports whether a body follows, and only then is Value read.
    /// </summary>
    internal static unsafe RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REFScan( XmlIntScanner s, out bool bScanEndTag )
    {
      RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF obj= new RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF();

      // One flag per attribute, used to reject a second occurrence and, for DEST, to require one.
      bool bDEST= false;
      bool bS= false;
      bool bT= false;
      bool bBASE= false;
      bool bBLUEPRINT_VALUE= false;
      bool bINDEX= false;
      do
      {
        s.mUpdateData();

        // Sixteen chars cover the longest name test below, BLUEPRINT-VALUE, which reads four
        // 64-bit words.
        s.mEnsureCapacity(16); // 1 atributes + />
        s.mTag = "DEST";
        // The single-char check rejects most other names cheaply; the XOR terms are OR-ed so the
        // result is zero only when all five compared UTF-16 chars match.
        if( s.mpSource[ s.mi + 1u ] == (ushort)'E' &&
            ((
              *(long*)(s.mpSource + s.mi) ^ 0x0054005300450044L) |
              (long)(*(ushort*)(s.mpSource + s.mi + 4u) ^ (ushort)'=')
           )==0L)
        {
          // Skips the five compared chars, four from the 64-bit read and one from the 16-bit read,
          // so mi sits at the value for the parser.
          s.mi = (uint)(((int)s.mi) + 5);
          if (bDEST)
            throw new XmlScanException( Error.FieldDoubleAssignment, "DEST",s.mLine);
          obj.m_DEST = ((ABSTRACT_RAW_DATA_STREAM_INTERFACE__SUBTYPES_ENUM)s.miAttrEnum(c.e.ad));
          bDEST = true;
          // Restarting the loop lets attributes appear in any order.
          continue;
        }
        s.mTag = "S";
        // One 32-bit read compares two chars at once, so no single-char precheck is used.
        if( *(uint*)(s.mpSource + s.mi) == 0x003D0053u)
        {
          s.mi = (uint)(((int)s.mi) + 2);
          if (bS)
            throw new XmlScanException( Error.FieldDoubleAssignment, "S",s.mLine);
          obj.m_S = s.mParserAttrString();
          bS = true;
          continue;
        }
        s.mTag = "T";
        if( *(uint*)(s.mpSource + s.mi) == 0x003D0054u)
        {
          s.mi = (uint)(((int)s.mi) + 2);
          if (bT)
            throw new XmlScanException( Error.FieldDoubleAssignment, "T",s.mLine);
          obj.m_T = s.mParserAttrString();
          bT = true;
          continue;
        }
        s.mTag = "BASE";
        if( s.mpSource[ s.mi + 1u ] == (ushort)'A' &&
            ((
              *(long*)(s.mpSource + s.mi) ^ 0x0045005300410042L) |
              (long)(*(ushort*)(s.mpSource + s.mi + 4u) ^ (ushort)'=')
           )==0L)
        {
          s.mi = (uint)(((int)s.mi) + 5);
          if (bBASE)
            throw new XmlScanException( Error.FieldDoubleAssignment, "BASE",s.mLine);
          obj.m_BASE = s.mParserAttrString();
          bBASE = true;
          continue;
        }
        s.mTag = "BLUEPRINT-VALUE";
        if( s.mpSource[ s.mi + 1u ] == (ushort)'L' &&
            ((
              *(long*)(s.mpSource + s.mi) ^ 0x00450055004C0042L) |
              (*(long*)(s.mpSource + s.mi + 4u) ^ 0x004E004900520050L) |
              (*(long*)(s.mpSource + s.mi + 8u) ^ 0x00410056002D0054L) |
              (*(long*)(s.mpSource + s.mi + 12u) ^ 0x003D00450055004CL)
           )==0L)
        {
          // 16 chars = four 64-bit reads of four chars each.
          s.mi = (uint)(((int)s.mi) + 16);
          if (bBLUEPRINT_VALUE)
            throw new XmlScanException( Error.FieldDoubleAssignment, "BLUEPRINT-VALUE",s.mLine);
          obj.m_BLUEPRINT_VALUE = s.mParserAttrString();
          bBLUEPRINT_VALUE = true;
          continue;
        }
        s.mTag = "INDEX";
        if( s.mpSource[ s.mi + 1u ] == (ushort)'N' &&
            ((
              *(long*)(s.mpSource + s.mi) ^ 0x00450044004E0049L) |
              (long)(*(uint*)(s.mpSource + s.mi + 4u) ^ 0x003D0058u)
           )==0L)
        {
          // Six chars: four from the 64-bit read and two from the 32-bit read.
          s.mi = (uint)(((int)s.mi) + 6);
          if (bINDEX)
            throw new XmlScanException( Error.FieldDoubleAssignment, "INDEX",s.mLine);
          obj.m_INDEX = s.mParserAttrString();
          bINDEX = true;
          continue;
        }

        // The end checks come after all name tests, so only a position matching no known attribute
        // reaches them.
        if( s.mpSource[ s.mi ]== (ushort)'>')
          break;

        if( s.mpSource[ s.mi ]== (ushort)'/' && s.mpSource[ s.mi + 1u ]== (ushort)'>')
          break;

        // Unknown attributes are skipped rather than rejected, and the loop tries again at the
        // next one.
        s.mSkipAttr();
      }
      while(true);
      s.mTag = null;

      // A missing DEST throws even when every other attribute is present; the error names the
      // element, not the attribute.
      if (!bDEST)
        throw new XmlScanException( Error.ExpectedAttribute, "RAW-DATA-STREAM-DEPLOYMENTRAW-DATA-STREAM-INTERFACE-REF",s.mLine);

      bScanEndTag = true;

      // A '>' means a body follows and is consumed here; otherwise the result of mbSkipEndTag sets
      // the flag.
      if (s.mpSource[ s.mi ]== (ushort)'>')
        s.mi++;
      else
        bScanEndTag = s.mbSkipEndTag();

      if (bScanEndTag)
      {
        // t is read before mParserCharData runs, so Value joins the two in that order.
        string t = s.mRawStr();
        obj.m_Value = t + s.mParserCharData();

        s.mUpdateData();

      }
      else
      {
        s.mUpdateData();
      }

      return obj;
    }
  }
}
