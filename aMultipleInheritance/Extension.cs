/*
 * Appends text to the last element of a string array in place.
 */
namespace aMultipleInheritance
{
    static class Extension
    {
        public static string[] Append(this string[] array, string append)
        {
            // Empty arrays throw IndexOutOfRangeException.
            array[array.Length - 1] += append;
            return array;
        }
    }
}
