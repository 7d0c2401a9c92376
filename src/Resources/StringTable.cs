/*
 * The program's hidden string table. The code looks its own strings up by number and keeps the
 * text out of sight; no table and no decoder ship here, so every id gives string.Empty.
 */
namespace Resources
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}
