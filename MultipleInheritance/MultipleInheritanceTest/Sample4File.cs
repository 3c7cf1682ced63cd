/*
 * Describes two classes to generate from the Values and Values2 types and writes the generated
 * source out through a zSourceRewriter. Sample4.Do builds one zClassData and a zInheriData array
 * for each class. It passes them to zMultipleInheritance.GetSourceCode and gives the returned
 * string to rw.Write with a file name. Both classes share the Sample4 namespace and the same
 * usings array.
 */
using System;

namespace MultipleInheritanceTest
{
    using aMultipleInheritance;

    public class Values
    {
        public string S2;
        public readonly int I2;

        public string S1 { get; set; }
        public string S3 { private get; set; }
        public int I1 { get; set; }
    }


    public class Values2
    {
        public string D1 { get; set; }
        public int N1 { get; set; }
    }

    class Sample4
    {
        public static void Do()
        {
            // A single rewriter is created before both blocks and is reused for both Write calls.
            var rw = new aSourceRewriter.zSourceRewriter("MultipleInheritance", "MultipleInheritanceTest\\GeneratedCode.cs");

            string[] usings =
            {
                "using System;",
                "using MultipleInheritanceTest;",
            };

            // ValueCalcBase
            {
                zClassData classData = new zClassData { ClassName = "ValueCalcBase", NameSpace = "Sample4", Usings = usings };

                // Both entries ask for protected access with public get and set accessors, so they
                // differ only in Name and Type.
                zInheriData[] inheriDatas =
                {
                    new zInheriData{ Name = "Values", Type = typeof(Values), Access = eAccess.Protected, GetterSetter = eGetterSetter.GetSet, GetterSetterAccess = eAccess.Public },
                    new zInheriData{ Name = "Values2", Type = typeof(Values2), Access = eAccess.Protected, GetterSetter = eGetterSetter.GetSet, GetterSetterAccess = eAccess.Public },
                };

                var code = zMultipleInheritance.GetSourceCode(classData, inheriDatas);

                // write code
                rw.Write("Sample4_ValueCalcBase.cs", code);
            }

            // ValueGetter
            {
                zClassData classData = new zClassData { ClassName = "ValuesGetter", NameSpace = "Sample4", Usings = usings };

                // Unlike the first block, this entry sets no access or accessor options. It sets
                // UseSetter to false and UseField to true, and names the member in lower case as
                // "values".
                zInheriData[] inheriDatas =
                {
                    new zInheriData{ Type = typeof(Values), Name = "values", UseSetter = false, UseField = true },
                };

                var code = zMultipleInheritance.GetSourceCode(classData, inheriDatas);

                // write code
                rw.Write("Sample4_ValuesGetter.cs", code);
            }
        }
    }
}
