/*
 * Sets the health gauge's height to its initialization height scaled by the player's current HP
 * divided by max HP.
 */
using Teotihuacan.Entities;

namespace Teotihuacan.GumRuntimes
{
    public partial class BaseHUDRuntime
    {
        private float healthGageMax;

        partial void CustomInitialize()
        {
            healthGageMax = HealthGauge.Height;
        }

        public void UpdateHealth(PlayerBase playerBase)
        {
            HealthGauge.Height = healthGageMax * ((float)playerBase.CurrentHP / (float)playerBase.MaxHp);
        }
    }
}
