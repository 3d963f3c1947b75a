/*
 * A positioned object registered with the sprite manager by AddToManagers and removed by Destroy,
 * which should be paired with it; it keeps the content manager name it was built with.
 */
namespace Teotihuacan.Entities
{
    public partial class Enemy : FlatRedBall.PositionedObject
    {
        /// <summary>
        /// The kinds of enemy that a level's waves spawn.
        /// </summary>
        public enum DataCategory
        {
            /// <summary>
            /// The members take the values 0 to 4 in this order, so reordering or inserting one
            /// changes any stored numbers.
            /// </summary>
            Shooter,
            ShooterSpread,
            Suicider,
            SuiciderFast,
            Boss
        }

        public string ContentManagerName { get; }

        public Enemy(string contentManagerName, bool createNewListsAndEntities)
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
