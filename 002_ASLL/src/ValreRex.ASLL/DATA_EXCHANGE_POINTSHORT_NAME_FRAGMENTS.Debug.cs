using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Formates a XML string for debugging.
		/// </summary>
		/// <param name="sbXml">The writer instance to use.</param>
		/// <param name="sTag">The usually known tag name.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			deb(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Formates a XML string for debugging.
		/// </summary>
		/// <param name="sbXml">The writer instance to use.</param>
		/// <param name="sTag">The usually known tag name.</param>
		internal void deb(XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
				int iAdd = "<></>".Length + sTag.Length;
				sbXml.EnsureCapacity((uint)iAdd);

				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');

				if (this.m_SHORT_NAME_FRAGMENT != null)
				{
					foreach (SHORT_NAME_FRAGMENT i in this.m_SHORT_NAME_FRAGMENT)
					{
						if (i != null)
						{
							i.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
						}
					}
				}
				sbXml.Append('<', '/');
				sbXml.Append(sTag);
				sbXml.Append('>');
			}
		}

	}
}
