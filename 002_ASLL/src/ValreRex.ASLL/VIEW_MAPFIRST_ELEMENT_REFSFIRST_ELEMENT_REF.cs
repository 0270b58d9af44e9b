/*
 * Holds one reference element: a DEST enumeration attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes stored in fields of the base class, and text
 * content. Writing reserves buffer space from an estimate, emits the attributes in a fixed order
 * (each optional one only when non-null), then the encoded text and the end tag. Reading takes
 * attributes in any order, rejects a repeated one, requires DEST, and then collects the text. The
 * bScanEndTag result lets a parent such as VIEW_MAPFIRST_ELEMENT_REFS know whether it must consume
 * the closing tag.
 */
using ValreRex.Xml.Dialects.File_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF;
namespace ValreRex.ASLL
{
	public class VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF : ValreRex.ASLL.ARRefBase
	{
		/// <summary>
		/// Written as an index into vflEnum.asREFERRABLE__SUBTYPES_ENUM and read back through
		/// GetAttr_Index over the same table, so the enum values and the table order must match.
		/// </summary>
		protected REFERRABLE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public REFERRABLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			ToXml_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);
		}

		internal void ToXml_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Each optional attribute adds its fixed name length even when null, plus eight per
			// value character for encoding. Example: a 17-character tag with only S = "ab" gives
			// 5+17+8+71+5+16+5+8+19+9+43+12 = 218.
			int iLen = 5 + sTag.Length + 8 + 71
				+ 5 + (m_S == null ? 0 : (m_S).Length * 8) //" S=\""
				+ 5 + (m_T == null ? 0 : (m_T).Length * 8) //" T=\""
				+ 8 + (m_BASE == null ? 0 : (m_BASE).Length * 8) //" BASE=\""
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE).Length * 8) //" BLUEPRINT-VALUE=\""
				+ 9 + (m_INDEX == null ? 0 : (m_INDEX).Length * 8) //" INDEX=\""
				+ 43 + 12;

			sbXml.EnsureExtraCapacity((uint)iLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute appears only when the caller expects a different type name,
			// so a caller passing this class's own name gets none.
			if(sType != "VIEW-MAPFIRST-ELEMENT-REFSFIRST-ELEMENT-REF")
				sbXml.Append(" xsi:type=\"VIEW-MAPFIRST-ELEMENT-REFSFIRST-ELEMENT-REF\"");
			sbXml.Append(" DEST=\"");
			// DEST is always written; values of 1215 or more skip the table lookup and leave the
			// attribute empty.
			if((int)m_DEST < 1215)
				sbXml.AppendEnumValue(ValreRex.ASLL.vflEnum.asREFERRABLE__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('\"');
			if(m_S != null)
			{
				sbXml.Append(" S=\"");sbXml.AppendXmlEnc(m_S);sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");sbXml.AppendXmlEnc(m_T);sbXml.Append('\"');
			}
			if(m_BASE != null)
			{
				sbXml.Append(" BASE=\"");sbXml.AppendXmlEnc(m_BASE);sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");sbXml.AppendXmlEnc(m_BLUEPRINT_VALUE);sbXml.Append('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");sbXml.AppendXmlEnc(m_INDEX);sbXml.Append('\"');
			}
			sbXml.Append('>');
			// With a null Value the element still gets separate start and end tags, with nothing
			// between them.
			if(m_Value != null)
				sbXml.AppendXmlEnc(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		static unsafe public VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner scan = new global::Native.XmlStreamScanner(sXml, "FIRST-ELEMENT-REF", false))
			{
				bool bScanEndTag;
				return FromXml_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF(scan, out bScanEndTag);
			}
		}

		static unsafe internal VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF FromXml_VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF NEW = new VIEW_MAPFIRST_ELEMENT_REFSFIRST_ELEMENT_REF();
			// One flag per attribute; a second occurrence throws xsDuplicateAttribute, and the
			// DEST flag is checked again after the loop.
			bool bAttDESTRead = false;
			bool bAttSRead = false;
			bool bAttTRead = false;
			bool bAttBASERead = false;
			bool bAttBLUEPRINT_VALUERead = false;
			bool bAttINDEXRead = false;

			while(true)
			{
				// Each pass skips whitespace, comments and processing instructions, then tries the
				// attribute names in a fixed order; sAttName holds the name being tried and is
				// cleared after the loop.
				s.SkipWhitesAndCommentAndPI();

				// Sixteen characters cover the longest read in this loop, the BLUEPRINT-VALUE test
				// at pos to pos + 15.
				s.EnsureExtraCapacity(16); s.sAttName = "DEST";
				// The match includes the '=' at pos + 4, so pos += 5 leaves the scanner at the
				// value.
				if(s.pSource[s.pos + 1] == 'E' && (*(long*)(s.pSource + s.pos) - 0x0054005300450044L | (long)(uint)(s.pSource[s.pos + 4] - '=')) == 0L)
				{
					s.pos += 5;

					if(bAttDESTRead)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsDuplicateAttribute, "DEST", s.iCurrentPosLine);
					// GetAttr_Index returns the attribute text's position in the table, which is
					// cast straight to the enum.
					NEW.m_DEST=(REFERRABLE__SUBTYPES_ENUM)s.GetAttr_Index(ValreRex.ASLL.vflEnum.asREFERRABLE__SUBTYPES_ENUM);
					bAttDESTRead = true;
				}
				else
				{
					s.sAttName = "S";
					// One 32-bit read compares the two characters, name and '=', that pos += 2
					// then skips.
					if(*(uint*)(s.pSource + s.pos) == 0x003D0053u)
					{
						s.pos += 2;

						if(bAttSRead)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsDuplicateAttribute, "S", s.iCurrentPosLine);
						NEW.m_S=s.GetAttr_String();
						bAttSRead = true;
					}
					else
					{
						s.sAttName = "T";
						if(*(uint*)(s.pSource + s.pos) == 0x003D0054u)
						{
							s.pos += 2;

							if(bAttTRead)
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsDuplicateAttribute, "T", s.iCurrentPosLine);
							NEW.m_T=s.GetAttr_String();
							bAttTRead = true;
						}
						else
						{
							s.sAttName = "BASE";
							if(s.pSource[s.pos + 1] == 'A' && (*(long*)(s.pSource + s.pos) - 0x0045005300410042L | (long)(uint)(s.pSource[s.pos + 4] - '=')) == 0L)
							{
								s.pos += 5;

								if(bAttBASERead)
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsDuplicateAttribute, "BASE", s.iCurrentPosLine);
								NEW.m_BASE=s.GetAttr_String();
								bAttBASERead = true;
							}
							else
							{
								s.sAttName = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover the sixteen characters, the '='
								// included, that pos += 16 skips.
								if(s.pSource[s.pos + 1] == 'L'
									&& (*(long*)(s.pSource + s.pos) - 0x00450055004C0042L
									| *(long*)(s.pSource + s.pos + 4) - 0x004E004900520050L
									| *(long*)(s.pSource + s.pos + 8) - 0x00410056002D0054L
									| *(long*)(s.pSource + s.pos + 12) - 0x003D00450055004CL) == 0L)
								{
									s.pos += 16;

									if(bAttBLUEPRINT_VALUERead)
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsDuplicateAttribute, "BLUEPRINT-VALUE", s.iCurrentPosLine);
									NEW.m_BLUEPRINT_VALUE=s.GetAttr_String();
									bAttBLUEPRINT_VALUERead = true;
								}
								else
								{
									s.sAttName = "INDEX";
									if(s.pSource[s.pos + 1] == 'N' && (*(long*)(s.pSource + s.pos) - 0x00450044004E0049L | (long)(*(uint*)(s.pSource + s.pos + 4) - 0x003D0058u)) == 0L)
									{
										s.pos += 6;

										if(bAttINDEXRead)
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsDuplicateAttribute, "INDEX", s.iCurrentPosLine);
										NEW.m_INDEX=s.GetAttr_String();
										bAttINDEXRead = true;
									}
									else
									{
										// When no known name matches, a '>' or '/>' ends the
										// attribute list; anything else goes to
										// FinalizeScanAttribute and the loop goes on.
										if(s.pSource[s.pos] == '>' || (s.pSource[s.pos] == '/' && s.pSource[s.pos + 1] == '>'))
											break;
										s.FinalizeScanAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.sAttName = null;

			// The error names the element type rather than the missing attribute.
			if(!bAttDESTRead)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.xsMissingAttribute, "VIEW-MAPFIRST-ELEMENT-REFSFIRST-ELEMENT-REF", s.iCurrentPosLine);

			bScanEndTag = true;
			// A '>' means text follows; otherwise ScanElementEndValue decides, and false leaves
			// Value null.
			if(s.pSource[s.pos] == '>')
				s.pos++;
			else
				bScanEndTag = s.ScanElementEndValue();

			if(bScanEndTag)
			{
				string sUncollected = s.GetBufferPart();
				// Text the scanner has already buffered is joined with the rest returned by
				// GetValueString; Concat treats a null part as empty.
				NEW.m_Value = string.Concat(sUncollected, s.GetValueString());

				s.SkipWhitesAndCommentAndPI();
			}
			else
				s.SkipWhitesAndCommentAndPI();

			return NEW;
		}
	}
}
