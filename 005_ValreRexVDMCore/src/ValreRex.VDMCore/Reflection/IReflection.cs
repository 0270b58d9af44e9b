namespace ValreRex.VDMCore.Reflection
{
    public interface IReflection
    {
        /// <summary>
        /// Gets the property of the object.
        /// </summary>
        /// <param name="obj">The object.</param>
        object GetValue(object obj);
    }
}
