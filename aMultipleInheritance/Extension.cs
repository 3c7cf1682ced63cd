namespace aMultipleInheritance
{
    static class Extension
    {
        /// <summary>
        /// Mutates the given array in place and returns it; empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] Append(this string[] array, string append)
        {
            string lastLine = array[array.Length - 1];
            array[array.Length - 1] = lastLine + append;
            return array;
        }
    }
}
