using ParameterizedScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#if DEVTOOLS
using ValreRex.Toolbox.Devtools;
#endif

namespace ValreRex.ASLL
{
#region ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
public partial class SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
{
	protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

	public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get 
		{ 
			return this.m_SHORT_NAME_FRAGMENT;
		}
		set
		{
			this.m_SHORT_NAME_FRAGMENT = value;
		}
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
#if DEVTOOLS
		using Trace __trace__ = new Trace();
#endif
		AppendXml(sbXml, sTag);
		sbXml.AppendLine();
	}
	internal void AppendXml(XmlStreamWriter sbXml, string sTag)
	{
		int nIndentIncrement_0 = 5 + sTag.Length;
		sbXml.AddIndentIncrement((uint)nIndentIncrement_0);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.AppendLine('>');
		
				if (this.m_SHORT_NAME_FRAGMENT != null)
				{
			foreach (ValreRex.ASLL.SHORT_NAME_FRAGMENT __ValreRex_ASLL_SHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
			{
			if (__ValreRex_ASLL_SHORT_NAME_FRAGMENT != null)
			{
				__ValreRex_ASLL_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}				}
		}

		sbXml.AppendEndTag(sTag);
	}

	public static ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
#if DEVTOOLS
		using Trace __trace__ = new Trace();
#endif
		using (ParameterizedScanner parameterizedScanner = new ParameterizedScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
		{
			bool __pbScanEndTag_1_;
			return ScanXml(parameterizedScanner, out __pbScanEndTag_1_);
		}
	}
	
	internal static unsafe ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS ScanXml(ParameterizedScanner parameterizedScanner, out bool __pbScanEndTag_1_)
	{
		ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS pSERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS = new ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS();

		__pbScanEndTag_1_ = true;
		if (parameterizedScanner.StopPos[parameterizedScanner.Pos] == '>')
		{
			parameterizedScanner.Pos++;	
		}
		else
		{
			__pbScanEndTag_1_ = parameterizedScanner.ScanEndTag();
		}
		
		if (__pbScanEndTag_1_)
		{
			{
				List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> __pallNodesArray2 = null;
				parameterizedScanner.Depth++;
				parameterizedScanner.Elem[parameterizedScanner.Depth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					parameterizedScanner.ScanSpaces();
					parameterizedScanner.Ensure(21);
					if (parameterizedScanner.StopPos[parameterizedScanner.Pos    ]=='<' && parameterizedScanner.StopPos[parameterizedScanner.Pos+1]=='S' && ((parameterizedScanner.GetI64(parameterizedScanner.Pos+1u) - (23081287397408851L)) | parameterizedScanner.GetI64(parameterizedScanner.Pos+5u) - (18296208496590932L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+9u) - (19703441647796301L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+13u) - (21673878153658450L) |parameterizedScanner.GetR5(parameterizedScanner.Pos+17u) - (5111877u) |parameterizedScanner.GetUInt16(parameterizedScanner.Pos+19u) - (84)) == 0 && parameterizedScanner.ComparePos(20))
					{
						parameterizedScanner.Pos += 20;
						
						if (__pallNodesArray2 == null)
						{
							__pallNodesArray2 = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						}
						bool bScanEndTag_0_;
						__pallNodesArray2.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(parameterizedScanner, out bScanEndTag_0_));
						if (bScanEndTag_0_)
						{
							parameterizedScanner.Ensure(22);
							if ((parameterizedScanner.GetR5(parameterizedScanner.Pos) - (3080252u) |parameterizedScanner.GetI64(parameterizedScanner.Pos+2u) - (23081287397408851L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+6u) - (18296208496590932L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+10u) - (19703441647796301L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+14u) - (21673878153658450L) |parameterizedScanner.GetR5(parameterizedScanner.Pos+18u) - (5111877u) |parameterizedScanner.GetUInt16(parameterizedScanner.Pos+20u) - (84)) != 0)
							{
								parameterizedScanner.represent_string("SHORT-NAME-FRAGMENT");
							}
							parameterizedScanner.Pos += 21;
							if (parameterizedScanner.StopPos[parameterizedScanner.Pos] == '>')
							{
								parameterizedScanner.Pos++;	
							}
							else
							{
								parameterizedScanner.missing_end_tag_gt();
							}
						}
					}
					else
					{
						break;
					}
				}
				
				if (__pallNodesArray2 != null)
				{
					__pallNodesArray2.TrimExcess();
					pSERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT = __pallNodesArray2;
				}		parameterizedScanner.Depth--;
				parameterizedScanner.ScanSpaces();
			}	
		}
		else
		{	
			parameterizedScanner.ScanSpaces();
		}
		return pSERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS;
	}	

	
	public SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS()
	{
	}
}	
	#endregion /* ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS */
	#region ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS
