/*
 * Holds three reference-typed values, the short-name fragments, variation point and PID
 * references, as get/set properties over protected fields on top of ARIdentifiable; setters accept
 * null and do no checks.
 */
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME : ARIdentifiable
  {
    /// <summary>
    /// Being protected, these fields let derived classes read or replace a value without going
    /// through its property.
    /// </summary>
    protected DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    protected DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS m_PID_REFS;
    public DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMEPID_REFS PID_REFS
    {
      get { return m_PID_REFS; }
      set { m_PID_REFS = value; }
    }
  }
}
