/*
 * Holds a native camera created on construction and sets its projection through one of two native
 * calls: either from an explicit width, height and near/far range, or from a field of view and
 * aspect ratio.
 */
namespace ClrWrapperLib
{
    public class CameraAsset
    {
        unsafe Camera* m_pCamera;

        public unsafe Camera* getUnmanagedAsset()
        {
            return m_pCamera;
        }

        public unsafe CameraAsset()
        {
            m_pCamera = Module1.CLI_Cameracreate();
        }

        public unsafe void         frustum( double width, double height, double nearZ, double farZ )
        {
            Module1.CLI_RaytraceRenderFactory_frustum( m_pCamera, width, height, nearZ, farZ );
        }

        public unsafe void         perspective( double fov, double aspect, double zNear, double zFar )
        {
            Module1.CLI_RaytraceRenderFactory_perspective( m_pCamera, fov, aspect, zNear, zFar );
        }
    }
}
