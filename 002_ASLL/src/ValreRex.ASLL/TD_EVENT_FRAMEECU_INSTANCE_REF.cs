/*
 * Holds a reference element made of the DEST enum, the text Value and the inherited S, T, BASE,
 * BLUEPRINT-VALUE and INDEX strings, and converts it to and from XML. ToXml reserves buffer space,
 * then writes the start tag with its attributes, the escaped Value as text content and the end
 * tag. FromXml wraps the input in a scanner and hands it to the deserializer. The deserializer
 * reads attributes in any order until the start tag ends, rejects a repeated attribute or a
 * missing DEST, and then reads the text content. Writing and reading both map DEST through the
 * same EnumTexts.EcuInstanceSubtypes table.
 */
using REFBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.V3_TD_EVENT_FRAMEECU_INSTANCE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Class which contains members of TD_EVENT_FRAMEECU_INSTANCE_REF
  /// </summary>
  public class TD_EVENT_FRAMEECU_INSTANCE_REF : ARRefBase
  {
    /// <summary>
    /// Member of TD_EVENT_FRAMEECU_INSTANCE_REF: DEST 
    /// </summary>
    protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Member of TD_EVENT_FRAMEECU_INSTANCE_REF: Value 
    /// </summary>
    protected String m_Value;

    /// <summary>
    /// Member of TD_EVENT_FRAMEECU_INSTANCE_REF: DEST 
		/// </summary>
    public ECU_INSTANCE__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }

    /// <summary>
    /// Member of TD_EVENT_FRAMEECU_INSTANCE_REF: Value 
		/// </summary>
    public String Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }

    /// <summary>
    /// Creates an XML encoded string from an instance of TD_EVENT_FRAMEECU_INSTANCE_REF
    /// </summary>
    /// <param name="sbXml">Receiver of the XML encoded string</param>
    /// <param name="sTag">Tag name to use for serialization</param>
    /// <param name="sType">Type of object, in case of polymorphism. For simple serialization, this value is the same as sTag</param>
    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      XmlSnippets.Initialize();
      TD_EVENT_FRAMEECU_INSTANCE_REF_SERIALIZE(sbXml, sTag, sType);
      // Ends the element with CR LF, so the next output starts on a new line.
      sbXml.Write('\r', '\n');
      return;
    } // ToXml()

    internal void TD_EVENT_FRAMEECU_INSTANCE_REF_SERIALIZE(XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Estimates the output length as fixed markup counts plus 8 units per character of each
      // non-null inherited string. For example, with sTag "ECU-INSTANCE-REF" (16 characters) and
      // all optional strings null, the sum is 129; a 3-character m_S adds 24, giving 153.
      Int32 iXmlLen = 5 + sTag.Length + 8 + 12 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 30 + 12;
      sbXml.EnsureLength((UInt32)iXmlLen);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // An xsi:type attribute is needed only when the caller's type name differs from this class's
      // element type, as in polymorphic lists; when sType equals the type name, the plain tag is
      // enough.
      if (sType != "TD-EVENT-FRAMEECU-INSTANCE-REF") // Standard declaration part of polymorphism:
      {
        sbXml.Write(" xsi:type=\"TD-EVENT-FRAMEECU-INSTANCE-REF\""); // Complete declaration for type
      }
      sbXml.Write(" DEST=\"");
      if (m_DEST < (ECU_INSTANCE__SUBTYPES_ENUM)1) // Attribute 1
      {
        sbXml.WriteUnescaped(EnumTexts.EcuInstanceSubtypes[(int)m_DEST]);
      }
      sbXml.Write('\"');
      // Each optional attribute is written only when its string is non-null, so null and empty are
      // different: an empty string still yields an empty attribute.
      if (m_S != null) // Attribute 2
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('\"');
      }
      if (m_T != null) // Attribute 3
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('\"');
      }
      if (m_BASE != null) // Attribute 4
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteEscaped(m_BASE);
        sbXml.Write('\"');
      }
      if (m_BLUEPRINT_VALUE != null) // Attribute 5
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
        sbXml.Write('\"');
      }
      if (m_INDEX != null) // Attribute 6
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteEscaped(m_INDEX);
        sbXml.Write('\"');
      }
      sbXml.Write('>');
      // A null Value produces an element with no text between its start and end tags.
      if (m_Value != null)
      {
        sbXml.WriteEscaped(m_Value);
      }
      sbXml.WriteEndTag(sTag);
      return;
    } // TD_EVENT_FRAMEECU_INSTANCE_REF_SERIALIZE()

    /// <summary>
    /// Creates a new instance of TD_EVENT_FRAMEECU_INSTANCE_REF
    /// from an XML encoded string.
    /// </summary>
    /// <param name="sXml">String containing XML encoded data which shall unpacked</param>
    /// <returns>New instance of TD_EVENT_FRAMEECU_INSTANCE_REF. This function raises an exception if the passed XML string is invalid.</returns>
    public static TD_EVENT_FRAMEECU_INSTANCE_REF FromXml(String sXml)
    {
      XmlSnippets.Initialize();
      using (REFBuffer s = new REFBuffer(sXml, "ECU-INSTANCE-REF", false))
      {
        Boolean bScanEndTag;
        return TD_EVENT_FRAMEECU_INSTANCE_REF_DESERIALIZE(s, out bScanEndTag);
      }
    } // FromXml()

    /// <summary>
    /// Starts with the cursor just past the element name, at its attributes. bScanEndTag returns
    /// true when the element has content, and the caller must then consume the closing tag itself,
    /// as the fragment list parser does for its children.
    /// </summary>
    internal static unsafe TD_EVENT_FRAMEECU_INSTANCE_REF TD_EVENT_FRAMEECU_INSTANCE_REF_DESERIALIZE(REFBuffer s, [System.Runtime.InteropServices.Out()] out Boolean bScanEndTag)
    {
      TD_EVENT_FRAMEECU_INSTANCE_REF instTD_EVENT_FRAMEECU_INSTANCE_REF = new TD_EVENT_FRAMEECU_INSTANCE_REF();
      Boolean FlagForAttribVerify_DEST = false;
      Boolean FlagForAttribVerify_S = false;
      Boolean FlagForAttribVerify_T = false;
      Boolean FlagForAttribVerify_BASE = false;
      Boolean FlagForAttribVerify_BLUEPRINT_VALUE = false;
      Boolean FlagForAttribVerify_INDEX = false;
      // Each pass skips whitespace and tests the cursor against one known attribute name after
      // another. A match stores the value and sets that attribute's flag. A '>' or '/>' ends the
      // loop, and anything else is skipped as an unknown attribute.
      while (true)
      {
        s.SkipWhitespace();
        // The longest test below reads 16 characters from Index, so that much input must be
        // buffered before the unchecked pointer reads.
        s.EnsureMinimumBytesTillBufferEnd(16);
/** Expecting 'DEST=' **/
        s.AttributeName = "DEST";
        // Checking the single second character first avoids the wide compare for most other names.
        // The wide compare reads four characters as one Int64, XORs them with the expected pattern
        // and ORs in the difference of the fifth character, so the result is zero only when all
        // five match.
        if ((s.Ptr[s.Index + 1] == 'E')
            && (((*(Int64*)(s.Ptr + s.Index) ^ 0x0054005300450044L) | (s.Ptr[s.Index + 4] ^ '=')) == 0))
        {
          // Skips the name and the '=' so that the cursor sits on the quoted value.
          s.Index += 5;
          // A second DEST in the same tag throws instead of silently overwriting the first value.
          if (FlagForAttribVerify_DEST)
          {
            throw new XmlScanException(Error.DuplicateElement, "DEST", s.DebugMessage);
          }
          // GetEnumIndex turns the quoted text into an index in the same table that the serializer
          // uses to write DEST.
          instTD_EVENT_FRAMEECU_INSTANCE_REF.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.GetEnumIndex(EnumTexts.EcuInstanceSubtypes); // Attribute content
          FlagForAttribVerify_DEST = true;
        }
        else
        {
/** Expecting 'S=' **/
          s.AttributeName = "S";
          // One 32-bit read covers two characters, the one-letter name and its '='.
          if (*(UInt32*)(s.Ptr + s.Index) == 0x003D0053u)
          {
            s.Index += 2;
            if (FlagForAttribVerify_S)
            {
              throw new XmlScanException(Error.DuplicateElement, "S", s.DebugMessage);
            }
            instTD_EVENT_FRAMEECU_INSTANCE_REF.m_S = s.ScanString();
            FlagForAttribVerify_S = true;
          }
          else
          {
/** Expecting 'T=' **/
            s.AttributeName = "T";
            if (*(UInt32*)(s.Ptr + s.Index) == 0x003D0054u)
            {
              s.Index += 2;
              if (FlagForAttribVerify_T)
              {
                throw new XmlScanException(Error.DuplicateElement, "T", s.DebugMessage);
              }
              instTD_EVENT_FRAMEECU_INSTANCE_REF.m_T = s.ScanString();
              FlagForAttribVerify_T = true;
            }
            else
            {
/** Expecting 'BASE=' **/
              s.AttributeName = "BASE";
              if ((s.Ptr[s.Index + 1] == 'A')
                  && (((*(Int64*)(s.Ptr + s.Index) ^ 0x0045005300410042L) | (s.Ptr[s.Index + 4] ^ '=')) == 0))
              {
                s.Index += 5;
                if (FlagForAttribVerify_BASE)
                {
                  throw new XmlScanException(Error.DuplicateElement, "BASE", s.DebugMessage);
                }
                instTD_EVENT_FRAMEECU_INSTANCE_REF.m_BASE = s.ScanString();
                FlagForAttribVerify_BASE = true;
              }
              else
              {
/** Expecting 'BLUEPRINT-VALUE=' **/
                s.AttributeName = "BLUEPRINT-VALUE";
                // Four overlapping-free 8-byte reads at offsets 0, 4, 8 and 12 cover all 16
                // characters, including the trailing '='.
                if ((s.Ptr[s.Index + 1] == 'L')
                    && (((*(Int64*)(s.Ptr + s.Index) ^ 0x00450055004C0042L)
                    | (*(Int64*)(s.Ptr + s.Index + 4) ^ 0x004E004900520050L)
                    | (*(Int64*)(s.Ptr + s.Index + 8) ^ 0x00410056002D0054L)
                    | (*(Int64*)(s.Ptr + s.Index + 12) ^ 0x003D00450055004CL)) == 0))
                {
                  s.Index += 16;
                  if (FlagForAttribVerify_BLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.DebugMessage);
                  }
                  instTD_EVENT_FRAMEECU_INSTANCE_REF.m_BLUEPRINT_VALUE = s.ScanString();
                  FlagForAttribVerify_BLUEPRINT_VALUE = true;
                }
                else
                {
/** Expecting 'INDEX=' **/
                  s.AttributeName = "INDEX";
                  if ((s.Ptr[s.Index + 1] == 'N')
                      && (((*(Int64*)(s.Ptr + s.Index) ^ 0x00450044004E0049L) | (*(UInt32*)(s.Ptr + s.Index + 4) ^ 0x003D0058u)) == 0))
                  {
                    s.Index += 6;
                    if (FlagForAttribVerify_INDEX)
                    {
                      throw new XmlScanException(Error.DuplicateElement, "INDEX", s.DebugMessage);
                    }
                    instTD_EVENT_FRAMEECU_INSTANCE_REF.m_INDEX = s.ScanString();
                    FlagForAttribVerify_INDEX = true;
                  }
                  else
                  {
                    if (s.Ptr[s.Index] == '>') // We have come to the XML content
                    {
                      break; // End the pre-scanning loop
                    }
                    // A self-closing '/>' also ends the attribute loop; both characters are read
                    // only after '>' has been ruled out.
                    if ((s.Ptr[s.Index] == '/') && (s.Ptr[s.Index + 1] == '>')) // We have come to the XML content
                    {
                      break; // End the pre-scanning loop
                    }
/** No attribute found -> Skip key/value pair **/
                    s.SkipDelimiterOrUnknownAttributeValue();
                  }
                }
              }
            }
          }
        }
      } // Pre-pass-loop
      s.AttributeName = null;
      // DEST is mandatory; S, T, BASE, BLUEPRINT-VALUE and INDEX may stay null.
      if (FlagForAttribVerify_DEST == false)
      {
/** Missing mandatory attribute **/
        throw new XmlScanException(Error.MissingAttribute, "TD-EVENT-FRAMEECU-INSTANCE-REF", s.DebugMessage);
      }
      bScanEndTag = true;
      // A plain '>' means text content follows. Otherwise HuntingTheEndBracket decides whether
      // there is content to read.
      if (s.Ptr[s.Index] == '>')
      {
        s.Index++;
      }
      else
      {
        bScanEndTag = s.HuntingTheEndBracket();
      }
      // Without content, Value stays null and only whitespace is skipped.
      if (bScanEndTag)
      {
        String sHelper1 = s.ScanStringContext();
        instTD_EVENT_FRAMEECU_INSTANCE_REF.m_Value = sHelper1 + s.GetSecurityHashObtainment();
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return instTD_EVENT_FRAMEECU_INSTANCE_REF;
    } // TD_EVENT_FRAMEECU_INSTANCE_REF_DESERIALIZE()
  }
}
