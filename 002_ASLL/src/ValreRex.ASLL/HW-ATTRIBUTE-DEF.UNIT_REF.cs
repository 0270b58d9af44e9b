/*
 * Maps a UNIT-REF element that has a DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and
 * INDEX string attributes, and text content held in Value. ToXmlInternalFunction writes each
 * attribute whose value is non-null, followed by the content. FromXmlInternalFunction scans
 * attributes in any order, rejects duplicates and a missing DEST, then reads the text that follows
 * the start tag. Throughout, it advances the scanner's shared cursor and sets sCurrentAttribute to
 * the attribute being tested.
 */
using XmlScanStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ATTRIBUTE_DEF_UNIT_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL



{
    public partial class HW_ATTRIBUTE_DEFUNIT_REF : ARRefBase
    {
		/// <summary>
		/// Required when reading: a missing DEST throws, and a repeated one throws
		/// DuplicateAttribute.
		/// </summary>
		protected ValreRex.ASLL.UNIT__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.UNIT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		
		/// <summary>
		/// The element's text content; null writes nothing between the tags.
		/// </summary>
		protected string m_Value;
		public string Value { get => m_Value; set => m_Value = value; }
		
		
        /// <summary>
        /// Serializer
        /// </summary>
        /// <param name="sbXml">Serialization sbXml</param>
        /// <param name="sTag">Tag for the serialized data</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sTag));
			System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sType));
            ToXmlInternalFunction(sbXml, sTag, sType);

            // The CR LF after the end tag is added only by this public entry.
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlInternalFunction(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
			System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sTag));
			System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sType));
            // Each optional attribute adds a fixed overhead plus 8 per character of its value.
            // Example: with tag UNIT-REF (8 characters) and every string null,
            // 5+8+8+4+5+5+8+19+9+24+12 = 107; an S of 3 characters adds 24, giving 131.
            uint iExpectedStreamFreeSpace = 5 + (uint)sTag.Length + 8 +
                4 +
                5 + (m_S == null ? 0 : (uint)m_S.Length) * 8 +
                5 + (m_T == null ? 0 : (uint)m_T.Length) * 8 +
                8 + (m_BASE == null ? 0 : (uint)m_BASE.Length) * 8 +
                19 + (m_BLUEPRINT_VALUE == null ? 0 : (uint)m_BLUEPRINT_VALUE.Length) * 8 +
                9 + (m_INDEX == null ? 0 : (uint)m_INDEX.Length) * 8 +
                24 +
                12;
            sbXml.Reserve(iExpectedStreamFreeSpace);
            sbXml.Append('<');
            sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// type.
			if(sType != "HW-ATTRIBUTE-DEFUNIT-REF") sbXml.Append(" xsi:type=\"HW-ATTRIBUTE-DEFUNIT-REF\"");
           
			sbXml.Append(" DEST=\"");
			if((int)m_DEST < 1) {sbXml.AppendChars(ValreRex.ASLL.Converter.UNIT__SUBTYPES_ENUM_BY_INDEX[(int)m_DEST]);}
			
            sbXml.Append('"');
           
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.ConvertStrShortAndAppend(m_S);
				sbXml.Append('"');
			}
            
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.ConvertStrShortAndAppend(m_T);
				sbXml.Append('"');
			}
            
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.ConvertStrShortAndAppend(m_BASE);
				sbXml.Append('"');
			}
            
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.ConvertStrShortAndAppend(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
            
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.ConvertStrShortAndAppend(m_INDEX);
				sbXml.Append('"');
			}
            
            // Closes the start tag even when Value is null, so the element always has a separate
            // end tag.
            sbXml.Append('>');
            
			if (m_Value != null)
			{
				sbXml.ConvertStrShortAndAppend(m_Value);
			}
			
            sbXml.EndTag(sTag);

        }

        /// <summary>
        /// Deserializer
        /// </summary>
        /// <param name="sXml">Xml string to be deserialized</param>
        public static HW_ATTRIBUTE_DEFUNIT_REF FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(!string.IsNullOrEmpty(sXml));
            using XmlScanStreamReader s = new(sXml, "UNIT-REF", false); ;
            return HW_ATTRIBUTE_DEFUNIT_REF.FromXmlInternalFunction(s, out _);
        }

        /// <summary>
        /// Hides the base reader so that callers get this concrete type.
        /// </summary>
        internal static new unsafe HW_ATTRIBUTE_DEFUNIT_REF FromXmlInternalFunction(XmlScanStreamReader s, out bool bScanEndTag)
        {
            System.Diagnostics.Debug.Assert(s != null);
            HW_ATTRIBUTE_DEFUNIT_REF target = new();

            // Flags 1 to 6 record DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in order, so a
            // second occurrence of any of them can be detected.
            bool bFound1 = false;
			bool bFound2 = false;
			bool bFound3 = false;
			bool bFound4 = false;
			bool bFound5 = false;
			bool bFound6 = false;
			while(true) 
			{
				
				s.SkipWhiteSpace();
				// The longest test reads offset 12 plus four characters, so 16 characters must be
				// available.
				s.ExpectCharLeft(16);
				// Set before each test so that a scan error reports the attribute being matched.
				s.sCurrentAttribute = "DEST";
                // A single-character check screens out most input before the wider packed
                // comparison that includes the '='.
                if (*(s.IN + s.iCharPosIndex + 1) == 'E' && (*(long*)(s.IN + s.iCharPosIndex) - 0x0054005300450044L | (long)(ulong)(uint)(*(s.IN + s.iCharPosIndex + 4) - '=')) == 0L)
                {
                    // Skips the four-character name and its '='.
                    s.iCharPosIndex += 5;
                    if (bFound1) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.CurrentLocation);
                    // The DEST text is matched against the converter's name table, and the
                    // resulting index is cast to the enum.
                    target.m_DEST = (ValreRex.ASLL.UNIT__SUBTYPES_ENUM)s.ScanFragmentFollowingChar(ValreRex.ASLL.Converter.UNIT__SUBTYPES_ENUM_BY_INDEX);
                    bFound1 = true;
                }
                else
				{
					s.sCurrentAttribute = "S";
                    // The one-letter name and the character after it are compared in one 32-bit
                    // read, then both are skipped.
                    if (*(uint*)(s.IN + s.iCharPosIndex) == 0x003D0053u)
                    {
                        s.iCharPosIndex += 2;
                        if (bFound2) throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurrentLocation);
                        target.m_S = s.ScanAttributeValue();
                        bFound2 = true;
                    }
                    else
					{
						s.sCurrentAttribute = "T";
                        if (*(uint*)(s.IN + s.iCharPosIndex) == 0x003D0054u)
                        {
                            s.iCharPosIndex += 2;
                            if (bFound3) throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurrentLocation);
                            target.m_T = s.ScanAttributeValue();
                            bFound3 = true;
                        }
                        else
					    {
						    s.sCurrentAttribute = "BASE";
                            if (*(s.IN + s.iCharPosIndex + 1) == 'A' && (*(long*)(s.IN + s.iCharPosIndex) - 0x0045005300410042L | (long)(ulong)(uint)(*(s.IN + s.iCharPosIndex + 4) - '=')) == 0L)
                            {
                                s.iCharPosIndex += 5;
                                if (bFound4) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.CurrentLocation);
                                target.m_BASE = s.ScanAttributeValue();
                                bFound4 = true;
                            }
                            else
							{
								s.sCurrentAttribute = "BLUEPRINT-VALUE";
                                if (*(s.IN + s.iCharPosIndex + 1) == 'L' && (*(long*)(s.IN + s.iCharPosIndex) - 0x00450055004C0042L | *(long*)(s.IN + s.iCharPosIndex + 4) - 0x004E004900520050L | *(long*)(s.IN + s.iCharPosIndex + 8) - 0x00410056002D0054L | *(long*)(s.IN + s.iCharPosIndex + 12) - 0x003D00450055004CL) == 0L)
                                {
                                    // Skips the 15-character name and its '='.
                                    s.iCharPosIndex += 16;
                                    if (bFound5) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.CurrentLocation);
                                    target.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bFound5 = true;
                                }
                                else
								{
									s.sCurrentAttribute = "INDEX";
                                    if (*(s.IN + s.iCharPosIndex + 1) == 'N' && (*(long*)(s.IN + s.iCharPosIndex) - 0x00450044004E0049L | (long)(ulong)(*(uint*)(s.IN + s.iCharPosIndex + 4) - 0x003D0058u)) == 0L)
                                    {
                                        // Skips the five-character name and its '='.
                                        s.iCharPosIndex += 6;
                                        if (bFound6) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.CurrentLocation);
                                        target.m_INDEX = s.ScanAttributeValue();
                                        bFound6 = true;
                                    }
									else 
									{
										// The loop ends at the end of the start tag. Any other
										// input goes to the scanner's skipping call, and the
										// matching starts again.
										if (*(s.IN + s.iCharPosIndex) == '>' || *(uint*)(s.IN + s.iCharPosIndex) == 0x003E002F) break; 
										s.ScanFragmentPurgingWSIfFollowedByUnexpectedTag();
									}
                                }
                            }
                        }
                    }
				}
            }
            // Cleared so that later errors are not reported against the last attribute tried.
            s.sCurrentAttribute = null;
			// DEST is checked only after the loop, so it may appear in any position among the
			// attributes.
			if (!bFound1) throw new XmlScanException(Error.ExpectedTag, "HW-ATTRIBUTE-DEFUNIT-REF", s.CurrentLocation);
			bScanEndTag = true;
			// A '>' means content follows. Otherwise ScanEndTag decides, and on false Value stays
			// null.
			if (*(s.IN + s.iCharPosIndex) == '>') { s.iCharPosIndex++; } 
			else {bScanEndTag = s.ScanEndTag();}
			// The above takes care of scanning past the ending tag if needed.
			if (bScanEndTag) 
			{
				string sData = s.GetTextDataFollowingTagValue();
				// Value is the text right after the tag joined with the remaining character data
				// that GetPCDataRemainder returns.
				target.m_Value = sData + s.GetPCDataRemainder(); 
				s.SkipWhiteSpace();
			}
			else {s.SkipWhiteSpace();}
			
			return target;
        }
    }
} //namespace ValreRex.ASLL
