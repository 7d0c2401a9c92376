/*
 * The hook that registers the program's hidden resources. Nothing is hidden here, so it does
 * nothing.
 */
namespace EmbeddedResources
{
    internal static class ResourceLoader
    {
        internal static void EnsureRegistered()
        {
        }
    }
}
