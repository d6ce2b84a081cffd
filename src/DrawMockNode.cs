/*
 * Scene node whose native object comes from the device's draw-mock factory; its setters attach an
 * effect or a mesh to that object.
 */
namespace ClrWrapperLib
{
    public class DrawMockNode : BaseNode
    {
        public unsafe DrawMockNode( DirectX9Renderer* a_pDevice ) : base( (Node*)Module1.CLI_DirectX9RenderercreateDrawMock( a_pDevice ) )
        {
        }

        public unsafe void         setEffect( EffectAsset a_pAsset )
        {
            // m_pNode was created as a draw-mock object, so it is cast back to that type before
            // each native setter.
            DirectX9DrawMock* drawMock = (DirectX9DrawMock*)m_pNode;
            Module1.CLI_DirectX9DrawMockset_effect( drawMock, a_pAsset.getUnmanagedAsset() );
        }


        public unsafe void         setMesh( ObjMeshAsset a_pAsset )
        {
            DirectX9DrawMock* drawMock = (DirectX9DrawMock*)m_pNode;
            Module1.CLI_DirectX9DrawMockset_boxMesh( drawMock, a_pAsset.getUnmanagedAsset() );
        }

        /// <summary>
        /// Both mesh overloads reach the same native setter; only the asset's unmanaged type
        /// differs.
        /// </summary>
        public unsafe void         setMesh( SdkMeshAsset a_pAsset )
        {
            DirectX9DrawMock* drawMock = (DirectX9DrawMock*)m_pNode;
            Module1.CLI_DirectX9DrawMockset_boxMesh( drawMock, a_pAsset.getUnmanagedAsset() );
        }
    }

}
