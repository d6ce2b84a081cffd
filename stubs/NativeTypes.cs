// Stand-in for the native Direct3D 9 and ray-tracing renderer (no Windows, no GPU here): plain
// structs that record what the library hands them, so its work can be seen. Nothing is drawn.

public unsafe struct Node
{
    public Node*                    child;
    public Node*                    next;
}

public struct DirectX9Renderer
{
}

public unsafe struct DirectX9DrawMock
{
    public Node                     node;
    public DirectX9Effect*          effect;
    public void*                    boxMesh;
}

public unsafe struct DirectX9TextureLayer
{
    public Node                     node;
    public DirectX9Effect*          effect;
    public DirectX9Texture*         texture;
}

public struct DirectX9Effect
{
    public long                     size;
    public double                   time;
}

public struct DirectX9ObjMesh
{
    public long                     size;
}

public struct DirectX9SdkMesh
{
    public long                     size;
}

public struct DirectX9Texture
{
    public _D3DFORMAT               format;
}

public enum _D3DFORMAT
{
    D3DFMT_A8R8G8B8 = 21,
    D3DFMT_X8R8G8B8 = 22,
}

public struct Camera
{
    public double                   xScale;
    public double                   yScale;
    public double                   zScale;
    public double                   zOffset;
}

public unsafe struct DirectX9ViewRender
{
    public Node*                    root;
    public int                      frames;
    public int                      nodes;
}

public unsafe struct DirectX9TargetRender
{
    public Node*                    root;
    public int                      frames;
    public int                      nodes;
    public DirectX9Texture*         texture;
}

public unsafe struct RaytraceRender
{
    public Node*                    root;
    public int                      frames;
    public int                      nodes;
}

public unsafe struct CudaBSPRaytrace
{
    public Node*                    root;
}
