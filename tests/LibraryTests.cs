/*
 * Drives the code-generation libraries through their public entry points and checks the produced
 * C# text by substring or exact match. Engine, Wheels, Members and Outer<T> are only reflected
 * over: their members supply fields, properties, indexers, events, generic, out and ref methods,
 * static methods and nested type names for the generators to copy. Forwarding tests build one
 * zClassData for the class to generate and one zInheriData per wrapped type, then pass them
 * together to zMultipleInheritance.GetSourceCode. The other classes cover interface extraction,
 * comment attributes, namespace replacement, file rewriting in a temporary folder and in-memory
 * compilation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using aCommentAttributeGenerator;
using aCompiler;
using aExtractInterface;
using aMultipleInheritance;
using aNameSpaceReplacer;
using aSourceRewriter;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Has a field, a read-write property and a method with an argument, so the forwarder must emit
    /// a getter for Power, a setter for Name and a call passing speed on.
    /// </summary>
    public class Engine
    {
        public int Power;
        public string Name { get; set; }
        public int Start(int speed) { return speed; }
    }

    public class Wheels
    {
        public int Count { get; set; }
        public void Turn() { }
    }

    /// <summary>
    /// Each member targets one generator case: private and protected setters, two indexers, an
    /// event, a generic out/ref method, a static method, a wrapping signature, members to rename or
    /// drop, and nested type names.
    /// </summary>
    public class Members
    {
        /// <summary>
        /// With SameAccess the private setter is not forwarded, so Pub is emitted with a getter
        /// only.
        /// </summary>
        public int Pub { get; private set; }
        /// <summary>
        /// With UseProtected the protected setter is kept as protected set in the forwarder.
        /// </summary>
        public int Guarded { get; protected set; }
        public int this[int i, string key] { get { return i; } set { } }
        /// <summary>
        /// Read-only, so only a get block is expected for this indexer.
        /// </summary>
        public int this[long i] { get { return 0; } }
        public event EventHandler Changed;
        /// <summary>
        /// T and the out and ref modifiers must appear both in the signature and in the forwarded
        /// call.
        /// </summary>
        public bool TryGet<T>(T key, out int value, ref string text) { value = 0; return true; }
        /// <summary>
        /// Static: extraction must omit it, and static forwarding calls it through the type name
        /// Members.
        /// </summary>
        public static int Twice(int x) { return 2 * x; }
        /// <summary>
        /// Long enough that the generator puts each parameter on its own line, unlike Engine.Start.
        /// </summary>
        public void LongSignatureMethodName(Dictionary<string, List<int>> firstArgument, int[] secondArgument, string thirdArgument) { }
        public string Old() { return ""; }
        public string Dropped() { return ""; }
        /// <summary>
        /// Tests type-name formatting for nested generics, an array inside a generic argument, a
        /// two-dimensional array and a nested class of a closed generic type.
        /// </summary>
        public Dictionary<string, List<int[]>> Nested(Outer<long>.Inner inner, int[,] grid) { return null; }
        public void Fire() { Changed(this, EventArgs.Empty); }
        public void Fill(out List<int> a, ref Outer<long>.Inner b, List<int>[] c) { a = null; }
    }

    /// <summary>
    /// Its nested Inner is expected to be written as Outer&lt;long&gt;.Inner.
    /// </summary>
    public class Outer<T> { public class Inner { } }

    public class MultipleInheritanceTests
    {
        /// <summary>
        /// All wrapped types go in one call; with Engine then Wheels the test expects the
        /// constructor to take engine before wheels.
        /// </summary>
        static string Source(zClassData c, params zInheriData[] args) { return zMultipleInheritance.GetSourceCode(c, args); }

        /// <summary>
        /// Wraps typeof(Members) under the name m in a class named W in namespace N; set edits the
        /// zInheriData first, so each test changes only the options it checks.
        /// </summary>
        static string Members(Action<zInheriData> set)
        {
            var arg = new zInheriData { Type = typeof(Members), Name = "m" };
            set(arg);
            return Source(new zClassData { ClassName = "W", NameSpace = "N" }, arg);
        }

        [Fact]
        public void ForwardsTheMembersOfSeveralTypes()
        {
            // Engine sets UseField, so its field Power is forwarded with a getter like a property;
            // the expected output also has parameters engine and wheels stored through this.Engine
            // = engine.
            var code = Source(new zClassData { ClassName = "Car", NameSpace = "Cars" },
                new zInheriData { Type = typeof(Engine), Name = "Engine", UseField = true },
                new zInheriData { Type = typeof(Wheels), Name = "Wheels" });

            Assert.Contains("namespace Cars", code);
            Assert.Contains("public class Car", code);
            Assert.Contains("public Car(Engine engine, Wheels wheels)", code);
            Assert.Contains("this.Engine = engine;", code);
            Assert.Contains("get{ return Engine.Power; }", code);
            Assert.Contains("set{ Engine.Name = value; }", code);
            Assert.Contains("return Engine.Start(speed);", code);
            Assert.Contains("get{ return Wheels.Count; }", code);
            Assert.Contains("Wheels.Turn();", code);
        }

        [Fact]
        public void PropertyAccessFollowsTheAccessors()
        {
            var code = Members(a => { a.SameAccess = true; a.UseProtected = true; });

            // The exact match includes CRLF and tab layout, so changing the generator's
            // indentation or line breaks fails this assert.
            Assert.Contains("public int Pub\r\n\t\t{\r\n\t\t\tget{ return m.Pub; }\r\n\t\t}", code);
            Assert.Contains("protected set{ m.Guarded = value; }", code);
        }

        [Fact]
        public void ExplicitInterfaceMembersAreQualified()
        {
            // Name is an expression, not a field: with CreateField off calls go through (x as
            // IDisposable), and InterfaceExplicit with IsDerived adds IDisposable to the base list
            // and qualifies Dispose.
            var code = Source(new zClassData { ClassName = "D", NameSpace = "N" },
                new zInheriData { Type = typeof(IDisposable), Name = "(x as IDisposable)", CreateField = false, IsDerived = true, Access = eAccess.InterfaceExplicit });

            Assert.Contains("\t: IDisposable", code);
            Assert.Contains("void IDisposable.Dispose()", code);
            Assert.Contains("(x as IDisposable).Dispose();", code);
        }

        [Fact]
        public void StaticForwarding()
        {
            // IsStatic with HasConstructor false yields a static class without a constructor; with
            // UseStatic the static Twice is called through Members while instance members go
            // through Holder.Instance.
            var code = Source(new zClassData { ClassName = "S", NameSpace = "N", IsStatic = true, HasConstructor = false },
                new zInheriData { Type = typeof(Members), Name = "Holder.Instance", CreateField = false, IsStatic = true, UseStatic = true });

            Assert.Contains("public static class S", code);
            Assert.DoesNotContain("public S(", code);
            Assert.Contains("public static string Old()", code);
            Assert.Contains("return Holder.Instance.Old();", code);
            Assert.Contains("return Members.Twice(x);", code);
        }

        [Fact]
        public void MemberMapRenamesAndDrops()
        {
            var code = Members(a =>
            {
                // Add takes a setup action: Old is renamed to New but the body still calls m.Old.
                a.MemberMap.Add("Old", m => m.NewName = "New");
                // The indexer replaces the entry for Dropped with IsUsed false, so the name must
                // be absent from the output.
                a.MemberMap["Dropped"] = new zMemberData { IsUsed = false };
            });

            Assert.Contains("public string New()", code);
            Assert.Contains("return m.Old();", code);
            Assert.DoesNotContain("Dropped", code);
        }

        [Fact]
        public void MethodsKeepOutRefAndGenericArguments()
        {
            // An empty action leaves every option at its default.
            var code = Members(a => { });

            Assert.Contains("public bool TryGet<T>(T key, out int value, ref string text)", code);
            Assert.Contains("return m.TryGet<T>(key, out value, ref text);", code);
            Assert.Contains("public void Fill(out List<int> a, ref Outer<long>.Inner b, List<int>[] c)", code);
        }

        [Fact]
        public void IndexersAndEventsAreForwarded()
        {
            var code = Members(a => { });

            Assert.Contains("public int this[int i, string key]", code);
            Assert.Contains("get{ return m[i, key]; }", code);
            Assert.Contains("set{ m[i, key] = value; }", code);
            // Exact layout confirms the read-only indexer gets a get block and nothing else.
            Assert.Contains("public int this[long i]\r\n\t\t{\r\n\t\t\tget{ return m[i]; }\r\n\t\t}", code);
            Assert.Contains("public event EventHandler Changed", code);
            Assert.Contains("add{ m.Changed += value; }", code);
            Assert.Contains("remove{ m.Changed -= value; }", code);
        }

        [Fact]
        public void LongSignaturesPutEachParameterOnItsOwnLine()
        {
            var code = Members(a => { });

            // Expected: a line break after the open bracket, each parameter on its own line
            // indented by three tabs; Engine.Start stays on one line.
            Assert.Contains("public void LongSignatureMethodName(\r\n\t\t\tDictionary<string, List<int>> firstArgument,\r\n\t\t\tint[] secondArgument,\r\n\t\t\tstring thirdArgument)", code);
            Assert.Contains("public int Start(int speed)", Source(new zClassData { ClassName = "E", NameSpace = "N" }, new zInheriData { Type = typeof(Engine), Name = "e" }));
        }

        [Fact]
        public void WrongParameterCountInACommentThrowsOnlyWhenAsked()
        {
            // Old has no parameters but the comment names one, x: with ThrowException true
            // generation throws with a message naming WOld and the counts 1 written and 0 actual;
            // with it false no param tag is emitted.
            Func<bool, string> code = throwException => Members(a => a.MemberMap.Add("Old", m => m.CommentData = new zCommentData { Summary = new[] { "twice" }, Params = new[] { "x" }, ThrowException = throwException }));

            var ex = Assert.Throws<Exception>(() => code(true));
            Assert.Contains("WOld", ex.Message);
            Assert.Contains("書いた数:1", ex.Message);
            Assert.Contains("実際の数:0", ex.Message);
            Assert.DoesNotContain("<param", code(false));
        }
    }

    public class ExtractInterfaceTests
    {
        [Fact]
        public void ExtractsPropertiesIndexersEventsAndMethods()
        {
            // Expects instance properties, indexers, events and methods, while static Twice and
            // members inherited from object such as ToString are left out.
            var code = zExtractInterface.GetSourceCode(new zExArg { InterfaceName = "IMembers", NameSpace = "N", Type = typeof(Members) });

            Assert.Contains("public interface IMembers", code);
            // Pub's setter is private, yet the interface is expected to declare both get and set.
            Assert.Contains("int Pub { get; set; }", code);
            Assert.Contains("int this[int i, string key]{ get; set; }", code);
            Assert.Contains("event EventHandler Changed;", code);
            Assert.Contains("bool TryGet<T>(T key, out int value, ref string text);", code);
            Assert.DoesNotContain("Twice", code);
            Assert.DoesNotContain("ToString", code);
        }

        [Fact]
        public void TypeNameMapMemberMapAndComments()
        {
            var arg = new zExArg { InterfaceName = "IMembers", NameSpace = "N", Type = typeof(Members) };
            // TypeNameMap renames EventHandler to Handler wherever the type is written; MemberMap
            // below drops Dropped and gives Old a summary comment.
            arg.TypeNameMap.Add("EventHandler", "Handler");
            arg.MemberMap["Dropped"] = new zExMemberArg { IsUsed = false };
            arg.MemberMap["Old"] = new zExMemberArg { CommentData = new zCommentData { Summary = new[] { "old one" } } };
            var code = zExtractInterface.GetSourceCode(arg);

            Assert.Contains("event Handler Changed;", code);
            Assert.DoesNotContain("Dropped", code);
            Assert.Contains("/// <summary>\r\n\t\t/// old one\r\n\t\t/// </summary>\r\n\t\tstring Old();", code);
        }

        [Fact]
        public void TypeNamesWithNestedGenericsArraysAndKeywords()
        {
            var code = zExtractInterface.GetSourceCode(new zExArg { InterfaceName = "IMembers", NameSpace = "N", Type = typeof(Members) });

            Assert.Contains("Dictionary<string, List<int[]>> Nested(Outer<long>.Inner inner, int[,] grid);", code);
        }
    }

    public class CommentAttributeTests
    {
        [Fact]
        public void SummaryBecomesAnAttribute()
        {
            // Lines keep a tab prefix; the attribute goes after the summary block, each comment
            // line as a verbatim string with the tab removed and quotes doubled.
            var lines = zCommentAttributeGenerator.AppendCommentAttribute(new[] { "\t/// <summary>", "\t/// \"A\"", "\t/// </summary>", "\tpublic int A;" });

            Assert.Equal(new[] { "\t/// <summary>", "\t/// \"A\"", "\t/// </summary>", "[VisualStudioComment(new string[]{", "@\"/// <summary>\",", "@\"/// \"\"A\"\"\",", "@\"/// </summary>\",", "})]", "\tpublic int A;" }, lines);
        }

        [Fact]
        public void NoAttributeForTextThatIsNotXmlOrAlreadyHasOne()
        {
            // a < b is not valid XML, and the second input already has the attribute; both must
            // come back unchanged.
            var notXml = new[] { "/// <summary>", "/// a < b", "int A;" };
            var attributed = new[] { "/// <summary>A</summary>", "[VisualStudioComment(new string[]{ })]", "int A;" };

            Assert.Equal(notXml, zCommentAttributeGenerator.AppendCommentAttribute(notXml));
            Assert.Equal(attributed, zCommentAttributeGenerator.AppendCommentAttribute(attributed));
        }
    }

    public class NameSpaceReplacerTests
    {
        [Fact]
        public void ReplacesTopLevelNamespaceLines()
        {
            // Only namespace lines at column zero are replaced: namespace A.B { becomes namespace
            // New{ without the space, while the tab-indented namespace D stays.
            var lines = zNameSpaceReplacer.ReplaceNameSpace(new[] { "namespace A.B {", "namespace C", "\tnamespace D", "class E {}" }, "New");

            Assert.Equal(new[] { "namespace New{", "namespace New", "\tnamespace D", "class E {}" }, lines);
        }
    }

    public class SourceRewriterTests : IDisposable
    {
        /// <summary>
        /// Each test gets a random folder under the temp path, as xUnit builds one instance per
        /// test, and Dispose deletes it recursively.
        /// </summary>
        readonly string root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() { Directory.Delete(root, true); }

        /// <summary>
        /// Creates parent folders before writing and returns the full path for later reads.
        /// </summary>
        string Make(string relPath, string text)
        {
            var path = Path.Combine(root, relPath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        zSourceRewriter Rewriter(string defaultFileRelPath)
        {
            // Dict is built from the files present when Rewriter is called, so Make must run
            // first.
            return new zSourceRewriter { SolutionFolderPath = root, DefaultFileRelPath = defaultFileRelPath, Dict = zSourceRewriter.CreateDictionary(root) };
        }

        [Fact]
        public void ReadsAndOverwritesFilesByName()
        {
            var a = Make(Path.Combine("Sub", "A.cs"), "old line 1\r\nold line 2\r\nold line 3");
            Make("notes.txt", "");
            var rewriter = Rewriter("Sub\\A.cs");

            // Keys are bare file names, and notes.txt is expected to be absent.
            Assert.Equal(new[] { "A.cs" }, rewriter.Dict.Keys.ToArray());
            // Lines come back split on CRLF without their terminators.
            Assert.Equal(new[] { "old line 1", "old line 2", "old line 3" }, rewriter.GetSourceCode("A.cs"));
            rewriter.Write("A.cs", "new");
            Assert.Equal("new", File.ReadAllText(a));
            // Without a name, Write targets DefaultFileRelPath, here the same A.cs.
            rewriter.Write("default");
            Assert.Equal("default", File.ReadAllText(a));
        }

        [Fact]
        public void FindsTheNearestAncestorWithTheName()
        {
            // Sol occurs twice in the path; the nearer folder, root/Sol/Proj/Sol, is expected, and
            // an absent name gives null.
            var exe = Path.Combine(root, "Sol", "Proj", "Sol", "bin", "app.exe");

            Assert.Equal(Path.Combine(root, "Sol", "Proj", "Sol"), zSourceRewriter.SearchSolutionFolderN("Sol", exe));
            Assert.Null(zSourceRewriter.SearchSolutionFolderN("Other", exe));
        }

        [Fact]
        public void RefusesMissingAndDuplicateNames()
        {
            Make(Path.Combine("A", "Twice.cs"), "");
            Make(Path.Combine("B", "Twice.cs"), "");
            // Missing.cs is the default and does not exist, so named and default writes throw
            // FileNotFoundException; Twice.cs exists in two folders, so the name is ambiguous and
            // ApplicationException is expected.
            var rewriter = Rewriter("Missing.cs");

            Assert.Throws<FileNotFoundException>(() => rewriter.Write("Missing.cs", ""));
            Assert.Throws<FileNotFoundException>(() => rewriter.Write(""));
            Assert.Throws<ApplicationException>(() => rewriter.Write("Twice.cs", ""));
        }
    }

    public class CompilerTests
    {
        [Fact]
        public void CompiledTypesCanBeCreated()
        {
            // References only System.dll, then finds Made by name through reflection.
            var assembly = zCompiler.Compile("public class Made { public override string ToString() { return \"made\"; } }", new[] { "System.dll" });

            Assert.Equal("made", Activator.CreateInstance(assembly.GetType("Made")).ToString());
        }

        [Fact]
        public void ErrorsAreReported()
        {
            // Missing is undefined, so the message must carry the compiler error CS0246 and the
            // name.
            var ex = Assert.Throws<Exception>(() => zCompiler.Compile("public class Broken : Missing { }", new[] { "System.dll" }));

            Assert.Contains("error CS0246", ex.Message);
            Assert.Contains("Missing", ex.Message);
        }

        [Fact]
        public void TheDomainsAssembliesAreReferencedWhereTheyWereLoaded()
        {
            // Puts a compiled assembly into the domain before the overload taking the AppDomain
            // gathers references; Car's base type resolving to the loaded Tests.Engine shows the
            // test assembly was referenced.
            zCompiler.Compile("public class InMemory { }", new[] { "System.dll" });
            var assembly = zCompiler.Compile("public class Car : Tests.Engine { }", AppDomain.CurrentDomain);

            Assert.Equal(typeof(Engine), assembly.GetType("Car").BaseType);
        }
    }
}
