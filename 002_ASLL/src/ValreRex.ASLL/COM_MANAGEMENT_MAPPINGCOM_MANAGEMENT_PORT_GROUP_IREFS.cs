/*
 * Reads and writes a wrapper element that holds a list of COM-MANAGEMENT-PORT-GROUP-IREF children,
 * each one read and written by PORT_GROUP_IN_SYSTEM_INSTANCE_REF. Writing emits the caller's tag,
 * then each non-null item under the fixed child tag, then the closing tag. Reading shares one
 * XmlStreamScanner with the child readers, starting just after the wrapper's tag name. It consumes
 * the tag end, records the child tag for the next nesting level, and loops while the next start
 * tag is a child, matching that child's closing tag whenever the child reports one.
 */
using SDP = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS
	{
		#region Member Variables
		/// <summary>
		/// Stays null until the first child is read or a caller assigns it; the writer skips a null
		/// list and null entries inside it.
		/// </summary>
		protected List<PORT_GROUP_IN_SYSTEM_INSTANCE_REF> m_COM_MANAGEMENT_PORT_GROUP_IREF;
		#endregion

		#region Properties

		public List<PORT_GROUP_IN_SYSTEM_INSTANCE_REF> COM_MANAGEMENT_PORT_GROUP_IREF
		{
			get { return m_COM_MANAGEMENT_PORT_GROUP_IREF; }
			set { m_COM_MANAGEMENT_PORT_GROUP_IREF = value;}
		}
		#endregion

		#region XML Serialize
		// Serializer (Writer)
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// ToXml adds a line break after the element; WriteXml alone is used when the element
			// is nested.
			RuntimeGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.WriteRaw("\r\n");
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for '<', the tag, '>' and the CRLF; each child's ToXml writes its
			// own output.
			int iEstimatedXmlSize = 5 + sTag.Length;
			sbXml.Ensure((uint)iEstimatedXmlSize);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			sbXml.WriteRaw(">\r\n");
			

			if (m_COM_MANAGEMENT_PORT_GROUP_IREF != null)
			{
				foreach (PORT_GROUP_IN_SYSTEM_INSTANCE_REF o in m_COM_MANAGEMENT_PORT_GROUP_IREF)
				{
					if (o != null)
					{
						o.ToXml(sbXml, "COM-MANAGEMENT-PORT-GROUP-IREF", "PORT-GROUP-IN-SYSTEM-INSTANCE-REF");
					}
				}
			}

			sbXml.EndElement(sTag);
		}

		// Deserializer (Reader), C# keyword 'new' modifer does not propogate to the derived class, 
		// therefore we need to define FromXml() in each individual class.
		public static COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The bScanEndTag result is discarded because no outer element is left to close.
			using (SDP sdp = new SDP(sXml, "COM-MANAGEMENT-PORT-GROUP-IREFS", false))
			{
				bool bScanEndTag;
				return ReadXml(sdp, out bScanEndTag);
			}
		}

		internal static unsafe COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS ReadXml(SDP schema, out bool bScanEndTag)
		{
			COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS sThis = new COM_MANAGEMENT_MAPPINGCOM_MANAGEMENT_PORT_GROUP_IREFS();

			// Either the tag closes at once or ScanEndAngleBracket decides; a false result skips
			// the child loop and leaves the list null.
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
				// Raising __level with the child tag name must be undone at the decrement below so
				// the scanner's level stays balanced.
				schema.__level++;
				schema.Tag[schema.__level] = "COM-MANAGEMENT-PORT-GROUP-IREF";

				while (true)
				{
					schema.ScanStartTagTry();
					// Makes sure the next 32 characters are loaded: the 31 compared against the
					// start tag plus the one IsNameEnd(31) inspects.
					schema.Ensure(32);
					char* ss = schema.__buffer + schema.__pos;

					// "<COM-MANAGEMENT-PORT-GROUP-IREF"
					if (ss[0] == '<' && ss[1] == 'C' && ((*(ulong*)&ss[1] - 12666704669638723ul) | (*(ulong*)&ss[5] - 18296208497901645ul) | (*(ulong*)&ss[9] - 19422104110039111ul) | (*(ulong*)&ss[13] - 22518191415885902ul) | (*(ulong*)&ss[17] - 12666734734606415ul) | (*(ulong*)&ss[21] - 23925712328196167ul) | (*(ulong*)&ss[25] - 23081261625835600ul) | (*(uint*)&ss[29] - 4587589u)) == 0 && schema.IsNameEnd(31))
					{
						// Each packed word is subtracted from its constant and the results are
						// OR-ed, so the test is zero only if every word matches; IsNameEnd stops a
						// longer name with the same prefix from matching. This step skips '<' and
						// the 30-character name.
						schema.__pos = schema.__pos + 31;

						if (sThis.m_COM_MANAGEMENT_PORT_GROUP_IREF == null) sThis.m_COM_MANAGEMENT_PORT_GROUP_IREF = new List<PORT_GROUP_IN_SYSTEM_INSTANCE_REF>();
						bool f;
						sThis.m_COM_MANAGEMENT_PORT_GROUP_IREF.Add(PORT_GROUP_IN_SYSTEM_INSTANCE_REF.ReadXml(schema, out f));
                        // A true flag means the child had a body and left its closing tag for this
                        // loop to match.
                        if (f)
                        {
							// Covers the 32 characters of "</" plus the name and the peeked '>'
							// that follows.
							schema.Ensure(33);
							ss = schema.__buffer + schema.__pos;

							// "</COM-MANAGEMENT-PORT-GROUP-IREF"
							if (((*(uint*)&ss[0] - 3080252u) | (*(ulong*)&ss[2] - 12666704669638723ul) | (*(ulong*)&ss[6] - 18296208497901645ul) | (*(ulong*)&ss[10] - 19422104110039111ul) | (*(ulong*)&ss[14] - 22518191415885902ul) | (*(ulong*)&ss[18] - 12666734734606415ul) | (*(ulong*)&ss[22] - 23925712328196167ul) | (*(ulong*)&ss[26] - 23081261625835600ul) | (*(uint*)&ss[30] - 4587589u)) != 0)
							{
								// Reached when any compared word differs from the expected closing
								// tag.
								schema.ReportEndTagMismatch("COM-MANAGEMENT-PORT-GROUP-IREF");
							}

							schema.__pos = schema.__pos + 32;
							if (schema.Peek() == '>')
							{
								schema.__pos++;
							}
							else
							{
								schema.ExpectEndAngleBracket();
							}
						}

						// Looks for another sibling; the first start tag that is not a child ends
						// the loop.
						continue;
					}

					break;
				}

				if (sThis.m_COM_MANAGEMENT_PORT_GROUP_IREF != null) sThis.m_COM_MANAGEMENT_PORT_GROUP_IREF.TrimExcess();

				// Returns to the wrapper's level before moving to the next start tag for the
				// caller.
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
