/*
 * Checks the Windows Forms front end: one test looks at Form1's controls, and a theory presses
 * each button on a copy of the solution and compares every .cs file before and after. The press
 * runs in a separate AppDomain through the MarshalByRefObject ButtonPresser, with its application
 * base in a bin folder inside the copy. Each theory row lists pairs of file name and expected
 * text, and the set of changed file names must equal the distinct names listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MultipleInheritanceTest;
using Xunit;

// The buttons set the process's working folder, where the compiler runs, to a folder that is
// deleted afterwards: no other test runs meanwhile.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Presses a button on a real Form1, in an AppDomain whose base is a copy of the solution
    /// folder's bin/, so that the library climbs from the copy.
    /// </summary>
    public class ButtonPresser : MarshalByRefObject
    {
        /// <summary>
        /// The button is looked up by its control Name, such as ySample1, not by its Text.
        /// </summary>
        public void Press(string buttonName, string workingFolder)
        {
            Environment.CurrentDirectory = workingFolder;
            using (var form = new Form1())
            {
                // Showing the form makes the button selectable; PerformClick raises Click only
                // then, and runs the handler before returning.
                form.Show();
                ((Button)form.Controls[buttonName]).PerformClick();
            }
        }
    }

    public class ProgramTests
    {
        [Fact]
        public void Form1OpensWithItsNineButtons()
        {
            using (var form = new Form1())
            {
                form.Show();

                Assert.True(form.Visible);
                Assert.Single(form.Controls.OfType<TextBox>());
                // Texts are sorted ordinally, so Check through Sample6 come before zMemberMap
                // whatever the layout order.
                Assert.Equal(new[] { "Check", "Check2", "Sample1", "Sample2", "Sample3", "Sample4", "Sample5", "Sample6", "zMemberMap" },
                    form.Controls.OfType<Button>().Select(b => b.Text).OrderBy(t => t, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// Each row gives a button name, then file name and expected substring pairs; a file may
        /// repeat to check two substrings, and yCheck expects no file to change.
        /// </summary>
        [Theory]
        [InlineData("ySample1", "Sample1_IListInterface.cs", "public interface IListInterface<T>", "Sample1_ListImpl.cs", "void ICollection<T>.Add(T item)")]
        [InlineData("ySample2", "Sample2_PublicControl.cs", "public partial class PublicControl", "Sample2_IControl.cs", "public interface IControl",
            "Sample2_DictionaryInterface.cs", "public interface IDic<TKey, TValue>", "Sample2_IControlDic.cs", "public interface IControlDic<TKey, TValue> : IControl, IDic<TKey, TValue>{}",
            "Sample2_ControlDictionary.cs", "public class ControlDictionary<TKey, TValue>")]
        [InlineData("ySample3", "Sample3_Singleton.cs", "public static class Singleton", "Sample3_Singleton.cs", "get{ return SingletonObj.Instance.Name; }")]
        [InlineData("ySample4", "Sample4_ValueCalcBase.cs", "set{ Values2.N1 = value; }", "Sample4_ValuesGetter.cs", "get{ return values.I2; }")]
        [InlineData("ySample5", "Sample5_DoubleTimer.cs", "private WinTimer WindowsTimer;", "Sample5_DoubleTimer2.cs", "public partial class DoubleTimer")]
        [InlineData("ySample6", "Sample6_AppendComment.cs", "namespace Generated", "Sample6_AppendComment.cs", "[VisualStudioComment(new string[]{",
            "Sample6_Generated.cs", "/// ここのコメントは置き換える", "Sample6_ITekitou.cs", "/// 今回はこっちを置き換える")]
        [InlineData("yCheck")]
        [InlineData("yCheck2", "Check2_1.cs", "public class Test", "Check2_2.cs", "internal class Annoy", "Check2_3.cs", "/// さまりーだよ", "Check2_4.cs", "public interface IEx")]
        [InlineData("yMemberMap", "GeneratedCode.cs", "public partial class zMemberMap_Generated")]
        public void ButtonWritesItsFiles(string button, params string[] fileAndText)
        {
            var temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var workingFolder = Environment.CurrentDirectory;
            try
            {
                var solution = Path.Combine(temp, "MultipleInheritance");
                var built = AppDomain.CurrentDomain.BaseDirectory;
                // The repository is four folders above the build output, and the
                // MultipleInheritance folder is taken from there.
                var repository = Path.GetFullPath(Path.Combine(built, "..", "..", "..", ".."));
                // Copies the sources without bin and obj folders.
                Copy(Path.Combine(repository, "MultipleInheritance"), solution);
                var bin = Directory.CreateDirectory(Path.Combine(solution, "MultipleInheritanceTest", "bin")).FullName;
                // Only the exe, the library and the test assembly go into the copy's bin, enough
                // to create ButtonPresser and Form1 there.
                foreach (var file in new[] { "MultipleInheritanceTest.exe", "aMultipleInheritance.dll", "tests.dll" })
                    File.Copy(Path.Combine(built, file), Path.Combine(bin, file));
                // Snapshot keyed by full path, so changed files are found by comparing text
                // afterwards.
                var before = Sources(solution);

                var domain = AppDomain.CreateDomain(button, null, new AppDomainSetup { ApplicationBase = bin });
                try
                {
                    ((ButtonPresser)domain.CreateInstanceAndUnwrap("tests", typeof(ButtonPresser).FullName)).Press(button, temp);
                }
                finally
                {
                    // In finally, so the domain is unloaded even when the press throws, before the
                    // temp folder is deleted.
                    AppDomain.Unload(domain);
                }

                var after = Sources(solution);
                // Only existing files may change: a new file has no entry in before and the lookup
                // throws; results are keyed by bare file name.
                var written = after.Where(file => before[file.Key] != file.Value).ToDictionary(file => Path.GetFileName(file.Key), file => file.Value);
                // Even positions are file names; Distinct removes repeats such as
                // Sample3_Singleton.cs listed twice.
                Assert.Equal(fileAndText.Where((text, i) => i % 2 == 0).Distinct().OrderBy(f => f), written.Keys.OrderBy(f => f));
                for (int i = 0; i < fileAndText.Length; i += 2)
                    Assert.Contains(fileAndText[i + 1], written[fileAndText[i]]);
            }
            finally
            {
                // The working folder is process-wide, so Press's change in the other domain
                // applies here too and is undone before deleting temp.
                Environment.CurrentDirectory = workingFolder;
                Directory.Delete(temp, true);
            }
        }

        /// <summary>
        /// Recursive copy that skips every folder named bin or obj at any depth.
        /// </summary>
        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (var file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (var dir in Directory.GetDirectories(from).Where(d => Path.GetFileName(d) != "bin" && Path.GetFileName(d) != "obj"))
                Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>
        /// Maps the full path of each .cs file in all subfolders to its text.
        /// </summary>
        static Dictionary<string, string> Sources(string folder)
        {
            return Directory.GetFiles(folder, "*.cs", SearchOption.AllDirectories).ToDictionary(file => file, File.ReadAllText);
        }
    }
}
