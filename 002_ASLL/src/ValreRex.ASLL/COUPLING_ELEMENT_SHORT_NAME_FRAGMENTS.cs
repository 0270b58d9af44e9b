using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_ELEMENT_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class COUPLING_ELEMENTSHORT_NAME_FRAGMENTS
	{
		#region Private Fields
		protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
		#endregion
		#region Public Properties
		/// <summary>
		/// SHORT-NAME-FRAGMENT: SHORT-NAME-FRAGMENT : Zero or more repetitions;
		/// </summary>
		public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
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
			if (m_SHORT_NAME_FRAGMENT != default)
			{
				foreach (var i in m_SHORT_NAME_FRAGMENT)
				{
					if (i != default)
					{
						i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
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
		/// <returns>Return an instance of the COUPLING_ELEMENTSHORT_NAME_FRAGMENTS initialized with the assigned values.</returns>
		public static COUPLING_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
            Throw.IfOneOfDisposed();
			using (var s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool s_bScanEndTag;
				return ReadXml(s, out s_bScanEndTag);
			}
		}
        internal static COUPLING_ELEMENTSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
			var v = new COUPLING_ELEMENTSHORT_NAME_FRAGMENTS();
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
				s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(21);
					if (s.Matches("<SHORT-NAME-FRAGMENT") == false || s.IsNameEnd(20) == false)
					{
						break;
					}
					s.Position += 20;
					if (v.m_SHORT_NAME_FRAGMENT == default)
					{
						v.m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT >();
					}
					{
						var w_ = ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out var k_);
						v.m_SHORT_NAME_FRAGMENT.Add(w_);
						if (k_ == true)
						{
							s.Reserve(22);
							if (s.Matches("</SHORT-NAME-FRAGMENT") == false)
							{
								s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
							}
							s.Position += 21;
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
				if (v.m_SHORT_NAME_FRAGMENT != default)
				{
					v.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
