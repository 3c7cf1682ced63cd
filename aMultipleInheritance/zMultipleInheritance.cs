/*
 * Generates C# source text for a class that wraps other types by forwarding their members through
 * reflection. GetSourceCode is the entry point and hands off to InnerGetSourceCode, which writes
 * the usings, namespace and class header, then calls Inner for the fields, constructor and
 * per-type members. Each member is first described as a zMemberData and passed through
 * WriteMember, where the type's MemberMap may replace or drop it. A Write* emitter then prints a
 * body that calls the same member on InstanceName. One zSourceBuilder is passed down every call,
 * so the output order is the call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using aSourceBuilder;
using aMultipleInheritanceHelpler;
using aDictionaryExtension;
using aBetween;

namespace aMultipleInheritance
{
	public class zMultipleInheritance
	{
		/// <summary>
		/// Methods come from reflection under GetBinding's flags. Methods whose base definition
		/// lies on object are kept only when their matching option is set. Any other method is
		/// dropped when the helper reports it as a property or event method.
		/// </summary>
		static void WriteMethods(zInheriData arg, zSourceBuilder b)
		{
			var type = arg.Type;

			var binding = GetBinding(arg);
			// method
			var methods = type.GetMethods(binding).Where(m =>
			{
				// GetBaseDefinition walks overrides back to their first declaration, so a type's
				// own override of ToString still counts as object's here.
				if(m.GetBaseDefinition().DeclaringType == typeof(object))
				{
					if(arg.OverrideToString && m.Name == "ToString") return true; else
					if(arg.OverrideEqualsAndGetHash && (m.Name == "Equals" || m.Name == "GetHashCode")) return true; else
					if(arg.UseMemberwiseClone && m.Name == "MemberwiseClone") return true; else
					return false;
				}
				else
				{
					if(zMultipleInheritanceHelper.IsPropertyOrEvent(type, m)) return false; else
					return true;
				}
			});

			foreach(var method in methods)
			{
				if(!CanAccess(method, arg)) continue;
				
				string _New;
				// Object methods get "override", except MemberwiseClone, which is not virtual on
				// object and so is hidden with "new". When the generated class derives from a
				// class argument, every method hides with "new". For example, a non-virtual Foo on
				// a derived class argument gets "new"; with SameVirtual and no derivation, a
				// virtual Foo gets "virtual".
				if(method.GetBaseDefinition().DeclaringType == typeof(object))
				{
					if(method.Name == "MemberwiseClone") _New = "new"; else
					_New = "override";
				}
				else if(arg.IsDerived && arg.Type.IsClass)
				{
					_New = "new";
				}
				else if(arg.SameVirtual && method.IsVirtual)
				{
					_New = "virtual";
				}
				else
				{
					_New = "";
				}

				// Static methods are called through the mapped type name, and instance methods
				// through the member named arg.Name.
				var member = new zMemberData(){
					OriginalName=method.Name, 
					NewName=method.Name, 
					InstanceName=method.IsStatic ? TypeName(type, arg.TypeNameMap) : arg.Name,
					IsStatic=arg.IsStatic,
					Access=arg.SameAccess ? Access(method) : arg.Access,
					New=_New
				};

				// The parameter names let the comment writer compare its documented parameter
				// count against the real one.
				WriteMember(method.Name, member, method, arg.MemberMap, method.GetParameters().Select(p=>p.Name).ToArray(), b, modifiedMember =>
					WriteMethod(method, modifiedMember, arg.TypeNameMap, b)
				);
			}
		}

		/// <summary>
		/// When the access value maps to null (InterfaceExplicit), the name is qualified with the
		/// declaring type and no modifier is written, e.g. "void IFoo.Bar(...)".
		/// </summary>
		static void WriteMethod(MethodInfo info, zMemberData m, Dictionary<string, string> typeMap, zSourceBuilder b)
		{
			var access = Access(m.Access);
			string name = access == null ? (TypeName(info.DeclaringType, typeMap) +"."+ m.NewName) : m.NewName;
			access = access == null ? "" : access+" ";
			string _new = m.New == "" ? "" : m.New+" ";
			string genericArgs = GenericArguments(info, typeMap);

			string defStr = 
			access + 
			(m.IsStatic ? "static " : "") +
			_new +
			TypeName(info.ReturnType, typeMap) + " " +
			name +
			genericArgs;

			var rArgs = MethodArgs(GetMethodArgsItems(info, typeMap));
			// If the header plus arguments fit within 110 characters they share one line;
			// otherwise the header ends with "(" and the argument strings follow on an indented
			// block.
			if(defStr.Length + rArgs.Str.Length <= 110) b.Line(defStr +"("+ rArgs.Str +")"); else b.Line(defStr +"(").IndentAdd(InternalExtension.Append(rArgs.Array, ")"));	
			b.Line("{")
			.Indent(()=>
			{
				// The call repeats the generic arguments, and "return " is written only for
				// non-void methods, so "T Get<T>(int key)" forwards as "return
				// inner.Get<T>(key);".
				b.Line((IsVoid(info) ? "" : "return ") + m.InstanceName +"."+ info.Name + genericArgs + "("+Params(info)+");");
			})
			.Line("}");
		}

		/// <summary>
		/// Array keeps one string per argument for the multi-line layout; Str joins them with
		/// spaces for the single-line layout.
		/// </summary>
		struct MethodArgsResult
		{
			public string[] Array;
			public string Str;
		}

		static bool IsVoid(MethodInfo info) => info.ReturnType == typeof(void);

		/// <summary>
		/// By-ref parameter types have names ending in "&amp;", and IsCSharpOut separates out from
		/// ref, so (int a, out string b) forwards as "a, out b".
		/// </summary>
		static string Params(MethodInfo info) => string.Join(", ", info.GetParameters().Select(p=>
		(p.ParameterType.Name.EndsWith("&") ?
			(p.IsCSharpOut() ? "out " : "ref ")
		:
			""
		) + p.Name
		).ToArray());

		/// <summary>
		/// Returns an empty string for non-generic methods; otherwise it returns the mapped type
		/// arguments in angle brackets.
		/// </summary>
		static string GenericArguments(MethodInfo info, Dictionary<string, string> typeMap)
		{
			var ga = info.GetGenericArguments().Select(arg=>TypeName(arg, typeMap)).ToArray();
			if(ga.Length != 0) return "<"+ string.Join(", ", ga) +">"; else return "";
		}

		static string TypeName(Type type, Dictionary<string, string> typeMap)
		{
			return zMultipleInheritanceHelper.TypeName(type, typeMap);
		}

		static string ParamTypeName(Type type, bool isOut, Dictionary<string, string> typeMap)
		{
			return zMultipleInheritanceHelper.ParamTypeName(type, isOut, typeMap);
		}

		static zMethodArgsItem[] GetMethodArgsItems(MethodInfo info, Dictionary<string, string> typeMap)
		{
			return info.GetParameters().Select(p=>
				new zMethodArgsItem(ParamTypeName(p.ParameterType, p.IsCSharpOut(), typeMap), p.Name)
			).ToArray();
		}

		/// <summary>
		/// When the MemberMap lookup gives a non-null entry, that function receives the default
		/// member data and returns the data actually used. An IsUsed of false skips the member
		/// before anything, even the blank line, is written.
		/// </summary>
		static void WriteMember(string name, zMemberData member, MemberInfo infoN, zMemberMap memberMap, string[] paramNames, zSourceBuilder b, Action<zMemberData> writeAction)
		{
			var value = memberMap.GetValueN(name);
			if(value != null)
			{
				member = value(member);
			}
			if(!member.IsUsed) return;

			b.Line("");
			try
			{
				b.Add(zMultipleInheritanceHelper.BeforeMemberString(member.CommentData, member.Attributes, infoN, paramNames, b));
			}
			catch(
				zBeforeMemberString_NumParamsException ex
			)
			{
				// The exception is filled with the real parameter count, the count in the comment
				// data and the member name before being rethrown, so the outer handler can build a
				// full message.
				ex.yRealNumParams = paramNames.Length;
				ex.yWroteNumParam = member.CommentData.Params.Length;
				ex.yMemberName = name;
				throw ex;
			}
	
			writeAction(member);
		}


		/// <summary>
		/// The public entry turns the parameter-count exception into a plain Exception whose
		/// message also names the class.
		/// </summary>
		public static string GetSourceCode(zClassData classData, params zInheriData[] args)
		{
			try
			{
				return InnerGetSourceCode(classData, args);
			}
			catch(
				zBeforeMemberString_NumParamsException ex
			)
			{
				throw new Exception(ex.yToMessage(classData.ClassName));
			}
		}

		static string InnerGetSourceCode(zClassData classData, zInheriData[] args)
		{
			var c = classData;
			var sb = new zSourceBuilder();

			sb
			.Add(c.Usings)
			.Line("")
			.Line("namespace "+c.NameSpace, "{")
			.Indent(()=>
			{
				sb.Add(zMultipleInheritanceHelper.BeforeMemberString(c.CommentData, c.Attributes, c.ClassLevelComment, new string[]{}, sb));

				// The derivation list and AfterDerives are written on indented lines under this
				// header, before the opening brace.
				sb.Line(Access(c.Access) +" "+ (c.IsStatic ? "static " : "") + (c.IsPartial ? "partial " : "")  +"class "+ c.ClassName)
				.Indent(()=>
				{
					sb.Add(Derives(args)).Add(c.AfterDerives);
				})
				.Line("{")
				.Indent(()=>
				{
					Inner(c, args, sb);
				})
				.Line("}");
			})
			.Line("}");
			return sb.ToString();
		}

		/// <summary>
		/// Only arguments marked IsDerived take part. With none, no line is written; with derived A
		/// and IB the line is ": A, IB".
		/// </summary>
		static string[] Derives(zInheriData[] args)
		{
			if(!args.Any(arg=>arg.IsDerived)) return new string[]{};

			return new string[]{
				": "+ string.Join(", ", args.Where(arg=>arg.IsDerived).Select(arg=>
					TypeName(arg.Type, arg.TypeNameMap)
				).ToArray())
			};
		}

		/// <summary>
		/// Output order is: the stored fields, the optional constructor, then for each argument its
		/// BeforeMembers, fields and properties, events, methods and AfterMembers.
		/// </summary>
		static void Inner(zClassData c, zInheriData[] args, zSourceBuilder b)
		{
			b.Add(args.Select(arg => arg.CreateField ? InheriField(arg) : null).Where(line => line != null ).ToArray());

			if(c.HasConstructor)
			{
				b.Line("");
				// The constructor name drops any generic parameter list, so "Box<T>" becomes
				// "Box".
				int indexOfLt = c.ClassName.IndexOf('<');			
				string className = indexOfLt < 0 ? c.ClassName : c.ClassName.Remove(indexOfLt);
				var ca = ConstructorArgs(args);
				// The same one-line or split layout as for methods is used, but here with a
				// 100-character limit.
				if(ca.Str.Length + className.Length <= 100) b.Line("public "+ className +"("+ ca.Str +")"); else b.Line("public "+ className +"(").IndentAdd(InternalExtension.Append(ca.Array, ")"));
				b.Line("{").Indent(()=>
				{
					b.Add(Assigns(args));
				}).Line("}");
			}

			foreach(var arg in args)
			{
				b.Add(arg.BeforeMembers);
				if(arg.UseMember)
				{
					b.Line("");
					WriteFieldProperties(arg, b);
					WriteEvents(arg, b);
					WriteMethods(arg, b);
				}
				b.Add(arg.AfterMembers);
			}
		}

		/// <summary>
		/// There is one parameter per argument with CreateField, named by lowering the first
		/// letter, so a field "Inner" of type Foo gives "Foo inner".
		/// </summary>
		static MethodArgsResult ConstructorArgs(zInheriData[] args)
		{
			return MethodArgs(args.Select(data =>
				data.CreateField ? new zMethodArgsItem(TypeName(data.Type, data.TypeNameMap), StartLower(data.Name)) : null
			).Where(item=>item != null).ToArray());
		}

		static MethodArgsResult MethodArgs(zMethodArgsItem[] ps)
		{
			var args = ps.Select(p=>p.Type +" "+p.Name).Between(s=>s+",").ToArray();

			string str = string.Join(" ", args);

			return new MethodArgsResult{
				Array=args,
				Str=str
			};
		}

		/// <summary>
		/// The "this." prefix keeps the assignment correct even when the field name already starts
		/// in lower case and so equals the parameter name.
		/// </summary>
		static string[] Assigns(zInheriData[] args)
		{
			return args.Select(arg =>
				arg.CreateField ? "this."+ arg.Name +" = "+ StartLower(arg.Name) +";" : null
			).Where(arg => arg != null).ToArray();
		}

		/// <summary>
		/// An empty string throws IndexOutOfRangeException from s[0].
		/// </summary>
		static string StartLower(string s)
		{
			return char.ToLower(s[0])+s.Remove(0, 1);
		}

		/// <summary>
		/// With Private access, type Foo, name inner and Get, this gives "private Foo inner{ get;
		/// private set; }".
		/// </summary>
		static string InheriField(zInheriData arg)
		{
			return Access(arg.GetterSetterAccess) +" "+ TypeName(arg.Type, arg.TypeNameMap) + " " + arg.Name + GetterSetter(arg);
		}

		/// <summary>
		/// Null stands for InterfaceExplicit, and every emitter treats it as the signal to qualify
		/// the name and omit the modifier. None gives an empty modifier.
		/// </summary>
		static string Access(eAccess access)
		{
			switch(access)
			{
			case eAccess.Public: return "public";
			case eAccess.Protected: return "protected";
			case eAccess.Private: return "private";
			case eAccess.Internal: return "internal";
			case eAccess.ProtectedInternal: return "protected internal";
			case eAccess.InterfaceExplicit: return null;
			case eAccess.None: return "";
			default: throw new Exception();
			}
		}

		static string GetterSetter(zInheriData arg)
		{
			switch(arg.GetterSetter)
			{
			case eGetterSetter.None: return ";";
			case eGetterSetter.Get: return "{ get; private set; }";
			case eGetterSetter.Set: return "{ private get; set; }";
			case eGetterSetter.GetSet: return "{ get; set; }";
			default: throw new Exception();
			}
		}

		static eAccess Access(MethodInfo info)
		{
			return Access(
				()=>info.IsPublic,
				()=>info.IsFamilyOrAssembly,
				()=>info.IsAssembly,
				()=>info.IsFamily,
				()=>info.IsPrivate,
				()=>info.IsFamilyAndAssembly
			);
		}

		static eAccess Access(FieldInfo info)
		{
			return Access(
				()=>info.IsPublic,
				()=>info.IsFamilyOrAssembly,
				()=>info.IsAssembly,
				()=>info.IsFamily,
				()=>info.IsPrivate,
				()=>info.IsFamilyAndAssembly
			);
		}				

		/// <summary>
		/// Public is tested first. FamilyOrAssembly maps to protected internal, and
		/// FamilyAndAssembly is folded into Private. A member matching none of the predicates
		/// yields None.
		/// </summary>
		static eAccess Access(Func<bool> isPublic, Func<bool> isFamilyOrAssembly, Func<bool> isAssembly, Func<bool> isFamily, Func<bool> isPrivate, Func<bool> isFamilyAndAssembly)
		{
			if(isPublic()) return eAccess.Public; else
			if(isFamilyOrAssembly()) return eAccess.ProtectedInternal; else
			if(isAssembly()) return eAccess.Internal; else
			if(isFamily()) return eAccess.Protected; else
			if(isPrivate() || isFamilyAndAssembly()) return eAccess.Private; else
			return eAccess.None;
		}


		static bool CanAccess(MethodInfo info, zInheriData arg)
		{
			return CanAccess(arg, Access(info));
		}

		/// <summary>
		/// Public members always pass, and protected internal ones pass if either internal or
		/// protected use is on. Private and None never pass, even when NonPublic binding fetched
		/// them.
		/// </summary>
		static bool CanAccess(zInheriData arg, eAccess a)
		{
			if(a == eAccess.Public) return true; else
			if((arg.UseInternal || arg.UseProtected) && a == eAccess.ProtectedInternal) return true; else
			if(arg.UseInternal && a == eAccess.Internal) return true; else
			if(arg.UseProtected && a == eAccess.Protected) return true; else
			return false;
		}

		/// <summary>
		/// NonPublic is requested for both internal and protected use. If neither UseStatic nor
		/// UseInstance is set, reflection returns no members at all.
		/// </summary>
		static BindingFlags GetBinding(zInheriData arg)
		{
			return
			(arg.UsePublic ? BindingFlags.Public : 0) |
			((arg.UseInternal || arg.UseProtected) ? BindingFlags.NonPublic : 0) |
			(arg.UseStatic ? BindingFlags.Static : 0) |
			(arg.UseInstance ? BindingFlags.Instance : 0) |
			(arg.FlattenHierarchy ? BindingFlags.FlattenHierarchy : 0)
			;
		}

		static string[] Lines(params string[] lines) => lines;

		static void WriteFieldProperties(zInheriData arg, zSourceBuilder b)
		{
			// This starts as an empty sequence of the right item type so that fields and
			// properties can be added with Concat.
			var infos = Enumerable.Range(0, 0).Select(i=> new zFieldPropItem<zFieldProp, zMemberData, bool>(null, null, false) );
			var binding = GetBinding(arg);
			// fields
			if(arg.UseField)
			{
				// Names beginning with "<", such as auto-property backing fields, are filtered out
				// below.
				var fields = arg.Type.GetFields(binding);
				infos = infos.Concat(
				fields.Where(info=>CanAccess(arg, Access(info)) && !info.Name.StartsWith("<")).Select(info=>
				{
					eGetterSetter gs;
					if(!arg.UseSetter)
					{
						gs = eGetterSetter.Get;
					}
					else
					{
						// Const and readonly fields get only a getter because the forwarding
						// setter could not assign them; without UseSetter every field is
						// getter-only.
						if(info.IsLiteral || info.IsInitOnly) gs = eGetterSetter.Get; else gs = eGetterSetter.GetSet;
					}

					var member = new zMemberData(){
						OriginalName=info.Name, 
						NewName=info.Name, 
						InstanceName=info.IsStatic ? TypeName(arg.Type, arg.TypeNameMap) : arg.Name,
						IsStatic=info.IsStatic,
						Access=arg.SameAccess ? Access(info) : arg.Access,
						GetterSetter=gs,
						New=(arg.IsDerived && arg.Type.IsClass) ? "new" : ""
					};
					return new zFieldPropItem<zFieldProp, zMemberData, bool>(new zFieldInfo(info), member, false);
				}));
			}

			// property
			var props = arg.Type.GetProperties(binding);
			infos = infos.Concat(
			props.Select(info=>
			{
				bool getterAccess;
				bool setterAccess;

				eAccess getterAccessLevel = eAccess.None;
				eAccess setterAccessLevel = eAccess.None;
				
				// Accessors are fetched with nonPublic true so that CanAccess, not reflection,
				// decides whether they are used; the setter is only considered when UseSetter is
				// on.
				var getMethod = info.GetGetMethod(true);
				MethodInfo setMethod = null;

				getterAccess = getMethod != null && CanAccess(getMethod, arg);
				if(getterAccess) getterAccessLevel = Access(getMethod);

				if(!arg.UseSetter)
				{
					setterAccess = false;
				}
				else
				{
					setMethod = info.GetSetMethod(true);
					setterAccess = setMethod != null && CanAccess(setMethod, arg);
					if(setterAccess) setterAccessLevel = Access(setMethod);
				}

				if(getterAccess || setterAccess)
				{
					eGetterSetter getterSetter =
					getterAccess && setterAccess ? eGetterSetter.GetSet :
					getterAccess ? eGetterSetter.Get : 
					eGetterSetter.Set;

					eAccess accessLevel = eAccess.None;
					eAccess specialGetterAccessLevel = eAccess.None;
					eAccess specialSetterAccessLevel = eAccess.None;

					if(getterAccess && setterAccess)
					{
						// The wider accessor becomes the property's own access, and the narrower
						// one gets its own modifier. Public get with protected set gives a public
						// property with "protected set". Protected and Internal tie at 1, and then
						// the setter's level wins. Private never reaches here because CanAccess
						// rejects it.
						Func<eAccess, int> getLevel = a =>
						{
							switch(a)
							{
							case eAccess.Public:
								return 3;
							case eAccess.ProtectedInternal:
								return 2;
							case eAccess.Protected:
								return 1;
							case eAccess.Internal:
								return 1;
							case eAccess.Private:
								return 0;
							default:
								throw new Exception();
							}
						};

						accessLevel = getLevel(getterAccessLevel) > getLevel(setterAccessLevel) ? getterAccessLevel : setterAccessLevel;
						specialGetterAccessLevel = accessLevel != getterAccessLevel ? getterAccessLevel : eAccess.None;
						specialSetterAccessLevel = accessLevel != setterAccessLevel ? setterAccessLevel : eAccess.None;
					}
					else if(getterAccess)
					{
						accessLevel = getterAccessLevel;
					}
					else
					{
						accessLevel = setterAccessLevel;
					}

					var member = new zMemberData(){
						OriginalName=info.Name,
						NewName=info.Name,
						InstanceName=(getMethod ?? setMethod).IsStatic ? TypeName(arg.Type, arg.TypeNameMap) : arg.Name,
						IsStatic=arg.IsStatic,
						Access=arg.SameAccess ? accessLevel : arg.Access,
						GetterAccess=arg.SameAccess ? specialGetterAccessLevel : eAccess.None,
						SetterAccess=arg.SameAccess ? specialSetterAccessLevel : eAccess.None,
						GetterSetter=getterSetter,
						New=(arg.IsDerived && arg.Type.IsClass) ? "new" : (arg.SameVirtual && (getMethod ?? setMethod).IsVirtual) ? "virtual" : ""
					};
					// Indexers are flagged so the write loop sends them to WriteIndexer instead of
					// WriteFieldProperty.
					return new zFieldPropItem<zFieldProp, zMemberData, bool>(new zPropInfo(info), member, IsIndexer(info));
				}
				// Properties with no usable accessor become null and are filtered out.
				return null;
			}).Where(item=>item != null));

			// The sequence is deferred, so the reflection lambdas run during this loop. Fields are
			// written before properties.
			foreach(var item in infos)
			{
				var m = item.MemberData;

				if(!item.IsIndexer)
				{					
					WriteMember(m.OriginalName, m, item.Info.Info, arg.MemberMap, new string[]{}, b, modifiedMember =>
						WriteFieldProperty(item.Info, modifiedMember, arg.TypeNameMap, b)
					);
				}
				else
				{				
					WriteMember(m.OriginalName, m, item.Info.Info, arg.MemberMap, new string[]{}, b, modifiedMember =>
						WriteIndexer((PropertyInfo)item.Info.Info, modifiedMember, arg.TypeNameMap, b)
					);					
				}

				// modifiedMemberを参照していない場合は、元のmemberの不適切な値により、コンパイルエラーの恐れアリ。
			}
		}

		/// <summary>
		/// Fields and properties are both written as properties declared under NewName but
		/// forwarding to OriginalName. A field Count mapped to Size gives "int Size" with "get{
		/// return inner.Count; }".
		/// </summary>
		static void WriteFieldProperty(zFieldProp info, zMemberData m, Dictionary<string, string> typeMap, zSourceBuilder b)
		{
			var access = Access(m.Access);
			string name = access == null ? (TypeName(info.DeclaringType, typeMap) +"."+ m.NewName) : m.NewName;
			access = access == null ? "" : access+" ";
			string _new = m.New == "" ? "" : m.New+" ";
			b.Line(access + (m.IsStatic ? "static " : "") + _new + TypeName(info.Type, typeMap) + " " + name)
			.Line("{")
			.Indent(()=>
			{
				if(m.GetterSetter == eGetterSetter.GetSet || m.GetterSetter == eGetterSetter.Get)
				{
					// None means the accessor writes no modifier of its own.
					b.Line((m.GetterAccess != eAccess.None ? Access(m.GetterAccess)+" " : "")
					+"get{ return "+m.InstanceName+"."+m.OriginalName+"; }");
				}
				if(m.GetterSetter == eGetterSetter.GetSet || m.GetterSetter == eGetterSetter.Set)
				{
					b.Line((m.SetterAccess != eAccess.None ? Access(m.SetterAccess)+" " : "")
					+ "set{ "+m.InstanceName+"."+m.OriginalName+" = value; }");
				}
			})
			.Line("}");
		}

		/// <summary>
		/// The explicit-interface form qualifies "this" with the declaring type, as other members
		/// qualify their names.
		/// </summary>
		static void WriteIndexer(PropertyInfo info, zMemberData m, Dictionary<string, string> typeMap, zSourceBuilder b)
		{
			var access = Access(m.Access);
			string name = access == null ? (TypeName(info.DeclaringType, typeMap) +".this") : "this";
			access = access == null ? "" : access+" ";
			string _new = m.New == "" ? "" : m.New+" ";
			ParameterInfo[] ps;

			if(m.GetterSetter == eGetterSetter.Get || m.GetterSetter == eGetterSetter.GetSet)
			{
				ps = info.GetGetMethod(true).GetParameters();
			}
			else
			{
				// A set-only indexer takes its index list from the setter, whose last parameter is
				// the assigned value and is dropped: set_Item(int i, string value) leaves "int i".
				ps = info.GetSetMethod(true).GetParameters();
				ps = ps.Take(ps.Length - 1).ToArray();
			}
			var args = string.Join(", ", ps.Select(p=>TypeName(p.ParameterType, typeMap) +" "+p.Name).ToArray());
			b
			.Line(access + (m.IsStatic ? "static " : "") + _new + TypeName(info.PropertyType, typeMap) + " " + name +"["+ args +"]")
			.Line("{")
			.Indent(()=>
			{
				if(m.GetterSetter == eGetterSetter.GetSet || m.GetterSetter == eGetterSetter.Get)
				{
					b.Line((m.GetterAccess != eAccess.None ? Access(m.GetterAccess)+" " : "")
					+"get{ return "+m.InstanceName+"["+ string.Join(", ", ps.Select(p=>p.Name).ToArray()) +"]; }");
				}
				if(m.GetterSetter == eGetterSetter.GetSet || m.GetterSetter == eGetterSetter.Set)
				{
					b.Line((m.SetterAccess != eAccess.None ? Access(m.SetterAccess)+" " : "")
					+"set{ "+m.InstanceName+"["+ string.Join(", ", ps.Select(p=>p.Name).ToArray()) +"] = value; }");
				}
			})
			.Line("}");
		}

		static bool IsIndexer(PropertyInfo info)
		{
			return zMultipleInheritanceHelper.IsIndexer(info);
		}

		/// <summary>
		/// An event is forwarded only when both add and remove exist and pass CanAccess. Its access
		/// and virtual flag are read from the add method.
		/// </summary>
		static void WriteEvents(zInheriData arg, zSourceBuilder b)
		{
			var binding = GetBinding(arg);

			var events = arg.Type.GetEvents(binding);

			foreach(var e in events)
			{
				var add = e.GetAddMethod(true);
				var remove = e.GetRemoveMethod(true);
				if(add != null && remove != null && CanAccess(add, arg) && CanAccess(remove, arg))
				{
					var newMember = new zMemberData(){
						OriginalName=e.Name, 
						NewName=e.Name, 
						InstanceName=add.IsStatic ? TypeName(arg.Type, arg.TypeNameMap) : arg.Name,
						IsStatic=arg.IsStatic,
						Access=arg.SameAccess ? Access(add) : arg.Access,
						New=(arg.IsDerived && arg.Type.IsClass) ? "new" : (arg.SameVirtual && add.IsVirtual) ? "virtual" : ""
					};

					WriteMember(e.Name, newMember, e, arg.MemberMap, new string[]{}, b, newMember2=>
						WriteEvent(e, newMember2, arg.TypeNameMap, b)
					);					
				}
			}
		}


		/// <summary>
		/// The event is written with explicit add and remove blocks that attach and detach the
		/// handler on the wrapped instance's event.
		/// </summary>
		static void WriteEvent(EventInfo info, zMemberData m, Dictionary<string, string> typeMap, zSourceBuilder b)
		{
			var access = Access(m.Access);
			string name = access == null ? (TypeName(info.DeclaringType, typeMap) +"."+ m.NewName) : m.NewName;
			access = access == null ? "" : access+" ";
			string _new = m.New == "" ? "" : m.New+" ";
			b
			.Line(access + (m.IsStatic ? "static " : "") + _new + "event " + TypeName(info.EventHandlerType, typeMap) + " " + name )
			.Line("{")
			.Indent(()=>
			{
				b.Line("add{ "+ m.InstanceName +"."+ m.OriginalName +" += value; }")
				.Line("remove{ "+ m.InstanceName +"."+ m.OriginalName +" -= value; }");
			})
			.Line("}");
		}
	}
}
