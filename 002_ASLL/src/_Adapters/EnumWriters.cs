// The DEST label writer that ValreRex.ASLL/R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.cs
// calls on the class holding the labels (EnumNames.g.cs).
namespace ValreRex.ASLL
{
    internal static partial class MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES
    {
        internal static void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM value)
        {
            if ((int)value < enums.Length) sbXml.Append(enums[(int)value]);
        }
    }
}
