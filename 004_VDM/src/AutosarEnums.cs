using ValreRex.Toolbox.DevTools.Extensions;

namespace ValreRex.VDM.Autosar
{
    // The AUTOSAR enums carry the names of three generations of the code: the AUTOSAR layer (004), the ARXML reader and
    // the older port interface descriptor and model builder (006). Names of one thing are aliases of one value, so the
    // values written by one part are read by the others. The values stay small, apart from the InterfaceElementTypes
    // (10000 and above) of the other data sources.

    /// <summary>
    /// The type of an AUTOSAR software component (the type of its container).
    /// </summary>
    public enum eAutosarComponentType
    {
        None = 0,
        ApplicationSoftwareComponent = 1,
        ComplexDeviceDriverSoftwareComponent = 2,
        EcuAbstractionSoftwareComponent = 3,
        SensorActuatorSoftwareComponent = 4,
        ParameterSoftwareComponent = 5,
        NvBlockSoftwareComponent = 6,
        CompositionSoftwareComponent = 7,
        RootSoftwareComponentComposition = 8,

        /// <summary>
        /// A composition of at most one atomic and one parameter component.
        /// </summary>
        ServiceSoftwareComponent = 9,

        // AUTOSAR layer
        Undefined = None,
        ApplicationComponent = ApplicationSoftwareComponent,
        ComplexDeviceDriverComponent = ComplexDeviceDriverSoftwareComponent,
        EcuAbstractionComponent = EcuAbstractionSoftwareComponent,
        SensorActuatorComponent = SensorActuatorSoftwareComponent,
        ParameterComponent = ParameterSoftwareComponent,
        Module = ServiceSoftwareComponent,
        Subsystem = CompositionSoftwareComponent,

        // model builder: atomic containers, then container groups
        atomic = ApplicationSoftwareComponent,
        ptr_atomic = ComplexDeviceDriverSoftwareComponent,
        short_atomic = EcuAbstractionSoftwareComponent,
        mem_mapping = SensorActuatorSoftwareComponent,
        internal_behaviour = ParameterSoftwareComponent,
        variation = NvBlockSoftwareComponent,
        generic_enumeration = None,
        Root = RootSoftwareComponentComposition,
        composition = CompositionSoftwareComponent,
        ptr = ServiceSoftwareComponent
    }

    /// <summary>
    /// The type of an AUTOSAR port (the type of its data element): direction (R, P, PR) and kind of interface.
    /// </summary>
    public enum eAutosarPortType
    {
        Undefined = 0,
        RPortSenderReceiver = 1,
        PPortSenderReceiver = 2,
        PrPortSenderReceiver = 3,
        RPortNv = 4,
        PPortNv = 5,
        PrPortNv = 6,
        RPortMode = 7,
        PPortMode = 8,
        PrPortMode = 9,
        RPortTrigger = 10,
        PPortTrigger = 11,
        RPortParameter = 12,
        PPortParameter = 13,
        PrPortParameter = 14,
        RPortAction = 15,
        PPortAction = 16,
        RPortStdService = 17,
        PPortStdService = 18,
        Node_PI_Provider = 19,
        Node_PI_Receiver = 20,

        None = Undefined,

        // port interface descriptor: P, R and PR ports in this order
        S_SENSUS = PPortSenderReceiver,
        S_NUNTIUS = RPortSenderReceiver,
        S_SENSUS_NUNTIUS = PrPortSenderReceiver,
        PI_SENSUS = PPortNv,
        PI_NUNTIUS = RPortNv,
        M_SENSUS = PPortMode,
        M_NUNTIUS = RPortMode,
        M_SENSUS_NUNTIUS = PrPortMode,
        P_SENSUS = PPortParameter,
        P_NUNTIUS = RPortParameter,
        P_SENSUS_NUNTIUS = PrPortParameter,
        none = Undefined,

        // client-server ports: the server provides, the client requires
        ActionClientServerServer = PPortAction,
        ActionClientServerClient = RPortAction,
        StdServiceClientServerServer = PPortStdService,
        StdServiceClientServerClient = RPortStdService,
        Unclassified = Undefined
    }

    /// <summary>
    /// The kind of interface of a port. 0 stands for "no interface".
    /// </summary>
    public enum eAutosarPortInterfaceType
    {
        NoPortInterface = 0,
        SenderReceiver = 1,
        ClientServer = 2,
        ModeSwitch = 3,
        NvData = 4,
        Parameter = 5,
        Trigger = 6,
        PersistencyInterface = 7,

        SenderReceiverInterface = SenderReceiver,
        ClientServerInterface = ClientServer,
        ModePortInterface = ModeSwitch,
        NvDataInterface = NvData,
        ParameterInterface = Parameter
    }

