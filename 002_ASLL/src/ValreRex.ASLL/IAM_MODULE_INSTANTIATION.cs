/*
 * Holds two nested objects and two BOOLEAN flags for an IAM_MODULE_INSTANTIATION, beyond what
 * ARIdentifiable supplies, each in a protected field behind a plain property.
 */
#pragma warning disable IDE0034 // Vereinfachter Standardausdruck

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class IAM_MODULE_INSTANTIATION : ARIdentifiable
    {
        /// <summary>
        /// These fields are protected, so derived classes and other parts of this partial class can
        /// read or replace them without using the properties.
        /// </summary>
        protected IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected IAM_MODULE_INSTANTIATIONGRANT_REFS m_GRANT_REFS;
        protected BOOLEAN m_LOCAL_COM_ACCESS_CONTROL_ENABLED;
        protected BOOLEAN m_REMOTE_ACCESS_CONTROL_ENABLED;
        /// <summary>
        /// Setters store any value as given, null included, with no checks.
        /// </summary>
        public IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get=>m_SHORT_NAME_FRAGMENTS;
            set=>m_SHORT_NAME_FRAGMENTS=value;
        }
        public IAM_MODULE_INSTANTIATIONGRANT_REFS GRANT_REFS
        {
            get=>m_GRANT_REFS;
            set=>m_GRANT_REFS=value;
        }
        public BOOLEAN LOCAL_COM_ACCESS_CONTROL_ENABLED
        {
            get=>m_LOCAL_COM_ACCESS_CONTROL_ENABLED;
            set=>m_LOCAL_COM_ACCESS_CONTROL_ENABLED=value;
        }
        public BOOLEAN REMOTE_ACCESS_CONTROL_ENABLED
        {
            get=>m_REMOTE_ACCESS_CONTROL_ENABLED;
            set=>m_REMOTE_ACCESS_CONTROL_ENABLED=value;
        }
    }
}
