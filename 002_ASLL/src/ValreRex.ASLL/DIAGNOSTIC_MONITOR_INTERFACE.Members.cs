/*
 * Holds the six values DIAGNOSTIC_MONITOR_INTERFACE adds, each in a protected field behind a plain
 * get/set property that does no checking. The XML writer and reader in
 * DIAGNOSTIC_MONITOR_INTERFACE.cs use these fields directly. A null field means the element is
 * absent: the writer skips it, and the reader leaves it unassigned.
 */
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_MONITOR_INTERFACE : ARATPBluePrint
    {
        protected DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        /// <summary>
        /// Like the other fields, this is a reference that ToXml_exec tests for null. When it is
        /// null, no IS-SERVICE element is written.
        /// </summary>
        protected BOOLEAN m_IS_SERVICE;

        protected DIAGNOSTIC_MONITOR_INTERFACENAMESPACES m_NAMESPACES;

        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        public DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get { return m_BLUEPRINT_POLICYS; }
            set { this.m_BLUEPRINT_POLICYS = value; }
        }

        public BOOLEAN IS_SERVICE
        {
            get { return m_IS_SERVICE; }
            set { this.m_IS_SERVICE = value; }
        }

        public DIAGNOSTIC_MONITOR_INTERFACENAMESPACES NAMESPACES
        {
            get { return m_NAMESPACES; }
            set { this.m_NAMESPACES = value; }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get { return m_SERVICE_KIND; }
            set { this.m_SERVICE_KIND = value; }
        }
    }
}
