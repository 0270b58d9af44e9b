using FromXmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPU_METHOD_REFSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	/// <summary>
	/// Container for COMPU_METHOD references.
	/// </summary>
	public class COMPU_METHOD_REFSType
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
		/// Container. Can hold <see cref="COMPU_METHOD_REFType"/> or <see cref="COMPU_METHOD_REF_SYSCONDType"/> instances.
		/// </summary>
		protected List<object> m_Choice;
		/// <summary>
		/// Container. Can hold <see cref="COMPU_METHOD_REFType"/> or <see cref="COMPU_METHOD_REF_SYSCONDType"/> instances.
		/// </summary>
		public List<object> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		#endregion

		#region XML Handling
		/// <summary>
		/// Serializes the current <see cref="COMPU_METHOD_REFSType"/> instance
		/// to the specified <see cref="XmlStreamWriter"/>.
		/// </summary>
		/// <param name="sbXml">The <see cref="XmlStreamWriter"/> that receives the serialized
		/// instance.</param>
		/// <param name="sTag">The element tag name.</param>
		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{
			LibraryInitializer.EnsureInitialized();
			ToXml_COMPU_METHOD_REFSType(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml_COMPU_METHOD_REFSType (XmlStreamWriter sbXml, string sTag)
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
			if (m_Choice != null)
			{
				foreach (object obj in m_Choice)
				{
					COMPU_METHOD_REFType o0 = obj as COMPU_METHOD_REFType;
					if (o0 != null) o0.ToXml(sbXml, "COMPU-METHOD-REF");
					COMPU_METHOD_REF_SYSCONDType o1 = obj as COMPU_METHOD_REF_SYSCONDType;
					if (o1 != null) o1.ToXml(sbXml, "COMPU-METHOD-REF-SYSCOND");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		
		public static COMPU_METHOD_REFSType FromXml (string sXml)
		{
			LibraryInitializer.EnsureInitialized();
			using (FromXmlParser p0 = new FromXmlParser(sXml, "COMPU-METHOD-REFSType", false))
			{
				bool bScanEndTag;
				return FromXml_COMPU_METHOD_REFSType(p0, out bScanEndTag);
			}
		}
		internal static COMPU_METHOD_REFSType FromXml_COMPU_METHOD_REFSType (FromXmlParser s,
			out bool bScanEndTag)
		{
			unsafe
			{
				// Handle Attributes
				COMPU_METHOD_REFSType e0 = new COMPU_METHOD_REFSType();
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
					while (true)
					{
						s.SkipWhiteSpace();
						object oElement= null;

						#region Element Scan
						s.m_iLevel++;
						s.m_Tags[s.m_iLevel] = "COMPU-METHOD-REF";
						s.EnsureCharsAvailable(18);
						if (*(UInt16*)(s.psz+s.i) == '<' && *(UInt16*)(s.psz+(s.i+1u)) == 'C' &&
							*(Int64*)(s.psz+(s.i+1u)) == 0x0050004D004F0043L &&
							*(Int64*)(s.psz+(s.i+5u)) == 0x0045004D002D0055L &&
							*(Int64*)(s.psz+(s.i+9u)) == 0x0044004F00480054L &&
							*(Int64*)(s.psz+(s.i+13u)) == 0x004600450052002DL &&
							s.IsNameEnd(17u))
						{
							s.i += 17u;
							if (oElement != null) 
								throw new XmlScanException(Error.E_MaxOccursViolated, "COMPU-METHOD-REF", s.Where);
							bool escan;
							oElement = COMPU_METHOD_REFType.FromXml_COMPU_METHOD_REFType(s, out escan);
							if (escan)
							{
								s.EnsureCharsAvailable(19);
					
								if (*(UInt32*)(s.psz+s.i) != 0x2F003Cu || *(UInt64*)(s.psz+(s.i+2u)) != 0x0050004D004F0043UL ||
									*(UInt64*)(s.psz+(s.i+6u)) != 0x0045004D002D0055UL ||  
									*(UInt64*)(s.psz+(s.i+10u)) != 0x0044004F00480054UL ||
									*(UInt64*)(s.psz+(s.i+14u)) != 0x004600450052002DUL) 
									s.ScanTruncatedEndTag("COMPU-METHOD-REF");
								s.i += 18u;
								if (*(UInt16*)(s.psz+s.i) == '>') s.i += 1;
								else s.ScanToEndOfTag();
							}
						}
						s.m_iLevel--;
						if (oElement == null)
						{
							s.m_iLevel++;
							s.m_Tags[s.m_iLevel] = "COMPU-METHOD-REF-SYSCOND";
							s.EnsureCharsAvailable(26);
							if (*(UInt16*)(s.psz+s.i) == '<' && *(UInt16*)(s.psz+(s.i+1u)) == 'C' &&
								*(Int64*)(s.psz+(s.i+1u)) == 0x0050004D004F0043L &&
								*(Int64*)(s.psz+(s.i+5u)) == 0x0045004D002D0055L &&
								*(Int64*)(s.psz+(s.i+9u)) == 0x0044004F00480054L &&
								*(Int64*)(s.psz+(s.i+13u)) == 0x004600450052002DL &&
								*(Int64*)(s.psz+(s.i+17u)) == 0x005300590053002DL &&
								*(Int64*)(s.psz+(s.i+21u)) == 0x0044004E004F0043L &&
								s.IsNameEnd(25u))
							{
								s.i += 25u;
								if (oElement != null) 
									throw new XmlScanException(Error.E_MaxOccursViolated, "COMPU-METHOD-REF-SYSCOND", s.Where);
								bool escan;
								oElement = COMPU_METHOD_REF_SYSCONDType.FromXml_COMPU_METHOD_REF_SYSCONDType(s, out escan);
								if (escan)
								{
									s.EnsureCharsAvailable(27);
						
									if (*(UInt32*)(s.psz+s.i) != 0x2F003Cu || *(UInt64*)(s.psz+(s.i+2u)) != 0x0050004D004F0043UL ||
										*(UInt64*)(s.psz+(s.i+6u)) != 0x0045004D002D0055UL ||  
										*(UInt64*)(s.psz+(s.i+10u)) != 0x0044004F00480054UL ||
										*(UInt64*)(s.psz+(s.i+14u)) != 0x004600450052002DUL ||
										*(UInt64*)(s.psz+(s.i+18u)) != 0x005300590053002DUL ||
										*(UInt64*)(s.psz+(s.i+22u)) != 0x0044004E004F0043UL) 
										s.ScanTruncatedEndTag("COMPU-METHOD-REF-SYSCOND");
									s.i += 26u;
									if (*(UInt16*)(s.psz+s.i) == '>') s.i += 1;
									else s.ScanToEndOfTag();
								}
							}
							s.m_iLevel--;
						}
						#endregion

						if (oElement == null) break;
						
						if (e0.m_Choice == null) e0.m_Choice = new List<object>();
						e0.m_Choice.Add(oElement);
					}
					if (e0.m_Choice != null)
						e0.m_Choice.TrimExcess();
					s.SkipWhiteSpace();
				}
				else s.SkipWhiteSpace();
				
				return e0;
			}
		}
		#endregion
	}
}
