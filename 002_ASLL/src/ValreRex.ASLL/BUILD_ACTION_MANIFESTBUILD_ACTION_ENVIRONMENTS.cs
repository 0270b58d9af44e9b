/*
 * Reads and writes an XML element whose only children are repeated BUILD-ACTION-ENVIRONMENT
 * elements, kept in m_BUILD_ACTION_ENVIRONMENT. Writing emits the opening tag, passes each
 * non-null item to its own ToXml, and then closes the tag. Reading moves a shared XmlScan cursor.
 * FromXmlInternal starts just past this element's tag name and parses each child with
 * BUILD_ACTION_ENVIRONMENT.FromXmlInternal. It checks each child's end tag itself and stops at the
 * first thing that is not a child start tag, leaving its own end tag for the caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS
	{
		/// <summary>
		/// Stays null until the reader meets a first child or a caller assigns a list; both the
		/// writer and the reader treat null as "no children".
		/// </summary>
		protected List<BUILD_ACTION_ENVIRONMENT> m_BUILD_ACTION_ENVIRONMENT;

		public List<BUILD_ACTION_ENVIRONMENT> BUILD_ACTION_ENVIRONMENT
		{
			get{return m_BUILD_ACTION_ENVIRONMENT;}
			set{m_BUILD_ACTION_ENVIRONMENT = value;}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			RuntimeCheck.Verify();
			ToXmlInternal(sbXml, sTag);
			// Only this public entry adds a line break after the end tag; ToXmlInternal stops
			// right after the end tag.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			uint uLen;

			// The opening tag writes the tag length plus 4 characters ('<', the tag, '>', CR, LF),
			// so this reserves one character more than that.
			uLen = 5 + (uint)sTag.Length;

			sbXml.Reserve(uLen);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_BUILD_ACTION_ENVIRONMENT != null)
			{
				foreach(var elem in m_BUILD_ACTION_ENVIRONMENT)
				{
					if (elem != null)
					{
						// Null entries are skipped, so they leave no empty element in the output.
						elem.ToXml(sbXml, "BUILD-ACTION-ENVIRONMENT", "BUILD-ACTION-ENVIRONMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		public static BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			// The scanner gets the expected root name and is disposed when parsing returns; the
			// end-tag flag has no use at top level.
			using (var s = new XmlScan(sXml, "BUILD-ACTION-ENVIRONMENTS", false))
			{
				bool bScanEndTag;

				return FromXmlInternal(s, out bScanEndTag);
			}
		}
		internal unsafe static BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS self = new BUILD_ACTION_MANIFESTBUILD_ACTION_ENVIRONMENTS();

			bScanEndTag = true;

			// A bare '>' closes the start tag at once; otherwise ScanStartTagEnd finishes the tag,
			// and a false result means there is no content, so the list stays null.
			if (*(s.chbeg+s.Index)=='>') {s.Index++;}
			else  {bScanEndTag = s.ScanStartTagEnd();}

			if (bScanEndTag)
			{
				// Pushes the child name for the scanner's tag tracking; TagDepth-- after the loop
				// pops it.
				s.TagStack[++s.TagDepth] = "BUILD-ACTION-ENVIRONMENT";

				while(true)
				{
					s.SkipWhitespace();

/* extern <BUILD-ACTION-ENVIRONMENT> 26                          */
					s.Reserve(26);
					// Matches '<' and then six four-character reads at offsets 1 to 24;
					// IsTagNameEnd(25) rejects a longer name that shares those 24 characters.
					// Reserve(26) above keeps every read inside the buffer.
					if (*(s.chbeg+s.Index)=='<'
					&&  *((long*)(s.chbeg+s.Index+ 1)) == 21392411768193090L && *((long*)(s.chbeg+s.Index+ 5)) == 18859102615437380L
					&&  *((long*)(s.chbeg+s.Index+ 9)) == 21955387490631764L && *((long*)(s.chbeg+s.Index+13)) == 24207183009087533L
					&&  *((long*)(s.chbeg+s.Index+17)) == 21955387491221577L && *((long*)(s.chbeg+s.Index+21)) == 23644233055666253L
					&&  s.IsTagNameEnd(25u))
					{
						s.Index += 25;
						if (self.m_BUILD_ACTION_ENVIRONMENT==null)
							self.m_BUILD_ACTION_ENVIRONMENT = new List<BUILD_ACTION_ENVIRONMENT>();

						bool bBUILD_ACTION_ENVIRONMENTEndTag;
						// The child parser returns at the end of its content; when it reports
						// true, its end tag is still unread and is checked here.
						self.m_BUILD_ACTION_ENVIRONMENT.Add(ValreRex.ASLL.BUILD_ACTION_ENVIRONMENT.FromXmlInternal(s, out bBUILD_ACTION_ENVIRONMENTEndTag));
						if (bBUILD_ACTION_ENVIRONMENTEndTag)
						{
/* extern </BUILD-ACTION-ENVIRONMENT> 27                         */
							s.Reserve(27);
							// A two-character read and six four-character reads cover offsets 0 to
							// 25, the 26 characters before '>'; any difference is reported against
							// the child name.
							if (*((uint*)(s.chbeg+s.Index)) !=     3080252u
							||  *((long*)(s.chbeg+s.Index+ 2)) != 21392411768193090L || *((long*)(s.chbeg+s.Index+ 6)) != 18859102615437380L
							||  *((long*)(s.chbeg+s.Index+10)) != 21955387490631764L || *((long*)(s.chbeg+s.Index+14)) != 24207183009087533L
							||  *((long*)(s.chbeg+s.Index+18)) != 21955387491221577L || *((long*)(s.chbeg+s.Index+22)) != 23644233055666253L)
								s.ReportEndTagMismatch("BUILD-ACTION-ENVIRONMENT");
							s.Index += 26;
							if (*(s.chbeg+s.Index)=='>') {s.Index++;}
							else  {s.SkipToTagClose();}
						}
					}
					else break;
				}
				if (self.m_BUILD_ACTION_ENVIRONMENT!=null)
				{
					// Drops spare list capacity once no more children can be added.
					self.m_BUILD_ACTION_ENVIRONMENT.TrimExcess();
				}

				s.TagDepth--;

				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return self;
		}
	}
}
