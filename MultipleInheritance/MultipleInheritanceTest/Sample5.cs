/*
 * Generates the source of a class, DoubleTimer, that combines a Windows Forms timer and a
 * threading timer, and writes it out through a source rewriter. Do describes each timer as an
 * inheritance entry and marks the remoting members of both timers as unused. It writes a hand-made
 * partial file with Dispose and marks Dispose unused too. It then passes the class data and the
 * four entries to GetSourceCode and writes the result.
 */
using System;

namespace MultipleInheritanceTest
{
	internal class Sample5
	{
		public static void Do()
		{
			aSourceRewriter.zSourceRewriter rewriter = new aSourceRewriter.zSourceRewriter("MultipleInheritance", "MultipleInheritanceTest\\GeneratedCode.cs");

			aMultipleInheritance.zInheriData windowsTimerData = new aMultipleInheritance.zInheriData()
			{
				Type = typeof(System.Windows.Forms.Timer),
				Name = "WindowsTimer"
			};
			aMultipleInheritance.zInheriData threadTimerData = new aMultipleInheritance.zInheriData()
			{
				Type = typeof(System.Threading.Timer),
				Name = "ThreadTimer"
			};
			// Both timer types share the simple name Timer, so each entry pairs it with the
			// WinTimer or ThreadTimer alias declared in Usings below.
			windowsTimerData.TypeNameMap.Add("Timer", "WinTimer");
			threadTimerData.TypeNameMap.Add("Timer", "ThreadTimer");

			aMultipleInheritance.zClassData classData = new aMultipleInheritance.zClassData()
			{
				ClassName = "DoubleTimer",
				NameSpace = "Sample5",
				Usings = new string[]
				{
					"using System;",
					"using System.Windows.Forms;",
					"using System.Threading;",
					"using System.ComponentModel;",
					"using System.Runtime.Remoting;",
					"using ThreadTimer = System.Threading.Timer;",
					"using WinTimer = System.Windows.Forms.Timer;"
				}
			};

			// A single instance with IsUsed false is shared by every excluded entry in both
			// MemberMaps.
			aMultipleInheritance.zMemberData unusedMember = new aMultipleInheritance.zMemberData() { IsUsed = false };
			windowsTimerData.MemberMap["InitializeLifetimeService"] = unusedMember;
			windowsTimerData.MemberMap["GetLifetimeService"] = unusedMember;
			windowsTimerData.MemberMap["CreateObjRef"] = unusedMember;
			threadTimerData.MemberMap["InitializeLifetimeService"] = unusedMember;
			threadTimerData.MemberMap["GetLifetimeService"] = unusedMember;
			threadTimerData.MemberMap["CreateObjRef"] = unusedMember;

			aMultipleInheritance.zInheriData baseData = new aMultipleInheritance.zInheriData()
			{
				Type = typeof(System.MarshalByRefObject),
				UseMember = false,
				CreateField = false,
				IsDerived = true
			};

			// This hand-written Dispose disposes both timer members, so the generated class must
			// be partial and Dispose excluded from both maps.
			rewriter.Write("Sample5_DoubleTimer2.cs",
				"\r\nusing System;\r\n\r\nnamespace Sample5\r\n{\r\n\tpublic partial class DoubleTimer\r\n\t{\r\n\t\tpublic void Dispose()\r\n\t\t{\r\n\t\t\tThreadTimer.Dispose();\r\n\t\t\tWindowsTimer.Dispose();\r\n\t\t}\r\n\t}\r\n}");
			classData.IsPartial = true;
			windowsTimerData.MemberMap["Dispose"] = unusedMember;
			threadTimerData.MemberMap["Dispose"] = unusedMember;

			aMultipleInheritance.zInheriData componentData = new aMultipleInheritance.zInheriData()
			{
				Type = typeof(System.ComponentModel.IComponent),
				CreateField = false,
				UseMember = false,
				IsDerived = true
			};
			// MarshalByRefObject goes first, then both timers, then IComponent.
			string source = aMultipleInheritance.zMultipleInheritance.GetSourceCode(classData,
				new aMultipleInheritance.zInheriData[] { baseData, windowsTimerData, threadTimerData, componentData });
			rewriter.Write("Sample5_DoubleTimer.cs", source);
		}
	}
}
