/*
 * Reads and writes an element whose content is a list of STARTUP_CONFIG children. The writer emits
 * the opening tag, lets each non-null item write itself, and closes the tag. The reader checks how
 * the start tag ends and then reads children one after another with STARTUP_CONFIG.intern_FromXml
 * on a shared scanner. It stops at the first position that does not match the expected child.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STARTUP_CONFIG_SETSTARTUP_CONFIGS;
using System;
using System.Collections.Generic;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// Class for xsd:element 'STARTUP-CONFIGS'

	public partial class STARTUP_CONFIG_SETSTARTUP_CONFIGS
	{
		/// <summary>
		/// Null until it is assigned or a first child is parsed, so an empty element reads back as
		/// null.
		/// </summary>
		protected System.Collections.Generic.List<STARTUP_CONFIG> m_STARTUP_CONFIG;

		public System.Collections.Generic.List<STARTUP_CONFIG> STARTUP_CONFIG
		{
			get { return m_STARTUP_CONFIG; }
			set { m_STARTUP_CONFIG = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Proxy.SignalToolsUsage();

			this.intern_ToXml(sbXml, sTag);
			// CR LF is added only by this public entry, not by intern_ToXml.
			sbXml.Write('\r');
			sbXml.Write('\n');
		}

		internal void intern_ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int estimatedXmlStringLength;
			// For example, the tag "STARTUP-CONFIGS" has 15 characters and reserves 20.
			estimatedXmlStringLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)estimatedXmlStringLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>');
			sbXml.Write("\r\n");
			if (m_STARTUP_CONFIG != null)
			{
				foreach (STARTUP_CONFIG __STARTUP_CONFIG in m_STARTUP_CONFIG)
				{
					// Null items are skipped, so the written child count can be lower than Count.
					if (__STARTUP_CONFIG != null)
					{
						__STARTUP_CONFIG.ToXml(sbXml, "STARTUP-CONFIG", "STARTUP-CONFIG");
					}
				}
			}
			sbXml.EndSubTag(sTag);
		}

		public static STARTUP_CONFIG_SETSTARTUP_CONFIGS FromXml(string sXml)
		{
			Proxy.SignalToolsUsage();
			// Disposal runs whether parsing returns or throws.
			using (XmlParser parser = new XmlParser(sXml, "STARTUP-CONFIGS", false))
			{
				bool scanEndTag;
				return intern_FromXml(parser, out scanEndTag);
			}
		}

		internal unsafe static STARTUP_CONFIG_SETSTARTUP_CONFIGS intern_FromXml(XmlParser parser,
		  out bool scanEndTag)
		{
			STARTUP_CONFIG_SETSTARTUP_CONFIGS obj;
			// True means the start tag ended at '>' or that ScanForTagClosing returned true. False
			// skips straight to whitespace and returns an empty object.
			scanEndTag = true;
			obj = new STARTUP_CONFIG_SETSTARTUP_CONFIGS();
			if ((parser.SourcePointer[parser.SourceIdx] == '>'))
			{
				parser.SourceIdx++;
			}
			else
			{
				scanEndTag = parser.ScanForTagClosing();
			}
			if (scanEndTag)
			{
				// The pushed child name is popped after the loop.
				parser.ActiveSubtag++;
				parser.SubtagStack[parser.ActiveSubtag] = "STARTUP-CONFIG";
				for (;;)
				{
					parser.SkipWhiteSpace();
					// One position more than the 15 that are consumed on a match.
					parser.EnsureBytesAvailable(16);
					// Fixed constants plus InternCompareTags(15) must all match. The first
					// mismatch leaves the loop without consuming input.
					if ((parser.SourcePointer[parser.SourceIdx] != '<')
					  || (parser.SourcePointer[parser.SourceIdx + 1] != 'S')
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 1) != 23081227268653139L)
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 5) != 12666717554933844L)
					  || (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 9) != 19703583382372419L)
					  || ((*(UInt32*)(parser.SourcePointer + parser.SourceIdx + 13)) != 4653129)
					  || (parser.InternCompareTags(15) == false))
					{
						break;
					}
					parser.SourceIdx += 15;
					if (obj.m_STARTUP_CONFIG == null)
					{
						obj.m_STARTUP_CONFIG = new System.Collections.Generic.List<STARTUP_CONFIG>();
					}
					bool scanEndTagElement;
					// The child advances SourceIdx itself, and scanEndTagElement says whether its
					// end tag is left for this loop to consume.
					obj.m_STARTUP_CONFIG.Add(ValreRex.ASLL.STARTUP_CONFIG.intern_FromXml(parser,
					  out scanEndTagElement));
					if (scanEndTagElement)
					{
						parser.EnsureBytesAvailable(17);
						// All differences are ORed, so a single nonzero value means the wrong end
						// tag and throws with "STARTUP-CONFIG".
						if ((((*(UInt32*)(parser.SourcePointer + parser.SourceIdx)) - 3080252)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 2) - 23081227268653139)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 6) - 12666717554933844)
							| (*(Int64*)(parser.SourcePointer + parser.SourceIdx + 10) - 19703583382372419)
							| ((*(UInt32*)(parser.SourcePointer + parser.SourceIdx + 14)) - 4653129))
						  != 0)
						{
							parser.ThrowTagTypeExceptionASCII("STARTUP-CONFIG");
						}
						// Consumes the 16 checked positions, then the tag's end, either '>' or
						// through ScanForTagClosing.
						parser.SourceIdx += 16;
						if (parser.SourcePointer[parser.SourceIdx] == '>')
						{
							parser.SourceIdx++;
						}
						else
						{
							parser.ScanForTagClosing();
						}
					}
				}
				if (obj.m_STARTUP_CONFIG != null)
				{
					// Shrinks the finished list to its element count.
					obj.m_STARTUP_CONFIG.TrimExcess();
				}
				parser.ActiveSubtag--;
				parser.SkipWhiteSpace();
			}
			else
			{
				parser.SkipWhiteSpace();
			}
			return obj;
		}
	}
}
