using System.Collections.Generic;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.ModelBuilding.Entities;

namespace Mappings
{
	///<summary>Comparing two qualified components.</summary>
	class ComponentEqualityComparer : IEqualityComparer<Component>
	{
		#region ModuleComparer: Methods
		///<summary>
		///Determines whether the specified objects are equal.
		///</summary>
		///<returns>true if the specified objects are equal; otherwise, false.</returns>
		///<param name="x">The first object of type <paramref name="Component"></paramref> to compare.</param>
		///<param name="y">The second object of type <paramref name="Component"></paramref> to compare.</param>
		public bool Equals(Component x, Component y)
		{
			return ValreRex.Toolbox.DevTools.Helper.EqualsGetHashCodeHelper.PreEquals(x, y) ?? x.ReferenceId == y.ReferenceId;
		}

		///<summary>
		///Returns a hash code for the specified object.
		///</summary>
		///<returns>A hash code for the specified object.</returns>
		///<param name="obj">The <see cref="T:System.Object"></see> for which a hash code is to be returned.</param>
		///<exception cref="T:System.ArgumentNullException"><paramref name="obj"></paramref> is null.</exception>
		public int GetHashCode(Component obj)
		{
			return obj.ReferenceId.GetHashCode();
		}
		#endregion
	}
}
