// The spellings under which single files open and close their public ToXml / FromXml entries.

// 002_ASLL/src/ValreRex.ASLL/TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF.cs: ToXml is opened by
// XmlHelperException.CheckAttributeStart() (the licence guard) and closed by CheckAttributeEnd(), which checks it again;
// FromXml keeps the XML it reads (XmlScanException.SetCurrentSourceXml) as the context of a scan error.
namespace ValreRex.Xml.Dialects.File_TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF
{
    internal static class XmlHelperExceptionEnd
    {
        extension(global::ValreRex.ASLL.XmlHelperException)
        {
            internal static void CheckAttributeEnd() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }

    internal static class XmlScanExceptionSource
    {
        [global::System.ThreadStatic] internal static string CurrentSourceXml;

        extension(global::ValreRex.Xml.Helper.XmlScanException)
        {
            internal static void SetCurrentSourceXml(string sXml) { CurrentSourceXml = sXml; }
        }
    }
}
