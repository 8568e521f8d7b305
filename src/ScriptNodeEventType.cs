/*
 * Byte-backed kinds of script event, numbered from Awake as zero.
 */
namespace CraftStudioCommon.ProjectData
{
    public enum ScriptNodeEventType : byte
    {
        Awake = 0,
        Start,
        Update,
        Message,
    };
}
