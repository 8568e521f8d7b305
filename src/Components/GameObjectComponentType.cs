namespace CraftStudioCommon.ProjectData.Components
{
    /// <summary>
    /// Defines the types of components that can be attached to GameObjects
    /// </summary>
    public enum GameObjectComponentType : byte
    {
        /// <summary>
        /// With no explicit values, Transform is zero, the default value of this enum.
        /// </summary>
        Transform,
        Camera,
        ModelRenderer,
        MapRenderer,
        ScriptedBehavior,
        Physics,
        NetworkSync,
        /// <summary>
        /// New component types go after this last member to leave existing values unchanged.
        /// </summary>
        TextRenderer
    }
}