    /// <summary>
    /// The type of a connector (the type of its mapping), by the interface of its ports.
    /// </summary>
    public enum eAutosarMappingType
    {
        Undefined = 0,
        PORT_INTERFACE = 1,
        NVRAM_DATA_INTERFACE = 2,
        PERSISTANCY_INTERFACE = 3,
        BASIC_DATA_TYPE = 4,
        ActionClientServerLines = 5,
        StdServiceClientServerLines = 6,
        UserDefinedStdServiceClientServerLines = 7
    }

    /// <summary>
    /// The attribute keys of AUTOSAR elements (as <see cref="ValreRex.VDMCore.Common.EnumMapper.ToMappedString"/> gives them).
    /// </summary>
    public enum eAutosarAttributes
    {
        AutosarDisplayName = 1,
        AutosarElementType,
        AutosarInterfaceType,
        AutosarReverseForLayouting,
        AutosarRunnables,
        AutosarSemanticIntegration,
        AutosarSharesSourcePortWithOtherMapping,

        // model builder
        Port = AutosarInterfaceType,
        ReverseForLayout = AutosarReverseForLayouting,
        Runnables = AutosarRunnables
    }

    public enum eAutosarIntegration
    {
        undefined = 0
    }

    /// <summary>
    /// The kind of data an element holds.
    /// </summary>
    public enum eAutosarElementType
    {
        None = 0,
        Primitive,
        Axis,
        Map,
        Struct
    }

    /// <summary>
    /// The image shown instead of the port image, by element type and whether the data is variable or a parameter.
    /// </summary>
    public enum eAutosarImageOverride
    {
        None = 0,
        PrimitiveVariable,
        PrimitiveParameter,
        AxisVariable,
        AxisParameter,
        MapVariable,
        MapParameter,
        StructVariable,
        StructParameter
    }

    /// <summary>
    /// The images of ports and runnables.
    /// </summary>
    public enum eAutosarImage
    {
        None = 0,
        RPortSenderReceiver,
        RPortNv,
        RPortMode,
        RPortTrigger,
        RPortParameter,
        RPortAction,
        RPortStdService,
        PPortSenderReceiver,
        PPortNv,
        PPortMode,
        PPortTrigger,
        PPortParameter,
        PPortAction,
        PPortStdService,
        PrPortSenderReceiver,
        PrPortNv,
        PrPortParameter,
        ActionRunnable,
        StdServiceRunnable,
        FunctionalRunnable,
        UserDefinedStdServiceRunnable
    }

    /// <summary>
    /// The type of a runnable, read from the "EXT-TYPE" special data. A runnable without one is undecided until its
    /// accesses are known: with an operation invoked event it serves an operation (an action), else it is functional.
    /// </summary>
    public enum eRunnableType
    {
        Undecided = 0,
        Action = 1,
        StdService = 2,
        Functional = 3,
        UserDefinedStdService = 4,

        STANDARD = Functional,
        OperationMode = Action,
        CallerAccessMode = Functional
    }

    /// <summary>
    /// How a runnable accesses a port.
    /// </summary>
    public enum eRunnableAccessType
    {
        [TextValue("Data read access")]
        DataReadAccess = 1,
        [TextValue("Data write access")]
        DataWriteAccess,
        [TextValue("Data receive point by argument")]
        DataReceivePointByArgument,
        [TextValue("Data receive point by value")]
        DataReceivePointByValue,
        [TextValue("Data send point")]
        DataSendPoint,
        [TextValue("Parameter access")]
        ParameterAccess,
        [TextValue("Mode access point")]
        ModeAccessPoint,
        [TextValue("Mode switch point")]
        ModeSwitchPoint,
        [TextValue("External triggering point")]
        ExternalTriggeringPoint,
        [TextValue("Server call point")]
        ServerCallPoint,
        [TextValue("Operation invoked event")]
        OperationInvokedEvent,
        [TextValue("Read local variables")]
        ReadLocalVariables,
        [TextValue("Written local variables")]
        WrittenLocalVariables,

        // ARXML reader
        [TextValue("Data read access")]
        Read = DataReadAccess,
        [TextValue("Data write access")]
        Write = DataWriteAccess,
        [TextValue("Data receive point by argument")]
        ReceiveDataByArgument = DataReceivePointByArgument,
        [TextValue("Data receive point by value")]
        ReceiveDataByValue = DataReceivePointByValue,
        [TextValue("Data send point")]
        SendData = DataSendPoint,
        [TextValue("Parameter access")]
        ReadParameter = ParameterAccess,
        [TextValue("Mode access point")]
        ModeAccess = ModeAccessPoint,
        [TextValue("Mode switch point")]
        SendModeSwitch = ModeSwitchPoint,
        [TextValue("External triggering point")]
        ReceiveTrigger = ExternalTriggeringPoint,
        [TextValue("Server call point")]
        InvokeServerOperation = ServerCallPoint
    }
}
