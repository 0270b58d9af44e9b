using InternalXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_PROCESS_LISTSType;
#region

using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


#endregion

namespace ValreRex.MDXLL
{
	public class SW_PROCESS_LISTSType
	{
		#region Member variables

		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_PROCESS_LISTType> m_SW_PROCESS_LIST;

		#endregion

		#region Public properties

		public string S
		{
			get => m_S;
			set => m_S = value;
		}

		public string SI
		{
			get => m_SI;
			set => m_SI = value;
		}

		public string T
		{
			get => m_T;
			set => m_T = value;
		}

		public string VIEW
		{
			get => m_VIEW;
			set => m_VIEW = value;
		}

		public List<SW_PROCESS_LISTType> SW_PROCESS_LIST
		{
			get => m_SW_PROCESS_LIST;
			set => m_SW_PROCESS_LIST = value;
		}

		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// Serialize an instance of the SW_PROCESS_LISTSType class to an XML string.
		/// <var>sbXml</var> contains the output XML.
		/// <var>sTag</var> specifies the name of the root tag of the contents in <var>sbXml</var>. 
		/// To include a default namespace in the root tag, specify the namespace in <var>sTag</var>.
		/// To include a prefixed namespace in the root tag, specify the full tag, including the prefix declaration.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureReady();
			bz(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void bz(XmlStreamWriter sbXml, string sTag)
		{
			int dwSizeM_S;
			int dwSizeM_SI;
			int dwSizeM_T;
			int dwSizeM_VIEW;

			// Calculate worst case memory requirements for the instance
			dwSizeM_S = 5 + (m_S != null ? m_S.Length * 8 : 0);
			dwSizeM_SI = 6 + (m_SI != null ? m_SI.Length * 8 : 0);
			dwSizeM_T = 5 + (m_T != null ? m_T.Length * 8 : 0);
			dwSizeM_VIEW = 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			int dwSize = 5 + sTag.Length + 5 +
			          dwSizeM_S + 
			          dwSizeM_SI + 
			          dwSizeM_T + 
			          dwSizeM_VIEW;

			// Provide buffer memory
			sbXml.Buffer((uint)dwSize);

			// Serialize instance data members
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.Exml(m_S);
				sbXml.Append('\"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.Exml(m_SI);
				sbXml.Append('\"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.Exml(m_T);
				sbXml.Append('\"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.Exml(m_VIEW);
				sbXml.Append('\"');
			}
			sbXml.Append(">\r\n");

			// Serialize referenced instances

			if (m_SW_PROCESS_LIST != null)
			{
				foreach (SW_PROCESS_LISTType item in m_SW_PROCESS_LIST)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SW-PROCESS-LIST");
					}
				}
			}

			// End instance serialization
			sbXml.Append("</", sTag, ">");
		}

		/// <summary>
		/// Returns an instance of the SW_PROCESS_LISTSType class from an XML string.
		/// <var>sXml</var> specifies the XML string that contains the data members of an instance of the SW_PROCESS_LISTSType class.
		/// Unknown data members are ignored, but their tags and content elements are validated.
		/// </summary>
		public static SW_PROCESS_LISTSType FromXml(string sXml)
		{
			XmlRuntime.EnsureReady();

			// Initialize XML object scanner
			using (InternalXmlScanner Scanner = new InternalXmlScanner(sXml, "SW-PROCESS-LISTSType", false))
			{
				return ca(Scanner, out var _);
			}
		}

		internal static unsafe SW_PROCESS_LISTSType ca(InternalXmlScanner s, out bool bScanEndTag)
		{
			SW_PROCESS_LISTSType t = new SW_PROCESS_LISTSType();

			bool bFoundM_S = false;
			bool bFoundM_SI = false;
			bool bFoundM_T = false;
			bool bFoundM_VIEW = false;
			while (true)
			{
				// Before scanning attribute, make sure that 5 characters are available in this.Text[]
				s.SkipWhitespace();
				s.Buffer(5);
				// Attribute or tag 'S' expected by SW_PROCESS_LISTSType::deserialize()
				s.m_sTag = "S";
				if (*(uint*)(s.m_Text + s.m_k) == 3997779u)
				{
					s.m_k += 2;
					if (bFoundM_S)
					{
						throw new XmlScanException(Xml.Helper.Error.DuplicateTag, "S", s.m_Position);
					}

					t.m_S = s.ScanAttributeValue();
					bFoundM_S = true;
				}
				else
				{
					// Attribute or tag 'SI' expected by SW_PROCESS_LISTSType::deserialize()
					s.m_sTag = "SI";
					if (*(uint*)(s.m_Text + s.m_k) == 4784211u && *(ushort*)(s.m_Text + s.m_k + 2) == 61)
					{
						s.m_k += 3;
						if (bFoundM_SI)
						{
							throw new XmlScanException(Xml.Helper.Error.DuplicateTag, "SI", s.m_Position);
						}

						t.m_SI = s.ScanAttributeValue();
						bFoundM_SI = true;
					}
					else
					{
						// Attribute or tag 'T' expected by SW_PROCESS_LISTSType::deserialize()
						s.m_sTag = "T";
						if (*(uint*)(s.m_Text + s.m_k) == 3997780u)
						{
							s.m_k += 2;
							if (bFoundM_T)
							{
								throw new XmlScanException(Xml.Helper.Error.DuplicateTag, "T", s.m_Position);
							}

							t.m_T = s.ScanAttributeValue();
							bFoundM_T = true;
						}
						else
						{
							// Attribute or tag 'VIEW' expected by SW_PROCESS_LISTSType::deserialize()
							s.m_sTag = "VIEW";
							if (*(ushort*)(s.m_Text + s.m_k) == 86 && ((*(long*)(s.m_Text + s.m_k) - 24488619331354710L) | (*(ushort*)(s.m_Text + s.m_k + 4) - 61)) == 0)
							{
								s.m_k += 5;
								if (bFoundM_VIEW)
								{
									throw new XmlScanException(Xml.Helper.Error.DuplicateTag, "VIEW", s.m_Position);
								}

								t.m_VIEW = s.ScanAttributeValue();
								bFoundM_VIEW = true;
							}
							else
							{
								if (*(ushort*)(s.m_Text + s.m_k) == 62 || (*(ushort*)(s.m_Text + s.m_k) == 47 && *(ushort*)(s.m_Text + s.m_k + 1) == 62))
								{
									break;
								}

								// Skip unknown attribute
								s.SkipUnknownAttribute();
							}
						}
					}
				}
			}
			s.m_sTag = null;

			// >
			bScanEndTag = true;
			if (*(ushort*)(s.m_Text + s.m_k) == 62)
			{
				s.m_k++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}

			// Deserialize referenced instances

			if (bScanEndTag)
			{
				// Scan referenced instances until end tag is found for the enclosing element
				s.m_Depth++;
				s.m_TagStack[s.m_Depth] = "SW-PROCESS-LIST";

				while (true)
				{
					// Before scanning tag, make sure that 17 characters are available in this.Text[]
					// <SW-PROCESS-LIST expected by SW_PROCESS_LISTSType::deserialize()
					s.SkipWhitespace();
					s.Buffer(17);
					if ((*(ushort*)(s.m_Text + s.m_k) == 60 && *(ushort*)(s.m_Text + s.m_k + 1) == 83) && ((*(long*)(s.m_Text + s.m_k + 1) - 22518191416082515L) | (*(long*)(s.m_Text + s.m_k + 5) - 19422061161021522L) | (*(long*)(s.m_Text + s.m_k + 9) - 21392291508977747L) | (*(uint*)(s.m_Text + s.m_k + 13) - 5439561u) | (*(ushort*)(s.m_Text + s.m_k + 15) - 84)) == 0 && s.IsNameEnd(16))
					{
						s.m_k += 16;
						if (t.m_SW_PROCESS_LIST == null)
						{
							t.m_SW_PROCESS_LIST = new List<SW_PROCESS_LISTType>();
						}
						t.m_SW_PROCESS_LIST.Add(SW_PROCESS_LISTType.bx(s, out bool bItemEndTag));
						if (bItemEndTag)
						{
							s.Buffer(18);
							if (((*(uint*)(s.m_Text + s.m_k) - 3080252u) | (*(long*)(s.m_Text + s.m_k + 2) - 22518191416082515L) | (*(long*)(s.m_Text + s.m_k + 6) - 19422061161021522L) | (*(long*)(s.m_Text + s.m_k + 10) - 21392291508977747L) | (*(uint*)(s.m_Text + s.m_k + 14) - 5439561u) | (*(ushort*)(s.m_Text + s.m_k + 16) - 84)) != 0)
							{
								s.SkipEndTagException("SW-PROCESS-LIST");
							}
							s.m_k += 17;
							if (*(ushort*)(s.m_Text + s.m_k) == 62)
							{
								s.m_k++;
							}
							else
							{
								s.SkipGreaterThanChar();
							}
						}
					}
					else
					{
						break;
					}
				}
				if (t.m_SW_PROCESS_LIST != null)
				{
					t.m_SW_PROCESS_LIST.TrimExcess();
				}

				// Scan closing tag of enclosing type
				s.m_Depth--;
				s.SkipWhitespace();
			}
			else
			{
				// Scan closing tag of enclosing type
				s.SkipWhitespace();
			}

			return t;
		}
		
		
		#endregion
	}
}
