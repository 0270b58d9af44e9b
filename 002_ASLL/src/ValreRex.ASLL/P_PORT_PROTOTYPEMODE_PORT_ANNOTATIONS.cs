/*
 * Reads and writes a container element whose only content is a list of child annotation elements.
 * Writing emits an open tag, then each non-null list entry through that entry's own ToXml, then a
 * close tag. Reading works on a shared scanner cursor. It finishes the open tag, then takes
 * consecutive child open tags, passing each to the child type's FromXml and checking that child's
 * close tag. It stops at the first thing that is not a child open tag. The scanner depth is raised
 * for the loop and lowered afterwards, so the two steps must stay paired.
 */
using XmlXSEParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS
	{
		#region Public Properties
		/// <summary>
		/// Stays null until the first child is read, so an element with no children gives a null
		/// list rather than an empty one.
		/// </summary>
		protected List<MODE_PORT_ANNOTATION> m_MODE_PORT_ANNOTATION;
		public List<MODE_PORT_ANNOTATION> MODE_PORT_ANNOTATION
		{
			get { return m_MODE_PORT_ANNOTATION; }
			set { m_MODE_PORT_ANNOTATION = value; }
		}

		#endregion
		
        #region Public Methods

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			FToXml(sbXml, sTag);
			sbXml.AppendLine();
		}
        internal void FToXml(XmlStreamWriter sbXml, string sTag)
        {
			// Reserves room for '<', the tag, '>' and CR LF; a 10-character tag asks for 15.
			int iSize = 5 + sTag.Length;
			sbXml.EnsureCapacityPlus((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes an empty open/close pair, and null entries are skipped, so
			// neither survives a round trip.
			if (m_MODE_PORT_ANNOTATION != null)
			{
					foreach (var i in m_MODE_PORT_ANNOTATION)
					{
						if (i != null) { i.ToXml(sbXml,"MODE-PORT-ANNOTATION","MODE-PORT-ANNOTATION"); }
					}
			}

			sbXml.AppendClose(sTag);
		}



		public static P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS FromXml(string sXml)
		{
			// The end-tag flag is discarded here, so callers of this overload cannot tell whether
			// the element had content.
			using (var xml = new XmlXSEParser(sXml, "MODE-PORT-ANNOTATIONS", false))
			{
				bool bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor just past the element name. bScanEndTag becomes false when the
		/// attribute scan reports no content; then no children are read and the caller must not
		/// look for a close tag.
		/// </summary>
		internal static unsafe P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS FromXml(XmlXSEParser xml, out bool bScanEndTag)
		{
			var _thiz = new P_PORT_PROTOTYPEMODE_PORT_ANNOTATIONS();
			bScanEndTag = true;
			if (xml.pBuffer[xml.offset] == '>') ++xml.offset;
			else
			{
				bScanEndTag = xml.ScanAttributes();
			}
			if (bScanEndTag) 
			{
				// Pushes the child tag name for the loop below; the matching pop follows the loop.
				++xml.__iDepth; xml.__sRootTags[xml.__iDepth] = "MODE-PORT-ANNOTATION";
				while (true)
				{
					xml.SkipWhiteSpace();
					// Makes sure enough characters are loaded for the unchecked reads, which cover
					// 21 characters.
					xml.EnsureCapacity(22);
					// Matches '<' plus 20 characters compared four at a time against fixed
					// constants, then a namespace check. Any mismatch ends the loop and leaves the
					// cursor on that tag for the caller.
					if (*(((ushort*)xml.pBuffer) + (xml.offset)) == '<' && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1)))) == 19422065455988813L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+4)))) == 23081287397933101L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+8)))) == 21955327359254612L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+12)))) == 18296234268622926L && *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 1+16)))) == 21955387490631764L && xml.__XmlnsEquals(21))
					{
						xml.offset+=21;
						if (_thiz.m_MODE_PORT_ANNOTATION == null) { _thiz.m_MODE_PORT_ANNOTATION = new List<MODE_PORT_ANNOTATION>(); }
						bool bScanEndTag_0;
						_thiz.m_MODE_PORT_ANNOTATION.Add(ValreRex.ASLL.MODE_PORT_ANNOTATION.FromXml(xml,out bScanEndTag_0));
						// The close tag is checked only when the child had content. Two characters
						// are compared as one uint, then the same 20 characters, 22 in all. A
						// mismatch raises XException naming the child.
						if (bScanEndTag_0)
						{
							xml.EnsureCapacity(23);
							if (((*((uint*)(((ushort*)xml.pBuffer) + (xml.offset)))) != (3080252u)) || (*(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2)))) != 19422065455988813L) || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+4)))) != 23081287397933101L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+8)))) != 21955327359254612L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+12)))) != 18296234268622926L || *(((ulong*)(((ushort*)xml.pBuffer) + (xml.offset + 2+16)))) != 21955387490631764L)
								xml.XException("MODE-PORT-ANNOTATION");
							xml.offset+=22;
							// After the name only '>' may follow; anything else goes to
							// XNotACloseTag.
							if (*(((ushort*)xml.pBuffer) + (xml.offset)) == '>') ++xml.offset;
							else
							{
								xml.XNotACloseTag();
							}
						}
					}
					else
					{
						break;
					}
				}

				if (_thiz.m_MODE_PORT_ANNOTATION != null) 
				{ 
					_thiz.m_MODE_PORT_ANNOTATION.TrimExcess();
				}
				// Must undo the push made before the loop, or later tags are checked against the
				// wrong root.
				--xml.__iDepth;
				xml.SkipWhiteSpace();
			}
			else 
			{
				xml.SkipWhiteSpace(); 
			}

			return _thiz;
		}

		#endregion
	}
}
