/*
 * Stores a mapping record as four settable values on top of ARIdentifiable, each property reading
 * and writing only its own protected field.
 */
namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPING: ARIdentifiable
  {
    
    // Field declarations
    protected DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// These fields are protected, so subclasses and other parts of this partial class can change
    /// them without going through the setters.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGMASTER_EVENT_REF m_MASTER_EVENT_REF;
    protected DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF m_SLAVE_EVENT_REF;
    // Property accessors
    public DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      // The getter returns whatever was last assigned, or the field's default value if nothing
      // was.
      get
      {
        return m_SHORT_NAME_FRAGMENTS;
      }
      // The setter stores the value as given, with no null check, validation or change
      // notification.
      set
      {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }
    public VARIATION_POINT VARIATION_POINT
    {
      get
      {
        return m_VARIATION_POINT;
      }
      set
      {
        m_VARIATION_POINT = value;
      }
    }
    public DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGMASTER_EVENT_REF MASTER_EVENT_REF
    {
      get
      {
        return m_MASTER_EVENT_REF;
      }
      set
      {
        m_MASTER_EVENT_REF = value;
      }
    }
    /// <summary>
    /// This class never checks that the master and slave references are both set.
    /// </summary>
    public DIAGNOSTIC_MASTER_TO_SLAVE_EVENT_MAPPINGSLAVE_EVENT_REF SLAVE_EVENT_REF
    {
      get
      {
        return m_SLAVE_EVENT_REF;
      }
      set
      {
        m_SLAVE_EVENT_REF = value;
      }
    }
  }
}
