// Read-method names under which the element classes call a child class that defines its read method under another name:
// each forwards to the child's own read method.
namespace ValreRex.ASLL
{
    public partial class ABSOLUTE_TOLERANCE
    {
        internal static ABSOLUTE_TOLERANCE ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lv1(s, out b);
    }
    public partial class ACCESS_CONTROL_ENUM
    {
        internal static ACCESS_CONTROL_ENUM nvc(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class ACL_OBJECT_SETENGINEERING_OBJECTS
    {
        internal static ACL_OBJECT_SETENGINEERING_OBJECTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ACL_OBJECT_SETENGINEERING_OBJECTS_FromXml_Temp2(s, out b);
    }
    public partial class ACL_OBJECT_SETOBJECT_REFS
    {
        internal static ACL_OBJECT_SETOBJECT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ACL_PERMISSIONACL_CONTEXTS
    {
        internal static ACL_PERMISSIONACL_CONTEXTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ACL_PERMISSIONACL_OBJECT_REFS
    {
        internal static ACL_PERMISSIONACL_OBJECT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ACL_PERMISSIONACL_OPERATION_REFS
    {
        internal static ACL_PERMISSIONACL_OPERATION_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => aii(s, out b);
    }
    public partial class ACL_PERMISSIONACL_ROLE_REFS
    {
        internal static ACL_PERMISSIONACL_ROLE_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => _ACL_PERMISSIONACL_ROLE_REFSFromXml(s, out b);
    }
    public partial class ACL_PERMISSIONSHORT_NAME_FRAGMENTS
    {
        internal static ACL_PERMISSIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => super_FromXml(s, out b);
    }
    public partial class ACL_SCOPE_ENUM
    {
        internal static ACL_SCOPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static ACL_SCOPE_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
        internal static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ai(s, out b);
    }
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class ADDRESS
    {
        internal static ADDRESS FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static ADDRESS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static ADDRESS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class ADMIN_DATA
    {
        internal static ADMIN_DATA ADMIN_DATAFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATAFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATAImpl(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATA_1FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATA_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATA_Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATA_from_xml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ADMIN_DATAfy(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA APG(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Agd(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Create(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA CreateFromTokenList(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Decode(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA DecodeXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA DeserializeBegin_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA DoFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA DoScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Ext(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FindADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA From(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA From0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromArXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromInputStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromTag(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXML(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXming(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml2(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml3(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlAdminData(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlB(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlC(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlDM(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlFast_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlS(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlToClass(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_I(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml__private(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_agd(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_b(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_f99837d5177f817d931015f584b06cdc(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_r(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXmlb(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA FromXsd(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Functor(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Get(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA GetADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA GetElements(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Get_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Goto(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA MSCANADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA NADMINDATAFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA OneIn(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Parse(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ParseADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ParseElement(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Process(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Read(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ReadFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ReadXML_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ReadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA SCAN(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA SXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA S_ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanADMINDATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanElement(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanNext(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanOne(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanTAG_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanTag(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanThis(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Scan_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Scan_Open_Data_Reference_Array_Value_Type(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Scanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ScantagADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Static(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Unpack(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Xml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA XmlFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA XmlS0000(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA XmlScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Xml_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _FromXml_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _Scan_ADMIN_DATA_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __FromXmlADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __FromXml__(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __Read(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __XFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ___FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __fragment(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __fromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __na5926ccb56c602e1ecbebda6(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA __nad9349bdd6defd8c0b8f2f43(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA _scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA aDMINDATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA a_ADMIN_DATA_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA agd(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA bin(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ctol(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA deserialize(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA fromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA from_xml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA gen(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA imp(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA inp(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA ms_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA nov(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA s_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA scanADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA scanNode(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA scf(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA schemaShared(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA xFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ADMIN_DATA xml_ADMIN_DATA(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class AGE_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
        internal static AGE_CONSTRAINTSHORT_NAME_FRAGMENTS __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromUtil(s, out b);
    }
    public partial class AGE_CONSTRAINTTRACE_REFS
    {
        internal static AGE_CONSTRAINTTRACE_REFS __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromUtil(s, out b);
    }
    public partial class AGGREGATION_CONDITIONAGGREGATION_REF
    {
        internal static AGGREGATION_CONDITIONAGGREGATION_REF __FromXml_AGGREGATION_CONDITIONAGGREGATION_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ALIGNMENT_TYPE
    {
        internal static ALIGNMENT_TYPE imp(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static ALIGNMENT_TYPE nvh(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class ALIVE_SUPERVISION
    {
        internal static ALIVE_SUPERVISION FromScan(global::Native.XmlStreamScanner s, out bool b) => akr(s, out b);
    }
    public partial class ALIVE_SUPERVISIONCHECKPOINT_REF
    {
        internal static ALIVE_SUPERVISIONCHECKPOINT_REF akq(global::Native.XmlStreamScanner s, out bool b) => FromXml_ALIVE_SUPERVISIONCHECKPOINT_REF(s, out b);
    }
    public partial class ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        internal static ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS akp(global::Native.XmlStreamScanner s, out bool b) => FromXml_ALIVE_SUPERVISIONSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static ANALYZED_EXECUTION_TIMEEXCLUSIVE_AREA_REF akz(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static ANALYZED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF ala(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static ANALYZED_EXECUTION_TIMEHW_ELEMENT_REF alb(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        internal static ANALYZED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS ale(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
        internal static ANALYZED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS alg(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS aky(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ANNOTATION
    {
        internal static ANNOTATION FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class ANNOTATIONS
    {
        internal static ANNOTATIONS ANNOTATIONSFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ANNOTATIONSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ANNOTATIONSImpl(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ANNOTATIONS_1FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ANNOTATIONS_Scan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ANNOTATIONSfy(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS APG(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Create(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Decode(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS DecodeXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS DeserializeBegin_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS DoFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS DoScan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Ext(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FindANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS From(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS From0(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromArXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromInputStream(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromScan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromStream(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromTag(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXML(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXming(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml0(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml1(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml2(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml3(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlA(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlAnnotations(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlB(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlC(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlDM(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlData(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlFast_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlToClass(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_I(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml__private(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_f1dad66096352b4f3a5cd9b0c3d06e3a(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_ohw(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_r(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXmlb(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS FromXsd(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Functor(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Get(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS GetANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS GetElements(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Goto(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Import(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS MSCANANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS NANNOTATIONSFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Ohw(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS OneIn(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Parse(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ParseANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ParseElement(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Process(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Read(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ReadFrom(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ReadXML_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ReadXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS SCAN(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS SXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Scan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanElement(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanNext(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanOne(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanTAG_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanTag(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanThis(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Scan_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Scanner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ScantagANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Static(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Unpack(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Xml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS XmlFrom(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS XmlS0000(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS XmlScan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Xml_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _FromXml_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _Scan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _Scan_ANNOTATIONS_(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __FromXmlANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __FromXml__(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __Read(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __Scan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __XFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ___FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __fragment(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __fromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __n62903a93c52d167bbe83af16(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS __nd4ab3b05cc7854d1f3030e1d(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS _scan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS aNNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS a_ANNOTATIONS_(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS bin(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ctol(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS deserialize(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS fromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS from_xml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS gen(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS imp(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS inp(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ms_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS ohw(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS s_FromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS scan(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS scanANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS scanNode(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS scf(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS schemaShared(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS xFromXml(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
        internal static ANNOTATIONS xml_ANNOTATIONS(global::Native.XmlStreamScanner s, out bool b) => ANNOTATIONS_FromXml(s, out b);
    }
    public partial class ANY_INSTANCE_REF
    {
        internal static ANY_INSTANCE_REF FromStringObject(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF FromXml_ANY_INSTANCE_REF(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
        internal static ANY_INSTANCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => all(s, out b);
    }
    public partial class ANY_INSTANCE_REFCONTEXT_ELEMENT_REF
    {
        internal static ANY_INSTANCE_REFCONTEXT_ELEMENT_REF alj(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF
    {
        internal static APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF ScanAPPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS ScanAPPLICATION_ARRAY_ELEMENTSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_ARRAY_ELEMENTTYPE_TREF
    {
        internal static APPLICATION_ARRAY_ELEMENTTYPE_TREF ScanAPPLICATION_ARRAY_ELEMENTTYPE_TREF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF
    {
        internal static APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_COMPOSITE_ELEMENT_IN_PORT_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF anm(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF anl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static APPLICATION_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF anq(global::Native.XmlStreamScanner s, out bool b) => FromXml_Inner(s, out b);
    }
    public partial class APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_DEFERRED_DATA_TYPESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_ENDPOINT_REF_CONDITIONAL
    {
        internal static APPLICATION_ENDPOINT_REF_CONDITIONAL FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(s, out b);
        internal static APPLICATION_ENDPOINT_REF_CONDITIONAL ParseXml(global::Native.XmlStreamScanner s, out bool b) => Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(s, out b);
        internal static APPLICATION_ENDPOINT_REF_CONDITIONAL __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(s, out b);
        internal static APPLICATION_ENDPOINT_REF_CONDITIONAL aok(global::Native.XmlStreamScanner s, out bool b) => Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(s, out b);
    }
    public partial class APPLICATION_ERROR
    {
        internal static APPLICATION_ERROR FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlReader(s, out b);
    }
    public partial class APPLICATION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_ERRORSHORT_NAME_FRAGMENTS FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => __Scan(s, out b);
    }
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS
    {
        internal static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGAPPLICATION_PARTITION_REFS aoz(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF
    {
        internal static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGECU_PARTITION_REF apa(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_PARTITION_TO_ECU_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS aow(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS APG(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS XmlFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlPart(s, out b);
    }
    public partial class APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_RECORD_ELEMENTSHORT_NAME_FRAGMENTS Scan_SHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class APPLICATION_RECORD_ELEMENTTYPE_TREF
    {
        internal static APPLICATION_RECORD_ELEMENTTYPE_TREF Scan_TYPE_TREF(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static APPLICATION_SW_COMPONENT_TYPEPORT_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
        internal static APPLICATION_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class AP_APPLICATION_ERRORERROR_DOMAIN_REF
    {
        internal static AP_APPLICATION_ERRORERROR_DOMAIN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class AP_APPLICATION_ERROR_DOMAINNAMESPACES
    {
        internal static AP_APPLICATION_ERROR_DOMAINNAMESPACES Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS
    {
        internal static AP_APPLICATION_ERROR_DOMAINSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ARBITRARY_EVENT_TRIGGERINGEVENT_REF
    {
        internal static ARBITRARY_EVENT_TRIGGERINGEVENT_REF _Scan_ARBITRARY_EVENT_TRIGGERINGEVENT_REF_(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS _Scan_ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ARBITRARY_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static ARBITRARY_EVENT_TRIGGERINGTRACE_REFS _Scan_ARBITRARY_EVENT_TRIGGERINGTRACE_REFS_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class AREA
    {
        internal static AREA asa(global::Native.XmlStreamScanner s, out bool b) => FromXml_AREA(s, out b);
    }
    public partial class ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ARGUMENT_DATA_PROTOTYPESHORT_NAME_FRAGMENTS asc(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS
    {
        internal static ARGUMENT_DATA_PROTOTYPETYPE_BLUEPRINTS asf(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class ARGUMENT_DATA_PROTOTYPETYPE_TREF
    {
        internal static ARGUMENT_DATA_PROTOTYPETYPE_TREF asd(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class ARGUMENT_DIRECTION_ENUM
    {
        internal static ARGUMENT_DIRECTION_ENUM nvn(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelper__d2e0b59879eb9c5949c7b0d07e(s, out b);
    }
    public partial class ARRAY_IMPL_POLICY_ENUM
    {
        internal static ARRAY_IMPL_POLICY_ENUM nvo(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB2__93050c9ced9458b1eb690e622d(s, out b);
    }
    public partial class ARRAY_SIZE_HANDLING_ENUM
    {
        internal static ARRAY_SIZE_HANDLING_ENUM ScanARRAY_SIZE_HANDLING_ENUM(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out b);
        internal static ARRAY_SIZE_HANDLING_ENUM nvp(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB4__a6e7e042c6ea457788a70a7deb(s, out b);
    }
    public partial class ARRAY_SIZE_SEMANTICS_ENUM
    {
        internal static ARRAY_SIZE_SEMANTICS_ENUM Parse(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
        internal static ARRAY_SIZE_SEMANTICS_ENUM ScanARRAY_SIZE_SEMANTICS_ENUM(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
        internal static ARRAY_SIZE_SEMANTICS_ENUM nvq(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperB5__f1691cff03ab8b31b2c62fec25(s, out b);
    }
    public partial class AR_PACKAGESHORT_NAME_FRAGMENTS
    {
        internal static AR_PACKAGESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => arb(s, out b);
    }
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => arc(s, out b);
    }
    public partial class AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static AR_PARAMETER_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REF ParseBody(global::Native.XmlStreamScanner s, out bool b) => arl(s, out b);
    }
    public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFPORT_PROTOTYPE_REF arf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF arg(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static AR_VARIABLE_IN_IMPLEMENTATION_DATA_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF ark(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ASAM_RECORD_LAYOUT_SEMANTICS
    {
        internal static ASAM_RECORD_LAYOUT_SEMANTICS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out b);
        internal static ASAM_RECORD_LAYOUT_SEMANTICS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => __FromDomHelperC8__9c0f27eca433a57eb216647478(s, out b);
    }
    public partial class ASSEMBLY_SW_CONNECTORMAPPING_REF
    {
        internal static ASSEMBLY_SW_CONNECTORMAPPING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => asm(s, out b);
    }
    public partial class ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static ASSEMBLY_SW_CONNECTORSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml_embedded(s, out b);
    }
    public partial class ASSIGN_FRAME_ID
    {
        internal static ASSIGN_FRAME_ID FromXmlNew(global::Native.XmlStreamScanner s, out bool b) => Scanner(s, out b);
    }
    public partial class ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_FRAME_TRIGGERING_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static ASSIGN_FRAME_IDASSIGNED_LIN_SLAVE_CONFIG_REF Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ASSIGN_FRAME_ID_RANGE
    {
        internal static ASSIGN_FRAME_ID_RANGE FromXmlNew(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF
    {
        internal static ASSIGN_FRAME_ID_RANGEASSIGNED_CONTROLLER_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlStream(s, out b);
    }
    public partial class ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static ASSIGN_FRAME_ID_RANGEASSIGNED_LIN_SLAVE_CONFIG_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlStream(s, out b);
    }
    public partial class ASSIGN_FRAME_ID_RANGEFRAME_PIDS
    {
        internal static ASSIGN_FRAME_ID_RANGEFRAME_PIDS ParseXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
        internal static ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF _scan(global::Native.XmlStreamScanner s, out bool b) => atf(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS _scan(global::Native.XmlStreamScanner s, out bool b) => ate(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => atn(s, out b);
    }
    public partial class ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTART_ON_EVENT_REF
    {
        internal static ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTART_ON_EVENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => atm(s, out b);
    }
    public partial class AUTOSAR_DATA_TYPE_REF_CONDITIONAL
    {
        internal static AUTOSAR_DATA_TYPE_REF_CONDITIONAL FromXml_(global::Native.XmlStreamScanner s, out bool b) => atq(s, out b);
    }
    public partial class AUTOSAR_ENGINEERING_OBJECT
    {
        internal static AUTOSAR_ENGINEERING_OBJECT AUTOSAR_ENGINEERING_OBJECT_FromXml_Temp2(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static AUTOSAR_ENGINEERING_OBJECT BodyFromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static AUTOSAR_ENGINEERING_OBJECT FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static AUTOSAR_ENGINEERING_OBJECT deserialize(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCE
    {
        internal static AUTOSAR_OPERATION_ARGUMENT_INSTANCE FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static AUTOSAR_OPERATION_ARGUMENT_INSTANCE FromXmlF(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static AUTOSAR_OPERATION_ARGUMENT_INSTANCESHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class AUTOSAR_PARAMETER_REF
    {
        internal static AUTOSAR_PARAMETER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static AUTOSAR_PARAMETER_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static AUTOSAR_PARAMETER_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static AUTOSAR_PARAMETER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static AUTOSAR_PARAMETER_REF aty(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static AUTOSAR_VARIABLE_INSTANCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => impFromXml(s, out b);
    }
    public partial class AUTOSAR_VARIABLE_REF
    {
        internal static AUTOSAR_VARIABLE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
        internal static AUTOSAR_VARIABLE_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
        internal static AUTOSAR_VARIABLE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
        internal static AUTOSAR_VARIABLE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
        internal static AUTOSAR_VARIABLE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
        internal static AUTOSAR_VARIABLE_REF _sFromXml(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
        internal static AUTOSAR_VARIABLE_REF aud(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
    }
    public partial class AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF
    {
        internal static AUTOSAR_VARIABLE_REFLOCAL_VARIABLE_REF ParseBody(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BACKGROUND_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BACKGROUND_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ParseBody(s, out b);
    }
    public partial class BASELINECUSTOM_SPECIFICATION_REFS
    {
        internal static BASELINECUSTOM_SPECIFICATION_REFS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_UnsafeBlock(s, out b);
    }
    public partial class BASELINESTANDARD_REVISIONS
    {
        internal static BASELINESTANDARD_REVISIONS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_UnsafeBlock(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEM
    {
        internal static BINARY_MANIFEST_ITEM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static BINARY_MANIFEST_ITEM avd(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEMAUXILIARY_FIELDS
    {
        internal static BINARY_MANIFEST_ITEMAUXILIARY_FIELDS FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEMDEFAULT_VALUE
    {
        internal static BINARY_MANIFEST_ITEMDEFAULT_VALUE FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml_aux(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_ITEMSHORT_NAME_FRAGMENTS FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEMVALUE
    {
        internal static BINARY_MANIFEST_ITEMVALUE FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml_aux(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEM_NUMERICAL_VALUE
    {
        internal static BINARY_MANIFEST_ITEM_NUMERICAL_VALUE __ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BINARY_MANIFEST_ITEM_POINTER_VALUE
    {
        internal static BINARY_MANIFEST_ITEM_POINTER_VALUE __ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BINARY_MANIFEST_META_DATA_FIELD
    {
        internal static BINARY_MANIFEST_META_DATA_FIELD avn(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_META_DATA_FIELDSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BINARY_MANIFEST_PROVIDE_RESOURCEITEMS
    {
        internal static BINARY_MANIFEST_PROVIDE_RESOURCEITEMS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_DEFINITION_REF
    {
        internal static BINARY_MANIFEST_PROVIDE_RESOURCERESOURCE_DEFINITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_PROVIDE_RESOURCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCEITEMS
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCEITEMS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCERESOURCE_DEFINITION_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS
    {
        internal static BINARY_MANIFEST_REQUIRE_RESOURCESHORT_NAME_FRAGMENTS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BLOCK_STATE
    {
        internal static BLOCK_STATE awj(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BLOCK_STATESHORT_NAME_FRAGMENTS
    {
        internal static BLOCK_STATESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BLUEPRINT_FORMULA
    {
        internal static BLUEPRINT_FORMULA _FromXml(global::Native.XmlStreamScanner s, out bool b) => awm(s, out b);
    }
    public partial class BLUEPRINT_FORMULAECUC_QUERY_REF
    {
        internal static BLUEPRINT_FORMULAECUC_QUERY_REF awk(global::Native.XmlStreamScanner s, out bool b) => FromXmlX(s, out b);
    }
    public partial class BLUEPRINT_FORMULAECUC_REF
    {
        internal static BLUEPRINT_FORMULAECUC_REF awl(global::Native.XmlStreamScanner s, out bool b) => FromXmlX(s, out b);
    }
    public partial class BLUEPRINT_GENERATOR
    {
        internal static BLUEPRINT_GENERATOR _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BR
    {
        internal static BR FromXml(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
        internal static BR FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
        internal static BR __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => aep(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF Scan(global::Native.XmlStreamScanner s, out bool b) => Scan__(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => axe(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTCONTEXT_LIMITATION_REFS FromXml_Impl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS FromXml_Impl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT axy(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTACTIVATION_REASON_REPRESENTATION_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_BACKGROUND_EVENT
    {
        internal static BSW_BACKGROUND_EVENT ayi(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_BACKGROUND_EVENTACTIVATION_REASON_REPRESENTATION_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_BACKGROUND_EVENTCONTEXT_LIMITATION_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_BACKGROUND_EVENTDISABLED_IN_MODE_IREFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_BACKGROUND_EVENTSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_BACKGROUND_EVENTSTARTS_ON_EVENT_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYACCESSED_MODE_GROUPS
    {
        internal static BSW_CALLED_ENTITYACCESSED_MODE_GROUPS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => BSW_CALLED_ENTITYACCESSED_MODE_GROUPSFromXML(s, out b);
    }
    public partial class BSW_CALLED_ENTITYACTIVATION_POINTS
    {
        internal static BSW_CALLED_ENTITYACTIVATION_POINTS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => BSW_CALLED_ENTITYACTIVATION_POINTSFromXML(s, out b);
    }
    public partial class BSW_CALLED_ENTITYACTIVATION_REASONS
    {
        internal static BSW_CALLED_ENTITYACTIVATION_REASONS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF
    {
        internal static BSW_CALLED_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF ayn(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
        internal static BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => ays(s, out b);
    }
    public partial class BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
    {
        internal static BSW_CALLED_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF ayq(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF
    {
        internal static BSW_CALLED_ENTITYIMPLEMENTED_ENTRY_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYISSUED_TRIGGERS
    {
        internal static BSW_CALLED_ENTITYISSUED_TRIGGERS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYMANAGED_MODE_GROUPS
    {
        internal static BSW_CALLED_ENTITYMANAGED_MODE_GROUPS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_CALLED_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ayt(s, out b);
    }
    public partial class BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF
    {
        internal static BSW_CALLED_ENTITYSCHEDULER_NAME_PREFIX_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS
    {
        internal static BSW_CALLED_ENTITYSHORT_NAME_FRAGMENTS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CALLED_ENTITYSW_ADDR_METHOD_REF
    {
        internal static BSW_CALLED_ENTITYSW_ADDR_METHOD_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_CALL_TYPE
    {
        internal static BSW_CALL_TYPE FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF
    {
        internal static BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF FromXml_BSW_CLIENT_POLICYREQUIRED_CLIENT_SERVER_ENTRY_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_inner(s, out b);
    }
    public partial class BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_DATA_RECEIVED_EVENTDATA_REF
    {
        internal static BSW_DATA_RECEIVED_EVENTDATA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_DATA_RECEIVED_EVENTSTARTS_ON_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class BSW_DATA_SEND_POLICYPROVIDED_DATA_REF
    {
        internal static BSW_DATA_SEND_POLICYPROVIDED_DATA_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF
    {
        internal static BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS
    {
        internal static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF
    {
        internal static BSW_DEBUG_INFOPARAMETER_ACCESSED_FOR_DEBUG_REFSPARAMETER_ACCESSED_FOR_DEBUG_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlMain(s, out b);
    }
    public partial class BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS
    {
        internal static BSW_DEBUG_INFOSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
    }
    public partial class BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF
    {
        internal static BSW_DEBUG_INFOVARIABLE_ACCESSED_FOR_DEBUG_REFSVARIABLE_ACCESSED_FOR_DEBUG_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_DISTINGUISHED_PARTITION
    {
        internal static BSW_DISTINGUISHED_PARTITION FromXmlX(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_ENTRY_KIND_ENUM
    {
        internal static BSW_ENTRY_KIND_ENUM FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIP
    {
        internal static BSW_ENTRY_RELATIONSHIP ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIPFROM_REF
    {
        internal static BSW_ENTRY_RELATIONSHIPFROM_REF FromXmlP1(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIPTO_REF
    {
        internal static BSW_ENTRY_RELATIONSHIPTO_REF FromXmlP2(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIP_ENUM
    {
        internal static BSW_ENTRY_RELATIONSHIP_ENUM FromXmlP1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS
    {
        internal static BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS
    {
        internal static BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_EXECUTION_CONTEXT
    {
        internal static BSW_EXECUTION_CONTEXT FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT bcm(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTSTARTS_ON_EVENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF
    {
        internal static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => bcl(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONBEHAVIOR_REF
    {
        internal static BSW_IMPLEMENTATIONBEHAVIOR_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => end_FromXml(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONLINKERS
    {
        internal static BSW_IMPLEMENTATIONLINKERS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS
    {
        internal static BSW_IMPLEMENTATIONREQUIRED_ARTIFACTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS
    {
        internal static BSW_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF
    {
        internal static BSW_IMPLEMENTATIONSWC_BSW_MAPPING_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => end_FromXml(s, out b);
    }
    public partial class BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS
    {
        internal static BSW_IMPLEMENTATIONVENDOR_SPECIFIC_MODULE_DEF_REFS _FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
    {
        internal static BSW_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS ScanOne(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS
    {
        internal static BSW_INTERNAL_BEHAVIORDISTINGUISHED_PARTITIONS ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlX(s, out b);
    }
    public partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS
    {
        internal static BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlx(s, out b);
    }
    public partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS
    {
        internal static BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlx(s, out b);
    }
    public partial class BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS
    {
        internal static BSW_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlSet(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => bgn(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF
    {
        internal static BSW_INTERNAL_TRIGGERING_POINT_POLICYBSW_INTERNAL_TRIGGERING_POINT_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL
    {
        internal static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALFromXML(global::Native.XmlStreamScanner s, out bool b) => bgs(s, out b);
        internal static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => bgs(s, out b);
        internal static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL FromXml_New(global::Native.XmlStreamScanner s, out bool b) => bgs(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENT
    {
        internal static BSW_INTERNAL_TRIGGER_OCCURRED_EVENT bgl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS__FromXml_static(s, out b);
    }
    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS FromXml(global::Native.XmlStreamScanner s, out bool b) => BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS__FromXml_static(s, out b);
    }
    public partial class BSW_INTERRUPT_CATEGORY
    {
        internal static BSW_INTERRUPT_CATEGORY Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS
    {
        internal static BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYACTIVATION_POINTS
    {
        internal static BSW_INTERRUPT_ENTITYACTIVATION_POINTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYISSUED_TRIGGERS
    {
        internal static BSW_INTERRUPT_ENTITYISSUED_TRIGGERS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS
    {
        internal static BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => Each__FromXml_BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF_XmlScanner8(s, out b);
    }
    public partial class BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF
    {
        internal static BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MGR_NEEDSSHORT_NAME_FRAGMENTS bib(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF bin(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTDISABLED_IN_MODE_IREFS bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTMODE_GROUP_REF bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS bin(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_MANAGER_ERROR_EVENTSTARTS_ON_EVENT_REF bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF
    {
        internal static BSW_MODE_RECEIVER_POLICYREQUIRED_MODE_GROUP_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => bio(s, out b);
    }
    public partial class BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_MODE_SWITCHED_ACK_EVENTCONTEXT_LIMITATION_REFS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_MODE_SWITCHED_ACK_EVENTDISABLED_IN_MODE_IREFS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF
    {
        internal static BSW_MODE_SWITCHED_ACK_EVENTMODE_GROUP_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_SWITCHED_ACK_EVENTSTARTS_ON_EVENT_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENT
    {
        internal static BSW_MODE_SWITCH_EVENT bje(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_MODE_SWITCH_EVENTCONTEXT_LIMITATION_REFS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_MODE_SWITCH_EVENTDISABLED_IN_MODE_IREFS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTMODE_IREFS
    {
        internal static BSW_MODE_SWITCH_EVENTMODE_IREFS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_MODE_SWITCH_EVENTSTARTS_ON_EVENT_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS
    {
        internal static BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => bjv(s, out b);
    }
    public partial class BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS
    {
        internal static BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => bjx(s, out b);
    }
    public partial class BSW_MODULE_DESCRIPTION_REF_CONDITIONAL
    {
        internal static BSW_MODULE_DESCRIPTION_REF_CONDITIONAL blp(global::Native.XmlStreamScanner s, out bool b) => FromScannerInternal(s, out b);
    }
    public partial class BSW_MODULE_TIMINGBEHAVIOR_REF
    {
        internal static BSW_MODULE_TIMINGBEHAVIOR_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_OPERATION_INVOKED_EVENTCONTEXT_LIMITATION_REFS bmq(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS bms(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_OPERATION_INVOKED_EVENTENTRY_REF
    {
        internal static BSW_OPERATION_INVOKED_EVENTENTRY_REF bmu(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_OPERATION_INVOKED_EVENTSTARTS_ON_EVENT_REF bmt(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTCONTEXT_LIMITATION_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => bnb(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTDISABLED_IN_MODE_IREFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => bnd(s, out b);
    }
    public partial class BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF
    {
        internal static BSW_PARAMETER_POLICYPER_INSTANCE_PARAMETER_REF FromXml_0(global::Native.XmlStreamScanner s, out bool b) => fcnFromXml(s, out b);
    }
    public partial class BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF
    {
        internal static BSW_PER_INSTANCE_MEMORY_POLICYAR_TYPED_PER_INSTANCE_MEMORY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF
    {
        internal static BSW_QUEUED_DATA_RECEPTION_POLICYRECEIVED_DATA_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS
    {
        internal static BSW_SCHEDULABLE_ENTITYACCESSED_MODE_GROUPS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => FromXml_New(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS
    {
        internal static BSW_SCHEDULABLE_ENTITYACTIVATION_POINTS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => FromXml_New(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS
    {
        internal static BSW_SCHEDULABLE_ENTITYACTIVATION_REASONS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS
    {
        internal static BSW_SCHEDULABLE_ENTITYDATA_RECEIVE_POINTS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS
    {
        internal static BSW_SCHEDULABLE_ENTITYDATA_SEND_POINTS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF ReadElement(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYIMPLEMENTED_ENTRY_REF FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS
    {
        internal static BSW_SCHEDULABLE_ENTITYISSUED_TRIGGERS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS
    {
        internal static BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS
    {
        internal static BSW_SCHEDULABLE_ENTITYSHORT_NAME_FRAGMENTS FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF
    {
        internal static BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF FromXmlV(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BSW_SCHEDULER_NAME_PREFIX
    {
        internal static BSW_SCHEDULER_NAME_PREFIX FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class BSW_SERVICE_DEPENDENCY_IDENT
    {
        internal static BSW_SERVICE_DEPENDENCY_IDENT FromXmlDirect(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_SERVICE_DEPENDENCY_IDENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => bpi(s, out b);
    }
    public partial class BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => bpu(s, out b);
    }
    public partial class BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => bpt(s, out b);
    }
    public partial class BSW_TIMING_EVENTSTARTS_ON_EVENT_REF
    {
        internal static BSW_TIMING_EVENTSTARTS_ON_EVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class BSW_VARIABLE_ACCESS
    {
        internal static BSW_VARIABLE_ACCESS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static BSW_VARIABLE_ACCESS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static BSW_VARIABLE_ACCESS ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF
    {
        internal static BSW_VARIABLE_ACCESSACCESSED_VARIABLE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS
    {
        internal static BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadFrom(s, out b);
    }
    public partial class BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
    {
        internal static BSW_VARIABLE_ACCESSCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS
    {
        internal static BSW_VARIABLE_ACCESSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class BUILD_ACTIONPREDECESSOR_ACTION_REFS
    {
        internal static BUILD_ACTIONPREDECESSOR_ACTION_REFS FromXml_(global::Native.XmlStreamScanner s, out bool b) => BUILD_ACTIONPREDECESSOR_ACTION_REFSFromXmlInlineArray(s, out b);
    }
    public partial class BUILD_ACTION_ENVIRONMENTSDGS
    {
        internal static BUILD_ACTION_ENVIRONMENTSDGS __fragment(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS
    {
        internal static BUILD_ACTION_ENVIRONMENTSHORT_NAME_FRAGMENTS __fragment(global::Native.XmlStreamScanner s, out bool b) => brh(s, out b);
    }
    public partial class BUILD_ACTION_INVOCATOR
    {
        internal static BUILD_ACTION_INVOCATOR FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS
    {
        internal static BUILD_ACTION_MANIFESTDYNAMIC_ACTION_REFS __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BUILD_ACTION_MANIFESTSTART_ACTION_REFS
    {
        internal static BUILD_ACTION_MANIFESTSTART_ACTION_REFS __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    public partial class BUILD_ENGINEERING_OBJECT
    {
        internal static BUILD_ENGINEERING_OBJECT FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BUILD_ENGINEERING_OBJECTREVISION_LABELS
    {
        internal static BUILD_ENGINEERING_OBJECTREVISION_LABELS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlContent(s, out b);
    }
    public partial class BUILD_TYPE_ENUM
    {
        internal static BUILD_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwc(s, out b);
    }
    public partial class BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS
    {
        internal static BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        internal static BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class BUS_MIRROR_CAN_ID_RANGE_MAPPING
    {
        internal static BUS_MIRROR_CAN_ID_RANGE_MAPPING __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_BASECLASS(s, out b);
    }
    public partial class BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING
    {
        internal static BUS_MIRROR_CAN_ID_TO_CAN_ID_MAPPING __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS
    {
        internal static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYSHORT_NAME_FRAGMENTS __FromXml__(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS
    {
        internal static BUS_MIRROR_CHANNEL_MAPPING_FLEXRAYTARGET_PDU_TRIGGERINGS __FromXml__(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
        internal static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => bug(s, out b);
    }
    public partial class BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS
    {
        internal static BUS_MIRROR_CHANNEL_MAPPING_USER_DEFINEDTARGET_PDU_TRIGGERINGS Scan(global::Native.XmlStreamScanner s, out bool b) => bui(s, out b);
    }
    public partial class BYTE_ORDER_ENUM
    {
        internal static BYTE_ORDER_ENUM FromASLLScanner(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM FromXml_0(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
        internal static BYTE_ORDER_ENUM fBYTE_ORDER_ENUM(global::Native.XmlStreamScanner s, out bool b) => nwd(s, out b);
    }
    public partial class CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS buu(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class CALPRM_AXIS_CATEGORY_ENUM
    {
        internal static CALPRM_AXIS_CATEGORY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => nwf(s, out b);
        internal static CALPRM_AXIS_CATEGORY_ENUM ScanClassNode(global::Native.XmlStreamScanner s, out bool b) => nwf(s, out b);
    }
    public partial class CAN_ADDRESSING_MODE_TYPE
    {
        internal static CAN_ADDRESSING_MODE_TYPE FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => nwg(s, out b);
    }
    public partial class CAN_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static CAN_CLUSTERSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CAN_CLUSTER_BUS_OFF_RECOVERY
    {
        internal static CAN_CLUSTER_BUS_OFF_RECOVERY Parse1_CAN_CLUSTER_BUS_OFF_RECOVERY(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CAN_FRAME_RX_BEHAVIOR_ENUM
    {
        internal static CAN_FRAME_RX_BEHAVIOR_ENUM FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        internal static CAN_FRAME_TRIGGERINGFRAME_PORT_REFS FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class CAN_FRAME_TRIGGERINGFRAME_REF
    {
        internal static CAN_FRAME_TRIGGERINGFRAME_REF FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXmlReal(s, out b);
    }
    public partial class CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS
    {
        internal static CAN_FRAME_TRIGGERINGPDU_TRIGGERINGS FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXmlReal(s, out b);
    }
    public partial class CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static CAN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class CAN_FRAME_TX_BEHAVIOR_ENUM
    {
        internal static CAN_FRAME_TX_BEHAVIOR_ENUM FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_GLOBAL_TIME_DOMAIN_PROPS
    {
        internal static CAN_GLOBAL_TIME_DOMAIN_PROPS bwx(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS
    {
        internal static CAN_GLOBAL_TIME_DOMAIN_PROPSFUP_DATA_ID_LISTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS
    {
        internal static CAN_GLOBAL_TIME_DOMAIN_PROPSOFNS_DATA_ID_LISTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CAN_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS
    {
        internal static CAN_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CAN_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS
    {
        internal static CAN_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CAN_NM_NODECONTROLLER_REF
    {
        internal static CAN_NM_NODECONTROLLER_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_NM_NODEMACHINE_REF
    {
        internal static CAN_NM_NODEMACHINE_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CAN_NM_NODENM_IF_ECU_REF
    {
        internal static CAN_NM_NODENM_IF_ECU_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CAN_NM_NODERX_NM_PDU_REFS
    {
        internal static CAN_NM_NODERX_NM_PDU_REFS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class CAN_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static CAN_NM_NODESHORT_NAME_FRAGMENTS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_NM_NODETX_NM_PDU_REFS
    {
        internal static CAN_NM_NODETX_NM_PDU_REFS FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlRead(s, out b);
    }
    public partial class CAN_NM_RANGE_CONFIG
    {
        internal static CAN_NM_RANGE_CONFIG FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS CAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS_1FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class CAN_TP_ADDRESSING_FORMAT_TYPE
    {
        internal static CAN_TP_ADDRESSING_FORMAT_TYPE StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_TP_CHANNEL_MODE_TYPE
    {
        internal static CAN_TP_CHANNEL_MODE_TYPE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static CAN_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class CAN_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static CAN_TP_CONFIGSHORT_NAME_FRAGMENTS FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF
    {
        internal static CAN_TP_CONNECTIONFLOW_CONTROL_PDU_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_TP_CONNECTIONMULTICAST_REF
    {
        internal static CAN_TP_CONNECTIONMULTICAST_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_TP_CONNECTIONRECEIVER_REFS
    {
        internal static CAN_TP_CONNECTIONRECEIVER_REFS StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_TP_CONNECTIONTP_SDU_REF
    {
        internal static CAN_TP_CONNECTIONTP_SDU_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CAN_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static CAN_TP_CONNECTIONTRANSMITTER_REF StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => bzm(s, out b);
    }
    public partial class CAN_TP_ECU
    {
        internal static CAN_TP_ECU FromXml_1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CAN_TP_NODE
    {
        internal static CAN_TP_NODE FromXml_1(global::Native.XmlStreamScanner s, out bool b) => bzu(s, out b);
    }
    public partial class CAN_TP_NODECONNECTOR_REF
    {
        internal static CAN_TP_NODECONNECTOR_REF bzs(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CAN_TP_NODESHORT_NAME_FRAGMENTS
    {
        internal static CAN_TP_NODESHORT_NAME_FRAGMENTS bzr(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CAN_TP_NODETP_ADDRESS_REF
    {
        internal static CAN_TP_NODETP_ADDRESS_REF bzt(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class CAPTION
    {
        internal static CAPTION Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static CAPTION ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CATEGORY_STRING
    {
        internal static CATEGORY_STRING APG(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Afb(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRINGFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRINGFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRINGImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRING_1FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRING_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRING_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRING_from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CATEGORY_STRINGfy(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Create(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING CreateFromTokenList(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Decode(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING DecodeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING DeserializeBegin_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING DoScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Ext(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FindCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING From(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING From0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromTag(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXML(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXming(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml3(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlA(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlCategoryString(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlDM(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlFast_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlI(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlToClass(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlV(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_95888c516061fc70dbd56eca44f12dd9(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_I(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml__private(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_afb(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_r(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXmlb(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING FromXsd(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Functor(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Get(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING GetCATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING GetCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Goto(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Import(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING MSCANCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING NCATEGORYSTRINGFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING OneIn(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ParseCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Process(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Read(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ReadXML_CATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING SXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING S_ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanCATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanCATEGORYSTRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanNext(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanTAG_CATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanTag(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanThis(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Scan_CATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Scan_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Scan_Open_Data_Reference_Array_Value_Type(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ScantagCATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Static(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Unpack(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Xml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING XmlFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING XmlS0000(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING XmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Xml_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _FromXml_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _Scan_CATEGORY_STRING_(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __FromXmlCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __FromXml__(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __Read(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __XFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ___FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __fragment(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __n4405ffc899690060f6e49d86(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING __nf52f0cf40582fa1ce7c2c3e5(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING _scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING a_CATEGORY_(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING afb(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING bin(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING cATEGORY(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ctol(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING deserialize(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING gen(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING imp(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING inp(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING ms_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING nov(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING scanCATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING scf(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING schema(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static CATEGORY_STRING xml_CATEGORY_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
    }
    public partial class CHAPTERSHORT_NAME_FRAGMENTS
    {
        internal static CHAPTERSHORT_NAME_FRAGMENTS Functor(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CHECKPOINT_TRANSITION
    {
        internal static CHECKPOINT_TRANSITION FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS
    {
        internal static CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CHECKPOINT_TRANSITIONSOURCE_REF
    {
        internal static CHECKPOINT_TRANSITIONSOURCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CHECKPOINT_TRANSITIONTARGET_REF
    {
        internal static CHECKPOINT_TRANSITIONTARGET_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS
    {
        internal static CLASS_CONTENT_CONDITIONALSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cam(s, out b);
    }
    public partial class CLIENT_COM_SPECSETTER_REF
    {
        internal static CLIENT_COM_SPECSETTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CLIENT_COM_SPECSETTER_REF_FromXml(s, out b);
    }
    public partial class CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS
    {
        internal static CLIENT_ID_DEFINITIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class CLIENT_ID_MAPPING
    {
        internal static CLIENT_ID_MAPPING FromXml_sub(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_ANNOTATION
    {
        internal static CLIENT_SERVER_ANNOTATION FromXml_raw(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static CLIENT_SERVER_ANNOTATION cbo(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static CLIENT_SERVER_ANNOTATION xml_CLIENT_SERVER_ANNOTATION(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_ANNOTATIONOPERATION_REF
    {
        internal static CLIENT_SERVER_ANNOTATIONOPERATION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => cbn(s, out b);
    }
    public partial class CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_ARRAY_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CLIENT_SERVER_INTERFACESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF
    {
        internal static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => LocalFromXml(s, out b);
    }
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF
    {
        internal static CLIENT_SERVER_OPERATION_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF __GetXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF
    {
        internal static CLIENT_SERVER_OPERATION_MAPPINGSECOND_OPERATION_REF __GetXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGARGUMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_PRIMITIVE_TYPE_MAPPINGSYSTEM_SIGNAL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF
    {
        internal static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF
    {
        internal static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGIMPLEMENTATION_RECORD_ELEMENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
    {
        internal static CLIENT_SERVER_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static CLIENT_SERVER_TO_SIGNAL_GROUP_MAPPINGSERVICE_INSTANCE_REFS FromXml_sub(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGCALL_SIGNAL_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS(global::Native.XmlStreamScanner s, out bool b) => cfj(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGRETURN_SIGNAL_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF
    {
        internal static CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF FromXml_CLIENT_SERVER_TO_SIGNAL_MAPPINGSERIALIZER_REF(global::Native.XmlStreamScanner s, out bool b) => cfp(s, out b);
    }
    public partial class COLLECTIONCOLLECTED_INSTANCE_IREFS
    {
        internal static COLLECTIONCOLLECTED_INSTANCE_IREFS fromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COLLECTIONELEMENT_REFS
    {
        internal static COLLECTIONELEMENT_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => cgd(s, out b);
    }
    public partial class COLLECTIONSHORT_NAME_FRAGMENTS
    {
        internal static COLLECTIONSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => cga(s, out b);
    }
    public partial class COLLECTIONSOURCE_ELEMENT_REFS
    {
        internal static COLLECTIONSOURCE_ELEMENT_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COLLECTIONSOURCE_INSTANCE_IREFS
    {
        internal static COLLECTIONSOURCE_INSTANCE_IREFS fromXml(global::Native.XmlStreamScanner s, out bool b) => FromStringObject(s, out b);
    }
    public partial class COMMON_SIGNAL_PATHSIGNALS
    {
        internal static COMMON_SIGNAL_PATHSIGNALS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlData(s, out b);
    }
    public partial class COMMUNICATION_DIRECTION_TYPE
    {
        internal static COMMUNICATION_DIRECTION_TYPE COMMUNICATION_DIRECTION_TYPEfy(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE From0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXml_COMMUNICATION_DIRECTION_TYPE(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE FromXml_sub(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMMUNICATION_DIRECTION_TYPE nwn(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COMPILER
    {
        internal static COMPILER FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static COMPILER Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COMPILERSHORT_NAME_FRAGMENTS
    {
        internal static COMPILERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS(global::Native.XmlStreamScanner s, out bool b) => _FromXmlScan_03(s, out b);
    }
    public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => _FromXmlScan_05(s, out b);
    }
    public partial class COMPONENT_IN_COMPOSITION_INSTANCE_REF
    {
        internal static COMPONENT_IN_COMPOSITION_INSTANCE_REF FromStream(global::Native.XmlStreamScanner s, out bool b) => clm(s, out b);
        internal static COMPONENT_IN_COMPOSITION_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => clm(s, out b);
        internal static COMPONENT_IN_COMPOSITION_INSTANCE_REF S_FROM_XML(global::Native.XmlStreamScanner s, out bool b) => clm(s, out b);
        internal static COMPONENT_IN_COMPOSITION_INSTANCE_REF gen(global::Native.XmlStreamScanner s, out bool b) => clm(s, out b);
    }
    public partial class COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static COMPONENT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF clk(global::Native.XmlStreamScanner s, out bool b) => FromXmlWork(s, out b);
    }
    public partial class COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF
    {
        internal static COMPONENT_IN_COMPOSITION_INSTANCE_REFTARGET_COMPONENT_REF cll(global::Native.XmlStreamScanner s, out bool b) => FromXmlWork(s, out b);
    }
    public partial class COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static COMPONENT_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => cln(s, out b);
    }
    public partial class COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COMPOSITION_P_PORT_TO_EXECUTABLE_P_PORT_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF
    {
        internal static COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGPROCESS_DESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COMPOSITION_R_PORT_TO_EXECUTABLE_R_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class COMPOSITION_SW_COMPONENT_TYPECOMPONENTS
    {
        internal static COMPOSITION_SW_COMPONENT_TYPECOMPONENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => cnh(s, out b);
    }
    public partial class COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS
    {
        internal static COMPOSITION_SW_COMPONENT_TYPECONSTANT_VALUE_MAPPING_REFS FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static COMPOSITION_SW_COMPONENT_TYPEPORT_GROUPS FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static COMPOSITION_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class COMPU_RATIONAL_COEFFS
    {
        internal static COMPU_RATIONAL_COEFFS FromXml_COMPU_RATIONAL_COEFFS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static COMPU_RATIONAL_COEFFS ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class COMPU_SCALE_NESTED_SEQ2
    {
        internal static COMPU_SCALE_NESTED_SEQ2 cow(global::Native.XmlStreamScanner s, out bool b) => FromXml_COMPU_SCALE_NESTED_SEQ2(s, out b);
    }
    public partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF
    {
        internal static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanFrom(s, out b);
    }
    public partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF
    {
        internal static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGCRYPTO_SERVICE_CERTIFICATE_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanFrom(s, out b);
    }
    public partial class COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS COM_CERTIFICATE_TO_CRYPTO_CERTIFICATE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlT(s, out b);
    }
    public partial class COM_EVENT_GRANTDESIGN_REF
    {
        internal static COM_EVENT_GRANTDESIGN_REF cgy(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_EVENT_GRANTREMOTE_SUBJECT_REFS
    {
        internal static COM_EVENT_GRANTREMOTE_SUBJECT_REFS cgw(global::Native.XmlStreamScanner s, out bool b) => _S_FromXml(s, out b);
    }
    public partial class COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF
    {
        internal static COM_EVENT_GRANTSERVICE_DEPLOYMENT_REF cgz(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_EVENT_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_EVENT_GRANTSERVICE_INSTANCE_REF cgx(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_EVENT_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_EVENT_GRANTSHORT_NAME_FRAGMENTS cgt(global::Native.XmlStreamScanner s, out bool b) => _S_FromXml(s, out b);
    }
    public partial class COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
        internal static COM_EVENT_GRANT_DESIGNREMOTE_SUBJECT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => che(s, out b);
    }
    public partial class COM_FIELD_GRANTDESIGN_REF
    {
        internal static COM_FIELD_GRANTDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_FIELD_GRANTREMOTE_SUBJECT_REFS
    {
        internal static COM_FIELD_GRANTREMOTE_SUBJECT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => chk(s, out b);
    }
    public partial class COM_FIELD_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_FIELD_GRANTSERVICE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_FIELD_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_FIELD_GRANTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => chh(s, out b);
    }
    public partial class COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
        internal static COM_FIELD_GRANT_DESIGNREMOTE_SUBJECT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => chs(s, out b);
    }
    public partial class COM_FIND_SERVICE_GRANTDESIGN_REF
    {
        internal static COM_FIND_SERVICE_GRANTDESIGN_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_FIND_SERVICE_GRANTSERVICE_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF
    {
        internal static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_SERVICE_KEY_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF
    {
        internal static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGKEY_SLOT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COM_KEY_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class COM_MANAGEMENT_MAPPING
    {
        internal static COM_MANAGEMENT_MAPPING ReadXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS
    {
        internal static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_GROUP_REFS Parse(global::Native.XmlStreamScanner s, out bool b) => TheMethod(s, out b);
    }
    public partial class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS
    {
        internal static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS Parse(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS
    {
        internal static COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS Parse(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static COM_MANAGEMENT_MAPPINGSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => TheMethod(s, out b);
    }
    public partial class COM_METHOD_GRANTDESIGN_REF
    {
        internal static COM_METHOD_GRANTDESIGN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    public partial class COM_METHOD_GRANTREMOTE_SUBJECT_REFS
    {
        internal static COM_METHOD_GRANTREMOTE_SUBJECT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF
    {
        internal static COM_METHOD_GRANTSERVICE_DEPLOYMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COM_METHOD_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_METHOD_GRANTSERVICE_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    public partial class COM_METHOD_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static COM_METHOD_GRANTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF
    {
        internal static COM_METHOD_GRANT_DESIGNPROCESS_DESIGN_REF cje(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF
    {
        internal static COM_METHOD_GRANT_DESIGNREMOTE_SUBJECT_REF cjf(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS cjd(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static COM_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF
    {
        internal static COM_OFFER_SERVICE_GRANTSERVICE_INSTANCE_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXmlElement(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGEVENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanEventRef(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cpj(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanTimingConditionRef(s, out b);
    }
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cpm(s, out b);
    }
    public partial class CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF
    {
        internal static CONDITIONAL_CHANGE_NADASSIGNED_CONTROLLER_REF Parse(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CONDITION_BY_FORMULA
    {
        internal static CONDITION_BY_FORMULA FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static CONDITION_BY_FORMULA _FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS
    {
        internal static CONSISTENCY_NEEDSDPG_DOES_NOT_REQUIRE_COHERENCYS cqc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS
    {
        internal static CONSISTENCY_NEEDSDPG_REQUIRES_COHERENCYS cqe(global::Native.XmlStreamScanner s, out bool b) => FromXmlPrivate(s, out b);
    }
    public partial class CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static CONSISTENCY_NEEDSSHORT_NAME_FRAGMENTS cpy(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS
    {
        internal static CONSISTENCY_NEEDS_BLUEPRINT_SETSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS
    {
        internal static CONSTANT_SPECIFICATIONSHORT_NAME_FRAGMENTS cqs(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CONSTRAINT_TAILORINGCONSTRAINT_REF
    {
        internal static CONSTRAINT_TAILORINGCONSTRAINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CONSTRAINT_TAILORINGCONSTRAINT_REFAux(s, out b);
    }
    public partial class CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS
    {
        internal static CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTSAux(s, out b);
    }
    public partial class CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF
    {
        internal static CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS
    {
        internal static CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS
    {
        internal static CONSUMED_EVENT_GROUPPDU_ACTIVATION_ROUTING_GROUPS Parse(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class CONSUMED_EVENT_GROUPROUTING_GROUP_REFS
    {
        internal static CONSUMED_EVENT_GROUPROUTING_GROUP_REFS Parse(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES
    {
        internal static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPCONSUMED_SERVICE_INSTANCES FromXmlb(global::Native.XmlStreamScanner s, out bool b) => cry(s, out b);
    }
    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES
    {
        internal static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPPROVIDED_SERVICE_INSTANCES FromXmlb(global::Native.XmlStreamScanner s, out bool b) => csa(s, out b);
    }
    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUPSHORT_NAME_FRAGMENTS FromXmlb(global::Native.XmlStreamScanner s, out bool b) => crw(s, out b);
    }
    public partial class CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL
    {
        internal static CONSUMED_PROVIDED_SERVICE_INSTANCE_GROUP_REF_CONDITIONAL csd(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
        internal static CONSUMED_SERVICE_INSTANCEBLACKLISTED_VERSIONS cso(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS
    {
        internal static CONSUMED_SERVICE_INSTANCEROUTING_GROUP_REFS csm(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL
    {
        internal static CONSUMED_SERVICE_INSTANCE_REF_CONDITIONAL cta(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM
    {
        internal static CONTAINED_I_PDU_COLLECTION_SEMANTICS_ENUM FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CONTAINED_I_PDU_PROPS
    {
        internal static CONTAINED_I_PDU_PROPS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS Get(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS ScanNext(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
        internal static CONTAINED_I_PDU_PROPS __CONTAINED_I_PDU_PROPS(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS
    {
        internal static CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS __CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXmlNR(s, out b);
    }
    public partial class CONTAINER_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static CONTAINER_I_PDUSHORT_NAME_FRAGMENTS __CONTAINER_I_PDUSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlNR(s, out b);
    }
    public partial class CONTAINER_I_PDU_HEADER_TYPE_ENUM
    {
        internal static CONTAINER_I_PDU_HEADER_TYPE_ENUM __CONTAINER_I_PDU_HEADER_TYPE_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CONTAINER_I_PDU_TRIGGER_ENUM
    {
        internal static CONTAINER_I_PDU_TRIGGER_ENUM __CONTAINER_I_PDU_TRIGGER_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COUPLING_PORTDEFAULT_VLAN_REF
    {
        internal static COUPLING_PORTDEFAULT_VLAN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ctr(s, out b);
    }
    public partial class COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS
    {
        internal static COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlR(s, out b);
    }
    public partial class COUPLING_PORTSHORT_NAME_FRAGMENTS
    {
        internal static COUPLING_PORTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ctq(s, out b);
    }
    public partial class COUPLING_PORTVLAN_MODIFIER_REF
    {
        internal static COUPLING_PORTVLAN_MODIFIER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF
    {
        internal static COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class COUPLING_PORT_CONNECTIONSECOND_PORT_REF
    {
        internal static COUPLING_PORT_CONNECTIONSECOND_PORT_REF ToXml(global::Native.XmlStreamScanner s, out bool b) => cug(s, out b);
    }
    public partial class COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF
    {
        internal static COUPLING_PORT_DETAILSLAST_EGRESS_SCHEDULER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class COUPLING_PORT_DETAILSRATE_POLICYS
    {
        internal static COUPLING_PORT_DETAILSRATE_POLICYS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class COUPLING_PORT_FIFO
    {
        internal static COUPLING_PORT_FIFO ArmFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS
    {
        internal static COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlUs(s, out b);
    }
    public partial class COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS
    {
        internal static COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlUs(s, out b);
    }
    public partial class COUPLING_PORT_RATE_POLICY
    {
        internal static COUPLING_PORT_RATE_POLICY FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COUPLING_PORT_RATE_POLICYV_LAN_REFS
    {
        internal static COUPLING_PORT_RATE_POLICYV_LAN_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class COUPLING_PORT_RATE_POLICY_ACTION_ENUM
    {
        internal static COUPLING_PORT_RATE_POLICY_ACTION_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIternal(s, out b);
    }
    public partial class COUPLING_PORT_SCHEDULER
    {
        internal static COUPLING_PORT_SCHEDULER ArmFromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT
    {
        internal static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENT FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS
    {
        internal static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTPRIORITYS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ml(s, out b);
    }
    public partial class COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS
    {
        internal static COUPLING_PORT_TRAFFIC_CLASS_ASSIGNMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ml(s, out b);
    }
    public partial class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS
    {
        internal static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS cyo(global::Native.XmlStreamScanner s, out bool b) => FromXmlDerived1_2(s, out b);
    }
    public partial class CPP_TEMPLATE_ARGUMENTALLOCATOR_REF
    {
        internal static CPP_TEMPLATE_ARGUMENTALLOCATOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => cys(s, out b);
    }
    public partial class CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF
    {
        internal static CPP_TEMPLATE_ARGUMENTTEMPLATE_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => cyt(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORCP_SOFTWARE_CLUSTER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwb(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORMETA_DATA_FIELDS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwd(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_BINARY_MANIFEST_DESCRIPTORSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => cwa(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS
    {
        internal static CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS FromXmlC(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFS cxh(global::Native.XmlStreamScanner s, out bool b) => FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLECU_SCOPE_REFSElementName(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_POOLSHORT_NAME_FRAGMENTS cxe(global::Native.XmlStreamScanner s, out bool b) => FromXml_SOFTWARE_CLUSTER_RESOURCE_POOLShort_Name_Fragments(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING PARSE_RECORD_LEVEL3(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF
    {
        internal static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING
    {
        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF
    {
        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGECU_INSTANCE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => InnerFromXml(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => InnerFromXml(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPINGSW_CLUSTER_REFS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGPROVIDER_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGREQUESTER_REFS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSERVICE_RESOURCE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATESHORT_NAME_FRAGMENTS DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_INTERFACENAMESPACES
    {
        internal static CRYPTO_CERTIFICATE_INTERFACENAMESPACES Scan(global::Native.XmlStreamScanner s, out bool b) => czd(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_INTERFACESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_KEY_SLOT_NEEDSSHORT_NAME_FRAGMENTS czg(global::Native.XmlStreamScanner s, out bool b) => RetainedFromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING
    {
        internal static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPING FromXmlATb(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_CERTIFICATE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REFSCRYPTO_KEY_SLOT_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_CERTIFICATE_REF_FromXmlScanner(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => CRYPTO_CERTIFICATE_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXmlScanner(s, out b);
    }
    public partial class CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_KEY_MANAGEMENT_NEEDSSHORT_NAME_FRAGMENTS FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_KEY_SLOT_INTERFACENAMESPACES
    {
        internal static CRYPTO_KEY_SLOT_INTERFACENAMESPACES FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF
    {
        internal static CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlIteratorSafe(s, out b);
    }
    public partial class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlIteratorSafe(s, out b);
    }
    public partial class CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF
    {
        internal static CRYPTO_PROVIDERCRYPTO_PROVIDER_DOCUMENTATION_REF Process(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDERSHORT_NAME_FRAGMENTS Process(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class CRYPTO_PROVIDER_INTERFACENAMESPACES
    {
        internal static CRYPTO_PROVIDER_INTERFACENAMESPACES ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanOneCRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF
    {
        internal static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGCRYPTO_PROVIDER_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => StaticParseXml(s, out b);
    }
    public partial class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
        internal static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGPROCESS_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_PROVIDER_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => StaticParseXml(s, out b);
    }
    public partial class CRYPTO_R_PORT_COM_SPEC
    {
        internal static CRYPTO_R_PORT_COM_SPEC FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CRYPTO_R_PORT_COM_SPEC FromXml_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static CRYPTO_R_PORT_COM_SPEC FromXml_EZa91q(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF
    {
        internal static CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_CERTIFICATESHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_KEYSHORT_NAME_FRAGMENTS Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlStreamImpl(s, out b);
    }
    public partial class CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_PRIMITIVESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => dcm(s, out b);
    }
    public partial class CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS dcp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_TRUST_MASTER_INTERFACENAMESPACES
    {
        internal static CRYPTO_TRUST_MASTER_INTERFACENAMESPACES ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static CRYPTO_TRUST_MASTER_INTERFACESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class CYCLE_COUNTER
    {
        internal static CYCLE_COUNTER FromXmlAfterCounter(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static CYCLE_COUNTER FromXml_1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CYCLE_REPETITION
    {
        internal static CYCLE_REPETITION FromXmlAfterCounter(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static CYCLE_REPETITION FromXml_1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class CYCLE_REPETITION_TYPE
    {
        internal static CYCLE_REPETITION_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class C_IDENTIFIER
    {
        internal static C_IDENTIFIER FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER bum(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static C_IDENTIFIER imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static DATA_DUMP_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Elem(s, out b);
    }
    public partial class DATA_DUMP_ENTRYBYTE_VALUES
    {
        internal static DATA_DUMP_ENTRYBYTE_VALUES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => dec(s, out b);
    }
    public partial class DATA_EXCHANGE_POINT_KIND
    {
        internal static DATA_EXCHANGE_POINT_KIND FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_ID_MODE_ENUM
    {
        internal static DATA_ID_MODE_ENUM nxf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_LIMIT_KIND_ENUM
    {
        internal static DATA_LIMIT_KIND_ENUM From(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static DATA_LIMIT_KIND_ENUM SCN(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_GROUP
    {
        internal static DATA_PROTOTYPE_GROUP FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static DATA_PROTOTYPE_GROUP Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS
    {
        internal static DATA_PROTOTYPE_GROUPDATA_PROTOTYPE_GROUP_IREFS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DATA_PROTOTYPE_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF
    {
        internal static DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_CS_REF des(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF
    {
        internal static DATA_PROTOTYPE_IN_CLIENT_SERVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_CS_REF der(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF
    {
        internal static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_COMPONENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dez(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2
    {
        internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ2 ScanXmlObject(global::Native.XmlStreamScanner s, out bool b) => CreateFromXmlLocal(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF ScanXmlObject(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF
    {
        internal static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQCONTEXT_DATA_PROTOTYPE_IN_CS_REF dfc(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF
    {
        internal static DATA_PROTOTYPE_IN_SENDER_RECEIVER_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_IN_SR_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGFIRST_DATA_PROTOTYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Xml_FromXmlScan(s, out b);
    }
    public partial class DATA_PROTOTYPE_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGFIRST_TO_SECOND_DATA_TRANSFORMATION_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Xml_FromXmlScan(s, out b);
    }
    public partial class DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGSECOND_DATA_PROTOTYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF
    {
        internal static DATA_PROTOTYPE_MAPPINGSECOND_TO_FIRST_DATA_TRANSFORMATION_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF
    {
        internal static DATA_PROTOTYPE_TRANSFORMATION_PROPSTRANSFORMATION_PROPS_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static DATA_RECEIVED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Direct(s, out b);
    }
    public partial class DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_RECEIVED_EVENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Direct(s, out b);
    }
    public partial class DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_RECEIVE_ERROR_EVENTSTART_ON_EVENT_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTEVENT_SOURCE_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DATA_SEND_COMPLETED_EVENTSHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_SEND_COMPLETED_EVENTSTART_ON_EVENT_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS
    {
        internal static DATA_TRANSFORMATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS
    {
        internal static DATA_TRANSFORMATIONTRANSFORMER_CHAIN_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DATA_TRANSFORMATION_ERROR_HANDLING_ENUM
    {
        internal static DATA_TRANSFORMATION_ERROR_HANDLING_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_TRANSFORMATION_KIND_ENUM
    {
        internal static DATA_TRANSFORMATION_KIND_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM
    {
        internal static DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF
    {
        internal static DATA_WRITE_COMPLETED_EVENTEVENT_SOURCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXmlI(s, out b);
    }
    public partial class DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF
    {
        internal static DATA_WRITE_COMPLETED_EVENTSTART_ON_EVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXmlI(s, out b);
    }
    public partial class DATE
    {
        internal static DATE FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE FromXmlE(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE FromXml_Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static DATE ScanInner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DCM_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static DCM_I_PDUSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DDS_EVENT_DEPLOYMENT
    {
        internal static DDS_EVENT_DEPLOYMENT FromXmlIns(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static DDS_EVENT_DEPLOYMENT djn(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DDS_EVENT_DEPLOYMENTEVENT_REF
    {
        internal static DDS_EVENT_DEPLOYMENTEVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => TryFromXml(s, out b);
    }
    public partial class DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static DDS_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => TryFromXml(s, out b);
    }
    public partial class DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS
    {
        internal static DDS_EVENT_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(global::Native.XmlStreamScanner s, out bool b) => TryFromXml(s, out b);
    }
    public partial class DDS_FIELD_DEPLOYMENT
    {
        internal static DDS_FIELD_DEPLOYMENT FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static DDS_FIELD_DEPLOYMENT FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        internal static DDS_PROVIDED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static DDS_PROVIDED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DDS_REQUIRED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        internal static DDS_REQUIRED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNew(s, out b);
    }
    public partial class DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNew(s, out b);
    }
    public partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
    {
        internal static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static DDS_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAfterCheck(s, out b);
    }
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIns(s, out b);
    }
    public partial class DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS
    {
        internal static DDS_SERVICE_INTERFACE_DEPLOYMENTTRANSPORT_PROTOCOLS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAfterCheck(s, out b);
    }
    public partial class DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF
    {
        internal static DEADLINE_SUPERVISIONCHECKPOINT_TRANSITION_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    public partial class DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM
    {
        internal static DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DEF_ITEM
    {
        internal static DEF_ITEM FromXml_local(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DEF_ITEMSHORT_NAME_FRAGMENTS
    {
        internal static DEF_ITEMSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class DEF_LIST
    {
        internal static DEF_LIST FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
        internal static DEF_LIST FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
        internal static DEF_LIST FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
        internal static DEF_LIST Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
        internal static DEF_LIST ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
        internal static DEF_LIST __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
        internal static DEF_LIST dmk(global::Native.XmlStreamScanner s, out bool b) => FromXml_local(s, out b);
    }
    public partial class DELEGATED_PORT_ANNOTATION
    {
        internal static DELEGATED_PORT_ANNOTATION DELEGATED_PORT_ANNOTATIONFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => DelegatedPortAnnotationFromXml(s, out b);
        internal static DELEGATED_PORT_ANNOTATION FromXml(global::Native.XmlStreamScanner s, out bool b) => DelegatedPortAnnotationFromXml(s, out b);
        internal static DELEGATED_PORT_ANNOTATION dmm(global::Native.XmlStreamScanner s, out bool b) => DelegatedPortAnnotationFromXml(s, out b);
    }
    public partial class DELEGATION_SW_CONNECTORMAPPING_REF
    {
        internal static DELEGATION_SW_CONNECTORMAPPING_REF dmp(global::Native.XmlStreamScanner s, out bool b) => DeserializeXml(s, out b);
    }
    public partial class DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS dmo(global::Native.XmlStreamScanner s, out bool b) => DelegationSwConnectorshortNameFragmentsFromXml(s, out b);
    }
    public partial class DEPENDENCY_ON_ARTIFACT
    {
        internal static DEPENDENCY_ON_ARTIFACT FromXml(global::Native.XmlStreamScanner s, out bool b) => deserialize(s, out b);
        internal static DEPENDENCY_ON_ARTIFACT FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => deserialize(s, out b);
        internal static DEPENDENCY_ON_ARTIFACT dmy(global::Native.XmlStreamScanner s, out bool b) => deserialize(s, out b);
    }
    public partial class DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS
    {
        internal static DEPENDENCY_ON_ARTIFACTSHORT_NAME_FRAGMENTS deserialize(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DEPENDENCY_ON_ARTIFACTUSAGES
    {
        internal static DEPENDENCY_ON_ARTIFACTUSAGES deserialize(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DEPENDENCY_USAGE_ENUM
    {
        internal static DEPENDENCY_USAGE_ENUM FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS
    {
        internal static DETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanDETERMINISTIC_CLIENTSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DETERMINISTIC_CLIENT_RESOURCE_NEEDSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DEVELOPMENT_ERROR
    {
        internal static DEVELOPMENT_ERROR WalkXml(global::Native.XmlStreamScanner s, out bool b) => dni(s, out b);
    }
    public partial class DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS dnh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS
    {
        internal static DIAGNOSTIC_ACCESS_PERMISSIONDIAGNOSTIC_SESSION_REFS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAsFirst(s, out b);
    }
    public partial class DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF
    {
        internal static DIAGNOSTIC_ACCESS_PERMISSIONSECURITY_LEVEL_REFSSECURITY_LEVEL_REF doa(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ACCESS_PERMISSIONSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlAsFirst(s, out b);
    }
    public partial class DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
    {
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXML(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ___FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM nxp(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITIONSHORT_NAME_FRAGMENTS dok(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_GROUPCLEAR_CONDITION_REFS doq(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_GROUPSHORT_NAME_FRAGMENTS don(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_NEEDSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_NoHeapCheck(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGCLEAR_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => doz(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => doy(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONACCESS_PERMISSION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => dpe(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF
    {
        internal static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => dpd(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOACCESS_PERMISSION_REF FromXml3(global::Native.XmlStreamScanner s, out bool b) => dpn(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFOSHORT_NAME_FRAGMENTS FromXml3(global::Native.XmlStreamScanner s, out bool b) => dpm(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSACCESS_PERMISSION_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CLEAR_RESET_EMISSION_RELATED_INFO_CLASSSHORT_NAME_FRAGMENTS ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_COM_CONTROLACCESS_PERMISSION_REF FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_COM_CONTROLSHORT_NAME_FRAGMENTS FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS
    {
        internal static DIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => ParseDIAGNOSTIC_COM_CONTROL_CLASSALL_CHANNELS_REFS(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS
    {
        internal static DIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => ParseDIAGNOSTIC_COM_CONTROL_CLASSSPECIFIC_CHANNELS(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS
    {
        internal static DIAGNOSTIC_COM_CONTROL_CLASSSUB_NODE_CHANNELS ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL
    {
        internal static DIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL ParseDIAGNOSTIC_COM_CONTROL_SPECIFIC_CHANNEL(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL
    {
        internal static DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONDITION_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_CONDITION_INTERFACENAMESPACES drl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS
    {
        internal static DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS drw(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS
    {
        internal static DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS drz(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF
    {
        internal static DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF dsa(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF
    {
        internal static DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF dsb(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONRESPONSE_REF
    {
        internal static DIAGNOSTIC_CONNECTIONRESPONSE_REF dsc(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS drt(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS
    {
        internal static DIAGNOSTIC_CONTRIBUTION_SETECU_INSTANCE_REFS dsk(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONTRIBUTION_SETSHORT_NAME_FRAGMENTS dsh(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CONTROL_DTC_SETTINGACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dss(s, out b);
    }
    public partial class DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONTROL_DTC_SETTINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => dsr(s, out b);
    }
    public partial class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXml_Sub(s, out b);
    }
    public partial class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXml_Sub(s, out b);
    }
    public partial class DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => dte(s, out b);
    }
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => dtk(s, out b);
    }
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => dtj(s, out b);
    }
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES Decode(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS Decode(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DATA_IDENTIFIER_GENERIC_INTERFACENAMESPACES ScanXml(global::Native.XmlStreamScanner s, out bool b) => dun(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DATA_IDENTIFIER_INTERFACENAMESPACES Scan(global::Native.XmlStreamScanner s, out bool b) => duu(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_DATA_TRANSFER_CLASSACCESS_PERMISSION_REF FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DATA_TRANSFER_CLASSSHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DEBOUNCE_ALGORITHM_PROPSSHORT_NAME_FRAGMENTS dvo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DOWNLOAD_INTERFACENAMESPACES from_xml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXmlString(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACENAMESPACES s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_ACTIVATION_LINE_INTERFACESHORT_NAME_FRAGMENTS s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlRaw(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_GROUP_IDENTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_POWER_MODE_INTERFACESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACENAMESPACES STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DO_IP_TRIGGER_VEHICLE_ANNOUNCEMENT_INTERFACESHORT_NAME_FRAGMENTS STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_2090574585(s, out b);
    }
    public partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACENAMESPACES(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_DTC_INFORMATION_INTERFACESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERACCESS_PERMISSION_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS
    {
        internal static DIAGNOSTIC_ECU_INSTANCE_PROPSECU_INSTANCE_REFS ReadXml(global::Native.XmlStreamScanner s, out bool b) => __FromXmlFragments(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ECU_INSTANCE_PROPSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => __FromXmlFragments(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ECU_RESETACCESS_PERMISSION_REF dym(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ECU_RESET_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ECU_RESET_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENABLE_CONDITIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENABLE_CONDITION_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => dze(s, out b);
    }
    public partial class DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS eal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_EVENT_INFO_NEEDSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => eba(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS
    {
        internal static DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFS ebr(global::Native.XmlStreamScanner s, out bool b) => m_FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF
    {
        internal static DIAGNOSTIC_EVENT_NEEDSDEFERRING_FID_REFSDEFERRING_FID_REF m_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlPrive(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF
    {
        internal static DIAGNOSTIC_EVENT_NEEDSINHIBITING_FID_REF ebu(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF
    {
        internal static DIAGNOSTIC_EVENT_NEEDSINHIBITING_SECONDARY_FID_REFSINHIBITING_SECONDARY_FID_REF ebv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_NEEDSSHORT_NAME_FRAGMENTS ebm(global::Native.XmlStreamScanner s, out bool b) => FromXmlPrive(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGBSW_SERVICE_DEPENDENCY_REF(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml_DIAGNOSTIC_EVENT_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_InternalException(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_DEBOUNCE_ALGORITHM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_ENABLE_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => eco(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_OPERATION_CYCLE_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF
    {
        internal static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSECURITY_EVENT_PROPS_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ecy(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF
    {
        internal static DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGSTORAGE_CONDITION_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __In_FromXml_Body(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS edi(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF
    {
        internal static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF edk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_UDS_MAPPINGSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml1FFD50(s, out b);
    }
    public partial class DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS Create(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_ALIAS_EVENT_MAPPINGSHORT_NAME_FRAGMENTS eeo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_FIM_FUNCTION_MAPPINGMAPPED_BSW_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FIM_FUNCTION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => ReadXmlContent(s, out b);
    }
    public partial class DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES egr(global::Native.XmlStreamScanner s, out bool b) => FromXml_Content(s, out b);
    }
    public partial class DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_INDICATOR_NEEDSSHORT_NAME_FRAGMENTS FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => DIAGNOSTIC_INFO_TYPESHORT_NAME_FRAGMENTS_Scan(s, out b);
    }
    public partial class DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_IO_CONTROLACCESS_PERMISSION_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IO_CONTROLSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IUMPRSHORT_NAME_FRAGMENTS eii(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IUMPR_DENOMINATOR_GROUPSHORT_NAME_FRAGMENTS ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => eim(s, out b);
    }
    public partial class DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS
    {
        internal static DIAGNOSTIC_IUMPR_GROUPIUMPR_GROUP_IDENTIFIERS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_IUMPR_GROUPSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER
    {
        internal static DIAGNOSTIC_IUMPR_GROUP_IDENTIFIER FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_EXPANDED_FREEZE_FRAMESHORT_NAME_FRAGMENTS Goto(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_NODENM_NODE_REF
    {
        internal static DIAGNOSTIC_J_1939_NODENM_NODE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_NODESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml__DIAGNOSTIC_J_1939_SPNSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_J_1939_SW_MAPPINGSHORT_NAME_FRAGMENTS S_FROM_XML(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF
    {
        internal static DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGPROCESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInter(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_DESTINATION_USER_DEFINEDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_MEMORY_IDENTIFIERACCESS_PERMISSION_REF FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_MONITOR_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_MONITOR_INTERFACENAMESPACES fromXml(global::Native.XmlStreamScanner s, out bool b) => __ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_OPERATION_CYCLE_INTERFACENAMESPACES FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoCheck(s, out b);
    }
    public partial class DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_OPERATION_CYCLE_INTERFACESHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_OPERATION_CYCLE_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => emj(s, out b);
    }
    public partial class DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PARAMETER_IDENTIFIERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => emu(s, out b);
    }
    public partial class DIAGNOSTIC_PARAMETER_SUPPORT_INFO
    {
        internal static DIAGNOSTIC_PARAMETER_SUPPORT_INFO FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_POWERTRAIN_FREEZE_FRAMESHORT_NAME_FRAGMENTS XmlS0000(global::Native.XmlStreamScanner s, out bool b) => ____FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_PROTOCOLSERVICE_TABLES
    {
        internal static DIAGNOSTIC_PROTOCOLSERVICE_TABLES Scan(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXML(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDDATA_IDENTIFIER_REF_0080e09d(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_IDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSACCESS_PERMISSION_REF FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DATA_BY_PERIODIC_ID_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATIONACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSACCESS_PERMISSION_REF ___FromXml(global::Native.XmlStreamScanner s, out bool b) => eou(s, out b);
    }
    public partial class DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_DTC_INFORMATION_CLASSSHORT_NAME_FRAGMENTS ___FromXml(global::Native.XmlStreamScanner s, out bool b) => eot(s, out b);
    }
    public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF(s, out b);
    }
    public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_DIAGNOSTIC_READ_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF epg(global::Native.XmlStreamScanner s, out bool b) => _From_ACCESS_PERMISSION_REF(s, out b);
    }
    public partial class DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS epf(global::Native.XmlStreamScanner s, out bool b) => _From_SHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF epk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS epj(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __n393f75eda17544e2603c2207(s, out b);
    }
    public partial class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __n663b06ecf2f62e303a121165(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICEACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICETEST_ID_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATAACCESS_PERMISSION_REF scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml_A(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_CURRENT_POWERTRAIN_DATASHORT_NAME_FRAGMENTS scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml_A(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_DOWNLOADACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_DOWNLOADSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF eqw(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS eqv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSACCESS_PERMISSION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_CLASSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSACCESS_PERMISSION_REF FromXml2(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_EMISSION_RELATED_DTC_PERMANENT_STATUS_CLASSSHORT_NAME_FRAGMENTS FromXml2(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFERACCESS_PERMISSION_REF ers(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFERSHORT_NAME_FRAGMENTS err(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSSHORT_NAME_FRAGMENTS ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_FILE_TRANSFER_NEEDSSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => Impl(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSACCESS_PERMISSION_REF esg(global::Native.XmlStreamScanner s, out bool b) => FromXml_x(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS
    {
        internal static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS esj(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSSHORT_NAME_FRAGMENTS esf(global::Native.XmlStreamScanner s, out bool b) => FromXml_x(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATAACCESS_PERMISSION_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATASHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSACCESS_PERMISSION_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_POWERTRAIN_FREEZE_FRAME_DATA_CLASSSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_ROUTINE_RESULTSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_UPLOADSHORT_NAME_FRAGMENTS Inner_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_UPLOAD_CLASSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_UPLOAD_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_REQUEST_VEHICLE_INFO_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENTACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSACCESS_PERMISSION_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_CLASSSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_RESPONSE_ON_EVENT_NEEDSSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => s_FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_ROUTINE_CONTROL_CLASSACCESS_PERMISSION_REF FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ROUTINE_CONTROL_CLASSSHORT_NAME_FRAGMENTS FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_ROUTINE_GENERIC_INTERFACENAMESPACES evp(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_ROUTINE_INTERFACENAMESPACES ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_ROUTINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_ROUTINE_TYPE_ENUM
    {
        internal static DIAGNOSTIC_ROUTINE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS DIAGNOSTIC_SECURITY_LEVELSHORT_NAME_FRAGMENTS_Scan(global::Native.XmlStreamScanner s, out bool b) => ewt(s, out b);
    }
    public partial class DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_SECURITY_LEVEL_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlStreamReaderOpeSymbolProps_s0(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_DATA_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF
    {
        internal static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGDIAGNOSTIC_SERVICE_INSTANCE_REF Ext(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_GENERIC_MAPPINGSHORT_NAME_FRAGMENTS Ext(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM
    {
        internal static DIAGNOSTIC_SERVICE_REQUEST_CALLBACK_TYPE_ENUM FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF
    {
        internal static DIAGNOSTIC_SERVICE_TABLEECU_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS
    {
        internal static DIAGNOSTIC_SERVICE_TABLESERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _ScanXml(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL
    {
        internal static DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL eyp(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES
    {
        internal static DIAGNOSTIC_SERVICE_VALIDATION_INTERFACENAMESPACES _Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SESSIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF
    {
        internal static DIAGNOSTIC_SESSION_CONTROLDIAGNOSTIC_SESSION_REF Unpack(global::Native.XmlStreamScanner s, out bool b) => ezd(s, out b);
    }
    public partial class DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF
    {
        internal static DIAGNOSTIC_SESSION_CONTROLSESSION_CONTROL_CLASS_REF Unpack(global::Native.XmlStreamScanner s, out bool b) => eze(s, out b);
    }
    public partial class DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SESSION_CONTROLSHORT_NAME_FRAGMENTS Unpack(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_SESSION_CONTROL_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => this_FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SESSION_CONTROL_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => this_FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_SOFTWARE_CLUSTER_PROPSSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlAttributes(s, out b);
    }
    public partial class DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_START_ROUTINEACCESS_PERMISSION_REF FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_START_ROUTINESHORT_NAME_FRAGMENTS FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM
    {
        internal static DIAGNOSTIC_STATUS_BIT_HANDLING_TEST_FAILED_SINCE_LAST_CLEAR_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_STOP_ROUTINEACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STOP_ROUTINESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_GROUPSTORAGE_CONDITIONS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanSTORAGE_CONDITIONS(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGDIAGNOSTIC_STORAGE_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_PORT_MAPPINGSWC_FLAT_SERVICE_DEPENDENCY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => fat(s, out b);
    }
    public partial class DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL
    {
        internal static DIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL ScanDIAGNOSTIC_STORAGE_CONDITION_REF_CONDITIONAL(global::Native.XmlStreamScanner s, out bool b) => FromXmlFastLevelY(s, out b);
    }
    public partial class DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM
    {
        internal static DIAGNOSTIC_STORE_EVENT_SUPPORT_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939DTC_PROPS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939SHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_J_1939_DTC_KIND_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool b) => fdc(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS _FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ScanReferenced(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF _FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_OBD_REF(global::Native.XmlStreamScanner s, out bool b) => ScanReferenced(s, out b);
    }
    public partial class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF
    {
        internal static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF _FromXml_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_TROUBLE_CODE_OBD_MAPPINGTROUBLE_CODE_UDS_REF(global::Native.XmlStreamScanner s, out bool b) => fdp(s, out b);
    }
    public partial class DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM
    {
        internal static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM
    {
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
        internal static DIAGNOSTIC_TYPE_OF_FREEZE_FRAME_RECORD_NUMERATION_ENUM __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_UDS_SEVERITY_ENUM
    {
        internal static DIAGNOSTIC_UDS_SEVERITY_ENUM Xml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_UPLOAD_DOWNLOAD_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => fds(s, out b);
    }
    public partial class DIAGNOSTIC_VALUE_ACCESS_ENUM
    {
        internal static DIAGNOSTIC_VALUE_ACCESS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIERWRITE_CLASS_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSWRITE_CLASS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => XmlStaticScanner(s, out b);
    }
    public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS
    {
        internal static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => XmlStaticScanner(s, out b);
    }
    public partial class DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL
    {
        internal static DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL m_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_MONITOR_INTERNALSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => DoFromXml(s, out b);
    }
    public partial class DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS
    {
        internal static DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DIAG_PDU_TYPE
    {
        internal static DIAG_PDU_TYPE FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DIAG_REQUIREMENT_ID_STRING
    {
        internal static DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT_ID_STRINGImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FindDIAG_REQUIREMENT_ID_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING FromXml_DIAG_REQUIREMENT_ID_STRING(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
        internal static DIAG_REQUIREMENT_ID_STRING nxo(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DLT_ARGUMENTSHORT_NAME_FRAGMENTS
    {
        internal static DLT_ARGUMENTSHORT_NAME_FRAGMENTS xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    public partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF
    {
        internal static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGDLT_LOG_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class DLT_MESSAGESHORT_NAME_FRAGMENTS
    {
        internal static DLT_MESSAGESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_ca2f5394_b1b5_4480_9431_ff374fc3e289(s, out b);
    }
    public partial class DOCUMENTATIONCONTEXTS
    {
        internal static DOCUMENTATIONCONTEXTS FromXml(global::Native.XmlStreamScanner s, out bool b) => fkq(s, out b);
    }
    public partial class DOCUMENTATIONSHORT_NAME_FRAGMENTS
    {
        internal static DOCUMENTATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => fko(s, out b);
    }
    public partial class DOCUMENTATION_BLOCK
    {
        internal static DOCUMENTATION_BLOCK APG(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Afx(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Create(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK CreateFromTokenList(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCKFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCKFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCKImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCK_1FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCK_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCK_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCK_from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DOCUMENTATION_BLOCKfy(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Decode(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DecodeXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DeserializeBegin_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DoScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK DocumentationBlockFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Ext(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FindDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK From(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK From0(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromTag(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXML(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXming(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml3(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlA(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlDM(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlDocumentationBlock(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlFast_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlH(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlI(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlToClass(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlUnsynced(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlV(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_3cd16e2886996f034253bd0ee52c3bda(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_I(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml__private(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_afx(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_r(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_sub(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlb(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXmlbase(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK FromXsd(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Functor(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Get(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK GetDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Get_INTRODUCTION(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Goto(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Import(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Inner_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK MSCANDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK NDOCUMENTATIONBLOCKFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK OneIn(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ParseDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Process(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Read(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ReadXML_INTRODUCTION(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK SCN(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK SXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK S_FROM_XML(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanDOCUMENTATIONBLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanNext(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanTAG_INTRODUCTION(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanTag(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanThis(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Scan_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Scan_INTRODUCTION(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Scan_Open_Data_Reference_Array_Value_Type(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ScantagINTRODUCTION(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Static(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Unpack(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Xml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK XmlFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK XmlS0000(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK XmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Xml_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _FromXml_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _Scan_DOCUMENTATION_BLOCK_(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __FromXmlDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __FromXml__(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __Read(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __XFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ___FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __fragment(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __n8d4728442a0adaf2bddb3ab2(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK __ndce65016afc601e2716ff50c(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK _scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK a_INTRODUCTION_(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK afx(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK bin(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ctol(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK deserialize(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK fOpt14(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK gen(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK iNTRODUCTION(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK imp(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK inp(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK ms_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK nov(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK scanDOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK scf(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK schema(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static DOCUMENTATION_BLOCK xml_DOCUMENTATION_BLOCK(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class DOCUMENTATION_CONTEXT
    {
        internal static DOCUMENTATION_CONTEXT fkv(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DOCUMENTATION_CONTEXTIDENTIFIABLE_REF
    {
        internal static DOCUMENTATION_CONTEXTIDENTIFIABLE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS
    {
        internal static DOCUMENTATION_CONTEXTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF
    {
        internal static DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DOC_REVISIONMODIFICATIONS
    {
        internal static DOC_REVISIONMODIFICATIONS ScanInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_ACTIVATION_LINE_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoTC(s, out b);
    }
    public partial class DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_GID_NEEDSSHORT_NAME_FRAGMENTS FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS
    {
        internal static DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_LOGIC_TARGET_ADDRESS_PROPSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS
    {
        internal static DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFS fja(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF
    {
        internal static DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_LOGIC_TESTER_ADDRESS_PROPSSHORT_NAME_FRAGMENTS fix(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF
    {
        internal static DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF scan_DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS _DO_IP_POWER_MODE_STATUS_NEEDSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => fjf(s, out b);
    }
    public partial class DO_IP_REQUEST_CONFIGURATION
    {
        internal static DO_IP_REQUEST_CONFIGURATION Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_ROUTING_ACTIVATION
    {
        internal static DO_IP_ROUTING_ACTIVATION FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => Scan_DO_IP_ROUTING_ACTIVATION(s, out b);
    }
    public partial class DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS
    {
        internal static DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS Scan_DO_IP_ROUTING_ACTIVATIONDO_IP_TARGET_ADDRESS_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS Scan_DO_IP_ROUTING_ACTIVATIONSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_ROUTING_ACTIVATION_AUTHENTICATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_2(s, out b);
    }
    public partial class DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static DO_IP_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_9(s, out b);
    }
    public partial class DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_9(s, out b);
    }
    public partial class DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF
    {
        internal static DO_IP_TP_CONNECTIONDO_IP_SOURCE_ADDRESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF
    {
        internal static DO_IP_TP_CONNECTIONDO_IP_TARGET_ADDRESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class DO_IP_TP_CONNECTIONTP_SDU_REF
    {
        internal static DO_IP_TP_CONNECTIONTP_SDU_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => fke(s, out b);
    }
    public partial class DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ECUC_AFFECTION_ENUM
    {
        internal static ECUC_AFFECTION_ENUM nzo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS
    {
        internal static ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        internal static ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES FromXml(global::Native.XmlStreamScanner s, out bool b) => fFromXml(s, out b);
    }
    public partial class ECUC_CONDITION_FORMULAECUC_QUERY_REF
    {
        internal static ECUC_CONDITION_FORMULAECUC_QUERY_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF
    {
        internal static ECUC_CONDITION_FORMULAECUC_QUERY_STRING_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class ECUC_CONFIGURATION_CLASS_ENUM
    {
        internal static ECUC_CONFIGURATION_CLASS_ENUM Parse(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static ECUC_CONFIGURATION_CLASS_ENUM nzp(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECUC_CONFIGURATION_VARIANT_ENUM
    {
        internal static ECUC_CONFIGURATION_VARIANT_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ECUC_CONFIGURATION_VARIANT_ENUM__Scan(s, out b);
        internal static ECUC_CONFIGURATION_VARIANT_ENUM Parse(global::Native.XmlStreamScanner s, out bool b) => ECUC_CONFIGURATION_VARIANT_ENUM__Scan(s, out b);
        internal static ECUC_CONFIGURATION_VARIANT_ENUM nzq(global::Native.XmlStreamScanner s, out bool b) => ECUC_CONFIGURATION_VARIANT_ENUM__Scan(s, out b);
    }
    public partial class ECUC_CONTAINER_VALUEREFERENCE_VALUES
    {
        internal static ECUC_CONTAINER_VALUEREFERENCE_VALUES FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_DEFINITION_COLLECTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => frx(s, out b);
    }
    public partial class ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_DESTINATION_URI_DEF_SETSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM
    {
        internal static ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM__Scan(s, out b);
    }
    public partial class ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        internal static ECUC_ENUMERATION_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => __fromXmlEcucEnumerationParamdefImplementationConfigClasses(s, out b);
    }
    public partial class ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_ENUMERATION_PARAM_DEFRELATED_TRACE_ITEM_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_ENUMERATION_PARAM_DEFSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        internal static ECUC_FLOAT_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES iMPLEMENTATIONCONFIGCLASSES(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_FLOAT_PARAM_DEFRELATED_TRACE_ITEM_REF rELATEDTRACEITEMREF(global::Native.XmlStreamScanner s, out bool b) => __InternalFromXml(s, out b);
    }
    public partial class ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_FLOAT_PARAM_DEFSHORT_NAME_FRAGMENTS sHORTNAMEFRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => __InternalFromXml(s, out b);
    }
    public partial class ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_FOREIGN_REFERENCE_DEFRELATED_TRACE_ITEM_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEvil(s, out b);
    }
    public partial class ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_FOREIGN_REFERENCE_DEFSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEvil(s, out b);
    }
    public partial class ECUC_IMPLEMENTATION_CONFIGURATION_CLASS
    {
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXmlOpt(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXml_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXml_FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS FromXml_Private(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS Internal_ECUC_IMPLEMENTATION_CONFIGURATION_CLASS(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS Scan_IMPLEMENTATIONCONFIGCLASS(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS __fromXmlEcucImplementationConfigurationClass(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static ECUC_IMPLEMENTATION_CONFIGURATION_CLASS fFromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_INSTANCE_REFERENCE_DEFSHORT_NAME_FRAGMENTS ScanThis(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ECUC_INSTANCE_REFERENCE_VALUE
    {
        internal static ECUC_INSTANCE_REFERENCE_VALUE __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    public partial class ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF
    {
        internal static ECUC_INSTANCE_REFERENCE_VALUEDEFINITION_REF FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        internal static ECUC_INTEGER_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan_IMPLEMENTATIONCONFIGCLASSES(s, out b);
    }
    public partial class ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan_ECUC_INTEGER_PARAM_DEFRELATED_TRACE_ITEM_REF(s, out b);
    }
    public partial class ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_INTEGER_PARAM_DEFSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    public partial class ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS
    {
        internal static ECUC_LINKER_SYMBOL_DEFECUC_LINKER_SYMBOL_DEF_VARIANTS fwp(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        internal static ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES fwj(global::Native.XmlStreamScanner s, out bool b) => FromXmlRead(s, out b);
    }
    public partial class ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_LINKER_SYMBOL_DEFRELATED_TRACE_ITEM_REF fwf(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS fwe(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class ECUC_LINKER_SYMBOL_DEF_CONDITIONAL
    {
        internal static ECUC_LINKER_SYMBOL_DEF_CONDITIONAL ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF
    {
        internal static ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF Parse(global::Native.XmlStreamScanner s, out bool b) => ECUC_MODULE_CONFIGURATION_VALUESDEFINITION_REF_fws(s, out b);
    }
    public partial class ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF
    {
        internal static ECUC_MODULE_CONFIGURATION_VALUESMODULE_DESCRIPTION_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml__(s, out b);
    }
    public partial class ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => ECUC_MODULE_CONFIGURATION_VALUESSHORT_NAME_FRAGMENTS_fws(s, out b);
    }
    public partial class ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL
    {
        internal static ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ECUC_MODULE_DEFREFINED_MODULE_DEF_REF
    {
        internal static ECUC_MODULE_DEFREFINED_MODULE_DEF_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_MODULE_DEFRELATED_TRACE_ITEM_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_MODULE_DEFSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => xFromXml(s, out b);
    }
    public partial class ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS
    {
        internal static ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS
    {
        internal static ECUC_MULTILINE_STRING_PARAM_DEFECUC_MULTILINE_STRING_PARAM_DEF_VARIANTS FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES
    {
        internal static ECUC_MULTILINE_STRING_PARAM_DEFIMPLEMENTATION_CONFIG_CLASSES FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => FromXmlS(s, out b);
    }
    public partial class ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL
    {
        internal static ECUC_MULTILINE_STRING_PARAM_DEF_CONDITIONAL FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_1(s, out b);
    }
    public partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF
    {
        internal static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_REF(s, out b);
    }
    public partial class ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF
    {
        internal static ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_PARAMETER_DERIVATION_FORMULAECUC_QUERY_STRING_REF(s, out b);
    }
    public partial class ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS
    {
        internal static ECUC_PARAM_CONF_CONTAINER_DEFDESTINATION_URI_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF
    {
        internal static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_GLOBAL_REF Read(global::Native.XmlStreamScanner s, out bool b) => fzd(s, out b);
    }
    public partial class ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF
    {
        internal static ECUC_QUERY_EXPRESSIONCONFIG_ELEMENT_DEF_LOCAL_REF Read(global::Native.XmlStreamScanner s, out bool b) => fze(s, out b);
    }
    public partial class ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_REFERENCE_DEFSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class ECUC_REFERENCE_VALUE
    {
        internal static ECUC_REFERENCE_VALUE __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_REFERENCE_VALUE(s, out b);
    }
    public partial class ECUC_REFERENCE_VALUEDEFINITION_REF
    {
        internal static ECUC_REFERENCE_VALUEDEFINITION_REF FromXml_ECUC_REFERENCE_VALUEDEFINITION_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_v49_0_0(s, out b);
    }
    public partial class ECUC_REFERENCE_VALUEVALUE_REF
    {
        internal static ECUC_REFERENCE_VALUEVALUE_REF FromXml_ECUC_REFERENCE_VALUEVALUE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_v49_0_0(s, out b);
    }
    public partial class ECUC_SCOPE_ENUM
    {
        internal static ECUC_SCOPE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM ReadXml(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM ScanECUC_SCOPE_ENUM(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM ScanThis(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM eCUCSCOPEENUM(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
        internal static ECUC_SCOPE_ENUM nzs(global::Native.XmlStreamScanner s, out bool b) => ECUC_SCOPE_ENUM__Scan(s, out b);
    }
    public partial class ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF
    {
        internal static ECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF ScanECUC_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS ScanECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml_ECUC_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF
    {
        internal static ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Extract_ECUC_SYMBOLIC_NAME_REFERENCE_DEFDESTINATION_REF(s, out b);
    }
    public partial class ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_VALIDATION_CONDITIONSHORT_NAME_FRAGMENTS gbo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECUC_VALUE_COLLECTIONECUC_VALUES
    {
        internal static ECUC_VALUE_COLLECTIONECUC_VALUES FromScanner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS
    {
        internal static ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEPORT_GROUPS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEUNIT_GROUP_REFS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseElement(s, out b);
    }
    public partial class ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS
    {
        internal static ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS xml_ECU_INSTANCEASSOCIATED_COM_I_PDU_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECU_INSTANCECAN_TP_ADDRESS_REFS
    {
        internal static ECU_INSTANCECAN_TP_ADDRESS_REFS xml_ECU_INSTANCECAN_TP_ADDRESS_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_INSTANCEECU_INSTANCE_PROPSS
    {
        internal static ECU_INSTANCEECU_INSTANCE_PROPSS xml_ECU_INSTANCEECU_INSTANCE_PROPSS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static ECU_INSTANCESHORT_NAME_FRAGMENTS xml_ECU_INSTANCESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ECU_INSTANCETCP_IP_ICMP_PROPS_REF
    {
        internal static ECU_INSTANCETCP_IP_ICMP_PROPS_REF xml_ECU_INSTANCETCP_IP_ICMP_PROPS_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_INSTANCETCP_IP_PROPS_REF
    {
        internal static ECU_INSTANCETCP_IP_PROPS_REF xml_ECU_INSTANCETCP_IP_PROPS_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_INSTANCETP_ADDRESS_REFS
    {
        internal static ECU_INSTANCETP_ADDRESS_REFS xml_ECU_INSTANCETP_ADDRESS_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_INSTANCE_REF_CONDITIONAL
    {
        internal static ECU_INSTANCE_REF_CONDITIONAL fns(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF
    {
        internal static ECU_INSTANCE_REF_CONDITIONALECU_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_MAPPINGHW_PORT_MAPPINGS
    {
        internal static ECU_MAPPINGHW_PORT_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanECU_MAPPINGHW_PORT_MAPPINGS(s, out b);
    }
    public partial class ECU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static ECU_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ECU_PARTITIONSHORT_NAME_FRAGMENTS
    {
        internal static ECU_PARTITIONSHORT_NAME_FRAGMENTS ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlOwnFast(s, out b);
    }
    public partial class ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF
    {
        internal static ECU_RESOURCE_ESTIMATIONECU_INSTANCE_REF FromXmlUnsynced(global::Native.XmlStreamScanner s, out bool b) => fof(s, out b);
    }
    public partial class ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS
    {
        internal static ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFS FromXmlUnsynced(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF
    {
        internal static ECU_RESOURCE_ESTIMATIONSW_COMP_TO_ECU_MAPPING_REFSSW_COMP_TO_ECU_MAPPING_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => fog(s, out b);
    }
    public partial class ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static ECU_STATE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ECU_TIMINGECU_CONFIGURATION_REF
    {
        internal static ECU_TIMINGECU_CONFIGURATION_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class EMPHASIS_TEXT
    {
        internal static EMPHASIS_TEXT FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
        internal static EMPHASIS_TEXT FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
        internal static EMPHASIS_TEXT Scan(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
        internal static EMPHASIS_TEXT __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class END_2_END_EVENT_PROTECTION_PROPS
    {
        internal static END_2_END_EVENT_PROTECTION_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => gch(s, out b);
        internal static END_2_END_EVENT_PROTECTION_PROPS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => gch(s, out b);
        internal static END_2_END_EVENT_PROTECTION_PROPS FromXmlNew(global::Native.XmlStreamScanner s, out bool b) => gch(s, out b);
        internal static END_2_END_EVENT_PROTECTION_PROPS ReadFrom(global::Native.XmlStreamScanner s, out bool b) => gch(s, out b);
    }
    public partial class END_2_END_EVENT_PROTECTION_PROPSDATA_IDS
    {
        internal static END_2_END_EVENT_PROTECTION_PROPSDATA_IDS gce(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class END_2_END_EVENT_PROTECTION_PROPSEVENT_REF
    {
        internal static END_2_END_EVENT_PROTECTION_PROPSEVENT_REF gcg(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class END_2_END_EVENT_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF
    {
        internal static END_2_END_EVENT_PROTECTION_PROPSE_2_E_PROFILE_CONFIGURATION_REF gcf(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static END_2_END_EVENT_PROTECTION_PROPSSHORT_NAME_FRAGMENTS gcc(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF
    {
        internal static END_2_END_METHOD_PROTECTION_PROPSMETHOD_REF FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlData(s, out b);
    }
    public partial class END_TO_END_DESCRIPTION
    {
        internal static END_TO_END_DESCRIPTION FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class END_TO_END_DESCRIPTIONDATA_IDS
    {
        internal static END_TO_END_DESCRIPTIONDATA_IDS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class END_TO_END_PROFILE_BEHAVIOR_ENUM
    {
        internal static END_TO_END_PROFILE_BEHAVIOR_ENUM nzt(global::Native.XmlStreamScanner s, out bool b) => END_TO_END_PROFILE_BEHAVIOR_ENUM__Scan(s, out b);
    }
    public partial class END_TO_END_PROTECTION_VARIABLE_PROTOTYPE
    {
        internal static END_TO_END_PROTECTION_VARIABLE_PROTOTYPE FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
    {
        internal static END_TO_END_TRANSFORMATION_DESCRIPTIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF gdk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS
    {
        internal static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALDATA_IDS HandleElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF
    {
        internal static END_TO_END_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF HandleElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class ENTER_EXIT_TIMEOUT
    {
        internal static ENTER_EXIT_TIMEOUT FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
        internal static ENTER_EXIT_TIMEOUT ScanXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class EOC_EVENT_REFBSW_MODULE_INSTANCE_REF
    {
        internal static EOC_EVENT_REFBSW_MODULE_INSTANCE_REF gen(global::Native.XmlStreamScanner s, out bool b) => BSW_MODULE_INSTANCE_REF(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF
    {
        internal static EOC_EXECUTABLE_ENTITY_REFBSW_MODULE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REFEXECUTABLE_REF
    {
        internal static EOC_EXECUTABLE_ENTITY_REFEXECUTABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REF_GROUP
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUP _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS
    {
        internal static EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlL(s, out b);
    }
    public partial class ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static ERROR_TRACER_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => WalkXml(s, out b);
    }
    public partial class ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_CLUSTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS
    {
        internal static ETHERNET_CLUSTER_CONDITIONALMAC_MULTICAST_GROUPS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF ghl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF
    {
        internal static ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF gho(global::Native.XmlStreamScanner s, out bool b) => GEN_FromXml(s, out b);
    }
    public partial class ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS
    {
        internal static ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS ghr(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    public partial class ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS ghk(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ETHERNET_CONNECTION_NEGOTIATION_ENUM
    {
        internal static ETHERNET_CONNECTION_NEGOTIATION_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzw(s, out b);
    }
    public partial class ETHERNET_COUPLING_PORT_SCHEDULER_ENUM
    {
        internal static ETHERNET_COUPLING_PORT_SCHEDULER_ENUM ReadXml(global::Native.XmlStreamScanner s, out bool b) => nzx(s, out b);
    }
    public partial class ETHERNET_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_FRAMESHORT_NAME_FRAGMENTS FromXmlEthernetFrameShortNameFragments(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class ETHERNET_MAC_LAYER_TYPE_ENUM
    {
        internal static ETHERNET_MAC_LAYER_TYPE_ENUM Create(global::Native.XmlStreamScanner s, out bool b) => nzy(s, out b);
        internal static ETHERNET_MAC_LAYER_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzy(s, out b);
    }
    public partial class ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
        internal static ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_PHYSICAL_LAYER_TYPE_ENUM
    {
        internal static ETHERNET_PHYSICAL_LAYER_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => nzz(s, out b);
    }
    public partial class ETHERNET_PRIORITY_REGENERATION
    {
        internal static ETHERNET_PRIORITY_REGENERATION ArmFromXml(global::Native.XmlStreamScanner s, out bool b) => gji(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF __n01ae040018df99bcd36eb65c(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_RAW_DATA_STREAM_GRANTSHORT_NAME_FRAGMENTS __n842ef42a5974f55ca2675243(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGCOMMUNICATION_CONNECTOR_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanCommunicationConnectorRef(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGDEPLOYMENT_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGPROCESS_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanProcessRef(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGSHORT_NAME_FRAGMENTS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS
    {
        internal static ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM
    {
        internal static ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM ETHERNET_SWITCH_VLAN_EGRESS_TAGGING_ENUM_FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM
    {
        internal static ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS FromXmlS(global::Native.XmlStreamScanner s, out bool b) => TryFromXml(s, out b);
    }
    public partial class ETH_IP_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static ETH_IP_PROPSSHORT_NAME_FRAGMENTS FromXml_ETH_IP_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlS(s, out b);
    }
    public partial class ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static ETH_TP_CONFIGCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_Int(s, out b);
    }
    public partial class ETH_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static ETH_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_Int(s, out b);
    }
    public partial class EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS
    {
        internal static EVALUATED_VARIANT_SETEVALUATED_VARIANT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class EVENT_ACCEPTANCE_STATUS_ENUM
    {
        internal static EVENT_ACCEPTANCE_STATUS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class EVENT_GROUP_CONTROL_TYPE_ENUM
    {
        internal static EVENT_GROUP_CONTROL_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => gle(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => glf(s, out b);
    }
    public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF
    {
        internal static EVENT_IN_EXECUTABLE_INSTANCE_REFTARGET_EVENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class EVENT_MAPPING
    {
        internal static EVENT_MAPPING FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class EVENT_MAPPINGDATA_ELEMENT_REF
    {
        internal static EVENT_MAPPINGDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class EVENT_MAPPINGEVENT_REF
    {
        internal static EVENT_MAPPINGEVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan_EVENT_REF(s, out b);
    }
    public partial class EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class EVENT_OBD_READINESS_GROUP
    {
        internal static EVENT_OBD_READINESS_GROUP glo(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class EVENT_OCCURRENCE_KIND_ENUM
    {
        internal static EVENT_OCCURRENCE_KIND_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __nStatic_FromXml(s, out b);
    }
    public partial class EXCLUSIVE_AREA
    {
        internal static EXCLUSIVE_AREA FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static EXCLUSIVE_AREA FromXmlx(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class EXCLUSIVE_AREASHORT_NAME_FRAGMENTS
    {
        internal static EXCLUSIVE_AREASHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class EXCLUSIVE_AREA_NESTING_ORDER
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDER FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
        internal static EXCLUSIVE_AREA_NESTING_ORDER FromXmlx(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDEREXCLUSIVE_AREA_REFS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => glw(s, out b);
    }
    public partial class EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS
    {
        internal static EXCLUSIVE_AREA_NESTING_ORDERSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => glt(s, out b);
    }
    public partial class EXECUTABLESHORT_NAME_FRAGMENTS
    {
        internal static EXECUTABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class EXECUTABLE_ENTITY_ACTIVATION_REASON
    {
        internal static EXECUTABLE_ENTITY_ACTIVATION_REASON FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
        internal static EXECUTABLE_ENTITY_ACTIVATION_REASON Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
        internal static EXECUTABLE_ENTITY_ACTIVATION_REASON gmd(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class EXECUTABLE_TIMINGEXECUTABLE_REFS
    {
        internal static EXECUTABLE_TIMINGEXECUTABLE_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_opt(s, out b);
    }
    public partial class EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static EXECUTABLE_TIMINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => gmf(s, out b);
    }
    public partial class EXECUTION_DEPENDENCY
    {
        internal static EXECUTION_DEPENDENCY ReadXml(global::Native.XmlStreamScanner s, out bool b) => gms(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF
    {
        internal static EXECUTION_ORDER_CONSTRAINTBASE_COMPOSITION_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
        internal static EXECUTION_ORDER_CONSTRAINTSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => gmu(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF
    {
        internal static EXECUTION_ORDER_CONSTRAINTTRACE_REFSTRACE_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => gmv(s, out b);
    }
    public partial class EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM
    {
        internal static EXECUTION_ORDER_CONSTRAINT_TYPE_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF
    {
        internal static EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gnj(s, out b);
    }
    public partial class EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
        internal static EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => m_FromXml_Body(s, out b);
    }
    public partial class EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gni(s, out b);
    }
    public partial class EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS
    {
        internal static EXTERNAL_TRIGGERING_POINT_IDENTSHORT_NAME_FRAGMENTS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlStream(s, out b);
    }
    public partial class EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static EXTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlStream(s, out b);
    }
    public partial class E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS Scan_E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF
    {
        internal static E_2_E_PROFILE_CONFIGURATIONE_2_E_PROFILE_COMPATIBILITY_PROPS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        internal static E_2_E_PROFILE_CONFIGURATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FIELD_ACCESS_ENUM
    {
        internal static FIELD_ACCESS_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => goi(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF goe(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF gog(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF gof(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF
    {
        internal static FIELD_IN_EXECUTABLE_INSTANCE_REFTARGET_FIELD_REF goh(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class FIELD_MAPPING
    {
        internal static FIELD_MAPPING FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanFIELD_MAPPING(s, out b);
    }
    public partial class FIELD_MAPPINGFIELD_REF
    {
        internal static FIELD_MAPPINGFIELD_REF ScanFIELD_MAPPINGFIELD_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    public partial class FIELD_MAPPINGSETTER_OPERATION_REF
    {
        internal static FIELD_MAPPINGSETTER_OPERATION_REF ScanFIELD_MAPPINGSETTER_OPERATION_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FIELD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static FIELD_MAPPINGSHORT_NAME_FRAGMENTS ScanFIELD_MAPPINGSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    public partial class FIELD_SENDER_COM_SPECDATA_ELEMENT_REF
    {
        internal static FIELD_SENDER_COM_SPECDATA_ELEMENT_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPING
    {
        internal static FIRE_AND_FORGET_MAPPING FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGDATA_ELEMENT_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => gpb(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPINGMETHOD_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGMETHOD_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => gpc(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class FIRE_AND_FORGET_MAPPINGTRIGGER_REF
    {
        internal static FIRE_AND_FORGET_MAPPINGTRIGGER_REF FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXmlClo(s, out b);
    }
    public partial class FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        internal static FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS FromXml_FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING
    {
        internal static FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING gpr(global::Native.XmlStreamScanner s, out bool b) => FromXml_0(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CHANNELFLOW_CONTROL_PDU_REF
    {
        internal static FLEXRAY_AR_TP_CHANNELFLOW_CONTROL_PDU_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gps(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF
    {
        internal static FLEXRAY_AR_TP_CHANNELN_PDU_REFSN_PDU_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gpt(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONFIGTP_NODES
    {
        internal static FLEXRAY_AR_TP_CONFIGTP_NODES XmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlRd(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONDIRECT_TP_SDU_REF FromXml4(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONFLOW_CONTROL_PDU_REF FromXml3(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONMULTICAST_REF FromXml5(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF
    {
        internal static FLEXRAY_AR_TP_CONNECTIONREVERSED_TP_SDU_REF FromXml6(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS
    {
        internal static FLEXRAY_AR_TP_CONNECTIONTRANSMIT_PDU_REFS FromXml4(global::Native.XmlStreamScanner s, out bool b) => gqv(s, out b);
    }
    public partial class FLEXRAY_AR_TP_NODE
    {
        internal static FLEXRAY_AR_TP_NODE FromXmlRd(global::Native.XmlStreamScanner s, out bool b) => grd(s, out b);
    }
    public partial class FLEXRAY_AR_TP_NODECONNECTOR_REFS
    {
        internal static FLEXRAY_AR_TP_NODECONNECTOR_REFS grb(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS gqy(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class FLEXRAY_AR_TP_NODETP_ADDRESS_REF
    {
        internal static FLEXRAY_AR_TP_NODETP_ADDRESS_REF grc(global::Native.XmlStreamScanner s, out bool b) => GetXml(s, out b);
    }
    public partial class FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_CLUSTERSHORT_NAME_FRAGMENTS grf(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static FLEXRAY_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF
    {
        internal static FLEXRAY_FIFO_CONFIGURATIONCHANNEL_REF gsa(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES
    {
        internal static FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES gsc(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class FLEXRAY_FIFO_RANGE
    {
        internal static FLEXRAY_FIFO_RANGE FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_FRAMESHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        internal static FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS gso(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS gsl(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static FLEXRAY_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_NODECONTROLLER_REF
    {
        internal static FLEXRAY_NM_NODECONTROLLER_REF gti(global::Native.XmlStreamScanner s, out bool b) => ScanFromScannerInternal(s, out b);
    }
    public partial class FLEXRAY_NM_NODENM_IF_ECU_REF
    {
        internal static FLEXRAY_NM_NODENM_IF_ECU_REF gtk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF
    {
        internal static FLEXRAY_NM_NODERX_NM_PDU_REFSRX_NM_PDU_REF gtl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS gth(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
        internal static FLEXRAY_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml__(s, out b);
    }
    public partial class FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromSdx(s, out b);
    }
    public partial class FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static FLEXRAY_TP_CONFIGCOMMUNICATION_CLUSTER_REF __n80ee0d67b3c978dffc30bf50(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_CONFIGPDU_POOLS
    {
        internal static FLEXRAY_TP_CONFIGPDU_POOLS __ned35ad19e755bc8c0eb11d2e(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS __ne6367305c22fc2186d5c056d(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTP_CONNECTION_CONTROL_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCT(s, out b);
    }
    public partial class FLEXRAY_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTRANSMITTER_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCT(s, out b);
    }
    public partial class FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF
    {
        internal static FLEXRAY_TP_CONNECTIONTX_PDU_POOL_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FLEXRAY_TP_NODETP_ADDRESS_REF
    {
        internal static FLEXRAY_TP_NODETP_ADDRESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => gvr(s, out b);
    }
    public partial class FLEXRAY_TP_PDU_POOLN_PDU_REFS
    {
        internal static FLEXRAY_TP_PDU_POOLN_PDU_REFS ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS
    {
        internal static FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS
    {
        internal static FM_ATTRIBUTE_DEFSHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class FM_FEATURESHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURESHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => gwl(s, out b);
    }
    public partial class FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_MAP_ASSERTIONSHORT_NAME_FRAGMENTS FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FM_FEATURE_MODELROOT_REF
    {
        internal static FM_FEATURE_MODELROOT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Auto_FromXml(s, out b);
    }
    public partial class FM_FEATURE_RELATIONFEATURE_REFS
    {
        internal static FM_FEATURE_RELATIONFEATURE_REFS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => __UNSAFE_FromXml(s, out b);
    }
    public partial class FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_RELATIONSHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => __UNSAFE_FromXml(s, out b);
    }
    public partial class FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS
    {
        internal static FM_FEATURE_SELECTION_SETFEATURE_MODEL_REFS ScanFMFEATURESELECTIONSETFEATUREMODELREFS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FM_FEATURE_SELECTION_SETINCLUDE_REFS
    {
        internal static FM_FEATURE_SELECTION_SETINCLUDE_REFS ScanFMFEATURESELECTIONSETINCLUDEREFS(global::Native.XmlStreamScanner s, out bool b) => FromXmlElement(s, out b);
    }
    public partial class FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static FM_FEATURE_SELECTION_SETSHORT_NAME_FRAGMENTS ScanFMFEATURESELECTIONSETSHORTNAMEFRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FM_FEATURE_SELECTION_STATE
    {
        internal static FM_FEATURE_SELECTION_STATE DecodeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
        internal static FORBIDDEN_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlX(s, out b);
    }
    public partial class FOREIGN_MODEL_REFERENCE
    {
        internal static FOREIGN_MODEL_REFERENCE FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FRAME_MAPPINGTARGET_FRAME_REF
    {
        internal static FRAME_MAPPINGTARGET_FRAME_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlFound(s, out b);
    }
    public partial class FRAME_PID
    {
        internal static FRAME_PID _FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class FRAME_PORT
    {
        internal static FRAME_PORT FromXml(global::Native.XmlStreamScanner s, out bool b) => FRAME_PORTfy(s, out b);
        internal static FRAME_PORT FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FRAME_PORTfy(s, out b);
        internal static FRAME_PORT GEN_FromXml(global::Native.XmlStreamScanner s, out bool b) => FRAME_PORTfy(s, out b);
        internal static FRAME_PORT Scan(global::Native.XmlStreamScanner s, out bool b) => FRAME_PORTfy(s, out b);
        internal static FRAME_PORT gzy(global::Native.XmlStreamScanner s, out bool b) => FRAME_PORTfy(s, out b);
    }
    public partial class FRAME_PORTSHORT_NAME_FRAGMENTS
    {
        internal static FRAME_PORTSHORT_NAME_FRAGMENTS FRAME_PORTSHORT_NAME_FRAGMENTSfy(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FREE_FORMAT
    {
        internal static FREE_FORMAT FromXmlNew(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FR_GLOBAL_TIME_DOMAIN_PROPS
    {
        internal static FR_GLOBAL_TIME_DOMAIN_PROPS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static FR_GLOBAL_TIME_DOMAIN_PROPS gzr(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
    }
    public partial class FR_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS
    {
        internal static FR_GLOBAL_TIME_DOMAIN_PROPSOFS_DATA_ID_LISTS FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS
    {
        internal static FR_GLOBAL_TIME_DOMAIN_PROPSSYNC_DATA_ID_LISTS FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class FULL_BINDING_TIME_ENUM
    {
        internal static FULL_BINDING_TIME_ENUM FromXmlHelp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static FULL_BINDING_TIME_ENUM ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static FULL_BINDING_TIME_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static FULL_BINDING_TIME_ENUM oas(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS had(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF OnFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF haj(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
    }
    public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF FromXml_loc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF
    {
        internal static FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REFTARGET_MODE_DECLARATION_REF FromXml_loc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_INHIBITION_AVAILABILITY_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_loc(s, out b);
    }
    public partial class FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Parse_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS has(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GENERAL_PARAMETERSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PARAMETERSHORT_NAME_FRAGMENTS GENERAL_PARAMETERSHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => donotuse2(s, out b);
    }
    public partial class GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS
    {
        internal static GENERAL_PURPOSE_CONNECTIONPDU_TRIGGERING_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PURPOSE_CONNECTIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static GENERAL_PURPOSE_I_PDUSHORT_NAME_FRAGMENTS FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => parse(s, out b);
    }
    public partial class GENERIC_TP
    {
        internal static GENERIC_TP Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF
    {
        internal static GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hco(s, out b);
    }
    public partial class GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => hcn(s, out b);
    }
    public partial class GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_CAN_SLAVESHORT_NAME_FRAGMENTS hcr(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GLOBAL_TIME_COUPLING_PORT_PROPS
    {
        internal static GLOBAL_TIME_COUPLING_PORT_PROPS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GLOBAL_TIME_CRC_SUPPORT_ENUM
    {
        internal static GLOBAL_TIME_CRC_SUPPORT_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GLOBAL_TIME_CRC_VALIDATION_ENUM
    {
        internal static GLOBAL_TIME_CRC_VALIDATION_ENUM FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static GLOBAL_TIME_CRC_VALIDATION_ENUM ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static GLOBAL_TIME_CRC_VALIDATION_ENUM oau(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF
    {
        internal static GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFSCOMMUNICATION_CLUSTER_REF FromXml_native(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GLOBAL_TIME_ETH_SLAVE
    {
        internal static GLOBAL_TIME_ETH_SLAVE ImportContents(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF
    {
        internal static GLOBAL_TIME_ETH_SLAVECOMMUNICATION_CONNECTOR_REF ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
    }
    public partial class GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_ETH_SLAVESHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
    }
    public partial class GLOBAL_TIME_FR_SLAVE
    {
        internal static GLOBAL_TIME_FR_SLAVE ImportContents(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF
    {
        internal static GLOBAL_TIME_FR_SLAVECOMMUNICATION_CONNECTOR_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_FR_SLAVESHORT_NAME_FRAGMENTS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAY
    {
        internal static GLOBAL_TIME_GATEWAY FromXml_native(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYHOST_REF
    {
        internal static GLOBAL_TIME_GATEWAYHOST_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYMASTER_REF
    {
        internal static GLOBAL_TIME_GATEWAYMASTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Deserialize(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS
    {
        internal static GLOBAL_TIME_GATEWAYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class GLOBAL_TIME_GATEWAYSLAVE_REF
    {
        internal static GLOBAL_TIME_GATEWAYSLAVE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Deserialize(s, out b);
    }
    public partial class GRAPHIC
    {
        internal static GRAPHIC hey(global::Native.XmlStreamScanner s, out bool b) => FromXml_GRAPHIC(s, out b);
    }
    public partial class HANDLE_INVALID_ENUM
    {
        internal static HANDLE_INVALID_ENUM From0(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static HANDLE_INVALID_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class HANDLE_OUT_OF_RANGE_ENUM
    {
        internal static HANDLE_OUT_OF_RANGE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static HANDLE_OUT_OF_RANGE_ENUM FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static HANDLE_OUT_OF_RANGE_ENUM FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static HANDLE_OUT_OF_RANGE_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static HANDLE_OUT_OF_RANGE_ENUM oay(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class HANDLE_OUT_OF_RANGE_STATUS_ENUM
    {
        internal static HANDLE_OUT_OF_RANGE_STATUS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_HANDLE_OUT_OF_RANGE_STATUS_ENUM(s, out b);
        internal static HANDLE_OUT_OF_RANGE_STATUS_ENUM FromXmlC(global::Native.XmlStreamScanner s, out bool b) => __FromXml_HANDLE_OUT_OF_RANGE_STATUS_ENUM(s, out b);
    }
    public partial class HANDLE_TERMINATION_AND_RESTART_ENUM
    {
        internal static HANDLE_TERMINATION_AND_RESTART_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_HANDLE_TERMINATION_AND_RESTART_ENUM(s, out b);
    }
    public partial class HANDLE_TIMEOUT_ENUM
    {
        internal static HANDLE_TIMEOUT_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_HANDLE_TIMEOUT_ENUM(s, out b);
    }
    public partial class HARDWARE_CONFIGURATION
    {
        internal static HARDWARE_CONFIGURATION FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static HARDWARE_CONFIGURATION hez(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS
    {
        internal static HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS FromXml_HEALTH_CHANNEL_EXTERNAL_REPORTED_STATUS(global::Native.XmlStreamScanner s, out bool b) => hfe(s, out b);
    }
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUS
    {
        internal static HEALTH_CHANNEL_EXTERNAL_STATUS hfk(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS
    {
        internal static HEALTH_CHANNEL_EXTERNAL_STATUSNOTIFIED_STATUSS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_NOTIFIED_STATUSS(s, out b);
    }
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF
    {
        internal static HEALTH_CHANNEL_EXTERNAL_STATUSPROCESS_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_PROCESS_REF(s, out b);
    }
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS
    {
        internal static HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_SHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class HEALTH_CHANNEL_SUPERVISION
    {
        internal static HEALTH_CHANNEL_SUPERVISION hfo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        internal static HEALTH_CHANNEL_SUPERVISIONSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF
    {
        internal static HEALTH_CHANNEL_SUPERVISIONSUPERVISION_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class HTTP_ACCEPT_ENCODING
    {
        internal static HTTP_ACCEPT_ENCODING FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseFromScan(s, out b);
    }
    public partial class HTTP_ACCEPT_ENCODING_ENUM
    {
        internal static HTTP_ACCEPT_ENCODING_ENUM ParseFromScan(global::Native.XmlStreamScanner s, out bool b) => __FromXml_HTTP_ACCEPT_ENCODING_ENUM(s, out b);
    }
    public partial class HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS
    {
        internal static HW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS __FromXmlHW_ATTRIBUTE_DEFHW_ATTRIBUTE_LITERALS(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternalFunction(s, out b);
    }
    public partial class HW_ATTRIBUTE_DEFUNIT_REF
    {
        internal static HW_ATTRIBUTE_DEFUNIT_REF __FromXmlHW_ATTRIBUTE_DEFUNIT_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternalFunction(s, out b);
    }
    public partial class HW_ATTRIBUTE_LITERAL_DEF
    {
        internal static HW_ATTRIBUTE_LITERAL_DEF FromXmlInternalFunction(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS
    {
        internal static HW_ATTRIBUTE_LITERAL_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => hfy(s, out b);
    }
    public partial class HW_ELEMENTHW_CATEGORY_REFS
    {
        internal static HW_ELEMENTHW_CATEGORY_REFS Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_ELEMENTNESTED_ELEMENTS
    {
        internal static HW_ELEMENTNESTED_ELEMENTS Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => hgq(s, out b);
    }
    public partial class HW_ELEMENT_REF_CONDITIONAL
    {
        internal static HW_ELEMENT_REF_CONDITIONAL hhf(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class HW_PINHW_CATEGORY_REFS
    {
        internal static HW_PINHW_CATEGORY_REFS hhl(global::Native.XmlStreamScanner s, out bool b) => BaseFromXml(s, out b);
    }
    public partial class HW_PINHW_TYPE_REF
    {
        internal static HW_PINHW_TYPE_REF hhi(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_PINSHORT_NAME_FRAGMENTS
    {
        internal static HW_PINSHORT_NAME_FRAGMENTS hhh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_PIN_CONNECTOR
    {
        internal static HW_PIN_CONNECTOR FromXmlLite(global::Native.XmlStreamScanner s, out bool b) => HW_PIN_CONNECTOR_from_xml(s, out b);
        internal static HW_PIN_CONNECTOR FromXmlScanIntern(global::Native.XmlStreamScanner s, out bool b) => HW_PIN_CONNECTOR_from_xml(s, out b);
    }
    public partial class HW_PIN_CONNECTORHW_PIN_REFS
    {
        internal static HW_PIN_CONNECTORHW_PIN_REFS HW_PIN_CONNECTORHW_PIN_REFS_from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_PIN_GROUPHW_TYPE_REF
    {
        internal static HW_PIN_GROUPHW_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class HW_PIN_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static HW_PIN_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS
    {
        internal static HW_PIN_GROUP_CONNECTORHW_PIN_CONNECTIONS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanIntern(s, out b);
    }
    public partial class HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS
    {
        internal static HW_PIN_GROUP_CONNECTORHW_PIN_GROUP_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanIntern(s, out b);
    }
    public partial class HW_PORT_MAPPING
    {
        internal static HW_PORT_MAPPING ScanHW_PORT_MAPPING(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static HW_PORT_MAPPINGCOMMUNICATION_CONNECTOR_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class HW_TYPESHORT_NAME_FRAGMENTS
    {
        internal static HW_TYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => hin(s, out b);
    }
    public partial class IAM_MODULE_INSTANTIATIONGRANT_REFS
    {
        internal static IAM_MODULE_INSTANTIATIONGRANT_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => __IAM_MODULE_INSTANTIATIONGRANT_REFS_FromXml(s, out b);
    }
    public partial class IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __IAM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class IDSM_INSTANCEBLOCK_STATES
    {
        internal static IDSM_INSTANCEBLOCK_STATES Scan(global::Native.XmlStreamScanner s, out bool b) => hmx(s, out b);
    }
    public partial class IDSM_INSTANCEECU_INSTANCES
    {
        internal static IDSM_INSTANCEECU_INSTANCES Scan(global::Native.XmlStreamScanner s, out bool b) => hmz(s, out b);
    }
    public partial class IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF
    {
        internal static IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlNq(s, out b);
    }
    public partial class IDSM_INSTANCERATE_LIMITATION_FILTERS
    {
        internal static IDSM_INSTANCERATE_LIMITATION_FILTERS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlNq(s, out b);
    }
    public partial class IDSM_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static IDSM_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => hmv(s, out b);
    }
    public partial class IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS
    {
        internal static IDSM_INSTANCETRAFFIC_LIMITATION_FILTERS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IDSM_INSTANCE_REF_CONDITIONAL
    {
        internal static IDSM_INSTANCE_REF_CONDITIONAL FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => hnh(s, out b);
    }
    public partial class IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF
    {
        internal static IDSM_MODULE_INSTANTIATIONNETWORK_INTERFACE_REF SXml(global::Native.XmlStreamScanner s, out bool b) => FromStream(s, out b);
    }
    public partial class IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static IDSM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SXml(global::Native.XmlStreamScanner s, out bool b) => FromStream(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_AP
    {
        internal static IDSM_SIGNATURE_SUPPORT_AP Scan(global::Native.XmlStreamScanner s, out bool b) => ReadFrom(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_CP
    {
        internal static IDSM_SIGNATURE_SUPPORT_CP Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF
    {
        internal static IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hof(s, out b);
    }
    public partial class IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF
    {
        internal static IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hog(s, out b);
    }
    public partial class IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS
    {
        internal static IDSM_TRAFFIC_LIMITATIONSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL
    {
        internal static IDSM_TRAFFIC_LIMITATION_REF_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class IDS_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static IDS_DESIGNSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static IDS_MGR_CUSTOM_TIMESTAMP_NEEDSSHORT_NAME_FRAGMENTS __XFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static IDS_MGR_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlFast(s, out b);
    }
    public partial class IKE_AUTHENTICATION_METHOD_ENUM
    {
        internal static IKE_AUTHENTICATION_METHOD_ENUM FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => CreateIKE_AUTHENTICATION_METHOD_ENUM(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS hpb(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REF hpk(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => Scan1(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF Scan1(global::Native.XmlStreamScanner s, out bool b) => __nb55a337c81f57ca1282ba171(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFROOT_DATA_PROTOTYPE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => __nc32c93cd0db9c7f9b47e14e0(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_PORT_INTERFACE_REFTARGET_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => Scan1(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REFSCONTEXT_IMPLEMENTATION_DATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Internal_FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_PORT_PROTOTYPE_REF(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFS(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF FromXml_IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFCONTEXT_SWC_PROTOTYPE_REFSCONTEXT_SWC_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF
    {
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENT_IN_SYSTEM_REFROOT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Internal_FromXml(s, out b);
    }
    public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF NIMPLEMENTATIONELEMENTINPARAMETERINSTANCEREFFromXml(global::Native.XmlStreamScanner s, out bool b) => XmlScanNestedType(s, out b);
    }
    public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF XmlScanNestedType(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF
    {
        internal static IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF XmlScanNestedType(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class INCLUDED_DATA_TYPE_SET
    {
        internal static INCLUDED_DATA_TYPE_SET FromXmlCustom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INCLUDED_DATA_TYPE_SET FromXmlSet(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF
    {
        internal static INCLUDED_DATA_TYPE_SETDATA_TYPE_REFSDATA_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => XmlScanNestedType(s, out b);
    }
    public partial class INCLUDED_MODE_DECLARATION_GROUP_SET
    {
        internal static INCLUDED_MODE_DECLARATION_GROUP_SET FromXmlCustom(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class INDENT_SAMPLE
    {
        internal static INDENT_SAMPLE ScanXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class INDEXED_ARRAY_ELEMENT
    {
        internal static INDEXED_ARRAY_ELEMENT FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INDEXED_ARRAY_ELEMENT ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF
    {
        internal static INDEXED_ARRAY_ELEMENTAPPLICATION_ARRAY_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    public partial class INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF
    {
        internal static INDEXED_ARRAY_ELEMENTIMPLEMENTATION_ARRAY_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScanner(s, out b);
    }
    public partial class INDEX_ENTRY
    {
        internal static INDEX_ENTRY FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INDEX_ENTRY Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INDEX_ENTRY __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static INDICATOR_STATUS_NEEDSSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INITIAL_SD_DELAY_CONFIG
    {
        internal static INITIAL_SD_DELAY_CONFIG FromXml(global::Native.XmlStreamScanner s, out bool b) => hqx(s, out b);
        internal static INITIAL_SD_DELAY_CONFIG M_FromXml(global::Native.XmlStreamScanner s, out bool b) => hqx(s, out b);
        internal static INITIAL_SD_DELAY_CONFIG Scan(global::Native.XmlStreamScanner s, out bool b) => hqx(s, out b);
        internal static INITIAL_SD_DELAY_CONFIG ctol(global::Native.XmlStreamScanner s, out bool b) => hqx(s, out b);
    }
    public partial class INIT_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static INIT_EVENTSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF
    {
        internal static INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REF(s, out b);
    }
    public partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF _FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF
    {
        internal static INNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF _FromXmlINNER_DATA_PROTOTYPE_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_DATA_PROTOTYPE_GROUP_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hrb(s, out b);
    }
    public partial class INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF
    {
        internal static INNER_PORT_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hrc(s, out b);
    }
    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF
    {
        internal static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF
    {
        internal static INNER_RUNNABLE_ENTITY_GROUP_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_GROUP_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => hrf(s, out b);
    }
    public partial class INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF
    {
        internal static INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REF FromXmlNoDT1(global::Native.XmlStreamScanner s, out bool b) => hrj(s, out b);
    }
    public partial class INTEGER
    {
        internal static INTEGER Create(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromScan(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml2(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlAfterCounter(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlC(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlI(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlINTEGER(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlInteger(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml_(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml_0(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml_INTEGER(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml_Intern(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml_P(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER FromXml_contract(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER Get(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER Instance(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER Parse(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER Parse1_INTEGER(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ParseXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ReadXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER Scan(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ScanElement(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ScanFrom(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ScanNext(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ScanXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER Scanner(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER XmlScan(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER _FromXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER __FromXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER __INTEGER(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER __Scan(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER ___ReadXml(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER obl(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
        internal static INTEGER xml_INTEGER(global::Native.XmlStreamScanner s, out bool b) => CreateINTEGER(s, out b);
    }
    public partial class INTEGER_VALUE_VARIATION_POINT
    {
        internal static INTEGER_VALUE_VARIATION_POINT FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INTEGER_VALUE_VARIATION_POINT Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INTEGER_VALUE_VARIATION_POINT ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INTEGER_VALUE_VARIATION_POINT hrm(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static INTEGER_VALUE_VARIATION_POINT map(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INTERFACE_MAPPING
    {
        internal static INTERFACE_MAPPING FromXmlString(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INTERFACE_MAPPINGEVENT_MAPPINGS
    {
        internal static INTERFACE_MAPPINGEVENT_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlPriv(s, out b);
    }
    public partial class INTERFACE_MAPPINGFIELD_MAPPINGS
    {
        internal static INTERFACE_MAPPINGFIELD_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlPriv(s, out b);
    }
    public partial class INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS
    {
        internal static INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlPriv(s, out b);
    }
    public partial class INTERFACE_MAPPINGMETHOD_MAPPINGS
    {
        internal static INTERFACE_MAPPINGMETHOD_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlPriv(s, out b);
    }
    public partial class INTERFACE_MAPPING_SETINTERFACE_MAPPINGS
    {
        internal static INTERFACE_MAPPING_SETINTERFACE_MAPPINGS ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlString(s, out b);
    }
    public partial class INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlString(s, out b);
    }
    public partial class INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS
    {
        internal static INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => hsp(s, out b);
    }
    public partial class INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF
    {
        internal static INTERNAL_TRIGGER_OCCURRED_EVENTEVENT_SOURCE_REF FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF
    {
        internal static INTERNAL_TRIGGER_OCCURRED_EVENTSTART_ON_EVENT_REF FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static INTERPOLATION_ROUTINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class INVALIDATION_POLICY
    {
        internal static INVALIDATION_POLICY htd(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF
    {
        internal static IO_HW_ABSTRACTION_SERVER_ANNOTATIONDATA_ELEMENT_REF hti(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF
    {
        internal static IO_HW_ABSTRACTION_SERVER_ANNOTATIONFAILURE_MONITORING_REF htj(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IP4_ADDRESS_STRING
    {
        internal static IP4_ADDRESS_STRING FromScanner(global::Native.XmlStreamScanner s, out bool b) => CreateIP4_ADDRESS_STRING(s, out b);
        internal static IP4_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => CreateIP4_ADDRESS_STRING(s, out b);
        internal static IP4_ADDRESS_STRING FromXml2(global::Native.XmlStreamScanner s, out bool b) => CreateIP4_ADDRESS_STRING(s, out b);
        internal static IP4_ADDRESS_STRING a_IPV_4_MULTICAST_IP_ADDRESS_(global::Native.XmlStreamScanner s, out bool b) => CreateIP4_ADDRESS_STRING(s, out b);
        internal static IP4_ADDRESS_STRING fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => CreateIP4_ADDRESS_STRING(s, out b);
        internal static IP4_ADDRESS_STRING obn(global::Native.XmlStreamScanner s, out bool b) => CreateIP4_ADDRESS_STRING(s, out b);
    }
    public partial class IP6_ADDRESS_STRING
    {
        internal static IP6_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING IP6_ADDRESS_STRING_FromXmlInternal2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING a_IPV_6_MULTICAST_IP_ADDRESS_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP6_ADDRESS_STRING obo(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IPV_4_ADDRESS_SOURCE_ENUM
    {
        internal static IPV_4_ADDRESS_SOURCE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES
    {
        internal static IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES FromXml(global::Native.XmlStreamScanner s, out bool b) => hve(s, out b);
    }
    public partial class IPV_6_ADDRESS_SOURCE_ENUM
    {
        internal static IPV_6_ADDRESS_SOURCE_ENUM FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IPV_6_DHCP_SERVER_CONFIGURATION
    {
        internal static IPV_6_DHCP_SERVER_CONFIGURATION FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES
    {
        internal static IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES ReadXml(global::Native.XmlStreamScanner s, out bool b) => hvm(s, out b);
    }
    public partial class IP_ADDRESS_KEEP_ENUM
    {
        internal static IP_ADDRESS_KEEP_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static IP_ADDRESS_KEEP_ENUM FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class IP_IAM_AUTHENTIC_CONNECTION_PROPS
    {
        internal static IP_IAM_AUTHENTIC_CONNECTION_PROPS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF
    {
        internal static IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF
    {
        internal static IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS
    {
        internal static IP_IAM_REMOTE_SUBJECTAUTHENTIC_CONNECTION_PROPSS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
        internal static IP_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class IP_SEC_CONFIGIP_SEC_RULES
    {
        internal static IP_SEC_CONFIGIP_SEC_RULES ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES
    {
        internal static IP_SEC_CONFIG_PROPSESP_CIPHER_SUITE_NAMES hud(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS
    {
        internal static IP_SEC_IAM_REMOTE_SUBJECTLOCAL_IP_SEC_RULE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
        internal static IP_SEC_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class IP_SEC_RULE
    {
        internal static IP_SEC_RULE FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class IP_SEC_RULELOCAL_CERTIFICATE_REFS
    {
        internal static IP_SEC_RULELOCAL_CERTIFICATE_REFS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class IP_SEC_RULEPRE_SHARED_KEY_REF
    {
        internal static IP_SEC_RULEPRE_SHARED_KEY_REF FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => huq(s, out b);
    }
    public partial class IP_SEC_RULEREMOTE_CERTIFICATE_REFS
    {
        internal static IP_SEC_RULEREMOTE_CERTIFICATE_REFS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml0756(s, out b);
    }
    public partial class IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF
    {
        internal static IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF FromXml0757(global::Native.XmlStreamScanner s, out bool b) => hur(s, out b);
    }
    public partial class IP_SEC_RULEREMOTE_IP_ADDRESS_REFS
    {
        internal static IP_SEC_RULEREMOTE_IP_ADDRESS_REFS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml0763(s, out b);
    }
    public partial class IP_SEC_RULESHORT_NAME_FRAGMENTS
    {
        internal static IP_SEC_RULESHORT_NAME_FRAGMENTS FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class IP_TRANSPORT_PROTOCOL_ENUM
    {
        internal static IP_TRANSPORT_PROTOCOL_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ITEM
    {
        internal static ITEM FromXml01(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class I_PDU_SIGNAL_PROCESSING_ENUM
    {
        internal static I_PDU_SIGNAL_PROCESSING_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml_I_PDU_SIGNAL_PROCESSING_ENUM(s, out b);
    }
    public partial class I_PSEC_DPD_ACTION_ENUM
    {
        internal static I_PSEC_DPD_ACTION_ENUM obe(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class I_PSEC_HEADER_TYPE_ENUM
    {
        internal static I_PSEC_HEADER_TYPE_ENUM FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class I_PSEC_IP_PROTOCOL_ENUM
    {
        internal static I_PSEC_IP_PROTOCOL_ENUM FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class I_PSEC_MODE_ENUM
    {
        internal static I_PSEC_MODE_ENUM FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class I_PSEC_POLICY_ENUM
    {
        internal static I_PSEC_POLICY_ENUM FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS
    {
        internal static I_PV_6_EXT_HEADER_FILTER_SETSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class I_SIGNALSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNALSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class I_SIGNALSYSTEM_SIGNAL_REF
    {
        internal static I_SIGNALSYSTEM_SIGNAL_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => hjr(s, out b);
    }
    public partial class I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF
    {
        internal static I_SIGNAL_I_PDU_GROUPCONTAINED_I_SIGNAL_I_PDU_GROUP_REFSCONTAINED_I_SIGNAL_I_PDU_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_I_PDU_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF
    {
        internal static I_SIGNAL_MAPPINGSOURCE_SIGNAL_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlLocal(s, out b);
    }
    public partial class I_SIGNAL_MAPPINGTARGET_SIGNAL_REF
    {
        internal static I_SIGNAL_MAPPINGTARGET_SIGNAL_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlLocal(s, out b);
    }
    public partial class I_SIGNAL_PORTSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_PORTSHORT_NAME_FRAGMENTS From0(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF
    {
        internal static I_SIGNAL_TO_I_PDU_MAPPINGI_SIGNAL_GROUP_REF hlo(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_TO_I_PDU_MAPPINGSHORT_NAME_FRAGMENTS hln(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF
    {
        internal static I_SIGNAL_TRIGGERINGI_SIGNAL_GROUP_REF FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => hlt(s, out b);
    }
    public partial class I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static I_SIGNAL_TRIGGERINGSHORT_NAME_FRAGMENTS FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => hls(s, out b);
    }
    public partial class I_SIGNAL_TYPE_ENUM
    {
        internal static I_SIGNAL_TYPE_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => CreateI_SIGNAL_TYPE_ENUM(s, out b);
    }
    public partial class J_1939_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_CLUSTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_CONTROLLER_APPLICATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Chain_FromXmlA(s, out b);
    }
    public partial class J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING
    {
        internal static J_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING FromXml_typeJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPING(global::Native.XmlStreamScanner s, out bool b) => FromXmlChecked(s, out b);
    }
    public partial class J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_DCM_DM_19_SUPPORTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlChecked(s, out b);
    }
    public partial class J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static J_1939_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class J_1939_NM_ECU
    {
        internal static J_1939_NM_ECU FromXmlSave(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static J_1939_NM_ECU ReadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class J_1939_NM_NODEMACHINE_REF
    {
        internal static J_1939_NM_NODEMACHINE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class J_1939_NM_NODENM_IF_ECU_REF
    {
        internal static J_1939_NM_NODENM_IF_ECU_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class J_1939_NM_NODETX_NM_PDU_REFS
    {
        internal static J_1939_NM_NODETX_NM_PDU_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => CreatefromXMLStruct(s, out b);
    }
    public partial class J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_RM_OUTGOING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class J_1939_SHARED_ADDRESS_CLUSTER
    {
        internal static J_1939_SHARED_ADDRESS_CLUSTER hxr(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS
    {
        internal static J_1939_SHARED_ADDRESS_CLUSTERPARTICIPATING_J_1939_CLUSTER_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static J_1939_SHARED_ADDRESS_CLUSTERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS
    {
        internal static J_1939_TP_CONNECTIONFLOW_CONTROL_PDU_REFS FromXmlP(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class J_1939_TP_CONNECTIONTP_SDU_REFS
    {
        internal static J_1939_TP_CONNECTIONTP_SDU_REFS FromXmlP(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class J_1939_TP_NODE
    {
        internal static J_1939_TP_NODE FromXmlHelperJ_1939_TP_NODE(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class J_1939_TP_NODECONNECTOR_REF
    {
        internal static J_1939_TP_NODECONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => J_1939_TP_NODECONNECTOR_REF_parse(s, out b);
    }
    public partial class J_1939_TP_NODESHORT_NAME_FRAGMENTS
    {
        internal static J_1939_TP_NODESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => J_1939_TP_NODESHORT_NAME_FRAGMENTS_parse(s, out b);
    }
    public partial class J_1939_TP_NODETP_ADDRESS_REF
    {
        internal static J_1939_TP_NODETP_ADDRESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => hyu(s, out b);
    }
    public partial class J_1939_TP_PGDIRECT_PDU_REF
    {
        internal static J_1939_TP_PGDIRECT_PDU_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlPriv(s, out b);
    }
    public partial class J_1939_TP_PGSDU_REFS
    {
        internal static J_1939_TP_PGSDU_REFS ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlPriv(s, out b);
    }
    public partial class J_1939_TP_PGTP_SDU_REF
    {
        internal static J_1939_TP_PGTP_SDU_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class KEYWORD
    {
        internal static KEYWORD FromXml(global::Native.XmlStreamScanner s, out bool b) => hzg(s, out b);
    }
    public partial class KEYWORDCLASSIFICATIONS
    {
        internal static KEYWORDCLASSIFICATIONS hzf(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class KEYWORDSHORT_NAME_FRAGMENTS
    {
        internal static KEYWORDSHORT_NAME_FRAGMENTS hzd(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    public partial class KEYWORD_SETKEYWORDS
    {
        internal static KEYWORD_SETKEYWORDS KEYWORD_SETKEYWORDS_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LABELED_ITEM
    {
        internal static LABELED_ITEM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LABELED_LIST
    {
        internal static LABELED_LIST FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static LABELED_LIST FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static LABELED_LIST FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static LABELED_LIST Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static LABELED_LIST __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static LABELED_LIST hzt(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class LIFE_CYCLE_INFOLC_OBJECT_REF
    {
        internal static LIFE_CYCLE_INFOLC_OBJECT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => LIFE_CYCLE_INFOLC_OBJECT_REF_FromXmlCore(s, out b);
    }
    public partial class LIFE_CYCLE_INFOLC_STATE_REF
    {
        internal static LIFE_CYCLE_INFOLC_STATE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => LIFE_CYCLE_INFOLC_STATE_REF_FromXmlCore(s, out b);
    }
    public partial class LIFE_CYCLE_INFOUSE_INSTEAD_REFS
    {
        internal static LIFE_CYCLE_INFOUSE_INSTEAD_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_IMPL(s, out b);
    }
    public partial class LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF
    {
        internal static LIFE_CYCLE_INFO_SETDEFAULT_LC_STATE_REF FromArXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS
    {
        internal static LIFE_CYCLE_INFO_SETSHORT_NAME_FRAGMENTS FromArXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF
    {
        internal static LIFE_CYCLE_INFO_SETUSED_LIFE_CYCLE_STATE_DEFINITION_GROUP_REF FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class LIFE_CYCLE_PERIOD
    {
        internal static LIFE_CYCLE_PERIOD FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
        internal static LIFE_CYCLE_PERIOD FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
    }
    public partial class LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS
    {
        internal static LIFE_CYCLE_STATESHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlI(s, out b);
    }
    public partial class LINKER
    {
        internal static LINKER FromXml(global::Native.XmlStreamScanner s, out bool b) => igc(s, out b);
    }
    public partial class LINKERSHORT_NAME_FRAGMENTS
    {
        internal static LINKERSHORT_NAME_FRAGMENTS igb(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_CHECKSUM_TYPE
    {
        internal static LIN_CHECKSUM_TYPE __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlP(s, out b);
    }
    public partial class LIN_CONFIGURABLE_FRAME
    {
        internal static LIN_CONFIGURABLE_FRAME FromXml(global::Native.XmlStreamScanner s, out bool b) => ibx(s, out b);
    }
    public partial class LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF
    {
        internal static LIN_EVENT_TRIGGERED_FRAMECOLLISION_RESOLVING_SCHEDULE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => GetObject(s, out b);
    }
    public partial class LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static LIN_EVENT_TRIGGERED_FRAMESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_contract(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGFRAME_PORT_REFS
    {
        internal static LIN_FRAME_TRIGGERINGFRAME_PORT_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGFRAME_REF
    {
        internal static LIN_FRAME_TRIGGERINGFRAME_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => icp(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS
    {
        internal static LIN_FRAME_TRIGGERINGPDU_TRIGGERINGS __FromXml(global::Native.XmlStreamScanner s, out bool b) => icr(s, out b);
    }
    public partial class LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static LIN_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class LIN_ORDERED_CONFIGURABLE_FRAME
    {
        internal static LIN_ORDERED_CONFIGURABLE_FRAME FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Intern(s, out b);
    }
    public partial class LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF
    {
        internal static LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF iek(global::Native.XmlStreamScanner s, out bool b) => ScanLIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF_d(s, out b);
    }
    public partial class LIN_SLAVE_CONFIG_IDENT
    {
        internal static LIN_SLAVE_CONFIG_IDENT ieo(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS FromXml_LIN_SPORADIC_FRAMESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS
    {
        internal static LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS FromXml_LIN_SPORADIC_FRAMESUBSTITUTED_FRAME_REFS(global::Native.XmlStreamScanner s, out bool b) => iev(s, out b);
    }
    public partial class LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF
    {
        internal static LIN_TP_CONFIGCOMMUNICATION_CLUSTER_REF iez(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static LIN_TP_CONFIGSHORT_NAME_FRAGMENTS iey(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LIN_TP_CONNECTIONDATA_PDU_REF
    {
        internal static LIN_TP_CONNECTIONDATA_PDU_REF LIN_TP_CONNECTIONDATA_PDU_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => Pdc_LIN_TP_CONNECTIONDATA_PDU_REF(s, out b);
    }
    public partial class LIN_TP_CONNECTIONFLOW_CONTROL_REF
    {
        internal static LIN_TP_CONNECTIONFLOW_CONTROL_REF LIN_TP_CONNECTIONFLOW_CONTROL_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => Pdc_LIN_TP_CONNECTIONFLOW_CONTROL_REF(s, out b);
    }
    public partial class LIN_TP_CONNECTIONRECEIVER_REFS
    {
        internal static LIN_TP_CONNECTIONRECEIVER_REFS LIN_TP_CONNECTIONRECEIVER_REFS_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class LIN_TP_CONNECTIONTRANSMITTER_REF
    {
        internal static LIN_TP_CONNECTIONTRANSMITTER_REF LIN_TP_CONNECTIONTRANSMITTER_REF_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class LIN_TP_NODECONNECTOR_REF
    {
        internal static LIN_TP_NODECONNECTOR_REF ifs(global::Native.XmlStreamScanner s, out bool b) => LIN_TP_NODECONNECTOR_REF_FromXml(s, out b);
    }
    public partial class LIN_TP_NODESHORT_NAME_FRAGMENTS
    {
        internal static LIN_TP_NODESHORT_NAME_FRAGMENTS ifr(global::Native.XmlStreamScanner s, out bool b) => LIN_TP_NODESHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS
    {
        internal static LIN_UNCONDITIONAL_FRAMESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class LIST
    {
        internal static LIST FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
        internal static LIST FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
        internal static LIST FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
        internal static LIST Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
        internal static LIST ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
        internal static LIST __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
        internal static LIST igd(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
    }
    public partial class LOCAL_SUPERVISIONALIVE_SUPERVISIONS
    {
        internal static LOCAL_SUPERVISIONALIVE_SUPERVISIONS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        internal static LOCAL_SUPERVISIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml01(s, out b);
    }
    public partial class LOCAL_SUPERVISIONTRANSITIONS
    {
        internal static LOCAL_SUPERVISIONTRANSITIONS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class LOGGING_BEHAVIOR_ENUM
    {
        internal static LOGGING_BEHAVIOR_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS
    {
        internal static LOGICAL_SUPERVISIONINITIAL_CHECKPOINT_REFS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS
    {
        internal static LOGICAL_SUPERVISIONSHORT_NAME_FRAGMENTS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class LOGICAL_SUPERVISIONTRANSITION_REFS
    {
        internal static LOGICAL_SUPERVISIONTRANSITION_REFS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class LOGIC_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static LOGIC_ADDRESSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => __get_FromXml(s, out b);
    }
    public partial class LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => LOG_AND_TRACE_INSTANTIATIONSHORT_NAME_FRAGMENTSFromXml(s, out b);
    }
    public partial class LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF
    {
        internal static LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => LOG_AND_TRACE_INSTANTIATIONTIME_BASE_RESOURCE_REFFromXml(s, out b);
    }
    public partial class LOG_TRACE_LOG_MODE_ENUM
    {
        internal static LOG_TRACE_LOG_MODE_ENUM oca(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class L_ENUM
    {
        internal static L_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
    }
    public partial class L_GRAPHIC
    {
        internal static L_GRAPHIC Scan(global::Native.XmlStreamScanner s, out bool b) => hzo(s, out b);
        internal static L_GRAPHIC ScanXml(global::Native.XmlStreamScanner s, out bool b) => hzo(s, out b);
    }
    public partial class L_OVERVIEW_PARAGRAPH
    {
        internal static L_OVERVIEW_PARAGRAPH FromXml__0(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static L_OVERVIEW_PARAGRAPH _FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class L_PARAGRAPH
    {
        internal static L_PARAGRAPH FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
    }
    public partial class L_PARAGRAPHTRACE_REF
    {
        internal static L_PARAGRAPHTRACE_REF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => hzp(s, out b);
    }
    public partial class L_PLAIN_TEXT
    {
        internal static L_PLAIN_TEXT Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
    }
    public partial class L_VERBATIM
    {
        internal static L_VERBATIM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MACHINE_DESIGNETH_IP_PROPS_REF
    {
        internal static MACHINE_DESIGNETH_IP_PROPS_REF iif(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MACHINE_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static MACHINE_DESIGNSHORT_NAME_FRAGMENTS iic(global::Native.XmlStreamScanner s, out bool b) => FromXml_Impl(s, out b);
    }
    public partial class MACHINE_TIMINGMACHINE_REF
    {
        internal static MACHINE_TIMINGMACHINE_REF FromXsd(global::Native.XmlStreamScanner s, out bool b) => iiv(s, out b);
    }
    public partial class MACHINE_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static MACHINE_TIMINGSHORT_NAME_FRAGMENTS FromXsd(global::Native.XmlStreamScanner s, out bool b) => iim(s, out b);
    }
    public partial class MAC_ADDRESS_STRING
    {
        internal static MAC_ADDRESS_STRING Create(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static MAC_ADDRESS_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
        internal static MAC_ADDRESS_STRING occ(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class MAC_MULTICAST_CONFIGURATION
    {
        internal static MAC_MULTICAST_CONFIGURATION DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class MAPPING_DIRECTION_ENUM
    {
        internal static MAPPING_DIRECTION_ENUM FromXml_ENUM(global::Native.XmlStreamScanner s, out bool b) => __scan__(s, out b);
    }
    public partial class MAPPING_SCOPE_ENUM
    {
        internal static MAPPING_SCOPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __scan__(s, out b);
    }
    public partial class MAXIMUM_MESSAGE_LENGTH_TYPE
    {
        internal static MAXIMUM_MESSAGE_LENGTH_TYPE FromXml(global::Native.XmlStreamScanner s, out bool b) => __scan__(s, out b);
    }
    public partial class MAX_COMM_MODE_ENUM
    {
        internal static MAX_COMM_MODE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => __scan__(s, out b);
    }
    public partial class MCD_IDENTIFIER
    {
        internal static MCD_IDENTIFIER NMCDIDENTIFIERFromXml(global::Native.XmlStreamScanner s, out bool b) => __scan__(s, out b);
    }
    public partial class MC_DATA_ACCESS_DETAILS
    {
        internal static MC_DATA_ACCESS_DETAILS NMCDATAACCESSDETAILSFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Insert(s, out b);
    }
    public partial class MC_FUNCTIONSHORT_NAME_FRAGMENTS
    {
        internal static MC_FUNCTIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class MC_FUNCTIONSUB_FUNCTION_REFS
    {
        internal static MC_FUNCTIONSUB_FUNCTION_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
    {
        internal static MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
    {
        internal static MC_FUNCTION_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS FromXml2(global::Native.XmlStreamScanner s, out bool b) => inst(s, out b);
    }
    public partial class MC_GROUPMC_FUNCTION_REFS
    {
        internal static MC_GROUPMC_FUNCTION_REFS iki(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MC_GROUPSUB_GROUP_REFS
    {
        internal static MC_GROUPSUB_GROUP_REFS ikf(global::Native.XmlStreamScanner s, out bool b) => FromScanXml(s, out b);
    }
    public partial class MC_GROUP_DATA_REF_SET_CONDITIONAL
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS
    {
        internal static MC_GROUP_DATA_REF_SET_CONDITIONALMC_DATA_INSTANCE_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class MC_PARAMETER_ELEMENT_GROUP
    {
        internal static MC_PARAMETER_ELEMENT_GROUP FromXmlINTERNAL(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF
    {
        internal static MC_PARAMETER_ELEMENT_GROUPRAM_LOCATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lexer(s, out b);
    }
    public partial class MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF
    {
        internal static MC_PARAMETER_ELEMENT_GROUPROM_LOCATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Lexer(s, out b);
    }
    public partial class MC_SUPPORT_DATAEMULATION_SUPPORTS
    {
        internal static MC_SUPPORT_DATAEMULATION_SUPPORTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS
    {
        internal static MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ilf(s, out b);
    }
    public partial class MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF
    {
        internal static MC_SUPPORT_DATAMEASURABLE_SYSTEM_CONSTANT_VALUES_REFSMEASURABLE_SYSTEM_CONSTANT_VALUES_REF ild(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class MC_SW_EMULATION_METHOD_SUPPORT
    {
        internal static MC_SW_EMULATION_METHOD_SUPPORT ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF
    {
        internal static MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlINTERNAL(s, out b);
    }
    public partial class MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS
    {
        internal static MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlINTERNAL(s, out b);
    }
    public partial class MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF
    {
        internal static MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __toMC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static MEASURED_EXECUTION_TIMEEXCLUSIVE_AREA_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ilo(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static MEASURED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static MEASURED_EXECUTION_TIMEHW_ELEMENT_REF FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        internal static MEASURED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ScanINCLUDED_LIBRARY_REFS(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
        internal static MEASURED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => ScanMEMORY_SECTION_LOCATIONS(s, out b);
    }
    public partial class MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static MEASURED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => iln(s, out b);
    }
    public partial class MEASURED_STACK_USAGE
    {
        internal static MEASURED_STACK_USAGE UnsafeFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF
    {
        internal static MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEASURED_STACK_USAGEHW_ELEMENT_REF
    {
        internal static MEASURED_STACK_USAGEHW_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS
    {
        internal static MEASURED_STACK_USAGESHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE
    {
        internal static MEMORY_ALLOCATION_KEYWORD_POLICY_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => oci(s, out b);
    }
    public partial class MEMORY_SECTION
    {
        internal static MEMORY_SECTION GenTestDataIn(global::Native.XmlStreamScanner s, out bool b) => imp(s, out b);
    }
    public partial class MEMORY_SECTIONOPTIONS
    {
        internal static MEMORY_SECTIONOPTIONS imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTIONPREFIX_REF
    {
        internal static MEMORY_SECTIONPREFIX_REF imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTIONSW_ADDRMETHOD_REF
    {
        internal static MEMORY_SECTIONSW_ADDRMETHOD_REF imp(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTION_LOCATION
    {
        internal static MEMORY_SECTION_LOCATION FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static MEMORY_SECTION_LOCATION FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static MEMORY_SECTION_LOCATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static MEMORY_SECTION_LOCATION ScanMEMORY_SECTION_LOCATION(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF
    {
        internal static MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF
    {
        internal static MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MEMORY_SECTION_TYPE
    {
        internal static MEMORY_SECTION_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => ocj(s, out b);
    }
    public partial class META_CLASS_NAME
    {
        internal static META_CLASS_NAME FromXml(global::Native.XmlStreamScanner s, out bool b) => ock(s, out b);
        internal static META_CLASS_NAME ScanXml(global::Native.XmlStreamScanner s, out bool b) => ock(s, out b);
    }
    public partial class META_DATA_ITEM
    {
        internal static META_DATA_ITEM ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class METHOD_MAPPING
    {
        internal static METHOD_MAPPING FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF
    {
        internal static METHOD_MAPPINGCLIENT_SERVER_OPERATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => inc(s, out b);
    }
    public partial class METHOD_MAPPINGMETHOD_REF
    {
        internal static METHOD_MAPPINGMETHOD_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ind(s, out b);
    }
    public partial class METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static METHOD_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => inb(s, out b);
    }
    public partial class ML_FIGURE
    {
        internal static ML_FIGURE FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ML_FIGURE FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ML_FIGURE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ML_FIGURE Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ML_FIGURE __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ML_FIGURE inf(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ML_FORMULA
    {
        internal static ML_FORMULA FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ML_FORMULA FromXml1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ML_FORMULA FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ML_FORMULA FromXmlMaxPerformance(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ML_FORMULA ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ML_FORMULA __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ML_FORMULA ing(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTS MODE_ACCESS_POINT_IDENTSHORT_NAME_FRAGMENTSFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_ACTIVATION_KIND
    {
        internal static MODE_ACTIVATION_KIND FromXml(global::Native.XmlStreamScanner s, out bool b) => ocm(s, out b);
        internal static MODE_ACTIVATION_KIND FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ocm(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPING ion(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGFIRST_MODE_GROUP_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => iok(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_MAPPINGMODE_DECLARATION_MAPPING_SET_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => iol(s, out b);
    }
    public partial class MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL
    {
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL FromXml_New(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONALFromXML(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
        internal static MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPING
    {
        internal static MODE_DECLARATION_MAPPING ReadElement(global::Native.XmlStreamScanner s, out bool b) => iow(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPINGFIRST_MODE_REFS
    {
        internal static MODE_DECLARATION_MAPPINGFIRST_MODE_REFS iou(global::Native.XmlStreamScanner s, out bool b) => m_FromXmlSB_(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPINGSECOND_MODE_REF
    {
        internal static MODE_DECLARATION_MAPPINGSECOND_MODE_REF iov(global::Native.XmlStreamScanner s, out bool b) => FromXmlA(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static MODE_DECLARATION_MAPPINGSHORT_NAME_FRAGMENTS ior(global::Native.XmlStreamScanner s, out bool b) => m_FromXmlSB_(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS
    {
        internal static MODE_DECLARATION_MAPPING_SETMODE_DECLARATION_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static MODE_DECLARATION_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class MODE_DRIVEN_TRANSMISSION_MODE_CONDITION
    {
        internal static MODE_DRIVEN_TRANSMISSION_MODE_CONDITION ReadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_COMPONENT_REF ips(global::Native.XmlStreamScanner s, out bool b) => FromXmlTag(s, out b);
    }
    public partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF ipu(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFCONTEXT_PORT_REF ipt(global::Native.XmlStreamScanner s, out bool b) => FromXmlTag(s, out b);
    }
    public partial class MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF
    {
        internal static MODE_IN_SWC_INSTANCE_REFTARGET_MODE_DECLARATION_REF ipv(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class MODE_PORT_ANNOTATION
    {
        internal static MODE_PORT_ANNOTATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MODE_PORT_ANNOTATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static MODE_SWITCHED_ACK_EVENTACTIVATION_REASON_REPRESENTATION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF
    {
        internal static MODE_SWITCHED_ACK_EVENTEVENT_SOURCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCHED_ACK_EVENTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF
    {
        internal static MODE_SWITCHED_ACK_EVENTSTART_ON_EVENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY
    {
        internal static MODE_SWITCH_EVENT_TRIGGERED_ACTIVITY ReadElement(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF
    {
        internal static MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYSWC_MODE_SWITCH_EVENT_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => ReadXmlSubtree(s, out b);
    }
    public partial class MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCH_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS
    {
        internal static MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => MODE_SWITCH_POINTSHORT_NAME_FRAGMENTS_FromXml_Decode_3c1c10c64b1162657d316e6b(s, out b);
    }
    public partial class MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF
    {
        internal static MODE_SWITCH_RECEIVER_COM_SPECMODE_GROUP_REF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class MSR_QUERY_PROPS
    {
        internal static MSR_QUERY_PROPS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_PROPS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_PROPS afv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MSR_QUERY_P_2
    {
        internal static MSR_QUERY_P_2 FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_P_2 FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_P_2 Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_P_2 ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_P_2 __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MSR_QUERY_P_2 afw(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MULTILANGUAGE_LONG_NAME
    {
        internal static MULTILANGUAGE_LONG_NAME APG(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Aeo(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Create(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Decode(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME DecodeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME DeserializeBegin_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME DoScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Ext(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FindMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME From(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME From0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromTag(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXML(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXming(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml3(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlA(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlDM(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlFast_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlH(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlI(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlMultilanguageLongName(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlToClass(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlV(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_399da1918c2c6b8c77ec176fc5d08d1e(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_I(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml__private(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_aeo(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_r(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlb(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXmlbase(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME FromXsd(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Functor(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Get(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME GetLONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME GetMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Goto(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Import(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MSCANMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAMEFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAMEFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAMEImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAME_1FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAME_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAME_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MULTILANGUAGE_LONG_NAMEfy(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME MultiLanguageLongNameFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME NMULTILANGUAGELONGNAMEFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME OneIn(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ParseMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Process(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ReadXML_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME SCN(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME SXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanMULTILANGUAGELONGNAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanNext(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanTAG_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanTag(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanThis(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Scan_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Scan_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ScantagLONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Static(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Unpack(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Xml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME XmlFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME XmlS0000(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME XmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME Xml_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _FromXml_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _Scan_MULTILANGUAGE_LONG_NAME_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __FromXmlMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __FromXml__(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __XFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ___FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __fragment(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __n21bab7c2bf5d9740d54f22db(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME __n28adef7b619b421b23a7caff(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME _scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME a_LONG_NAME_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME aeo(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME bin(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ctol(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME deserialize(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME gen(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME imp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME inp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME mULTILANGUAGELONGNAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME ms_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME scanMULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME scf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME schema(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTILANGUAGE_LONG_NAME xml_MULTILANGUAGE_LONG_NAME(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
    {
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH APG(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Afa(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Create(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH CreateFromTokenList(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Decode(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DecodeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DeserializeBegin_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DoScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Ext(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FindMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH From(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH From0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromArXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromTag(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXML(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXming(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml3(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlA(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlDM(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlFast_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlI(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlMultiLanguageOverviewParagraph(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlOverride(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlReader(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlToClass(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlV(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlV3242(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlWithOutInitOrExt(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlXsdNs(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_I(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml__private(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_afa(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_b10283ecb772839f54060115e06c5534(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_r(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXml_unsafe(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXmlb(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH FromXsd(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Functor(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Get(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH GetDESC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH GetMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Goto(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Import(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MSCANMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPHFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPHImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_1FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH MULTI_LANGUAGE_OVERVIEW_PARAGRAPHfy(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH NMULTILANGUAGEOVERVIEWPARAGRAPHFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH OneIn(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ParseMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Process(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Read(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ReadXML_DESC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH SCAN(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH SXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH S_ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanMULTILANGUAGEOVERVIEWPARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanNext(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanOne(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanTAG_DESC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanTag(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanThis(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Scan_DESC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Scan_Open_Data_Reference_Array_Value_Type(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ScantagDESC(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Static(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Unpack(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Xml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH XmlFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH XmlS0000(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH XmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH Xml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _FromXml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __FromXmlMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __FromXml__(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __Read(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __XFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ___FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __fragment(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __n6d2fe72331fa02e7c0782f2a(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH __nab041a6865db2d53752030c1(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH _scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH a_DESC_(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH afa(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH bin(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ctol(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH deserialize(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH gen(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH imp(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH inp(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH mULTILANGUAGEOVERVIEWPARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH ms_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH nov(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH scan(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH scanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH scanNode(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH scf(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH schema(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
        internal static MULTI_LANGUAGE_OVERVIEW_PARAGRAPH xml_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(global::Native.XmlStreamScanner s, out bool b) => FromXml__0(s, out b);
    }
    public partial class MULTI_LANGUAGE_PARAGRAPH
    {
        internal static MULTI_LANGUAGE_PARAGRAPH FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTI_LANGUAGE_PARAGRAPH FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTI_LANGUAGE_PARAGRAPH Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTI_LANGUAGE_PARAGRAPH ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTI_LANGUAGE_PARAGRAPH __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static MULTI_LANGUAGE_PARAGRAPH irq(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class MULTI_LANGUAGE_PLAIN_TEXT
    {
        internal static MULTI_LANGUAGE_PLAIN_TEXT Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static MULTI_LANGUAGE_PLAIN_TEXT ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class MULTI_LANGUAGE_VERBATIM
    {
        internal static MULTI_LANGUAGE_VERBATIM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static MULTI_LANGUAGE_VERBATIM FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static MULTI_LANGUAGE_VERBATIM FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static MULTI_LANGUAGE_VERBATIM Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static MULTI_LANGUAGE_VERBATIM __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static MULTI_LANGUAGE_VERBATIM irr(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class NETWORK_TARGET_ADDRESS_TYPE
    {
        internal static NETWORK_TARGET_ADDRESS_TYPE StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class NMTOKEN_STRING
    {
        internal static NMTOKEN_STRING FromInputStream(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromTag(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlI(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXml_NMTOKEN_STRING(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ParseXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ReadXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ScanInner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING ScanXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING Xml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static NMTOKEN_STRING afg(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class NM_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static NM_CONFIGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class NM_COORDINATOR_ROLE_ENUM
    {
        internal static NM_COORDINATOR_ROLE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NM_COORDINATOR_ROLE_ENUM FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NM_COORDINATOR_ROLE_ENUM oct(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class NM_INSTANTIATION
    {
        internal static NM_INSTANTIATION itk(global::Native.XmlStreamScanner s, out bool b) => FromXml_info(s, out b);
    }
    public partial class NM_INSTANTIATIONNETWORK_HANDLES
    {
        internal static NM_INSTANTIATIONNETWORK_HANDLES Itj(global::Native.XmlStreamScanner s, out bool b) => FromXmlItg(s, out b);
    }
    public partial class NM_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static NM_INSTANTIATIONSHORT_NAME_FRAGMENTS Ith(global::Native.XmlStreamScanner s, out bool b) => FromXmlItg(s, out b);
    }
    public partial class NM_NETWORK_HANDLE
    {
        internal static NM_NETWORK_HANDLE FromXmlItg(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS
    {
        internal static NM_NETWORK_HANDLEPARTIAL_NETWORK_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS
    {
        internal static NM_NETWORK_HANDLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF
    {
        internal static NONQUEUED_RECEIVER_COM_SPECDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF
    {
        internal static NONQUEUED_SENDER_COM_SPECDATA_ELEMENT_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => iuo(s, out b);
    }
    public partial class NORMALIZED_INSTRUCTION
    {
        internal static NORMALIZED_INSTRUCTION FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class NOTE
    {
        internal static NOTE FromXml(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
        internal static NOTE FromXml1(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
        internal static NOTE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
        internal static NOTE Scan(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
        internal static NOTE ScanXml(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
        internal static NOTE __FromXml(global::Native.XmlStreamScanner s, out bool b) => iut(s, out b);
    }
    public partial class NOT_AVAILABLE_VALUE_SPECIFICATION
    {
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION DeserializeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION FromUtil(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION FromXml_DEFAULT(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION NotAvailableValueSpecificationFromXmlAsh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION SaxScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION ScanInternal_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION __PrivateFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NOT_AVAILABLE_VALUE_SPECIFICATION ius(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NUMERICAL_OR_TEXT
    {
        internal static NUMERICAL_OR_TEXT FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => iuu(s, out b);
        internal static NUMERICAL_OR_TEXT ScanXml(global::Native.XmlStreamScanner s, out bool b) => iuu(s, out b);
        internal static NUMERICAL_OR_TEXT ScanXmlElement(global::Native.XmlStreamScanner s, out bool b) => iuu(s, out b);
    }
    public partial class NUMERICAL_RULE_BASED_VALUE_SPECIFICATION
    {
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION DeserializeXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION FromUtil(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION FromXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION FromXml_DEFAULT(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION NumericalRuleBasedValueSpecificationFromXmlAsh(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION SaxScan(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION ScanInternal_(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION ScanXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
        internal static NUMERICAL_RULE_BASED_VALUE_SPECIFICATION __PrivateFromXml(global::Native.XmlStreamScanner s, out bool b) => iuv(s, out b);
    }
    public partial class NUMERICAL_VALUE
    {
        internal static NUMERICAL_VALUE FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE ScanXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE ocw(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static NUMERICAL_VALUE scan_TAG_led(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class NUMERICAL_VALUE_SPECIFICATION
    {
        internal static NUMERICAL_VALUE_SPECIFICATION DeserializeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION FromUtil(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION FromXml_DEFAULT(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION NumericalValueSpecificationFromXmlAsh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION SaxScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION ScanInternal_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION __PrivateFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NUMERICAL_VALUE_SPECIFICATION iuw(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NUMERICAL_VALUE_VARIATION_POINT
    {
        internal static NUMERICAL_VALUE_VARIATION_POINT FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT ScanNUMERICAL_VALUE_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT ScanXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static NUMERICAL_VALUE_VARIATION_POINT iux(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class NV_BLOCK_DATA_MAPPING
    {
        internal static NV_BLOCK_DATA_MAPPING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _sFromXml(s, out b);
        internal static NV_BLOCK_DATA_MAPPING ReadElement(global::Native.XmlStreamScanner s, out bool b) => _sFromXml(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS
    {
        internal static NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS ScantagCLIENT_SERVER_PORTS(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS
    {
        internal static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS ScantagCONSTANT_VALUE_MAPPING_REFS(global::Native.XmlStreamScanner s, out bool b) => ivf(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF
    {
        internal static NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF ivd(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS
    {
        internal static NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS ScantagMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS
    {
        internal static NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS ScantagNV_BLOCK_DATA_MAPPINGS(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS
    {
        internal static NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS ScantagSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class NV_BLOCK_DESCRIPTORTIMING_EVENT_REF
    {
        internal static NV_BLOCK_DESCRIPTORTIMING_EVENT_REF ScantagTIMING_EVENT_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static NV_BLOCK_NEEDSSHORT_NAME_FRAGMENTS ivs(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static NV_BLOCK_SW_COMPONENT_TYPEPORT_GROUPS ScanXml(global::Native.XmlStreamScanner s, out bool b) => iwf(s, out b);
    }
    public partial class NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static NV_BLOCK_SW_COMPONENT_TYPEUNIT_GROUP_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => iwi(s, out b);
    }
    public partial class NV_DATA_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static NV_DATA_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class NV_DATA_PORT_ANNOTATION
    {
        internal static NV_DATA_PORT_ANNOTATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static NV_DATA_PORT_ANNOTATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class NV_DATA_PORT_ANNOTATIONVARIABLE_REF
    {
        internal static NV_DATA_PORT_ANNOTATIONVARIABLE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class N_PDUSHORT_NAME_FRAGMENTS
    {
        internal static N_PDUSHORT_NAME_FRAGMENTS ScanNext(global::Native.XmlStreamScanner s, out bool b) => _N_PDUSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF
    {
        internal static OBD_MONITOR_SERVICE_NEEDSAPPLICATION_DATA_TYPE_REF ixz(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS ixw(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static OBD_PID_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class OFFSET_TIMING_CONSTRAINTSOURCE_REF
    {
        internal static OFFSET_TIMING_CONSTRAINTSOURCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static OFFSET_TIMING_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REF(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFBASE_REF(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_COMPONENT_REF(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_OPERATION_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFROOT_ARGUMENT_DATA_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml_OPERATION_ARGUMENT_IN_COMPONENT_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF(global::Native.XmlStreamScanner s, out bool b) => __FromXml__(s, out b);
    }
    public partial class OPERATION_CYCLE_TYPE_ENUM
    {
        internal static OPERATION_CYCLE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => oda(s, out b);
    }
    public partial class OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static OPERATION_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml50(s, out b);
    }
    public partial class OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF
    {
        internal static OPERATION_IN_SYSTEM_INSTANCE_REFTARGET_OPERATION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml50(s, out b);
    }
    public partial class OS_MODULE_INSTANTIATION
    {
        internal static OS_MODULE_INSTANTIATION jaf(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class OS_MODULE_INSTANTIATIONRESOURCE_GROUPS
    {
        internal static OS_MODULE_INSTANTIATIONRESOURCE_GROUPS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        internal static OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static OS_TASK_EXECUTION_EVENTACTIVATION_REASON_REPRESENTATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static OS_TASK_EXECUTION_EVENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF
    {
        internal static OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PARAMETER_ACCESSSHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_ACCESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithParent(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPETYPE_TREF
    {
        internal static PARAMETER_DATA_PROTOTYPETYPE_TREF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => jcu(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF jcr(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF jcq(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF jcs(global::Native.XmlStreamScanner s, out bool b) => FromXmlChild(s, out b);
    }
    public partial class PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static PARAMETER_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_PARAMETER_DATA_PROTOTYPE_REF jct(global::Native.XmlStreamScanner s, out bool b) => FromXmlChild(s, out b);
    }
    public partial class PARAMETER_INTERFACENAMESPACES
    {
        internal static PARAMETER_INTERFACENAMESPACES FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF
    {
        internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF jcz(global::Native.XmlStreamScanner s, out bool b) => FromXmlS(s, out b);
    }
    public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF
    {
        internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_PARAMETER_DATA_PROTOTYPE_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static PARAMETER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS
    {
        internal static PARAMETER_SW_COMPONENT_TYPECONSTANT_MAPPING_REFS FromXml_4575c82993074cb5d3f2879370f57e68(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static PARAMETER_SW_COMPONENT_TYPEPORT_GROUPS FromXml_d67244293591bf4367fd3d7b263d263d(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS
    {
        internal static PARAMETER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS FromXml_0e43f1c7d45d3fbf402215fb0c9ad2dd(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static PARAMETER_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml_eb8b2c4ef3b2d18139a75dae5d0d16b6(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class PASS_THROUGH_SW_CONNECTOR
    {
        internal static PASS_THROUGH_SW_CONNECTOR jew(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class PASS_THROUGH_SW_CONNECTORMAPPING_REF
    {
        internal static PASS_THROUGH_SW_CONNECTORMAPPING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static PASS_THROUGH_SW_CONNECTORSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class PDUR_I_PDU_GROUPI_PDUS
    {
        internal static PDUR_I_PDU_GROUPI_PDUS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static PDUR_I_PDU_GROUPSHORT_NAME_FRAGMENTS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PDU_ACTIVATION_ROUTING_GROUP
    {
        internal static PDU_ACTIVATION_ROUTING_GROUP FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PDU_ACTIVATION_ROUTING_GROUP __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PDU_ACTIVATION_ROUTING_GROUP jff(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS
    {
        internal static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_TCP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS
    {
        internal static PDU_ACTIVATION_ROUTING_GROUPI_PDU_IDENTIFIER_UDP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static PDU_ACTIVATION_ROUTING_GROUPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class PDU_COLLECTION_SEMANTICS_ENUM
    {
        internal static PDU_COLLECTION_SEMANTICS_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PDU_COLLECTION_TRIGGER_ENUM
    {
        internal static PDU_COLLECTION_TRIGGER_ENUM FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PDU_COLLECTION_TRIGGER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PDU_TO_FRAME_MAPPINGSHORT_NAME_FRAGMENTS jfk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PDU_TRIGGERINGI_PDU_REF
    {
        internal static PDU_TRIGGERINGI_PDU_REF FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXmlM(s, out b);
    }
    public partial class PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS
    {
        internal static PDU_TRIGGERINGI_SIGNAL_TRIGGERINGS FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXmlM(s, out b);
    }
    public partial class PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS
    {
        internal static PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => FromXmlPrivate(s, out b);
    }
    public partial class PDU_TRIGGERING_REF_CONDITIONAL
    {
        internal static PDU_TRIGGERING_REF_CONDITIONAL FromXmlI(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static PDU_TRIGGERING_REF_CONDITIONAL FromXmlReal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static PDU_TRIGGERING_REF_CONDITIONAL GetNext(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static PDU_TRIGGERING_REF_CONDITIONAL ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static PDU_TRIGGERING_REF_CONDITIONAL __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static PDU_TRIGGERING_REF_CONDITIONAL jga(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS
    {
        internal static PERMISSIBLE_SIGNAL_PATHPHYSICAL_CHANNEL_REFS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PERMISSIBLE_SIGNAL_PATHSIGNALS
    {
        internal static PERMISSIBLE_SIGNAL_PATHSIGNALS FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM
    {
        internal static PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_COLLECTION_LEVEL_UPDATE_STRATEGY_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_DATA_ELEMENTSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class PERSISTENCY_DATA_ELEMENTTYPE_TREF
    {
        internal static PERSISTENCY_DATA_ELEMENTTYPE_TREF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF
    {
        internal static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF FromXml_jhl(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF
    {
        internal static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF FromXml_jhm(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml_jhk(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF
    {
        internal static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF
    {
        internal static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => jhr(s, out b);
    }
    public partial class PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_DEPLOYMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM
    {
        internal static PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTS XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => PERSISTENCY_FILE_ELEMENTSHORT_NAME_FRAGMENTSFromXml(s, out b);
    }
    public partial class PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS
    {
        internal static PERSISTENCY_FILE_STORAGEREDUNDANCY_HANDLINGS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_FILE_STORAGESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES
    {
        internal static PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES Read(global::Native.XmlStreamScanner s, out bool b) => jiq(s, out b);
    }
    public partial class PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
    {
        internal static PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS Read(global::Native.XmlStreamScanner s, out bool b) => jis(s, out b);
    }
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES
    {
        internal static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => OOP_FromXml(s, out b);
    }
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
    {
        internal static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => OOP_FromXml(s, out b);
    }
    public partial class PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_KEY_VALUE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGFILE_STORAGE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => jka(s, out b);
    }
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGPROCESS_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PERSISTENCY_PORT_PROTOTYPE_TO_FILE_STORAGE_MAPPINGSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PERSISTENCY_REDUNDANCY_CRC
    {
        internal static PERSISTENCY_REDUNDANCY_CRC FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => jkh(s, out b);
        internal static PERSISTENCY_REDUNDANCY_CRC OOP_FromXml(global::Native.XmlStreamScanner s, out bool b) => jkh(s, out b);
    }
    public partial class PERSISTENCY_REDUNDANCY_ENUM
    {
        internal static PERSISTENCY_REDUNDANCY_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM
    {
        internal static PERSISTENCY_REDUNDANCY_HANDLING_SCOPE_ENUM odh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_REDUNDANCY_HASH
    {
        internal static PERSISTENCY_REDUNDANCY_HASH FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_REDUNDANCY_HASH OOP_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_REDUNDANCY_HASH jki(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PERSISTENCY_REDUNDANCY_M_OUT_OF_N
    {
        internal static PERSISTENCY_REDUNDANCY_M_OUT_OF_N FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_REDUNDANCY_M_OUT_OF_N OOP_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PERSISTENCY_REDUNDANCY_M_OUT_OF_N jkj(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS
    {
        internal static PER_INSTANCE_MEMORYSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF
    {
        internal static PER_INSTANCE_MEMORY_SIZEPER_INSTANCE_MEMORY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXmlOnce(s, out b);
    }
    public partial class PHM_CHECKPOINT
    {
        internal static PHM_CHECKPOINT FromXml_NoValidate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF ReadFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static PHM_CHECKPOINT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF ReadFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF
    {
        internal static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGMACHINE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => jku(s, out b);
    }
    public partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS
    {
        internal static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGPHM_CONTRIBUTION_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => jkx(s, out b);
    }
    public partial class PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PHM_CONTRIBUTION_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => jkt(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_INTERFACENAMESPACES
    {
        internal static PHM_HEALTH_CHANNEL_INTERFACENAMESPACES FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanState(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlRootWithCheck(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlRootWithCheck(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIn(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF
    {
        internal static PHM_HEALTH_CHANNEL_IN_EXECUTABLE_INSTANCE_REFTARGET_HEALTH_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIn(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
    {
        internal static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACENAMESPACES jls(global::Native.XmlStreamScanner s, out bool b) => ReadContent(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS jlo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS
    {
        internal static PHM_HEALTH_CHANNEL_STATUSSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PHM_RECOVERY_ACTION_INTERFACENAMESPACES
    {
        internal static PHM_RECOVERY_ACTION_INTERFACENAMESPACES jmc(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS
    {
        internal static PHM_SUPERVISED_ENTITY_INTERFACECHECKPOINTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_NoValidate(s, out b);
    }
    public partial class PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES
    {
        internal static PHM_SUPERVISED_ENTITY_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_NoValidate(s, out b);
    }
    public partial class PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_SUPERVISED_ENTITY_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoPrepare(s, out b);
    }
    public partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES
    {
        internal static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromInnerXml(s, out b);
    }
    public partial class PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static PHM_SUPERVISION_RECOVERY_NOTIFICATION_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF
    {
        internal static PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF jnd(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF
    {
        internal static PHYSICAL_DIMENSION_MAPPINGSECOND_PHYSICAL_DIMENSION_REF jne(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS
    {
        internal static PLATFORM_HEALTH_MANAGEMENT_CONTRIBUTIONHEALTH_CHANNELS ScanXml(global::Native.XmlStreamScanner s, out bool b) => jnu(s, out b);
    }
    public partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF
    {
        internal static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        internal static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PNC_GATEWAY_TYPE_ENUM
    {
        internal static PNC_GATEWAY_TYPE_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PNC_GATEWAY_TYPE_ENUM __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static PNC_GATEWAY_TYPE_ENUM odj(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS
    {
        internal static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFS FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF
    {
        internal static PNC_MAPPINGDYNAMIC_PNC_MAPPING_PDU_GROUP_REFSDYNAMIC_PNC_MAPPING_PDU_GROUP_REF FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class PNC_MAPPINGPHYSICAL_CHANNEL_REFS
    {
        internal static PNC_MAPPINGPHYSICAL_CHANNEL_REFS FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class PNC_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static PNC_MAPPINGSERVICE_INSTANCE_REFS FromXml_b(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PNC_MAPPINGVFC_IREFS
    {
        internal static PNC_MAPPINGVFC_IREFS FromXml_b(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PNC_MAPPINGWAKEUP_FRAME_REFS
    {
        internal static PNC_MAPPINGWAKEUP_FRAME_REFS FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class PNC_MAPPING_IDENT
    {
        internal static PNC_MAPPING_IDENT FromXml_b(global::Native.XmlStreamScanner s, out bool b) => __Read_FromXml(s, out b);
    }
    public partial class PORT_API_OPTIONPORT_REF
    {
        internal static PORT_API_OPTIONPORT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_DEFINED_ARGUMENT_BLUEPRINT
    {
        internal static PORT_DEFINED_ARGUMENT_BLUEPRINT FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF
    {
        internal static PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => PORT_DEFINED_ARGUMENT_BLUEPRINTVALUE_TYPE_REF_fromXml(s, out b);
    }
    public partial class PORT_GROUP
    {
        internal static PORT_GROUP FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP FromXmlWithRootTag(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP Parse(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP ReadXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP _FromXmlScan_03(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static PORT_GROUP jqa(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class PORT_GROUPINNER_GROUP_IREFS
    {
        internal static PORT_GROUPINNER_GROUP_IREFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class PORT_GROUPOUTER_PORTS
    {
        internal static PORT_GROUPOUTER_PORTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class PORT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static PORT_GROUPSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class PORT_GROUP_IN_SYSTEM_INSTANCE_REF
    {
        internal static PORT_GROUP_IN_SYSTEM_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF
    {
        internal static PORT_PROTOTYPE_BLUEPRINTINTERFACE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS
    {
        internal static PORT_PROTOTYPE_BLUEPRINTSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_BLUEPRINT_INIT_VALUEDATA_PROTOTYPE_REF jrp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF
    {
        internal static PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_PORT_PROTOTYPE_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PORT_PROTOTYPE_REF_CONDITIONAL
    {
        internal static PORT_PROTOTYPE_REF_CONDITIONAL FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class POSITIVE_INTEGER
    {
        internal static POSITIVE_INTEGER Create(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER DoScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FindPOSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromASLLScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXML(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlB(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlC(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlData(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlFast_POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlHVK(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlI(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlInl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlP(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlPOSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXmlUs(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_1(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_BASECLASS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_Sub(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml__private(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_b(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_embedded(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_ml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_r(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Get(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER HandleElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER M_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER NFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER NPOSITIVEINTEGERFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER P2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER POSITIVE_INTEGERImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER POSITIVE_INTEGER_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER POSITIVE_INTEGER_FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Parse1_POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER READ(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Read(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ReadFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanNext(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanPOSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Scan_POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Scanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ToXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER Xml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER _POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER __FromXml_POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER __POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER _sFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER ctol(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER fPOSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER fromXml__all(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER imp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER inp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER odk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER scan_POSITIVE_INTEGER(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER schemaShared(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static POSITIVE_INTEGER theFactory(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class POST_BUILD_VARIANT_CONDITION
    {
        internal static POST_BUILD_VARIANT_CONDITION FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static POST_BUILD_VARIANT_CONDITION __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class POST_BUILD_VARIANT_CRITERION_VALUE
    {
        internal static POST_BUILD_VARIANT_CRITERION_VALUE FromXmlSpecial(global::Native.XmlStreamScanner s, out bool b) => jsn(s, out b);
    }
    public partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES
    {
        internal static POST_BUILD_VARIANT_CRITERION_VALUE_SETPOST_BUILD_VARIANT_CRITERION_VALUES ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSpecial(s, out b);
    }
    public partial class POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static POST_BUILD_VARIANT_CRITERION_VALUE_SETSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSpecial(s, out b);
    }
    public partial class PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF
    {
        internal static PREDEFINED_VARIANTINCLUDED_VARIANT_REFSINCLUDED_VARIANT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    public partial class PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS
    {
        internal static PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS jtt(global::Native.XmlStreamScanner s, out bool b) => FromXmlSub(s, out b);
    }
    public partial class PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF
    {
        internal static PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => fromXml(s, out b);
    }
    public partial class PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS
    {
        internal static PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlLoc(s, out b);
    }
    public partial class PRM_CHAR
    {
        internal static PRM_CHAR PRM_CHAR_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PRM_CHAR_NESTED_SEQ
    {
        internal static PRM_CHAR_NESTED_SEQ FromXml(global::Native.XmlStreamScanner s, out bool b) => scan_content(s, out b);
    }
    public partial class PRM_CHAR_NESTED_SEQ2
    {
        internal static PRM_CHAR_NESTED_SEQ2 FromXml(global::Native.XmlStreamScanner s, out bool b) => scan_content(s, out b);
    }
    public partial class PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ
    {
        internal static PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ_FromXml1(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2
    {
        internal static PRM_CHAR_NUMERICAL_CONTENTS_NESTED_SEQ2 PRMCHARNUMERICALCONTENTSNESTEDSEQ2_FromXml1(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class PROCESSDESIGN_REF
    {
        internal static PROCESSDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class PROCESSDETERMINISTIC_CLIENT_REF
    {
        internal static PROCESSDETERMINISTIC_CLIENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class PROCESSING_KIND_ENUM
    {
        internal static PROCESSING_KIND_ENUM From(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static PROCESSING_KIND_ENUM SCN(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class PROCESSOR_CORE
    {
        internal static PROCESSOR_CORE FromXml(global::Native.XmlStreamScanner s, out bool b) => jxh(s, out b);
    }
    public partial class PROCESSSHORT_NAME_FRAGMENTS
    {
        internal static PROCESSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class PROCESS_DESIGNSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_DESIGNSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS FromXml__private(global::Native.XmlStreamScanner s, out bool b) => jwg(s, out b);
    }
    public partial class PROCESS_TO_MACHINE_MAPPINGDESIGN_REF
    {
        internal static PROCESS_TO_MACHINE_MAPPINGDESIGN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlInline(global::Native.XmlStreamScanner s, out bool b) => DoScanFromXml_abd517ea21(s, out b);
    }
    public partial class PROGRAMMINGLANGUAGE_ENUM
    {
        internal static PROGRAMMINGLANGUAGE_ENUM FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static PROGRAMMINGLANGUAGE_ENUM _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF
    {
        internal static PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_P_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlX(s, out b);
    }
    public partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF
    {
        internal static PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlX(s, out b);
    }
    public partial class PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL
    {
        internal static PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL jyg(global::Native.XmlStreamScanner s, out bool b) => FromXml_PROVIDED_SERVICE_INSTANCE_REF_CONDITIONAL(s, out b);
    }
    public partial class PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static PROVIDED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => jzc(s, out b);
    }
    public partial class PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        internal static PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlIntern(s, out b);
    }
    public partial class PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
        internal static PR_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
        internal static PR_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
        internal static PR_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => jti(s, out b);
    }
    public partial class PULSE_TEST_ENUM
    {
        internal static PULSE_TEST_ENUM odp(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF
    {
        internal static P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF __FromXml0(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF
    {
        internal static P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF __FromXml0(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF
    {
        internal static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_REF xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF
    {
        internal static P_MODE_IN_SYSTEM_INSTANCE_REFCONTEXT_P_PORT_REF xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF
    {
        internal static P_MODE_IN_SYSTEM_INSTANCE_REFTARGET_MODE_REF xFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF
    {
        internal static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS
    {
        internal static P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => xml_P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS(s, out b);
    }
    public partial class P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
        internal static P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
        internal static P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS P_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS P_PORT_PROTOTYPESHORT_NAME_FRAGMENTSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => xml_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS
    {
        internal static P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONS P_PORT_PROTOTYPETRIGGER_PORT_ANNOTATIONSFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF jca(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF jcb(global::Native.XmlStreamScanner s, out bool b) => FromXml_Core(s, out b);
    }
    public partial class P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF
    {
        internal static P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_P_PORT_PROTOTYPE_REF jcc(global::Native.XmlStreamScanner s, out bool b) => FromXMLIntern(s, out b);
    }
    public partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF
    {
        internal static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithParent(s, out b);
        internal static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithParent(s, out b);
        internal static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF jcg(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithParent(s, out b);
    }
    public partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF
    {
        internal static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_P_PORT_REF FromXmlWithParent(global::Native.XmlStreamScanner s, out bool b) => jce(s, out b);
    }
    public partial class P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_TRIGGER_REF
    {
        internal static P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_TRIGGER_REF FromXmlWithParent(global::Native.XmlStreamScanner s, out bool b) => jcf(s, out b);
    }
    public partial class QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF
    {
        internal static QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF FromXmlC(global::Native.XmlStreamScanner s, out bool b) => jzu(s, out b);
    }
    public partial class RAM_BLOCK_STATUS_CONTROL_ENUM
    {
        internal static RAM_BLOCK_STATUS_CONTROL_ENUM odq(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF
    {
        internal static RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Worker(s, out b);
    }
    public partial class RAPID_PROTOTYPING_SCENARIORPT_PROFILES
    {
        internal static RAPID_PROTOTYPING_SCENARIORPT_PROFILES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Worker(s, out b);
    }
    public partial class RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF
    {
        internal static RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => kcf(s, out b);
    }
    public partial class RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS
    {
        internal static RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ROJ_FromXml(s, out b);
    }
    public partial class RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES
    {
        internal static RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => Mini_RAW_DATA_STREAM_CLIENT_INTERFACENAMESPACES(s, out b);
    }
    public partial class RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static RAW_DATA_STREAM_CLIENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kci(s, out b);
    }
    public partial class RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF
    {
        internal static RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF ReadXML_RAW_DATA_STREAM_INTERFACE_REF(global::Native.XmlStreamScanner s, out bool b) => RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REFScan(s, out b);
    }
    public partial class RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS ReadXML_SHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTSScan(s, out b);
    }
    public partial class RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES
    {
        internal static RAW_DATA_STREAM_SERVER_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static RAW_DATA_STREAM_SERVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class RECEIVER_INTENT_ENUM
    {
        internal static RECEIVER_INTENT_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => odr(s, out b);
        internal static RECEIVER_INTENT_ENUM FromXmlC(global::Native.XmlStreamScanner s, out bool b) => odr(s, out b);
    }
    public partial class RECEPTION_COM_SPEC_PROPS
    {
        internal static RECEPTION_COM_SPEC_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static RECEPTION_COM_SPEC_PROPS FromXmlC(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class RECORD_LAYOUT_ITERATOR_POINT
    {
        internal static RECORD_LAYOUT_ITERATOR_POINT FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ods(s, out b);
    }
    public partial class RECOVERY_NOTIFICATION
    {
        internal static RECOVERY_NOTIFICATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Inner(s, out b);
        internal static RECOVERY_NOTIFICATION _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Inner(s, out b);
    }
    public partial class RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS
    {
        internal static RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF
    {
        internal static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGPROCESS_REF kdp(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static RECOVERY_NOTIFICATION_TO_P_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS kdo(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class REENTRANCY_LEVEL_ENUM
    {
        internal static REENTRANCY_LEVEL_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM FromXmlS(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM FromXmlV(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
        internal static REENTRANCY_LEVEL_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => odt(s, out b);
    }
    public partial class REFERENCE_CONDITIONREFERENCE_REF
    {
        internal static REFERENCE_CONDITIONREFERENCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class REFERENCE_VALUE_SPECIFICATION
    {
        internal static REFERENCE_VALUE_SPECIFICATION DeserializeXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION FromUtil(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION FromXml_DEFAULT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION ReferenceValueSpecificationFromXmlAsh(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION SaxScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION ScanInternal_(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION ScanXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION __PrivateFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static REFERENCE_VALUE_SPECIFICATION kei(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class REFERRABLE_REF_CONDITIONAL
    {
        internal static REFERRABLE_REF_CONDITIONAL FromXml0(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static REFERRABLE_REF_CONDITIONAL fromxml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class REFERRABLE_REF_CONDITIONALREFERRABLE_REF
    {
        internal static REFERRABLE_REF_CONDITIONALREFERRABLE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REGULAR_EXPRESSION
    {
        internal static REGULAR_EXPRESSION FromXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION FromXml_1(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION NFromXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION Parse(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION Scan(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
        internal static REGULAR_EXPRESSION ScanXml(global::Native.XmlStreamScanner s, out bool b) => odu(s, out b);
    }
    public partial class RELATIVE_TOLERANCE
    {
        internal static RELATIVE_TOLERANCE ReadXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
    }
    public partial class REMOTING_TECHNOLOGY_ENUM
    {
        internal static REMOTING_TECHNOLOGY_ENUM ___ReadXml(global::Native.XmlStreamScanner s, out bool b) => odv(s, out b);
    }
    public partial class REPORT_BEHAVIOR_ENUM
    {
        internal static REPORT_BEHAVIOR_ENUM odw(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class REQUEST_METHOD_ENUM
    {
        internal static REQUEST_METHOD_ENUM FromXmlA(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class REQUEST_RESPONSE_DELAY
    {
        internal static REQUEST_RESPONSE_DELAY FromXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY M_FromXml(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY Scan(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
        internal static REQUEST_RESPONSE_DELAY ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ___ReadXml(s, out b);
    }
    public partial class REQUEST_TYPE_ENUM
    {
        internal static REQUEST_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ken(s, out b);
    }
    public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => kem(s, out b);
    }
    public partial class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF
    {
        internal static REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGREQUIRED_SERVICE_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ToObject(s, out b);
    }
    public partial class REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static REQUIRED_SERVICE_INSTANCE_TO_SW_CLUSTER_DESIGN_R_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ToObject(s, out b);
    }
    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS
    {
        internal static REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS
    {
        internal static REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF
    {
        internal static REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS
    {
        internal static REQUIRED_USER_DEFINED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static REQUIRED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RESOURCE_CONSUMPTIONMEMORY_SECTIONS
    {
        internal static RESOURCE_CONSUMPTIONMEMORY_SECTIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => GenTestDataIn(s, out b);
    }
    public partial class RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS
    {
        internal static RESOURCE_CONSUMPTIONSECTION_NAME_PREFIXS FromXml(global::Native.XmlStreamScanner s, out bool b) => GenTestDataIn(s, out b);
    }
    public partial class RESOURCE_GROUP
    {
        internal static RESOURCE_GROUP FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXmlFields(s, out b);
    }
    public partial class RESOURCE_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static RESOURCE_GROUPSHORT_NAME_FRAGMENTS ScanXmlFields(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_ARRAY_PROPERTY_DEFSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => XmlProcessorBuiltIn(s, out b);
    }
    public partial class REST_BOOLEAN_PROPERTY_DEF
    {
        internal static REST_BOOLEAN_PROPERTY_DEF ReadContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static REST_BOOLEAN_PROPERTY_DEF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static REST_BOOLEAN_PROPERTY_DEF kha(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_BOOLEAN_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS ScanTAG_SHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS FromXml_Native(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS
    {
        internal static REST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS scanREST_ENDPOINT_PUTSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => ReadXmlContent(s, out b);
    }
    public partial class REST_ENUMERATOR_DEF
    {
        internal static REST_ENUMERATOR_DEF FromXmlNoStyle(global::Native.XmlStreamScanner s, out bool b) => REST_ENUMERATOR_DEF_FromXml(s, out b);
    }
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS
    {
        internal static REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS __FromXml(global::Native.XmlStreamScanner s, out bool b) => REST_HTTP_PORT_PROTOTYPE_MAPPINGACCEPTS_ENCODINGS_FromXml(s, out b);
    }
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => REST_HTTP_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF
    {
        internal static REST_HTTP_PORT_PROTOTYPE_MAPPINGTLS_SECURE_COM_PROPS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_INTEGER_PROPERTY_DEFSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlFragment(s, out b);
    }
    public partial class REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_OBJECT_REF
    {
        internal static REST_OBJECT_REF ReadContent(global::Native.XmlStreamScanner s, out bool b) => __Scan_REST_OBJECT_REF(s, out b);
        internal static REST_OBJECT_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => __Scan_REST_OBJECT_REF(s, out b);
        internal static REST_OBJECT_REF kjh(global::Native.XmlStreamScanner s, out bool b) => __Scan_REST_OBJECT_REF(s, out b);
    }
    public partial class REST_OBJECT_REFOBJECT_REFS
    {
        internal static REST_OBJECT_REFOBJECT_REFS __Scan_REST_OBJECT_REFOBJECT_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_OBJECT_REFSHORT_NAME_FRAGMENTS
    {
        internal static REST_OBJECT_REFSHORT_NAME_FRAGMENTS __Scan_REST_OBJECT_REFSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class REST_SERVICE_INTERFACENAMESPACES
    {
        internal static REST_SERVICE_INTERFACENAMESPACES REST_SERVICE_INTERFACENAMESPACES_FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS REST_SERVICE_INTERFACESHORT_NAME_FRAGMENTS_FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class REST_STRING_PROPERTY_DEF
    {
        internal static REST_STRING_PROPERTY_DEF ReadContent(global::Native.XmlStreamScanner s, out bool b) => kkg(s, out b);
        internal static REST_STRING_PROPERTY_DEF ReadXml(global::Native.XmlStreamScanner s, out bool b) => kkg(s, out b);
    }
    public partial class REST_STRING_PROPERTY_DEFENUMS
    {
        internal static REST_STRING_PROPERTY_DEFENUMS kkf(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoStyle(s, out b);
    }
    public partial class REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        internal static REST_STRING_PROPERTY_DEFSHORT_NAME_FRAGMENTS kkd(global::Native.XmlStreamScanner s, out bool b) => FromXmlNoStyle(s, out b);
    }
    public partial class RESUME_POSITION
    {
        internal static RESUME_POSITION FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class REVISION_LABEL_STRING
    {
        internal static REVISION_LABEL_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING FromXmlE(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING FromXml_(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING ScanInner(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING _FromXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
        internal static REVISION_LABEL_STRING aff(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT
    {
        internal static ROLE_BASED_BSW_MODULE_ENTRY_ASSIGNMENT FromXml2In(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class ROLE_BASED_DATA_ASSIGNMENT
    {
        internal static ROLE_BASED_DATA_ASSIGNMENT FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
        internal static ROLE_BASED_DATA_ASSIGNMENT FromXml2In(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
        internal static ROLE_BASED_DATA_ASSIGNMENT ScantagWRITING_STRATEGY_ROLE(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF
    {
        internal static ROLE_BASED_DATA_ASSIGNMENTUSED_PIM_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROLE_BASED_DATA_TYPE_ASSIGNMENT
    {
        internal static ROLE_BASED_DATA_TYPE_ASSIGNMENT FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static ROLE_BASED_DATA_TYPE_ASSIGNMENT FromXml2In(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS
    {
        internal static ROLE_BASED_MC_DATA_ASSIGNMENTEXECUTION_CONTEXT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROLE_BASED_PORT_ASSIGNMENT
    {
        internal static ROLE_BASED_PORT_ASSIGNMENT ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static ROLE_BASED_PORT_ASSIGNMENT __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => Import(s, out b);
    }
    public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPEAPPLICATION_TYPE_REF Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS Import(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ROOT_SW_COMPONENT_PROTOTYPE
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPE FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPE
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPE Read(global::Native.XmlStreamScanner s, out bool b) => klp(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS klm(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF Parse(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF kln(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS klj(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF
    {
        internal static ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF klo(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_HEAP_USAGE
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGE GenTestDataIn(global::Native.XmlStreamScanner s, out bool b) => klt(s, out b);
    }
    public partial class ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGEHW_ELEMENT_REF kls(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
        internal static ROUGH_ESTIMATE_HEAP_USAGESHORT_NAME_FRAGMENTS klr(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXCLUSIVE_AREA_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEEXECUTABLE_ENTITY_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEHW_ELEMENT_REF ScanElement(global::Native.XmlStreamScanner s, out bool b) => XmlFromXml(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEINCLUDED_LIBRARY_REFS ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static ROUGH_ESTIMATE_OF_EXECUTION_TIMESHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class RPT_COMPONENTSHORT_NAME_FRAGMENTS
    {
        internal static RPT_COMPONENTSHORT_NAME_FRAGMENTS ScanElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class RPT_ENABLER_IMPL_TYPE_ENUM
    {
        internal static RPT_ENABLER_IMPL_TYPE_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static RPT_ENABLER_IMPL_TYPE_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS
    {
        internal static RPT_EXECUTABLE_ENTITY_EVENTRPT_SERVICE_POINT_PRE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => knz(s, out b);
    }
    public partial class RPT_EXECUTABLE_ENTITY_PROPERTIES
    {
        internal static RPT_EXECUTABLE_ENTITY_PROPERTIES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static RPT_EXECUTABLE_ENTITY_PROPERTIES scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS
    {
        internal static RPT_EXECUTION_CONTEXTSHORT_NAME_FRAGMENTS __context_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RPT_EXECUTION_CONTROL_ENUM
    {
        internal static RPT_EXECUTION_CONTROL_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_HOOK
    {
        internal static RPT_HOOK FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class RPT_IMPL_POLICY
    {
        internal static RPT_IMPL_POLICY FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static RPT_IMPL_POLICY NRPTIMPLPOLICYFromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static RPT_IMPL_POLICY ScanElement(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
        internal static RPT_IMPL_POLICY scan(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class RPT_PREPARATION_ENUM
    {
        internal static RPT_PREPARATION_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_PROFILE
    {
        internal static RPT_PROFILE FromXml_Worker(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class RPT_PROFILESHORT_NAME_FRAGMENTS
    {
        internal static RPT_PROFILESHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS
    {
        internal static RPT_SERVICE_POINTSHORT_NAME_FRAGMENTS kon(global::Native.XmlStreamScanner s, out bool b) => sFromXml(s, out b);
    }
    public partial class RPT_SERVICE_POINT_ENUM
    {
        internal static RPT_SERVICE_POINT_ENUM FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RPT_SW_PROTOTYPING_ACCESS
    {
        internal static RPT_SW_PROTOTYPING_ACCESS NRPTSWPROTOTYPINGACCESSFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static RPT_SW_PROTOTYPING_ACCESS scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REF FromXml_Insert(global::Native.XmlStreamScanner s, out bool b) => kpa(s, out b);
    }
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF koy(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF kox(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF
    {
        internal static RTE_EVENT_IN_ECU_INSTANCE_REFTARGET_RTE_EVENT_REF koz(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF
    {
        internal static RTE_PLUGIN_PROPSASSOCIATED_CROSS_SW_CLUSTER_COM_RTE_PLUGIN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScan(s, out b);
    }
    public partial class RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF
    {
        internal static RTE_PLUGIN_PROPSASSOCIATED_RTE_PLUGIN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromScan(s, out b);
    }
    public partial class RULE_ARGUMENTS
    {
        internal static RULE_ARGUMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXmlElement(s, out b);
    }
    public partial class RULE_BASED_VALUE_SPECIFICATION
    {
        internal static RULE_BASED_VALUE_SPECIFICATION FromXmlN1(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static RULE_BASED_VALUE_SPECIFICATION kpo(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class RUNNABLE_ENTITYACTIVATION_REASONS
    {
        internal static RUNNABLE_ENTITYACTIVATION_REASONS FromXml(global::Native.XmlStreamScanner s, out bool b) => kps(s, out b);
    }
    public partial class RUNNABLE_ENTITYARGUMENTS
    {
        internal static RUNNABLE_ENTITYARGUMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF
    {
        internal static RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => kpt(s, out b);
    }
    public partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
    {
        internal static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
        internal static RUNNABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS
    {
        internal static RUNNABLE_ENTITYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class RUNNABLE_ENTITYSW_ADDR_METHOD_REF
    {
        internal static RUNNABLE_ENTITYSW_ADDR_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class RUNNABLE_ENTITY_ARGUMENT
    {
        internal static RUNNABLE_ENTITY_ARGUMENT FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REF FromXml_3(global::Native.XmlStreamScanner s, out bool b) => FromXML_(s, out b);
    }
    public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXML_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF
    {
        internal static RUNNABLE_ENTITY_IN_COMPOSITION_INSTANCE_REFTARGET_RUNNABLE_ENTITY_REF FromXML_(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class RUNTIME_ERROR
    {
        internal static RUNTIME_ERROR WalkXml(global::Native.XmlStreamScanner s, out bool b) => GetElements(s, out b);
    }
    public partial class RUNTIME_ERRORSHORT_NAME_FRAGMENTS
    {
        internal static RUNTIME_ERRORSHORT_NAME_FRAGMENTS GetElements(global::Native.XmlStreamScanner s, out bool b) => FromXML_(s, out b);
    }
    public partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        internal static R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF
    {
        internal static R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static R_MODE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_PORT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml1(s, out b);
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml1(s, out b);
    }
    public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF _FromXml1(global::Native.XmlStreamScanner s, out bool b) => kaj(s, out b);
    }
    public partial class R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF
    {
        internal static R_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_REQUIRED_OPERATION_REF _FromXml1(global::Native.XmlStreamScanner s, out bool b) => kak(s, out b);
    }
    public partial class R_PORT_IN_COMPOSITION_INSTANCE_REF
    {
        internal static R_PORT_IN_COMPOSITION_INSTANCE_REF DeserializeXml(global::Native.XmlStreamScanner s, out bool b) => kao(s, out b);
        internal static R_PORT_IN_COMPOSITION_INSTANCE_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => kao(s, out b);
        internal static R_PORT_IN_COMPOSITION_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => kao(s, out b);
    }
    public partial class R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static R_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF kam(global::Native.XmlStreamScanner s, out bool b) => _FromXml1(s, out b);
    }
    public partial class R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
    {
        internal static R_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS kaw(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS
    {
        internal static R_PORT_PROTOTYPENV_DATA_PORT_ANNOTATIONS kay(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF
    {
        internal static R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF kbh(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF
    {
        internal static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF
    {
        internal static R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF
    {
        internal static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ROJ_FromXml(s, out b);
        internal static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REF FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => ROJ_FromXml(s, out b);
    }
    public partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF
    {
        internal static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF ROJ_FromXml(global::Native.XmlStreamScanner s, out bool b) => Get_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_R_PORT_REF_ScanTable(s, out b);
    }
    public partial class R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF
    {
        internal static R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF ROJ_FromXml(global::Native.XmlStreamScanner s, out bool b) => Get_R_VARIABLE_IN_ATOMIC_SWC_INSTANCE_REFTARGET_DATA_ELEMENT_REF_ScanTable(s, out b);
    }
    public partial class SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF
    {
        internal static SAVE_CONFIGURATION_ENTRYASSIGNED_LIN_SLAVE_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ksa(s, out b);
    }
    public partial class SD
    {
        internal static SD FromXml0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SD fromxml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SDF
    {
        internal static SDF FromXml0(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static SDF fromxml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SDG
    {
        internal static SDG FromXml(global::Native.XmlStreamScanner s, out bool b) => fromxml(s, out b);
        internal static SDG FromXml0(global::Native.XmlStreamScanner s, out bool b) => fromxml(s, out b);
        internal static SDG ReadXml(global::Native.XmlStreamScanner s, out bool b) => fromxml(s, out b);
        internal static SDG ScanXml(global::Native.XmlStreamScanner s, out bool b) => fromxml(s, out b);
        internal static SDG _FromXml(global::Native.XmlStreamScanner s, out bool b) => fromxml(s, out b);
        internal static SDG __FromXml(global::Native.XmlStreamScanner s, out bool b) => fromxml(s, out b);
    }
    public partial class SDGSDG_CAPTION_REF
    {
        internal static SDGSDG_CAPTION_REF fromxml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDGSDX_REF
    {
        internal static SDGSDX_REF fromxml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS
    {
        internal static SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF
    {
        internal static SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES
    {
        internal static SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SDG_CAPTION
    {
        internal static SDG_CAPTION fromxml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDG_CLASSSDG_CONSTRAINT_REFS
    {
        internal static SDG_CLASSSDG_CONSTRAINT_REFS ksx(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SDG_CONTENTSSDX_REF
    {
        internal static SDG_CONTENTSSDX_REF FromXml0(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SDG_DEFSHORT_NAME_FRAGMENTS
    {
        internal static SDG_DEFSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml0(s, out b);
    }
    public partial class SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static SDG_FOREIGN_REFERENCESHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS
    {
        internal static SDG_FOREIGN_REFERENCE_WITH_VARIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ktk(s, out b);
    }
    public partial class SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES
    {
        internal static SDG_FOREIGN_REFERENCE_WITH_VARIATIONVALID_BINDING_TIMES FromXml(global::Native.XmlStreamScanner s, out bool b) => ktm(s, out b);
    }
    public partial class SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS
    {
        internal static SDG_PRIMITIVE_ATTRIBUTESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS
    {
        internal static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONSHORT_NAME_FRAGMENTS ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES
    {
        internal static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES ReadXmlElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SECTION_INITIALIZATION_POLICY_TYPE
    {
        internal static SECTION_INITIALIZATION_POLICY_TYPE Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_SECTION_INITIALIZATION_POLICY_TYPE_1(s, out b);
    }
    public partial class SECTION_NAME_PREFIX
    {
        internal static SECTION_NAME_PREFIX GenTestDataIn(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SECTION_NAME_PREFIXIMPLEMENTED_IN_REF
    {
        internal static SECTION_NAME_PREFIXIMPLEMENTED_IN_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => kvd(s, out b);
    }
    public partial class SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS
    {
        internal static SECTION_NAME_PREFIXSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kvc(s, out b);
    }
    public partial class SECURED_I_PDUFRESHNESS_PROPS_REF
    {
        internal static SECURED_I_PDUFRESHNESS_PROPS_REF Get(global::Native.XmlStreamScanner s, out bool b) => ms_FromXml(s, out b);
    }
    public partial class SECURED_I_PDUPAYLOAD_REF
    {
        internal static SECURED_I_PDUPAYLOAD_REF Get(global::Native.XmlStreamScanner s, out bool b) => ms_FromXml(s, out b);
    }
    public partial class SECURE_COMMUNICATION_AUTHENTICATION_PROPS
    {
        internal static SECURE_COMMUNICATION_AUTHENTICATION_PROPS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SECURE_COMMUNICATION_AUTHENTICATION_PROPSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_WithoutPass2(s, out b);
    }
    public partial class SECURITY_EVENT_CONTEXT_DATA
    {
        internal static SECURITY_EVENT_CONTEXT_DATA __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlPart2(s, out b);
    }
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_CONTEXT_MAPPING_APPLICATIONSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXmlPart2(s, out b);
    }
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES
    {
        internal static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORIDSM_INSTANCES FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_CONTEXT_MAPPING_FUNCTIONAL_CLUSTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_CONTEXT_PROPSSHORT_NAME_FRAGMENTS FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class SECURITY_EVENT_DEFINITION_REF_CONDITIONAL
    {
        internal static SECURITY_EVENT_DEFINITION_REF_CONDITIONAL __fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS kyk(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class SECURITY_EVENT_MAPPINGPROCESS_REF
    {
        internal static SECURITY_EVENT_MAPPINGPROCESS_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => SECURITY_EVENT_MAPPINGPROCESS_REF_FromXml(s, out b);
    }
    public partial class SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class SECURITY_EVENT_ONE_EVERY_N_FILTER
    {
        internal static SECURITY_EVENT_ONE_EVERY_N_FILTER kyu(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_ONE_EVERY_N_FILTERSHORT_NAME_FRAGMENTS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SECURITY_EVENT_REPORT_INTERFACENAMESPACES
    {
        internal static SECURITY_EVENT_REPORT_INTERFACENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => kza(s, out b);
    }
    public partial class SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_REPORT_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => kyw(s, out b);
    }
    public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF
    {
        internal static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSECURITY_EVENT_DEFINITION_REFFromXml(s, out b);
    }
    public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTSFromXml(s, out b);
    }
    public partial class SECURITY_EVENT_STATE_FILTER
    {
        internal static SECURITY_EVENT_STATE_FILTER kzn(global::Native.XmlStreamScanner s, out bool b) => FromXmlAsn2(s, out b);
    }
    public partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS
    {
        internal static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_AP_IREFS FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => kzj(s, out b);
    }
    public partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS
    {
        internal static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFS FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF
    {
        internal static SECURITY_EVENT_STATE_FILTERBLOCK_IF_STATE_ACTIVE_CP_REFSBLOCK_IF_STATE_ACTIVE_CP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => kzk(s, out b);
    }
    public partial class SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_STATE_FILTERSHORT_NAME_FRAGMENTS FromXmlAsn2(global::Native.XmlStreamScanner s, out bool b) => kzh(s, out b);
    }
    public partial class SECURITY_EVENT_THRESHOLD_FILTER
    {
        internal static SECURITY_EVENT_THRESHOLD_FILTER kzq(global::Native.XmlStreamScanner s, out bool b) => DoFromXml(s, out b);
    }
    public partial class SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS
    {
        internal static SECURITY_EVENT_THRESHOLD_FILTERSHORT_NAME_FRAGMENTS DoFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SEC_OC_CRYPTO_SERVICE_MAPPING
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPINGAUTHENTICATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_KEY_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPINGCRYPTO_SERVICE_QUEUE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SEC_OC_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class SEC_OC_JOB_MAPPING
    {
        internal static SEC_OC_JOB_MAPPING FromXmlWithoutProlog(global::Native.XmlStreamScanner s, out bool b) => kus(s, out b);
    }
    public partial class SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF
    {
        internal static SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF kur(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS kuq(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SEC_OC_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SEGMENT_POSITION
    {
        internal static SEGMENT_POSITION ReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SEGMENT_POSITION __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        internal static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml_LocalRef(s, out b);
    }
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS FromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS
    {
        internal static SENDER_RECEIVER_INTERFACEINVALIDATION_POLICYS lbg(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class SENDER_RECEIVER_INTERFACENAMESPACES
    {
        internal static SENDER_RECEIVER_INTERFACENAMESPACES lbc(global::Native.XmlStreamScanner s, out bool b) => FromXml1(s, out b);
    }
    public partial class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS
    {
        internal static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF
    {
        internal static SENSOR_ACTUATOR_SW_COMPONENT_TYPESENSOR_ACTUATOR_REF FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVER_COM_SPECGETTER_REF
    {
        internal static SERVER_COM_SPECGETTER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SERVER_COM_SPECOPERATION_REF
    {
        internal static SERVER_COM_SPECOPERATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INSTANCE_COLLECTION_SETSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXmlElement(s, out b);
    }
    public partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF
    {
        internal static SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPINGPROCESS_DESIGN_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml__Element(s, out b);
    }
    public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF
    {
        internal static SERVICE_INSTANCE_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REF lei(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SERVICE_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGFIELD_NOTIFIER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_CALL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGGETTER_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_CALL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGMETHOD_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlUnsafe(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_CALL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlUnsafe(s, out b);
    }
    public partial class SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF
    {
        internal static SERVICE_INTERFACE_ELEMENT_SECURE_COM_CONFIGSETTER_RETURN_REF Scan(global::Native.XmlStreamScanner s, out bool b) => lfm(s, out b);
    }
    public partial class SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF
    {
        internal static SERVICE_INTERFACE_EVENT_MAPPINGTARGET_EVENT_REF lfr(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SERVICE_INTERFACE_FIELD_MAPPING
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPING lfx(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGSOURCE_FIELD_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF
    {
        internal static SERVICE_INTERFACE_FIELD_MAPPINGTARGET_FIELD_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class SERVICE_INTERFACE_MAPPING
    {
        internal static SERVICE_INTERFACE_MAPPING __FromXmlA__(global::Native.XmlStreamScanner s, out bool b) => lge(s, out b);
    }
    public partial class SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS
    {
        internal static SERVICE_INTERFACE_MAPPINGSOURCE_SERVICE_INTERFACE_REFS lgd(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS
    {
        internal static SERVICE_INTERFACE_MAPPING_SETINTERFACE_MAPPINGS FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => __FromXmlA__(s, out b);
    }
    public partial class SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SERVICE_INTERFACE_METHOD_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => lgn(s, out b);
    }
    public partial class SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF
    {
        internal static SERVICE_INTERFACE_METHOD_MAPPINGTARGET_METHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBody(s, out b);
    }
    public partial class SERVICE_PROVIDER_ENUM
    {
        internal static SERVICE_PROVIDER_ENUM Decode(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM FromXml_SERVICE_PROVIDER_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM Read(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM SERVICE_PROVIDER_ENUM_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM _Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM from_xml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM oev(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_PROVIDER_ENUM s_FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
    }
    public partial class SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEPORT_GROUPS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithRootTag(s, out b);
    }
    public partial class SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml_SERVICE_PROXY_SW_COMPONENT_TYPEUNIT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithRootTag(s, out b);
    }
    public partial class SERVICE_SW_COMPONENT_TYPEPORT_GROUPS
    {
        internal static SERVICE_SW_COMPONENT_TYPEPORT_GROUPS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        internal static SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SERVICE_TIMINGSERVICE_INSTANCE_REFS
    {
        internal static SERVICE_TIMINGSERVICE_INSTANCE_REFS lit(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SERVICE_VERSION_ACCEPTANCE_KIND_ENUM
    {
        internal static SERVICE_VERSION_ACCEPTANCE_KIND_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SERVICE_VERSION_ACCEPTANCE_KIND_ENUM oew(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
    }
    public partial class SEVERITY_ENUM
    {
        internal static SEVERITY_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SEVERITY_ENUM FromXmlHelp(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SEVERITY_ENUM NFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SEVERITY_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
        internal static SEVERITY_ENUM _SEVERITY_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXmlExt(s, out b);
    }
    public partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF
    {
        internal static SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGI_SIGNAL_TRIGGERING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_BASED_EVENT_ELEMENT_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF
    {
        internal static SIGNAL_BASED_FIELD_TO_I_SIGNAL_TRIGGERING_MAPPINGGETTER_RETURN_SIGNAL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __Scan(s, out b);
    }
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING
    {
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPING ljm(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF
    {
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF
    {
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGMETHOD_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF
    {
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGRETURN_SIGNAL_TRIGGERING_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class SIGNAL_FAN_ENUM
    {
        internal static SIGNAL_FAN_ENUM SignalFanEnumFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlContent(s, out b);
    }
    public partial class SIGNAL_I_PDU_COUNTER
    {
        internal static SIGNAL_I_PDU_COUNTER FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SIGNAL_I_PDU_REPLICATION
    {
        internal static SIGNAL_I_PDU_REPLICATION FromXml_h(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS
    {
        internal static SIGNAL_I_PDU_REPLICATIONREPLICA_PDUS_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Value(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM
    {
        internal static SIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM ParseSIGNAL_SERVICE_TRANSLATION_CONTROL_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXmlContent(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_ELEMENT_PROPSSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PNC_REFS(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS ParseSIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_PROVIDED_EVENT_GROUP_REFS(global::Native.XmlStreamScanner s, out bool b) => lkp(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS ParseSIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS
    {
        internal static SIGNAL_SERVICE_TRANSLATION_PROPS_SETSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF
    {
        internal static SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_2(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF
    {
        internal static SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF
    {
        internal static SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS
    {
        internal static SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS
    {
        internal static SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        internal static SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_2(s, out b);
    }
    public partial class SINGLE_LANGUAGE_LONG_NAME
    {
        internal static SINGLE_LANGUAGE_LONG_NAME FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static SINGLE_LANGUAGE_LONG_NAME FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static SINGLE_LANGUAGE_LONG_NAME FromXml_Scan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static SINGLE_LANGUAGE_LONG_NAME FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static SINGLE_LANGUAGE_LONG_NAME __new(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SINGLE_LANGUAGE_UNIT_NAMES
    {
        internal static SINGLE_LANGUAGE_UNIT_NAMES FromXml(global::Native.XmlStreamScanner s, out bool b) => llj(s, out b);
        internal static SINGLE_LANGUAGE_UNIT_NAMES FromXml_SINGLE_LANGUAGE_UNIT_NAMES(global::Native.XmlStreamScanner s, out bool b) => llj(s, out b);
        internal static SINGLE_LANGUAGE_UNIT_NAMES SINGLELANGUAGEUNITNAMES_FromXml1(global::Native.XmlStreamScanner s, out bool b) => llj(s, out b);
        internal static SINGLE_LANGUAGE_UNIT_NAMES __FromXml(global::Native.XmlStreamScanner s, out bool b) => llj(s, out b);
        internal static SINGLE_LANGUAGE_UNIT_NAMES scan_TAG_led(global::Native.XmlStreamScanner s, out bool b) => llj(s, out b);
    }
    public partial class SL_OVERVIEW_PARAGRAPHTRACE_REF
    {
        internal static SL_OVERVIEW_PARAGRAPHTRACE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => aeq(s, out b);
    }
    public partial class SL_PARAGRAPH
    {
        internal static SL_PARAGRAPH FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => __CommonFromXml(s, out b);
    }
    public partial class SL_PARAGRAPHTRACE_REF
    {
        internal static SL_PARAGRAPHTRACE_REF __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => llk(s, out b);
    }
    public partial class SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF
    {
        internal static SOCKET_ADDRESSALLOWED_I_PV_6_EXT_HEADERS_REF ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF
    {
        internal static SOCKET_ADDRESSALLOWED_TCP_OPTIONS_REF ScanFrom(global::Native.XmlStreamScanner s, out bool b) => XmlScanClass(s, out b);
    }
    public partial class SOCKET_ADDRESSCONNECTOR_REF
    {
        internal static SOCKET_ADDRESSCONNECTOR_REF ScanFrom(global::Native.XmlStreamScanner s, out bool b) => XmlScanClass(s, out b);
    }
    public partial class SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS
    {
        internal static SOCKET_ADDRESSMULTICAST_CONNECTOR_REFS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SOCKET_ADDRESSSHORT_NAME_FRAGMENTS
    {
        internal static SOCKET_ADDRESSSHORT_NAME_FRAGMENTS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS
    {
        internal static SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS ScanFrom(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SOCKET_ADDRESS_REF_CONDITIONAL
    {
        internal static SOCKET_ADDRESS_REF_CONDITIONAL SerFromXml_0(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF
    {
        internal static SOCKET_CONNECTIONALLOWED_I_PV_6_EXT_HEADERS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF
    {
        internal static SOCKET_CONNECTIONALLOWED_TCP_OPTIONS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOCKET_CONNECTION_BUNDLESERVER_PORT_REF
    {
        internal static SOCKET_CONNECTION_BUNDLESERVER_PORT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF
    {
        internal static SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanContent(s, out b);
    }
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF
    {
        internal static SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanContent(s, out b);
    }
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS
    {
        internal static SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS
    {
        internal static SOCKET_CONNECTION_IPDU_IDENTIFIER_SETI_PDU_IDENTIFIERS lnt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS
    {
        internal static SOCKET_CONNECTION_IPDU_IDENTIFIER_SETSHORT_NAME_FRAGMENTS lnr(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS
    {
        internal static SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTERCONTAINED_AR_ELEMENT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => SOFTWARE_CLUSTERCONTAINED_FIBEX_ELEMENT_REFS_FromXmlScan(s, out b);
    }
    public partial class SOFTWARE_CLUSTERDESIGN_REFS
    {
        internal static SOFTWARE_CLUSTERDESIGN_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS
    {
        internal static SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF
    {
        internal static SOFTWARE_CLUSTERLICENSE_REFSLICENSE_REF DoFromXml(global::Native.XmlStreamScanner s, out bool b) => __nc56428607c1e11ecd08dfa75(s, out b);
    }
    public partial class SOFTWARE_CLUSTERRELEASE_NOTES_REF
    {
        internal static SOFTWARE_CLUSTERRELEASE_NOTES_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static SOFTWARE_CLUSTERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF
    {
        internal static SOFTWARE_CLUSTERVENDOR_SIGNATURE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM
    {
        internal static SOFTWARE_CLUSTER_DEPENDENCY_LOGICAL_OPERATOR_ENUM ScanOPERATOR(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM
    {
        internal static SOFTWARE_CLUSTER_DEPENDENCY_OPERATOR_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNDEPENDS_ON_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_ADDRESSS
    {
        internal static SOFTWARE_CLUSTER_DESIGNDIAGNOSTIC_ADDRESSS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF
    {
        internal static SOFTWARE_CLUSTER_DESIGNINTENDED_TARGET_MACHINE_REF FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => _FromXmlInner(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXmlProtected(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF
    {
        internal static SOFTWARE_CLUSTER_DESIGNREQUIRED_AR_ELEMENT_REFSREQUIRED_AR_ELEMENT_REF FromXmlProtected(global::Native.XmlStreamScanner s, out bool b) => _FromXmlInner(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNREQUIRED_FIBEX_ELEMENT_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXmlProtected(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNREQUIRED_PACKAGE_ELEMENT_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS
    {
        internal static SOFTWARE_CLUSTER_DESIGNSUB_SOFTWARE_CLUSTER_REFS FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM
    {
        internal static SOFTWARE_CLUSTER_DIAGNOSTIC_ADDRESS_SEMANTICS_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS
    {
        internal static SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_CONTEXT
    {
        internal static SOFTWARE_CONTEXT FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT ScanElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SOFTWARE_CONTEXT lqi(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_ACTION_TYPE_ENUM
    {
        internal static SOFTWARE_PACKAGE_ACTION_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STEPPROCESS_REF
    {
        internal static SOFTWARE_PACKAGE_STEPPROCESS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml_(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS
    {
        internal static SOFTWARE_PACKAGE_STEPSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STEPTRANSFERS
    {
        internal static SOFTWARE_PACKAGE_STEPTRANSFERS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml_(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STEPVERIFY_REFS
    {
        internal static SOFTWARE_PACKAGE_STEPVERIFY_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STORING
    {
        internal static SOFTWARE_PACKAGE_STORING _FromXml_(global::Native.XmlStreamScanner s, out bool b) => FromXml_SOFTWARE_PACKAGE_STORING(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STORINGTRANSFER_REFS
    {
        internal static SOFTWARE_PACKAGE_STORINGTRANSFER_REFS FromXml_SOFTWARE_PACKAGE_STORINGTRANSFER_REFS(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SOFTWARE_PACKAGE_STORING_ENUM
    {
        internal static SOFTWARE_PACKAGE_STORING_ENUM FromXml_SOFTWARE_PACKAGE_STORING_ENUM(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_DATA_PROTOTYPE_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS ScanSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class SOMEIP_EVENT_GROUP
    {
        internal static SOMEIP_EVENT_GROUP lry(global::Native.XmlStreamScanner s, out bool b) => FromXmlFast_SOMEIP_EVENT_GROUP(s, out b);
    }
    public partial class SOMEIP_EVENT_GROUPEVENT_REFS
    {
        internal static SOMEIP_EVENT_GROUPEVENT_REFS FromXmlFast_SOMEIP_EVENT_GROUPEVENT_REFS(global::Native.XmlStreamScanner s, out bool b) => SOMEIP_EVENT_GROUPEVENT_REFS__FromXml(s, out b);
    }
    public partial class SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXmlFast_SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => SOMEIP_EVENT_GROUPSHORT_NAME_FRAGMENTS__FromXml(s, out b);
    }
    public partial class SOMEIP_MESSAGE_TYPE_ENUM
    {
        internal static SOMEIP_MESSAGE_TYPE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SOMEIP_METHOD_DEPLOYMENTMETHOD_REF
    {
        internal static SOMEIP_METHOD_DEPLOYMENTMETHOD_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml3(s, out b);
    }
    public partial class SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml3(s, out b);
    }
    public partial class SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF
    {
        internal static SOMEIP_PROVIDED_EVENT_GROUPEVENT_GROUP_REF _SOMEIP_PROVIDED_EVENT_GROUP_a_EVENT_GROUP_REF_(global::Native.XmlStreamScanner s, out bool b) => lsn(s, out b);
    }
    public partial class SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_PROVIDED_EVENT_GROUPSHORT_NAME_FRAGMENTS _SOMEIP_PROVIDED_EVENT_GROUP_a_SHORT_NAME_FRAGMENTS_(global::Native.XmlStreamScanner s, out bool b) => lsm(s, out b);
    }
    public partial class SOMEIP_REQUIRED_EVENT_GROUP
    {
        internal static SOMEIP_REQUIRED_EVENT_GROUP ReadXml(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF
    {
        internal static SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF Parse(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => lsw(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL
    {
        internal static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL _ParseChildElements(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF
    {
        internal static SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => lsy(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS ctol(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
    {
        internal static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL lte(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIGSHORT_NAME_FRAGMENTS ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL ltj(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF
    {
        internal static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ReadFrom(s, out b);
    }
    public partial class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS
    {
        internal static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS(s, out b);
    }
    public partial class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS
    {
        internal static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => luv(s, out b);
    }
    public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => lut(s, out b);
    }
    public partial class SOMEIP_SERVICE_VERSION
    {
        internal static SOMEIP_SERVICE_VERSION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOMEIP_TP_CHANNEL
    {
        internal static SOMEIP_TP_CHANNEL ReadXmlContent(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOMEIP_TP_CONNECTIONTP_CHANNEL_REF
    {
        internal static SOMEIP_TP_CONNECTIONTP_CHANNEL_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOMEIP_TP_CONNECTIONTP_SDU_REF
    {
        internal static SOMEIP_TP_CONNECTIONTP_SDU_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS
    {
        internal static SOMEIP_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTLV_DATA_ID_DEFINITION_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => lwb(s, out b);
    }
    public partial class SOMEIP_TRANSFORMATION_PROPS
    {
        internal static SOMEIP_TRANSFORMATION_PROPS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM
    {
        internal static SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static SOMEIP_TRANSFORMER_SESSION_HANDLING_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SO_AD_CONNECTOR_TYPE
    {
        internal static SO_AD_CONNECTOR_TYPE FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlContent(s, out b);
    }
    public partial class SO_AD_PROTOCOL_TYPE
    {
        internal static SO_AD_PROTOCOL_TYPE FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SO_CON_I_PDU_IDENTIFIER
    {
        internal static SO_CON_I_PDU_IDENTIFIER FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF
    {
        internal static SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF Scan(global::Native.XmlStreamScanner s, out bool b) => lma(s, out b);
    }
    public partial class SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        internal static SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => llz(s, out b);
    }
    public partial class SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL
    {
        internal static SO_CON_I_PDU_IDENTIFIER_REF_CONDITIONAL SerFromXml_0(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF
    {
        internal static SPECIFICATION_DOCUMENT_SCOPECUSTOM_DOCUMENTATION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS
    {
        internal static SPECIFICATION_DOCUMENT_SCOPESHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGEVENT_REF
    {
        internal static SPORADIC_EVENT_TRIGGERINGEVENT_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS
    {
        internal static SPORADIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF
    {
        internal static SPORADIC_EVENT_TRIGGERINGTIMING_CONDITION_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImp(s, out b);
    }
    public partial class SPORADIC_EVENT_TRIGGERINGTRACE_REFS
    {
        internal static SPORADIC_EVENT_TRIGGERINGTRACE_REFS _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class STANDARD_NAME_ENUM
    {
        internal static STANDARD_NAME_ENUM FromXml_AttributeContent(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS
    {
        internal static STARTUP_CONFIG_SETSHORT_NAME_FRAGMENTS lxg(global::Native.XmlStreamScanner s, out bool b) => intern_FromXml(s, out b);
    }
    public partial class STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGEXECUTION_DEPENDENCYS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGFUNCTION_GROUP_STATE_IREFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF
    {
        internal static STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class STATIC_PARTI_PDU_REF
    {
        internal static STATIC_PARTI_PDU_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class STATIC_PARTSEGMENT_POSITIONS
    {
        internal static STATIC_PARTSEGMENT_POSITIONS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class STATIC_SOCKET_CONNECTION
    {
        internal static STATIC_SOCKET_CONNECTION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => GetSTATIC_SOCKET_CONNECTION(s, out b);
    }
    public partial class STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS
    {
        internal static STATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS GetSTATIC_SOCKET_CONNECTIONI_PDU_IDENTIFIERS(global::Native.XmlStreamScanner s, out bool b) => SerFromXml(s, out b);
    }
    public partial class STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS
    {
        internal static STATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS GetSTATIC_SOCKET_CONNECTIONREMOTE_ADDRESSS(global::Native.XmlStreamScanner s, out bool b) => SerFromXml(s, out b);
    }
    public partial class STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS
    {
        internal static STATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS GetSTATIC_SOCKET_CONNECTIONSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class STD
    {
        internal static STD FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static STD __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class STDSHORT_NAME_FRAGMENTS
    {
        internal static STDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES
    {
        internal static STD_CPP_IMPLEMENTATION_DATA_TYPENAMESPACES FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalLoadXml(s, out b);
    }
    public partial class STRUCTURED_REQ
    {
        internal static STRUCTURED_REQ FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static STRUCTURED_REQ FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static STRUCTURED_REQ FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static STRUCTURED_REQ Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static STRUCTURED_REQ ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static STRUCTURED_REQ __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
        internal static STRUCTURED_REQ lzb(global::Native.XmlStreamScanner s, out bool b) => FromXmlInt(s, out b);
    }
    public partial class STRUCTURED_REQAPPLIES_TO_DEPENDENCIES
    {
        internal static STRUCTURED_REQAPPLIES_TO_DEPENDENCIES FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class STRUCTURED_REQSHORT_NAME_FRAGMENTS
    {
        internal static STRUCTURED_REQSHORT_NAME_FRAGMENTS FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class STRUCTURED_REQTESTED_ITEM_REFS
    {
        internal static STRUCTURED_REQTESTED_ITEM_REFS FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class STRUCTURED_REQTRACE_REFS
    {
        internal static STRUCTURED_REQTRACE_REFS FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class SUBSCRIPT
    {
        internal static SUBSCRIPT FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUBSCRIPT InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUBSCRIPT Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUBSCRIPT __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUBSCRIPT aej(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL
    {
        internal static SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONAL ReadContent(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class SUPERVISED_ENTITY_NEEDSCHECKPOINTSS
    {
        internal static SUPERVISED_ENTITY_NEEDSCHECKPOINTSS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadContent(s, out b);
    }
    public partial class SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static SUPERVISED_ENTITY_NEEDSSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadContent(s, out b);
    }
    public partial class SUPSCRIPT
    {
        internal static SUPSCRIPT FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUPSCRIPT InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUPSCRIPT Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUPSCRIPT __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static SUPSCRIPT aek(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_BSW_MAPPINGSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS
    {
        internal static SWC_BSW_MAPPINGSYNCHRONIZED_TRIGGERS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF
    {
        internal static SWC_BSW_RUNNABLE_MAPPINGBSW_ENTITY_REF _FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_BSW_SYNCHRONIZED_TRIGGER
    {
        internal static SWC_BSW_SYNCHRONIZED_TRIGGER FromXml(global::Native.XmlStreamScanner s, out bool b) => ___metafromxml(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONBEHAVIOR_REF
    {
        internal static SWC_IMPLEMENTATIONBEHAVIOR_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONCOMPILERS
    {
        internal static SWC_IMPLEMENTATIONCOMPILERS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONGENERATED_ARTIFACTS
    {
        internal static SWC_IMPLEMENTATIONGENERATED_ARTIFACTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONHW_ELEMENT_REFS
    {
        internal static SWC_IMPLEMENTATIONHW_ELEMENT_REFS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONLINKERS
    {
        internal static SWC_IMPLEMENTATIONLINKERS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => mfv(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS
    {
        internal static SWC_IMPLEMENTATIONREQUIRED_ARTIFACTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => mfx(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS
    {
        internal static SWC_IMPLEMENTATIONREQUIRED_GENERATOR_TOOLS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => mfz(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS
    {
        internal static SWC_IMPLEMENTATIONSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF
    {
        internal static SWC_IMPLEMENTATIONSWC_BSW_MAPPING_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS
    {
        internal static SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => mgl(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF
    {
        internal static SWC_INTERNAL_BEHAVIORCONSTANT_VALUE_MAPPING_REFSCONSTANT_VALUE_MAPPING_REF mgj(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS
    {
        internal static SWC_INTERNAL_BEHAVIORDATA_TYPE_MAPPING_REFS __FromXml(global::Native.XmlStreamScanner s, out bool b) => mgo(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS
    {
        internal static SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS
    {
        internal static SWC_INTERNAL_BEHAVIORINCLUDED_DATA_TYPE_SETS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCustom(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS
    {
        internal static SWC_INTERNAL_BEHAVIORINCLUDED_MODE_DECLARATION_GROUP_SETS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCustom(s, out b);
    }
    public partial class SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
        internal static SWC_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF mif(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF
    {
        internal static SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static SWC_MODE_SWITCH_EVENTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => mjj(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF FromXml_SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFBASE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_ROOT_SW_COMPOSITION_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF
    {
        internal static SWC_SERVICE_DEPENDENCY_IN_SYSTEM_INSTANCE_REFTARGET_SWC_SERVICE_DEPENDENCY_REF FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TIMINGBEHAVIOR_REF
    {
        internal static SWC_TIMINGBEHAVIOR_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TIMINGCOMPONENT_REF
    {
        internal static SWC_TIMINGCOMPONENT_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TIMINGSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF
    {
        internal static SWC_TO_APPLICATION_PARTITION_MAPPINGAPPLICATION_PARTITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TO_APPLICATION_PARTITION_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlCore(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF
    {
        internal static SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGECU_INSTANCE_REF
    {
        internal static SWC_TO_ECU_MAPPINGECU_INSTANCE_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => mkm(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGPARTITION_REF
    {
        internal static SWC_TO_ECU_MAPPINGPARTITION_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => mkn(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF
    {
        internal static SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS ParseElement(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE
    {
        internal static SWC_TO_ECU_MAPPING_CONSTRAINT_TYPE fOpt17(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM
    {
        internal static SWC_TO_SWC_OPERATION_ARGUMENTS_DIRECTION_ENUM ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SWC_TO_SWC_SIGNAL
    {
        internal static SWC_TO_SWC_SIGNAL FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static SWC_TO_SWC_SIGNAL ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static SWC_TO_SWC_SIGNAL ReadXmlData(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS
    {
        internal static SWC_TO_SWC_SIGNALDATA_ELEMENT_IREFS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SW_ADDR_METHODOPTIONS
    {
        internal static SW_ADDR_METHODOPTIONS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_Class_(s, out b);
    }
    public partial class SW_ADDR_METHODSHORT_NAME_FRAGMENTS
    {
        internal static SW_ADDR_METHODSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SW_AXIS_GENERIC
    {
        internal static SW_AXIS_GENERIC map(global::Native.XmlStreamScanner s, out bool b) => maj(s, out b);
    }
    public partial class SW_AXIS_GENERICSW_AXIS_TYPE_REF
    {
        internal static SW_AXIS_GENERICSW_AXIS_TYPE_REF mag(global::Native.XmlStreamScanner s, out bool b) => m_XmlScan(s, out b);
    }
    public partial class SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS
    {
        internal static SW_AXIS_GENERICSW_GENERIC_AXIS_PARAMS mai(global::Native.XmlStreamScanner s, out bool b) => m_XmlScan(s, out b);
    }
    public partial class SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF
    {
        internal static SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => mak(s, out b);
    }
    public partial class SW_AXIS_GROUPED_NESTED_SEQ
    {
        internal static SW_AXIS_GROUPED_NESTED_SEQ FromScanner(global::Native.XmlStreamScanner s, out bool b) => man(s, out b);
    }
    public partial class SW_AXIS_INDIVIDUALCOMPU_METHOD_REF
    {
        internal static SW_AXIS_INDIVIDUALCOMPU_METHOD_REF map(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS
    {
        internal static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS map(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_AXIS_INDIVIDUALSW_VARIABLE_REFS_NESTED_SEQMC_DATA_INSTANCE_VAR_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => map(s, out b);
    }
    public partial class SW_BASE_TYPESHORT_NAME_FRAGMENTS
    {
        internal static SW_BASE_TYPESHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => mbf(s, out b);
    }
    public partial class SW_BIT_REPRESENTATION
    {
        internal static SW_BIT_REPRESENTATION mbl(global::Native.XmlStreamScanner s, out bool b) => XmlScan(s, out b);
    }
    public partial class SW_CALPRM_AXISBASE_TYPE_REF
    {
        internal static SW_CALPRM_AXISBASE_TYPE_REF ScanClassNode(global::Native.XmlStreamScanner s, out bool b) => XmlScan(s, out b);
    }
    public partial class SW_COMPONENT_PROTOTYPE
    {
        internal static SW_COMPONENT_PROTOTYPE mbv(global::Native.XmlStreamScanner s, out bool b) => __Read(s, out b);
    }
    public partial class SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS __Read(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class SW_COMPONENT_PROTOTYPETYPE_TREF
    {
        internal static SW_COMPONENT_PROTOTYPETYPE_TREF __Read(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALBASE_TYPE_REF mcd(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF mcj(global::Native.XmlStreamScanner s, out bool b) => SCANBASE(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALDATA_CONSTR_REF mck(global::Native.XmlStreamScanner s, out bool b) => SCANBASE(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALIMPLEMENTATION_DATA_TYPE_REF mcl(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALSW_ADDR_METHOD_REF mcc(global::Native.XmlStreamScanner s, out bool b) => FromScan(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALSW_VALUE_BLOCK_SIZE_MULTS mcb(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF
    {
        internal static SW_DATA_DEF_PROPS_CONDITIONALVALUE_AXIS_DATA_TYPE_REF mcq(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class SW_DATA_DEPENDENCY_ARGS
    {
        internal static SW_DATA_DEPENDENCY_ARGS FromXmlUnsafe(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ
    {
        internal static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQ2MC_DATA_INSTANCE_VAR_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF
    {
        internal static SW_DATA_DEPENDENCY_ARGS_NESTED_SEQMC_DATA_INSTANCE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlUnsafe(s, out b);
    }
    public partial class SW_GENERIC_AXIS_PARAM
    {
        internal static SW_GENERIC_AXIS_PARAM m_XmlScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF
    {
        internal static SW_GENERIC_AXIS_PARAMSW_GENERIC_AXIS_PARAM_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF
    {
        internal static SW_POINTER_TARGET_PROPSFUNCTION_POINTER_SIGNATURE_REF ScanInternal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS
    {
        internal static SW_RECORD_LAYOUTSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanInternal(s, out b);
    }
    public partial class SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF
    {
        internal static SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF FromXml_SW_RECORD_LAYOUT_GROUP_CONTENTSW_RECORD_LAYOUT_REF(global::Native.XmlStreamScanner s, out bool b) => mdo(s, out b);
    }
    public partial class SW_SERVICE_IMPL_POLICY_ENUM
    {
        internal static SW_SERVICE_IMPL_POLICY_ENUM FromInputStream(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        internal static SW_SYSTEMCONSTANT_VALUE_SETSHORT_NAME_FRAGMENTS FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => XmlScannerInternal(s, out b);
    }
    public partial class SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES
    {
        internal static SW_SYSTEMCONSTANT_VALUE_SETSW_SYSTEMCONSTANT_VALUES FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => XmlScannerInternal(s, out b);
    }
    public partial class SW_SYSTEMCONST_VALUE
    {
        internal static SW_SYSTEMCONST_VALUE XmlScannerInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SW_TEXT_PROPS
    {
        internal static SW_TEXT_PROPS meh(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class SW_TEXT_PROPSBASE_TYPE_REF
    {
        internal static SW_TEXT_PROPSBASE_TYPE_REF Parse(global::Native.XmlStreamScanner s, out bool b) => FromXMl_SW_TEXT_PROPSBASE_TYPE_REF(s, out b);
    }
    public partial class SW_VALUES
    {
        internal static SW_VALUES FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
        internal static SW_VALUES __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SW_VARIABLE_REF_PROXY
    {
        internal static SW_VARIABLE_REF_PROXY mem(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF
    {
        internal static SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SYMBOLIC_NAME_PROPS
    {
        internal static SYMBOLIC_NAME_PROPS FromXmlDirect(global::Native.XmlStreamScanner s, out bool b) => SYMBOLIC_NAME_PROPSFromXml(s, out b);
    }
    public partial class SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SYMBOLIC_NAME_PROPSSHORT_NAME_FRAGMENTS ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYMBOL_PROPS
    {
        internal static SYMBOL_PROPS FromEmcXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromInnerXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlH(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlI(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlInternal24(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlNoCheck(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXmlStreamReaderOpeItem_s3(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml_Content(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml_NoValidate(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml_SYMBOL_PROPS(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS Instance(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS InternalFromXmlString(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS InternalLoadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS Mini_SYMBOL_PROPS(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS OOP_FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS Parse(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS ReadContent(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS ReadXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS ScanSYMBOL_PROPS(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS _FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS __ParseXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS ___FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS fromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS mli(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_PROPS schema(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYMBOL_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static SYMBOL_PROPSSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class SYMBOL_STRING
    {
        internal static SYMBOL_STRING FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_STRING NSYMBOLSTRINGFromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static SYMBOL_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTSOURCE_EEC_REFSSOURCE_EEC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanTag_SYNCHRONIZATION_POINT_CONSTRAINTTARGET_EEC_REFS(s, out b);
    }
    public partial class SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static SYNCHRONIZATION_POINT_CONSTRAINTTIMING_CONDITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS
    {
        internal static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlContent(s, out b);
    }
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF
    {
        internal static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFSSCOPE_EVENT_REF mmp(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS
    {
        internal static SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlContent(s, out b);
    }
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF
    {
        internal static SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS
    {
        internal static SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYNCHRONIZATION_TYPE_ENUM
    {
        internal static SYNCHRONIZATION_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => ReadFromXml(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMER
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMER MyHFriendInitFromXml(global::Native.XmlStreamScanner s, out bool b) => mmz(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMERNETWORK_TIME_CONSUMER_REF mmy(global::Native.XmlStreamScanner s, out bool b) => Helper(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMERSHORT_NAME_FRAGMENTS mmx(global::Native.XmlStreamScanner s, out bool b) => Helper(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACENAMESPACES mnf(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZED_TIME_BASE_CONSUMER_INTERFACESHORT_NAME_FRAGMENTS mnb(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF
    {
        internal static SYNCHRONIZED_TIME_BASE_PROVIDERNETWORK_TIME_PROVIDER_REF mnj(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONIZED_TIME_BASE_PROVIDERSHORT_NAME_FRAGMENTS mni(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF
    {
        internal static SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REF SYNCHRONOUS_SERVER_CALL_POINTCALLED_FROM_WITHIN_EXCLUSIVE_AREA_REFFromXml(global::Native.XmlStreamScanner s, out bool b) => unsafeFromXml(s, out b);
    }
    public partial class SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS
    {
        internal static SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS SYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTSFromXml(global::Native.XmlStreamScanner s, out bool b) => unsafeFromXml(s, out b);
    }
    public partial class SYSC_REF
    {
        internal static SYSC_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF FromXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF XScanSYSC_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF __SYSC_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_REF ohy(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
    }
    public partial class SYSC_STRING_REF
    {
        internal static SYSC_STRING_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF FromXml1(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF FromXmlElement(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF XScanSYSC_STRING_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF __SYSC_STRING_REF(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
        internal static SYSC_STRING_REF ohx(global::Native.XmlStreamScanner s, out bool b) => FromXml_impl(s, out b);
    }
    public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFS
    {
        internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF
    {
        internal static SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => moa(s, out b);
    }
    public partial class SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS
    {
        internal static SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => moh(s, out b);
    }
    public partial class SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF
    {
        internal static SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFSINTERPOLATION_ROUTINE_MAPPING_SET_REF mof(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS
    {
        internal static SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS FromXml(global::Native.XmlStreamScanner s, out bool b) => moj(s, out b);
    }
    public partial class SYSTEMROOT_SOFTWARE_COMPOSITIONS
    {
        internal static SYSTEMROOT_SOFTWARE_COMPOSITIONS FromXml(global::Native.XmlStreamScanner s, out bool b) => Read(s, out b);
    }
    public partial class SYSTEMSHORT_NAME_FRAGMENTS
    {
        internal static SYSTEMSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mnx(s, out b);
    }
    public partial class SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS
    {
        internal static SYSTEM_MAPPINGCOM_MANAGEMENT_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS
    {
        internal static SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_SYSTEM_MAPPINGJ_1939_CONTROLLER_APPLICATION_TO_J_1939_NM_NODE_MAPPINGS(s, out b);
    }
    public partial class SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS
    {
        internal static SYSTEM_MAPPINGRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static SYSTEM_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS
    {
        internal static SYSTEM_MAPPINGSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS
    {
        internal static SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class SYSTEM_MEMORY_USAGE
    {
        internal static SYSTEM_MEMORY_USAGE UnsafeFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS
    {
        internal static SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mqd(s, out b);
    }
    public partial class SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF
    {
        internal static SYSTEM_SIGNAL_GROUPTRANSFORMING_SYSTEM_SIGNAL_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mqn(s, out b);
    }
    public partial class TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS
    {
        internal static TCP_OPTION_FILTER_LISTALLOWED_TCP_OPTIONS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS
    {
        internal static TCP_OPTION_FILTER_LISTSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS
    {
        internal static TCP_OPTION_FILTER_SETSHORT_NAME_FRAGMENTS mro(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TCP_ROLE_ENUM
    {
        internal static TCP_ROLE_ENUM GetTCP_ROLE_ENUM(global::Native.XmlStreamScanner s, out bool b) => ReadFromXml(s, out b);
    }
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING FromXml_UnSync(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGRESOURCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF
    {
        internal static TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPINGTIMING_DESCRIPTION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => scanf(s, out b);
    }
    public partial class TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF
    {
        internal static TD_EVENT_BSW_INTERNAL_BEHAVIORBSW_MODULE_ENTITY_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_BSW_INTERNAL_BEHAVIORSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM
    {
        internal static TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => ReadFromXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONBSW_MODULE_DESCRIPTION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_BSW_MODE_DECLARATIONSHORT_NAME_FRAGMENTS fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM
    {
        internal static TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => ReadFromXml(s, out b);
    }
    public partial class TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF
    {
        internal static TD_EVENT_BSW_MODULEBSW_MODULE_DESCRIPTION_REF mtb(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithEndTag(s, out b);
    }
    public partial class TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_BSW_MODULESHORT_NAME_FRAGMENTS mta(global::Native.XmlStreamScanner s, out bool b) => FromXmlWithEndTag(s, out b);
    }
    public partial class TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_COMPLEXSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_FRAMEFRAME_REF
    {
        internal static TD_EVENT_FRAMEFRAME_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF
    {
        internal static TD_EVENT_FRAMEPHYSICAL_CHANNEL_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromScanner(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF
    {
        internal static TD_EVENT_FRAME_ETHERNETECU_INSTANCE_REF FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => mtu(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_FRAME_ETHERNETSHORT_NAME_FRAGMENTS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => mtt(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS
    {
        internal static TD_EVENT_FRAME_ETHERNETTD_HEADER_ID_FILTERS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS
    {
        internal static TD_EVENT_FRAME_ETHERNETTD_PDU_TRIGGERING_FILTER_REFS FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_FRAME_ETHERNET_TYPE_ENUM
    {
        internal static TD_EVENT_FRAME_ETHERNET_TYPE_ENUM FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => ogk(s, out b);
    }
    public partial class TD_EVENT_FRAME_TYPE_ENUM
    {
        internal static TD_EVENT_FRAME_TYPE_ENUM Scan(global::Native.XmlStreamScanner s, out bool b) => ogl(s, out b);
    }
    public partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF
    {
        internal static TD_EVENT_FR_CLUSTER_CYCLE_STARTECU_INSTANCE_REF ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_FR_CLUSTER_CYCLE_STARTSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TD_EVENT_I_PDUECU_INSTANCE_REF
    {
        internal static TD_EVENT_I_PDUECU_INSTANCE_REF FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCode(s, out b);
    }
    public partial class TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_I_PDUSHORT_NAME_FRAGMENTS FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => FromXmlCode(s, out b);
    }
    public partial class TD_EVENT_I_PDU_TYPE_ENUM
    {
        internal static TD_EVENT_I_PDU_TYPE_ENUM FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => ogm(s, out b);
    }
    public partial class TD_EVENT_I_SIGNALECU_INSTANCE_REF
    {
        internal static TD_EVENT_I_SIGNALECU_INSTANCE_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class TD_EVENT_I_SIGNALI_SIGNAL_REF
    {
        internal static TD_EVENT_I_SIGNALI_SIGNAL_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF
    {
        internal static TD_EVENT_I_SIGNALPHYSICAL_CHANNEL_REF FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => ScanFromXml(s, out b);
    }
    public partial class TD_EVENT_I_SIGNAL_TYPE_ENUM
    {
        internal static TD_EVENT_I_SIGNAL_TYPE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool b) => ogn(s, out b);
    }
    public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAEVENT_REF
    {
        internal static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAEVENT_REF mvf(global::Native.XmlStreamScanner s, out bool b) => FromXmlAsFriend(s, out b);
    }
    public partial class TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF
    {
        internal static TD_EVENT_OCCURRENCE_EXPRESSION_FORMULAVARIABLE_REF mvh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_OPERATIONPORT_PROTOTYPE_BLUEPRINT_REF FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class TD_EVENT_OPERATIONPORT_REF
    {
        internal static TD_EVENT_OPERATIONPORT_REF FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanner(s, out b);
    }
    public partial class TD_EVENT_OPERATION_TYPE_ENUM
    {
        internal static TD_EVENT_OPERATION_TYPE_ENUM FromStream(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM
    {
        internal static TD_EVENT_SERVICE_INSTANCE_DISCOVERY_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF
    {
        internal static TD_EVENT_SERVICE_INSTANCE_EVENTEVENT_REF scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM
    {
        internal static TD_EVENT_SERVICE_INSTANCE_EVENT_TYPE_ENUM scan(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
    {
        internal static TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwa(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SERVICE_INSTANCE_FIELDSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mvz(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM
    {
        internal static TD_EVENT_SERVICE_INSTANCE_FIELD_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF
    {
        internal static TD_EVENT_SERVICE_INSTANCE_METHODSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SERVICE_INSTANCE_METHODSHORT_NAME_FRAGMENTS FromStream(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
    public partial class TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM
    {
        internal static TD_EVENT_SERVICE_INSTANCE_METHOD_TYPE_ENUM FromStream(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF
    {
        internal static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCEREFERENCED_TD_EVENT_SWC_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalReadFromXml(s, out b);
    }
    public partial class TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalReadFromXml(s, out b);
    }
    public partial class TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_TRIGGERPORT_PROTOTYPE_BLUEPRINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwt(s, out b);
    }
    public partial class TD_EVENT_TRIGGERPORT_REF
    {
        internal static TD_EVENT_TRIGGERPORT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwu(s, out b);
    }
    public partial class TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_TRIGGERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => mws(s, out b);
    }
    public partial class TD_EVENT_TRIGGERTRIGGER_REF
    {
        internal static TD_EVENT_TRIGGERTRIGGER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mwv(s, out b);
    }
    public partial class TD_EVENT_TRIGGER_TYPE_ENUM
    {
        internal static TD_EVENT_TRIGGER_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF
    {
        internal static TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlRw(s, out b);
    }
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlRw(s, out b);
    }
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF
    {
        internal static TD_EVENT_TT_CAN_CYCLE_STARTTT_CAN_CLUSTER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPEDATA_ELEMENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mxg(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_PROTOTYPE_BLUEPRINT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPEPORT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => mxf(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM
    {
        internal static TD_EVENT_VARIABLE_DATA_PROTOTYPE_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF
    {
        internal static TD_EVENT_VFB_REFERENCEREFERENCED_TD_EVENT_VFB_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS
    {
        internal static TD_EVENT_VFB_REFERENCESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class TD_HEADER_ID_RANGE
    {
        internal static TD_HEADER_ID_RANGE mxm(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class TEXTUAL_CONDITION
    {
        internal static TEXTUAL_CONDITION FromXml_Renamed(global::Native.XmlStreamScanner s, out bool b) => mxs(s, out b);
        internal static TEXTUAL_CONDITION __FromXml(global::Native.XmlStreamScanner s, out bool b) => mxs(s, out b);
    }
    public partial class TEXT_TABLE_MAPPINGVALUE_PAIRS
    {
        internal static TEXT_TABLE_MAPPINGVALUE_PAIRS FromXml_VALUE_PAIRS(global::Native.XmlStreamScanner s, out bool b) => FromXmlEx(s, out b);
    }
    public partial class TEXT_TABLE_VALUE_PAIR
    {
        internal static TEXT_TABLE_VALUE_PAIR FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TEXT_VALUE_SPECIFICATION
    {
        internal static TEXT_VALUE_SPECIFICATION DeserializeXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION FromUtil(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION FromXml_DEFAULT(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION SaxScan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION ScanInternal_(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION TextValueSpecificationFromXmlAsh(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION __PrivateFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TEXT_VALUE_SPECIFICATION mxr(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF
    {
        internal static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF mxw(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGSHORT_NAME_FRAGMENTS mxv(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TIME_SYNCHRONIZATION_KIND_ENUM
    {
        internal static TIME_SYNCHRONIZATION_KIND_ENUM __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TIME_SYNC_SERVER_CONFIGURATION
    {
        internal static TIME_SYNC_SERVER_CONFIGURATION myu(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS
    {
        internal static TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TIME_SYNC_TECHNOLOGY_ENUM
    {
        internal static TIME_SYNC_TECHNOLOGY_ENUM FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TIME_VALUE
    {
        internal static TIME_VALUE Create(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE DoFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE From0(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml0(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml2(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlC(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlInl(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlNoDT1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlS(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlTIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXmlV(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_Lv1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_Sub(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE FromXml_TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE M_FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE Parse(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ParseXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ScanFrom(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ScanXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE Scanner(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE TIME_VALUEFromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE TIME_VALUE_FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __FromXml__(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __Scan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE __TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE ___ReadXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE oha(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE scan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE scan_TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TIME_VALUE xml_TIME_VALUE(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TIMING_CONDITION_FORMULATIMING_EVENT_REF
    {
        internal static TIMING_CONDITION_FORMULATIMING_EVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class TIMING_CONDITION_FORMULATIMING_MODE_REF
    {
        internal static TIMING_CONDITION_FORMULATIMING_MODE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF
    {
        internal static TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF mzk(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS
    {
        internal static TIMING_DESCRIPTION_EVENT_CHAINSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF
    {
        internal static TIMING_DESCRIPTION_EVENT_CHAINSTIMULUS_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS
    {
        internal static TIMING_MODE_INSTANCESHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS
    {
        internal static TLS_CRYPTO_CIPHER_SUITEKEY_EXCHANGE_REFS naq(global::Native.XmlStreamScanner s, out bool b) => FromXml_NT(s, out b);
    }
    public partial class TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF
    {
        internal static TLS_CRYPTO_CIPHER_SUITEPRE_SHARED_KEY_REF nar(global::Native.XmlStreamScanner s, out bool b) => FromXmlV1(s, out b);
    }
    public partial class TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS
    {
        internal static TLS_CRYPTO_CIPHER_SUITESHORT_NAME_FRAGMENTS nak(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TLS_CRYPTO_SERVICE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS
    {
        internal static TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF
    {
        internal static TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => sbXml_TLS_IAM_REMOTE_SUBJECTACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REFSACCEPTED_CRYPTO_CIPHER_SUITE_WITH_PSK_REF_FromXml(s, out b);
    }
    public partial class TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS
    {
        internal static TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS ParseXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS
    {
        internal static TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool b) => sbXml_TLS_IAM_REMOTE_SUBJECTSHORT_NAME_FRAGMENTS_FromXml(s, out b);
    }
    public partial class TLS_JOB_MAPPING
    {
        internal static TLS_JOB_MAPPING FromXmlMySelf(global::Native.XmlStreamScanner s, out bool b) => fromXmlTable(s, out b);
    }
    public partial class TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS fromXmlTable(global::Native.XmlStreamScanner s, out bool b) => aef_WELTEVIK_TLS_JOB_MAPPINGSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS
    {
        internal static TLS_SECURE_COM_PROPSKEY_EXCHANGE_REFS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static TLS_SECURE_COM_PROPSSHORT_NAME_FRAGMENTS FromScanner(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TLS_VERSION_ENUM
    {
        internal static TLS_VERSION_ENUM ohb(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITION
    {
        internal static TLV_DATA_ID_DEFINITION FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
        internal static TLV_DATA_ID_DEFINITION FromXml_TLV_DATA_ID_DEFINITION(global::Native.XmlStreamScanner s, out bool b) => FromXmlScan(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF
    {
        internal static TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS
    {
        internal static TLV_DATA_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS
    {
        internal static TLV_DATA_ID_DEFINITION_SETTLV_DATA_ID_DEFINITIONS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlHelper(s, out b);
    }
    public partial class TP_ACK_TYPE
    {
        internal static TP_ACK_TYPE ohc(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TP_CONNECTION_IDENT
    {
        internal static TP_CONNECTION_IDENT FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT FromXml1(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT FromXmlP(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT FromXml_body(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT ParseXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT TP_CONNECTION_IDENT_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static TP_CONNECTION_IDENT __FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class TRACEABLE_TABLESHORT_NAME_FRAGMENTS
    {
        internal static TRACEABLE_TABLESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ndf(s, out b);
    }
    public partial class TRACEABLE_TABLETRACE_REFS
    {
        internal static TRACEABLE_TABLETRACE_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadElement(s, out b);
    }
    public partial class TRACEABLE_TEXT
    {
        internal static TRACEABLE_TEXT FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
        internal static TRACEABLE_TEXT FromXml1(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
        internal static TRACEABLE_TEXT FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
        internal static TRACEABLE_TEXT Scan(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
        internal static TRACEABLE_TEXT ScanXml(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
        internal static TRACEABLE_TEXT __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
        internal static TRACEABLE_TEXT ndp(global::Native.XmlStreamScanner s, out bool b) => ScanTRACEABLE_TEXT(s, out b);
    }
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS
    {
        internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGMETHOD_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS
    {
        internal static TRANSFORMATION_PROPS_TO_SERVICE_INTERFACE_ELEMENT_MAPPINGTLV_DATA_ID_DEFINITION_REFS Scan(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS
    {
        internal static TRANSFORMER_HARD_ERROR_EVENTSHORT_NAME_FRAGMENTS FromScan(global::Native.XmlStreamScanner s, out bool b) => nex(s, out b);
    }
    public partial class TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF
    {
        internal static TRANSFORMER_HARD_ERROR_EVENTSTART_ON_EVENT_REF FromScan(global::Native.XmlStreamScanner s, out bool b) => nfb(s, out b);
    }
    public partial class TRANSIENT_FAULTSHORT_NAME_FRAGMENTS
    {
        internal static TRANSIENT_FAULTSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS
    {
        internal static TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_FALSE_CONDITIONS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_TRUE_CONDITIONS
    {
        internal static TRANSMISSION_MODE_DECLARATIONMODE_DRIVEN_TRUE_CONDITIONS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class TRIGGER_INTERFACENAMESPACES
    {
        internal static TRIGGER_INTERFACENAMESPACES ReadXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class TRIGGER_INTERFACESHORT_NAME_FRAGMENTS
    {
        internal static TRIGGER_INTERFACESHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REF ngf(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ngc(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF Scan(global::Native.XmlStreamScanner s, out bool b) => ngb(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF
    {
        internal static TRIGGER_IN_SYSTEM_INSTANCE_REFTARGET_TRIGGER_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_I_PDU_SEND_CONDITION
    {
        internal static TRIGGER_I_PDU_SEND_CONDITION FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_MAPPING
    {
        internal static TRIGGER_MAPPING FromXml_84(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_PORT_ANNOTATION
    {
        internal static TRIGGER_PORT_ANNOTATION FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TRIGGER_PORT_ANNOTATION ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TRIGGER_PORT_ANNOTATION nha(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_REF_CONDITIONAL
    {
        internal static TRIGGER_REF_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_TRIGGER_REF_CONDITIONAL(s, out b);
        internal static TRIGGER_REF_CONDITIONAL FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => FromXml_TRIGGER_REF_CONDITIONAL(s, out b);
        internal static TRIGGER_REF_CONDITIONAL ParseElement(global::Native.XmlStreamScanner s, out bool b) => FromXml_TRIGGER_REF_CONDITIONAL(s, out b);
    }
    public partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS
    {
        internal static TRIGGER_TO_SIGNAL_MAPPINGEVENT_GROUP_REFS nhf(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
    {
        internal static TRIGGER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS nhi(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static TRIGGER_TO_SIGNAL_MAPPINGSERVICE_INSTANCE_REFS nhl(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TT
    {
        internal static TT FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TT InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TT Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static TT __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static TTCAN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS __Scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_COMMUNICATION_CONTROLLERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_(s, out b);
    }
    public partial class TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static TTCAN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml_(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class UCM_STEPSHORT_NAME_FRAGMENTS
    {
        internal static UCM_STEPSHORT_NAME_FRAGMENTS ScanUCM_STEPSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class UCM_STEPUCM_REF
    {
        internal static UCM_STEPUCM_REF ScanUCM_STEPUCM_REF(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF
    {
        internal static UDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF FromXmlUDP_NM_CLUSTERCOMMUNICATION_CLUSTER_REF(global::Native.XmlStreamScanner s, out bool b) => FromXmli(s, out b);
    }
    public partial class UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static UDP_NM_CLUSTERSHORT_NAME_FRAGMENTS FromXmlUDP_NM_CLUSTERSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool b) => FromXmli(s, out b);
    }
    public partial class UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS
    {
        internal static UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS FromXml2(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class UDP_NM_NETWORK_CONFIGURATION
    {
        internal static UDP_NM_NETWORK_CONFIGURATION FromXmlUDP_NM_NETWORK_CONFIGURATION(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class UDP_NM_NODECOMMUNICATION_CONNECTOR_REF
    {
        internal static UDP_NM_NODECOMMUNICATION_CONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nkm(s, out b);
    }
    public partial class UDP_NM_NODECONTROLLER_REF
    {
        internal static UDP_NM_NODECONTROLLER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanOut(s, out b);
    }
    public partial class UDP_NM_NODEMACHINE_REF
    {
        internal static UDP_NM_NODEMACHINE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlScanOut(s, out b);
    }
    public partial class UDP_NM_NODESHORT_NAME_FRAGMENTS
    {
        internal static UDP_NM_NODESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => UDP_NM_NODESHORT_NAME_FRAGMENTS_Scan(s, out b);
    }
    public partial class UDP_NM_NODETX_NM_PDU_REFS
    {
        internal static UDP_NM_NODETX_NM_PDU_REFS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class UDP_PROPS
    {
        internal static UDP_PROPS Parse(global::Native.XmlStreamScanner s, out bool b) => nko(s, out b);
    }
    public partial class UNASSIGN_FRAME_ID
    {
        internal static UNASSIGN_FRAME_ID FromXmlNew(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF
    {
        internal static UNASSIGN_FRAME_IDASSIGNED_CONTROLLER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nkq(s, out b);
    }
    public partial class UNIT_GROUPSHORT_NAME_FRAGMENTS
    {
        internal static UNIT_GROUPSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => nkz(s, out b);
    }
    public partial class UNIT_GROUPUNIT_REFS
    {
        internal static UNIT_GROUPUNIT_REFS ScanXml(global::Native.XmlStreamScanner s, out bool b) => nlc(s, out b);
    }
    public partial class UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY
    {
        internal static UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY nlf(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class URI_STRING
    {
        internal static URI_STRING FromXmlA(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static URI_STRING FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static URI_STRING ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
        internal static URI_STRING XmlReadElement(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class URL
    {
        internal static URL FromXml(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static URL FromXml_Scan(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
        internal static URL FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS FromXml1(global::Native.XmlStreamScanner s, out bool b) => Scan(s, out b);
    }
    public partial class USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF
    {
        internal static USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class USER_DEFINED_EVENT_DEPLOYMENT
    {
        internal static USER_DEFINED_EVENT_DEPLOYMENT FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static USER_DEFINED_EVENT_DEPLOYMENT FromXmlIns(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static USER_DEFINED_EVENT_DEPLOYMENT Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static USER_DEFINED_EVENT_DEPLOYMENT nmj(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF
    {
        internal static USER_DEFINED_EVENT_DEPLOYMENTEVENT_REF ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_EVENT_DEPLOYMENTSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlBase(s, out b);
    }
    public partial class USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF
    {
        internal static USER_DEFINED_FIELD_DEPLOYMENTFIELD_REF Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF
    {
        internal static USER_DEFINED_GLOBAL_TIME_MASTERCOMMUNICATION_CONNECTOR_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_GLOBAL_TIME_MASTERSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class USER_DEFINED_GLOBAL_TIME_SLAVE
    {
        internal static USER_DEFINED_GLOBAL_TIME_SLAVE ImportContents(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF
    {
        internal static USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nmu(s, out b);
    }
    public partial class USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => nmt(s, out b);
    }
    public partial class USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_METHOD_DEPLOYMENTSHORT_NAME_FRAGMENTS nna(global::Native.XmlStreamScanner s, out bool b) => ______InitFromScanner(s, out b);
    }
    public partial class USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Unsigned(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF fromXml(global::Native.XmlStreamScanner s, out bool b) => m_FromXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => ReadFromXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS fromXml(global::Native.XmlStreamScanner s, out bool b) => ParseXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS fromXml(global::Native.XmlStreamScanner s, out bool b) => m_FromXml(s, out b);
    }
    public partial class USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF
    {
        internal static USER_DEFINED_SERVICE_INTERFACE_DEPLOYMENTSERVICE_INTERFACE_REF Scan(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS
    {
        internal static USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS FromXml(global::Native.XmlStreamScanner s, out bool b) => nov(s, out b);
        internal static USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS_FromXml(global::Native.XmlStreamScanner s, out bool b) => nov(s, out b);
    }
    public partial class USER_DEFINED_TRANSFORMATION_DESCRIPTION
    {
        internal static USER_DEFINED_TRANSFORMATION_DESCRIPTION FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF
    {
        internal static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF npc(global::Native.XmlStreamScanner s, out bool b) => USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONALTRANSFORMER_REF_FromXml(s, out b);
    }
    public partial class USER_DEFINED_TRANSFORMATION_PROPS
    {
        internal static USER_DEFINED_TRANSFORMATION_PROPS FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => npg(s, out b);
    }
    public partial class USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        internal static USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS npf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VALUE_GROUP
    {
        internal static VALUE_GROUP FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class VALUE_LIST
    {
        internal static VALUE_LIST FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static VALUE_LIST FromXmlN1(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static VALUE_LIST __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static VALUE_LIST npo(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REF
    {
        internal static VARIABLE_ACCESS_IN_ECU_INSTANCE_REF FromXml_Insert(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF
    {
        internal static VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Load(s, out b);
    }
    public partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF
    {
        internal static VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => Load(s, out b);
    }
    public partial class VARIABLE_ACCESS_SCOPE_ENUM
    {
        internal static VARIABLE_ACCESS_SCOPE_ENUM __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        internal static VARIABLE_AND_PARAMETER_INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS scf(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => InternalFromXml(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_PORT_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => nql(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => nqk(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_COMPOSITION_INSTANCE_REFTARGET_VARIABLE_DATA_PROTOTYPE_REF InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml_0(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF __FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanXml(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInner(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => nqq(s, out b);
    }
    public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF ScanXml(global::Native.XmlStreamScanner s, out bool b) => nqr(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REF ParseBody(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFPORT_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __fromXml(s, out b);
    }
    public partial class VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_ATOMIC_SWC_TYPE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => ScanElement(s, out b);
    }
    public partial class VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_COMPONENT_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nrb(s, out b);
    }
    public partial class VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF
    {
        internal static VARIABLE_IN_COMPONENT_INSTANCE_REFROOT_VARIABLE_DATA_PROTOTYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => nra(s, out b);
    }
    public partial class VARIATION_POINT
    {
        internal static VARIATION_POINT APG(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Create(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Decode(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT DeserializeBegin_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT DoScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Ext(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT From(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT From0(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromArXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromInputStream(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromScannerInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromStream(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromTag(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXML(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXML_(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml0(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml01(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml1(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml2(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml3(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlAssumesPreCheck(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlC(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlChild(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlContent(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlData(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlDirect(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlEnsureEnded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlEx(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlFastLevelY(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlFound(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlH(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlHelper(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlI(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlImplementation(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlInlined(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlInner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlInnerXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlIntern(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlInternal_0(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlLocalWork(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlMembers(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlNoDT1(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlObject(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlOnly(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlP(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlPart(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlPart2(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlPrivate(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlS(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlScanHandler(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlScanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlSelf(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlStatic(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlStaticCall(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlStream(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlStreamReader(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlTail(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlUnchecked(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlUnsynced(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlV(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlVariationPoint(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlVirtual(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlWOEP(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlWork(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_0(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_1(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_A81F2CD6(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_C01(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_I(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_Impl(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_Inner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_Internal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_P(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_VARIATION_POINT_Internal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml__private(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_afy(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_b(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_c9025e2bb58268c75724fa24c8236142(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_embedded(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_local(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_r(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_sub(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXmlb(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT FromXsd(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Functor(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Get(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT GetElements(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT GetVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT GetXmlValue(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Goto(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT HandleElement(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ImplicitDataType_Inner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT InternalFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT MSCANVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT NVARIATIONPOINTFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT NoParent_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT OneIn(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Parse(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Parse1_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ParseElement(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ParseRoot(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ParseXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Parse_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Read(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ReadFrom(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ReadFromXMLint(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ReadFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ReadXML_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ReadXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ReadXmlVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT SCAN(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT STATIC_ScanTo(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT STD_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT S_FROM_XML(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanElement(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanFrom(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanFromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanNext(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanOne(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanTag(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanVARIATIONPOINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanXmlContent(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanXmlDefinition(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScanXmlElement(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Scan_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Scanner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ScantagVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Serialize(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT StaticFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ToXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT TryFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Unpack(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINTFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINTFromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINT_1FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINT_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINT_Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINT_from_xml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VARIATION_POINTfy(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT VariationPointFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Xml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT XmlFrom(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT XmlS0000(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT XmlScan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT Xml_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT _FromXmlVARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT _FromXml_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT _Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT _Scan_VARIATION_POINT_(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __FromXmlBase(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __FromXml__(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __GeneratedFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __Read(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __Scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __Tag_Create(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ___FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __fragment(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __fromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __n5d0858c4889ac85fe2e8ad04(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT __nb8aaa3151ba10af063afcf35(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT _sFromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT _scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT afy(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT bin(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT ctol(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT deserialize(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT fOpt15(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT fromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT fromXmlCore(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT fromXmlInner(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT fromXmlStream(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT from_xml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT fromxml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT imp(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT inp(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT parseXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT s_FromXml(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT scan(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT scanNode(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT scf(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT schema(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
        internal static VARIATION_POINT xml_VARIATION_POINT(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS
    {
        internal static VARIATION_POINTPOST_BUILD_VARIANT_CONDITIONS _FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF
    {
        internal static VARIATION_POINT_PROXYIMPLEMENTATION_DATA_TYPE_REF FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS
    {
        internal static VARIATION_POINT_PROXYSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => __FromXml(s, out b);
    }
    public partial class VEHICLE_DRIVER_NOTIFICATION_ENUM
    {
        internal static VEHICLE_DRIVER_NOTIFICATION_ENUM FromXmlPriv(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VEHICLE_PACKAGESHORT_NAME_FRAGMENTS
    {
        internal static VEHICLE_PACKAGESHORT_NAME_FRAGMENTS FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => ScanPriv(s, out b);
    }
    public partial class VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS
    {
        internal static VEHICLE_PACKAGEUCM_MASTER_FALLBACK_REFS FromXmlSubRoutine(global::Native.XmlStreamScanner s, out bool b) => UCM_MASTER_FALLBACK_REFS_FromXml(s, out b);
    }
    public partial class VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS
    {
        internal static VEHICLE_ROLLOUT_STEPSHORT_NAME_FRAGMENTS __FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXmlInternal(s, out b);
    }
    public partial class VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static VENDOR_SPECIFIC_SERVICE_NEEDSSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VERBATIM_STRING
    {
        internal static VERBATIM_STRING FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static VERBATIM_STRING FromXmlInternal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static VERBATIM_STRING FromXml_1(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static VERBATIM_STRING Scan(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static VERBATIM_STRING ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static VERBATIM_STRING ScanXmlElement(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
        internal static VERBATIM_STRING nsp(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class VFB_TIMINGSHORT_NAME_FRAGMENTS
    {
        internal static VFB_TIMINGSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class VIEW_MAP
    {
        internal static VIEW_MAP FromXmlExtended(global::Native.XmlStreamScanner s, out bool b) => ntq(s, out b);
    }
    public partial class VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS
    {
        internal static VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS ntn(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class VIEW_MAPFIRST_ELEMENT_REFS
    {
        internal static VIEW_MAPFIRST_ELEMENT_REFS nti(global::Native.XmlStreamScanner s, out bool b) => FromXml_VIEW_MAPFIRST_ELEMENT_REFS(s, out b);
    }
    public partial class VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS
    {
        internal static VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS ntp(global::Native.XmlStreamScanner s, out bool b) => FromXml_all(s, out b);
    }
    public partial class VIEW_MAPSECOND_ELEMENT_REFS
    {
        internal static VIEW_MAPSECOND_ELEMENT_REFS ntl(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class VIEW_MAPSHORT_NAME_FRAGMENTS
    {
        internal static VIEW_MAPSHORT_NAME_FRAGMENTS ntf(global::Native.XmlStreamScanner s, out bool b) => FromXml_VIEW_MAPSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class VLAN_CONFIG
    {
        internal static VLAN_CONFIG FromXmlCore(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class VLAN_CONFIGSHORT_NAME_FRAGMENTS
    {
        internal static VLAN_CONFIGSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class VLAN_MEMBERSHIPVLAN_REF
    {
        internal static VLAN_MEMBERSHIPVLAN_REF VLAN_MEMBERSHIPVLAN_REF_FromXmlImpl(global::Native.XmlStreamScanner s, out bool b) => FromArXml(s, out b);
    }
    public partial class V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static V_2_X_FAC_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool b) => npi(s, out b);
    }
    public partial class V_2_X_SUPPORT_ENUM
    {
        internal static V_2_X_SUPPORT_ENUM xml_V_2_X_SUPPORT_ENUM(global::Native.XmlStreamScanner s, out bool b) => FromXml(s, out b);
    }
    public partial class WAIT_POINTSHORT_NAME_FRAGMENTS
    {
        internal static WAIT_POINTSHORT_NAME_FRAGMENTS scan(global::Native.XmlStreamScanner s, out bool b) => FromXmlImpl(s, out b);
    }
    public partial class WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS
    {
        internal static WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTSImpl(global::Native.XmlStreamScanner s, out bool b) => FromXml_Internal(s, out b);
    }
    public partial class WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS
    {
        internal static WORST_CASE_HEAP_USAGESHORT_NAME_FRAGMENTS FromXml_unmanaged(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF
    {
        internal static WORST_CASE_STACK_USAGEEXECUTABLE_ENTITY_REF FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS
    {
        internal static WORST_CASE_STACK_USAGESHORT_NAME_FRAGMENTS FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => Parse(s, out b);
    }
    public partial class XDOC
    {
        internal static XDOC FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml_Scan(s, out b);
        internal static XDOC __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_Scan(s, out b);
    }
    public partial class XDOCSHORT_NAME_FRAGMENTS
    {
        internal static XDOCSHORT_NAME_FRAGMENTS FromXml_Scan(global::Native.XmlStreamScanner s, out bool b) => xSHORT_NAME_FRAGMENTS(s, out b);
    }
    public partial class XFILE
    {
        internal static XFILE FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
        internal static XFILE __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml_internal(s, out b);
    }
    public partial class XFILESHORT_NAME_FRAGMENTS
    {
        internal static XFILESHORT_NAME_FRAGMENTS FromXml_internal(global::Native.XmlStreamScanner s, out bool b) => ReadXml(s, out b);
    }
    public partial class XREF
    {
        internal static XREF FromXml(global::Native.XmlStreamScanner s, out bool b) => __new(s, out b);
        internal static XREF FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => __new(s, out b);
        internal static XREF __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => __new(s, out b);
    }
    public partial class XREFREFERRABLE_REF
    {
        internal static XREFREFERRABLE_REF __new(global::Native.XmlStreamScanner s, out bool b) => _FromXml(s, out b);
    }
    public partial class XREF_TARGET
    {
        internal static XREF_TARGET FromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static XREF_TARGET FromXmlInt(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
        internal static XREF_TARGET __CommonFromXml(global::Native.XmlStreamScanner s, out bool b) => FromXml2(s, out b);
    }
}
