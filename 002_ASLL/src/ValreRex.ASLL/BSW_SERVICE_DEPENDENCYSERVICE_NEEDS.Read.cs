namespace ValreRex.ASLL
{
    /// <summary>SERVICE-NEEDS of a BSW-SERVICE-DEPENDENCY, read half: the one service needs the dependency stands for; the same choice of *-NEEDS children
    /// as the SERVICE-NEEDS of a SWC-SERVICE-DEPENDENCY (its write half in ValreRex.ASLL/BSW_SERVICE_DEPENDENCYSERVICE_NEEDS.cs writes the same tags), read by that one.</summary>
    public partial class BSW_SERVICE_DEPENDENCYSERVICE_NEEDS
    {
        internal static BSW_SERVICE_DEPENDENCYSERVICE_NEEDS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BSW_SERVICE_DEPENDENCYSERVICE_NEEDS result = new BSW_SERVICE_DEPENDENCYSERVICE_NEEDS();
            result.m_Choice = SWC_SERVICE_DEPENDENCYSERVICE_NEEDS.FromXml(s, out bScanEndTag).Choice;
            return result;
        }
    }
}
