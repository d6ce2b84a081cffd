namespace ClrWrapperLib
{
    /// <summary>
    /// Node the factory makes as a trackball; it holds no more than a base node.
    /// </summary>
    public class TrackballNode : BaseNode
    {
    }
}
