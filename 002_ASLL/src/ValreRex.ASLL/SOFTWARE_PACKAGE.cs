using ScanBuf = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE;
using System;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public class SOFTWARE_PACKAGE : ARIdentifiable {

		protected SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected SOFTWARE_PACKAGE_ACTION_TYPE_ENUM m_ACTION_TYPE;
		protected POSITIVE_INTEGER m_COMPRESSED_SOFTWARE_PACKAGE_SIZE;
		protected STRONG_REVISION_LABEL_STRING m_DELTA_PACKAGE_APPLICABLE_VERSION;
		protected REVISION_LABEL_STRING m_MAXIMUM_SUPPORTED_UCM_VERSION;
		protected REVISION_LABEL_STRING m_MINIMUM_SUPPORTED_UCM_VERSION;
		protected POSITIVE_INTEGER m_PACKAGER_ID;
		protected SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF m_PACKAGER_SIGNATURE_REF;
		protected BOOLEAN m_POST_VERIFICATION_REBOOT;
		protected SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS m_PRE_ACTIVATE_IREFS;
		protected BOOLEAN m_PRE_ACTIVATION_REBOOT;
		protected SOFTWARE_PACKAGESOFTWARE_CLUSTER_REF m_SOFTWARE_CLUSTER_REF;
		protected POSITIVE_INTEGER m_UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE;
		protected SOFTWARE_PACKAGEVERIFY_IREFS m_VERIFY_IREFS;

		public SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT {
			get {
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}

		public SOFTWARE_PACKAGE_ACTION_TYPE_ENUM ACTION_TYPE {
			get {
				return m_ACTION_TYPE;
			}
			set {
				m_ACTION_TYPE = value;
			}
		}

		/// <summary>
		/// The size of the compressed software package in bytes. The size shall be specified as a non-negative integer with a maximum value of 2^32 − 1 (e.g. 4294967295).
		/// </summary>
		public POSITIVE_INTEGER COMPRESSED_SOFTWARE_PACKAGE_SIZE {
			get {
				return m_COMPRESSED_SOFTWARE_PACKAGE_SIZE;
			}
			set {
				m_COMPRESSED_SOFTWARE_PACKAGE_SIZE = value;
			}
		}

		/// <summary>
		/// Specifies the software version of the software this software package can update. This parameter is only meaningful for those software packages which require an existing older version of the software in the target ECU to be applied first.
		/// </summary>
		public STRONG_REVISION_LABEL_STRING DELTA_PACKAGE_APPLICABLE_VERSION {
			get {
				return m_DELTA_PACKAGE_APPLICABLE_VERSION;
			}
			set {
				m_DELTA_PACKAGE_APPLICABLE_VERSION = value;
			}
		}

		public REVISION_LABEL_STRING MAXIMUM_SUPPORTED_UCM_VERSION {
			get {
				return m_MAXIMUM_SUPPORTED_UCM_VERSION;
			}
			set {
				m_MAXIMUM_SUPPORTED_UCM_VERSION = value;
			}
		}

		/// <summary>
		/// first number: version N of UCM specification, remaining number(s) version number of actual realization
		/// </summary>
		public REVISION_LABEL_STRING MINIMUM_SUPPORTED_UCM_VERSION {
			get {
				return m_MINIMUM_SUPPORTED_UCM_VERSION;
			}
			set {
				m_MINIMUM_SUPPORTED_UCM_VERSION = value;
			}
		}

		/// <summary>
		/// Specifies the correct packager ID for which the software package has been signed.
		/// </summary>
		public POSITIVE_INTEGER PACKAGER_ID {
			get {
				return m_PACKAGER_ID;
			}
			set {
				m_PACKAGER_ID = value;
			}
		}

		public SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF PACKAGER_SIGNATURE_REF {
			get {
				return m_PACKAGER_SIGNATURE_REF;
			}
			set {
				m_PACKAGER_SIGNATURE_REF = value;
			}
		}

		public BOOLEAN POST_VERIFICATION_REBOOT {
			get {
				return m_POST_VERIFICATION_REBOOT;
			}
			set {
				m_POST_VERIFICATION_REBOOT = value;
			}
		}

		/// <summary>
		/// Contains a list of I-REF rows to perform.
		/// </summary>
		public SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS PRE_ACTIVATE_IREFS {
			get {
				return m_PRE_ACTIVATE_IREFS;
			}
			set {
				m_PRE_ACTIVATE_IREFS = value;
			}
		}

		public BOOLEAN PRE_ACTIVATION_REBOOT {
			get {
				return m_PRE_ACTIVATION_REBOOT;
			}
			set {
				m_PRE_ACTIVATION_REBOOT = value;
			}
		}

		public SOFTWARE_PACKAGESOFTWARE_CLUSTER_REF SOFTWARE_CLUSTER_REF {
			get {
				return m_SOFTWARE_CLUSTER_REF;
			}
			set {
				m_SOFTWARE_CLUSTER_REF = value;
			}
		}

		/// <summary>
		/// The size of the software cluster in bytes before compression. The size shall be specified as a non-negative integer with a maximum value of 2^32 − 1 (e.g. 4294967295).
		/// </summary>
		public POSITIVE_INTEGER UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE {
			get {
				return m_UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE;
			}
			set {
				m_UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE = value;
			}
		}

		/// <summary>
		/// Contains a list of I-REF rows to perform.
		/// </summary>
		public SOFTWARE_PACKAGEVERIFY_IREFS VERIFY_IREFS {
			get {
				return m_VERIFY_IREFS;
			}
			set {
				m_VERIFY_IREFS = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			System.Diagnostics.Debug.Assert((object)sbXml!=null);
			System.Diagnostics.Debug.Assert((object)sType!=null);

			ToXmlInner(sbXml, sTag, sType);

			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
			int iITEM = 5 + sTag.Length + 5 + ((m_S==null)?(0):(m_S.Length*8)) + 5 + ((m_T==null)?(0):(m_T.Length*8)) + 8 + ((m_UUID==null)?(0):(m_UUID.Length*8)) + 16 + 12;

			sbXml.IncreaseBufferSize((uint)iITEM);
			sbXml.Append('<');
			sbXml.Append(sTag);

			if( sType!="SOFTWARE-PACKAGE" ) {
				sbXml.Append(" xsi:type=\"SOFTWARE-PACKAGE\"");
			}

			if( (object)m_S!=null ) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}

			if( (object)m_T!=null ) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}

			if( (object)m_UUID!=null ) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('"');
			}

			sbXml.Append('>', '\r', '\n');

			if( (object)m_SHORT_NAME!=null ) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			if( (object)m_SHORT_NAME_FRAGMENTS!=null ) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			if( (object)m_LONG_NAME!=null ) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			if( (object)m_DESC!=null ) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if( (object)m_CATEGORY!=null ) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			if( (object)m_ADMIN_DATA!=null ) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			if( (object)m_INTRODUCTION!=null ) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			if( (object)m_ANNOTATIONS!=null ) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if( (object)m_VARIATION_POINT!=null ) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			if( (object)m_ACTION_TYPE!=null ) {
				m_ACTION_TYPE.ToXml(sbXml, "ACTION-TYPE", "SOFTWARE-PACKAGE-ACTION-TYPE-ENUM");
			}

			if( (object)m_COMPRESSED_SOFTWARE_PACKAGE_SIZE!=null ) {
				m_COMPRESSED_SOFTWARE_PACKAGE_SIZE.ToXml(sbXml, "COMPRESSED-SOFTWARE-PACKAGE-SIZE", "POSITIVE-INTEGER");
			}

			if( (object)m_DELTA_PACKAGE_APPLICABLE_VERSION!=null ) {
				m_DELTA_PACKAGE_APPLICABLE_VERSION.ToXml(sbXml, "DELTA-PACKAGE-APPLICABLE-VERSION", "STRONG-REVISION-LABEL-STRING");
			}

			if( (object)m_MAXIMUM_SUPPORTED_UCM_VERSION!=null ) {
				m_MAXIMUM_SUPPORTED_UCM_VERSION.ToXml(sbXml, "MAXIMUM-SUPPORTED-UCM-VERSION", "REVISION-LABEL-STRING");
			}

			if( (object)m_MINIMUM_SUPPORTED_UCM_VERSION!=null ) {
				m_MINIMUM_SUPPORTED_UCM_VERSION.ToXml(sbXml, "MINIMUM-SUPPORTED-UCM-VERSION", "REVISION-LABEL-STRING");
			}

			if( (object)m_PACKAGER_ID!=null ) {
				m_PACKAGER_ID.ToXml(sbXml, "PACKAGER-ID", "POSITIVE-INTEGER");
			}

			if( (object)m_PACKAGER_SIGNATURE_REF!=null ) {
				m_PACKAGER_SIGNATURE_REF.ToXml(sbXml, "PACKAGER-SIGNATURE-REF", "SOFTWARE-PACKAGEPACKAGER-SIGNATURE-REF");
			}

			if( (object)m_POST_VERIFICATION_REBOOT!=null ) {
				m_POST_VERIFICATION_REBOOT.ToXml(sbXml, "POST-VERIFICATION-REBOOT", "BOOLEAN");
			}

			if( (object)m_PRE_ACTIVATE_IREFS!=null ) {
				m_PRE_ACTIVATE_IREFS.ToXml(sbXml, "PRE-ACTIVATE-IREFS");
			}

			if( (object)m_PRE_ACTIVATION_REBOOT!=null ) {
				m_PRE_ACTIVATION_REBOOT.ToXml(sbXml, "PRE-ACTIVATION-REBOOT", "BOOLEAN");
			}

			if( (object)m_SOFTWARE_CLUSTER_REF!=null ) {
				m_SOFTWARE_CLUSTER_REF.ToXml(sbXml, "SOFTWARE-CLUSTER-REF", "SOFTWARE-PACKAGESOFTWARE-CLUSTER-REF");
			}

			if( (object)m_UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE!=null ) {
				m_UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE.ToXml(sbXml, "UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE", "POSITIVE-INTEGER");
			}

			if( (object)m_VERIFY_IREFS!=null ) {
				m_VERIFY_IREFS.ToXml(sbXml, "VERIFY-IREFS");
			}

			sbXml.CloseTag(sTag);
		}

		public static SOFTWARE_PACKAGE FromXml(string sXml) {
			System.Diagnostics.Debug.Assert((object)sXml!=null);

			using (ScanBuf s=new ScanBuf(sXml, "SOFTWARE-PACKAGE", false)) {
				bool bScanEndTag0;
				return FromXml(s, out bScanEndTag0);
			}
		}


		//SOFTWARE-PACKAGE
		internal static unsafe SOFTWARE_PACKAGE FromXml(ScanBuf s, out bool bScanEndTag) {
			SOFTWARE_PACKAGE me=new SOFTWARE_PACKAGE();

			bool __S=false; //Attribute senil guard
			bool __T=false; //Attribute senil guard
			bool __UUID=false; //Attribute senil guard

			do {
				s.SkipWhitespace();
				s.RefillBuf(5);

				//Step through the attributes and see where we are
				s.__ps="S";
				//StartsWith: S=
				if( *(UInt32*)(s.__buf + s.__bufPos) == 3997779 ) {
					s.__bufPos += 2;

					//Attribute start
					if( __S ) {
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.__lineBuf);
					}

					me.m_S = s.__ReadAttributeValue();
					__S = true;
				//Attribute end
				}
				else {
					//Step through the attributes and see where we are
					s.__ps="T";
					//StartsWith: T=
					if( *(UInt32*)(s.__buf + s.__bufPos) == 3997780 ) {
						s.__bufPos += 2;

						//Attribute start
						if( __T ) {
							throw new XmlScanException(Error.DuplicateAttribute, "T", s.__lineBuf);
						}

						me.m_T = s.__ReadAttributeValue();
						__T = true;
					//Attribute end
					}
					else {
						//Step through the attributes and see where we are
						s.__ps="UUID";
						//StartsWith: UUID=
						if( *(UInt16*)(s.__buf + s.__bufPos) == 85 && *(UInt64*)(s.__buf + s.__bufPos) == 19140611954507861L && (int)*(UInt16*)(s.__buf + s.__bufPos + 4) == 61 ) {
							s.__bufPos += 5;

							//Attribute start
							if( __UUID ) {
								throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.__lineBuf);
							}

							me.m_UUID = s.__ReadAttributeValue();
							__UUID = true;
						//Attribute end
						}
						else {
							//End of the start tag reached
							if( *(UInt16*)(s.__buf + s.__bufPos) == 62 || ( *(UInt16*)(s.__buf + s.__bufPos) == 47 && *(UInt16*)(s.__buf + s.__bufPos + 1) == 62 ) ) {
								break;
							}
							//Skip unknown attribute
							s.SkipUnknownAttributeValue();
						}
					}
				}
			} while( true );

			s.__ps=null;

			//Closes start tag and adjusts move bufPos
			bScanEndTag=true;
			if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) { //starts with ">"
				s.__bufPos++;
			}
			else {
				//Not closed
				bScanEndTag=s.MoveBufPos2EndTag();
			}

			//Check for closing tag, this is not an empty ELEMENT so it should not be closed.
			if( bScanEndTag) {
				//++++++++++++++++++++++++++++++++
				// SHORT-NAME
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="SHORT-NAME";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "SHORT-NAME".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 79 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 23081287397408851L | *(Int64*)(s.__buf + s.__bufPos + 5) - 18296208496590932L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 9) - 4522061u) ) == 0 && s.CompareForward(11)) {
					s.__bufPos += 11;

					bool bScanEndTag0;
					me.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "SHORT-NAME".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 23081287397408851L | *(Int64*)(s.__buf + s.__bufPos + 6) - 18296208496590932L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 10) - 4522061u) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("SHORT-NAME");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 12;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}
				else {
					throw new XmlScanException(Error.ExpectedElement, "SHORT-NAME", s.__lineBuf);
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// SHORT-NAME-FRAGMENTS
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="SHORT-NAME-FRAGMENTS";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "SHORT-NAME-FRAGMENTS".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 79 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 23081287397408851L | *(Int64*)(s.__buf + s.__bufPos + 5) - 18296208496590932L | *(Int64*)(s.__buf + s.__bufPos + 9) - 19703441647796301L | *(Int64*)(s.__buf + s.__bufPos + 13) - 21673878153658450L | *(Int64*)(s.__buf + s.__bufPos + 17) - 23362783849349189L ) == 0 && s.CompareForward(21)) {
					s.__bufPos += 21;

					bool bScanEndTag0;
					me.m_SHORT_NAME_FRAGMENTS = SOFTWARE_PACKAGESHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "SHORT-NAME-FRAGMENTS".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 23081287397408851L | *(Int64*)(s.__buf + s.__bufPos + 6) - 18296208496590932L | *(Int64*)(s.__buf + s.__bufPos + 10) - 19703441647796301L | *(Int64*)(s.__buf + s.__bufPos + 14) - 21673878153658450L | *(Int64*)(s.__buf + s.__bufPos + 18) - 23362783849349189L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("SHORT-NAME-FRAGMENTS");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 22;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// LONG-NAME
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="LONG-NAME";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "LONG-NAME".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 78 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 19985058359083084L | *(Int64*)(s.__buf + s.__bufPos + 5) - 21673852384706605L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 9) - 69) ) == 0 && s.CompareForward(10)) {
					s.__bufPos += 10;

					bool bScanEndTag0;
					me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "LONG-NAME".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 19985058359083084L | *(Int64*)(s.__buf + s.__bufPos + 6) - 21673852384706605L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 10) - 69) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("LONG-NAME");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 11;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// DESC
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="DESC";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "DESC".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 83 && *(Int64*)(s.__buf + s.__bufPos + 1) - 18859179926421572L == 0 && s.CompareForward(5)) {
					s.__bufPos += 5;

					bool bScanEndTag0;
					me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "DESC".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 18859179926421572L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("DESC");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 6;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// CATEGORY
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="CATEGORY";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "CATEGORY".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 84 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 19422134174548035L | *(Int64*)(s.__buf + s.__bufPos + 5) - 25051625119744071L ) == 0 && s.CompareForward(9)) {
					s.__bufPos += 9;

					bool bScanEndTag0;
					me.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "CATEGORY".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 19422134174548035L | *(Int64*)(s.__buf + s.__bufPos + 6) - 25051625119744071L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("CATEGORY");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 10;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// ADMIN-DATA
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="ADMIN-DATA";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "ADMIN-DATA".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 77 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 20548004016816193L | *(Int64*)(s.__buf + s.__bufPos + 5) - 18296165546917966L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 9) - 4259924u) ) == 0 && s.CompareForward(11)) {
					s.__bufPos += 11;

					bool bScanEndTag0;
					me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "ADMIN-DATA".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 20548004016816193L | *(Int64*)(s.__buf + s.__bufPos + 6) - 18296165546917966L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 10) - 4259924u) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("ADMIN-DATA");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 12;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// INTRODUCTION
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="INTRODUCTION";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "INTRODUCTION".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 84 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 23081308872638537L | *(Int64*)(s.__buf + s.__bufPos + 5) - 18859188516290639L | *(Int64*)(s.__buf + s.__bufPos + 9) - 21955387490631764L ) == 0 && s.CompareForward(13)) {
					s.__bufPos += 13;

					bool bScanEndTag0;
					me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "INTRODUCTION".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 23081308872638537L | *(Int64*)(s.__buf + s.__bufPos + 6) - 18859188516290639L | *(Int64*)(s.__buf + s.__bufPos + 10) - 21955387490631764L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("INTRODUCTION");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 14;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// ANNOTATIONS
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="ANNOTATIONS";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "ANNOTATIONS".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 78 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 22236858172702785L | *(Int64*)(s.__buf + s.__bufPos + 5) - 20548034081390676L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 9) - 5111887u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 11) - 83) ) == 0 && s.CompareForward(12)) {
					s.__bufPos += 12;

					bool bScanEndTag0;
					me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "ANNOTATIONS".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 22236858172702785L | *(Int64*)(s.__buf + s.__bufPos + 6) - 20548034081390676L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 10) - 5111887u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 12) - 83) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("ANNOTATIONS");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 13;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// VARIATION-POINT
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="VARIATION-POINT";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "VARIATION-POINT".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 82 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 20548025491456086L | *(Int64*)(s.__buf + s.__bufPos + 5) - 22236836698259521L | *(Int64*)(s.__buf + s.__bufPos + 9) - 22236866760474702L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 13) - 5111881u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 15) - 84) ) == 0 && s.CompareForward(16)) {
					s.__bufPos += 16;

					bool bScanEndTag0;
					me.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "VARIATION-POINT".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 20548025491456086L | *(Int64*)(s.__buf + s.__bufPos + 6) - 22236836698259521L | *(Int64*)(s.__buf + s.__bufPos + 10) - 22236866760474702L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 14) - 5111881u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 16) - 84) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("VARIATION-POINT");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 17;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// ACTION-TYPE
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="ACTION-TYPE";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "ACTION-TYPE".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 84 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 20548034081521729L | *(Int64*)(s.__buf + s.__bufPos + 5) - 23644091322335311L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 9) - 5242969u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 11) - 69) ) == 0 && s.CompareForward(12)) {
					s.__bufPos += 12;

					bool bScanEndTag0;
					me.m_ACTION_TYPE = SOFTWARE_PACKAGE_ACTION_TYPE_ENUM.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "ACTION-TYPE".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 20548034081521729L | *(Int64*)(s.__buf + s.__bufPos + 6) - 23644091322335311L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 10) - 5242969u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 12) - 69) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("ACTION-TYPE");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 13;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// COMPRESSED-SOFTWARE-PACKAGE-SIZE
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="COMPRESSED-SOFTWARE-PACKAGE-SIZE";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "COMPRESSED-SOFTWARE-PACKAGE-SIZE".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 77 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 22518328854511683L | *(Int64*)(s.__buf + s.__bufPos + 5) - 23362779553792082L | *(Int64*)(s.__buf + s.__bufPos + 9) - 23362616344969285L | *(Int64*)(s.__buf + s.__bufPos + 13) - 24488683755667535L | *(Int64*)(s.__buf + s.__bufPos + 17) - 12666670310096961L | *(Int64*)(s.__buf + s.__bufPos + 21) - 21110911020367952L | *(Int64*)(s.__buf + s.__bufPos + 25) - 12666670309376065L | *(Int64*)(s.__buf + s.__bufPos + 29) - 19422159944876115L ) == 0 && s.CompareForward(33)) {
					s.__bufPos += 33;

					bool bScanEndTag0;
					me.m_COMPRESSED_SOFTWARE_PACKAGE_SIZE = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "COMPRESSED-SOFTWARE-PACKAGE-SIZE".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 22518328854511683L | *(Int64*)(s.__buf + s.__bufPos + 6) - 23362779553792082L | *(Int64*)(s.__buf + s.__bufPos + 10) - 23362616344969285L | *(Int64*)(s.__buf + s.__bufPos + 14) - 24488683755667535L | *(Int64*)(s.__buf + s.__bufPos + 18) - 12666670310096961L | *(Int64*)(s.__buf + s.__bufPos + 22) - 21110911020367952L | *(Int64*)(s.__buf + s.__bufPos + 26) - 12666670309376065L | *(Int64*)(s.__buf + s.__bufPos + 30) - 19422159944876115L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("COMPRESSED-SOFTWARE-PACKAGE-SIZE");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 34;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// DELTA-PACKAGE-APPLICABLE-VERSION
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="DELTA-PACKAGE-APPLICABLE-VERSION";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "DELTA-PACKAGE-APPLICABLE-VERSION".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 76 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 23644224465731652L | *(Int64*)(s.__buf + s.__bufPos + 5) - 18296217086525505L | *(Int64*)(s.__buf + s.__bufPos + 9) - 19985002524246083L | *(Int64*)(s.__buf + s.__bufPos + 13) - 22518277312675909L | *(Int64*)(s.__buf + s.__bufPos + 17) - 18859136977207376L | *(Int64*)(s.__buf + s.__bufPos + 21) - 19422099814875201L | *(Int64*)(s.__buf + s.__bufPos + 25) - 23081244448653357L | *(Int64*)(s.__buf + s.__bufPos + 29) - 21955387490631763L ) == 0 && s.CompareForward(33)) {
					s.__bufPos += 33;

					bool bScanEndTag0;
					me.m_DELTA_PACKAGE_APPLICABLE_VERSION = STRONG_REVISION_LABEL_STRING.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "DELTA-PACKAGE-APPLICABLE-VERSION".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 23644224465731652L | *(Int64*)(s.__buf + s.__bufPos + 6) - 18296217086525505L | *(Int64*)(s.__buf + s.__bufPos + 10) - 19985002524246083L | *(Int64*)(s.__buf + s.__bufPos + 14) - 22518277312675909L | *(Int64*)(s.__buf + s.__bufPos + 18) - 18859136977207376L | *(Int64*)(s.__buf + s.__bufPos + 22) - 19422099814875201L | *(Int64*)(s.__buf + s.__bufPos + 26) - 23081244448653357L | *(Int64*)(s.__buf + s.__bufPos + 30) - 21955387490631763L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("DELTA-PACKAGE-APPLICABLE-VERSION");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 34;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// MAXIMUM-SUPPORTED-UCM-VERSION
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="MAXIMUM-SUPPORTED-UCM-VERSION";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "MAXIMUM-SUPPORTED-UCM-VERSION".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 88 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 20548051261259853L | *(Int64*)(s.__buf + s.__bufPos + 5) - 12666704670031949L | *(Int64*)(s.__buf + s.__bufPos + 9) - 22518341739806803L | *(Int64*)(s.__buf + s.__bufPos + 13) - 19422134175662159L | *(Int64*)(s.__buf + s.__bufPos + 17) - 18859188514783300L | *(Int64*)(s.__buf + s.__bufPos + 21) - 19422142763171917L | *(Int64*)(s.__buf + s.__bufPos + 25) - 22236836698194002L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 29) - 78) ) == 0 && s.CompareForward(30)) {
					s.__bufPos += 30;

					bool bScanEndTag0;
					me.m_MAXIMUM_SUPPORTED_UCM_VERSION = REVISION_LABEL_STRING.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "MAXIMUM-SUPPORTED-UCM-VERSION".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 20548051261259853L | *(Int64*)(s.__buf + s.__bufPos + 6) - 12666704670031949L | *(Int64*)(s.__buf + s.__bufPos + 10) - 22518341739806803L | *(Int64*)(s.__buf + s.__bufPos + 14) - 19422134175662159L | *(Int64*)(s.__buf + s.__bufPos + 18) - 18859188514783300L | *(Int64*)(s.__buf + s.__bufPos + 22) - 19422142763171917L | *(Int64*)(s.__buf + s.__bufPos + 26) - 22236836698194002L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 30) - 78) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("MAXIMUM-SUPPORTED-UCM-VERSION");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 31;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// MINIMUM-SUPPORTED-UCM-VERSION
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="MINIMUM-SUPPORTED-UCM-VERSION";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "MINIMUM-SUPPORTED-UCM-VERSION".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 78 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 20548008312111181L | *(Int64*)(s.__buf + s.__bufPos + 5) - 12666704670031949L | *(Int64*)(s.__buf + s.__bufPos + 9) - 22518341739806803L | *(Int64*)(s.__buf + s.__bufPos + 13) - 19422134175662159L | *(Int64*)(s.__buf + s.__bufPos + 17) - 18859188514783300L | *(Int64*)(s.__buf + s.__bufPos + 21) - 19422142763171917L | *(Int64*)(s.__buf + s.__bufPos + 25) - 22236836698194002L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 29) - 78) ) == 0 && s.CompareForward(30)) {
					s.__bufPos += 30;

					bool bScanEndTag0;
					me.m_MINIMUM_SUPPORTED_UCM_VERSION = REVISION_LABEL_STRING.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "MINIMUM-SUPPORTED-UCM-VERSION".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 20548008312111181L | *(Int64*)(s.__buf + s.__bufPos + 6) - 12666704670031949L | *(Int64*)(s.__buf + s.__bufPos + 10) - 22518341739806803L | *(Int64*)(s.__buf + s.__bufPos + 14) - 19422134175662159L | *(Int64*)(s.__buf + s.__bufPos + 18) - 18859188514783300L | *(Int64*)(s.__buf + s.__bufPos + 22) - 19422142763171917L | *(Int64*)(s.__buf + s.__bufPos + 26) - 22236836698194002L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 30) - 78) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("MINIMUM-SUPPORTED-UCM-VERSION");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 31;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// PACKAGER-ID
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="PACKAGER-ID";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "PACKAGER-ID".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 67 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 21110911020367952L | *(Int64*)(s.__buf + s.__bufPos + 5) - 23081244447670337L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 9) - 4784173u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 11) - 68) ) == 0 && s.CompareForward(12)) {
					s.__bufPos += 12;

					bool bScanEndTag0;
					me.m_PACKAGER_ID = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "PACKAGER-ID".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 21110911020367952L | *(Int64*)(s.__buf + s.__bufPos + 6) - 23081244447670337L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 10) - 4784173u) | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 12) - 68) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("PACKAGER-ID");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 13;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// PACKAGER-SIGNATURE-REF
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="PACKAGER-SIGNATURE-REF";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "PACKAGER-SIGNATURE-REF".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 67 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 21110911020367952L | *(Int64*)(s.__buf + s.__bufPos + 5) - 23081244447670337L | *(Int64*)(s.__buf + s.__bufPos + 9) - 19985036884508717L | *(Int64*)(s.__buf + s.__bufPos + 13) - 23925733801918542L | *(Int64*)(s.__buf + s.__bufPos + 17) - 23081141368324178L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 21) - 4587589u) ) == 0 && s.CompareForward(23)) {
					s.__bufPos += 23;

					bool bScanEndTag0;
					me.m_PACKAGER_SIGNATURE_REF = SOFTWARE_PACKAGEPACKAGER_SIGNATURE_REF.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "PACKAGER-SIGNATURE-REF".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 21110911020367952L | *(Int64*)(s.__buf + s.__bufPos + 6) - 23081244447670337L | *(Int64*)(s.__buf + s.__bufPos + 10) - 19985036884508717L | *(Int64*)(s.__buf + s.__bufPos + 14) - 23925733801918542L | *(Int64*)(s.__buf + s.__bufPos + 18) - 23081141368324178L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 22) - 4587589u) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("PACKAGER-SIGNATURE-REF");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 24;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// POST-VERIFICATION-REBOOT
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="POST-VERIFICATION-REBOOT";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "POST-VERIFICATION-REBOOT".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 83 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 23644254531158096L | *(Int64*)(s.__buf + s.__bufPos + 5) - 23081244448653357L | *(Int64*)(s.__buf + s.__bufPos + 9) - 18859136976814153L | *(Int64*)(s.__buf + s.__bufPos + 13) - 22236836698259521L | *(Int64*)(s.__buf + s.__bufPos + 17) - 19422125583302734L | *(Int64*)(s.__buf + s.__bufPos + 21) - 23644237351288898L ) == 0 && s.CompareForward(25)) {
					s.__bufPos += 25;

					bool bScanEndTag0;
					me.m_POST_VERIFICATION_REBOOT = BOOLEAN.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "POST-VERIFICATION-REBOOT".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 23644254531158096L | *(Int64*)(s.__buf + s.__bufPos + 6) - 23081244448653357L | *(Int64*)(s.__buf + s.__bufPos + 10) - 18859136976814153L | *(Int64*)(s.__buf + s.__bufPos + 14) - 22236836698259521L | *(Int64*)(s.__buf + s.__bufPos + 18) - 19422125583302734L | *(Int64*)(s.__buf + s.__bufPos + 22) - 23644237351288898L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("POST-VERIFICATION-REBOOT");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 26;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// PRE-ACTIVATE-IREFS
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="PRE-ACTIVATE-IREFS";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "PRE-ACTIVATE-IREFS".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 69 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 12666670310096976L | *(Int64*)(s.__buf + s.__bufPos + 5) - 20548034081521729L | *(Int64*)(s.__buf + s.__bufPos + 9) - 19422134174548054L | *(Int64*)(s.__buf + s.__bufPos + 13) - 19422125585137709L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 17) - 5439558u) ) == 0 && s.CompareForward(19)) {
					s.__bufPos += 19;

					bool bScanEndTag0;
					me.m_PRE_ACTIVATE_IREFS = SOFTWARE_PACKAGEPRE_ACTIVATE_IREFS.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "PRE-ACTIVATE-IREFS".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 12666670310096976L | *(Int64*)(s.__buf + s.__bufPos + 6) - 20548034081521729L | *(Int64*)(s.__buf + s.__bufPos + 10) - 19422134174548054L | *(Int64*)(s.__buf + s.__bufPos + 14) - 19422125585137709L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 18) - 5439558u) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("PRE-ACTIVATE-IREFS");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 20;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// PRE-ACTIVATION-REBOOT
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="PRE-ACTIVATION-REBOOT";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "PRE-ACTIVATION-REBOOT".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 69 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 12666670310096976L | *(Int64*)(s.__buf + s.__bufPos + 5) - 20548034081521729L | *(Int64*)(s.__buf + s.__bufPos + 9) - 20548034081390678L | *(Int64*)(s.__buf + s.__bufPos + 13) - 23081141368913999L | *(Int64*)(s.__buf + s.__bufPos + 17) - 22236862466883653L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 21) - 84) ) == 0 && s.CompareForward(22)) {
					s.__bufPos += 22;

					bool bScanEndTag0;
					me.m_PRE_ACTIVATION_REBOOT = BOOLEAN.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "PRE-ACTIVATION-REBOOT".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 12666670310096976L | *(Int64*)(s.__buf + s.__bufPos + 6) - 20548034081521729L | *(Int64*)(s.__buf + s.__bufPos + 10) - 20548034081390678L | *(Int64*)(s.__buf + s.__bufPos + 14) - 23081141368913999L | *(Int64*)(s.__buf + s.__bufPos + 18) - 22236862466883653L | (Int64)(*(UInt16*)(s.__buf + s.__bufPos + 22) - 84) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("PRE-ACTIVATION-REBOOT");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 23;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// SOFTWARE-CLUSTER-REF
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="SOFTWARE-CLUSTER-REF";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "SOFTWARE-CLUSTER-REF".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 70 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 23644198696583251L | *(Int64*)(s.__buf + s.__bufPos + 5) - 19422125584613463L | *(Int64*)(s.__buf + s.__bufPos + 9) - 23925699442311213L | *(Int64*)(s.__buf + s.__bufPos + 13) - 23081244448522323L | *(Int64*)(s.__buf + s.__bufPos + 17) - 19703544727863341L ) == 0 && s.CompareForward(21)) {
					s.__bufPos += 21;

					bool bScanEndTag0;
					me.m_SOFTWARE_CLUSTER_REF = SOFTWARE_PACKAGESOFTWARE_CLUSTER_REF.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "SOFTWARE-CLUSTER-REF".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 23644198696583251L | *(Int64*)(s.__buf + s.__bufPos + 6) - 19422125584613463L | *(Int64*)(s.__buf + s.__bufPos + 10) - 23925699442311213L | *(Int64*)(s.__buf + s.__bufPos + 14) - 23081244448522323L | *(Int64*)(s.__buf + s.__bufPos + 18) - 19703544727863341L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("SOFTWARE-CLUSTER-REF");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 22;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 67 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 22236810928062549L | *(Int64*)(s.__buf + s.__bufPos + 5) - 19422125585596493L | *(Int64*)(s.__buf + s.__bufPos + 9) - 19140594774507603L | *(Int64*)(s.__buf + s.__bufPos + 13) - 19703587677601837L | *(Int64*)(s.__buf + s.__bufPos + 17) - 23081227268849748L | *(Int64*)(s.__buf + s.__bufPos + 21) - 21392385995767877L | *(Int64*)(s.__buf + s.__bufPos + 25) - 19422134175727701L | *(Int64*)(s.__buf + s.__bufPos + 29) - 20548029785112658L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 33) - 4522074u) ) == 0 && s.CompareForward(35)) {
					s.__bufPos += 35;

					bool bScanEndTag0;
					me.m_UNCOMPRESSED_SOFTWARE_CLUSTER_SIZE = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 22236810928062549L | *(Int64*)(s.__buf + s.__bufPos + 6) - 19422125585596493L | *(Int64*)(s.__buf + s.__bufPos + 10) - 19140594774507603L | *(Int64*)(s.__buf + s.__bufPos + 14) - 19703587677601837L | *(Int64*)(s.__buf + s.__bufPos + 18) - 23081227268849748L | *(Int64*)(s.__buf + s.__bufPos + 22) - 21392385995767877L | *(Int64*)(s.__buf + s.__bufPos + 26) - 19422134175727701L | *(Int64*)(s.__buf + s.__bufPos + 30) - 20548029785112658L | (Int64)(*(UInt32*)(s.__buf + s.__bufPos + 34) - 4522074u) ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("UNCOMPRESSED-SOFTWARE-CLUSTER-SIZE");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 36;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				//++++++++++++++++++++++++++++++++
				// VERIFY-IREFS
				s.SkipWhitespace();

				//Stack
				s.__depth++;
				s.__elementStack[s.__depth]="VERIFY-IREFS";

				//Ensure data in buffer for string comparison, note need +1 for starting tag < and +1 for the following character
				s.RefillBuf(2 + "VERIFY-IREFS".Length);

				//Check if tag exist
				if( *(UInt16*)(s.__buf + s.__bufPos) == 60 && *(UInt16*)(s.__buf + s.__bufPos + 3) == 82 && ( *(Int64*)(s.__buf + s.__bufPos + 1) - 20548025491718230L | *(Int64*)(s.__buf + s.__bufPos + 5) - 20547866579238982L | *(Int64*)(s.__buf + s.__bufPos + 9) - 23362723719217234L ) == 0 && s.CompareForward(13)) {
					s.__bufPos += 13;

					bool bScanEndTag0;
					me.m_VERIFY_IREFS = SOFTWARE_PACKAGEVERIFY_IREFS.FromXml(s, out bScanEndTag0);
					if( bScanEndTag0) {
						//Ensure data in buffer for closing tag comparison, note need +3 for </ and >
						s.RefillBuf(3 + "VERIFY-IREFS".Length);

						//Check if this is the correct closing tag
						if( ( (Int64)(*(UInt32*)(s.__buf + s.__bufPos) - 3080252u) | *(Int64*)(s.__buf + s.__bufPos + 2) - 20548025491718230L | *(Int64*)(s.__buf + s.__bufPos + 6) - 20547866579238982L | *(Int64*)(s.__buf + s.__bufPos + 10) - 23362723719217234L ) != 0 ) {
							s.ThrowXmlScanException_InvalidClosingTag("VERIFY-IREFS");
						}

						//Remove any move before the start of next tag
						s.__bufPos += 14;

						//Move over closing tag and assume valid XML
						if( *(UInt16*)(s.__buf + s.__bufPos) == 62 ) {
							s.__bufPos++;
						}
						else {
							//Safe version to move data
							s.MoveBufPos2EndTagSafe();
						}
					}
				}

				//Stack
				s.__depth--;

				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}

			return me;
		}//End FromXml




	}//class SOFTWARE_PACKAGE


}//namespace
