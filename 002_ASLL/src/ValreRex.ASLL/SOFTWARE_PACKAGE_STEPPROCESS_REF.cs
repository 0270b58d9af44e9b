/*
 * Serializes a reference element to XML and parses it back. The element carries a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional
 * text content. ToXml and FromXml call StaticInit._Init_ first, then hand off to the internal
 * _ToXml_ and _FromXml_. Other parsers call those internal methods directly while reading a larger
 * document. _FromXml_ reports through bScanEndTag whether element content was read, so the caller
 * knows whether a closing tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPPROCESS_REF;
using System;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class SOFTWARE_PACKAGE_STEPPROCESS_REF:ARRefBase
    {
		#region Members
    	/// <summary>
    	/// Required on input: _FromXml_ throws a Missing error when no DEST attribute was read.
    	/// </summary>
    	protected SOFTWARE_PACKAGE__SUBTYPES_ENUM m_DEST;
    	/// <summary>
    	/// Text content between the start and end tags; null writes nothing between them.
    	/// </summary>
    	protected string m_Value;
        #endregion

        #region Properties
        public SOFTWARE_PACKAGE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

        #region METHOD REGION ....................................................
        /// <summary>
        /// Writes the element through _ToXml_ and then a CRLF, so each top-level element ends its
        /// own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			StaticInit._Init_();
			_ToXml_(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void _ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Buffer size estimate: fixed space for markup plus eight per character of each
			// non-null attribute. For example, with a 20-character tag and all optional attributes
			// null: 5+20+8+16+5+5+8+19+9+32+12 = 139.
			int iBufLen = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 32 + 3*4;
			sbXml.CheckBuffer((uint)iBufLen);
			sbXml.Write('<');  sbXml.Write(sTag);
			// xsi:type is written only when the caller expects a different type name, so a plain
			// reference stays untyped.
			if(sType != "SOFTWARE-PACKAGE-STEPPROCESS-REF") {sbXml.Write(" xsi:type=\"SOFTWARE-PACKAGE-STEPPROCESS-REF\"");}
			sbXml.Write(" DEST=\"");
			if( ((int)m_DEST) < 1)
				sbXml.WriteRaw((EnumStrings.SOFTWARE_PACKAGE__SUBTYPES_ENUM[(int)m_DEST])); // Convert from Enum to String
			sbXml.Write('"');
			// Each optional attribute is written only when non-null, and its value goes through
			// XmlWrite.
			if(m_S != null) {sbXml.Write(" S=\""); sbXml.XmlWrite(m_S); sbXml.Write('"');}
			if(m_T != null) {sbXml.Write(" T=\""); sbXml.XmlWrite(m_T); sbXml.Write('"');}
			if(m_BASE != null) {sbXml.Write(" BASE=\""); sbXml.XmlWrite(m_BASE); sbXml.Write('"');}
			if(m_BLUEPRINT_VALUE != null) {sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.XmlWrite(m_BLUEPRINT_VALUE); sbXml.Write('"');}
			if(m_INDEX != null) {sbXml.Write(" INDEX=\""); sbXml.XmlWrite(m_INDEX); sbXml.Write('"');}
			sbXml.Write('>');
			if(m_Value != null) {sbXml.XmlWrite(m_Value);}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Parses a standalone XML string. The scanner is disposed when the using block ends, and
		/// the end-tag flag is discarded.
		/// </summary>
		public static SOFTWARE_PACKAGE_STEPPROCESS_REF FromXml(string sXml)
		{
			StaticInit._Init_();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-REF", false))
			{
				return (_FromXml_(s, out bool b_));
			}
		}

		/// <summary>
		/// Reads attributes until the start tag closes, then reads text content if there is any. On
		/// return, bScanEndTag is true when the caller must still consume the closing tag.
		/// </summary>
		internal static unsafe SOFTWARE_PACKAGE_STEPPROCESS_REF _FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOFTWARE_PACKAGE_STEPPROCESS_REF p = new SOFTWARE_PACKAGE_STEPPROCESS_REF();
			// One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A
			// second occurrence of any of them throws a Duplicated error.
			bool bDone2_0 = false;
			bool bDone2_1 = false;
			bool bDone2_2 = false;
			bool bDone2_3 = false;
			bool bDone2_4 = false;
			bool bDone2_5 = false;
			for (; ; )
			{
				s.SkipSpace();
				// Ensures 16 characters are readable, which is the longest name the tests below
				// read ("BLUEPRINT-VALUE=").
				s.CheckBuffer(16);
				s.m_Tag = "DEST";
				// Quick reject on the second character, then one 64-bit read of four UTF-16
				// characters minus the expected value, ORed with the fifth character minus '='.
				// The result is zero only when all five characters match.
				if (*(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2) == 0x45
				    && ((*(Int64*)(s.m_BufPtr + s.m_BufIdx * 2)
				        - 0x0054005300450044 // DEST
				        | ((Int32)(*(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 4) * 2)) - 0x3D)) == 0))
				{
					// Steps past "DEST=" (5 characters) so the value reader starts at the opening
					// quote.
					s.m_BufIdx += 5;
					if (bDone2_0)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "DEST", s.m_sXml); //Element=DEST
					}
					// The quoted text is looked up in the enum's string table and cast to the
					// enum.
					p.m_DEST = (SOFTWARE_PACKAGE__SUBTYPES_ENUM)(s._ReadAttributeValueToEnum(EnumStrings.SOFTWARE_PACKAGE__SUBTYPES_ENUM));
					bDone2_0 = true;
				}
				else
				{
					s.m_Tag = "S";
					// Compares "S=" as two UTF-16 characters packed into one 32-bit read.
					if (*(UInt32*)(s.m_BufPtr + s.m_BufIdx * 2) == 0x3D0053) // S=
					{
						s.m_BufIdx += 2;
						if (bDone2_1)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "S", s.m_sXml); //Element=S
						}
						p.m_S=s._ReadAttributeValueToString();
						bDone2_1 = true;
					}
					else
					{
						s.m_Tag = "T";
						if (*(UInt32*)(s.m_BufPtr + s.m_BufIdx * 2) == 0x3D0054) // T=
						{
							s.m_BufIdx += 2;
							if (bDone2_2)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "T", s.m_sXml); //Element=T
							}
							p.m_T=s._ReadAttributeValueToString();
							bDone2_2 = true;
						}
						else
						{
							s.m_Tag = "BASE";
							if (*(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2) == 0x41
							    && ((*(Int64*)(s.m_BufPtr + s.m_BufIdx * 2)
							        - 0x0045005300410042 // BASE
							        | ((Int32)(*(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 4) * 2)) - 0x3D)) == 0))
							{
								s.m_BufIdx += 5;
								if (bDone2_3)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "BASE", s.m_sXml); //Element=BASE
								}
								p.m_BASE=s._ReadAttributeValueToString();
								bDone2_3 = true;
							}
							else
							{
								s.m_Tag = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover all 16 characters of "BLUEPRINT-VALUE=",
								// including the '='.
								if (*(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2) == 0x4C
								    && ((*(Int64*)(s.m_BufPtr + s.m_BufIdx * 2)
									    - 0x00450055004C0042 // BLUE
									    | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 4) * 2)
									    - 0x004E004900520050 // PRIN
									    | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 8) * 2)
									    - 0x00410056002D0054 // T-VA
									    | *(Int64*)(s.m_BufPtr + (s.m_BufIdx + 12) * 2)
									    - 0x003D00450055004C // LUE=
									    ) == 0))
								{
									s.m_BufIdx += 16;
									if (bDone2_4)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "BLUEPRINT-VALUE", s.m_sXml); //Element=BLUEPRINT-VALUE
									}
									p.m_BLUEPRINT_VALUE=s._ReadAttributeValueToString();
									bDone2_4 = true;
								}
								else
								{
									s.m_Tag = "INDEX";
									// Four characters come from a 64-bit read and "X=" from a
									// 32-bit read, six characters in all.
									if (*(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2) == 0x4E
									    && ((*(Int64*)(s.m_BufPtr + s.m_BufIdx * 2)
										    - 0x00450044004E0049 // INDE
										    | (Int64)(*(UInt32*)(s.m_BufPtr + (s.m_BufIdx + 4) * 2)
										    - 0x3D0058)) == 0)) // X=
									{
										s.m_BufIdx += 6;
										if (bDone2_5)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Duplicated, "INDEX", s.m_sXml); //Element=INDEX
										}
										p.m_INDEX=s._ReadAttributeValueToString();
										bDone2_5 = true;
									}
									else if ((*(UInt16*)(s.m_BufPtr + s.m_BufIdx * 2) == '>')
									         || (*(UInt16*)(s.m_BufPtr + s.m_BufIdx * 2) == '/' && *(UInt16*)(s.m_BufPtr + (s.m_BufIdx + 1) * 2) == '>'))
									{
										// The loop stops at '>' or "/>" without consuming either
										// one; the code after the loop decides which it was.
										break;
									}
									else
									{
										// Attributes that match no known name are skipped, not
										// rejected.
										s._SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.m_Tag = null;
			// Only DEST is mandatory; the other attributes may be absent.
			if (!(bDone2_0))
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Missing, "SOFTWARE-PACKAGE-STEPPROCESS-REF", s.m_sXml); //Element=SOFTWARE-PACKAGE-STEPPROCESS-REF,Type=EnumAttr
			}
			// A '>' means content follows and is consumed here. Otherwise ScanEndTag decides
			// whether the element has content.
			bScanEndTag = true;
			if (*(UInt16*)(s.m_BufPtr + s.m_BufIdx * 2) == '>')
			{
				s.m_BufIdx++;
			}
			else bScanEndTag = s.ScanEndTag();
			if (bScanEndTag)
			{
				// The text content is built from the scanned text plus the scanner's current
				// value, then stored as Value.
				String where = s.ScanTextToString();
				p.m_Value = where + s.GetValue();
				s.SkipSpace();
			}
			else s.SkipSpace();

			return p;
		}
	#endregion
    }
}
