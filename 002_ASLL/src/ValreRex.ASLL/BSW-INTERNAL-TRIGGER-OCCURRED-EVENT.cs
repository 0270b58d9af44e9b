/*
 * Holds seven values of a BSW_INTERNAL_TRIGGER_OCCURRED_EVENT, alongside whatever ARIdentifiable
 * supplies, each kept in a protected field behind a public property of the same name. The
 * accessors only read and write the field, with no checks or change tracking. Setting any property
 * to null simply stores null, so callers must handle absent values themselves. No call order is
 * required.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //------------------------------------------------------------------------------------------------------------------

    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENT : ARIdentifiable
    {
        #region Fields

        /// <summary>
        /// Fields are protected rather than private, so derived classes can read or replace them
        /// directly without going through the properties.
        /// </summary>
        protected BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

        protected BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;

        protected BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;

        protected BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;

        /// <summary>
        /// Unlike its neighbours, this field uses the shared VARIATION_POINT type rather than a
        /// type named after this class.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        protected BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF m_EVENT_SOURCE_REF;

        #endregion

        #region Properties

        /// <summary>
        /// Each getter and setter passes the value straight through, so assigning the property and
        /// assigning the field have exactly the same effect.
        /// </summary>
        public BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
        {
            get { return m_ACTIVATION_REASON_REPRESENTATION_REF; }
            set { m_ACTIVATION_REASON_REPRESENTATION_REF = value; }
        }

        public BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
        {
            get { return m_CONTEXT_LIMITATION_REFS; }
            set { m_CONTEXT_LIMITATION_REFS = value; }
        }

        public BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS
        {
            get { return m_DISABLED_IN_MODE_IREFS; }
            set { m_DISABLED_IN_MODE_IREFS = value; }
        }

        public BSW_INTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF
        {
            get { return m_STARTS_ON_EVENT_REF; }
            set { m_STARTS_ON_EVENT_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Like every other property here, this returns the field's default value until something
        /// assigns it.
        /// </summary>
        public BSW_INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF EVENT_SOURCE_REF
        {
            get { return m_EVENT_SOURCE_REF; }
            set { m_EVENT_SOURCE_REF = value; }
        }

        #endregion
    }

    //------------------------------------------------------------------------------------------------------------------
}
