
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_VALUE_NEEDS : ARIdentifiable
{
	protected DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected DIAGNOSTIC_VALUE_NEEDSAUDIENCES m_AUDIENCES;
	protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
	protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
	protected POSITIVE_INTEGER m_DATA_LENGTH;
	protected DIAGNOSTIC_VALUE_ACCESS_ENUM m_DIAGNOSTIC_VALUE_ACCESS;
	protected POSITIVE_INTEGER m_DID_NUMBER;
	protected BOOLEAN m_FIXED_LENGTH;
	protected DIAGNOSTIC_PROCESSING_STYLE_ENUM m_PROCESSING_STYLE;
	
	/// <summary>
	/// Subset of all fragments of the digits that can be used to compose
	/// a short name given in string form within a DIAGNOSTIC-VALUE.
	/// 
	/// <para>Tag: SHORT-NAME-FRAGMENTS</para> 
	/// </summary>
	public DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
	
	/// <summary>
	/// Gives the audience in which this object is valid. Each individual
	/// element can be marked with this. The availability of different
	/// implementations of an object for individual audiences is thereby
	/// bettr represented and documented. If this construct is not used then
	/// the element can be used without restrictions.
	/// 
	/// <para>Tag: AUDIENCES</para> 
	/// </summary>
	public DIAGNOSTIC_VALUE_NEEDSAUDIENCES AUDIENCES { get { return m_AUDIENCES; } set { m_AUDIENCES = value; } }
	
	/// <summary>
	/// Semantic identifier which is referenced from a respective projects
	/// diagnostic requirements specification document that describes
	/// a diagnostic request/response service and the different
	/// implementations of the service.
	/// 
	/// <para>Tag: DIAG-REQUIREMENT</para> 
	/// </summary>
	public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT { get { return m_DIAG_REQUIREMENT; } set { m_DIAG_REQUIREMENT = value; } }
	
	/// <summary>
	/// Required security access level for this value. Overrides the value
	/// defined in diagnostic service model.
	/// 
	/// <para>Tag: SECURITY-ACCESS-LEVEL</para> 
	/// </summary>
	public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL { get { return m_SECURITY_ACCESS_LEVEL; } set { m_SECURITY_ACCESS_LEVEL = value; } }
	
	/// <summary>
	/// Expected data length for this value, for the purposes of supplier
	/// software integration. The supplier must ensure that the value
	/// implementation has this length.
	/// 
	/// <para>Tag: DATA-LENGTH</para> 
	/// </summary>
	public POSITIVE_INTEGER DATA_LENGTH { get { return m_DATA_LENGTH; } set { m_DATA_LENGTH = value; } }
	
	/// <summary>
	/// Editable diagnostic values are meant to be modifiable by the
	/// customer (containing customer specific data, e.g. constants).
	/// 
	/// <para>Tag: DIAGNOSTIC-VALUE-ACCESS</para> 
	/// </summary>
	public DIAGNOSTIC_VALUE_ACCESS_ENUM DIAGNOSTIC_VALUE_ACCESS { get { return m_DIAGNOSTIC_VALUE_ACCESS; } set { m_DIAGNOSTIC_VALUE_ACCESS = value; } }
	
	/// <summary>
	/// Not useful if multiple logical links (protocols) exist.
	/// 
	/// <para>Tag: DID-NUMBER</para> 
	/// </summary>
	public POSITIVE_INTEGER DID_NUMBER { get { return m_DID_NUMBER; } set { m_DID_NUMBER = value; } }
	
	/// <summary>
	/// The Length of the DIAGNOSTIC-VALUE is said to be variable if the
	/// attribute FIXED-LENGTH is set to false. The Political Limits for
	/// the Length of the DIAGNOSTIC-VALUE are as follows: Request Message
	/// -Functional Addressing: 1 Frame SID Total of up to 7 bytes
	/// -Physical Addressing: 7 Frames SID Total of up to 4095 bytes
	/// Response Message -1 up to 4095 byte or up to 28672 bits are
	/// possible.
	/// 
	/// <para>Tag: FIXED-LENGTH</para> 
	/// </summary>
	public BOOLEAN FIXED_LENGTH { get { return m_FIXED_LENGTH; } set { m_FIXED_LENGTH = value; } }
	
	/// <summary>
	/// PROCESSING-STYLE defines if the diagnostic value needs a value
	/// determination (actively) or if the diagnostic value needs to be
	/// collected (passively).
	/// 
	/// <para>Tag: PROCESSING-STYLE</para> 
	/// </summary>
	public DIAGNOSTIC_PROCESSING_STYLE_ENUM PROCESSING_STYLE { get { return m_PROCESSING_STYLE; } set { m_PROCESSING_STYLE = value; } }
	
	/// <summary>
	/// Serializes the object to XML content without an XML declaration.
	/// 
	/// <para>On failure an exception is thrown.</para>
	/// </summary>
	/// <param name="sbXml">Target. Required.</param>
	/// <param name="sTag">Tagname. Required.</param>
	/// <param name="sType">Expected XSI type. Required.</param>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		XmlOtherHelper.XmlPrepareExceptions();
		
		/* Moved out to own procedure so that we can use this procedure
		 * also to serialize derived types (we know the tag of the sub-type here).
		 */
		ToXmlInline(sbXml, sTag, sType);
		
		/* Adds 2 chars. */
		sbXml.Append('\r', '\n');
	} //method ToXml

	internal void ToXmlInline(XmlStreamWriter sbXml, string sTag, string sType)
	{
		uint uiDL = 
			 5 + (uint)sTag.Length + 
			 5 + 
			 (m_S != null ? ((uint)m_S.Length * 8) : 0u) + 
			 5 + 
			 (m_T != null ? ((uint)m_T.Length * 8) : 0u) + 
			 8 + 
			 (m_UUID != null ? ((uint)m_UUID.Length * 8) : 0u) + 
			 22 + 
			 12;
		sbXml.EnsureCapacity(uiDL);
		
		sbXml.Append('<');
		sbXml.Append(sTag);
		if (sType != "DIAGNOSTIC-VALUE-NEEDS") {
			const string sSUFFIX = " xsi:type=\"DIAGNOSTIC-VALUE-NEEDS\"";
			sbXml.Append(sSUFFIX);
		}
		
		if (m_S != null) {
			sbXml.Append(" S=\"");
			sbXml.AppendEscaped(m_S);
			sbXml.Append('"');
		}
		if (m_T != null) {
			sbXml.Append(" T=\"");
			sbXml.AppendEscaped(m_T);
			sbXml.Append('"');
		}
		if (m_UUID != null) {
			sbXml.Append(" UUID=\"");
			sbXml.AppendEscaped(m_UUID);
			sbXml.Append('"');
		}
		sbXml.Append('>', '\r', '\n');
		
	
		if (m_SHORT_NAME != null) {
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		} //m_SHORT_NAME
		
		if (m_SHORT_NAME_FRAGMENTS != null) {
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		} //m_SHORT_NAME_FRAGMENTS
		
		if (m_LONG_NAME != null) {
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		} //m_LONG_NAME
		
		if (m_DESC != null) {
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		} //m_DESC
		
		if (m_CATEGORY != null) {
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		} //m_CATEGORY
		
		if (m_ADMIN_DATA != null) {
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		} //m_ADMIN_DATA
		
		if (m_INTRODUCTION != null) {
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		} //m_INTRODUCTION
		
		if (m_ANNOTATIONS != null) {
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		} //m_ANNOTATIONS
		
		if (m_AUDIENCES != null) {
			m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
		} //m_AUDIENCES
		
		if (m_DIAG_REQUIREMENT != null) {
			m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
		} //m_DIAG_REQUIREMENT
		
		if (m_SECURITY_ACCESS_LEVEL != null) {
			m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
		} //m_SECURITY_ACCESS_LEVEL
		
		if (m_DATA_LENGTH != null) {
			m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER");
		} //m_DATA_LENGTH
		
		if (m_DIAGNOSTIC_VALUE_ACCESS != null) {
			m_DIAGNOSTIC_VALUE_ACCESS.ToXml(sbXml, "DIAGNOSTIC-VALUE-ACCESS", "DIAGNOSTIC-VALUE-ACCESS-ENUM");
		} //m_DIAGNOSTIC_VALUE_ACCESS
		
		if (m_DID_NUMBER != null) {
			m_DID_NUMBER.ToXml(sbXml, "DID-NUMBER", "POSITIVE-INTEGER");
		} //m_DID_NUMBER
		
		if (m_FIXED_LENGTH != null) {
			m_FIXED_LENGTH.ToXml(sbXml, "FIXED-LENGTH", "BOOLEAN");
		} //m_FIXED_LENGTH
		
		if (m_PROCESSING_STYLE != null) {
			m_PROCESSING_STYLE.ToXml(sbXml, "PROCESSING-STYLE", "DIAGNOSTIC-PROCESSING-STYLE-ENUM");
		} //m_PROCESSING_STYLE
		
		sbXml.AppendEndTag(sTag);
	} //method ToXmlInline
	
}  // class DIAGNOSTIC_VALUE_NEEDS


}  // namespace ValreRex.ASLL
