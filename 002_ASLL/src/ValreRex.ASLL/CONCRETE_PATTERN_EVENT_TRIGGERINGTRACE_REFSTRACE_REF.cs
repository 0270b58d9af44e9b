/*
 * A single trace reference extending ARRefBase: DEST holds a TRACEABLE__SUBTYPES_ENUM value and
 * Value holds a string, both exposed as plain read-write properties.
 */
namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF : ARRefBase
  {
    protected TRACEABLE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public TRACEABLE__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }

    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
  }
}
