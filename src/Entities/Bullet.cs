/*
 * A positioned object that joins the sprite manager in AddToManagers and leaves it in Destroy, so
 * each AddToManagers needs a matching Destroy; it keeps its content manager name.
 */
namespace Teotihuacan.Entities
{
    public partial class Bullet : FlatRedBall.PositionedObject
    {
        public string ContentManagerName { get; }

        public Bullet(string contentManagerName, bool createNewListsAndEntities)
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
