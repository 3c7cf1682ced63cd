/*
 * Builds a new dictionary that maps .NET type names such as "Int32" to their C# keyword aliases
 * such as "int", by pairing a flat list of alternating strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace aDefaultTypeMap
{
	public class zDefaultTypeMap
	{
		private struct BeforeAfter
		{
			public string Before { get; set; }
			public string After  { get; set; }
		}

		public static Dictionary<string, string> Get()
		{
			// ToDictionary would throw ArgumentException if a Before name appeared twice, so each
			// name in this list must stay unique.
			var names = Names
			(
				"SByte",  "sbyte",
				"Byte",   "byte",
				"Int16",  "short",
				"UInt16", "ushort",
				"Int32",  "int",
				"UInt32", "uint",
				"Int64",  "long",
				"UInt64", "ulong",
				"Char",   "char",
				"Single", "float",
				"Double", "double",
				"Boolean","bool",
				"Decimal","decimal",
				"String", "string",
				"Void",   "void",
				"Object", "object"
			);
			// https://stackoverflow.com/questions/33289714/return-dictionary-in-c-sharp
			return names.ToDictionary(item => item.Before, item => item.After);

		}


		/// <summary>
		/// Pairs values two at a time, values[0] with values[1] and so on, so the count must be
		/// even, or the last read of values[i + 1] throws once enumerated.
		/// </summary>
		private static IEnumerable<BeforeAfter> Names(params string[] values)
		{
			for (int i = 0; i < values.Length; i+=2)
			{
				yield return new BeforeAfter
				{
					Before = values[i], 
					After  = values[i + 1]
				};
			}
		}

	}
}
