/*
 * Converts an element that holds a list of SHORT-NAME-FRAGMENT children to and from XML. ToXml
 * writes an open tag, then each non-null fragment through its own ToXml, then the close tag.
 * __FromXml reads fragment start tags one after another with a shared scanner, hands each one to
 * SHORT_NAME_FRAGMENT.__FromXml, and checks its closing tag when the child leaves that step to the
 * caller.
 */
using ExSsReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FireAndForget_MappingShortName_Fragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS
	{
		#region Properties

		/// <summary>
		/// This is null when no fragment was read. A null list and an empty list write the same
		/// XML.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		#endregion

		#region Functions
		#region XML

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{

			WTrace.Message();

			__ToXml(sbXml, sTag);
			sbXml.AppendNewLine();
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iCap;

			// For example, the tag "SHORT-NAME-FRAGMENTS" (20 characters) reserves 25 characters.
			iCap = 5 + sTag.Length;

			sbXml.EnsureTotalLength((uint)iCap);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.AppendClose();

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT chld in m_SHORT_NAME_FRAGMENT)
				{
					if (chld is SHORT_NAME_FRAGMENT)
					{
						chld.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendClose(sTag);
		}

		public static FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{

			WTrace.Message();

			using (ExSsReader sb = new ExSsReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool __;
				return __FromXml(sb, out __);
			}
		}
		/// <summary>
		/// The caller must have consumed '&lt;' and this element's name. The out flag tells the
		/// caller whether it still has to consume the closing tag.
		/// </summary>
		internal unsafe static FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(ExSsReader sb, out bool bScanEndTag)
		{
			FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS obj;
			obj = new FIRE_AND_FORGET_MAPPINGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			if (sb.m_source[sb.m_i] == '>')
			{
				sb.m_i++;
			}
			else
			{
				bScanEndTag = sb.ScanForwardTagClose();
			}

			if (bScanEndTag)
			{
				sb.PushStack("SHORT-NAME-FRAGMENT");

				while (true)
				{
					sb.SkipWhiteSpace();

					sb.EnsureMoreChars(21);

					// Each difference between packed characters and a constant is ORed together,
					// so the result is zero only when every chunk matches. The first mismatch ends
					// the list.
					if (sb.m_source[sb.m_i] != '<' || sb.m_source[sb.m_i + 1] != 'S' || (*(long*)&sb.m_source[sb.m_i + 1] - 23081287397408851 | *(long*)&sb.m_source[sb.m_i + 5] - 18296208496590932 | *(long*)&sb.m_source[sb.m_i + 9] - 19703441647796301 | *(long*)&sb.m_source[sb.m_i + 13] - 21673878153658450 | *(int*)&sb.m_source[sb.m_i + 17] - 5111877 | sb.m_source[sb.m_i + 19] - 84) != 0 || !sb.NextCmp(20))
						break;

					// Moves past '<' and the 19-character name to the fragment's attributes.
					sb.m_i += 20;

					if (obj.m_SHORT_NAME_FRAGMENT == null)
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					bool scanTerminatorTag;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(sb, out scanTerminatorTag));
					if (scanTerminatorTag)
					{
						sb.EnsureMoreChars(22);

						// Uses the same OR-of-differences check on the closing tag. Any nonzero
						// result throws a tag mismatch.
						if ((*(int*)&sb.m_source[sb.m_i] - 3080252 | *(long*)&sb.m_source[sb.m_i + 2] - 23081287397408851 | *(long*)&sb.m_source[sb.m_i + 6] - 18296208496590932 | *(long*)&sb.m_source[sb.m_i + 10] - 19703441647796301 | *(long*)&sb.m_source[sb.m_i + 14] - 21673878153658450 | *(int*)&sb.m_source[sb.m_i + 18] - 5111877 | sb.m_source[sb.m_i + 20] - 84) != 0)
							sb.ThrowTagMismatch("SHORT-NAME-FRAGMENT");
						sb.m_i += 21;

						if (sb.m_source[sb.m_i] == '>')
						{
							sb.m_i++;
						}
						else
						{
							sb.ReportWhitespaceExpected();
						}
					}

				}

				// Releases spare list capacity. The list is null if no fragments were found.
				if (obj.m_SHORT_NAME_FRAGMENT != null)
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				sb.PopStack();

				sb.SkipWhiteSpace();
			}
			else
			{
				sb.SkipWhiteSpace();
			}

			return obj;
		}
		#endregion
		#endregion
	}
}
