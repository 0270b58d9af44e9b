using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_REFType;
#pragma warning disable 1591
namespace ValreRex.MDXLL
{
	public class SW_RECORD_LAYOUT_REFType
	{
		protected string m_BASE;
		protected DEST m_DEST;
		protected bool m_DESTSpecified;
		protected string m_F_ID_CLASS = "SW-RECORD-LAYOUT";
		protected string m_ID_REF;
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected string m_Value;

		public string BASE
		{
			get
			{
				return this.m_BASE;
			}
			set
			{
				this.m_BASE = value;
			}
		}


		public DEST DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
				this.DESTSpecified = true;
			}
		}


        public bool DESTSpecified
		{
			get
			{
				return this.m_DESTSpecified;
			}
			set 
			{
				this.m_DESTSpecified = value;
			}
		}


		public string F_ID_CLASS
		{
			get
			{
				return this.m_F_ID_CLASS;
			}
			set
			{
				this.m_F_ID_CLASS = value;
			}
		}


		public string ID_REF
		{
			get
			{
				return this.m_ID_REF;
			}
			set
			{
				this.m_ID_REF = value;
			}
		}


		public string S
		{
			get
			{
				return this.m_S;
			}
			set
			{
				this.m_S = value;
			}
		}


		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}


		public string T
		{
			get
			{
				return this.m_T;
			}
			set
			{
				this.m_T = value;
			}
		}


		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				this.m_VIEW = value;
			}
		}
		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

	#region *** Xml Support Methods ***

		/// <summary>
		/// Converts an instance of SW_RECORD_LAYOUT_REFType to XML.
		/// </summary>
		/// <param name="sbXml">A string builder object.</param>
		/// <param name="sTag">The tag for the MDX Attribute.</param>
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{
			RuntimeGuard.Check();
			System.Diagnostics.Debug.Assert(sbXml != null);

			this.ToXmlCore(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		/// <summary>
		/// Converts an instance of SW_RECORD_LAYOUT_REFType to XML (without LF).
		/// </summary>
		/// <param name="sbXml">A string builder object.</param>
		/// <param name="sTag">The tag for the MDX Attribute.</param>
		internal void ToXmlCore(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) 
		{
			int capacity = 5                      + sTag.Length
				+ 8                      + (this.m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 8                      + (   12)
				+ 14                     + (this.m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0)
				+ 10                     + (this.m_ID_REF != null ? m_ID_REF.Length * 8 : 0)
				+ 5                      + (this.m_S != null ? m_S.Length * 8 : 0)
				+ 6                      + (this.m_SI != null ? m_SI.Length * 8 : 0)
				+ 5                      + (this.m_T != null ? m_T.Length * 8 : 0)
				+ 8                      + (this.m_VIEW != null ? m_VIEW.Length * 8 : 0)
				;
			sbXml.AppendCapacityOfLine((uint)capacity);

			#region *** Attributes and Value ***

			sbXml.Append('<');
			sbXml.Append(sTag);

			if (this.m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendCheckEntity(this.m_BASE);
				sbXml.Append('"');
			}

			if (this.DESTSpecified == true) // DEST
			{
				sbXml.Append(" DEST=\"");
				if ((int)m_DEST < 1)
					sbXml.AppendConst(EnumNames.DEST[(int)this.m_DEST]);
				sbXml.Append('"');
			}

			if (this.m_F_ID_CLASS != null)
			{
				sbXml.Append(" F-ID-CLASS=\"");
				sbXml.AppendCheckEntity(this.m_F_ID_CLASS);
				sbXml.Append('"');
			}

			if (this.m_ID_REF != null)
			{
				sbXml.Append(" ID-REF=\"");
				sbXml.AppendCheckEntity(this.m_ID_REF);
				sbXml.Append('"');
			}

			if (this.m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendCheckEntity(this.m_S);
				sbXml.Append('"');
			}

			if (this.m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendCheckEntity(this.m_SI);
				sbXml.Append('"');
			}

			if (this.m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendCheckEntity(this.m_T);
				sbXml.Append('"');
			}

			if (this.m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendCheckEntity(this.m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (this.m_Value != null)
			{
				sbXml.AppendCheckEntity(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
			#endregion
		}
		/// <summary>
		/// Converts a string with XML data into an instance of SW_RECORD_LAYOUT_REFType.
		/// </summary>
		/// <param name="sXml">The string with the XML data.</param>
		/// <returns>An instance of SW_RECORD_LAYOUT_REFType filled with the XML data.</returns>
		public static SW_RECORD_LAYOUT_REFType FromXml(string sXml)
		{
			RuntimeGuard.Check();
			System.Diagnostics.Debug.Assert(sXml != null);

			using (var xml = new global::Native.XmlStreamScanner(sXml, "SW-RECORD-LAYOUT-REFType", false))
				return SW_RECORD_LAYOUT_REFType.FromXml(xml, out var _);
		}
		/// <summary>
		/// Converts (part of) XML data into an instance of SW_RECORD_LAYOUT_REFType.
		/// </summary>
		/// <param name="xml">The XML data.</param>
		/// <param name="bScanEndTag">True, if the calling MDX Attribute should scan its end tag.</param>
		/// <returns>An instance of SW_RECORD_LAYOUT_REFType filled with the XML data.</returns>
		internal static unsafe SW_RECORD_LAYOUT_REFType FromXml(global::Native.XmlStreamScanner xml, 
			out bool bScanEndTag)
		{
			#region *** Preparation ***

			System.Diagnostics.Debug.Assert(xml != null);

			var attribute = new SW_RECORD_LAYOUT_REFType();
			bool BASE = false, 
				 DEST_read = false, 
				 F_ID_CLASS_read = false, 
				 ID_REF = false, 
				 S = false, 
				 SI = false, 
				 T = false, 
				 VIEW = false;
			#endregion

			while (true) // all attributes [attribute = value]
			{
				#region *** Preparation of Search ***

				xml.SkipWhiteSpace();
				xml.AddScanArguments(11); // F-ID-CLASS=
				#endregion
				#region *** Match BASE Attribute ***

				xml.LastTag = "BASE";
				if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 66/*B*/ 
				 &&  *(long *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (66/*B*/ + 65/*A*/ * 65536L + 83/*S*/ * 4294967296L + 69/*E*/ * 281474976710656L)
				 &&  *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 4) * sizeof(ushort)) == 61/*=*/)
				{
					xml.Offset += 5;
					if (BASE == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "BASE", xml.Source);
					attribute.m_BASE = xml.ScanAttributeValueString();
					BASE = true;
					continue;
				}
				#endregion
				#region *** Match DEST Attribute ***

				xml.LastTag = "DEST";
				if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 68/*D*/ 
				 &&  *(long *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (68/*D*/ + 69/*E*/ * 65536L + 83/*S*/ * 4294967296L + 84/*T*/ * 281474976710656L)
				 &&  *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 4) * sizeof(ushort)) == 61/*=*/)
				{
					xml.Offset += 5;
					if (DEST_read == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "DEST", xml.Source);
					attribute.m_DEST = (DEST)xml.ScanAttributeValueEnum(EnumNames.DEST);
					attribute.m_DESTSpecified = true;
					DEST_read = true;
					continue;
				}
				#endregion
				#region *** Match F_ID_CLASS Attribute ***

				xml.LastTag = "F-ID-CLASS";
				if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 70/*F*/ 
				 &&  *(long *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (70/*F*/ + 45/*-*/ * 65536L + 73/*I*/ * 4294967296L + 68/*D*/ * 281474976710656L)
				 &&  *(long *)((byte *)xml.AsciiChars + (xml.Offset + 4) * sizeof(ushort)) == (45/*-*/ + 67/*C*/ * 65536L + 76/*L*/ * 4294967296L + 65/*A*/ * 281474976710656L)
				 &&  *(uint *)((byte *)xml.AsciiChars + (xml.Offset + 8) * sizeof(ushort)) == (83/*S*/ + 83/*S*/ * 65536u)
				 &&  *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 10) * sizeof(ushort)) == 61/*=*/)
				{
					xml.Offset += 11;
					if (F_ID_CLASS_read == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "F-ID-CLASS", xml.Source);
					attribute.m_F_ID_CLASS = xml.ScanAttributeValueString();
					F_ID_CLASS_read = true;
					continue;
				}
				#endregion
				#region *** Match ID_REF Attribute ***

				xml.LastTag = "ID-REF";
				if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 73/*I*/ 
				 &&  *(long *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (73/*I*/ + 68/*D*/ * 65536L + 45/*-*/ * 4294967296L + 82/*R*/ * 281474976710656L)
				 &&  *(uint *)((byte *)xml.AsciiChars + (xml.Offset + 4) * sizeof(ushort)) == (69/*E*/ + 70/*F*/ * 65536u)
				 &&  *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 6) * sizeof(ushort)) == 61/*=*/)
				{
					xml.Offset += 7;
					if (ID_REF == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "ID-REF", xml.Source);
					attribute.m_ID_REF = xml.ScanAttributeValueString();
					ID_REF = true;
					continue;
				}
				#endregion
				#region *** Match S Attribute ***

				xml.LastTag = "S";
				if (*(uint *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (61/*=*/ * 65536 + 83))
				{
					xml.Offset += 2;
					if (S == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "S", xml.Source);
					attribute.m_S = xml.ScanAttributeValueString();
					S = true;
					continue;
				}
				#endregion
				#region *** Match SI Attribute ***

				xml.LastTag = "SI";
				if (*(uint *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (73/*I*/ * 65536L + 83) 
				 &&  *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 2) * sizeof(ushort)) == 61/*=*/)
				{
					xml.Offset += 3;
					if (SI == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "SI", xml.Source);
					attribute.m_SI = xml.ScanAttributeValueString();
					SI = true;
					continue;
				}
				#endregion
				#region *** Match T Attribute ***

				xml.LastTag = "T";
				if (*(uint *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (61/*=*/ * 65536 + 84))
				{
					xml.Offset += 2;
					if (T == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "T", xml.Source);
					attribute.m_T = xml.ScanAttributeValueString();
					T = true;
					continue;
				}
				#endregion
				#region *** Match VIEW Attribute ***

				xml.LastTag = "VIEW";
				if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 86/*V*/ 
				 &&  *(long *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == (86/*V*/ + 73/*I*/ * 65536L + 69/*E*/ * 4294967296L + 87/*W*/ * 281474976710656L)
				 &&  *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 4) * sizeof(ushort)) == 61/*=*/)
				{
					xml.Offset += 5;
					if (VIEW == true)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.AttributeNodeExists, "VIEW", xml.Source);
					attribute.m_VIEW = xml.ScanAttributeValueString();
					VIEW = true;
					continue;
				}
				#endregion
				#region *** Match End of Node or Unknown Attribute ***

				if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 62/*>*/
				 || *(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 47/*slash*/
				 && *(ushort *)((byte *)xml.AsciiChars + (xml.Offset + 1) * sizeof(ushort)) == 62/*>*/)
					break;
				xml.ScanUnknownAttribute();
				#endregion
			} // while
			#region *** Preparation of Match ***

			xml.LastTag = null;

			// Scan any closing tag:
			bScanEndTag = true;
			if (*(ushort *)((byte *)xml.AsciiChars + xml.Offset * sizeof(ushort)) == 62/*>*/)
				xml.Offset += 1;
			else
				bScanEndTag = xml.ScanEndTag();
			#endregion
			#region *** Match Value and Include Lower Tags ***

			if (bScanEndTag == true)
			{
				string sHull = xml.ScanText();
				attribute.m_Value = sHull + xml.ScanEndOfPartialXmlFragment();
				xml.SkipWhiteSpace();
			}
			else
				xml.SkipWhiteSpace();
			#endregion

			return attribute;
		}
	#endregion
	}
}
#pragma warning restore 1591
