/*
 * Byte-backed kinds of script node, grouped by the plain comments into control flow, constants,
 * math, engine calls and one run per component or asset type. Only Undefined and Event have
 * explicit values, and each later member is one more than the one before it, so the members run
 * from 0 to 165 and fit in a byte.
 */
namespace CraftStudioCommon.ProjectData
{
    public enum ScriptNodeType : byte
    {
        /// <summary>
        /// Zero is the enum's default value, so an unset node type reads as Undefined.
        /// </summary>
        Undefined = 0,

        // control
        Event = 1,
        /// <summary>
        /// Control members count on from Event = 1, so If is 2, Else 3, ElseIf 4 and ForEach 7.
        /// </summary>
        If,
        Else,
        ElseIf,
        While,
        For,
        ForEach,

        // comment
        Comment,

        // boolean
        BooleanNot,
        /// <summary>
        /// BooleanOp is 10, and Compare follows at 11.
        /// </summary>
        BooleanOp,

        // compare
        Compare,

        // variable
        DefineLocalVariable,
        SetValue,
        GetValue,

        // constant
        SelfGameObject,
        /// <summary>
        /// Constant nodes run from SelfGameObject at 15 through NilValue at 19; StringValue here is
        /// 16, not the 10 of ScriptNodeHoleType.StringValue.
        /// </summary>
        StringValue,
        NumberValue,
        BooleanValue,
        NilValue,

        // math
        BigFourOp,
        /// <summary>
        /// The math run starts at BigFourOp = 20, so Concatenate is 21 and QuaternionSlerp, its
        /// last member, is 46.
        /// </summary>
        Concatenate,
        MathAbs,
        MathRoundFloorCeil,
        MathMinMax,
        MathClamp,
        MathRandomFloat,
        MathRandomInt,
        MathCosSinTan,
        MathAtan2,
        MathDegreesRadians,
        Vector3New,
        Vector3NewSingle,
        Vector3Length,
        Vector3Normalize,
        Vector3Normalized,
        Vector3Distance,
        Vector3Interpolation,
        Vector3Cross,
        Vector3Dot,
        Vector3Angle,
        Vector3Transform,
        RayNew,
        RayIntersects,
        PlaneNew,
        QuaternionFromAxisAngle,
        QuaternionSlerp,

        // misc
        Print,
        /// <summary>
        /// Print is 47, and Exit closes this run at 55.
        /// </summary>
        FindAsset,
        LoadScene,
        AppendScene,
        Instantiate,
        FindGameObject,
        CreateGameObject,
        Destroy,
        Exit,

        // input
        InputGetAxisValue,
        /// <summary>
        /// Input and screen members fill 56 through 65, so AudioSetMasterVolume is 66 and
        /// PhysicsSetGravity is 67.
        /// </summary>
        InputIsButtonDown,
        InputWasButtonJustPressed,
        InputWasButtonJustReleased,
        InputSetMouseVisible,
        InputLockOrUnlockMouse,
        InputGetMousePositionOrDelta,
        ScreenGetSize,
        ScreenSetSize,
        ScreenSetResizable,

        // audio
        AudioSetMasterVolume,

        // physics
        /// <summary>
        /// The "physics" grouping comment appears twice; PhysicsSetGravity and the body members
        /// below are separate runs in numbering order.
        /// </summary>
        PhysicsSetGravity,

        // gameobject
        GameObjectGetName,
        /// <summary>
        /// GameObject members run from 68 to 78, and transform members from 79 to 90.
        /// </summary>
        GameObjectSetName,
        GameObjectGetParent,
        GameObjectSetParent,
        GameObjectFindChild,
        GameObjectGetChildren,
        GameObjectGetComponent,
        GameObjectCreateComponent,
        GameObjectGetScriptedBehavior,
        GameObjectCreateScriptedBehavior,
        GameObjectSendMessage,

        // transform
        TransformSetPosition,
        TransformSetOrientation,
        TransformSetEulerAngles,
        TransformSetLocalScale,
        TransformGetPosition,
        TransformGetOrientation,
        TransformGetEulerAngles,
        TransformGetLocalScale,
        TransformMove,
        TransformRotate,
        TransformRotateEulerAngles,
        TransformLookAt,

