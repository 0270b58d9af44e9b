using ValreRex.Xml.Dialects.File_SW_RECORD_LAYOUT_GROUPType;
namespace ValreRex.MDXLL
{
	using System;

	public class SW_RECORD_LAYOUT_GROUPType
	{
		protected string m_S;

		protected string m_SI;

		protected string m_T;

		protected string m_VIEW;

		protected SHORT_LABELType m_SHORT_LABEL;

		protected CATEGORYType m_CATEGORY;

		protected DESCType m_DESC;

		protected SW_RECORD_LAYOUT_GROUP_AXISType m_SW_RECORD_LAYOUT_GROUP_AXIS;

		protected SW_RECORD_LAYOUT_GROUP_INDEXType m_SW_RECORD_LAYOUT_GROUP_INDEX;

		protected SW_GENERIC_AXIS_PARAM_TYPE_REFType m_SW_GENERIC_AXIS_PARAM_TYPE_REF;

		protected SW_RECORD_LAYOUT_GROUP_FROMType m_SW_RECORD_LAYOUT_GROUP_FROM;

		protected SW_RECORD_LAYOUT_GROUP_TOType m_SW_RECORD_LAYOUT_GROUP_TO;

		protected SW_RECORD_LAYOUT_GROUP_STEPType m_SW_RECORD_LAYOUT_GROUP_STEP;

		protected SW_RECORD_LAYOUT_COMPONENTType m_SW_RECORD_LAYOUT_COMPONENT;

		protected System.Collections.Generic.List<object> m_Choice;

		public string S
		{
			get
			{
				return m_S;
			}
			set
			{
				m_S = value;
			}
		}

		public string SI
		{
			get
			{
				return m_SI;
			}
			set
			{
				m_SI = value;
			}
		}

		public string T
		{
			get
			{
				return m_T;
			}
			set
			{
				m_T = value;
			}
		}

		public string VIEW
		{
			get
			{
				return m_VIEW;
			}
			set
			{
				m_VIEW = value;
			}
		}

		public SHORT_LABELType SHORT_LABEL
		{
			get
			{
				return m_SHORT_LABEL;
			}
			set
			{
				m_SHORT_LABEL = value;
			}
		}

		public CATEGORYType CATEGORY
		{
			get
			{
				return m_CATEGORY;
			}
			set
			{
				m_CATEGORY = value;
			}
		}

		public DESCType DESC
		{
			get
			{
				return m_DESC;
			}
			set
			{
				m_DESC = value;
			}
		}

