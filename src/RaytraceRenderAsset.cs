/*
 * Holds a native raytrace renderer created without any device. setRoot hands it the unmanaged node
 * of a scene tree, and present passes a present call to it.
 */
namespace ClrWrapperLib
{
    public class RaytraceRenderAsset
    {
        unsafe RaytraceRender* m_pView;

        public unsafe RaytraceRender* getUnmanagedAsset()
        {
            return m_pView;
        }

        public unsafe RaytraceRenderAsset()
        {
            m_pView = Module1.CLI_RaytraceRendercreate();
        }

        public unsafe void         setRoot( BaseNode a_pBaseNode )
        {
            Module1.CLI_RaytraceRenderset_root( m_pView, a_pBaseNode.getUnmanagedNode() );
        }

        public unsafe void         present()
        {
            Module1.CLI_RaytraceRenderpresent( m_pView );
        }
    }
}
