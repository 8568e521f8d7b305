/*
 * Builds a fixed lookup table from ScriptNodeType values to ScriptNodeTypeInfo records, each
 * holding two boolean flags and an ordered list of ScriptNodeHoleType codes. The static
 * constructor fills the table once, before any static member of ScriptNodeData is first used,
 * turning each row of byte codes into a hole list through CreateHoleTypeList. GetNodeTypeInfo is
 * the read path: a plain dictionary index into that shared table. Callers therefore get per-type
 * facts from one place instead of storing them on each node.
 */
using System.Collections.Generic;

namespace CraftStudioCommon.ProjectData
{
    public partial class ScriptNodeData
    {
        /// <summary>
        /// Shared by every caller of GetNodeTypeInfo and assigned in the static constructor, so it
        /// is already filled by the time any static method of the class runs. Keys are enum values
        /// cast from integers, and the table covers 1 through 165 except 72; 0 has no entry either.
        /// Adding a node type therefore means adding a row in the static constructor, or lookups
        /// for it will fail.
        /// </summary>
        private static Dictionary<ScriptNodeType, ScriptNodeTypeInfo> sNodeTypeInfos;

        /// <summary>
        /// The behaviour flags and input slots of one node type. A type with no entry in the table
        /// throws KeyNotFoundException.
        /// </summary>
        public static ScriptNodeTypeInfo GetNodeTypeInfo(ScriptNodeType nodeType)
        {
            // Indexing does not fall back to a default. For example, (ScriptNodeType)6 returns the
            // info built from CreateHoleTypeList(10, 4, 4): three holes in that order, with the
            // first flag true and the second false. (ScriptNodeType)72 or (ScriptNodeType)0 has no
            // row and throws. Callers that may hold an unlisted value need to catch the exception,
            // because this method has no TryGetValue path.
            return sNodeTypeInfos[nodeType];
        }