		public SW_RECORD_LAYOUT_GROUP_AXISType SW_RECORD_LAYOUT_GROUP_AXIS
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_AXIS;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_AXIS = value;
			}
		}

		public SW_RECORD_LAYOUT_GROUP_INDEXType SW_RECORD_LAYOUT_GROUP_INDEX
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_INDEX;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_INDEX = value;
			}
		}

		public SW_GENERIC_AXIS_PARAM_TYPE_REFType SW_GENERIC_AXIS_PARAM_TYPE_REF
		{
			get
			{
				return m_SW_GENERIC_AXIS_PARAM_TYPE_REF;
			}
			set
			{
				m_SW_GENERIC_AXIS_PARAM_TYPE_REF = value;
			}
		}

		public SW_RECORD_LAYOUT_GROUP_FROMType SW_RECORD_LAYOUT_GROUP_FROM
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_FROM;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_FROM = value;
			}
		}

		public SW_RECORD_LAYOUT_GROUP_TOType SW_RECORD_LAYOUT_GROUP_TO
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_TO;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_TO = value;
			}
		}

		public SW_RECORD_LAYOUT_GROUP_STEPType SW_RECORD_LAYOUT_GROUP_STEP
		{
			get
			{
				return m_SW_RECORD_LAYOUT_GROUP_STEP;
			}
			set
			{
				m_SW_RECORD_LAYOUT_GROUP_STEP = value;
			}
		}

		public SW_RECORD_LAYOUT_COMPONENTType SW_RECORD_LAYOUT_COMPONENT
		{
			get
			{
				return m_SW_RECORD_LAYOUT_COMPONENT;
			}
			set
			{
				m_SW_RECORD_LAYOUT_COMPONENT = value;
			}
		}

		public System.Collections.Generic.List<object> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::b.e.wx.ReferenceOldMDX();

			AppendXml(sbXml, sTag);
			sbXml.Append(System.Environment.NewLine);
		}

		internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iReserveLen = 5+sTag.Length // <SW-RECORD-LAYOUT-GROUP
			+5+((m_S==null)?0:m_S.Length*8)
			+6+((m_SI==null)?0:m_SI.Length*8)
			+5+((m_T==null)?0:m_T.Length*8)
			+8+((m_VIEW==null)?0:m_VIEW.Length*8)
			;
			sbXml.Reserve((uint)iReserveLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (m_S!=null)
			{
				sbXml.Append(@" S=""");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_SI!=null)
			{
				sbXml.Append(@" SI=""");
				sbXml.AppendEscaped(m_SI);
				sbXml.Append('"');
			}
			if (m_T!=null)
			{
				sbXml.Append(@" T=""");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_VIEW!=null)
			{
				sbXml.Append(@" VIEW=""");
				sbXml.AppendEscaped(m_VIEW);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			if (m_SHORT_LABEL!=null)
			{
				m_SHORT_LABEL.ToXml(sbXml,@"SHORT-LABEL");
			}
			if (m_CATEGORY!=null)
			{
				m_CATEGORY.ToXml(sbXml,@"CATEGORY");
			}
			if (m_DESC!=null)
			{
				m_DESC.ToXml(sbXml,@"DESC");
			}
			if (m_SW_RECORD_LAYOUT_GROUP_AXIS!=null)
			{
				m_SW_RECORD_LAYOUT_GROUP_AXIS.ToXml(sbXml,@"SW-RECORD-LAYOUT-GROUP-AXIS");
			}
			if (m_SW_RECORD_LAYOUT_GROUP_INDEX!=null)
			{
				m_SW_RECORD_LAYOUT_GROUP_INDEX.ToXml(sbXml,@"SW-RECORD-LAYOUT-GROUP-INDEX");
			}
			if (m_SW_GENERIC_AXIS_PARAM_TYPE_REF!=null)
			{
				m_SW_GENERIC_AXIS_PARAM_TYPE_REF.ToXml(sbXml,@"SW-GENERIC-AXIS-PARAM-TYPE-REF");
			}
			if (m_SW_RECORD_LAYOUT_GROUP_FROM!=null)
			{
				m_SW_RECORD_LAYOUT_GROUP_FROM.ToXml(sbXml,@"SW-RECORD-LAYOUT-GROUP-FROM");
			}
			if (m_SW_RECORD_LAYOUT_GROUP_TO!=null)
			{
				m_SW_RECORD_LAYOUT_GROUP_TO.ToXml(sbXml,@"SW-RECORD-LAYOUT-GROUP-TO");
			}
			if (m_SW_RECORD_LAYOUT_GROUP_STEP!=null)
			{
				m_SW_RECORD_LAYOUT_GROUP_STEP.ToXml(sbXml,@"SW-RECORD-LAYOUT-GROUP-STEP");
			}
			if (m_SW_RECORD_LAYOUT_COMPONENT!=null)
			{
				m_SW_RECORD_LAYOUT_COMPONENT.ToXml(sbXml,@"SW-RECORD-LAYOUT-COMPONENT");
			}
			if (m_Choice != null)
			{
				foreach (object oCurrent in m_Choice)
				{
					SW_RECORD_LAYOUT_REFType oAsSW_RECORD_LAYOUT_REFType = oCurrent as SW_RECORD_LAYOUT_REFType;
					if (oAsSW_RECORD_LAYOUT_REFType!=null)
					{
						oAsSW_RECORD_LAYOUT_REFType.ToXml(sbXml, @"SW-RECORD-LAYOUT-REF");
						continue;
					}
					SW_RECORD_LAYOUT_VType oAsSW_RECORD_LAYOUT_VType = oCurrent as SW_RECORD_LAYOUT_VType;
					if (oAsSW_RECORD_LAYOUT_VType!=null)
					{
						oAsSW_RECORD_LAYOUT_VType.ToXml(sbXml, @"SW-RECORD-LAYOUT-V");
						continue;
					}
					SW_RECORD_LAYOUT_GROUPType oAsSW_RECORD_LAYOUT_GROUPType = oCurrent as SW_RECORD_LAYOUT_GROUPType;
					if (oAsSW_RECORD_LAYOUT_GROUPType!=null)
					{
						oAsSW_RECORD_LAYOUT_GROUPType.ToXml(sbXml, @"SW-RECORD-LAYOUT-GROUP");
						continue;
					}
				}
			}
			sbXml.Append(@"</");
			sbXml.Append(sTag);
			sbXml.Append('>');
		}

		public static ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUPType FromXml(string sXml)
		{
			global::b.e.wx.ReferenceOldMDX();

			using (global::Native.XmlStreamScanner xsScanner = new global::Native.XmlStreamScanner(sXml, @"SW-RECORD-LAYOUT-GROUPType", false))
			{
				bool bScanEndTag;
				return FromXml(xsScanner, out bScanEndTag);
			}
		}

		private static unsafe bool IsAt(global::Native.XmlStreamScanner xsScanner, string sText)
		{
			char* pCurrent = xsScanner.m_pBuffer + xsScanner.m_uPosition;
			for (int i = 0; i < sText.Length; i++)
			{
				if (pCurrent[i] != sText[i]) return false;
			}
			return true;
		}

		private static bool IsAttribute(global::Native.XmlStreamScanner xsScanner, string sName, string sNameWithEquals)
		{
			xsScanner.m_sAttribute = sName;
			return IsAt(xsScanner, sNameWithEquals);
		}

		internal static ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUPType FromXml(global::Native.XmlStreamScanner xsScanner, out bool bScanEndTag)
		{
			ValreRex.MDXLL.SW_RECORD_LAYOUT_GROUPType oResult = new SW_RECORD_LAYOUT_GROUPType();
			bool SSeen = false;
			bool SISeen = false;
			bool TSeen = false;
			bool VIEWSeen = false;
			// Attributes
			while (true)
			{
				xsScanner.ArriveContent();
				xsScanner.SkimQuick(5);
				if (IsAttribute(xsScanner, @"S", @"S="))
				{
					xsScanner.m_uPosition += 2;
					if (SSeen) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"S", xsScanner.m_MsgServer);
					oResult.m_S = xsScanner.ScanAttribValue();
					SSeen = true;
				}
				else if (IsAttribute(xsScanner, @"SI", @"SI="))
				{
					xsScanner.m_uPosition += 3;
					if (SISeen) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"SI", xsScanner.m_MsgServer);
					oResult.m_SI = xsScanner.ScanAttribValue();
					SISeen = true;
				}
				else if (IsAttribute(xsScanner, @"T", @"T="))
				{
					xsScanner.m_uPosition += 2;
					if (TSeen) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"T", xsScanner.m_MsgServer);
					oResult.m_T = xsScanner.ScanAttribValue();
					TSeen = true;
				}
				else if (IsAttribute(xsScanner, @"VIEW", @"VIEW="))
				{
					xsScanner.m_uPosition += 5;
					if (VIEWSeen) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"VIEW", xsScanner.m_MsgServer);
					oResult.m_VIEW = xsScanner.ScanAttribValue();
					VIEWSeen = true;
				}
				else if (IsAt(xsScanner, @">") || IsAt(xsScanner, @"/>")) break;
				else xsScanner.SkimQuick();
			}
			xsScanner.m_sAttribute = null;
			bScanEndTag = true;
			if (!IsAt(xsScanner, @">")) bScanEndTag = xsScanner.SkimTag(); else xsScanner.m_uPosition++;
			// Elements
			if (bScanEndTag)
			{
				xsScanner.ArriveContent();
				// SHORT-LABEL
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SHORT-LABEL";
				xsScanner.SkimQuick(13);
				if (IsAt(xsScanner, @"<SHORT-LABEL") && xsScanner.EatTag(12))
				{
					xsScanner.m_uPosition += 12;
					bool SHORT_LABELScanEndTag;
					oResult.m_SHORT_LABEL = SHORT_LABELType.FromXml(xsScanner, out SHORT_LABELScanEndTag); // SHORT-LABEL
					if (SHORT_LABELScanEndTag)
					{
						xsScanner.SkimQuick(14);
						if (!IsAt(xsScanner, @"</SHORT-LABEL")) xsScanner.Error(@"SHORT-LABEL");
						xsScanner.m_uPosition += 13;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// CATEGORY
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"CATEGORY";
				xsScanner.SkimQuick(10);
				if (IsAt(xsScanner, @"<CATEGORY") && xsScanner.EatTag(9))
				{
					xsScanner.m_uPosition += 9;
					bool CATEGORYScanEndTag;
					oResult.m_CATEGORY = CATEGORYType.FromXml(xsScanner, out CATEGORYScanEndTag); // CATEGORY
					if (CATEGORYScanEndTag)
					{
						xsScanner.SkimQuick(11);
						if (!IsAt(xsScanner, @"</CATEGORY")) xsScanner.Error(@"CATEGORY");
						xsScanner.m_uPosition += 10;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// DESC
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"DESC";
				xsScanner.SkimQuick(6);
				if (IsAt(xsScanner, @"<DESC") && xsScanner.EatTag(5))
				{
					xsScanner.m_uPosition += 5;
					bool DESCScanEndTag;
					oResult.m_DESC = DESCType.FromXml(xsScanner, out DESCScanEndTag); // DESC
					if (DESCScanEndTag)
					{
						xsScanner.SkimQuick(7);
						if (!IsAt(xsScanner, @"</DESC")) xsScanner.Error(@"DESC");
						xsScanner.m_uPosition += 6;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-RECORD-LAYOUT-GROUP-AXIS
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-GROUP-AXIS";
				xsScanner.SkimQuick(29);
				if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-GROUP-AXIS") && xsScanner.EatTag(28))
				{
					xsScanner.m_uPosition += 28;
					bool SW_RECORD_LAYOUT_GROUP_AXISScanEndTag;
					oResult.m_SW_RECORD_LAYOUT_GROUP_AXIS = SW_RECORD_LAYOUT_GROUP_AXISType.FromXml(xsScanner, out SW_RECORD_LAYOUT_GROUP_AXISScanEndTag); // SW-RECORD-LAYOUT-GROUP-AXIS
					if (SW_RECORD_LAYOUT_GROUP_AXISScanEndTag)
					{
						xsScanner.SkimQuick(30);
						if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-GROUP-AXIS")) xsScanner.Error(@"SW-RECORD-LAYOUT-GROUP-AXIS");
						xsScanner.m_uPosition += 29;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-RECORD-LAYOUT-GROUP-INDEX
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-GROUP-INDEX";
				xsScanner.SkimQuick(30);
				if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-GROUP-INDEX") && xsScanner.EatTag(29)) // SW-RECORD-LAYOUT-GROUP-INDEX
				{
					xsScanner.m_uPosition += 29;
					bool SW_RECORD_LAYOUT_GROUP_INDEXScanEndTag;
					oResult.m_SW_RECORD_LAYOUT_GROUP_INDEX = SW_RECORD_LAYOUT_GROUP_INDEXType.FromXml(xsScanner, out SW_RECORD_LAYOUT_GROUP_INDEXScanEndTag);
					if (SW_RECORD_LAYOUT_GROUP_INDEXScanEndTag)
					{
						xsScanner.SkimQuick(31);
						if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-GROUP-INDEX")) xsScanner.Error(@"SW-RECORD-LAYOUT-GROUP-INDEX");
						xsScanner.m_uPosition += 30;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-GENERIC-AXIS-PARAM-TYPE-REF
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-GENERIC-AXIS-PARAM-TYPE-REF";
				xsScanner.SkimQuick(32);
				if (IsAt(xsScanner, @"<SW-GENERIC-AXIS-PARAM-TYPE-REF") && xsScanner.EatTag(31)) // SW-GENERIC-AXIS-PARAM-TYPE-REF
				{
					xsScanner.m_uPosition += 31;
					bool SW_GENERIC_AXIS_PARAM_TYPE_REFScanEndTag;
					oResult.m_SW_GENERIC_AXIS_PARAM_TYPE_REF = SW_GENERIC_AXIS_PARAM_TYPE_REFType.FromXml(xsScanner, out SW_GENERIC_AXIS_PARAM_TYPE_REFScanEndTag);
					if (SW_GENERIC_AXIS_PARAM_TYPE_REFScanEndTag)
					{
						xsScanner.SkimQuick(33);
						if (!IsAt(xsScanner, @"</SW-GENERIC-AXIS-PARAM-TYPE-REF")) xsScanner.Error(@"SW-GENERIC-AXIS-PARAM-TYPE-REF");
						xsScanner.m_uPosition += 32;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-RECORD-LAYOUT-GROUP-FROM
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-GROUP-FROM";
				xsScanner.SkimQuick(29);
				if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-GROUP-FROM") && xsScanner.EatTag(28))
				{
					xsScanner.m_uPosition += 28;
					bool SW_RECORD_LAYOUT_GROUP_FROMScanEndTag;
					oResult.m_SW_RECORD_LAYOUT_GROUP_FROM = SW_RECORD_LAYOUT_GROUP_FROMType.FromXml(xsScanner, out SW_RECORD_LAYOUT_GROUP_FROMScanEndTag); // SW-RECORD-LAYOUT-GROUP-FROM
					if (SW_RECORD_LAYOUT_GROUP_FROMScanEndTag)
					{
						xsScanner.SkimQuick(30);
						if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-GROUP-FROM")) xsScanner.Error(@"SW-RECORD-LAYOUT-GROUP-FROM");
						xsScanner.m_uPosition += 29;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-RECORD-LAYOUT-GROUP-TO
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-GROUP-TO";
				xsScanner.SkimQuick(27);
				if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-GROUP-TO") && xsScanner.EatTag(26)) // SW-RECORD-LAYOUT-GROUP-TO
				{
					xsScanner.m_uPosition += 26;
					bool SW_RECORD_LAYOUT_GROUP_TOScanEndTag;
					oResult.m_SW_RECORD_LAYOUT_GROUP_TO = SW_RECORD_LAYOUT_GROUP_TOType.FromXml(xsScanner, out SW_RECORD_LAYOUT_GROUP_TOScanEndTag);
					if (SW_RECORD_LAYOUT_GROUP_TOScanEndTag)
					{
						xsScanner.SkimQuick(28);
						if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-GROUP-TO")) xsScanner.Error(@"SW-RECORD-LAYOUT-GROUP-TO");
						xsScanner.m_uPosition += 27;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-RECORD-LAYOUT-GROUP-STEP
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-GROUP-STEP";
				xsScanner.SkimQuick(29);
				if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-GROUP-STEP") && xsScanner.EatTag(28)) // SW-RECORD-LAYOUT-GROUP-STEP
				{
					xsScanner.m_uPosition += 28;
					bool SW_RECORD_LAYOUT_GROUP_STEPScanEndTag;
					oResult.m_SW_RECORD_LAYOUT_GROUP_STEP = SW_RECORD_LAYOUT_GROUP_STEPType.FromXml(xsScanner, out SW_RECORD_LAYOUT_GROUP_STEPScanEndTag);
					if (SW_RECORD_LAYOUT_GROUP_STEPScanEndTag)
					{
						xsScanner.SkimQuick(30);
						if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-GROUP-STEP")) xsScanner.Error(@"SW-RECORD-LAYOUT-GROUP-STEP");
						xsScanner.m_uPosition += 29;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;
				xsScanner.ArriveContent();
				// SW-RECORD-LAYOUT-COMPONENT
				xsScanner.m_iDepth++;
				xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-COMPONENT";
				xsScanner.SkimQuick(28);
				if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-COMPONENT") && xsScanner.EatTag(27)) // SW-RECORD-LAYOUT-COMPONENT
				{
					xsScanner.m_uPosition += 27;
					bool SW_RECORD_LAYOUT_COMPONENTScanEndTag;
					oResult.m_SW_RECORD_LAYOUT_COMPONENT = SW_RECORD_LAYOUT_COMPONENTType.FromXml(xsScanner, out SW_RECORD_LAYOUT_COMPONENTScanEndTag);
					if (SW_RECORD_LAYOUT_COMPONENTScanEndTag)
					{
						xsScanner.SkimQuick(29);
						if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-COMPONENT")) xsScanner.Error(@"SW-RECORD-LAYOUT-COMPONENT");
						xsScanner.m_uPosition += 28;
						if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
					}
				}
				xsScanner.m_iDepth--;

				while (true)
				{
					xsScanner.ArriveContent();
					object oChoice = null;
					xsScanner.m_iDepth++;
					xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-REF";
					xsScanner.SkimQuick(22);
					if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-REF") && xsScanner.EatTag(21)) // SW-RECORD-LAYOUT-REF
					{
						xsScanner.m_uPosition += 21;
						bool SW_RECORD_LAYOUT_REFScanEndTag;
						oChoice = SW_RECORD_LAYOUT_REFType.FromXml(xsScanner, out SW_RECORD_LAYOUT_REFScanEndTag);
						if (SW_RECORD_LAYOUT_REFScanEndTag)
						{
							xsScanner.SkimQuick(23);
							if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-REF")) xsScanner.Error(@"SW-RECORD-LAYOUT-REF");
							xsScanner.m_uPosition += 22;
							if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
						}
					}
					xsScanner.m_iDepth--;
					if (oChoice == null)
					{
						xsScanner.m_iDepth++;
						xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-V";
						xsScanner.SkimQuick(20);
						if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-V") && xsScanner.EatTag(19)) // SW-RECORD-LAYOUT-V
						{
							xsScanner.m_uPosition += 19;
							bool SW_RECORD_LAYOUT_VScanEndTag;
							oChoice = SW_RECORD_LAYOUT_VType.FromXml(xsScanner, out SW_RECORD_LAYOUT_VScanEndTag);
							if (SW_RECORD_LAYOUT_VScanEndTag)
							{
								xsScanner.SkimQuick(21);
								if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-V")) xsScanner.Error(@"SW-RECORD-LAYOUT-V");
								xsScanner.m_uPosition += 20;
								if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
							}
						}
						xsScanner.m_iDepth--;
					}
					if (oChoice == null)
					{
						xsScanner.m_iDepth++;
						xsScanner.NodeList[xsScanner.m_iDepth]=@"SW-RECORD-LAYOUT-GROUP";
						xsScanner.SkimQuick(24);
						if (IsAt(xsScanner, @"<SW-RECORD-LAYOUT-GROUP") && xsScanner.EatTag(23)) // SW-RECORD-LAYOUT-GROUP
						{
							xsScanner.m_uPosition += 23;
							bool Sw_Record_Layout_GroupScanEndTag;
							oChoice = FromXml(xsScanner, out Sw_Record_Layout_GroupScanEndTag);
							if (Sw_Record_Layout_GroupScanEndTag)
							{
								xsScanner.SkimQuick(25);
								if (!IsAt(xsScanner, @"</SW-RECORD-LAYOUT-GROUP")) xsScanner.Error(@"SW-RECORD-LAYOUT-GROUP");
								xsScanner.m_uPosition += 24;
								if (IsAt(xsScanner, @">")) xsScanner.m_uPosition++; else xsScanner.Fail();
							}
						}
						xsScanner.m_iDepth--;
					}
					if (oChoice == null) break;
					if (oResult.m_Choice==null)
					{
						oResult.m_Choice = new System.Collections.Generic.List<object>();
					}
					oResult.m_Choice.Add(oChoice);
				}
				if (oResult.m_Choice != null) oResult.m_Choice.TrimExcess();
				xsScanner.ArriveContent();
			}
			else xsScanner.ArriveContent();
			return oResult;
		}
	}
}
