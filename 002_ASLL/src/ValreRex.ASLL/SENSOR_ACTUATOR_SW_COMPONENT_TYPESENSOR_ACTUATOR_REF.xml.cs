/*
 * Writes and reads a reference element made of a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element text as Value. WriteXml emits
 * the attributes in a fixed order and adds xsi:type when the caller's expected type name differs
 * from this type's. ScanXml accepts attributes in any order, rejects duplicates and a missing
 * DEST, and skips unknown ones. It then reads text up to the end tag unless the tag was
 * self-closing. FromXml wraps a string in a scanner and calls ScanXml; ToXml adds a trailing CRLF
 * after WriteXml.
 */
using XmlBufferScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF_xml;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable 0618, 1591

namespace ValreRex.ASLL
{
	public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF : ARRefBase
	{
		protected HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; when null, nothing is written between the tags.
		/// </summary>
		protected string m_Value;

        public HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ModuleGuard.Check();
			WriteXml(sbXml, sTag, sType);
			
			sbXml.Append("\r\n");
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for DstInc: fixed counts plus eight per character of each non-null
			// optional attribute, so null attributes add nothing.
			Int32 iLength = 5 + sTag.Length + 8 + 21 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 52 + 12;
			sbXml.DstInc((UInt32)iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when sType differs. For example, a call with sType equal to
			// this type's own name writes no xsi:type.
			if (sType != "SENSOR-ACTUATOR-SW-COMPONENT-TYPESENSOR-ACTUATOR-REF")
				sbXml.Append(" xsi:type=\"SENSOR-ACTUATOR-SW-COMPONENT-TYPESENSOR-ACTUATOR-REF\"");
			sbXml.Append(" DEST=\"");
            // Only values below 5 are looked up in the name table; any other value writes DEST=""
            // with nothing between the quotes.
            if ((Int32)m_DEST < 5)
                sbXml.AppendRaw(EnumNames.HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM_ToS[(Int32)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when non-null and is escaped with AavEscape;
            // an empty string still writes an empty attribute.
            if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AavEscape(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AavEscape(m_T);
				sbXml.Append('\"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AavEscape(m_BASE);
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AavEscape(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AavEscape(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AavEscape(m_Value);
            }

			sbXml.EndTag(sTag);
		}

		public static SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF FromXml(string sXml)
		{
			ModuleGuard.Check();
			using (XmlBufferScan s = new XmlBufferScan(sXml, (string)"SENSOR-ACTUATOR-REF", false))
			{
				Boolean z;
				return ScanXml(s, out z);
			}
		}

		internal unsafe static SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF ScanXml(XmlBufferScan s, out Boolean bScanEndTag)
		{
			SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF o = new SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF();
			// Per-attribute seen flags: a second occurrence throws DoubleIdentToken, and the DEST
			// flag is also used afterwards to require that attribute.
			Boolean DEST = false;
			Boolean S = false;
			Boolean T = false;
			Boolean BASE = false;
			Boolean BLUEPRINT_VALUE = false;
			Boolean INDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				s.DstInc(16);
                s.__lastName = "DEST";
                // Tests one character before the wider XOR/OR comparison of the name and '='; the
                // advance of 5 skips 'DEST='.
                if ((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 1) == 'E') && (((*(Int64*)(s.__BufferPos + s.__iBufferPos)) ^ 0x0054005300450044) | ((Int64)((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 4)) ^ '='))) == 0)
				{
					s.__iBufferPos += 5;
                    if (DEST)
                        throw new XmlScanException(Error.DoubleIdentToken, "DEST", s.__lastPos);
                    // ReadEnum reads the value against the same name table that WriteXml indexes.
                    o.m_DEST = (HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM)s.ReadEnum(EnumNames.HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM_ToS);
                    DEST = true;
					continue;
				}
                s.__lastName = "S";
				// A single-letter name and its '=' are matched as one 32-bit read of two UTF-16
				// characters; the advance of 2 skips both.
				if (*(UInt32*)(s.__BufferPos + s.__iBufferPos) == 0x003D0053)
				{
					s.__iBufferPos += 2;
					if (S)
						throw new XmlScanException(Error.DoubleIdentToken, "S", s.__lastPos);
					o.m_S = s.ReadAttributeValue();
					S = true;
					continue;
				}
                s.__lastName = "T";
				if (*(UInt32*)(s.__BufferPos + s.__iBufferPos) == 0x003D0054)
				{
					s.__iBufferPos += 2;
					if (T)
						throw new XmlScanException(Error.DoubleIdentToken, "T", s.__lastPos);
					o.m_T = s.ReadAttributeValue();
					T = true;
					continue;
				}
                s.__lastName = "BASE";
				if ((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 1) == 'A') && (((*(Int64*)(s.__BufferPos + s.__iBufferPos)) ^ 0x0045005300410042) | ((Int64)((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 4)) ^ '='))) == 0)
				{
					s.__iBufferPos += 5;
					if (BASE)
						throw new XmlScanException(Error.DoubleIdentToken, "BASE", s.__lastPos);
					o.m_BASE = s.ReadAttributeValue();
					BASE = true;
					continue;
				}
                s.__lastName = "BLUEPRINT-VALUE";
				// BLUEPRINT-VALUE is 15 characters, plus '=' makes 16, hence four 64-bit reads and
				// the advance of 16.
				if ((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 1) == 'L') && (((*(Int64*)(s.__BufferPos + s.__iBufferPos)) ^ 0x00450055004C0042) | ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 4)) ^ 0x004E004900520050) | ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 8)) ^ 0x00410056002D0054) | ((*(Int64*)(s.__BufferPos + s.__iBufferPos + 12)) ^ 0x003D00450055004C)) == 0)
				{
					s.__iBufferPos += 16;
					if (BLUEPRINT_VALUE)
						throw new XmlScanException(Error.DoubleIdentToken, "BLUEPRINT-VALUE", s.__lastPos);
					o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					BLUEPRINT_VALUE = true;
					continue;
				}
                s.__lastName = "INDEX";
				// INDEX plus '=' is 6 characters: one 64-bit read covers four of them and one
				// 32-bit read covers the last letter and '='.
				if ((*(UInt16*)(s.__BufferPos + s.__iBufferPos + 1) == 'N') && (((*(Int64*)(s.__BufferPos + s.__iBufferPos)) ^ 0x00450044004E0049) | ((Int64)((*(UInt32*)(s.__BufferPos + s.__iBufferPos + 4)) ^ 0x003D0058))) == 0)
				{
					s.__iBufferPos += 6;
					if (INDEX)
						throw new XmlScanException(Error.DoubleIdentToken, "INDEX", s.__lastPos);
					o.m_INDEX = s.ReadAttributeValue();
					INDEX = true;
					continue;
				}
				// Stops at '>' or '/>' without consuming either; any other name, including a
				// misspelled known one, goes to SkipUnknownAttribute.
				if ((((UInt16*)s.__BufferPos)[s.__iBufferPos] == '>') || 
					(((UInt16*)s.__BufferPos)[s.__iBufferPos + 1] == '>' && ((UInt16*)s.__BufferPos)[s.__iBufferPos] == '/'))
					break;
				s.SkipUnknownAttribute();
			}

            s.__lastName = null;
			// Checked only after every attribute has been read, so DEST may appear in any
			// position.
			if (DEST == false)
                throw new XmlScanException(Error.RequiredAttributeNotFound, "SENSOR-ACTUATOR-SW-COMPONENT-TYPESENSOR-ACTUATOR-REF", s.__lastPos);

			bScanEndTag = true;
			// A '>' means content follows; otherwise ScanTagEnd finishes the tag, and a false
			// result marks it self-closing, which leaves Value null.
			if (s.__BufferPos[s.__iBufferPos] == '>')
				s.__iBufferPos += 1;
			else
				bScanEndTag = s.ScanTagEnd();

			if (bScanEndTag == false)
			{
				s.SkipWhitespace();
				return o;
			}

			String EndToken_obj = s.ReadText();
			// An element with both start and end tags never leaves Value null, because string
			// concatenation turns null parts into empty text.
			o.m_Value = EndToken_obj + s.ReadTextToEndTag();
			s.SkipWhitespace();
			return o;
		}
	}
}
