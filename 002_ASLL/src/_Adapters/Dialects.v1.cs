// Dialect members of the files of helper v1 (002_ASLL): only in the files' own dialect namespaces.

// 002_ASLL/src/Enconding/A3I/A3I/TTCAN_COMMUNICATION_CONTROLLER.cs writes through sbXml.sbXml: the writer itself.
namespace ValreRex.Xml.Dialects.F2841
{
    internal static class D_v1
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter w)
        {
            internal global::ValreRex.Xml.Helper.XmlStreamWriter sbXml => w;
        }
    }
}

// 002_ASLL/src/Tools/ASLLGenerator/ASLL/TTCAN_CLUSTER_CONDITIONAL.cs marks its class [LazyEvaluation]; nothing reads the mark.
namespace ValreRex.Xml.Dialects.F3787
{
    [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
    internal sealed class LazyEvaluationAttribute : global::System.Attribute { }
}
