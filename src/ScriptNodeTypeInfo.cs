using System.Collections.Generic;

namespace CraftStudioCommon.ProjectData
{
    /// <summary>
    /// What one script node type is: its two behaviour flags and its input slots.
    /// </summary>
    public class ScriptNodeTypeInfo
    {
        /// <summary>
        /// True for a node that stands as a statement, such as If, For, Print or a setter.
        /// </summary>
        public bool IsStatement { get; }

        /// <summary>
        /// True for a node that gives a value, such as GetValue, BooleanNot or a getter.
        /// </summary>
        public bool IsExpression { get; }

        /// <summary>
        /// The node's input slots in display order; the list handed in, not a copy.
        /// </summary>
        public List<ScriptNodeHoleType> HoleTypes { get; }

        public ScriptNodeTypeInfo(bool isStatement, bool isExpression, List<ScriptNodeHoleType> holeTypes)
        {
            IsStatement = isStatement;
            IsExpression = isExpression;
            HoleTypes = holeTypes;
        }
    }
}
