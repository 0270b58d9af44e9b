/*
 * Writes and reads one XML element that carries a DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml delegates to
 * ToXmlCommon, which writes the start tag, its attributes, the escaped text and the close tag.
 * FromXml wraps a string in a scanner and hands it to ARRefScan. ARRefScan matches attribute names
 * by reading raw UTF-16 chars through the scanner's buffer pointer and fills a fresh object. It
 * rejects repeated attributes, requires DEST, and reads the element text unless the tag closes
 * itself.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWVALUECONTUNITREF49;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SW_VALUE_CONTUNIT_REF : ARRefBase
    {
        /// <summary>
        /// Written as the required DEST attribute and set from the scanned enum text.
        /// </summary>
        protected UNIT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text, written escaped between the start and close tags; it stays null when the
        /// element has no content.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Attribute DEST; NotNull
        /// </summary>
		
        public UNIT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        /// <summary>
        /// Value; 
        /// </summary>		
        public string Value { get => m_Value; set => m_Value = value; }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            ToXmlCommon(sbXml, sTag, sType);
            // The line break after the close tag is the only thing ToXml adds to the shared writer
            // logic.
            sbXml.WriteLine();
        }

        internal void ToXmlCommon(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed overhead per attribute plus 8 per char of each non-null
            // string. For a 10-char tag with only a 3-char S it is 27 + 29 + 5 + 8 + 19 + 9 + 21 +
            // 12 = 130.
            int lgthXml = 5 + sTag.Length + 8 + 4 /* DEST */
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 21 + 12
;

            sbXml.SetEstimatedCount((uint)lgthXml);
            sbXml.Write('<');
            sbXml.Write(sTag);
			// xsi:type is emitted only when the caller's expected type name differs, so a reader
			// can still tell the concrete element type.
			if (sType != "SW-VALUE-CONTUNIT-REF")
			{
				sbXml.Write(" xsi:type=\"SW-VALUE-CONTUNIT-REF\"");
			}
			sbXml.Write(" DEST=\"");
				
					if ((int)m_DEST < 1)
					{
						sbXml.Write(XmlConvert.SUBTYPES_ENUM[(int)m_DEST]);
					}

				
			sbXml.Write('"');
			// Null optional attributes are left out entirely rather than written empty.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
					
				
				sbXml.WriteEscapedXmlChars(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
					
				
				sbXml.WriteEscapedXmlChars(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
					
				
				sbXml.WriteEscapedXmlChars(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
					
				
				sbXml.WriteEscapedXmlChars(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
					
				
				sbXml.WriteEscapedXmlChars(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');

			if (m_Value != null)
			{
				sbXml.WriteEscapedXmlChars(m_Value);
			}
			sbXml.WriteCloseTag(sTag);
        }

        public static SW_VALUE_CONTUNIT_REF FromXml(string sXml)
        {
            // The using block disposes the scanner even when scanning throws.
            using (XmlStreamReader xml = new XmlStreamReader(sXml, "UNIT-REF", false))
			{
				bool bGetEnd; 
				// Whether an end tag was consumed does not matter to a standalone parse, so the
				// flag is discarded.
				return ARRefScan(xml, out bGetEnd);
			}
        }

        internal static unsafe SW_VALUE_CONTUNIT_REF ARRefScan(XmlStreamReader x, out bool bScanEndTag)
        {
            SW_VALUE_CONTUNIT_REF resultObject = new SW_VALUE_CONTUNIT_REF();
                // One flag per attribute lets the loop reject repeats and lets the end check
                // require DEST.
                bool Had_DEST = false;
                bool Had__S = false;
                bool Had__T = false;
                bool Had__BASE = false;
                bool Had__BLUEPRINT_VALUE = false;
                bool Had__INDEX = false;

			// Each pass skips whitespace and tries the attribute names in order. A match consumes
			// the name and its '=' and reads the value. The loop ends at '>' or "/>".
			while (true)
			{
				x.SkipWhitespace();
				x.CheckBufferSize(16); // Tag: BLUEPRINT-VALUE

				x.ActTagLiteral = "DEST"; // Debug info
			// The second char is tested first as a cheap filter. The full test subtracts packed
			// constants from 64-bit and 16-bit reads and ORs the results, which is zero only when
			// every part matches.
			if (*(ushort*)(x.BufferPointer + (x.CharIndex + 1) * sizeof(char)) == 'E' && ((*(long*)(x.BufferPointer + (x.CharIndex * sizeof(char)))) - 23644254530502724L | ((long)(uint)((*(ushort*)(x.BufferPointer + (x.CharIndex + 4) * sizeof(char))) - '='))) == 0L)
			{
				// Skips the four name chars and the '='.
				x.CharIndex += 5;
				
						if (Had_DEST == true)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "DEST", x.PositionInSource);
						}
						resultObject.m_DEST = (UNIT__SUBTYPES_ENUM)x.ScanEnum(XmlConvert.SUBTYPES_ENUM);
						Had_DEST = true;

				continue;
			}

				x.ActTagLiteral = "S"; // Debug info
			// Reads two chars as one uint; in little-endian layout the first char is in the low 16
			// bits and '=' is in the high 16 bits.
			if (*(uint*)(x.BufferPointer + x.CharIndex * sizeof(char)) == 0x00 + 'S' + ((uint)'=' << 16))
			{
				x.CharIndex += 2;
				
						if (Had__S == true)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", x.PositionInSource);
						}
						resultObject.m_S = x.ScanAttributeValue();
						Had__S = true;

				continue;
			}

				x.ActTagLiteral = "T"; // Debug info
			if (*(uint*)(x.BufferPointer + x.CharIndex * sizeof(char)) == 0x00 + 'T' + ((uint)'=' << 16))
			{
				x.CharIndex += 2;
				
						if (Had__T == true)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "T", x.PositionInSource);
						}
						resultObject.m_T = x.ScanAttributeValue();
						Had__T = true;

				continue;
			}

				x.ActTagLiteral = "BASE"; // Debug info
			if (*(ushort*)(x.BufferPointer + (x.CharIndex + 1) * sizeof(char)) == 'A' && ((*(long*)(x.BufferPointer + (x.CharIndex * sizeof(char)))) - 19422129879580738L | ((long)(uint)((*(ushort*)(x.BufferPointer + (x.CharIndex + 4) * sizeof(char))) - '='))) == 0L)
			{
				x.CharIndex += 5;
				
						if (Had__BASE == true)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "BASE", x.PositionInSource);
						}
						resultObject.m_BASE = x.ScanAttributeValue();
						Had__BASE = true;

				continue;
			}

				x.ActTagLiteral = "BLUEPRINT-VALUE"; // Debug info
			// Four 64-bit reads cover all 16 chars, 15 name chars plus '=', which is why 16 chars
			// are ensured in the buffer before matching.
			if (*(ushort*)(x.BufferPointer + (x.CharIndex + 1) * sizeof(char)) == 'L' && ((*(long*)(x.BufferPointer + (x.CharIndex * sizeof(char)))) - 19422138470236226L | *(long*)(x.BufferPointer + (x.CharIndex + 4) * sizeof(char)) - 21955361721417808L | *(long*)(x.BufferPointer + (x.CharIndex + 8) * sizeof(char)) - 18296242856329300L | *(long*)(x.BufferPointer + (x.CharIndex + 12) * sizeof(char)) - 17170269937664076L) == 0L)
			{
				x.CharIndex += 16;
				
						if (Had__BLUEPRINT_VALUE == true)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", x.PositionInSource);
						}
						resultObject.m_BLUEPRINT_VALUE = x.ScanAttributeValue();
						Had__BLUEPRINT_VALUE = true;

				continue;
			}

				x.ActTagLiteral = "INDEX"; // Debug info
			// The last two chars are compared as one 32-bit read against 'X' followed by '='.
			if (*(ushort*)(x.BufferPointer + (x.CharIndex + 1) * sizeof(char)) == 'N' && ((*(long*)(x.BufferPointer + (x.CharIndex * sizeof(char)))) - 19422065455923273L | (long)(uint)((*(uint*)(x.BufferPointer + (x.CharIndex + 4) * sizeof(char))) - ('X' + ((UInt32)'=' << 16)))) == 0L)
			{
				x.CharIndex += 6;
				
						if (Had__INDEX == true)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "INDEX", x.PositionInSource);
						}
						resultObject.m_INDEX = x.ScanAttributeValue();
						Had__INDEX = true;

				continue;
			}
	
			if (*(ushort*)(x.BufferPointer + x.CharIndex * sizeof(char)) == '>' || *(ushort*)(x.BufferPointer + x.CharIndex * sizeof(char)) == '/' && *(ushort*)(x.BufferPointer + (x.CharIndex + 1) * sizeof(char)) == '>')
				{
					break;
				}

			// Any other text at this point is handed to CheckUnrecognizedAttribute.
			x.CheckUnrecognizedAttribute();
			}

				x.ActTagLiteral = null; // Debug info

                // DEST is the only attribute whose absence throws.
                if (!Had_DEST)
                {
                    throw new XmlScanException(Error.MissingAttribute, "SW-VALUE-CONTUNIT-REF", x.PositionInSource);
                }

				bScanEndTag = true; // Needed when TagContent ends here

				// A plain '>' means content follows. Otherwise ScanTagEnd decides whether an end
				// tag still has to be scanned.
				if (*(ushort*)(x.BufferPointer + x.CharIndex * sizeof(char)) == '>')
				{
					x.CharIndex++;
				}
				else
				{
					bScanEndTag = x.ScanTagEnd(); 
				}

				if (bScanEndTag)
				{
					// The element text is read as an entity string and joined with the result of
					// ScanTagSemicolon to form Value.
					string XmlEntityValue = x.ReadXmlEntityAsString();
					resultObject.m_Value = XmlEntityValue + x.ScanTagSemicolon();
                    
					x.SkipWhitespace();
				}
				else
				{
					x.SkipWhitespace();
				}


            return resultObject;
        }
    }
}
