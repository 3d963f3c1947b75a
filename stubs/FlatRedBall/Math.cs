// Stand-in for the FlatRedBall engine: the shape and collision managers' shared state.
using System.Collections.Generic;

namespace FlatRedBall.Math.Geometry
{
    /// <summary>
    /// SuppressAddingOnVisibilityTrue and Relationships are only stored here; FlatRedBall's
    /// managers act on both.
    /// </summary>
    public static class ShapeManager
    {
        public static bool SuppressAddingOnVisibilityTrue { get; set; }
    }
}

namespace FlatRedBall.Math.Collision
{
    public class CollisionManager
    {
        public static CollisionManager Self { get; } = new CollisionManager();

        public List<object> Relationships { get; } = new List<object>();
    }
}

namespace FlatRedBall.Math
{
    public static class MathFunctions
    {
        public static int RoundToInt(double value)
        {
            return (int)System.Math.Round(value, System.MidpointRounding.AwayFromZero);
        }
    }
}
