/*
 * Converts a reference to an entered mode between XML and objects. The reference has a mandatory
 * DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and its
 * reference text as element content. ToXml writes DEST first, then each non-null attribute, then
 * the text. FromXml accepts the attributes in any order and looks DEST up in
 * ModeDeclarationSubtypes. It rejects duplicates and a missing DEST, then reads the text. The
 * writer indexes the same table by (int)m_DEST, so the table and the enum have to stay aligned.
 */
using ValreRex.Xml.Dialects.File_MODE_TRANSITIONENTERED_MODE_REF__;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class MODE_TRANSITIONENTERED_MODE_REF: ARRefBase
	{
		/// <summary>
		/// Required on input: FromXml throws MandatoryAttribMissing when DEST is absent.
		/// </summary>
		protected MODE_DECLARATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text content; it stays null when the element is self-closing.
		/// </summary>
		protected string m_Value;
		public MODE_DECLARATION__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value;}
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value;}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
            ToXmlCore(sbXml, sTag, sType);
			sbXml.WriteByte((byte)13);
			sbXml.WriteByte((byte)10);
		}
		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Buffer estimate: fixed overheads plus the tag length, plus eight per character of
			// each attribute. For example, tag ENTERED-MODE-REF (16 characters) with every
			// attribute null gives 5+16+8+16 = 45, then 5+5+8+19+9+31+12 = 89 more, 134 in all.
			// m_Value is not counted.
			int __siz = 5 + sTag.Length + 8 + 16;
			
			__siz += 5 + (this.m_S!=null ?this.m_S.Length * 8 : 0) + 5 + (this.m_T!=null ?this.m_T.Length * 8 : 0) + 8 + (this.m_BASE!=null ?this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE!=null ?this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX!=null ?this.m_INDEX.Length * 8 : 0) + 31 + 12;
				
			sbXml.FastPrepare((uint)__siz);
			sbXml.WriteByte((byte)'<');
			sbXml.WriteString(sTag);

			if(sType!="MODE-TRANSITIONENTERED-MODE-REF")
			{
				sbXml.WriteString(" xsi:type=\"MODE-TRANSITIONENTERED-MODE-REF\"");
			}

			// DEST is always written. The table lookup runs only for enum values below 1; for any
			// other value the quotes enclose nothing.
			sbXml.WriteString(" DEST=\"");
			if((int)m_DEST < 1)
			{
				sbXml.WriteBytes(ValreRex.ASLL.ValueArrays.ModeDeclarationSubtypes[(int)m_DEST]);
			}
			
			sbXml.WriteByte((byte)'\"');
			if(m_S != null)
			{
				sbXml.WriteString(" S=\"");
                // Attribute values and the element text all go through InfigsData.ToXmlA rather
                // than WriteEscaped.
                ValreRex.Xml.Helper.InfigsData.ToXmlA(sbXml, m_S);
				sbXml.WriteByte((byte)'\"');
			}

			if(m_T != null)
			{
				sbXml.WriteString(" T=\"");
                ValreRex.Xml.Helper.InfigsData.ToXmlA(sbXml, m_T);
				sbXml.WriteByte((byte)'\"');
			}

			if(m_BASE != null)
			{
				sbXml.WriteString(" BASE=\"");
                ValreRex.Xml.Helper.InfigsData.ToXmlA(sbXml, m_BASE);
				sbXml.WriteByte((byte)'\"');
			}

			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteString(" BLUEPRINT-VALUE=\"");
                ValreRex.Xml.Helper.InfigsData.ToXmlA(sbXml, m_BLUEPRINT_VALUE);
				sbXml.WriteByte((byte)'\"');
			}

			if(m_INDEX != null)
			{
				sbXml.WriteString(" INDEX=\"");
                ValreRex.Xml.Helper.InfigsData.ToXmlA(sbXml, m_INDEX);
				sbXml.WriteByte((byte)'\"');
			}

			sbXml.WriteByte((byte)'>');
			// A null Value writes start and end tags with no text between them.
			if(m_Value != null)
			{
				ValreRex.Xml.Helper.InfigsData.ToXmlA(sbXml, m_Value);
			}
			sbXml.WriteEndElement(sTag);
		}

		public static MODE_TRANSITIONENTERED_MODE_REF FromXml(string sXml)
		{
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ENTERED-MODE-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads attributes until '&gt;' or '/&gt;', enforces DEST and then reads the text content.
		/// bScanEndTag comes back false when the scanner finds no content.
		/// </summary>
		internal unsafe static MODE_TRANSITIONENTERED_MODE_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MODE_TRANSITIONENTERED_MODE_REF obj = new MODE_TRANSITIONENTERED_MODE_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for (;;)
            {
				s.ScanstartTag();
                s.Scan(16);
				s.c_sItemName = "DEST";
				// Each branch compares the next characters with packed constants for one attribute
				// name. It then advances by the name length plus one (5 for DEST, 2 for S, 6 for
				// INDEX, 16 for BLUEPRINT-VALUE) before reading the value.
				if ((*(long*)(s.m_pInBuf + s.m_iInputIdx) ^ 23644254530502724L | *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 4) ^ 61) == 0 && *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 1) == 'E')
				{
					s.m_iInputIdx += 5;
					// A per-attribute seen-flag makes a repeated attribute throw
					// DuplicatedJobElement, naming that attribute.
					if (bDEST) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "DEST", s.m_sInput); }
					// The scanned text is looked up in the same ModeDeclarationSubtypes table the
					// writer indexes by (int)m_DEST.
					obj.m_DEST = (MODE_DECLARATION__SUBTYPES_ENUM)s.ScanenumAttrValue(ValreRex.ASLL.ValueArrays.ModeDeclarationSubtypes);
					bDEST = true;
				}
				else
				{
					s.c_sItemName = "S";
					if (*(uint*)(s.m_pInBuf + s.m_iInputIdx) == 3997779U)
					{
						s.m_iInputIdx += 2;
						if (bS) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "S", s.m_sInput); }
						obj.m_S = s.ScanattrValue();
						bS = true;
					}
					else
					{
						s.c_sItemName = "T";
						if (*(uint*)(s.m_pInBuf + s.m_iInputIdx) == 3997780U)
						{
							s.m_iInputIdx += 2;
							if (bT) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "T", s.m_sInput); }
							obj.m_T = s.ScanattrValue();
							bT = true;
						}
						else
						{
							s.c_sItemName = "BASE";
							if ((*(long*)(s.m_pInBuf + s.m_iInputIdx) ^ 19422129879580738L | *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 4) ^ 61) == 0 && *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 1) == 'A')
							{
								s.m_iInputIdx += 5;
								if (bBASE) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "BASE", s.m_sInput); }
								obj.m_BASE = s.ScanattrValue();
								bBASE = true;
							}
							else
							{
								s.c_sItemName = "BLUEPRINT-VALUE";
								if ((*(long*)(s.m_pInBuf + s.m_iInputIdx) ^ 19422138470236226L | 
									*(long*)(s.m_pInBuf + s.m_iInputIdx + 4) ^ 21955361721417808L | 
									*(long*)(s.m_pInBuf + s.m_iInputIdx + 8) ^ 18296242856329300L | 
									*(long*)(s.m_pInBuf + s.m_iInputIdx + 12) ^ 17170269937664076L) == 0 && *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 1) == 'L')
								{
									s.m_iInputIdx += 16;
									if (bBLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "BLUEPRINT-VALUE", s.m_sInput); }
									obj.m_BLUEPRINT_VALUE = s.ScanattrValue();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.c_sItemName = "INDEX";
									if ((*(long*)(s.m_pInBuf + s.m_iInputIdx) ^ 19422065455923273L | *(uint*)(s.m_pInBuf + s.m_iInputIdx + 4) ^ 3997784U) == 0 && *(ushort*)(s.m_pInBuf + s.m_iInputIdx + 1) == 'N')
									{
										s.m_iInputIdx += 6;
										if (bINDEX) { throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicatedJobElement, "INDEX", s.m_sInput); }
										obj.m_INDEX = s.ScanattrValue();
										bINDEX = true;
									}
									else
									{
										// Neither '>' nor '/>' means no name matched here, so
										// whitespace is skipped and the whole attribute chain is
										// tried again.
										if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>' || (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '/' && *(ushort*)(s.m_pInBuf + s.m_iInputIdx+1) == '>'))
										{
											break;
										}
										s.SkipXmlSpace();
									}
								}
							}
						}
					}
				}
			}
			s.c_sItemName = null;
			
			// Checked only after every attribute is read, so DEST may appear anywhere in the tag.
			if (!bDEST) { throw new ValreRex.Xml.Helper.XmlScanException(Error.MandatoryAttribMissing, "MODE-TRANSITIONENTERED-MODE-REF", s.m_sInput); }
			bScanEndTag = true;
			if (*(ushort*)(s.m_pInBuf + s.m_iInputIdx) == '>') s.m_iInputIdx++;
			else bScanEndTag = s.ScanendElement();
			
			if (bScanEndTag)
			{
				string value = s.ScanStringValue();
				// Value joins the text from ScanStringValue with the string returned by
				// ScantagEnd.
				obj.m_Value = value + s.ScantagEnd();
				s.ScanstartTag();
			}
			else
			{
				// Both branches leave the scanner on the next start tag for the caller.
				s.ScanstartTag();
			}
			return obj;
		}

		public MODE_TRANSITIONENTERED_MODE_REF()
		{
		}
	}
}
