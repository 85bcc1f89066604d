/*
 * Adds an inequality test that negates string.Equals, so two nulls count as equal.
 */
namespace CoatOfArmsCore
{
    public static class StringExtensionMethods
    {
        public static bool NotEqual(this string s, string compare) {
            return !string.Equals(s, compare);
        }
    }
}
