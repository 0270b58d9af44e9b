/*
 * Defines shared enumerations for element kinds, mapping direction and orientation, status images
 * and colours. Each enum adds alias names that reuse an existing value, so an alias and its
 * original compare equal and cannot be told apart at run time.
 */
using ValreRex.Toolbox.DevTools.Extensions ;

namespace ValreRex.VDMCore.Interfaces
{
    /// <summary>
    /// Used to determine the Image depending of the type of the element.
    /// </summary>
    public enum InterfaceElementTypes
    {
        /// <summary>
        /// Values begin at 10000, so the default value 0 of this enum matches no member, and an
        /// unassigned field is not Unknown.
        /// </summary>
        Unknown = 10000 ,
        UnassignedContainer = 10001 ,
        StandardContainer = 10002 ,
        StandardContainerGroup = 10003 ,
        StandardModel = 10004 ,
        StandardSingleMapping = 10005 ,
        StandardMappingGroup = 10006 ,
        StandardDataElement = 10007 ,
        ConfPackage = 10010 ,
        BusAdpContainer = 10011 ,
        CsAdpContainer = 10012 ,
        SystemConstantContainer = 10013 ,
        BusAdpMapping = 10014 ,
        BusSignal = 10015 ,
        SystemConstant = 10016 ,

        // Names of the MDX data source (007) and the views (009) for the same types
        UnknownComponent = Unknown ,
        Channel = StandardContainer ,
        Composition = StandardContainerGroup ,
        /// <summary>
        /// Project takes its own value, 10008, unlike the other names in this group, which each
        /// reuse a member declared above.
        /// </summary>
        Project = 10008 ,
        VarDec = StandardDataElement ,
        ConfigurationPackage = ConfPackage ,
        SenderReceiverAdaptor = BusAdpContainer ,
        ClientServerAdaptor = CsAdpContainer ,
        BusMapping = BusAdpMapping ,
        USER_DEFINED = SystemConstant
    }

    public enum MappingDirection
    {
        /// <summary>
        /// The value times 90 gives the angle in the comments, e.g. Left = 2 gives 180°.
        /// </summary>
        Right = 0 ,   // 0°
        Up = 1 ,      // 90°
        Left = 2 ,    // 180°
        Down = 3 ,    // 270°

        // Names of the AUTOSAR layer (004): the side a mapping leaves or enters its container
        In = Right ,
        InOut = Up ,
        Out = Left ,
        OutIn = Down
    }

    public enum MappingOrientation
    {
        /// <summary>
        /// Undefined is 0, so a field that is never assigned reads as Undefined, and Unknown equals
        /// it.
        /// </summary>
        Undefined ,
        ToInside ,
        ToOutside ,
        FromInside ,
        FromOutside ,

        // Names of the AUTOSAR layer (004, 006)
        Unknown = Undefined ,
        In = ToInside ,
        Out = ToOutside ,
        InnerIn = FromInside ,
        InnerOut = FromOutside
    }

    public enum eImage
    {
        /// <summary>
        /// None is 0 and so is the default; the data-source names below reuse these values, e.g.
        /// VARDEC equals Online (6).
        /// </summary>
        None = 0 ,
        Warning = 1 ,
        Help = 2 ,
        Axis = 3 ,
        DiagIdx = 4 ,
        Map = 5 ,
        Online = 6 ,
        OnlineWriteOnly = 7 ,
        Parameter = 8 ,
        Struct = 9 ,
        SystemConstant = 10 ,

        // Names of the MDX data source (007)
        VARDEC = Online ,
        CALPRM = Parameter ,
        ARRAY = Map ,
        STD_AXIS = Axis ,
        SSC = SystemConstant ,
        STRUCT = Struct ,
        DATATYPE_UNKNOWN = Warning
    }

    public enum eVdmColor
    {
        /// <summary>
        /// Each colour carries its text through TextValue; every alias below repeats the text of
        /// the member it equals, so a lookup by value yields the same text whichever name it finds.
        /// </summary>
        [TextValue("#BDDDF2")]
        Container = 1 ,
        [TextValue("#BDD4BD")]
        BusAdpContainer = 2 ,
        [TextValue("#B5E9E9")]
        CsAdpContainer = 3 ,
        [TextValue("#C5E8C5")]
        SystemConstantContainer = 4 ,
        [TextValue("#FBC8C8")]
        Unassigned = 5 ,
        [TextValue("#F9C29A")]
        MultiProvide = 6 ,
        [TextValue("#CBCBCB")]
        Inactive = 7 ,

        // Names of the views (009): container colours and the sections of the cross references
        [TextValue("#BDDDF2")]
        Connected = Container ,
        [TextValue("#BDD4BD")]
        BusAdp = BusAdpContainer ,
        [TextValue("#B5E9E9")]
        SwcAdp = CsAdpContainer ,
        [TextValue("#C5E8C5")]
        SystemConstant = SystemConstantContainer ,
        [TextValue("#F9C29A")]
        MultiProvision = MultiProvide ,
        [TextValue("#BDDDF2")]
        Black = Container ,
        [TextValue("#BDD4BD")]
        Green = BusAdpContainer ,
        [TextValue("#B5E9E9")]
        Grey = CsAdpContainer ,
        [TextValue("#C5E8C5")]
        Red = SystemConstantContainer ,
        [TextValue("#FBC8C8")]
        Yellow = Unassigned ,
        [TextValue("#F9C29A")]
        Blue = MultiProvide ,
        [TextValue("#CBCBCB")]
        Teal = Inactive
    }
}
