// The namespace ValreRex.ASLL/SecureCommunicationFreshnessPropsShortNameFragments.cs imports for its
// scanner type LEX<char>; that file now reads through global::Native.XmlStreamScanner, so the namespace holds nothing.
namespace ValreRex.VsYaccLEX
{
}
