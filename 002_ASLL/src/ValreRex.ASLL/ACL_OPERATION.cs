/*
 * Holds four child elements of an operation on top of what ARATPBluePrint supplies, each kept in a
 * protected field and exposed through a plain get/set property.
 */
#pragma warning disable 1591

namespace ValreRex.ASLL {


	public partial class ACL_OPERATION : ARATPBluePrint {
		
		/// <summary>
		/// Nothing here initializes these fields, so each stays null until something assigns it.
		/// </summary>
		protected ACL_OPERATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected ACL_OPERATIONBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
		protected ACL_OPERATIONIMPLIED_OPERATION_REFS m_IMPLIED_OPERATION_REFS;
	
		/// <summary>
		/// Each setter stores the value as given, null included, with no checks or change
		/// notification.
		/// </summary>
		public ACL_OPERATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set {
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT {
			get {
				return this.m_VARIATION_POINT;
			}
			set {
				this.m_VARIATION_POINT = value;
			}
		}

		public ACL_OPERATIONBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
			get {
				return this.m_BLUEPRINT_POLICYS;
			}
			set {
				this.m_BLUEPRINT_POLICYS = value;
			}
		}

		public ACL_OPERATIONIMPLIED_OPERATION_REFS IMPLIED_OPERATION_REFS {
			get {
				return this.m_IMPLIED_OPERATION_REFS;
			}
			set {
				this.m_IMPLIED_OPERATION_REFS = value;
			}
		}
			
	}


		
}
