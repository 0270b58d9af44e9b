/*
 * Reads and writes a wrapper element that holds a list of PHYSICAL-CHANNEL-REF children, each
 * stored as COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF. WriteXml emits the
 * caller's tag, then each non-null child under the fixed child tag and type name, then the closing
 * tag. ReadXml takes a shared scanner placed after the wrapper's tag name. It consumes the tag end
 * and collects children while the next start tag matches. Each child's ReadXml reports whether a
 * closing tag follows, and this loop matches and consumes that tag.
 */
using SDP = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS
	{
		#region Member Variables
		/// <summary>
		/// Null until a child is read or assigned; null entries are skipped when writing.
		/// </summary>
		protected List<COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> m_PHYSICAL_CHANNEL_REF;
		#endregion

		#region Properties

		public List<COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF> PHYSICAL_CHANNEL_REF
		{
			get { return m_PHYSICAL_CHANNEL_REF; }
			set { m_PHYSICAL_CHANNEL_REF = value;}
		}
		#endregion

		#region XML Serialize
		// Serializer (Writer)
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.WriteRaw("\r\n");
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int iEstimatedXmlSize = 5 + sTag.Length;
			sbXml.Ensure((uint)iEstimatedXmlSize);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			sbXml.WriteRaw(">\r\n");
			

			if (m_PHYSICAL_CHANNEL_REF != null)
			{
				foreach (COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF o in m_PHYSICAL_CHANNEL_REF)
				{
					if (o != null)
					{
						// Passing this class's own type name lets the child leave out its xsi:type
						// attribute.
						o.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "COM-MANAGEMENT-MAPPINGPHYSICAL-CHANNEL-REFSPHYSICAL-CHANNEL-REF");
					}
				}
			}

			sbXml.EndElement(sTag);
		}

		// Deserializer (Reader), C# keyword 'new' modifer does not propogate to the derived class, 
		// therefore we need to define FromXml() in each individual class.
		public static COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is opened on the wrapper tag; the bScanEndTag result is not needed at
			// top level.
			using (SDP sdp = new SDP(sXml, "PHYSICAL-CHANNEL-REFS", false))
			{
				bool bScanEndTag;
				return ReadXml(sdp, out bScanEndTag);
			}
		}

		internal static unsafe COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS ReadXml(SDP schema, out bool bScanEndTag)
		{
			COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS sThis = new COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFS();

			// A false bScanEndTag means no body, so the list stays null and only the next start
			// tag is scanned.
			if (schema.Peek() == '>')
            {
				bScanEndTag = true;
				schema.__pos++;
            }
			else
            {
				bScanEndTag = schema.ScanEndAngleBracket();
            }

			if (bScanEndTag)
			{
				// This level must be popped by the decrement after the loop.
				schema.__level++;
				schema.Tag[schema.__level] = "PHYSICAL-CHANNEL-REF";

				while (true)
				{
					schema.ScanStartTagTry();
					// 22 characters cover '<', the 20-character name and the character
					// IsNameEnd(21) examines.
					schema.Ensure(22);
					char* ss = schema.__buffer + schema.__pos;

					// "<PHYSICAL-CHANNEL-REF"
					if (ss[0] == '<' && ss[1] == 'P' && ((*(ulong*)&ss[1] - 23362805323792464ul) | (*(ulong*)&ss[5] - 21392377407275081ul) | (*(ulong*)&ss[9] - 18296182728228909ul) | (*(ulong*)&ss[13] - 21392394587865166ul) | (*(ulong*)&ss[17] - 19703544727863341ul)) == 0 && schema.IsNameEnd(21))
					{
						// The OR of word differences is zero only on a full match; IsNameEnd
						// rejects longer names. This skips '<' plus the name.
						schema.__pos = schema.__pos + 21;

						if (sThis.m_PHYSICAL_CHANNEL_REF == null) sThis.m_PHYSICAL_CHANNEL_REF = new List<COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF>();
						bool f;
						sThis.m_PHYSICAL_CHANNEL_REF.Add(COM_MANAGEMENT_MAPPINGPHYSICAL_CHANNEL_REFSPHYSICAL_CHANNEL_REF.ReadXml(schema, out f));
                        // True when the child had content and its closing tag is still ahead at
                        // the cursor.
                        if (f)
                        {
							// 23 characters cover "</", the name and the trailing '>' that is
							// peeked.
							schema.Ensure(23);
							ss = schema.__buffer + schema.__pos;

							// "</PHYSICAL-CHANNEL-REF"
							if (((*(uint*)&ss[0] - 3080252u) | (*(ulong*)&ss[2] - 23362805323792464ul) | (*(ulong*)&ss[6] - 21392377407275081ul) | (*(ulong*)&ss[10] - 18296182728228909ul) | (*(ulong*)&ss[14] - 21392394587865166ul) | (*(ulong*)&ss[18] - 19703544727863341ul)) != 0)
							{
								schema.ReportEndTagMismatch("PHYSICAL-CHANNEL-REF");
							}

							// Skips the 22 matched characters, then consumes '>' directly or
							// through ExpectEndAngleBracket.
							schema.__pos = schema.__pos + 22;
							if (schema.Peek() == '>')
							{
								schema.__pos++;
							}
							else
							{
								schema.ExpectEndAngleBracket();
							}
						}

						continue;
					}

					break;
				}

				// Drops spare list capacity once reading ends.
				if (sThis.m_PHYSICAL_CHANNEL_REF != null) sThis.m_PHYSICAL_CHANNEL_REF.TrimExcess();

				schema.__level--;
				schema.ScanStartTagTry();
			}
			else
			{
				schema.ScanStartTagTry();
			}

			return sThis;
		}
		#endregion
	} // class
} // namespace 
