/*
 * Abstract base that adds a readable and writable IDENTIFIER short name to ARObjectBase.
 */
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;


    public abstract class ARReferrable : ARObjectBase {
        protected  IDENTIFIER m_SHORT_NAME;

        public  IDENTIFIER SHORT_NAME { get { return m_SHORT_NAME; } set { m_SHORT_NAME = value; } }
    }
}
