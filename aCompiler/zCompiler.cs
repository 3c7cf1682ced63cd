using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace aCompiler
{
    public class zCompiler
    {
        /// <summary>
        /// Compiles code to an assembly
        /// </summary>
        /// <param name="source">The source code</param>
        /// <param name="domain">The app domain that contains all the assemblies to be referenced</param>
        /// <returns>The compiled assembly</returns>

        public static Assembly Compile(string source, AppDomain domain)
        {
            // Every assembly loaded in the domain from a file becomes a reference by its location;
            // one made in memory has no file to reference.
            return Compile(source,
                domain.GetAssemblies().Where(a => !a.IsDynamic && a.Location != "").Select(a => a.Location).ToArray());

        }

        /// <summary>
        /// Compiles code to an assembly
        /// </summary>
        /// <param name="source">The source code</param>
        /// <param name="refAssemblies">The assemblies to reference</param>
        /// <returns>The compiled assembly</returns>

        public static Assembly Compile(string source,
            AssemblyName[] refAssemblies)
        {
            // Each name becomes a file name for the compiler to resolve, so "System.Core" turns
            // into "System.Core.dll".
            return Compile(source,
                refAssemblies.Select(a => a.Name + ".dll").ToArray()
                );
        }

        /// <summary>
        /// Compiles code to an assembly
        /// </summary>
        /// <param name="source">The source code</param>
        /// <param name="refAssemblyNames">The names of the assemblies to reference</param>
        /// <returns>The compiled assembly</returns>

        public static Assembly Compile(string source,
            string[] refAssemblyNames)
        {
            // GenerateInMemory loads the result into the calling domain, so the caller never
            // handles a path.
            var parameters = new CompilerParameters() { GenerateInMemory = true };
            // A null array throws here; duplicate names are added as they stand.
            parameters.ReferencedAssemblies.AddRange(refAssemblyNames);
            return Compile(source, parameters);
        }

        /// <summary>
        /// Compiles code to an assembly
        /// </summary>
        /// <param name="source">The source code</param>
        /// <param name="refAssemblyNames">The names of the assemblies to reference</param>
        /// <param name="dllName">Name of the assembly dll</param>
        /// <returns>The compiled assembly</returns>
        public static Assembly Compile(string source,
           string[] refAssemblyNames, string dllName)
        {
            // dllName is passed as the output assembly file name alongside in-memory loading.
            var parameters = new CompilerParameters() { GenerateInMemory = true, OutputAssembly = dllName };
            parameters.ReferencedAssemblies.AddRange(refAssemblyNames);
            return Compile(source, parameters);
        }

        /// <summary>
        /// Compiles code to an assembly
        /// </summary>
        /// <param name="source">The source code</param>
        /// <param name="parameters">Parameters for the compiler</param>
        /// <returns>The compiled assembly</returns>
        public static Assembly Compile(string source, CompilerParameters parameters)
        {
            CSharpCodeProvider csc = new CSharpCodeProvider();

            // The whole source is compiled as one compilation unit.
            CompilerResults res = csc.CompileAssemblyFromSource(parameters, new string[] { source });
            if (res.Errors.HasErrors) throw new Exception(string.Join("\r\n", res.Errors.Cast<CompilerError>()));
            return res.CompiledAssembly;
        }
    }
}
