using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL {
	#pragma warning disable 1591
	public partial class SW_SYSTEMSType {
	/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/S].</summary>
	protected string m_S;
	/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/SI].</summary>
	protected string m_SI;
	/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/T].</summary>
	protected string m_T;
	/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/VIEW].</summary>
	protected string m_VIEW;
	/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/SW-SYSTEM].</summary>
	protected List<SW_SYSTEMType> m_SW_SYSTEM;
			/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/S].</summary>
		public string S {
				get { return m_S; }
				set { m_S = value; }
			}
			/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/SI].</summary>
		public string SI {
				get { return m_SI; }
				set { m_SI = value; }
			}
			/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/T].</summary>
		public string T {
				get { return m_T; }
				set { m_T = value; }
			}
			/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/VIEW].</summary>
		public string VIEW {
				get { return m_VIEW; }
				set { m_VIEW = value; }
			}
			/// <summary>Property for [/SymbolInformationDirectory/SW-SYSTEMS/SW-SYSTEM].</summary>
		public List<SW_SYSTEMType> SW_SYSTEM {
				get { return m_SW_SYSTEM; }
				set { m_SW_SYSTEM = value; }
			}
			#pragma warning restore 1591
	}
}
