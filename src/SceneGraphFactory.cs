/*
 * Owns one native DirectX 9 renderer device, created in the constructor, and builds every
 * device-bound node and asset from it. Device-free objects such as the base node, transform,
 * trackball, camera and raytracer are created without it. Texture layers and textures can be tied
 * to a render target by fetching that target's native texture. Dispose releases the device through
 * Destructor, so create calls that need the device must come before it; afterwards they would pass
 * a null pointer.
 */
using System;

namespace ClrWrapperLib
{
    public partial class SceneGraphFactory : IDisposable
    {
        /// <summary>
        /// Native device shared by every device-bound create method; it is null after Dispose.
        /// </summary>
        unsafe DirectX9Renderer* m_pDevice;

        public unsafe SceneGraphFactory()
        {
            m_pDevice = Module1.CLI_DirectX9Renderercreate();
        }

        /// <summary>
        /// Releases the device; the pointer is cleared, so a second call releases nothing.
        /// </summary>
        unsafe void                  Destructor()
        {
            Module1.CLI_DirectX9Rendererrelease( m_pDevice );
            m_pDevice = null;
        }

        public unsafe DrawMockNode               createDrawMock()
        {
            DrawMockNode node = new DrawMockNode( m_pDevice );
            return node;
        }

        public BaseNode            createBaseNode()
        {
            BaseNode node = new BaseNode();
            return node;
        }

        public unsafe ClearBufferNode            createClearBuffer()
        {
            ClearBufferNode node = new ClearBufferNode( m_pDevice );
            return node;
        }

        public TransformNode       createTransform()
        {
            TransformNode node = new TransformNode();
            return node;
        }

        public TrackballNode       createTrackball()
        {
            TrackballNode node = new TrackballNode();
            return node;
        }

        public unsafe TextureLayerNode           createTextureLayer( TargetRenderAsset a_pTarget )
        {
            TextureLayerNode node = new TextureLayerNode( m_pDevice );
            // The node's native object was created as a texture layer, so its base Node pointer is
            // cast back to that type.
            DirectX9TextureLayer* pTextureLayer = (DirectX9TextureLayer*)node.getUnmanagedNode();
            // The target's native texture is set directly on the layer. Unlike setTexture, this
            // leaves the node's managed texture reference unset.
            Module1.CLI_DirectX9RayCastLayerset_texture( pTextureLayer, Module1.CLI_DirectX9TargetRenderget_texture( a_pTarget.getUnmanagedAsset() ) );
            return node;
        }

        public unsafe TextureLayerNode           createTextureLayer()
        {
            TextureLayerNode node = new TextureLayerNode( m_pDevice );
            return node;
        }

        public unsafe TextureAsset               createTexture( TargetRenderAsset a_pTarget )
        {
            // Wraps the native texture pointer the render target returns instead of creating a new
            // texture.
            TextureAsset asset = new TextureAsset( Module1.CLI_DirectX9TargetRenderget_texture( a_pTarget.getUnmanagedAsset() ) );
            return asset;
        }

        public unsafe EffectAsset                createEffect( string a_sFilename )
        {
            EffectAsset asset = new EffectAsset( m_pDevice, a_sFilename );
            return asset;
        }

        public unsafe SdkMeshAsset               createSdkMesh( string a_sFilename )
        {
            SdkMeshAsset asset = new SdkMeshAsset( m_pDevice, a_sFilename );
            return asset;
        }

        public unsafe ObjMeshAsset               createObjMesh( string a_sFilename )
        {
            ObjMeshAsset asset = new ObjMeshAsset( m_pDevice, a_sFilename );
            return asset;
        }

        public CameraAsset         createCamera()
        {
            CameraAsset asset = new CameraAsset();
            return asset;
        }

        public unsafe ViewRenderAsset            createView()
        {
            ViewRenderAsset asset = new ViewRenderAsset( m_pDevice );
            return asset;
        }

        public unsafe TargetRenderAsset          createRenderTarget()
        {
            TargetRenderAsset asset = new TargetRenderAsset( m_pDevice );
            return asset;
        }

        public unsafe TargetRenderAsset          createRenderTargetWpf()
        {
            // Uses A8R8G8B8, a format with an alpha channel. createRenderTarget instead gets
            // X8R8G8B8 through the one-argument constructor.
            TargetRenderAsset asset = new TargetRenderAsset( m_pDevice, _D3DFORMAT.D3DFMT_A8R8G8B8 );
            return asset;
        }

        public RaytraceRenderAsset   createRaytracer()
        {
            // The raytracer is created without the device.
            RaytraceRenderAsset asset = new RaytraceRenderAsset();
            return asset;
        }

        public unsafe CudaRenderAsset            createCuda()
        {
            CudaRenderAsset asset = new CudaRenderAsset( m_pDevice );
            return asset;
        }

        /// <summary>
        /// Called with false, this releases nothing, so the device is released only through the
        /// public Dispose.
        /// </summary>
        protected virtual void               Dispose( bool a_bDisposing )
        {
            if( a_bDisposing )
                Destructor();
        }

        #region IDisposable Members
        public void            Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }
        #endregion
    }
}
