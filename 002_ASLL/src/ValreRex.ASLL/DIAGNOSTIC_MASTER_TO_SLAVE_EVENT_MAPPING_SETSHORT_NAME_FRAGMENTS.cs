using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Licensing;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS
{
#region Class member(s)
protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
#endregion

public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT{
get
{
return m_SHORT_NAME_FRAGMENT;
}
set { m_SHORT_NAME_FRAGMENT = value; }
}

public void ToXml(XmlStreamWriter sbXml, string sTag)
{
#if !LICENSELESS
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
WriteXmlContent(sbXml, sTag);
sbXml.Write("\r\n");
}
#region Class method(s)
internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
{
int enumXmlLength = ((5 + sTag.Length));
sbXml.RequestBufferEndTag(((uint)(enumXmlLength)));
sbXml.Write("<");
sbXml.Write(sTag);
sbXml.Write(">\r\n");
if((m_SHORT_NAME_FRAGMENT != null))
{
foreach(SHORT_NAME_FRAGMENT objSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
{
if((objSHORT_NAME_FRAGMENT != null))
{
objSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
};
}
}
sbXml.WriteEndTag(sTag);
}

public static DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
{
#if !LICENSELESS
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
bool bScanEndTag = false; using(global::Native.XmlStreamScanner objXmlState = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS",false))
{
return ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.ParseXml(objXmlState/*false*/, out bScanEndTag);
}
}

internal static unsafe DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS ParseXml (global::Native.XmlStreamScanner s,out bool bScanEndTag)
{
DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS = (new DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS());
bScanEndTag = true;
if ((*((char*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos) * (2L)))))) == '>')
{
s.cxml_pos = ((uint)((s.cxml_pos + 1)));
}
else
{
bScanEndTag = s.SkipElementAttributes();
};
if((bScanEndTag == true))
{
s.iXmlStackPtr = ((uint)((s.iXmlStackPtr + 1)));
s.xmlStack[(int)(s.iXmlStackPtr)] = "SHORT-NAME-FRAGMENT";
for (; ; )
{
s.CommentSkip();
s.EnsureFreeXmlBuf(21);
if (((*((ushort*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos) * (2L)))))) != 60) || ((*((ushort*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 1) * (2L)))))) != 83) || ((((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 1) * (2L)))))) - 23081287397408851L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 5) * (2L)))))) - 18296208496590932L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 9) * (2L)))))) - 19703441647796301L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 13) * (2L)))))) - 21673878153658450L) | ((long)((*((uint*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 17) * (2L)))))) - 5111877U)) | ((long)((*((ushort*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 19) * (2L)))))) - 84))) != 0) || (s.String_SIMD(20) == false))
{
break;
}
s.cxml_pos = ((uint)((s.cxml_pos + 20)));
if(objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
{
objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = (new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>());
}
bool bScanEndTagSHORT_NAME_FRAGMENT = false; objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s,out bScanEndTagSHORT_NAME_FRAGMENT));
if(bScanEndTagSHORT_NAME_FRAGMENT)
{
s.EnsureFreeXmlBuf(22);
if (((*((uint*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos) * (2L)))))) != 3080252U) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 2) * (2L)))))) - 23081287397408851L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 6) * (2L)))))) - 18296208496590932L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 10) * (2L)))))) - 19703441647796301L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 14) * (2L)))))) - 21673878153658450L) != 0) || (((long)((*((uint*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 18) * (2L)))))) - 5111877U)) != 0) || (((long)((*((ushort*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 20) * (2L)))))) - 84)) != 0))
{
s.ThrowEndTagException("SHORT-NAME-FRAGMENT");
}
s.cxml_pos = ((uint)((s.cxml_pos + 21)));
if ((*((char*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos) * (2L)))))) == '>')
{
s.cxml_pos = ((uint)((s.cxml_pos + 1)));
}
else
{
s.ScanEndTag();
};
};
}
if(objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
{
objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
}
s.iXmlStackPtr = ((uint)((s.iXmlStackPtr - 1)));
s.CommentSkip();
}
else
{
s.CommentSkip();
};
return objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETSHORT_NAME_FRAGMENTS;
}
#endregion
}
}
