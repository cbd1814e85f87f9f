/*
 * Holds the text that item names must contain; the empty default matches every name.
 */
namespace Quadaro
{
    internal static class Exclude
    {
        public static string Exclusive = "";
    }
}
