/*
 * Wraps a list of data-type-mapping reference elements inside one container element. ToXml writes
 * the container tag, then each non-null item under the tag DATA-TYPE-MAPPING-REF, then the end
 * tag. FromXmlCore raises the scanner depth while reading, parses each matching child through the
 * item's FromXmlCore, matches each child's closing tag when the item reports content, and stops at
 * the first thing that is not that child's open tag. A container with no children leaves the list
 * null rather than empty.
 */
using SStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS
{
	protected List<COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF>m_DATA_TYPE_MAPPING_REF;
public List<COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF> DATA_TYPE_MAPPING_REF
{
	get{return m_DATA_TYPE_MAPPING_REF;}
	set{m_DATA_TYPE_MAPPING_REF=value;}
}
public void ToXml(XmlStreamWriter sbXml,string sTag)
{
	RuntimeHelpers.EnsureSufficientExecutionStack();
	ToXmlCore(sbXml,sTag);
	sbXml.Append('\r','\n');
}
internal void ToXmlCore(XmlStreamWriter sbXml,string sTag)
{
	// Reserves room only for the container's opening line; each item reserves its own space in its
	// own ToXmlCore.
	int iLen=5+sTag.Length;
	sbXml.Check((uint)iLen);
	sbXml.Append('<');
	sbXml.Append(sTag);
	sbXml.Append( '>','\r','\n');
	// Both a null list and null entries are skipped, so writing a list holding only nulls produces
	// an empty container.
	if(m_DATA_TYPE_MAPPING_REF!=null)
	{
		foreach(COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF item in m_DATA_TYPE_MAPPING_REF)
		{
			if(item!=null)
			{
				// The type argument equals the item's own type name, so no xsi:type attribute is
				// written for items.
				item.ToXml(sbXml,"DATA-TYPE-MAPPING-REF","COMPOSITION-SW-COMPONENT-TYPEDATA-TYPE-MAPPING-REFSDATA-TYPE-MAPPING-REF");
			}
		}
	}
	sbXml.AppendEndTag(sTag);
}
public static COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS FromXml(string sXml)
{
	RuntimeHelpers.EnsureSufficientExecutionStack();
	using(SStreamScanner s=new SStreamScanner(sXml,"DATA-TYPE-MAPPING-REFS",false))
	{
		bool bScanEndTag;
		return FromXmlCore(s,out bScanEndTag);
	}
}
internal static unsafe COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS FromXmlCore(SStreamScanner s,out bool bScanEndTag)
{
	COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS obj=new COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS();
	bScanEndTag=true;
	// When the start tag closes right here, the cursor steps past it and children follow;
	// otherwise s.ScanEndTag decides, and on false no children are read and the list stays null.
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
	// The depth increase is undone after the loop, and Names at that depth holds the only child
	// name this container accepts.
	++s.d;
   s.Names[s.d]="DATA-TYPE-MAPPING-REF";
	while(true )
	{
		s.SkipWhiteSpaces();
  	  s.Check(23);
	// Matches the open tag plus the 21-character child name, 22 characters in all, and also
	// requires s.CheckOpenTag(22); the list is created lazily on the first match.
	if(*(ushort*)((byte*)s.p+(nint)(s.i*sizeof(ushort)))==60&&*(ushort*)((byte*)s.p+(nint)((s.i+1)*sizeof(ushort)))==68&&(*(long*)((byte*)s.p+(nint)((s.i+1)*sizeof(ushort)))-18296234267705412L|*(long*)((byte*)s.p+(nint)((s.i+5)*sizeof(ushort)))-22518380394446893L|*(long*)((byte*)s.p+(nint)((s.i+9)*sizeof(ushort)))-18296204201623621L|*(long*)((byte*)s.p+(nint)((s.i+13)*sizeof(ushort)))-21955361721286736L|*(long*)((byte*)s.p+(nint)((s.i+17)*sizeof(ushort)))-19422125583302727L|(long)(ulong)(uint)(*(ushort*)((byte*)s.p+(nint)((s.i+21)*sizeof(ushort)))-70))==0L&&s.CheckOpenTag(22))
	{
		s.i+=22;
		if(obj.m_DATA_TYPE_MAPPING_REF==null)
		{
			obj.m_DATA_TYPE_MAPPING_REF=new List<COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF>();
		}
		bool bItemEndTag;
		obj.m_DATA_TYPE_MAPPING_REF.Add(COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFSDATA_TYPE_MAPPING_REF.FromXmlCore(s,out bItemEndTag));
		// A child that reported content must be closed here: 23 characters are compared (a
		// two-character opener plus the name), and a mismatch goes to s.Tag with the expected
		// name.
		if(bItemEndTag)
		{
			s.Check(24);
			if(((long)(ulong)(*(uint*)((byte*)s.p+(nint)(s.i*sizeof(ushort)))-3080252u)|*(long*)((byte*)s.p+(nint)((s.i+2)*sizeof(ushort)))-18296234267705412L|*(long*)((byte*)s.p+(nint)((s.i+6)*sizeof(ushort)))-22518380394446893L|*(long*)((byte*)s.p+(nint)((s.i+10)*sizeof(ushort)))-18296204201623621L|*(long*)((byte*)s.p+(nint)((s.i+14)*sizeof(ushort)))-21955361721286736L|*(long*)((byte*)s.p+(nint)((s.i+18)*sizeof(ushort)))-19422125583302727L|(long)(ulong)(uint)(*(ushort*)((byte*)s.p+(nint)((s.i+22)*sizeof(ushort)))-70))!=0L)
			{
				s.Tag("DATA-TYPE-MAPPING-REF");
			}
			s.i+=23;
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
		// Any non-matching input ends the loop and is left at the cursor for the caller.
		break;
	}
}
if(obj.m_DATA_TYPE_MAPPING_REF!=null)
{
	// Shrinks capacity to the item count once parsing is done.
	obj.m_DATA_TYPE_MAPPING_REF.TrimExcess();
}
	--s.d;
		s.SkipWhiteSpaces();
	}
	else
	{
		s.SkipWhiteSpaces();
	}
	return obj;
}
public COMPOSITION_SW_COMPONENT_TYPEDATA_TYPE_MAPPING_REFS()
{
}
}
}
