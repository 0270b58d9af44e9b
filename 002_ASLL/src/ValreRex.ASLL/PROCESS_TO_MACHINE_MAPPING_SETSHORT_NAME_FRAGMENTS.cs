/*
 * Writes a list of SHORT_NAME_FRAGMENT items as XML and parses it back. ToXml emits the given tag
 * around every non-null fragment and ends with a line break. FromXml opens a scanner on a
 * SHORT-NAME-FRAGMENTS root, and DoScanFromXml_abd517ea21 then loops over "<SHORT-NAME-FRAGMENT"
 * elements. Each fragment's content is read by SHORT_NAME_FRAGMENT.DoScanFromXml_602dbd6777 on the
 * shared scanner, and its closing tag is matched here. A VToolbox.INSTANCE.require() call guards
 * both public methods.
 */
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	public partial class PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS
	{
	
		/// <summary>
		/// Created on the first parsed fragment, so a parsed element with no fragments leaves it
		/// null, and ToXml then writes only the start and end tags.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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


	
	
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			DoScanToXml_0eebf8f3ff(sbXml, sTag);

			sbXml.Write('\r', '\n');
		}

	
		internal void DoScanToXml_0eebf8f3ff(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iOffset;

		
			iOffset = 5 + sTag.Length;

			sbXml.AddSpace(unchecked((uint)iOffset));

		
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');




			#region Nested tags
		
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
				
					if (oSHORT_NAME_FRAGMENT == null) {
						continue;
					}
				
				
					oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			#endregion


		
			sbXml.EndTag(sTag);
		}

	
	
		public static PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				return DoScanFromXml_abd517ea21(s, out _);
			}
		}

	
		/// <summary>
		/// The out flag is false when the start tag is closed by ScanEndTag's path rather than a
		/// plain '&gt;' and ScanEndTag returns false. The body is then skipped, and the calling
		/// parser must not expect a closing tag.
		/// </summary>
		internal static unsafe PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS DoScanFromXml_abd517ea21(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS rv = new PROCESS_TO_MACHINE_MAPPING_SETSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

		
			// start tag
			if (*(s.pString + s.iPtr) == '>') {
				s.iPtr++;
			}
			else {
				bScanEndTag = s.ScanEndTag();
			}
		
		
			if (bScanEndTag) {
			
				s.iLevel++;
				s.sNames[s.iLevel] = "SHORT-NAME-FRAGMENT";

			
				while (true) {
					s.ScanSepAndSimpleComment();
					s.AddSpace(21);
				
				
					// Parsing stops at the first text that does not begin with
					// "<SHORT-NAME-FRAGMENT", which is 20 characters long, or when
					// CheckLength(20u) fails.
					if (!IsText(s.pString + s.iPtr, "<SHORT-NAME-FRAGMENT") || !s.CheckLength(20u)) {
						break;
					}

				
					s.iPtr += 20u;


					if (rv.m_SHORT_NAME_FRAGMENT == null) {
						rv.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					rv.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.DoScanFromXml_602dbd6777(s, out bool bScanEndTag_m_SHORT_NAME_FRAGMENT));

					// A closing tag is required only when the fragment reported an open element.
					// 21 is the length of "</SHORT-NAME-FRAGMENT", and a '>' must follow it or
					// TagException is raised.
					if (bScanEndTag_m_SHORT_NAME_FRAGMENT) {
						s.AddSpace(22);


						if (!IsText(s.pString + s.iPtr, "</SHORT-NAME-FRAGMENT")) {
							s.EndTagException("SHORT-NAME-FRAGMENT");
						}


						s.iPtr += 21u;

					
						// end tag
						if (*(s.pString + s.iPtr) == '>') {
							s.iPtr++;
						}
						else {
							s.TagException();
						}
					}
				}

			
				if (rv.m_SHORT_NAME_FRAGMENT != null) {
					// Drops unused list capacity once the loop has stopped adding fragments.
					rv.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.iLevel--;
			}

		
			s.ScanSepAndSimpleComment();


		
			return rv;

		
		}

	
		private static unsafe bool IsText(char* pText, string sText)
		{
			for (int i = 0; i < sText.Length; i++) {
				if (pText[i] != sText[i]) {
					return false;
				}
			}

			return true;
		}
	}
}
