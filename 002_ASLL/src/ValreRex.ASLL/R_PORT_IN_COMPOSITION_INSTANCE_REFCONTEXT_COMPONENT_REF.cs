/*
 * Converts a CONTEXT-COMPONENT-REF reference element to and from XML. It has a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content stored in
 * Value. _ToXml1 writes the start tag, the attributes, the escaped text and the end, and ToXml
 * wraps it with a trailing CR LF. _FromXml1 reads the attributes in any order, rejects repeats,
 * demands DEST, and then reads the text when the element is not self-closed.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// Read through EnumStrings.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM by _ReadEnumValue; a
        /// parsed element cannot lack it.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content between the tags. It stays null for a self-closed element and is written
        /// escaped when not null.
        /// </summary>
        protected string m_Value;

        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Writes the element plus a CR LF pair; _ToXml1 writes the same element without the line
        /// break.
        /// </summary>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
          Reactor.React();
          _ToXml1(sbXml, sTag, sType);
          sbXml.Append('\r', '\n');
        } //end-method

        internal void _ToXml1 (XmlStreamWriter sbXml, string sTag, string sType)
        {
          int iLength;
          // Estimates the buffer size at 8 per attribute character plus fixed amounts. With a
          // 21-character tag and all five strings null it gives 5+21+8+22+5+5+8+19+9+55+12 = 169.
          iLength = 5 + sTag.Length
                    + 8 + 22
                    + 5 + ((m_S != null) ? m_S.Length*8 : 0)
                    + 5 + ((m_T != null) ? m_T.Length*8 : 0)
                    + 8 + ((m_BASE != null) ? m_BASE.Length*8 : 0)
                    + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length*8 : 0)
                    + 9 + ((m_INDEX != null) ? m_INDEX.Length*8 : 0)
                    + 55
                    + 12;

          sbXml.ReserveCapacity((uint)iLength);
          sbXml.Append('<');
          sbXml.Append(sTag);
          // The xsi:type attribute is added only when the expected type passed in differs from
          // this class's name.
          if (sType != "R-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF")
          {
            sbXml.Append(" xsi:type=\"R-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF\"");
          }
          // DEST is written on every call, unlike the null-checked attributes that follow.
          sbXml.Append(" DEST=\"");
          if ((int)m_DEST < 1) sbXml.AppendEnum(EnumStrings.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM[(int)m_DEST]); // Default is m_DEST = 0;
          sbXml.Append('"');
          if (m_S != null)
          {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(m_S);
            sbXml.Append('"');
          }
          if (m_T != null)
          {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(m_T);
            sbXml.Append('"');
          }
          if (m_BASE != null)
          {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(m_BASE);
            sbXml.Append('"');
          }
          if (m_BLUEPRINT_VALUE != null)
          {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
            sbXml.Append('"');
          }
          if (m_INDEX != null)
          {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(m_INDEX);
            sbXml.Append('"');
          }
          sbXml.Append('>');
          // A null Value writes nothing between the tags, and on reading that element back Value
          // comes out as whatever ReadCDATA and ReadAnyString return.
          if (m_Value != null) sbXml.AppendEscaped(m_Value);
          // Called once the text is written, with the same tag name that opened the element.
          sbXml.SequenceDescriptor2(sTag);
        } //end-method

        public static R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(string sXml)
        {
          Reactor.React();

          // The scanner root is CONTEXT-COMPONENT-REF, the tag name used for this reference, not
          // the longer type name.
          using (XmlScanner2 oScan = new XmlScanner2(sXml, "CONTEXT-COMPONENT-REF", false))
          {
            return _FromXml1(oScan, out bool bTmp);
          }
        } //end-method

        /// <summary>
        /// Reads attributes and text after the caller has consumed the tag name. bScanEndTag
        /// returns whether the caller still has a closing tag to match.
        /// </summary>
        internal static unsafe R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF _FromXml1(XmlScanner2 oScan, out bool bScanEndTag)
        {
          R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF obj = new R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF();

          // One flag per attribute catches repeats. The DEST flag also drives the check for the
          // required attribute after the loop.
          bool bScantDest = false;
          bool bScant_S = false;
          bool bScant_T = false;
          bool bScant_BASE = false;
          bool bScant_BLUEPRINT_VALUE = false;
          bool bScant_INDEX = false;


          // Each pass consumes one known attribute or stops at '>' or "/>". Probes run from DEST
          // to INDEX, and the first match wins.
          while (true)
          {
            oScan.SkipWhiteSpace();
            // 16 characters covers the longest probe, "BLUEPRINT-VALUE=".
            oScan.ReadAheadCheck1(16);
            oScan.m_sScanAttTag = "DEST";
            char* p = oScan.m_pScanData + oScan.m_uPos;

            // Name and '=' are matched together, so an attribute whose name only starts with DEST
            // does not match this branch.
            if (   *(ulong*)p == 0x0054005300450044UL //"DEST"
                && p[4] == '='
              )
            { // found attribute token "DEST"
              // Skips the 5 characters of "DEST=" so the scanner sits on the quoted value.
              oScan.m_uPos += 5;
              if (bScantDest) throw new XmlScanException(Error.DuplicatedAttribute, "DEST", oScan.m_sXmlDataToScan);
              obj.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)oScan._ReadEnumValue(EnumStrings.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM);
              bScantDest = true;

            }
            else
            {
              oScan.m_sScanAttTag = "S";

              if (*(uint*)p == 0x003D0053u)
              { //"S="
                oScan.m_uPos += 2;
                if (bScant_S) throw new XmlScanException(Error.DuplicatedAttribute, "S", oScan.m_sXmlDataToScan);
                obj.m_S = oScan._ReadAttValue();
                bScant_S = true;
              } //End-if found attribute token "S"

              else
              {
                oScan.m_sScanAttTag = "T";

                if (*(uint*)p == 0x003D0054u)
                { //"T="
                  oScan.m_uPos += 2;
                  if (bScant_T) throw new XmlScanException(Error.DuplicatedAttribute, "T", oScan.m_sXmlDataToScan);
                  obj.m_T = oScan._ReadAttValue();
                  bScant_T = true;
                } //End-if found attribute token "T"

                else
                {
                  oScan.m_sScanAttTag = "BASE";

                  // The 4-character read plus a separate '=' test works as in the DEST probe.
                  if (   *(ulong*)p == 0x0045005300410042UL //"BASE"
                      && p[4] == '='
                    )
                  { // found attribute token "BASE"
                    oScan.m_uPos += 5;
                    if (bScant_BASE) throw new XmlScanException(Error.DuplicatedAttribute, "BASE", oScan.m_sXmlDataToScan);
                    obj.m_BASE = oScan._ReadAttValue();
                    bScant_BASE = true;
                  } //End-if found attribute token "BASE"

                  else
                  {
                    oScan.m_sScanAttTag = "BLUEPRINT-VALUE";

                    // Four 64-bit reads cover the 15-character name and the '=' together.
                    if (   *(ulong*)p == 0x00450055004C0042UL        //"BLUE"
                        && *(ulong*)(p + 4) == 0x004E004900520050UL  //"PRIN"
                        && *(ulong*)(p + 8) == 0x00410056002D0054UL  //"T-VA"
                        && *(ulong*)(p + 12) == 0x003D00450055004CUL //"LUE="
                      )
                    { // found attribute token "BLUEPRINT-VALUE"
                      // Skips the 16 characters of name and '='.
                      oScan.m_uPos += 16;
                      if (bScant_BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", oScan.m_sXmlDataToScan);
                      obj.m_BLUEPRINT_VALUE = oScan._ReadAttValue();
                      bScant_BLUEPRINT_VALUE = true;
                    } //End-if found attribute token "BLUEPRINT-VALUE"

                    else
                    {
                      oScan.m_sScanAttTag = "INDEX";

                      // One 64-bit read and one 32-bit read cover the 6 characters of "INDEX=".
                      if (   *(ulong*)p == 0x00450044004E0049UL //"INDE"
                          && *(uint*)(p + 4) == 0x003D0058u     //"X="
                        )
                      { // found attribute token "INDEX"
                        oScan.m_uPos += 6;
                        if (bScant_INDEX) throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", oScan.m_sXmlDataToScan);
                        obj.m_INDEX = oScan._ReadAttValue();
                        bScant_INDEX = true;
                      } //End-if found attribute token "INDEX"

                      else
                      {
                        // Text that matches no probe goes to Expect_Attribute, and the loop ends
                        // only at '>' or "/>".
                        if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                        oScan.Expect_Attribute();
                      } //End-else found attribute token "INDEX"
                    } //End-else found attribute token "BLUEPRINT-VALUE"
                  } //End-else found attribute token "BASE"
                } //End-else found attribute token "T"
              } //End-else found attribute token "S"
            } //End-else found attribute token "DEST"
          } //End-While-Loop test for one or more known attributes

          // Once the scan tag is cleared, a missing DEST raises MissingAttribute with the type
          // name, even when every other attribute was found.
          oScan.m_sScanAttTag = null;

          // Check for required attributes which were not found
          if (!bScantDest) throw new XmlScanException(Error.MissingAttribute, "R-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF", oScan.m_sXmlDataToScan);

          // Close Out Found Attributes
          bScanEndTag = true;
          // '>' means text content follows. Otherwise SkipFwdToMediaType decides the flag.
          if (oScan.m_pScanData[oScan.m_uPos] == '>')
          {
            oScan.m_uPos++;
          }
          else
          {
            bScanEndTag = oScan.SkipFwdToMediaType();
          }

          // Text is read only when the element has content, so a self-closed element leaves Value
          // null.
          if (bScanEndTag == true)
          {
            // Read a string or CDATA
            string sData2 = oScan.ReadCDATA();
            // Any CDATA section comes first and the following string is appended, so
            // "<![CDATA[a]]>b" would give "ab".
            obj.m_Value = sData2 + oScan.ReadAnyString();

            oScan.SkipWhiteSpace();
          }
          else
          {
            oScan.SkipWhiteSpace();
          }

          // The position is left past trailing whitespace, at the closing tag the caller matches
          // when bScanEndTag is true.
          return obj;
        } //end-method
    }
}
