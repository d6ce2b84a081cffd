namespace ClrWrapperLib
{
    /// <summary>
    /// Node the factory makes as a transform; it holds no more than a base node.
    /// </summary>
    public class TransformNode : BaseNode
    {
    }
}
