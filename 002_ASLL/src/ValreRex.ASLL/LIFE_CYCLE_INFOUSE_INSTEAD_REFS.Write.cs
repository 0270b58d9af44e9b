/*
 * Writes the object as an XML element named sTag, with each non-null USE-INSTEAD-REF child written
 * in list order between the start and end tags and null entries skipped; ToXml adds a line break
 * after the element.
 */
using System.Security.Cryptography;

using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;

namespace ValreRex.ASLL {
public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFS
{
//------------------------------------------------------------------
public void ToXml(XmlStreamWriter sbXml, string sTag)
{
		 global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		
		ToXml_IMPL(sbXml, sTag);
		sbXml.Append("\r\n"); 
	
}

//------------------------------------------------------------------
internal void ToXml_IMPL(XmlStreamWriter sbXml, string sTag)
{
	int i = 5 + sTag.Length;
	sbXml.ExactAppendChars( (uint)i ); {
	sbXml.Append('<');
	sbXml.Append(sTag); 
		sbXml.Append('>', '\r', '\n'); {
	if (m_USE_INSTEAD_REF != null)
		foreach (var child in m_USE_INSTEAD_REF)
		{
		if (child != null)
			child.ToXml(sbXml, "USE-INSTEAD-REF", "LIFE-CYCLE-INFOUSE-INSTEAD-REFSUSE-INSTEAD-REF");
		}
	} sbXml.AppendEndTag(sTag); 
	}
}

}
}
