/*
 * Builds a root whose child is a clear node and whose next-after-clear is a draw node holding the
 * mesh and effect. It attaches the root to a view and presents once, then prints the recorded
 * sizes and the view's frame and node counts.
 */
using System;

namespace ClrWrapperLib.Example
{
    /// <summary>
    /// Draws an OBJ mesh with an effect after a clear, in one frame of a view.
    /// </summary>
    public class Program
    {
        public static unsafe void  Main( string[] a_sArgs )
        {
            using SceneGraphFactory factory = new SceneGraphFactory();
            // The mesh path is the first argument and the effect path the second; with fewer than
            // two arguments an index exception is thrown before any node exists.
            ObjMeshAsset mesh = factory.createObjMesh( a_sArgs[0] );
            EffectAsset effect = factory.createEffect( a_sArgs[1] );
            effect.setTime( 1.0 );

            BaseNode root = factory.createBaseNode();
            ClearBufferNode clear = factory.createClearBuffer();
            DrawMockNode draw = factory.createDrawMock();
            draw.setMesh( mesh );
            draw.setEffect( effect );
            root.setChild( clear );
            clear.setNext( draw );

            ViewRenderAsset view = factory.createView();
            view.setRoot( root );
            view.present();

            Console.WriteLine( "mesh: " + mesh.getUnmanagedAsset()->size + " bytes" );
            Console.WriteLine( "effect: " + effect.getUnmanagedAsset()->size + " bytes" );
            Console.WriteLine( "view: " + view.getUnmanagedAsset()->frames + " frame, " + view.getUnmanagedAsset()->nodes + " nodes" );
        }
    }
}
