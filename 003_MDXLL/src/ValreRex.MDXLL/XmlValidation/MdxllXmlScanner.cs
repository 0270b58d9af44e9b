// Generated: 14.12.2021 10:10:13

using ValreRex.MDXLL;

namespace ValreRex.MDXLL.XmlValidation
{
	namespace MDXLL
	{
		#pragma warning disable 649

		internal class DISPLAY_FORMATType_VALIDATOR : ValreRex.Xml.Helper.XmlValidatingScanner
		{
			public DISPLAY_FORMATType_VALIDATOR(string sXmlData, string sTag, bool bReportNoTag)
				: base(sXmlData, sTag, bReportNoTag)
			{}
		}

		#pragma warning restore 649
	}	// namespace MDXLL
}	// namespace ValreRex.MDXLL.XmlScanner
