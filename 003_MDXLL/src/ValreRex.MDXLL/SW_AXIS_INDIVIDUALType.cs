using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_AXIS_INDIVIDUALType;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
	public class SW_AXIS_INDIVIDUALType
	{
		#region Variable Declarations...

		/// <summary>
		///  Attribute 'S'
		/// </summary>
		protected string	m_S = null;

		/// <summary>
		///  Attribute 'SI'
		/// </summary>
		protected string	m_SI = null;

		/// <summary>
		///  Attribute 'T'
		/// </summary>
		protected string	m_T = null;

		/// <summary>
		///  Attribute 'VIEW'
		/// </summary>
		protected string	m_VIEW = null;

		/// <summary>
		///  Element 'SW_VARIABLE_REFS'
		/// </summary>
		protected SW_VARIABLE_REFSType	m_SW_VARIABLE_REFS = null;

		/// <summary>
		///  Element 'COMPU_METHOD_REF'
		/// </summary>
		protected COMPU_METHOD_REFType	m_COMPU_METHOD_REF = null;

		/// <summary>
		///  Element 'UNIT_REF'
		/// </summary>
		protected UNIT_REFType	m_UNIT_REF = null;

		/// <summary>
		///  Element 'SW_MAX_AXIS_POINTS'
		/// </summary>
		protected SW_MAX_AXIS_POINTSType	m_SW_MAX_AXIS_POINTS = null;

		/// <summary>
		///  Element 'SW_MIN_AXIS_POINTS'
		/// </summary>
		protected SW_MIN_AXIS_POINTSType	m_SW_MIN_AXIS_POINTS = null;

		/// <summary>
		///  Element 'DATA_CONSTR_REF'
		/// </summary>
		protected DATA_CONSTR_REFType	m_DATA_CONSTR_REF = null;

		/// <summary>
		///  Element 'SW_AXIS_GENERIC'
		/// </summary>
		protected SW_AXIS_GENERICType	m_SW_AXIS_GENERIC = null;

		#endregion

		#region Property Realization...

		/// <summary>
		///  Attribute 'S'
		/// </summary>
		public string S
		{
			get { return m_S; }
			set { m_S = value; }
		}

		/// <summary>
		///  Attribute 'SI'
		/// </summary>
		public string SI
		{
			get { return m_SI; }
			set { m_SI = value; }
		}

		/// <summary>
		///  Attribute 'T'
		/// </summary>
		public string T
		{
			get { return m_T; }
			set { m_T = value; }
		}

		/// <summary>
		///  Attribute 'VIEW'
		/// </summary>
		public string VIEW
		{
			get { return m_VIEW; }
			set { m_VIEW = value; }
		}

		/// <summary>
		///  Element 'SW_VARIABLE_REFS'
		/// </summary>
		public SW_VARIABLE_REFSType SW_VARIABLE_REFS
		{
			get { return m_SW_VARIABLE_REFS; }
			set { m_SW_VARIABLE_REFS = value; }
		}

		/// <summary>
		///  Element 'COMPU_METHOD_REF'
		/// </summary>
		public COMPU_METHOD_REFType COMPU_METHOD_REF
		{
			get { return m_COMPU_METHOD_REF; }
			set { m_COMPU_METHOD_REF = value; }
		}

		/// <summary>
		///  Element 'UNIT_REF'
		/// </summary>
		public UNIT_REFType UNIT_REF
		{
			get { return m_UNIT_REF; }
			set { m_UNIT_REF = value; }
		}

		/// <summary>
		///  Element 'SW_MAX_AXIS_POINTS'
		/// </summary>
		public SW_MAX_AXIS_POINTSType SW_MAX_AXIS_POINTS
		{
			get { return m_SW_MAX_AXIS_POINTS; }
			set { m_SW_MAX_AXIS_POINTS = value; }
		}

		/// <summary>
		///  Element 'SW_MIN_AXIS_POINTS'
		/// </summary>
		public SW_MIN_AXIS_POINTSType SW_MIN_AXIS_POINTS
		{
			get { return m_SW_MIN_AXIS_POINTS; }
			set { m_SW_MIN_AXIS_POINTS = value; }
		}

		/// <summary>
		///  Element 'DATA_CONSTR_REF'
		/// </summary>
		public DATA_CONSTR_REFType DATA_CONSTR_REF
		{
			get { return m_DATA_CONSTR_REF; }
			set { m_DATA_CONSTR_REF = value; }
		}

		/// <summary>
		///  Element 'SW_AXIS_GENERIC'
		/// </summary>
		public SW_AXIS_GENERICType SW_AXIS_GENERIC
		{
			get { return m_SW_AXIS_GENERIC; }
			set { m_SW_AXIS_GENERIC = value; }
		}
		#endregion

		/// <summary>
		/// ToXml
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			CultureInstaller.Install();

			ToXml2(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml2(XmlStreamWriter sbXml, string sTag)
		{
			int iLen = 
				5 + sTag.Length +
				5 + ((null != this.m_S) ? this.m_S.Length * 8 : 0) +
				6 + ((null != this.m_SI) ? this.m_SI.Length * 8 : 0) +
				5 + ((null != this.m_T) ? this.m_T.Length * 8 : 0) +
				8 + ((null != this.m_VIEW) ? this.m_VIEW.Length * 8 : 0) 
				;
			sbXml.IncTagLen((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (null != this.m_S)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteAttr(this.m_S);
				sbXml.Write('"');
			}
			if (null != this.m_SI)
			{
				sbXml.Write(" SI=\"");
				sbXml.WriteAttr(this.m_SI);
				sbXml.Write('"');
			}
			if (null != this.m_T)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteAttr(this.m_T);
				sbXml.Write('"');
			}
			if (null != this.m_VIEW)
			{
				sbXml.Write(" VIEW=\"");
				sbXml.WriteAttr(this.m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write('>', '\r', '\n');

		
			if ((this.m_SW_VARIABLE_REFS != null))
			{	
				this.m_SW_VARIABLE_REFS.ToXml(sbXml, "SW-VARIABLE-REFS" );
			} 
			if ((this.m_COMPU_METHOD_REF != null))
			{	
				this.m_COMPU_METHOD_REF.ToXml(sbXml, "COMPU-METHOD-REF" );
			} 
			if ((this.m_UNIT_REF != null))
			{	
				this.m_UNIT_REF.ToXml(sbXml, "UNIT-REF" );
			} 
			if ((this.m_SW_MAX_AXIS_POINTS != null))
			{	
				this.m_SW_MAX_AXIS_POINTS.ToXml(sbXml, "SW-MAX-AXIS-POINTS" );
			} 
			if ((this.m_SW_MIN_AXIS_POINTS != null))
			{	
				this.m_SW_MIN_AXIS_POINTS.ToXml(sbXml, "SW-MIN-AXIS-POINTS" );
			} 
			if ((this.m_DATA_CONSTR_REF != null))
			{	
				this.m_DATA_CONSTR_REF.ToXml(sbXml, "DATA-CONSTR-REF" );
			} 
			if ((this.m_SW_AXIS_GENERIC != null))
			{	
				this.m_SW_AXIS_GENERIC.ToXml(sbXml, "SW-AXIS-GENERIC" );
			} 
		
			sbXml.EndTagNewLine(sTag);
		}


		/// FromXml
		public static SW_AXIS_INDIVIDUALType FromXml(string sXml)
		{
			CultureInstaller.Install();

			using (XmlScan s = new XmlScan(sXml, "SW-AXIS-INDIVIDUALType", false))
				return FromXml2(s, out _);
		}

		internal static SW_AXIS_INDIVIDUALType FromXml2(XmlScan s, out bool bScanEndTag)
		{
			SW_AXIS_INDIVIDUALType local = new SW_AXIS_INDIVIDUALType();
			bool bFoundS = false, bFoundSI = false, bFoundT = false, bFoundVIEW = false;

			unsafe
			{
				while (true)
				{
					{
						// Attribute 'S'
						s.SkipWhite();
						s.LookAheadLength = 5;
						s.lastName = "S";

						if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) == 0x003D0053u)
						{
							s.lookAheadOfs += 2;
							if (bFoundS)
								throw new XmlScanException(Error.XML_ADF_DuplicateValue, "S", s.inputPtr);
							bFoundS = true;
							local.m_S = s.ScanAttrQuote();
							continue;
						}

						// Attribute 'SI'
						s.lastName = "SI";
						if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) == 0x00490053u && s.lookAheadPtr[s.lookAheadOfs + 2] == '=')
						{
							s.lookAheadOfs += 3;
							if (bFoundSI)
								throw new XmlScanException(Error.XML_ADF_DuplicateValue, "SI", s.inputPtr);
							bFoundSI = true;
							local.m_SI = s.ScanAttrQuote();
							continue;
						}

						// Attribute 'T'
						s.lastName = "T";
						if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) == 0x003D0054u)
						{
							s.lookAheadOfs += 2;
							if (bFoundT)
								throw new XmlScanException(Error.XML_ADF_DuplicateValue, "T", s.inputPtr);
							bFoundT = true;
							local.m_T = s.ScanAttrQuote();
							continue;
						}

						// Attribute 'VIEW'
						s.lastName = "VIEW";
						if (s.lookAheadPtr[s.lookAheadOfs] == 'V' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs) == 0x0057004500490056UL && s.lookAheadPtr[s.lookAheadOfs + 4] == '=')
						{
							s.lookAheadOfs += 5;
							if (bFoundVIEW)
								throw new XmlScanException(Error.XML_ADF_DuplicateValue, "VIEW", s.inputPtr);
							bFoundVIEW = true;
							local.m_VIEW = s.ScanAttrQuote();
							continue;
						}

						// End of Tag
						if (s.lookAheadPtr[s.lookAheadOfs] == '>' ||
							(s.lookAheadPtr[s.lookAheadOfs] == '/' && s.lookAheadPtr[s.lookAheadOfs + 1] == '>'))
							break;

						// Unknown Attribute found
						s.UnexpectedChar();
					}
				}

				s.lastName = null;

				if (s.lookAheadPtr[s.lookAheadOfs] == '>')
				{
					++s.lookAheadOfs;
					bScanEndTag = true;
				}
				else
					bScanEndTag = s.ScanCloseT();

				if (bScanEndTag)
				{
					{
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "SW-VARIABLE-REFS";
						s.LookAheadLength = 18;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == 'R' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x0056002D00570053UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x0041004900520041UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 9) == 0x002D0045004C0042UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 13) == 0x0053004600450052UL && s.CheckLookahead(17u))
						{
							s.lookAheadOfs += 17;
							local.m_SW_VARIABLE_REFS = SW_VARIABLE_REFSType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 19;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x0056002D00570053UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x0041004900520041UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 10) != 0x002D0045004C0042UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 14) != 0x0053004600450052UL)
									s.ThrowEndTagExpected("SW-VARIABLE-REFS");
								s.lookAheadOfs += 18;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "COMPU-METHOD-REF";
						s.LookAheadLength = 18;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == '-' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x0050004D004F0043UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x0045004D002D0055UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 9) == 0x0044004F00480054UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 13) == 0x004600450052002DUL && s.CheckLookahead(17u))
						{
							s.lookAheadOfs += 17;
							local.m_COMPU_METHOD_REF = COMPU_METHOD_REFType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 19;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x0050004D004F0043UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x0045004D002D0055UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 10) != 0x0044004F00480054UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 14) != 0x004600450052002DUL)
									s.ThrowEndTagExpected("COMPU-METHOD-REF");
								s.lookAheadOfs += 18;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "UNIT-REF";
						s.LookAheadLength = 10;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == 'R' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x00540049004E0055UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x004600450052002DUL && s.CheckLookahead(9u))
						{
							s.lookAheadOfs += 9;
							local.m_UNIT_REF = UNIT_REFType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 11;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x00540049004E0055UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x004600450052002DUL)
									s.ThrowEndTagExpected("UNIT-REF");
								s.lookAheadOfs += 10;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "SW-MAX-AXIS-POINTS";
						s.LookAheadLength = 20;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == 'X' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x004D002D00570053UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x0041002D00580041UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 9) == 0x002D005300490058UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 13) == 0x004E0049004F0050UL && *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 17) == 0x00530054u && s.CheckLookahead(19u))
						{
							s.lookAheadOfs += 19;
							local.m_SW_MAX_AXIS_POINTS = SW_MAX_AXIS_POINTSType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 21;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x004D002D00570053UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x0041002D00580041UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 10) != 0x002D005300490058UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 14) != 0x004E0049004F0050UL || *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 18) != 0x00530054u)
									s.ThrowEndTagExpected("SW-MAX-AXIS-POINTS");
								s.lookAheadOfs += 20;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "SW-MIN-AXIS-POINTS";
						s.LookAheadLength = 20;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == 'N' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x004D002D00570053UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x0041002D004E0049UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 9) == 0x002D005300490058UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 13) == 0x004E0049004F0050UL && *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 17) == 0x00530054u && s.CheckLookahead(19u))
						{
							s.lookAheadOfs += 19;
							local.m_SW_MIN_AXIS_POINTS = SW_MIN_AXIS_POINTSType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 21;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x004D002D00570053UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x0041002D004E0049UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 10) != 0x002D005300490058UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 14) != 0x004E0049004F0050UL || *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 18) != 0x00530054u)
									s.ThrowEndTagExpected("SW-MIN-AXIS-POINTS");
								s.lookAheadOfs += 20;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "DATA-CONSTR-REF";
						s.LookAheadLength = 17;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == 'C' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x0041005400410044UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x004E004F0043002DUL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 9) == 0x002D005200540053UL && *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 13) == 0x00450052u && s.lookAheadPtr[s.lookAheadOfs + 15] == 'F' && s.CheckLookahead(16u))
						{
							s.lookAheadOfs += 16;
							local.m_DATA_CONSTR_REF = DATA_CONSTR_REFType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 18;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x0041005400410044UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x004E004F0043002DUL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 10) != 0x002D005200540053UL || *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 14) != 0x00450052u || s.lookAheadPtr[s.lookAheadOfs + 16] != 'F')
									s.ThrowEndTagExpected("DATA-CONSTR-REF");
								s.lookAheadOfs += 17;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
						s.nodeStack[++s.nodeStackIdx] = "SW-AXIS-GENERIC";
						s.LookAheadLength = 17;

						if (s.lookAheadPtr[s.lookAheadOfs] == '<' && s.lookAheadPtr[s.lookAheadOfs + 6] == 'I' && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 1) == 0x0041002D00570053UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 5) == 0x002D005300490058UL && *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 9) == 0x0045004E00450047UL && *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 13) == 0x00490052u && s.lookAheadPtr[s.lookAheadOfs + 15] == 'C' && s.CheckLookahead(16u))
						{
							s.lookAheadOfs += 16;
							local.m_SW_AXIS_GENERIC = SW_AXIS_GENERICType.FromXml2(s, out bool bScanEndTag2);

							if (bScanEndTag2)
							{
								s.LookAheadLength = 18;
								if (*(uint*)(s.lookAheadPtr + s.lookAheadOfs) != 0x002F003Cu || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 2) != 0x0041002D00570053UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 6) != 0x002D005300490058UL || *(ulong*)(s.lookAheadPtr + s.lookAheadOfs + 10) != 0x0045004E00450047UL || *(uint*)(s.lookAheadPtr + s.lookAheadOfs + 14) != 0x00490052u || s.lookAheadPtr[s.lookAheadOfs + 16] != 'C')
									s.ThrowEndTagExpected("SW-AXIS-GENERIC");
								s.lookAheadOfs += 17;

								if (s.lookAheadPtr[s.lookAheadOfs] == '>')
									++s.lookAheadOfs;
								else
									s.ScanCloseEndTag();
							}
						}

						--s.nodeStackIdx;
						s.SkipWhite();
					}
				}
				else
					s.SkipWhite();
			}
			return local;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public SW_AXIS_INDIVIDUALType()
		{ }

	}
}
