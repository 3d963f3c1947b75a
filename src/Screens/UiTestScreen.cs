/*
 * Shows the game-over popup whenever Space is pressed; there is no other per-frame behaviour.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using FlatRedBall;
using FlatRedBall.Input;
using FlatRedBall.Instructions;
using FlatRedBall.Math;
using FlatRedBall.Graphics;
using Teotihuacan.GumRuntimes;
using FlatRedBall.Screens;
using Keys = Microsoft.Xna.Framework.Input.Keys;

namespace Teotihuacan.Screens
{
    public partial class UiTestScreen
    {
        private void CustomInitialize()
        {

        }

        private void CustomActivity (bool firstTimeCalled)
        {
            // KeyPushed is true only on the frame the key goes down, so holding Space shows it
            // once; each new press restarts the popup.
            if (InputManager.Keyboard.KeyPushed(Keys.Space))
            {
                GameOverInstance.Visible = true;
                // Setting the transparent state before Play makes each showing start from
                // transparent.
                GameOverInstance.CurrentVisualsAlphaState = GameOverRuntime.VisualsAlpha.Transparent;
                GameOverInstance.PopupAppearAnimation.Play();
            }
        }

        //Leaving it blank is fine.
        private void CustomDestroy()
        {


        }

        private static void CustomLoadStaticContent (string contentManagerName)
        {
        }
    }
}
