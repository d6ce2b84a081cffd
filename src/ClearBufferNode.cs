namespace ClrWrapperLib
{
    /// <summary>
    /// Node that clears the device's buffers before what follows it is drawn.
    /// </summary>
    public class ClearBufferNode : BaseNode
    {
        public unsafe ClearBufferNode( DirectX9Renderer* a_pDevice ) : base( Module1.CLI_DirectX9RenderercreateClearBuffer( a_pDevice ) )
        {
        }
    }
}
