using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTR_RULE;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml;
	using ValreRex.Xml.Helper;

	//
	// Is abstract: false
	// Can be created: true
	//
	public partial class DATA_CONSTR_RULE : ARObjectBase
    {
        #region Attributes		
		protected ValreRex.ASLL.INTEGER m_CONSTR_LEVEL;
		protected ValreRex.ASLL.PHYS_CONSTRS m_PHYS_CONSTRS;
		protected ValreRex.ASLL.INTERNAL_CONSTRS m_INTERNAL_CONSTRS;
		#endregion

		#region Properties
		
		public ValreRex.ASLL.INTEGER CONSTR_LEVEL
		{
			get { return m_CONSTR_LEVEL; }
			set { m_CONSTR_LEVEL = value; }
		}		
		public ValreRex.ASLL.PHYS_CONSTRS PHYS_CONSTRS
		{
			get { return m_PHYS_CONSTRS; }
			set { m_PHYS_CONSTRS = value; }
		}		
		public ValreRex.ASLL.INTERNAL_CONSTRS INTERNAL_CONSTRS
		{
			get { return m_INTERNAL_CONSTRS; }
			set { m_INTERNAL_CONSTRS = value; }
		}		
		#endregion

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			#region ARXML support
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			__ToXml(sbXml, sTag, sType);
			sbXml.Append("\r\n");
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iSizeOfAttributes = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 16 + 12;
			sbXml.EnsureBuffer((uint)iSizeOfAttributes);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if("DATA-CONSTR-RULE" != sType)
			{
				sbXml.Append(" xsi:type=\"DATA-CONSTR-RULE\"");
			}
						
			if(null != m_S)
			{			
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}			
			if(null != m_T)
			{			
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');			
			if(null != m_CONSTR_LEVEL)
			{
				m_CONSTR_LEVEL.ToXml(sbXml, "CONSTR-LEVEL", "INTEGER");
			}
			if(null != m_PHYS_CONSTRS)
			{
				m_PHYS_CONSTRS.ToXml(sbXml, "PHYS-CONSTRS", "PHYS-CONSTRS");
			}
			if(null != m_INTERNAL_CONSTRS)
			{
				m_INTERNAL_CONSTRS.ToXml(sbXml, "INTERNAL-CONSTRS", "INTERNAL-CONSTRS");
			}
			sbXml.AppendEndTag(sTag);
		}

		 /// <summary>
        ///     Method <c cref="FromXml">FromXml</c> provides a means for reading 
        ///     a textual XML representation of this object, and returning an object
        ///     of this type.
        /// </summary>
        /// <param name="sXml">
        ///     Specifies a string containing the Xml to read.
        /// </param>
        /// <returns>
        ///     Method returns an object of type DATA_CONSTR_RULE.
        /// </returns>
        /// <exception cref="XmlScanException">
        ///     Method throws XmlScanException in case of syntax errors 
        ///     in the textual Xml representation.
        /// </exception>
        /// <exception cref="Exception">
        ///     Method throws Exception in case of unhandled exception.
        /// </exception>
        public static DATA_CONSTR_RULE FromXml(string sXml)
        {		
			#region ARXML support
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			#endregion

			using (XmlStreamReader s = new XmlStreamReader(sXml, "DATA-CONSTR-RULE", false))
			{
				bool bScanEndTag = false;
				return __FromXml(s, out bScanEndTag);
			}
        }

		/// <summary>
		///     Method <c cref="__FromXml">__FromXml</c> is a low-level method for reading 
		///     a textual XML representation of this object, and returning an object
		///     of this type. This method is not intented to be used by end-users.
		/// </summary>
		/// <param name="s">
		///     Specifies a XmlStreamReader object containing the Xml to read.
		/// </param>
		/// <param name="bScanEndTag">	
		///		Is set to true if the method has scanned the end-tag.
		/// </param>
		/// <returns>
		///     Method returns an object of type DATA_CONSTR_RULE.
		/// </returns>
		/// <exception cref="XmlScanException">
		///     Method throws XmlScanException in case of syntax errors 
		///     in the textual Xml representation or if a native exception occurs.
		/// </exception>
		internal static unsafe DATA_CONSTR_RULE __FromXml(XmlStreamReader s, out bool bScanEndTag)
		{
		DATA_CONSTR_RULE item = new DATA_CONSTR_RULE();

				bool bAttrScanned_S = false;
				bool bAttrScanned_T = false;
				while(true)
				{
					// Skip white-space
					s.SkipWhiteSpace();
					s.EnsureBuffer(2);

					// "S="
					s.CurrentAttribute = "S";
					if(0x003D0053u == *(uint*)(s.Ptr + s.Index))
					{
						s.Index += 2;
						if(bAttrScanned_S)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.CurrPos);
						}
						item.m_S = s.ScanQuotation();
						bAttrScanned_S = true;
						continue;
					}

					// "T="
					s.CurrentAttribute = "T";
					if(0x003D0054u == *(uint*)(s.Ptr + s.Index))
					{
						s.Index += 2;
						if(bAttrScanned_T)
						{
							throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.CurrPos);
						}
						item.m_T = s.ScanQuotation();
						bAttrScanned_T = true;
						continue;
					}

					if('>' == s.Ptr[s.Index] || ('/' == s.Ptr[s.Index] && '>' == s.Ptr[s.Index + 1]))
					{
						break;
					}
					s.SkipUnknownAttribute();
				}
			
				s.CurrentAttribute = null;

				bScanEndTag = true;
				if('>' == s.Ptr[s.Index])
				{
					s.Index++;
				}
				else
				{
					bScanEndTag = s.SkipToTerminator();
				}

				if(bScanEndTag)
				{
					// Element Scanning of element with name: CONSTR-LEVEL
					s.SkipWhiteSpace();
					s.TagStackTop++;
					s.TagStack[s.TagStackTop] = "CONSTR-LEVEL";
					s.EnsureBuffer(14);
					if('<' == s.Ptr[s.Index] && 'C' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index + 1) - 23362758079610947L | *(long*)(s.Ptr + s.Index + 5) - 21392291508912212L | *(long*)(s.Ptr + s.Index + 9) - 21392394588389445L) == 0L && s.IsTagNameEnd(13u))
					{
						s.Index += 13;
						bool bScanEndTagx;
						item.m_CONSTR_LEVEL = INTEGER.__FromXml(s, out bScanEndTagx);
						if(bScanEndTagx)
						{					
							s.EnsureBuffer(15);
							if(((long)(*(uint*)(s.Ptr + s.Index) - 3080252u) | *(long*)(s.Ptr + s.Index + 2) - 23362758079610947L | *(long*)(s.Ptr + s.Index + 6) - 21392291508912212L | *(long*)(s.Ptr + s.Index + 10) - 21392394588389445L) != 0L)
							{
								s.SyncToStartOrEndTag("CONSTR-LEVEL");
							}
							s.Index += 14;
							if('>' == s.Ptr[s.Index])
							{
								s.Index++;
							}
							else				
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.TagStackTop--;
					
					// Element Scanning of element with name: PHYS-CONSTRS
					s.SkipWhiteSpace();
					s.TagStackTop++;
					s.TagStack[s.TagStackTop] = "PHYS-CONSTRS";
					s.EnsureBuffer(14);
					if('<' == s.Ptr[s.Index] && 'P' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index + 1) - 23362805323792464L | *(long*)(s.Ptr + s.Index + 5) - 21955387490238509L | *(long*)(s.Ptr + s.Index + 9) - 23362775259807827L) == 0L && s.IsTagNameEnd(13u))
					{
						s.Index += 13;
						bool bScanEndTagx;
						item.m_PHYS_CONSTRS = PHYS_CONSTRS.__FromXml(s, out bScanEndTagx);
						if(bScanEndTagx)
						{					
							s.EnsureBuffer(15);
							if(((long)(*(uint*)(s.Ptr + s.Index) - 3080252u) | *(long*)(s.Ptr + s.Index + 2) - 23362805323792464L | *(long*)(s.Ptr + s.Index + 6) - 21955387490238509L | *(long*)(s.Ptr + s.Index + 10) - 23362775259807827L) != 0L)
							{
								s.SyncToStartOrEndTag("PHYS-CONSTRS");
							}
							s.Index += 14;
							if('>' == s.Ptr[s.Index])
							{
								s.Index++;
							}
							else				
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.TagStackTop--;
					
					// Element Scanning of element with name: INTERNAL-CONSTRS
					s.SkipWhiteSpace();
					s.TagStackTop++;
					s.TagStack[s.TagStackTop] = "INTERNAL-CONSTRS";
					s.EnsureBuffer(18);
					if('<' == s.Ptr[s.Index] && 'I' == s.Ptr[s.Index + 1] && (*(long*)(s.Ptr + s.Index + 1) - 19422134175400009L | *(long*)(s.Ptr + s.Index + 5) - 21392377407995986L | *(long*)(s.Ptr + s.Index + 9) - 21955387490238509L | *(long*)(s.Ptr + s.Index + 13) - 23362775259807827L) == 0L && s.IsTagNameEnd(17u))
					{
						s.Index += 17;
						bool bScanEndTagx;
						item.m_INTERNAL_CONSTRS = INTERNAL_CONSTRS.__FromXml(s, out bScanEndTagx);
						if(bScanEndTagx)
						{					
							s.EnsureBuffer(19);
							if(((long)(*(uint*)(s.Ptr + s.Index) - 3080252u) | *(long*)(s.Ptr + s.Index + 2) - 19422134175400009L | *(long*)(s.Ptr + s.Index + 6) - 21392377407995986L | *(long*)(s.Ptr + s.Index + 10) - 21955387490238509L | *(long*)(s.Ptr + s.Index + 14) - 23362775259807827L) != 0L)
							{
								s.SyncToStartOrEndTag("INTERNAL-CONSTRS");
							}
							s.Index += 18;
							if('>' == s.Ptr[s.Index])
							{
								s.Index++;
							}
							else				
							{
								s.SkipToTagEnd();
							}
						}
					}
					s.TagStackTop--;
					
					s.SkipWhiteSpace();
				}
				else
				{				
					s.SkipWhiteSpace();
				}
			return item;
		}		
	}
}
