/*
 * Creates a native SDK mesh from a device and a file name on construction, and exposes the pointer
 * so draw-mock nodes can use it.
 */
namespace ClrWrapperLib
{
    public class SdkMeshAsset
    {
        unsafe DirectX9SdkMesh*     m_pMesh;

        public unsafe DirectX9SdkMesh* getUnmanagedAsset()
        {
            return m_pMesh;
        }

        public unsafe SdkMeshAsset( DirectX9Renderer* a_pDevice, string a_sFilename )
        {
            m_pMesh = Module1.CLI_DirectX9RenderercreateSdkMesh( a_pDevice, a_sFilename );
        }
    }
}
