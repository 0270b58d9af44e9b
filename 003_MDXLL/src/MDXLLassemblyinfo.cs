using System.Reflection;

/// <summary>
/// General assembly info
/// </summary>
[assembly: AssemblyFileVersionAttribute("1.2.0.0")]
[assembly: AssemblyVersionAttribute("1.2.0.0")]
[assembly: AssemblyInformationalVersionAttribute("1.2.0.0")]
