/*
 * Writes a list of PROCESS_TO_MACHINE_MAPPING items as XML and reads it back with a pointer-based
 * scanner. ToXml writes the caller's tag, then each non-null child through the child's own ToXml,
 * then the end tag. FromXml opens a scanner on a PROCESS-TO-MACHINE-MAPPINGS root and hands it to
 * DoScanFromXml_54f8de589a. That method reads repeated child elements, lets
 * PROCESS_TO_MACHINE_MAPPING.DoScanFromXml_bee97c5b30 advance the shared scanner position through
 * each child, and consumes each child's closing tag itself. Both public entry points call
 * VToolbox.INSTANCE.require() first.
 */
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS;
namespace ValreRex.ASLL
{
	public partial class PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS
	{
	
		/// <summary>
		/// Stays null until parsing finds a first child. ToXml skips a null list and null entries,
		/// so both cases produce an element with no children.
		/// </summary>
		protected System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPING> m_PROCESS_TO_MACHINE_MAPPING;
	
		public System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPING> PROCESS_TO_MACHINE_MAPPING
		{
			get
			{
				return m_PROCESS_TO_MACHINE_MAPPING;
			}
			set
			{
				m_PROCESS_TO_MACHINE_MAPPING = value;
			}
		}


	
	
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			DoScanToXml_2c8a2d2ba8(sbXml, sTag);

			// The line break is written after the end tag here, so callers that use
			// DoScanToXml_2c8a2d2ba8 directly get no trailing line break.
			sbXml.Write('\r', '\n');
		}

	
		internal void DoScanToXml_2c8a2d2ba8(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iOffset;

		
			iOffset = 5 + sTag.Length;

			sbXml.AddSpace(unchecked((uint)iOffset));

		
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');




			#region Nested tags
		
			if (m_PROCESS_TO_MACHINE_MAPPING != null) {
				foreach (PROCESS_TO_MACHINE_MAPPING oPROCESS_TO_MACHINE_MAPPING in m_PROCESS_TO_MACHINE_MAPPING) {
				
					if (oPROCESS_TO_MACHINE_MAPPING == null) {
						continue;
					}
				
				
					oPROCESS_TO_MACHINE_MAPPING.ToXml(sbXml, "PROCESS-TO-MACHINE-MAPPING", "PROCESS-TO-MACHINE-MAPPING");
				}
			}

			#endregion


		
			sbXml.EndTag(sTag);
		}

	
	
		public static PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-TO-MACHINE-MAPPINGS", false)) {
				return DoScanFromXml_54f8de589a(s, out _);
			}
		}

	
		/// <summary>
		/// bScanEndTag comes back false when the start tag did not end with '&gt;' and ScanEndTag
		/// returned false. In that case no children are read, and the caller must not look for a
		/// closing tag, as the loop below does for each child.
		/// </summary>
		internal static unsafe PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS DoScanFromXml_54f8de589a(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS rv = new PROCESS_TO_MACHINE_MAPPING_SETPROCESS_TO_MACHINE_MAPPINGS();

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
				// The child element name is pushed at the next scanner level for the length of the
				// loop and popped by the iLevel-- after it.
				s.sNames[s.iLevel] = "PROCESS-TO-MACHINE-MAPPING";

			
				while (true) {
					s.ScanSepAndSimpleComment();
					s.AddSpace(28);
				
				
					// IsText checks only a prefix, and the loop ends at the first position that
					// does not start with the child open tag. The value 27 is the length of
					// "<PROCESS-TO-MACHINE-MAPPING".
					if (!IsText(s.pString + s.iPtr, "<PROCESS-TO-MACHINE-MAPPING") || !s.CheckLength(27u)) {
						break;
					}

				
					s.iPtr += 27u;


					if (rv.m_PROCESS_TO_MACHINE_MAPPING == null) {
						rv.m_PROCESS_TO_MACHINE_MAPPING = new System.Collections.Generic.List<PROCESS_TO_MACHINE_MAPPING>();
					}
					rv.m_PROCESS_TO_MACHINE_MAPPING.Add(ValreRex.ASLL.PROCESS_TO_MACHINE_MAPPING.DoScanFromXml_bee97c5b30(s, out bool bScanEndTag_m_PROCESS_TO_MACHINE_MAPPING));

					// This branch runs only when the child reported an open element. 28 is the
					// length of "</PROCESS-TO-MACHINE-MAPPING", which is skipped before the
					// closing '>' is required.
					if (bScanEndTag_m_PROCESS_TO_MACHINE_MAPPING) {
						s.AddSpace(29);


						if (!IsText(s.pString + s.iPtr, "</PROCESS-TO-MACHINE-MAPPING")) {
							s.EndTagException("PROCESS-TO-MACHINE-MAPPING");
						}


						s.iPtr += 28u;

					
						// end tag
						if (*(s.pString + s.iPtr) == '>') {
							s.iPtr++;
						}
						else {
							s.TagException();
						}
					}
				}

			
				if (rv.m_PROCESS_TO_MACHINE_MAPPING != null) {
					rv.m_PROCESS_TO_MACHINE_MAPPING.TrimExcess();
				}

				s.iLevel--;
			}

		
			s.ScanSepAndSimpleComment();


		
			return rv;

		
		}

	
		/// <summary>
		/// Compares sText.Length characters starting at pText and returns false at the first
		/// mismatch. An empty sText gives true.
		/// </summary>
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
