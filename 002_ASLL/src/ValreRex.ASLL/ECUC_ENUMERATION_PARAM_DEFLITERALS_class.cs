/*
 * Writes and reads an XML element whose only content is a list of enumeration literal definition
 * child elements. ToXml writes the start tag, each non-null child under a fixed child tag, the end
 * tag and then CR LF. FromXml wraps the string in a scanner and hands it to ftn, which reads child
 * elements for as long as the next tag matches the child tag, appending each one to the list.
 * While ftn scans children, the scanner's Depth is raised by one and is lowered again afterwards.
 */
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_PARAM_DEFLITERALS_class;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class ECUC_ENUMERATION_PARAM_DEFLITERALS
    {
		protected List<ECUC_ENUMERATION_LITERAL_DEF> m_ECUC_ENUMERATION_LITERAL_DEF;
		public List<ECUC_ENUMERATION_LITERAL_DEF> ECUC_ENUMERATION_LITERAL_DEF  
		{ 
			get 
			{
				return m_ECUC_ENUMERATION_LITERAL_DEF;
			}
			set 
			{
				m_ECUC_ENUMERATION_LITERAL_DEF = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			LicenseCheck.Verify();
			this.ftm(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void  ftm(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The reserved length covers '<', the tag, '>', CR and LF; for example, a tag of
			// "LITERALS" gives 5 + 8 = 13.
			int nLen = 5;
			nLen += sTag.Length ;
			sbXml.EnsureCapacity((uint)nLen );
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list writes only the start and end tags, and null items are skipped, so
			// neither appears in the output.
			if (m_ECUC_ENUMERATION_LITERAL_DEF != null)
			{
				foreach(ECUC_ENUMERATION_LITERAL_DEF obj in m_ECUC_ENUMERATION_LITERAL_DEF)
				{
					if (obj != null)
					{
						obj.ToXml(sbXml, "ECUC-ENUMERATION-LITERAL-DEF", "ECUC-ENUMERATION-LITERAL-DEF");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static ECUC_ENUMERATION_PARAM_DEFLITERALS FromXml(string sXml)
		{
			LicenseCheck.Verify();
			using (global::Native.XmlStreamScanner factory = new global::Native.XmlStreamScanner(sXml, "LITERALS", false) )
			{
				bool bTmp;
				return ECUC_ENUMERATION_PARAM_DEFLITERALS.ftn(factory , out bTmp);
			}
		}

		internal unsafe  static ECUC_ENUMERATION_PARAM_DEFLITERALS ftn(global::Native.XmlStreamScanner factory, out bool bScanEndTag)
		{
			ECUC_ENUMERATION_PARAM_DEFLITERALS result;

			result = new ECUC_ENUMERATION_PARAM_DEFLITERALS();
			// ScanStartTagEnd decides whether a body follows; when it returns false, the empty
			// result is returned without scanning for children.
			bScanEndTag = true;

			if (factory.pXml[factory.Position] == '>')
			{
				factory.Position++;
			}
			else
			{
				bScanEndTag = factory.ScanStartTagEnd();
			}
			if (bScanEndTag == true)
			{
				factory.Depth++;
				factory.ExpectedTags[factory.Depth] = "ECUC-ENUMERATION-LITERAL-DEF";
				while(true)
				{
					factory.SkipWhitespace();
					// Reserves enough characters for the packed comparisons and the IsNameEnd
					// check below.
					factory.EnsureCapacity(30);

					// Matches '<' and the child tag name through multi-character reads; IsNameEnd
					// rejects longer names that share this prefix. Any other content ends the
					// loop.
					if ( *(factory.pXml+factory.Position) == '<' && 
					*(factory.pXml+factory.Position+1) == 'E' && 
					*((long*)(factory.pXml+factory.Position+1)) == 18859188516225093L && 
					*((long*)(factory.pXml+factory.Position+5)) == 23925708032376877L && 
					*((long*)(factory.pXml+factory.Position+9)) == 18296225678032973L && 
					*((long*)(factory.pXml+factory.Position+13)) == 21955387490631764L && 
					*((long*)(factory.pXml+factory.Position+17)) == 23644211581288493L && 
					*((long*)(factory.pXml+factory.Position+21)) == 21392377408258117L && 
					*((long*)(factory.pXml+factory.Position+25)) == 19703544726945837L && factory.IsNameEnd(29u) == true)
					{
						// Skips 29 characters: '<' plus the 28 characters of the child tag name.
						factory.Position += (uint)29;
						// The list is created only when a first child is found, so with no
						// children it stays null.
						if (result.m_ECUC_ENUMERATION_LITERAL_DEF == null)
						{
							result.m_ECUC_ENUMERATION_LITERAL_DEF = new List<ECUC_ENUMERATION_LITERAL_DEF>();
						}

						bool bItemEndTag;
						result.m_ECUC_ENUMERATION_LITERAL_DEF.Add(ValreRex.ASLL.ECUC_ENUMERATION_LITERAL_DEF.fta( factory, out bItemEndTag));
						// When the child has a body, its closing "</" plus the name (30
						// characters) must follow; a mismatch is reported, but the position still
						// advances.
						if (bItemEndTag == true)
						{
							factory.EnsureCapacity(31);

							if ( *((uint*)(factory.pXml+factory.Position)) != 3080252U || 
							*((long*)(factory.pXml+factory.Position+2)) != 18859188516225093L || 
							*((long*)(factory.pXml+factory.Position+6)) != 23925708032376877L || 
							*((long*)(factory.pXml+factory.Position+10)) != 18296225678032973L || 
							*((long*)(factory.pXml+factory.Position+14)) != 21955387490631764L || 
							*((long*)(factory.pXml+factory.Position+18)) != 23644211581288493L || 
							*((long*)(factory.pXml+factory.Position+22)) != 21392377408258117L || 
							*((long*)(factory.pXml+factory.Position+26)) != 19703544726945837L )
							{
								factory.ReportUnexpectedEndTag("ECUC-ENUMERATION-LITERAL-DEF");
							}
							factory.Position += (uint)30;
							if (factory.pXml[factory.Position] == '>')
							{
								factory.Position++;
							}
							else
							{
								// Handles anything between the end-tag name and its '>'.
								factory.SkipToTagClose();
							}
						}
					}
					else
					{
						break;
					}
				}

				if ( result.m_ECUC_ENUMERATION_LITERAL_DEF != null )
				{
					// Releases spare capacity once the list is complete.
					result.m_ECUC_ENUMERATION_LITERAL_DEF.TrimExcess();
				}

				// Restores the depth raised before the loop, so the parent scan continues at its
				// own level.
				factory.Depth--;
				factory.SkipWhitespace();
			}
			else
			{
				factory.SkipWhitespace();
			}

			return result;
		}

    }
}
