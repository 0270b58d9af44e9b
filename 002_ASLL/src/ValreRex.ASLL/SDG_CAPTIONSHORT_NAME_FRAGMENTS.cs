using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
}
