using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACEBLUEPRINT_POLICYS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SERVICE_INTERFACEBLUEPRINT_POLICYS
	{
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;

		public System.Collections.Generic.List<ARObjectBase> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}

		// Produces Xml based on content of this object.
		public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			ApiGuard.Enter();

			ToXmlCore(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
		{
			// Calculate max length of tag.
			int nMaxTagLength = 5 + sTag.Length;
			// Enlarge buffer if needed
			sbXml.EnlargeBuffer((uint)nMaxTagLength);

			// Add name of this tag to xml.
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			// Add Choice tag.
			if (m_Choice != null)
			{
				foreach (var i in m_Choice)
				{
					var m = i as BLUEPRINT_POLICY_LIST;
					if (m != null)
					{
						m.ToXml(sbXml, @"BLUEPRINT-POLICY-LIST", @"BLUEPRINT-POLICY-LIST");
					}
					var j = i as BLUEPRINT_POLICY_NOT_MODIFIABLE;
					if (j != null)
					{
						j.ToXml(sbXml, @"BLUEPRINT-POLICY-NOT-MODIFIABLE", @"BLUEPRINT-POLICY-NOT-MODIFIABLE");
					}
					var k = i as BLUEPRINT_POLICY_SINGLE;
					if (k != null)
					{
						k.ToXml(sbXml, @"BLUEPRINT-POLICY-SINGLE", @"BLUEPRINT-POLICY-SINGLE");
					}
				}
			}
			sbXml.AddEndTag(sTag);
		}

		// Parses XML buffer and initializes a new instance of the <see cref="SERVICE_INTERFACEBLUEPRINT_POLICYS"/> class.
		// Call this method only for start tags.
		public static SERVICE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
		{
			ApiGuard.Enter();

			// Create a function scan auxiliary object.
			using (var s = new XmlScan(sXml, @"BLUEPRINT-POLICYS", false))
			{
				return FromXmlCore(s, out bool bFullyClosed);
			}
		}

		internal static unsafe SERVICE_INTERFACEBLUEPRINT_POLICYS FromXmlCore(XmlScan s, out bool bScanEndTag)
		{
			// Initialize object.
			var obj = new SERVICE_INTERFACEBLUEPRINT_POLICYS();
			bScanEndTag = true;

			// Check if the start tag is closed.
			if (s.Ptr[s.I] == '>')
			{
				// Continue scanning for child tags.
				s.I++;
			}
			else
			{
				// Scan end of start tag.
				bScanEndTag = s.SkipBlanksAfter();
			}
			// Scan content if requested.
			if (bScanEndTag)
			{
				// Repeat until a termination point has been reached.
				for (; ; )
				{
					// Skip leading blanks
					// All loops continue at this point scanning the first tag.
					s.SkipBlanks();
					ARObjectBase co = null;
					s.TagLevel++;
					s.TagStack[s.TagLevel] = "BLUEPRINT-POLICY-LIST";
					s.EnlargeBuffer(23);

					// Check if next tag matches with tag constant.
					if ((s.Ptr[s.I] == '<') && (*((long*)(s.Ptr + s.I + 1)) == 19422138470236226L) && (*((long*)(s.Ptr + s.I + 5)) == 21955361721417808L) && (*((long*)(s.Ptr + s.I + 9)) == 22236866760474708L) && (*((long*)(s.Ptr + s.I + 13)) == 25051560694841420L) && (*((long*)(s.Ptr + s.I + 17)) == 23362736604577837L) && ((s.Ptr[s.I + 18] == 'L') && ((*(ushort*)(s.Ptr + s.I + 21)) == 84))
						&& s.InTag(22))
					{
						// Consume start tag string for the next repetition.
						s.I += 22;

						// Call FromXmlCore function to parse content of tag.
						var o = BLUEPRINT_POLICY_LIST.FromXmlCore(s, out bool b);
						co = o;
						if (b)
						{
							// Check end tag.
							s.EnlargeBuffer(24);
							if (!((*((uint*)(s.Ptr + s.I)) == 3080252) && (*((long*)(s.Ptr + s.I + 2)) == 19422138470236226L) && (*((long*)(s.Ptr + s.I + 6)) == 21955361721417808L) && (*((long*)(s.Ptr + s.I + 10)) == 22236866760474708L) && (*((long*)(s.Ptr + s.I + 14)) == 25051560694841420L) && (*((long*)(s.Ptr + s.I + 18)) == 23362736604577837L) && (*((ushort*)(s.Ptr + s.I + 22)) == 84)))
								s.ScanEndTagError("BLUEPRINT-POLICY-LIST");
							s.I += 23;

							// Parse ending section of tag. Eat trailing blanks and call endtag handler.
							if (s.Ptr[s.I] == '>')
							{
								s.I++;
							}
							else
							{
								s.ParseClosingTag();
							}
						}
					}
					s.TagLevel--;
					if (co == null)
					{
						s.TagLevel++;
						s.TagStack[s.TagLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.EnlargeBuffer(33);

						// Check if next tag matches with tag constant.
						if ((s.Ptr[s.I] == '<') && (*((long*)(s.Ptr + s.I + 1)) == 19422138470236226L) && (*((long*)(s.Ptr + s.I + 5)) == 21955361721417808L) && (*((long*)(s.Ptr + s.I + 9)) == 22236866760474708L) && (*((long*)(s.Ptr + s.I + 13)) == 25051560694841420L) && (*((long*)(s.Ptr + s.I + 17)) == 23644237351223341L) && (*((long*)(s.Ptr + s.I + 21)) == 19140637723787309L) && (*((long*)(s.Ptr + s.I + 25)) == 18296187023392841L) && ((*((uint*)(s.Ptr + s.I + 29)) == 4980802) && (*((ushort*)(s.Ptr + s.I + 31)) == 69))
							&& s.InTag(32))
						{
							// Consume start tag string for the next repetition.
							s.I += 32;

							// Call FromXmlCore function to parse content of tag.
							var o = BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlCore(s, out bool b);
							co = o;
							if (b)
							{
								// Check end tag.
								s.EnlargeBuffer(34);
								if (!((*((uint*)(s.Ptr + s.I)) == 3080252) && (*((long*)(s.Ptr + s.I + 2)) == 19422138470236226L) && (*((long*)(s.Ptr + s.I + 6)) == 21955361721417808L) && (*((long*)(s.Ptr + s.I + 10)) == 22236866760474708L) && (*((long*)(s.Ptr + s.I + 14)) == 25051560694841420L) && (*((long*)(s.Ptr + s.I + 18)) == 23644237351223341L) && (*((long*)(s.Ptr + s.I + 22)) == 19140637723787309L) && (*((long*)(s.Ptr + s.I + 26)) == 18296187023392841L) && (*((uint*)(s.Ptr + s.I + 30)) == 4980802) && (*((ushort*)(s.Ptr + s.I + 32)) == 69)))
									s.ScanEndTagError("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								s.I += 33;

								// Parse ending section of tag. Eat trailing blanks and call endtag handler.
								if (s.Ptr[s.I] == '>')
								{
									s.I++;
								}
								else
								{
									s.ParseClosingTag();
								}
							}
						}
						s.TagLevel--;
					}
					if (co == null)
					{
						s.TagLevel++;
						s.TagStack[s.TagLevel] = "BLUEPRINT-POLICY-SINGLE";
						s.EnlargeBuffer(25);

						// Check if next tag matches with tag constant.
						if ((s.Ptr[s.I] == '<') && (*((long*)(s.Ptr + s.I + 1)) == 19422138470236226L) && (*((long*)(s.Ptr + s.I + 5)) == 21955361721417808L) && (*((long*)(s.Ptr + s.I + 9)) == 22236866760474708L) && (*((long*)(s.Ptr + s.I + 13)) == 25051560694841420L) && (*((long*)(s.Ptr + s.I + 17)) == 21955361721483309L) && ((*((uint*)(s.Ptr + s.I + 21)) == 4980807) && (*((ushort*)(s.Ptr + s.I + 23)) == 69))
							&& s.InTag(24))
						{
							// Consume start tag string for the next repetition.
							s.I += 24;

							// Call FromXmlCore function to parse content of tag.
							var o = BLUEPRINT_POLICY_SINGLE.FromXmlCore(s, out bool b);
							co = o;
							if (b)
							{
								// Check end tag.
								s.EnlargeBuffer(26);
								if (!((*((uint*)(s.Ptr + s.I)) == 3080252) && (*((long*)(s.Ptr + s.I + 2)) == 19422138470236226L) && (*((long*)(s.Ptr + s.I + 6)) == 21955361721417808L) && (*((long*)(s.Ptr + s.I + 10)) == 22236866760474708L) && (*((long*)(s.Ptr + s.I + 14)) == 25051560694841420L) && (*((long*)(s.Ptr + s.I + 18)) == 21955361721483309L) && (*((uint*)(s.Ptr + s.I + 22)) == 4980807) && (*((ushort*)(s.Ptr + s.I + 24)) == 69)))
									s.ScanEndTagError("BLUEPRINT-POLICY-SINGLE");
								s.I += 25;

								// Parse ending section of tag. Eat trailing blanks and call endtag handler.
								if (s.Ptr[s.I] == '>')
								{
									s.I++;
								}
								else
								{
									s.ParseClosingTag();
								}
							}
						}
						s.TagLevel--;
					}
					// Break termination point.
					if (co == null)
						break;

						// Allocate memory for object list if not already allocated.
						if (obj.m_Choice == null)
							obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
						obj.m_Choice.Add(co);
				}
				// Free content memory.
				if (obj.m_Choice != null)
					obj.m_Choice.TrimExcess();

				// Skip trailing blanks.
				s.SkipBlanks();
			}
			else
			{
				// Skip trailing blanks.
				s.SkipBlanks();
			}
			// Return parsed object.
			return obj;
		}
	}
}
