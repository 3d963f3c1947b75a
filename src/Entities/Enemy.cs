namespace Teotihuacan.Entities
{
    public partial class Enemy
    {
        /// <summary>
        /// The kinds of enemy that a level's waves spawn.
        /// </summary>
        public enum DataCategory
        {
            Shooter,
            ShooterSpread,
            Suicider,
            SuiciderFast,
            Boss
        }
    }
}
