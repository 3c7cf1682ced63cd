/*
 * Test wraps a Dictionary<string, int> supplied by the caller and forwards each operation to it.
 * Reads and writes through Test therefore change that same dictionary. Counts, lookups,
 * enumeration and the serialization hooks all return the dictionary's own results, and the wrapper
 * keeps no state of its own.
 */
using System.Collections.Generic;

namespace aMultipleInheritance
{
	public class Test
	{
		/// <summary>
		/// This dictionary is shared with the caller and is neither copied nor checked, so a null
		/// dictionary fails on first use.
		/// </summary>
		System.Collections.Generic.Dictionary<string, int> dic;
		public Test(System.Collections.Generic.Dictionary<string, int> dic)
		{
			this.dic = dic;
		}
		//===================================================================================
		/// <summary>dic.ComparerのGetter（読み取り専用）</summary>
		public System.Collections.Generic.IEqualityComparer<string> Comparer { get { return dic.Comparer; } }
		//===================================================================================
		/// <summary>dic.CountのGetter（読み取り専用）</summary>
		public int Count { get { return dic.Count; } }
		//===================================================================================
		/// <summary>dic.KeysのGetter（読み取り専用）</summary>
		public System.Collections.Generic.Dictionary<string, int>.KeyCollection Keys { get { return dic.Keys; } }
		//===================================================================================
		/// <summary>dic.ValuesのGetter（読み取り専用）</summary>
		public System.Collections.Generic.Dictionary<string, int>.ValueCollection Values { get { return dic.Values; } }
		//===================================================================================
		/// <summary>dic.this[]のGetter（読み書き可能）</summary>
		public int this[string key]
		{
			// The getter throws KeyNotFoundException for a missing key. The setter adds or
			// overwrites: this["a"] = 1 followed by this["a"] = 2 leaves one entry with value 2.
			get { return dic[key]; }
			set { dic[key] = value; }
		}
		//===================================================================================
		/// <summary>dic.Add()</summary>
		public void Add(string key, int value)
		{
			// Unlike the indexer setter, Add throws ArgumentException when the key already exists.
			dic.Add(key, value);
		}
		//===================================================================================
		/// <summary>dic.Clear()</summary>
		public void Clear()
		{
			dic.Clear();
		}
		//===================================================================================
		/// <summary>dic.ContainsKey()</summary>
		public bool ContainsKey(string key)
		{
			return dic.ContainsKey(key);
		}
		//===================================================================================
		/// <summary>dic.ContainsValue()</summary>
		public bool ContainsValue(int value)
		{
			// ContainsValue scans every entry, so its cost grows with Count.
			return dic.ContainsValue(value);
		}
		//===================================================================================
		/// <summary>dic.GetEnumerator()</summary>
		public System.Collections.Generic.Dictionary<string, int>.Enumerator GetEnumerator()
		{
			// Returns the dictionary's struct enumerator. Changing the dictionary during
			// enumeration makes the next MoveNext throw InvalidOperationException.
			return dic.GetEnumerator();
		}
		//===================================================================================
		/// <summary>(dic as System.Runtime.Serialization.ISerializable).GetObjectData()</summary>
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			dic.GetObjectData(info, context);
		}
		//===================================================================================
		/// <summary>(dic as System.Runtime.Serialization.IDeserializationCallback).OnDeserialization()</summary>
		public void OnDeserialization(object sender)
		{
			dic.OnDeserialization(sender);
		}
		//===================================================================================
		/// <summary>dic.Remove()</summary>
		public bool Remove(string key)
		{
			// Returns false rather than throwing when the key is absent.
			return dic.Remove(key);
		}
		//===================================================================================
		/// <summary>dic.TryGetValue()</summary>
		public bool TryGetValue(string key, out int value)
		{
			// On a miss, value is set to default(int), which is 0, and false is returned.
			return dic.TryGetValue(key, out value);
		}
	}
}
