/*
 * Appends text onto an array's last string in place; an empty array yields a new one-element
 * array.
 */
namespace aMultipleInheritance
{
	internal static class InternalExtension
	{
		public static string[] Append(this string[] array, string append)
		{
			int arrayLenMinus1 = array.Length - 1;
			if (arrayLenMinus1 >= 0)
			{
				array[arrayLenMinus1] += append;
				return array;
			}
			return new string[]{append};
		}

	}


}
