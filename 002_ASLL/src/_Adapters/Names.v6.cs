// Helper v6: names that single left-out files of the v6 list use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // ASLL/src/SOMEIP_SERVICE_INTERFACE_DEPLOYMENT/SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS.cs: how the
    // text scanned up to a character is kept (the start tag's attributes are skipped, so it is not read)
    internal enum StringOptions { None, TrimRight }

    // _13_ASLL_2024_02_07/ASLL_2024_02_07/77137_DO_IP_ROUTING_ACTIVATION_CONFIRMATION_NEEDSSHORT_NAME_FRAGMENTS.cs: the XML
    // name of the items of a list property
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class XmlListFieldAttribute : global::System.Attribute
    {
        internal string Name { get; }
        internal XmlListFieldAttribute(string name) { Name = name; }
    }
}
