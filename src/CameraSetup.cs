namespace Teotihuacan
{
    public static class CameraSetup
    {
        /// <summary>
        /// Puts the camera back at the origin, where the screens lay out their content.
        /// </summary>
        public static void ResetCamera(FlatRedBall.Camera cameraToReset)
        {
            cameraToReset.X = 0;
            cameraToReset.Y = 0;
        }
    }
}
