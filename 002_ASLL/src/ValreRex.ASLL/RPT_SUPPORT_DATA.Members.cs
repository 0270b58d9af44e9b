/*
 * Holds three pieces of report support data as read-write properties; each property only reads or
 * assigns its own protected field, with no checks or side effects, so any value, null included, is
 * stored as given.
 */
namespace ValreRex.ASLL
{
    public partial class RPT_SUPPORT_DATA : ARObjectBase
    {
        /// <summary>
        /// Protected, so derived classes can read or replace this field without going through
        /// EXECUTION_CONTEXTS.
        /// </summary>
        protected RPT_SUPPORT_DATAEXECUTION_CONTEXTS m_EXECUTION_CONTEXTS;

        public RPT_SUPPORT_DATAEXECUTION_CONTEXTS EXECUTION_CONTEXTS
        {
            get { return m_EXECUTION_CONTEXTS; }
            set { m_EXECUTION_CONTEXTS = value; }
        }

        protected RPT_SUPPORT_DATARPT_COMPONENTS m_RPT_COMPONENTS;

        public RPT_SUPPORT_DATARPT_COMPONENTS RPT_COMPONENTS
        {
            get { return m_RPT_COMPONENTS; }
            set { m_RPT_COMPONENTS = value; }
        }

        protected RPT_SUPPORT_DATARPT_SERVICE_POINTS m_RPT_SERVICE_POINTS;

        public RPT_SUPPORT_DATARPT_SERVICE_POINTS RPT_SERVICE_POINTS
        {
            get { return m_RPT_SERVICE_POINTS; }
            set { m_RPT_SERVICE_POINTS = value; }
        }
    }
}
