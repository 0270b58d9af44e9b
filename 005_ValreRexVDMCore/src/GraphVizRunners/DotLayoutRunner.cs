/*
 * Sets the base runner to call dot, using the dot engine with DOT output.
 */
namespace GraphVizRunners
{
    internal class DotLayoutRunner : GraphVizRunnerBase
    {
        public DotLayoutRunner()
        {
            ExecutableName = "dot.exe";
            Arguments = "-Tdot -Kdot";
        }
    }
}