public partial class SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS
{
	protected List<ValreRex.ASLL.ARIdentifiable> m_Choice;

	public List<ValreRex.ASLL.ARIdentifiable> Choice
	{
		get 
		{ 
			return this.m_Choice;
		}
		set
		{
			this.m_Choice = value;
		}
	}

	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
#if DEVTOOLS
		using Trace __trace__ = new Trace();
#endif
		AppendXml(sbXml, sTag);
		sbXml.AppendLine();
	}
	internal void AppendXml(XmlStreamWriter sbXml, string sTag)
	{
		int nIndentIncrement_0 = 5 + sTag.Length;
		sbXml.AddIndentIncrement((uint)nIndentIncrement_0);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.AppendLine('>');
		
				if (this.m_Choice != null)
				{
			foreach (ARIdentifiable __ValreRex_ASLL_ARIdentifiable in this.m_Choice)
			{
		ValreRex.ASLL.SERVICE_INTERFACE_EVENT_MAPPING __ValreRex_ASLL_SERVICE_INTERFACE_EVENT_MAPPING = __ValreRex_ASLL_ARIdentifiable as ValreRex.ASLL.SERVICE_INTERFACE_EVENT_MAPPING;
			if (__ValreRex_ASLL_SERVICE_INTERFACE_EVENT_MAPPING != null)
			{
				__ValreRex_ASLL_SERVICE_INTERFACE_EVENT_MAPPING.ToXml(sbXml, "SERVICE-INTERFACE-EVENT-MAPPING", "SERVICE-INTERFACE-EVENT-MAPPING");
			}		ValreRex.ASLL.SERVICE_INTERFACE_FIELD_MAPPING __ValreRex_ASLL_SERVICE_INTERFACE_FIELD_MAPPING = __ValreRex_ASLL_ARIdentifiable as ValreRex.ASLL.SERVICE_INTERFACE_FIELD_MAPPING;
			if (__ValreRex_ASLL_SERVICE_INTERFACE_FIELD_MAPPING != null)
			{
				__ValreRex_ASLL_SERVICE_INTERFACE_FIELD_MAPPING.ToXml(sbXml, "SERVICE-INTERFACE-FIELD-MAPPING", "SERVICE-INTERFACE-FIELD-MAPPING");
			}		ValreRex.ASLL.SERVICE_INTERFACE_METHOD_MAPPING __ValreRex_ASLL_SERVICE_INTERFACE_METHOD_MAPPING = __ValreRex_ASLL_ARIdentifiable as ValreRex.ASLL.SERVICE_INTERFACE_METHOD_MAPPING;
			if (__ValreRex_ASLL_SERVICE_INTERFACE_METHOD_MAPPING != null)
			{
				__ValreRex_ASLL_SERVICE_INTERFACE_METHOD_MAPPING.ToXml(sbXml, "SERVICE-INTERFACE-METHOD-MAPPING", "SERVICE-INTERFACE-METHOD-MAPPING");
			}				}
		}

		sbXml.AppendEndTag(sTag);
	}

	public static ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS FromXml(string sXml)
	{
#if DEVTOOLS
		using Trace __trace__ = new Trace();
#endif
		using (ParameterizedScanner parameterizedScanner = new ParameterizedScanner(sXml, "ELEMENT-MAPPINGS", false))
		{
			bool __pbScanEndTag_1_;
			return ScanXml(parameterizedScanner, out __pbScanEndTag_1_);
		}
	}
	
	internal static unsafe ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS ScanXml(ParameterizedScanner parameterizedScanner, out bool __pbScanEndTag_1_)
	{
		ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS = new ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS();

		__pbScanEndTag_1_ = true;
		if (parameterizedScanner.StopPos[parameterizedScanner.Pos] == '>')
		{
			parameterizedScanner.Pos++;	
		}
		else
		{
			__pbScanEndTag_1_ = parameterizedScanner.ScanEndTag();
		}
		
		if (__pbScanEndTag_1_)
		{
			while (true)			{
				parameterizedScanner.ScanSpaces();
				ValreRex.ASLL.ARIdentifiable __pitemChoice_2_ = null;
				parameterizedScanner.Depth++;
				parameterizedScanner.Elem[parameterizedScanner.Depth] = "SERVICE-INTERFACE-EVENT-MAPPING";

				parameterizedScanner.Ensure(33);
				if (parameterizedScanner.StopPos[parameterizedScanner.Pos    ]=='<' && parameterizedScanner.StopPos[parameterizedScanner.Pos+19]=='E' && ((parameterizedScanner.GetI64(parameterizedScanner.Pos+1u) - (24207200188956755L)) | parameterizedScanner.GetI64(parameterizedScanner.Pos+5u) - (12666670309113929L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+9u) - (19422134175400009L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+13u) - (18859102617075794L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+17u) - (24207144352809029L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+21u) - (12666734734344261L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+25u) - (22518341738496077L) |parameterizedScanner.GetR5(parameterizedScanner.Pos+29u) - (5111881u) |parameterizedScanner.GetUInt16(parameterizedScanner.Pos+31u) - (71)) == 0 && parameterizedScanner.ComparePos(32))
				{
					parameterizedScanner.Pos += 32;
					if (__pitemChoice_2_ != null)
					{
						throw new XmlScanException(Error.MultipleOccurrences, "SERVICE-INTERFACE-EVENT-MAPPING", parameterizedScanner.Location);
					}
					bool __pbScanEndTagItemChoice_2_;
					__pitemChoice_2_ = ValreRex.ASLL.SERVICE_INTERFACE_EVENT_MAPPING.lfs(parameterizedScanner, out __pbScanEndTagItemChoice_2_);
					if (__pbScanEndTagItemChoice_2_)
					{
						parameterizedScanner.Ensure(34);
						if ((parameterizedScanner.GetR5(parameterizedScanner.Pos) - (3080252u) |parameterizedScanner.GetI64(parameterizedScanner.Pos+2)- (24207200188956755L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+6u) - (12666670309113929L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+10u) - (19422134175400009L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+14u) - (18859102617075794L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+18u) - (24207144352809029L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+22u) - (12666734734344261L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+26u) - (22518341738496077L) |parameterizedScanner.GetR5(parameterizedScanner.Pos+30u) - (5111881u) |parameterizedScanner.GetUInt16(parameterizedScanner.Pos+32u) - (71)) != 0)
						{
							parameterizedScanner.represent_string("SERVICE-INTERFACE-EVENT-MAPPING");
						}
						parameterizedScanner.Pos += 33;
						if (parameterizedScanner.StopPos[parameterizedScanner.Pos] == '>')
						{
							parameterizedScanner.Pos++;	
						}
						else
						{
							parameterizedScanner.missing_end_tag_gt();
						}
					}
				}
				parameterizedScanner.Depth--;
				if (__pitemChoice_2_ == null)
				{
					parameterizedScanner.Depth++;
					parameterizedScanner.Elem[parameterizedScanner.Depth] = "SERVICE-INTERFACE-FIELD-MAPPING";

					parameterizedScanner.Ensure(33);
					if (parameterizedScanner.StopPos[parameterizedScanner.Pos    ]=='<' && parameterizedScanner.StopPos[parameterizedScanner.Pos+19]=='F' && ((parameterizedScanner.GetI64(parameterizedScanner.Pos+1u) - (24207200188956755L)) | parameterizedScanner.GetI64(parameterizedScanner.Pos+5u) - (12666670309113929L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+9u) - (19422134175400009L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+13u) - (18859102617075794L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+17u) - (20547973950537797L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+21u) - (12666666014736453L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+25u) - (22518341738496077L) |parameterizedScanner.GetR5(parameterizedScanner.Pos+29u) - (5111881u) |parameterizedScanner.GetUInt16(parameterizedScanner.Pos+31u) - (71)) == 0 && parameterizedScanner.ComparePos(32))
					{
						parameterizedScanner.Pos += 32;
						if (__pitemChoice_2_ != null)
						{
							throw new XmlScanException(Error.MultipleOccurrences, "SERVICE-INTERFACE-FIELD-MAPPING", parameterizedScanner.Location);
						}
						bool __pbScanEndTagItemChoice_2_;
						__pitemChoice_2_ = ValreRex.ASLL.SERVICE_INTERFACE_FIELD_MAPPING.lfx(parameterizedScanner, out __pbScanEndTagItemChoice_2_);
						if (__pbScanEndTagItemChoice_2_)
						{
							parameterizedScanner.Ensure(34);
							if ((parameterizedScanner.GetR5(parameterizedScanner.Pos) - (3080252u) |parameterizedScanner.GetI64(parameterizedScanner.Pos+2)- (24207200188956755L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+6u) - (12666670309113929L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+10u) - (19422134175400009L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+14u) - (18859102617075794L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+18u) - (20547973950537797L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+22u) - (12666666014736453L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+26u) - (22518341738496077L) |parameterizedScanner.GetR5(parameterizedScanner.Pos+30u) - (5111881u) |parameterizedScanner.GetUInt16(parameterizedScanner.Pos+32u) - (71)) != 0)
							{
								parameterizedScanner.represent_string("SERVICE-INTERFACE-FIELD-MAPPING");
							}
							parameterizedScanner.Pos += 33;
							if (parameterizedScanner.StopPos[parameterizedScanner.Pos] == '>')
							{
								parameterizedScanner.Pos++;	
							}
							else
							{
								parameterizedScanner.missing_end_tag_gt();
							}
						}
					}
					parameterizedScanner.Depth--;
				}
				if (__pitemChoice_2_ == null)
				{
					parameterizedScanner.Depth++;
					parameterizedScanner.Elem[parameterizedScanner.Depth] = "SERVICE-INTERFACE-METHOD-MAPPING";

					parameterizedScanner.Ensure(34);
					if (parameterizedScanner.StopPos[parameterizedScanner.Pos    ]=='<' && parameterizedScanner.StopPos[parameterizedScanner.Pos+19]=='M' && ((parameterizedScanner.GetI64(parameterizedScanner.Pos+1u) - (24207200188956755L)) | parameterizedScanner.GetI64(parameterizedScanner.Pos+5u) - (12666670309113929L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+9u) - (19422134175400009L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+13u) - (18859102617075794L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+17u) - (19422104108466245L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+21u) - (19140637723459668L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+25u) - (22518277314773037L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+29u) - (19985058358689872L)) == 0 && parameterizedScanner.ComparePos(33))
					{
						parameterizedScanner.Pos += 33;
						if (__pitemChoice_2_ != null)
						{
							throw new XmlScanException(Error.MultipleOccurrences, "SERVICE-INTERFACE-METHOD-MAPPING", parameterizedScanner.Location);
						}
						bool __pbScanEndTagItemChoice_2_;
						__pitemChoice_2_ = ValreRex.ASLL.SERVICE_INTERFACE_METHOD_MAPPING.lgq(parameterizedScanner, out __pbScanEndTagItemChoice_2_);
						if (__pbScanEndTagItemChoice_2_)
						{
							parameterizedScanner.Ensure(35);
							if ((parameterizedScanner.GetR5(parameterizedScanner.Pos) - (3080252u) |parameterizedScanner.GetI64(parameterizedScanner.Pos+2)- (24207200188956755L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+6u) - (12666670309113929L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+10u) - (19422134175400009L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+14u) - (18859102617075794L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+18u) - (19422104108466245L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+22u) - (19140637723459668L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+26u) - (22518277314773037L) |parameterizedScanner.GetI64(parameterizedScanner.Pos+30u) - (19985058358689872L)) != 0)
							{
								parameterizedScanner.represent_string("SERVICE-INTERFACE-METHOD-MAPPING");
							}
							parameterizedScanner.Pos += 34;
							if (parameterizedScanner.StopPos[parameterizedScanner.Pos] == '>')
							{
								parameterizedScanner.Pos++;	
							}
							else
							{
								parameterizedScanner.missing_end_tag_gt();
							}
						}
					}
					parameterizedScanner.Depth--;
				}
				if (__pitemChoice_2_ == null)
				{
					break;
				}
				
				if (pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS.Choice == null)
				{
					pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS.Choice = new List<ARIdentifiable>();
				}
				pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS.Choice.Add(__pitemChoice_2_);
			}
			
			if (pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS.Choice != null)
			{	
				pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS.Choice.TrimExcess();
			}		parameterizedScanner.ScanSpaces();
		}
		else
		{	
			parameterizedScanner.ScanSpaces();
		}
		return pSERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS;
	}	

	
	public SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS()
	{
	}
}	
	#endregion /* ValreRex.ASLL.SERVICE_INTERFACE_MAPPING_SETELEMENT_MAPPINGS */
}
