// Stand-in for the native Direct3D 9 and ray-tracing renderer's entry points (no Windows, no GPU
// here): each call allocates or records on the plain structs of NativeTypes.cs. Nothing is drawn.
using System;
using System.IO;
using System.Runtime.InteropServices;

static unsafe class Module1
{
    static T*                      make<T>() where T : unmanaged
    {
        return (T*)NativeMemory.AllocZeroed( (nuint)sizeof( T ) );
    }

    static long                    load( string a_sFilename )
    {
        return File.ReadAllBytes( a_sFilename ).Length;
    }

    static int                     count( Node* a_pNode )
    {
        return a_pNode == null ? 0 : 1 + count( a_pNode->child ) + count( a_pNode->next );
    }

    static void                    present( Node* a_pRoot, ref int a_iFrames, ref int a_iNodes )
    {
        a_iFrames++;
        a_iNodes = count( a_pRoot );
    }

    public static DirectX9Renderer* CLI_DirectX9Renderercreate()
    {
        return make<DirectX9Renderer>();
    }

    public static void             CLI_DirectX9Rendererrelease( DirectX9Renderer* a_pDevice )
    {
        NativeMemory.Free( a_pDevice );
    }

    public static Node*            CLI_Nodecreate()
    {
        return make<Node>();
    }

    public static void             CLI_Nodeset_child( Node* a_pNode, Node* a_pChild )
    {
        a_pNode->child = a_pChild;
    }

    public static void             CLI_Nodeset_next( Node* a_pNode, Node* a_pNext )
    {
        a_pNode->next = a_pNext;
    }

    public static Node*            CLI_DirectX9RenderercreateClearBuffer( DirectX9Renderer* a_pDevice )
    {
        return make<Node>();
    }

    public static DirectX9DrawMock* CLI_DirectX9RenderercreateDrawMock( DirectX9Renderer* a_pDevice )
    {
        return make<DirectX9DrawMock>();
    }

    public static void             CLI_DirectX9DrawMockset_effect( DirectX9DrawMock* a_pDrawMock, DirectX9Effect* a_pEffect )
    {
        a_pDrawMock->effect = a_pEffect;
    }

    public static void             CLI_DirectX9DrawMockset_boxMesh( DirectX9DrawMock* a_pDrawMock, DirectX9ObjMesh* a_pMesh )
    {
        a_pDrawMock->boxMesh = a_pMesh;
    }

    public static void             CLI_DirectX9DrawMockset_boxMesh( DirectX9DrawMock* a_pDrawMock, DirectX9SdkMesh* a_pMesh )
    {
        a_pDrawMock->boxMesh = a_pMesh;
    }

    public static DirectX9TextureLayer* CLI_DirectX9RenderercreateTextureLayer( DirectX9Renderer* a_pDevice )
    {
        return make<DirectX9TextureLayer>();
    }

    public static void             CLI_DirectX9RayCastLayerset_effect( DirectX9TextureLayer* a_pLayer, DirectX9Effect* a_pEffect )
    {
        a_pLayer->effect = a_pEffect;
    }

    public static void             CLI_DirectX9RayCastLayerset_texture( DirectX9TextureLayer* a_pLayer, DirectX9Texture* a_pTexture )
    {
        a_pLayer->texture = a_pTexture;
    }

    public static DirectX9Effect*  CLI_DirectX9RenderercreateEffect( DirectX9Renderer* a_pDevice, string a_sFilename )
    {
        DirectX9Effect* pEffect = make<DirectX9Effect>();
        pEffect->size = load( a_sFilename );
        return pEffect;
    }

    public static void             CLI_DirectX9Effect_setTime( DirectX9Effect* a_pEffect, double a_fTime )
    {
        a_pEffect->time = a_fTime;
    }

