/*
 * Holds one FLEXRAY-NM-SCHEDULE-VARIANT value and serializes it to and from XML. ToXml and
 * FromXml(string) are the public entry points; both run the version check before handing off to
 * ToXmlInternal or to the scanner-based FromXml. The scanner overload fills S and T from
 * attributes, rejects a repeated one, ignores other attributes and maps the body text to an enum
 * value with ReadEnum and the same name table the writer indexes.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_SCHEDULE_VARIANT;
using System.Linq;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public class FLEXRAY_NM_SCHEDULE_VARIANT : ARObjectBase
	{
		protected FLEXRAY_NM_SCHEDULE_VARIANT__SIMPLE m_Value;
		public FLEXRAY_NM_SCHEDULE_VARIANT__SIMPLE Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.helper.VersionGuard.ASLLVersionCheck();

			ToXmlInternal(sbXml, sTag, sType);

			sbXml.Append('\x0D', '\x0A');
		}
		
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate for CheckSpace; with a 6-character tag and S and T both null it is
			// 5+6+5+0+5+0+27+12 = 60, where 27 is the length of the type name.
			int iLen = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 27 + 12;
			sbXml.CheckSpace((uint) iLen);
			
			sbXml.Append('<');
			sbXml.Append(sTag);
			
			if ( sType != "FLEXRAY-NM-SCHEDULE-VARIANT" )
				sbXml.Append(" xsi:type=\"FLEXRAY-NM-SCHEDULE-VARIANT\"");
			
			if ( this.m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.Append_EscapeAttribute(this.m_S);
				sbXml.Append('"');
			}
			
			if ( this.m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.Append_EscapeAttribute(this.m_T);
				sbXml.Append('"');
			}
			
			sbXml.Append('>');
			
			// The lookup is guarded so only values below 7 are written as text; larger values give
			// an empty body.
			if ( this.m_Value < (FLEXRAY_NM_SCHEDULE_VARIANT__SIMPLE)7 )
				sbXml.Append_EscapeText(c.EnumValues.FLEXRAY_NM_SCHEDULE_VARIANT[(int) this.m_Value]);
			sbXml.AppendEndTag(sTag);
		}
		
		public static FLEXRAY_NM_SCHEDULE_VARIANT FromXml(string sXml)
		{
			d.helper.VersionGuard.ASLLVersionCheck();

			using(XmlScan xs = new XmlScan(sXml, "FLEXRAY-NM-SCHEDULE-VARIANT", false))
				return FromXml(xs, out bool bScanEndTag);
		}
		
		internal static unsafe FLEXRAY_NM_SCHEDULE_VARIANT FromXml(XmlScan xs, out bool bScanEndTag)
		{
			FLEXRAY_NM_SCHEDULE_VARIANT ret = new FLEXRAY_NM_SCHEDULE_VARIANT();
			bool bScannedS = false, bScannedT = false;
			
			for(;;)
			{
				xs.SkipBlanks();
				xs.CheckSpace(2);
				
				xs.Token = "S";
				if ( *(uint *) (xs.ptrS + xs.iNext * 2) == 'S' + ('=' << 16) ) // S=...
				{
					xs.iNext += 2;
					if ( bScannedS ) throw new XmlScanException(Error.TagAlreadyScanned, "S", xs.uLineCount);
					ret.m_S = xs.ReadAttributeValue();
					bScannedS = true;
					continue;
				}
				
				xs.Token = "T";
				if ( *(uint *) (xs.ptrS + xs.iNext * 2) == 'T' + ('=' << 16) ) // T=...
				{
					xs.iNext += 2;
					if ( bScannedT ) throw new XmlScanException(Error.TagAlreadyScanned, "T", xs.uLineCount);
					ret.m_T = xs.ReadAttributeValue();
					bScannedT = true;
					continue;
				}
				
				if ( *(ushort *) (xs.ptrS + xs.iNext * 2) == '>' ) break;
				// /> is recognised by peeking at the current and next characters separately,
				// without moving iNext.
				if ( *(ushort *) (xs.ptrS + xs.iNext * 2) == '/' && *(ushort *) (xs.ptrS + (xs.iNext + 1) * 2) == '>' ) break;
				
				xs.SkipAttribute();
			}
			
			xs.Token = null;
			bScanEndTag = true;
			if ( *(ushort *) (xs.ptrS + xs.iNext * 2) == '>' ) // empty element
				xs.iNext++;
			else
				bScanEndTag = xs.ScanEndTag();
			
			// When bScanEndTag is false the body is not read, blanks are still skipped and m_Value
			// stays at its default; the same flag is passed back to the caller.
			if ( bScanEndTag )
			{
				xs.SkipBlanks();
				ret.m_Value = (FLEXRAY_NM_SCHEDULE_VARIANT__SIMPLE) xs.ReadEnum(c.EnumValues.FLEXRAY_NM_SCHEDULE_VARIANT);
				xs.SkipBlanks();
			}
			else
				xs.SkipBlanks();
			return ret;
		}
		
	}
}
