namespace ValreRex.ASLL
{
    public partial class RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES
    {
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        /// <summary>
        /// Parameters for the symbols in the Data Stream
        /// </summary>
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return m_SYMBOL_PROPS; }
            set { m_SYMBOL_PROPS = value; }
        }
    }
}
