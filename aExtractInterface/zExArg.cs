/*
 * Settings objects used when interface source is generated from a reflected Type: zExArg holds the
 * file-level text pieces and the type-name map, and MemberMap gives per-member options keyed by
 * member name.
 */
using System;
using System.Collections.Generic;
using aDefaultTypeMap;
using aMultipleInheritance;

namespace aExtractInterface
{
    public class zExMemberArg
    {
        /// <summary>
        /// When false, the member is dropped from the generated interface entirely.
        /// </summary>
        public bool IsUsed = true;
        public zCommentData CommentData = null;
        public string[] Attributes = new string[] {};
    }

    public class zExArg
    {
        public string[] Usings = { "using System;" };
        public string Access = "public";
        public string InterfaceName;
        public Type Type;
        public string NameSpace;
        public zCommentData CommentData = null;
        public string[] Attributes = new string[] {};
        public string[] AfterInterfaceName = new string[] {};
        public string[] BeforeMembers = new string[] {};
        public string[] AfterMembers = new string[] {};
        public Dictionary<string, string> TypeNameMap = zDefaultTypeMap.Get();
        public Dictionary<string, zExMemberArg> MemberMap = new Dictionary<string, zExMemberArg>();
    }
}
