/*
 * Holds one Check2_Annoy passed to the constructor and forwards each member to it. The Hego
 * delegate and the Huga value are read and written straight through, and Yield hands back the
 * wrapped object's sequence, so all state lives in the wrapped instance.
 */
using System;
using System.Collections.Generic;

#region 他人委譲の自動生成
namespace MultipleInheritanceTest
{
	internal class Annoy
	{
		/// <summary>
		/// Every member dereferences this field, so constructing with null makes each later call
		/// throw NullReferenceException.
		/// </summary>
		Check2_Annoy annoy;
		public Annoy(Check2_Annoy annoy)
		{
			this.annoy = annoy;
		}
		//===================================================================================
		/// <summary>aCheck2_Annoy.Hegoのプロパティ（オートプロパティ）</summary>
		public System.Func<int> Hego
		{
			get { return annoy.Hego; }
			set { annoy.Hego = value; }//そのまま委譲
		}
		//===================================================================================
		/// <summary>aCheck2_Annoy.Hugaのフィールド</summary>
		public int Huga
		{
			get { return annoy.Huga; }
			set { annoy.Huga = value; }//そのまま委譲
		}
		//===================================================================================
		/// <summary>aCheck2_Annoy.Yield()</summary>
		public System.Collections.Generic.IEnumerable<int> Yield()
		{
			return annoy.Yield();//そのまま委譲
		}
	}
}
#endregion//他人委譲の自動生成
