/*
 * A positioned object that the sprite manager takes on in AddToManagers and drops in Destroy, so
 * the two calls go in pairs; it keeps the content manager name it was given.
 */
namespace Teotihuacan.Entities
{
    public partial class SpawnPoint : FlatRedBall.PositionedObject
    {
        public string ContentManagerName { get; }

        public SpawnPoint(string contentManagerName, bool createNewListsAndEntities)
        {
            ContentManagerName = contentManagerName;
        }

        public virtual void AddToManagers(FlatRedBall.Graphics.Layer layerToAddTo)
        {
            FlatRedBall.SpriteManager.AddPositionedObject(this);
        }

        public virtual void Destroy()
        {
            FlatRedBall.SpriteManager.RemovePositionedObject(this);
        }
    }
}
