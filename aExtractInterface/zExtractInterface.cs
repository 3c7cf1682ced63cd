/*
 * Generates C# interface source text from the public instance properties, indexers, events and
 * methods of a reflected Type. GetSourceCode wraps InnerGetSourceCode, which lays out the usings,
 * the namespace and the interface header with a zSourceBuilder, then calls WriteMembers for the
 * body. Each member passes through WriteMember, which looks up options in MemberMap by member
 * name, may skip the member, writes any comment or attribute lines, and then runs a callback that
 * writes the declaration. Type names are rendered through the TypeNameMap by helper calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using aMultipleInheritance;
using aMultipleInheritanceHelpler;
using aDefaultTypeMap;
using aSourceBuilder;
using aDictionaryExtension;

namespace aExtractInterface
{
    public class zExtractInterface
    {
        /// <summary>
        /// A parameter-count mismatch raised during comment generation is rethrown as a plain
        /// Exception whose message includes the interface name.
        /// </summary>
        public static string GetSourceCode(zExArg arg)
        {
            try
            {
                return InnerGetSourceCode(arg);
            }
            catch (zBeforeMemberString_NumParamsException ex)
            {
                throw new Exception(ex.yToMessage(arg.InterfaceName));
            }
        }

        /// <summary>
        /// Each Indent lambda writes its lines one level deeper, so the interface sits inside the
        /// namespace braces and the members sit inside the interface braces, between BeforeMembers
        /// and AfterMembers.
        /// </summary>
        static string InnerGetSourceCode(zExArg arg)
        {
            var b = new zSourceBuilder();
            b.Add(arg.Usings).Line("")
            .Line("namespace " + arg.NameSpace)
            .Line("{")
            .Indent(() =>
            {
                // Type-level comment and attribute lines come before the header; a type has no
                // parameters, so the parameter-name list is empty.
                b.Add(zMultipleInheritanceHelper.BeforeMemberString(arg.CommentData, arg.Attributes, arg.Type, new string[] { }, b));
                // An empty Access yields "interface Name" with no leading space; Access "public"
                // and InterfaceName "IFoo" give "public interface IFoo".
                b.Line
                (
                    arg.Access + (arg.Access != "" ? " " : "") + "interface " + arg.InterfaceName
                )
                .IndentAdd(arg.AfterInterfaceName)
                .Line("{")
                .Indent(() =>
                {
                    b.Add(arg.BeforeMembers);
                    
                    WriteMembers(arg, b);

                    b.Add(arg.AfterMembers);
                })
                .Line("}");
            })
            .Line("}");

            return b.ToString();
        }

        /// <summary>
        /// Members are written in three groups (properties, events, methods), with a blank line
        /// after the properties and after the events.
        /// </summary>
        static void WriteMembers(zExArg arg, zSourceBuilder b)
        {
            var type = arg.Type;
            var props = type.GetProperties(
                BindingFlags.Instance | BindingFlags.Public);
            var typeMap = arg.TypeNameMap;

            var memberMap = arg.MemberMap;

            foreach (var prop in props)
            {
                var get = prop.CanRead;
                var set = prop.CanWrite;

                // A read-write property gives "{ get; set; }", and a read-only one gives "{ get;
                // }".
                string access = "{ " 
                + (get ? "get; " : "")
                + (set ? "set; " : "") 
                + "}";

                if (!zMultipleInheritanceHelper.IsIndexer(prop))
                {
                    WriteMember(prop.Name, prop, new string[] {}, memberMap, b, () =>
                    {
                        b.Line
                        (
                            TypeName(prop.PropertyType, typeMap) + " " 
                            + prop.Name + " " + access
                        );
                    });
                }
                else
                {
                    // Takes only the first N accessor parameters, where N is the indexer's
                    // index-parameter count; the getter is used when the indexer is readable.
                    Func<MethodInfo, string> fromM = (MethodInfo m) =>
                    {
                        var pTypes = m.GetParameters().Take(prop.GetIndexParameters().Length).Select(p => 
                            TypeName(p.ParameterType, typeMap) + " " + p.Name).ToArray();
                        return string.Join(", ", pTypes);
                    };
                    // A set accessor carries the value as an extra last parameter, which is left out.
                    var fromParams = get ? fromM(prop.GetGetMethod(true)) : fromM(prop.GetSetMethod(true));

                    WriteMember(prop.Name, prop, new string[] {}, memberMap, b, () =>
                    {
                        // For an int indexer with one string key and only a getter, this writes
                        // "int this[string key]{ get; }", with no space before the brace.
                        b.Line
                        (
                            TypeName(prop.PropertyType, typeMap) + " this[" 
                            + fromParams + "]" + access
                        );
                    });
                }
            }

            b.Line("");

            var events = type.GetEvents(
                BindingFlags.Instance | BindingFlags.Public);
            foreach (var e in events)
            {
                WriteMember(e.Name, e, new string[] {}, memberMap, b, () =>
                {
                    b.Line("event " + TypeName(e.EventHandlerType, typeMap) + " " + e.Name + ";");
                });
            }

            b.Line("");

            var methods = type.GetMethods(
                BindingFlags.Instance | BindingFlags.Public);
            foreach (var method in methods)
            {
                // Methods the helper reports as belonging to a property or event are skipped,
                // since those members are written above.
                if (zMultipleInheritanceHelper.IsPropertyOrEvent(type, method)) continue;

                var baseDef = method.GetBaseDefinition();
                var defType = baseDef.DeclaringType;
                // GetBaseDefinition walks back to the first declaration, so overrides of ToString,
                // Equals or GetHashCode are also left out.
                if (defType == typeof(object)) continue;

                // The names are passed on so the comment helper can match them against the
                // documented parameters.
                var paramNames = (from p in method.GetParameters() select p.Name).ToArray();

                WriteMember(method.Name, method, paramNames, memberMap, b, () =>
                {
                    var gTypes = (from t in method.GetGenericArguments()
                                  select TypeName(t, typeMap)).ToArray();
                    // Generic arguments T and U render as "<T, U>"; a non-generic method gets an
                    // empty string.
                    var gNames = gTypes.Length == 0 ? "" : "<" + string.Join(", ", gTypes) + ">";

                    // The out flag goes to the helper so out parameters can be rendered
                    // differently from ref ones.
                    var pTypes = (from p in method.GetParameters()
                                  select 
                                    ParamTypeName(p.ParameterType, p.IsCSharpOut(), typeMap)
                                    + " " +
                                    p.Name).ToArray();
                    var pNames = "(" + (pTypes.Length == 0 ? "" : 
                        string.Join(", ", pTypes)) + ")";

                    b.Line
                    (
                        TypeName(method.ReturnType, typeMap) + " " 
                        + method.Name + gNames + pNames + ";"
                    );
                });
            }
        }

        /// <summary>
        /// Shared path for every member kind: apply the MemberMap options, emit the comment and
        /// attribute lines, then call writeMemberAction so the declaration lands below them.
        /// </summary>
        static void WriteMember
        (
            string memberName, 
            MemberInfo info, 
            string[] paramNames, 
            Dictionary<string, zExMemberArg> memberMap, 
            zSourceBuilder b,
            Action writeMemberAction
        )
        {
            // With no entry, the defaults below stay: no comment and no attributes.
            var memberArg = memberMap.GetValueN(memberName);

            zCommentData comment = null;
            string[] attributes = new string[] {};

            if (memberArg != null)
            {
                if (!memberArg.IsUsed)
                    return;
                
                comment = memberArg.CommentData;
                attributes = memberArg.Attributes;
            }

            try
            {
                var members = zMultipleInheritanceHelper.BeforeMemberString(
                    comment, attributes, info, paramNames, b);
                // The blank separator line is added only when there is a comment or attribute
                // block to precede.
                if (members.Length != 0)
                {
                    b.Line("");
                    b.Add(members);
                }
            }
            catch (zBeforeMemberString_NumParamsException ex)
            {
                // The member name and both parameter counts are attached so GetSourceCode can
                // build its message: the real count from reflection against the count in the
                // comment data.
                ex.yMemberName = memberName;
                ex.yRealNumParams = paramNames.Length;
                ex.yWroteNumParam = memberArg.CommentData.Params.Length;
                throw ex;
            }


            // This runs only after the member passed the IsUsed check and its comment lines were
            // written.
            writeMemberAction();
        }

        static string TypeName
        (
            Type type,
            Dictionary<string, string> typeNameMap
        )
        {
            return zMultipleInheritanceHelper.TypeName(type, typeNameMap);
        }

        /// <summary>
        /// The helper also receives whether the parameter is a C# out parameter.
        /// </summary>
        static string ParamTypeName
        (
            Type type,
            bool isOut,
            Dictionary<string, string> typeNameMap
        )
        {
            return zMultipleInheritanceHelper.ParamTypeName(type, isOut, typeNameMap);
        }
    }
}
