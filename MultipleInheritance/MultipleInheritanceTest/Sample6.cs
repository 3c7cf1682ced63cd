/*
 * Runs three code-writing steps through one zSourceRewriter bound to the MultipleInheritanceTest
 * project. First it reads Sample6_Tekitou.cs, adds comment attributes and moves the code into the
 * Generated namespace. Then it builds a forwarding class over Generated.Tekitou with Method2's
 * comment replaced, and extracts an ITekitou interface with Method's comment replaced. Each result
 * is written to its own Sample6_*.cs file.
 */
using aExtractInterface;
using aMultipleInheritance;
using aNameSpaceReplacer;
using aSourceRewriter;
using System;
using System.Linq;
using aCommentAttributeGenerator;

namespace MultipleInheritanceTest
{
	class Sample6
	{
		public static void Do()
		{
			var writer = new zSourceRewriter("MultipleInheritanceTest", "GeneratedCode.cs");

			// コメント付与のテスト
			{
				var all_lines = writer.GetSourceCode("Sample6_Tekitou.cs");
				all_lines = zCommentAttributeGenerator.AppendCommentAttribute(all_lines);
				all_lines = zNameSpaceReplacer.ReplaceNameSpace(all_lines, "Generated");
				// The processed lines are rejoined with CRLF before writing.
				writer.Write("Sample6_AppendComment.cs", string.Join("\r\n", all_lines));
			}

			// メンバの記述を変更するテスト
			{
				zClassData data = new zClassData
				{
					ClassName = "TekitouGenerated",
					NameSpace = "Sample6",
					ClassLevelComment = typeof(Generated.Tekitou),
				};
				var tekitou_data = new zInheriData
				{
					Type = typeof(Generated.Tekitou),
					Name = "tekitou",
				};
				// The key is the member name. For Method2 the lambda sets new comment data on the
				// member passed in, with one summary line and one parameter line.
				tekitou_data.MemberMap.Add("Method2", m =>
				m.CommentData = new zCommentData
				{
					Summary = new[] { "ここのコメントは置き換える" },
					Params = new[] { "このxは使われない" },
				});
				var code = zMultipleInheritance.GetSourceCode(data, new[] { tekitou_data });

				writer.Write("Sample6_Generated.cs", code);
			}

			// メンバの記述を変更するテスト 複数、インターフェース
			{
				zExArg data = new zExArg
				{
					InterfaceName = "ITekitou",
					NameSpace = "Sample6",
					Type = typeof(Generated.Tekitou),
					MemberMap =
				{
					["Method"] = new zExMemberArg
					{
						CommentData = new zCommentData
						{
							Summary = new[] { "今回はこっちを置き換える" },
							Params = new[] { "ここのxも使われない" },

						}
					}
				},
				};

				// Here the replacement comes from a zExMemberArg keyed "Method" in MemberMap, not
				// from a lambda.
				var code = zExtractInterface.GetSourceCode(data);
				writer.Write("Sample6_ITekitou.cs", code);
			}
		}
	}
}
