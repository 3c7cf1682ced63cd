/*
 * Runs code-generation samples. Each Do method describes types by reflection in zClassData,
 * zInheriData and zExArg objects, passes them to zMultipleInheritance.GetSourceCode or
 * zExtractInterface.GetSourceCode, and hands the resulting text to a zSourceRewriter's Write under
 * a .cs name. Every method creates its own zSourceRewriter with the same two arguments, so no
 * state passes between the methods. Sample2 and Sample1 also compile generated text with
 * zCompiler.Compile and read types back from the assembly. Sample2 feeds the compiled
 * PublicControl type into a later description, so its compile step must come first. SingletonObj,
 * Check2_3_Class and Check2_Annoy are the reflection sources.
 */
namespace MultipleInheritanceTest
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Linq;
	using aSourceRewriter;
	using aMultipleInheritance;
	using aCompiler;
	using aExtractInterface;

	// アレ
	class zCheck
	{
		/// <summary>
		/// Collects assembly and compiler information into locals, then compiles source that the
		/// rewriter returns for Sample6_Tekitou.cs. The only reference passed to that compile is
		/// System.dll.
		/// </summary>
		public static void Check()
		{
			var d = new zSourceRewriter("MultipleInheritance" , "MultipleInheritanceTest\\GeneratedCode.cs");

			// aSourceRewriterの読み込みに
			// Extract, Compiler, MultipleInheritanceは入っていない。
			var xList = AppDomain.CurrentDomain.GetAssemblies();

			// Check runs in the assembly that declares zCheck, so this call and the next one list
			// the references of the same assembly. The next line keeps only their simple names.
			var assemblyNames = typeof(zCheck).Assembly.GetReferencedAssemblies();
			var names = Assembly.GetExecutingAssembly().GetReferencedAssemblies().Select(a => a.Name).ToArray();

			// Lists the CodeDom language providers that are configured for the process.
			var compilers = CodeDomProvider.GetAllCompilerInfo();
			// string.Join with CRLF shows that GetSourceCode returns a sequence of lines, which
			// are joined into one source string before compiling.
			var assembly = zCompiler.Compile(string.Join("\r\n" , d.GetSourceCode("Sample6_Tekitou.cs")) , new[]{"System.dll"});
		}
	}
}
namespace Sample3
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using aSourceRewriter;
	using aMultipleInheritance;
	using aCompiler;
	using aExtractInterface;

	/// <summary>
	/// Serves as the reflection source for the generated static Singleton class in Sample3.Do. Name
	/// and Count are mutable, so every caller reads and writes the same values through Instance.
	/// </summary>
	class SingletonObj
	{
		/// <summary>
		/// The private constructor keeps other code from using new, so the field below holds the
		/// only instance created here.
		/// </summary>
		private SingletonObj()
		{

		}

		/// <summary>
		/// The static readonly initializer runs once, when the type is initialized, and the
		/// reference cannot be reassigned afterwards.
		/// </summary>
		public static readonly SingletonObj Instance = new SingletonObj();

		public string Name{get; set;}

		public int Count{get; set;}
	}




}
namespace MultipleInheritanceTest
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Linq;
	using aSourceRewriter;
	using aMultipleInheritance;
	using aCompiler;
	using aExtractInterface;

	// Singleton
	class Sample3
	{
		/// <summary>
		/// Generates a static Singleton class with no constructor in namespace Sample3. Its members
		/// are taken from SingletonObj and target the expression SingletonObj.Instance.
		/// </summary>
		public static void Do()
		{
			var d = new zSourceRewriter("MultipleInheritance" , "MultipleInheritanceTest\\GeneratedCode.cs");

			// Singleton
			var clsData = new zClassData
			{
				ClassName = "Singleton" ,
				NameSpace = "Sample3" ,
				HasConstructor = false ,
				IsStatic = true ,
			};
			// global:: is required here because this code sits inside MultipleInheritanceTest,
			// which declares a class named Sample3. Without it, Sample3 would resolve to that
			// class instead of the namespace. Name is an expression rather than a field name, and
			// CreateField is false.
			var singleton = zMultipleInheritance.GetSourceCode(clsData , new zInheriData
			{
				Type = typeof(global::Sample3.SingletonObj) ,
				Name = "SingletonObj.Instance" ,
				CreateField = false ,
				IsStatic = true ,
			});
			d.Write("Sample3_Singleton.cs" , singleton);
		}
	}


	// Control派生クラスの擬似多重継承
	class Sample2
	{
		/// <summary>
		/// Builds a Control-based PublicControl class and compiles it. Next it extracts IControl
		/// and a Dictionary interface, and writes a hand-made IControlDic that joins them. Last it
		/// generates ControlDictionary, which combines a Control wrapper with a wrapped Dictionary
		/// and explicit collection interfaces.
		/// </summary>
		public static void Do()
		{
			var d = new zSourceRewriter("MultipleInheritance" , "MultipleInheritanceTest\\GeneratedCode.cs");

			// dll参照用
			var usings = new[]
			{
				"using System;" ,
				"using System.Windows.Forms;" ,
				"using System.Drawing;" ,
				"using System.Windows.Forms.Layout;" ,
				"using System.ComponentModel;" ,
				"using System.Runtime.Remoting;" ,
			};

			// 基底クラスとして、Controlを定義する
			var ctlInheri = new zInheriData
			{
				Type = typeof(Control) ,
				IsDerived = true ,
				UseProtected = true ,
				Name = "base" ,
				CreateField = false ,
				UseMemberwiseClone = true ,	// クローンは実装してコンパイルを通して。
				Access = eAccess.Public ,
			};
			// The same five Control members are turned off in all three member maps of this
			// method: two zInheriData maps and one zExArg map. Scale is then supplied by hand
			// through AfterMembers.
			ctlInheri.MemberMap["AccessibilityObject"] = new zMemberData{IsUsed = false};
			ctlInheri.MemberMap["GetAccessibilityObjectById"] = new zMemberData{IsUsed = false};
			ctlInheri.MemberMap["CreateAccessibilityInstance"] = new zMemberData{IsUsed = false};
			ctlInheri.MemberMap["RenderRightToLeft"] = new zMemberData{IsUsed = false};
			ctlInheri.MemberMap["Scale"] = new zMemberData{IsUsed = false};
			// These lines are emitted as written. Scale(SizeF) is declared with new and calls
			// base.Scale, so it uses the Control implementation.
			ctlInheri.AfterMembers = new[]
			{
				"public new void Scale(SizeF factor)" ,
				"{" ,
				"\tbase.Scale(factor);" ,
				"}" ,
			};

			// 擬似的な多重継承を行う
			var clsData = new zClassData
			{
				ClassName = "PublicControl" ,
				IsPartial = true ,
				Usings = usings ,
				NameSpace = "Sample2" ,
			};
			// Because IsDerived is true and Name is base, the generated PublicControl members use
			// the Control base itself rather than a field.
			var publicControl = zMultipleInheritance.GetSourceCode(clsData , ctlInheri);
			d.Write("Sample2_PublicControl.cs" , publicControl);

			// コンパイルとかしてタイプ取ってくる
			var compileAssembly = zCompiler.Compile(publicControl , new[]{"System.dll" , "System.Windows.Forms.dll" , "System.Drawing.dll"} , "PublicControl.dll");
			// Single throws if the compiled assembly holds no type named PublicControl or holds
			// more than one. Type.Name is the short name, so the namespace is not part of the
			// match.
			var controlType = compileAssembly.GetTypes().Where(type => type.Name == "PublicControl").Single();

			// IControlインターフェース
			var exIControl = new zExArg
			{
				InterfaceName = "IControl" ,
				Usings = usings ,
				NameSpace = "Sample2" ,
				Type = typeof(Control) ,
			};
			exIControl.MemberMap["AccessibilityObject"] = new zExMemberArg{IsUsed = false};
			exIControl.MemberMap["GetAccessibilityObjectById"] = new zExMemberArg{IsUsed = false};
			exIControl.MemberMap["CreateAccessibilityInstance"] = new zExMemberArg{IsUsed = false};
			exIControl.MemberMap["RenderRightToLeft"] = new zExMemberArg{IsUsed = false};
			exIControl.MemberMap["Scale"] = new zExMemberArg{IsUsed = false};
			// This declares the interface counterpart of the hand-written Scale(SizeF) on the
			// class side.
			exIControl.AfterMembers = new[]{"void Scale(SizeF factor);"};
			var extractIControl = zExtractInterface.GetSourceCode(exIControl);
			d.Write("Sample2_IControl.cs" , extractIControl);


			// ディクショナリインターフェース
			var diUsings = new[]
			{
				"using System;" ,
				"using System.Collections.Generic;" ,
				"using System.Runtime.Serialization;" ,
			};
			// Extracts from the open generic Dictionary<,>. The interface name carries the type
			// parameters TKey and TValue.
			var extract = zExtractInterface.GetSourceCode(new zExArg
			{
				InterfaceName = "IDic<TKey, TValue>" ,
				Usings = diUsings ,
				NameSpace = "Sample2" ,
				Type = typeof(Dictionary<,>) ,
			});
			d.Write("Sample2_DictionaryInterface.cs" , extract);
			// IControlDic is not generated; it is written as a literal. ControlDictionary later
			// lists it in AfterDerives, so it must exist alongside IControl and IDic.
			d.Write("Sample2_IControlDic.cs" , @"
using System;

namespace Sample2
{
	public interface IControlDic<TKey, TValue> : IControl, IDic<TKey, TValue>{}
}");

			// 継承元の設定。メンバ変数にする。
			var ctlInheriDic = new zInheriData
			{
				Type = typeof(Control) ,
				Name = "ctl" ,
				CreateField = false ,
				UseProtected = true ,
				SameAccess = true ,	// 派生クラスの中では基底がpublicでも
				SameVirtual = true ,	// 派生クラスの中では基底がpublicでも
			};
			// This second Control description targets the member ctl. SameAccess and SameVirtual
			// are set, and the same five members are excluded.
			ctlInheriDic.MemberMap["AccessibilityObject"] = new zMemberData{IsUsed = false};
			ctlInheriDic.MemberMap["GetAccessibilityObjectById"] = new zMemberData{IsUsed = false};
			ctlInheriDic.MemberMap["CreateAccessibilityInstance"] = new zMemberData{IsUsed = false};
			ctlInheriDic.MemberMap["RenderRightToLeft"] = new zMemberData{IsUsed = false};
			ctlInheriDic.MemberMap["Scale"] = new zMemberData{IsUsed = false};
			ctlInheriDic.AfterMembers = new[]
			{
				"public void Scale(SizeF factor)" ,
				"{" ,
				"\tctl.Scale(factor);" ,
				"}" ,
			};

			// 派生クラスで、PublicControlを繋ぐ
			var iniConst = new zInheriData
			{
				Type = controlType ,
				CreateField = true ,
				Name = "ctl" ,
				UseMember = false ,
			};

			// ディクショナリ
			var dic = new zInheriData
			{
				Type = typeof(Dictionary<,>) ,
				Name = "dic" ,
				CreateField = true ,
			};

			// IDictionary
			// キャストしても良かったのか
			var iniDic = new zInheriData
			{
				Type = typeof(System.Collections.Generic.IDictionary<,>) ,
				CreateField = false ,
				IsDerived = true ,
				Access = eAccess.InterfaceExplicit ,
				Name = "(dic as IDictionary<TKey, TValue>)" ,
			};

			// ICollection
			var iniCol = new zInheriData
			{
				Type = typeof(ICollection<>) ,
				CreateField = false ,
				IsDerived = true ,
				Access = eAccess.InterfaceExplicit ,
				Name = "(dic as ICollection<KeyValuePair<TKey,TValue>>)" ,
			};
			// ICollection<T> over a Dictionary<TKey, TValue> has T equal to KeyValuePair<TKey,
			// TValue>. This entry maps the open parameter name T to that text so the output fits
			// the class's type parameters.
			iniCol.TypeNameMap.Add("T" , "KeyValuePair<TKey, TValue>");

			// IEnumerable
			var iniIEnu = new zInheriData
			{
				Type = typeof(IEnumerable<>) ,
				CreateField = false ,
				IsDerived = true ,
				Access = eAccess.InterfaceExplicit ,
				Name = "(dic as IEnumerable<KeyValuePair<TKey, TValue>>)" ,
			};
			// This is the same T to KeyValuePair<TKey, TValue> mapping as for ICollection, applied
			// to the generic IEnumerable.
			iniIEnu.TypeNameMap.Add("T" , "KeyValuePair<TKey, TValue>");

			// IEnumerable
			var iniEnu = new zInheriData
			{
				Type = typeof(System.Collections.IEnumerable) ,
				CreateField = false ,
				IsDerived = true ,
				Access = eAccess.InterfaceExplicit ,
				Name = "(dic as IEnumerable)" ,
			};

			// クラスに対して多重継承に基づいて出力
			var dicClsData = new zClassData
			{
				ClassName = "ControlDictionary<TKey, TValue>" ,
				NameSpace = "Sample2" ,
				Usings = usings.Concat(diUsings.Skip(1)).Concat(new[]{"using System.Collections;"}).ToArray() ,
				AfterDerives = new[]{", IControlDic<TKey, TValue>"} ,
			};
			// Usings adds the diUsings entries after the first one, which is using System; and
			// already appears in usings. It also adds System.Collections for the non-generic
			// IEnumerable. The seven descriptions are passed in order: the ctl members, the
			// compiled PublicControl field, the dic field, then four explicit interfaces cast from
			// dic.
			var src = zMultipleInheritance.GetSourceCode(
				dicClsData ,
				ctlInheriDic , iniConst , dic , iniDic , iniCol , iniIEnu , iniEnu);
			// This writes the combined class that GetSourceCode produced from the seven
			// descriptions.
			d.Write("Sample2_ControlDictionary.cs" , src);
		}
	}
}
namespace MultipleInheritanceTest
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;
	using System.Linq;
	using aSourceRewriter;
	using aMultipleInheritance;
	using aCompiler;
	using aExtractInterface;

	// Generic拡張
	class Check2
	{
		/// <summary>
		/// Runs three generator checks. The first uses a closed Dictionary&lt;string, int&gt;, the
		/// second a class with a property, an iterator and a delegate field, and the third a set of
		/// attached comment data. That comment data is reused for an extracted interface.
		/// </summary>
		public static void Do()
		{
			var d = new zSourceRewriter("MultipleInheritance" , "MultipleInheritanceTest\\GeneratedCode.cs");

			// Test
			var usings = new[]
			{
				"using System;" ,
				"using System.Collections.Generic;" ,
				"using System.Runtime.Serialization;" ,
			};
			// The Test class is placed in namespace aMultipleInheritance rather than in this
			// namespace.
			var aryClsData = new zClassData
			{
				ClassName = "Test" ,
				NameSpace = "aMultipleInheritance" ,
				Usings = usings ,
			};
			var ary = zMultipleInheritance.GetSourceCode(
				aryClsData ,
				new zInheriData
				{
					Type = typeof(Dictionary<string, int>) ,
					Name = "dic" ,
				});
			d.Write("Check2_1.cs" , ary);

			// Annoy is generated with internal access. The description at 353 sets UseSetter and
			// UseField for Check2_Annoy.
			var accZ = new zClassData
			{
				ClassName = "Annoy" ,
				NameSpace = "MultipleInheritanceTest" ,
				Access = eAccess.Internal ,
				Usings = new[]
				{
					"using System;" ,
					"using System.Collections.Generic;" ,
				} ,
			};
			var accessor = zMultipleInheritance.GetSourceCode(
				accZ ,
				new zInheriData
				{
					UseSetter = true ,
					UseField = true ,
					Type = typeof(Check2_Annoy) ,
					Name = "annoy" ,
				});
			d.Write("Check2_2.cs" , accessor);

			// コメントアクション
			var smr = new zCommentData
			{
				Summary = new[]{"さまりーだよ" , "いい加減にしてよね"}
			};
			var cls = new zClassData
			{
				ClassName = "Check2_3" ,
				NameSpace = "MultipleInheritanceTest" ,
				CommentData = smr ,
			};
			// Each MemberMap.Add below takes a member name and a lambda that assigns a shared
			// zCommentData object to that member.
			var inheri = new zInheriData
			{
				Type = typeof(Check2_3_Class) ,
				Name = "c23" ,
				UseField = true ,
			};
			// mならxを
			var x = new zCommentData{Summary = new[]{"X" , "に違いない"}}; inheri.MemberMap.Add("X" , m => m.CommentData = x);
			var y = new zCommentData{Summary = new[]{"Y"}}; inheri.MemberMap.Add("Y" , m => m.CommentData = y);
			var z = new zCommentData{Summary = new[]{"Z"}}; inheri.MemberMap.Add("Z" , m => m.CommentData = z);
			// m0 gives an empty Params array and a null Returns. M0 takes no parameters and
			// returns void.
			var m0 = new zCommentData{Summary = new[]{"Teki" , "Tou" , "Da"} , Params = new string[]{} , Returns = null}; inheri.MemberMap.Add("M0" , m => m.CommentData = m0);
			// m01 gives three Params and a multi-line Returns. M01 has no parameters and returns
			// void.
			var m01 = new zCommentData{Params = new[]{"bagu" , "rase" , "ruyo"} , Returns = "なんかないんか\r\nあん\r\nぽん\r\nたんや労が"}; inheri.MemberMap.Add("M01" , m => m.CommentData = m01);
			// M1 has one parameter and receives one Params entry.
			var m1 = new zCommentData{Params = new[]{"ひとつだけ"}}; inheri.MemberMap.Add("M1" , m => m.CommentData = m1);
			// M11 has one parameter but receives two Params entries.
			var m11 = new zCommentData{Summary = new[]{"paramは消える筈"} , Params = new[]{"ひとつのところに" , "ふたつ"}}; inheri.MemberMap.Add("M11" , m => m.CommentData = m11);
			// In m2, Summary and Params contain embedded CRLF line breaks. M2 has two parameters
			// and returns int.
			var m2 = new zCommentData{Summary = new[]{"M2\r\ndesu\r\nne" , "それはそれで邪だ"} , Params = new[]{"ふたつ\r\nふたつ"} , Returns = "リターンだよ"}; inheri.MemberMap.Add("M2" , m => m.CommentData = m2);
			// m21 passes an empty Summary array with two Params, matching the two parameters of
			// M21.
			var m21 = new zCommentData{Summary = new string[]{} , Params = new[]{"ふたつ\r\nふたつ" , "みっつ"}}; inheri.MemberMap.Add("M21" , m => m.CommentData = m21);

			// Comment
			d.Write(
				"Check2_3.cs" ,
				zMultipleInheritance.GetSourceCode(cls ,
					inheri));

			// 補助情報
			var ext = new zExArg
			{
				InterfaceName = "IEx" ,
				Type = typeof(Check2_3_Class) ,
				NameSpace = "MultipleInheritanceTest"
			};
			// The same zCommentData objects used for the class are reused here, so the extracted
			// IEx interface gets the same comment input per member.
			ext.MemberMap.Add("X" , new zExMemberArg{CommentData = x});
			ext.MemberMap.Add("Y" , new zExMemberArg{CommentData = y});
			ext.MemberMap.Add("Z" , new zExMemberArg{CommentData = z});
			ext.MemberMap.Add("M0" , new zExMemberArg{CommentData = m0});
			ext.MemberMap.Add("M01" , new zExMemberArg{CommentData = m01});
			ext.MemberMap.Add("M1" , new zExMemberArg{CommentData = m1});
			ext.MemberMap.Add("M11" , new zExMemberArg{CommentData = m11});
			ext.MemberMap.Add("M2" , new zExMemberArg{CommentData = m2});
			ext.MemberMap.Add("M21" , new zExMemberArg{CommentData = m21});
			d.Write("Check2_4.cs" , zExtractInterface.GetSourceCode(ext))	;
		}
	}

	// コメントオブジェクト
	public class Check2_3_Class
	{
		/// <summary>
		/// X
		/// </summary>
		public int X;

		/// <summary>
		/// Y
		/// </summary>
		public int Y{get;set;}

		/// <summary>
		/// Z
		/// </summary>
		public event EventHandler Z;

		/// <summary>
		/// Teki
		/// Tou
		/// Da
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <returns></returns>
		public void M0(){}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		public void M01(){}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		public void M1(string s){}

		/// <summary>
		/// paramは消える筈
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		public void M11(int x){}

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
		public int M2(int x , int y){this.Z(null, null);return 0;}

		/// <summary>
		/// URYYYYYYYYYYYYYYYY!
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="z"></param>
		/// <returns></returns>
		public int M21(int x , int z){return 0;}
	}

	public class Check2_Annoy
	{
		/// <summary>
		/// The next three members are an auto-property, an iterator method and a public delegate
		/// field, which are used as sources for the Annoy generation.
		/// </summary>
		public int Huga{get;set;}
		/// <summary>
		/// This is a lazy iterator. Its body runs only as the result is enumerated, and it yields
		/// the ten values 0 to 9.
		/// </summary>
		public IEnumerable<int> Yield()
		{
			for(int i=0;i<10;i++)
			{
				yield return i;
			}
		}
		/// <summary>
		/// Hego is a field rather than a property. It holds a delegate that returns 0 each time it
		/// is called.
		/// </summary>
		public Func<int> Hego = () => 0;
	}
}
namespace MultipleInheritanceTest
{
	using System;
	using System.Windows.Forms;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using aSourceRewriter;
	using aMultipleInheritance;
	using aCompiler;
	using aExtractInterface;

