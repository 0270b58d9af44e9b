using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING
  {
  }

}
