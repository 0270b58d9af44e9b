using FromXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_METHODSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/// <summary>
	/// Container for COMPU_METHODS.
	/// </summary>
	public class COMPU_METHODSType
	{
		#region Attributes
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		#endregion

		#region Properties
		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}
		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}
		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}
		#endregion

		#region Element Lists
		/// <summary>
		/// Contains a list of <see cref="COMPU_METHODType"/> instances.
		/// </summary>
		protected List<COMPU_METHODType> m_COMPU_METHOD;
		/// <summary>
		/// Contains a list of <see cref="COMPU_METHODType"/> instances.
		/// </summary>
		public List<COMPU_METHODType> COMPU_METHOD
		{
			get { return m_COMPU_METHOD; }
			set { m_COMPU_METHOD = value; }
		}
		#endregion

		#region XML Handling
		/// <summary>
		/// Serializes the current <see cref="COMPU_METHODSType"/> instance
		/// to the specified <see cref="XmlStreamWriter"/>.
		/// </summary>
		/// <param name="sbXml">The <see cref="XmlStreamWriter"/> that receives the serialized
		/// instance.</param>
		/// <param name="sTag">The element tag name.</param>
		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{
			LibraryInitializer.EnsureInitialized();
			ToXml_COMPU_METHODSType(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml_COMPU_METHODSType (XmlStreamWriter sbXml, string sTag)
		{
			int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 6 + (m_SI != null ? m_SI.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
			sbXml.EnsureCapacity((uint)n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_SI != null)
			{
				sbXml.Append(" SI=\"");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW != null)
			{
				sbXml.Append(" VIEW=\"");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_COMPU_METHOD != null)
			{
				foreach (COMPU_METHODType o0 in m_COMPU_METHOD)
				{
					if (o0 != null) o0.ToXml(sbXml, "COMPU-METHOD");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static COMPU_METHODSType FromXml (string sXml)
		{
			LibraryInitializer.EnsureInitialized();
			using (FromXmlParser p0 = new FromXmlParser(sXml, "COMPU-METHODSType", false))
			{
				bool bScanEndTag;
				return FromXml_COMPU_METHODSType(p0, out bScanEndTag);
			}
		}
		internal static COMPU_METHODSType FromXml_COMPU_METHODSType (FromXmlParser s,
			out bool bScanEndTag)
		{
			unsafe
			{
				// Handle Attributes
				COMPU_METHODSType e0 = new COMPU_METHODSType();
				bool b0 = false, b1 = false, b2 = false, b3 = false;
				
				while (true)
				{
					s.SkipWhiteSpace();

					// Check for attributes, then check for ending '>'.
					s.EnsureCharsAvailable(5);
					s.ExceptionTag = "S";
					if (*(UInt32*)(s.psz+s.i) == 0x003D0053u)	// S=
					{
						s.i += 2;
						if (b0) throw new XmlScanException(Error.E_IllegalDuplicateAttribute,
							"S", s.Where);
						e0.m_S = s.GetAttributeValue();
						b0 = true;
						continue;
					}
					s.ExceptionTag = "SI";
					if (*(UInt32*)(s.psz+s.i) == 0x00490053u && *(UInt16*)(s.psz+(s.i+2)) == '=')	// SI=
					{
						s.i += 3;
						if (b1) throw new XmlScanException(Error.E_IllegalDuplicateAttribute,
							"SI", s.Where);
						e0.m_SI = s.GetAttributeValue();
						b1 = true;
						continue;
					}
					s.ExceptionTag = "T";
					if (*(UInt32*)(s.psz+s.i) == 0x003D0054u)	// T=
					{
						s.i += 2;
						if (b2) throw new XmlScanException(Error.E_IllegalDuplicateAttribute,
							"T", s.Where);
						e0.m_T = s.GetAttributeValue();
						b2 = true;
						continue;
					}
					s.ExceptionTag = "VIEW";
					if (*(UInt16*)(s.psz+s.i) == 'V' && *(Int64*)(s.psz+s.i) == 0x0057004500490056L &&
						*(UInt16*)(s.psz+(s.i+4)) == '=')	// VIEW=
					{
						s.i += 5;
						if (b3) throw new XmlScanException(Error.E_IllegalDuplicateAttribute,
							"VIEW", s.Where);
						e0.m_VIEW = s.GetAttributeValue();
						b3 = true;
						continue;
					}
					if (*(UInt16*)(s.psz+s.i) == '>' || (*(UInt32*)(s.psz+s.i) == 0x003E002Fu))
					{
						break;
					}
					s.SkipUnknownAttribute();
				}
				s.ExceptionTag = null;
				
				bScanEndTag = true;
				if (*(UInt16*)(s.psz+s.i) == '>') s.i += 1;
				else bScanEndTag = s.ParseRestOfStartTag();
				
				if (bScanEndTag)
				{
					s.m_iLevel++;
					s.m_Tags[s.m_iLevel] = "COMPU-METHOD";
					while (true)
					{
						s.SkipWhiteSpace();

						#region Element Scan
						s.EnsureCharsAvailable(14);
						if (*(UInt16*)(s.psz+s.i) == '<' && *(UInt16*)(s.psz+(s.i+1u)) == 'C' &&
							*(Int64*)(s.psz+(s.i+1u)) == 0x0050004D004F0043L &&
							*(Int64*)(s.psz+(s.i+5u)) == 0x0045004D002D0055L &&
							*(Int64*)(s.psz+(s.i+9u)) == 0x0044004F00480054L &&
							s.IsNameEnd(13u))
						{
							s.i += 13u;
							if (e0.m_COMPU_METHOD == null) e0.m_COMPU_METHOD = new List<COMPU_METHODType>();
							bool escan;
							COMPU_METHODType oElement = COMPU_METHODType.FromXml_COMPU_METHODType(s, out escan);
							e0.m_COMPU_METHOD.Add(oElement);
							if (escan)
							{
								s.EnsureCharsAvailable(15);
					
								if (*(UInt32*)(s.psz+s.i) != 0x2F003Cu || *(UInt64*)(s.psz+(s.i+2u)) != 0x0050004D004F0043UL ||
									*(UInt64*)(s.psz+(s.i+6u)) != 0x0045004D002D0055UL ||  
									*(UInt64*)(s.psz+(s.i+10u)) != 0x0044004F00480054UL) 
									s.ScanTruncatedEndTag("COMPU-METHOD");
								s.i += 14u;
								if (*(UInt16*)(s.psz+s.i) == '>') s.i += 1;
								else s.ScanToEndOfTag();
							}
						}
						else break;
						#endregion
					}
					if (e0.m_COMPU_METHOD != null)
						e0.m_COMPU_METHOD.TrimExcess();
					s.m_iLevel--;
					s.SkipWhiteSpace();
				}
				else s.SkipWhiteSpace();
				
				return e0;
			}
		}
		#endregion
	}
}
