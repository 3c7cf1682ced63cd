namespace MultipleInheritanceTest
{
	using System;

	// 拡張用の実装インターフェース
	public interface IEx
	{
		/// <summary>
		/// Y
		/// </summary>
		int Y{get;set;}

		/// <summary>
		/// Z
		/// </summary>
		event EventHandler Z;

		/// <summary>
		/// Teki
		/// Tou
		/// Da
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		void M0();

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		void M01();

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		void M1(string s);

		/// <summary>
		/// paramは消える筈
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		void M11(int x);

		/// <summary>
		/// M2
		/// desu
		/// ne
		/// それはそれで邪だ
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		int M2(int x , int y);

		/// <summary>
		/// URYYYYYYYYYYYYYYYY!
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		int M21(int x , int z);
	}
}
