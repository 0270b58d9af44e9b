/*
 * Lets an element expose a single text label, such as Runnable's path.
 */
namespace App.AutosarModel
{
    internal interface IPathLabeled
    {
        string Label { get; }
    }
}
