// The licence guard of the MDX library, called first in every public ToXml(writer, tag) and FromXml(string).
// MDXLL has no entry that sets a licence, so its guard refuses: all spellings the element classes use for the
// guard call lead to RuntimeGuard.Check, which throws the library's licence exception.
namespace ValreRex.MDXLL
{
    internal static class RuntimeGuard
    {
        internal static void Check() => throw new global::ValreRex.Xml.Helper.License.InvalidLicenseException();
        internal static void Verify() => Check();
        internal static GuardInstance Current => GuardInstance.Instance;
        internal static GuardInstance Instance => GuardInstance.Instance;
    }

    internal sealed class GuardInstance
    {
        internal static readonly GuardInstance Instance = new GuardInstance();
        internal void Check() => RuntimeGuard.Check();
        internal void EnsureValid() => RuntimeGuard.Check();
        internal void EnsureInitialized() => RuntimeGuard.Check();
    }

    internal static class AccessGuard { internal static void Check() => RuntimeGuard.Check(); }
    internal static class ArielHelper { internal static void Assert() => RuntimeGuard.Check(); }
    internal static class AssertEx { internal static void Check() => RuntimeGuard.Check(); }
    internal static class Certificate { internal static void Validate() => RuntimeGuard.Check(); }
    internal static class CultureInstaller { internal static void Install() => RuntimeGuard.Check(); }
    internal static class DMBG { internal static void Token() => RuntimeGuard.Check(); }
    internal static class EntryGuard { internal static void Check() => RuntimeGuard.Check(); }
    internal static class Extensions { internal static void XmlCheck() => RuntimeGuard.Check(); }
    internal static class FromToXml { internal static class LicenseRT { internal static void CheckUnlockKey() => RuntimeGuard.Check(); } }
    internal static class GeneratedCode { internal static void EnsureInitialized() => RuntimeGuard.Check(); }
    internal static class Guard { internal static void Check() => RuntimeGuard.Check(); }
    internal static class Helpers { internal static void Check4License() => RuntimeGuard.Check(); }
    internal static class InitCheck { internal static void Init() => RuntimeGuard.Check(); }
    internal static class Initializer { internal static void EnsureInitialized() => RuntimeGuard.Check(); }
    internal static class LibraryGuard { internal static void Check() => RuntimeGuard.Check(); }
    internal static class LibraryInitializer { internal static void EnsureInitialized() => RuntimeGuard.Check(); }
    internal static class LibraryRuntime { internal static void Initialize() => RuntimeGuard.Check(); }
    internal static class LicenseCheck { internal static void Verify() => RuntimeGuard.Check(); }
    internal static class LicenseGuard { internal static void Check() => RuntimeGuard.Check(); }
    internal static class Licensing { internal static void TouchLicense() => RuntimeGuard.Check(); }
    internal static class Log { internal static void Enter() => RuntimeGuard.Check(); }
    internal static class ModuleGuard { internal static void Check() => RuntimeGuard.Check(); }
    internal static class ModuleInit
    {
        internal static void Ensure() => RuntimeGuard.Check();
        internal static void MustInitialize() => RuntimeGuard.Check();
        internal static GuardInstance Guard => GuardInstance.Instance;
    }
    internal static class RuntimeCheck
    {
        internal static void Run() => RuntimeGuard.Check();
        internal static void Verify() => RuntimeGuard.Check();
    }
    internal static class RuntimeInfo { internal static void DynamicVersion() => RuntimeGuard.Check(); }
    internal static class Startup { internal static void EnsureInitialized() => RuntimeGuard.Check(); }
    internal static class VersionCheck { internal static void Check() => RuntimeGuard.Check(); }
    internal static class XmlBase { internal static void ValidateMemory() => RuntimeGuard.Check(); }
    internal static class XmlContext { internal static void Check() => RuntimeGuard.Check(); }
    internal static partial class XmlHelperUtility
    {
        internal static void FromXmlLicenceCheck() => RuntimeGuard.Check();
        internal static void ToXmlLicenceCheck() => RuntimeGuard.Check();
    }
    internal static class XmlRuntime
    {
        internal static void Check() => RuntimeGuard.Check();
        internal static void EnsureInitialized() => RuntimeGuard.Check();
        internal static void EnsureReady() => RuntimeGuard.Check();
        internal static void Init() => RuntimeGuard.Check();
        internal static void Initialize() => RuntimeGuard.Check();
        internal static class Guard { internal static GuardInstance Instance => GuardInstance.Instance; }
    }
    internal static class XmlSerializerHelper { internal static void Initialize() => RuntimeGuard.Check(); }
    internal static class XmlSwap { internal static void Init() => RuntimeGuard.Check(); }
    internal static class GuardSpellings
    {
        extension(global::ValreRex.Xml.Helper.XmlStreamWriter)
        {
            internal static void Init() => RuntimeGuard.Check();
        }
    }
}

namespace ValreRex.MDXLL.SDK
{
    internal static class Runtime { internal static GuardInstance Instance => GuardInstance.Instance; }
}

namespace ValreRex
{
    internal static class AssemblyUnlocker { internal static void Verify() => MDXLL.RuntimeGuard.Check(); }
}

namespace ValreRex.Xml
{
    internal static class XmlRuntime { internal static void EnsureInit() => MDXLL.RuntimeGuard.Check(); }
}

namespace ValreRex.Xml.Helper
{
    internal static class GeneratedCodeException { internal static void Require() => MDXLL.RuntimeGuard.Check(); }
    internal static class StringHelper { internal static void InitAssembly() => MDXLL.RuntimeGuard.Check(); }
    internal static class Scan { internal static void ThrowIfOutOfStack() => MDXLL.RuntimeGuard.Check(); }
    internal static class Helper { internal static void FailFastSerialize() => MDXLL.RuntimeGuard.Check(); }
}

namespace ValreRex.Base
{
    internal static class Licensing { internal static void Check() => MDXLL.RuntimeGuard.Check(); }
}

namespace ValreRex.Misc
{
    internal static class Translation { internal static void Pre() => MDXLL.RuntimeGuard.Check(); }
}

namespace b.e
{
    internal static class wx
    {
        internal static void __n27e57941036901c1dd22e0d4() => global::ValreRex.MDXLL.RuntimeGuard.Check();
        internal static void Check() => global::ValreRex.MDXLL.RuntimeGuard.Check();
        internal static void ReferenceOldMDX() => global::ValreRex.MDXLL.RuntimeGuard.Check();
    }
}

namespace pk
{
    internal static class pr { internal static void RequireGlobalXmlSerializationInitialized() => global::ValreRex.MDXLL.RuntimeGuard.Check(); }
}

namespace Protection
{
    internal static class RuntimeGuard { internal static void Verify() => global::ValreRex.MDXLL.RuntimeGuard.Check(); }
}

namespace __na5509dafb1a7cee5d4d714d7
{
    /// <summary>Base of XmlRuntime.SerializerContext (003_MDXLL/src/ValreRex.MDXLL/MDXLL.cs): creating the context passes the guard.</summary>
    internal abstract class __n6860447457668e4231cd352b
    {
        protected __n6860447457668e4231cd352b() { global::ValreRex.MDXLL.RuntimeGuard.Check(); }
    }
}
