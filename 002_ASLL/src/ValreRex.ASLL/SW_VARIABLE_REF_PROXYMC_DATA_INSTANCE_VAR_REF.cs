/*
 * Reads and writes a reference element with a mandatory DEST attribute holding an enumeration
 * value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the reference text as
 * content. ToXml writes the attributes, then the escaped Value between the start and closing tags.
 * FromXml creates a scanner, and FromXmlInternal loops over the attributes in any order, enforces
 * DEST, then reads the content. The out flag tells a caller whether the closing tag is still left
 * for it to consume.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF;
namespace ValreRex.ASLL
{
	using System;
	using System.ComponentModel.Design;

	using ValreRex.Xml.Helper;


	public partial class SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF : ARRefBase
	{
		#region Members
		/// <summary>
		/// This value is parsed through the McDataInstanceSubtypes name table. FromXmlInternal
		/// throws when the attribute is absent.
		/// </summary>
		protected MC_DATA_INSTANCE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Holds the element's text content, unescaped on read and escaped on write. A null value
		/// writes nothing between the tags.
		/// </summary>
		protected string m_Value;
		#endregion Members
		
		#region Properties
		
		public MC_DATA_INSTANCE__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}
		
		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}
		#endregion Properties
		
		#region Methods
		
		/// <summary>Serialize this SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF to XML format.</summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ModuleLicense.Check.GetModul();

			ToXmlInternal( sbXml, sTag, sType);
			// The line break goes after the closing tag, so the element ends its own line.
			sbXml.Write( '\x0D', '\x0A' );
		}
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This reserve estimate is fixed allowances plus eight per character of each optional
			// string attribute. For example, a 3-character tag with only BASE set to 2 characters
			// gives 5+3+8+16+5+5+8+16+19+9+45+12 = 151.
			Int32 nTagSetSize = 5 + sTag.Length + 8 + 16 + 5 + ( (null == m_S) ? 0 : m_S.Length << 3 ) + 5 + ( (null == m_T) ? 0 : m_T.Length << 3 ) + 8 + ( (null == m_BASE) ? 0 : m_BASE.Length << 3 ) + 19 + ( (null == m_BLUEPRINT_VALUE) ? 0 : m_BLUEPRINT_VALUE.Length << 3 ) + 9 + ( (null == m_INDEX) ? 0 : m_INDEX.Length << 3 ) + 45 + 12;
			sbXml.AdjustArrayContent_Setsize_CondAt16Byte( (UInt32)nTagSetSize );
			
			sbXml.Write( '<' );
			sbXml.Write( sTag );
			
			if ( "SW-VARIABLE-REF-PROXYMC-DATA-INSTANCE-VAR-REF" != sType ) {
				sbXml.Write( " xsi:type=\"SW-VARIABLE-REF-PROXYMC-DATA-INSTANCE-VAR-REF\"" );
			}
			// DEST is written on every call, unlike the attributes below, which appear only when
			// set.
			sbXml.Write( " DEST=\"" );
			if ( 1 > (Int32)m_DEST ) {
				sbXml.WriteEnumText( EnumTexts.Names.McDataInstanceSubtypes[(Int32)m_DEST] );
			}
			sbXml.Write( '"' );
			if ( null != m_S ) {
				sbXml.Write( " S=\"" );
				sbXml.WriteEscaped( m_S );
				sbXml.Write( '"' );
			}
			if ( null != m_T ) {
				sbXml.Write( " T=\"" );
				sbXml.WriteEscaped( m_T );
				sbXml.Write( '"' );
			}
			if ( null != m_BASE ) {
				sbXml.Write( " BASE=\"" );
				sbXml.WriteEscaped( m_BASE );
				sbXml.Write( '"' );
			}
			if ( null != m_BLUEPRINT_VALUE ) {
				sbXml.Write( " BLUEPRINT-VALUE=\"" );
				sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
				sbXml.Write( '"' );
			}
			if ( null != m_INDEX ) {
				sbXml.Write( " INDEX=\"" );
				sbXml.WriteEscaped( m_INDEX );
				sbXml.Write( '"' );
			}
			sbXml.Write( '>' );
			
			if ( null != m_Value ) {
				sbXml.WriteEscaped( m_Value );
			}
			
			sbXml.WriteClosingTag( sTag );
		}
		
		public static SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF FromXml( string sXml )
		{
			ModuleLicense.Check.GetModul();

			// The scanner is opened with the element name MC-DATA-INSTANCE-VAR-REF rather than the
			// class name, and it is disposed when parsing returns or throws.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "MC-DATA-INSTANCE-VAR-REF", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(xmlScanner, out bScanEndTag);
			}
		}
		
		internal static unsafe SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF FromXmlInternal( XmlScanner s, out bool bScanEndTag )
		{
			SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF xret = new SW_VARIABLE_REF_PROXYMC_DATA_INSTANCE_VAR_REF();
			
			bool bAttrib_DEST = false;
			bool bAttrib_S = false;
			bool bAttrib_T = false;
			bool bAttrib_BASE = false;
			bool bAttrib_BLUEPRINT_VALUE = false;
			bool bAttrib_INDEX = false;
			while ( true ) {
				s.OptionalEOL();
				// Sixteen characters cover the longest check, BLUEPRINT-VALUE, whose last
				// eight-byte read starts at character offset 12.
				s.AdjustArrayContent_Setsize_Chars( 16 );
				s.expectedName = "DEST"; // this way wrong syntax can be diagnosed better
				// Each name is compared with eight-byte and shorter reads, then lengthDone
				// advances by the number of characters compared. That is five for DEST and BASE,
				// two for S and T, six for INDEX and sixteen for BLUEPRINT-VALUE.
				if ( 69 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 1 ) && 23644254530502724 == *(Int64*)( s.expandableBufferLast + s.lengthDone ) && 61 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 4 ) ) {
					s.lengthDone += 5;
					if ( bAttrib_DEST ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "DEST", s.initialBuffer );
					}
					// GetEnumInternal maps the attribute text against the same name table that
					// ToXmlInternal writes from.
					xret.m_DEST = (MC_DATA_INSTANCE__SUBTYPES_ENUM)s.GetEnumInternal( EnumTexts.Names.McDataInstanceSubtypes );
					bAttrib_DEST = true;
					continue;
				}
				s.expectedName = "S"; // this way wrong syntax can be diagnosed better
				if ( 3997779 == *(UInt32*)( s.expandableBufferLast + s.lengthDone ) ) {
					s.lengthDone += 2;
					if ( bAttrib_S ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "S", s.initialBuffer );
					}
					xret.m_S = s.GetUnescapedText();
					bAttrib_S = true;
					continue;
				}
				s.expectedName = "T"; // this way wrong syntax can be diagnosed better
				if ( 3997780 == *(UInt32*)( s.expandableBufferLast + s.lengthDone ) ) {
					s.lengthDone += 2;
					if ( bAttrib_T ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "T", s.initialBuffer );
					}
					xret.m_T = s.GetUnescapedText();
					bAttrib_T = true;
					continue;
				}
				s.expectedName = "BASE"; // this way wrong syntax can be diagnosed better
				if ( 65 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 1 ) && 19422129879580738 == *(Int64*)( s.expandableBufferLast + s.lengthDone ) && 61 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 4 ) ) {
					s.lengthDone += 5;
					if ( bAttrib_BASE ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "BASE", s.initialBuffer );
					}
					xret.m_BASE = s.GetUnescapedText();
					bAttrib_BASE = true;
					continue;
				}
				s.expectedName = "BLUEPRINT-VALUE"; // this way wrong syntax can be diagnosed better
				if ( 76 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 1 ) && 19422138470236226 == *(Int64*)( s.expandableBufferLast + s.lengthDone ) && 21955361721417808 == *(Int64*)( s.expandableBufferLast + s.lengthDone + 4 ) && 18296242856329300 == *(Int64*)( s.expandableBufferLast + s.lengthDone + 8 ) && 17170269937664076 == *(Int64*)( s.expandableBufferLast + s.lengthDone + 12 ) ) {
					s.lengthDone += 16;
					if ( bAttrib_BLUEPRINT_VALUE ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "BLUEPRINT-VALUE", s.initialBuffer );
					}
					xret.m_BLUEPRINT_VALUE = s.GetUnescapedText();
					bAttrib_BLUEPRINT_VALUE = true;
					continue;
				}
				s.expectedName = "INDEX"; // this way wrong syntax can be diagnosed better
				if ( 78 == *(UInt16*)( s.expandableBufferLast + s.lengthDone + 1 ) && 19422065455923273 == *(Int64*)( s.expandableBufferLast + s.lengthDone ) && 3997784 == *(UInt32*)( s.expandableBufferLast + s.lengthDone + 4 ) ) {
					s.lengthDone += 6;
					if ( bAttrib_INDEX ) {
						throw new XmlScanException( Error.AttributeSetMultipleTimes, "INDEX", s.initialBuffer );
					}
					xret.m_INDEX = s.GetUnescapedText();
					bAttrib_INDEX = true;
					continue;
				}
				// Because && binds tighter than ||, the loop ends on '>' or on "/>", the end of
				// the start tag.
				if ( 62 == *(UInt16*)(s.expandableBufferLast + s.lengthDone) || 47 == *(UInt16*)(s.expandableBufferLast + s.lengthDone) && 62 == *(UInt16*)(s.expandableBufferLast + s.lengthDone + 1) ) {
					// none of the choice FOUND
					break;
				}
				// An unrecognized attribute is skipped rather than rejected, and matching resumes
				// after it.
				s.SkipInvalidAttribute();
			}
			s.expectedName = null;
			// This is checked only after the whole attribute list has been read, so DEST may
			// appear anywhere among the attributes.
			if ( !bAttrib_DEST ) {
				throw new XmlScanException( Error.MandatoryAttributeMissing, "SW-VARIABLE-REF-PROXYMC-DATA-INSTANCE-VAR-REF", s.initialBuffer );
			}
			bScanEndTag = true;
			if ( 62 == *(UInt16*)( s.expandableBufferLast + s.lengthDone ) ) {
				++s.lengthDone;
			} else {
				// Without a plain '>', TrySkipContentUntilTagEnd decides whether content follows.
				// A false result leaves Value null and tells the caller there is no closing tag to
				// consume.
				bScanEndTag = s.TrySkipContentUntilTagEnd();
			}
			if ( bScanEndTag ) {
				string main = s.GetUnescapedContent();
				// Value joins the text from GetUnescapedContent with what GetUnescapedTextWithEnd
				// returns; both reads resolve escapes.
				xret.m_Value = main + s.GetUnescapedTextWithEnd();
				s.OptionalEOL();
			} else {
				s.OptionalEOL();
			}
			
			return xret;
		}
		#endregion Methods
	}
}
