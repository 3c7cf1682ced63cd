/*
 * Builds the zMemberMap_Generated partial class in aMultipleInheritance around a
 * Dictionary<string, FuncMM> named yDic. The dictionary is passed first and its interfaces follow.
 * The interface members are implemented explicitly and reach yDic through cast expressions such as
 * "(yDic as IEnumerable)". The finished source goes through zSourceRewriter into GeneratedCode.cs.
 */
using aCommentAttributeGenerator;
using aExtractInterface;
using aMultipleInheritance;
using aSourceRewriter;
using System;
using System.Collections.Generic;

namespace MultipleInheritanceTest
{
	public class zMemberMapCreator
	{
		public static void Do()
		{
			var write = new zSourceRewriter("MultipleInheritance", @"MultipleInheritanceTest\GeneratedCode.cs");

			// Each interface entry turns CreateField off and uses a cast expression over yDic as
			// its Name in place of a field name.
			var enume =
				new zInheriData
				{
					Type = typeof(System.Collections.IEnumerable),
					CreateField = false,
					Access = eAccess.InterfaceExplicit,
					Name = "(yDic as IEnumerable)",
				};
			// These are type names written into the source as text. They resolve through the
			// FuncMM and KeyValuePair aliases listed in Usings.
			string key = "string";
			string val = "FuncMM";
			string keyValPair = "KeyValuePair";
			// Builds the cast target for the generic interfaces. For example, "IEnumerable" gives
			// "(yDic as IEnumerable<KeyValuePair>)".
			var __AS_TYPE = new Func<string, string>(type => "(yDic as " + type + "<" + keyValPair + ">)");
			var enume_t =
				new zInheriData
				{
					Type = typeof(System.Collections.Generic.IEnumerable<>),
					CreateField = false,
					Access = eAccess.InterfaceExplicit,
					Name = __AS_TYPE("IEnumerable"),
					TypeNameMap = { { "T", keyValPair } }
				};
			var collec_t =
				new zInheriData
				{
					Type = typeof(System.Collections.Generic.ICollection<>),
					CreateField = false,
					Access = eAccess.InterfaceExplicit,
					Name = __AS_TYPE("ICollection"),
					TypeNameMap = { { "T", keyValPair } }
				};
			// Both type parameters are mapped here, TKey to string and TValue to FuncMM, matching
			// the cast text in Name.
			var dic_t =
				new zInheriData
				{
					Type = typeof(System.Collections.Generic.IDictionary<,>),
					CreateField = false,
					IsDerived = true,
					Access = eAccess.InterfaceExplicit,
					Name = "(yDic as IDictionary<" + key + ", " + val + ">)",
					TypeNameMap =
					{
						{ "TKey", key },
						{ "TValue", val },
					},
				};

			var member_map_T =
				new zInheriData
				{
					Type = typeof(System.Collections.Generic.Dictionary<,>),
					Name = "yDic",
					UseMember = false,
					TypeNameMap =
					{
						{ "TKey", key },
						{ "TValue", val },
					},
				};

			// The KeyValuePair alias is split across two Usings entries, and only the two together
			// form one alias declaration.
			var data = new zClassData
			{
				ClassName = "zMemberMap_Generated",
				NameSpace = "aMultipleInheritance",
				Usings = new[]
				{
					"using System;",
					"using System.Collections.Generic;",
					"using System.Runtime.Serialization;",
					"using System.Collections;",
					"using FuncMM = System.Func<aMultipleInheritance.zMemberData, aMultipleInheritance.zMemberData>;",
					"using KeyValuePair = System.Collections.Generic.KeyValuePair<string,",
					"\tSystem.Func<aMultipleInheritance.zMemberData, aMultipleInheritance.zMemberData>>;",
				},
				IsPartial = true,
				HasConstructor = false,
			};
			var file = zMultipleInheritance.GetSourceCode(data,
				member_map_T,
				enume,
				enume_t,
				collec_t,
				dic_t);

			write.Write(file);
		}
	}
}
