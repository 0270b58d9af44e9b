// The spellings under which the generated classes call the library's licence guard at the start of ToXml / FromXml:
// each one forwards to the one guard, VToolbox.require (a valid licence set through ASRoot.SetLicenseKey, else InvalidLicenseException).

internal static partial class IntegrityCheck
{
    internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    internal static partial class Guard
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
internal static partial class Protection
{
    internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    internal static partial class Current
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Guard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LicenseGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RuntimeGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
internal static partial class RuntimeSupport
{
    internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    internal static partial class Guard
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Hooks
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ApplicationWriteStandard
{
    internal static partial class TimerService
    {
        internal static void start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace Base
{
    internal static partial class Logger
    {
        internal static void LogTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace Guards
{
    internal static partial class Runtime
    {
        internal static void RUNTIMECHECK() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace Internal
{
    internal static partial class Guard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Runtime
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Instance
        {
            internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Support
    {
        internal static partial class RuntimeCheck
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace Licensing
{
    internal static partial class Current
    {
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Guard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Instance
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LicenseGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace Toolbox
{
    internal static partial class DevTools
    {
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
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
    internal static partial class SConv
    {
        internal static void KillTC() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class oop
    {
        internal static void objectsAtLevel() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ToolsTop.Attributes
{
    internal static partial class LicenseCheck
    {
        internal static void CheckCodePackLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.ASLL
{
    internal static partial class ABIF
    {
        internal static void ABIP_112_XMLLIBVERSION() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ABaseType
    {
        internal static void CheckInTypeRange() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ADX
    {
        internal static partial class oop
        {
            internal static void CheckLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ALLBaseClass
    {
        internal static partial class _DecodingDLL
        {
            internal static void NoOp() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ALWAYS
    {
        internal static void Ensure_Initialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ANGITOOLS
    {
        internal static void ToXmlInfoEnter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AR
    {
        internal static void DEBUG_StartProfilingPoint() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void InitContext() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class ZBS_Kernel
        {
            internal static void OK() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ARCASLStatics
    {
        internal static void ThrowIfUnavailable() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARGlobals
    {
        internal static void EnsureComputedData() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARHelper
    {
        internal static void MustInitialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARId
    {
        internal static void CheckReferences() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARLib
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SetThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARLibrary
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARObject
    {
        internal static void CheckStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __RuntimeCheckFunctionIsGenerated() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARPackageVersionTester
    {
        internal static void Test() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARRuntime
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ARVersionInfo
    {
        internal static partial class Current
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class AR_DLL_Version
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AR_DOC
    {
        internal static void CheckType() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASCString
    {
        internal static void SetEncoding() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL
    {
        internal static void EnsureLibraryLoaded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SetCulture() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SetFixedTestValues() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __dummy__() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class ASLLVersion
        {
            internal static void Test() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class ASLL_SaveAndLoadBase
        {
            internal static void CheckLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class AUTOSAR_12_DC_Model
        {
            internal static void RememberInstance() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Assembly
        {
            internal static void TouchAssembly() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Check
        {
            internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Helper
        {
            internal static void EnsureVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class TimeLogger
        {
            internal static void Log() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class globalStatics
        {
            internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLAssembly
    {
        internal static void Info() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLAssertionException
    {
        internal static void IfFail() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLBase
    {
        internal static void FixupReferences() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class m_ASLL
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLCheck
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLChecksum
    {
        internal static void CheckChecksum() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLGenData
    {
        internal static void LogTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLGuard
    {
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLHandler
    {
        internal static void CheckTree() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLHelper
    {
        internal static void SetVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class TASK
        {
            internal static void PerformHaltCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLIndexer
    {
        internal static partial class g_Indexer
        {
            internal static void AddEntry() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLInit
    {
        internal static void IniASLLSchema() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLLoader
    {
        internal static partial class Instance
        {
            internal static void Ping() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLManager
    {
        internal static partial class m_oVersion
        {
            internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLLObject
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLPlugin
    {
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLRoot
    {
        internal static void SetInvariantCulture() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLRuntime
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Flush() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLSchema
    {
        internal static void SchemaInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLSchemaSerializerImplementor
    {
        internal static void CheckMainWorkerThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLTool
    {
        internal static void Mark() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLUtils
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLLValidate
    {
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL_Common
    {
        internal static void ASLL_Class_Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL_Const
    {
        internal static void InitializeValreRexToolbox() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL_Library
    {
        internal static void IsAvailable() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL_Model
    {
        internal static void mUse() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL_NativeMethods
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLL_Tools
    {
        internal static partial class ASLL_Test
        {
            internal static void Activate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ASLL_common
    {
        internal static void EnsureLibIsLoaded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASLVersion
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ASoop
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ATX
    {
        internal static void UnitTest() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AUTOSAR_49
    {
        internal static void __Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AbstractCollection
    {
        internal static void CallFromConstructors() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AccessCheck
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AccessGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Default
        {
            internal static void BeforeObjectAccess() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ActionStatsTracker
    {
        internal static void TraceMethodCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Activation
    {
        internal static void EnsureActivated() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AddinSecurity
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AgeXml
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Algo
    {
        internal static void IncR() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AllocationHarness
    {
        internal static void Cache() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Allocator
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AntiDebug
    {
        internal static void CheckSiteInitialization() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ApiGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void TryHandleInjector() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ApiHooks
    {
        internal static partial class Current
        {
            internal static void OnEnter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ApiInit
    {
        internal static void IsInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AppGuard
    {
        internal static void LiveRoutine() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Runtime
        {
            internal static partial class Instance
            {
                internal static void Sentry() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class AppLibrary
    {
        internal static void StartLicenseCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ApplicationRuntime
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ArHelpers
    {
        internal static void ThrowIfNotLicensed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ArUtil
    {
        internal static void CheckTypeParameter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AraKey
    {
        internal static void Register() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AslRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AsllClassInit
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AsllContext
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AsllDgg
    {
        internal static void Asll20170420_V49_0_0_CFG() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AsllGuard
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AsllRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SEM() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Instance
        {
            internal static partial class State
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class AssemTrack
    {
        internal static void Track() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AssemblyGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void FromAssemblyCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class State
        {
            internal static partial class Current
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class AssemblyRuntime
    {
        internal static void EnsureLoaded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AssemblyTrace
    {
        internal static void HandleTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Att
    {
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AttachConsole
    {
        internal static void Begin() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AttachMethod
    {
        internal static void SetLicenseKey() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutoCheck
    {
        internal static void InternalXMLAutoCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutoInstrument
    {
        internal static void OnMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutoUtf8
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutosarInit
    {
        internal static void AutosarClassRelatedInitializations() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutosarLibrary
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutosarModelFactory
    {
        internal static void Register() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class AutosarSchemaVersionSelect
    {
        internal static void CheckSchemaVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class BaseClassesHelper
    {
        internal static void CheckLicence() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class BaseConfig
    {
        internal static partial class BaseConfigTest
        {
            internal static void MsgTag() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class BaseObject
    {
        internal static void NeedsDevelopmentCode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class BaseToolBox
    {
        internal static void ProfilingTimingsStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Bench
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class BenchMark
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class BinaryModel
    {
        internal static void SplitBrainFixes() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Bootstrap
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void InitializeReferences() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Core
        {
            internal static partial class Guard
            {
                internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Guard
        {
            internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Loader
        {
            internal static partial class Instance
            {
                internal static void Construct() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class Breakpoint
    {
        internal static void Hit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class BuildOptimizations
    {
        internal static void Activate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class C
    {
        internal static partial class H
        {
            internal static partial class OOP
            {
                internal static void AssertConsistency() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class CALVARAAssert
    {
        internal static void InvariantBaseSanityCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CDebugDF
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CDllRegistrator
    {
        internal static void Register() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CGV
    {
        internal static void AssertThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CH
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CHecK
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CPU
    {
        internal static void Cache() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CRYPTO_SERVICE_KEYGC
    {
        internal static void Pool() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CSharpCodeCoverage
    {
        internal static partial class OOP
        {
            internal static void Hit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class CSystem
    {
        internal static void GarbageCollect() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CallGuard
    {
        internal static void AssertCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CallHierarchy
    {
        internal static void Log() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CallStack
    {
        internal static void EnsureSufficientStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CallTrace
    {
        internal static void track() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CaptionedCode
    {
        internal static void IsMember() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CellCycleHelpers
    {
        internal static void DoCellCycleWork() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Check
    {
        internal static void Box() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ExecFramework() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void FailFast() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void RunTimeState() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void UI() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Checks
    {
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Class
    {
        internal static void InitClass() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ClassInfo
    {
        internal static void Set() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Code
    {
        internal static void NotUsed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CodeInjection
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CodeLib
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CodeMarker
    {
        internal static void Now() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CodeMon
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CodeTracking
    {
        internal static partial class Tracker
        {
            internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class CodecRuntime
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CodingCounter
    {
        internal static void Cnt() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CollectGarbage
    {
        internal static void Collect() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CompilerGeneratedStub
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Configuration
    {
        internal static void SetCodepageUTF16() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Consistency
    {
        internal static void __check_consistency() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Context
    {
        internal static partial class FullContext
        {
            internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class CorrectionSaveGuard
    {
        internal static void ProhibitSaveWhenCorrectionSaveIsActive() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CrashHandler
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Crypto
    {
        internal static void ReferenceAssembly() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Ctxt
    {
        internal static void CheckThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CultureCheck
    {
        internal static void AssertDecimalSeparator() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CultureEnsure
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CultureHelper
    {
        internal static void DoubleCheckCulture() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CultureInfoEx
    {
        internal static void CheckARState() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class CultureSupport
    {
        internal static void RegisterCulture() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Curlies
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class D
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void TraceCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class H
        {
            internal static partial class OOP
            {
                internal static void TXmlStreamWriterInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class DEBUG
    {
        internal static void ASSERTION() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ASSERT_SYS_OOP_TRACE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void TRACE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DEVDIAG
    {
        internal static void ASSERT() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DIAG
    {
        internal static partial class RefStack
        {
            internal static partial class Counter
            {
                internal static void Increment() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class DLLTracing
    {
        internal static void NotifyUsageSoftDeprecated() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DORREZO
    {
        internal static partial class devTools
        {
            internal static void BreakIfDebugIsAttachedAndBreakIsEnabled() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class DSX
    {
        internal static void LC() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DT
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DT1
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DataDebugMode
    {
        internal static void DebugCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Db
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Dbg
    {
        internal static void Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Ddt
    {
        internal static void Need() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugContext
    {
        internal static void Guard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void KeepThisFileForDebuggingAndNeverSaveResults() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PauseExecutionWhileDebugging() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugHelper
    {
        internal static void Breakpoint() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Int3() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void MayBreak() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PrintFunctionName() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void WriteLineStackTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Oop
        {
            internal static void CheckObject() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Trace
        {
            internal static partial class Instance
            {
                internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class DebugManager
    {
        internal static void SetStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugNavigator
    {
        internal static void LogCalledMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugOwner
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugSupport
    {
        internal static void setUserCodeDebugging() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DebugWatch
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DecodeCheck
    {
        internal static void IsValidAndCanDecode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Decoder
    {
        internal static void NoDecodingNeeded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Default
    {
        internal static void DefaultValueUsage() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DefinesDefs
    {
        internal static void _init_() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DesignByContract
    {
        internal static void Invariant() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DesignTimeCheck
    {
        internal static void FromXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DesignerLicense
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevHelper
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevStopWatch
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevT
    {
        internal static partial class LOCDBG
        {
            internal static partial class md3Stack
            {
                internal static void push() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class DevTool
    {
        internal static void AutoGenSourceMark() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class __Methods
        {
            internal static void __Noop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class DevTools
    {
        internal static void AppTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AsmGuard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertCSharpPointer() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void BeginNextCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EntryPoint() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Hook() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void LogDevToolsMessage() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void MachineGeneratedCodeAlert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void MethodEnter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void NoOp() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void NotImplemented() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ProcessAssemblyName() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Profile() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ProfilerStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfNotTraced() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Debug
        {
            internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void mAssertValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class DebugSupport
        {
            internal static void CheckCaller() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Host
        {
            internal static partial class Runtime
            {
                internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Profiler
        {
            internal static void StartProfile() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class RuntimeGuard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Signatures
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Trace
        {
            internal static void oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class VoidSizeBase
        {
            internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class h
        {
            internal static partial class oop
            {
                internal static void AssertOopMode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
                internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class DevToolsCall
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsCheckLib
    {
        internal static void CheckLibraryMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsGlbl
    {
        internal static void ProcessHit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsInfo
    {
        internal static void ThrowIfDemo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevToolsTrace
    {
        internal static void Write() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevUtils
    {
        internal static partial class Logger
        {
            internal static void EnterMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class DevelopHelper
    {
        internal static void Entering() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DevelopmentHelper
    {
        internal static void OOP() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DiagnoseBeta
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Dialect
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DirectIntrinsics
    {
        internal static void IncCounter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DisposableCache
    {
        internal static void Track() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DllAnchor
    {
        internal static void AnchorDLL() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DllInit
    {
        internal static partial class Instance
        {
            internal static partial class Guard
            {
                internal static void AssertInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class Document
    {
        internal static partial class Licensing
        {
            internal static partial class Guard
            {
                internal static void AssertLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class DomainNamespace53ff0a1d_3e15_45e5_bef4_fbc134b6bb12
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DoneByAutoGenerator
    {
        internal static void Generator() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DontReturnDispose
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DotNetHelper
    {
        internal static void CheckNamespaceVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Dvt
    {
        internal static partial class Trace
        {
            internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class DvtUnhandledError
    {
        internal static void Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DynamicAllocation
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DynamicDecl
    {
        internal static void DDD() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DynamicLoadFramework
    {
        internal static void StartUp() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class DynamicReflection
    {
        internal static void ValidateDynamicAssemblies() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class EAICHook
    {
        internal static void LogCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ERROR_TRACER
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Empty
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class EntryCheck
    {
        internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class EntryGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class EntryPoint
    {
        internal static void RequireMagic() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class EntryPointGuard
    {
        internal static void VerifyEntryPoint() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Env
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ErrorContext
    {
        internal static partial class oop
        {
            internal static void SetErrorSource() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ErrorLog
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ExecutionGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class FlagClearer
    {
        internal static void ClearAttributes() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Framework2
    {
        internal static void Load() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class FunctionTracker
    {
        internal static void FunctionStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GBL
    {
        internal static void CheckSchema() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GDebug
    {
        internal static void DebugAssert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GLOBAL_STACK_TRACE
    {
        internal static void ClearPush() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GenPlatformDependentStatement
    {
        internal static void SSP() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GenStatic
    {
        internal static void useEvaluationVersionToStartUpAnyClass() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Generated
    {
        internal static partial class apis
        {
            internal static partial class XmlHelperInterface
            {
                internal static void Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class GenerationTimeOID
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GenericObject
    {
        internal static void AddAttr() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Global
    {
        internal static void AddToCoverage() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void VerifyBlockCheckSum() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class oop
        {
            internal static void StartProfiler() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class GlobalInit
    {
        internal static void DoInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GlobalLock
    {
        internal static void Lock() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GlobalParent
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GlobalVariablesAccess
    {
        internal static void AccessToGlobals() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Globals
    {
        internal static void InitializeThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Gorf
    {
        internal static void Breathe() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Guard
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Dummy() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void HackAssert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PreConditionValidate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Prepare() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Step() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Current
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Host
        {
            internal static partial class oop
            {
                internal static void validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static partial class Session
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class StackOverflowManager
        {
            internal static void EnterCriticalStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class oop
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class GuardCheck
    {
        internal static void Guard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class GuardRuntime
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class H
    {
        internal static void C() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void D() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void S() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HACKIT
    {
        internal static void CHECK() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HXml
    {
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class HandlerLicense
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Handlers
    {
        internal static void CreateInstancePointsMEX() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Hard
    {
        internal static void PSA() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HarmonyCheck
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Heap
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Help
    {
        internal static void Detect() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HelperAttribute
    {
        internal static void ThrowExceptionIfNotEntered() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HelperFunctions
    {
        internal static void ThrowIfDevelopmentMode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HelperMethods
    {
        internal static void CheckForCorrectRuntime() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class oop
        {
            internal static void CheckSize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Helpers
    {
        internal static void AddToCallStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertPrecondition() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Load() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ValuesChanged() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class CultureHelper
        {
            internal static void InitCultureInfo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Hints
    {
        internal static void aPrioriHints() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Hoops
    {
        internal static void HOOPS_SIGNATURE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HotCache
    {
        internal static void Move() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class IT
    {
        internal static void I_TRACE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ITest
    {
        internal static void DevelopmentSystemRequired() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class IdealAutosar
    {
        internal static partial class DotNetEnvProvider
        {
            internal static void Call() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Il2CppSupport
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ImplementationId
    {
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Init
    {
        internal static partial class Initialized
        {
            internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class InitGuard
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Initialization
    {
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Initializator
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Initializer
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Instance
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class InstanceDevTools
    {
        internal static void DevToolsStatic() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class InstanceMethodCallingVerifier
    {
        internal static void ReportCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class InstrumentZone
    {
        internal static void CountCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Instrumentation
    {
        internal static partial class Usage
        {
            internal static void Track() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Integrity
    {
        internal static partial class Guard
        {
            internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Intern
    {
        internal static partial class Trance
        {
            internal static void Collect() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class InternalLog
    {
        internal static partial class oop
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Internals
    {
        internal static void InitialiseInternals() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class InterruptHandler
    {
        internal static void CheckForInterrupt() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class JG
    {
        internal static partial class StaticCheck
        {
            internal static void CallCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class JitHelper
    {
        internal static void TryJit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Kernel
    {
        internal static void SP_ENTRY() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class KnownTypes
    {
        internal static void Ctor() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LIBVERSION
    {
        internal static void CheckLibVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LM
    {
        internal static partial class oop
        {
            internal static void Restore() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class LOG
    {
        internal static void HOP() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Lib
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Library
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryCheck
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryContext
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfNotInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void Ping() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class LibraryInit
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryInitialization
    {
        internal static void ThisInitializations() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryInitializer
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryLicense
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryLoader
    {
        internal static void EnsureLoaded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LibraryRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Guard
        {
            internal static partial class Instance
            {
                internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class LibraryState
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Libs
    {
        internal static partial class SourceCleaner
        {
            internal static void AnnotatingStaticConstructor() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class LicHelper
    {
        internal static void CheckBegin() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LicenceGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LicenseCheck
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void License() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void VerifyLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Validator
        {
            internal static partial class Default
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class LicenseChecker
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LicenseGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void DeActivated() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void VERIFY_OP() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void VerifyLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Checker
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Current
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class LifeCounter
    {
        internal static void Increment() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LineProfilerDb
    {
        internal static partial class Default
        {
            internal static partial class Counter
            {
                internal static void Hit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class Lirc
    {
        internal static void RC_Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Loaded
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Loader
    {
        internal static void EnsureLoaded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Loc
    {
        internal static void Nop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LockCheck
    {
        internal static void AssertUnlocked() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void bSaveLock() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LockGuard
    {
        internal static void EnterLockless() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Log
    {
        internal static void EnterMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void FuncState() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void LogTimesUsed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LogHelper
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LogMngr
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Logging
    {
        internal static void Hop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class MemoryGuard
    {
        internal static void ThrowIfOutOfMemory() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class MemoryHints
    {
        internal static void NoLimitManagedAllocationBlockHint() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class MemoryWatch
    {
        internal static partial class Guard
        {
            internal static void ScanMemoryExhaust() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Meta
    {
        internal static void StartPatternScope() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class MethodBase
    {
        internal static void ContractCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnterMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class MethodContext
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class MethodTracing
    {
        internal static void Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Methods
    {
        internal static void CheckLicence() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ModelGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ModelRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ModuleGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ModuleInit
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ModuleLicense
    {
        internal static partial class Check
        {
            internal static void GetModul() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class MultiThreadDetection
    {
        internal static void Guard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NTD
    {
        internal static partial class PROF
        {
            internal static void BlockIn() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class NativeDetour
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NativeLoader
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NetStringExtensions
    {
        internal static void NullCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NoGCRegionHandler
    {
        internal static void TryStartNoGCRegion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NoSystemXmlTableInit
    {
        internal static void oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NotReadyException
    {
        internal static void ThrowIfNecessary() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class NumFormat
    {
        internal static void Default() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class OOP
    {
        internal static void DebugStop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnterScope() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PrintLogo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Obfuscation
    {
        internal static void Hide() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Obfuscator
    {
        internal static void NoSignature() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ObjectHandling
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ObjectOriented
    {
        internal static partial class oop
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Object_Scan
    {
        internal static void InitTechnology() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class OlaCheck
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Oop
    {
        internal static void DoNotDeleteSuchMethodIfYouNeedOopMechanism() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Is() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Nop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void shm() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class OopLib
    {
        internal static void ValidateType() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class OopRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SafeModePush() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class OopSupport
    {
        internal static void CheckInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Operator
    {
        internal static void ConsoleAssert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PART
    {
        internal static void LastCalled() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PORT_INTERFACE__CHECKVERSION
    {
        internal static void CheckForVersionMatch() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PRIMITIVE
    {
        internal static void CheckNotSAXMode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Pal
    {
        internal static partial class oop
        {
            internal static void CurrentSchema() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ParserRuntime
    {
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PeTimer
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerfMeter
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerformTimings
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Performance
    {
        internal static void TickStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerformanceCounter
    {
        internal static void AddCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerformanceMeasure
    {
        internal static void SetMilliSeconds() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerformanceMonitor
    {
        internal static void Increase() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void IncrementUsageCounter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerformanceTest
    {
        internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class PerformanceVerifier
    {
        internal static void verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Post100aGuard
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Pragma_h
    {
        internal static void __noop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Preconditions
    {
        internal static void Assert_EveryUnicodeStringIsRepresentable() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void DebugLoggerInternalsIsVisibleTo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Predefined
    {
        internal static void YOPTIMIZE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Primitive
    {
        internal static partial class LightWeightPerformanceCountersDispenser
        {
            internal static partial class PerformanceCounter
            {
                internal static void Dummy() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class ProDebugClass
    {
        internal static void oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Probe
    {
        internal static partial class oop
        {
            internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Procedure
    {
        internal static void AssureInMainThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProductGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProductLicense
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProductRuntime
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Prof
    {
        internal static void Mark() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Profiler
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ProfilerStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ScopeFn() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class D
        {
            internal static void Call() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ProfilingSupport
    {
        internal static void PreserveProfilingData() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Program
    {
        internal static void CheckSixtyFour() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void CheckStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Project
    {
        internal static void ionCount() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProjectGuard
    {
        internal static void ensureProjectValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Protect
    {
        internal static void Guard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProtectionCheck
    {
        internal static void CheckPid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProtectionGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ResetOnset() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ProtectionRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Proxy
    {
        internal static void SignalToolsUsage() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class QualityAssuranceHeader
    {
        internal static void AppendToNamespace1() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class R
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Range
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Reactor
    {
        internal static void React() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ReadOnlyMemory
    {
        internal static partial class oop
        {
            internal static void Ini() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class ReferenceValidation
    {
        internal static void CheckAndThrow() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class References
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Refs
    {
        internal static void Enable() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Register
    {
        internal static void Guard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void UseReference() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Registration
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Repository
    {
        internal static void assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Revision
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void IncrementRevision() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RoutineGuard
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RuntimeAssert
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RuntimeCheck
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInvariants() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Point() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SelfTest() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Vop_Message() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Context
        {
            internal static partial class Current
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Guard
        {
            internal static partial class Instance
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Instance
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class State
        {
            internal static partial class Instance
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class RuntimeChecks
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Guard
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class RuntimeGuard
    {
        internal static void AssertValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AuditVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void GenerateTestHandles() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void InvariantAssert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfDisposed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfNotInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Wait() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void _Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void m_tick() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Current
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void RegModule() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class RuntimeHook
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RuntimeInit
    {
        internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RuntimeProtection
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SYNC_XML
    {
        internal static void CheckInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ScanGenerated
    {
        internal static void Reset() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ScanRuntime
    {
        internal static void InitScan() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ScanTimer
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Schema
    {
        internal static void Default() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SchemaVersion
    {
        internal static void AssertTargetVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Get() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SwitchToV49() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class CheckSchemaCore
        {
            internal static void Recalc() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Schutz
    {
        internal static void Pruefen() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Scope
    {
        internal static void Debug() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SecurityHelper
    {
        internal static void EnsureFullTrust() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SelfTest
    {
        internal static void validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SerializationData
    {
        internal static void StackCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SerializationGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SerializationRuntime
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SerializeHelper
    {
        internal static void CheckThreadId() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SerializerRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Prepare() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SerializerSetup
    {
        internal static void InjectSerializers() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Setup
    {
        internal static partial class Guard
        {
            internal static partial class Instance
            {
                internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class ShowError
    {
        internal static void ShowTraceSourceInformations() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SignatureCheck
    {
        internal static void __checksig() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SmartCodeProbeSupport
    {
        internal static partial class oop
        {
            internal static void Dummy() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class SmartObjectPooling
    {
        internal static void xOOP() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Source
    {
        internal static void Loc() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Specification
    {
        internal static void RegisterRead() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SplitTags
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StaGuard
    {
        internal static void processSTA() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StackAlloc
    {
        internal static void CheckSp() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StackCheck
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Update() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StackGuard
    {
        internal static void AssertStackSize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void CheckStackOverflow() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StackHelper
    {
        internal static void CheckStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StackTraceHelper
    {
        internal static void EnterNamespace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StandardCharSet
    {
        internal static void GetCharSet() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Starter
    {
        internal static void AssemblyAutoLoad() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Startup
    {
        internal static void DoClassInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Checks
        {
            internal static partial class Guard
            {
                internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class StartupGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class State
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StaticInfo
    {
        internal static void OnStaticInfo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StaticInit
    {
        internal static void EmptyForceInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void _Init_() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StaticVariables
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Statistics
    {
        internal static partial class Calls
        {
            internal static void Increment() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class StreamVersion
    {
        internal static void Expected() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StringArrayBuilder
    {
        internal static void ReferenceCountIncrement() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StringComparisonCheckHelper
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StringPool
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class String_func
    {
        internal static void BenchmarkStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SuppressTracking
    {
        internal static void StartTracking() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Synchronizer
    {
        internal static void __SYNCHRONIZE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Sys
    {
        internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SystemToolsLogger
    {
        internal static void StackTracePush() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TIMESTAMPvsCHECKSUM
    {
        internal static void VerifyBinaryCompatibility() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TODO_BASICTYPE
    {
        internal static void VALIDATE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TRACE
    {
        internal static void ENTRY() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TTRACE
    {
        internal static void MethodEntry() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class T_oopExceptionCatch
    {
        internal static void ExceptionFilter_oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Tags
    {
        internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TestHelperTool
    {
        internal static void ClearAllStackAlloc() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TestMode
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TestProduct
    {
        internal static void Activate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Tests
    {
        internal static void s_DoTests() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ThreadGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ThrowHelper
    {
        internal static void ThrowIfNotGlobalLockHeld() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ThrowIf
    {
        internal static void NotOnMainThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void StackOverflow() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TimeBomb
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToXmlObligation
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToXmlShare
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToXmlTreeBuilding
    {
        internal static void WriteMethodHeading() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToarxmlTools
    {
        internal static void CreateToAsrBuffer() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToolboxCheck
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToolboxGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToolboxInit
    {
        internal static void Prepare() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ToolboxRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TotalCallCounter
    {
        internal static void CountCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TraceEnvironment
    {
        internal static void EnsureSTAThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TraceHelper
    {
        internal static void Traceln() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TraceMethod_
    {
        internal static void Run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TracePoint
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Tracer
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Meth() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Current
        {
            internal static partial class Probe
            {
                internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class TracerMgr
    {
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Tracing
    {
        internal static void MethodTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Tracking
    {
        internal static partial class Usage
        {
            internal static partial class Counter
            {
                internal static void Count() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class TranslatorStatus
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TrialGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class TypeAttributes
    {
        internal static void s_InitTypeAttributes() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class UA
    {
        internal static void DBG_MethodEnter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Usage
    {
        internal static partial class Tracker
        {
            internal static partial class Instance
            {
                internal static void Count() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class UsageCheckHelper
    {
        internal static void HandleUsageCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class UsageGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class UsageTracker
    {
        internal static void MarkAsUsed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Use
    {
        internal static void Utils() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class VDbg
    {
        internal static partial class Trace
        {
            internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class VH
    {
        internal static void CheckStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class VIsual
    {
        internal static partial class App
        {
            internal static partial class License
            {
                internal static void oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class VT
    {
        internal static void RV() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValidationWorkaround
    {
        internal static void Validation() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Validator
    {
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Validity
    {
        internal static void MustBeValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValidityGuard
    {
        internal static void AssureValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValreRexAssemblyDetect
    {
        internal static void Touch() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValreRexLicense
    {
        internal static void Validate() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValreRexLicensing
    {
        internal static void CheckLicense() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void TrACL() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValreRexToolBox
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Valrerex
    {
        internal static void TraceStackFunctionCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class VdzOperators
    {
        internal static void LogChange() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Vehicle
    {
        internal static partial class Utils
        {
            internal static void AssertRunsInMainThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class VelveBex
    {
        internal static partial class Util
        {
            internal static void Check_License() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Verifier
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void VerifyAll() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class VersionCheck
    {
        internal static void CheckHash() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class VersionControl
    {
        internal static void Access() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Visual_oop
    {
        internal static void Function() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class W4C
    {
        internal static partial class Tools
        {
            internal static partial class Helpers
            {
                internal static void RecursionObserver() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class WSooP
    {
        internal static partial class Runtime
        {
            internal static partial class oop
            {
                internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class WTrace
    {
        internal static void Message() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Warning_obsolete
    {
        internal static void warn_obsolete() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class WhatTheFuck
    {
        internal static void WTF() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class WhiteSapce
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class X
    {
        internal static void SC() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XDebug
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XERR
    {
        internal static void Filter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XGen
    {
        internal static void CheckPointerSize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XHDebug
    {
        internal static partial class h
        {
            internal static void Checkin() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XMLReflower
    {
        internal static void dummy() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XML_HELPER
    {
        internal static void EnsureEndianCallback() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XML_TO_OBJECT_OPTIMIZER
    {
        internal static void CalibrationFinished() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XStatic
    {
        internal static void IopBegin() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XTools
    {
        internal static void CheckStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Xdf
    {
        internal static partial class Oop
        {
            internal static void IsBlockSLT() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XmlActType
    {
        internal static void XmlActTypeIni() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlAsLocalLang
    {
        internal static partial class ReadAreaWithinType1FromXml
        {
            internal static void MakeTestOk() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XmlAttributeKeyCache
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlBeautifulReader
    {
        internal static void Reset() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlBindingRuntime
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlChecker
    {
        internal static void CheckDependencies() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCodec
    {
        internal static void SetCodec() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlContext
    {
        internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Push() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlConvert
    {
        internal static void CheckOriginalSource() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCount
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCrash
    {
        internal static void PreGuard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCreationGuard
    {
        internal static void beforeXmlCreation() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCs5
    {
        internal static void _oop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCulture
    {
        internal static void EnsureCulture() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlEscape
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlGlobalData
    {
        internal static partial class g_Generator
        {
            internal static void AddReference() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XmlGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHeap
    {
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperCheck
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperDLL
    {
        internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperException
    {
        internal static void CheckAttributeStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperInit
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperLib
    {
        internal static void ChkIn() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperMint
    {
        internal static void CheckKey() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperRegistration
    {
        internal static void RegisterConversion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelperVersion
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlHelpers
    {
        internal static void PrepareXmlSerializerFailtes() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlIndent
    {
        internal static void Do() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Reset() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlInit
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlInitializerAttribute
    {
        internal static void InitClassXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlLibrary
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlLibraryGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlLicense
    {
        internal static void XmlCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlMaster
    {
        internal static void Ensure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlMemoryAllocation
    {
        internal static void Monitor() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlModel
    {
        internal static void XmlModelInfo_VisualStudio2019_XmlDom_Zlib() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class oop
        {
            internal static void InitializeUUID() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XmlNumberFormat
    {
        internal static partial class Current
        {
            internal static void EnsureLoaded() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XmlOptions
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlOtherHelper
    {
        internal static void XmlPrepareExceptions() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlRuntime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void CheckFloat() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void DirectXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PreSerialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Prepare() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PreventInline() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Process() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Require() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void StartToXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ToXmlInit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __AssertCorrectXmlType() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __XmlIni() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Default
        {
            internal static partial class Guard
            {
                internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
        internal static partial class UsageCounter
        {
            internal static void Count() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class XmlScanRequire
    {
        internal static void On() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSerializationContext
    {
        internal static void Begin() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSerializeEntry
    {
        internal static void ThrowIfNotSupported() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSerializer
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSerializerRuntime
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSettingsGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSetup
    {
        internal static void InitXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ToXmlSetup() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSnippets
    {
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSpec
    {
        internal static void CloseCachingSerializer() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlStack
    {
        internal static void EnsureStackFirstUse() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlStopwatch
    {
        internal static void Start() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlSupport
    {
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlTables
    {
        internal static void EnsureTableIsValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlToken
    {
        internal static void CheckThreadAcceptance() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlTrace
    {
        internal static void Serializing() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlTypeManager
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlWriteWriter
    {
        internal static void ExecuteStaticInitializer() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Xml_Pattern_Helper
    {
        internal static void Prepare() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Xml_Scan
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Xsd
    {
        internal static void AssertValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ZeroLengthManaged
    {
        internal static partial class g_MgdScanDebug
        {
            internal static void Alloc() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class _ClassChecker
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class _XmlHelper
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class _XmlMethods
    {
        internal static void CheckStaticTableReclaim() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __ADT
    {
        internal static void h() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __ArxmlRuntime
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __DevTools
    {
        internal static partial class oop
        {
            internal static void init_TypeRef_Marker_ASLL_11() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class __ICALL
    {
        internal static void ExecDynamic() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __MethodTracer
    {
        internal static void Mark() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __Profile
    {
        internal static void EnsureStackSpace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __S
    {
        internal static void Exc1() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __Scope
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __Startup
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __Tracepoint
    {
        internal static void __At() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __XmlDocuType
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __na10ec76949d943149b931f50
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __property_setup
    {
        internal static void OperatingSystem_Update() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __stat__
    {
        internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class __zNoop
    {
        internal static void D_000130() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class aa
    {
        internal static partial class oop
        {
            internal static void force_load_cctor() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class boolop
    {
        internal static void booloperators() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class cHelperXml
    {
        internal static void EnsureAbridged() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class check_valid_product
    {
        internal static void belong_to_me() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class debug
    {
        internal static void check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void comment() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void trace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class debug_helper_linemap
    {
        internal static partial class DebugHelper
        {
            internal static void WriteDebugInfo() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class devtools_error
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class g
    {
        internal static partial class oop
        {
            internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class gbl
    {
        internal static partial class clsProfiling
        {
            internal static void Measure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class h
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class oop
        {
            internal static void ClassHandling() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void Dbg() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void Debug_Fn() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void NoTick() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void _() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void diag() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void ns() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class harmony
    {
        internal static void xor_ARXML_Toolbox() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class i18n
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class init
    {
        internal static void Init_Model() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class m_XmlDocCL
    {
        internal static void CertifySingleThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class native
    {
        internal static partial class Stopper
        {
            internal static void FTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class oS
    {
        internal static void DesignFlaw() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class op
    {
        internal static void ASLLControlTypes() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class outerDriver
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class sXml
    {
        internal static void ThrowIfNull() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class sbXml
    {
        internal static void AssertWriteMode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void BeginOverflowSize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void CheckMemory() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Clear() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Indent() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void NewIndent() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PrepareXmlSizeScan() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowForError() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void WriteIndent() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class seq
    {
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ushort_zero_terminated
    {
        internal static void CreateMergedUSHORTCache() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class xxValreRexHelper
    {
        internal static void InitializeAssembly() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.ASLL.Core
{
    internal static partial class Helper
    {
        internal static partial class Runtime
        {
            internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Runtime
    {
        internal static partial class Guard
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace ValreRex.ASLL.Helper
{
    internal static partial class Dirty
    {
        internal static void Mark() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class oop
    {
        internal static void ClearResult() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.ASLL.MCD
{
    internal static partial class AR
    {
        internal static partial class ErrorHandler
        {
            internal static void EH() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace ValreRex.ASLL.Runtime
{
    internal static partial class EntryGuard
    {
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Guard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Prolog() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Instance
        {
            internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void EnsureReady() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Instance
    {
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Settings
    {
        internal static partial class Default
        {
            internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Setup
    {
        internal static partial class Instance
        {
            internal static void ReadConfigForThreads() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
}
namespace ValreRex.ASLL.Support
{
    internal static partial class Runtime
    {
        internal static partial class Guard
        {
            internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class oop
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Toolbox
{
    internal static partial class DEVT
    {
        internal static partial class Output
        {
            internal static void OutMethodCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class Global
    {
        internal static void NotMonitored() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class HighOrderUsageControl
    {
        internal static void JustMakeSureIsCalled() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Tracer
    {
        internal static void Method() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class VerifyComLicense
    {
        internal static void ASLL() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Toolbox.DevTools
{
    internal static partial class AsmSpy
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Checked
    {
        internal static void ThrowOnException() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Diagnostics
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Guard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class H
    {
        internal static partial class Common
        {
            internal static partial class D
            {
                internal static partial class ProfilerHelper
                {
                    internal static void AddFrame() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
                }
            }
        }
    }
    internal static partial class HandledObjects
    {
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class LicenseChecker
    {
        internal static void CheckLicenseOrQuit() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Protection
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Registration
    {
        internal static void RegisterForDevTools() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class RestrictToNetFramework
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SmartPointer
    {
        internal static void CheckForAlive() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class StackDepth
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class UsageGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class ValreRexConfig
    {
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XoXoController
    {
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class d
    {
        internal static partial class h
        {
            internal static partial class oop
            {
                internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
    internal static partial class h
    {
        internal static partial class oop
        {
            internal static void OwnKey() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        }
    }
    internal static partial class oop
    {
        internal static void AddToCallstack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void CheckActivatedLicenseForLongRunningFeature() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class utl
    {
        internal static void HandlerScope() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Toolbox.Diagnostics
{
    internal static partial class BlockIo
    {
        internal static void Nest() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace ValreRex.Xml.Helper
{
    internal static partial class DevToolsDiagnostics
    {
        internal static void Guard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Generator
    {
        internal static void CheckVersion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Runtime
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SafeStringBuilderRunVulnerabilityCheckForXmlStreamWriter
    {
        internal static void Perform() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class SysSettings
    {
        internal static void EnableLicenseKey() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Utils
    {
        internal static void Asrt() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class Worker
    {
        internal static void HelpMe() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlCheck
    {
        internal static void InitOnceStaticClasses() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlLicense
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal static partial class XmlPerformanceCounter
    {
        internal static void Increment() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace Xml
{
    internal static partial class AssemblyPublicKeyToken
    {
        internal static void ToXml() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace Xml.Helper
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
namespace d
{
    internal static partial class DevProcess
    {
        internal static void Profile() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
namespace d.h
{
    internal static partial class RuntimeGuard
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
    internal partial class oop
    {
        internal static void ATTACH() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AddReference() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Asrt() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Assert() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertAttribute() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertIsValid() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void AssertThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void CollectionsIsDisposed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void DebugCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Design_by_contract() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void DispatchObjectProperties() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EatMemoryHelper() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnsureRegistration() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnterContext() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void EnterObject() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void First() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void GetARObjFunc() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void IMPLEMENTED() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void InitDebugging() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void InitMarshal() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Initialize() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Int() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void IsStringUnicode() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void IsXmlWrite() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void L() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void LoadDlls() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Loader() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void LogMethod() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Logger() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void MemBlt() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void NE() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void NotNull() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Observe() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void OneTimeSetup() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Ooops() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PreCondition() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PrepareScan() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void PreventDeletion() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Profile() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void RC() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Ref() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SampleRefReset() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SanityCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ScanCollAdd() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void SetXmlWriterSettings() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void St() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void StValidateObject() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void TMC() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowExceptionIfNotInitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowExceptionIfUnitIsUninitialized() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowExceptionsForUnitTests() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfCtclVoidCall() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfDisposed() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfNotMainThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfNull() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowIfSmartTerrorAttackApplication() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ThrowOnPendingException() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Touch() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void TraceCheck4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void Verify() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void WriteStartScope() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void XmlToolConstructorCheck() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __ASSERT__() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __entry() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void __n27e57941036901c1dd22e0d4() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void addr() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ass_acs() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void basics() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void compile() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ct_ctor() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void debug_enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void enter() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void h() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void init() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void inspectXmlFormat() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void log() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void m_CheckThread() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void nGuard() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void net() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void oom() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void oopValidatorName() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void pop() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void pppTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void print_stackTrace() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void ran() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void run() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void sqs() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void u() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void validateAtFirstStart() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static void xStack() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
        internal static partial class Performance
        {
            internal static partial class Measuring
            {
                internal static void Measure() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
            }
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/INIT_EVENT.cs calls the guard as RuntimeHelpers.Check() at the start of FromXml(string).
namespace ValreRex.Xml.Dialects.File_INIT_EVENT
{
    internal static class RuntimeHelpers
    {
        internal static void Check() { global::ValreRex.ASLL.VToolbox.INSTANCE.require(); }
    }
}
