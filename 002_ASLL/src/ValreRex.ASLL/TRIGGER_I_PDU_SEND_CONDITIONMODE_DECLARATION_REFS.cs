/*
 * Reads and writes the MODE-DECLARATION-REFS list element, which has no attributes of its own and
 * holds any number of MODE-DECLARATION-REF children. __ToXml writes the start tag, then each
 * non-null list entry through the entry's ToXml, then the end tag. FromXml skips any attributes
 * and then loops, parsing one child per matching start tag together with its end tag. It stops at
 * the first position that does not match a MODE-DECLARATION-REF start tag. The list is created
 * only when a first child is found, so an element with no children leaves it null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Auto-generated class.
	/// </summary>
	public class TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS
	{
		/// <summary>Generated member.<para></para></summary>
		protected List<TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF> m_MODE_DECLARATION_REF;

		/// <summary>
		/// Null and an empty list both produce no child elements on write; FromXml leaves the list
		/// null when it reads no child.
		/// </summary>
		public List<TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF> MODE_DECLARATION_REF
		{
			get { return m_MODE_DECLARATION_REF; }
			set { m_MODE_DECLARATION_REF = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlNumberFormat.Current.EnsureLoaded();

			this.__ToXml(sbXml, sTag);
			sbXml.Write('\r');
			sbXml.Write('\n');

		}

		/// <summary>
		/// Only the enclosing tag is budgeted here, at 5 plus the tag length, which gives 26 for
		/// MODE-DECLARATION-REFS; each child reserves its own space.
		/// </summary>
		internal void __ToXml(XmlStreamWriter sbXml, string sTag)
		{
			//
			// Estimate size of XML data (optimize XmlStreamWriter array growth)
			//
			int __nEstimatedSize = 5;
			__nEstimatedSize += sTag.Length;

			sbXml.Reserve((uint)__nEstimatedSize);

			sbXml.Write('<');
			sbXml.Write(sTag);

			sbXml.Write('>');
			sbXml.Write('\r');
			sbXml.Write('\n');

			if (m_MODE_DECLARATION_REF != null)
			{
				foreach (TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF modeDeclarationRef in m_MODE_DECLARATION_REF)
				{
					if (modeDeclarationRef != null)
					{
						// The type name passed equals the child's own type name, so no xsi:type
						// attribute is written for any entry.
						modeDeclarationRef.ToXml(sbXml, "MODE-DECLARATION-REF", "TRIGGER-I-PDU-SEND-CONDITIONMODE-DECLARATION-REFSMODE-DECLARATION-REF");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS FromXml(string sXml)
		{
			XmlNumberFormat.Current.EnsureLoaded();

			using (XmlScanner xs = new XmlScanner(sXml, "MODE-DECLARATION-REFS", false))
			{
				bool dummy;
				return FromXml(xs, out dummy);
			}
		}

		/// <summary>
		/// Called with the scanner just past the tag name. ScanOpeningEndOfTagSkipAttributes passes
		/// over any attributes, and bScanEndTag tells the caller whether an end tag follows.
		/// </summary>
		internal static unsafe TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS FromXml(XmlScanner xs, out bool bScanEndTag)
		{
			TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS ss = new TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFS();

			bScanEndTag = true;
			if (xs.m_pXml[xs.m_nOffset] == 62) // ">"
			{
				// Found opening ">" quickly, so it is a successfully closed tag.
				// So just skip it and signal end of tag.
				xs.m_nOffset++;
			}
			else
			{
				bScanEndTag = xs.ScanOpeningEndOfTagSkipAttributes();
			}

			//
			// Repeating Tags for
			// "MODE-DECLARATION-REFS"
			//
			if (bScanEndTag == true)
			{
				xs.m_nStackIndex++;
				// The child name is pushed once for the whole loop and popped after it.
				xs.m_sContextStack[xs.m_nStackIndex] = "MODE-DECLARATION-REF";

				#region XML Scanner Code

				while (true)
				{
					xs.SkipWhitespace();

					xs.ReserveXmlBytes(22);

					bool bModeDeclarationRefTagFound = false;
					bool bModeDeclarationRefEnd = false;

					//
					// MODE-DECLARATION-REF
					//
					
					if ((xs.m_pXml[xs.m_nOffset] == 60) && (xs.m_pXml[(xs.m_nOffset + 1)] == 77) && ((((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 1))) - 0x00450044004F004D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 5))) - 0x004300450044002D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 9))) - 0x004100520041004C) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 13))) - 0x004E004F00490054) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 17))) - 0x004600450052002D)) == 0) && xs.IsEndOfTagName(21U))
					{
						//
						// MODE-DECLARATION-REF
						//

						xs.m_nOffset += 21;
						bModeDeclarationRefTagFound = true;
					}

					if (bModeDeclarationRefTagFound == true)
					{
						// The list is created lazily, so it stays null until a first child has
						// been parsed.
						if (ss.m_MODE_DECLARATION_REF == null) ss.m_MODE_DECLARATION_REF = new List<TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF>();
						ss.m_MODE_DECLARATION_REF.Add(TRIGGER_I_PDU_SEND_CONDITIONMODE_DECLARATION_REFSMODE_DECLARATION_REF.FromXml(xs, out bModeDeclarationRefEnd));

						// An end tag is consumed only when the child reported one; a '>' right
						// after the name is taken directly, and anything else is left to
						// ScanClosingBracket.
						if (bModeDeclarationRefEnd == true)
						{
							//
							// Expect end tag "</MODE-DECLARATION-REF>"
							//
							xs.ReserveXmlBytes(23);
							if ((((long)((*(uint*)(xs.m_pXml + xs.m_nOffset)) - 0x002F003CU)) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 2))) - 0x00450044004F004D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 6))) - 0x004300450044002D) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 10))) - 0x004100520041004C) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 14))) - 0x004E004F00490054) | ((long)(*(ulong*)(xs.m_pXml + (xs.m_nOffset + 18))) - 0x004600450052002D)) != 0)
							{
								xs.ScanErrorFoundWrongEndTag("MODE-DECLARATION-REF");
							}

							xs.m_nOffset += 22;
							if (xs.m_pXml[xs.m_nOffset] == 62) // ">"
							{
								xs.m_nOffset++;
							}
							else
							{
								xs.ScanClosingBracket();
							}
						}

						// After a child and its end tag the loop looks for another; any other
						// content ends the loop and is left for the caller.
						continue;
					}

					//
					// Not found a tag:
					//
					break;
				}

				#endregion

				//
				// End of any repeating tag
				//
				if ((ss.m_MODE_DECLARATION_REF != null)) ss.m_MODE_DECLARATION_REF.TrimExcess();

				xs.m_nStackIndex--; // Restore xml scanner context stack
				xs.SkipWhitespace();
			}
			else
			{
				xs.SkipWhitespace();
			}
			
			return ss;
		}
	}
}