	class Sample1
	{
		/// <summary>
		/// Extracts IListInterface&lt;T&gt; from List&lt;&gt; and compiles it against System.dll.
		/// It then generates ListImpl&lt;T&gt;, which wraps a list field and implements four
		/// collection interfaces explicitly through casts.
		/// </summary>
		public static void Do()
		{
			var d = new zSourceRewriter("MultipleInheritance" , "MultipleInheritanceTest\\GeneratedCode.cs");

			var usings = new[]
			{
				"using System;" ,
				"using System.Collections.Generic;" ,
				"using System.Collections.ObjectModel;" ,
			};
			var extract = zExtractInterface.GetSourceCode(new zExArg
			{
				InterfaceName = "IListInterface<T>" ,
				Usings = usings ,
				NameSpace = "Sample1" ,
				Type = typeof(List<>) ,
			});
			d.Write("Sample1_IListInterface.cs" , extract);

			var assembly = zCompiler.Compile(extract , new[]{"System.dll"} , "IListInterface.dll");
			// IListInterface`1 is the runtime name of a generic type with one parameter, declared
			// in the namespace Sample1.
			var ilistType = assembly.GetType("Sample1.IListInterface`1");

			// AfterDerives starts with a comma so that it follows other entries in the class's
			// base list. System.Collections is added for the non-generic IEnumerable used below.
			var clsData = new zClassData
			{
				ClassName = "ListImpl<T>" ,
				NameSpace = "Sample1" ,
				Usings = usings.Concat(new[]{"using System.Collections;"}).ToArray() ,
				AfterDerives = new[]{", IListInterface<T>"}
			};
			// The first description wraps List<> under the name list. The other four have
			// CreateField set to false and name a cast of list as their target, with explicit
			// interface access.
			var iListImpl = zMultipleInheritance.GetSourceCode(clsData ,
				new zInheriData
				{
					Type = typeof(List<>) ,
					IsDerived = false ,
					Name = "list" ,
				} ,
				new zInheriData
				{
					Type = typeof(IEnumerable) ,
					IsDerived = true ,
					Access = eAccess.InterfaceExplicit ,
					Name = "(list as IEnumerable)" , 
					CreateField = false ,
				} ,
				new zInheriData
				{
					Type = typeof(IEnumerable<>) ,
					IsDerived = true ,
					Access = eAccess.InterfaceExplicit ,
					Name = "(list as IEnumerable<T>)" , 
					CreateField = false ,
				} ,
				new zInheriData
				{
					Type = typeof(ICollection<>) ,
					IsDerived = true ,
					Access = eAccess.InterfaceExplicit ,
					Name = "(list as ICollection<T>)" , 
					CreateField = false ,
				} ,
				new zInheriData
				{
					Type = typeof(IList<>) ,
					IsDerived = true ,
					Access = eAccess.InterfaceExplicit ,
					Name = "(list as IList<T>)" , 
					CreateField = false ,
				});
			d.Write("Sample1_ListImpl.cs" , iListImpl);
		}
	}
}
