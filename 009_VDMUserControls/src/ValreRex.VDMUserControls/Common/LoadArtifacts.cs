using System.Collections.Generic;

namespace ValreRex.VDMUserControls.Common
{
    /// <inheritdoc />
    public class LoadArtifacts : ILoadArtifacts
    {
        private readonly List<string> _warnings = new List<string>();

        public IReadOnlyList<string> Warnings => _warnings;

        public void AddWarning(string warning)
        {
            _warnings.Add(warning);
        }
    }
}
