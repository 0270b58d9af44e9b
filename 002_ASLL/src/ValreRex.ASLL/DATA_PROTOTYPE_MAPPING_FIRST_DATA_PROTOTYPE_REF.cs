/*
 * Serializes and parses a reference element whose DEST attribute holds an
 * AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM value and whose text content is kept in Value. ToXml calls
 * Xml_ToXml to write the element and then appends a carriage return and a line feed. FromXml wraps
 * the string in an XmlScanner and hands it to Xml_FromXmlScan, which reads the attributes in any
 * order and then the text. Both public entry points call VToolbox.INSTANCE.require() before doing
 * any work. DEST is the only attribute the parser insists on; S, T, BASE, BLUEPRINT-VALUE and
 * INDEX are optional and are written only when non-null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_MAPPING_FIRST_DATA_PROTOTYPE_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public unsafe partial class DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF : ARRefBase
  {
    #region Members
    /// <summary>
    /// Written as the DEST attribute; the parser throws if DEST is absent, so every parsed object
    /// has this set.
    /// </summary>
    protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text between the start and end tags; when null, the writer emits nothing there.
    /// </summary>
    protected string m_Value;
    #endregion //Members

    #region Properties
		public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}
		#endregion //Properties

		#region Methods

		/// <summary>
		/// The element is followed by CR (13) then LF (10), so output from this entry point ends
		/// its line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      Xml_ToXml(sbXml, sTag, sType);
			sbXml.Write((char)13);
			sbXml.Write((char)10);
		}

    internal void Xml_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is a character estimate reserved before writing. Each attribute gets a fixed count
      // for its name and quotes, and each optional string adds twice its length. Example: with tag
      // "REF" and only m_S = "ab" set, the total is 8 + 32 + 9 + 5 + 8 + 19 + 9 + 54 + 14 + 12 =
      // 170.
      int iLen =
        5 + sTag.Length +                                         //<tag/> 5 + len(tag)
        8 + 24 +                                                  //_ xsi:type="DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF"
        5 + (this.m_S == null ? 0 : this.m_S.Length*2) +          //_S
        5 + (this.m_T == null ? 0 : this.m_T.Length*2) +          //_T
        8 + (this.m_BASE == null ? 0 : this.m_BASE.Length*2) +          //_BASE
        19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length*2) +    //_BLUEPRINT-VALUE
        9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length*2) +    //_INDEX
        8 + (46) +                                                //_DEST="AUTOSAR-DATA-PROTOTYPE--SUBTYPES-ENUM"
        2 + 9 + 2 + 1                                             //>_, _xsi:nil="true", /, >
        + 12;                                                     //fudge factor
      sbXml.SetMinCapacity((uint)iLen);
      sbXml.WriteChar('<');
      sbXml.Write(sTag);
      // xsi:type is emitted only when the caller's expected type name differs from this element's
      // type name.
      if (sType != "DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF")
      {
        sbXml.Write(" xsi:type=\"DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF\"");
      }
      sbXml.Write(@" DEST=""");
      // The unsigned cast turns negative enum values into large numbers, so one compare admits
      // only 0 through 5. Any other value leaves DEST as an empty quoted string.
      if ((uint)this.m_DEST < 6u)
      {
        sbXml.UnsafeWrite(c.e.bn[(int)this.m_DEST]);
      }
      sbXml.WriteChar('"');
      // The optional attributes follow DEST in a fixed order and are skipped only when null. An
      // empty string still produces an empty attribute such as S="".
      if (m_S != null)
      {
        sbXml.Write(@" S=""");
        sbXml.WriteAttribute(m_S);
        sbXml.WriteChar('"');
      }
      if (m_T != null)
      {
        sbXml.Write(@" T=""");
        sbXml.WriteAttribute(m_T);
        sbXml.WriteChar('"');
      }
      if (m_BASE != null)
      {
        sbXml.Write(@" BASE=""");
        sbXml.WriteAttribute(m_BASE);
        sbXml.WriteChar('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(@" BLUEPRINT-VALUE=""");
        sbXml.WriteAttribute(m_BLUEPRINT_VALUE);
        sbXml.WriteChar('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Write(@" INDEX=""");
        sbXml.WriteAttribute(m_INDEX);
        sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>');
      // Value is written through WriteAttribute, the same routine used for attribute values.
      if (this.m_Value != null) sbXml.WriteAttribute(this.m_Value);
      sbXml.WriteOpenTag(sTag);
    }  //Xml_ToXml

    /// <summary>
    /// Parse XML string to get ASLL object
    /// </summary>
    /// <param name="sXml">XML representation of DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF</param>
    /// <returns>DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF object</returns>
    public static DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      using(XmlScanner s = new XmlScanner(sXml, "FIRST-DATA-PROTOTYPE-REF", false))
      {
        // The end-tag flag is discarded here. The using block disposes the scanner whether parsing
        // returns or throws.
        return Xml_FromXmlScan(s,  out bool bScanEndTag);
      }  
    }

    /// <summary>
    /// Scan the attributes and the text of a DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF element
    /// </summary>
    internal static DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF Xml_FromXmlScan(XmlScanner s, out bool bScanEndTag)
    {
      DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF o = new DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF();

      // There is one flag per attribute, so a repeated attribute raises ErrorBadXml instead of
      // overwriting the first value.
      bool bSet_DEST = false;
      bool bSet_S = false;
      bool bSet_T = false;
      bool bSet_BASE = false;
      bool bSet_BLUEPRINT_VALUE = false;
      bool bSet_INDEX = false;

      // Each pass skips whitespace and tries the known attribute names in turn. A match consumes
      // the name and its '=' and reads the value. Anything else is either the end of the start tag
      // or an unknown attribute to skip.
      while (true)
      {
        s.SkipWhiteSpace();
        // The raw pointer reads below look at up to 16 characters from iOffset, so the length is
        // checked before them. The BLUEPRINT-VALUE test reads four 8-byte blocks of 4 characters
        // each.
        s.CheckLength(16);
        s.TagName = "DEST";
        // Offsets are counted in characters and multiplied by 2 because the buffer holds 2-byte
        // units. A single-character test runs first. Then an 8-byte block and the following
        // character are compared by subtraction, and OR-ing the differences gives zero only when
        // both match. A match consumes 5 characters.
        if ((*((ushort*)(((byte*)s.pXml) + ((s.iOffset + 1) * 2)))) == (ushort)'E' &&
            (((*((long*)(((byte*)s.pXml) + ((s.iOffset + 0) * 2)))) - (long)23644254530502724uL) |
             ((long)(uint)((*((UInt16*)(((byte*)s.pXml) + ((s.iOffset + 4) * 2)))) - (UInt16)'='))) == 0L)
        {
          s.iOffset += 5;
          if (bSet_DEST) { throw new XmlScanException(Error.ErrorBadXml, "DEST", s.LineNumber); }
          // The index that Scan_Enum returns is cast straight to the enum.
          o.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM)s.Scan_Enum(c.e.bn);
          bSet_DEST = true;
          continue;
        }

        s.TagName = "S";
        // One 4-byte read compares two characters at once; a match consumes those 2 characters.
        if ((*((UInt32*)((((byte*)s.pXml) + ((s.iOffset + 0 ) * 2))))) == 0x3D0053u)
        {
          s.iOffset += 2;
          if (bSet_S) { throw new XmlScanException(Error.ErrorBadXml, "S", s.LineNumber); }
          o.m_S = s.Scan_Attribute();
          bSet_S = true;
          continue;
        }

        s.TagName = "T";
        if ((*((UInt32*)((((byte*)s.pXml) + ((s.iOffset + 0 ) * 2))))) == 0x3D0054u)
        {
          s.iOffset += 2;
          if (bSet_T) { throw new XmlScanException(Error.ErrorBadXml, "T", s.LineNumber); }
          o.m_T = s.Scan_Attribute();
          bSet_T = true;
          continue;
        }

        s.TagName = "BASE";
        if ((*((ushort*)(((byte*)s.pXml) + ((s.iOffset + 1) * 2)))) == (ushort)'A' &&
            (((*((long*)(((byte*)s.pXml) + ((s.iOffset + 0) * 2)))) - (long)19422129879580738uL) |
             ((long)(uint)((*((UInt16*)(((byte*)s.pXml) + ((s.iOffset + 4) * 2)))) - (UInt16)'='))) == 0L)
        {
          s.iOffset += 5;
          if (bSet_BASE) { throw new XmlScanException(Error.ErrorBadXml, "BASE", s.LineNumber); }
          o.m_BASE = s.Scan_Attribute();
          bSet_BASE = true;
          continue;
        }

        s.TagName = "BLUEPRINT-VALUE";
        // Four 8-byte reads cover 16 characters, and a match consumes all of them in one step.
        if ((*((ushort*)(((byte*)s.pXml) + ((s.iOffset + 1) * 2)))) == (ushort)'L' &&
            (((*((long*)(((byte*)s.pXml) + ((s.iOffset + 0) * 2)))) - (long)19422138470236226uL) |
             ((*((long*)(((byte*)s.pXml) + ((s.iOffset + 4) * 2)))) - (long)21955361721417808uL) |
             ((*((long*)(((byte*)s.pXml) + ((s.iOffset + 8) * 2)))) - (long)18296242856329300uL) |
             ((*((long*)(((byte*)s.pXml) + ((s.iOffset + 12) * 2)))) - (long)17170269937664076uL)) == 0L)
        {
          s.iOffset += 16;
          if (bSet_BLUEPRINT_VALUE) { throw new XmlScanException(Error.ErrorBadXml, "BLUEPRINT-VALUE", s.LineNumber); }
          o.m_BLUEPRINT_VALUE = s.Scan_Attribute();
          bSet_BLUEPRINT_VALUE = true;
          continue;
        }

        s.TagName = "INDEX";
        // After the first 8-byte block, the tail compares 4 bytes, which is two more characters,
        // so a match consumes 6.
        if ((*((ushort*)(((byte*)s.pXml) + ((s.iOffset + 1) * 2)))) == (ushort)'N' &&
            (((*((long*)(((byte*)s.pXml) + ((s.iOffset + 0) * 2)))) - (long)19422065455923273uL) |
             ((long)(uint)((*((UInt32*)(((byte*)s.pXml) + ((s.iOffset + 4) * 2)))) - 0x3D0058u))) == 0L)
        {
          s.iOffset += 6;
          if (bSet_INDEX) { throw new XmlScanException(Error.ErrorBadXml, "INDEX", s.LineNumber); }
          o.m_INDEX = s.Scan_Attribute();
          bSet_INDEX = true;
          continue;
        }

        //Unknown tag ... Done parsing opening tag ...
        if ((*((UInt16*)((((byte*)s.pXml) + (s.iOffset * 2))))) == (UInt16)'>' ||
            ((*((UInt16*)((((byte*)s.pXml) + (s.iOffset * 2))))) == (UInt16)'/' &&
             (*((UInt16*)((((byte*)s.pXml) + (s.iOffset + 1) * 2))) == (UInt16)'>'))) break;

        // This line is reached only when the current character is neither '>' nor the '/' of '/>'.
        // Anything else is treated as an unrecognised attribute and skipped. The loop exits with
        // iOffset on the '>' or the '/'.
        s.SkipUnknownAttribute();
      } //while
      s.TagName = null;

      //Verify mandatory attributes were found ...
      if (!bSet_DEST) throw new XmlScanException(Error.ErrorMissingRqdAttribute,
        "DATA-PROTOTYPE-MAPPINGFIRST-DATA-PROTOTYPE-REF", s.LineNumber);

      // After a plain '>', bScanEndTag stays true and the text is read. Otherwise the loop stopped
      // at '/', and Scan_EndTag's result decides whether any text is read.
      bScanEndTag = true;
      if ((*((UInt16*)((((byte*)s.pXml) + (s.iOffset * 2))))) == (UInt16)'>')
      {
        s.iOffset += 1;
      }
      else
      {
        bScanEndTag = s.Scan_EndTag();
      }
      if (bScanEndTag)
      {
        string l_Value = s.Scan_StringLiteral();
        // Value is the scanned literal concatenated with what Scan_DataDefProperties returns. When
        // no text is scanned, Value stays null.
        o.m_Value = l_Value + s.Scan_DataDefProperties();
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }

      return o;
    } //Xml_FromXmlScan()
		#endregion //Methods
	}  //class
}  //namespace
