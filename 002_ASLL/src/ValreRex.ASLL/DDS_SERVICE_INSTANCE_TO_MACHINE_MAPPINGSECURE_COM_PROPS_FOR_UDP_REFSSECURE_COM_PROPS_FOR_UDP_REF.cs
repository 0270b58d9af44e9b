/*
 * Maps one reference element, with a required DEST enum attribute, optional string attributes and
 * text content, to and from XML. Writing reserves buffer space, then emits the attributes. It adds
 * xsi:type only when the caller's expected type name differs from this class's. Reading loops over
 * attributes by matching names with raw pointer reads, rejects duplicates and skips unknown ones.
 * It then requires DEST, reads the text content, and returns bScanEndTag so the calling list
 * parser can consume the end tag.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF : ARRefBase
	{
		/// <summary>
		/// Required on input, since a missing DEST throws; on output only integer values below 3
		/// get text.
		/// </summary>
		protected SECURE_COM_PROPS__SUBTYPES_ENUM m_DEST;
		
		/// <summary>
		/// Element text; null writes an empty body between the tags.
		/// </summary>
		protected string m_Value;
		
		#region Properties
		
		public SECURE_COM_PROPS__SUBTYPES_ENUM DEST { get{ return m_DEST; } set{ m_DEST = value; } }
		
		public string Value { get{ return m_Value; } set{ m_Value = value; } }
		
		#endregion


		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Preconditions.Check();
			__Serialize_Xml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void __Serialize_Xml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate: fixed parts plus 8 per character of each non-null optional attribute.
			// With a 28-character sTag and all optional attributes null, it is
			// 5+28+8+23+5+5+8+19+9+96+12 = 218.
			uint uiLen = (uint) (5 + sTag.Length + 8 + 23 + 5 + (this.m_S == null ? 0 : 8 * this.m_S.Length) + 5 + (this.m_T == null ? 0 : 8 * this.m_T.Length) + 8 + (this.m_BASE == null ? 0 : 8 * this.m_BASE.Length) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : 8 * this.m_BLUEPRINT_VALUE.Length) + 9 + (this.m_INDEX == null ? 0 : 8 * this.m_INDEX.Length) + 96 + 12);
			sbXml.ResizeToAddIfNecessary(uiLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The list writer passes exactly this name, so items written through it omit xsi:type.
			if (sType != "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF")
			{
				sbXml.Append(" xsi:type=\"DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// At 3 or above, DEST is written as an empty quoted value.
			if ((int) this.m_DEST < 3)
			{
				sbXml.AppendConstant(SECURE_COM_PROPS__SUBTYPES_ENUM_Helper.CONSTANTS_TEXTS[(int) this.m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when non-null and always escaped; an empty
			// string still writes the attribute with empty quotes.
			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF FromXml(string sXml)
		{
			Preconditions.Check();
			using (XmlScanContext s = new XmlScanContext(sXml, "SECURE-COM-PROPS-FOR-UDP-REF", false))
			{
				bool bScanEndTag;
				return DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF.FromXml(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// Reads attributes in any order until '&gt;' or '/&gt;', then reads the text content when
		/// there is any. The element's end tag is left to the caller.
		/// </summary>
		internal static unsafe DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF FromXml(XmlScanContext s, out bool bScanEndTag)
		{
			DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF self = new DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFSSECURE_COM_PROPS_FOR_UDP_REF();
			bool bAttr_DEST = false;
			bool bAttr_S = false;
			bool bAttr_T = false;
			bool bAttr_BASE = false;
			bool bAttr_BLUEPRINT_VALUE = false;
			bool bAttr_INDEX = false;
			while (true)
			{
				s.ScanBlank();
				// BLUEPRINT-VALUE is the widest check, reading 16 characters from the cursor.
				s.__req_input_len(16);
				// sTemp_Tag holds the name of the attribute being tested and is cleared after the
				// loop.
				s.sTemp_Tag = "DEST";
				if ((s.p[s.n + 1] == 'E') && ((*(long*) (s.p + s.n)) - 0x0054005300450044L == 0L) && (s.p[s.n + 4] == '='))
				{
					// Skips the four-character name and '=' so ScanEnum starts at the value.
					s.n = s.n + 5;
					// A repeated attribute throws MULTIPLE_ATTR_VALUE; each attribute below
					// follows the same rule.
					if (bAttr_DEST)
						throw new XmlScanException(Error.MULTIPLE_ATTR_VALUE, "DEST", s.location);
					// The writer turns this number back into text through the same CONSTANTS_TEXTS
					// table.
					self.m_DEST = (SECURE_COM_PROPS__SUBTYPES_ENUM) s.ScanEnum(SECURE_COM_PROPS__SUBTYPES_ENUM_Helper.CONSTANTS_TEXTS);
					bAttr_DEST = true;
				}
				else
				{
					s.sTemp_Tag = "S";
					// A single-letter attribute is matched with one 32-bit read of two characters,
					// then both are skipped.
					if ((*(int*) (s.p + s.n)) == 0x3D0053)
					{
						s.n = s.n + 2;
						if (bAttr_S)
							throw new XmlScanException(Error.MULTIPLE_ATTR_VALUE, "S", s.location);
						self.m_S = s.ScanAttribValue();
						bAttr_S = true;
					}
					else
					{
						s.sTemp_Tag = "T";
						if ((*(int*) (s.p + s.n)) == 0x3D0054)
						{
							s.n = s.n + 2;
							if (bAttr_T)
								throw new XmlScanException(Error.MULTIPLE_ATTR_VALUE, "T", s.location);
							self.m_T = s.ScanAttribValue();
							bAttr_T = true;
						}
						else
						{
							s.sTemp_Tag = "BASE";
							if ((s.p[s.n + 1] == 'A') && ((*(long*) (s.p + s.n)) - 0x0045005300410042L == 0L) && (s.p[s.n + 4] == '='))
							{
								s.n = s.n + 5;
								if (bAttr_BASE)
									throw new XmlScanException(Error.MULTIPLE_ATTR_VALUE, "BASE", s.location);
								self.m_BASE = s.ScanAttribValue();
								bAttr_BASE = true;
							}
							else
							{
								s.sTemp_Tag = "BLUEPRINT-VALUE";
								if ((s.p[s.n + 1] == 'L') && ((*(long*) (s.p + s.n)) - 0x00450055004C0042L == 0L) && ((*(long*) (s.p + s.n + 4)) - 0x004E004900520050L == 0L) && ((*(long*) (s.p + s.n + 8)) - 0x00410056002D0054L == 0L) && ((*(long*) (s.p + s.n + 12)) - 0x003D00450055004CL == 0L))
								{
									s.n = s.n + 16;
									if (bAttr_BLUEPRINT_VALUE)
										throw new XmlScanException(Error.MULTIPLE_ATTR_VALUE, "BLUEPRINT-VALUE", s.location);
									self.m_BLUEPRINT_VALUE = s.ScanAttribValue();
									bAttr_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.sTemp_Tag = "INDEX";
									if ((s.p[s.n + 1] == 'N') && ((*(long*) (s.p + s.n)) - 0x00450044004E0049L == 0L) && ((*(int*) (s.p + s.n + 4)) - 0x3D0058 == 0))
									{
										s.n = s.n + 6;
										if (bAttr_INDEX)
											throw new XmlScanException(Error.MULTIPLE_ATTR_VALUE, "INDEX", s.location);
										self.m_INDEX = s.ScanAttribValue();
										bAttr_INDEX = true;
									}
									else
									{
										// Neither '>' nor '/>' is consumed here; the start-tag
										// handling after the loop deals with both. Anything else
										// is taken as an unknown attribute and skipped.
										if ((s.p[s.n] == '>') || ((s.p[s.n] == '/') && (s.p[s.n + 1] == '>')))
										{
											break;
										}
										s.SkipUnknownAttrib();
									}
								}
							}
						}
					}
				}
			}
			s.sTemp_Tag = null;
			// Optional attributes may be absent, but a missing DEST throws NO_ATTR_VALUE.
			if (!bAttr_DEST)
				throw new XmlScanException(Error.NO_ATTR_VALUE, "DDS-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSECURE-COM-PROPS-FOR-UDP-REFSSECURE-COM-PROPS-FOR-UDP-REF", s.location);
			bScanEndTag = true;
			if (s.p[s.n] == '>')
			{
				s.n = s.n + 1;
			}
			else
			{
				// A false result leaves m_Value null and is returned through bScanEndTag, so the
				// caller skips end-tag matching.
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string sValue = s.ScanValue();
				// The text is read in two parts and joined. Whitespace after it is skipped so the
				// caller's end-tag check starts at '<'.
				self.m_Value = sValue + s.ScanValueTail();
				s.ScanBlank();
			}
			else
			{
				s.ScanBlank();
			}
			return self;
		}
	}
}
