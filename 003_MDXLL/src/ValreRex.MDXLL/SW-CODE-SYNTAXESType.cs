using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CODE_SYNTAXESType;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml.Helper;



namespace ValreRex.MDXLL
{
	public unsafe class SW_CODE_SYNTAXESType
	{
		#region Fields
		protected string m_S;
		protected string m_SI;
		protected string m_T;
		protected string m_VIEW;
		protected List<SW_CODE_SYNTAXType> m_SW_CODE_SYNTAX;
		#endregion



		#region Properties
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




		public List<SW_CODE_SYNTAXType> SW_CODE_SYNTAX
		{
			get
			{
				return this.m_SW_CODE_SYNTAX;
			}
			set
			{
				this.m_SW_CODE_SYNTAX = value;
			}
		}
		#endregion



		#region Methods
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			#region Asserts
			if (sbXml == null)
				throw new ArgumentNullException("sbXml");
			if (sTag == null)
				throw new ArgumentNullException("sTag");
			if (sTag == "")
				throw new ArgumentOutOfRangeException("sTag");
			sbXml.CheckWriterUnclosedElements();
			#endregion
			#region Code
			this.ToXmlInternal(sbXml, sTag);


			sbXml.Write('\r', '\n');
			#endregion
		}



		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iBufSize = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8)
				+ 6 + (this.m_SI == null ? 0 : this.m_SI.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8)
				+ 8 + (this.m_VIEW == null ? 0 : this.m_VIEW.Length * 8);
			sbXml.EnsureBuf((uint) iBufSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (this.m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteWithcharReferences(this.m_S);
				sbXml.Write('"');
			}


			if (this.m_SI != null)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteWithcharReferences(this.m_SI);
				sbXml.Write('"');
			}


			if (this.m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteWithcharReferences(this.m_T);
				sbXml.Write('"');
			}


			if (this.m_VIEW != null)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteWithcharReferences(this.m_VIEW);
				sbXml.Write('"');
			}


			#region Elements
			sbXml.Write('>', '\r', '\n');


			if (this.m_SW_CODE_SYNTAX != null)
			{
				foreach (SW_CODE_SYNTAXType oSW_CODE_SYNTAX in this.m_SW_CODE_SYNTAX)
				{
					if (oSW_CODE_SYNTAX == null)
						continue;
					oSW_CODE_SYNTAX.ToXml(sbXml, "SW-CODE-SYNTAX");
				}
			}
			#endregion


			sbXml.WriteEndtagUnsafe(sTag);
		}



		public static SW_CODE_SYNTAXESType FromXml(string sXml)
		{
			#region Asserts
			if (sXml == null)
				throw new ArgumentNullException("sXml");
			if (sXml == "")
				throw new ArgumentOutOfRangeException("sXml");
			#endregion
			#region Code
			using (XmlScanReader oR = new XmlScanReader(sXml, "SW-CODE-SYNTAXESType", false))
			{
				return FromXmlInternal(oR, out bool b);
			}
			#endregion
		}



		internal static SW_CODE_SYNTAXESType FromXmlInternal(XmlScanReader oR, out bool bScanEndTag)
		{
			#region Asserts
			Debug.Assert(oR != null);
			Debug.Assert(oR.m_i1 < oR.m_iEndPlus1);
			#endregion
			#region Code
			SW_CODE_SYNTAXESType oRet = new SW_CODE_SYNTAXESType();
			#region Attributes
			bool bS = false;
			bool bSI = false;
			bool bT = false;
			bool bVIEW = false;
			#endregion
			while (true)
			{
				oR.SkipSpace();
				oR.EnsureBuf(5);
				oR.m_sHintS = "S";
				if (oR.m_arrsInputUInt32[oR.m_i1] == 3997779u)
				{
					oR.m_i1 += 2;
					if (bS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", oR.m_iRow);
					oRet.m_S = oR.GetAttributeValue();
					bS = true;
				}
				else
				{
					oR.m_sHintS = "SI";
					if (oR.m_arrsInputUInt32[oR.m_i1] == 4784211u && oR.m_arrsInputChars[oR.m_i1 + 2] == '=')
					{
						oR.m_i1 += 3;
						if (bSI)
							throw new XmlScanException(Error.DuplicateAttribute, "SI", oR.m_iRow);
						oRet.m_SI = oR.GetAttributeValue();
						bSI = true;
					}
					else
					{
						oR.m_sHintS = "T";
						if (oR.m_arrsInputUInt32[oR.m_i1] == 3997780u)
						{
							oR.m_i1 += 2;
							if (bT)
								throw new XmlScanException(Error.DuplicateAttribute, "T", oR.m_iRow);
							oRet.m_T = oR.GetAttributeValue();
							bT = true;
						}
						else
						{
							oR.m_sHintS = "VIEW";
							if (oR.m_arrsInputChars[oR.m_i1] == 'V' && ((long) oR.m_arrsInputUInt64[oR.m_i1] - 24488619331354710L | (long) oR.m_arrsInputChars[oR.m_i1 + 4] - '=') == 0L)
							{
								oR.m_i1 += 5;
								if (bVIEW)
									throw new XmlScanException(Error.DuplicateAttribute, "VIEW", oR.m_iRow);
								oRet.m_VIEW = oR.GetAttributeValue();
								bVIEW = true;
							}
							else
							{
								if (oR.m_arrsInputChars[oR.m_i1] == '>' || oR.m_arrsInputChars[oR.m_i1] == '/' && oR.m_arrsInputChars[oR.m_i1 + 1] == '>')
									break;
								oR.SkipOrScanAssertAttributeName();
							}
						}
					}
				}
			}
			oR.m_sHintS = null;
			bScanEndTag = true;
			if (oR.m_arrsInputChars[oR.m_i1] == '>')
			{
				oR.m_i1++;
			}
			else
			{
				bScanEndTag = oR.ScanClosingSlashAngle();
			}
			if (bScanEndTag)
			{
				oR.m_iStackDepth++;
				oR.m_arrsStackStackOfElementClosingHint[oR.m_iStackDepth] = "SW-CODE-SYNTAX";
				while (true)
				{
					oR.SkipSpace();
					oR.EnsureBuf(16);
					if (oR.m_arrsInputChars[oR.m_i1] != '<' || oR.m_arrsInputChars[oR.m_i1 + 1] != 'S' || ((long) oR.m_arrsInputUInt64[oR.m_i1 + 1] - 18859016718843987L | (long) oR.m_arrsInputUInt64[oR.m_i1 + 5] - 12666670309179471L | (long) oR.m_arrsInputUInt64[oR.m_i1 + 9] - 23644233056976979L | (long) oR.m_arrsInputUInt32[oR.m_i1 + 13] - 5767233L) != 0L || !oR.CanPeekXNameChar(15))
					{
						break;
					}
					oR.m_i1 += 15;
					if (oRet.m_SW_CODE_SYNTAX == null)
						oRet.m_SW_CODE_SYNTAX = new List<SW_CODE_SYNTAXType>();
					oRet.m_SW_CODE_SYNTAX.Add(SW_CODE_SYNTAXType.FromXmlInternal(oR, out bool b));
					if (b)
					{
						oR.EnsureBuf(17);
						if (((long) oR.m_arrsInputUInt32[oR.m_i1] - 3080252L | (long) oR.m_arrsInputUInt64[oR.m_i1 + 2] - 18859016718843987L | (long) oR.m_arrsInputUInt64[oR.m_i1 + 6] - 12666670309179471L | (long) oR.m_arrsInputUInt64[oR.m_i1 + 10] - 23644233056976979L | (long) oR.m_arrsInputUInt32[oR.m_i1 + 14] - 5767233L) != 0L)
						{
							oR.EmitScanExceptionUnexpectedCharacterExpectingElementClosingHint("SW-CODE-SYNTAX");
						}
						oR.m_i1 += 16;
						if (oR.m_arrsInputChars[oR.m_i1] == '>')
						{
							oR.m_i1++;
						}
						else
						{
							oR.ScanAssertWhitespace();
						}
					}
				}
				if (oRet.m_SW_CODE_SYNTAX != null)
				{
					oRet.m_SW_CODE_SYNTAX.TrimExcess();
				}
				oR.m_iStackDepth--;
				oR.SkipSpace();
			}
			else
			{
				oR.SkipSpace();
			}
			return oRet;
			#endregion
		}
		#endregion
	}
}
