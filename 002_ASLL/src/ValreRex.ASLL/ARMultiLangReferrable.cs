namespace ValreRex.ASLL
{
    public abstract class ARMultiLangReferrable : ARReferrable
    {
        protected MULTILANGUAGE_LONG_NAME m_LONG_NAME;

        public MULTILANGUAGE_LONG_NAME LONG_NAME { get { return m_LONG_NAME; } set { m_LONG_NAME = value; } }
    }
}
