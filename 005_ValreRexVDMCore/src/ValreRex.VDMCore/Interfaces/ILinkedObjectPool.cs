namespace ValreRex.VDMCore.Interfaces
{
	public interface ILinkedObjectPool
	{
		/// <summary>
		/// Versucht ein Element aus dem Pool herauszuholen.
		/// </summary>
		T TryToGetElement<T>(string identifier) where T : IInterfaceElement;

		/// <summary>
		/// Fügt ein Element zum Pool hinzu. Existiert das element schon, gibt die Methode false zurück.
		/// </summary>
		bool AddElement(string identifier, IInterfaceElement element);
	}
}
