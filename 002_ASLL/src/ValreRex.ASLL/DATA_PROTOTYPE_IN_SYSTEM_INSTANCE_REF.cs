/*
 * Holds a reference made of five parts: one root composition reference, a list of component
 * references, one port reference, a list of data prototype references and one target data
 * prototype reference. Each part sits in a protected field that derived classes can use directly.
 * Each public property returns or replaces its field with no checks or copying, so setting one
 * part leaves the others alone.
 */
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    using ValreRex.Toolbox.DevTools;

    /// <summary>MM Class</summary>
    public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF : ARObjectBase
    {
          /// <summary>Ref : TAR-REF</summary>
          protected DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF m_CONTEXT_ROOT_COMPOSITION_REF;
          /// <summary>Ref : ITAR-REF</summary>
          protected List<DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
          /// <summary>Ref : TAR-REF</summary>
          protected DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
          /// <summary>Ref : ITAR-REF</summary>
          protected List<DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
          /// <summary>Ref : TAR-REF</summary>
          protected DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;

        /// <summary>access to CONTEXT_ROOT_COMPOSITION_REF</summary>
        public DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF CONTEXT_ROOT_COMPOSITION_REF
        {
            get
            {
                return m_CONTEXT_ROOT_COMPOSITION_REF;
            }
            set
            {
                // Stores the given reference as it is, null included.
                m_CONTEXT_ROOT_COMPOSITION_REF = value;
            }
        }
        /// <summary>access to CONTEXT_COMPONENT_REF</summary>
        public List<DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
        {
            get
            {
                // Returns the stored list itself, so adding to it or removing from it changes this
                // object's component references.
                return m_CONTEXT_COMPONENT_REF;
            }
            set
            {
                // Keeps the caller's list rather than a copy, so later edits the caller makes to
                // that list show here too.
                m_CONTEXT_COMPONENT_REF = value;
            }
        }
        /// <summary>access to CONTEXT_PORT_REF</summary>
        public DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
        {
            get
            {
                return m_CONTEXT_PORT_REF;
            }
            set
            {
                // Replaces only the port part; the root composition and component parts set
                // earlier stay as they were.
                m_CONTEXT_PORT_REF = value;
            }
        }
        /// <summary>access to CONTEXT_DATA_PROTOTYPE_REF</summary>
        public List<DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
        {
            get
            {
                // As with the component list, the returned list is the stored one, not a snapshot.
                return m_CONTEXT_DATA_PROTOTYPE_REF;
            }
            set
            {
                m_CONTEXT_DATA_PROTOTYPE_REF = value;
            }
        }
        /// <summary>access to TARGET_DATA_PROTOTYPE_REF</summary>
        public DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
        {
            get
            {
                return m_TARGET_DATA_PROTOTYPE_REF;
            }
            set
            {
                // Accepts any value, null included, without checking it against the context parts.
                m_TARGET_DATA_PROTOTYPE_REF = value;
            }
        }
    }
}
