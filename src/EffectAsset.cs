/*
 * Creates a native effect from a device and a file name when constructed, and setTime passes a
 * double time value on to that effect.
 */
namespace ClrWrapperLib
{
    public class EffectAsset
    {
        unsafe DirectX9Effect*      m_pEffect;

        public unsafe DirectX9Effect* getUnmanagedAsset()
        {
            return m_pEffect;
        }

        public unsafe EffectAsset( DirectX9Renderer* a_pDevice, string a_sFilename )
        {
            m_pEffect = Module1.CLI_DirectX9RenderercreateEffect( a_pDevice, a_sFilename );
        }

        public unsafe void         setTime( double a_fTime )
        {
            Module1.CLI_DirectX9Effect_setTime( m_pEffect, a_fTime );
        }
    }
}
