/*
 * String helpers that the forms call as if they were members of string.
 */
using System;

namespace Obsalin
{
    public static class StringExtensions
    {
        public static string Right(this string text, int length)
        {
            return length >= text.Length ? text : text.Substring(text.Length - length);
        }

        public static string Left(this string text, int length)
        {
            return length >= text.Length ? text : text.Substring(0, length);
        }

        /// <summary>
        /// The text between the first start mark and the next end mark after it; empty when either
        /// mark is missing.
        /// </summary>
        public static string GetBetween(this string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0)
                return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }

        public static string[] Split(this string text, string separator, StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }
    }
}
