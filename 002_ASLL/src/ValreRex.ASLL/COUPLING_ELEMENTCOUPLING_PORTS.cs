using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_ELEMENTCOUPLING_PORTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COUPLING_ELEMENTCOUPLING_PORTS
	{
		#region Private Fields
		protected List< COUPLING_PORT > m_COUPLING_PORT;
		#endregion
		#region Public Properties
		/// <summary>
		/// COUPLING_PORT: COUPLING_PORT : Zero or more repetitions;
		/// </summary>
		public List< COUPLING_PORT > COUPLING_PORT
		{
			get { return m_COUPLING_PORT; }
			set { m_COUPLING_PORT = value; }
		}
		#endregion
#if mdt_ToXml
		#region ToXml

		/// <summary>
		/// Writes the object into the XmlStreamWriter.
		/// </summary>
		/// <param name='sbXml'>The instance of the XmlStreamWriter.</param>
		/// <param name='sTag'>The name of the XML node will be written.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
            Throw.IfOneOfDisposed();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
        }
		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
			int j = 5 + sTag.Length;
			sbXml.Reserve((uint)j);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (m_COUPLING_PORT != default)
			{
				foreach (var i in m_COUPLING_PORT)
				{
					if (i != default)
					{
						i.ToXml(sbXml, "COUPLING-PORT", "COUPLING-PORT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
        }
		#endregion
#endif
#if mdt_FromXml
		#region FromXml

		/// <summary>
		/// Parses the XML source code and assign the values to the members.
		/// </summary>
		/// <param name='sXml'>The XML source code that is parsed.</param>
		/// <returns>Return an instance of the COUPLING_ELEMENTCOUPLING_PORTS initialized with the assigned values.</returns>
		public static COUPLING_ELEMENTCOUPLING_PORTS FromXml(string sXml)
		{
            Throw.IfOneOfDisposed();
			using (var s = new XmlScanner(sXml, "COUPLING-PORTS", false))
			{
				bool s_bScanEndTag;
				return ReadXml(s, out s_bScanEndTag);
			}
		}
        internal static COUPLING_ELEMENTCOUPLING_PORTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
			var v = new COUPLING_ELEMENTCOUPLING_PORTS();
			bScanEndTag = true;
			if (s.Current == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadElementEnd();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				s.ElementStack[s.Depth] = "COUPLING-PORT";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(15);
					if (s.Matches("<COUPLING-PORT") == false || s.IsNameEnd(14) == false)
					{
						break;
					}
					s.Position += 14;
					if (v.m_COUPLING_PORT == default)
					{
						v.m_COUPLING_PORT = new List< COUPLING_PORT >();
					}
					{
						var w_ = ValreRex.ASLL.COUPLING_PORT.ReadXml(s, out var k_);
						v.m_COUPLING_PORT.Add(w_);
						if (k_ == true)
						{
							s.Reserve(16);
							if (s.Matches("</COUPLING-PORT") == false)
							{
								s.ThrowEndTagExpected("COUPLING-PORT");
							}
							s.Position += 15;
							if (s.Current == '>')
							{
								s.Position++;
							}
							else
							{
								s.SkipToTagEnd();
							}
						}
					}
				}
				if (v.m_COUPLING_PORT != default)
				{
					v.m_COUPLING_PORT.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return v;
        }
		#endregion
#endif //mdt_FromXml
	}
}
