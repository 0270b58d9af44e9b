/*
 * Writes and reads one XML reference element that carries a DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml appends a line break
 * after ToXmlCore, which reserves buffer space, writes the start tag with its attributes, the
 * encoded text and the end tag. FromXml opens a scanner on a string and hands it to FromXmlParse,
 * which reads attributes in any order until the start tag closes, then reads text and the end tag.
 * The parse requires DEST and rejects any repeated attribute.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGNEXECUTABLE_REF_CS_GENERATED;
using System;
using ValreRex.Xml.Helper;
// using Xsd = ValreRex.Backbone.Iso22901.xsd;

namespace ValreRex.ASLL
{
	#region (C#) PROCESS_DESIGNEXECUTABLE_REF class definition

	public class PROCESS_DESIGNEXECUTABLE_REF : ARRefBase
	{
		#region Properties

		protected EXECUTABLE__SUBTYPES_ENUM m_DEST;
		public EXECUTABLE__SUBTYPES_ENUM DEST 
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		protected string m_Value;
		public string Value 
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region Serialization

		#region To XML

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXmlCore(sbXml, sTag, sType);
			// Write linebreak "\r\n"
			sbXml.Write('\r', '\n');
		}

		/// <summary>
		/// Output runs through the caller's sTag, so the same object can be written under different
		/// element names; the xsi:type attribute is added only when sType differs from this type's
		/// own name.
		/// </summary>
		internal void ToXmlCore(
			XmlStreamWriter sbXml, 
			string sTag, 
			string sType)
		{
			// Calculate data size
			int iLen = 5 // <Tag
				+ sTag.Length + 8;
			//
			iLen += 10; // DEST=" + value + "
			// Each present attribute reserves its fixed overhead plus 8 units per character, and
			// an absent one reserves only the overhead. For a 10-character tag with only a
			// 4-character S set: 23, then 33, then 70, then 151 after the remaining fixed terms.
			iLen += 5 + (m_S != null ? m_S.Length * 8 : 0);
			iLen += 5 + (m_T != null ? m_T.Length * 8 : 0);
			iLen += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
			iLen += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
			iLen += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
			iLen += 28 + 12;
			// Ensure buffer capacity
			sbXml.EnsureCapacity((uint)iLen);
			//
			// Write begin of start tag
			sbXml.Write('<');
			// The S, T, BASE, BLUEPRINT-VALUE and INDEX attributes are written only when their
			// fields are non-null, and their values go through XmlEncodeWite.
			sbXml.Write(sTag);
			// (+)xsi:type
			if (sType != "PROCESS-DESIGNEXECUTABLE-REF")
				sbXml.Write(" xsi:type=\"PROCESS-DESIGNEXECUTABLE-REF\"");
			//

			sbXml.Write(" DEST=\"");
			if (m_DEST < (EXECUTABLE__SUBTYPES_ENUM)1) sbXml.WriteRaw(Xsd.EnumNames.ExecutableSubtypes[(int)m_DEST]);
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.XmlEncodeWite(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.XmlEncodeWite(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.XmlEncodeWite(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.XmlEncodeWite(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.XmlEncodeWite(m_INDEX);
				sbXml.Write('"');
			}

			// Write end of start tag
			sbXml.Write('>');
			//
			if (m_Value != null)
			{
				sbXml.XmlEncodeWite(m_Value);
			}

			// Write end tag
			sbXml.WriteEndTag(sTag);
		}

		#endregion

		#region From XML

		public static PROCESS_DESIGNEXECUTABLE_REF FromXml(string sXml)
		{
			unsafe
			{
				// The scanner is disposed by the using block. The end-tag flag returned by the
				// parse is not used here.
				using (XmlScan s = new XmlScan(sXml, "EXECUTABLE-REF", false))
				{
					bool bScanEndTag;
					return FromXmlParse(s, out bScanEndTag);
				}
			}
		}
		/// <summary>
		/// On return, bScanEndTag is true when the element had a separate end tag that was
		/// consumed, and false when the start tag ended without one.
		/// </summary>
		internal static unsafe PROCESS_DESIGNEXECUTABLE_REF FromXmlParse(XmlScan s, out bool bScanEndTag)
		{
			PROCESS_DESIGNEXECUTABLE_REF aim = new PROCESS_DESIGNEXECUTABLE_REF();
			bool bFound0 = false; // DEST
			bool bFound1 = false; // S
			bool bFound2 = false; // T
			bool bFound3 = false; // BASE
			bool bFound4 = false; // BLUEPRINT-VALUE
			bool bFound5 = false; // INDEX

			while (true)
			{
				s.SkipWhitespaces();
				// At least 16 characters must be buffered before matching, because the
				// BLUEPRINT-VALUE test reads four 64-bit words, or 16 UTF-16 characters, starting
				// at s.I.
				s.CheckBuffer(16);

				s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = "DEST";
				// The single-character test is a cheap filter. The 64-bit read then compares four
				// UTF-16 characters at once, and OR-ing the differences gives zero only when every
				// character matches, including the '=' at offset 4.
				if (s.As_ushort[s.I + 1] == 'E' &&
					(((Int64*)(s.As_ushort + s.I))[ 0 ] - 0x0054005300450044L |
					s.As_ushort[s.I + 4] - '=') == 0)
				{
					// Skips the 4-character name and the '=', so ScanEnum starts at the opening
					// quote.
					s.I += 5;
					if (bFound0) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Buffer);
					aim.m_DEST = (EXECUTABLE__SUBTYPES_ENUM)s.ScanEnum(Xsd.EnumNames.ExecutableSubtypes);
					bFound0 = true;
				}
				else
				{
					s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = "S";
					if (*(uint*)(s.As_ushort + s.I) == (uint)('S' + '=' * 65536))
					{
						s.I += 2;
						if (bFound1) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Buffer);
						aim.m_S = s.ScanStr();
						bFound1 = true;
					}
					else
					{
						s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = "T";
						if (*(uint*)(s.As_ushort + s.I) == (uint)('T' + '=' * 65536))
						{
							s.I += 2;
							if (bFound2) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Buffer);
							aim.m_T = s.ScanStr();
							bFound2 = true;
						}
						else
						{
							s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = "BASE";
							if (s.As_ushort[s.I + 1] == 'A' &&
								(((Int64*)(s.As_ushort + s.I))[ 0 ] - 0x0045005300410042L |
								 s.As_ushort[s.I + 4] - '=') == 0)
							{
								s.I += 5;
								if (bFound3) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Buffer);
								aim.m_BASE = s.ScanStr();
								bFound3 = true;
							}
							else
							{
								s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = "BLUEPRINT-VALUE";
								if (s.As_ushort[s.I + 1] == 'L' &&
									(((Int64*)(s.As_ushort + s.I))[ 0 ] - 0x00450055004C0042L |
									((Int64*)(s.As_ushort + s.I))[ 1 ] - 0x004E004900520050L |
									((Int64*)(s.As_ushort + s.I))[ 2 ] - 0x00410056002D0054L |
									((Int64*)(s.As_ushort + s.I))[ 3 ] - 0x003D00450055004CL) == 0)
								{
									s.I += 16;
									if (bFound4) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Buffer);
									aim.m_BLUEPRINT_VALUE = s.ScanStr();
									bFound4 = true;
								}
								else
								{
									s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = "INDEX";
									// INDEX= is six characters, checked as one 64-bit word plus
									// one 32-bit word.
									if (s.As_ushort[s.I + 1] == 'N' &&
										(((Int64*)(s.As_ushort + s.I))[ 0 ] - 0x00450044004E0049L |
										(long)(*(uint*)(s.As_ushort + s.I + 4) - (uint)('X' + '=' * 65536))) == 0)
									{
										s.I += 6;
										if (bFound5) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Buffer);
										aim.m_INDEX = s.ScanStr();
										bFound5 = true;
									}
									else if ((s.As_ushort[s.I + 0] == '>') || (s.As_ushort[s.I + 0] == '/' && s.As_ushort[s.I + 1] == '>'))
									{
										break;
									}
									else
										s.SkipAttribute();
								}
							}
						}
					}
				}
			} // while

			s.DEBUG_SCANNING_THIS_ATTR_OR_ELEM_NAME = null;

			// Check presence of MANDATORY attributes
			if (!bFound0) throw new XmlScanException(Error.MissingAttribute, "PROCESS-DESIGNEXECUTABLE-REF", s.Buffer);

			bScanEndTag = true;
			// A plain '>' is consumed directly. Otherwise ScanEndOfStartTag decides whether text
			// and an end tag follow.
			if (s.As_ushort[s.I] == '>')
			{
				++s.I;
			}
			else bScanEndTag = s.ScanEndOfStartTag();

			if (bScanEndTag)
			{
				string Value;
				// Text is read up to the next '<' and then combined with the result of ScanEndTag
				// to form m_Value.
				Value = s.ScanStrTillLt();
				aim.m_Value = Value + s.ScanEndTag();
				s.SkipWhitespaces();
			}
			else
			{
				s.SkipWhitespaces();
			}
			return aim;
		}


		#endregion

		#endregion
	}

	#endregion
}
