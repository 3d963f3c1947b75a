namespace Teotihuacan.Performance
{
    /// <summary>
    /// What every entity factory offers, so that one can be used without knowing its entity type.
    /// </summary>
    public interface IEntityFactory
    {
        object CreateNew();
        object CreateNew(FlatRedBall.Graphics.Layer layer);

        void Initialize(string contentManagerName);
        void ClearListsToAddTo();
    }
}
