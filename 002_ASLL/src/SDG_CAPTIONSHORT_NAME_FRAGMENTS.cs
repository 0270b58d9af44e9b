using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using ValreRex.DevTools;

namespace ValreRex.ASLL
{
}
