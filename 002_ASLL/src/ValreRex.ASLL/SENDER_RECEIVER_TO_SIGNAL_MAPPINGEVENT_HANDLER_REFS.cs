/*
 * Reads and writes an element that holds a list of EVENT-HANDLER-REF child references. _ToXml
 * writes the opening tag on its own line, then each non-null child through the child's ToXml, then
 * the end tag. FromXml wraps a string in a scanner and hands it to _FromXml. _FromXml consumes the
 * rest of the start tag, then loops over child start tags, letting the child parse its own
 * attributes and text while this method matches each child's closing tag. The scanner's position
 * xx and its name stack ns/sa are shared with the child parser, so the name pushed before the
 * child loop is popped again before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents 'SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFS' in Classic Autosar Format
	/// </summary>
	public partial class SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS
	{
		#region Fields
	
		/// <summary>
		/// Stays null until the first child is read, so an element with no children parses to a
		/// null list and is written back with no children.
		/// </summary>
		protected List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> m_EVENT_HANDLER_REF;

		#endregion

		#region Properties

		public List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF> EVENT_HANDLER_REF
		{
			get { return m_EVENT_HANDLER_REF; }
			set { m_EVENT_HANDLER_REF = value; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Writes the XML followed by '\r\n'.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			AsllRuntime.SEM();
			_ToXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, and the '>' with its line break; for the
			// 18-character tag EVENT-HANDLER-REFS this is 1 + 18 + 4 = 23.
			int nSpace = 1 + sTag.Length + 4;
			sbXml.EnsureSize((uint)nSpace);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_EVENT_HANDLER_REF != null)
			{
				foreach (SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF t in m_EVENT_HANDLER_REF)
				{
					if (t != null)
					{
						// The type argument equals the child's own type name, so the child writes
						// no xsi:type attribute.
						t.ToXml(sbXml, "EVENT-HANDLER-REF", "SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF");
					}
				}
			}
			sbXml.WriteXmlTagEnd(sTag);
		}

		/// <summary>
		/// Returns the root AR-ELEMENT 'SENDER-RECEIVER-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFS' from sXml
		/// </summary>
		public static SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS FromXml(string sXml)
		{
			AsllRuntime.SEM();
			using (XmlScanner xml = new XmlScanner(sXml, "EVENT-HANDLER-REFS", false))
			{
				bool _;
				return _FromXml(xml, out _);
			}
		}

		/// <summary>
		/// bScanEndTag comes back true when the element had a body, telling the caller that it
		/// still has to match this element's end tag.
		/// </summary>
		internal static unsafe SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS _FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS e = new SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFS();
			bScanEndTag = true;
			// A '>' right after the name opens a body; otherwise EndXmlTagTerminateNested decides,
			// and when it returns false no children are read.
			if (xml._s[xml.xx] == '>')
			{
				xml.xx += 1;
			}
			else
			{
				bScanEndTag = xml.EndXmlTagTerminateNested();
			}
			if (bScanEndTag)
			{
				// Pushes the child name onto the scanner's name stack; it is popped after the
				// child loop, and the two steps must stay paired.
				xml.ns++;
				xml.sa[xml.ns] = "EVENT-HANDLER-REF";
				for (;;)
				{
					xml.SkipWhitespace();
					// Nineteen characters cover '<', the 17-character child name and the one
					// character IsEndOfName inspects; any other start, including this element's
					// own end tag, ends the loop.
					xml.EnsureBytes(19);
					if ((xml._s[xml.xx] != '<')
						|| (xml._s[xml.xx+1] != 'E')
						|| (*(long*)&xml._s[xml.xx+1] != 0x004E004500560045L) /* "EVEN" */
						|| (*(long*)&xml._s[xml.xx+5] != 0x00410048002D0054L) /* "T-HA" */
						|| (*(long*)&xml._s[xml.xx+9] != 0x0045004C0044004EL) /* "NDLE" */
						|| (*(long*)&xml._s[xml.xx+13] != 0x00450052002D0052L) /* "R-RE" */
						|| (xml._s[xml.xx+17] != 'F')
						|| !xml.IsEndOfName(18u))
					{
						break;
					}
					// Skips '<' and the name so the child parser starts at its attributes.
					xml.xx += 18;
					if (e.m_EVENT_HANDLER_REF == null) { e.m_EVENT_HANDLER_REF = new List<SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF>(); }
					bool _2_g;
					e.m_EVENT_HANDLER_REF.Add(SENDER_RECEIVER_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF._FromXml(xml, out _2_g));
					// When the child had a body, its end tag is matched here; 20 characters are
					// the 19 compared plus the '>' that follows.
					if (_2_g)
					{
						xml.EnsureBytes(20);
						if ((xml._s[xml.xx] != '<')
							|| (xml._s[xml.xx+1] != '/')
							|| (*(long*)&xml._s[xml.xx+2] != 0x004E004500560045L) /* "EVEN" */
							|| (*(long*)&xml._s[xml.xx+6] != 0x00410048002D0054L) /* "T-HA" */
							|| (*(long*)&xml._s[xml.xx+10] != 0x0045004C0044004EL) /* "NDLE" */
							|| (*(long*)&xml._s[xml.xx+14] != 0x00450052002D0052L) /* "R-RE" */
							|| (xml._s[xml.xx+18] != 'F'))
						{
							xml.EndTagExpected("EVENT-HANDLER-REF");
						}
						xml.xx += 19;
						if (xml._s[xml.xx] == '>')
						{
							xml.xx += 1;
						}
						else
						{
							xml.GTExpect();
						}
					}
				}
				// Drops spare list capacity once all children are read.
				if (e.m_EVENT_HANDLER_REF != null) { e.m_EVENT_HANDLER_REF.TrimExcess(); }
				xml.ns--;
				xml.SkipWhitespace();
			}
			else
			{
				xml.SkipWhitespace();
			}
			return e;
		}

		#endregion
	}
}
