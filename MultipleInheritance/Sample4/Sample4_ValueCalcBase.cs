/*
 * Exposes chosen members of a Values and a Values2 object as protected properties, so subclasses
 * use them like their own. The constructor stores both objects, and each property forwards
 * straight to the matching member of one of them, keeping no copy.
 */
namespace Sample4
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using aSourceRewriter;
	using aMultipleInheritance;
	using aCompiler;
	using aExtractInterface;
	using MultipleInheritanceTest;

	// 値計算クラス
	// Values と Valiues2 を継承する
	public class ValueCalcBase
	{
		public Values Values{get;set;}
		public Values2 Values2{get;set;}

		public ValueCalcBase(Values values , Values2 values2)
		{
			this.Values = values;
			this.Values2 = values2;
		}

		protected string S1
		{
			get{return this.Values.S1;}
			set{this.Values.S1 = value;}
		}
	
		/// <summary>
		/// Write-only: only the setter is forwarded.
		/// </summary>
		protected string S3
		{
			set{this.Values.S3 = value;}
		}
	
		protected int I1
		{
			get{return this.Values.I1;}
			set{this.Values.I1 = value;}
		}
	
		protected string D1
		{
			get{return this.Values2.D1;}
			set{this.Values2.D1 = value;}
		}
	
		protected int N1
		{
			get{return this.Values2.N1;}
			set{this.Values2.N1 = value;}
		}
	}
}
