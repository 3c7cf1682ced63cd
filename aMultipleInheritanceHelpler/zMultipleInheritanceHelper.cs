/*
 * Turns reflection metadata into C# source text for a code generator: type names with generic
 * arguments, nesting, arrays and out/ref markers, plus the doc-comment and attribute lines written
 * above a generated member. zMultipleInheritanceHelper is the public entry point. Its TypeName and
 * ParamTypeName forward to zTypeName, and BeforeMemberString forwards to zBeforeMemberString,
 * which takes indentation for continuation lines from the caller's zSourceBuilder. The typeMap
 * dictionary is passed through every name lookup so raw reflection names can be replaced by other
 * spellings. IsPropertyOrEvent and IsIndexer classify members by the accessor naming convention
 * and accessor parameter counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using aMultipleInheritance;
using aDictionaryExtension;


namespace aMultipleInheritanceHelpler
{
    public static class Extension
    {
        /// <summary>
        /// True when the parameter carries the Out flag; C# out parameters set it while ref
        /// parameters do not, though both are by-ref types, so this is what separates the two for
        /// ParamTypeName.
        /// </summary>
        public static bool IsCSharpOut(this ParameterInfo info)
        {
            return ((info.Attributes & ParameterAttributes.Out)
                != ParameterAttributes.None);
        }
    }

    public class zMultipleInheritanceHelper
    {
        public static string TypeName(Type type, Dictionary<string, string> typeMap)
        {
            return zTypeName.TypeName( type, false, typeMap );
        }

        /// <summary>
        /// isOut matters only for by-ref types, where it decides whether the trailing "&amp;"
        /// becomes "out " or "ref "; for any other type the result equals TypeName.
        /// </summary>
        public static string ParamTypeName(
            Type type, bool isOut, Dictionary<string, string> typeMap)
        {
            return zTypeName.TypeName( type, isOut, typeMap );
        }
    
        /// <summary>
        /// Returns the lines that go above a member: doc lines from commentN when it is given,
        /// otherwise from a VisualStudioCommentAttribute on infoN, then the attribute lines in
        /// their given order.
        /// </summary>
        public static string[] BeforeMemberString(
            zCommentData commentN,
            string[] attributes,
            MemberInfo infoN,
            string[] paramNames,
            aSourceBuilder.zSourceBuilder b)
        {
            return zBeforeMemberString.Do( commentN, attributes, infoN, paramNames, b );
        }


        /// <summary>
        /// A method counts as an accessor only when its prefix matches and the named property or
        /// event exists on type, searched across public, non-public, static and instance members.
        /// </summary>
        public static bool IsPropertyOrEvent(Type type, MethodInfo info)
        {
            var isGet = info.Name.StartsWith( "get_" );
            var isSet = info.Name.StartsWith( "set_" );
            if ( isGet || isSet )
            {
                // Accessor names are the member name after a four-letter prefix, e.g. "get_Count"
                // gives "Count"; a method that only looks like an accessor returns false when no
                // such property exists. Overloaded indexers share one name, so the name is compared.
                var member = type.GetProperties(
                    BindingFlags.Instance | BindingFlags.Static |
                    BindingFlags.Public | BindingFlags.NonPublic )
                    .FirstOrDefault( p => p.Name == info.Name.Substring( 4 ) );
                if ( member != null ) return true;
            }
            var isAdd = info.Name.StartsWith( "add_" );
            var isRemove = info.Name.StartsWith( "remove_" );
            if ( isAdd || isRemove )
            {
                // "remove_" is seven characters and "add_" four, so both "remove_Changed" and
                // "add_Changed" look up the event "Changed".
                var member = type.GetEvent( info.Name.Substring( isAdd ? 4 : 7 ),
                    BindingFlags.Instance | BindingFlags.Static |
                    BindingFlags.Public | BindingFlags.NonPublic );
                if ( member != null ) return true;
            }

            return false;
        }


        /// <summary>
        /// A plain property named Item has a getter with no parameters and a setter with exactly
        /// one (the value), so a getter with parameters or a setter with any other count marks an
        /// indexer.
        /// </summary>
        public static bool IsIndexer(PropertyInfo info)
        {
            if ( info.Name == "Item" )
            {
                var get_info = info.GetGetMethod( true );
                if ( get_info != null && get_info.GetParameters().Length != 0 ) return true;

                var set_info = info.GetSetMethod( true );
                if ( set_info != null && set_info.GetParameters().Length != 1 ) return true;
            }
            return false;
        }
    }



    /// <summary>
    /// Builds the C# spelling of a reflection Type in three parts: LastTypeName strips the arity
    /// suffix, by-ref marker and array brackets from the innermost type and renders all its generic
    /// arguments; ParentTypeName gives each enclosing type its name and arity; ToTypeName deals the
    /// arguments out among them.
    /// </summary>
    class zTypeName
    {
        /// <summary>
        /// Matches an arity suffix such as "`2" in "Dictionary`2"; group 2 holds the count.
        /// </summary>
        static Regex typeCount = new Regex( @"(\`([0-9]+))" );
        /// <summary>
        /// Matches the first run of bracket and comma characters, so "Int32[,]" gives "[,]" and the
        /// jagged "Int32[][]" gives "[][]" as one run.
        /// </summary>
        static Regex array_Kakko = new Regex( @"([\[\]\,]+)" );

        
        public static string TypeName(Type type, bool isOut, Dictionary<string, string> typeMap)
        {
            // Generic parameters report a declaring type, so they are kept off the nested path to
            // render as a bare name such as "T". By-ref and array types report no declaring type,
            // so their element type gives the enclosing types.
            var element = ElementType( type );
            if ( !element.IsGenericParameter && element.IsNested )
            {
                var declares = Declares( element );
                // Declares is ordered outermost first and ends with the element type, so all but
                // the last are parents.
                var parents = declares.Take( declares.Length - 1 )
                    .Select( t => ParentTypeName( t, typeMap ) );

                var last = LastTypeName(
                    type, isOut, typeMap );

                return ToTypeName( last, parents.ToArray() );
            }
            else
            {
                var last = LastTypeName( type, isOut, typeMap );

                return ToTypeName(
                    last, new Result[0] );
            }
        }


        /// <summary>
        /// Reflection lists a nested type's generic arguments as the enclosing types' arguments
        /// followed by its own, so they are handed out in order: each parent takes as many as its
        /// arity and the last type gets the rest. For Outer&lt;T&gt;.Inner&lt;U&gt; the arguments
        /// [T, U] give "Outer&lt;T&gt;." and "Inner&lt;U&gt;"; a non-generic Inner inside
        /// Outer&lt;T&gt; has arguments [T] and yields "Outer&lt;T&gt;.Inner".
        /// </summary>
        static string ToTypeName(LastResult last, Result[] parents)
        {
            Func<string, string[], string> toTypeName = ( string name, string[] array ) =>
            {
                if ( array.Length != 0 )
                {
                    return name + "<" + String.Join( ", ", array ) + ">";
                }
                else return name;
            };


            // index is captured and advanced inside the Select lambda, so the ToArray ending that
            // query must run before lastName reads index for its Skip.
            int index = 0;
            var parentNames = parents
                .Select( p =>
                 {
                     var array = last.GenericArgTypeNames
                        .Skip( index )
                        .Take( p.NumGenericArgs )
                        .ToArray();
                     index += p.NumGenericArgs;
                     return toTypeName( p.Name, array );
                 } )
                .ToArray();


            var lastName = toTypeName( last.Name,
                last.GenericArgTypeNames
                    .Skip( index ) 
                    .ToArray() );

            // Order is out/ref prefix, each parent followed by a dot, the last name, then array
            // brackets, e.g. "out Outer<T>.Inner<U>[]".
            return ToStr( last.OutOrRef)
                + parentNames.Aggregate( 
                    new StringBuilder(), ( sb, name ) => sb.Append( name + "." ) )
                + lastName
                + last.ArrayStr;
        }


        static String ToStr( RefType r )
        {
            switch ( r )
            {
                case RefType.None: return "";
                case RefType.Out: return "out ";
                case RefType.Ref: return "ref ";
                default: throw new Exception();
            }
        }
        

        /// <summary>
        /// Enclosing types come from Declares as generic definitions, so only their name and arity
        /// are taken here; their argument names come from the last type.
        /// </summary>
        static Result ParentTypeName(Type type, Dictionary<string, string> typeMap)
        {
            var name = type.Name;

            var count = 0;
            var match = typeCount.Match( name );

            if ( match.Success )
            {
                count = Int32.Parse( match.Groups[2].Value );
                var g = match.Groups[1];
                name = name.Remove( g.Index, g.Length );
            }

            // The lookup uses the name after the arity suffix is removed, so one entry keyed
            // "List" applies to every List<...>; when the lookup yields null the raw name is kept.
            name = typeMap.GetValueN( name ) ?? name;

            return new Result() {
                Name = name,
                NumGenericArgs = count
            };
        }


        /// <summary>
        /// Example: ref List&lt;int&gt;[] has Name "List`1[]&amp;"; the suffix gives count 1 and
        /// "List[]&amp;", the "&amp;" becomes Ref (Out when isOut), "[]" moves to ArrayStr, and the
        /// int argument read from the element type renders as "Int32" unless typeMap maps it,
        /// giving "ref List&lt;Int32&gt;[]".
        /// </summary>
        static LastResult LastTypeName(Type type, bool isOut, Dictionary<string, string> typeMap)
        {
            var name = type.Name;

            var count = 0;
            var match = typeCount.Match( name );
            if ( match.Success )
            {
                count = Int32.Parse( match.Groups[2].Value );
                var g = match.Groups[1];
                name = name.Remove( g.Index, g.Length );
            }

            var refType = RefType.None;
            // The "&" is stripped before the bracket search because reflection places it after any
            // array brackets.
            if ( name.EndsWith( "&" ) )
            {
                name = name.Remove( name.Length - 1 , 1 );
                refType = isOut ? RefType.Out : RefType.Ref;
            }

            var match_array = array_Kakko.Match( name );

            var array = "";
            if ( match_array.Success )
            {
                array = name.Substring( match_array.Index, match_array.Length );
                name = name.Remove( match_array.Index, match_array.Length );
            }

            name = typeMap.GetValueN( name ) ?? name;

            // Each argument is rendered recursively and never as out, so nested generics and
            // arrays inside arguments are handled the same way. By-ref and array types report no
            // generic arguments, so they are read from the element type.
            var args = ElementType( type ).GetGenericArguments();
            var genericArgTypeNames = args
                .Select( t => TypeName( t, false, typeMap ) )
                .ToArray();

            return new LastResult() {
                Name = name,
                OutOrRef = refType,
                NumGenericArgs = count,
                ArrayStr = array,
                GenericArgTypeNames = genericArgTypeNames
            };
        }



        /// <summary>
        /// Unwraps by-ref, array and pointer layers until none remain, so the type named
        /// "List`1[]&amp;" resolves to List&lt;int&gt;.
        /// </summary>
        static Type ElementType(Type type)
        {
            while ( type.HasElementType ) type = type.GetElementType();
            return type;
        }

        /// <summary>
        /// Returns the chain from the outermost declaring type down to type itself; a non-nested
        /// type yields a one-element array.
        /// </summary>
        static Type[] Declares(Type type)
        {
            return InnerDeclares( type ).Reverse().ToArray();
        }

        static IEnumerable<Type> InnerDeclares(Type type)
        {
            yield return type;

            while ( type.IsNested )
            {
                yield return type.DeclaringType;
                type = type.DeclaringType;
            }
        }



        enum RefType
        { 
            None,
            Out,
            Ref,
        }



        /// <summary>
        /// Name and arity of one enclosing type, with the arity suffix removed from the name.
        /// </summary>
        struct Result
        {
            public String Name;
            public int NumGenericArgs;
        }


        /// <summary>
        /// GenericArgTypeNames holds every argument, including those belonging to enclosing types,
        /// while NumGenericArgs is only this type's own arity.
        /// </summary>
        struct LastResult
        {
            public RefType OutOrRef;
            public String[] GenericArgTypeNames;
            public int NumGenericArgs;
            public String Name;
            public string ArrayStr;
        }
    }



    class zBeforeMemberString
    {
        public static string[] Do(
            zCommentData commentN,
            string[] attributes,
            MemberInfo infoN,
            string[] paramNames,
            aSourceBuilder.zSourceBuilder source_builder )
        {
            var Strs = new List<string>();

            if ( commentN != null )
            {
                var comment = commentN;

                if ( comment.Summary.Length != 0 )
                {
                    Strs.Add( "/// <summary>" );

                    foreach ( var n in comment.Summary )
                        Strs.Add( "/// " + GetCommentStr( n, source_builder ) );

                    Strs.Add( "/// </summary>" );
                }

                // A count mismatch throws only when the comment lists parameters and
                // ThrowException is set; otherwise no param lines are written, since they are
                // emitted only when the counts match, and empty Params likewise writes none.
                if ( paramNames.Length != comment.Params.Length &&
                    comment.Params.Length != 0 && comment.ThrowException )
                {
                    throw new zBeforeMemberString_NumParamsException();
                }

                if ( paramNames.Length == comment.Params.Length )
                {
                    for ( int i = 0; i < paramNames.Length; ++i )
                    {
                        // A null entry leaves that parameter without a param line while the others
                        // keep their positions.
                        if ( comment.Params[i] != null )
                        {
                            Strs.Add( "/// <param name=\""
                                + paramNames[i] + "\">"
                                + GetCommentStr( comment.Params[i], source_builder )
                                + "</param>" );
                        }
                    }
                }

                if ( comment.Returns != null )
                {
                    Strs.Add( "/// <returns>"
                        + GetCommentStr( comment.Returns, source_builder ) + "</returns>" );
                }
            }
            else if ( infoN != null )
            {
                var info = infoN;

                // The attribute is read only when no zCommentData is given, and its Xml lines are
                // copied unchanged.
                var vscomment = info.GetCustomAttributes(
                    typeof( VisualStudioCommentAttribute), false );

                if ( vscomment.Length != 0 )
                {
                    // Single throws if more than one matching attribute is returned.
                    var a = ( VisualStudioCommentAttribute )vscomment.Single();
                    Strs.AddRange( a.Xml );
                }
            }

            // Attribute lines always follow any doc lines and are written even when both commentN
            // and infoN are null.
            Strs.AddRange( attributes );


            return Strs.ToArray();
        }


        /// <summary>
        /// Keeps multi-line text inside the doc comment: the first line comes back bare for the
        /// caller to prefix, and later lines get the builder's indentation plus "/// ". For
        /// "a\r\nb" the summary becomes "/// a" and a second line of indentation then "/// b".
        /// </summary>
        static string GetCommentStr(string str, aSourceBuilder.zSourceBuilder b)
        {
            return string.Join( "\r\n", InnerGetCommentStr( str, b ).ToArray() );
        }

        static IEnumerable<string> InnerGetCommentStr(
            string str, aSourceBuilder.zSourceBuilder b)
        {
            // Only "\r\n" splits lines; a lone "\n" stays within one line.
            var splited = str.Split( new[] { "\r\n" }, StringSplitOptions.None  );

            if( splited.Length != 0)
                yield return splited[0];

            foreach ( var n in splited.Skip( 1 ) )
                yield return b.GetIndentString() + "/// " + n;
        }
    }



    public class zBeforeMemberString_NumParamsException : Exception
    {
        public int yRealNumParams;
        public int yWroteNumParam;
        public string yMemberName;

        /// <summary>
        /// The message, in Japanese, says the argument count differs, naming className followed
        /// directly by yMemberName, then gives the written count and the actual count, joined with
        /// CRLF.
        /// </summary>
        public string yToMessage(string className)
        {
            string[] lines = Lines(
                "引数の数が違います。 " + className + yMemberName,
                "",
                "書いた数:" + yWroteNumParam,
                "実際の数:" + yRealNumParams );

            return string.Join( "\r\n", lines );
        }


        string[] Lines(params string[] lines)
        {
            return lines;
        }
    }
}
