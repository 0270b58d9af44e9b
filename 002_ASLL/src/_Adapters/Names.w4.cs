// Helper w4: names that single left-out files of the w4 list use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // 009_Dataload/WELTEVIK/CLIENT_SERVER_RECORD_TYPE_MAPPING{ARGUMENT_REF,RECORD_ELEMENT_MAPPINGS}.cs: the debug build's
    // ToXml hands on any failure of the write inside this exception, naming the element and class it was writing
    internal class XmlStreamWriteException : global::System.Exception
    {
        internal XmlStreamWriteException(XmlStreamWriter sbXml, string sTag, string sType, object o, global::System.Exception ex)
            : base("Writing <" + sTag + (string.IsNullOrEmpty(sType) ? "" : " xsi:type=\"" + sType + "\"") + "> of " + o.GetType().Name + " failed: " + ex.Message, ex)
        {
        }
    }
}
