/*
 * Serializes and parses one reference element that has a required DEST enum attribute, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text value. ToXml and
 * WriteXml reserve writer space, emit the attributes in a fixed order and then close the tag. The
 * public FromXml(string) opens a scanner over the text and hands off to the internal overload,
 * which reads attributes in any order until '>' or '/>', then reads the text content if the
 * element has any. CharAt and IsAt read the scanner's raw character buffer directly at its current
 * offset.
 */
using ScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region Class Starters
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF : ARRefBase
    {
        protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST;  }
			set { m_DEST = value; }
        }
        protected string m_Value;
		public string Value
        {
            get { return m_Value;  }
			set { m_Value = value; }
        }
        /// <summary>
        /// Writes the element and then a CR LF pair, so each element ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Add((char)13, (char)10);
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space up front: fixed markup plus eight chars per char of each optional
            // string. For a one-char tag with every optional attribute null this gives
            // 6+8+28+5+5+8+19+9+56+12 = 156, and an S of three chars adds 24. The text value is
            // not counted.
            int iSize = ((5 + sTag.Length) + 8 + 28 + 5 +
              (m_S == null ? 0 : m_S.Length * 8) + 5 +
              (m_T == null ? 0 : m_T.Length * 8) + 8 +
              (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 +
              (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 +
              (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 56 + 12);
            sbXml.Allocate((uint)iSize);

            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF")
                sbXml.Add(" xsi:type=\"DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF\"");

            sbXml.Add(" DEST=\"");
            // Enum values up to DIAGNOSTIC_ACCESS_PERMISSION index the EnumNames table. Any larger
            // value leaves the attribute as DEST="".
            if (m_DEST <= DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM.DIAGNOSTIC_ACCESS_PERMISSION)
                sbXml.AddNoConvert(EnumNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Add('"');
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddConvertOut(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddConvertOut(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddConvertOut(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddConvertOut(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddConvertOut(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');

            // A null value writes no text, so only the start and closing tags appear.
            if (m_Value != null)
                sbXml.AddConvertOut(m_Value);

            sbXml.AddClosingTag(sTag);
        }

		public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXml(string sXml)
        {
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF oThis = null;
            // The using block disposes the scanner even if parsing throws. The end-tag flag is not
            // needed at top level, so it is dropped.
            using (ScanState s = new ScanState(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bDummy;
                oThis = FromXml(s, out bDummy);
            }
            return oThis;
        }

        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXml(ScanState s, out bool bScanEndTag)
        {
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF oThis = new DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF();
            bool bIsSetDEST = false;
            bool bIsSetS = false;
            bool bIsSetT = false;
            bool bIsSetBASE = false;
            bool bIsSetBLUEPRINT_VALUE = false;
            bool bIsSetINDEX = false;

			// Each pass matches one attribute name at the current offset, moves past the literal
			// "NAME=" text and reads its value. The loop stops only at '>' or '/>'. Any other text
			// goes to BadAttr.
			while (true)
			{
				s.SkipWhiteNoEntities();
				// 16 is the length of the longest name tested, "BLUEPRINT-VALUE=".
				s.ScanCheckLength(16);
				// The name under test is recorded before each check so the scanner can refer to it
				// if a later step fails.
				s.s_sLastAttrCheck = "DEST";
				if (IsAt(s, s.iOffset, "DEST="))
				{
					s.iOffset += 5;

					// A repeated attribute throws rather than overwriting the first value.
					if (bIsSetDEST != false)
						throw new XmlScanException(Error.AttributeSetTwice, "DEST", s.szFile);
					oThis.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.CkEnum(EnumNames.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
					bIsSetDEST = true;
					continue;
				}
				s.s_sLastAttrCheck = "S";
				if (IsAt(s, s.iOffset, "S="))
				{
					s.iOffset += 2;

					if (bIsSetS != false)
						throw new XmlScanException(Error.AttributeSetTwice, "S", s.szFile);
					oThis.m_S = s.GetAttrValue();
					bIsSetS = true;
					continue;
				}
				s.s_sLastAttrCheck = "T";
				if (IsAt(s, s.iOffset, "T="))
				{
					s.iOffset += 2;

					if (bIsSetT != false)
						throw new XmlScanException(Error.AttributeSetTwice, "T", s.szFile);
					oThis.m_T = s.GetAttrValue();
					bIsSetT = true;
					continue;
				}
				s.s_sLastAttrCheck = "BASE";
				if (IsAt(s, s.iOffset, "BASE="))
				{
					s.iOffset += 5;

					if (bIsSetBASE != false)
						throw new XmlScanException(Error.AttributeSetTwice, "BASE", s.szFile);
					oThis.m_BASE = s.GetAttrValue();
					bIsSetBASE = true;
					continue;
				}
				s.s_sLastAttrCheck = "BLUEPRINT-VALUE";
				if (IsAt(s, s.iOffset, "BLUEPRINT-VALUE="))
				{
					s.iOffset += 16;

					if (bIsSetBLUEPRINT_VALUE != false)
						throw new XmlScanException(Error.AttributeSetTwice, "BLUEPRINT-VALUE", s.szFile);
					oThis.m_BLUEPRINT_VALUE = s.GetAttrValue();
					bIsSetBLUEPRINT_VALUE = true;
					continue;
				}
				s.s_sLastAttrCheck = "INDEX";
				if (IsAt(s, s.iOffset, "INDEX="))
				{
					s.iOffset += 6;

					if (bIsSetINDEX != false)
						throw new XmlScanException(Error.AttributeSetTwice, "INDEX", s.szFile);
					oThis.m_INDEX = s.GetAttrValue();
					bIsSetINDEX = true;
					continue;
				}
				if (CharAt(s, s.iOffset) == '>' || CharAt(s, s.iOffset) == '/' && CharAt(s, s.iOffset + 1) == '>')
				{
					break;
				}
				s.BadAttr();
			}

            s.s_sLastAttrCheck = null;
            // DEST is the only required attribute. All other fields stay null when they are
            // absent.
            if (!bIsSetDEST)
                throw new XmlScanException(Error.MissingRequiredAttribute, "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF", s.szFile);


			// A plain '>' means content follows. Otherwise FScanCharsOut decides whether the
			// element has content.
			bScanEndTag = true;
			if (CharAt(s, s.iOffset) == '>')
				s.iOffset++;
			else
				bScanEndTag = s.FScanCharsOut();

			if (bScanEndTag)
			{
				string c_sLeft = s.GetXmlStringUntil();
				// The value is the text from GetXmlStringUntil joined to the text from GetValue.
				oThis.m_Value = c_sLeft + s.GetValue();

				s.SkipWhiteNoEntities();
			}
			else
			{
				s.SkipWhiteNoEntities();
			}
            return oThis;
        }

        /// <summary>
        /// Indexes pInput as UTF-16 chars with no range test of its own, so uPos must lie inside
        /// the buffer.
        /// </summary>
        private static unsafe char CharAt(ScanState s, uint uPos)
        {
            return ((char*)s.pInput)[uPos];
        }

        /// <summary>
        /// Returns false at the first differing char, and returns true for an empty sText.
        /// </summary>
        private static unsafe bool IsAt(ScanState s, uint uPos, string sText)
        {
            char* pText = (char*)s.pInput + uPos;
            for (int i = 0; i < sText.Length; i++)
                if (pText[i] != sText[i])
                    return false;
            return true;
        }

    }
    #endregion

}
