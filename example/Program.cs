/*
 * Prints one line per command-line argument. Each line gives the parsed script node type and its
 * value as a byte. It then gives either the type's statement/expression kind and input slots from
 * ScriptNodeData.GetNodeTypeInfo, or a note that the table has no entry.
 */
using System;
using System.Collections.Generic;
using CraftStudioCommon.ProjectData;

namespace NodeTypes
{
    /// <summary>
    /// Prints, for each script node type named on the command line, its kind and its input slots.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string name in args)
            {
                ScriptNodeType nodeType = Enum.Parse<ScriptNodeType>(name);
                string line = nodeType + " (" + (byte)nodeType + "): ";
                try
                {
                    ScriptNodeTypeInfo info = ScriptNodeData.GetNodeTypeInfo(nodeType);
                    // IsStatement is tested first, so a type with both flags set reads as
                    // statement.
                    string kind = info.IsStatement ? "statement" : info.IsExpression ? "expression" : "neither";
                    string slots = info.HoleTypes.Count == 0 ? "none" : string.Join(", ", info.HoleTypes);
                    line += kind + "; slots: " + slots;
                }
                catch (KeyNotFoundException)
                {
                    line += "no entry in the node type table";
                }
                Console.WriteLine(line);
            }
        }
    }
}
