/*
 * Checks ScriptNodeData.GetNodeTypeInfo against three table entries: a statement, an expression
 * and one with neither flag, comparing each slot list in order. It also checks that a type with no
 * entry throws KeyNotFoundException.
 */
using System.Collections.Generic;
using Xunit;

namespace CraftStudioCommon.ProjectData.Tests
{
    public class ScriptNodeDataTests
    {
        [Fact]
        public void GetNodeTypeInfo_GivesFlagsAndSlotsInOrder()
        {
            ScriptNodeTypeInfo forEach = ScriptNodeData.GetNodeTypeInfo(ScriptNodeType.ForEach);
            Assert.True(forEach.IsStatement);
            Assert.False(forEach.IsExpression);
            // Assert.Equal compares element by element, so both the slot order and the repeated
            // StringValue matter.
            Assert.Equal(new[] { ScriptNodeHoleType.BooleanValue, ScriptNodeHoleType.StringValue, ScriptNodeHoleType.StringValue, ScriptNodeHoleType.Expression }, forEach.HoleTypes);

            ScriptNodeTypeInfo getValue = ScriptNodeData.GetNodeTypeInfo(ScriptNodeType.GetValue);
            Assert.False(getValue.IsStatement);
            Assert.True(getValue.IsExpression);
            Assert.Equal(new[] { ScriptNodeHoleType.StringValue }, getValue.HoleTypes);

            ScriptNodeTypeInfo eventNode = ScriptNodeData.GetNodeTypeInfo(ScriptNodeType.Event);
            Assert.False(eventNode.IsStatement);
            Assert.False(eventNode.IsExpression);
            Assert.Equal(new[] { ScriptNodeHoleType.EventType, ScriptNodeHoleType.StringValue }, eventNode.HoleTypes);
        }

        [Fact]
        public void GetNodeTypeInfo_TypeWithNoEntryThrows()
        {
            // Undefined has no table entry, the case Program catches to print its note.
            Assert.Throws<KeyNotFoundException>(() => ScriptNodeData.GetNodeTypeInfo(ScriptNodeType.Undefined));
        }
    }
}
