/*
 * Writes and reads one XML reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text held in Value. ToXml calls
 * WriteXml and then ends the line with CR LF. FromXml wraps a string in a scanner and passes it to
 * ParseXml. ParseXml reads attributes in any order until '>' or '/>', rejects a repeated known
 * attribute or a missing DEST, and then reads the text up to the end tag.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF;
namespace ValreRex.ASLL
{

	public partial class DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF : ARRefBase
	{
		/// <summary>
		/// Backing field for DEST. It is 0 on a new instance, and ParseXml insists the attribute be
		/// present.
		/// </summary>
		protected TP_CONNECTION_IDENT__SUBTYPES_ENUM m_DEST;

		public TP_CONNECTION_IDENT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Element text. It stays null when ParseXml meets a self-closing tag.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Writes the element through WriteXml and then a CR LF pair, so each call ends its own
		/// line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ProductGuard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append((char)13, (char)10);	// CR LF
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int n;
			// Capacity reserved up front: fixed counts plus Length << 3 (eight times the length)
			// for each non-null optional attribute. For example, a 3-char m_S adds 24, and a null
			// one adds 0.
			n = 5 + sTag.Length + 8 + 19 + 5 + (m_S != null ? (m_S.Length << 3) : 0) + 5 + (m_T != null ? (m_T.Length << 3) : 0) + 8 + (m_BASE != null ? (m_BASE.Length << 3) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length << 3) : 0) + 41 + 12;
			sbXml.EnsureCapacity((uint)n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when sType differs from this type's name, so passing that
			// exact name gives the bare tag.
			if (sType != "DIAGNOSTIC-CONNECTIONPHYSICAL-REQUEST-REF")
			{
			sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONNECTIONPHYSICAL-REQUEST-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only enum value 0 is looked up in s_ij. A value of 1 or more leaves DEST as an empty
			// quoted string.
			if (((int)m_DEST) < 1)
			{
				sbXml.AppendUnchecked(TP_CONNECTION_IDENT__SUBTYPES_ENUM_Str.s_ij[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes appear only when non-null, each escaped by AppendEncode, in the
			// fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEncode(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEncode(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEncode(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncode(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEncode(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEncode(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF FromXml(string sXml)
		{
			ProductGuard.Check();
			// The using block disposes the scanner. The end-tag flag from ParseXml is not needed
			// here and is dropped.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "PHYSICAL-REQUEST-REF", false))
			{
				bool bScanEndTag;
				return DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF.ParseXml(scanner, out bScanEndTag);
			}
		}

		internal static unsafe DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF ParseXml(global::Native.XmlStreamScanner sc, out bool bScanEndTag)
		{
			DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF ret = new DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF();
			// One flag per attribute turns a second occurrence into AttributeDoubly and lets the
			// missing-DEST check run after the loop.
			bool f_DEST = false;
			bool f_S = false;
			bool f_T = false;
			bool f_BASE = false;
			bool f_BLUEPRINT_VALUE = false;
			bool f_INDEX = false;
			while (true)
			{
				sc.SkipWhiteSpace();
				// Sixteen chars are made available because the longest test below reads four
				// ulongs, which is 16 UTF-16 chars. m_iPos << 1 turns a char index into a byte
				// offset.
				sc.EnsureBuffer(16);
				sc.m_sName = "DEST";
				// One ulong compares four chars, then '=' is checked at offset 4. On a match
				// m_iPos moves past all 5 chars.
				if (((*(ulong*)(((byte*)sc.m_pBuf) + (sc.m_iPos << 1))) == 23644254530502724UL) && ((*(char*)(((byte*)sc.m_pBuf) + ((sc.m_iPos + 4) << 1))) == '='))
				{
					sc.m_iPos += 5;
					if (f_DEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubly, "DEST", sc.Infos);
					}
					// The quoted value is mapped through the same s_ij table that WriteXml
					// indexes.
					ret.m_DEST = (TP_CONNECTION_IDENT__SUBTYPES_ENUM)sc.ReadEnumAttribute(TP_CONNECTION_IDENT__SUBTYPES_ENUM_Str.s_ij);
					f_DEST = true;
				}
				else
				{
					sc.m_sName = "S";
					if ((*(uint*)(((byte*)sc.m_pBuf) + (sc.m_iPos << 1))) == 3997779U)
					{
						sc.m_iPos += 2;
						if (f_S)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubly, "S", sc.Infos);
						}
						ret.m_S = sc.ReadAttributeValue();
						f_S = true;
					}
					else
					{
						sc.m_sName = "T";
						if ((*(uint*)(((byte*)sc.m_pBuf) + (sc.m_iPos << 1))) == 3997780U)
						{
							sc.m_iPos += 2;
							if (f_T)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubly, "T", sc.Infos);
							}
							ret.m_T = sc.ReadAttributeValue();
							f_T = true;
						}
						else
						{
							sc.m_sName = "BASE";
							if (((*(ulong*)(((byte*)sc.m_pBuf) + (sc.m_iPos << 1))) == 19422129879580738UL) && ((*(char*)(((byte*)sc.m_pBuf) + ((sc.m_iPos + 4) << 1))) == '='))
							{
								sc.m_iPos += 5;
								if (f_BASE)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubly, "BASE", sc.Infos);
								}
								ret.m_BASE = sc.ReadAttributeValue();
								f_BASE = true;
							}
							else
							{
								sc.m_sName = "BLUEPRINT-VALUE";
								if ((((*(ulong*)(((byte*)sc.m_pBuf) + (sc.m_iPos << 1))) == 19422138470236226UL) && (((*(ulong*)(((byte*)sc.m_pBuf) + ((sc.m_iPos + 4) << 1))) == 21955361721417808UL) && (((*(ulong*)(((byte*)sc.m_pBuf) + ((sc.m_iPos + 8) << 1))) == 18296242856329300UL) && (((*(ulong*)(((byte*)sc.m_pBuf) + ((sc.m_iPos + 12) << 1))) == 17170269937664076UL))))))
								{
									sc.m_iPos += 16;
									if (f_BLUEPRINT_VALUE)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubly, "BLUEPRINT-VALUE", sc.Infos);
									}
									ret.m_BLUEPRINT_VALUE = sc.ReadAttributeValue();
									f_BLUEPRINT_VALUE = true;
								}
								else
								{
									sc.m_sName = "INDEX";
									if (((*(ulong*)(((byte*)sc.m_pBuf) + (sc.m_iPos << 1))) == 19422065455923273UL) && ((*(uint*)(((byte*)sc.m_pBuf) + ((sc.m_iPos + 4) << 1))) == 3997784U))
									{
										sc.m_iPos += 6;
										if (f_INDEX)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeDoubly, "INDEX", sc.Infos);
										}
										ret.m_INDEX = sc.ReadAttributeValue();
										f_INDEX = true;
									}
									else
									{
										// If nothing matched, '>' or '/>' ends the loop. Anything
										// else is skipped by SkipAttribute, so unknown attributes
										// are ignored rather than rejected.
										if ((*((char*)sc.m_pBuf + sc.m_iPos)) == '>' || ((*((char*)sc.m_pBuf + sc.m_iPos)) == '/' && (*((char*)sc.m_pBuf + sc.m_iPos + 1)) == '>'))
                                        {
											break;
                                        }
										sc.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			sc.m_sName = null;
			if (!f_DEST)
			{
				// The error for a missing DEST names the element type, not the attribute.
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MandatoryAttributeMissing, "DIAGNOSTIC-CONNECTIONPHYSICAL-REQUEST-REF", sc.Infos);
			}
			bScanEndTag = true;
			// A plain '>' keeps bScanEndTag true. Otherwise ScanTagClose decides it.
			if ((*((char*)sc.m_pBuf + sc.m_iPos)) == '>')
			{
				sc.m_iPos++;
			}
		else
			{
			bScanEndTag = sc.ScanTagClose();
			}
			if (bScanEndTag)
			{
				// Value is ReadText's result joined with ReadTextToEndTag's. Without this branch
				// Value stays null.
				string sText = sc.ReadText();
				ret.m_Value = sText + sc.ReadTextToEndTag();
				sc.SkipWhiteSpace();
			}
		else
			{
				sc.SkipWhiteSpace();
			}
			return ret;
		}

		/// <summary>
		/// Leaves DEST at 0 and every string null until ParseXml or a setter fills them.
		/// </summary>
		public DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF() { }
	}

}
