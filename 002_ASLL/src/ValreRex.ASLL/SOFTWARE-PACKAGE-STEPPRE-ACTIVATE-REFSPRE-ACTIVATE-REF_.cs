/*
 * Holds one reference with a required DEST enum value, the optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX strings inherited from ARRefBase, and element text, and converts it to and from XML.
 * ToXml_ reserves writer space, then writes the start tag with the set attributes, the escaped
 * text and the end tag, and ToXml adds a line break after it. FromXml_ reads attributes and text
 * from a scanner placed just after the element name and leaves the end tag to its caller.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF_;
namespace ValreRex.ASLL
{
	public class SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF : ARRefBase
	{
        protected SOFTWARE_PACKAGE__SUBTYPES_ENUM m_DEST;
        public SOFTWARE_PACKAGE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate is a fixed overhead for the tag, brackets and attribute names plus 8
			// per character of each set optional string. With sTag "PRE-ACTIVATE-REF" (16
			// characters) and no optionals, l = 141 + 16 = 157, and an S of "ab" makes it 173.
			int l = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
			sbXml.AllocateForWrite((uint)l);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller expects a different type name. The REFS
			// container passes this exact name, so its children omit it.
			if (sType != "SOFTWARE-PACKAGE-STEPPRE-ACTIVATE-REFSPRE-ACTIVATE-REF")
				sbXml.Write(" xsi:type=\"SOFTWARE-PACKAGE-STEPPRE-ACTIVATE-REFSPRE-ACTIVATE-REF\"");
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.WriteEnumValue(global::ValreRex.ASLL.EnumStrings.SOFTWARE_PACKAGE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Write('"');
			// Optional attributes appear only when non-null, so null omits an attribute while an
			// empty string writes an empty one.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			if (m_Value != null)
				sbXml.WriteEscaped(m_Value);
			sbXml.EndElement(sTag);
		}
		public static SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF FromXml(string sXml)
		{
			using (var s = new global::Native.XmlStreamScanner(sXml, "PRE-ACTIVATE-REF", false))
			{
				bool xxx;
				return FromXml_(s, out xxx);
			}
		}
		/// <summary>
		/// Expects s.i just past the element name. bScanEndTag comes back true when content and an
		/// end tag follow, and the caller must then match that end tag.
		/// </summary>
		internal static unsafe SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
            SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF __z = new SOFTWARE_PACKAGE_STEPPRE_ACTIVATE_REFSPRE_ACTIVATE_REF();
			bool DEST_ = false;
			bool S_ = false;
			bool T_ = false;
			bool BASE_ = false;
			bool BLUEPRINT_VALUE_ = false;
			bool INDEX_ = false;
			while (true)
			{
                s.SkipWhiteSpace();
				// 16 characters must be buffered because the widest test, for BLUEPRINT-VALUE,
				// reads s.i through s.i + 15 as four 64-bit words.
				s.AllocateForRead(16);
				s.lpAttribName = "DEST";
				// Each test rejects cheaply on one character, then compares whole UTF-16 words. A
				// match moves s.i past the name and its '=' (5 for DEST), and a repeated attribute
				// throws ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES.
				if (*(ushort*)(s.lpBuf + s.i + 1) == 'E' && ((*(long*)(s.lpBuf + s.i) ^ 0x0054005300450044L) | (ushort)(*(ushort*)(s.lpBuf + s.i + 4) ^ '=')) == 0)
				{
					s.i += 5;
					if (DEST_)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES, "DEST", s.lpFileNameUTF8);
					// The quoted value is looked up in the same EnumStrings table that the writer
					// indexes.
					__z.m_DEST = (SOFTWARE_PACKAGE__SUBTYPES_ENUM)s.ScanAttribSenum(global::ValreRex.ASLL.EnumStrings.SOFTWARE_PACKAGE__SUBTYPES_ENUM);
					DEST_ = true;
				}
				else
				{
					s.lpAttribName = "S";
					if (*(uint*)(s.lpBuf + s.i) == 0x003D0053u)
					{
						s.i += 2;
						if (S_)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES, "S", s.lpFileNameUTF8);
						__z.m_S = s.ScanAttribString();
						S_ = true;
					}
					else
					{
						s.lpAttribName = "T";
						if (*(uint*)(s.lpBuf + s.i) == 0x003D0054u)
						{
							s.i += 2;
							if (T_)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES, "T", s.lpFileNameUTF8);
							__z.m_T = s.ScanAttribString();
							T_ = true;
						}
						else
						{
							s.lpAttribName = "BASE";
							if (*(ushort*)(s.lpBuf + s.i + 1) == 'A' && ((*(long*)(s.lpBuf + s.i) ^ 0x0045005300410042L) | (ushort)(*(ushort*)(s.lpBuf + s.i + 4) ^ '=')) == 0)
							{
								s.i += 5;
								if (BASE_)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES, "BASE", s.lpFileNameUTF8);
								__z.m_BASE = s.ScanAttribString();
								BASE_ = true;
							}
							else
							{
								s.lpAttribName = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.lpBuf + s.i + 1) == 'L' && ((*(long*)(s.lpBuf + s.i) ^ 0x00450055004C0042L) | (*(long*)(s.lpBuf + s.i + 4) ^ 0x004E004900520050L) | (*(long*)(s.lpBuf + s.i + 8) ^ 0x00410056002D0054L) | (*(long*)(s.lpBuf + s.i + 12) ^ 0x003D00450055004CL)) == 0)
								{
									s.i += 16;
									if (BLUEPRINT_VALUE_)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES, "BLUEPRINT-VALUE", s.lpFileNameUTF8);
									__z.m_BLUEPRINT_VALUE = s.ScanAttribString();
									BLUEPRINT_VALUE_ = true;
								}
								else
								{
									s.lpAttribName = "INDEX";
									if (*(ushort*)(s.lpBuf + s.i + 1) == 'N' && ((*(long*)(s.lpBuf + s.i) ^ 0x00450044004E0049L) | ((uint)*(int*)(s.lpBuf + s.i + 4) ^ 0x003D0058)) == 0)
									{
										s.i += 6;
										if (INDEX_)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_VALUE_ASSIGNED_MULTIPLE_TIMES, "INDEX", s.lpFileNameUTF8);
										__z.m_INDEX = s.ScanAttribString();
										INDEX_ = true;
									}
									else
									{
										// No known name matched. A '>' or '/>' ends the attribute
										// list; anything else goes to ScanAttribute and is not
										// stored on this object.
										if (*(ushort*)(s.lpBuf + s.i) == '>' || *(ushort*)(s.lpBuf + s.i) == '/' && *(ushort*)(s.lpBuf + s.i + 1) == '>')
											break;
										s.ScanAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.lpAttribName = null;
			// DEST is the only required attribute, and the error names the type rather than the
			// attribute.
			if (!DEST_)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_MISSING, "SOFTWARE-PACKAGE-STEPPRE-ACTIVATE-REFSPRE-ACTIVATE-REF", s.lpFileNameUTF8);
			bScanEndTag = true;
			// A bare '>' is consumed here. Otherwise ScanTagEnd__ decides whether content follows,
			// and when it does not, Value stays null.
			if (*(ushort*)(s.lpBuf + s.i) == '>')
				++s.i;
			else
				bScanEndTag = s.ScanTagEnd__();
			if (bScanEndTag)
			{
                string sTag = s.ScanText();
				// Text and value are joined into Value, and trailing whitespace is skipped so the
				// caller's end-tag test starts at '<'.
				__z.m_Value = sTag + s.ScanValue();
                s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return __z;
		}

	}
}
