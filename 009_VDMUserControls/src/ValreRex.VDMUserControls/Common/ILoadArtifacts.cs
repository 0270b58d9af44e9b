using System.Collections.Generic;

namespace ValreRex.VDMUserControls.Common
{
    /// <summary>
    /// What a model load leaves to report: its warnings.
    /// </summary>
    public interface ILoadArtifacts
    {
        IReadOnlyList<string> Warnings { get; }
    }
}