    public static DirectX9ObjMesh* CLI_DirectX9RenderercreateObjMesh( DirectX9Renderer* a_pDevice, string a_sFilename )
    {
        DirectX9ObjMesh* pMesh = make<DirectX9ObjMesh>();
        pMesh->size = load( a_sFilename );
        return pMesh;
    }

    public static DirectX9SdkMesh* CLI_DirectX9RenderercreateSdkMesh( DirectX9Renderer* a_pDevice, string a_sFilename )
    {
        DirectX9SdkMesh* pMesh = make<DirectX9SdkMesh>();
        pMesh->size = load( a_sFilename );
        return pMesh;
    }

    public static Camera*          CLI_Cameracreate()
    {
        return make<Camera>();
    }

    public static void             CLI_RaytraceRenderFactory_frustum( Camera* a_pCamera, double width, double height, double nearZ, double farZ )
    {
        a_pCamera->xScale = 2 * nearZ / width;
        a_pCamera->yScale = 2 * nearZ / height;
        a_pCamera->zScale = farZ / ( farZ - nearZ );
        a_pCamera->zOffset = -nearZ * farZ / ( farZ - nearZ );
    }

    public static void             CLI_RaytraceRenderFactory_perspective( Camera* a_pCamera, double fov, double aspect, double zNear, double zFar )
    {
        a_pCamera->yScale = 1 / Math.Tan( fov / 2 );
        a_pCamera->xScale = a_pCamera->yScale / aspect;
        a_pCamera->zScale = zFar / ( zFar - zNear );
        a_pCamera->zOffset = -zNear * zFar / ( zFar - zNear );
    }

    public static DirectX9ViewRender* CLI_DirectX9RenderercreateView( DirectX9Renderer* a_pDevice )
    {
        return make<DirectX9ViewRender>();
    }

    public static void             CLI_DirectX9ViewRenderset_root( DirectX9ViewRender* a_pView, Node* a_pRoot )
    {
        a_pView->root = a_pRoot;
    }

    public static void             CLI_DirectX9ViewRenderpresent( DirectX9ViewRender* a_pView )
    {
        present( a_pView->root, ref a_pView->frames, ref a_pView->nodes );
    }

    public static DirectX9TargetRender* CLI_DirectX9RenderercreateTargetRender( DirectX9Renderer* a_pDevice, _D3DFORMAT a_eFormat )
    {
        DirectX9TargetRender* pTarget = make<DirectX9TargetRender>();
        pTarget->texture = make<DirectX9Texture>();
        pTarget->texture->format = a_eFormat;
        return pTarget;
    }

    public static DirectX9Texture* CLI_DirectX9TargetRenderget_texture( DirectX9TargetRender* a_pTarget )
    {
        return a_pTarget->texture;
    }

    public static void             CLI_DirectX9TargetRenderset_root( DirectX9TargetRender* a_pTarget, Node* a_pRoot )
    {
        a_pTarget->root = a_pRoot;
    }

    public static void             CLI_DirectX9TargetRenderpresent( DirectX9TargetRender* a_pTarget )
    {
        present( a_pTarget->root, ref a_pTarget->frames, ref a_pTarget->nodes );
    }

    public static RaytraceRender*  CLI_RaytraceRendercreate()
    {
        return make<RaytraceRender>();
    }

    public static void             CLI_RaytraceRenderset_root( RaytraceRender* a_pView, Node* a_pRoot )
    {
        a_pView->root = a_pRoot;
    }

    public static void             CLI_RaytraceRenderpresent( RaytraceRender* a_pView )
    {
        present( a_pView->root, ref a_pView->frames, ref a_pView->nodes );
    }

    public static CudaBSPRaytrace* CLI_DirectX9RenderercreateCuda( DirectX9Renderer* a_pDevice )
    {
        return make<CudaBSPRaytrace>();
    }

    public static void             CLI_CudaRenderset_root( CudaBSPRaytrace* a_pView, Node* a_pRoot )
    {
        a_pView->root = a_pRoot;
    }
}
