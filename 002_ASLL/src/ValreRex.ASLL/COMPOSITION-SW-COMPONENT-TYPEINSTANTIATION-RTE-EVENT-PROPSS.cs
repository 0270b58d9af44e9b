/*
 * Holds a list of instantiation timing event property elements inside one container element and
 * converts it to and from XML. Output writes the container tag, each non-null item under
 * INSTANTIATION-TIMING-EVENT-PROPS, then the end tag. Parsing steps through child elements of that
 * one name, delegating each to INSTANTIATION_TIMING_EVENT_PROPS.FromXmlCore and matching its
 * closing tag when the child reports content. Parsing ends at the first input that is not such a
 * child, and the list stays null if none was found.
 */
using SStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS
{
	protected List<INSTANTIATION_TIMING_EVENT_PROPS>m_INSTANTIATION_TIMING_EVENT_PROPS;
public List<INSTANTIATION_TIMING_EVENT_PROPS> INSTANTIATION_TIMING_EVENT_PROPS
{
	get{return m_INSTANTIATION_TIMING_EVENT_PROPS;}
	set{m_INSTANTIATION_TIMING_EVENT_PROPS=value;}
}
public void ToXml(XmlStreamWriter sbXml,string sTag)
{
	RuntimeHelpers.EnsureSufficientExecutionStack();
	ToXmlCore(sbXml,sTag);
	sbXml.Append('\r','\n');
}
internal void ToXmlCore(XmlStreamWriter sbXml,string sTag)
{
	// Covers the container's own opening line only; items reserve their own space when written.
	int iLen=5+sTag.Length;
	sbXml.Check((uint)iLen);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append( '>','\r','\n');
	if(m_INSTANTIATION_TIMING_EVENT_PROPS!=null)
	{
		foreach(INSTANTIATION_TIMING_EVENT_PROPS item in m_INSTANTIATION_TIMING_EVENT_PROPS)
		{
			if(item!=null)
			{
				// The tag and the declared type are the same string here, unlike in the
				// mapping-reference container, where they differ.
				item.ToXml(sbXml,"INSTANTIATION-TIMING-EVENT-PROPS","INSTANTIATION-TIMING-EVENT-PROPS");
			}
		}
	}
	sbXml.AppendEndTag(sTag);
}
public static COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS FromXml(string sXml)
{
	RuntimeHelpers.EnsureSufficientExecutionStack();
	using(SStreamScanner s=new SStreamScanner(sXml,"INSTANTIATION-RTE-EVENT-PROPSS",false))
	{
		bool bScanEndTag;
		return FromXmlCore(s,out bScanEndTag);
	}
}
internal static unsafe COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS FromXmlCore(SStreamScanner s,out bool bScanEndTag)
{
	COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS obj=new COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS();
	bScanEndTag=true;
	// Steps past a start tag that closes immediately; otherwise s.ScanEndTag's result decides
	// whether children are scanned at all.
	if(*(ushort*)((byte*)s.p+(nint)(s.i*sizeof(ushort)))==62)
	{
		s.i++;
	}
	else
	{
		bScanEndTag=s.ScanEndTag();
	}
	if(bScanEndTag)
	{
	// Depth goes up for the child scan and comes back down after the loop; Names records the
	// single accepted child name at that depth.
	++s.d;
   s.Names[s.d]="INSTANTIATION-TIMING-EVENT-PROPS";
	while(true )
	{
		s.SkipWhiteSpaces();
  	  s.Check(34);
	// The 32-character child name plus the opener gives 33 compared characters (eight longs from
	// s.i+1 and the opener), and s.CheckOpenTag(33) must also agree.
	if(*(ushort*)((byte*)s.p+(nint)(s.i*sizeof(ushort)))==60&&*(ushort*)((byte*)s.p+(nint)((s.i+1)*sizeof(ushort)))==73&&(*(long*)((byte*)s.p+(nint)((s.i+1)*sizeof(ushort)))-23644254531092553L|*(long*)((byte*)s.p+(nint)((s.i+5)*sizeof(ushort)))-20548034082242625L|*(long*)((byte*)s.p+(nint)((s.i+9)*sizeof(ushort)))-22236836698259521L|*(long*)((byte*)s.p+(nint)((s.i+13)*sizeof(ushort)))-20548034080079950L|*(long*)((byte*)s.p+(nint)((s.i+17)*sizeof(ushort)))-19985058358689869L|*(long*)((byte*)s.p+(nint)((s.i+21)*sizeof(ushort)))-19422142764744749L|*(long*)((byte*)s.p+(nint)((s.i+25)*sizeof(ushort)))-22518191415885902L|*(long*)((byte*)s.p+(nint)((s.i+29)*sizeof(ushort)))-23362766669545554L)==0L&&s.CheckOpenTag(33))
	{
		// The cursor lands just after the child name, where the item parser begins reading
		// attributes.
		s.i+=33;
		if(obj.m_INSTANTIATION_TIMING_EVENT_PROPS==null)
		{
			obj.m_INSTANTIATION_TIMING_EVENT_PROPS=new List<INSTANTIATION_TIMING_EVENT_PROPS>();
		}
		bool bItemEndTag;
		// The item parser reports through bItemEndTag whether content and a closing tag still need
		// matching here.
		obj.m_INSTANTIATION_TIMING_EVENT_PROPS.Add(ValreRex.ASLL.INSTANTIATION_TIMING_EVENT_PROPS.FromXmlCore(s,out bItemEndTag));
		if(bItemEndTag)
		{
			s.Check(35);
			// The closing tag is 34 characters (a two-character opener plus the name); on a
			// mismatch s.Tag is called with the expected name before the cursor still advances by
			// 34.
			if(((long)(ulong)(*(uint*)((byte*)s.p+(nint)(s.i*sizeof(ushort)))-3080252u)|*(long*)((byte*)s.p+(nint)((s.i+2)*sizeof(ushort)))-23644254531092553L|*(long*)((byte*)s.p+(nint)((s.i+6)*sizeof(ushort)))-20548034082242625L|*(long*)((byte*)s.p+(nint)((s.i+10)*sizeof(ushort)))-22236836698259521L|*(long*)((byte*)s.p+(nint)((s.i+14)*sizeof(ushort)))-20548034080079950L|*(long*)((byte*)s.p+(nint)((s.i+18)*sizeof(ushort)))-19985058358689869L|*(long*)((byte*)s.p+(nint)((s.i+22)*sizeof(ushort)))-19422142764744749L|*(long*)((byte*)s.p+(nint)((s.i+26)*sizeof(ushort)))-22518191415885902L|*(long*)((byte*)s.p+(nint)((s.i+30)*sizeof(ushort)))-23362766669545554L)!=0L)
			{
				s.Tag("INSTANTIATION-TIMING-EVENT-PROPS");
			}
			// After the name, either the single character tested next closes the tag or
			// s.ExpectEndTag handles what follows.
			s.i+=34;
			if(*(ushort*)((byte*)s.p+(nint)(s.i*sizeof(ushort)))==62)
			{
				s.i++;
			}
			else
			{
				s.ExpectEndTag();
			}
		}
	}
	else
	{
		break;
	}
}
// Capacity is trimmed to the number of parsed items; a null list means no child element was
// present.
if(obj.m_INSTANTIATION_TIMING_EVENT_PROPS!=null)
{
	obj.m_INSTANTIATION_TIMING_EVENT_PROPS.TrimExcess();
}
	// Restores the depth raised before the loop, so the caller's scan resumes at its own level.
	--s.d;
		s.SkipWhiteSpaces();
	}
	else
	{
		s.SkipWhiteSpaces();
	}
	return obj;
}
public COMPOSITION_SW_COMPONENT_TYPEINSTANTIATION_RTE_EVENT_PROPSS()
{
}
}
}
