/*
 * Configures the base runner to call Graphviz dot.exe with the neato engine and orthogonal
 * splines.
 */
namespace GraphVizRunners
{
    internal class NeatoLayoutRunner : GraphVizRunnerBase
    {
        public NeatoLayoutRunner()
        {
            ExecutableName = "dot.exe";
            Arguments = "-Tdot -n -Gsplines=ortho -Kneato";
        }
    }
}
