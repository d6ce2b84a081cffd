namespace ClrWrapperLib
{
    /// <summary>
    /// GPU ray tracer; only the root can be set here, and there is no present call.
    /// </summary>
    public class CudaRenderAsset
    {
        unsafe CudaBSPRaytrace* m_pView;

        public unsafe CudaBSPRaytrace* getUnmanagedAsset()
        {
            return m_pView;
        }

        public unsafe void         setRoot( BaseNode a_pBaseNode )
        {
            Module1.CLI_CudaRenderset_root( m_pView, a_pBaseNode.getUnmanagedNode() );
        }
    }
}
