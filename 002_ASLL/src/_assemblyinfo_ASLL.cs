// _assemblyinfo_ASLL.cs

using System.Reflection;
using System.Resources;

#region Assembly Attributes
  [assembly: AssemblyVersion ("49.0.0.0")]

    [assembly: AssemblyTitle ("AUTOSAR XML Schema Language Library")]
    [assembly: AssemblyConfiguration ("")]
    #if NET_CF
    [assembly: AssemblyCompany ("ValreRex-Fabrikam Labs")]
    #else
    [assembly: AssemblyCompany ("Fabrikam Labs")]
    #endif
    [assembly: AssemblyProduct ("ValreRex Toolbox ASLL")]
    #if COMPACT_FRAMEWORK
    [assembly: AssemblyDescription ("Fabrikam Labs-AUTOSAR XML Schema Language Library")]
    [assembly: NeutralResourcesLanguage ("en-US")]
    #elif NET_CF
    [assembly: AssemblyDescription ("Fabrikam Labs-AUTOSAR XML Schema Language Library")]
    [assembly: NeutralResourcesLanguage ("en-US")]
    #else
    [assembly: AssemblyInformationalVersion ("49.0.0.0")]
    #if SCHEMA_MODE
    [assembly: AssemblyDescription ("A .NET language for working with source code created from XML schemas that conform to the AUTOSAR standard.")]
    #endif
    [assembly: AssemblyCopyright ("(c) 2000-2016, Fabrikam Labs")]
    #endif
    [assembly: AssemblyCulture ("")]
    [assembly: AssemblyDelaySign (false)]
    [assembly: AssemblyTrademark ("Fabrikam Labs")]
    #if !COMPACT_FRAMEWORK
    [assembly: AssemblyKeyFile (@"key.snk")]
    [assembly: AssemblyKeyName ("")]
    #endif
#endregion
