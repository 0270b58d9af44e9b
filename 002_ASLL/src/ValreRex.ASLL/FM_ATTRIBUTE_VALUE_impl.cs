/*
 * Pairs a definition reference with a numerical value in two fields; the setters store whatever
 * they receive, and DEFINITION_REF stays null until assigned.
 */
namespace ValreRex.ASLL
{
    public partial class FM_ATTRIBUTE_VALUE : ARObjectBase
    {
        protected FM_ATTRIBUTE_VALUEDEFINITION_REF m_DEFINITION_REF;
        protected NUMERICAL_VALUE m_VALUE;

        public FM_ATTRIBUTE_VALUEDEFINITION_REF DEFINITION_REF
        {
            get { return m_DEFINITION_REF; }
            set { m_DEFINITION_REF = value; }
        }

        public NUMERICAL_VALUE VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }
    }
}
