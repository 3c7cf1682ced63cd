// ↓使用法
namespace Sample3
{
	/// <summary>
	/// 自分でlockする
	/// </summary>
	public static class Singleton
	{
		/// <summary>
		/// Each access goes through SingletonObj.Instance, so Name and Count share that one object.
		/// No lock is taken here.
		/// </summary>
		public static string Name
		{
			get { return SingletonObj.Instance.Name; }
			set { SingletonObj.Instance.Name = value; }
		}
		public static int Count
		{
			get { return SingletonObj.Instance.Count; }
			set { SingletonObj.Instance.Count = value; }
		}
	}
}
