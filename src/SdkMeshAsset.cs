namespace ClrWrapperLib
{
    /// <summary>
    /// Wraps a native Direct3D 9 mesh loaded from an SDK mesh file.
    /// </summary>
    public class SdkMeshAsset
    {
        unsafe DirectX9SdkMesh*     m_pMesh;

        public unsafe DirectX9SdkMesh* getUnmanagedAsset()
        {
            return m_pMesh;
        }
    }
}
