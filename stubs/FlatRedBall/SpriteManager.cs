// Stand-in for the FlatRedBall engine: keeps the managed sprites and updates their alpha.
using System.Collections.Generic;

namespace FlatRedBall
{
    /// <summary>
    /// Update changes only each sprite's Alpha, by AlphaRate, clamped to 0 to 1; FlatRedBall also
    /// applies velocities, attachments and animation.
    /// </summary>
    public class Camera : PositionedObject
    {
    }

    public static class SpriteManager
    {
        static readonly List<Sprite> automaticallyUpdatedSprites = new List<Sprite>();
        static readonly List<PositionedObject> managedPositionedObjects = new List<PositionedObject>();

        public static Camera Camera { get; } = new Camera();

        public static IReadOnlyList<Sprite> AutomaticallyUpdatedSprites => automaticallyUpdatedSprites;

        public static IReadOnlyList<PositionedObject> ManagedPositionedObjects => managedPositionedObjects;

        public static void AddPositionedObject(PositionedObject positionedObject)
        {
            managedPositionedObjects.Add(positionedObject);
        }

        /// <summary>
        /// Takes the object out of the managers and out of every PositionedObjectList that holds it.
        /// </summary>
        public static void RemovePositionedObject(PositionedObject positionedObject)
        {
            managedPositionedObjects.Remove(positionedObject);
            positionedObject.RemoveSelfFromListsBelongingTo();
        }

        public static Sprite AddSprite(Sprite sprite)
        {
            automaticallyUpdatedSprites.Add(sprite);
            return sprite;
        }

        /// <summary>
        /// Leaves the sprite in any PositionedObjectList, unlike FlatRedBall's RemoveSprite.
        /// </summary>
        public static void RemoveSprite(Sprite sprite)
        {
            automaticallyUpdatedSprites.Remove(sprite);
        }

        public static void RemoveSpriteOneWay(Sprite sprite)
        {
            automaticallyUpdatedSprites.Remove(sprite);
        }

        public static void ConvertToManuallyUpdated(Sprite sprite)
        {
            automaticallyUpdatedSprites.Remove(sprite);
        }

        internal static void Update(float secondDifference)
        {
            foreach (var sprite in automaticallyUpdatedSprites)
            {
                sprite.Alpha = System.Math.Clamp(sprite.Alpha + sprite.AlphaRate * secondDifference, 0, 1);
            }
        }
    }
}
