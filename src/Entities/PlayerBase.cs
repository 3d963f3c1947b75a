/*
 * A positioned object carrying hit points that joins the sprite manager in AddToManagers and
 * leaves it in Destroy.
 */
namespace Teotihuacan.Entities
{
    public partial class PlayerBase : FlatRedBall.PositionedObject
    {
        public string ContentManagerName { get; }

        /// <summary>
        /// Both start at 0 and neither setter looks at the other, so CurrentHP is not held between
        /// 0 and MaxHp here.
        /// </summary>
        public int CurrentHP { get; set; }
        public int MaxHp { get; set; }

        public PlayerBase(string contentManagerName, bool createNewListsAndEntities)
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
