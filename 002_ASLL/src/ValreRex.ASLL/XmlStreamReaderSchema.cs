namespace ValreRex.ASLL
{
    internal static class XmlStreamReaderSchema
    {
        /// <summary>Checks that the document closes the root element sTag (its end tag follows the root's content).</summary>
        internal static void ValidateSchema(this global::Native.XmlStreamScanner s, string sTag)
        {
            s.ReadEndTag(sTag);
        }
    }
}
