/*
 * Byte-backed kinds of slot a script node can hold, numbered implicitly from EventType as zero, so
 * Variable is 1, StringValue 10 and PhysicsBodyType, the last of 36 members, is 35; adding a
 * member anywhere but the end renumbers every member after it.
 */
namespace CraftStudioCommon.ProjectData
{
    public enum ScriptNodeHoleType : byte
    {
        EventType = 0,
        Variable,
        Function,
        Expression,
        Number,
        String,
        Boolean,
        Vector3,
        Quaternion,
        Ray,
        StringValue,
        NumberValue,
        BooleanValue,
        GameObject,
        TransformComponent,
        RendererComponent,
        ModelRendererComponent,
        MapRendererComponent,
        TextRendererComponent,
        CameraComponent,
        PhysicsComponent,
        NetworkSyncComponent,
        Model,
        ModelAnimation,
        Map,
        TileSet,
        Scene,
        Script,
        Sound,
        SoundInstance,
        Font,
        MapBlockOrientation,
        MapBlockOrientationValue,
        TextAlignment,
        CameraProjectionMode,
        PhysicsBodyType,
    };
}
