// Helper u2: members that single files of slice u2 call on their own or their children's classes.

namespace ValreRex.ASLL
{
    // ValreRex/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF.cs writes its DEST label through the class
    // holding the labels (EnumNames.g.cs).
    internal static partial class MODE_DECLARATION__SUBTYPES
    {
        internal static void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, MODE_DECLARATION__SUBTYPES_ENUM value)
        {
            if ((int)value < enums.Length) sbXml.Append(enums[(int)value]);
        }
    }

    // ASLL_new/CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF.cs: ToXml's entry "if (bSetUpXml) SetUpXml();",
    // this file's spelling of the licence guard (see Guards.g.cs); its DEST labels under the name the file reads them by.
    public partial class CP_SOFTWARE_CLUSTER_REF_CONDITIONALCP_SOFTWARE_CLUSTER_REF
    {
        private bool bSetUpXml => true;
        private void SetUpXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static readonly string[] CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM__AS_STR = EnumStrings.CP_SOFTWARE_CLUSTER__SUBTYPES_ENUM;
    }
}

namespace ValreRex.ASLL
{
    // DALDELIO.NET/ValreRex/ASLL/Classes.cs appends its attribute values and texts as XmlConst.Xml2Text(text): the text
    // with the five XML special characters escaped (as XmlStreamWriter.WriteEscaped writes them).
    internal static partial class XmlConst
    {
        internal static string Xml2Text(string s) => global::System.Security.SecurityElement.Escape(s);
    }
}
