/*
 * Creates a native mesh from a device and a file name on construction, and exposes the pointer so
 * draw-mock nodes can use it.
 */
namespace ClrWrapperLib
{
    public class ObjMeshAsset
    {
        unsafe DirectX9ObjMesh*     m_pMesh;

        public unsafe DirectX9ObjMesh* getUnmanagedAsset()
        {
            return m_pMesh;
        }

        public unsafe ObjMeshAsset( DirectX9Renderer* a_pDevice, string a_sFilename )
        {
            m_pMesh = Module1.CLI_DirectX9RenderercreateObjMesh( a_pDevice, a_sFilename );
        }
    }
}
