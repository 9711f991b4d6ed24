namespace BIUtilities.Publish.CustomConfiguration
{
    /// <summary>
    /// Named, untyped access to the properties of a configuration element, so that shared code
    /// (the command line's parameter replacement) can rewrite any of them after load.
    /// </summary>
    public interface IUpdatableConfig
    {
        object this[string propertyName] { get; set; }
    }
}
