/*
 * Scene node backed by a native texture layer from the device. Its setters cast the node pointer
 * back to that type and attach an effect or a texture.
 */
namespace ClrWrapperLib
{
    public class TextureLayerNode : BaseNode
    {
        /// <summary>
        /// Last texture passed to setTexture; the factory path that builds a layer from a render
        /// target leaves it null.
        /// </summary>
        TextureAsset    m_pTexture;

        public unsafe TextureLayerNode( DirectX9Renderer* a_pDevice ) : base( (Node*)Module1.CLI_DirectX9RenderercreateTextureLayer( a_pDevice ) )
        {
        }

        public unsafe void         setEffect( EffectAsset a_pAsset )
        {
            DirectX9TextureLayer* pTextureLayer = (DirectX9TextureLayer*)m_pNode;
            Module1.CLI_DirectX9RayCastLayerset_effect( pTextureLayer, a_pAsset.getUnmanagedAsset() );
        }

        public unsafe void         setTexture( TextureAsset a_pAsset )
        {
            DirectX9TextureLayer* pTextureLayer = (DirectX9TextureLayer*)m_pNode;
            Module1.CLI_DirectX9RayCastLayerset_texture( pTextureLayer, a_pAsset.getUnmanagedAsset() );
            m_pTexture = a_pAsset;
        }
    }
}
