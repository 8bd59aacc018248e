namespace MathCommon
{
    /// <summary>
    /// Source-tree kinds a path is relative to (TreeEnumWrap hands them to Lua by name).
    /// </summary>
    public enum TreeEnum
    {
        ABSOLUTE,
        GROUP,
        BUILT_PRODUCTS_DIR,
        DEVELOPER_DIR,
        SDKROOT,
        SOURCE_ROOT
    }
}
