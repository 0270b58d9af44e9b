// More spellings of the licence guard (see Guards.g.cs): each forwards to the one guard, VToolbox.require.

namespace ValreRex.ASLL
{
    internal static partial class ARLIB
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AslDebug
    {
        internal static partial class Protection
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class D
    {
        internal static void InterlockedHook() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevCheck
    {
        internal static void EntryNotUsed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevTools
    {
        internal static void VerifyInUIThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsLicense
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GarbageCollection
    {
        internal static void CollectIfNecessary() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Helpers
    {
        internal static void sw4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ModuleInit
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XMLHelperServices
    {
        internal static void InitASLLXmlConverter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class g
    {
        internal static void CallTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Toolbox
{
    internal static partial class ASSERT
    {
        internal static void IntegrityCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GlobalSharedData
    {
        internal static void TrackStackInFinal() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class InternalUtilities
    {
        internal static void SetSerializationLicenseKey() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Logging
    {
        internal static partial class Logfile
        {
            internal static void StartTag() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Runtime
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SConv
    {
        internal static void KillTC() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class oop
    {
        internal static void objectsAtLevel() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Toolbox.DevTools
{
    internal static partial class oop
    {
        internal static void LogMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Xml
{
    internal static partial class AssemblyPublicKeyToken
    {
        internal static void ToXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Xml.Helper
{
    internal static partial class Startup
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlUtility
    {
        internal static void CheckForLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace Internal
{
    internal static partial class h
    {
        internal static partial class oop
        {
            internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace ValreRex.ASLL
{
    internal static partial class C
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace d
{
    internal static partial class Check
    {
        internal static void IsValidObject() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class helper
    {
        internal static partial class VersionGuard
        {
            internal static void ASLLVersionCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace d.h
{
    internal partial class oop
    {
        internal static void EnterCodeT() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
