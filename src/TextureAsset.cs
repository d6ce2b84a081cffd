/*
 * Wraps a native texture pointer supplied by its caller, such as a render target's texture; it
 * creates nothing itself.
 */
namespace ClrWrapperLib
{
    public class TextureAsset
    {
        unsafe DirectX9Texture*  m_pTexture;

        public unsafe DirectX9Texture* getUnmanagedAsset()
        {
            return m_pTexture;
        }

        public unsafe TextureAsset( DirectX9Texture* a_pTexture )
        {
            m_pTexture = a_pTexture;
        }
    }

}
