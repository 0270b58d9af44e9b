/*
 * Converts an element holding one of three launch-behavior values between object and XML text,
 * with optional S and T attributes. ToXml writes it through ToXmlInternal and ends the line;
 * FromXml wraps the string in a scanner and lets Scan read the attributes, then the enum text.
 * Value is the index into EnumTexts.TrustedPlatformExecutableLaunchBehavior both ways, so that
 * table and the enum must keep the same order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM;
using ValreRex.Xml.Helper;
#pragma warning disable 618, 1591

namespace ValreRex.ASLL 
{
	public partial class TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM:ValreRex.ASLL.ARObjectBase
	{
		protected TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM__SIMPLE m_Value;
		public TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType = "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR-ENUM")
		{
			ToXmlInternal(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType = "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR-ENUM")
		{
			// The 48 is the length of the type name, and S and T get eight units per character;
			// for tag "X" with no attributes, 5+1+5+5+48+2+10 = 76.
			int dCb = 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length * 8) + 5 + (m_T is null ? 0 : m_T.Length * 8) + 48 + 2 + 10;
			sbXml.AddCapacity((uint)dCb);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR-ENUM")
				sbXml.Append(" xsi:type=\"TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR-ENUM\"");
			if (!(m_S is null))
			{
				sbXml.Append(" S=\"");
				sbXml.AddXmlText(m_S);
				sbXml.Append('"');
			}
			if (!(m_T is null))
			{
				sbXml.Append(" T=\"");
				sbXml.AddXmlText(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// Values 0 to 2 pick their text; 3 or more leaves the element empty.
			if ((int)m_Value < 3)
				sbXml.AddEnumText(EnumTexts.TrustedPlatformExecutableLaunchBehavior[(int)m_Value]);
			sbXml.AddClose(sTag);
		}

		public static TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR-ENUM", false))
				return Scan(s, out bool _);
		}

		internal static unsafe TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM Scan(XmlScanner s, out bool bScanEndTag)
		{
			TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM o = new TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM();
			bool bS = false;
			bool bT = false;
			for (;;)
			{
				s.ScanBlanks();
				s.Verify(2);
				s.CurrentTag = "S";
				// Two characters are compared in one 32-bit read; on a match both are skipped
				// before the quoted value is read.
				if (*(uint*)(s.pXmlChars + s.iXmlChars) == 0x003D0053/*"S="*/)
				{
					s.iXmlChars += 2;
					if (bS)
						throw new XmlScanException(Error.DU_TAG, "S", s.sXml);
					o.m_S = (s.ScanAttributeValue());
					bS = true;
					continue;
				}
				s.CurrentTag = "T";
				if (*(uint*)(s.pXmlChars + s.iXmlChars) == 0x003D0054/*"T="*/)
				{
					s.iXmlChars += 2;
					if (bT)
						throw new XmlScanException(Error.DU_TAG, "T", s.sXml);
					o.m_T = (s.ScanAttributeValue());
					bT = true;
					continue;
				}
				// Any attribute other than S or T goes to ScanConAccessAttribute; the loop ends
				// only at '>' or '/>'.
				if (*(s.pXmlChars + s.iXmlChars) == '>' || (*(s.pXmlChars + s.iXmlChars) == '/' && *(s.pXmlChars + s.iXmlChars + 1) == '>'))
					break;
				s.ScanConAccessAttribute();
			}
			s.CurrentTag = null;
			bScanEndTag = true;
			// A plain '>' is consumed and text follows; otherwise ScanTagEnd decides whether
			// content is read.
			if (*(s.pXmlChars + s.iXmlChars) == '>')
				s.iXmlChars++;
			else
				bScanEndTag = s.ScanTagEnd();
			if (bScanEndTag)
			{
				s.ScanBlanks();
				o.m_Value = (TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM__SIMPLE)s.ScanEnum(EnumTexts.TrustedPlatformExecutableLaunchBehavior);
				s.ScanBlanks();
			}
			else
				s.ScanBlanks();
			return o;
		}
	}
}
#pragma warning restore 618, 1591
