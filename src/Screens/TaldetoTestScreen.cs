using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Math;
using FlatRedBall.Graphics;
using FlatRedBall.Screens;
#if FRB_XNA || SILVERLIGHT
using Keys = Microsoft.Xna.Framework.Input.Keys;
#endif

namespace Teotihuacan.Screens
{
    public partial class TaldetoTestScreen
    {
        // Constants used to control the speed of the
        // movement of the CriticalHP Damaged
        // and Healed animations.
        private const float _Slow = 0.5f;           // Constant to set an effect to move slowly.
        private const float _Fast2x = 2.0f;         // Constant to set an effect to move twice as fast as slow.
        private const float _Fast4x = 4.0f;         // Constant to set an effect to move four times as fast as slow.

        //
        // User class variables used to control the alpha fade speeds
        // of each of the CriticalHP, CriticalMP and Healed animations.
        //
        // Negative alpha rates will be automatically calculated to create a
        // smooth undulating pulsing effect for the each of the animations.
        //
        private const float _CriticalHP_PositiveAlphaRate = 3.0f;
        private const float _CriticalMP_PositiveAlphaRate = 3.0f;
        private const float _Healed_PositiveAlphaRate = 3.0f;

        private void CustomInitialize()
        {
            Taldeto_test_BG_clean.X = -266.0f;
            Taldeto_test_BG_clean.Y = 150.0f;

            // Ensure all animation alpha starting points are transparent.
            CriticalHP_ColorSpriteInstance.Alpha = 0;
            CriticalMP_ColorSpriteInstance.Alpha = 0;
            Healed_ColorSpriteInstance.Alpha = 0;

            // An alpha fade-out rate is calculated on the fly and will undulate the
            // animation out and in, up and down seamlessly to give a pulsing effect to
            // each animation.
            CriticalHP_ColorSpriteInstance.AlphaRate =
                _CriticalHP_PositiveAlphaRate;
            CriticalMP_ColorSpriteInstance.AlphaRate =
                _CriticalMP_PositiveAlphaRate;
            Healed_ColorSpriteInstance.AlphaRate =
                _Healed_PositiveAlphaRate;
        }

        // 
        // Each frame, the animation alpha will check to see if alpha is too low and will 
        // increase back up, or alpha is too high and will gradually decrease.
        //
        private void CustomActivity (bool firstTimeCalled)
        {
            CheckFlipAlphaRate(
                CriticalHP_ColorSpriteInstance,
                _CriticalHP_PositiveAlphaRate,
                0.75f
                );
            CheckFlipAlphaRate(
                CriticalMP_ColorSpriteInstance,
                _CriticalMP_PositiveAlphaRate,
                0.75f
                );
            CheckFlipAlphaRate(
                Healed_ColorSpriteInstance,
                _Healed_PositiveAlphaRate,
                0.75f
                );
        }

        // 
        // Leaving it blank is fine.
        //
        private void CustomDestroy()
        {
        }

        private static void CustomLoadStaticContent (string contentManagerName)
        {
        }

        // 
        // Reverses the alpha rate once the sprite's alpha reaches maxAlpha,
        // and turns it positive again once the alpha reaches zero.
        // 
        private void CheckFlipAlphaRate(Sprite sprite, float alphaRate, float maxAlpha)
        {
            if (sprite.Alpha >= maxAlpha)
            {
                sprite.AlphaRate = -alphaRate;
            }
            else if (sprite.Alpha <= 0)
            {
                sprite.AlphaRate = alphaRate;
            }
        }
    }
}
