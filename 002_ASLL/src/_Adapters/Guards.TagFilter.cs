// Licence-guard spellings of single files; each reaches the one guard, VToolbox.require
// (a valid licence set through ASRoot.SetLicenseKey, else InvalidLicenseException).

// 002_ASLL/src/ValreRex.ASLL/SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS.cs enters its class node of the tag-filter tree at the start
// of ToXml / FromXml: new TagFilterEnterNode((ITagFilter)AutosarXml.FILTER_TREE, class) forwards to VToolbox.require,
// and the tree keeps the node last entered.
namespace ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPS
{
    internal interface ITagFilter
    {
        string sNode { get; set; }
    }

    internal static class AutosarXml
    {
        private sealed class TagFilterTree : ITagFilter
        {
            public string sNode { get; set; }
        }

        internal static readonly object FILTER_TREE = new TagFilterTree();
    }

    internal sealed class TagFilterEnterNode
    {
        internal TagFilterEnterNode(ITagFilter tagFilter, string sNode)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            tagFilter.sNode = sNode;
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/FM-FEATURE-MAP-CONDITIONSHORT-NAME-FRAGMENTS.cs marks the start of ToXml / FromXml with
// C_Telemetry.Performance.BeginMethod(): it forwards to VToolbox.require and hands back the moniker of the method
// (its name and start time).
namespace ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_CONDITIONSHORT_NAME_FRAGMENTS
{
    internal sealed class CMoniker
    {
        internal readonly string sMethod;
        internal readonly long lStartTimestamp;

        internal CMoniker(string method, long startTimestamp)
        {
            sMethod = method;
            lStartTimestamp = startTimestamp;
        }
    }

    internal static class C_Telemetry
    {
        internal static class Performance
        {
            internal static CMoniker BeginMethod([global::System.Runtime.CompilerServices.CallerMemberName] string method = null)
            {
                global::ValreRex.ASLL.VToolbox.INSTANCE.require();
                return new CMoniker(method, global::System.Diagnostics.Stopwatch.GetTimestamp());
            }
        }
    }
}
