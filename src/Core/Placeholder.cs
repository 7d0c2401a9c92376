/*
 * Called once at start and by the rich-text editor's setup. Nothing is known of what it set up,
 * so it does nothing.
 */
namespace Core
{
    internal static class Placeholder
    {
        internal static void Initialize()
        {
        }
    }
}
