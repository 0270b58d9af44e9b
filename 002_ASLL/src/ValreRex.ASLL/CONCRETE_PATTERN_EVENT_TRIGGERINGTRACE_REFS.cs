/*
 * Holds the trace reference list written by cpl; each entry carries a DEST kind and a string
 * Value.
 */
using System.Collections.Generic;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS
  {
    protected List<CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> m_TRACE_REF;

    public List<CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF> TRACE_REF
    {
      get
      {
        return m_TRACE_REF;
      }
      set
      {
        m_TRACE_REF = value;
      }
    }
  }
}