        /// <summary>
        /// The runtime runs this constructor once per application domain, before the first access
        /// to any static member, so sNodeTypeInfos is never seen unfilled through GetNodeTypeInfo.
        /// If the initializer throws, for example because a key appears twice, the type initializer
        /// fails. Every later use of ScriptNodeData then throws TypeInitializationException, not
        /// just the lookup of the faulty key.
        /// </summary>
        static ScriptNodeData()
        {
            // The collection initializer calls Add for each row, so the order of rows does not
            // matter for lookup: 17 before 16, 47 after 55 and 64 before 63 all resolve normally.
            // A repeated key, however, would make Add throw. Each row's first two arguments are
            // the flags. Every row except the one keyed 1 sets exactly one of them, and row 1 sets
            // neither. Hole lists run from empty (rows 3, 15, 19, 55 and 63) up to six codes (row
            // 148).
            sNodeTypeInfos = new Dictionary<ScriptNodeType, ScriptNodeTypeInfo>
            {
                { (ScriptNodeType)1, new ScriptNodeTypeInfo(false, false, CreateHoleTypeList(0, 10)) },
                { (ScriptNodeType)2, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(6)) },
                { (ScriptNodeType)3, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList()) },
                { (ScriptNodeType)4, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(6)) },
                { (ScriptNodeType)5, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(6)) },
                { (ScriptNodeType)6, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(10, 4, 4)) },
                { (ScriptNodeType)7, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(12, 10, 10, 3)) },
                { (ScriptNodeType)8, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(10)) },
                { (ScriptNodeType)9, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(6)) },
                { (ScriptNodeType)10, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10, 6, 6)) },
                { (ScriptNodeType)11, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10, 3, 3)) },
                { (ScriptNodeType)12, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(10, 3)) },
                { (ScriptNodeType)13, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(10, 3)) },
                { (ScriptNodeType)14, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10)) },
                { (ScriptNodeType)15, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList()) },
                { (ScriptNodeType)17, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(11)) },
                { (ScriptNodeType)16, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10)) },
                { (ScriptNodeType)18, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(12)) },
                { (ScriptNodeType)19, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList()) },
                { (ScriptNodeType)20, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10, 3, 3)) },
                { (ScriptNodeType)21, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(3, 3)) },
                { (ScriptNodeType)22, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4)) },
                { (ScriptNodeType)23, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10, 4)) },
                { (ScriptNodeType)24, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(12, 4, 4)) },
                { (ScriptNodeType)25, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4, 4, 4)) },
                { (ScriptNodeType)26, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4, 4)) },
                { (ScriptNodeType)27, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4, 4)) },
                { (ScriptNodeType)28, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10, 4)) },
                { (ScriptNodeType)29, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4, 4)) },
                { (ScriptNodeType)30, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10, 4)) },
                { (ScriptNodeType)31, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4, 4, 4)) },
                { (ScriptNodeType)32, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(4)) },
                { (ScriptNodeType)33, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 12)) },
                { (ScriptNodeType)34, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(7)) },
                { (ScriptNodeType)35, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7)) },
                { (ScriptNodeType)36, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 7)) },
                { (ScriptNodeType)37, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 7, 4, 10)) },
                { (ScriptNodeType)38, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 7)) },
                { (ScriptNodeType)39, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 7)) },
                { (ScriptNodeType)40, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 7)) },
                { (ScriptNodeType)41, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 8)) },
                { (ScriptNodeType)42, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 7)) },
                { (ScriptNodeType)43, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(9, 12, 10, 3)) },
                { (ScriptNodeType)44, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 4)) },
                { (ScriptNodeType)45, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(7, 4)) },
                { (ScriptNodeType)46, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(8, 8, 4)) },
                { (ScriptNodeType)48, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5, 5)) },
                { (ScriptNodeType)49, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(26)) },
                { (ScriptNodeType)50, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(26, 13)) },
                { (ScriptNodeType)51, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5, 26, 13)) },
                { (ScriptNodeType)52, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5)) },
                { (ScriptNodeType)53, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5, 13)) },
                { (ScriptNodeType)54, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(3)) },
                { (ScriptNodeType)55, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList()) },
                { (ScriptNodeType)47, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(3)) },
                { (ScriptNodeType)56, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5)) },
                { (ScriptNodeType)57, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5)) },
                { (ScriptNodeType)58, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5)) },
                { (ScriptNodeType)59, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(5)) },
                { (ScriptNodeType)60, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(6)) },
                { (ScriptNodeType)61, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(12)) },
                { (ScriptNodeType)62, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(12)) },
                { (ScriptNodeType)64, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(4, 4)) },
                { (ScriptNodeType)63, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList()) },
                { (ScriptNodeType)65, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(6)) },
                { (ScriptNodeType)66, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(4)) },
                { (ScriptNodeType)67, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(7)) },
                { (ScriptNodeType)68, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13)) },
                { (ScriptNodeType)69, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 5)) },
                { (ScriptNodeType)70, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13)) },
                { (ScriptNodeType)71, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 13)) },
                { (ScriptNodeType)73, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13)) },
                { (ScriptNodeType)74, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 5)) },
                { (ScriptNodeType)75, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 5)) },
                { (ScriptNodeType)76, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 27)) },
                { (ScriptNodeType)77, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 27)) },
                { (ScriptNodeType)78, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 10, 3)) },
                { (ScriptNodeType)79, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 7, 12)) },
                { (ScriptNodeType)80, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 8, 12)) },
                { (ScriptNodeType)81, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 7, 12)) },
                { (ScriptNodeType)82, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 7)) },
                { (ScriptNodeType)83, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 12)) },
                { (ScriptNodeType)84, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 12)) },
                { (ScriptNodeType)85, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13, 12)) },
                { (ScriptNodeType)86, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(13)) },
                { (ScriptNodeType)87, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 7, 10)) },
                { (ScriptNodeType)88, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 8, 12)) },
                { (ScriptNodeType)89, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 7, 12)) },
                { (ScriptNodeType)90, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(13, 7)) },
                { (ScriptNodeType)91, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(19, 34)) },
                { (ScriptNodeType)92, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10)) },
                { (ScriptNodeType)93, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(19, 4)) },
                { (ScriptNodeType)94, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(19, 4)) },
                { (ScriptNodeType)95, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(19, 4, 4)) },
                { (ScriptNodeType)96, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(19, 4, 4)) },
                { (ScriptNodeType)97, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(19, 3)) },
                { (ScriptNodeType)98, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(19, 10)) },
                { (ScriptNodeType)99, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(15, 4)) },
                { (ScriptNodeType)100, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(15)) },
                { (ScriptNodeType)101, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(16, 22)) },
                { (ScriptNodeType)102, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(16)) },
                { (ScriptNodeType)103, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(16, 23)) },
                { (ScriptNodeType)104, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(16)) },
                { (ScriptNodeType)105, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(16, 4)) },
                { (ScriptNodeType)106, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(16, 6)) },
                { (ScriptNodeType)107, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(16)) },
                { (ScriptNodeType)108, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(16)) },
                { (ScriptNodeType)109, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(16, 5)) },
                { (ScriptNodeType)110, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(17, 24)) },
                { (ScriptNodeType)111, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(17)) },
                { (ScriptNodeType)112, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(17, 25)) },
                { (ScriptNodeType)113, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(17)) },
                { (ScriptNodeType)114, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(18, 30)) },
                { (ScriptNodeType)115, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(18)) },
                { (ScriptNodeType)116, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(18, 5)) },
                { (ScriptNodeType)117, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(18)) },
                { (ScriptNodeType)118, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(18, 33)) },
                { (ScriptNodeType)119, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(18)) },
                { (ScriptNodeType)120, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10)) },
                { (ScriptNodeType)121, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(18, 5)) },
                { (ScriptNodeType)122, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 35)) },
                { (ScriptNodeType)123, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(10)) },
                { (ScriptNodeType)124, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 4)) },
                { (ScriptNodeType)125, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 12, 6, 6, 6)) },
                { (ScriptNodeType)126, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)127, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 4)) },
                { (ScriptNodeType)128, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 4, 4)) },
                { (ScriptNodeType)129, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 24, 25)) },
                { (ScriptNodeType)130, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)131, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 12, 7)) },
                { (ScriptNodeType)132, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)133, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 8)) },
                { (ScriptNodeType)134, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)135, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 8)) },
                { (ScriptNodeType)136, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(20)) },
                { (ScriptNodeType)137, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)138, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(20)) },
                { (ScriptNodeType)139, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)140, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 12, 7)) },
                { (ScriptNodeType)141, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 12, 7)) },
                { (ScriptNodeType)142, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(20)) },
                { (ScriptNodeType)143, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 4)) },
                { (ScriptNodeType)144, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(20)) },
                { (ScriptNodeType)145, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(20, 7)) },
                { (ScriptNodeType)146, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(24, 4, 4, 4)) },
                { (ScriptNodeType)147, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(24, 4, 4, 4)) },
                { (ScriptNodeType)148, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(24, 4, 4, 4, 4, 31)) },
                { (ScriptNodeType)149, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(32)) },
                { (ScriptNodeType)150, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(25, 4)) },
                { (ScriptNodeType)151, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(28)) },
                { (ScriptNodeType)152, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(28)) },
                { (ScriptNodeType)153, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29)) },
                { (ScriptNodeType)154, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29)) },
                { (ScriptNodeType)155, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29)) },
                { (ScriptNodeType)156, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29)) },
                { (ScriptNodeType)157, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(29)) },
                { (ScriptNodeType)158, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29, 6)) },
                { (ScriptNodeType)159, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(29)) },
                { (ScriptNodeType)160, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29, 4)) },
                { (ScriptNodeType)161, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(29)) },
                { (ScriptNodeType)162, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29, 4)) },
                { (ScriptNodeType)163, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(29)) },
                { (ScriptNodeType)164, new ScriptNodeTypeInfo(true, false, CreateHoleTypeList(29, 4)) },
                { (ScriptNodeType)165, new ScriptNodeTypeInfo(false, true, CreateHoleTypeList(29)) },
            };
        }

        /// <summary>
        /// Converts a row of byte codes into the list stored in a ScriptNodeTypeInfo, keeping
        /// argument order, so position i in the call becomes hole slot i. For example,
        /// CreateHoleTypeList(10, 4) yields a list of Count 2 holding (ScriptNodeHoleType)10 then
        /// (ScriptNodeHoleType)4. With params, a call with no arguments passes an empty array and
        /// yields an empty list, which is how rows with no holes are written.
        /// </summary>
        private static List<ScriptNodeHoleType> CreateHoleTypeList(params byte[] holeTypes)
        {
            // A new list is created on every call, so no two table entries share a list object
            // even when their codes match, as with rows 4 and 5.
            var holes = new List<ScriptNodeHoleType>();
            // The loop runs zero times for an empty params array, leaving the list empty rather
            // than null. Byte arguments limit each code to 0 through 255 at compile time.
            foreach (byte holeType in holeTypes)
            {
                // Casting a byte to an enum in C# performs no range check, so a code with no named
                // ScriptNodeHoleType member is stored unchanged as that numeric value. Nothing
                // here rejects or normalizes codes; whatever the row lists is what the node type
                // info carries.
                holes.Add((ScriptNodeHoleType)holeType);
            }
            // The caller receives the list as a mutable List, not a read-only view, and the static
            // constructor passes it straight into the ScriptNodeTypeInfo constructor.
            return holes;
        }
    }
}
