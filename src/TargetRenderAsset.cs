/*
 * Wraps a native render target made from a device in a given pixel format, with X8R8G8B8 as the
 * default. setRoot gives it a scene tree's unmanaged node and present passes a present call on;
 * the factory can fetch its texture.
 */
namespace ClrWrapperLib
{
    public class TargetRenderAsset
    {
        unsafe DirectX9TargetRender* m_pView;

        public unsafe DirectX9TargetRender* getUnmanagedAsset()
        {
            return m_pView;
        }

        public unsafe TargetRenderAsset( DirectX9Renderer* a_pDevice ) : this( a_pDevice, _D3DFORMAT.D3DFMT_X8R8G8B8 )
        {
        }

        public unsafe TargetRenderAsset( DirectX9Renderer* a_pDevice, _D3DFORMAT a_eFormat )
        {
            m_pView = Module1.CLI_DirectX9RenderercreateTargetRender( a_pDevice, a_eFormat );
        }

        public unsafe void         setRoot( BaseNode a_pBaseNode )
        {
            Module1.CLI_DirectX9TargetRenderset_root( m_pView, a_pBaseNode.getUnmanagedNode() );
        }

        public unsafe void         present()
        {
            Module1.CLI_DirectX9TargetRenderpresent( m_pView );
        }
    }
}