        // camera
        CameraSetProjectionMode,
        /// <summary>
        /// CameraProjectionMode is 92 here but 34 in ScriptNodeHoleType; TextAlignment,
        /// PhysicsBodyType and MapBlockOrientation below also share a name with a hole type but not
        /// its value.
        /// </summary>
        CameraProjectionMode,
        CameraSetFOV,
        CameraSetOrthographicScale,
        CameraSetRenderViewportPosition,
        CameraSetRenderViewportSize,
        CameraCreateRay,
        CameraGetFOVOrthographicScale,

        // renderer
        RendererSetOpacity,
        /// <summary>
        /// The renderer pair is 99 and 100, and the model renderer run follows at 101 to 109.
        /// </summary>
        RendererGetOpacity,

        // modelrenderer
        ModelRendererSetModel,
        ModelRendererGetModel,
        ModelRendererSetAnimation,
        ModelRendererGetAnimation,
        ModelRendererSetAnimationTime,
        ModelRendererStartAnimationPlayback,
        ModelRendererStopAnimationPlayback,
        ModelRendererIsAnimationPlaying,
        ModelRendererGetBlockTransform,

        // maprenderer
        MapRendererSetMap,
        MapRendererGetMap,
        MapRendererSetTileSet,
        MapRendererGetTileSet,

        // textrenderer
        TextRendererSetFont,
        TextRendererGetFont,
        TextRendererSetText,
        TextRendererGetText,
        TextRendererSetAlignment,
        TextRendererGetAlignment,
        /// <summary>
        /// TextAlignment is 120, between the alignment getter at 119 and TextRendererGetTextWidth
        /// at 121.
        /// </summary>
        TextAlignment,
        TextRendererGetTextWidth,

        // physics
        PhysicsSetBodyType,
        /// <summary>
        /// The second physics run starts at 122 with PhysicsSetBodyType, so PhysicsBodyType is 123
        /// and the run ends at 145.
        /// </summary>
        PhysicsBodyType,
        PhysicsSetMass,
        PhysicsSetFreezePositionOrRotation,
        PhysicsSetupAsBox,
        PhysicsSetupAsSphere,
        PhysicsSetupAsCapsule,
        PhysicsSetupAsMap,
        PhysicsWarpPosition,
        PhysicsOffsetPosition,
        PhysicsWarpEulerAngles,
        PhysicsWarpOrientation,
        PhysicsOffsetEulerAngles,
        PhysicsOffsetOrientation,
        PhysicsGetLinearVelocity,
        PhysicsSetLinearVelocity,
        PhysicsGetAngularVelocity,
        PhysicsSetAngularVelocity,
        PhysicsApplyForceOrImpulse,
        PhysicsApplyTorqueOrAngularImpulse,
        PhysicsGetFriction,
        PhysicsSetFriction,
        PhysicsGetAnisotropicFriction,
        PhysicsSetAnisotropicFriction,

        // map
        MapGetBlockIDAt,
        /// <summary>
        /// Map members take 146 to 149, and TileSetGetBlockTypeShape is 150.
        /// </summary>
        MapGetBlockOrientationAt,
        MapSetBlockAt,
        MapBlockOrientation,

        // tileset
        TileSetGetBlockTypeShape,

        // sound
        SoundPlay,
        SoundCreateInstance,

        // soundinstance
        SoundInstancePlay,
        SoundInstanceStop,
        SoundInstancePause,
        SoundInstanceResume,
        SoundInstanceGetState,
        SoundInstanceSetLoop,
        SoundInstanceGetLoop,
        SoundInstanceSetVolume,
        SoundInstanceGetVolume,
        SoundInstanceSetPitch,
        SoundInstanceGetPitch,
        SoundInstanceSetPan,
        /// <summary>
        /// SoundInstanceGetPan is the last member at 165; appending after it keeps every earlier
        /// value, while inserting above it shifts all later ones.
        /// </summary>
        SoundInstanceGetPan,
    };
}
