/*
 * Wraps a native view renderer created from the device. setRoot assigns a scene tree's unmanaged
 * node as its root, and present passes a present call to the native view.
 */
namespace ClrWrapperLib
{
    public class ViewRenderAsset
    {
        unsafe DirectX9ViewRender*      m_pView;

        public unsafe DirectX9ViewRender* getUnmanagedAsset()
        {
            return m_pView;
        }

        public unsafe ViewRenderAsset( DirectX9Renderer* a_pDevice )
        {
            m_pView = Module1.CLI_DirectX9RenderercreateView( a_pDevice );
        }

        public unsafe void         setRoot( BaseNode a_pBaseNode )
        {
            Module1.CLI_DirectX9ViewRenderset_root( m_pView, a_pBaseNode.getUnmanagedNode() );
        }

        public unsafe void         present()
        {
            Module1.CLI_DirectX9ViewRenderpresent( m_pView );
        }
    }
}
