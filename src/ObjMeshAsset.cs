namespace ClrWrapperLib
{
    /// <summary>
    /// Wraps a native Direct3D 9 mesh loaded from an OBJ file.
    /// </summary>
    public class ObjMeshAsset
    {
        unsafe DirectX9ObjMesh*     m_pMesh;

        public unsafe DirectX9ObjMesh* getUnmanagedAsset()
        {
            return m_pMesh;
        }
    }
}
