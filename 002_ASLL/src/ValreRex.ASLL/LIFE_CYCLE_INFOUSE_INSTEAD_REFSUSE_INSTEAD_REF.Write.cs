/*
 * Serializes the object as one XML element. ToXml_IMPL writes the start tag with DEST always
 * present and S, T, BASE, BLUEPRINT-VALUE and INDEX only when they are non-null, then the escaped
 * Value text and the end tag. ToXml adds a line break afterwards.
 */
using System.Security.Cryptography;

using XmlStreamWriter = ValreRex.Xml.Helper.XmlStreamWriter;

namespace ValreRex.ASLL {
public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFSUSE_INSTEAD_REF
{
//------------------------------------------------------------------
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
		 global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		
		ToXml_IMPL(sbXml, sTag, sType);
		sbXml.Append("\r\n"); 
	
}

//------------------------------------------------------------------
internal void ToXml_IMPL(XmlStreamWriter sbXml, string sTag, string sType)
{
	// i is the size handed to ExactAppendChars; it grows by eight for each character of every
	// non-null string attribute.
	int i = 5 + sTag.Length + 8 + 71 + 5 + (null == m_S ? 0 : m_S.Length*8) + 5 + (null == m_T ? 0 : m_T.Length*8) + 8 + (null == m_BASE ? 0 : m_BASE.Length*8) + 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (null == m_INDEX ? 0 : m_INDEX.Length*8) + 46 + 12;
	sbXml.ExactAppendChars( (uint)i ); {
	sbXml.Append('<');
	sbXml.Append(sTag); 
	// xsi:type is written only when the caller's expected type name differs from this class's
	// element type name.
	if (sType != "LIFE-CYCLE-INFOUSE-INSTEAD-REFSUSE-INSTEAD-REF")
		sbXml.Append(" xsi:type=\"LIFE-CYCLE-INFOUSE-INSTEAD-REFSUSE-INSTEAD-REF\"");
	sbXml.Append(" DEST="); 
	sbXml.Append('"');
	// An enum value of 1215 or more writes an empty DEST="" instead of indexing EnumNames.
	if ((int)m_DEST < 1215) 
	sbXml.AppendRaw(EnumNames.REFERRABLE__SUBTYPES_ENUM[(int) m_DEST])
	;
	sbXml.Append('"');
	if (null != m_S) {
		sbXml.Append(" S=");
		sbXml.Append('"');
		sbXml.AppendEscaped(m_S);
		sbXml.Append('"');
	}
	if (null != m_T) {
		sbXml.Append(" T=");
		sbXml.Append('"');
		sbXml.AppendEscaped(m_T);
		sbXml.Append('"');
	}
	if (null != m_BASE) {
		sbXml.Append(" BASE=");
		sbXml.Append('"');
		sbXml.AppendEscaped(m_BASE);
		sbXml.Append('"');
	}
	if (null != m_BLUEPRINT_VALUE) {
		sbXml.Append(" BLUEPRINT-VALUE=");
		sbXml.Append('"');
		sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
		sbXml.Append('"');
	}
	if (null != m_INDEX) {
		sbXml.Append(" INDEX=");
		sbXml.Append('"');
		sbXml.AppendEscaped(m_INDEX);
		sbXml.Append('"');
	}
	sbXml.Append('>');
	if (m_Value != null) 
		sbXml.AppendEscaped(m_Value);
	sbXml.AppendEndTag(sTag); 
	}
}

}
}
