/*
 * Holds a native CUDA raytrace view created from the given device, and sets its root to the
 * unmanaged node behind a managed BaseNode.
 */
namespace ClrWrapperLib
{
    public class CudaRenderAsset
    {
        unsafe CudaBSPRaytrace* m_pView;

        public unsafe CudaBSPRaytrace* getUnmanagedAsset()
        {
            return m_pView;
        }

        public unsafe CudaRenderAsset( DirectX9Renderer* a_pDevice )
        {
            m_pView = Module1.CLI_DirectX9RenderercreateCuda( a_pDevice );
        }

        public unsafe void         setRoot( BaseNode a_pBaseNode )
        {
            Module1.CLI_CudaRenderset_root( m_pView, a_pBaseNode.getUnmanagedNode() );
        }
    }
}
