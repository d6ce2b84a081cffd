/*
 * Checks that each wrapper hands its native struct the very pointer it was given, so later changes
 * to an asset show through whatever holds it. It also checks that presenting records frame and
 * node counts. Every test makes its own factory in a using statement and reads results through the
 * unmanaged pointers.
 */
using System;
using System.IO;
using Xunit;

namespace ClrWrapperLib.Tests
{
    public class SceneGraphFactoryTests
    {
        /// <summary>
        /// GetTempFileName creates an empty file under a unique name, which is then overwritten
        /// with the text; the files are not deleted afterwards.
        /// </summary>
        static string              write( string a_sText )
        {
            string sFilename = Path.GetTempFileName();
            File.WriteAllText( sFilename, a_sText );
            return sFilename;
        }

        [Fact]
        public unsafe void         DrawNodeReachesMeshesAndEffect()
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            ObjMeshAsset objMesh = factory.createObjMesh( write( "v 0 0 0\nf 1 1 1\n" ) );
            SdkMeshAsset sdkMesh = factory.createSdkMesh( write( "sdk" ) );
            EffectAsset effect = factory.createEffect( write( "technique t {}" ) );
            DrawMockNode node = factory.createDrawMock();
            DirectX9DrawMock* pDrawMock = (DirectX9DrawMock*)node.getUnmanagedNode();

            node.setMesh( objMesh );
            Assert.True( pDrawMock->boxMesh == objMesh.getUnmanagedAsset() );
            // Both mesh kinds are stored in the one boxMesh field, so this call replaces the OBJ
            // mesh.
            node.setMesh( sdkMesh );
            Assert.True( pDrawMock->boxMesh == sdkMesh.getUnmanagedAsset() );
            node.setEffect( effect );
            // The time is set after setEffect, yet the node sees 2.5, because it holds a pointer
            // to the effect's struct rather than a copy.
            effect.setTime( 2.5 );
            Assert.True( pDrawMock->effect == effect.getUnmanagedAsset() );
            Assert.Equal( 2.5, pDrawMock->effect->time );
            // Expected sizes are byte lengths of the written text: two seven-character lines plus
            // newlines give 16, "sdk" gives 3, "technique t {}" gives 14.
            Assert.Equal( 16, objMesh.getUnmanagedAsset()->size );
            Assert.Equal( 3, sdkMesh.getUnmanagedAsset()->size );
            Assert.Equal( 14, pDrawMock->effect->size );
        }

        [Fact]
        public unsafe void         CameraKeepsFrustumAndPerspectiveScales()
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            CameraAsset camera = factory.createCamera();
            Camera* pCamera = camera.getUnmanagedAsset();

            camera.frustum( 2, 4, 1, 3 );
            // With width 2, height 4, near 1 and far 3: 2x1/2 = 1, 2x1/4 = 0.5, 3/(3-1) = 1.5,
            // offset -1x3/(3-1) = -1.5.
            Assert.Equal( ( 1.0, 0.5, 1.5, -1.5 ), ( pCamera->xScale, pCamera->yScale, pCamera->zScale, pCamera->zOffset ) );
            camera.perspective( Math.PI / 2, 2, 1, 3 );
            // A quarter-turn field of view gives 1/tan(pi/4) = 1 and, with aspect 2, xScale 0.5;
            // twelve decimal places allow for the tangent not being exactly 1 in doubles.
            Assert.Equal( 1.0, pCamera->yScale, 12 );
            Assert.Equal( 0.5, pCamera->xScale, 12 );
        }

        [Fact]
        public unsafe void         RenderTargetTextureIsSharedWithLayerAndAsset()
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            TargetRenderAsset target = factory.createRenderTarget();
            DirectX9Texture* pTexture = target.getUnmanagedAsset()->texture;
            TextureAsset texture = factory.createTexture( target );
            TextureLayerNode layer = factory.createTextureLayer( target );
            TextureLayerNode plainLayer = factory.createTextureLayer();
            EffectAsset effect = factory.createEffect( write( "technique t {}" ) );

            Assert.Equal( _D3DFORMAT.D3DFMT_X8R8G8B8, pTexture->format );
            Assert.Equal( _D3DFORMAT.D3DFMT_A8R8G8B8, factory.createRenderTargetWpf().getUnmanagedAsset()->texture->format );
            // The texture asset and the layer made from the target share its texture pointer; the
            // plain layer reaches it only through setTexture.
            Assert.True( texture.getUnmanagedAsset() == pTexture );
            Assert.True( ( (DirectX9TextureLayer*)layer.getUnmanagedNode() )->texture == pTexture );
            plainLayer.setTexture( texture );
            plainLayer.setEffect( effect );
            DirectX9TextureLayer* pLayer = (DirectX9TextureLayer*)plainLayer.getUnmanagedNode();
            Assert.True( pLayer->texture == pTexture && pLayer->effect == effect.getUnmanagedAsset() );
        }

        [Fact]
        public unsafe void         RenderersRecordRootAndFrame()
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            BaseNode root = factory.createBaseNode();
            ViewRenderAsset view = factory.createView();
            TargetRenderAsset target = factory.createRenderTarget();
            RaytraceRenderAsset raytracer = factory.createRaytracer();
            CudaRenderAsset cuda = factory.createCuda();

            view.setRoot( root );
            view.present();
            target.setRoot( root );
            target.present();
            raytracer.setRoot( root );
            raytracer.present();
            cuda.setRoot( root );
            Node* pRoot = root.getUnmanagedNode();
            Assert.True( view.getUnmanagedAsset()->root == pRoot && target.getUnmanagedAsset()->root == pRoot );
            Assert.True( raytracer.getUnmanagedAsset()->root == pRoot && cuda.getUnmanagedAsset()->root == pRoot );
            // A root with no child or next counts as one node, and one present gives one frame;
            // the CUDA renderer is only checked for its root, as it is never presented.
            Assert.Equal( ( 1, 1 ), ( view.getUnmanagedAsset()->frames, view.getUnmanagedAsset()->nodes ) );
            Assert.Equal( ( 1, 1 ), ( target.getUnmanagedAsset()->frames, target.getUnmanagedAsset()->nodes ) );
            Assert.Equal( ( 1, 1 ), ( raytracer.getUnmanagedAsset()->frames, raytracer.getUnmanagedAsset()->nodes ) );
        }

        [Fact]
        public unsafe void         NullRootThrowsBeforeTheNativeCall()
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            ViewRenderAsset view = factory.createView();

            // The view's root is still null after the throw, so the native setter was never
            // reached.
            Assert.Throws<NullReferenceException>( () => view.setRoot( null ) );
            Assert.True( view.getUnmanagedAsset()->root == null );
        }

        [Fact]
        public unsafe void         LinkedTreeIsPresentedWhole()
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            BaseNode root = factory.createBaseNode();
            ClearBufferNode clear = factory.createClearBuffer();
            DrawMockNode draw = factory.createDrawMock();
            ViewRenderAsset view = factory.createView();

            root.setChild( clear );
            clear.setNext( draw );
            view.setRoot( root );
            view.present();
            Assert.Same( clear, root.getChild() );
            Assert.Same( draw, clear.getNext() );
            Assert.Same( root, clear.getParent() );
            Assert.Same( root, draw.getParent() );
            // Counting follows child and next links: root, clear and draw give 3. The draw node's
            // parent is root, not clear, since a next link makes a sibling.
            Assert.Equal( ( 1, 3 ), ( view.getUnmanagedAsset()->frames, view.getUnmanagedAsset()->nodes ) );
        }
    }
}
