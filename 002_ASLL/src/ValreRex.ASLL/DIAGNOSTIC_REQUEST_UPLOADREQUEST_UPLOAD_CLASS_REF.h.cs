/*
 * Plain storage for the DEST subtype and the element text Value, exposed through get and set
 * properties with no checks.
 */
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
public partial class DIAGNOSTIC_REQUEST_UPLOADREQUEST_UPLOAD_CLASS_REF : ARRefBase
{
protected DIAGNOSTIC_REQUEST_UPLOAD_CLASS__SUBTYPES_ENUM m_DEST;
protected string m_Value;

  public DIAGNOSTIC_REQUEST_UPLOAD_CLASS__SUBTYPES_ENUM DEST
  {
    get { return this.m_DEST; }
    set { this.m_DEST = value; }
  }
  public string Value
  {
    get { return this.m_Value; }
    set { this.m_Value = value; }
  }
}
}
