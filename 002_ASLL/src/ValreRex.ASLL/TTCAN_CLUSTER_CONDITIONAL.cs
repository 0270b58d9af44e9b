using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_CLUSTER_CONDITIONAL;
using System;
using System.Text;
using ValreRex.Xml.Helper;


#nullable enable

namespace ValreRex.ASLL
	{
	//TTCAN-CLUSTER-CONDITIONAL 
	[LazyEvaluation]
	public partial class TTCAN_CLUSTER_CONDITIONAL: ARObjectBase	//TTCAN-CLUSTER-CONDITIONAL.Attributes
		{
		#region Attributes
		protected			POSITIVE_UNLIMITED_INTEGER?	m_BAUDRATE;
		public				POSITIVE_UNLIMITED_INTEGER?	BAUDRATE
			{
			get
				{
				return m_BAUDRATE;
				}

			set
				{
				m_BAUDRATE	= value;
				}
			}
		protected			TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS?	m_PHYSICAL_CHANNELS;
		public				TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS?	PHYSICAL_CHANNELS
			{
			get
				{
				return m_PHYSICAL_CHANNELS;
				}

			set
				{
				m_PHYSICAL_CHANNELS	= value;
				}
			}
		protected			STRING?	m_PROTOCOL_NAME;
		public				STRING?	PROTOCOL_NAME
			{
			get
				{
				return m_PROTOCOL_NAME;
				}

			set
				{
				m_PROTOCOL_NAME	= value;
				}
			}
		protected			STRING?	m_PROTOCOL_VERSION;
		public				STRING?	PROTOCOL_VERSION
			{
			get
				{
				return m_PROTOCOL_VERSION;
				}

			set
				{
				m_PROTOCOL_VERSION	= value;
				}
			}
		protected			INTEGER?	m_SPEED;
		public				INTEGER?	SPEED
			{
			get
				{
				return m_SPEED;
				}

			set
				{
				m_SPEED	= value;
				}
			}
		protected			CAN_CLUSTER_BUS_OFF_RECOVERY	m_BUS_OFF_RECOVERY;
		public				CAN_CLUSTER_BUS_OFF_RECOVERY	BUS_OFF_RECOVERY
			{
			get
				{
				return m_BUS_OFF_RECOVERY;
				}

			set
				{
				m_BUS_OFF_RECOVERY	= value;
				}
			}
		protected			POSITIVE_UNLIMITED_INTEGER?	m_CAN_FD_BAUDRATE;
		public				POSITIVE_UNLIMITED_INTEGER?	CAN_FD_BAUDRATE
			{
			get
				{
				return m_CAN_FD_BAUDRATE;
				}

			set
				{
				m_CAN_FD_BAUDRATE	= value;
				}
			}
		protected			INTEGER?	m_BASIC_CYCLE_LENGTH;
		public				INTEGER?	BASIC_CYCLE_LENGTH
			{
			get
				{
				return m_BASIC_CYCLE_LENGTH;
				}

			set
				{
				m_BASIC_CYCLE_LENGTH	= value;
				}
			}
		protected			TIME_VALUE?	m_NTU;
		public				TIME_VALUE?	NTU
			{
			get
				{
				return m_NTU;
				}

			set
				{
				m_NTU	= value;
				}
			}
		protected			BOOLEAN?	m_OPERATION_MODE;
		public				BOOLEAN?	OPERATION_MODE
			{
			get
				{
				return m_OPERATION_MODE;
				}

			set
				{
				m_OPERATION_MODE	= value;
				}
			}
		protected			VARIATION_POINT	m_VARIATION_POINT;
		public				VARIATION_POINT	VARIATION_POINT
			{
			get
				{
				return m_VARIATION_POINT;
				}

			set
				{
				m_VARIATION_POINT	= value;
				}
			}
		#endregion
		#region Methods
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
			#if	DEBUG_ON
			DevToolsBreakpoints	_dbg	= new();
			_dbg.Breakpoint(11);
			#endif

			ToXml_core(sbXml, sTag, sType);
			sbXml.AppendLine();
			}

		internal void ToXml_core(XmlStreamWriter sbXml, string sTag, string sType)
			{
			uint	_uiLen	= (uint)(
								+ 5 + (uint)sTag.Length
								+ 5 + (m_S is not null ? (uint)m_S.Length << 3 : 0)
								+ 5 + (m_T is not null ? (uint)m_T.Length << 3 : 0)
								#if SPOOF_R16_1
								+ 25
								#else
								+ 12
								#endif
										);
			
			sbXml.ExpandCapacity(_uiLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "TTCAN-CLUSTER-CONDITIONAL")
				sbXml.Append(" xsi:type=\"TTCAN-CLUSTER-CONDITIONAL\"");
			if (m_S is not null)
				{
				sbXml.Append(" S=\"");
				sbXml.AppendUnsafe(m_S);
				sbXml.Append('"');
				}
			if (m_T is not null)
				{
				sbXml.Append(" T=\"");
				sbXml.AppendUnsafe(m_T);
				sbXml.Append('"');
				}
			sbXml.Append('>', '\r', '\n');

			if (m_BAUDRATE is not null)
				m_BAUDRATE.ToXml(sbXml, "BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
			if (m_PHYSICAL_CHANNELS is not null)
				m_PHYSICAL_CHANNELS.ToXml(sbXml, "PHYSICAL-CHANNELS");
			if (m_PROTOCOL_NAME is not null)
				m_PROTOCOL_NAME.ToXml(sbXml, "PROTOCOL-NAME", "STRING");
			if (m_PROTOCOL_VERSION is not null)
				m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
			if (m_SPEED is not null)
				m_SPEED.ToXml(sbXml, "SPEED", "INTEGER");
			if (m_BUS_OFF_RECOVERY is not null)
				m_BUS_OFF_RECOVERY.ToXml(sbXml, "BUS-OFF-RECOVERY", "CAN-CLUSTER-BUS-OFF-RECOVERY");
			if (m_CAN_FD_BAUDRATE is not null)
				m_CAN_FD_BAUDRATE.ToXml(sbXml, "CAN-FD-BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
			if (m_BASIC_CYCLE_LENGTH is not null)
				m_BASIC_CYCLE_LENGTH.ToXml(sbXml, "BASIC-CYCLE-LENGTH", "INTEGER");
			if (m_NTU is not null)
				m_NTU.ToXml(sbXml, "NTU", "TIME-VALUE");
			if (m_OPERATION_MODE is not null)
				m_OPERATION_MODE.ToXml(sbXml, "OPERATION-MODE", "BOOLEAN");
			if (m_VARIATION_POINT is not null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			sbXml.AppendEndTag(sTag);
			}

		public static TTCAN_CLUSTER_CONDITIONAL? FromXml(string sXml)
			{
			#if	DEBUG_ON
			DevToolsBreakpoints	_dbg	= new();
			_dbg.Breakpoint(12);
			#endif

			#if MMAP_ON
			using(XmlScanner	s = new(sXml, "TTCAN-CLUSTER-CONDITIONAL"))
				{
				return FromXml(s, out _);
				}
			#else
			byte[]	bXml	= System.Text.Encoding.UTF8.GetBytes(sXml);

			using(XmlScanner	s = new(new System.IO.MemoryStream(bXml), "TTCAN-CLUSTER-CONDITIONAL"))
				{
				return FromXml(s, out _);
				}
			#endif
			}

		internal unsafe static TTCAN_CLUSTER_CONDITIONAL FromXml(XmlScanner s, out Boolean bScanEndTag)
			{
			TTCAN_CLUSTER_CONDITIONAL	o	= new();
			Boolean						bS	= false;
			Boolean						bT	= false;

			for(;;)
				{
				s.SkipSpaces();
				s.InitScanned(2);

				s.strScanNext	= "S";
				if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003D0053U)
					{
					s.uiXmlIndex	+= 2;
					if (bS)
						throw new XmlScanException(Error.DUP_ATTRIBUTE, "S", s.strScanTag);
					o.m_S	= s.ScanAttrValue();
					bS		= true;
					continue;
					}

				s.strScanNext	= "T";
				if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003D0054U)
					{
					s.uiXmlIndex	+= 2;
					if (bT)
						throw new XmlScanException(Error.DUP_ATTRIBUTE, "T", s.strScanTag);
					o.m_T	= s.ScanAttrValue();
					bT		= true;
					continue;
					}

				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003E ||
					*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F  && *(UInt16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x003E)
					break;

				s.ScanAttrSkip();
				}

			s.strScanNext	= null;
			bScanEndTag		= true;

			if (*(Int16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003E)
				s.uiXmlIndex++;
			else
				bScanEndTag		= s.HasXsiType();

			if (bScanEndTag)
				{
				s.SkipSpaces();

				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "BAUDRATE";

				s.InitScanned(10);
				// <BAUDRATE
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0042 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0044005500410042UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x0045005400410052UL && s.ScanReserve(9))
					{
					s.uiXmlIndex	+= 9;
					o.m_BAUDRATE	= POSITIVE_UNLIMITED_INTEGER.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(11);
						// </BAUDRATE>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0044005500410042UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x0045005400410052UL) == 0)
							{
							s.uiXmlIndex	+= 10;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("BAUDRATE");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "PHYSICAL-CHANNELS";

				s.InitScanned(19);
				// <PHYSICAL-CHANNELS
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0050 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0053005900480050UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x004C004100430049UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x004100480043002DUL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) == 0x004C0045004E004EUL &&
					*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 17) << 1)) == 0x0053 &&
					s.ScanReserve(18))
					{
					s.uiXmlIndex	+= 18;
					o.m_PHYSICAL_CHANNELS	= TTCAN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(20);
						// </PHYSICAL-CHANNELS>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0053005900480050UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x004C004100430049UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x004100480043002DUL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x004C0045004E004EUL) == 0 &&
							(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 18) << 1)) ^ 0x0053) == 0)
							{
							s.uiXmlIndex	+= 19;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("PHYSICAL-CHANNELS");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "PROTOCOL-NAME";

				s.InitScanned(15);
				// <PROTOCOL-NAME
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0050 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0054004F00520050UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x004C004F0043004FUL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x004D0041004E002DUL &&
					*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) == 0x0045 &&
					s.ScanReserve(14))
					{
					s.uiXmlIndex	+= 14;
					o.m_PROTOCOL_NAME	= STRING.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(16);
						// </PROTOCOL-NAME>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0054004F00520050UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x004C004F0043004FUL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x004D0041004E002DUL) == 0 &&
							(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x0045) == 0)
							{
							s.uiXmlIndex	+= 15;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("PROTOCOL-NAME");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "PROTOCOL-VERSION";

				s.InitScanned(18);
				// <PROTOCOL-VERSION
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0050 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0054004F00520050UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x004C004F0043004FUL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x005200450056002DUL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) == 0x004E004F00490053UL &&
					s.ScanReserve(17))
					{
					s.uiXmlIndex	+= 17;
					o.m_PROTOCOL_VERSION	= STRING.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(19);
						// </PROTOCOL-VERSION>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0054004F00520050UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x004C004F0043004FUL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x005200450056002DUL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x004E004F00490053UL) == 0)
							{
							s.uiXmlIndex	+= 18;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("PROTOCOL-VERSION");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "SPEED";

				s.InitScanned(7);
				// <SPEED
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0053 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0045004500500053UL &&
					*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x0044 &&
					s.ScanReserve(6))
					{
					s.uiXmlIndex	+= 6;
					o.m_SPEED		= INTEGER.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(8);
						// </SPEED>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0045004500500053UL) == 0 &&
							(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x0044) == 0)
							{
							s.uiXmlIndex	+= 7;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("SPEED");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "BUS-OFF-RECOVERY";

				s.InitScanned(18);
				// <BUS-OFF-RECOVERY
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0042 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x002D005300550042UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x002D00460046004FUL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x004F004300450052UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) == 0x0059005200450056UL &&
					s.ScanReserve(17))
					{
					s.uiXmlIndex	+= 17;
					o.m_BUS_OFF_RECOVERY	= CAN_CLUSTER_BUS_OFF_RECOVERY.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(19);
						// </BUS-OFF-RECOVERY>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x002D005300550042UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x002D00460046004FUL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x004F004300450052UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x0059005200450056UL) == 0)
							{
							s.uiXmlIndex	+= 18;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("BUS-OFF-RECOVERY");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "CAN-FD-BAUDRATE";

				s.InitScanned(17);
				// <CAN-FD-BAUDRATE
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0043 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x002D004E00410043UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x0042002D00440046UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x0052004400550041UL &&
					(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) ^ 0x00540041U) == 0 &&
					(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 15) << 1)) ^ 0x0045) == 0 &&
					s.ScanReserve(16))
					{
					s.uiXmlIndex	+= 16;
					o.m_CAN_FD_BAUDRATE	= POSITIVE_UNLIMITED_INTEGER.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(18);
						// </CAN-FD-BAUDRATE>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x002D004E00410043UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x0042002D00440046UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x0052004400550041UL) == 0 &&
							(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x00540041U) == 0 &&
							(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 16) << 1)) ^ 0x0045) == 0)
							{
							s.uiXmlIndex	+= 17;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("CAN-FD-BAUDRATE");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "BASIC-CYCLE-LENGTH";

				s.InitScanned(20);
				// <BASIC-CYCLE-LENGTH
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0042 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0049005300410042UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x00590043002D0043UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x002D0045004C0043UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) == 0x0047004E0045004CUL &&
					(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 17) << 1)) ^ 0x00480054U) == 0 &&
					s.ScanReserve(19))
					{
					s.uiXmlIndex	+= 19;
					o.m_BASIC_CYCLE_LENGTH	= INTEGER.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(21);
						// </BASIC-CYCLE-LENGTH>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0049005300410042UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x00590043002D0043UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x002D0045004C0043UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x0047004E0045004CUL) == 0 &&
							(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 18) << 1)) ^ 0x00480054U) == 0)
							{
							s.uiXmlIndex	+= 20;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("BASIC-CYCLE-LENGTH");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "NTU";

				s.InitScanned(5);
				// <NTU
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x004E &&
					(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) ^ 0x0054004EU) == 0 &&
					(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 3) << 1)) ^ 0x0055) == 0 &&
					s.ScanReserve(4))
					{
					s.uiXmlIndex	+= 4;
					o.m_NTU	= TIME_VALUE.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(6);
						// </NTU>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							((*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0054004EU) |
							(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 4) << 1)) ^ 0x0055)) == 0)
							{
							s.uiXmlIndex	+= 5;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("NTU");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "OPERATION-MODE";

				s.InitScanned(16);
				// <OPERATION-MODE
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x004F &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x005200450050004FUL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) == 0x004F004900540041UL &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) == 0x004F004D002D004EUL &&
					(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) ^ 0x00450044U) == 0 &&
					s.ScanReserve(15))
					{
					s.uiXmlIndex	+= 15;
					o.m_OPERATION_MODE	= BOOLEAN.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(17);
						// </OPERATION-MODE>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x005200450050004FUL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x004F004900540041UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x004F004D002D004EUL) == 0 &&
							(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x00450044U) == 0)
							{
							s.uiXmlIndex	+= 16;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("OPERATION-MODE");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				s.uiElmntScanDepth++;
				s.aszElmntScan[s.uiElmntScanDepth]	= "VARIATION-POINT";

				s.InitScanned(17);
				// <VARIATION-POINT
				if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x003C && *(Int16*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0056 &&
					*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 1) << 1)) == 0x0049005200410056UL &&
					(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 5) << 1)) ^ 0x004F004900540041UL) == 0 &&
					(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 9) << 1)) ^ 0x004F0050002D004EUL) == 0 &&
					(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 13) << 1)) ^ 0x004E0049U) == 0 &&
					(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 15) << 1)) ^ 0x0054) == 0 &&
					s.ScanReserve(16))
					{
					s.uiXmlIndex	+= 16;
					o.m_VARIATION_POINT	= VARIATION_POINT.FromXml(s, out Boolean bEndTag);
					if (bEndTag)
						{
						s.InitScanned(18);
						// </VARIATION-POINT>
						if (*(UInt32*)(s.pbszXml + (s.uiXmlIndex << 1)) == 0x002F003CU &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 2) << 1)) ^ 0x0049005200410056UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 6) << 1)) ^ 0x004F004900540041UL) == 0 &&
							(*(UInt64*)(s.pbszXml + ((s.uiXmlIndex + 10) << 1)) ^ 0x004F0050002D004EUL) == 0 &&
							(*(UInt32*)(s.pbszXml + ((s.uiXmlIndex + 14) << 1)) ^ 0x004E0049U) == 0 &&
							(*(Int16*)(s.pbszXml + ((s.uiXmlIndex + 16) << 1)) ^ 0x0054) == 0)
							{
							s.uiXmlIndex	+= 17;
							if (*(UInt16*)(s.pbszXml + (s.uiXmlIndex << 1)) != 0x003E)
								s.RaiseError_ElmntMissing();
							}
						else
							s.RaiseError_TagMissing("VARIATION-POINT");
						s.uiXmlIndex++;
						}
					}
				s.uiElmntScanDepth--;
				s.SkipSpaces();
				} //if Extensive
			else
				s.SkipSpaces();

			return o;
			}

        #endregion
		}
	}
