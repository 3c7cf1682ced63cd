/*
 * Maps string keys to functions that turn one zMemberData into another, all kept in one private
 * Dictionary. Entries go in through two Add overloads and a set-only indexer, each wrapping its
 * argument in such a function. The full IDictionary surface is implemented explicitly by
 * forwarding to the same dictionary, and that is where lookup, enumeration and removal live.
 */
using System;
using System.Collections.Generic;

namespace aMultipleInheritance
{
	public class zMemberMap : IDictionary<string, Func<zMemberData,zMemberData>>
	{
		/// <summary>
		/// Backing store for every member below; created in the constructor.
		/// </summary>
		Dictionary<string,Func<zMemberData,zMemberData>> yDic;

		/// <summary>
		/// Explicit members forward to yDic and are reached only after casting to IDictionary or a
		/// base interface.
		/// </summary>
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return yDic.GetEnumerator(); }

		IEnumerator<KeyValuePair<string, Func<zMemberData, zMemberData>>> IEnumerable<KeyValuePair<string, Func<zMemberData, zMemberData>>>.GetEnumerator() { return ((IEnumerable<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).GetEnumerator(); }

		int ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.Count { get { return ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).Count; } }

		bool ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.IsReadOnly { get { return ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).IsReadOnly; } }

		void ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.Add(KeyValuePair<string, Func<zMemberData, zMemberData>> item) { ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).Add(item); }

		void ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.Clear() { ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).Clear(); }

		bool ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.Contains(KeyValuePair<string, Func<zMemberData, zMemberData>> item) { return ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).Contains(item); }

		void ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.CopyTo(KeyValuePair<string, Func<zMemberData, zMemberData>>[] array, int arrayIndex) { ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).CopyTo(array, arrayIndex); }

		bool ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>.Remove(KeyValuePair<string, Func<zMemberData, zMemberData>> item) { return ((ICollection<KeyValuePair<string, Func<zMemberData, zMemberData>>>)yDic).Remove(item); }

		/// <summary>
		/// Unlike the public setter below, this interface setter replaces a value already stored
		/// under the key.
		/// </summary>
		Func<zMemberData,zMemberData> IDictionary<string, Func<zMemberData, zMemberData>>.this[string key] { get { return ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic)[key]; } set { ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic)[key] = value; } }

		ICollection<string> IDictionary<string, Func<zMemberData, zMemberData>>.Keys { get { return ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic).Keys; } }

		ICollection<Func<zMemberData, zMemberData>> IDictionary<string, Func<zMemberData, zMemberData>>.Values { get { return ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic).Values; } }

		bool IDictionary<string, Func<zMemberData, zMemberData>>.ContainsKey(string key) { return ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic).ContainsKey(key); }

		void IDictionary<string, Func<zMemberData, zMemberData>>.Add(string key, Func<zMemberData, zMemberData> value) { ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic).Add(key, value); }

		bool IDictionary<string, Func<zMemberData, zMemberData>>.Remove(string key) { return ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic).Remove(key); }

		bool IDictionary<string, Func<zMemberData, zMemberData>>.TryGetValue(string key, out Func<zMemberData, zMemberData> value) { return ((IDictionary<string, Func<zMemberData, zMemberData>>)yDic).TryGetValue(key, out value); }
		
		
		/// <summary>
		/// Internal, so only code in this assembly can construct a map.
		/// </summary>
		internal zMemberMap()
		{
			yDic = new Dictionary<string, Func<zMemberData, zMemberData>>();
		}

		/// <summary>
		/// The stored function edits the given zMemberData in place and returns that same object;
		/// e.g. an action setting NewName yields the input with only NewName changed. A duplicate
		/// key throws ArgumentException.
		/// </summary>
		public void Add(string key, Action<zMemberData> assign)
		{ yDic.Add(key, m=>{ assign(m); return m;});}

		/// <summary>
		/// The stored function ignores its argument and returns this one member object, shared by
		/// every call.
		/// </summary>
		public void Add(string key, zMemberData member)
		{ yDic.Add(key, n=>member); }

		/// <summary>
		/// Set-only and built on Add, so assigning a key already present throws ArgumentException
		/// instead of replacing it.
		/// </summary>
		public zMemberData this[string key]  { set {  yDic.Add(key, n=>value);    } }

	}

}
