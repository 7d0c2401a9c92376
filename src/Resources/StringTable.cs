/*
 * The program's hidden string table. The code looks its own strings up by number and keeps the
 * text out of sight; no table and no decoder ship here, so every id gives string.Empty. Get and
 * IdYxmFnJ9L are one lookup.
 */
namespace Resources
{
    internal static class StringTable
    {
        internal static string IdYxmFnJ9L(int id)
        {
            return string.Empty;
        }

        internal static string Get(int id)
        {
            return IdYxmFnJ9L(id);
        }
    }
}
