using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS;
using ValreRex.Xml.Helper;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Licensing;

namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS
{
#region Class member(s)
protected List<ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING> m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING;
#endregion

public List<ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING> DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING{
get
{
return m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING;
}
set { m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING = value; }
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
if((m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING != null))
{
foreach(DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING in m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING)
{
if((objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING != null))
{
objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING.ToXml(sbXml, "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING", "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING");
};
}
}
sbXml.WriteEndTag(sTag);
}

public static DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS FromXml(string sXml)
{
#if !LICENSELESS
global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#endif
bool bScanEndTag = false; using(global::Native.XmlStreamScanner objXmlState = new global::Native.XmlStreamScanner(sXml, "MASTER-TO-SLAVE-EVENT-MAPPINGS",false))
{
return ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.ParseXml(objXmlState/*false*/, out bScanEndTag);
}
}

internal static unsafe DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS ParseXml (global::Native.XmlStreamScanner s,out bool bScanEndTag)
{
DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS = (new DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS());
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
s.xmlStack[(int)(s.iXmlStackPtr)] = "DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING";
for (; ; )
{
s.CommentSkip();
s.EnsureFreeXmlBuf(42);
if (((*((ushort*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos) * (2L)))))) != 60) || ((*((ushort*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 1) * (2L)))))) != 68) || ((((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 1) * (2L)))))) - 19985002524115012L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 5) * (2L)))))) - 23644254531158094L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 9) * (2L)))))) - 21673766484639817L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 13) * (2L)))))) - 19422134175727681L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 17) * (2L)))))) - 22236883940343890L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 21) * (2L)))))) - 18296199909146669L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 25) * (2L)))))) - 19421966671085654L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 29) * (2L)))))) - 23644233055666262L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 33) * (2L)))))) - 22518277314773037L) | ((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 37) * (2L)))))) - 19985058358689872L)) != 0) || (s.String_SIMD(41) == false))
{
break;
}
s.cxml_pos = ((uint)((s.cxml_pos + 41)));
if(objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING == null)
{
objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING = (new List<global::ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING>());
}
bool bScanEndTagDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING = false; objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING.Add(ValreRex.ASLL.DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING.ParseXml(s,out bScanEndTagDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING));
if(bScanEndTagDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING)
{
s.EnsureFreeXmlBuf(43);
if (((*((uint*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos) * (2L)))))) != 3080252U) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 2) * (2L)))))) - 19985002524115012L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 6) * (2L)))))) - 23644254531158094L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 10) * (2L)))))) - 21673766484639817L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 14) * (2L)))))) - 19422134175727681L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 18) * (2L)))))) - 22236883940343890L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 22) * (2L)))))) - 18296199909146669L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 26) * (2L)))))) - 19421966671085654L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 30) * (2L)))))) - 23644233055666262L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 34) * (2L)))))) - 22518277314773037L) != 0) || (((*((long*)(((byte*)(s.pXmlBuff)) + ((nint)((s.cxml_pos + 38) * (2L)))))) - 19985058358689872L) != 0))
{
s.ThrowEndTagException("DIAGNOSTIC-MASTER-TO-SLAVE-EVENT-MAPPING");
}
s.cxml_pos = ((uint)((s.cxml_pos + 42)));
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
if(objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING != null)
{
objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS.m_DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING.TrimExcess();
}
s.iXmlStackPtr = ((uint)((s.iXmlStackPtr - 1)));
s.CommentSkip();
}
else
{
s.CommentSkip();
};
return objDIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING_SETMASTER_TO_SLAVE_EVENT_MAPPINGS;
}
#endregion
}
}
