namespace Generated
{
	/// <summary>
	/// クラスの説明
	/// </summary>
	[aMultipleInheritance.VisualStudioComment(new string[] { "/// <summary>", "/// クラスの説明", "/// </summary>" })]
	public class Tekitou
	{
		/// <summary>
		/// プロパティの説明
		/// </summary>
		[aMultipleInheritance.VisualStudioComment(new string[] { "/// <summary>", "/// プロパティの説明", "/// </summary>" })]
		public int Int
		{
			// A dummy member; it always returns zero and the setter discards the value.
			get { return 0; }
			set { }
		}

		/// <summary>
		/// メソッドの説明
		/// </summary>
		/// <param name="x">パラメータの説明</param>
		/// <returns>戻り値の説明</returns>
		[aMultipleInheritance.VisualStudioComment(new string[] { "/// <summary>", "/// メソッドの説明", "/// </summary>", "/// <param name=\"x\">パラメータの説明</param>", "/// <returns>戻り値の説明</returns>" })]
		public int Method(int x)
		{
			return default(int);
		}

		/// <summary>
		/// イベントの説明
		/// </summary>
		[aMultipleInheritance.VisualStudioComment(new string[] { "/// <summary>", "/// イベントの説明", "/// </summary>" })]
		public event System.EventHandler Event;

		/// <summary>
		/// メソッドの説明その2
		/// </summary>
		[aMultipleInheritance.VisualStudioComment(new string[] { "/// <summary>", "/// メソッドの説明その2", "/// </summary>" })]
		public void Method2(int x)
		{
			// Raises the event only when a handler is attached.
			if (Event != null) Event(null, null);
		}
	}
}
