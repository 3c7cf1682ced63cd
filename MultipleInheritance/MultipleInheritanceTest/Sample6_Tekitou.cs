namespace Sample6
{
	using System;

	public class Tekitou
	{
		/// <summary>
		/// These bodies are placeholders that return 0 and do nothing; only the signatures are
		/// needed when generating from this type.
		/// </summary>
		public int Int{get{return 0;}set{}}	// #Property
		public int Method(int x){return 0;}	// #Method

		public event EventHandler Event;

		public void Method2(int x)
		{
			// Raises Event with null arguments when a handler is attached.
			if (this.Event != null) this.Event(null , null);
		}
	}
}
